using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using java.lang;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class Qualification : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractQualification
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private QualificationType type_;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public static Qualification of(QualificationType type)
		{
			return new Qualification(type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal Qualification(Qualification a, QualificationType b, Qualification c)
			: this(a, b)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		private Qualification(Qualification original, QualificationType type)
		{
			this.type_ = type;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private Qualification(QualificationType type)
		{
			// Used by of(), so of(null) throws a NullPointerException naming "type".
			this.type_ = (QualificationType)java.util.Objects.requireNonNull((object)type, "type");
		}

		/// <summary>
		///   The qualification type.
		/// </summary>
		/// <returns>
		///   The <c>type</c> attribute value.
		/// </returns>
		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
		public override QualificationType type()
		{
			return (QualificationType)type_;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Builder builder()
		{
			return new Builder((Builder)null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		private bool equalTo(int synthetic, Qualification another)
		{
			// type_ is non-null in every built instance, so calling equals on it cannot hit a null
			// receiver.
			return java.lang.Object.instancehelper_equals((object)type_, (object)another.type_);
		}

		/// <summary>
		///   Copy the current immutable object by setting a value for the <see cref="P:com.draravan.jopt.config.types.Qualification.type" /> attribute.
		///   An equals check used to prevent copying of the same value by returning <c>this</c>.
		/// </summary>
		/// <param name="value">
		///   A new value for <c>type</c>
		/// </param>
		/// <returns>
		///   A new <c>Qualification</c> instance with the attribute value set
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public Qualification withType(QualificationType value)
		{
			// Reference comparison is enough to return this for the same value. A null argument
			// never matches the non-null field and is rejected on the next line.
			if ((object)type_ == (object)value)
			{
				return this;
			}
			value = (QualificationType)java.util.Objects.requireNonNull((object)value, "type");
			// The original is passed but not read. The two-argument constructor skips the null
			// check because value was already checked above.
			return new Qualification(this, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public sealed override bool equals([Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			// Only exact Qualification instances compare equal. The Json holder or other
			// AbstractQualification implementations never do, even with the same type.
			if (another is Qualification && this.equalTo(0, (Qualification)another))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// The result depends only on type_, matching equalTo. It works out to 5381 + 172192 +
			// the type's hash.
			return 5381 + (172192 + java.lang.Object.instancehelper_hashCode((object)type_));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues drops a null type from the text, but built instances always carry
			// one.
			return MoreObjects.toStringHelper("Qualification").omitNullValues().@add("type", (object)type_)
				.toString();
		}

		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "DELEGATING" } })]
		[System.Obsolete]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		internal static Qualification fromJson(Json json)
		{
			Builder builder = Qualification.builder();
			// Skipping the setter for a null value leaves the required bit set, so build() reports
			// "type" as missing instead of failing in requireNonNull.
			if (json.JsonType != null)
			{
				builder.type(json.JsonType);
			}
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		internal static Qualification copyOf(AbstractOptimizationConfig.AbstractQualification instance)
		{
			// An existing Qualification is immutable, so it is returned as is. Other
			// implementations are rebuilt, and a null type from them fails in type().
			if (instance is Qualification)
			{
				return (Qualification)instance;
			}
			return Qualification.builder().from(instance).build();
		}

		public sealed class Builder : java.lang.Object
		{
			private const long INIT_BIT_TYPE = 1L;

			private long initBits;

			[Nullable]
			private QualificationType type_;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				// One bit per required attribute. Bit 1 is type, and it is cleared when that
				// attribute is set.
				this.initBits = 1L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				java.util.ArrayList arrayList = new java.util.ArrayList();
				// Lists only the attributes whose bit is still set. Here that can only be type,
				// for example "[type]".
				if ((this.initBits & 1L) != 0)
				{
					((java.util.List)arrayList).add((object)"type");
				}
				return java.lang.String.instancehelper_concat("Cannot build Qualification, some of required attributes are not set ", java.lang.String.valueOf((object)arrayList));
			}

			/// <summary>
			///   Fill a builder with attribute values from the provided <c>Qualification</c> instance.
			///   Regular attribute values will be replaced with those from the given instance.
			///   Absent optional values will not replace present values.
			/// </summary>
			/// <param name="instance">
			///   The instance from which to copy values
			/// </param>
			/// <returns>
			///   <c>this</c> builder for use in a chained invocation
			/// </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
					0
			})]
			internal Builder from(AbstractOptimizationConfig.AbstractQualification instance)
			{
				java.util.Objects.requireNonNull((object)instance, "instance");
				this.type(instance.type());
				return this;
			}

			/// <summary>
			///   Initializes the value for the <see cref="P:com.draravan.jopt.config.types.Qualification.type" /> attribute.
			///   <para><em>Required</em>.</para>
			/// </summary>
			/// <param name="type">
			///   The value for type
			/// </param>
			/// <returns>
			///   <c>this</c> builder for use in a chained invocation
			/// </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
			[MethodParameters(new Modifiers[]
			{
				0
			})]
			public Builder type(QualificationType type)
			{
				this.type_ = (QualificationType)java.util.Objects.requireNonNull((object)type, "type");
				// Clearing bit 1 with the mask -2 marks type as set. Calling it again keeps it
				// cleared and replaces the value.
				this.initBits &= -2L;
				return this;
			}

			/// <summary>
			///   Fill a builder with attribute values from the provided <c>Qualification</c> instance.
			///   Regular attribute values will be replaced with those from the given instance.
			///   Absent optional values will not replace present values.
			/// </summary>
			/// <param name="instance">
			///   The instance from which to copy values
			/// </param>
			/// <returns>
			///   <c>this</c> builder for use in a chained invocation
			/// </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[]
			{
				0
			})]
			public Builder from(Qualification instance)
			{
				return this.from((AbstractOptimizationConfig.AbstractQualification)instance);
			}

			/// <summary>
			///   Builds a new <see cref="T:com.draravan.jopt.config.types.Qualification" />.
			/// </summary>
			/// <returns>
			///   An immutable instance of Qualification
			/// </returns>
			/// <exception cref="T:java.lang.IllegalStateException">
			///   if any required attributes are missing
			/// </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Qualification build()
			{
				if (this.initBits != 0)
				{
					string text = this.formatRequiredAttributesMessage();
					throw new java.lang.IllegalStateException(text);
				}
				// Reaches the private two-argument constructor with a null original. It skips the
				// null check, which is sound because initBits is zero only after type() has stored
				// a non-null value.
				return new Qualification((Qualification)null, this.type_, (Qualification)null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder(Builder a)
				: this()
			{
			}
		}

		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[com.fasterxml.jackson.databind.annotation.JsonDeserialize]
		[JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE" } })]
		[System.Obsolete]
		internal sealed class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractQualification
		{
			[Nullable]
			internal QualificationType JsonType;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
			[MethodParameters(new Modifiers[]
			{
				0
			})]
			public void setType(QualificationType type)
			{
				// Stores null too. fromJson then treats it as not set.
				this.JsonType = type;
			}

			// The holder only collects input for fromJson and is never a real value, so reading
			// type from it is refused.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override QualificationType type()
			{
				throw new java.lang.UnsupportedOperationException();
			}
		}
	}
}

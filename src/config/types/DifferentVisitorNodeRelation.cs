/*
 * Holds one immutable string, typeName, that is created either through a strict one-shot Builder
 * or from JSON. When JSON is read, a Json holder is filled through setTypeName, and fromJson
 * copies any value it received into a Builder. Builder.build() hands itself to the private
 * constructor, which takes the Builder's value or, when none was set, the base class's typeName().
 * Instances are never changed: withTypeName returns a new instance, or the same one when the value
 * is equal. Equality, hashing and toString all depend only on that one string.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;


namespace com.draravan.jopt.config.types
{

	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[SourceFile((string) null)]
	public sealed class DifferentVisitorNodeRelation : AbstractOptimizationConfig.AbstractDifferentVisitorNodeRelation
	{
		/// <summary>
		/// Non-null on every construction path, because the Builder, the fallback and withTypeName
		/// each reject null. hashCode depends on this.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string typeNameValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static  DifferentVisitorNodeRelation.Builder builder() => new DifferentVisitorNodeRelation.Builder(null);

		/// <summary>
		/// Builder.build() passes null as the second argument. This constructor only forwards to
		/// the private Builder constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal DifferentVisitorNodeRelation(DifferentVisitorNodeRelation.Builder builder, com.draravan.jopt.config.types.DifferentVisitorNodeRelation _ph)
			: this(builder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[Deprecated]
		[JsonCreator(mode = com.fasterxml.jackson.annotation.JsonCreator.Mode.DELEGATING)]
		[MethodParameters(new Modifiers[] { Modifiers.Final })]
		internal static  DifferentVisitorNodeRelation fromJson(DifferentVisitorNodeRelation.Json @json)
		{
			DifferentVisitorNodeRelation.Builder builder = DifferentVisitorNodeRelation.builder();
			// A JSON null or a missing field leaves typeNameIsSet false, so the built instance
			// falls back to the base class's typeName().
			if (@json.typeNameIsSet)
			{
				builder.typeName(@json.jsonTypeName);
			}
			return builder.build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Final })]
		internal static  DifferentVisitorNodeRelation copyOf(AbstractOptimizationConfig.AbstractDifferentVisitorNodeRelation instance)
		{
			// Already the concrete type, so the same reference is returned with no copy. Any other
			// implementation is rebuilt from its typeName(), and a null value there throws in the
			// Builder.
			if ((object) instance is DifferentVisitorNodeRelation)
			{
				return (DifferentVisitorNodeRelation) (object) instance;
			}
			return DifferentVisitorNodeRelation.builder().typeName(instance.typeName()).build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Final })]
		private DifferentVisitorNodeRelation(DifferentVisitorNodeRelation.Builder builder)
		{
			// When the Builder was never given a name, the base class's typeName() must be
			// non-null, or requireNonNull throws a NullPointerException with the message
			// "typeName".
			this.typeNameValue = !DifferentVisitorNodeRelation.Builder.HasTypeNameSet(builder) ? (string) (object) java.util.Objects.requireNonNull((object) base.typeName(), "typeName") : DifferentVisitorNodeRelation.Builder.TypeNameOf(builder);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Final })]
		private DifferentVisitorNodeRelation(string typeName)
		{
			this.typeNameValue = typeName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Final, Modifiers.Final })]
		private bool equalTo(int synthetic, DifferentVisitorNodeRelation another) => java.util.Objects.equals((object) this.typeNameValue, (object) another.typeNameValue);

		[JsonProperty(value = "typeName")]
		public override sealed string typeName() => this.typeNameValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Final })]
		public  DifferentVisitorNodeRelation withTypeName(string value)
		{
			// Null is rejected before the comparison, so a null argument throws even if the
			// current value matches.
			value = (string) (object) java.util.Objects.requireNonNull((object) value, "typeName");
			// An unchanged value returns this. This keeps reference identity and avoids allocating
			// a new instance.
			if (java.util.Objects.equals((object) this.typeNameValue, (object) value))
			{
				return this;
			}
			DifferentVisitorNodeRelation newValue = new DifferentVisitorNodeRelation(value);
			return newValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Final })]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 0, 93, 0, 0 })]
		public override sealed bool equals([Nullable] object another)
		{
			if ((object) this == another)
			{
				return true;
			}
			// Only the exact concrete type can be equal. Another implementation of the abstract
			// base with the same typeName is not equal to this one.
			return another is DifferentVisitorNodeRelation && this.equalTo(0, (DifferentVisitorNodeRelation) another);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed int hashCode()
		{
			int h = 5381;
			// The result is 5381 + (5381 << 5) + the string hash. Since 5381 << 5 = 172192, this
			// gives 177573 + typeNameValue's hashCode, and the int overflow wraps.
			h += (h << 5) + java.lang.String.instancehelper_hashCode(this.typeNameValue);
			return h;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed string toString()
		{
			 // omitNullValues drops null fields from the text. Because typeNameValue is never
			 // null, the text always reads DifferentVisitorNodeRelation{typeName=...}.
			 MoreObjects.ToStringHelper helper = MoreObjects.toStringHelper("DifferentVisitorNodeRelation").omitNullValues();
			helper = helper.add("typeName", (object) this.typeNameValue);
			return helper.toString();
		}

		// ***************************** INNER CLASSES *****************************

		[SourceFile((string) null)]
		public sealed class Builder : java.lang.Object
		{
			/// <summary>
			/// Tracks which attributes have been assigned. Bit OPT_BIT_TYPE_NAME (1) marks
			/// typeName, so a value set to null can still be told apart from an unset one.
			/// </summary>
			[Modifiers(Modifiers.Private)]
			private long optBits;

			[Modifiers(Modifiers.Private)]
			private const long OPT_BIT_TYPE_NAME = 1L /* 0x1 */;

			[Nullable]
			private string typeNameValue;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public  DifferentVisitorNodeRelation build() => new DifferentVisitorNodeRelation(this, (DifferentVisitorNodeRelation) null);

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { Modifiers.Final, Modifiers.Final })]
			private static void checkNotIsSet(bool isSet, string name)
			{
				// The Builder is strict, so a second call to typeName on the same Builder throws
				// an IllegalStateException instead of overwriting the first value.
				if (isSet)
				{
					string text = java.lang.String.instancehelper_concat("Builder of DifferentVisitorNodeRelation is strict, attribute is already set: ", name);
					throw new java.lang.IllegalStateException(text);
				}
			}

			[JsonProperty(value = "typeName")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { Modifiers.Final })]
			public  DifferentVisitorNodeRelation.Builder typeName(string typeName)
			{
				// The check runs before the null check. Setting a name twice fails even when the
				// second value is null.
				checkNotIsSet(this.typeNameIsSet(), "typeName");
				this.typeNameValue = (string) (object) java.util.Objects.requireNonNull((object) typeName, "typeName");
				this.optBits |= 1L;
				return this;
			}

			private bool typeNameIsSet()
			{
				return (this.optBits & 1L) != 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			static internal bool HasTypeNameSet(DifferentVisitorNodeRelation.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			static internal string TypeNameOf(DifferentVisitorNodeRelation.Builder builder)
			{
				return builder.typeNameValue;
			}

			/// <summary>
			/// Lets the outer class create a Builder despite the private constructor. The argument
			/// is ignored, and builder() passes null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder(DifferentVisitorNodeRelation.Builder ignored)
				: this()
			{
			}
		}

		[Obsolete]
		[SourceFile((string) null)]
		[Deprecated]
		[JsonDeserialize]
		[JsonTypeInfo(use = com.fasterxml.jackson.annotation.JsonTypeInfo.Id.NONE)]
		[JsonAutoDetect(fieldVisibility = com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractDifferentVisitorNodeRelation
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			[JsonProperty(value = "typeName")]
			[MethodParameters(new Modifiers[] { Modifiers.Final })]
			public  void setTypeName(string typeName)
			{
				this.jsonTypeName = typeName;
				// A null from JSON counts as not set, so fromJson takes the same fallback path as
				// a Builder that was never given a name.
				this.typeNameIsSet = typeName != null;
			}

			/// <summary>
			/// The holder only carries parsed data. Reading typeName() from it always throws, and
			/// callers must use jsonTypeName and typeNameIsSet instead.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public override sealed string typeName() => throw new java.lang.UnsupportedOperationException();

			[Nullable]
			internal string jsonTypeName;

			internal bool typeNameIsSet;
		}
	}
}

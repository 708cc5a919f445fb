using System;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.collect;
using java.lang;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{

	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class TypeWithExpertiseQualification : AbstractOptimizationConfig.AbstractTypeWithExpertiseQualification
	{
		private readonly ImmutableList t_typesWithExpertise;
		private readonly string t_typeName;

		[JsonProperty("typesWithExpertise")]
		public override ImmutableList typesWithExpertise()
		{
			return this.t_typesWithExpertise;
		}

		/// <summary>
		/// Construct a new immutable {@code TypeWithExpertiseQualification} instance. </summary>
		public static TypeWithExpertiseQualification of(List typesWithExpertise)
		{
			return of((Iterable)typesWithExpertise);
		}

		/// <summary>
		/// The second parameter only gives this constructor a signature distinct from the private
		/// one, so that Builder.build() can reach it.
		/// </summary>
		internal TypeWithExpertiseQualification(TypeWithExpertiseQualification.Builder builder, TypeWithExpertiseQualification unused) : this(builder)
		{
		}

		internal static TypeWithExpertiseQualification ValidateForBuild(TypeWithExpertiseQualification instance)
		{
			return validate(instance);
		}

		private TypeWithExpertiseQualification(TypeWithExpertiseQualification.Builder builder)
		{
			// build() takes a snapshot, so later additions to the same builder do not change this
			// instance.
			ImmutableList typesWithExpertiseBuilder = TypeWithExpertiseQualification.Builder.GetTypesWithExpertiseBuilder(builder).build();
			this.t_typesWithExpertise = typesWithExpertiseBuilder;
			// Bit 1 of optBits records whether the builder's typeName() was called. When it was
			// not, the base type's typeName() supplies the value, and a null there fails
			// construction.
			if (!TypeWithExpertiseQualification.Builder.IsTypeNameSet(builder))
			{
				// The fallback must run after the list field is assigned, because base.typeName()
				// is an accessor on this partly built instance.
				this.t_typeName = (string) Objects.requireNonNull(base.typeName(), "typeName");
			}
			else
			{
				this.t_typeName = TypeWithExpertiseQualification.Builder.GetTypeNameValue(builder);
			}
		}

		private TypeWithExpertiseQualification(ImmutableList typesWithExpertise, string typeName)
		{
			this.t_typesWithExpertise = typesWithExpertise;
			this.t_typeName = typeName;
		}

		private TypeWithExpertiseQualification(Iterable typesWithExpertise)
		{
			this.t_typesWithExpertise = ImmutableList.copyOf(typesWithExpertise);
			// Nothing sets typeName here, so the value comes from the base type's typeName(); a
			// null result fails at construction with "typeName", before check() runs.
			this.t_typeName = (string) Objects.requireNonNull(this.GetBaseTypeName(), "typeName");
		}

		/// <summary>
		/// Creates a builder for <seealso cref="TypeWithExpertiseQualification TypeWithExpertiseQualification"/>.
		/// </summary>
		public static TypeWithExpertiseQualification.Builder builder()
		{
			return new TypeWithExpertiseQualification.Builder( null);
		}

		/// <summary>
		/// The first parameter is ignored. Both attributes must be equal: the list compared element
		/// by element in order, the name by string equality.
		/// </summary>
		private bool equalTo(int synthetic, TypeWithExpertiseQualification another)
		{
			if (this.t_typesWithExpertise.equals(another.t_typesWithExpertise) && string.Equals(this.t_typeName, another.t_typeName))
			{
				return true;
			}
			return false;
		}

		public static TypeWithExpertiseQualification of(Iterable typesWithExpertise)
		{
			return validate(new TypeWithExpertiseQualification(typesWithExpertise));
		}

		/// <summary>
		/// Every public way of producing a new instance goes through here, so check() sees each
		/// value before it is handed out.
		/// </summary>
		private static TypeWithExpertiseQualification validate(TypeWithExpertiseQualification instance)
		{
			instance.check();
			return instance;
		}

		[JsonProperty("typeName")]
		public sealed override string typeName()
		{
			return this.t_typeName;
		}

		/// <summary>
		/// Copy the current immutable object by replacing all occurrences of <seealso cref="TypeWithExpertise TypeWithExpertise"/> in the {@code typesWithExpertise} attribute.
		/// </summary>
		/// <param name="elements"> The non-null elements for typesWithExpertise </param>
		/// <returns> A modified copy of {@code this} object </returns>
		public TypeWithExpertiseQualification withTypesWithExpertise(params TypeWithExpertise[] elements)
		{
			// A null array or a null element throws here, before validation, because ImmutableList
			// does not accept nulls.
			ImmutableList newValue = ImmutableList.copyOf((object[])elements);
			return validate(new TypeWithExpertiseQualification(newValue, this.t_typeName));
		}

		/// <summary>
		/// Copy the current immutable object with elements that replace the content of <seealso cref="TypeWithExpertiseQualification.typesWithExpertise() typesWithExpertise"/>.
		/// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.
		/// </summary>
		/// <param name="elements"> The elements to set </param>
		/// <returns> A modified copy of {@code this} object </returns>
		public TypeWithExpertiseQualification withTypesWithExpertise(Iterable elements)
		{
			// This is reference identity, not content equality. Passing the list returned by
			// typesWithExpertise() gives back this, while an equal but separate list is copied and
			// validated again.
			if (this.t_typesWithExpertise == elements)
			{
				return this;
			}
			ImmutableList newValue = ImmutableList.copyOf(elements);
			return validate(new TypeWithExpertiseQualification(newValue, this.t_typeName));
		}

		/// <summary>
		/// Copy the current immutable object with a value for <seealso cref="TypeWithExpertiseQualification.typeName() typeName"/>.
		/// A shallow reference equality check is used on attribute value to prevent copying of the same value by returning {@code this}.
		/// </summary>
		/// <param name="value"> A new value for typeName </param>
		/// <returns> A modified copy of the {@code this} object </returns>
		public TypeWithExpertiseQualification withTypeName(string value)
		{
			value = (string) Objects.requireNonNull(value, "typeName");
			// Equal content, not identity, is enough to return this. A null value has already been
			// rejected by requireNonNull.
			if (string.Equals(this.t_typeName, value))
			{
				return this;
			}
			return validate(new TypeWithExpertiseQualification(this.t_typesWithExpertise, value));
		}

		/// <summary>
		/// This instance is equal to all instances of {@code TypeWithExpertiseQualification} that have equal attribute values.
		/// </summary>
		/// <returns> {@code true} if {@code this} is equal to {@code another} instance </returns>
		public sealed override bool equals([Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			// The type test also covers a null argument, which yields false.
			if (another is TypeWithExpertiseQualification && this.equalTo(0, (TypeWithExpertiseQualification) another))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Computes a hash code from attributes: {@code typesWithExpertise}, {@code typeName}.
		/// </summary>
		/// <returns> hashCode value </returns>
		public sealed override int hashCode()
		{
			int h = 5381;
			// "h += (h << 5) + x" equals h*33 + x, the same step as the line below, so both
			// attributes are mixed the same way.
			h += (h << 5) + this.t_typesWithExpertise.hashCode();
			// Hash in the DJB style: start at 5381 and fold in each attribute as h*33 + hash. With
			// an empty list and an empty name this gives 5381*33 + list hash + 0, and Java int
			// arithmetic wraps on overflow.
			h = (h << 5) + h + java.lang.String.instancehelper_hashCode(this.t_typeName);
			return h;
		}

		/// <summary>
		/// Prints the immutable value {@code TypeWithExpertiseQualification} with attribute values.
		/// </summary>
		/// <returns> A string representation of the value </returns>
		public sealed override string toString()
		{
			// omitNullValues affects only display. Neither field is null after construction, so
			// both normally appear in the output.
			return MoreObjects.toStringHelper("TypeWithExpertiseQualification").omitNullValues().add("typesWithExpertise", this.t_typesWithExpertise).add("typeName", this.t_typeName).toString();
		}

		[Obsolete]
		[JsonCreator(JsonCreator.Mode.DELEGATING)]
		internal static TypeWithExpertiseQualification fromJson(TypeWithExpertiseQualification.Json json)
		{
			TypeWithExpertiseQualification.Builder builder = TypeWithExpertiseQualification.builder();
			// Json starts with an empty list, and the value becomes null only if the input sets
			// the property to null. Skipping it then leaves the builder's list empty instead of
			// failing.
			if (json.typesWithExpertiseValue != null)
			{
				builder.addAllTypesWithExpertise(json.typesWithExpertiseValue);
			}
			// A null or absent typeName is not forwarded, so the builder falls back to the base
			// type's typeName() during construction.
			if (json.typeNameIsSet)
			{
				builder.typeName(json.typeNameValue);
			}
			return builder.build();
		}

		/// <summary>
		/// Creates an immutable copy of a <seealso cref="AbstractOptimizationConfig.AbstractTypeWithExpertiseQualification AbstractTypeWithExpertiseQualification"/> value.
		/// Uses accessors to get values to initialize the new immutable instance.
		/// If an instance is already immutable, it is returned as is.
		/// </summary>
		/// <param name="instance"> The instance to copy </param>
		/// <returns> A copied immutable TypeWithExpertiseQualification instance </returns>
		internal static TypeWithExpertiseQualification copyOf(AbstractOptimizationConfig.AbstractTypeWithExpertiseQualification instance)
		{
			// An existing instance is returned as is because it is immutable and was already
			// validated. Any other implementation is read through its accessors and rebuilt via
			// build(), which re-runs the null check and check().
			if (instance is TypeWithExpertiseQualification)
			{
				return (TypeWithExpertiseQualification) instance;
			}
			// Rebuilding through the builder also rejects null list elements, since
			// ImmutableList.Builder does not accept nulls.
			return builder().addAllTypesWithExpertise(instance.typesWithExpertise()).typeName(instance.typeName()).build();
		}

		public java.util.List GetTypesWithExpertiseAsList()
		{
			return this.typesWithExpertise();
		}

		internal string GetBaseTypeName()
		{
			return base.typeName();
		}

		[Obsolete]
		[JsonAutoDetect(fieldVisibility=JsonAutoDetect.__Visibility.NONE)]
		[JsonTypeInfo(use=JsonTypeInfo.__Id.NONE)]
		[JsonDeserialize]
		internal sealed class Json : AbstractOptimizationConfig.AbstractTypeWithExpertiseQualification
		{
			internal java.util.List typesWithExpertiseValue;
			internal string typeNameValue;
			internal bool typeNameIsSet;

			internal Json()
			{
				// The default empty list means a JSON object without typesWithExpertise builds an
				// instance with no entries.
				this.typesWithExpertiseValue = ImmutableList.of();
			}

			[JsonProperty("typesWithExpertise")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/TypeWithExpertise;>;)V")]
			public void setTypesWithExpertise(java.util.List typesWithExpertise)
			{
				this.typesWithExpertiseValue = typesWithExpertise;
			}

			[JsonProperty("typeName")]
			public void setTypeName(string typeName)
			{
				this.typeNameValue = typeName;
				// A JSON null counts as not set, so it is treated the same as a missing property.
				this.typeNameIsSet = typeName != null;
			}

			/// <summary>
			/// The accessors throw because Json only carries parsed values into fromJson. It exists
			/// to satisfy the abstract type, not to be read as a value.
			/// </summary>
			public sealed override java.util.List typesWithExpertise()
			{
				throw new UnsupportedOperationException();
			}

			public sealed override string typeName()
			{
				throw new UnsupportedOperationException();
			}
		}

		public sealed class Builder : System.Object
		{
			private readonly ImmutableList.Builder typesWithExpertise;
			private long optBits;
			private string typeNameValue;

			/// <summary>
			/// Constructs a new builder with the defaults from the value abstract type.
			/// </summary>
			private Builder() : base()
			{
				this.typesWithExpertise = ImmutableList.builder();
			}

			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					string message = "Builder of " + "TypeWithExpertiseQualification" + " is strict, attribute is already set: " + name;
					throw new IllegalStateException(message);
				}
			}

			private bool typeNameIsSet()
			{
				if ((optBits & 1L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Adds one element to <seealso cref="TypeWithExpertiseQualification.typesWithExpertise() typesWithExpertise"/> list.
			/// </summary>
			/// <param name="element"> A typesWithExpertise element </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			public TypeWithExpertiseQualification.Builder addTypesWithExpertise(TypeWithExpertise element)
			{
				ImmutableList.Builder listBuilder = this.typesWithExpertise;
				listBuilder.add(element);
				return this;
			}

			/// <summary>
			/// Adds elements to <seealso cref="TypeWithExpertiseQualification.typesWithExpertise() typesWithExpertise"/> list.
			/// </summary>
			/// <param name="elements"> An array of typesWithExpertise elements </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			public TypeWithExpertiseQualification.Builder addTypesWithExpertise(params TypeWithExpertise[] elements)
			{
				ImmutableList.Builder listBuilder = this.typesWithExpertise;
				listBuilder.add((object[])elements);
				return this;
			}

			/// <summary>
			/// Adds elements to <seealso cref="TypeWithExpertiseQualification.typesWithExpertise() typesWithExpertise"/> list.
			/// </summary>
			/// <param name="elements"> An iterable of typesWithExpertise elements </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			public TypeWithExpertiseQualification.Builder addAllTypesWithExpertise(Iterable elements)
			{
				ImmutableList.Builder listBuilder = this.typesWithExpertise;
				listBuilder.addAll(elements);
				return this;
			}

			/// <summary>
			/// Initializes the value for the <seealso cref="TypeWithExpertiseQualification.typeName() typeName"/> attribute. </summary>
			/// <param name="typeName"> The value for typeName </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("typeName")]
			public TypeWithExpertiseQualification.Builder typeName(string typeName)
			{
				// The builder is strict: calling typeName twice throws IllegalStateException even
				// when the value is the same. List additions accumulate and are never checked this
				// way.
				checkNotIsSet(this.typeNameIsSet(), "typeName");
				this.typeNameValue = (string) Objects.requireNonNull(typeName, "typeName");
				this.optBits |= 1L;
				return this;
			}

			/// <summary>
			/// Builds a new <seealso cref="TypeWithExpertiseQualification TypeWithExpertiseQualification"/>.
			/// </summary>
			/// <returns> An immutable instance of TypeWithExpertiseQualification </returns>
			public TypeWithExpertiseQualification build()
			{
				// Construction copies the builder's state first and then runs check(). A failing
				// build leaves the builder usable but unchanged.
				return TypeWithExpertiseQualification.ValidateForBuild(new TypeWithExpertiseQualification(this, null));
			}

			internal static ImmutableList.Builder GetTypesWithExpertiseBuilder(TypeWithExpertiseQualification.Builder a)
			{
				return a.typesWithExpertise;
			}

			internal static bool IsTypeNameSet(TypeWithExpertiseQualification.Builder a)
			{
				return a.typeNameIsSet();
			}

			internal static string GetTypeNameValue(TypeWithExpertiseQualification.Builder a)
			{
				return a.typeNameValue;
			}

			internal Builder(TypeWithExpertiseQualification.Builder unused) : this()
			{
			}
		}
	}
}

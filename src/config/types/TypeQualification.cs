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
	/// <summary>
	/// Qualification that offers a list of type names (skills). Registered under the type name
	/// "Type" in QualificationType. Immutable; built with of(...) or builder(), or read from JSON.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown = true), CheckReturnValue(), ParametersAreNonnullByDefault()]
	public sealed partial class TypeQualification : AbstractOptimizationConfig.AbstractTypeQualification
	{
		private readonly ImmutableList typeNamesValue;

		private readonly string typeNameValue;

		/// <summary>
		/// typeName is null only in the defaults instance made inside build(). Every other call
		/// passes a name that build() or an existing instance already supplied.
		/// </summary>
		private TypeQualification(ImmutableList typeNames, string typeName)
		{
			this.typeNamesValue = typeNames;
			this.typeNameValue = typeName;
		}

		/// <summary>The offered type names, in the order given.</summary>
		[JsonProperty("typeNames")]
		public override ImmutableList typeNames()
		{
			return this.typeNamesValue;
		}

		[JsonProperty("typeName")]
		public override string typeName()
		{
			return this.typeNameValue;
		}

		public static TypeQualification of(java.lang.Iterable typeNames)
		{
			return builder().addAllTypeNames(typeNames).build();
		}

		/// <summary>
		/// The cast selects the Iterable overload. Without it, this call would resolve to itself
		/// and recurse.
		/// </summary>
		public static TypeQualification of(List typeNames)
		{
			return of((java.lang.Iterable)typeNames);
		}

		public static TypeQualification.Builder builder()
		{
			return new TypeQualification.Builder();
		}

		/// <summary>
		/// Returns this only when handed the very same list object. Any other iterable is copied,
		/// and a null element throws.
		/// </summary>
		public TypeQualification withTypeNames(java.lang.Iterable typeNames)
		{
			if ((object)this.typeNamesValue == typeNames)
			{
				return this;
			}
			return new TypeQualification(ImmutableList.copyOf(typeNames), this.typeNameValue);
		}

		public override bool equals([Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			// typeNamesValue is never null on an instance built by build() or withTypeNames, so
			// equals is called on it directly.
			return another is TypeQualification
				&& this.typeNamesValue.equals(((TypeQualification)another).typeNamesValue)
				&& java.lang.String.instancehelper_equals(this.typeNameValue, ((TypeQualification)another).typeNameValue);
		}

		public override int hashCode()
		{
			int h = 5381;
			// Uses the same h * 33 + fieldHash mixing as SolutionHeader, over the same two fields
			// that equals compares.
			h += (h << 5) + this.typeNamesValue.hashCode();
			h += (h << 5) + java.lang.String.instancehelper_hashCode(this.typeNameValue);
			return h;
		}

		public override string toString()
		{
			return MoreObjects.toStringHelper("TypeQualification").omitNullValues().@add("typeNames", this.typeNamesValue).@add("typeName", this.typeNameValue).toString();
		}

		[Obsolete, JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING), Deprecated]
		internal static TypeQualification fromJson(TypeQualification.Json json)
		{
			TypeQualification.Builder builder = TypeQualification.builder();
			if (json.typeNamesValue != null)
			{
				builder.addAllTypeNames(json.typeNamesValue);
			}
			// A missing or null typeName in JSON leaves the builder unset, so build() falls back
			// to the default.
			if (json.typeNameValue != null)
			{
				builder.typeName(json.typeNameValue);
			}
			return builder.build();
		}

		public sealed partial class Builder : java.lang.Object
		{
			private ImmutableList.Builder typeNamesBuilder = ImmutableList.builder();

			private string typeNameValue;

			internal Builder()
			{
			}

			public TypeQualification.Builder addTypeNames(string element)
			{
				this.typeNamesBuilder.add(Objects.requireNonNull(element, "typeNames element"));
				return this;
			}

			public TypeQualification.Builder addAllTypeNames(java.lang.Iterable elements)
			{
				this.typeNamesBuilder.addAll(elements);
				return this;
			}

			/// <summary>Sets the type name; without it the default of the base type applies.</summary>
			public TypeQualification.Builder typeName(string typeName)
			{
				this.typeNameValue = (string)Objects.requireNonNull(typeName, "typeName");
				return this;
			}

			public TypeQualification build()
			{
				// This instance exists only to reach the base default, because that default for
				// typeName is an instance method.
				TypeQualification defaults = new TypeQualification(ImmutableList.of(), null);
				return new TypeQualification(this.typeNamesBuilder.build(), this.typeNameValue != null ? this.typeNameValue : defaults.BaseTypeName());
			}
		}

		/// <summary>
		/// Calls the base implementation directly. The override would only return the field, which
		/// is still null on the defaults instance.
		/// </summary>
		internal string BaseTypeName()
		{
			return base.typeName();
		}

		[Deprecated, Obsolete, JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed partial class Json : AbstractOptimizationConfig.AbstractTypeQualification
		{
			/// <summary>
			/// Jackson fills these through the setters, and fromJson copies them into a builder.
			/// </summary>
			internal List typeNamesValue;

			internal string typeNameValue;

			[JsonProperty("typeNames")]
			public void setTypeNames(List typeNames)
			{
				this.typeNamesValue = typeNames;
			}

			[JsonProperty("typeName")]
			public void setTypeName(string typeName)
			{
				this.typeNameValue = typeName;
			}

			public override List typeNames()
			{
				throw new UnsupportedOperationException();
			}

			public override string typeName()
			{
				throw new UnsupportedOperationException();
			}
		}
	}
}

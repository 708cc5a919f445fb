/*
 * Holds one immutable violation record made of five required strings and an int code, and offers
 * three ways to create one: the validating of factory, a strict staged builder, and JSON
 * deserialization that routes through that builder. The stage interfaces at the bottom make
 * callers of builder() supply value, desc, category, attribute, subAttribute and code in that
 * order before build() becomes reachable. The Builder itself tracks which fields are set in a bit
 * mask. Instances never change; each with method returns either the same object or a copy with one
 * field replaced, and equals, hashCode and toString all cover the same six fields.
 */
using System;
using System.Runtime.CompilerServices;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// CheckReturnValue applies to the whole class, so the results of the with methods must be
	/// kept, because they never modify the receiver. Jackson skips unknown JSON properties here
	/// instead of failing deserialization.
	/// </summary>
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed class Violation : AbstractOptimizationConfig.AbstractViolation
	{
		/// <summary>
		/// All five string fields are non-null once constructed: of checks them directly, and the
		/// builder and with paths reject null before reaching the unchecked constructor.
		/// </summary>
		private readonly string violationValue;

		private readonly string violationDesc;

		private readonly string violationCategory;

		private readonly string violationAttribute;

		private readonly string violationSubAttribute;

		/// <summary>
		/// No range check is applied anywhere, so zero and negative codes are accepted.
		/// </summary>
		private readonly int violationCode;

		/// <summary>
		/// Returns the builder typed as its first stage, so only value can be called next; casting
		/// to Builder, as fromJson and copyOf do, opens every setter at once and in any order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Violation.ValueBuildStage builder()
		{
			return new Violation.Builder(null);
		}

		/// <summary>
		/// Copies its arguments without null checks, so callers must validate them first. The with
		/// methods call it directly, and Builder.build calls it through the internal overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Violation(Violation original, string value, string desc, string category, string attribute, string subAttribute, int code)
		{
			this.violationValue = value;
			this.violationDesc = desc;
			this.violationCategory = category;
			this.violationAttribute = attribute;
			this.violationSubAttribute = subAttribute;
			this.violationCode = code;
		}

		/// <summary>
		/// Backs the public of factory and throws NullPointerException naming the first null
		/// string, since the checks run in declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Violation(string value, string desc, string category, string attribute, string subAttribute, int code)
		{
			this.violationValue = (string)global::java.util.Objects.requireNonNull(value, "value");
			this.violationDesc = (string)global::java.util.Objects.requireNonNull(desc, "desc");
			this.violationCategory = (string)global::java.util.Objects.requireNonNull(category, "category");
			this.violationAttribute = (string)global::java.util.Objects.requireNonNull(attribute, "attribute");
			this.violationSubAttribute = (string)global::java.util.Objects.requireNonNull(subAttribute, "subAttribute");
			this.violationCode = code;
		}

		/// <summary>
		/// Compares fields in declaration order and stops at the first mismatch. The reference
		/// check is a shortcut before string Equals, and because no field is ever null, Equals is
		/// never called on null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, Violation another)
		{
			if (object.ReferenceEquals(violationValue, another.violationValue)
                || violationValue.Equals(another.violationValue))
            {
                if (object.ReferenceEquals(violationDesc, another.violationDesc)
                    || violationDesc.Equals(another.violationDesc))
                {
                    if (object.ReferenceEquals(violationCategory, another.violationCategory)
						|| violationCategory.Equals(another.violationCategory))
					{
						if (object.ReferenceEquals(violationAttribute, another.violationAttribute)
							|| violationAttribute.Equals(another.violationAttribute))
						{
							if (object.ReferenceEquals(violationSubAttribute, another.violationSubAttribute)
								|| violationSubAttribute.Equals(another.violationSubAttribute))
							{
								if (violationCode == another.violationCode)
								{
									return true;
								}
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// These accessors define the JSON output names, which are the same property names that the
		/// Json setters and Builder setters read.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "value")]
		public sealed override string value()
		{
			return this.violationValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "desc")]
		public sealed override string desc()
		{
			return this.violationDesc;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "category")]
		public sealed override string category()
		{
			return this.violationCategory;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "attribute")]
		public sealed override string attribute()
		{
			return this.violationAttribute;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "subAttribute")]
		public sealed override string subAttribute()
		{
			return this.violationSubAttribute;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(value = "code")]
		public sealed override int code()
		{
			return this.violationCode;
		}

		/// <summary>
		/// Returns this when the new value equals the current one, so callers can compare
		/// references to detect a no-op; a null argument throws NullPointerException before the
		/// comparison.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Violation withValue(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "value");
			if (violationValue.Equals(value))
			{
				return this;
			}
			return new Violation(this, value, violationDesc, violationCategory, violationAttribute, violationSubAttribute, violationCode);
		}

		/// <summary>
		/// Follows the same pattern as withValue, with the null message naming desc.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Violation withDesc(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "desc");
			if (violationDesc.Equals(value))
			{
				return this;
			}
			return new Violation(this, violationValue, value, violationCategory, violationAttribute, violationSubAttribute, violationCode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Violation withCategory(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "category");
			if (violationCategory.Equals(value))
			{
				return this;
			}
			return new Violation(this, violationValue, violationDesc, value, violationAttribute, violationSubAttribute, violationCode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Violation withAttribute(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "attribute");
			if (violationAttribute.Equals(value))
			{
				return this;
			}
			return new Violation(this, violationValue, violationDesc, violationCategory, value, violationSubAttribute, violationCode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Violation withSubAttribute(string value)
		{
			value = (string)global::java.util.Objects.requireNonNull(value, "subAttribute");
			if (violationSubAttribute.Equals(value))
			{
				return this;
			}
			return new Violation(this, violationValue, violationDesc, violationCategory, violationAttribute, value, violationCode);
		}

		/// <summary>
		/// There is no null check because the code is an int. For example, withCode(7) on a
		/// violation whose code is 7 returns the receiver, while withCode(8) returns a new object
		/// sharing the other five fields.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Violation withCode(int value)
		{
			if (violationCode == value)
			{
				return this;
			}
			return new Violation(this, violationValue, violationDesc, violationCategory, violationAttribute, violationSubAttribute, value);
		}

		/// <summary>
		/// The reference check runs first. Otherwise another must be a Violation and all six fields
		/// must match; null fails the is test and gives false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals([Nullable] object another)
		{
			if (this == another)
			{
				return true;
			}
			if (another is Violation && equalTo(0, (Violation)another))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Folds the fields in declaration order with h = h + (h &lt;&lt; 5) + x, which is h * 33 +
		/// x, starting from 5381. The first step gives 5381 * 33 = 177573 plus the value's hash;
		/// later steps pass the int range and wrap in C#'s default unchecked context. It hashes the
		/// same six fields that equalTo compares, so equal violations get equal hashes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			int num = 5381;
			int num2 = num + ((num << 5) + global::java.lang.String.instancehelper_hashCode(violationValue));
			int num3 = num2 + ((num2 << 5) + global::java.lang.String.instancehelper_hashCode(violationDesc));
			int num4 = num3 + ((num3 << 5) + global::java.lang.String.instancehelper_hashCode(violationCategory));
			int num5 = num4 + ((num4 << 5) + global::java.lang.String.instancehelper_hashCode(violationAttribute));
			int num6 = num5 + ((num5 << 5) + global::java.lang.String.instancehelper_hashCode(violationSubAttribute));
			return num6 + ((num6 << 5) + violationCode);
		}

		/// <summary>
		/// Guava's helper produces Violation{value=..., desc=..., ...}. Here omitNullValues never
		/// drops an entry, because no field can be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			return global::com.google.common.@base.MoreObjects.toStringHelper("Violation").omitNullValues().add("value", violationValue)
				.add("desc", violationDesc).add("category", violationCategory).add("attribute", violationAttribute).add("subAttribute", violationSubAttribute)
				.add("code", violationCode).ToString();
		}

		/// <summary>
		/// Jackson's delegating creator first binds the whole JSON object to a Json instance, and
		/// this method then copies each present field into a fresh builder. A JSON null and a
		/// missing property both leave the field unset, and build then throws IllegalStateException
		/// listing every unset field, so a partial object never yields a Violation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[global::com.fasterxml.jackson.annotation.JsonCreator(mode = global::com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
		[global::java.lang.Deprecated]
		internal static Violation fromJson(Violation.Json json)
		{
			// Cast to Builder so that fields can be set in any order and skipped when absent.
			Violation.Builder builder = (Violation.Builder)Violation.builder();
			if (json.JsonValue != null)
			{
				builder.value(json.JsonValue);
			}
			if (json.JsonDesc != null)
			{
				builder.desc(json.JsonDesc);
			}
			if (json.JsonCategory != null)
			{
				builder.category(json.JsonCategory);
			}
			if (json.JsonAttribute != null)
			{
				builder.attribute(json.JsonAttribute);
			}
			if (json.JsonSubAttribute != null)
			{
				builder.subAttribute(json.JsonSubAttribute);
			}
			// An int default of 0 cannot signal absence, so the flag set by setCode decides
			// instead; a JSON code of 0 still counts as set.
			if (json.codeIsSet)
			{
				builder.code(json.JsonCode);
			}
			return builder.build();
		}

		/// <summary>
		/// Public entry point for creating a violation directly from all six values; throws
		/// NullPointerException on any null string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Violation of(string value, string desc, string category, string attribute, string subAttribute, int code)
		{
			return new Violation(value, desc, category, attribute, subAttribute, code);
		}

		/// <summary>
		/// An existing Violation is returned as is, since instances are immutable. Any other
		/// implementation is read through its six accessors into a builder that rejects nulls. A
		/// Json instance passed here would throw UnsupportedOperationException from its first
		/// accessor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Violation copyOf(AbstractOptimizationConfig.AbstractViolation instance)
		{
			if (instance is Violation)
			{
				return (Violation)instance;
			}
			return ((Violation.Builder)(Violation.builder().value(instance.value()).desc(instance.desc()).category(instance.category()).attribute(instance.attribute()).subAttribute(instance.subAttribute()).code(instance.code()))).build();
		}

		/// <summary>
		/// Builder.build reaches the unchecked constructor through this overload, after
		/// checkRequiredAttributes has confirmed that every field went through a null-checking
		/// setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Violation(Violation original, string value, string desc, string category, string attribute, string subAttribute, int code, Violation unused)
			: this(original, value, desc, category, attribute, subAttribute, code)
		{
		}

		/// <summary>
		/// Implements every stage interface, so each stage call returns this same mutable object;
		/// the stage types only limit which call the compiler offers next.
		/// </summary>
		public sealed class Builder : Violation.AttributeBuildStage, Violation.BuildFinal, Violation.CategoryBuildStage, Violation.CodeBuildStage, Violation.DescBuildStage, Violation.SubAttributeBuildStage, Violation.ValueBuildStage
		{
			/// <summary>
			/// Each field owns one bit, and a set bit means that field is still missing.
			/// </summary>
			private const long INIT_BIT_VALUE = 1L;

			private const long INIT_BIT_DESC = 2L;

			private const long INIT_BIT_CATEGORY = 4L;

			private const long INIT_BIT_ATTRIBUTE = 8L;

			private const long INIT_BIT_SUB_ATTRIBUTE = 16L;

			private const long INIT_BIT_CODE = 32L;

			/// <summary>
			/// Starts at 63 = 1+2+4+8+16+32, meaning all six fields are missing. Setting value and
			/// desc clears bits 1 and 2 and leaves 60; build requires 0.
			/// </summary>
			private long initBits = 63L;

			[Nullable]
			private string builderValue;

			[Nullable]
			private string builderDesc;

			[Nullable]
			private string builderCategory;

			[Nullable]
			private string builderAttribute;

			[Nullable]
			private string builderSubAttribute;

			/// <summary>
			/// An int has no null sentinel, so whether code was supplied is read from bit 32 and
			/// not from this field.
			/// </summary>
			private int builderCode;

			/// <summary>
			/// builder() calls this with null; it chains to the private constructor, so every
			/// builder starts with all six bits set.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(Violation.Builder startWith) : this()
			{
			}

			/// <summary>
			/// Strict setter: a second call throws IllegalStateException even with the same value,
			/// and a null argument throws NullPointerException before any state changes. -9L is ~8,
			/// which clears only the attribute bit.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "attribute")]
			public Violation.Builder attribute(string attribute)
			{
				checkNotIsSet(attributeIsSet(), "attribute");
				this.builderAttribute = (string)global::java.util.Objects.requireNonNull(attribute, "attribute");
				this.initBits &= -9L;
				return this;
			}

			/// <summary>
			/// Build does not reset any state, so calling it twice yields two equal Violations.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Violation build()
			{
				checkRequiredAttributes();
				return new Violation(null, this.builderValue, this.builderDesc, this.builderCategory, this.builderAttribute, this.builderSubAttribute, this.builderCode, null);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "category")]
			public Violation.Builder category(string category)
			{
				checkNotIsSet(categoryIsSet(), "category");
				this.builderCategory = (string)global::java.util.Objects.requireNonNull(category, "category");
				// -5L is ~4, which clears the category bit.
				this.initBits &= -5L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "code")]
			public Violation.Builder code(int code)
			{
				checkNotIsSet(codeIsSet(), "code");
				this.builderCode = code;
				// -33L is ~32; any int is accepted, including 0.
				this.initBits &= -33L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "desc")]
			public Violation.Builder desc(string desc)
			{
				checkNotIsSet(descIsSet(), "desc");
				this.builderDesc = (string)global::java.util.Objects.requireNonNull(desc, "desc");
				// -3L is ~2, which clears the desc bit.
				this.initBits &= -3L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "subAttribute")]
			public Violation.Builder subAttribute(string subAttribute)
			{
				checkNotIsSet(subAttributeIsSet(), "subAttribute");
				this.builderSubAttribute = (string)global::java.util.Objects.requireNonNull(subAttribute, "subAttribute");
				// -17L is ~16, which clears the subAttribute bit.
				this.initBits &= -17L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "value")]
			public Violation.Builder value(string value)
			{
				checkNotIsSet(valueIsSet(), "value");
				this.builderValue = (string)global::java.util.Objects.requireNonNull(value, "value");
				// -2L is ~1, which clears the value bit.
				this.initBits &= -2L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
			}

			/// <summary>
			/// A field counts as set once its bit has been cleared.
			/// </summary>
			private bool attributeIsSet()
			{
				if ((this.initBits & 8L) == 0L)
				{
					return true;
				}
				return false;
			}

			private bool categoryIsSet()
			{
				if ((this.initBits & 4L) == 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Each setter calls this before assigning, so a rejected second call leaves the
			/// earlier value in place.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
            {
				if (isSet)
				{
					string text = "Builder of Violation is strict, attribute is already set: " + name;
					throw new global::java.lang.IllegalStateException(text);
				}
			}

			/// <summary>
			/// Any remaining bit means a missing field, and the message names all of them, not just
			/// the first.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (this.initBits != 0L)
				{
					string text = this.formatRequiredAttributesMessage();
					throw new global::java.lang.IllegalStateException(text);
				}
			}

			private bool codeIsSet()
			{
				if ((this.initBits & 0x20L) == 0L)
				{
					return true;
				}
				return false;
			}

			private bool descIsSet()
			{
				if ((this.initBits & 2L) == 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Checks fields in declaration order, so if desc and code are both missing, desc is
			/// listed before code.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				if (!this.valueIsSet())
				{
					((global::java.util.List)arrayList).add("value");
				}
				if (!this.descIsSet())
				{
					((global::java.util.List)arrayList).add("desc");
				}
				if (!this.categoryIsSet())
				{
					((global::java.util.List)arrayList).add("category");
				}
				if (!this.attributeIsSet())
				{
					((global::java.util.List)arrayList).add("attribute");
				}
				if (!this.subAttributeIsSet())
				{
					((global::java.util.List)arrayList).add("subAttribute");
				}
				if (!this.codeIsSet())
				{
					((global::java.util.List)arrayList).add("code");
				}
				return "Cannot build Violation, some of required attributes are not set " + global::System.Convert.ToString(arrayList);
			}

			private bool subAttributeIsSet()
			{
				if ((this.initBits & 0x10L) == 0L)
				{
					return true;
				}
				return false;
			}

			private bool valueIsSet()
			{
				if ((this.initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// The Step methods bridge the stage interfaces to the public setters, each returning
			/// the Builder typed as the next stage. EditorBrowsable Never hides them from editor
			/// completion lists.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public Violation.CodeBuildStage SubAttributeStep(string text)
			{
				return this.subAttribute(text);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public Violation.BuildFinal CodeStep(int i)
			{
				return this.code(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public Violation.CategoryBuildStage DescStep(string text)
			{
				return this.desc(text);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public Violation.DescBuildStage ValueStep(string text)
			{
				return this.value(text);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public Violation.SubAttributeBuildStage AttributeStep(string text)
			{
				return this.attribute(text);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public Violation.AttributeBuildStage CategoryStep(string text)
			{
				return this.category(text);
			}

			/// <summary>
			/// A caller holding only a stage interface lands in these explicit implementations,
			/// which forward through the Step methods to the strict setters. The staged chain
			/// offers each setter once, and calling an earlier stage that was kept still hits the
			/// strict check.
			/// </summary>
			Violation.SubAttributeBuildStage Violation.AttributeBuildStage.attribute(string attribute)
			{
				return this.AttributeStep(attribute);
			}

			Violation.AttributeBuildStage Violation.CategoryBuildStage.category(string category)
			{
				return this.CategoryStep(category);
			}

			Violation.BuildFinal Violation.CodeBuildStage.code(int code)
			{
				return this.CodeStep(code);
			}

			Violation.CategoryBuildStage Violation.DescBuildStage.desc(string desc)
			{
				return this.DescStep(desc);
			}

			Violation.CodeBuildStage Violation.SubAttributeBuildStage.subAttribute(string subAttribute)
			{
				return this.SubAttributeStep(subAttribute);
			}

			Violation.DescBuildStage Violation.ValueBuildStage.value(string value)
			{
				return this.ValueStep(value);
			}
		}

		/// <summary>
		/// Mutable holder that Jackson fills only through the annotated setters, since field
		/// auto-detection is turned off; fromJson then turns it into a Violation.
		/// </summary>
		[Obsolete]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.__Enum.NONE)]
		[global::java.lang.Deprecated]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize]
		internal sealed class Json : AbstractOptimizationConfig.AbstractViolation
		{
			[Nullable]
			internal string JsonValue;

			[Nullable]
			internal string JsonDesc;

			[Nullable]
			internal string JsonCategory;

			[Nullable]
			internal string JsonAttribute;

			[Nullable]
			internal string JsonSubAttribute;

			internal int JsonCode;

			/// <summary>
			/// Needed because JsonCode defaults to 0 and cannot show whether the JSON had a code
			/// property.
			/// </summary>
			internal bool codeIsSet;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			/// <summary>
			/// Accepts null, so a JSON null is stored here and later treated as absent by fromJson.
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "value")]
			public void setValue(string value)
			{
				JsonValue = value;
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "desc")]
			public void setDesc(string desc)
			{
				JsonDesc = desc;
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "category")]
			public void setCategory(string category)
			{
				JsonCategory = category;
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "attribute")]
			public void setAttribute(string attribute)
			{
				JsonAttribute = attribute;
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "subAttribute")]
			public void setSubAttribute(string subAttribute)
			{
				JsonSubAttribute = subAttribute;
			}

			[global::com.fasterxml.jackson.annotation.JsonProperty(value = "code")]
			public void setCode(int code)
			{
				JsonCode = code;
				codeIsSet = true;
			}

			/// <summary>
			/// The AbstractViolation accessors on this type throw UnsupportedOperationException;
			/// fromJson reads the fields directly instead.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string value()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string desc()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string category()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string attribute()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string subAttribute()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override int code()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
		}

		/// <summary>
		/// The stages chain in the order value, desc, category, attribute, subAttribute, code, then
		/// build. Each method returns the next stage, so a chain that skips a field does not
		/// compile.
		/// </summary>
		public interface AttributeBuildStage
		{
			Violation.SubAttributeBuildStage attribute(string attribute);
		}

		public interface BuildFinal
		{
			Violation build();
		}

		public interface CategoryBuildStage
		{
			Violation.AttributeBuildStage category(string category);
		}

		public interface CodeBuildStage
		{
			Violation.BuildFinal code(int code);
		}

		public interface DescBuildStage
		{
			Violation.CategoryBuildStage desc(string desc);
		}

		public interface SubAttributeBuildStage
		{
			Violation.CodeBuildStage subAttribute(string subAttribute);
		}

		/// <summary>
		/// Entry stage returned by builder().
		/// </summary>
		public interface ValueBuildStage
		{
			Violation.DescBuildStage value(string value);
		}
	}
}

/*
 * Immutable value holding one non-null code string, created through Of, a staged builder,
 * withCode, or copyOf from another OpenLocationConverter. Each of these passes a newly made
 * instance through the base type's check() before returning it. The builder records which required
 * attributes are still missing in a bit mask. Equality and hashing depend only on the code.
 */
using com.google.common.@base;
using global::java.lang;
using global::java.util;
using IKVM.Attributes;
using javax.annotation;
using Object = global::java.lang.Object;

namespace com.draravan.jopt.member.unit.converter.openlocation
{
	[CheckReturnValue]
	[ParametersAreNonnullByDefault]
	[SourceFile(null)]
	public sealed class OpenLocation : OpenLocationConverter
	{
		[SourceFile(null)]
		public sealed class Builder : Object, IBuildable, ICodeSetter
		{
			private const long INIT_BIT_CODE = 1L;

			/// <summary>
			/// Bit 1 stays set while code is missing; Code clears it, and zero means build may
			/// proceed.
			/// </summary>
			private long initBits;

			[Nullable]
			private string code;

			private Builder()
			{
				initBits = 1L;
			}

			private static void checkNotIsSet(bool isSet, string name)
			{
				if (!isSet)
					return;
				throw new IllegalStateException(String.instancehelper_concat("Builder of OpenLocation is strict, attribute is already set: ", name));
			}

			private void checkRequiredAttributes()
			{
				if (initBits == 0L)
					return;
				throw new IllegalStateException(formatRequiredAttributesMessage());
			}

			public Builder Code(string code)
			{
				// The builder is strict: a second Code call throws IllegalStateException, even
				// with the same value.
				checkNotIsSet(codeIsSet(), "code");
				this.code = (string) Objects.requireNonNull(code, "code");
				initBits &= ~1L;
				return this;
			}

			private bool codeIsSet()
			{
				return (initBits & 1L) == 0L;
			}

			private string formatRequiredAttributesMessage()
			{
				ArrayList attributes = new ArrayList();
				if (!codeIsSet())
					attributes.add("code");
				return String.instancehelper_concat("Cannot build OpenLocation, some of required attributes are not set ",
					String.valueOf(attributes));
			}

			public OpenLocation build()
			{
				// With code unset this throws, and the message lists the missing names, e.g.
				// "[code]".
				checkRequiredAttributes();
				return Validated(new OpenLocation(null, code, null));
			}

			/// <summary>
			/// builder() returns this type as ICodeSetter, so callers must call Code before build
			/// becomes reachable.
			/// </summary>
			IBuildable ICodeSetter.Code(string code)
			{
				return Code(code);
			}

			[Modifiers(Modifiers.Synthetic)]
			internal Builder(Builder unused)
				: this()
			{
			}
		}

		[SourceFile(null)]
		public interface IBuildable
		{
			OpenLocation build();
		}

		[SourceFile(null)]
		public interface ICodeSetter
		{
			IBuildable Code(string code);
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string code;

		public sealed override string Code()
		{
			return code;
		}

		[Modifiers(Modifiers.Synthetic)]
		internal OpenLocation(OpenLocation original, string code, OpenLocation unused)
			: this(original, code)
		{
		}

		[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
		internal static OpenLocation Validated(OpenLocation instance)
		{
			return validate(instance);
		}

		/// <summary>
		/// Does no null check, because withCode has already rejected null; original is ignored.
		/// </summary>
		private OpenLocation(OpenLocation original, string code)
		{
			this.code = code;
		}

		private OpenLocation(string code)
		{
			this.code = (string) Objects.requireNonNull(code, "code");
		}

		public static ICodeSetter builder()
		{
			return new Builder((Builder) null);
		}

		private bool equalTo(int synthetic, OpenLocation another)
		{
			return String.instancehelper_equals(code, another.code);
		}

		private static OpenLocation validate(OpenLocation instance)
		{
			instance.check();
			return instance;
		}

		public OpenLocation withCode(string value)
		{
			value = (string) Objects.requireNonNull(value, "code");
			// An equal value returns this unchanged, so no new instance is made and check() is not
			// called again.
			return !String.instancehelper_equals(code, value) ? validate(new OpenLocation(this, value)) : this;
		}

		public override sealed bool equals([Nullable] object another)
		{
			if (this == another)
				return true;
			return another is OpenLocation && equalTo(0, (OpenLocation) another);
		}

		public override sealed int hashCode()
		{
			// Only the code's hash varies, so equal codes give equal hashes, matching equals.
			return 5381 + (172192 + String.instancehelper_hashCode(code));
		}

		public override sealed string toString()
		{
			return MoreObjects.toStringHelper("OpenLocation").omitNullValues().add("code", code).toString();
		}

		public static OpenLocation Of(string code)
		{
			return validate(new OpenLocation(code));
		}

		public static OpenLocation copyOf(OpenLocationConverter instance)
		{
			return instance is OpenLocation
				? (OpenLocation) instance
				: ((Builder) builder()).Code(instance.Code()).build();
		}
	}
}

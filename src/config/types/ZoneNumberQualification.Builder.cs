using System;
using System.Runtime.CompilerServices;
using cli = System;
using com.draravan.jopt.config.types;
using com.draravan.jopt.config;
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.config.types
{
	public sealed partial class ZoneNumberQualification
	{
		public interface MyCodeBuildStage
		{
			ZoneNumberQualification.BuildFinal myCode(ZoneNumber myCode);
		}

		/// <summary>
		/// Builds instances of <seealso cref="ZoneNumberQualification ZoneNumberQualification"/>.
		/// The builder is strict: each attribute may be set only once.
		/// </summary>
		public sealed class Builder : java.lang.Object, ZoneNumberQualification.BuildFinal, ZoneNumberQualification.MyCodeBuildStage
		{

			/// <summary>
			/// Separate bit spaces: initBits tracks required attributes still missing, while
			/// optBits records which optional ones were set. The two value-0x1 constants live in
			/// different fields and do not clash.
			/// </summary>
			private const long INIT_BIT_MY_CODE = 0x1;
			private const long OPT_BIT_MY_EXTRA_CODES = 0x1;
			private const long OPT_BIT_TYPE_NAME = 0x2;
			/// <summary>
			/// Starts with the myCode bit set, meaning it is still missing; build() requires
			/// initBits to be 0.
			/// </summary>
			private long initBits = 0x1L;
			private long optBits;

			[javax.annotation.Nullable] private ZoneNumber myCodeValue;
			[javax.annotation.Nullable] private java.util.List myExtraCodesValue;
			[javax.annotation.Nullable] private string typeNameValue;

			[MethodImpl(MethodImplOptions.NoInlining)] private Builder()
			{
			}

			/// <summary>
			/// Initializes the value for the <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.myCode() myCode"/> attribute.
			/// @return {@code this} builder for chained invocation </summary>
			[JsonProperty("myCode")] public Builder myCode(ZoneNumber myCode)
			{
				// Strictness check: calling a setter a second time throws instead of overwriting
				// the earlier value.
				checkNotIsSet(myCodeIsSet(), "myCode");
				this.myCodeValue = (ZoneNumber) java.util.Objects.requireNonNull(myCode, "myCode");
				initBits &= ~INIT_BIT_MY_CODE;
				return this;
			}

			private bool myCodeIsSet()
			{
				return (initBits & INIT_BIT_MY_CODE) == 0;
			}

			/// <summary>
			/// Initializes the value for the <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.myExtraCodes() myExtraCodes"/> attribute.
			/// <para><em>If not set, this attribute will have a default value as returned by the initializer of <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.myExtraCodes() myExtraCodes"/>.</em>
			/// </para> </summary>
			/// <param name="myExtraCodes"> The value for myExtraCodes </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[JsonProperty("myExtraCodes")] public Builder myExtraCodes(java.util.List myExtraCodes)
			{
				checkNotIsSet(myExtraCodesIsSet(), "myExtraCodes");
				this.myExtraCodesValue = (java.util.List) java.util.Objects.requireNonNull(myExtraCodes, "myExtraCodes");
				optBits |= OPT_BIT_MY_EXTRA_CODES;
				return this;
			}

			private bool myExtraCodesIsSet()
			{
				return (optBits & OPT_BIT_MY_EXTRA_CODES) != 0;
			}

			/// <summary>
			/// Initializes the value for the <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.typeName() typeName"/> attribute.
			/// <para><em>If not set, this attribute will have a default value as returned by the initializer of <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.typeName() typeName"/>.</em>
			/// </para> </summary>
			/// <param name="typeName"> The value for typeName </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[JsonProperty("typeName")] public Builder typeName(string typeName)
			{
				checkNotIsSet(typeNameIsSet(), "typeName");
				this.typeNameValue = (string) java.util.Objects.requireNonNull(typeName, "typeName");
				optBits |= OPT_BIT_TYPE_NAME;
				return this;
			}

			private bool typeNameIsSet()
			{
				return (optBits & OPT_BIT_TYPE_NAME) != 0;
			}

			/// <summary>
			/// Builds a new <seealso cref="ZoneNumberQualification ZoneNumberQualification"/>.
			/// </summary>
			/// <exception cref="java.lang.IllegalStateException"> if any required attributes are missing </exception>
			public ZoneNumberQualification build()
			{
				checkRequiredAttributes();
				// The ignored null argument only picks the package-visible constructor overload.
				return new ZoneNumberQualification(this, (ZoneNumberQualification) null);
			}

			private void checkRequiredAttributes()
			{
				if (initBits != 0)
				{
					throw new java.lang.IllegalStateException(formatRequiredAttributesMessage());
				}
			}

			private string formatRequiredAttributesMessage()
			{
				java.util.ArrayList attributes = new java.util.ArrayList();
				if (!myCodeIsSet())
				{
					attributes.add("myCode");
				}
				return "Cannot build ZoneNumberQualification, some of required attributes are not set " + attributes;
			}

			[MethodImpl(MethodImplOptions.NoInlining)] private static void checkNotIsSet(bool isSet, string name)
			{
				int isSetValue = isSet ? 1 : 0;
				if (isSetValue == 1)
				{
					string message = "Builder of ZoneNumberQualification is strict, attribute is already set: " + name;
					throw new java.lang.IllegalStateException(message);
				}
			}

			internal static ZoneNumber ReadMyCode(Builder builder)
			{
				return builder.myCodeValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)] internal Builder(Builder ignored) : this()
			{
			}

			internal static bool ReadMyExtraCodesIsSet(Builder builder)
			{
				return builder.myExtraCodesIsSet();
			}

			internal static java.util.List ReadMyExtraCodes(Builder builder)
			{
				return builder.myExtraCodesValue;
			}

			internal static bool ReadTypeNameIsSet(Builder builder)
			{
				return builder.typeNameIsSet();
			}

			internal static string ReadTypeName(Builder builder)
			{
				return builder.typeNameValue;
			}

			ZoneNumberQualification.BuildFinal ZoneNumberQualification.BuildFinal.myExtraCodes(java.util.List myExtraCodes)
			{
				return this.myExtraCodes(myExtraCodes);
			}

			ZoneNumberQualification.BuildFinal ZoneNumberQualification.BuildFinal.typeName(string typeName)
			{
				return this.typeName(typeName);
			}

			/// <summary>
			/// Explicit interface implementations return the staged interfaces, while the public
			/// methods return Builder for unrestricted chaining.
			/// </summary>
			ZoneNumberQualification.BuildFinal ZoneNumberQualification.MyCodeBuildStage.myCode(ZoneNumber myCode)
			{
				return this.myCode(myCode);
			}
		}
	}
}

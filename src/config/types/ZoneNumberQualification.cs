using System;
using System.Runtime.CompilerServices;
using cli = System;
using com.draravan.jopt.config;
using com.draravan.jopt.config.types;
using javax.annotation;
using com.google.common.@base;
using java.util;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;

namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// <para>An immutable implementation of <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification"/>.</para>
	/// <para>Use the builder to create immutable instances:
	/// <code>{@linkplain ZoneNumberQualification#builder() ZoneNumberQualification.builder()}</code>.
	/// Builder is not thread-safe and generally should not be stored in a field or collection,
	/// but instead used immediately to create instances.
	/// </para>
	/// </summary>
	[CheckReturnValue][ParametersAreNonnullByDefault] public sealed partial class ZoneNumberQualification : AbstractOptimizationConfig.AbstractZoneNumberQualification
	{

		/// <summary>
		/// Always non-null once construction finishes: every constructor path either checks it or
		/// copies it from an already checked source.
		/// </summary>
		private readonly ZoneNumber myCodeValue;
		private readonly java.util.List myExtraCodesValue;
		private readonly string typeNameValue;
		private const byte STAGE_INITIALIZING = 255;
		private const byte STAGE_UNINITIALIZED = 0;
		private const byte STAGE_INITIALIZED = 1;
		/// <summary>
		/// Non-null only while a constructor is running. Accessors called back during construction
		/// (for example by base-class default initializers) go through it, and it is cleared before
		/// the constructor returns.
		/// </summary>
		[NonSerialized] private volatile InitShim initShim;

		[JsonProperty("myCode")] public override sealed ZoneNumber myCode()
		{
			return myCodeValue;
		}

		[JsonProperty("myExtraCodes")][MethodImpl(MethodImplOptions.NoInlining)] public override sealed java.util.List myExtraCodes()
		{
			// Reads the field once so that a concurrent null assignment cannot land between the
			// test and the call. While the shim is live, the value comes from it so it is resolved
			// on demand.
			InitShim shim = this.initShim;
			return shim != null ? shim.myExtraCodes() : this.myExtraCodesValue;
		}

		[JsonProperty("typeName")][MethodImpl(MethodImplOptions.NoInlining)] public override sealed string typeName()
		{
			InitShim shim = this.initShim;
			return shim != null ? shim.typeName() : this.typeNameValue;
		}

		/// <summary>
		/// Copy the current immutable object by setting a value for the <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.myCode() myCode()"/> attribute.
		/// A value equality check is used to prevent copying of the same value by returning {@code this}.
		/// </summary>
		/// <param name="value"> A new value for myCode </param>
		/// <returns> A modified copy of the {@code this} object </returns>
		public ZoneNumberQualification withMyCode(ZoneNumber value)
		{
			// Reference comparison only, so an equal but distinct code still produces a copy. A
			// null argument only gets past this check when the current value is null, which
			// construction rules out.
			if (this.myCodeValue == value)
			{
				return this;
			}
			ZoneNumber newValue = (ZoneNumber) Objects.requireNonNull(value, "myCode");
			return new ZoneNumberQualification(newValue, this.myExtraCodesValue, this.typeNameValue);
		}

		/// <summary>
		/// Copy the current immutable object by replacing the <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.myExtraCodes() myExtraCodes"/> attribute.
		/// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.
		/// </summary>
		/// <param name="value"> A new value for myExtraCodes </param>
		/// <returns> A modified copy of {@code this} object </returns>
		public ZoneNumberQualification withMyExtraCodes(java.util.List value)
		{
			// Shallow reference check: a different list with the same elements still yields a new
			// instance.
			if (this.myExtraCodesValue == value)
			{
				return this;
			}
			java.util.List newValue = (java.util.List) Objects.requireNonNull(value, "myExtraCodes");
			return new ZoneNumberQualification(this.myCodeValue, newValue, this.typeNameValue);
		}

		/// <summary>
		/// Copy the current immutable object by setting a value for the <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification.typeName() typeName"/> attribute.
		/// An equals check used to prevent copying of the same value by returning {@code this}.
		/// </summary>
		/// <param name="value"> A new value for typeName </param>
		/// <returns> A modified copy of the {@code this} object </returns>
		public ZoneNumberQualification withTypeName(string value)
		{
			// The null check comes before the equality test, so a null argument always throws
			// instead of possibly matching.
			string newValue = (string) Objects.requireNonNull(value, "typeName");
			if (java.lang.String.instancehelper_equals(this.typeNameValue, newValue))
			{
				return this;
			}
			return new ZoneNumberQualification(this.myCodeValue, this.myExtraCodesValue, newValue);
		}

		/// <summary>
		/// This instance is equal to all instances of {@code ZoneNumberQualification} that have equal attribute values.
		/// Includes lazy attributes and attributes without setters. </summary>
		/// <returns> {@code true} if {@code this} is equal to {@code another} instance </returns>
		public override sealed bool equals([javax.annotation.Nullable] object another)
		{
			if (this == another)
			{
				return true;
			}
			return another is ZoneNumberQualification && equalTo(0, (ZoneNumberQualification) another);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, ZoneNumberQualification another)
		{
			// Assumes all three fields are non-null; every shown construction path enforces that.
			if (myCodeValue.equals(another.myCodeValue) && myExtraCodesValue.equals(another.myExtraCodesValue) && java.lang.String.instancehelper_equals(typeNameValue, another.typeNameValue))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Computes hash code from attributes: {@code myCode}, {@code myExtraCodes}, {@code typeName}.
		/// Includes lazy attributes and attributes without setters. </summary>
		/// <returns> hashCode value </returns>
		public override sealed int hashCode()
		{
			// Uses the djb2-style scheme "h += (h << 5) + x", which is h*33 + x per step. The
			// 172192 term is 5381 << 5, so the first step is also 5381*33 + hash(myCode). Overflow
			// wraps silently.
			int h = 5381 + (172192 + myCodeValue.hashCode());
			h += (h << 5) + myExtraCodesValue.hashCode();
			h += (h << 5) + java.lang.String.instancehelper_hashCode(typeNameValue);
			return h;
		}

		/// <summary>
		/// Prints the immutable value {@code ZoneNumberQualification} with attribute values.
		/// Includes lazy attributes and attributes without setters. </summary>
		/// <returns> A string representation of the value </returns>
		public override sealed string toString()
		{
			// omitNullValues has no visible effect for a fully built instance, since no field can
			// be null.
			return MoreObjects.toStringHelper("ZoneNumberQualification").omitNullValues().add("myCode", myCodeValue).add("myExtraCodes", myExtraCodesValue).add("typeName", typeNameValue).ToString();
		}

		/// <summary>
		/// Creates an immutable instance from its JSON representation.
		/// @deprecated Do not use this method directly, it exists only for the <em>Jackson</em>-binding infrastructure </summary>
		[JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING), Obsolete, java.lang.Deprecated][MethodImpl(MethodImplOptions.NoInlining)] internal static ZoneNumberQualification fromJson(Json json)
		{
			// Only fields present and non-null in the JSON are passed on. A missing myCode leaves
			// the required bit unset, so build() throws IllegalStateException. Missing optional
			// fields fall back to their defaults.
			ZoneNumberQualification.Builder builder = (ZoneNumberQualification.Builder) ZoneNumberQualification.builder();
			if (json.myCodeValue != null)
			{
				builder.myCode(json.myCodeValue);
			}
			if (json.myExtraCodesIsSet)
			{
				builder.myExtraCodes(json.myExtraCodesValue);
			}
			if (json.typeNameIsSet)
			{
				builder.typeName(json.typeNameValue);
			}
			return builder.build();
		}

		/// <summary>
		/// Utility type used to correctly read immutable object from JSON representation.
		/// @deprecated Do not use this type directly, it exists only for the <em>Jackson</em>-binding infrastructure </summary>
		[JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE), JsonTypeInfo(use = JsonTypeInfo.Id.__Enum.NONE), Obsolete, java.lang.Deprecated] internal sealed class Json : AbstractOptimizationConfig.AbstractZoneNumberQualification
		{
			/// <summary>
			/// A JSON null for myCode leaves this null, which fromJson treats the same as absent.
			/// </summary>
			[javax.annotation.Nullable] internal ZoneNumber myCodeValue;
			[javax.annotation.Nullable] internal java.util.List myExtraCodesValue = null;
			internal bool myExtraCodesIsSet;
			[javax.annotation.Nullable] internal string typeNameValue;
			internal bool typeNameIsSet;

			[MethodImpl(MethodImplOptions.NoInlining)] internal Json()
			{
			}

			[JsonProperty("myCode")] public void setMyCode(ZoneNumber myCode)
			{
				this.myCodeValue = myCode;
			}

			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/ZoneNumber;>;)V")]
			[JsonProperty("myExtraCodes")] public void setMyExtraCodes(java.util.List myExtraCodes)
			{
				this.myExtraCodesValue = myExtraCodes;
				// The flag is false for an explicit JSON null, so null is treated exactly like an
				// omitted property.
				this.myExtraCodesIsSet = myExtraCodes != null;
			}

			[JsonProperty("typeName")] public void setTypeName(string typeName)
			{
				this.typeNameValue = typeName;
				this.typeNameIsSet = typeName != null;
			}

			/// <summary>
			/// This holder only carries parsed values, so reading it as a qualification is
			/// unsupported.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)] public override sealed ZoneNumber myCode()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)] public override sealed java.util.List myExtraCodes()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)] public override sealed string typeName()
			{
				throw new java.lang.UnsupportedOperationException();
			}
		}

		/// <summary>
		/// Creates a builder for <seealso cref="ZoneNumberQualification ZoneNumberQualification"/> instances. </summary>
		/// <returns> A new ZoneNumberQualification builder </returns>
		[MethodImpl(MethodImplOptions.NoInlining)] public static ZoneNumberQualification.MyCodeBuildStage builder()
		{
			// Starts at the MyCodeBuildStage interface, so the compiler requires myCode to be set
			// before build() or the optional setters are reachable.
			return new ZoneNumberQualification.Builder((ZoneNumberQualification.Builder) null);
		}

		/*
		 * =================================================
		 * Creation of {@link ZoneNumberQualification} instances.
		 * =================================================
		 */
		public static ZoneNumberQualification of(ZoneNumber myCode, java.util.List myExtraCodes)
		{
			// Delegates to the base-class factory; whatever defaults or checks apply come from
			// there.
			return AbstractOptimizationConfig.AbstractZoneNumberQualification.of(myCode, myExtraCodes);
		}

		/// <summary>
		/// Creates a new ZoneNumberQualification initialized with the given myCode and default values for myExtraCodes and typeName.
		/// </summary>
		/// <param name="myCode"> The value for the myCode attribute
		/// @return An instance of ZoneNumberQualification </param>
		[MethodImpl(MethodImplOptions.NoInlining)] public static ZoneNumberQualification of(ZoneNumber myCode)
		{
			return new ZoneNumberQualification(myCode);

		}

		/// <summary>
		/// Creates an immutable copy of a <seealso cref="AbstractOptimizationConfig.AbstractZoneNumberQualification"/> value.
		/// Uses accessors to get values to initialize the new immutable instance.
		/// If an instance is already immutable, it is returned as is. </summary>
		/// <param name="instance"> The instance to copy </param>
		/// <returns> A copied immutable ZoneNumberQualification instance </returns>
		[MethodImpl(MethodImplOptions.NoInlining)] internal static ZoneNumberQualification copyOf(AbstractOptimizationConfig.AbstractZoneNumberQualification instance)
		{
			if (instance is ZoneNumberQualification)
			{
				return (ZoneNumberQualification) instance;
			}
			// Goes through the strict builder, so a null from any accessor of the source fails
			// fast.
			return ZoneNumberQualification.builder().myCode(instance.myCode()).myExtraCodes(instance.myExtraCodes()).typeName(instance.typeName()).build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal static java.util.List ReadMyExtraCodes(ZoneNumberQualification qualification)
		{
			// Reaches the base-class default initializer. The shim calls this to compute a default
			// when the builder did not supply a value.
			return qualification.GetBaseMyExtraCodes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal static string ReadTypeName(ZoneNumberQualification qualification)
		{
			return qualification.GetBaseTypeName();
		}

		internal java.util.List GetBaseMyExtraCodes()
		{
			return base.myExtraCodes();
		}

		internal string GetBaseTypeName()
		{
			return base.typeName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private ZoneNumberQualification(ZoneNumber myCode)
		{
			// The shim must exist before any default is computed, because base initializers may
			// call the overridden accessors, which route through it.
			initShim = new InitShim(this, (InitShim) null);
			System.Threading.Thread.MemoryBarrier();
			this.myCodeValue = (ZoneNumber) java.util.Objects.requireNonNull(myCode, "myCode");
			// No value was supplied, so this resolves the base default through the shim. It throws
			// if that default is null or depends cyclically on itself.
			this.myExtraCodesValue = initShim.myExtraCodes();
			this.typeNameValue = initShim.typeName();
			// Cleared after the fields are assigned so that later accessor calls read the final
			// fields directly. The barrier publishes the final state.
			initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private ZoneNumberQualification(ZoneNumber myCode, java.util.List myExtraCodes, string typeName)
		{
			// All values here are already validated, so the shim is never consulted, but it is set
			// for consistency with the other constructors.
			initShim = new InitShim(this, (InitShim) null);
			this.myCodeValue = myCode;
			this.myExtraCodesValue = myExtraCodes;
			this.typeNameValue = typeName;
			initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal ZoneNumberQualification(Builder builder, ZoneNumberQualification ignored) : this(builder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private ZoneNumberQualification(Builder builder)
		{
			initShim = new InitShim(this, (InitShim) null);
			System.Threading.Thread.MemoryBarrier();
			this.myCodeValue = Builder.ReadMyCode(builder);
			// Explicit builder values are stored in the shim before any default is computed, so a
			// default that reads the other attribute sees the supplied value.
			if (Builder.ReadMyExtraCodesIsSet(builder))
			{
				initShim.myExtraCodes(Builder.ReadMyExtraCodes(builder));
			}
			if (Builder.ReadTypeNameIsSet(builder))
			{
				initShim.typeName(Builder.ReadTypeName(builder));
			}
			this.myExtraCodesValue = initShim.myExtraCodes();
			this.typeNameValue = initShim.typeName();
			initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Final build stage: myCode is set, and the optional attributes may be set at most once
		/// each before build().
		/// </summary>
		public interface BuildFinal
		{
			ZoneNumberQualification build();
			ZoneNumberQualification.BuildFinal myExtraCodes(java.util.List myExtraCodes);
			ZoneNumberQualification.BuildFinal typeName(string typeName);
		}
	}
}

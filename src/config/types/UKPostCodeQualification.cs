/*
 * Holds an immutable qualification made of one required UK postcode, a list of extra postcodes and
 * a type name, with a staged Builder, copy-on-change "with" methods, value equality and a Jackson
 * entry point. Instances are created through `of`, `builder()`, `copyOf` or `fromJson`, and each
 * path ends in one of three private constructors. When extra codes or type name are not supplied,
 * the constructors take them from the base class implementations through a temporary InitShim.
 * While that shim is set, the public accessors read from it, so base-class defaults that call each
 * other are resolved lazily and a loop between them is reported. Once construction finishes the
 * shim is cleared and the accessors return the stored fields.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.config.types
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	public sealed class UKPostCodeQualification : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeQualification
	{
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "UKPostCodeQualification";

		/// <summary>
		/// Required postcode; every construction path rejects null for it, either through
		/// requireNonNull or through the Builder's required-attribute check.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private global::com.draravan.jopt.config.types.UKPostCode primaryCode;

		/// <summary>
		/// Extra postcodes as supplied by the caller or taken from the base class default; the
		/// three-argument constructor stores the given list reference as it is.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
		private global::java.util.List extraCodes;

		/// <summary>
		/// Resolved type name, either set explicitly or taken from the base class default during
		/// construction.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private string typeNameValue;

		/// <summary>
		/// These stage values match the literals that InitShim tests: 255 (read as -1 through an
		/// sbyte cast) while a value is being computed, 0 before it is computed and 1 once it is
		/// known.
		/// </summary>
		private const byte STAGE_INITIALIZING = 255;

		private const byte STAGE_UNINITIALIZED = 0;

		private const byte STAGE_INITIALIZED = 1;

		/// <summary>
		/// Non-null only while a constructor runs; the accessors check it so that a default
		/// computed in the base class and calling back into this object gets the shim's lazily
		/// resolved value and not an unset field.
		/// </summary>
		[global::System.NonSerialized]
		private volatile global::com.draravan.jopt.config.types.UKPostCodeQualification.InitShim initShim;

		/// <summary>
		/// Returns the stored field directly, because the primary code is assigned before any
		/// default is resolved and never goes through the shim.
		/// </summary>
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "myCode" })]
		public override sealed global::com.draravan.jopt.config.types.UKPostCode myCode()
		{
			return primaryCode;
		}

		/// <summary>
		/// During construction this answers through the shim, which may compute the base-class
		/// default on first use; afterwards it returns the stored field.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "myExtraCodes" })]
		public override sealed global::java.util.List myExtraCodes()
		{
			global::com.draravan.jopt.config.types.UKPostCodeQualification.InitShim initShim;
			// The volatile field is read once into a local, so the null test and the call both use
			// the same shim even if a constructor clears the field between them.
			if ((object)(initShim = this.initShim) != null)
			{
				return initShim.myExtraCodes();
			}
			return extraCodes;
		}

		/// <summary>
		/// Returns the builder typed as its first stage, so a caller using the interfaces must
		/// supply myCode before reaching build or the optional setters.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.types.UKPostCodeQualification.MyCodeBuildStage builder()
		{
			return new global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder((global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder)null);
		}

		/// <summary>
		/// Package-level entry used by Builder.build; it forwards to the private builder
		/// constructor and ignores its second argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
		internal UKPostCodeQualification(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder, global::com.draravan.jopt.config.types.UKPostCodeQualification unused)
			: this(builder)
		{
		}

		/// <summary>
		/// Used by `of(myCode)`: sets the required code and takes both optional values from the
		/// base-class defaults through the shim.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		private UKPostCodeQualification(global::com.draravan.jopt.config.types.UKPostCode myCode)
		{
			// The shim is published before any field is read, so a base-class default that calls
			// myExtraCodes() or typeName() is routed to it.
			initShim = new global::com.draravan.jopt.config.types.UKPostCodeQualification.InitShim(this, null);
			global::System.Threading.Thread.MemoryBarrier();
			// A null code throws NullPointerException with the message "myCode" before any default
			// is computed.
			primaryCode = (global::com.draravan.jopt.config.types.UKPostCode)(object)global::java.util.Objects.requireNonNull(myCode, "myCode");
			// Extra codes are resolved before the type name. If the base default for one calls the
			// other accessor, the shim computes that value first. A call back into the value still
			// being computed throws IllegalStateException.
			extraCodes = initShim.myExtraCodes();
			typeNameValue = initShim.typeName();
			// Clearing the shim switches the accessors over to the stored fields for the rest of
			// the object's life.
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Used by the with-methods, which already hold all three values; it copies them unchanged
		/// and computes no defaults.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/UKPostCode;Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;Ljava/lang/String;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
		private UKPostCodeQualification(global::com.draravan.jopt.config.types.UKPostCode myCode, global::java.util.List myExtraCodes, string typeName)
		{
			// The shim is briefly set here as in the other constructors, but no value is asked of
			// it, so the three values pass through without null checks.
			initShim = new global::com.draravan.jopt.config.types.UKPostCodeQualification.InitShim(this, null);
			primaryCode = myCode;
			extraCodes = myExtraCodes;
			typeNameValue = typeName;
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Used by Builder.build after the required check: primary code from the builder, optional
		/// values from the builder when set, otherwise from the base-class defaults.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		private UKPostCodeQualification(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder)
		{
			initShim = new global::com.draravan.jopt.config.types.UKPostCodeQualification.InitShim(this, null);
			global::System.Threading.Thread.MemoryBarrier();
			// build() has already thrown if myCode was never set, so this value is non-null here.
			primaryCode = global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder.PrimaryCodeOf(builder);
			// Presetting a value in the shim marks it stage 1, so the later read returns it as
			// given and the base default for it is never called.
			if (global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder.HasExtraCodes(builder))
			{
				initShim.myExtraCodes(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder.GetBuiltExtraCodes(builder));
			}
			if (global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder.HasTypeName(builder))
			{
				initShim.typeName(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder.GetBuiltTypeName(builder));
			}
			// Unset values are computed here, with extra codes first and type name second, and any
			// base default that reads the other value is served by the shim.
			extraCodes = initShim.myExtraCodes();
			typeNameValue = initShim.typeName();
			// From here on the accessors read the stored fields and not the shim.
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Field-by-field comparison that equals() calls after the type check. Each stored field is
		/// non-null after construction, so calling equals on this side cannot dereference null. The
		/// int argument is not read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
		private bool equalTo(int synthetic, com.draravan.jopt.config.types.UKPostCodeQualification another)
		{
			if (primaryCode.equals(another.primaryCode) && extraCodes.equals(another.extraCodes) && global::java.lang.String.instancehelper_equals(typeNameValue, another.typeNameValue))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same shim-then-field lookup as myExtraCodes(): lazily resolved while the constructor
		/// runs, stored value afterwards.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
		public override sealed string typeName()
		{
			global::com.draravan.jopt.config.types.UKPostCodeQualification.InitShim initShim;
			if ((object)(initShim = this.initShim) != null)
			{
				return initShim.typeName();
			}
			return typeNameValue;
		}

		/// <summary>
		/// Returns a copy with a new primary code and keeps the other two fields by reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		public global::com.draravan.jopt.config.types.UKPostCodeQualification withMyCode(global::com.draravan.jopt.config.types.UKPostCode value)
		{
			// The reference test comes before the null check, so passing the current code returns
			// this same object and no new instance is made.
			if ((object)primaryCode == value)
			{
				return (com.draravan.jopt.config.types.UKPostCodeQualification)(object)this;
			}
			// A null value throws NullPointerException with the message "myCode".
			value = (global::com.draravan.jopt.config.types.UKPostCode)(object)global::java.util.Objects.requireNonNull(value, "myCode");
			return new com.draravan.jopt.config.types.UKPostCodeQualification((global::com.draravan.jopt.config.types.UKPostCode)(object)value, extraCodes, typeNameValue);
		}

		/// <summary>
		/// Returns a copy with a new extra-code list, which the three-argument constructor stores
		/// as passed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeQualification;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		public global::com.draravan.jopt.config.types.UKPostCodeQualification withMyExtraCodes(global::java.util.List value)
		{
			// Only the same list reference short-circuits; an equal but distinct list still
			// produces a new instance.
			if ((object)extraCodes == value)
			{
				return (com.draravan.jopt.config.types.UKPostCodeQualification)(object)this;
			}
			value = (global::java.util.List)(object)global::java.util.Objects.requireNonNull(value, "myExtraCodes");
			return new com.draravan.jopt.config.types.UKPostCodeQualification(primaryCode, (global::java.util.List)(object)value, typeNameValue);
		}

		/// <summary>
		/// Returns a copy with a new type name; unlike the other with-methods, this compares by
		/// string value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		public global::com.draravan.jopt.config.types.UKPostCodeQualification withTypeName(string value)
		{
			// The null check runs first here, so null always throws, even though the stored name
			// can never be null.
			value = (string)(object)global::java.util.Objects.requireNonNull(value, "typeName");
			if (global::java.lang.String.instancehelper_equals(typeNameValue, value))
			{
				return (com.draravan.jopt.config.types.UKPostCodeQualification)(object)this;
			}
			return new com.draravan.jopt.config.types.UKPostCodeQualification(primaryCode, extraCodes, (string)(object)value);
		}

		/// <summary>
		/// Value equality over all three fields; null or an object of any other type gives false.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		[global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[]
		{
			0,
			1,
			22,
			0,
			0,
			0,
			165,
			0,
			0
		})]
		public override sealed bool equals([global::javax.annotation.Nullable] object another)
		{
			// Same reference is equal without comparing fields.
			if (this == another)
			{
				return true;
			}
			// The `is` test is false for null and for other types, including other subclasses of
			// the abstract base, so equalTo only ever sees this type.
			if (another is com.draravan.jopt.config.types.UKPostCodeQualification && equalTo(0, (com.draravan.jopt.config.types.UKPostCodeQualification)another))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Combines the three field hashes with the step h = h + (h &lt;&lt; 5) + next, starting
		/// from 5381, and lets int overflow wrap.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override sealed int hashCode()
		{
			// 172192 is 5381 << 5 folded in ahead of time. For a primary code hash of 7 this gives
			// 5381 + 172192 + 7 = 177580.
			int num = 5381 + (172192 + primaryCode.hashCode());
			int num2 = num;
			// The next step multiplies by 33 in effect: 177580 + (177580 << 5) = 177580 * 33 =
			// 5860140, plus the list hash.
			int num3 = num + ((num2 << 5) + extraCodes.hashCode());
			num2 = num3;
			// The type name is mixed in last with the same step, so the same three values in a
			// different order hash differently.
			return num3 + ((num2 << 5) + global::java.lang.String.instancehelper_hashCode(typeNameValue));
		}

		/// <summary>
		/// Builds text such as UKPostCodeQualification{myCode=..., myExtraCodes=[...],
		/// typeName=...} with Guava's MoreObjects helper, leaving out any null fields.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override sealed string toString()
		{
			// omitNullValues drops null entries, although after construction every one of the
			// three fields is set.
			return global::com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME).omitNullValues()
				.@add("myCode", primaryCode)
				.@add("myExtraCodes", extraCodes)
				.add("typeName", (object)typeNameValue)
				.toString();
		}

		/// <summary>
		/// Jackson delegating creator: Jackson fills a Json holder from the input, and this method
		/// replays its values into a Builder so that the same checks and defaults apply as in code.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		[global::java.lang.Deprecated]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
		internal static global::com.draravan.jopt.config.types.UKPostCodeQualification fromJson(global::com.draravan.jopt.config.types.UKPostCodeQualification.Json json)
		{
			global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder = (global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder)(object)com.draravan.jopt.config.types.UKPostCodeQualification.builder();
			// A missing or null "myCode" is skipped here, and build() then throws
			// IllegalStateException naming myCode.
			if (json.jsonPrimaryCode != null)
			{
				builder.myCode(json.jsonPrimaryCode);
			}
			// The flag is false when the property was absent or null, so an explicit JSON null
			// gets the base-class default just as a missing property does.
			if (json.myExtraCodesIsSet)
			{
				builder.myExtraCodes(json.jsonExtraCodes);
			}
			if (json.typeNameIsSet)
			{
				builder.typeName(json.jsonTypeName);
			}
			// Any optional value not replayed is filled by the builder constructor from the base
			// class through the shim.
			return builder.build();
		}

		/// <summary>
		/// Creates an instance from the primary code alone; both optional values come from the
		/// base-class defaults, and a null code throws NullPointerException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		public static global::com.draravan.jopt.config.types.UKPostCodeQualification of(global::com.draravan.jopt.config.types.UKPostCode myCode)
		{
			return new com.draravan.jopt.config.types.UKPostCodeQualification(myCode);
		}

		/// <summary>
		/// Returns the argument itself when it is already this type, since instances are immutable;
		/// any other implementation is rebuilt from its three accessors.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
		internal static global::com.draravan.jopt.config.types.UKPostCodeQualification copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeQualification instance)
		{
			// Passing null fails on the `is` test and then throws when instance.myCode() is
			// called.
			if (instance is com.draravan.jopt.config.types.UKPostCodeQualification)
			{
				return (com.draravan.jopt.config.types.UKPostCodeQualification)(object)(global::com.draravan.jopt.config.types.UKPostCodeQualification)instance;
			}
			// Reading all three accessors means myExtraCodes and typeName are always set
			// explicitly, so no base default is computed for the copy; a null from any accessor
			// throws in the builder.
			return ((com.draravan.jopt.config.types.UKPostCodeQualification.Builder)(object)com.draravan.jopt.config.types.UKPostCodeQualification.builder()).myCode(instance.myCode()).myExtraCodes(instance.myExtraCodes()).typeName(instance.typeName()).build();
		}

		/// <summary>
		/// Called by the shim to get the default list from the base class without passing through
		/// this class's override, which would call the shim again.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static global::java.util.List ExtraCodesOf(global::com.draravan.jopt.config.types.UKPostCodeQualification qualification)
		{
			return qualification.BaseExtraCodes();
		}

		/// <summary>
		/// Called by the shim to get the default type name from the base class, for the same
		/// reason.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		internal static string TypeNameOf(global::com.draravan.jopt.config.types.UKPostCodeQualification qualification)
		{
			return qualification.BaseTypeName();
		}

		/// <summary>
		/// The `base` call reaches the abstract class's implementation directly, bypassing the
		/// override that checks the shim.
		/// </summary>
		internal global::java.util.List BaseExtraCodes()
		{
			return base.myExtraCodes();
		}

		/// <summary>
		/// Same as BaseExtraCodes, for the type name.
		/// </summary>
		internal string BaseTypeName()
		{
			return base.typeName();
		}

		/// <summary>
		/// Two-argument factory that forwards to the abstract base type's own `of(a, b)`; the
		/// instance it returns comes from that method, not from this class's constructors.
		/// </summary>
		[global::IKVM.Attributes.NameSig("<accessstub>0|of", "(Lcom.draravan.jopt.config.types.UKPostCode;Ljava.util.List;)Lcom.draravan.jopt.config.types.UKPostCodeQualification;")]
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public static global::com.draravan.jopt.config.types.UKPostCodeQualification of(global::com.draravan.jopt.config.types.UKPostCode a, global::java.util.List b)
		{
			return com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeQualification.of(a, b);
		}

		/// <summary>Builds instances of type <see cref="global::com.draravan.jopt.config.types.UKPostCodeQualification">UKPostCodeQualification</see>. Initialize attributes and then invoke the <see cref="build()">build()</see> method to create an immutable instance.</summary>
		
		[global::IKVM.Attributes.SourceFile(null)]
		[global::IKVM.Attributes.Implements(new string[]
		{
			"com.draravan.jopt.config.types.UKPostCodeQualification$BuildFinal",
			"com.draravan.jopt.config.types.UKPostCodeQualification$MyCodeBuildStage"
		})]
		public sealed class Builder : global::java.lang.Object, global::com.draravan.jopt.config.types.UKPostCodeQualification.BuildFinal, global::com.draravan.jopt.config.types.UKPostCodeQualification.MyCodeBuildStage
		{
			// Bit 0 of initBits marks the required primary code as still missing. The two optional
			// values use bits 0 and 1 of the separate optBits field.
			private const long INIT_BIT_MY_CODE = 1L;

			private const long OPT_BIT_MY_EXTRA_CODES = 1L;

			private const long OPT_BIT_TYPE_NAME = 2L;

			// Starts at 1 and drops to 0 once myCode is set; build() requires it to be 0.
			private long initBits;

			// Starts at 0; bit 1 records extra codes and bit 2 records the type name, so 3 means
			// both are set.
			private long optBits;

			[global::javax.annotation.Nullable]
			private global::com.draravan.jopt.config.types.UKPostCode primaryCode;

			[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
			[global::javax.annotation.Nullable]
			private global::java.util.List extraCodes;

			[global::javax.annotation.Nullable]
			private string typeNameValue;

			// Marks myCode as required but unset. The optional fields stay null and their optBits
			// stay clear.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private Builder()
			{
				initBits = 1L;
			}

			// Lets the outer class create a builder, since the no-argument constructor is private;
			// the argument is ignored.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal Builder(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder unused)
				: this()
			{
			}

			// The builder is strict: a second call for the same attribute throws
			// IllegalStateException and does not replace the first value.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
			private static void checkNotIsSet(bool isSet, string name)
			{
				int num = (isSet ? 1 : 0);
				if (num != 0)
				{
					string message = global::java.lang.String.instancehelper_concat("Builder of UKPostCodeQualification is strict, attribute is already set: ", name);
					global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			// Throws IllegalStateException while any required bit is still set, which with one
			// required attribute means myCode was never given.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string message = formatRequiredAttributesMessage();
					global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			// Lists the missing required names, which can only be myCode, giving a message that
			// ends in "[myCode]".
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				if (!myCodeIsSet())
				{
					((global::java.util.List)(object)arrayList).add((object)"myCode");
				}
				// String.valueOf on the list uses its Java toString, which encloses the names in
				// brackets.
				return global::java.lang.String.instancehelper_concat("Cannot build UKPostCodeQualification, some of required attributes are not set ", global::java.lang.String.valueOf((object)arrayList));
			}

			// Sets the required code once; a repeat call throws IllegalStateException and null
			// throws NullPointerException.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "myCode" })]
			public global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder myCode(global::com.draravan.jopt.config.types.UKPostCode myCode)
			{
				checkNotIsSet(myCodeIsSet(), "myCode");
				primaryCode = (global::com.draravan.jopt.config.types.UKPostCode)(object)global::java.util.Objects.requireNonNull(myCode, "myCode");
				// -2 is all bits except bit 0, so this clears only the myCode bit: 1 & -2 == 0.
				initBits &= -2L;
				return this;
			}

			// The bit is cleared, not set, when the value is present, so zero means it has been
			// set.
			private bool myCodeIsSet()
			{
				if ((initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			// Sets the optional extra codes once; null is rejected here, so leave it unset to get
			// the default.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeQualification$Builder;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "myExtraCodes" })]
			public UKPostCodeQualification.Builder myExtraCodes(global::java.util.List myExtraCodes)
			{
				checkNotIsSet(myExtraCodesIsSet(), "myExtraCodes");
				extraCodes = (global::java.util.List)(object)global::java.util.Objects.requireNonNull(myExtraCodes, "myExtraCodes");
				// Bit 1 of optBits, which HasExtraCodes reports to the outer constructor.
				optBits |= 1L;
				return this;
			}

			private bool myExtraCodesIsSet()
			{
				if ((optBits & 1L) != 0L)
				{
					return true;
				}
				return false;
			}

			// Sets the optional type name once; null throws NullPointerException and a repeat call
			// throws IllegalStateException.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder typeName(string typeName)
			{
				checkNotIsSet(typeNameIsSet(), "typeName");
				typeNameValue = (string)(object)global::java.util.Objects.requireNonNull(typeName, "typeName");
				optBits |= 2L;
				return this;
			}

			private bool typeNameIsSet()
			{
				if ((optBits & 2L) != 0L)
				{
					return true;
				}
				return false;
			}

			// Checks the required code, then lets the outer constructor read this builder's fields
			// and flags.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.types.UKPostCodeQualification build()
			{
				// Throws before any instance is created, so an incomplete builder never reaches
				// the constructor.
				checkRequiredAttributes();
				return new com.draravan.jopt.config.types.UKPostCodeQualification(this, (global::com.draravan.jopt.config.types.UKPostCodeQualification)null);
			}

			// Hidden forwarder that returns the builder as its final stage; the interface methods
			// below route through it.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.UKPostCodeQualification.BuildFinal SetMyExtraCodes(global::java.util.List l)
			{
				return myExtraCodes(l);
			}

			// Forwards to myCode and returns the builder as BuildFinal, moving a staged caller
			// past the required step.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.UKPostCodeQualification.BuildFinal SetMyCode(global::com.draravan.jopt.config.types.UKPostCode ukpc)
			{
				return myCode(ukpc);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.UKPostCodeQualification.BuildFinal SetTypeName(string str)
			{
				return typeName(str);
			}

			// Static readers that give the outer constructor the builder's private state; the
			// getters for optional values are meaningful only when the matching Has check is true.
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static global::com.draravan.jopt.config.types.UKPostCode PrimaryCodeOf(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder)
			{
				return builder.primaryCode;
			}

			// True once myExtraCodes was called on this builder.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static bool HasExtraCodes(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder)
			{
				return builder.myExtraCodesIsSet();
			}

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static global::java.util.List GetBuiltExtraCodes(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder)
			{
				return builder.extraCodes;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static bool HasTypeName(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder)
			{
				return builder.typeNameIsSet();
			}

			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal static string GetBuiltTypeName(global::com.draravan.jopt.config.types.UKPostCodeQualification.Builder builder)
			{
				return builder.typeNameValue;
			}

			// Explicit implementation of the final-stage interface, forwarding to the same strict
			// setter.
			UKPostCodeQualification.BuildFinal UKPostCodeQualification.BuildFinal.myExtraCodes(global::java.util.List myExtraCodes)
			{
				return SetMyExtraCodes(myExtraCodes);
			}

			UKPostCodeQualification.BuildFinal UKPostCodeQualification.BuildFinal.typeName(string typeName)
			{
				return SetTypeName(typeName);
			}

			// Implements the first stage: setting the code returns BuildFinal, so build() becomes
			// reachable only after this call.
			UKPostCodeQualification.BuildFinal UKPostCodeQualification.MyCodeBuildStage.myCode(global::com.draravan.jopt.config.types.UKPostCode myCode)
			{
				return SetMyCode(myCode);
			}
		}

		/// <summary>
		/// Per-construction helper that holds the two optional values while they are resolved. It
		/// computes each one from the base class on first request and detects when a default asks,
		/// directly or not, for itself.
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		internal sealed class InitShim : global::java.lang.Object
		{
			/// <summary>
			/// Stage of the extra-code value: 0 not yet computed, 255 (-1 as sbyte) computing now,
			/// 1 known.
			/// </summary>
			private byte myExtraCodesBuildStage;

			[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
			private global::java.util.List extraCodes;

			private byte typeNameBuildStage;

			private string typeNameValue;

			/// <summary>
			/// The instance under construction, used to reach its base-class defaults.
			/// </summary>
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			internal com.draravan.jopt.config.types.UKPostCodeQualification owner;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
			internal InitShim(com.draravan.jopt.config.types.UKPostCodeQualification qualification, com.draravan.jopt.config.types.UKPostCodeQualification.InitShim unused)
				: this(qualification)
			{
			}

			/// <summary>
			/// Returns the preset value or computes the base default once; calling back into this
			/// method while it computes throws instead of recursing without end.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
			internal global::java.util.List myExtraCodes()
			{
				// The byte 255 reads as -1 through the sbyte cast, meaning this value is already
				// being computed higher up the stack, so a cycle has formed.
				if ((sbyte)myExtraCodesBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
					throw new global::java.lang.IllegalStateException(message);
				}
				// Only an unset value is computed; stage 1 skips straight to the cached list.
				if ((sbyte)myExtraCodesBuildStage == 0)
				{
					// Marked as in progress before calling out, so a re-entrant call from the base
					// default hits the cycle check above.
					myExtraCodesBuildStage = 255;
					extraCodes = (global::java.util.List)(object)global::java.util.Objects.requireNonNull(global::com.draravan.jopt.config.types.UKPostCodeQualification.ExtraCodesOf(owner), "myExtraCodes");
					// Reached only if the default was non-null; a null default throws
					// NullPointerException and leaves the stage at 255.
					myExtraCodesBuildStage = 1;
				}
				return extraCodes;
			}

			/// <summary>
			/// Presets a value supplied to the builder, so the getter never computes a default for
			/// it.
			/// </summary>
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			internal void myExtraCodes(global::java.util.List myExtraCodes)
			{
				extraCodes = myExtraCodes;
				myExtraCodesBuildStage = 1;
			}

			/// <summary>
			/// Same lazy, cycle-checked resolution as myExtraCodes(), for the type name.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal string typeName()
			{
				if ((sbyte)typeNameBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
					throw new global::java.lang.IllegalStateException(message);
				}
				if ((sbyte)typeNameBuildStage == 0)
				{
					typeNameBuildStage = 255;
					typeNameValue = (string)(object)global::java.util.Objects.requireNonNull(global::com.draravan.jopt.config.types.UKPostCodeQualification.TypeNameOf(owner), "typeName");
					typeNameBuildStage = 1;
				}
				return typeNameValue;
			}

			/// <summary>
			/// Presets the builder's type name, marking it known.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			internal void typeName(string typeName)
			{
				typeNameValue = typeName;
				typeNameBuildStage = 1;
			}

			/// <summary>
			/// Both stages start at 0, so every value not preset is computed on first request.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic
			})]
			private InitShim(com.draravan.jopt.config.types.UKPostCodeQualification qualification)
			{
				owner = qualification;
				myExtraCodesBuildStage = 0;
				typeNameBuildStage = 0;
			}

			/// <summary>
			/// Names every value still in progress, such as "[myExtraCodes, typeName]" when each
			/// default reads the other.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
				if ((sbyte)myExtraCodesBuildStage == -1)
				{
					((global::java.util.List)(object)arrayList).add((object)"myExtraCodes");
				}
				if ((sbyte)typeNameBuildStage == -1)
				{
					((global::java.util.List)(object)arrayList).add((object)"typeName");
				}
				return global::java.lang.String.instancehelper_concat("Cannot build UKPostCodeQualification, attribute initializers form cycle ", global::java.lang.String.valueOf((object)arrayList));
			}
		}

		/// <summary>
		/// Mutable holder that Jackson fills through setters, since field detection is off and no
		/// type id is written; fromJson turns it into a real instance.
		/// </summary>
		[global::System.Obsolete]
		[global::IKVM.Attributes.SourceFile(null)]
		[global::java.lang.Deprecated]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
		[global::com.fasterxml.jackson.annotation.JsonTypeInfo(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
		internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeQualification
		{
			// Left null when the input has no "myCode", which fromJson treats as not supplied.
			[global::javax.annotation.Nullable]
			internal global::com.draravan.jopt.config.types.UKPostCode jsonPrimaryCode;

			[global::IKVM.Attributes.Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
			[global::javax.annotation.Nullable]
			internal global::java.util.List jsonExtraCodes;

			// True only when a non-null list was set, so fromJson can tell a supplied value from
			// an absent or null one.
			internal bool myExtraCodesIsSet;

			[global::javax.annotation.Nullable]
			internal string jsonTypeName;

			internal bool typeNameIsSet;

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			// Stores whatever Jackson passes, including null; no flag is kept because fromJson
			// tests this field for null.
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "myCode" })]
			public void setMyCode(global::com.draravan.jopt.config.types.UKPostCode myCode)
			{
				jsonPrimaryCode = myCode;
			}

			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)V")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "myExtraCodes" })]
			public void setMyExtraCodes(global::java.util.List myExtraCodes)
			{
				jsonExtraCodes = myExtraCodes;
				// An explicit null resets the flag to false, so the default is used for it.
				myExtraCodesIsSet = ((object)myExtraCodes != null) ? true : false;
			}

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
			public void setTypeName(string typeName)
			{
				jsonTypeName = typeName;
				// Same rule as for extra codes: a null type name counts as not set.
				typeNameIsSet = (typeName != null) ? true : false;
			}

			// The holder only carries input for fromJson; each accessor throws
			// UnsupportedOperationException if called.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override sealed global::com.draravan.jopt.config.types.UKPostCode myCode()
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
			public override sealed global::java.util.List myExtraCodes()
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override sealed string typeName()
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.UnsupportedOperationException();
			}
		}

		/// <summary>
		/// Final builder stage: optional setters that keep returning this stage, plus build().
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public interface BuildFinal
		{
			global::com.draravan.jopt.config.types.UKPostCodeQualification build();

			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeQualification$BuildFinal;")]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			com.draravan.jopt.config.types.UKPostCodeQualification.BuildFinal myExtraCodes(global::java.util.List myExtraCodes);

			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			com.draravan.jopt.config.types.UKPostCodeQualification.BuildFinal typeName(string typeName);
		}

		/// <summary>Primary initialization stage
		///
		/// </summary>
		[global::IKVM.Attributes.SourceFile(null)]
		public interface MyCodeBuildStage
		{
			/// <summary>
			/// Setting the required code is the only step this stage offers, and it leads to
			/// BuildFinal.
			/// </summary>
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
			com.draravan.jopt.config.types.UKPostCodeQualification.BuildFinal myCode(global::com.draravan.jopt.config.types.UKPostCode myCode);
		}
	}
}

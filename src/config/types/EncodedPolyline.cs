/*
 * Holds an encoded polyline string, a precision and the list of Position values derived from them
 * as one immutable value. Instances come from a staged Builder (encoded string required, precision
 * optional, then build), from of, from the with-methods, from copyOf, or from Jackson through the
 * Json holder and fromJson. During construction a short-lived InitShim computes precision and the
 * decoded list. When no value was given, each comes from the base class implementation. It also
 * detects defaults that depend on each other in a loop. Once construction ends the shim is
 * dropped, and the accessors return the stored fields.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.primitives;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
	[ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[SourceFile(null)]
	[CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	public sealed class EncodedPolyline : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEncodedPolyline
	{
		// Second builder stage, reached only after the encoded string is supplied. Precision may
		// be set here before build is called.
		[SourceFile(null)]
		public interface BuildFinal
		{
			global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal precision(double precision);

			global::com.draravan.jopt.config.types.EncodedPolyline build();
		}

		// First builder stage. It exposes only encodedPolyline, so build cannot be reached until
		// the required attribute is given.
		[SourceFile(null)]
		public interface EncodedPolylineBuildStage
		{
			global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal encodedPolyline(string encodedPolyline);
		}

		// Per-attribute stage bytes are 0 for not yet computed, 255 while its initializer runs and
		// 1 once the value is stored. Re-entering an attribute that is still at 255 means its
		// initializer reached itself.
		[SourceFile(null)]
		[InnerClass(null, Modifiers.Private | Modifiers.Final)]
		internal sealed class InitShim : Object
		{
			private byte precisionBuildStage;

			private double precisionValue;

			private byte decodedPolylineBuildStage;

			[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;")]
			private List decodedPolylineValue;
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal global::com.draravan.jopt.config.types.EncodedPolyline owner;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal InitShim(global::com.draravan.jopt.config.types.EncodedPolyline a, global::com.draravan.jopt.config.types.EncodedPolyline.InitShim b)
				: this(a)
			{
			}

			/// <summary>
			/// The stage is set to 255 before the base implementation is called. If that call
			/// reaches decodedPolyline again through the owner's accessor, which routes here while
			/// the shim exists, the second entry throws instead of recursing. A null result fails
			/// requireNonNull with a NullPointerException. The value is computed at most once per
			/// shim.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;")]
			internal List decodedPolyline()
			{
				if (decodedPolylineBuildStage == STAGE_INITIALIZING)
				{
					string text = this.formatInitCycleMessage();
					throw new IllegalStateException(text);
				}
				if (decodedPolylineBuildStage == STAGE_UNINITIALIZED)
				{
					decodedPolylineBuildStage = byte.MaxValue;
					decodedPolylineValue = (List)Objects.requireNonNull((object)global::com.draravan.jopt.config.types.EncodedPolyline.ReadBaseDecodedPolyline(owner), "decodedPolyline");
					decodedPolylineBuildStage = 1;
				}
				return decodedPolylineValue;
			}

			/// <summary>
			/// Same three-stage guard as decodedPolyline. No null check is needed because the value
			/// is a primitive double.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double precision()
			{
				if (precisionBuildStage == STAGE_INITIALIZING)
				{
					string text = this.formatInitCycleMessage();
					throw new IllegalStateException(text);
				}
				if (precisionBuildStage == STAGE_UNINITIALIZED)
				{
					precisionBuildStage = byte.MaxValue;
					precisionValue = global::com.draravan.jopt.config.types.EncodedPolyline.ReadBasePrecision(owner);
					precisionBuildStage = 1;
				}
				return precisionValue;
			}

			/// <summary>
			/// Stores an explicitly supplied precision and marks it initialized, so the base
			/// default is never consulted for this instance.
			/// </summary>
			internal void precision(double precision)
			{
				precisionValue = precision;
				precisionBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private InitShim(global::com.draravan.jopt.config.types.EncodedPolyline a)
			{
				owner = a;
				precisionBuildStage = (byte)0;
				decodedPolylineBuildStage = (byte)0;
			}

			/// <summary>
			/// Lists every attribute still at 255. Suppose the precision default reads
			/// decodedPolyline and that default reads precision. Both are then mid-initialization,
			/// and the message ends with "[precision, decodedPolyline]".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				ArrayList arrayList = new ArrayList();
				if (precisionBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add((object)"precision");
				}
				if (decodedPolylineBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add((object)"decodedPolyline");
				}
				return String.instancehelper_concat("Cannot build EncodedPolyline, attribute initializers form cycle ", String.valueOf((object)arrayList));
			}
		}

		// Mutable holder that Jackson fills through the annotated setters. fromJson reads its
		// fields directly, so its accessors are never used for values.
		[SourceFile(null)]
		[JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[global::System.Obsolete]
		[JsonAutoDetect(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
			"fieldVisibility",
			new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" }
		})]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEncodedPolyline
		{
			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			internal string encodedPolylineValue;

			internal double precisionValue;

			// Separates an absent precision from an explicit 0.0, so fromJson applies the base
			// default only when the property was missing.
			internal bool precisionIsSet;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "encodedPolyline" })]
			public void setEncodedPolyline(string encodedPolyline)
			{
				encodedPolylineValue = encodedPolyline;
			}

			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "precision" })]
			public void setPrecision(double precision)
			{
				precisionValue = precision;
				precisionIsSet = true;
			}

			// The accessors throw UnsupportedOperationException because only the fields of this
			// holder carry data.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string encodedPolyline()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override double precision()
			{
				throw new UnsupportedOperationException();
			}

			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;")]
			[JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override List decodedPolyline()
			{
				throw new UnsupportedOperationException();
			}
		}

		[SourceFile(null)]
		[Implements(new string[] {"com.draravan.jopt.config.types.EncodedPolyline$BuildFinal", "com.draravan.jopt.config.types.EncodedPolyline$EncodedPolylineBuildStage"})]
		public sealed class Builder : Object, global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal, global::com.draravan.jopt.config.types.EncodedPolyline.EncodedPolylineBuildStage
		{
			// Both constants are bit 0, but they live in separate words. In initBits a set bit
			// means a required value is still missing; in optBits a set bit means an optional
			// value was supplied.
			private const long INIT_BIT_ENCODED_POLYLINE = 1L;

			private const long OPT_BIT_PRECISION = 1L;

			private long initBits;

			private long optBits;

			[Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
			private string encodedPolylineValue;

			private double precisionValue;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				// Starts with the required encodedPolyline bit raised, so build fails until that
				// attribute is set.
				initBits = 1L;
			}

			// Enforces strictness: each attribute may be set once, and a second call throws
			// IllegalStateException instead of overwriting.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				int num = isSet ? 1 : 0;
				if (num != 0)
				{
					string text = String.instancehelper_concat("Builder of EncodedPolyline is strict, attribute is already set: ", name);
					throw new IllegalStateException(text);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				// A nonzero initBits means at least one required attribute was never supplied.
				if (initBits != 0L)
				{
					string text = formatRequiredAttributesMessage();
					throw new IllegalStateException(text);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "encodedPolyline" })]
			public global::com.draravan.jopt.config.types.EncodedPolyline.Builder encodedPolyline(string encodedPolyline)
			{
				checkNotIsSet(encodedPolylineIsSet(), "encodedPolyline");
				encodedPolylineValue = (string)Objects.requireNonNull(encodedPolyline, "encodedPolyline");
				// -2 is all ones except bit 0, so this clears only the encodedPolyline bit.
				initBits &= -2L;
				return this;
			}

			private bool encodedPolylineIsSet()
			{
				return (initBits & 1L) == 0L;
			}

			// With encodedPolyline unset, the message ends with "[encodedPolyline]".
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				ArrayList arrayList = new ArrayList();
				if (!encodedPolylineIsSet())
				{
					arrayList.add((object)"encodedPolyline");
				}
				return String.instancehelper_concat("Cannot build EncodedPolyline, some of required attributes are not set ", String.valueOf((object)arrayList));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "precision" })]
			public global::com.draravan.jopt.config.types.EncodedPolyline.Builder precision(double precision)
			{
				checkNotIsSet(precisionIsSet(), "precision");
				precisionValue = precision;
				// Records that precision was supplied, which tells the constructor to skip the
				// base default.
				optBits |= 1L;
				return this;
			}

			private bool precisionIsSet()
			{
				return (optBits & 1L) != 0L;
			}

			// Validation runs before construction, so a half-filled builder never produces an
			// instance. The builder can still be reused, but setters will reject repeated
			// attributes.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.types.EncodedPolyline build()
			{
				checkRequiredAttributes();
				return new global::com.draravan.jopt.config.types.EncodedPolyline(this, null);
			}

			// Returns the builder typed as the next stage. The explicit interface implementations
			// at the end of the class route through these methods.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal SetEncodedPolylineStage(string value)
			{
				return this.encodedPolyline(value);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal SetPrecisionStage(double value)
			{
				return this.precision(value);
			}

			// Static accessors through which the outer class reads builder state during
			// construction.
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static string GetEncodedPolyline(global::com.draravan.jopt.config.types.EncodedPolyline.Builder a)
			{
				return a.encodedPolylineValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool HasPrecision(global::com.draravan.jopt.config.types.EncodedPolyline.Builder a)
			{
				return a.precisionIsSet();
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static double GetPrecision(global::com.draravan.jopt.config.types.EncodedPolyline.Builder a)
			{
				return a.precisionValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder(global::com.draravan.jopt.config.types.EncodedPolyline.Builder a)
				: this()
			{
			}

			global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal.precision(double precision)
			{
				return this.SetPrecisionStage(precision);
			}

			global::com.draravan.jopt.config.types.EncodedPolyline.BuildFinal global::com.draravan.jopt.config.types.EncodedPolyline.EncodedPolylineBuildStage.encodedPolyline(string encodedPolyline)
			{
				return this.SetEncodedPolylineStage(encodedPolyline);
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string encodedPolylineValue;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double precisionValue;

		// Excluded from serialization; the value is rebuilt in each constructor from the base
		// implementation.
		[global::System.NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;")]
		private List decodedPolylineValue;

		// Stage values shared with InitShim: 255 initializing, 0 uninitialized, 1 initialized.
		private const byte STAGE_INITIALIZING = byte.MaxValue;

		private const byte STAGE_UNINITIALIZED = (byte)0;

		private const byte STAGE_INITIALIZED = (byte)1;

		// Non-null only while a constructor runs. Accessors check it so that base-class defaults
		// calling back into this object get shim-managed values rather than unset fields.
		[global::System.NonSerialized]
		private volatile global::com.draravan.jopt.config.types.EncodedPolyline.InitShim initShim;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal EncodedPolyline(global::com.draravan.jopt.config.types.EncodedPolyline.Builder a, global::com.draravan.jopt.config.types.EncodedPolyline b)
			: this(a)
		{
		}

		// The encoded string is stored before any default runs, so base implementations that read
		// encodedPolyline() see it. Precision is resolved before the decoded list, and the shim is
		// cleared last.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private EncodedPolyline(global::com.draravan.jopt.config.types.EncodedPolyline.Builder builder)
		{
			initShim = new global::com.draravan.jopt.config.types.EncodedPolyline.InitShim(this, null);
			global::System.Threading.Thread.MemoryBarrier();
			encodedPolylineValue = global::com.draravan.jopt.config.types.EncodedPolyline.Builder.GetEncodedPolyline(builder);
			if (global::com.draravan.jopt.config.types.EncodedPolyline.Builder.HasPrecision(builder))
			{
				initShim.precision(global::com.draravan.jopt.config.types.EncodedPolyline.Builder.GetPrecision(builder));
			}
			// Takes the builder's precision if one was set, otherwise the base default through the
			// shim.
			precisionValue = (double)initShim.precision();
			decodedPolylineValue = initShim.decodedPolyline();
			// From here on precision() and decodedPolyline() return the stored fields directly.
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		// Used by of. The null check happens here, and precision always comes from the base
		// default.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private EncodedPolyline(string encodedPolyline)
		{
			initShim = new global::com.draravan.jopt.config.types.EncodedPolyline.InitShim(this, null);
			global::System.Threading.Thread.MemoryBarrier();
			encodedPolylineValue = (string)Objects.requireNonNull(encodedPolyline, "encodedPolyline");
			precisionValue = (double)initShim.precision();
			decodedPolylineValue = initShim.decodedPolyline();
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		// Used by the with-methods and by no other member shown. Precision is fixed explicitly,
		// and the decoded list is recomputed from the base implementation for the new values.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private EncodedPolyline(string encodedPolyline, double precision)
		{
			initShim = new global::com.draravan.jopt.config.types.EncodedPolyline.InitShim(this, null);
			global::System.Threading.Thread.MemoryBarrier();
			encodedPolylineValue = encodedPolyline;
			initShim.precision((double)precision);
			precisionValue = (double)initShim.precision();
			decodedPolylineValue = initShim.decodedPolyline();
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		// Returns a Builder seen as its first stage. Callers inside this class cast it back to
		// Builder.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.types.EncodedPolyline.EncodedPolylineBuildStage builder()
		{
			return new global::com.draravan.jopt.config.types.EncodedPolyline.Builder(null);
		}

		// Compares all three attributes. Precision is compared by raw bits, so NaN equals NaN
		// while 0.0 and -0.0 differ, matching withPrecision and hashCode.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.EncodedPolyline another)
		{
			if (String.instancehelper_equals(encodedPolylineValue, (object)another.encodedPolylineValue) && Double.doubleToLongBits(precisionValue) == Double.doubleToLongBits(another.precisionValue) && decodedPolylineValue.equals((object)another.decodedPolylineValue))
			{
				return true;
			}
			return false;
		}

		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "encodedPolyline" })]
		public sealed override string encodedPolyline()
		{
			return encodedPolylineValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "precision" })]
		public sealed override double precision()
		{
			global::com.draravan.jopt.config.types.EncodedPolyline.InitShim shim = initShim;
			if (shim != null)
			{
				return shim.precision();
			}
			return precisionValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;")]
		[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "decodedPolyline" })]
		[JsonIgnore(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnore;" })]
		public sealed override List decodedPolyline()
		{
			global::com.draravan.jopt.config.types.EncodedPolyline.InitShim shim = initShim;
			if (shim != null)
			{
				return shim.decodedPolyline();
			}
			return decodedPolylineValue;
		}

		// A null argument throws. An equal string returns this unchanged; otherwise a new instance
		// keeps the current precision.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.types.EncodedPolyline withEncodedPolyline(string value)
		{
			value = (string)Objects.requireNonNull(value, "encodedPolyline");
			if (String.instancehelper_equals(encodedPolylineValue, (object)value))
			{
				return this;
			}
			return new global::com.draravan.jopt.config.types.EncodedPolyline(value, precisionValue);
		}

		// Uses the same bitwise comparison as equalTo, so passing -0.0 when the stored value is
		// 0.0 still creates a new instance.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::com.draravan.jopt.config.types.EncodedPolyline withPrecision(double value)
		{
			if (Double.doubleToLongBits(precisionValue) == Double.doubleToLongBits((double)value))
			{
				return this;
			}
			return new global::com.draravan.jopt.config.types.EncodedPolyline(encodedPolylineValue, (double)value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[RuntimeVisibleTypeAnnotations(new byte[]
		{
			0,
			1,
			(byte)22,
			0,
			0,
			0,
			(byte)159,
			0,
			0
		})]
		public sealed override bool equals([Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
		{
			if ((object)this == another || another is global::com.draravan.jopt.config.types.EncodedPolyline && equalTo(0, (global::com.draravan.jopt.config.types.EncodedPolyline)another))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Folds each attribute hash as h = h + (h << 5) + hash, starting from 5381. The
			// constant 172192 is 5381 << 5, so this line is the first fold, with int overflow
			// wrapping silently.
			int num = 5381 + (172192 + String.instancehelper_hashCode(encodedPolylineValue));
			int num2 = num;
			num += (num2 << 5) + Doubles.hashCode(precisionValue);
			num2 = num;
			return num + ((num2 << 5) + decodedPolylineValue.hashCode());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// Produces the Guava-style form EncodedPolyline{encodedPolyline=..., precision=...,
			// decodedPolyline=[...]}.
			return MoreObjects.toStringHelper("EncodedPolyline").omitNullValues().add("encodedPolyline", (object)encodedPolylineValue)
				.add("precision", precisionValue)
				.add("decodedPolyline", (object)decodedPolylineValue)
				.toString();
		}

		// Jackson deserializes into Json and then delegates here. A missing encodedPolyline leaves
		// the required bit set, so build throws IllegalStateException. A missing precision falls
		// back to the base default.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[JsonCreator(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonCreator;",
			"mode",
			new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" }
		})]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		internal static global::com.draravan.jopt.config.types.EncodedPolyline fromJson(global::com.draravan.jopt.config.types.EncodedPolyline.Json json)
		{
			// The cast is valid because builder() always returns a Builder instance.
			global::com.draravan.jopt.config.types.EncodedPolyline.Builder builder = (global::com.draravan.jopt.config.types.EncodedPolyline.Builder)(object)global::com.draravan.jopt.config.types.EncodedPolyline.builder();
			if (json.encodedPolylineValue != null)
			{
				builder.encodedPolyline(json.encodedPolylineValue);
			}
			if (json.precisionIsSet)
			{
				builder.precision(json.precisionValue);
			}
			return builder.build();
		}

		// Shortcut for an instance with only the encoded string. Precision and the decoded list
		// come from the base implementation.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.types.EncodedPolyline of(string encodedPolyline)
		{
			return new global::com.draravan.jopt.config.types.EncodedPolyline(encodedPolyline);
		}

		// Returns an existing EncodedPolyline as is. Any other implementation is rebuilt from its
		// accessors with precision passed explicitly, so the base precision default is not
		// consulted, while the decoded list is recomputed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::com.draravan.jopt.config.types.EncodedPolyline copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEncodedPolyline instance)
		{
			if (instance is global::com.draravan.jopt.config.types.EncodedPolyline)
			{
				return (global::com.draravan.jopt.config.types.EncodedPolyline)(object)instance;
			}
			return ((global::com.draravan.jopt.config.types.EncodedPolyline.Builder)(object)global::com.draravan.jopt.config.types.EncodedPolyline.builder()).encodedPolyline(instance.encodedPolyline()).precision((double)instance.precision())
				.build();
		}

		// Static entry points that let InitShim call the base implementations. Calling the
		// overrides instead would route back into the shim.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static double ReadBasePrecision(global::com.draravan.jopt.config.types.EncodedPolyline a)
		{
			return a.BasePrecision();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static List ReadBaseDecodedPolyline(global::com.draravan.jopt.config.types.EncodedPolyline a)
		{
			return a.BaseDecodedPolyline();
		}

		// Calls the base class implementation directly, bypassing this class's override that reads
		// the shim or the field.
		internal double BasePrecision()
		{
			return base.precision();
		}

		internal List BaseDecodedPolyline()
		{
			return base.decodedPolyline();
		}
	}
}

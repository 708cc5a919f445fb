/*
 * Holds an immutable set of four late-margin settings: a required maximum margin Duration, a
 * required margin factor and two optional flags. It offers staged building, copy-with methods,
 * value equality and Jackson binding. A Builder collects the values, tracks which required and
 * optional ones have been supplied in bit masks, and rejects setting any one twice. build() then
 * hands the Builder to the private constructor, which routes unset flags through an InitShim that
 * falls back to the base class implementation and detects defaults that depend on each other in a
 * cycle. JSON input is first bound into the mutable Json holder and then copied into a Builder by
 * fromJson.
 */
namespace com.draravan.jopt.config.types
{
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using com.fasterxml.jackson.annotation;
	using com.fasterxml.jackson.databind.annotation;
	using com.google.common.@base;
	using com.google.common.primitives;
	using IKVM.Attributes;
	using java.lang;
	using java.time;
	using java.util;
	using javax.annotation;

	/// <summary>
	/// No method shown here changes the four value fields after construction; every with-method
	/// returns either this or a new instance.
	/// </summary>
	[SourceFile("com/draravan/jopt/config/types/ConnectionRelatedLateMargin.java")]
	[ConstantPool(new object[]{(byte)185, "Ljavax/annotation/Nullable;"}), ParametersAreNonnullByDefault(new object[]{(byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"}), CheckReturnValue(new object[]{(byte)64, "Ljavax/annotation/CheckReturnValue;"})]
	public sealed class ConnectionRelatedLateMargin : AbstractOptimizationConfig.AbstractConnectionRelatedLateMargin
	{
		// For both flags, a value the builder never set is filled in by the constructor from the
		// base class implementation.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool shiftElementValue; // shiftElementConnectionRealtedLateMargin

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private bool applyPartialValue; // applyPartialConnectionRelatedLateMargin

		// Non-null for instances made through Builder or the with-methods, since both paths pass
		// it through requireNonNull or copy an existing value.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Duration maxMarginValue; // maxMargin

		// Compared and hashed by its bit pattern, not by double equality.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double marginFactorValue; // marginFactor

		// Non-null only while the builder constructor runs. The two flag getters check it so that
		// base-class defaults evaluated during construction see the shim's values; explicit memory
		// barriers surround its set and clear.
		[NonSerialized]
		private volatile InitShim initShim;

		// These stage codes match what InitShim stores in its stage bytes: 0 not yet computed, 255
		// (read as -1 through an sbyte cast) being computed, 1 known.
		private const byte STAGE_INITIALIZING = 255;

		private const byte STAGE_UNINITIALIZED = 0;

		private const byte STAGE_INITIALIZED = 1;

		// Outside construction initShim is null and the stored field is returned. During the
		// builder constructor the call goes to the shim, which may compute the value from the base
		// implementation.
		[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "applyPartialConnectionRelatedLateMargin"}), MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool applyPartialConnectionRelatedLateMargin()
		{
			InitShim mshim;
			if ((mshim = initShim) != null)
			{
				return mshim.applyPartialConnectionRelatedLateMargin();
			}
			return applyPartialValue;
		}

		// Plain read: this value is always supplied to the builder and has no shim path.
		[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "marginFactor"})]
		public sealed override double marginFactor()
		{
			return marginFactorValue;
		}

		// Jackson writes this Duration in string shape, for example PT5M for five minutes.
		[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxMargin"}), JsonFormat(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"}})]
		public sealed override Duration maxMargin()
		{
			return maxMarginValue;
		}

		[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "shiftElementConnectionRealtedLateMargin"}), MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool shiftElementConnectionRealtedLateMargin()
		{
			InitShim mshim;
			if ((mshim = initShim) != null)
			{
				return mshim.shiftElementConnectionRealtedLateMargin();
			}
			return shiftElementValue;
		}

		// Returns the first stage, so callers must set maxMargin and then marginFactor before the
		// flags and build() become reachable. fromJson and copyOf cast to Builder to call setters
		// in any order.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static MaxMarginBuildStage builder()
		{
			return new Builder(null);
		}

		// Forwards to the private builder constructor; the second argument is ignored.
		[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic)]
		internal ConnectionRelatedLateMargin(Builder builder, ConnectionRelatedLateMargin b)
			: this(builder)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
		private ConnectionRelatedLateMargin(Builder builder)
		{
			// The shim is published before any flag is read, so getter calls made while computing
			// defaults are routed to it.
			initShim = new InitShim(this, null);
			global::System.Threading.Thread.MemoryBarrier();
			// Required values are copied straight, because build() has already checked that both
			// were set.
			maxMarginValue = Builder.GetMaxMargin(builder);
			marginFactorValue = Builder.GetMarginFactor(builder);
			// Flags the caller set are pushed into the shim first, marking them known so the base
			// implementation is not consulted for them.
			if (Builder.IsShiftElementSet(builder))
			{
				initShim.shiftElementConnectionRealtedLateMargin(Builder.GetShiftElementValue(builder));
			}
			if (Builder.IsApplyPartialSet(builder))
			{
				initShim.applyPartialConnectionRelatedLateMargin(Builder.GetApplyPartialValue(builder));
			}
			// Reading through the shim computes any still-unset flag from the base implementation,
			// shift before applyPartial. If the base default for one flag reads the other getter,
			// it gets the shim's value, computed on the way if needed.
			shiftElementValue = initShim.shiftElementConnectionRealtedLateMargin();
			applyPartialValue = initShim.applyPartialConnectionRelatedLateMargin();
			// Clearing the shim switches both flag getters back to the stored fields for the rest
			// of the object's life.
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		// Used by the with-methods: all four values are taken as given, with no defaults and no
		// null check, because callers pass either existing fields or a value they have already
		// checked.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0, (Modifiers)0, (Modifiers)0, (Modifiers)0 })]
		private ConnectionRelatedLateMargin(bool shiftElementConnectionRealtedLateMargin, bool applyPartialConnectionRelatedLateMargin, Duration maxMargin, double marginFactor)
		{
			int num = (shiftElementConnectionRealtedLateMargin ? 1 : 0);
			int num2 = (applyPartialConnectionRelatedLateMargin ? 1 : 0);
			initShim = new InitShim(this, null);
			shiftElementValue = num != 0;
			applyPartialValue = num2 != 0;
			maxMarginValue = maxMargin;
			marginFactorValue = marginFactor;
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		// All four values must match. Because the margin factor is compared by bit pattern, two
		// NaN factors count as equal while 0.0 and -0.0 do not. The int argument is not read.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0, (Modifiers)0 })]
		private bool equalTo(int synthetic, ConnectionRelatedLateMargin another)
		{
			if (shiftElementValue == another.shiftElementValue && applyPartialValue == another.applyPartialValue && maxMarginValue.equals(another.maxMarginValue) && java.lang.Double.doubleToLongBits(marginFactorValue) == java.lang.Double.doubleToLongBits(another.marginFactorValue))
			{
				return true;
			}
			return false;
		}

		// Returns this when the flag already has the requested value; otherwise returns a copy
		// with only that flag changed.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
		public ConnectionRelatedLateMargin withShiftElementConnectionRealtedLateMargin(bool value)
		{
			int num = (value ? 1 : 0);
			if ((shiftElementValue ? 1 : 0) == num)
			{
				return this;
			}
			return new ConnectionRelatedLateMargin(num != 0, applyPartialValue, maxMarginValue, marginFactorValue);
		}

		// Same shortcut as the shift flag: an unchanged value returns this.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
		public ConnectionRelatedLateMargin withApplyPartialConnectionRelatedLateMargin(bool value)
		{
			int num = (value ? 1 : 0);
			if ((applyPartialValue ? 1 : 0) == num)
			{
				return this;
			}
			return new ConnectionRelatedLateMargin(shiftElementValue, num != 0, maxMarginValue, marginFactorValue);
		}

		// The shortcut compares references only, so an equal but distinct Duration still yields a
		// new instance. A null value reaches requireNonNull and throws NullPointerException.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
		public ConnectionRelatedLateMargin withMaxMargin(Duration value)
		{
			if ((object)maxMarginValue == (object)value)
			{
				return this;
			}
			value = (Duration)java.util.Objects.requireNonNull(value, "maxMargin");
			return new ConnectionRelatedLateMargin(shiftElementValue, applyPartialValue, value, marginFactorValue);
		}

		// Compared by bit pattern as in equalTo, so passing the same NaN returns this, while
		// switching 0.0 to -0.0 creates a new instance.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
		public ConnectionRelatedLateMargin withMarginFactor(double value)
		{
			if (java.lang.Double.doubleToLongBits(marginFactorValue) == java.lang.Double.doubleToLongBits(value))
			{
				return this;
			}
			return new ConnectionRelatedLateMargin(shiftElementValue, applyPartialValue, maxMarginValue, value);
		}

		// Identity first, then a type test. Any other AbstractConnectionRelatedLateMargin
		// implementation, Json included, never equals an instance of this class.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 }), RuntimeVisibleTypeAnnotations(new byte[]{(byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)185, (byte)0, (byte)0})]
		public sealed override bool equals([javax.annotation.NullableAttribute(new object[]{(byte)64, "Ljavax/annotation/Nullable;"})] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			if (another is ConnectionRelatedLateMargin && equalTo(0, (ConnectionRelatedLateMargin)another))
			{
				return true;
			}
			return false;
		}

		// Uses the recurrence h = h + (h << 5) + fieldHash, that is h*33 + fieldHash, seeded with
		// 5381; 172192 is 5381 << 5 folded into the first step. Example: with shift true,
		// Booleans.hashCode gives 1231, so the first step yields 5381 + 172192 + 1231 = 178804.
		// Later steps can exceed the int range. Doubles.hashCode follows the double's bits, which
		// keeps it consistent with equalTo.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			int num = 5381 + (172192 + Booleans.hashCode(shiftElementValue));
			int num2 = num;
			int num3 = num + ((num2 << 5) + Booleans.hashCode(applyPartialValue));
			num2 = num3;
			int num4 = num3 + ((num2 << 5) + maxMarginValue.hashCode());
			num2 = num4;
			return num4 + ((num2 << 5) + Doubles.hashCode(marginFactorValue));
		}

		// Produces a string such as
		// ConnectionRelatedLateMargin{shiftElementConnectionRealtedLateMargin=false,
		// applyPartialConnectionRelatedLateMargin=true, maxMargin=PT5M, marginFactor=1.5}.
		// omitNullValues drops nothing while maxMargin is non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("ConnectionRelatedLateMargin").omitNullValues().add("shiftElementConnectionRealtedLateMargin", shiftElementValue)
				.add("applyPartialConnectionRelatedLateMargin", applyPartialValue)
				.add("maxMargin", maxMarginValue)
				.add("marginFactor", marginFactorValue)
				.toString();
		}

		// Jackson's delegating creator: input is first bound into a Json holder, and this copies
		// only the properties that were present. A missing maxMargin or marginFactor leaves its
		// required bit set, so build() throws IllegalStateException naming it. Missing flags fall
		// back to the base defaults in the constructor.
		[Obsolete, MethodParameters(new Modifiers[]{ (Modifiers)0 }), DeprecatedAttribute(new object[]{(byte)64, "Ljava/lang/Deprecated;"}), JsonCreator(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING"}}), MethodImpl(MethodImplOptions.NoInlining)]
		internal static ConnectionRelatedLateMargin fromJson(Json json)
		{
			Builder resultBuilder = (Builder)builder();
			if (json.shiftElementConnectionRealtedLateMarginIsSet)
			{
				resultBuilder.shiftElementConnectionRealtedLateMargin(json.shiftElementValue);
			}
			if (json.applyPartialConnectionRelatedLateMarginIsSet)
			{
				resultBuilder.applyPartialConnectionRelatedLateMargin(json.applyPartialValue);
			}
			if (json.maxMarginValue != null)
			{
				resultBuilder.maxMargin(json.maxMarginValue);
			}
			if (json.marginFactorIsSet)
			{
				resultBuilder.marginFactor(json.marginFactorValue);
			}
			return resultBuilder.build();
		}

		// An instance of this class is returned as is, since it is immutable. Otherwise all four
		// getters are read and both flags are set explicitly, so base defaults are not consulted
		// for the copy. A null maxMargin from the source throws NullPointerException in
		// Builder.maxMargin.
		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
		internal static ConnectionRelatedLateMargin copyOf(AbstractOptimizationConfig.AbstractConnectionRelatedLateMargin instance)
		{
			if (instance is ConnectionRelatedLateMargin)
			{
				return (ConnectionRelatedLateMargin)instance;
			}
			return ((Builder)builder()).shiftElementConnectionRealtedLateMargin(instance.shiftElementConnectionRealtedLateMargin()).applyPartialConnectionRelatedLateMargin(instance.applyPartialConnectionRelatedLateMargin()).maxMargin(instance.maxMargin())
				.marginFactor(instance.marginFactor())
				.build();
		}

		// Static path to the base-class flag implementation that skips this class's override.
		[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static bool ReadShiftElement(ConnectionRelatedLateMargin a)
		{
			return a.ShiftElementFromBase();
		}

		[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static bool ReadApplyPartial(ConnectionRelatedLateMargin a)
		{
			return a.ApplyPartialFromBase();
		}

		// Calls the base implementation directly; the shim uses this to compute defaults. Calling
		// the override here instead would re-enter the shim while its stage is in progress and
		// throw the cycle error.
		internal bool ShiftElementFromBase()
		{
			return base.shiftElementConnectionRealtedLateMargin();
		}

		// Same as ShiftElementFromBase, for the applyPartial flag.
		internal bool ApplyPartialFromBase()
		{
			return base.applyPartialConnectionRelatedLateMargin();
		}

		// Strict collector behind the staged interfaces. initBits starts with one bit per required
		// attribute and clears it as each is supplied. optBits starts at zero and gains a bit per
		// optional flag supplied. Each attribute may be set only once.
		[Implements(new string[]{"com.draravan.jopt.config.types.ConnectionRelatedLateMargin$BuildFinal", "com.draravan.jopt.config.types.ConnectionRelatedLateMargin$MarginFactorBuildStage", "com.draravan.jopt.config.types.ConnectionRelatedLateMargin$MaxMarginBuildStage"}), SourceFile("com/draravan/jopt/config/types/ConnectionRelatedLateMargin.java")]
		public sealed class Builder : java.lang.Object, BuildFinal, MarginFactorBuildStage, MaxMarginBuildStage
		{
			// In initBits, bit value 1 belongs to maxMargin and 2 to marginFactor. The methods
			// below use the literals 1, 2 and their complements -2 and -3.
			private const long INIT_BIT_MAX_MARGIN = 1L;

			private const long INIT_BIT_MARGIN_FACTOR = 2L;

			// In optBits, bit value 1 belongs to the shift flag and 2 to applyPartial, mirroring
			// the required bits.
			private const long OPT_BIT_SHIFT_ELEMENT_CONNECTION_REALTED_LATE_MARGIN = 1L;

			private const long OPT_BIT_APPLY_PARTIAL_CONNECTION_RELATED_LATE_MARGIN = 2L;

			private long initBits;

			private long optBits;

			private bool shiftElementValue;

			private bool applyPartialValue;

			[javax.annotation.NullableAttribute(new object[]{(byte)64, "Ljavax/annotation/Nullable;"})]
			private Duration maxMarginValue;

			private double marginFactorValue;

			// Both required bits start set (3 = 1 | 2), so build() fails until maxMargin and
			// marginFactor have each been given.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				initBits = 3L;
			}

			// Throws IllegalStateException on a second call. Otherwise it stores the flag and sets
			// optBits bit 2, so the constructor will not ask the base implementation for it.
			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "applyPartialConnectionRelatedLateMargin"}), MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public Builder applyPartialConnectionRelatedLateMargin(bool applyPartialConnectionRelatedLateMargin)
			{
				int num = (applyPartialConnectionRelatedLateMargin ? 1 : 0);
				checkNotIsSet(applyPartialConnectionRelatedLateMarginIsSet(), "applyPartialConnectionRelatedLateMargin");
				applyPartialValue = num != 0;
				optBits |= 2L;
				return this;
			}

			private bool applyPartialConnectionRelatedLateMarginIsSet()
			{
				if ((optBits & 2L) != 0)
				{
					return true;
				}
				return false;
			}

			// Enforces the once-only rule shared by all four setters.
			[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0, (Modifiers)0 })]
			private static void checkNotIsSet(bool isSet, string name)
			{
				int num = (isSet ? 1 : 0);
				if (num != 0)
				{
					string message = "Builder of ConnectionRelatedLateMargin is strict, attribute is already set: " + name;
					throw new IllegalStateException(message);
				}
			}

			// Example: after only maxMargin has been set, initBits is 3 & ~1 = 2, so the message
			// lists [marginFactor].
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string message = formatRequiredAttributesMessage();
					throw new IllegalStateException(message);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				java.util.ArrayList arrayList = new java.util.ArrayList();
				if (!maxMarginIsSet())
				{
					arrayList.add((object)"maxMargin");
				}
				if (!marginFactorIsSet())
				{
					arrayList.add((object)"marginFactor");
				}
				return "Cannot build ConnectionRelatedLateMargin, some of required attributes are not set " + java.lang.String.valueOf((object)arrayList);
			}

			// -3 is ~2, so this clears the marginFactor bit and leaves the maxMargin bit. Any
			// double is accepted, NaN included.
			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "marginFactor"}), MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public Builder marginFactor(double marginFactor)
			{
				checkNotIsSet(marginFactorIsSet(), "marginFactor");
				marginFactorValue = marginFactor;
				initBits &= -3L;
				return this;
			}

			// A required attribute counts as set once its bit is cleared, the reverse of the
			// optional bits.
			private bool marginFactorIsSet()
			{
				if ((initBits & 2L) == 0L)
				{
					return true;
				}
				return false;
			}

			// Null is rejected by requireNonNull before the bit is cleared, so a failed call
			// leaves the attribute unset. -2 is ~1.
			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxMargin"}), JsonFormat(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"}}), MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public Builder maxMargin(Duration maxMargin)
			{
				checkNotIsSet(maxMarginIsSet(), "maxMargin");
				maxMarginValue = (Duration)java.util.Objects.requireNonNull(maxMargin, "maxMargin");
				initBits &= -2L;
				return this;
			}

			private bool maxMarginIsSet()
			{
				if ((initBits & 1L) == 0L)
				{
					return true;
				}
				return false;
			}

			// Same strict rule as applyPartial, recorded in optBits bit 1.
			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "shiftElementConnectionRealtedLateMargin"}), MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public Builder shiftElementConnectionRealtedLateMargin(bool shiftElementConnectionRealtedLateMargin)
			{
				int num = (shiftElementConnectionRealtedLateMargin ? 1 : 0);
				checkNotIsSet(shiftElementConnectionRealtedLateMarginIsSet(), "shiftElementConnectionRealtedLateMargin");
				shiftElementValue = num != 0;
				optBits |= 1L;
				return this;
			}

			private bool shiftElementConnectionRealtedLateMarginIsSet()
			{
				if ((optBits & 1L) != 0)
				{
					return true;
				}
				return false;
			}

			// Checks required attributes before constructing. The builder is not reset, so further
			// setter calls for attributes already given still throw.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ConnectionRelatedLateMargin build()
			{
				checkRequiredAttributes();
				return new ConnectionRelatedLateMargin(this, null);
			}

			// Typed entry points for the stage interfaces. Each forwards to the public setter and
			// returns this builder under the interface type the next stage requires.
			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic), EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal ShiftElementStep(bool b)
			{
				int num = (b ? 1 : 0);
				return shiftElementConnectionRealtedLateMargin(num != 0);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic), EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal MarginFactorStep(double d)
			{
				return marginFactor(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic), EditorBrowsable(EditorBrowsableState.Never)]
			public MarginFactorBuildStage MaxMarginStep(Duration d)
			{
				return maxMargin(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic), EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal ApplyPartialStep(bool b)
			{
				int num = (b ? 1 : 0);
				return applyPartialConnectionRelatedLateMargin(num != 0);
			}

			// Static reads used by the outer class's builder constructor, which needs the raw
			// values and the set bits.
			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static Duration GetMaxMargin(Builder a)
			{
				return a.maxMarginValue;
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static double GetMarginFactor(Builder a)
			{
				return a.marginFactorValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool IsShiftElementSet(Builder a)
			{
				return a.shiftElementConnectionRealtedLateMarginIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool GetShiftElementValue(Builder a)
			{
				return a.shiftElementValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool IsApplyPartialSet(Builder a)
			{
				return a.applyPartialConnectionRelatedLateMarginIsSet();
			}

			[Modifiers(Modifiers.Static | Modifiers.Synthetic)]
			internal static bool GetApplyPartialValue(Builder a)
			{
				return a.applyPartialValue;
			}

			// Called by builder() with null; the argument is ignored.
			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic)]
			internal Builder(Builder a)
				: this()
			{
			}

			// Explicit interface members forward to the bridge methods, so a caller holding a
			// stage interface reaches the same strict setters.
			BuildFinal BuildFinal.shiftElementConnectionRealtedLateMargin(bool a)
			{
				return ShiftElementStep(a);
			}

			BuildFinal BuildFinal.applyPartialConnectionRelatedLateMargin(bool a)
			{
				return ApplyPartialStep(a);
			}

			BuildFinal MarginFactorBuildStage.marginFactor(double a)
			{
				return MarginFactorStep(a);
			}

			MarginFactorBuildStage MaxMarginBuildStage.maxMargin(Duration a)
			{
				return MaxMarginStep(a);
			}
		}

		// Holds per-flag state used only during construction: a stage byte (0 unknown, 255
		// computing, 1 known) and a cached value. Reading an unknown flag marks it computing, asks
		// the owner's base implementation, then marks it known. Reading a flag while it is still
		// computing means the defaults depend on each other, so an IllegalStateException naming
		// the cyclic flags is thrown.
		[InnerClass(null, Modifiers.Private | Modifiers.Final), SourceFile("com/draravan/jopt/config/types/ConnectionRelatedLateMargin.java")]
		internal sealed class InitShim : java.lang.Object
		{
			private byte shiftElementConnectionRealtedLateMarginBuildStage;

			private bool shiftElementValue;

			private byte applyPartialConnectionRelatedLateMarginBuildStage;

			private bool applyPartialValue;

			/// <summary>
			/// The instance under construction; it is used only to reach the base implementations.
			/// </summary>
			[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
			internal ConnectionRelatedLateMargin owner;

			[MethodImpl(MethodImplOptions.NoInlining), Modifiers(Modifiers.Synthetic)]
			internal InitShim(ConnectionRelatedLateMargin a, InitShim b)
				: this(a)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool applyPartialConnectionRelatedLateMargin()
			{
				// An in-progress stage holds 255, which reads as -1 through the sbyte cast.
				if ((sbyte)applyPartialConnectionRelatedLateMarginBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if ((sbyte)applyPartialConnectionRelatedLateMarginBuildStage == 0)
				{
					// The flag is marked in progress before the call, so a re-entrant read through
					// the owner's getter, while initShim is still set, lands in the -1 branch.
					applyPartialConnectionRelatedLateMarginBuildStage = unchecked(255);
					applyPartialValue = owner.ApplyPartialFromBase();
					applyPartialConnectionRelatedLateMarginBuildStage = 1;
				}
				return applyPartialValue;
			}

			/// <summary>
			/// Records a value supplied to the builder and marks it known, so the getter never
			/// consults the base implementation for it.
			/// </summary>
			[MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			internal void applyPartialConnectionRelatedLateMargin(bool applyPartialConnectionRelatedLateMargin)
			{
				int num = (applyPartialConnectionRelatedLateMargin ? 1 : 0);
				applyPartialValue = num != 0;
				applyPartialConnectionRelatedLateMarginBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool shiftElementConnectionRealtedLateMargin()
			{
				if ((sbyte)shiftElementConnectionRealtedLateMarginBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				// Same lazy scheme as applyPartial, with its own stage byte.
				if ((sbyte)shiftElementConnectionRealtedLateMarginBuildStage == 0)
				{
					shiftElementConnectionRealtedLateMarginBuildStage = unchecked(255);
					shiftElementValue = owner.ShiftElementFromBase();
					shiftElementConnectionRealtedLateMarginBuildStage = 1;
				}
				return shiftElementValue;
			}

			/// <summary>
			/// Records a builder-supplied shift flag and marks it known.
			/// </summary>
			[MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			internal void shiftElementConnectionRealtedLateMargin(bool shiftElementConnectionRealtedLateMargin)
			{
				int num = (shiftElementConnectionRealtedLateMargin ? 1 : 0);
				shiftElementValue = num != 0;
				shiftElementConnectionRealtedLateMarginBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[]{ Modifiers.Final | Modifiers.Synthetic })]
			private InitShim(ConnectionRelatedLateMargin a)
			{
				owner = a;
				shiftElementConnectionRealtedLateMarginBuildStage = 0;
				applyPartialConnectionRelatedLateMarginBuildStage = 0;
			}

			/// <summary>
			/// Lists each flag whose stage is in progress. Example: if shift's default reads
			/// applyPartial and applyPartial's default reads shift, both are marked and the message
			/// ends with [shiftElementConnectionRealtedLateMargin,
			/// applyPartialConnectionRelatedLateMargin].
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				java.util.ArrayList arrayList = new java.util.ArrayList();
				if ((sbyte)shiftElementConnectionRealtedLateMarginBuildStage == -1)
				{
					arrayList.add((object)"shiftElementConnectionRealtedLateMargin");
				}
				if ((sbyte)applyPartialConnectionRelatedLateMarginBuildStage == -1)
				{
					arrayList.add((object)"applyPartialConnectionRelatedLateMargin");
				}
				return "Cannot build ConnectionRelatedLateMargin, attribute initializers form cycle " + java.lang.String.valueOf((object)arrayList);
			}
		}

		// Mutable holder that Jackson fills through the annotated setters, since field
		// auto-detection is off. It records whether each flag and marginFactor appeared, while
		// maxMargin uses null for absence. fromJson turns it into a real instance.
		[Obsolete, DeprecatedAttribute(new object[]{(byte)64, "Ljava/lang/Deprecated;"}), JsonDeserialize(new object[]{(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"}), JsonAutoDetect(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE"}}), SourceFile("com/draravan/jopt/config/types/ConnectionRelatedLateMargin.java")]
		internal sealed class Json : AbstractOptimizationConfig.AbstractConnectionRelatedLateMargin
		{
			internal bool shiftElementValue;

			internal bool shiftElementConnectionRealtedLateMarginIsSet;

			internal bool applyPartialValue;

			internal bool applyPartialConnectionRelatedLateMarginIsSet;

			[javax.annotation.NullableAttribute(new object[]{(byte)64, "Ljavax/annotation/Nullable;"})]
			internal Duration maxMarginValue;

			internal double marginFactorValue;

			internal bool marginFactorIsSet;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			// Stores the value and marks the property as present, so fromJson passes it on.
			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "shiftElementConnectionRealtedLateMargin"}), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public void setShiftElementConnectionRealtedLateMargin(bool shiftElementConnectionRealtedLateMargin)
			{
				int num = (shiftElementConnectionRealtedLateMargin ? 1 : 0);
				shiftElementValue = num != 0;
				shiftElementConnectionRealtedLateMarginIsSet = true;
			}

			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "applyPartialConnectionRelatedLateMargin"}), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public void setApplyPartialConnectionRelatedLateMargin(bool applyPartialConnectionRelatedLateMargin)
			{
				int num = (applyPartialConnectionRelatedLateMargin ? 1 : 0);
				applyPartialValue = num != 0;
				applyPartialConnectionRelatedLateMarginIsSet = true;
			}

			// An explicit JSON null is stored as null and is treated by fromJson like an absent
			// property.
			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxMargin"}), JsonFormat(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"}}), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public void setMaxMargin(Duration maxMargin)
			{
				maxMarginValue = maxMargin;
			}

			// A separate flag is kept because the default 0.0 cannot tell an absent property from
			// an explicit zero.
			[JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "marginFactor"}), MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			public void setMarginFactor(double marginFactor)
			{
				marginFactorValue = marginFactor;
				marginFactorIsSet = true;
			}

			// The holder only collects input; reading it as a config throws
			// UnsupportedOperationException, as do the other three getters.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override bool shiftElementConnectionRealtedLateMargin()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override bool applyPartialConnectionRelatedLateMargin()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Duration maxMargin()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override double marginFactor()
			{
				throw new UnsupportedOperationException();
			}
		}

		// Last stage: the flags may be set in either order, each at most once, then build().
		[SourceFile("com/draravan/jopt/config/types/ConnectionRelatedLateMargin.java")]
		public interface BuildFinal
		{
			[MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			BuildFinal applyPartialConnectionRelatedLateMargin(bool applyPartialConnectionRelatedLateMargin);

			ConnectionRelatedLateMargin build();

			[MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			BuildFinal shiftElementConnectionRealtedLateMargin(bool shiftElementConnectionRealtedLateMargin);
		}

		// Second stage, reached only through maxMargin.
		[SourceFile("com/draravan/jopt/config/types/ConnectionRelatedLateMargin.java")]
		public interface MarginFactorBuildStage
		{
			[MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			BuildFinal marginFactor(double marginFactor);
		}

		// First stage, returned by builder().
		[SourceFile("com/draravan/jopt/config/types/ConnectionRelatedLateMargin.java")]
		public interface MaxMarginBuildStage
		{
			[MethodParameters(new Modifiers[]{ (Modifiers)0 })]
			MarginFactorBuildStage maxMargin(Duration maxMargin);
		}
	}
}

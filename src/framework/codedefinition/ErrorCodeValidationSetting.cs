/*
 * An immutable value holding two validation flags, created through a strict Builder, through
 * Jackson via the delegating Json holder, through copyOf, or through the with- methods. The
 * builder constructor routes both flags through an InitShim. A flag set on the builder is stored
 * directly. A flag left unset is resolved by calling the base class accessor. While initShim is
 * non-null the public accessors delegate to it, so a base default that calls the other accessor
 * gets the shim's value. After both fields are copied the shim is dropped and the accessors read
 * the fields. Equality, hashing and toString use only the two stored booleans.
 */
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.primitives;
using java.util;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;



namespace com.draravan.jopt.framework.codedefinition
{
	[JsonIgnoreProperties(ignoreUnknown = true), ParametersAreNonnullByDefault, CheckReturnValue]
	public sealed class ErrorCodeValidationSetting : AbstractErrorCodeValidationSetting
	{
	  /// <summary>
	  /// Final attribute values. The public accessors return these once initShim has been cleared
	  /// at the end of construction.
	  /// </summary>
	  private bool validSoftOvertimeValue;
	  private bool validSoftOverdistanceValue;

	  private const byte STAGE_INITIALIZING = 255;
	  private const byte STAGE_UNINITIALIZED = 0;
	  private const byte STAGE_INITIALIZED = 1;
	  /// <summary>
	  /// This field is non-null only while a constructor runs. Because it is volatile, the
	  /// accessors' null check sees the write that clears it.
	  /// </summary>
	  [NonSerialized]
	  private volatile InitShim initShim;

	  [MethodImpl(MethodImplOptions.NoInlining)] internal ErrorCodeValidationSetting(Builder builder, ErrorCodeValidationSetting unused) : this(builder)
	  {
	  }

	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private ErrorCodeValidationSetting(Builder builder)
	  {
		  // The shim must exist before any value is resolved. Otherwise a base default that calls
		  // an overridden accessor would read an unset field instead of going through the shim.
		  this.initShim = new InitShim(this, null);
		  Thread.MemoryBarrier();
		  // Each value set on the builder is pushed into the shim at stage 1, so the base default
		  // for that attribute is never consulted.
		  if (Builder.isValidSoftOvertimeSet(builder))
		  {
			this.initShim.validSoftOvertime(Builder.getValidSoftOvertimeValue(builder));
		  }
		  if (Builder.isValidSoftOverdistanceSet(builder))
		  {
			this.initShim.validSoftOverdistance(Builder.getValidSoftOverdistanceValue(builder));
		  }
		  // Reading through the shim resolves any unset attribute from its base default. For
		  // example, if the builder set only validSoftOvertime(true), overtime returns true
		  // directly, while overdistance calls readValidSoftOverdistance and takes
		  // base.validSoftOverdistance().
		  this.validSoftOvertimeValue = this.initShim.validSoftOvertime();
		  this.validSoftOverdistanceValue = this.initShim.validSoftOverdistance();
		  // Clearing the shim switches both accessors to the fields just assigned, and the barrier
		  // publishes those writes.
		  this.initShim = null;
		  Thread.MemoryBarrier();
	  }

	  /// <summary>
	  /// Used by the with- methods, where both values are already known. No base default is
	  /// consulted here, and the shim is created and discarded without being read.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)]
	  private ErrorCodeValidationSetting(bool validSoftOvertime, bool validSoftOverdistance)
	  {
		  int overtimeFlag = validSoftOvertime ? 1 : 0;
		  int overdistanceFlag = validSoftOverdistance ? 1 : 0;
		  this.initShim = new InitShim(this, null);
		  this.validSoftOvertimeValue = overtimeFlag != 0;
		  this.validSoftOverdistanceValue = overdistanceFlag != 0;
		  this.initShim = null;
		  Thread.MemoryBarrier();
	  }

	  /// <summary>
	  /// Creates builder for {@code ErrorCodeValidationSetting}.
	  /// <para>
	  /// Builder instance is not thread-safe (not synchronized).
	  /// </para>
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)] public static Builder builder()
	  {
		  return new Builder(null);
	  }

	  /// <summary>
	  /// Compares the two stored flags only. equals has already checked the type and excluded the
	  /// same reference.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)] private bool equalTo(int synthetic, ErrorCodeValidationSetting another)
	  {
		if (validSoftOvertimeValue == another.validSoftOvertimeValue && validSoftOverdistanceValue == another.validSoftOverdistanceValue)
		{
			return true;
		}
		return false;
	  }

	  // Two-value Initializer class to side-step circular value initialization.
	  // No constants are supposed to be initialized in this class, because it will init it in
	  // a right, topologically-sorted order.
	  internal sealed class InitShim : java.lang.Object
	  {
		  /// <summary>
		  /// Stage bytes for each attribute: 0 means not yet resolved, 255 means resolution is in
		  /// progress, and 1 means the value is final.
		  /// </summary>
		  private byte validSoftOvertimeBuildStage;
		  private bool validSoftOvertimeValue;
		  private byte validSoftOverdistanceBuildStage;
		  private bool validSoftOverdistanceValue;
		internal ErrorCodeValidationSetting owner;

		[MethodImpl(MethodImplOptions.NoInlining)] internal InitShim(ErrorCodeValidationSetting owner, InitShim unused) : this(owner)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal bool validSoftOverdistance()
		{
		  // Reaching this with stage 255 means this attribute's base default depends on itself,
		  // directly or through the other attribute. Throwing avoids unbounded recursion.
		  if (validSoftOverdistanceBuildStage == (byte) 255)
		  {
			  string formatInitCycleMessage = this.formatInitCycleMessage();
			  throw new java.lang.IllegalStateException(formatInitCycleMessage);
		  }
		  if (validSoftOverdistanceBuildStage == 0)
		  {
			 // The stage is marked in progress before calling the base default, so a re-entrant
			 // call is caught by the check above. If the default throws, the stage stays at 255.
			 validSoftOverdistanceBuildStage = (byte) 255;
			 validSoftOverdistanceValue = ErrorCodeValidationSetting.readValidSoftOverdistance(owner);
			 validSoftOverdistanceBuildStage = 1;
		  }
		  return validSoftOverdistanceValue;
		}

		/// <summary>
		/// Stores a builder-supplied value as final, so the getter never falls back to the base
		/// default for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] internal void validSoftOverdistance(bool validSoftOverdistance)
		{
		  int flag = validSoftOverdistance ? 1 : 0;
		  validSoftOverdistanceValue = flag != 0;
		  validSoftOverdistanceBuildStage = (byte) 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal bool validSoftOvertime()
		{
		  // Same cycle detection and lazy resolution as validSoftOverdistance, applied to the
		  // overtime attribute.
		  if (validSoftOvertimeBuildStage == (byte) 255)
		  {
			  string message = formatInitCycleMessage();
			  throw new java.lang.IllegalStateException(message);
		  }
		  if (validSoftOvertimeBuildStage == 0)
		  {
			 validSoftOvertimeBuildStage = (byte) 255;
			 validSoftOvertimeValue = ErrorCodeValidationSetting.readValidSoftOvertime(owner);
			 validSoftOvertimeBuildStage = 1;
		  }
		  return validSoftOvertimeValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal void validSoftOvertime(bool validSoftOvertime)
		{
		  int flag = validSoftOvertime ? 1 : 0;
		  validSoftOvertimeValue = flag != 0;
		  validSoftOvertimeBuildStage = (byte) 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private InitShim(ErrorCodeValidationSetting owner)
		{
		  this.owner = owner;
		  validSoftOvertimeBuildStage = (byte) 0;
		  validSoftOverdistanceBuildStage = (byte) 0;
		}

		/// <summary>
		/// Lists every attribute still at stage 255. For example, if the overtime default calls the
		/// overdistance accessor and the overdistance default calls back into overtime, both are in
		/// progress when the exception is thrown, so both names appear.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private string formatInitCycleMessage()
		{
		  List list = new ArrayList();
		  if (validSoftOvertimeBuildStage == (byte) 255)
		  {
			  list.add("validSoftOvertime");
		  }
		  if (validSoftOverdistanceBuildStage == (byte) 255)
		  {
			  list.add("validSoftOverdistance");
		  }
		  return java.lang.String.instancehelper_concat("Cannot build ErrorCodeValidationSetting, attribute initializers form cycle ", java.lang.String.valueOf(list));
		}
	  }

	  /// <summary>
	  /// Returns the {@code validSoftOvertime} attribute.
	  /// </summary>
	  [JsonProperty("validSoftOvertime"), MethodImpl(MethodImplOptions.NoInlining)] public override sealed bool validSoftOvertime()
	  {
		  // Copies the volatile field into a local once, so the null check and the call use the
		  // same reference even if a constructor clears the field in between.
		  InitShim shim;
		  if ((shim = initShim) != null)
		  {
			  return shim.validSoftOvertime();
		  }
		  return validSoftOvertimeValue;
	  }

	  /// <summary>
	  /// Returns the {@code validSoftOverdistance} attribute.
	  /// </summary>
	  [JsonProperty("validSoftOverdistance"), MethodImpl(MethodImplOptions.NoInlining)] public override sealed bool validSoftOverdistance()
	  {
		  InitShim shim;
		  if ((shim = initShim) != null)
		  {
			  return shim.validSoftOverdistance();
		  }
		  return validSoftOverdistanceValue;
	  }

	  /// <summary>
	  /// Copy the current immutable object with a assigned value for {@code validSoftOvertime} attribute.
	  /// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.
	  /// </summary>
	  /// <param name="value"> A new value for validSoftOvertime </param>
	  [MethodImpl(MethodImplOptions.NoInlining)] public ErrorCodeValidationSetting withValidSoftOvertime(bool value)
	  {
		  // Returns this when the value is unchanged. Otherwise it builds a new instance that
		  // keeps the other flag. For example, withValidSoftOvertime(true) on (false, true) yields
		  // a new (true, true).
		  int flag = value ? 1 : 0;
		  if ((validSoftOvertimeValue ? 1 : 0) == flag)
		{
			return this;
		}
		  return new ErrorCodeValidationSetting(flag != 0, validSoftOverdistanceValue);
	  }

	  /// <summary>
	  /// Copy the current immutable object with a assigned value for {@code validSoftOverdistance} attribute.
	  /// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.
	  /// </summary>
	  /// <param name="value"> A new value for validSoftOverdistance </param>
	  [MethodImpl(MethodImplOptions.NoInlining)] public ErrorCodeValidationSetting withValidSoftOverdistance(bool value)
	  {
		  // Mirror of withValidSoftOvertime: only the overdistance flag changes, and an equal
		  // value returns this.
		  int flag = value ? 1 : 0;
		  if ((validSoftOverdistanceValue ? 1 : 0) == flag)
		{
			return this;
		}
		  return new ErrorCodeValidationSetting(validSoftOvertimeValue, flag != 0);
	  }

	  /// <summary>
	  /// This instance is equal to all instances of {@code ErrorCodeValidationSetting} that have equal attribute values.
	  /// </summary>
	  /// <returns> {@code true} if {@code this} is equal to {@code another} instance </returns>
	  [MethodImpl(MethodImplOptions.NoInlining)] public override sealed bool equals([Nullable] object another)
	  {
		// The reference check is a shortcut. A null or foreign-typed argument fails the is test
		// and yields false.
		if ((object)this == another)
		{
			return true;
		}
		if (another is ErrorCodeValidationSetting && equalTo(0, (ErrorCodeValidationSetting) another))
		{
			return true;
		}
		return false;
	  }

	  /// <summary>
	  /// Computes a hash code from attributes: {@code validSoftOvertime}, {@code validSoftOverdistance}.
	  /// </summary>
	  /// <returns> hashCode value </returns>
	  [MethodImpl(MethodImplOptions.NoInlining)] public override sealed int hashCode()
	  {
		  // 172192 is 5381 shifted left by 5, so the result is 33*h + b2, where h = 5381*33 + b1.
		  // Guava's Booleans.hashCode gives 1231 for true and 1237 for false. With both false: h =
		  // 178810, and the result is 5900730 + 1237 = 5901967.
		  int hash = 5381 + (172192 + Booleans.hashCode(validSoftOvertimeValue));
		  int previous = hash;
		  return hash + ((previous << 5) + Booleans.hashCode(validSoftOverdistanceValue));
	  }

	  /// <summary>
	  /// Prints the immutable value {@code ErrorCodeValidationSetting} with attribute values.
	  /// </summary>
	  /// <returns> A string representation of the value </returns>
	  [MethodImpl(MethodImplOptions.NoInlining)] public override sealed string toString()
	  {
		// Produces Guava's format, for example ErrorCodeValidationSetting{validSoftOvertime=true,
		// validSoftOverdistance=false}.
		return MoreObjects.toStringHelper("ErrorCodeValidationSetting").omitNullValues().@add("validSoftOvertime", validSoftOvertimeValue).@add("validSoftOverdistance", validSoftOverdistanceValue).toString();
	  }

	  /// <summary>
	  /// Construct a new immutable {@code ErrorCodeValidationSetting} instance.
	  /// </summary>
	  /// <param name="json"> The JSON-bound values </param>
	  /// @return An immutable ErrorCodeValidationSetting instance 
	  [MethodImpl(MethodImplOptions.NoInlining), Obsolete, java.lang.Deprecated, JsonCreator(mode = JsonCreator.Mode.DELEGATING)] internal static ErrorCodeValidationSetting fromJson(Json json)
	  {
		  // Only properties present in the JSON are passed to the builder. Absent ones stay unset,
		  // so construction falls back to the base defaults for them.
		  Builder settingBuilder = builder();
		  if (json.validSoftOvertimeIsSet)
		  {
			settingBuilder.validSoftOvertime(json.validSoftOvertimeInput);
		  }
		  if (json.validSoftOverdistanceIsSet)
		  {
			settingBuilder.validSoftOverdistance(json.validSoftOverdistanceInput);
		  }
		  return settingBuilder.build();
	  }

	  /// <summary>
	  /// Creates an immutable copy of a {@link AbstractErrorCodeValidationSetting} value.
	  /// Uses accessors to get values to initialize the new immutable instance.
	  /// If an instance is already immutable, it is returned as is.
	  /// </summary>
	  /// <param name="instance"> The instance to copy </param>
	  /// @return A copied immutable ErrorCodeValidationSetting instance 
	  [MethodImpl(MethodImplOptions.NoInlining)] public static ErrorCodeValidationSetting copyOf(AbstractErrorCodeValidationSetting instance)
	  {
		// An instance of this class is returned unchanged. Any other subclass has both accessors
		// read, so the builder has both flags set and no base default is consulted again.
		if (instance is ErrorCodeValidationSetting)
		{
			return (ErrorCodeValidationSetting) instance;
		}
		return @ErrorCodeValidationSetting.builder().validSoftOvertime(instance.validSoftOvertime()).validSoftOverdistance(instance.validSoftOverdistance()).build();
	  }

	  /// <summary>
	  /// These static helpers are the shim's route to the base implementation. They go through the
	  /// base-prefixed instance methods, because base.X() can only be called from within this
	  /// class's own instance code.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.NoInlining)] internal static bool readValidSoftOvertime(ErrorCodeValidationSetting setting)
	  {
		return setting.baseValidSoftOvertime();
	  }

	  [MethodImpl(MethodImplOptions.NoInlining)] internal static bool readValidSoftOverdistance(ErrorCodeValidationSetting setting)
	  {
		return setting.baseValidSoftOverdistance();
	  }

	  internal bool baseValidSoftOvertime()
	  {
		return base.validSoftOvertime();
	  }

	  internal bool baseValidSoftOverdistance()
	  {
		return base.validSoftOverdistance();
	  }

	  /// <summary>
	  /// A mutable holder that Jackson fills through the setters. The IsSet flags tell an absent
	  /// property apart from an explicit false. Its accessors throw because only fromJson reads it,
	  /// and it does so through the fields.
	  /// </summary>
	  [Obsolete, java.lang.Deprecated, JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
	  internal sealed class Json : AbstractErrorCodeValidationSetting
	  {
		  internal bool validSoftOvertimeInput;
		  internal bool validSoftOvertimeIsSet;
		  internal bool validSoftOverdistanceInput;
		  internal bool validSoftOverdistanceIsSet;

		[MethodImpl(MethodImplOptions.NoInlining)] internal Json()
		{
		}

		[JsonProperty("validSoftOvertime")] public void setValidSoftOvertime(bool validSoftOvertime)
		{
		  int flag = validSoftOvertime ? 1 : 0;
		  validSoftOvertimeInput = flag != 0;
		  validSoftOvertimeIsSet = true;
		}

		[JsonProperty("validSoftOverdistance")] public void setValidSoftOverdistance(bool validSoftOverdistance)
		{
		  int flag = validSoftOverdistance ? 1 : 0;
		  validSoftOverdistanceInput = flag != 0;
		  validSoftOverdistanceIsSet = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public sealed override bool validSoftOvertime()
		{
		  throw new java.lang.UnsupportedOperationException();
		}

		[MethodImpl(MethodImplOptions.NoInlining)] public sealed override bool validSoftOverdistance()
		{
		  throw new java.lang.UnsupportedOperationException();
		}
	  }

	  public sealed class Builder : java.lang.Object
	  {
		/// <summary>
		/// One bit per attribute in optBits records whether that attribute has been set, which is
		/// what the strictness check relies on.
		/// </summary>
		private const long OPT_BIT_VALID_SOFT_OVERTIME = 1L;
		private const long OPT_BIT_VALID_SOFT_OVERDISTANCE = 2L;
		private long optBits;
		private bool validSoftOvertimeValue;
		private bool validSoftOverdistanceValue;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Builder()
		{
		}

		/// <summary>
		/// Enforces strictness. For example,
		/// builder().validSoftOvertime(true).validSoftOvertime(false) throws on the second call,
		/// naming validSoftOvertime in the message.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void checkNotIsSet(bool isSet, string name)
		{
			int flag = isSet ? 1 : 0;
		  if (flag != 0)
		  {
			  string message = java.lang.String.instancehelper_concat("Builder of ErrorCodeValidationSetting is strict, attribute is already set: ", name);
			  throw new java.lang.IllegalStateException(message);
		  }
		}

		private bool validSoftOverdistanceIsSet()
		{
		  if ((optBits & 2L) != 0L)
		  {
			return true;
		  }
		  return false;
		}

		private bool validSoftOvertimeIsSet()
		{
		  if ((optBits & 1L) != 0L)
		  {
			return true;
		  }
		  return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining), JsonProperty("validSoftOvertime")] public Builder validSoftOvertime(bool validSoftOvertime)
		{
			int flag = validSoftOvertime ? 1 : 0;
		  checkNotIsSet(validSoftOvertimeIsSet(), "validSoftOvertime");
		  validSoftOvertimeValue = flag != 0;
		  optBits |= 1L;
		  return this;
		}

		[MethodImpl(MethodImplOptions.NoInlining), JsonProperty("validSoftOverdistance")] public Builder validSoftOverdistance(bool validSoftOverdistance)
		{
		  int flag = validSoftOverdistance ? 1 : 0;
		  checkNotIsSet(validSoftOverdistanceIsSet(), "validSoftOverdistance");
		  validSoftOverdistanceValue = flag != 0;
		  optBits |= 2L;
		  return this;
		}

		/// <summary>
		/// No attribute is required, and unset ones take the base defaults. optBits is not reset
		/// here, so a later setter call on the same builder for an already-set attribute still
		/// throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public ErrorCodeValidationSetting build()
		{
			return new ErrorCodeValidationSetting(this, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal static bool isValidSoftOvertimeSet(Builder builder)
		{
			return builder.validSoftOvertimeIsSet();
		}

		internal static bool getValidSoftOvertimeValue(Builder builder)
		{
			return builder.validSoftOvertimeValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal static bool isValidSoftOverdistanceSet(Builder builder)
		{
			return builder.validSoftOverdistanceIsSet();
		}

		internal static bool getValidSoftOverdistanceValue(Builder builder)
		{
			return builder.validSoftOverdistanceValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] internal Builder(Builder unused) : this()
		{
		}
	  }
	}

} // namespace

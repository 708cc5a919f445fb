/*
 * Holds an immutable set of opening hours: a begin and end instant, a time zone, two flags and a
 * list of offset pairs, along with the ways to create it. The staged builder records required
 * values in one bit mask and optional ones in another, and build passes the builder to a private
 * constructor. Any optional value not given is filled from the base type's own accessor through a
 * short-lived InitShim, which also detects default methods that depend on each other in a loop.
 * The builder's build, of and the with-methods all end in validate, which runs the base check
 * before returning; fromJson turns a nested Json holder into an instance through the builder.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.draravan.jopt.config;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.primitives;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using SourceFile = IKVM.Attributes.SourceFileAttribute;
using ConstantPool = IKVM.Attributes.ConstantPoolAttribute;
using RuntimeVisibleTypeAnnotations = IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute;
using Signature = IKVM.Attributes.SignatureAttribute;
using Throws = IKVM.Attributes.ThrowsAttribute;
using Implements = IKVM.Attributes.ImplementsAttribute;
using Modifiers = IKVM.Attributes.Modifiers;
using ModifiersAttribute = IKVM.Attributes.ModifiersAttribute;
using LineNumberTable = IKVM.Attributes.LineNumberTableAttribute;

namespace com.draravan.jopt.config.types
{
	/// <summary>Immutable objects of {@code OpeningHours}.
	/// Use the <seealso cref="#builder() builder"/> to create immutable instances
	/// of {@code OpeningHours}.
	/// </summary>
	[SourceFile("OpeningHours.java")]
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	public sealed class OpeningHours : AbstractOptimizationConfig.AbstractOpeningHours
	{
		/// <summary>
		/// Fields are written only in the constructors; once initShim is null the accessors read
		/// them directly.
		/// </summary>
		private readonly java.time.Instant beginValue;
		private readonly java.time.Instant endValue;
		private readonly java.time.ZoneId zoneIdValue;
		private readonly bool isPrefferedValue;
		[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
		private readonly List serviceHoursOffsetsValue;
		private readonly bool isSoloAccessHoursValue;

		/// <summary>
		/// Build stages for each optional attribute inside InitShim: 0 means the value is not
		/// computed yet, 255 means its default is being computed right now, and 1 means a value is
		/// ready.
		/// </summary>
		private const byte STAGE_INITIALIZING = 255;
		private const byte STAGE_UNINITIALIZED = 0;
		private const byte STAGE_INITIALIZED = 1;

		/// <summary>Get the value of <seealso cref="#begin() begin" text="begin"/> attribute. </summary>
		/// <returns> The value of the {@code begin} attribute
		/// </returns>
		[JsonProperty("begin")]
		public sealed override java.time.Instant begin()
		{
			return beginValue;
		}

		/// <summary>Get the value of <seealso cref="#end() end" text="end"/> attribute. </summary>
		/// <returns> The value of the {@code end} attribute
		/// </returns>
		[JsonProperty("end")]
		public sealed override java.time.Instant end()
		{
			return endValue;
		}

		/// <summary>Get the value of <seealso cref="#isPreffered() isPreffered"/> attribute.
		/// </summary>
		/// <returns> The value of the {@code isPreffered} attribute
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("isPreffered")]
		public sealed override bool isPreffered()
		{
			// While a constructor runs, initShim is non-null and the value comes from the shim,
			// which may compute the default from the base type; after construction the shim is
			// cleared and the stored field is returned. Reading the volatile field once into a
			// local keeps the null test and the call on the same object.
			InitShim shim = this.initShim;
			return shim != null ? shim.isPreffered() : isPrefferedValue;
		}

		/// <summary>Get the value of <seealso cref="#isSoloAccessHours() isSoloAccessHours"/> attribute.
		/// </summary>
		/// <returns> The value of the {@code isSoloAccessHours} attribute
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("isSoloAccessHours")]
		public sealed override bool isSoloAccessHours()
		{
			InitShim shim = this.initShim;
			return shim != null ? shim.isSoloAccessHours() : isSoloAccessHoursValue;
		}

		/// <summary>Get the value of <seealso cref="#serviceHoursOffsets() serviceHoursOffsets"/> attribute.
		/// </summary>
		/// <returns> The value of the {@code serviceHoursOffsets} attribute
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
		[JsonProperty("serviceHoursOffsets")]
		public sealed override List serviceHoursOffsets()
		{
			InitShim shim = this.initShim;
			return shim != null ? shim.serviceHoursOffsets() : serviceHoursOffsetsValue;
		}

		/// <summary>Get the value of <seealso cref="#zoneId() zoneId" text="zoneId"/> attribute. </summary>
		/// <returns> The value of the {@code zoneId} attribute
		/// </returns>
		[JsonProperty("zoneId")]
		public sealed override java.time.ZoneId zoneId()
		{
			return zoneIdValue;
		}

		/// <summary>Creates a builder for {@code OpeningHours}. </summary>
		/// <returns> A new OpeningHours builder </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static OpeningHours.BeginBuildStage builder()
		{
			// The argument is ignored; the new builder is exposed only as its first stage, so
			// callers using the interface must give begin, then end, then zoneId before build and
			// the optional setters become reachable.
			return new OpeningHours.Builder((OpeningHours.Builder) null);
		}

		/// <summary>
		/// Builder is one mutable object that implements all four stage interfaces; each stage
		/// method returns the same builder typed as the next stage. It is strict: each attribute
		/// may be set only once, and a second call throws IllegalStateException. It has no locking.
		/// </summary>
		[SourceFile("OpeningHours.java")]
		[Implements(new string[] {"com.draravan.jopt.config.types.OpeningHours$BeginBuildStage", "com.draravan.jopt.config.types.OpeningHours$BuildFinal", "com.draravan.jopt.config.types.OpeningHours$EndBuildStage", "com.draravan.jopt.config.types.OpeningHours$ZoneIdBuildStage"})]
		public sealed class Builder : object, OpeningHours.BeginBuildStage, OpeningHours.BuildFinal, OpeningHours.EndBuildStage, OpeningHours.ZoneIdBuildStage
		{
			// The interface methods are implemented explicitly and pass through the Alias methods
			// to the public setters, so the stage order applies only to callers holding an
			// interface type; code that casts to Builder, as fromJson and copyOf do, can call
			// setters in any order.
			OpeningHours.EndBuildStage OpeningHours.BeginBuildStage.begin(java.time.Instant a)
			{
				return this.BeginAlias(a);
			}

			OpeningHours.BuildFinal OpeningHours.BuildFinal.isPreffered(bool a)
			{
				return this.IsPrefferedAlias(a);
			}

			OpeningHours.BuildFinal OpeningHours.BuildFinal.serviceHoursOffsets(List a)
			{
				return this.ServiceHoursOffsetsAlias(a);
			}

			OpeningHours.BuildFinal OpeningHours.BuildFinal.isSoloAccessHours(bool a)
			{
				return this.IsSoloAccessHoursAlias(a);
			}

			OpeningHours.ZoneIdBuildStage OpeningHours.EndBuildStage.end(java.time.Instant a)
			{
				return this.EndAlias(a);
			}

			OpeningHours.BuildFinal OpeningHours.ZoneIdBuildStage.zoneId(java.time.ZoneId a)
			{
				return this.ZoneIdAlias(a);
			}

			// Each required attribute owns one bit of initBits; the bit is set while the value is
			// missing and cleared when it is given, so initBits of 0 means all three are present.
			private const long INIT_BIT_BEGIN = 1L;
			private const long INIT_BIT_END = 2L;
			private const long INIT_BIT_ZONE_ID = 4L;

			// Optional bits work the other way round: a bit in optBits is set once the attribute
			// has been given, and an unset bit later makes the constructor use the default.
			private const long OPT_BIT_IS_PREFFERED = 1L;
			private const long OPT_BIT_SERVICE_HOURS_OFFSETS = 2L;
			private const long OPT_BIT_IS_SOLO_ACCESS_HOURS = 4L;
			// These two masks are the builder's only record of what was given; the value fields
			// alone cannot tell a false flag from an unset one.
			private long initBits;
			private long optBits;

			// These stay null until the matching setter runs; the setters reject null, so null
			// here only means not yet set.
			[NullableAttribute]
			private java.time.Instant beginValue;
			[NullableAttribute]
			private java.time.Instant endValue;
			[NullableAttribute]
			private java.time.ZoneId zoneIdValue;
			private bool isPrefferedValue;
			[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
			[NullableAttribute]
			private List serviceHoursOffsetsValue;
			private bool isSoloAccessHoursValue;

			// Delegates to the private constructor, which marks all three required attributes as
			// missing; the argument is ignored and builder passes null.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal Builder(OpeningHours.Builder a) : this()
			{
			}

			// This group of static helpers lets the OpeningHours constructor read the builder's
			// private values and set-flags without exposing them as instance members.
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool PreferredValueOf(OpeningHours.Builder a)
			{
				return a.isPrefferedValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool HasServiceOffsets(OpeningHours.Builder a)
			{
				return a.serviceHoursOffsetsIsSet();
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static List ServiceOffsetsValueOf(OpeningHours.Builder a)
			{
				return a.serviceHoursOffsetsValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool HasSoloAccess(OpeningHours.Builder a)
			{
				return a.isSoloAccessHoursIsSet();
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool SoloAccessValueOf(OpeningHours.Builder a)
			{
				return a.isSoloAccessHoursValue;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static java.time.Instant BeginValueOf(OpeningHours.Builder a)
			{
				return a.beginValue;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static java.time.Instant EndValueOf(OpeningHours.Builder a)
			{
				return a.endValue;
			}

			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static java.time.ZoneId ZoneValueOf(OpeningHours.Builder a)
			{
				return a.zoneIdValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
			internal static bool HasPreferred(OpeningHours.Builder a)
			{
				return a.isPrefferedIsSet();
			}

			/// <summary>Initializes the value for the <seealso cref="OpeningHours#begin() begin" text="begin"/> attribute.
			/// </summary>
			/// <param name="begin"> The value for begin (not null) </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("begin")]
			public OpeningHours.Builder begin(java.time.Instant begin)
			{
				// Fails with IllegalStateException if begin was already given, before any field
				// changes.
				checkNotIsSet(this.beginIsSet(), "begin");
				// Null is rejected with NullPointerException naming the attribute, and the bit
				// below then stays set.
				this.beginValue = ((java.time.Instant) Objects.requireNonNull((object) begin, "begin"));
				// -2 is all ones except bit 1, so this clears INIT_BIT_BEGIN; for example initBits
				// 7 becomes 6.
				this.initBits &= -2L;
				return this;
			}

			/// <summary>Builds a new <seealso cref="com.draravan.jopt.config.types.OpeningHours OpeningHours"/>.
			/// </summary>
			/// <returns> An immutable instance of OpeningHours </returns>
			/// <exception cref="java.lang.IllegalStateException"> if any required attributes are missing </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public OpeningHours build()
			{
				// Throws before any instance exists if a required attribute is still missing.
				this.checkRequiredAttributes();
				// The new instance has its defaults resolved by the constructor and then passes
				// through validate, whose check may still reject it.
				return OpeningHours.Validated(new OpeningHours(this, (OpeningHours) null));
			}

			/// <summary>Initializes the value for the <seealso cref="OpeningHours#end() end" text="end"/> attribute.
			/// </summary>
			/// <param name="end"> The value for end (not null) </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("end")]
			public OpeningHours.Builder end(java.time.Instant end)
			{
				checkNotIsSet(this.endIsSet(), "end");
				this.endValue = ((java.time.Instant) Objects.requireNonNull((object) end, "end"));
				// -3 clears only INIT_BIT_END; after begin and end, initBits goes from 6 to 4.
				this.initBits &= -3L;
				return this;
			}

			/// <summary>Initializes the value for the
			/// <seealso cref="OpeningHours#isPreffered() isPreffered" text="isPreffered"/> attribute.
			/// If not set, this attribute will have a default value as returned by the initialiser of
			/// <seealso cref="OpeningHours#isPreffered() isPreffered"/>.
			/// </summary>
			/// <param name="isPreffered"> The value for isPreffered </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("isPreffered")]
			public OpeningHours.Builder isPreffered(bool isPreffered)
			{
				checkNotIsSet(this.isPrefferedIsSet(), "isPreffered");
				this.isPrefferedValue = isPreffered;
				// Marks the value as given, so the constructor keeps it instead of asking the base
				// type for a default; false set here still counts as given.
				this.optBits |= OpeningHours.Builder.OPT_BIT_IS_PREFFERED;
				return this;
			}

			/// <summary>Initializes the value for the
			/// <seealso cref="OpeningHours#isSoloAccessHours() isSoloAccessHours"/> attribute.
			/// If not set, this attribute will have a default value as returned by the initialiser of
			/// <seealso cref="OpeningHours#isSoloAccessHours() isSoloAccessHours"/>.
			/// </summary>
			/// <param name="isSoloAccessHours"> The value for isSoloAccessHours </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("isSoloAccessHours")]
			public OpeningHours.Builder isSoloAccessHours(bool isSoloAccessHours)
			{
				checkNotIsSet(this.isSoloAccessHoursIsSet(), "isSoloAccessHours");
				this.isSoloAccessHoursValue = isSoloAccessHours;
				this.optBits |= OpeningHours.Builder.OPT_BIT_IS_SOLO_ACCESS_HOURS;
				return this;
			}

			/// <summary>Initializes the value for the
			/// <seealso cref="OpeningHours#serviceHoursOffsets() serviceHoursOffsets"/> attribute.
			/// If not set, this attribute will have a default value as returned by the initialiser of
			/// <seealso cref="OpeningHours#serviceHoursOffsets() serviceHoursOffsets"/>.
			/// </summary>
			/// <param name="serviceHoursOffsets"> The value for serviceHoursOffsets </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;)Lcom/draravan/jopt/config/types/OpeningHours$Builder;")]
			[JsonProperty("serviceHoursOffsets")]
			public OpeningHours.Builder serviceHoursOffsets(List serviceHoursOffsets)
			{
				checkNotIsSet(this.serviceHoursOffsetsIsSet(), "serviceHoursOffsets");
				// Unlike the two flag setters, this one rejects null, so a list must be present to
				// mark the attribute as set.
				this.serviceHoursOffsetsValue = (List) Objects.requireNonNull((object) serviceHoursOffsets, "serviceHoursOffsets");
				this.optBits |= OpeningHours.Builder.OPT_BIT_SERVICE_HOURS_OFFSETS;
				return this;
			}

			/// <summary>Initializes the value for the <seealso cref="OpeningHours#zoneId() zoneId" text="zoneId"/> attribute.
			/// </summary>
			/// <param name="zoneId"> The value for zoneId (not null) </param>
			/// <returns> {@code this} builder for chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("zoneId")]
			public OpeningHours.Builder zoneId(java.time.ZoneId zoneId)
			{
				checkNotIsSet(this.zoneIdIsSet(), "zoneId");
				this.zoneIdValue = ((java.time.ZoneId) Objects.requireNonNull((object) zoneId, "zoneId"));
				// -5 clears INIT_BIT_ZONE_ID; after all three required setters initBits is 0 and
				// build may proceed.
				this.initBits &= -5L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				// 7 sets all three required bits (1, 2 and 4), meaning nothing required has been
				// given yet.
				this.initBits = 7L;
			}

			private bool beginIsSet()
			{
				// True once begin has cleared its bit; required checks test for a zero bit,
				// optional checks for a one bit.
				return (this.initBits & OpeningHours.Builder.INIT_BIT_BEGIN) == 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				// Throws for a repeated call; the message names the attribute, for example ending
				// in "already set: end".
				if (isSet)
				{
					throw new IllegalStateException("Builder of OpeningHours is strict, attribute is already set: " + name);
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				// Any bit left in initBits means at least one of begin, end or zoneId was never
				// given.
				if (this.initBits != 0L)
				{
					throw new IllegalStateException(this.formatRequiredAttributesMessage());
				}
			}

			private bool endIsSet()
			{
				return (this.initBits & OpeningHours.Builder.INIT_BIT_END) == 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				// Collects the names of missing required attributes in the fixed order begin, end,
				// zoneId; with initBits 6, only begin was given and the list is [end, zoneId].
				ArrayList arrayList = new ArrayList();
				if (!this.beginIsSet())
				{
					arrayList.add((object) "begin");
				}

				if (!this.endIsSet())
				{
					arrayList.add((object) "end");
				}

				if (!this.zoneIdIsSet())
				{
					arrayList.add((object) "zoneId");
				}

				// The list is formatted with its own string form, giving text such as "[end,
				// zoneId]".
				return "Cannot build OpeningHours, some of required attributes are not set " + java.lang.String.valueOf((object) arrayList);
			}

			private bool isPrefferedIsSet()
			{
				// Optional attributes count as set only when their bit in optBits is on.
				return (this.optBits & OpeningHours.Builder.OPT_BIT_IS_PREFFERED) != 0L;
			}

			private bool isSoloAccessHoursIsSet()
			{
				return (this.optBits & OpeningHours.Builder.OPT_BIT_IS_SOLO_ACCESS_HOURS) != 0L;
			}

			private bool serviceHoursOffsetsIsSet()
			{
				return (this.optBits & OpeningHours.Builder.OPT_BIT_SERVICE_HOURS_OFFSETS) != 0L;
			}

			private bool zoneIdIsSet()
			{
				return (this.initBits & OpeningHours.Builder.INIT_BIT_ZONE_ID) == 0L;
			}

			// These Alias methods forward to the public setters and return the builder typed as
			// the next stage interface.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public OpeningHours.ZoneIdBuildStage EndAlias(java.time.Instant i)
			{
				return this.end(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public OpeningHours.BuildFinal ZoneIdAlias(java.time.ZoneId zi)
			{
				return this.zoneId(zi);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public OpeningHours.BuildFinal ServiceHoursOffsetsAlias(List l)
			{
				return this.serviceHoursOffsets(l);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public OpeningHours.EndBuildStage BeginAlias(java.time.Instant i)
			{
				return this.begin(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public OpeningHours.BuildFinal IsPrefferedAlias(bool b)
			{
				return this.isPreffered(b);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic | Modifiers.Bridge | Modifiers.Final | Modifiers.Public)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public OpeningHours.BuildFinal IsSoloAccessHoursAlias(bool b)
			{
				return this.isSoloAccessHours(b);
			}
		}

		/// <summary>
		/// Exists only during construction and is not serialized; it is volatile, and accessors
		/// read it once per call and use the shim while it is non-null.
		/// </summary>
		[NonSerialized]
		private volatile OpeningHours.InitShim initShim;

		/// <summary>
		/// These helpers reach the base type's accessors, which supply the default values; InitShim
		/// calls them for optional attributes the builder did not set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static bool PreferredOf(OpeningHours a)
		{
			return a.BasePreferred();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static List ServiceOffsetsOf(OpeningHours a)
		{
			return a.BaseServiceOffsets();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static bool SoloAccessOf(OpeningHours a)
		{
			return a.BaseSoloAccess();
		}

		/// Constructor for the builder.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal OpeningHours(OpeningHours.Builder instance, OpeningHours innerHiddenDummyParameter) : this(instance)
		{
		}

		/// <summary>
		/// Static entry used by Builder.build to run validate.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic | Modifiers.Static)]
		internal static OpeningHours Validated(OpeningHours instance)
		{
			return validate(instance);
		}

		/// <summary>
		/// Calls the base type's accessor, not this class's override, so the result is the default
		/// rather than the stored field; calling isPreffered() here would route back into the shim.
		/// </summary>
		internal bool BasePreferred()
		{
			return base.isPreffered();
		}

		internal List BaseServiceOffsets()
		{
			return base.serviceHoursOffsets();
		}

		internal bool BaseSoloAccess()
		{
			return base.isSoloAccessHours();
		}

		/// <summary>
		/// InitShim resolves the three optional attributes while a constructor runs. Each has a
		/// stage byte: a value supplied by the builder is stored as initialized, and a value read
		/// while uninitialized is computed once from the base default. If a default method reads an
		/// attribute whose own default is still being computed, the stage is 255 and
		/// IllegalStateException reports the cycle.
		/// </summary>
		[SourceFile("OpeningHours.java")]
		internal sealed class InitShim : object
		{
			private byte isPrefferedBuildStage;
			private bool isPrefferedValue;
			private byte serviceHoursOffsetsBuildStage;
			[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
			private List serviceHoursOffsetsValue;
			private byte isSoloAccessHoursBuildStage;
			private bool isSoloAccessHoursValue;
			/// <summary>
			/// The instance under construction; defaults are computed against it, so base methods
			/// may read its required fields, which are already assigned.
			/// </summary>
			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal OpeningHours owner;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal InitShim(OpeningHours a, OpeningHours.InitShim b) : this(a)
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isPreffered()
			{
				// Reaching this means computing the default of isPreffered needed isPreffered
				// itself, directly or through another attribute.
				if (this.isPrefferedBuildStage == STAGE_INITIALIZING)
				{
					throw new IllegalStateException(this.formatInitCycleMessage());
				}

				if (this.isPrefferedBuildStage == STAGE_UNINITIALIZED)
				{
					// The stage is set to initializing before the base call so a re-entrant read
					// is detected, and set to initialized only after that call returns.
					this.isPrefferedBuildStage = STAGE_INITIALIZING;
					this.isPrefferedValue = OpeningHours.PreferredOf(this.owner);
					this.isPrefferedBuildStage = STAGE_INITIALIZED;
				}

				return this.isPrefferedValue;
			}

			/// <summary>
			/// Called by the constructor for a value the builder supplied, so the default is never
			/// computed for it.
			/// </summary>
			internal void isPreffered(bool isPreffered)
			{
				this.isPrefferedValue = isPreffered;
				this.isPrefferedBuildStage = STAGE_INITIALIZED;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isSoloAccessHours()
			{
				if (this.isSoloAccessHoursBuildStage == STAGE_INITIALIZING)
				{
					throw new IllegalStateException(this.formatInitCycleMessage());
				}

				if (this.isSoloAccessHoursBuildStage == STAGE_UNINITIALIZED)
				{
					this.isSoloAccessHoursBuildStage = STAGE_INITIALIZING;
					this.isSoloAccessHoursValue = OpeningHours.SoloAccessOf(this.owner);
					this.isSoloAccessHoursBuildStage = STAGE_INITIALIZED;
				}

				return this.isSoloAccessHoursValue;
			}

			internal void isSoloAccessHours(bool isSoloAccessHours)
			{
				this.isSoloAccessHoursValue = isSoloAccessHours;
				this.isSoloAccessHoursBuildStage = STAGE_INITIALIZED;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
			internal List serviceHoursOffsets()
			{
				if (this.serviceHoursOffsetsBuildStage == STAGE_INITIALIZING)
				{
					throw new IllegalStateException(this.formatInitCycleMessage());
				}

				if (this.serviceHoursOffsetsBuildStage == STAGE_UNINITIALIZED)
				{
					this.serviceHoursOffsetsBuildStage = STAGE_INITIALIZING;
					// A default list of null is rejected here with NullPointerException naming
					// serviceHoursOffsets; the flags have no such check.
					this.serviceHoursOffsetsValue = (List) Objects.requireNonNull((object) OpeningHours.ServiceOffsetsOf(this.owner), "serviceHoursOffsets");
					this.serviceHoursOffsetsBuildStage = STAGE_INITIALIZED;
				}

				return this.serviceHoursOffsetsValue;
			}

			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;)V")]
			internal void serviceHoursOffsets(List serviceHoursOffsets)
			{
				// The list from the builder is taken as is; the builder already rejected null.
				this.serviceHoursOffsetsValue = serviceHoursOffsets;
				this.serviceHoursOffsetsBuildStage = STAGE_INITIALIZED;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private InitShim(OpeningHours a)
			{
				// All three start uninitialized, so any attribute the constructor does not set
				// afterwards is computed from its default on first read.
				this.owner = a;
				this.isPrefferedBuildStage = STAGE_UNINITIALIZED;
				this.serviceHoursOffsetsBuildStage = STAGE_UNINITIALIZED;
				this.isSoloAccessHoursBuildStage = STAGE_UNINITIALIZED;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				// Lists every attribute currently at the initializing stage; if isPreffered's
				// default reads serviceHoursOffsets and that default reads isPreffered, both are
				// initializing and the message ends with [isPreffered, serviceHoursOffsets].
				ArrayList arrayList = new ArrayList();
				if (this.isPrefferedBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add((object) "isPreffered");
				}

				if (this.serviceHoursOffsetsBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add((object) "serviceHoursOffsets");
				}

				if (this.isSoloAccessHoursBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add((object) "isSoloAccessHours");
				}

				return "Cannot build OpeningHours, attribute initializers form cycle " + java.lang.String.valueOf((object) arrayList);
			}
		}

		/// <summary>
		/// Copies the builder's values and resolves defaults for the optional attributes it did not
		/// set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private OpeningHours(OpeningHours.Builder builder)
		{
			// The shim is installed first so that base default methods called below read optional
			// attributes through it; the barrier keeps this write ahead of the field writes that
			// follow.
			this.initShim = new OpeningHours.InitShim(this, (OpeningHours.InitShim) null);
			System.Threading.Thread.MemoryBarrier();
			// Required values are assigned before any default is computed, so default methods may
			// use begin, end and zoneId.
			this.beginValue = OpeningHours.Builder.BeginValueOf(builder);
			this.endValue = OpeningHours.Builder.EndValueOf(builder);
			this.zoneIdValue = OpeningHours.Builder.ZoneValueOf(builder);
			// Only values the builder marked as given are pushed into the shim; the rest remain
			// uninitialized and get defaults below.
			if (OpeningHours.Builder.HasPreferred(builder))
			{
				this.initShim.isPreffered(OpeningHours.Builder.PreferredValueOf(builder));
			}

			if (OpeningHours.Builder.HasServiceOffsets(builder))
			{
				this.initShim.serviceHoursOffsets(OpeningHours.Builder.ServiceOffsetsValueOf(builder));
			}

			if (OpeningHours.Builder.HasSoloAccess(builder))
			{
				this.initShim.isSoloAccessHours(OpeningHours.Builder.SoloAccessValueOf(builder));
			}

			// Reads go in the order isPreffered, serviceHoursOffsets, isSoloAccessHours; a default
			// that depends on a later attribute computes that one early, and the shim returns the
			// stored result when its turn comes.
			this.isPrefferedValue = this.initShim.isPreffered();
			this.serviceHoursOffsetsValue = this.initShim.serviceHoursOffsets();
			this.isSoloAccessHoursValue = this.initShim.isSoloAccessHours();
			// Clearing the shim switches the accessors to the stored fields; the barrier follows
			// so the cleared reference and the fields are written before the object is used.
			this.initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private OpeningHours(java.time.Instant begin, java.time.Instant end, java.time.ZoneId zoneId)
		{
			// Used by of; like the builder path but with no optional values given, so all three
			// come from the base defaults.
			this.initShim = new OpeningHours.InitShim(this, (OpeningHours.InitShim) null);
			System.Threading.Thread.MemoryBarrier();
			// Each required argument is checked for null, throwing NullPointerException that names
			// it.
			this.beginValue = ((java.time.Instant) Objects.requireNonNull((object) begin, "begin"));
			this.endValue = ((java.time.Instant) Objects.requireNonNull((object) end, "end"));
			this.zoneIdValue = ((java.time.ZoneId) Objects.requireNonNull((object) zoneId, "zoneId"));
			this.isPrefferedValue = this.initShim.isPreffered();
			this.serviceHoursOffsetsValue = this.initShim.serviceHoursOffsets();
			this.isSoloAccessHoursValue = this.initShim.isSoloAccessHours();
			this.initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/time/Instant;Ljava/time/Instant;Ljava/time/ZoneId;ZLjava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;Z)V")]
		private OpeningHours(java.time.Instant begin, java.time.Instant end, java.time.ZoneId zoneId, bool isPreffered, List serviceHoursOffsets, bool isSoloAccessHours)
		{
			// Used by the with-methods, which pass all six values already known; the shim is
			// created and cleared but no default is computed, and the arguments are not
			// null-checked here.
			this.initShim = new OpeningHours.InitShim(this, (OpeningHours.InitShim) null);
			this.beginValue = begin;
			this.endValue = end;
			this.zoneIdValue = zoneId;
			this.isPrefferedValue = isPreffered;
			this.serviceHoursOffsetsValue = serviceHoursOffsets;
			this.isSoloAccessHoursValue = isSoloAccessHours;
			this.initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, OpeningHours another)
		{
			// Compares all six attributes, with equals for objects and == for the flags; any
			// difference gives false.
			return !this.beginValue.equals((object) another.beginValue) || !this.endValue.equals((object) another.endValue) || !this.zoneIdValue.equals((object) another.zoneIdValue) || this.isPrefferedValue != another.isPrefferedValue || !this.serviceHoursOffsetsValue.equals((object) another.serviceHoursOffsetsValue) || this.isSoloAccessHoursValue != another.isSoloAccessHoursValue ? false : true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static OpeningHours validate(OpeningHours instance)
		{
			// check belongs to the base type; whatever it throws passes to the caller, and the
			// same instance is returned when it does not throw.
			instance.check();
			return instance;
		}

		/// Returns a copy with the given <c>begin</c> value, or this instance if it is the same.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpeningHours withBegin(java.time.Instant value)
		{
			// Reference comparison, so an equal Instant held in a different object still produces
			// a new instance; passing the same object returns this unchanged.
			if ((object) this.beginValue == (object) value)
			{
				return this;
			}

			// Null reaches this point and throws NullPointerException naming begin.
			value = (java.time.Instant) Objects.requireNonNull((object) value, "begin");
			return validate(new OpeningHours(value, this.endValue, this.zoneIdValue, this.isPrefferedValue, this.serviceHoursOffsetsValue, this.isSoloAccessHoursValue));
		}

		/// Returns a copy with the given <c>end</c> value, or this instance if it is the same.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpeningHours withEnd(java.time.Instant value)
		{
			if ((object) this.endValue == (object) value)
			{
				return this;
			}

			value = (java.time.Instant) Objects.requireNonNull((object) value, "end");
			return validate(new OpeningHours(this.beginValue, value, this.zoneIdValue, this.isPrefferedValue, this.serviceHoursOffsetsValue, this.isSoloAccessHoursValue));
		}

		/// Returns a copy with the given <c>zoneId</c> value, or this instance if it is the same.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpeningHours withZoneId(java.time.ZoneId value)
		{
			if ((object) this.zoneIdValue == (object) value)
			{
				return this;
			}

			value = (java.time.ZoneId) Objects.requireNonNull((object) value, "zoneId");
			return validate(new OpeningHours(this.beginValue, this.endValue, value, this.isPrefferedValue, this.serviceHoursOffsetsValue, this.isSoloAccessHoursValue));
		}

		/// Returns a copy with the given <c>isPreffered</c> value, or this instance if it is the same.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpeningHours withIsPreffered(bool value)
		{
			// The flags are compared by value, so passing the current value returns this.
			if (this.isPrefferedValue == value)
			{
				return this;
			}

			return validate(new OpeningHours(this.beginValue, this.endValue, this.zoneIdValue, value, this.serviceHoursOffsetsValue, this.isSoloAccessHoursValue));
		}

		/// Returns a copy with the given <c>serviceHoursOffsets</c> value, or this instance if it is the same.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;)Lcom/draravan/jopt/config/types/OpeningHours;")]
		public OpeningHours withServiceHoursOffsets(List value)
		{
			if ((object) this.serviceHoursOffsetsValue == (object) value)
			{
				return this;
			}

			value = (List) Objects.requireNonNull((object) value, "serviceHoursOffsets");
			return validate(new OpeningHours(this.beginValue, this.endValue, this.zoneIdValue, this.isPrefferedValue, value, this.isSoloAccessHoursValue));
		}

		/// Returns a copy with the given <c>isSoloAccessHours</c> value, or this instance if it is the same.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OpeningHours withIsSoloAccessHours(bool value)
		{
			if (this.isSoloAccessHoursValue == value)
			{
				return this;
			}

			return validate(new OpeningHours(this.beginValue, this.endValue, this.zoneIdValue, this.isPrefferedValue, this.serviceHoursOffsetsValue, value));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[RuntimeVisibleTypeAnnotations(new byte[] {0, 1, 22, 0, 0, 0, (byte) 223, 0, 0})]
		public sealed override bool equals([NullableAttribute] object another)
		{
			// The same reference is equal without comparing fields.
			if ((object) this == another)
			{
				return true;
			}

			// Only another OpeningHours can be equal; a different subtype of the base type never
			// is.
			if (another is OpeningHours && this.equalTo(0, (OpeningHours) another))
			{
				return true;
			}

			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Starting from 5381, each step computes h times 33 plus the next hash, since h + (h
			// << 5) is 33h, with int overflow wrapping.
			int h = 5381;
			// With begin's hash written b, this gives 5381 + 172192 + b = 177573 + b.
			h += (h << 5) + this.beginValue.hashCode();
			h += (h << 5) + this.endValue.hashCode();
			h += (h << 5) + this.zoneIdValue.hashCode();
			// Guava's Booleans.hashCode gives 1231 for true and 1237 for false.
			h += (h << 5) + Booleans.hashCode(this.isPrefferedValue);
			h += (h << 5) + this.serviceHoursOffsetsValue.hashCode();
			h += (h << 5) + Booleans.hashCode(this.isSoloAccessHoursValue);
			return h;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// Produces text of the form OpeningHours{begin=..., end=..., zoneId=..., ...};
			// omitNullValues drops any field that is null.
			return MoreObjects.toStringHelper("OpeningHours").omitNullValues().add("begin", (object) this.beginValue).add("end", (object) this.endValue).add("zoneId", (object) this.zoneIdValue).add("isPreffered", this.isPrefferedValue).add("serviceHoursOffsets", (object) this.serviceHoursOffsetsValue).add("isSoloAccessHours", this.isSoloAccessHoursValue).toString();
		}

		/// <summary>Creates an immutable instance from its JSON form.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[Deprecated]
		[JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
		internal static OpeningHours fromJson(OpeningHours.Json json)
		{
			// The cast gives access to all setters, so the JSON values can be applied in any order
			// without the stage interfaces.
			OpeningHours.Builder builder = (OpeningHours.Builder) OpeningHours.builder();
			// A missing or null required value is simply not set, and build then throws
			// IllegalStateException naming it.
			if (json.BeginValue != null)
			{
				builder.begin(json.BeginValue);
			}

			if (json.EndValue != null)
			{
				builder.end(json.EndValue);
			}

			if (json.ZoneValue != null)
			{
				builder.zoneId(json.ZoneValue);
			}

			// Each flag is applied only if its JSON property was present; otherwise the base
			// default is used.
			if (json.isPrefferedIsSet)
			{
				builder.isPreffered(json.PreferredValue);
			}

			if (json.serviceHoursOffsetsIsSet)
			{
				builder.serviceHoursOffsets(json.ServiceOffsetsValue);
			}

			if (json.isSoloAccessHoursIsSet)
			{
				builder.isSoloAccessHours(json.SoloAccessValue);
			}

			// Defaults and validate run here just as for a normal builder.
			return builder.build();
		}

		/// <summary>
		/// Json is a mutable holder that Jackson fills through its property setters before fromJson
		/// turns it into an OpeningHours. Field auto-detection is off, so only the annotated
		/// setters are used, and its accessors all throw, so it cannot serve as a value.
		/// </summary>
		[SourceFile("OpeningHours.java")]
		[Obsolete]
		[Deprecated]
		[JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		[JsonDeserialize]
		internal sealed class Json : AbstractOptimizationConfig.AbstractOpeningHours
		{
			[NullableAttribute]
			internal java.time.Instant BeginValue;
			[NullableAttribute]
			internal java.time.Instant EndValue;
			[NullableAttribute]
			internal java.time.ZoneId ZoneValue;
			/// <summary>
			/// PreferredValue alone cannot tell false from absent; isPrefferedIsSet records whether
			/// the setter ran.
			/// </summary>
			internal bool PreferredValue;
			internal bool isPrefferedIsSet;
			[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
			[NullableAttribute]
			internal List ServiceOffsetsValue;
			internal bool serviceHoursOffsetsIsSet;
			internal bool SoloAccessValue;
			internal bool isSoloAccessHoursIsSet;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
			}

			[JsonProperty("begin")]
			public void setBegin(java.time.Instant begin)
			{
				this.BeginValue = begin;
			}

			[JsonProperty("end")]
			public void setEnd(java.time.Instant end)
			{
				this.EndValue = end;
			}

			[JsonProperty("zoneId")]
			public void setZoneId(java.time.ZoneId zoneId)
			{
				this.ZoneValue = zoneId;
			}

			[JsonProperty("isPreffered")]
			public void setIsPreffered(bool isPreffered)
			{
				this.PreferredValue = isPreffered;
				this.isPrefferedIsSet = true;
			}

			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;)V")]
			[JsonProperty("serviceHoursOffsets")]
			public void setServiceHoursOffsets(List serviceHoursOffsets)
			{
				this.ServiceOffsetsValue = serviceHoursOffsets;
				// A JSON null list counts as absent, so the default list is used instead of
				// failing in the builder.
				this.serviceHoursOffsetsIsSet = serviceHoursOffsets != null;
			}

			[JsonProperty("isSoloAccessHours")]
			public void setIsSoloAccessHours(bool isSoloAccessHours)
			{
				this.SoloAccessValue = isSoloAccessHours;
				this.isSoloAccessHoursIsSet = true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override java.time.Instant begin()
			{
				// The holder only stores values; each inherited accessor throws
				// UnsupportedOperationException.
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override java.time.Instant end()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override java.time.ZoneId zoneId()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override bool isPreffered()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;")]
			public sealed override List serviceHoursOffsets()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override bool isSoloAccessHours()
			{
				throw new UnsupportedOperationException();
			}
		}

		/// <summary>Construct a new immutable {@code OpeningHours} instance.
		/// <br/><strong>Note:</strong> prefer to use the <seealso cref="#builder() builder"/>. </summary>
		/// <param name="begin"> The value for the <seealso cref="OpeningHours#begin() begin" text="begin"/> attribute </param>
		/// <param name="end"> The value for the <seealso cref="OpeningHours#end() end" text="end"/> attribute </param>
		/// <param name="zoneId"> The value for the <seealso cref="OpeningHours#zoneId() zoneId" text="zoneId"/> attribute </param>
		/// <returns> An immutable OpeningHours instance </returns>
		/// <exception cref="java.lang.NullPointerException"> if any required attribute is {@code null} </exception>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static OpeningHours of(java.time.Instant begin, java.time.Instant end, java.time.ZoneId zoneId)
		{
			// Required values are null-checked, optional ones come from the base defaults, and the
			// result goes through validate.
			return validate(new OpeningHours(begin, end, zoneId));
		}

		/// <summary>Creates an immutable copy of a <seealso cref="OpeningHours"/> value.
		/// Uses accessors to get values to initialize the new immutable instance.
		/// If an instance is already immutable, it is returned as is. </summary>
		/// <param name="instance"> The instance to copy </param>
		/// <returns> A copied immutable OpeningHours instance </returns>
		/// <exception cref="java.lang.NullPointerException"> if {@code instance} is null </exception>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static OpeningHours copyOf(AbstractOptimizationConfig.AbstractOpeningHours instance)
		{
			// An OpeningHours is returned as it is, without a new check.
			if (instance is OpeningHours)
			{
				return (OpeningHours) instance;
			}

			// Otherwise each accessor of the given instance is read and passed to the builder, so
			// each optional attribute is set explicitly and no default is recomputed; a null from
			// begin, end, zoneId or serviceHoursOffsets throws NullPointerException.
			return ((OpeningHours.Builder) OpeningHours.builder()).begin(instance.begin()).end(instance.end()).zoneId(instance.zoneId()).isPreffered(instance.isPreffered()).serviceHoursOffsets(instance.serviceHoursOffsets()).isSoloAccessHours(instance.isSoloAccessHours()).build();
		}

		/// <summary>
		/// The stage interfaces fix the order begin, end, zoneId; only BuildFinal offers build and
		/// the optional setters, each of which returns BuildFinal so they may follow in any order.
		/// </summary>
		public interface BeginBuildStage
		{
			OpeningHours.EndBuildStage begin(java.time.Instant begin);
		}

		public interface BuildFinal
		{
			OpeningHours build();

			OpeningHours.BuildFinal isPreffered(bool isPreffered);

			OpeningHours.BuildFinal isSoloAccessHours(bool isSoloAccessHours);

			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/LongLongPair;>;)Lcom/draravan/jopt/config/types/OpeningHours$BuildFinal;")]
			OpeningHours.BuildFinal serviceHoursOffsets(List serviceHoursOffsets);
		}

		public interface EndBuildStage
		{
			OpeningHours.ZoneIdBuildStage end(java.time.Instant end);
		}

		public interface ZoneIdBuildStage
		{
			OpeningHours.BuildFinal zoneId(java.time.ZoneId zoneId);
		}
	}

}

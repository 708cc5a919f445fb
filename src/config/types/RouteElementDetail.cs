/*
 * Holds one immutable record of timing, position, load and status values for a route element. It
 * offers strict staged building, copy-on-change `with` methods, value equality and JSON binding.
 * Instances come from three paths. The staged Builder serves builder(), copyOf and the JSON
 * delegate fromJson. The `of` factory builds directly. A private all-argument constructor sits
 * behind every `with` method. Ten attributes can fall back to the base class's implementations:
 * zoneId, isUnlocatedIdleTime, whiteSpaceIdleTime, choosenWorkingHoursIndex, earlyDeviation,
 * lateDeviation, scheduleStatus, visitorId, loadChange and curCapacity. While a constructor runs,
 * an InitShim computes each of these at most once, in whatever order they ask for one another, and
 * it reports cycles. When construction ends the shim is dropped, and every accessor then reads
 * plain readonly fields.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.primitives;
using java.time;
using java.util;
using javax.measure;
namespace com.draravan.jopt.config.types
{
	/// <summary>
	/// Final value type over AbstractRouteElementDetail. Unknown JSON properties are ignored on
	/// reading, and reference parameters count as non-null unless marked Nullable. No field changes
	/// after a constructor returns, so an instance can be passed around and compared freely.
	/// </summary>
	[SourceFile(null)]
	[ParametersAreNonnullByDefault, JsonIgnoreProperties(ignoreUnknown = true)]
	[CheckReturnValue]
	public sealed class RouteElementDetail : AbstractOptimizationConfig.AbstractRouteElementDetail
	{
		/// <summary>
		/// Required attributes are this one, startTime, arrivalTime, departureTime, transitionTime,
		/// idleTime, durationTime and transitionDistance. Each gets its value from a null-checked
		/// builder setter, from the null-checked `of` constructor, or from an existing instance in
		/// a `with` method.
		/// </summary>
		private readonly string elementIdValue;

		private readonly Instant startTimeValue;

		private readonly Instant arrivalTimeValue;

		private readonly Instant departureTimeValue;

		private readonly Duration transitionTimeValue;

		/// <summary>
		/// Stored as a plain nullable reference. effectivePosition() wraps it with
		/// Optional.ofNullable, so null here reads as an empty Optional.
		/// </summary>
		[Nullable]
		private readonly Position effectivePositionValue;

		private readonly Duration idleTimeValue;

		/// <summary>
		/// This field and the nine after it that hold defaulted attributes are filled either from
		/// values given to the builder or from the base class's implementation through InitShim.
		/// When the default path supplies a ZoneId, Duration, status or string, it is null-checked
		/// there.
		/// </summary>
		private readonly ZoneId zoneIdValue;

		/// <summary>
		/// Primitive flag. It has no absent state, so whether it was given is tracked by builder
		/// bits, not by the value.
		/// </summary>
		private readonly bool isUnlocatedIdleTimeValue;

		private readonly Duration whiteSpaceIdleTimeValue;

		private readonly Duration durationTimeValue;

		/// <summary>
		/// Length quantity. It is compared with Equals and hashed with GetHashCode, so two
		/// distances match only as far as the Quantity implementation says they do.
		/// </summary>
		[Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		private readonly Quantity transitionDistanceValue;

		/// <summary>
		/// Plain int with no range check anywhere in this class. Negative values are stored,
		/// compared and hashed like any other.
		/// </summary>
		private readonly int choosenWorkingHoursIndexValue;

		private readonly Duration earlyDeviationValue;

		private readonly Duration lateDeviationValue;

		private readonly ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;

		private readonly string visitorIdValue;

		/// <summary>
		/// This instance's own array. Input arrays are cloned by the builder, by withLoadChange and
		/// by InitShim defaults. Output is cloned by loadChange(), so outside code cannot change
		/// what an instance holds. Instances made by `with` methods may share this array, because
		/// nothing here writes to its elements after construction.
		/// </summary>
		private readonly double[] loadChangeValue;

		/// <summary>
		/// Same copy-in, copy-out handling as loadChangeValue, through curCapacity(),
		/// withCurCapacity and the shim.
		/// </summary>
		private readonly double[] curCapacityValue;

		/// <summary>
		/// Nullable depot references, held as given and exposed through Optional accessors.
		/// </summary>
		[Nullable]
		private readonly INodeDepot beforeVisitNodeDepotValue;

		[Nullable]
		private readonly INodeDepot afterVisitNodeDepotValue;

		/// <summary>
		/// Nullable list, held as given without copying. Equality and hashing use the list's own
		/// equals and hashCode, so element order matters if the list type says so.
		/// </summary>
		[Nullable]
		[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;")]
		private readonly List nodeViolationsValue;

		/// <summary>
		/// Per-attribute states used inside InitShim. 0 means not yet computed, 1 means computed or
		/// supplied, and 255 means being computed right now. Meeting 255 again for the same
		/// attribute means its default led back to itself.
		/// </summary>
		private const byte STAGE_INITIALIZING = 255;

		private const byte STAGE_UNINITIALIZED = 0;

		private const byte STAGE_INITIALIZED = 1;

		/// <summary>
		/// Non-null only while a constructor runs. Accessors that see it delegate to the shim, so
		/// base-class defaults that call other accessors get consistent, computed-once values. It
		/// is volatile and excluded from serialization.
		/// </summary>
		[System.NonSerialized]
		private volatile InitShim initShim;

		/// <summary>
		/// Wraps the nullable field on each call, so a missing depot reads as Optional.empty() and
		/// never as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
		[JsonProperty("afterVisitNodeDepot")]
		public sealed override Optional afterVisitNodeDepot()
		{
			return Optional.ofNullable(afterVisitNodeDepotValue);
		}

		/// <summary>
		/// Required attributes are read straight from their fields. Both constructors that use the
		/// shim assign them before any default is computed, so a default that reads them never sees
		/// an unassigned field.
		/// </summary>
		[JsonProperty("arrivalTime")]
		public sealed override Instant arrivalTime()
		{
			return arrivalTimeValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
		[JsonProperty("beforeVisitNodeDepot")]
		public sealed override Optional beforeVisitNodeDepot()
		{
			return Optional.ofNullable(beforeVisitNodeDepotValue);
		}

		/// <summary>
		/// Shim-aware accessor. During construction it returns the shim's value, computing the
		/// base-class default on first use. Afterwards it returns the final field. Without the
		/// check, base-class code run during construction would read 0 from the still-unassigned
		/// field.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("choosenWorkingHoursIndex")]
		public sealed override int choosenWorkingHoursIndex()
		{
			InitShim a;
			// Copying the volatile field into a local reads it once, so the null test and the call
			// use the same shim.
			if ((a = initShim) != null)
			{
				return a.choosenWorkingHoursIndex();
			}
			return choosenWorkingHoursIndexValue;
		}

		/// <summary>
		/// Returns a fresh clone on every call, both from the shim during construction and from the
		/// field afterwards. Changing the result never affects this instance, and every call
		/// allocates a new array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("curCapacity")]
		public sealed override double[] curCapacity()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return (double[])a.curCapacity().Clone();
			}
			return (double[])curCapacityValue.Clone();
		}

		[JsonProperty("departureTime")]
		public sealed override Instant departureTime()
		{
			return departureTimeValue;
		}

		/// <summary>
		/// The STRING shape asks Jackson to write this Duration as text rather than as a number.
		/// The same holds for the other Duration attributes that carry this attribute.
		/// </summary>
		[JsonProperty("durationTime")]
		[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public sealed override Duration durationTime()
		{
			return durationTimeValue;
		}

		/// <summary>
		/// Shim-aware like choosenWorkingHoursIndex(). Once construction ends it returns the
		/// stored, non-null Duration.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("earlyDeviation")]
		[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public sealed override Duration earlyDeviation()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return a.earlyDeviation();
			}
			return earlyDeviationValue;
		}

		/// <summary>
		/// Absent position reads as an empty Optional because the field is wrapped with ofNullable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
		[JsonProperty("effectivePosition")]
		public sealed override Optional effectivePosition()
		{
			return Optional.ofNullable(effectivePositionValue);
		}

		[JsonProperty("elementId")]
		public sealed override string elementId()
		{
			return elementIdValue;
		}

		[JsonProperty("idleTime")]
		[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public sealed override Duration idleTime()
		{
			return idleTimeValue;
		}

		/// <summary>
		/// Shim-aware flag accessor. During construction the first call may compute the base-class
		/// default. Later calls return the stored flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("isUnlocatedIdleTime")]
		public sealed override bool isUnlocatedIdleTime()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return a.isUnlocatedIdleTime();
			}
			return isUnlocatedIdleTimeValue;
		}

		/// <summary>
		/// Shim-aware. The value comes from the builder when given, otherwise from the base-class
		/// default, which is null-checked when computed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("lateDeviation")]
		[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public sealed override Duration lateDeviation()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return a.lateDeviation();
			}
			return lateDeviationValue;
		}

		/// <summary>
		/// Same copy-on-read rule as curCapacity(). Callers always get their own array and can
		/// change it freely.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("loadChange")]
		public sealed override double[] loadChange()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return (double[])a.loadChange().Clone();
			}
			return (double[])loadChangeValue.Clone();
		}

		/// <summary>
		/// Shim-aware. A default status is null-checked when the shim computes it, so this never
		/// returns a null that came from the default path.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("scheduleStatus")]
		public sealed override ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return a.scheduleStatus();
			}
			return scheduleStatusValue;
		}

		[JsonProperty("startTime")]
		public sealed override Instant startTime()
		{
			return startTimeValue;
		}

		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		[JsonProperty("transitionDistance")]
		public sealed override Quantity transitionDistance()
		{
			return transitionDistanceValue;
		}

		[JsonProperty("transitionTime")]
		[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public sealed override Duration transitionTime()
		{
			return transitionTimeValue;
		}

		/// <summary>
		/// Shim-aware. A string supplied to the builder is null-checked there, and a default one is
		/// null-checked in the shim.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("visitorId")]
		public sealed override string visitorId()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return a.visitorId();
			}
			return visitorIdValue;
		}

		/// <summary>
		/// Shim-aware Duration accessor. It follows the same rules as earlyDeviation().
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("whiteSpaceIdleTime")]
		[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public sealed override Duration whiteSpaceIdleTime()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return a.whiteSpaceIdleTime();
			}
			return whiteSpaceIdleTimeValue;
		}

		/// <summary>
		/// Starts a staged build. The Builder comes back typed as ElementIdBuildStage, so only
		/// elementId() can be called first. The chain must then go through startTime, arrivalTime,
		/// departureTime, transitionTime, idleTime, durationTime and transitionDistance before the
		/// optional setters and build() become reachable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ElementIdBuildStage builder()
		{
			return new Builder(null);
		}

		/// <summary>
		/// Constructor for the Builder path. Required and Nullable attributes are copied straight
		/// from the builder; build() has already checked that no required bit is left. Defaulted
		/// attributes that were set explicitly go into the shim first and are marked computed. Only
		/// then are all ten read through the shim, so each unset one runs its base-class default.
		/// Because the explicit values are already in place, such a default sees them if it reads
		/// another attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private RouteElementDetail(Builder builder)
		{
			// The shim must exist before any defaulted attribute is read, so that accessors called
			// from base-class defaults route to it and not to unassigned fields.
			initShim = new InitShim(this, null);
			// Full fence so that the write publishing the shim is ordered before the field
			// assignments that follow.
			System.Threading.Thread.MemoryBarrier();
			elementIdValue = Builder.ReadElementId(builder);
			startTimeValue = Builder.ReadStartTime(builder);
			arrivalTimeValue = Builder.ReadArrivalTime(builder);
			departureTimeValue = Builder.ReadDepartureTime(builder);
			transitionTimeValue = Builder.ReadTransitionTime(builder);
			effectivePositionValue = Builder.ReadEffectivePosition(builder);
			idleTimeValue = Builder.ReadIdleTime(builder);
			durationTimeValue = Builder.ReadDurationTime(builder);
			transitionDistanceValue = Builder.ReadTransitionDistance(builder);
			beforeVisitNodeDepotValue = Builder.ReadBeforeVisitNodeDepot(builder);
			afterVisitNodeDepotValue = Builder.ReadAfterVisitNodeDepot(builder);
			nodeViolationsValue = Builder.ReadNodeViolations(builder);
			// Each explicitly given value is stored in the shim as already computed, so its
			// base-class default is never asked for. The order of these blocks does not matter,
			// because none of them computes anything.
			if (Builder.ReadZoneIdIsSet(builder))
			{
				initShim.zoneId(Builder.ReadZoneIdValue(builder));
			}
			if (Builder.ReadIsUnlocatedIdleTimeIsSet(builder))
			{
				initShim.isUnlocatedIdleTime(Builder.ReadIsUnlocatedIdleTimeValue(builder));
			}
			if (Builder.ReadWhiteSpaceIdleTimeIsSet(builder))
			{
				initShim.whiteSpaceIdleTime(Builder.ReadWhiteSpaceIdleTimeValue(builder));
			}
			if (Builder.ReadChoosenWorkingHoursIndexIsSet(builder))
			{
				initShim.choosenWorkingHoursIndex(Builder.ReadChoosenWorkingHoursIndexValue(builder));
			}
			if (Builder.ReadEarlyDeviationIsSet(builder))
			{
				initShim.earlyDeviation(Builder.ReadEarlyDeviationValue(builder));
			}
			if (Builder.ReadLateDeviationIsSet(builder))
			{
				initShim.lateDeviation(Builder.ReadLateDeviationValue(builder));
			}
			if (Builder.ReadScheduleStatusIsSet(builder))
			{
				initShim.scheduleStatus(Builder.ReadScheduleStatusValue(builder));
			}
			if (Builder.ReadVisitorIdIsSet(builder))
			{
				initShim.visitorId(Builder.ReadVisitorIdValue(builder));
			}
			if (Builder.ReadLoadChangeIsSet(builder))
			{
				initShim.loadChange(Builder.ReadLoadChangeValue(builder));
			}
			if (Builder.ReadCurCapacityIsSet(builder))
			{
				initShim.curCapacity(Builder.ReadCurCapacityValue(builder));
			}
			// Reading through the shim forces every still-missing default now. A cycle among
			// defaults, or a null default where null is rejected, throws from here, and no
			// instance is produced.
			zoneIdValue = initShim.zoneId();
			isUnlocatedIdleTimeValue = initShim.isUnlocatedIdleTime();
			whiteSpaceIdleTimeValue = initShim.whiteSpaceIdleTime();
			choosenWorkingHoursIndexValue = initShim.choosenWorkingHoursIndex();
			earlyDeviationValue = initShim.earlyDeviation();
			lateDeviationValue = initShim.lateDeviation();
			scheduleStatusValue = initShim.scheduleStatus();
			visitorIdValue = initShim.visitorId();
			loadChangeValue = initShim.loadChange();
			curCapacityValue = initShim.curCapacity();
			// Dropping the shim switches every accessor over to the final fields. The fence after
			// it orders this after all the field writes above.
			initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Used only by the `with` methods. Every value is taken as given, derived defaults
		/// included, with no null check, no cloning and no default computation. Changing one
		/// attribute through a `with` method therefore never recomputes the defaulted ones. A shim
		/// is created and cleared, but no value passes through it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/time/Instant;Ljava/time/Instant;Ljava/time/Instant;Ljava/time/Duration;Lcom/draravan/jopt/config/types/Position;Ljava/time/Duration;Ljava/time/ZoneId;ZLjava/time/Duration;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;ILjava/time/Duration;Ljava/time/Duration;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem$ScheduleStatus;Ljava/lang/String;[D[DLcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)V")]
		[RuntimeVisibleTypeAnnotations(new byte[]
		{
			0, 4, 22, 5, 0, 2, 36, 0, 0, 22,
			19, 0, 2, 36, 0, 0, 22, 20, 0, 2,
			36, 0, 0, 22, 21, 0, 2, 36, 0, 0
		})]
		private RouteElementDetail(string elementId, Instant startTime, Instant arrivalTime, Instant departureTime, Duration transitionTime, [Nullable] Position effectivePosition, Duration idleTime, ZoneId zoneId, bool isUnlocatedIdleTime, Duration whiteSpaceIdleTime, Duration durationTime, Quantity transitionDistance, int choosenWorkingHoursIndex, Duration earlyDeviation, Duration lateDeviation, ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus, string visitorId, double[] loadChange, double[] curCapacity, [Nullable] INodeDepot beforeVisitNodeDepot, [Nullable] INodeDepot afterVisitNodeDepot, [Nullable] List nodeViolations)
		{
			int num = (isUnlocatedIdleTime ? 1 : 0);
			initShim = new InitShim(this, null);
			elementIdValue = elementId;
			startTimeValue = startTime;
			arrivalTimeValue = arrivalTime;
			departureTimeValue = departureTime;
			transitionTimeValue = transitionTime;
			effectivePositionValue = effectivePosition;
			idleTimeValue = idleTime;
			zoneIdValue = zoneId;
			isUnlocatedIdleTimeValue = num != 0;
			whiteSpaceIdleTimeValue = whiteSpaceIdleTime;
			durationTimeValue = durationTime;
			transitionDistanceValue = transitionDistance;
			choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
			earlyDeviationValue = earlyDeviation;
			lateDeviationValue = lateDeviation;
			scheduleStatusValue = scheduleStatus;
			visitorIdValue = visitorId;
			loadChangeValue = loadChange;
			curCapacityValue = curCapacity;
			beforeVisitNodeDepotValue = beforeVisitNodeDepot;
			afterVisitNodeDepotValue = afterVisitNodeDepot;
			nodeViolationsValue = nodeViolations;
			initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Constructor behind `of`. The eight required values are null-checked, with the attribute
		/// name as message. Each Optional is unwrapped into a nullable field, and the Optional
		/// itself must be non-null because orElse is called on it. None of the ten defaulted
		/// attributes can be passed here, so all of them come from base-class defaults through the
		/// shim.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/time/Instant;Ljava/time/Instant;Ljava/time/Instant;Ljava/time/Duration;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/time/Duration;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;Ljava/util/Optional<+Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;)V")]
		private RouteElementDetail(string elementId, Instant startTime, Instant arrivalTime, Instant departureTime, Duration transitionTime, Optional effectivePosition, Duration idleTime, Duration durationTime, Quantity transitionDistance, Optional beforeVisitNodeDepot, Optional afterVisitNodeDepot, Optional nodeViolations)
		{
			initShim = new InitShim(this, null);
			System.Threading.Thread.MemoryBarrier();
			elementIdValue = (string)Objects.requireNonNull(elementId, "elementId");
			startTimeValue = (Instant)Objects.requireNonNull(startTime, "startTime");
			arrivalTimeValue = (Instant)Objects.requireNonNull(arrivalTime, "arrivalTime");
			departureTimeValue = (Instant)Objects.requireNonNull(departureTime, "departureTime");
			transitionTimeValue = (Duration)Objects.requireNonNull(transitionTime, "transitionTime");
			effectivePositionValue = (Position)effectivePosition.orElse(null);
			idleTimeValue = (Duration)Objects.requireNonNull(idleTime, "idleTime");
			durationTimeValue = (Duration)Objects.requireNonNull(durationTime, "durationTime");
			transitionDistanceValue = (Quantity)Objects.requireNonNull(transitionDistance, "transitionDistance");
			beforeVisitNodeDepotValue = (INodeDepot)beforeVisitNodeDepot.orElse(null);
			afterVisitNodeDepotValue = (INodeDepot)afterVisitNodeDepot.orElse(null);
			nodeViolationsValue = (List)nodeViolations.orElse(null);
			// A fresh shim has every stage at 0, so each read here computes that attribute's
			// base-class default. A default that reads another defaulted attribute gets it
			// computed on demand.
			zoneIdValue = initShim.zoneId();
			isUnlocatedIdleTimeValue = initShim.isUnlocatedIdleTime();
			whiteSpaceIdleTimeValue = initShim.whiteSpaceIdleTime();
			choosenWorkingHoursIndexValue = initShim.choosenWorkingHoursIndex();
			earlyDeviationValue = initShim.earlyDeviation();
			lateDeviationValue = initShim.lateDeviation();
			scheduleStatusValue = initShim.scheduleStatus();
			visitorIdValue = initShim.visitorId();
			loadChangeValue = initShim.loadChange();
			curCapacityValue = initShim.curCapacity();
			initShim = null;
			System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// Compares all 22 attributes by value. Strings and required objects use their own equals.
		/// Nullable references use Objects.equals, so two nulls match. The boolean and the int are
		/// compared directly, and arrays element by element with Arrays.equals. The &amp;&amp;
		/// chain stops at the first difference, in the same order hashCode folds the attributes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int synthetic, RouteElementDetail another)
		{
			if (elementIdValue.Equals(another.elementIdValue) && startTimeValue.equals(another.startTimeValue) && arrivalTimeValue.equals(another.arrivalTimeValue) && departureTimeValue.equals(another.departureTimeValue) && transitionTimeValue.equals(another.transitionTimeValue) && Objects.equals(effectivePositionValue, another.effectivePositionValue) && idleTimeValue.equals(another.idleTimeValue) && zoneIdValue.equals(another.zoneIdValue) && isUnlocatedIdleTimeValue == another.isUnlocatedIdleTimeValue && whiteSpaceIdleTimeValue.equals(another.whiteSpaceIdleTimeValue) && durationTimeValue.equals(another.durationTimeValue) && transitionDistanceValue.Equals(another.transitionDistanceValue) && choosenWorkingHoursIndexValue == another.choosenWorkingHoursIndexValue && earlyDeviationValue.equals(another.earlyDeviationValue) && lateDeviationValue.equals(another.lateDeviationValue) && scheduleStatusValue.Equals(another.scheduleStatusValue) && visitorIdValue.Equals(another.visitorIdValue) && java.util.Arrays.equals(loadChangeValue, another.loadChangeValue) && java.util.Arrays.equals(curCapacityValue, another.curCapacityValue) && Objects.equals(beforeVisitNodeDepotValue, another.beforeVisitNodeDepotValue) && Objects.equals(afterVisitNodeDepotValue, another.afterVisitNodeDepotValue) && Objects.equals(nodeViolationsValue, another.nodeViolationsValue))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Shim-aware. During construction it yields the supplied or default zone, and afterwards
		/// the stored, non-null one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[JsonProperty("zoneId")]
		public sealed override ZoneId zoneId()
		{
			InitShim a;
			if ((a = initShim) != null)
			{
				return a.zoneId();
			}
			return zoneIdValue;
		}

		/// <summary>
		/// Absent violations read as an empty Optional. A present list is returned as stored, not
		/// copied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;")]
		[JsonProperty("nodeViolations")]
		public sealed override Optional nodeViolations()
		{
			return Optional.ofNullable(nodeViolationsValue);
		}

		/// <summary>
		/// The null check runs first, and the comparison is by string value. An equal but distinct
		/// string returns this instance unchanged. Any other value produces a copy that differs
		/// only in elementId.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withElementId(string value)
		{
			value = (string)Objects.requireNonNull(value, "elementId");
			if (elementIdValue.Equals(value))
			{
				return this;
			}
			return new RouteElementDetail(value, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Reference comparison: the same Instant object returns this, while an equal but distinct
		/// Instant still makes a new instance equal to this one. The null check comes after the
		/// comparison, but null still throws, because the stored start time is never null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withStartTime(Instant value)
		{
			if ((object)startTimeValue == value)
			{
				return this;
			}
			value = (Instant)Objects.requireNonNull(value, "startTime");
			return new RouteElementDetail(elementIdValue, value, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Same pattern as withStartTime: a reference shortcut, then a null check, then a copy
		/// through the all-argument constructor with only arrivalTime replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withArrivalTime(Instant value)
		{
			if ((object)arrivalTimeValue == value)
			{
				return this;
			}
			value = (Instant)Objects.requireNonNull(value, "arrivalTime");
			return new RouteElementDetail(elementIdValue, startTimeValue, value, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Replaces departureTime only. Nothing here checks that departure comes after arrival or
		/// start.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withDepartureTime(Instant value)
		{
			if ((object)departureTimeValue == value)
			{
				return this;
			}
			value = (Instant)Objects.requireNonNull(value, "departureTime");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, value, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Same reference-shortcut pattern for transitionTime. Every other attribute, derived
		/// defaults included, is carried over unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withTransitionTime(Duration value)
		{
			if ((object)transitionTimeValue == value)
			{
				return this;
			}
			value = (Duration)Objects.requireNonNull(value, "transitionTime");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, value, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// This overload rejects null. To clear the position, pass Optional.empty() to the Optional
		/// overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withEffectivePosition(Position value)
		{
			value = (Position)Objects.requireNonNull(value, "effectivePosition");
			if ((object)effectivePositionValue == value)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, value, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// An empty Optional clears the position. If the field is already null, the comparison null
		/// == null returns this unchanged. A null Optional throws when orElse is called on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/RouteElementDetail;")]
		public RouteElementDetail withEffectivePosition(Optional optional)
		{
			Position a = (Position)optional.orElse(null);
			if ((object)effectivePositionValue == a)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, a, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Replaces idleTime only. Other time values that might relate to it are copied unchanged,
		/// not adjusted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withIdleTime(Duration value)
		{
			if ((object)idleTimeValue == value)
			{
				return this;
			}
			value = (Duration)Objects.requireNonNull(value, "idleTime");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, value, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Replaces only zoneId. Defaulted attributes that a base-class default may have derived
		/// from the zone keep the values computed when this instance was built, because the
		/// all-argument constructor does not recompute them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withZoneId(ZoneId value)
		{
			if ((object)zoneIdValue == value)
			{
				return this;
			}
			value = (ZoneId)Objects.requireNonNull(value, "zoneId");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, value, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Compares old and new flags as 0/1 ints, so setting the same value returns this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withIsUnlocatedIdleTime(bool value)
		{
			int num = (value ? 1 : 0);
			if ((isUnlocatedIdleTimeValue ? 1 : 0) == num)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, (num != 0) ? true : false, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Replaces whiteSpaceIdleTime with an explicit non-null Duration. The value is used as
		/// given, with no default computed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withWhiteSpaceIdleTime(Duration value)
		{
			if ((object)whiteSpaceIdleTimeValue == value)
			{
				return this;
			}
			value = (Duration)Objects.requireNonNull(value, "whiteSpaceIdleTime");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, value, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Replaces durationTime after a reference shortcut and a null check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withDurationTime(Duration value)
		{
			if ((object)durationTimeValue == value)
			{
				return this;
			}
			value = (Duration)Objects.requireNonNull(value, "durationTime");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, value, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Reference comparison only. A distinct Quantity equal to the stored one still yields a
		/// new instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/RouteElementDetail;")]
		public RouteElementDetail withTransitionDistance(Quantity value)
		{
			if ((object)transitionDistanceValue == value)
			{
				return this;
			}
			value = (Quantity)Objects.requireNonNull(value, "transitionDistance");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, value, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Compared by int value, and any int is accepted, negative ones included.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withChoosenWorkingHoursIndex(int value)
		{
			if (choosenWorkingHoursIndexValue == value)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, value, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Same reference-shortcut pattern for earlyDeviation. The argument is stored as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withEarlyDeviation(Duration value)
		{
			if ((object)earlyDeviationValue == value)
			{
				return this;
			}
			value = (Duration)Objects.requireNonNull(value, "earlyDeviation");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, value, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Same pattern for lateDeviation. A null argument throws NullPointerException unless it
		/// matched the stored reference, which is never null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withLateDeviation(Duration value)
		{
			if ((object)lateDeviationValue == value)
			{
				return this;
			}
			value = (Duration)Objects.requireNonNull(value, "lateDeviation");
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, value, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// The null check runs first, then the reference comparison. Passing the status already
		/// held returns this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withScheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus value)
		{
			value = (ILogicRouteElementDetailItem.ScheduleStatus)Objects.requireNonNull(value, "scheduleStatus");
			if ((object)scheduleStatusValue == value)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, value, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// The null check runs first, then a comparison by string value, as in withElementId.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withVisitorId(string value)
		{
			value = (string)Objects.requireNonNull(value, "visitorId");
			if (visitorIdValue.Equals(value))
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, value, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// No equality shortcut: it always returns a new instance that holds a clone of the
		/// argument, so later changes to the caller's array do not leak in. A call with no
		/// arguments stores an empty array. A null array throws when Clone is called on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withLoadChange(params double[] elements)
		{
			elements = (double[])elements.Clone();
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, elements, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// Same as withLoadChange for curCapacity: clone on the way in, always a new instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withCurCapacity(params double[] elements)
		{
			elements = (double[])elements.Clone();
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, elements, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// The non-null overload. Passing the depot already held, by reference, returns this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withBeforeVisitNodeDepot(INodeDepot value)
		{
			value = (INodeDepot)Objects.requireNonNull(value, "beforeVisitNodeDepot");
			if ((object)beforeVisitNodeDepotValue == value)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, value, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// An empty Optional clears the depot. The Optional itself must not be null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/RouteElementDetail;")]
		public RouteElementDetail withBeforeVisitNodeDepot(Optional optional)
		{
			INodeDepot a = (INodeDepot)optional.orElse(null);
			if ((object)beforeVisitNodeDepotValue == a)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, a, afterVisitNodeDepotValue, nodeViolationsValue);
		}

		/// <summary>
		/// The non-null overload for the depot after the visit. The Optional overload is the way to
		/// clear it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteElementDetail withAfterVisitNodeDepot(INodeDepot value)
		{
			value = (INodeDepot)Objects.requireNonNull(value, "afterVisitNodeDepot");
			if ((object)afterVisitNodeDepotValue == value)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, value, nodeViolationsValue);
		}

		/// <summary>
		/// An empty Optional clears the depot, and a matching reference returns this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/RouteElementDetail;")]
		public RouteElementDetail withAfterVisitNodeDepot(Optional optional)
		{
			INodeDepot a = (INodeDepot)optional.orElse(null);
			if ((object)afterVisitNodeDepotValue == a)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, a, nodeViolationsValue);
		}

		/// <summary>
		/// The list is stored without copying. Later changes to it through the caller's reference
		/// are visible in this instance and change its equality and hash.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)Lcom/draravan/jopt/config/types/RouteElementDetail;")]
		public RouteElementDetail withNodeViolations(List value)
		{
			value = (List)Objects.requireNonNull(value, "nodeViolations");
			if ((object)nodeViolationsValue == value)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, value);
		}

		/// <summary>
		/// An empty Optional clears the violations. The list inside a present Optional is stored as
		/// given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<+Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;)Lcom/draravan/jopt/config/types/RouteElementDetail;")]
		public RouteElementDetail withNodeViolations(Optional optional)
		{
			List a = (List)optional.orElse(null);
			if ((object)nodeViolationsValue == a)
			{
				return this;
			}
			return new RouteElementDetail(elementIdValue, startTimeValue, arrivalTimeValue, departureTimeValue, transitionTimeValue, effectivePositionValue, idleTimeValue, zoneIdValue, isUnlocatedIdleTimeValue, whiteSpaceIdleTimeValue, durationTimeValue, transitionDistanceValue, choosenWorkingHoursIndexValue, earlyDeviationValue, lateDeviationValue, scheduleStatusValue, visitorIdValue, loadChangeValue, curCapacityValue, beforeVisitNodeDepotValue, afterVisitNodeDepotValue, a);
		}

		/// <summary>
		/// The same reference is equal at once. Otherwise only another RouteElementDetail can be
		/// equal, so a Json holder or another AbstractRouteElementDetail with identical values is
		/// not.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 2, 36, 0, 0 })]
		public sealed override bool equals([Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			if (another is RouteElementDetail && equalTo(0, (RouteElementDetail)another))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Folds every attribute's hash in equalTo's order with h = h + (h &lt;&lt; 5) + fieldHash,
		/// which is h * 33 + fieldHash, starting from 5381. The first line already applies one
		/// step, because 172192 is 5381 &lt;&lt; 5. For example, an elementId hashing to 1 gives
		/// 5381 + 172192 + 1 = 177574 before startTime is folded in. Arrays hash by content, and
		/// nullable fields by Objects.hashCode, which is 0 for null, so equal instances hash alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			int num = 5381 + (172192 + Objects.hashCode(elementIdValue));
			int num2 = num;
			int num3 = num + ((num2 << 5) + startTimeValue.hashCode());
			num2 = num3;
			int num4 = num3 + ((num2 << 5) + arrivalTimeValue.hashCode());
			num2 = num4;
			int num5 = num4 + ((num2 << 5) + departureTimeValue.hashCode());
			num2 = num5;
			int num6 = num5 + ((num2 << 5) + transitionTimeValue.hashCode());
			num2 = num6;
			int num7 = num6 + ((num2 << 5) + Objects.hashCode(effectivePositionValue));
			num2 = num7;
			int num8 = num7 + ((num2 << 5) + idleTimeValue.hashCode());
			num2 = num8;
			int num9 = num8 + ((num2 << 5) + zoneIdValue.hashCode());
			num2 = num9;
			int num10 = num9 + ((num2 << 5) + Booleans.hashCode(isUnlocatedIdleTimeValue));
			num2 = num10;
			int num11 = num10 + ((num2 << 5) + whiteSpaceIdleTimeValue.hashCode());
			num2 = num11;
			int num12 = num11 + ((num2 << 5) + durationTimeValue.hashCode());
			num2 = num12;
			int num13 = num12 + ((num2 << 5) + transitionDistanceValue.GetHashCode());
			num2 = num13;
			int num14 = num13 + ((num2 << 5) + choosenWorkingHoursIndexValue);
			num2 = num14;
			int num15 = num14 + ((num2 << 5) + earlyDeviationValue.hashCode());
			num2 = num15;
			int num16 = num15 + ((num2 << 5) + lateDeviationValue.hashCode());
			num2 = num16;
			int num17 = num16 + ((num2 << 5) + scheduleStatusValue.GetHashCode());
			num2 = num17;
			int num18 = num17 + ((num2 << 5) + Objects.hashCode(visitorIdValue));
			num2 = num18;
			int num19 = num18 + ((num2 << 5) + java.util.Arrays.hashCode(loadChangeValue));
			num2 = num19;
			int num20 = num19 + ((num2 << 5) + java.util.Arrays.hashCode(curCapacityValue));
			num2 = num20;
			int num21 = num20 + ((num2 << 5) + Objects.hashCode(beforeVisitNodeDepotValue));
			num2 = num21;
			int num22 = num21 + ((num2 << 5) + Objects.hashCode(afterVisitNodeDepotValue));
			num2 = num22;
			return num22 + ((num2 << 5) + Objects.hashCode(nodeViolationsValue));
		}

		/// <summary>
		/// Guava's toStringHelper with omitNullValues leaves out an absent position, depots and
		/// violations. Arrays are turned into text with Arrays.toString, so their contents show up.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			return MoreObjects.toStringHelper("RouteElementDetail").omitNullValues().add("elementId", elementIdValue)
				.add("startTime", startTimeValue)
				.add("arrivalTime", arrivalTimeValue)
				.add("departureTime", departureTimeValue)
				.add("transitionTime", transitionTimeValue)
				.add("effectivePosition", effectivePositionValue)
				.add("idleTime", idleTimeValue)
				.add("zoneId", zoneIdValue)
				.add("isUnlocatedIdleTime", isUnlocatedIdleTimeValue)
				.add("whiteSpaceIdleTime", whiteSpaceIdleTimeValue)
				.add("durationTime", durationTimeValue)
				.add("transitionDistance", transitionDistanceValue)
				.add("choosenWorkingHoursIndex", choosenWorkingHoursIndexValue)
				.add("earlyDeviation", earlyDeviationValue)
				.add("lateDeviation", lateDeviationValue)
				.add("scheduleStatus", scheduleStatusValue)
				.add("visitorId", visitorIdValue)
				.add("loadChange", java.util.Arrays.toString(loadChangeValue))
				.add("curCapacity", java.util.Arrays.toString(curCapacityValue))
				.add("beforeVisitNodeDepot", beforeVisitNodeDepotValue)
				.add("afterVisitNodeDepot", afterVisitNodeDepotValue)
				.add("nodeViolations", nodeViolationsValue)
				.toString();
		}

		/// <summary>
		/// Jackson delegating creator. Jackson first binds the whole JSON object into a Json
		/// holder, then each value present there is copied into a Builder. Required values are
		/// copied only when non-null, so a missing one keeps its bit and build() throws an
		/// exception naming it. Optional values are copied when their IsSet flag is true. For the
		/// Optional-typed ones that includes an empty Optional, which stores null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[System.Obsolete, Deprecated]
		[JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
		internal static RouteElementDetail fromJson(Json json)
		{
			// The cast back from the staged type lets this code call setters in any order.
			Builder jsonBuilder = (Builder)builder();
			if (json.elementIdValue != null)
			{
				jsonBuilder.elementId(json.elementIdValue);
			}
			if (json.startTimeValue != null)
			{
				jsonBuilder.startTime(json.startTimeValue);
			}
			if (json.arrivalTimeValue != null)
			{
				jsonBuilder.arrivalTime(json.arrivalTimeValue);
			}
			if (json.departureTimeValue != null)
			{
				jsonBuilder.departureTime(json.departureTimeValue);
			}
			if (json.transitionTimeValue != null)
			{
				jsonBuilder.transitionTime(json.transitionTimeValue);
			}
			if (json.effectivePositionIsSet)
			{
				jsonBuilder.effectivePosition(json.effectivePositionValue);
			}
			if (json.idleTimeValue != null)
			{
				jsonBuilder.idleTime(json.idleTimeValue);
			}
			if (json.zoneIdIsSet)
			{
				jsonBuilder.zoneId(json.zoneIdValue);
			}
			if (json.isUnlocatedIdleTimeIsSet)
			{
				jsonBuilder.isUnlocatedIdleTime(json.isUnlocatedIdleTimeValue);
			}
			if (json.whiteSpaceIdleTimeIsSet)
			{
				jsonBuilder.whiteSpaceIdleTime(json.whiteSpaceIdleTimeValue);
			}
			if (json.durationTimeValue != null)
			{
				jsonBuilder.durationTime(json.durationTimeValue);
			}
			if (json.transitionDistanceValue != null)
			{
				jsonBuilder.transitionDistance(json.transitionDistanceValue);
			}
			if (json.choosenWorkingHoursIndexIsSet)
			{
				jsonBuilder.choosenWorkingHoursIndex(json.choosenWorkingHoursIndexValue);
			}
			if (json.earlyDeviationIsSet)
			{
				jsonBuilder.earlyDeviation(json.earlyDeviationValue);
			}
			if (json.lateDeviationIsSet)
			{
				jsonBuilder.lateDeviation(json.lateDeviationValue);
			}
			if (json.scheduleStatusIsSet)
			{
				jsonBuilder.scheduleStatus(json.scheduleStatusValue);
			}
			if (json.visitorIdIsSet)
			{
				jsonBuilder.visitorId(json.visitorIdValue);
			}
			if (json.loadChangeIsSet)
			{
				jsonBuilder.loadChange(json.loadChangeValue);
			}
			if (json.curCapacityIsSet)
			{
				jsonBuilder.curCapacity(json.curCapacityValue);
			}
			if (json.beforeVisitNodeDepotIsSet)
			{
				jsonBuilder.beforeVisitNodeDepot(json.beforeVisitNodeDepotValue);
			}
			if (json.afterVisitNodeDepotIsSet)
			{
				jsonBuilder.afterVisitNodeDepot(json.afterVisitNodeDepotValue);
			}
			if (json.nodeViolationsIsSet)
			{
				jsonBuilder.nodeViolations(json.nodeViolationsValue);
			}
			// Required-attribute checks and default computation happen here, exactly as for
			// hand-built instances.
			return jsonBuilder.build();
		}

		/// <summary>
		/// Builds without the Builder. Required values are null-checked, Optionals are unwrapped,
		/// and every defaulted attribute takes its base-class value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/time/Instant;Ljava/time/Instant;Ljava/time/Instant;Ljava/time/Duration;Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;Ljava/time/Duration;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;Ljava/util/Optional<+Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;)Lcom/draravan/jopt/config/types/RouteElementDetail;")]
		public static RouteElementDetail of(string elementId, Instant startTime, Instant arrivalTime, Instant departureTime, Duration transitionTime, Optional effectivePosition, Duration idleTime, Duration durationTime, Quantity transitionDistance, Optional beforeVisitNodeDepot, Optional afterVisitNodeDepot, Optional nodeViolations)
		{
			return new RouteElementDetail(elementId, startTime, arrivalTime, departureTime, transitionTime, effectivePosition, idleTime, durationTime, transitionDistance, beforeVisitNodeDepot, afterVisitNodeDepot, nodeViolations);
		}

		/// <summary>
		/// Returns the argument itself when it already is a RouteElementDetail, since instances
		/// never change. Otherwise it reads every attribute through the abstract accessors into a
		/// fresh Builder, so the builder's null checks and required-attribute check apply. Values
		/// read this way, defaulted ones included, count as explicitly set and are not recomputed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RouteElementDetail copyOf(AbstractOptimizationConfig.AbstractRouteElementDetail instance)
		{
			if (instance is RouteElementDetail)
			{
				return (RouteElementDetail)instance;
			}
			return ((Builder)builder()).elementId(instance.elementId()).startTime(instance.startTime()).arrivalTime(instance.arrivalTime()).departureTime(instance.departureTime())
				.transitionTime(instance.transitionTime())
				.effectivePosition(instance.effectivePosition())
				.idleTime(instance.idleTime())
				.zoneId(instance.zoneId())
				.isUnlocatedIdleTime(instance.isUnlocatedIdleTime())
				.whiteSpaceIdleTime(instance.whiteSpaceIdleTime())
				.durationTime(instance.durationTime())
				.transitionDistance(instance.transitionDistance())
				.choosenWorkingHoursIndex(instance.choosenWorkingHoursIndex())
				.earlyDeviation(instance.earlyDeviation())
				.lateDeviation(instance.lateDeviation())
				.scheduleStatus(instance.scheduleStatus())
				.visitorId(instance.visitorId())
				.loadChange(instance.loadChange())
				.curCapacity(instance.curCapacity())
				.beforeVisitNodeDepot(instance.beforeVisitNodeDepot())
				.afterVisitNodeDepot(instance.afterVisitNodeDepot())
				.nodeViolations(instance.nodeViolations())
				.build();
		}

		/// <summary>
		/// Static bridges from InitShim to the base-class implementations. Each goes through the
		/// owner's Base method, because the shim cannot call base.zoneId() on another object.
		/// Calling the public zoneId() here would route back into the shim, find the stage at 255
		/// and always report a cycle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ZoneId ReadZoneId(RouteElementDetail x0)
		{
			return x0.BaseZoneId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReadIsUnlocatedIdleTime(RouteElementDetail x0)
		{
			return x0.BaseIsUnlocatedIdleTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Duration ReadWhiteSpaceIdleTime(RouteElementDetail x0)
		{
			return x0.BaseWhiteSpaceIdleTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ReadChoosenWorkingHoursIndex(RouteElementDetail x0)
		{
			return x0.BaseChoosenWorkingHoursIndex();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Duration ReadEarlyDeviation(RouteElementDetail x0)
		{
			return x0.BaseEarlyDeviation();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Duration ReadLateDeviation(RouteElementDetail x0)
		{
			return x0.BaseLateDeviation();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ILogicRouteElementDetailItem.ScheduleStatus ReadScheduleStatus(RouteElementDetail x0)
		{
			return x0.BaseScheduleStatus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string ReadVisitorId(RouteElementDetail x0)
		{
			return x0.BaseVisitorId();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double[] ReadLoadChange(RouteElementDetail x0)
		{
			return x0.BaseLoadChange();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static double[] ReadCurCapacity(RouteElementDetail x0)
		{
			return x0.BaseCurCapacity();
		}

		/// <summary>
		/// Entry point used by Builder.build(). It hands the work to the private constructor that
		/// reads the builder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal RouteElementDetail(Builder builder, RouteElementDetail synthetic)
			: this(builder)
		{
		}

		/// <summary>
		/// Calls the base class's implementation directly, bypassing this class's override. The
		/// default can therefore be computed without recursing into the shim. The nine methods
		/// below do the same for the other defaulted attributes.
		/// </summary>
		internal ZoneId BaseZoneId()
		{
			return base.zoneId();
		}

		internal bool BaseIsUnlocatedIdleTime()
		{
			return base.isUnlocatedIdleTime();
		}

		internal Duration BaseWhiteSpaceIdleTime()
		{
			return base.whiteSpaceIdleTime();
		}

		internal int BaseChoosenWorkingHoursIndex()
		{
			return base.choosenWorkingHoursIndex();
		}

		internal Duration BaseEarlyDeviation()
		{
			return base.earlyDeviation();
		}

		internal Duration BaseLateDeviation()
		{
			return base.lateDeviation();
		}

		internal ILogicRouteElementDetailItem.ScheduleStatus BaseScheduleStatus()
		{
			return base.scheduleStatus();
		}

		internal string BaseVisitorId()
		{
			return base.visitorId();
		}

		internal double[] BaseLoadChange()
		{
			return base.loadChange();
		}

		internal double[] BaseCurCapacity()
		{
			return base.curCapacity();
		}

		/// <summary>
		/// Strict builder in which each attribute can be set at most once. Two bit masks track
		/// progress: initBits starts with the eight required bits set and each required setter
		/// clears its bit, while optBits starts at 0 and each optional setter sets its bit. A
		/// repeated setter throws IllegalStateException, and so does build() while a required bit
		/// remains. The class implements every stage interface, and its explicit interface members
		/// return this same object typed as the next stage.
		/// </summary>
		[SourceFile(null)]
		public sealed class Builder : System.Object, ArrivalTimeBuildStage, BuildFinal, DepartureTimeBuildStage, DurationTimeBuildStage, ElementIdBuildStage, IdleTimeBuildStage, StartTimeBuildStage, TransitionDistanceBuildStage, TransitionTimeBuildStage
		{
			/// <summary>
			/// Required bits in initBits, where a set bit means still missing. The eight values sum
			/// to 1 + 2 + ... + 128 = 255, the starting mask.
			/// </summary>
			private const long INIT_BIT_ELEMENT_ID = 1L;

			private const long INIT_BIT_START_TIME = 2L;

			private const long INIT_BIT_ARRIVAL_TIME = 4L;

			private const long INIT_BIT_DEPARTURE_TIME = 8L;

			private const long INIT_BIT_TRANSITION_TIME = 16L;

			private const long INIT_BIT_IDLE_TIME = 32L;

			private const long INIT_BIT_DURATION_TIME = 64L;

			private const long INIT_BIT_TRANSITION_DISTANCE = 128L;

			/// <summary>
			/// Optional bits in optBits, where a set bit means the setter was called. They are
			/// numbered independently of the required bits because they live in a separate mask.
			/// </summary>
			private const long OPT_BIT_EFFECTIVE_POSITION = 1L;

			private const long OPT_BIT_ZONE_ID = 2L;

			private const long OPT_BIT_IS_UNLOCATED_IDLE_TIME = 4L;

			private const long OPT_BIT_WHITE_SPACE_IDLE_TIME = 8L;

			private const long OPT_BIT_CHOOSEN_WORKING_HOURS_INDEX = 16L;

			private const long OPT_BIT_EARLY_DEVIATION = 32L;

			private const long OPT_BIT_LATE_DEVIATION = 64L;

			private const long OPT_BIT_SCHEDULE_STATUS = 128L;

			private const long OPT_BIT_VISITOR_ID = 256L;

			private const long OPT_BIT_LOAD_CHANGE = 512L;

			private const long OPT_BIT_CUR_CAPACITY = 1024L;

			private const long OPT_BIT_BEFORE_VISIT_NODE_DEPOT = 2048L;

			private const long OPT_BIT_AFTER_VISIT_NODE_DEPOT = 4096L;

			private const long OPT_BIT_NODE_VIOLATIONS = 8192L;

			/// <summary>
			/// Becomes 0 once all eight required attributes are given, which is the condition
			/// build() checks.
			/// </summary>
			private long initBits;

			/// <summary>
			/// Read by the IsSet helpers so the RouteElementDetail constructor pushes only given
			/// values into the shim.
			/// </summary>
			private long optBits;

			[Nullable]
			private string elementIdValue;

			[Nullable]
			private Instant startTimeValue;

			[Nullable]
			private Instant arrivalTimeValue;

			[Nullable]
			private Instant departureTimeValue;

			[Nullable]
			private Duration transitionTimeValue;

			[Nullable]
			private Position effectivePositionValue;

			[Nullable]
			private Duration idleTimeValue;

			[Nullable]
			private ZoneId zoneIdValue;

			/// <summary>
			/// Primitive fields have no null state, so only optBits shows whether they were given.
			/// </summary>
			private bool isUnlocatedIdleTimeValue;

			[Nullable]
			private Duration whiteSpaceIdleTimeValue;

			[Nullable]
			private Duration durationTimeValue;

			[Nullable]
			[Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
			private Quantity transitionDistanceValue;

			private int choosenWorkingHoursIndexValue;

			[Nullable]
			private Duration earlyDeviationValue;

			[Nullable]
			private Duration lateDeviationValue;

			[Nullable]
			private ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;

			[Nullable]
			private string visitorIdValue;

			[Nullable]
			private double[] loadChangeValue;

			[Nullable]
			private double[] curCapacityValue;

			[Nullable]
			private INodeDepot beforeVisitNodeDepotValue;

			[Nullable]
			private INodeDepot afterVisitNodeDepotValue;

			[Nullable]
			[Signature("Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;")]
			private List nodeViolationsValue;

			/// <summary>
			/// Reached from builder(). It runs the private constructor, which marks all required
			/// attributes as missing.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(Builder _)
				: this()
			{
			}

			/// <summary>
			/// Static accessors through which the RouteElementDetail constructor reads the
			/// builder's private fields. Nullable ones return null when never set.
			/// </summary>
			internal static string ReadElementId(Builder x0)
			{
				return x0.elementIdValue;
			}

			internal static Instant ReadStartTime(Builder x0)
			{
				return x0.startTimeValue;
			}

			internal static Instant ReadArrivalTime(Builder x0)
			{
				return x0.arrivalTimeValue;
			}

			internal static Instant ReadDepartureTime(Builder x0)
			{
				return x0.departureTimeValue;
			}

			internal static Duration ReadTransitionTime(Builder x0)
			{
				return x0.transitionTimeValue;
			}

			internal static Position ReadEffectivePosition(Builder x0)
			{
				return x0.effectivePositionValue;
			}

			internal static Duration ReadIdleTime(Builder x0)
			{
				return x0.idleTimeValue;
			}

			internal static Duration ReadDurationTime(Builder x0)
			{
				return x0.durationTimeValue;
			}

			internal static Quantity ReadTransitionDistance(Builder x0)
			{
				return x0.transitionDistanceValue;
			}

			internal static INodeDepot ReadBeforeVisitNodeDepot(Builder x0)
			{
				return x0.beforeVisitNodeDepotValue;
			}

			internal static INodeDepot ReadAfterVisitNodeDepot(Builder x0)
			{
				return x0.afterVisitNodeDepotValue;
			}

			internal static List ReadNodeViolations(Builder x0)
			{
				return x0.nodeViolationsValue;
			}

			/// <summary>
			/// The paired IsSet and Value readers let the constructor tell an unset defaulted
			/// attribute apart from one that was given. Only given ones go into the shim; the rest
			/// fall to base-class defaults.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadZoneIdIsSet(Builder x0)
			{
				return x0.zoneIdIsSet();
			}

			internal static ZoneId ReadZoneIdValue(Builder x0)
			{
				return x0.zoneIdValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadIsUnlocatedIdleTimeIsSet(Builder x0)
			{
				return x0.isUnlocatedIdleTimeIsSet();
			}

			/// <summary>
			/// Returns false when never set. The constructor asks the IsSet reader first, so that
			/// false is not mistaken for a given value.
			/// </summary>
			internal static bool ReadIsUnlocatedIdleTimeValue(Builder x0)
			{
				return x0.isUnlocatedIdleTimeValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadWhiteSpaceIdleTimeIsSet(Builder x0)
			{
				return x0.whiteSpaceIdleTimeIsSet();
			}

			internal static Duration ReadWhiteSpaceIdleTimeValue(Builder x0)
			{
				return x0.whiteSpaceIdleTimeValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadChoosenWorkingHoursIndexIsSet(Builder x0)
			{
				return x0.choosenWorkingHoursIndexIsSet();
			}

			/// <summary>
			/// Returns 0 when never set. The IsSet check keeps this from overriding the default.
			/// </summary>
			internal static int ReadChoosenWorkingHoursIndexValue(Builder x0)
			{
				return x0.choosenWorkingHoursIndexValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadEarlyDeviationIsSet(Builder x0)
			{
				return x0.earlyDeviationIsSet();
			}

			internal static Duration ReadEarlyDeviationValue(Builder x0)
			{
				return x0.earlyDeviationValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadLateDeviationIsSet(Builder x0)
			{
				return x0.lateDeviationIsSet();
			}

			internal static Duration ReadLateDeviationValue(Builder x0)
			{
				return x0.lateDeviationValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadScheduleStatusIsSet(Builder x0)
			{
				return x0.scheduleStatusIsSet();
			}

			internal static ILogicRouteElementDetailItem.ScheduleStatus ReadScheduleStatusValue(Builder x0)
			{
				return x0.scheduleStatusValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadVisitorIdIsSet(Builder x0)
			{
				return x0.visitorIdIsSet();
			}

			internal static string ReadVisitorIdValue(Builder x0)
			{
				return x0.visitorIdValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadLoadChangeIsSet(Builder x0)
			{
				return x0.loadChangeIsSet();
			}

			/// <summary>
			/// Returns the array cloned by loadChange(). The constructor stores it without cloning
			/// again.
			/// </summary>
			internal static double[] ReadLoadChangeValue(Builder x0)
			{
				return x0.loadChangeValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadCurCapacityIsSet(Builder x0)
			{
				return x0.curCapacityIsSet();
			}

			internal static double[] ReadCurCapacityValue(Builder x0)
			{
				return x0.curCapacityValue;
			}

			/// <summary>
			/// Optional overload. An empty Optional stores null but still marks the attribute as
			/// set, so a later call to either overload throws.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$Builder;")]
			[JsonProperty("afterVisitNodeDepot")]
			public Builder afterVisitNodeDepot(Optional afterVisitNodeDepot)
			{
				checkNotIsSet(afterVisitNodeDepotIsSet(), "afterVisitNodeDepot");
				afterVisitNodeDepotValue = (INodeDepot)afterVisitNodeDepot.orElse(null);
				optBits |= 4096L;
				return this;
			}

			/// <summary>
			/// Rejects a second call and a null value. Clearing bit 4 (-5 is ~4) records that
			/// arrivalTime is present. Example: starting at 255, setting elementId, startTime and
			/// arrivalTime leaves 255 &amp; ~1 &amp; ~2 &amp; ~4 = 248.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("arrivalTime")]
			public Builder arrivalTime(Instant arrivalTime)
			{
				checkNotIsSet(arrivalTimeIsSet(), "arrivalTime");
				arrivalTimeValue = (Instant)Objects.requireNonNull(arrivalTime, "arrivalTime");
				initBits &= -5L;
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$Builder;")]
			[JsonProperty("beforeVisitNodeDepot")]
			public Builder beforeVisitNodeDepot(Optional beforeVisitNodeDepot)
			{
				// Stores null for an empty Optional, yet the set bit is raised, and it shares that
				// bit with the non-null overload.
				checkNotIsSet(beforeVisitNodeDepotIsSet(), "beforeVisitNodeDepot");
				beforeVisitNodeDepotValue = (INodeDepot)beforeVisitNodeDepot.orElse(null);
				optBits |= 2048L;
				return this;
			}

			/// <summary>
			/// Throws while any required attribute is missing. The constructor copies the values
			/// out, and build() neither resets nor locks the builder, so calling it again makes
			/// another, separate instance from the same values.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public RouteElementDetail build()
			{
				checkRequiredAttributes();
				return new RouteElementDetail(this, null);
			}

			/// <summary>
			/// Any int is accepted. Once called, the value replaces the base-class default even
			/// when it is 0.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("choosenWorkingHoursIndex")]
			public Builder choosenWorkingHoursIndex(int choosenWorkingHoursIndex)
			{
				checkNotIsSet(choosenWorkingHoursIndexIsSet(), "choosenWorkingHoursIndex");
				choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
				optBits |= 16L;
				return this;
			}

			/// <summary>
			/// Clones the argument, so later changes to the caller's array are not seen. A call
			/// with no arguments stores an empty array, and null throws when cloned.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("curCapacity")]
			public Builder curCapacity(params double[] curCapacity)
			{
				checkNotIsSet(curCapacityIsSet(), "curCapacity");
				curCapacityValue = (double[])curCapacity.Clone();
				optBits |= 1024L;
				return this;
			}

			/// <summary>
			/// -9 is ~8, which clears the departureTime bit.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("departureTime")]
			public Builder departureTime(Instant departureTime)
			{
				checkNotIsSet(departureTimeIsSet(), "departureTime");
				departureTimeValue = (Instant)Objects.requireNonNull(departureTime, "departureTime");
				initBits &= -9L;
				return this;
			}

			/// <summary>
			/// -65 is ~64, which clears the durationTime bit.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("durationTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public Builder durationTime(Duration durationTime)
			{
				checkNotIsSet(durationTimeIsSet(), "durationTime");
				durationTimeValue = (Duration)Objects.requireNonNull(durationTime, "durationTime");
				initBits &= -65L;
				return this;
			}

			/// <summary>
			/// A non-null explicit value that replaces the base-class default.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("earlyDeviation")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public Builder earlyDeviation(Duration earlyDeviation)
			{
				checkNotIsSet(earlyDeviationIsSet(), "earlyDeviation");
				earlyDeviationValue = (Duration)Objects.requireNonNull(earlyDeviation, "earlyDeviation");
				optBits |= 32L;
				return this;
			}

			/// <summary>
			/// An empty Optional means no position, yet the attribute counts as set. It shares its
			/// bit with the Position overload.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$Builder;")]
			[JsonProperty("effectivePosition")]
			public Builder effectivePosition(Optional effectivePosition)
			{
				checkNotIsSet(effectivePositionIsSet(), "effectivePosition");
				effectivePositionValue = (Position)effectivePosition.orElse(null);
				optBits |= 1L;
				return this;
			}

			/// <summary>
			/// -2 is ~1, which clears the elementId bit. As the first required step, it moves the
			/// mask from 255 to 254.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("elementId")]
			public Builder elementId(string elementId)
			{
				checkNotIsSet(elementIdIsSet(), "elementId");
				elementIdValue = (string)Objects.requireNonNull(elementId, "elementId");
				initBits &= -2L;
				return this;
			}

			/// <summary>
			/// -33 is ~32, which clears the idleTime bit.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("idleTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public Builder idleTime(Duration idleTime)
			{
				checkNotIsSet(idleTimeIsSet(), "idleTime");
				idleTimeValue = (Duration)Objects.requireNonNull(idleTime, "idleTime");
				initBits &= -33L;
				return this;
			}

			/// <summary>
			/// Marks the flag as given even for false, so false replaces the base-class default.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("isUnlocatedIdleTime")]
			public Builder isUnlocatedIdleTime(bool isUnlocatedIdleTime)
			{
				int num = (isUnlocatedIdleTime ? 1 : 0);
				checkNotIsSet(isUnlocatedIdleTimeIsSet(), "isUnlocatedIdleTime");
				isUnlocatedIdleTimeValue = ((num != 0) ? true : false);
				optBits |= 4L;
				return this;
			}

			/// <summary>
			/// A non-null explicit value that replaces the base-class default.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("lateDeviation")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public Builder lateDeviation(Duration lateDeviation)
			{
				checkNotIsSet(lateDeviationIsSet(), "lateDeviation");
				lateDeviationValue = (Duration)Objects.requireNonNull(lateDeviation, "lateDeviation");
				optBits |= 64L;
				return this;
			}

			/// <summary>
			/// Clones the argument, as curCapacity does. An empty argument list stores an empty
			/// array.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("loadChange")]
			public Builder loadChange(params double[] loadChange)
			{
				checkNotIsSet(loadChangeIsSet(), "loadChange");
				loadChangeValue = (double[])loadChange.Clone();
				optBits |= 512L;
				return this;
			}

			/// <summary>
			/// An empty Optional stores null and still raises the set bit.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$Builder;")]
			[JsonProperty("nodeViolations")]
			public Builder nodeViolations(Optional nodeViolations)
			{
				checkNotIsSet(nodeViolationsIsSet(), "nodeViolations");
				nodeViolationsValue = (List)nodeViolations.orElse(null);
				optBits |= 8192L;
				return this;
			}

			/// <summary>
			/// A non-null status. Once given, no default status is computed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("scheduleStatus")]
			public Builder scheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus)
			{
				checkNotIsSet(scheduleStatusIsSet(), "scheduleStatus");
				scheduleStatusValue = (ILogicRouteElementDetailItem.ScheduleStatus)Objects.requireNonNull(scheduleStatus, "scheduleStatus");
				optBits |= 128L;
				return this;
			}

			/// <summary>
			/// -3 is ~2, which clears the startTime bit.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("startTime")]
			public Builder startTime(Instant startTime)
			{
				checkNotIsSet(startTimeIsSet(), "startTime");
				startTimeValue = (Instant)Objects.requireNonNull(startTime, "startTime");
				initBits &= -3L;
				return this;
			}

			/// <summary>
			/// -129 is ~128, which clears the last required bit. After the other seven setters this
			/// brings initBits to 0.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$Builder;")]
			[JsonProperty("transitionDistance")]
			public Builder transitionDistance(Quantity transitionDistance)
			{
				checkNotIsSet(transitionDistanceIsSet(), "transitionDistance");
				transitionDistanceValue = (Quantity)Objects.requireNonNull(transitionDistance, "transitionDistance");
				initBits &= -129L;
				return this;
			}

			/// <summary>
			/// -17 is ~16, which clears the transitionTime bit.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("transitionTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public Builder transitionTime(Duration transitionTime)
			{
				checkNotIsSet(transitionTimeIsSet(), "transitionTime");
				transitionTimeValue = (Duration)Objects.requireNonNull(transitionTime, "transitionTime");
				initBits &= -17L;
				return this;
			}

			/// <summary>
			/// A non-null string that replaces the base-class default.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("visitorId")]
			public Builder visitorId(string visitorId)
			{
				checkNotIsSet(visitorIdIsSet(), "visitorId");
				visitorIdValue = (string)Objects.requireNonNull(visitorId, "visitorId");
				optBits |= 256L;
				return this;
			}

			/// <summary>
			/// A non-null Duration. Once given, the base-class default is not consulted.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("whiteSpaceIdleTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public Builder whiteSpaceIdleTime(Duration whiteSpaceIdleTime)
			{
				checkNotIsSet(whiteSpaceIdleTimeIsSet(), "whiteSpaceIdleTime");
				whiteSpaceIdleTimeValue = (Duration)Objects.requireNonNull(whiteSpaceIdleTime, "whiteSpaceIdleTime");
				optBits |= 8L;
				return this;
			}

			/// <summary>
			/// A non-null zone. Once given, any default that reads zoneId() during construction
			/// sees this value.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[JsonProperty("zoneId")]
			public Builder zoneId(ZoneId zoneId)
			{
				checkNotIsSet(zoneIdIsSet(), "zoneId");
				zoneIdValue = (ZoneId)Objects.requireNonNull(zoneId, "zoneId");
				optBits |= 2L;
				return this;
			}

			/// <summary>
			/// All eight required bits start as missing. optBits stays 0.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				initBits = 255L;
			}

			/// <summary>
			/// Non-null overload. It shares its set bit with the Optional overload, so the two
			/// cannot both be used.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder afterVisitNodeDepot(INodeDepot afterVisitNodeDepot)
			{
				checkNotIsSet(afterVisitNodeDepotIsSet(), "afterVisitNodeDepot");
				afterVisitNodeDepotValue = (INodeDepot)Objects.requireNonNull(afterVisitNodeDepot, "afterVisitNodeDepot");
				optBits |= 4096L;
				return this;
			}

			/// <summary>
			/// Optional bits mean set when they are 1. The required-bit tests such as
			/// arrivalTimeIsSet read the other way: set when the bit is 0.
			/// </summary>
			private bool afterVisitNodeDepotIsSet()
			{
				return (optBits & OPT_BIT_AFTER_VISIT_NODE_DEPOT) != 0L;
			}

			/// <summary>
			/// Required bits are cleared when set, hence the == 0 test.
			/// </summary>
			private bool arrivalTimeIsSet()
			{
				return (initBits & INIT_BIT_ARRIVAL_TIME) == 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder beforeVisitNodeDepot(INodeDepot beforeVisitNodeDepot)
			{
				checkNotIsSet(beforeVisitNodeDepotIsSet(), "beforeVisitNodeDepot");
				beforeVisitNodeDepotValue = (INodeDepot)Objects.requireNonNull(beforeVisitNodeDepot, "beforeVisitNodeDepot");
				optBits |= 2048L;
				return this;
			}

			private bool beforeVisitNodeDepotIsSet()
			{
				return (optBits & OPT_BIT_BEFORE_VISIT_NODE_DEPOT) != 0L;
			}

			/// <summary>
			/// Enforces strictness. The message names the attribute, so a repeated setter fails at
			/// once rather than silently replacing the earlier value.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new IllegalStateException("Builder of RouteElementDetail is strict, attribute is already set: " + name);
				}
			}

			/// <summary>
			/// A non-zero initBits means at least one required setter was skipped. The exception
			/// message lists the missing attributes.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string message = formatRequiredAttributesMessage();
					throw new IllegalStateException(message);
				}
			}

			private bool choosenWorkingHoursIndexIsSet()
			{
				return (optBits & OPT_BIT_CHOOSEN_WORKING_HOURS_INDEX) != 0L;
			}

			private bool curCapacityIsSet()
			{
				return (optBits & OPT_BIT_CUR_CAPACITY) != 0L;
			}

			private bool departureTimeIsSet()
			{
				return (initBits & INIT_BIT_DEPARTURE_TIME) == 0L;
			}

			private bool durationTimeIsSet()
			{
				return (initBits & INIT_BIT_DURATION_TIME) == 0L;
			}

			private bool earlyDeviationIsSet()
			{
				return (optBits & OPT_BIT_EARLY_DEVIATION) != 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Builder effectivePosition(Position effectivePosition)
			{
				checkNotIsSet(effectivePositionIsSet(), "effectivePosition");
				effectivePositionValue = (Position)Objects.requireNonNull(effectivePosition, "effectivePosition");
				optBits |= 1L;
				return this;
			}

			private bool effectivePositionIsSet()
			{
				return (optBits & OPT_BIT_EFFECTIVE_POSITION) != 0L;
			}

			private bool elementIdIsSet()
			{
				return (initBits & INIT_BIT_ELEMENT_ID) == 0L;
			}

			/// <summary>
			/// Lists the missing required attributes in declaration order, and ArrayList's toString
			/// brackets them. Example: with only elementId and startTime set, the message ends with
			/// [arrivalTime, departureTime, transitionTime, idleTime, durationTime,
			/// transitionDistance].
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				ArrayList attributes = new ArrayList();
				if (!elementIdIsSet())
				{
					attributes.add("elementId");
				}
				if (!startTimeIsSet())
				{
					attributes.add("startTime");
				}
				if (!arrivalTimeIsSet())
				{
					attributes.add("arrivalTime");
				}
				if (!departureTimeIsSet())
				{
					attributes.add("departureTime");
				}
				if (!transitionTimeIsSet())
				{
					attributes.add("transitionTime");
				}
				if (!idleTimeIsSet())
				{
					attributes.add("idleTime");
				}
				if (!durationTimeIsSet())
				{
					attributes.add("durationTime");
				}
				if (!transitionDistanceIsSet())
				{
					attributes.add("transitionDistance");
				}
				return "Cannot build RouteElementDetail, some of required attributes are not set " + attributes;
			}

			private bool idleTimeIsSet()
			{
				return (initBits & INIT_BIT_IDLE_TIME) == 0L;
			}

			private bool isUnlocatedIdleTimeIsSet()
			{
				return (optBits & OPT_BIT_IS_UNLOCATED_IDLE_TIME) != 0L;
			}

			private bool lateDeviationIsSet()
			{
				return (optBits & OPT_BIT_LATE_DEVIATION) != 0L;
			}

			private bool loadChangeIsSet()
			{
				return (optBits & OPT_BIT_LOAD_CHANGE) != 0L;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$Builder;")]
			public Builder nodeViolations(List nodeViolations)
			{
				checkNotIsSet(nodeViolationsIsSet(), "nodeViolations");
				nodeViolationsValue = (List)Objects.requireNonNull(nodeViolations, "nodeViolations");
				optBits |= 8192L;
				return this;
			}

			private bool nodeViolationsIsSet()
			{
				return (optBits & OPT_BIT_NODE_VIOLATIONS) != 0L;
			}

			private bool scheduleStatusIsSet()
			{
				return (optBits & OPT_BIT_SCHEDULE_STATUS) != 0L;
			}

			private bool startTimeIsSet()
			{
				return (initBits & INIT_BIT_START_TIME) == 0L;
			}

			private bool transitionDistanceIsSet()
			{
				return (initBits & INIT_BIT_TRANSITION_DISTANCE) == 0L;
			}

			private bool transitionTimeIsSet()
			{
				return (initBits & INIT_BIT_TRANSITION_TIME) == 0L;
			}

			private bool visitorIdIsSet()
			{
				return (optBits & OPT_BIT_VISITOR_ID) != 0L;
			}

			private bool whiteSpaceIdleTimeIsSet()
			{
				return (optBits & OPT_BIT_WHITE_SPACE_IDLE_TIME) != 0L;
			}

			private bool zoneIdIsSet()
			{
				return (optBits & OPT_BIT_ZONE_ID) != 0L;
			}

			/// <summary>
			/// Stage methods are hidden from editors. They let the explicit interface members
			/// return this same builder as a narrower type. Each only forwards to the public
			/// setter, so strictness and null checks still apply.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageWhiteSpaceIdleTime(Duration d)
			{
				return whiteSpaceIdleTime(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageEffectivePosition(Optional o)
			{
				return effectivePosition(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageEffectivePosition(Position p)
			{
				return effectivePosition(p);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageLoadChange(params double[] darr)
			{
				return loadChange(darr);
			}

			/// <summary>
			/// Returns the builder as DepartureTimeBuildStage, the next required step after
			/// arrival.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public DepartureTimeBuildStage StageArrivalTime(Instant i)
			{
				return arrivalTime(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageZoneId(ZoneId zi)
			{
				return zoneId(zi);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageTransitionDistance(Quantity q)
			{
				return transitionDistance(q);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageVisitorId(string str)
			{
				return visitorId(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageBeforeVisitNodeDepot(Optional o)
			{
				return beforeVisitNodeDepot(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageBeforeVisitNodeDepot(INodeDepot ind)
			{
				return beforeVisitNodeDepot(ind);
			}

			/// <summary>
			/// Returns the builder as IdleTimeBuildStage, so idleTime must follow transitionTime.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public IdleTimeBuildStage StageTransitionTime(Duration d)
			{
				return transitionTime(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageCurCapacity(params double[] darr)
			{
				return curCapacity(darr);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageScheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus status)
			{
				return scheduleStatus(status);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageIsUnlocatedIdleTime(bool b)
			{
				int num = (b ? 1 : 0);
				return isUnlocatedIdleTime((num != 0) ? true : false);
			}

			/// <summary>
			/// Returns the builder as ArrivalTimeBuildStage, the step after startTime.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public ArrivalTimeBuildStage StageStartTime(Instant i)
			{
				return startTime(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageLateDeviation(Duration d)
			{
				return lateDeviation(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageNodeViolations(Optional o)
			{
				return nodeViolations(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageNodeViolations(List l)
			{
				return nodeViolations(l);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageChoosenWorkingHoursIndex(int i)
			{
				return choosenWorkingHoursIndex(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageEarlyDeviation(Duration d)
			{
				return earlyDeviation(d);
			}

			/// <summary>
			/// Returns the builder as TransitionTimeBuildStage, the step after departureTime.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public TransitionTimeBuildStage StageDepartureTime(Instant i)
			{
				return departureTime(i);
			}

			/// <summary>
			/// Returns the builder as TransitionDistanceBuildStage, whose only setter leads to
			/// BuildFinal.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public TransitionDistanceBuildStage StageDurationTime(Duration d)
			{
				return durationTime(d);
			}

			/// <summary>
			/// Returns the builder as DurationTimeBuildStage, the step after idleTime.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public DurationTimeBuildStage StageIdleTime(Duration d)
			{
				return idleTime(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageAfterVisitNodeDepot(Optional o)
			{
				return afterVisitNodeDepot(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal StageAfterVisitNodeDepot(INodeDepot ind)
			{
				return afterVisitNodeDepot(ind);
			}

			/// <summary>
			/// Returns the builder as StartTimeBuildStage, the second step of the chain.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public StartTimeBuildStage StageElementId(string str)
			{
				return elementId(str);
			}

			/// <summary>
			/// Explicit interface members. Code holding only a stage type reaches these, and each
			/// forwards through a Stage method to the real setter. Code holding the Builder type
			/// itself, as fromJson and copyOf do, can call the setters in any order.
			/// </summary>
			DepartureTimeBuildStage ArrivalTimeBuildStage.arrivalTime(Instant a)
			{
				return StageArrivalTime(a);
			}

			/// <summary>
			/// Optional setters seen through BuildFinal return BuildFinal again, so they can be
			/// chained in any order before build().
			/// </summary>
			BuildFinal BuildFinal.effectivePosition(Position a)
			{
				return StageEffectivePosition(a);
			}

			BuildFinal BuildFinal.effectivePosition(Optional a)
			{
				return StageEffectivePosition(a);
			}

			BuildFinal BuildFinal.zoneId(ZoneId a)
			{
				return StageZoneId(a);
			}

			BuildFinal BuildFinal.isUnlocatedIdleTime(bool a)
			{
				return StageIsUnlocatedIdleTime(a);
			}

			BuildFinal BuildFinal.whiteSpaceIdleTime(Duration a)
			{
				return StageWhiteSpaceIdleTime(a);
			}

			BuildFinal BuildFinal.choosenWorkingHoursIndex(int a)
			{
				return StageChoosenWorkingHoursIndex(a);
			}

			BuildFinal BuildFinal.earlyDeviation(Duration a)
			{
				return StageEarlyDeviation(a);
			}

			BuildFinal BuildFinal.lateDeviation(Duration a)
			{
				return StageLateDeviation(a);
			}

			BuildFinal BuildFinal.scheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus a)
			{
				return StageScheduleStatus(a);
			}

			BuildFinal BuildFinal.visitorId(string a)
			{
				return StageVisitorId(a);
			}

			BuildFinal BuildFinal.loadChange(double[] a)
			{
				return StageLoadChange(a);
			}

			BuildFinal BuildFinal.curCapacity(double[] a)
			{
				return StageCurCapacity(a);
			}

			BuildFinal BuildFinal.beforeVisitNodeDepot(INodeDepot a)
			{
				return StageBeforeVisitNodeDepot(a);
			}

			BuildFinal BuildFinal.beforeVisitNodeDepot(Optional a)
			{
				return StageBeforeVisitNodeDepot(a);
			}

			BuildFinal BuildFinal.afterVisitNodeDepot(INodeDepot a)
			{
				return StageAfterVisitNodeDepot(a);
			}

			BuildFinal BuildFinal.afterVisitNodeDepot(Optional a)
			{
				return StageAfterVisitNodeDepot(a);
			}

			BuildFinal BuildFinal.nodeViolations(List a)
			{
				return StageNodeViolations(a);
			}

			BuildFinal BuildFinal.nodeViolations(Optional a)
			{
				return StageNodeViolations(a);
			}

			/// <summary>
			/// Required-chain members. Each returns the same builder typed as the one next stage.
			/// </summary>
			TransitionTimeBuildStage DepartureTimeBuildStage.departureTime(Instant a)
			{
				return StageDepartureTime(a);
			}

			TransitionDistanceBuildStage DurationTimeBuildStage.durationTime(Duration a)
			{
				return StageDurationTime(a);
			}

			StartTimeBuildStage ElementIdBuildStage.elementId(string a)
			{
				return StageElementId(a);
			}

			DurationTimeBuildStage IdleTimeBuildStage.idleTime(Duration a)
			{
				return StageIdleTime(a);
			}

			ArrivalTimeBuildStage StartTimeBuildStage.startTime(Instant a)
			{
				return StageStartTime(a);
			}

			BuildFinal TransitionDistanceBuildStage.transitionDistance(Quantity a)
			{
				return StageTransitionDistance(a);
			}

			IdleTimeBuildStage TransitionTimeBuildStage.transitionTime(Duration a)
			{
				return StageTransitionTime(a);
			}
		}

		/// <summary>
		/// Helper that lives for one construction and computes the ten defaulted attributes lazily,
		/// at most once each. Each attribute has a value field and a stage byte. A getter at stage
		/// 0 sets 255, asks the owner for the base-class default, stores it and sets 1. A getter
		/// that finds 255 has been reached again while computing that same attribute, and it
		/// throws, naming every attribute then in progress.
		/// </summary>
		[SourceFile(null)]
		internal sealed class InitShim : java.lang.Object
		{
			private byte zoneIdBuildStage;

			private ZoneId zoneIdValue;

			private byte isUnlocatedIdleTimeBuildStage;

			private bool isUnlocatedIdleTimeValue;

			private byte whiteSpaceIdleTimeBuildStage;

			private Duration whiteSpaceIdleTimeValue;

			private byte choosenWorkingHoursIndexBuildStage;

			private int choosenWorkingHoursIndexValue;

			private byte earlyDeviationBuildStage;

			private Duration earlyDeviationValue;

			private byte lateDeviationBuildStage;

			private Duration lateDeviationValue;

			private byte scheduleStatusBuildStage;

			private ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;

			private byte visitorIdBuildStage;

			private string visitorIdValue;

			private byte loadChangeBuildStage;

			private double[] loadChangeValue;

			private byte curCapacityBuildStage;

			private double[] curCapacityValue;

			/// <summary>
			/// The instance under construction. Defaults are read from it through its Base methods.
			/// </summary>
			internal RouteElementDetail owner;

			/// <summary>
			/// Delegates to the private constructor, which sets every stage to 0.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal InitShim(RouteElementDetail owner, InitShim unused)
				: this(owner)
			{
			}

			/// <summary>
			/// No null check, since the value is a primitive int. Whatever the base implementation
			/// returns is kept.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal int choosenWorkingHoursIndex()
			{
				if (choosenWorkingHoursIndexBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				// Marks the attribute in progress before calling out, so a re-entrant request for
				// it hits the check above instead of recursing without end.
				if (choosenWorkingHoursIndexBuildStage == STAGE_UNINITIALIZED)
				{
					choosenWorkingHoursIndexBuildStage = STAGE_INITIALIZING;
					choosenWorkingHoursIndexValue = RouteElementDetail.ReadChoosenWorkingHoursIndex(owner);
					choosenWorkingHoursIndexBuildStage = STAGE_INITIALIZED;
				}
				return choosenWorkingHoursIndexValue;
			}

			/// <summary>
			/// A supplied value wins: marking it initialized means the base-class default is never
			/// asked for this attribute.
			/// </summary>
			internal void choosenWorkingHoursIndex(int choosenWorkingHoursIndex)
			{
				choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
				choosenWorkingHoursIndexBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// The default array is cloned, so this instance does not share an array with the base
			/// implementation. A null default throws when cloned. The stored array itself is
			/// returned, and the public accessor clones again.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double[] curCapacity()
			{
				if (curCapacityBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (curCapacityBuildStage == STAGE_UNINITIALIZED)
				{
					curCapacityBuildStage = STAGE_INITIALIZING;
					curCapacityValue = (double[])RouteElementDetail.ReadCurCapacity(owner).Clone();
					curCapacityBuildStage = STAGE_INITIALIZED;
				}
				return curCapacityValue;
			}

			/// <summary>
			/// Stores the builder's already-cloned array without copying a second time.
			/// </summary>
			internal void curCapacity(double[] curCapacity)
			{
				curCapacityValue = curCapacity;
				curCapacityBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// A null from the base default is rejected here with the attribute name as message. On
			/// the shim path the final field therefore cannot be null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Duration earlyDeviation()
			{
				if (earlyDeviationBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (earlyDeviationBuildStage == STAGE_UNINITIALIZED)
				{
					earlyDeviationBuildStage = STAGE_INITIALIZING;
					earlyDeviationValue = (Duration)Objects.requireNonNull(RouteElementDetail.ReadEarlyDeviation(owner), "earlyDeviation");
					earlyDeviationBuildStage = STAGE_INITIALIZED;
				}
				return earlyDeviationValue;
			}

			internal void earlyDeviation(Duration earlyDeviation)
			{
				earlyDeviationValue = earlyDeviation;
				earlyDeviationBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Same three-state logic for a primitive flag, with no null check needed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isUnlocatedIdleTime()
			{
				if (isUnlocatedIdleTimeBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (isUnlocatedIdleTimeBuildStage == STAGE_UNINITIALIZED)
				{
					isUnlocatedIdleTimeBuildStage = STAGE_INITIALIZING;
					isUnlocatedIdleTimeValue = RouteElementDetail.ReadIsUnlocatedIdleTime(owner);
					isUnlocatedIdleTimeBuildStage = STAGE_INITIALIZED;
				}
				return isUnlocatedIdleTimeValue;
			}

			/// <summary>
			/// Stores the given flag and marks it done, so the default is skipped.
			/// </summary>
			internal void isUnlocatedIdleTime(bool isUnlocatedIdleTime)
			{
				int num = (isUnlocatedIdleTime ? 1 : 0);
				isUnlocatedIdleTimeValue = ((num != 0) ? true : false);
				isUnlocatedIdleTimeBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Same lazy, cycle-checked computation as earlyDeviation, with a null default
			/// rejected.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Duration lateDeviation()
			{
				if (lateDeviationBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (lateDeviationBuildStage == STAGE_UNINITIALIZED)
				{
					lateDeviationBuildStage = STAGE_INITIALIZING;
					lateDeviationValue = (Duration)Objects.requireNonNull(RouteElementDetail.ReadLateDeviation(owner), "lateDeviation");
					lateDeviationBuildStage = STAGE_INITIALIZED;
				}
				return lateDeviationValue;
			}

			internal void lateDeviation(Duration lateDeviation)
			{
				lateDeviationValue = lateDeviation;
				lateDeviationBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Clones the default as curCapacity does. Returns the stored array, and callers
			/// outside the shim clone it again.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double[] loadChange()
			{
				if (loadChangeBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (loadChangeBuildStage == STAGE_UNINITIALIZED)
				{
					loadChangeBuildStage = STAGE_INITIALIZING;
					loadChangeValue = (double[])RouteElementDetail.ReadLoadChange(owner).Clone();
					loadChangeBuildStage = STAGE_INITIALIZED;
				}
				return loadChangeValue;
			}

			internal void loadChange(double[] loadChange)
			{
				loadChangeValue = loadChange;
				loadChangeBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// A null default status is rejected here, so scheduleStatusValue ends up non-null
			/// whichever way it was supplied.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
			{
				if (scheduleStatusBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (scheduleStatusBuildStage == STAGE_UNINITIALIZED)
				{
					scheduleStatusBuildStage = STAGE_INITIALIZING;
					scheduleStatusValue = (ILogicRouteElementDetailItem.ScheduleStatus)Objects.requireNonNull(RouteElementDetail.ReadScheduleStatus(owner), "scheduleStatus");
					scheduleStatusBuildStage = STAGE_INITIALIZED;
				}
				return scheduleStatusValue;
			}

			internal void scheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus)
			{
				scheduleStatusValue = scheduleStatus;
				scheduleStatusBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// A null default is rejected with the attribute name as message.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal string visitorId()
			{
				if (visitorIdBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (visitorIdBuildStage == STAGE_UNINITIALIZED)
				{
					visitorIdBuildStage = STAGE_INITIALIZING;
					visitorIdValue = (string)Objects.requireNonNull(RouteElementDetail.ReadVisitorId(owner), "visitorId");
					visitorIdBuildStage = STAGE_INITIALIZED;
				}
				return visitorIdValue;
			}

			internal void visitorId(string visitorId)
			{
				visitorIdValue = visitorId;
				visitorIdBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Same lazy, once-only computation. A null default Duration throws.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Duration whiteSpaceIdleTime()
			{
				if (whiteSpaceIdleTimeBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (whiteSpaceIdleTimeBuildStage == STAGE_UNINITIALIZED)
				{
					whiteSpaceIdleTimeBuildStage = STAGE_INITIALIZING;
					whiteSpaceIdleTimeValue = (Duration)Objects.requireNonNull(RouteElementDetail.ReadWhiteSpaceIdleTime(owner), "whiteSpaceIdleTime");
					whiteSpaceIdleTimeBuildStage = STAGE_INITIALIZED;
				}
				return whiteSpaceIdleTimeValue;
			}

			internal void whiteSpaceIdleTime(Duration whiteSpaceIdleTime)
			{
				whiteSpaceIdleTimeValue = whiteSpaceIdleTime;
				whiteSpaceIdleTimeBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Example of a cycle. If the base zoneId default called visitorId() and the visitorId
			/// default called zoneId(), then zoneId goes to 255, visitorId goes to 255, and the
			/// second zoneId() call throws with [zoneId, visitorId] in its message.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal ZoneId zoneId()
			{
				if (zoneIdBuildStage == STAGE_INITIALIZING)
				{
					string message = formatInitCycleMessage();
					throw new IllegalStateException(message);
				}
				if (zoneIdBuildStage == STAGE_UNINITIALIZED)
				{
					zoneIdBuildStage = STAGE_INITIALIZING;
					zoneIdValue = (ZoneId)Objects.requireNonNull(RouteElementDetail.ReadZoneId(owner), "zoneId");
					zoneIdBuildStage = STAGE_INITIALIZED;
				}
				return zoneIdValue;
			}

			/// <summary>
			/// A given zone is stored as computed. Later reads by other defaults return it without
			/// asking the base class.
			/// </summary>
			internal void zoneId(ZoneId zoneId)
			{
				zoneIdValue = zoneId;
				zoneIdBuildStage = STAGE_INITIALIZED;
			}

			/// <summary>
			/// Every stage starts at 0, so nothing is computed until it is first asked for.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private InitShim(RouteElementDetail owner)
			{
				this.owner = owner;
				zoneIdBuildStage = 0;
				isUnlocatedIdleTimeBuildStage = 0;
				whiteSpaceIdleTimeBuildStage = 0;
				choosenWorkingHoursIndexBuildStage = 0;
				earlyDeviationBuildStage = 0;
				lateDeviationBuildStage = 0;
				scheduleStatusBuildStage = 0;
				visitorIdBuildStage = 0;
				loadChangeBuildStage = 0;
				curCapacityBuildStage = 0;
			}

			/// <summary>
			/// Several attributes can sit at 255 together along a chain of nested default calls,
			/// and all of them are listed. The list is in declaration order, not in call order.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				ArrayList arrayList = new ArrayList();
				if (zoneIdBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("zoneId");
				}
				if (isUnlocatedIdleTimeBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("isUnlocatedIdleTime");
				}
				if (whiteSpaceIdleTimeBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("whiteSpaceIdleTime");
				}
				if (choosenWorkingHoursIndexBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("choosenWorkingHoursIndex");
				}
				if (earlyDeviationBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("earlyDeviation");
				}
				if (lateDeviationBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("lateDeviation");
				}
				if (scheduleStatusBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("scheduleStatus");
				}
				if (visitorIdBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("visitorId");
				}
				if (loadChangeBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("loadChange");
				}
				if (curCapacityBuildStage == STAGE_INITIALIZING)
				{
					arrayList.add("curCapacity");
				}
				return "Cannot build RouteElementDetail, attribute initializers form cycle " + arrayList;
			}
		}

		/// <summary>
		/// Mutable holder that Jackson fills through the annotated setters; field auto-detection is
		/// off. fromJson then turns it into a real instance. Its attribute getters all throw
		/// UnsupportedOperationException, so only its fields carry data.
		/// </summary>
		[System.Obsolete, Deprecated, SourceFile(null), JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed class Json : AbstractOptimizationConfig.AbstractRouteElementDetail
		{
			/// <summary>
			/// Required values have no IsSet flag: null means the value was absent or given as JSON
			/// null.
			/// </summary>
			[Nullable]
			internal string elementIdValue;

			[Nullable]
			internal Instant startTimeValue;

			[Nullable]
			internal Instant arrivalTimeValue;

			[Nullable]
			internal Instant departureTimeValue;

			[Nullable]
			internal Duration transitionTimeValue;

			[Nullable]
			[Signature("Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
			internal Optional effectivePositionValue;

			/// <summary>
			/// True once a setter received a non-null Optional, so fromJson can tell a missing
			/// property from one that was present.
			/// </summary>
			internal bool effectivePositionIsSet;

			[Nullable]
			internal Duration idleTimeValue;

			[Nullable]
			internal ZoneId zoneIdValue;

			internal bool zoneIdIsSet;

			/// <summary>
			/// Primitive values pair with flags, because false and 0 cannot signal absence.
			/// </summary>
			internal bool isUnlocatedIdleTimeValue;

			internal bool isUnlocatedIdleTimeIsSet;

			[Nullable]
			internal Duration whiteSpaceIdleTimeValue;

			internal bool whiteSpaceIdleTimeIsSet;

			[Nullable]
			internal Duration durationTimeValue;

			[Nullable]
			[Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
			internal Quantity transitionDistanceValue;

			internal int choosenWorkingHoursIndexValue;

			internal bool choosenWorkingHoursIndexIsSet;

			[Nullable]
			internal Duration earlyDeviationValue;

			internal bool earlyDeviationIsSet;

			[Nullable]
			internal Duration lateDeviationValue;

			internal bool lateDeviationIsSet;

			[Nullable]
			internal ILogicRouteElementDetailItem.ScheduleStatus scheduleStatusValue;

			internal bool scheduleStatusIsSet;

			[Nullable]
			internal string visitorIdValue;

			internal bool visitorIdIsSet;

			[Nullable]
			internal double[] loadChangeValue;

			internal bool loadChangeIsSet;

			[Nullable]
			internal double[] curCapacityValue;

			internal bool curCapacityIsSet;

			[Nullable]
			[Signature("Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
			internal Optional beforeVisitNodeDepotValue;

			internal bool beforeVisitNodeDepotIsSet;

			[Nullable]
			[Signature("Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
			internal Optional afterVisitNodeDepotValue;

			internal bool afterVisitNodeDepotIsSet;

			[Nullable]
			[Signature("Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;")]
			internal Optional nodeViolationsValue;

			internal bool nodeViolationsIsSet;

			/// <summary>
			/// Optional fields start empty rather than null. Their IsSet flags stay false until a
			/// setter runs.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
				effectivePositionValue = Optional.empty();
				beforeVisitNodeDepotValue = Optional.empty();
				afterVisitNodeDepotValue = Optional.empty();
				nodeViolationsValue = Optional.empty();
			}

			[JsonProperty("elementId")]
			public void setElementId(string elementId)
			{
				elementIdValue = elementId;
			}

			[JsonProperty("startTime")]
			public void setStartTime(Instant startTime)
			{
				startTimeValue = startTime;
			}

			[JsonProperty("arrivalTime")]
			public void setArrivalTime(Instant arrivalTime)
			{
				arrivalTimeValue = arrivalTime;
			}

			[JsonProperty("departureTime")]
			public void setDepartureTime(Instant departureTime)
			{
				departureTimeValue = departureTime;
			}

			[JsonProperty("transitionTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTransitionTime(Duration transitionTime)
			{
				transitionTimeValue = transitionTime;
			}

			[JsonProperty("effectivePosition")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
			public void setEffectivePosition(Optional effectivePosition)
			{
				// The flag depends only on the Optional object being non-null. An empty Optional
				// still counts as set and clears the position in the builder.
				effectivePositionValue = effectivePosition;
				effectivePositionIsSet = ((object)effectivePosition != null) ? true : false;
			}

			[JsonProperty("idleTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setIdleTime(Duration idleTime)
			{
				idleTimeValue = idleTime;
			}

			/// <summary>
			/// A null zone counts as not set, so a JSON null lets the base-class default apply.
			/// </summary>
			[JsonProperty("zoneId")]
			public void setZoneId(ZoneId zoneId)
			{
				zoneIdValue = zoneId;
				zoneIdIsSet = ((object)zoneId != null) ? true : false;
			}

			/// <summary>
			/// Any call marks the flag as set, so a JSON false is passed on as an explicit value.
			/// </summary>
			[JsonProperty("isUnlocatedIdleTime")]
			public void setIsUnlocatedIdleTime(bool isUnlocatedIdleTime)
			{
				int num = (isUnlocatedIdleTime ? 1 : 0);
				isUnlocatedIdleTimeValue = ((num != 0) ? true : false);
				isUnlocatedIdleTimeIsSet = true;
			}

			[JsonProperty("whiteSpaceIdleTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setWhiteSpaceIdleTime(Duration whiteSpaceIdleTime)
			{
				// A null Duration leaves the flag false, so the default is used instead.
				whiteSpaceIdleTimeValue = whiteSpaceIdleTime;
				whiteSpaceIdleTimeIsSet = ((object)whiteSpaceIdleTime != null) ? true : false;
			}

			[JsonProperty("durationTime")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setDurationTime(Duration durationTime)
			{
				durationTimeValue = durationTime;
			}

			[JsonProperty("transitionDistance")]
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
			public void setTransitionDistance(Quantity transitionDistance)
			{
				transitionDistanceValue = transitionDistance;
			}

			/// <summary>
			/// Any call marks the index as set, so a JSON 0 reaches the builder as an explicit 0.
			/// </summary>
			[JsonProperty("choosenWorkingHoursIndex")]
			public void setChoosenWorkingHoursIndex(int choosenWorkingHoursIndex)
			{
				choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
				choosenWorkingHoursIndexIsSet = true;
			}

			[JsonProperty("earlyDeviation")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setEarlyDeviation(Duration earlyDeviation)
			{
				// A null value counts as absent, which keeps the builder's non-null setter from
				// being called with null.
				earlyDeviationValue = earlyDeviation;
				earlyDeviationIsSet = ((object)earlyDeviation != null) ? true : false;
			}

			[JsonProperty("lateDeviation")]
			[JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setLateDeviation(Duration lateDeviation)
			{
				lateDeviationValue = lateDeviation;
				lateDeviationIsSet = ((object)lateDeviation != null) ? true : false;
			}

			[JsonProperty("scheduleStatus")]
			public void setScheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus)
			{
				// A null status leaves the flag false, and the default status then applies.
				scheduleStatusValue = scheduleStatus;
				scheduleStatusIsSet = ((object)scheduleStatus != null) ? true : false;
			}

			[JsonProperty("visitorId")]
			public void setVisitorId(string visitorId)
			{
				visitorIdValue = visitorId;
				// A null id is treated as absent, not passed on.
				visitorIdIsSet = ((visitorId != null) ? true : false);
			}

			[JsonProperty("loadChange")]
			public void setLoadChange(double[] loadChange)
			{
				// Kept as given here, because the builder clones it when fromJson passes it on.
				loadChangeValue = loadChange;
				loadChangeIsSet = ((loadChange != null) ? true : false);
			}

			[JsonProperty("curCapacity")]
			public void setCurCapacity(double[] curCapacity)
			{
				curCapacityValue = curCapacity;
				curCapacityIsSet = ((curCapacity != null) ? true : false);
			}

			[JsonProperty("beforeVisitNodeDepot")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)V")]
			public void setBeforeVisitNodeDepot(Optional beforeVisitNodeDepot)
			{
				// The flag tracks a non-null Optional. An empty one is still passed on and stores
				// a null depot.
				beforeVisitNodeDepotValue = beforeVisitNodeDepot;
				beforeVisitNodeDepotIsSet = ((object)beforeVisitNodeDepot != null) ? true : false;
			}

			[JsonProperty("afterVisitNodeDepot")]
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)V")]
			public void setAfterVisitNodeDepot(Optional afterVisitNodeDepot)
			{
				afterVisitNodeDepotValue = afterVisitNodeDepot;
				afterVisitNodeDepotIsSet = ((object)afterVisitNodeDepot != null) ? true : false;
			}

			[JsonProperty("nodeViolations")]
			[Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;)V")]
			public void setNodeViolations(Optional nodeViolations)
			{
				// Same rule as the depot setters: a non-null Optional counts as set, even when
				// empty.
				nodeViolationsValue = nodeViolations;
				nodeViolationsIsSet = ((object)nodeViolations != null) ? true : false;
			}

			/// <summary>
			/// Accessors throw. Values are reachable only through the fields above, and fromJson
			/// reads those directly.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string elementId()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Instant startTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Instant arrivalTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Instant departureTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Duration transitionTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
			public sealed override Optional effectivePosition()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Duration idleTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override ZoneId zoneId()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override bool isUnlocatedIdleTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Duration whiteSpaceIdleTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Duration durationTime()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
			public sealed override Quantity transitionDistance()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override int choosenWorkingHoursIndex()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Duration earlyDeviation()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override Duration lateDeviation()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override string visitorId()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override double[] loadChange()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public sealed override double[] curCapacity()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
			public sealed override Optional beforeVisitNodeDepot()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
			public sealed override Optional afterVisitNodeDepot()
			{
				throw new UnsupportedOperationException();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;")]
			public sealed override Optional nodeViolations()
			{
				throw new UnsupportedOperationException();
			}
		}

		/// <summary>
		/// One interface per required attribute, each offering only its own setter and returning
		/// the next stage. The full order is elementId, startTime, arrivalTime, departureTime,
		/// transitionTime, idleTime, durationTime, transitionDistance, then BuildFinal.
		/// </summary>
		[SourceFile(null)]
		public interface ArrivalTimeBuildStage
		{
			DepartureTimeBuildStage arrivalTime(Instant arrivalTime);
		}

		/// <summary>
		/// Reached after transitionDistance. Every optional setter returns BuildFinal again, so
		/// optional values can be given in any order, and build() is available. Setting the same
		/// attribute twice still throws at run time; the types do not prevent it.
		/// </summary>
		[SourceFile(null)]
		public interface BuildFinal
		{
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$BuildFinal;")]
			BuildFinal afterVisitNodeDepot(Optional afterVisitNodeDepot);

			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$BuildFinal;")]
			BuildFinal beforeVisitNodeDepot(Optional beforeVisitNodeDepot);

			RouteElementDetail build();

			BuildFinal choosenWorkingHoursIndex(int choosenWorkingHoursIndex);

			BuildFinal earlyDeviation(Duration earlyDeviation);

			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$BuildFinal;")]
			BuildFinal effectivePosition(Optional effectivePosition);

			BuildFinal isUnlocatedIdleTime(bool isUnlocatedIdleTime);

			BuildFinal lateDeviation(Duration lateDeviation);

			BuildFinal loadChange(params double[] elements);

			[Signature("(Ljava/util/Optional<+Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$BuildFinal;")]
			BuildFinal nodeViolations(Optional nodeViolations);

			BuildFinal scheduleStatus(ILogicRouteElementDetailItem.ScheduleStatus scheduleStatus);

			BuildFinal visitorId(string visitorId);

			BuildFinal whiteSpaceIdleTime(Duration whiteSpaceIdleTime);

			BuildFinal zoneId(ZoneId zoneId);

			BuildFinal effectivePosition(Position effectivePosition);

			BuildFinal curCapacity(params double[] elements);

			BuildFinal beforeVisitNodeDepot(INodeDepot beforeVisitNodeDepot);

			BuildFinal afterVisitNodeDepot(INodeDepot afterVisitNodeDepot);

			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$BuildFinal;")]
			BuildFinal nodeViolations(List nodeViolations);
		}

		/// <summary>
		/// The step after arrivalTime. It leads to transitionTime.
		/// </summary>
		[SourceFile(null)]
		public interface DepartureTimeBuildStage
		{
			TransitionTimeBuildStage departureTime(Instant departureTime);
		}

		/// <summary>
		/// The step after idleTime. It leads to the last required setter.
		/// </summary>
		[SourceFile(null)]
		public interface DurationTimeBuildStage
		{
			TransitionDistanceBuildStage durationTime(Duration durationTime);
		}

		/// <summary>
		/// The first stage, returned by builder().
		/// </summary>
		[SourceFile(null)]
		public interface ElementIdBuildStage
		{
			StartTimeBuildStage elementId(string elementId);
		}

		/// <summary>
		/// The step after transitionTime. It leads to durationTime.
		/// </summary>
		[SourceFile(null)]
		public interface IdleTimeBuildStage
		{
			DurationTimeBuildStage idleTime(Duration idleTime);
		}

		/// <summary>
		/// The step after elementId. It leads to arrivalTime.
		/// </summary>
		[SourceFile(null)]
		public interface StartTimeBuildStage
		{
			ArrivalTimeBuildStage startTime(Instant startTime);
		}

		/// <summary>
		/// The last required step. Its setter opens BuildFinal.
		/// </summary>
		[SourceFile(null)]
		public interface TransitionDistanceBuildStage
		{
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/RouteElementDetail$BuildFinal;")]
			BuildFinal transitionDistance(Quantity transitionDistance);
		}

		/// <summary>
		/// The step after departureTime. It leads to idleTime.
		/// </summary>
		[SourceFile(null)]
		public interface TransitionTimeBuildStage
		{
			IdleTimeBuildStage transitionTime(Duration transitionTime);
		}
	}
}

/*
 * Keeps the limits and options attached to one working-hours time window: maximum hours and
 * distance, route and stay flags, optional reduction, flex and hook durations, two constraint
 * lists, colour limits keyed by code, qualifications keyed by class and a resource depot. The
 * window itself is handed to AbstractDutyHours. The constructors reset the fields declared here to
 * fixed defaults, with -1.0 marking an unset hour or distance limit. Setters reject or ignore null
 * and negative input, and getters wrap unset values in empty Optionals. copy and
 * takeOverProperties move settings between instances, with addQualification merging type
 * qualifications. Small Consumer classes adapt Optional.ifPresent and Iterable.forEach to private
 * helpers.
 */
using System;
using System.Runtime.CompilerServices;
using global::System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.hours
{
	[global::IKVM.Attributes.Implements(new string[]
	{
		"com.draravan.jopt.member.unit.hours.IWorkingHours"
	})]
	[Serializable]
	public partial class WorkingHours : global::com.draravan.jopt.member.unit.hours.AbstractDutyHours, global::com.draravan.jopt.member.unit.hours.IWorkingHours, global::com.draravan.jopt.member.unit.hours.IDutyHours, global::java.io.Serializable.__Interface, global::java.lang.Comparable
	{
		// Runs the base class's InitializeHours once, before the type is first used, so that
		// shared state in AbstractDutyHours is ready before any instance is built.
		static WorkingHours()
		{
			global::com.draravan.jopt.member.unit.hours.AbstractDutyHours.InitializeHours();
		}

		// Deserialization constructor. It assigns none of the fields declared in this class, and
		// they are all marked NonSerialized, so a deserialized instance holds CLR defaults (false,
		// 0.0, null) instead of the values the other constructors set, including 0.0 rather than
		// -1.0 for the two limits.
		protected WorkingHours(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ResetStatics()
		{
		}

		// Builds the window from the two Instants in epoch milliseconds, so sub-millisecond
		// precision is dropped, and uses the given zone. An empty Optional leaves its limit at
		// -1.0. A present working time is turned into fractional hours: 90 minutes gives 5400 /
		// 3600 = 1.5. A negative time or distance makes the setters throw IllegalStateException
		// while the object is still being built.
		[global::IKVM.Attributes.Signature("(Ljava/time/Instant;Ljava/time/Instant;Ljava/time/ZoneId;Ljava/util/Optional<Ljava/time/Duration;>;Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkingHours(global::java.time.Instant hoursBegin, global::java.time.Instant hoursEnd, global::java.time.ZoneId zoneId, global::java.util.Optional maxWorkingTime, global::java.util.Optional maxDistance) : base(hoursBegin.toEpochMilli(), hoursEnd.toEpochMilli(), zoneId)
		{
			// Defaults shared by the constructors. The two limits start at -1.0, a value the
			// private setters refuse, so -1.0 can only come from these lines or from
			// takeOverProperties copying an unset limit. The two pillar fields are not assigned
			// here and start as false and null.
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			// A new instance counts as a closed route until setIsClosedRoute changes it.
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			// Starts as true, but isLocalReductionTimeOnlyUsedForDriving reports it only once a
			// route start reduction time is stored.
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			// The collections are created empty for each instance, so instances never share these
			// containers unless a caller passes its own map to setConnectionHooks.
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			// ifPresent invokes the consumer only when a value is present, so an empty Optional
			// leaves maxHours at -1.0.
			maxWorkingTime.ifPresent(new SecondsHoursConsumer(this));
			// The distance is converted to KILO(Units.METRE) before it is stored. A negative result
			// throws IllegalStateException.
			maxDistance.ifPresent(new DistanceConsumer(this));
		}

		// Adds a working-hours constraint to the list returned by getConstraints. A null
		// constraint, or one whose hasMembers returns false, is dropped without any signal. The
		// same constraint can be added twice, because the list does not check for duplicates.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addConstraint(global::com.draravan.jopt.member.unit.condition.workinghour.IWorkingHoursLevelConstraint constraint)
		{
			if (constraint == null || !((global::com.draravan.jopt.member.unit.condition.IConstraint)constraint).hasMembers())
			{
				return;
			}
			this.wohConstraints.add(constraint);
		}

		// Unlike the other overload, this one checks only for null and does not call hasMembers.
		// Duplicates are kept.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addConstraint(global::com.draravan.jopt.member.unit.condition.workinghour.MirrorSync.IWorkingHoursPenalty constraint)
		{
			if (constraint == null)
			{
				return;
			}
			this.wohMultiConstraints.add(constraint);
		}

		// Stores the limit under its colour code. A later limit with the same code replaces the
		// earlier one, so the map holds at most one limit per code.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addNodeColorCapacity(global::com.draravan.jopt.member.unit.color.NodeColorLimit item)
		{
			this.nodeColorCapacityMap.put(global::java.lang.Integer.valueOf(item.GetColorCode()), item);
		}

		// Stores the caller's map itself rather than a copy. Later changes by the caller show up
		// here, and addConnectionHook then writes into that same map. A null map is rejected with
		// false and the current hooks are kept. An empty map is accepted, but hasHook and
		// getConnectionHooks treat it as having no hooks.
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;>;)Z")]
		public virtual bool setConnectionHooks(global::java.util.Map map)
		{
			if (map == null)
			{
				return false;
			}
			this.toConnectionHooks = map;
			return true;
		}

		public virtual void setIsAvailableForStay(bool isAvailableForStay)
		{
			this.isAvailableForStay = isAvailableForStay;
		}

		// Read back by isClosedRoute and copied by takeOverProperties. The default is true.
		public virtual void setIsClosedRoute(bool isClosedRoute)
		{
			this.closedRoute = isClosedRoute;
		}

		// Returns false and keeps the previous value for null or negative input. Zero is accepted
		// because isNegative is false for it. getLocalFlexTimeMillis reads the stored value back.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool setLocalFlexTime(global::java.time.Duration idleTimeReductionTime)
		{
			if (idleTimeReductionTime == null || idleTimeReductionTime.isNegative())
			{
				return false;
			}
			this.idleTimeReductionTime = idleTimeReductionTime;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool setLocalMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration postTimeReductionTime, bool onlyApplyOnOvertime)
		{
			// The flag is stored before the duration is checked, so a call whose duration is
			// rejected still leaves the new flag in place.
			// isLocalOnlyApplyFreePostWorkDrivingOnOvertime reports the flag only while a duration
			// is stored.
			this.postTimeReductionTimeOnlyOnOvertime = onlyApplyOnOvertime;
			return this.setLocalMaxFreePostWorkDrivingTerminationTime(postTimeReductionTime);
		}

		// Same rules as the other duration setters: null or negative returns false and keeps the
		// old value, and zero is accepted. getLocalMaxPillarAfterHoursTime reads it back in
		// milliseconds.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool setLocalMaxPillarAfterHoursTime(global::java.time.Duration maxPillarEndOverTime)
		{
			if (maxPillarEndOverTime == null || maxPillarEndOverTime.isNegative())
			{
				return false;
			}
			this.maxPillarEndOverTime = maxPillarEndOverTime;
			return true;
		}

		// Stores the duration and the driving flag together, and only when the duration is valid.
		// A rejected call leaves both unchanged. The flag is reported only when a duration is
		// present, and isLocalReductionTimeIncludedInWorkingTime becomes non-empty once either
		// this value or its pillar counterpart is set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool setLocalMaxRouteStartReductionTime(global::java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving)
		{
			if (maxRouteStartReductionTime == null || maxRouteStartReductionTime.isNegative())
			{
				return false;
			}
			this.localMaxStartReductionTime = maxRouteStartReductionTime;
			this.isOnlyUsedForDriving = isOnlyUsedForDriving;
			return true;
		}

		// Counterpart of setLocalMaxRouteStartReductionTime that writes the pillar pair of fields
		// and uses the same validation. The boolean travels through num as 1 or 0, and the flag is
		// only written after the duration passes the check.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool setLocalMaxRouteStartReductionTimePillar(global::java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving)
		{
			int num = isOnlyUsedForDriving ? 1 : 0;
			if (maxRouteStartReductionTime == null || maxRouteStartReductionTime.isNegative())
			{
				return false;
			}
			this.localMaxStartReductionTimePillar = maxRouteStartReductionTime;
			this.isOnlyUsedForDrivingPillar = (num != 0);
			return true;
		}

		// One flag for both reduction times. isLocalReductionTimeIncludedInWorkingTime reports it
		// only once at least one of them is stored.
		public virtual void setLocalReductionTimeIsIncludedInWorkingTime(bool isIncludedInTotalWorkingTime)
		{
			this.isReductionTimeIncludedInTotalWorkingTime = isIncludedInTotalWorkingTime;
		}

		// Accepts the cycle only when both values are non-null and the cycle is at least 172800
		// seconds (48 hours). Otherwise the call is ignored with no return value, and a previously
		// stored definition stays. getSeconds drops fractions, so 47h59m59.9s counts as 172799 and
		// is ignored, while Duration.ofDays(7) (604800 s) is stored. Both fields are written
		// together, so through this path they are either both null or both set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLocalStayOutCycleDefinition(global::java.time.Duration cycle, global::java.time.LocalDate cycleStart)
		{
			if (cycle != null && cycleStart != null && cycle.getSeconds() >= 172800L)
			{
				this.localStayCycleOptional = cycle;
				this.localStayCycleStartOptional = cycleStart;
			}
		}

		// Only null is rejected. A zero or negative duration is stored, unlike the setters above.
		// Once stored, hasHook returns true and getRouteStartShiftMillisHook reports the value in
		// milliseconds.
		public virtual bool setStartTimeHook(global::java.time.Duration routeStartTimeHookDuration)
		{
			if (routeStartTimeHookDuration == null)
			{
				return false;
			}
			this.routeStartTimeHookDuration = routeStartTimeHookDuration;
			return true;
		}

		// Takes begin and end as zoned date-times and passes them to the base unchanged. No hour
		// or distance limit is set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkingHours(global::java.time.ZonedDateTime hoursBegin, global::java.time.ZonedDateTime hoursEnd) : base(hoursBegin, hoursEnd)
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Instant-based window with an explicit zone. Both limits stay at -1.0 until a setter is
		// called.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkingHours(global::java.time.Instant hoursBegin, global::java.time.Instant hoursEnd, global::java.time.ZoneId zoneId) : base(hoursBegin, hoursEnd, zoneId)
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Creates a new instance over this window's begin, end and zone, then calls the
		// three-argument takeOverProperties with constraints and qualifications included. The copy
		// gets its own lists and maps, but it holds the same constraint, colour-limit,
		// connection-hook and depot objects as this instance.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.hours.IWorkingHours copy()
		{
			global::com.draravan.jopt.member.unit.hours.WorkingHours copied = new global::com.draravan.jopt.member.unit.hours.WorkingHours(this.getTimeWindow().getBegin(), this.getTimeWindow().getEnd(), this.getTimeWindow().getZoneId());
			takeOverProperties(this, copied);
			return copied;
		}

		// Fractional hours from whole seconds. 7h45m gives 27900 / 3600 = 7.75. The nanosecond
		// part is dropped, so 1h plus 0.5 s gives 1.0. A negative duration throws through
		// setMaxHours.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void applyMaxWorkingTimeSeconds(global::java.time.Duration maxWorkingTime)
		{
			this.setMaxHours(maxWorkingTime.getSeconds() / 3600.0);
		}

		// Reads the quantity's numeric value after conversion, so 2500 metres becomes 2.5. A
		// negative result throws IllegalStateException.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void applyMaxDistance(global::javax.measure.Quantity maxDistance)
		{
			this.setMaxDistanceKm(maxDistance.to(global::tec.units.ri.unit.MetricPrefix.KILO(global::tec.units.ri.unit.Units.METRE)).getValue().doubleValue());
		}

		// Whole hours only, because toHours discards the remainder: 7h45m gives 7.0 here but 7.75
		// in applyMaxWorkingTimeSeconds. Which one runs depends on the consumer the constructor
		// picks.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void applyMaxWorkingTimeHours(global::java.time.Duration maxWorkingTime)
		{
			this.setMaxHours((double)maxWorkingTime.toHours());
		}

		// Same conversion and negative check as applyMaxDistance. It is reached through
		// DistanceKmConsumer from the Optional-based constructor that takes no zone.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void applyMaxDistanceKm(global::javax.measure.Quantity maxDistance)
		{
			this.setMaxDistanceKm(maxDistance.to(global::tec.units.ri.unit.MetricPrefix.KILO(global::tec.units.ri.unit.Units.METRE)).getValue().doubleValue());
		}

		// The contains check keeps a merge from adding a type the existing qualification already
		// lists.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void addTypeIfMissing(global::com.draravan.jopt.member.unit.condition.type.TypeQualification qualification, string type)
		{
			if (!qualification.getTypes().contains(type))
			{
				qualification.addType(type);
			}
		}

		// Skips the type when getTypes already contains an equal entry. Otherwise it adds the type
		// by its parts (type, level, min flag) rather than as the object itself.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void addTypeWithExpertiseIfMissing(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification qualification, global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise type)
		{
			if (!qualification.getTypes().contains(type))
			{
				qualification.addType(type.getType(), type.getLevel(), type.isMin());
			}
		}

		// Adds without a contains check. It is used only when filling a freshly created
		// qualification, which starts empty.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void addTypeWithExpertise(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification qualification, global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise type)
		{
			qualification.addType(type.getType(), type.getLevel(), type.isMin());
		}

		// Null or negative input returns false and keeps the previous value. Zero is accepted. The
		// overload with the overtime flag forwards here after storing that flag.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool setLocalMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration postTimeReductionTime)
		{
			if (postTimeReductionTime == null || postTimeReductionTime.isNegative())
			{
				return false;
			}
			this.postTimeReductionTime = postTimeReductionTime;
			return true;
		}

		// The single write path for maxDistance apart from the constructor defaults and
		// takeOverProperties. Zero is accepted; any value below zero throws and the stored value
		// stays as it was.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxDistanceKm(double maxDistanceKm)
		{
			if (maxDistanceKm < 0.0)
			{
				throw new global::java.lang.IllegalStateException("Max distance cannot be smaller than zero.");
			}
			this.maxDistance = maxDistanceKm;
		}

		// The single write path for maxHours apart from the constructor defaults and
		// takeOverProperties. Zero is accepted. A value below zero throws IllegalStateException,
		// which inside a constructor aborts construction.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setMaxHours(double maxHours)
		{
			if (maxHours < 0.0)
			{
				throw new global::java.lang.IllegalStateException("Max working time cannot be smaller than zero.");
			}
			this.maxHours = maxHours;
		}

		// Full transfer: delegates with includeConstraintsAndQualifications set to true, which is
		// what copy relies on.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.member.unit.hours.IWorkingHours takeOverProperties(global::com.draravan.jopt.member.unit.hours.IWorkingHours src, global::com.draravan.jopt.member.unit.hours.IWorkingHours target)
		{
			return takeOverProperties(src, target, true);
		}

		// Carries every setting of src over to target (both WorkingHours); the time window is
		// not touched. With includeConstraintsAndQualifications the working-hour constraints
		// (shared, they hold no state) and a copy of the qualifications are carried over too.
		// Connection hooks are copied into a new map; the resource depot and the colour limits
		// are shared.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.member.unit.hours.IWorkingHours takeOverProperties(global::com.draravan.jopt.member.unit.hours.IWorkingHours src, global::com.draravan.jopt.member.unit.hours.IWorkingHours target, bool includeConstraintsAndQualifications)
		{
			// Both arguments must really be WorkingHours instances. Anything else implementing
			// IWorkingHours makes this cast throw InvalidCastException before any field is
			// written.
			WorkingHours from = (WorkingHours)src;
			WorkingHours to = (WorkingHours)target;
			// Scalar and java.time fields are assigned directly. java.time values cannot be
			// changed after creation, so sharing the Duration and LocalDate objects does not tie
			// the two instances together. The -1.0 markers for unset limits carry over as they
			// are.
			to.isAvailableForStay = from.isAvailableForStay;
			to.maxHours = from.maxHours;
			to.maxDistance = from.maxDistance;
			to.closedRoute = from.closedRoute;
			to.localStayCycleOptional = from.localStayCycleOptional;
			to.localStayCycleStartOptional = from.localStayCycleStartOptional;
			to.localMaxStartReductionTime = from.localMaxStartReductionTime;
			to.isOnlyUsedForDriving = from.isOnlyUsedForDriving;
			to.localMaxStartReductionTimePillar = from.localMaxStartReductionTimePillar;
			to.isOnlyUsedForDrivingPillar = from.isOnlyUsedForDrivingPillar;
			to.isReductionTimeIncludedInTotalWorkingTime = from.isReductionTimeIncludedInTotalWorkingTime;
			to.idleTimeReductionTime = from.idleTimeReductionTime;
			to.maxPillarEndOverTime = from.maxPillarEndOverTime;
			to.postTimeReductionTime = from.postTimeReductionTime;
			to.postTimeReductionTimeOnlyOnOvertime = from.postTimeReductionTimeOnlyOnOvertime;
			to.routeStartTimeHookDuration = from.routeStartTimeHookDuration;
			// A new HashMap is made, so adding a hook to one instance later does not change the
			// other. The hook items inside are the same objects in both.
			to.toConnectionHooks = from.toConnectionHooks == null ? null : new global::java.util.HashMap(from.toConnectionHooks);
			to.depot = from.depot;
			((global::java.lang.Iterable)from.nodeColorCapacityMap.values()).forEach(new NodeColorConsumer(to));
			// The target's lists are appended to, not replaced. Calling this twice on the same
			// pair adds the constraints twice. When the flag is false, the target's constraints
			// and qualifications are left as they were.
			if (includeConstraintsAndQualifications)
			{
				to.wohConstraints.addAll(from.wohConstraints);
				to.wohMultiConstraints.addAll(from.wohMultiConstraints);
				global::java.util.Iterator it = from.qualifications.values().iterator();
				while (it.hasNext())
				{
					// Each qualification goes through addQualification on the target, so type
					// qualifications are merged or copied there, while any other kind is stored as
					// the same object.
					to.addQualification((global::com.draravan.jopt.member.unit.condition.IQualification)it.next());
				}
			}
			// Returns the target argument itself, so callers can chain on the instance they passed
			// in.
			return target;
		}

		// The window ends at begin plus maxTime, and maxHours is set to the same span in
		// fractional hours. For example 08:00 with 8h30m gives an end of 16:30 and maxHours 8.5.
		// For a negative maxTime, setMaxHours throws after the base constructor has already run.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkingHours(global::java.time.ZonedDateTime hoursBegin, global::java.time.Duration maxTime) : base(hoursBegin, hoursBegin.plus(maxTime))
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.setMaxHours(maxTime.getSeconds() / 3600.0);
		}

		// Copies begin, end and zone out of the given window. Later changes to that window object
		// are not seen here.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkingHours(TimeWindow window) : base(window.getBegin(), window.getEnd(), window.getZoneId())
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Millisecond-based window with a zone. The limits stay at -1.0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WorkingHours(long hoursBeginMillis, long hoursEndMillis, global::java.time.ZoneId zoneId) : base(hoursBeginMillis, hoursEndMillis, zoneId)
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Window from two GregorianCalendar values, passed to the base as they are.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public WorkingHours(global::java.util.GregorianCalendar hoursBegin, global::java.util.GregorianCalendar hoursEnd) : base(hoursBegin, hoursEnd)
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Window from two LocalDateTime values with no zone given. How the base interprets them is
		// decided there.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public WorkingHours(global::java.time.LocalDateTime hoursBegin, global::java.time.LocalDateTime hoursEnd) : base(hoursBegin, hoursEnd)
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// No zone is passed, so the base's two-argument long constructor decides the zone.
		// Sub-millisecond precision is dropped by toEpochMilli.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public WorkingHours(global::java.time.Instant hoursBegin, global::java.time.Instant hoursEnd) : base(hoursBegin.toEpochMilli(), hoursEnd.toEpochMilli())
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Only the endpoints of the Guava Range are used, and their open or closed bound types are
		// ignored. lowerEndpoint and upperEndpoint throw IllegalStateException when the range is
		// unbounded on that side.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/Range<Ljava/time/Instant;>;)V")]
		public WorkingHours(global::com.google.common.collect.Range interval) : base((global::java.time.Instant)interval.lowerEndpoint(), (global::java.time.Instant)interval.upperEndpoint())
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Millisecond window without a zone. The limits stay at -1.0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public WorkingHours(long hoursBeginMillis, long hoursEndMillis) : base(hoursBeginMillis, hoursEndMillis)
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
		}

		// Both limits are required here and have no null check. The working time is cut to whole
		// hours, so 7h45m gives 7.0, and the distance is converted before being stored.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[global::IKVM.Attributes.Signature("(Ljava/time/Instant;Ljava/time/Instant;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public WorkingHours(global::java.time.Instant hoursBegin, global::java.time.Instant hoursEnd, global::java.time.Duration maxWorkingTime, global::javax.measure.Quantity maxDistance) : base(hoursBegin.toEpochMilli(), hoursEnd.toEpochMilli())
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.setMaxHours((double)maxWorkingTime.toHours());
			this.setMaxDistanceKm(maxDistance.to(global::tec.units.ri.unit.MetricPrefix.KILO(global::tec.units.ri.unit.Units.METRE)).getValue().doubleValue());
		}

		// Differs from the zoned Optional constructor in the hours conversion: WholeHoursConsumer
		// uses toHours, so a present 7h45m becomes 7.0 here but 7.75 there. An empty Optional
		// leaves the limit at -1.0.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[global::IKVM.Attributes.Signature("(Ljava/time/Instant;Ljava/time/Instant;Ljava/util/Optional<Ljava/time/Duration;>;Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
		public WorkingHours(global::java.time.Instant hoursBegin, global::java.time.Instant hoursEnd, global::java.util.Optional maxWorkingTime, global::java.util.Optional maxDistance) : base(hoursBegin.toEpochMilli(), hoursEnd.toEpochMilli())
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			maxWorkingTime.ifPresent(new WholeHoursConsumer(this));
			maxDistance.ifPresent(new DistanceKmConsumer(this));
		}

		// Range-based form with required limits. The Range endpoint rules and the whole-hour
		// truncation both apply.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[global::IKVM.Attributes.Signature("(Lcom/google/common/collect/Range<Ljava/time/Instant;>;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public WorkingHours(global::com.google.common.collect.Range interval, global::java.time.Duration maxWorkingTime, global::javax.measure.Quantity maxDistance) : base((global::java.time.Instant)interval.lowerEndpoint(), (global::java.time.Instant)interval.upperEndpoint())
		{
			this.isAvailableForStay = false;
			this.maxHours = -1.0;
			this.maxDistance = -1.0;
			this.closedRoute = true;
			this.localStayCycleOptional = null;
			this.localStayCycleStartOptional = null;
			this.localMaxStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.idleTimeReductionTime = null;
			this.maxPillarEndOverTime = null;
			this.postTimeReductionTime = null;
			this.wohConstraints = new global::java.util.ArrayList();
			this.wohMultiConstraints = new global::java.util.ArrayList();
			this.nodeColorCapacityMap = new global::java.util.HashMap();
			this.qualifications = new global::java.util.HashMap();
			this.depot = null;
			this.routeStartTimeHookDuration = null;
			this.toConnectionHooks = null;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.setMaxHours((double)maxWorkingTime.toHours());
			this.setMaxDistanceKm(maxDistance.to(global::tec.units.ri.unit.MetricPrefix.KILO(global::tec.units.ri.unit.Units.METRE)).getValue().doubleValue());
		}

		public virtual bool getIsAvailableForStay()
		{
			return this.isAvailableForStay;
		}

		// Returns the same flavour constant for every instance, whatever the settings are.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour getFlavour()
		{
			return global::com.draravan.jopt.member.unit.hours.IDutyHours.DutyHoursFlavour.WohFlavour;
		}

		// Null is ignored and leaves the current limit. Otherwise the limit is stored in
		// fractional hours, so 90 minutes gives 1.5, and a negative duration throws
		// IllegalStateException.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setMaxWorkingTime(global::java.time.Duration maxWorkingTime)
		{
			if (maxWorkingTime != null)
			{
				this.setMaxHours(maxWorkingTime.getSeconds() / 3600.0);
			}
		}

		// Whole-hour counterpart of setMaxWorkingTime: 90 minutes gives 1.0 here. Null is ignored.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public virtual void setMaxHours(global::java.time.Duration maxWorkingTime)
		{
			if (maxWorkingTime != null)
			{
				this.setMaxHours((double)maxWorkingTime.toHours());
			}
		}

		// -1.0 means no limit was set. Callers have to check for it, because it is not wrapped in
		// an Optional.
		public virtual double getMaxHours()
		{
			return this.maxHours;
		}

		// Null is ignored and keeps the current limit. Otherwise the value is converted, as in the
		// constructors, and a negative result throws.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public virtual void setMaxDistance(global::javax.measure.Quantity maxDistance)
		{
			if (maxDistance != null)
			{
				this.setMaxDistanceKm(maxDistance.to(global::tec.units.ri.unit.MetricPrefix.KILO(global::tec.units.ri.unit.Units.METRE)).getValue().doubleValue());
			}
		}

		// Returns -1.0 when no distance limit was set.
		public virtual double getMaxDistanceKm()
		{
			return this.maxDistance;
		}

		public virtual bool isClosedRoute()
		{
			return this.closedRoute;
		}

		// Empty until setLocalStayOutCycleDefinition accepts a cycle of at least 48 hours, or
		// takeOverProperties copies one over.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public virtual global::java.util.Optional getLocalStayOutCycle()
		{
			if (this.localStayCycleOptional != null)
			{
				return global::java.util.Optional.of(this.localStayCycleOptional);
			}
			return global::java.util.Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/LocalDate;>;")]
		public virtual global::java.util.Optional getLocalStayOutCycleStart()
		{
			if (this.localStayCycleStartOptional != null)
			{
				return global::java.util.Optional.of(this.localStayCycleStartOptional);
			}
			return global::java.util.Optional.empty();
		}

		// Empty while no non-pillar route start reduction time is stored, even though the flag
		// itself has a default. A rejected set call therefore cannot change what this reports.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isLocalReductionTimeOnlyUsedForDriving()
		{
			if (this.localMaxStartReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Boolean.valueOf(this.isOnlyUsedForDriving));
		}

		// Pillar counterpart. It is empty while no pillar reduction time is stored, and the pillar
		// flag starts as false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isLocalReductionTimeOnlyUsedForDrivingPillar()
		{
			if (this.localMaxStartReductionTimePillar == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Boolean.valueOf(this.isOnlyUsedForDrivingPillar));
		}

		// Present as soon as either reduction time is stored. Both share this single flag.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isLocalReductionTimeIncludedInWorkingTime()
		{
			if (this.localMaxStartReductionTime == null && this.localMaxStartReductionTimePillar == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Boolean.valueOf(this.isReductionTimeIncludedInTotalWorkingTime));
		}

		// Milliseconds through toMillis: a stored 15 minutes gives 900000.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getLocalMaxRouteStartReductionTimeMillis()
		{
			if (this.localMaxStartReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Long.valueOf(this.localMaxStartReductionTime.toMillis()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getLocalMaxRouteStartReductionTimeMillisPillar()
		{
			if (this.localMaxStartReductionTimePillar == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Long.valueOf(this.localMaxStartReductionTimePillar.toMillis()));
		}

		// Reports the value from setLocalFlexTime in milliseconds, for example 10 minutes as
		// 600000.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getLocalFlexTimeMillis()
		{
			if (this.idleTimeReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Long.valueOf(this.idleTimeReductionTime.toMillis()));
		}

		// The start hook in milliseconds. It can be zero or negative, because setStartTimeHook
		// only refuses null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getRouteStartShiftMillisHook()
		{
			if (this.routeStartTimeHookDuration == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Long.valueOf(this.routeStartTimeHookDuration.toMillis()));
		}

		// Creates the map on first use. Hooks are keyed by the item's target element id, so a
		// second item for the same id replaces the first. If the map was handed in through
		// setConnectionHooks, the entry is added to the caller's map.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addConnectionHook(global::com.draravan.jopt.member.unit.nodeedge.reduced.ReducedNodeEdgeConnectorItem item)
		{
			if (item == null)
			{
				return false;
			}
			if (this.toConnectionHooks == null)
			{
				this.toConnectionHooks = new global::java.util.HashMap();
			}
			this.toConnectionHooks.put(item.toElementId(), item);
			return true;
		}

		// Returns empty when there are no hooks, when the id is null or of zero length, or when no
		// entry exists under the id. ofNullable turns a missing key into an empty Optional.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;>;")]
		public virtual global::java.util.Optional getConnectionHook(string toId)
		{
			if (this.toConnectionHooks == null || this.toConnectionHooks.isEmpty() || toId == null || toId.Length == 0)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.ofNullable((global::com.draravan.jopt.member.unit.nodeedge.reduced.ReducedNodeEdgeConnectorItem)this.toConnectionHooks.get(toId));
		}

		// Returns the live map, not a copy, so changes through it affect these hours. A null or
		// empty map is reported as empty.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;>;>;")]
		public virtual global::java.util.Optional getConnectionHooks()
		{
			if (this.toConnectionHooks == null || this.toConnectionHooks.isEmpty())
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.ofNullable(this.toConnectionHooks);
		}

		// True when a start hook is stored or at least one connection hook exists. An empty hook
		// map does not count.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasHook()
		{
			bool hasStartHook = this.routeStartTimeHookDuration != null;
			bool hasConnectionHooks = this.toConnectionHooks != null && !this.toConnectionHooks.isEmpty();
			return hasStartHook || hasConnectionHooks;
		}

		// Empty when no duration is stored. The overtime flag is reported separately by
		// isLocalOnlyApplyFreePostWorkDrivingOnOvertime.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getLocalMaxFreePostWorkDrivingTerminationTimeMillis()
		{
			if (this.postTimeReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Long.valueOf(this.postTimeReductionTime.toMillis()));
		}

		// Empty unless a post-work duration is stored. A flag set through the two-argument setter,
		// whose duration was then rejected, is therefore not reported.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isLocalOnlyApplyFreePostWorkDrivingOnOvertime()
		{
			if (this.postTimeReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Boolean.valueOf(this.postTimeReductionTimeOnlyOnOvertime));
		}

		// The pillar after-hours limit in milliseconds, or empty if none was accepted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getLocalMaxPillarAfterHoursTime()
		{
			if (this.maxPillarEndOverTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of(global::java.lang.Long.valueOf(this.maxPillarEndOverTime.toMillis()));
		}

		// Returns the live list. Entries added through it skip the null and hasMembers checks in
		// addConstraint.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/IWorkingHoursLevelConstraint;>;")]
		public virtual global::java.util.List getConstraints()
		{
			return this.wohConstraints;
		}

		// Returns the live list. Entries added through it skip the null check in the second
		// addConstraint overload.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/IWorkingHoursPenalty;>;")]
		public virtual global::java.util.List getMultiConstraints()
		{
			return this.wohMultiConstraints;
		}

		// True once at least one colour limit has been added, including limits brought in through
		// takeOverProperties.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isNodeColorCodingInUse()
		{
			return !this.nodeColorCapacityMap.isEmpty();
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Integer;Lcom/draravan/jopt/member/unit/color/NodeColorLimit;>;")]
		public virtual global::java.util.Map getNodeColorCapacityMap()
		{
			return this.nodeColorCapacityMap;
		}

		// The key set is a live view of the map, so it reflects later additions.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Set<Ljava/lang/Integer;>;")]
		public virtual global::java.util.Set getPresentColorCodes()
		{
			return this.nodeColorCapacityMap.keySet();
		}

		// Looks the code up in the same map that addNodeColorCapacity fills. An unknown code gives
		// an empty Optional.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(I)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/color/NodeColorLimit;>;")]
		public virtual global::java.util.Optional getColorCapacityItemByColorCode(int colorCode)
		{
			return global::java.util.Optional.ofNullable((global::com.draravan.jopt.member.unit.color.NodeColorLimit)this.nodeColorCapacityMap.get(global::java.lang.Integer.valueOf(colorCode)));
		}

		// Qualifications are keyed by their class. Types (with or without expertise) are merged
		// into a qualification of the same class already held; otherwise a copy of the given one
		// is stored, so later changes by the caller do not reach these hours.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addQualification(global::com.draravan.jopt.member.unit.condition.IQualification qualification)
		{
			if (qualification == null)
			{
				return;
			}
			if (qualification is global::com.draravan.jopt.member.unit.condition.type.TypeQualification typeQualification)
			{
				global::java.lang.Class key = global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.condition.type.TypeQualification>.Value;
				global::com.draravan.jopt.member.unit.condition.type.TypeQualification existing = (global::com.draravan.jopt.member.unit.condition.type.TypeQualification)this.qualifications.get(key);
				if (existing != null)
				{
					((global::java.lang.Iterable)typeQualification.getTypes()).forEach(new TypeConsumer(existing));
				}
				else
				{
					global::com.draravan.jopt.member.unit.condition.type.TypeQualification copy = new global::com.draravan.jopt.member.unit.condition.type.TypeQualification();
					((global::java.lang.Iterable)typeQualification.getTypes()).forEach(new AddTypeConsumer(copy));
					this.qualifications.put(key, copy);
				}
				return;
			}
			if (qualification is global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification expertiseQualification)
			{
				global::java.lang.Class key = global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification>.Value;
				global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification existing = (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification)this.qualifications.get(key);
				if (existing != null)
				{
					((global::java.lang.Iterable)expertiseQualification.getTypes()).forEach(new TypeWithExpertiseConsumer(existing));
				}
				else
				{
					global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification copy = new global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification();
					((global::java.lang.Iterable)expertiseQualification.getTypes()).forEach(new TypeWithExpertiseAddConsumer(copy));
					this.qualifications.put(key, copy);
				}
				return;
			}
			this.qualifications.put(global::java.lang.Object.instancehelper_getClass(qualification), qualification);
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		public virtual global::java.util.Map getQualifications()
		{
			// Returns the live map, which addQualification fills.
			return this.qualifications;
		}

		// Null is accepted and clears the depot, so getResourceDepot then returns empty. The depot
		// object is shared by copies.
		public virtual void setResourceDepot(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot)
		{
			this.depot = depot;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
		public virtual global::java.util.Optional getResourceDepot()
		{
			return global::java.util.Optional.ofNullable(this.depot);
		}

		// Despite the name, returns a full independent copy through copy(), not a view of this
		// instance. Changes made to the result do not reach these hours.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::com.draravan.jopt.member.unit.hours.IDutyHours ViewAsDutyHours()
		{
			return this.copy();
		}

		// Explicit IDutyHours.copy implementation. It routes through ViewAsDutyHours to the public
		// copy, so both interfaces yield the same kind of copy.
		global::com.draravan.jopt.member.unit.hours.IDutyHours global::com.draravan.jopt.member.unit.hours.IDutyHours.copy()
		{
			return this.ViewAsDutyHours();
		}

		// Bridges the .NET IComparable interface to the inherited compareTo, so both compare the
		// same way.
		int IComparable.CompareTo(object other)
		{
			return this.compareTo(other);
		}

		// Lets Optional.ifPresent apply a working-time limit in fractional hours. The zoned
		// Optional constructor uses it.
		private sealed class SecondsHoursConsumer : global::java.util.function.Consumer
		{
			private readonly WorkingHours owner;

			internal SecondsHoursConsumer(WorkingHours owner)
			{
				this.owner = owner;
			}

			public void accept(object value)
			{
				this.owner.applyMaxWorkingTimeSeconds((global::java.time.Duration)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Applies a present maximum distance, converted to KILO(Units.METRE).
		private sealed class DistanceConsumer : global::java.util.function.Consumer
		{
			private readonly WorkingHours owner;

			internal DistanceConsumer(WorkingHours owner)
			{
				this.owner = owner;
			}

			public void accept(object value)
			{
				this.owner.applyMaxDistance((global::javax.measure.Quantity)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Adds each limit through the target's addNodeColorCapacity, so the target's colour-code
		// keying and replacement rules apply during takeOverProperties.
		private sealed class NodeColorConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.member.unit.hours.IWorkingHours target;

			internal NodeColorConsumer(global::com.draravan.jopt.member.unit.hours.IWorkingHours target)
			{
				this.target = target;
			}

			public void accept(object value)
			{
				this.target.addNodeColorCapacity((global::com.draravan.jopt.member.unit.color.NodeColorLimit)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Applies a present working-time limit cut to whole hours. The Optional constructor
		// without a zone uses it.
		private sealed class WholeHoursConsumer : global::java.util.function.Consumer
		{
			private readonly WorkingHours owner;

			internal WholeHoursConsumer(WorkingHours owner)
			{
				this.owner = owner;
			}

			public void accept(object value)
			{
				this.owner.applyMaxWorkingTimeHours((global::java.time.Duration)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Applies a present distance limit through applyMaxDistanceKm, in the same unit as
		// DistanceConsumer.
		private sealed class DistanceKmConsumer : global::java.util.function.Consumer
		{
			private readonly WorkingHours owner;

			internal DistanceKmConsumer(WorkingHours owner)
			{
				this.owner = owner;
			}

			public void accept(object value)
			{
				this.owner.applyMaxDistanceKm((global::javax.measure.Quantity)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Merges each incoming type name into a qualification that is already stored, skipping
		// names it already has.
		private sealed class TypeConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.member.unit.condition.type.TypeQualification qualification;

			internal TypeConsumer(global::com.draravan.jopt.member.unit.condition.type.TypeQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object value)
			{
				WorkingHours.addTypeIfMissing(this.qualification, (string)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Fills a new, empty qualification with every type name. It needs no contains check
		// because the copy starts empty.
		private sealed class AddTypeConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.member.unit.condition.type.TypeQualification qualification;

			internal AddTypeConsumer(global::com.draravan.jopt.member.unit.condition.type.TypeQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object value)
			{
				this.qualification.addType((string)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Merges expertise types into an existing qualification, skipping entries getTypes already
		// contains.
		private sealed class TypeWithExpertiseConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification qualification;

			internal TypeWithExpertiseConsumer(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object value)
			{
				WorkingHours.addTypeWithExpertiseIfMissing(this.qualification, (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Copies each expertise type into a freshly made qualification without a duplicate check.
		private sealed class TypeWithExpertiseAddConsumer : global::java.util.function.Consumer
		{
			private readonly global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification qualification;

			internal TypeWithExpertiseAddConsumer(global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object value)
			{
				WorkingHours.addTypeWithExpertise(this.qualification, (global::com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise)value);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		[NonSerialized]
		private bool isAvailableForStay;

		// Maximum working time in hours. -1.0 means unset, and setMaxHours refuses negative
		// values.
		[NonSerialized]
		private double maxHours;

		// Maximum distance, stored after conversion to kilometres. -1.0 means unset.
		[NonSerialized]
		private double maxDistance;

		[NonSerialized]
		private bool closedRoute;

		// Set together with localStayCycleStartOptional, and only for cycles of at least 48 hours.
		// Null means no local cycle.
		[NonSerialized]
		private global::java.time.Duration localStayCycleOptional;

		[NonSerialized]
		private global::java.time.LocalDate localStayCycleStartOptional;

		// Null means no route start reduction time. When it is null, the driving flag and the
		// included-in-working-time flag are reported as empty.
		[NonSerialized]
		private global::java.time.Duration localMaxStartReductionTime;

		[NonSerialized]
		private bool isReductionTimeIncludedInTotalWorkingTime;

		[NonSerialized]
		private bool isOnlyUsedForDriving;

		[NonSerialized]
		private global::java.time.Duration idleTimeReductionTime;

		[NonSerialized]
		private global::java.time.Duration maxPillarEndOverTime;

		[NonSerialized]
		private global::java.time.Duration postTimeReductionTime;

		// Filled by the first addConstraint overload, which drops null entries and those without
		// members.
		[NonSerialized]
		private global::java.util.List wohConstraints;

		[NonSerialized]
		private global::java.util.List wohMultiConstraints;

		// Colour code to limit. Each code holds at most one limit.
		[NonSerialized]
		private global::java.util.Map nodeColorCapacityMap;

		// Keyed by the qualification's class, so each class holds at most one qualification. Type
		// qualifications are merged copies, and other kinds are stored as the objects given.
		[NonSerialized]
		private global::java.util.Map qualifications;

		[NonSerialized]
		private global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot;

		[NonSerialized]
		private global::java.time.Duration routeStartTimeHookDuration;

		// Null until setConnectionHooks or addConnectionHook runs. When it is set through
		// setConnectionHooks, it is the caller's map.
		[NonSerialized]
		private global::java.util.Map toConnectionHooks;

		[NonSerialized]
		private bool postTimeReductionTimeOnlyOnOvertime;

		// Not assigned by any constructor, so it starts as false. It is written only together with
		// localMaxStartReductionTimePillar.
		[NonSerialized]
		private bool isOnlyUsedForDrivingPillar;

		// Not assigned by any constructor, so it starts as null.
		// isLocalReductionTimeIncludedInWorkingTime also checks it.
		[NonSerialized]
		private global::java.time.Duration localMaxStartReductionTimePillar;
	}
}

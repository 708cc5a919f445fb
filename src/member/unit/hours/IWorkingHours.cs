/*
 * Declares the contract for a working-hours object that extends IDutyHours and must also be
 * serializable and comparable. It pairs getters with setters for route limits, optional local
 * overrides of time reductions and stay-out cycles, node color capacities, qualifications, a
 * resource depot and connection hooks keyed by target id. Values that may be unset come back
 * wrapped in java.util.Optional. The raw Java collections carry their element types only in the
 * Signature attributes, so callers must cast elements themselves.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.hours
{
	[Implements(new[] {
		"com.draravan.jopt.member.unit.hours.IDutyHours"
	})]
	[SourceFile(null)]
	public interface IWorkingHours : global::com.draravan.jopt.member.unit.hours.IDutyHours, java.io.Serializable.__Interface, java.lang.Comparable
	{
		// Penalty items and level constraints are kept in separate lists: this one holds
		// IWorkingHoursPenalty per its Signature, while getConstraints holds
		// IWorkingHoursLevelConstraint.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/" +
			"IWorkingHoursPenalty;>;")]
		global::java.util.List getMultiConstraints();

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/workinghour/IWorkingHo" +
			"ursLevelConstraint;>;")]
		global::java.util.List getConstraints();

		// The result can be an empty Optional, so callers must check isPresent before get;
		// CapacityColorItem is also the value type of getNodeColorCapacityMap.
		[Signature("(I)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/color/CapacityColorItem;>;")]
		[MethodParameters(new Modifiers[] { 0 })]
		global::java.util.Optional getColorCapacityItemByColorCode(int colorCode);

		[Signature("()Ljava/util/Set<Ljava/lang/Integer;>;")]
		global::java.util.Set getPresentColorCodes();

		bool isNodeColorCodingInUse();
#pragma warning disable 1591
		// Absence has two levels here: an empty Optional, or a present but empty Map of
		// ReducedNodeEdgeConnectorItem by String key, and callers must handle both.
		[Signature("()Ljava/util/Optional<Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/mem" +
			"ber/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;>;>;")]
		global::java.util.Optional getConnectionHooks();

		bool getIsAvailableForStay();

		// Each local override getter returns Optional<Long>, so an unset value stays distinct from
		// a set value of 0.
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getLocalFlexTimeMillis();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getLocalMaxFreePostWorkDrivingTerminationTimeMillis();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getLocalMaxPillarAfterHoursTime();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getLocalMaxRouteStartReductionTimeMillis();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getLocalMaxRouteStartReductionTimeMillisPillar();

		// The cycle length and its start date use the same two types that
		// setLocalStayOutCycleDefinition takes together.
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		global::java.util.Optional getLocalStayOutCycle();

		[Signature("()Ljava/util/Optional<Ljava/time/LocalDate;>;")]
		global::java.util.Optional getLocalStayOutCycleStart();

		// Reported as a plain double, while setMaxDistance takes a Quantity<Length>, and
		// getMaxHours likewise returns a double where setMaxWorkingTime takes a Duration.
		double getMaxDistanceKm();

		double getMaxHours();

		[Signature("()Ljava/util/Map<Ljava/lang/Integer;Lcom/draravan/jopt/member/unit/color/Capa" +
			"cityColorItem;>;")]
		global::java.util.Map getNodeColorCapacityMap();

		// The map is keyed by qualification class, so it holds at most one IQualification per
		// class.
		[Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQ" +
			"ualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		global::java.util.Map getQualifications();

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getRouteStartShiftMillisHook();

		bool isClosedRoute();

		// An Optional<Boolean> has three states: empty, true or false, so an unset flag is not the
		// same as false.
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		global::java.util.Optional isLocalOnlyApplyFreePostWorkDrivingOnOvertime();

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		global::java.util.Optional isLocalReductionTimeIncludedInWorkingTime();

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		global::java.util.Optional isLocalReductionTimeOnlyUsedForDriving();

		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		global::java.util.Optional isLocalReductionTimeOnlyUsedForDrivingPillar();

		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/red" +
			"uced/ReducedNodeEdgeConnectorItem;>;")]
		[MethodParameters(new Modifiers[] { 0 })]
		global::java.util.Optional getConnectionHook(string toId);

		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResour" +
			"ceDepot;>;")]
		global::java.util.Optional getResourceDepot();

		global::com.draravan.jopt.member.unit.hours.IWorkingHours copy();

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsAvailableForStay(bool isAvailableForStay);

		[MethodParameters(new Modifiers[] { 0 })]
		void setMaxWorkingTime(global::java.time.Duration maxWorkingTime);

		// Marked obsolete for both C# and Java callers, so uses raise warnings; it takes the same
		// Duration parameter as setMaxWorkingTime.
		[ObsoleteAttribute()]
		[MethodParameters(new Modifiers[] { 0 })]
		[java.lang.Deprecated]
		void setMaxHours(global::java.time.Duration maxWorkingTime);

		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		[MethodParameters(new Modifiers[] { 0 })]
		void setMaxDistance(global::javax.measure.Quantity maxDistance);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsClosedRoute(bool isClosedRoute);

		[MethodParameters(new Modifiers[] { 0, 0 })]
		void setLocalStayOutCycleDefinition(global::java.time.Duration cycle, global::java.time.LocalDate cycleStart);

		// Unlike the void setters, these reduction-time setters return bool, and the pillar
		// variant takes the same two parameters.
		[MethodParameters(new Modifiers[] { 0, 0 })]
		bool setLocalMaxRouteStartReductionTime(global::java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving);

		[MethodParameters(new Modifiers[] { 0, 0 })]
		bool setLocalMaxRouteStartReductionTimePillar(global::java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving);

		[MethodParameters(new Modifiers[] { 0 })]
		void setLocalReductionTimeIsIncludedInWorkingTime(bool isIncludedInTotalWorkingTime);

		[MethodParameters(new Modifiers[] { 0 })]
		bool setLocalFlexTime(global::java.time.Duration idleTimeReductionTime);

		[MethodParameters(new Modifiers[] { 0 })]
		bool setLocalMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration postWorkingHourTimeReductionTime);

		// This overload adds the onlyApplyOnOvertime flag that the Optional<Boolean> getter
		// isLocalOnlyApplyFreePostWorkDrivingOnOvertime reports.
		[MethodParameters(new Modifiers[] { 0, 0 })]
		bool setLocalMaxFreePostWorkDrivingTerminationTime(global::java.time.Duration postTimeReductionTime, bool onlyApplyOnOvertime);

		[MethodParameters(new Modifiers[] { 0 })]
		bool setLocalMaxPillarAfterHoursTime(global::java.time.Duration maxPillarEndOverTime);

		// The two addConstraint overloads are chosen at compile time by the static type of the
		// argument, level constraint or penalty.
		[MethodParameters(new Modifiers[] { 0 })]
		void addConstraint(global::com.draravan.jopt.member.unit.condition.workinghour.IWorkingHoursLevelConstraint wohLevelConstraint);

		[MethodParameters(new Modifiers[] { 0 })]
		void addConstraint(global::com.draravan.jopt.member.unit.condition.workinghour.MirrorSync.IWorkingHoursPenalty wohLevelConstraint);

		[MethodParameters(new Modifiers[] { 0 })]
		void addNodeColorCapacity(global::com.draravan.jopt.member.unit.color.NodeColorLimit item);

		[MethodParameters(new Modifiers[] { 0 })]
		void addQualification(global::com.draravan.jopt.member.unit.condition.IQualification qualification);

		[MethodParameters(new Modifiers[] { 0 })]
		void setResourceDepot(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot);

		// Takes a Duration while getRouteStartShiftMillisHook returns Optional<Long>.
		[MethodParameters(new Modifiers[] { 0 })]
		bool setStartTimeHook(global::java.time.Duration routeStartTimeHookDuration);

		bool hasHook();

		[MethodParameters(new Modifiers[] { 0 })]
		bool addConnectionHook(global::com.draravan.jopt.member.unit.nodeedge.reduced.ReducedNodeEdgeConnectorItem item);

		// Takes the same Map type that getConnectionHooks wraps in an Optional.
		[Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/nodeedge/reduc" +
			"ed/ReducedNodeEdgeConnectorItem;>;)Z")]
		[MethodParameters(new Modifiers[] { 0 })]
		bool setConnectionHooks(global::java.util.Map map);

		// Flagged synthetic and bridge and hidden from editor completion; it returns the instance
		// typed as IDutyHours.
		[ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Synthetic |
			global::IKVM.Attributes.Modifiers.Bridge)]
		[EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		global::com.draravan.jopt.member.unit.hours.IDutyHours ViewAsDutyHours();
#pragma warning restore 1591
	}
}

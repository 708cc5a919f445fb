namespace com.draravan.jopt.config.types
{
	// The fields of Resource and of its nested Builder, Json and InitShim, declared once for all
	// Resource pieces, plus the builder's start state and the constructor that builds a Resource
	// from a Builder (the one in Resource.Accessors.cs belongs to another version and is left out).
	public sealed partial class Resource
	{
		/// <summary>
		/// Non-null only while the constructor shown runs: it is assigned first and set to null
		/// last.
		/// </summary>
		private volatile InitShim initShim;

		private readonly string idValue;
		private readonly string extraInfoValue;
		private readonly string locationIdValue;
		private readonly string constraintAliasIdValue;
		private readonly global::com.draravan.jopt.config.types.ResourceType typeValue;
		private readonly global::com.draravan.jopt.config.types.Position positionValue;
		private readonly global::com.google.common.collect.ImmutableList workingHoursValue;
		private readonly global::java.time.Duration maxTimeValue;
		private readonly global::javax.measure.Quantity maxDistanceValue;
		private readonly global::com.draravan.jopt.config.types.Position destinationPositionValue;
		private readonly global::com.draravan.jopt.config.types.StayOutDefinition stayOutDefinitionValue;
		private readonly global::com.draravan.jopt.config.types.StayOutCycleDefinition stayOutCycleDefinitionValue;
		private readonly global::java.time.Duration stayOutPolicyTimeValue;
		private readonly global::javax.measure.Quantity stayOutPolicyDistanceValue;
		private readonly global::com.google.common.collect.ImmutableList capacityValue;
		private readonly global::com.google.common.collect.ImmutableList initialLoadValue;
		private readonly global::com.google.common.collect.ImmutableList minDegratedCapacityValue;
		private readonly global::com.google.common.collect.ImmutableList capacityDegPerStopValue;
		private readonly global::com.draravan.jopt.config.types.StartReductionTimeDefinition startReductionTimeDefinitionValue;
		private readonly global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition startReductionTimePillarDefinitionValue;
		private readonly global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinitionValue;
		private readonly global::java.time.Duration flexTimeValue;
		private readonly global::java.time.Duration postFlexTimeValue;
		/// <summary>
		/// Assigned only from the shim, never straight from the builder, so a flag the builder left
		/// unset gets the base type's default instead of false.
		/// </summary>
		private readonly bool postFlexTimeOnlyOnOvertimeValue;
		private readonly global::java.time.Duration maxPillarAfterHoursTimeValue;
		private readonly global::java.time.Duration maxDriveTimeFirstNodeValue;
		private readonly global::javax.measure.Quantity maxDriveDistanceFirstNodeValue;
		private readonly global::java.time.Duration maxDriveTimeLastNodeValue;
		private readonly global::javax.measure.Quantity maxDriveDistanceLastNodeValue;
		/// <summary>
		/// This value and the ones through overallVisitDurationEfficiencyValue are assigned only
		/// from the shim, and the same rule applies to them.
		/// </summary>
		private readonly double kilometerCostValue;
		private readonly double hourCostValue;
		private readonly double productionHourCostValue;
		private readonly double fixCostValue;
		private readonly global::java.time.Duration preWorkDrivingTimeValue;
		private readonly bool isReductionTimeIncludedInTotalWorkingTimeValue;
		private readonly bool isReductionTimeOnlyUsedForDrivingValue;
		private readonly double skillEfficiencyFactorValue;
		private readonly global::java.time.Duration acceptableOvertimeValue;
		private readonly global::java.time.Duration strictOvertimeValue;
		private readonly global::javax.measure.Quantity acceptableOverdistanceValue;
		private readonly global::javax.measure.Quantity strictOverdistanceValue;
		private readonly double averageSpeedValue;
		private readonly global::com.google.common.collect.ImmutableList qualificationsValue;
		private readonly global::java.util.List constraintsValue;
		private readonly double connectionTimeEfficiencyFactorValue;
		/// <summary>
		/// Unlike the double fields, this one is a boxed Double, so it can be null when the builder
		/// never set it.
		/// </summary>
		private readonly global::java.lang.Double co2emissionFactorValue;
		private readonly global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepotValue;
		private readonly double overallVisitDurationEfficiencyValue;
		private readonly global::com.google.common.collect.ImmutableMap workingHoursMapValue;

		private Resource(Builder builder)
		{
			initShim = new InitShim(this, null);
			// The shim is published before any field is copied and the full fence keeps that write
			// ahead of the copies, because every step from the optional sets to the final reads
			// calls into it and it must already hold this instance.
			global::System.Threading.Thread.MemoryBarrier();
			// The plain copies run before the shim is asked for anything, so a default the base
			// type computes from other accessors sees the builder's values for these fields rather
			// than empty ones.
			this.idValue = builder.idValue;
			this.extraInfoValue = builder.extraInfoValue;
			this.locationIdValue = builder.locationIdValue;
			this.constraintAliasIdValue = builder.constraintAliasIdValue;
			this.typeValue = builder.typeValue;
			this.positionValue = builder.positionValue;
			// build() takes a snapshot of what the list builder holds now, so the Resource keeps
			// an immutable list that later additions to the builder do not change. A list that was
			// never added to becomes an empty list, not null.
			this.workingHoursValue = builder.workingHours.build();
			this.maxTimeValue = builder.maxTimeValue;
			this.maxDistanceValue = builder.maxDistanceValue;
			this.destinationPositionValue = builder.destinationPositionValue;
			this.stayOutDefinitionValue = builder.stayOutDefinitionValue;
			this.stayOutCycleDefinitionValue = builder.stayOutCycleDefinitionValue;
			this.stayOutPolicyTimeValue = builder.stayOutPolicyTimeValue;
			this.stayOutPolicyDistanceValue = builder.stayOutPolicyDistanceValue;
			this.capacityValue = builder.capacity.build();
			this.initialLoadValue = builder.initialLoad.build();
			this.minDegratedCapacityValue = builder.minDegratedCapacity.build();
			this.capacityDegPerStopValue = builder.capacityDegPerStop.build();
			this.startReductionTimeDefinitionValue = builder.startReductionTimeDefinitionValue;
			this.startReductionTimePillarDefinitionValue = builder.startReductionTimePillarDefinitionValue;
			this.startReductionTimeIncludeDefinitionValue = builder.startReductionTimeIncludeDefinitionValue;
			// Optional values without a shim step are copied whether set or not; when their bit is
			// clear the builder field is still null.
			this.flexTimeValue = builder.flexTimeValue;
			this.postFlexTimeValue = builder.postFlexTimeValue;
			this.maxPillarAfterHoursTimeValue = builder.maxPillarAfterHoursTimeValue;
			this.maxDriveTimeFirstNodeValue = builder.maxDriveTimeFirstNodeValue;
			this.maxDriveDistanceFirstNodeValue = builder.maxDriveDistanceFirstNodeValue;
			this.maxDriveTimeLastNodeValue = builder.maxDriveTimeLastNodeValue;
			this.maxDriveDistanceLastNodeValue = builder.maxDriveDistanceLastNodeValue;
			this.qualificationsValue = builder.qualifications.build();
			// co2emissionFactor and resourceDepot have opt bits but are copied directly instead of
			// going through the shim, so an unset one arrives here as null and gets no default.
			this.co2emissionFactorValue = builder.co2emissionFactorValue;
			this.resourceDepotValue = builder.resourceDepotValue;
			// Only values set on the builder are handed to the shim; the others take the defaults.
			if ((builder.optBits & Builder.OPT_BIT_POST_FLEX_TIME_ONLY_ON_OVERTIME) != 0L)
			{
				initShim.postFlexTimeOnlyOnOvertime(builder.postFlexTimeOnlyOnOvertimeValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_KILOMETER_COST) != 0L)
			{
				initShim.kilometerCost(builder.kilometerCostValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_HOUR_COST) != 0L)
			{
				initShim.hourCost(builder.hourCostValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_PRODUCTION_HOUR_COST) != 0L)
			{
				initShim.productionHourCost(builder.productionHourCostValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_FIX_COST) != 0L)
			{
				initShim.fixCost(builder.fixCostValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_PRE_WORK_DRIVING_TIME) != 0L)
			{
				initShim.preWorkDrivingTime(builder.preWorkDrivingTimeValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_TOTAL_WORKING_TIME) != 0L)
			{
				initShim.isReductionTimeIncludedInTotalWorkingTime(builder.isReductionTimeIncludedInTotalWorkingTimeValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING) != 0L)
			{
				initShim.isReductionTimeOnlyUsedForDriving(builder.isReductionTimeOnlyUsedForDrivingValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_SKILL_EFFICIENCY_FACTOR) != 0L)
			{
				initShim.skillEfficiencyFactor(builder.skillEfficiencyFactorValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_ACCEPTABLE_OVERTIME) != 0L)
			{
				initShim.acceptableOvertime(builder.acceptableOvertimeValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_STRICT_OVERTIME) != 0L)
			{
				initShim.strictOvertime(builder.strictOvertimeValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_ACCEPTABLE_OVERDISTANCE) != 0L)
			{
				initShim.acceptableOverdistance(builder.acceptableOverdistanceValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_STRICT_OVERDISTANCE) != 0L)
			{
				initShim.strictOverdistance(builder.strictOverdistanceValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_AVERAGE_SPEED) != 0L)
			{
				initShim.averageSpeed(builder.averageSpeedValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_CONSTRAINTS) != 0L)
			{
				initShim.constraints(builder.constraintsValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_CONNECTION_TIME_EFFICIENCY_FACTOR) != 0L)
			{
				initShim.connectionTimeEfficiencyFactor(builder.connectionTimeEfficiencyFactorValue);
			}
			if ((builder.optBits & Builder.OPT_BIT_OVERALL_VISIT_DURATION_EFFICIENCY) != 0L)
			{
				initShim.overallVisitDurationEfficiency(builder.overallVisitDurationEfficiencyValue);
			}
			// All reads come after every set, so each field below gets the builder's value when
			// its opt bit is set and the shim's default otherwise; moving a read above the set for
			// the same attribute would lose the builder's value.
			this.postFlexTimeOnlyOnOvertimeValue = initShim.postFlexTimeOnlyOnOvertime();
			this.kilometerCostValue = initShim.kilometerCost();
			this.hourCostValue = initShim.hourCost();
			this.productionHourCostValue = initShim.productionHourCost();
			this.fixCostValue = initShim.fixCost();
			this.preWorkDrivingTimeValue = initShim.preWorkDrivingTime();
			this.isReductionTimeIncludedInTotalWorkingTimeValue = initShim.isReductionTimeIncludedInTotalWorkingTime();
			this.isReductionTimeOnlyUsedForDrivingValue = initShim.isReductionTimeOnlyUsedForDriving();
			this.skillEfficiencyFactorValue = initShim.skillEfficiencyFactor();
			this.acceptableOvertimeValue = initShim.acceptableOvertime();
			this.strictOvertimeValue = initShim.strictOvertime();
			this.acceptableOverdistanceValue = initShim.acceptableOverdistance();
			this.strictOverdistanceValue = initShim.strictOverdistance();
			this.averageSpeedValue = initShim.averageSpeed();
			this.constraintsValue = initShim.constraints();
			this.connectionTimeEfficiencyFactorValue = initShim.connectionTimeEfficiencyFactor();
			this.overallVisitDurationEfficiencyValue = initShim.overallVisitDurationEfficiency();
			// workingHoursMap has no builder setter and no opt bit, so its value always comes from
			// the shim's default; workingHoursValue is already built at this point, before the
			// read.
			this.workingHoursMapValue = initShim.workingHoursMap();
			// Clearing the shim ends construction, and the fence makes the null visible to other
			// threads. The shim is never reached again through this instance.
			initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}


		// The defaults of the base type, for the InitShim (Resource.InitShim.cs): calling the accessors of
		// this class instead would send the shim back into itself.
		internal static global::javax.measure.Quantity GetAcceptableOverdistance(Resource resource) => resource.BaseAcceptableOverdistance();

		/// <summary>
		/// The base call is non-virtual and reaches the base type's body directly, so it yields the
		/// plain default even where this class overrides the accessor.
		/// </summary>
		private global::javax.measure.Quantity BaseAcceptableOverdistance() => base.acceptableOverdistance();

		internal static global::java.time.Duration GetAcceptableOvertime(Resource resource) => resource.BaseAcceptableOvertime();

		private global::java.time.Duration BaseAcceptableOvertime() => base.acceptableOvertime();

		internal static double GetAverageSpeed(Resource resource) => resource.BaseAverageSpeed();

		private double BaseAverageSpeed() => base.averageSpeed();

		internal static double GetConnectionTimeEfficiencyFactor(Resource resource) => resource.BaseConnectionTimeEfficiencyFactor();

		private double BaseConnectionTimeEfficiencyFactor() => base.connectionTimeEfficiencyFactor();

		internal static global::java.util.List GetConstraints(Resource resource) => resource.BaseConstraints();

		private global::java.util.List BaseConstraints() => base.constraints();

		internal static double GetFixCost(Resource resource) => resource.BaseFixCost();

		private double BaseFixCost() => base.fixCost();

		internal static double GetHourCost(Resource resource) => resource.BaseHourCost();

		private double BaseHourCost() => base.hourCost();

		internal static double GetKilometerCost(Resource resource) => resource.BaseKilometerCost();

		private double BaseKilometerCost() => base.kilometerCost();

		internal static double GetOverallVisitDurationEfficiency(Resource resource) => resource.BaseOverallVisitDurationEfficiency();

		private double BaseOverallVisitDurationEfficiency() => base.overallVisitDurationEfficiency();

		internal static bool GetPostFlexTimeOnlyOnOvertime(Resource resource) => resource.BasePostFlexTimeOnlyOnOvertime();

		private bool BasePostFlexTimeOnlyOnOvertime() => base.postFlexTimeOnlyOnOvertime();

		internal static global::java.time.Duration GetPreWorkDrivingTime(Resource resource) => resource.BasePreWorkDrivingTime();

		private global::java.time.Duration BasePreWorkDrivingTime() => base.preWorkDrivingTime();

		internal static double GetProductionHourCost(Resource resource) => resource.BaseProductionHourCost();

		private double BaseProductionHourCost() => base.productionHourCost();

		internal static bool GetReductionTimeIncludedInTotalWorkingTime(Resource resource) => resource.BaseIsReductionTimeIncludedInTotalWorkingTime();

		private bool BaseIsReductionTimeIncludedInTotalWorkingTime() => base.isReductionTimeIncludedInTotalWorkingTime();

		internal static bool GetReductionTimeOnlyUsedForDriving(Resource resource) => resource.BaseIsReductionTimeOnlyUsedForDriving();

		private bool BaseIsReductionTimeOnlyUsedForDriving() => base.isReductionTimeOnlyUsedForDriving();

		internal static double GetSkillEfficiencyFactor(Resource resource) => resource.BaseSkillEfficiencyFactor();

		private double BaseSkillEfficiencyFactor() => base.skillEfficiencyFactor();

		internal static global::javax.measure.Quantity GetStrictOverdistance(Resource resource) => resource.BaseStrictOverdistance();

		private global::javax.measure.Quantity BaseStrictOverdistance() => base.strictOverdistance();

		internal static global::java.time.Duration GetStrictOvertime(Resource resource) => resource.BaseStrictOvertime();

		private global::java.time.Duration BaseStrictOvertime() => base.strictOvertime();

		internal static global::com.google.common.collect.ImmutableMap GetWorkingHoursMap(Resource resource) => resource.BaseWorkingHoursMap();

		private global::com.google.common.collect.ImmutableMap BaseWorkingHoursMap() => base.workingHoursMap();

		public sealed partial class Builder
		{
			// optBits: 0x1 extraInfo, 0x2 locationId, 0x4 constraintAliasId, 0x8 destinationPosition and
			// 0x10 stayOutDefinition are written as literals in the setters; the named bits follow them.
			// initBits: 0x1 id, 0x2 type, 0x4 position, 0x8 maxTime, 0x10 maxDistance.
			internal const long OPT_BIT_STAY_OUT_CYCLE_DEFINITION = 0x20L;
			/// <summary>
			/// Every mask is a distinct single bit, one power of two above the previous, continuing
			/// after the five literal bits 0x1 to 0x10. Two attributes sharing a bit would make
			/// setting one count as setting both.
			/// </summary>
			internal const long OPT_BIT_STAY_OUT_POLICY_TIME = 0x40L;
			internal const long OPT_BIT_STAY_OUT_POLICY_DISTANCE = 0x80L;
			internal const long OPT_BIT_START_REDUCTION_TIME_DEFINITION = 0x100L;
			internal const long OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION = 0x200L;
			internal const long OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION = 0x400L;
			internal const long OPT_BIT_FLEX_TIME = 0x800L;
			internal const long OPT_BIT_POST_FLEX_TIME = 0x1000L;
			internal const long OPT_BIT_POST_FLEX_TIME_ONLY_ON_OVERTIME = 0x2000L;
			internal const long OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME = 0x4000L;
			internal const long OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE = 0x8000L;
			internal const long OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE = 0x10000L;
			internal const long OPT_BIT_MAX_DRIVE_TIME_LAST_NODE = 0x20000L;
			internal const long OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE = 0x40000L;
			internal const long OPT_BIT_KILOMETER_COST = 0x80000L;
			internal const long OPT_BIT_HOUR_COST = 0x100000L;
			internal const long OPT_BIT_PRODUCTION_HOUR_COST = 0x200000L;
			internal const long OPT_BIT_FIX_COST = 0x400000L;
			internal const long OPT_BIT_PRE_WORK_DRIVING_TIME = 0x800000L;
			internal const long OPT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_TOTAL_WORKING_TIME = 0x1000000L;
			internal const long OPT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING = 0x2000000L;
			internal const long OPT_BIT_SKILL_EFFICIENCY_FACTOR = 0x4000000L;
			internal const long OPT_BIT_ACCEPTABLE_OVERTIME = 0x8000000L;
			internal const long OPT_BIT_STRICT_OVERTIME = 0x10000000L;
			internal const long OPT_BIT_ACCEPTABLE_OVERDISTANCE = 0x20000000L;
			internal const long OPT_BIT_STRICT_OVERDISTANCE = 0x40000000L;
			/// <summary>
			/// 0x80000000 is bit 31 and 0x100000000 is bit 32, past the range of int. These masks
			/// stay long and are tested against optBits as long; narrowing any of them to int would
			/// lose or flip the bit. The highest bit in use is 0x1000000000, so a new attribute
			/// would take 0x2000000000.
			/// </summary>
			internal const long OPT_BIT_AVERAGE_SPEED = 0x80000000L;
			internal const long OPT_BIT_CONSTRAINTS = 0x100000000L;
			internal const long OPT_BIT_CONNECTION_TIME_EFFICIENCY_FACTOR = 0x200000000L;
			internal const long OPT_BIT_CO2EMISSION_FACTOR = 0x400000000L;
			internal const long OPT_BIT_RESOURCE_DEPOT = 0x800000000L;
			internal const long OPT_BIT_OVERALL_VISIT_DURATION_EFFICIENCY = 0x1000000000L;
			/// <summary>
			/// Starts at 0x1F, which is 0x1 + 0x2 + 0x4 + 0x8 + 0x10, one bit per required
			/// attribute. A bit still set means that attribute is still missing.
			/// </summary>
			internal long initBits;
			/// <summary>
			/// Starts at zero, so no optional attribute counts as set until its setter runs. Every
			/// list and every other Builder field keeps its default of null, 0 or false until then.
			/// </summary>
			internal long optBits;
			internal string idValue;
			internal string extraInfoValue;
			internal string locationIdValue;
			internal string constraintAliasIdValue;
			internal global::com.draravan.jopt.config.types.ResourceType typeValue;
			internal global::com.draravan.jopt.config.types.Position positionValue;
			internal global::com.google.common.collect.ImmutableList.Builder workingHours;
			internal global::java.time.Duration maxTimeValue;
			internal global::javax.measure.Quantity maxDistanceValue;
			internal global::com.draravan.jopt.config.types.Position destinationPositionValue;
			internal global::com.draravan.jopt.config.types.StayOutDefinition stayOutDefinitionValue;
			internal global::com.draravan.jopt.config.types.StayOutCycleDefinition stayOutCycleDefinitionValue;
			internal global::java.time.Duration stayOutPolicyTimeValue;
			internal global::javax.measure.Quantity stayOutPolicyDistanceValue;
			internal global::com.google.common.collect.ImmutableList.Builder capacity;
			internal global::com.google.common.collect.ImmutableList.Builder initialLoad;
			internal global::com.google.common.collect.ImmutableList.Builder minDegratedCapacity;
			internal global::com.google.common.collect.ImmutableList.Builder capacityDegPerStop;
			internal global::com.draravan.jopt.config.types.StartReductionTimeDefinition startReductionTimeDefinitionValue;
			internal global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition startReductionTimePillarDefinitionValue;
			internal global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinitionValue;
			internal global::java.time.Duration flexTimeValue;
			internal global::java.time.Duration postFlexTimeValue;
			internal bool postFlexTimeOnlyOnOvertimeValue;
			internal global::java.time.Duration maxPillarAfterHoursTimeValue;
			internal global::java.time.Duration maxDriveTimeFirstNodeValue;
			internal global::javax.measure.Quantity maxDriveDistanceFirstNodeValue;
			internal global::java.time.Duration maxDriveTimeLastNodeValue;
			internal global::javax.measure.Quantity maxDriveDistanceLastNodeValue;
			internal double kilometerCostValue;
			internal double hourCostValue;
			internal double productionHourCostValue;
			internal double fixCostValue;
			internal global::java.time.Duration preWorkDrivingTimeValue;
			internal bool isReductionTimeIncludedInTotalWorkingTimeValue;
			internal bool isReductionTimeOnlyUsedForDrivingValue;
			internal double skillEfficiencyFactorValue;
			internal global::java.time.Duration acceptableOvertimeValue;
			internal global::java.time.Duration strictOvertimeValue;
			internal global::javax.measure.Quantity acceptableOverdistanceValue;
			internal global::javax.measure.Quantity strictOverdistanceValue;
			internal double averageSpeedValue;
			internal global::com.google.common.collect.ImmutableList.Builder qualifications;
			internal global::java.util.List constraintsValue;
			internal double connectionTimeEfficiencyFactorValue;
			/// <summary>
			/// Boxed like the matching Resource field, so it is null until its setter runs.
			/// </summary>
			internal global::java.lang.Double co2emissionFactorValue;
			internal global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepotValue;
			internal double overallVisitDurationEfficiencyValue;

			// The one optional setter no Builder piece holds; same pattern as acceptableOvertime
			// (Resource.Builder.cs).
			[global::com.fasterxml.jackson.annotation.JsonProperty("acceptableOverdistance")]
			public Resource.Builder acceptableOverdistance(global::javax.measure.Quantity acceptableOverdistance)
			{
				// The repeat check runs before the write, so if it rejects a second call, the
				// value from the first call is still in place.
				checkNotIsSet((this.optBits & OPT_BIT_ACCEPTABLE_OVERDISTANCE) != 0L, "acceptableOverdistance");
				// A null is rejected before the bit is set, so a set
				// OPT_BIT_ACCEPTABLE_OVERDISTANCE never marks a null value, and the constructor
				// never hands null to the shim for this attribute.
				this.acceptableOverdistanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull((object)acceptableOverdistance, "acceptableOverdistance");
				// The bit is set last, only after both checks pass; a failed call leaves optBits
				// as it was.
				this.optBits |= OPT_BIT_ACCEPTABLE_OVERDISTANCE;
				// Returns this builder so that setter calls can be chained.
				return this;
			}

			internal Builder()
			{
				// All five required attributes start unset; every list starts empty.
				this.initBits = 0x1FL;
				// Each list builder is created here so the constructor can call build() on it
				// without a null check, even when nothing was ever added.
				this.workingHours = global::com.google.common.collect.ImmutableList.builder();
				this.capacity = global::com.google.common.collect.ImmutableList.builder();
				this.initialLoad = global::com.google.common.collect.ImmutableList.builder();
				this.minDegratedCapacity = global::com.google.common.collect.ImmutableList.builder();
				this.capacityDegPerStop = global::com.google.common.collect.ImmutableList.builder();
				this.qualifications = global::com.google.common.collect.ImmutableList.builder();
			}
		}

		internal sealed partial class Json
		{
			internal string idValue;
			/// <summary>
			/// For the optional attributes, the IsSet flag shows whether the value was supplied at
			/// all, apart from what the Optional holds.
			/// </summary>
			internal global::java.util.Optional extraInfoValue;
			internal bool extraInfoIsSet;
			internal global::java.util.Optional locationIdValue;
			internal bool locationIdIsSet;
			internal global::java.util.Optional constraintAliasIdValue;
			internal bool constraintAliasIdIsSet;
			internal global::com.draravan.jopt.config.types.ResourceType typeValue;
			internal global::com.draravan.jopt.config.types.Position positionValue;
			/// <summary>
			/// Lists and required values have no IsSet partner; they keep their default of null
			/// when the property is absent.
			/// </summary>
			internal global::java.util.List workingHoursValue;
			internal global::java.time.Duration maxTimeValue;
			internal global::javax.measure.Quantity maxDistanceValue;
			internal global::java.util.Optional destinationPositionValue;
			internal bool destinationPositionIsSet;
			internal global::java.util.Optional stayOutDefinitionValue;
			internal bool stayOutDefinitionIsSet;
			internal global::java.util.Optional stayOutCycleDefinitionValue;
			internal bool stayOutCycleDefinitionIsSet;
			internal global::java.util.Optional stayOutPolicyTimeValue;
			internal bool stayOutPolicyTimeIsSet;
			internal global::java.util.Optional stayOutPolicyDistanceValue;
			internal bool stayOutPolicyDistanceIsSet;
			internal global::java.util.List capacityValue;
			internal global::java.util.List initialLoadValue;
			internal global::java.util.List minDegratedCapacityValue;
			internal global::java.util.List capacityDegPerStopValue;
			internal global::java.util.Optional startReductionTimeDefinitionValue;
			internal bool startReductionTimeDefinitionIsSet;
			internal global::java.util.Optional startReductionTimePillarDefinitionValue;
			internal bool startReductionTimePillarDefinitionIsSet;
			internal global::java.util.Optional startReductionTimeIncludeDefinitionValue;
			internal bool startReductionTimeIncludeDefinitionIsSet;
			internal global::java.util.Optional flexTimeValue;
			internal bool flexTimeIsSet;
			internal global::java.util.Optional postFlexTimeValue;
			internal bool postFlexTimeIsSet;
			/// <summary>
			/// Without postFlexTimeOnlyOnOvertimeIsSet, an absent value and an explicit false would
			/// look the same, and the default could not be applied.
			/// </summary>
			internal bool postFlexTimeOnlyOnOvertimeValue;
			internal bool postFlexTimeOnlyOnOvertimeIsSet;
			internal global::java.util.Optional maxPillarAfterHoursTimeValue;
			internal bool maxPillarAfterHoursTimeIsSet;
			internal global::java.util.Optional maxDriveTimeFirstNodeValue;
			internal bool maxDriveTimeFirstNodeIsSet;
			internal global::java.util.Optional maxDriveDistanceFirstNodeValue;
			internal bool maxDriveDistanceFirstNodeIsSet;
			internal global::java.util.Optional maxDriveTimeLastNodeValue;
			internal bool maxDriveTimeLastNodeIsSet;
			internal global::java.util.Optional maxDriveDistanceLastNodeValue;
			internal bool maxDriveDistanceLastNodeIsSet;
			/// <summary>
			/// A double defaults to 0.0, so kilometerCostIsSet is the only way to tell an explicit
			/// 0.0 from an absent value. The same holds for each double and bool field below that
			/// has an IsSet partner.
			/// </summary>
			internal double kilometerCostValue;
			internal bool kilometerCostIsSet;
			internal double hourCostValue;
			internal bool hourCostIsSet;
			internal double productionHourCostValue;
			internal bool productionHourCostIsSet;
			internal double fixCostValue;
			internal bool fixCostIsSet;
			internal global::java.time.Duration preWorkDrivingTimeValue;
			internal bool preWorkDrivingTimeIsSet;
			internal bool isReductionTimeIncludedInTotalWorkingTimeValue;
			internal bool isReductionTimeIncludedInTotalWorkingTimeIsSet;
			internal bool isReductionTimeOnlyUsedForDrivingValue;
			internal bool isReductionTimeOnlyUsedForDrivingIsSet;
			internal double skillEfficiencyFactorValue;
			internal bool skillEfficiencyFactorIsSet;
			internal global::java.time.Duration acceptableOvertimeValue;
			internal bool acceptableOvertimeIsSet;
			internal global::java.time.Duration strictOvertimeValue;
			internal bool strictOvertimeIsSet;
			internal global::javax.measure.Quantity acceptableOverdistanceValue;
			internal bool acceptableOverdistanceIsSet;
			internal global::javax.measure.Quantity strictOverdistanceValue;
			internal bool strictOverdistanceIsSet;
			internal double averageSpeedValue;
			internal bool averageSpeedIsSet;
			internal global::java.util.List qualificationsValue;
			internal global::java.util.List constraintsValue;
			internal bool constraintsIsSet;
			internal double connectionTimeEfficiencyFactorValue;
			internal bool connectionTimeEfficiencyFactorIsSet;
			/// <summary>
			/// co2emissionFactor is held here as an Optional, while the Builder and Resource hold a
			/// boxed Double.
			/// </summary>
			internal global::java.util.Optional co2emissionFactorValue;
			internal bool co2emissionFactorIsSet;
			internal global::java.util.Optional resourceDepotValue;
			internal bool resourceDepotIsSet;
			internal double overallVisitDurationEfficiencyValue;
			internal bool overallVisitDurationEfficiencyIsSet;
		}

		internal sealed partial class InitShim
		{
			/// <summary>
			/// The instance being built, through which the shim reaches the base-type defaults via
			/// the static Get helpers. It can see fields that are not yet assigned.
			/// </summary>
			private readonly Resource resource;

			/// <summary>
			/// Each shim-handled attribute carries its own stage byte next to its value, so the
			/// attributes are staged independently of one another.
			/// </summary>
			private byte postFlexTimeOnlyOnOvertimeBuildStage;
			private bool postFlexTimeOnlyOnOvertimeValue;
			private byte kilometerCostBuildStage;
			private double kilometerCostValue;
			private byte hourCostBuildStage;
			private double hourCostValue;
			private byte productionHourCostBuildStage;
			private double productionHourCostValue;
			private byte fixCostBuildStage;
			private double fixCostValue;
			private byte preWorkDrivingTimeBuildStage;
			private global::java.time.Duration preWorkDrivingTimeValue;
			private byte isReductionTimeIncludedInTotalWorkingTimeBuildStage;
			private bool isReductionTimeIncludedInTotalWorkingTimeValue;
			private byte isReductionTimeOnlyUsedForDrivingBuildStage;
			private bool isReductionTimeOnlyUsedForDrivingValue;
			private byte skillEfficiencyFactorBuildStage;
			private double skillEfficiencyFactorValue;
			private byte acceptableOvertimeBuildStage;
			private global::java.time.Duration acceptableOvertimeValue;
			private byte strictOvertimeBuildStage;
			private global::java.time.Duration strictOvertimeValue;
			private byte acceptableOverdistanceBuildStage;
			private global::javax.measure.Quantity acceptableOverdistanceValue;
			private byte strictOverdistanceBuildStage;
			private global::javax.measure.Quantity strictOverdistanceValue;
			private byte averageSpeedBuildStage;
			private double averageSpeedValue;
			private byte constraintsBuildStage;
			private global::java.util.List constraintsValue;
			private byte connectionTimeEfficiencyFactorBuildStage;
			private double connectionTimeEfficiencyFactorValue;
			private byte overallVisitDurationEfficiencyBuildStage;
			private double overallVisitDurationEfficiencyValue;
			/// <summary>
			/// Staged like the others, but only ever filled from the default, since the builder has
			/// no matching value.
			/// </summary>
			private byte workingHoursMapBuildStage;
			private global::com.google.common.collect.ImmutableMap workingHoursMapValue;

			/// <summary>
			/// The second argument is not read here; only the resource reaches the chained
			/// constructor, and the call in the Resource constructor passes null.
			/// </summary>
			internal InitShim(Resource resource, InitShim unused) : this(resource)
			{
			}
		}

		internal sealed partial class Json
		{
			// The remaining accessors of the JSON holder. Like the others (Resource.JsonAccessors.cs), they are
			// never meant to be called: fromJson reads the fields.
			public sealed override global::javax.measure.Quantity acceptableOverdistance()
			{
				// Any call fails at once with UnsupportedOperationException instead of returning a
				// default.
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.time.Duration acceptableOvertime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double averageSpeed()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional co2emissionFactor()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double connectionTimeEfficiencyFactor()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.List constraints()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double fixCost()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional flexTime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double hourCost()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override bool isReductionTimeIncludedInTotalWorkingTime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override bool isReductionTimeOnlyUsedForDriving()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double kilometerCost()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional maxDriveDistanceFirstNode()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional maxDriveDistanceLastNode()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional maxDriveTimeFirstNode()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional maxDriveTimeLastNode()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional maxPillarAfterHoursTime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double overallVisitDurationEfficiency()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional postFlexTime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override bool postFlexTimeOnlyOnOvertime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.time.Duration preWorkDrivingTime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double productionHourCost()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional resourceDepot()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override double skillEfficiencyFactor()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional startReductionTimeDefinition()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional startReductionTimeIncludeDefinition()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional startReductionTimePillarDefinition()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::javax.measure.Quantity strictOverdistance()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.time.Duration strictOvertime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::com.google.common.collect.ImmutableMap workingHoursMap()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

		}
	}
}

/*
 * Holds the optimizer's tuning settings as typed fields and fills them from a map of validated
 * property items keyed by dotted names such as JOptWeight.TimeWindow. The constructor gives each
 * field a starting value. invokePropertyItems then runs five readers. Each reader looks up its
 * keys, parses the validated string with the Java Boolean, Integer, Long or Double parser, and
 * stores the result through a setter or a direct assignment. For 30 of the weight keys the reader
 * also attaches a nested Function object to the PropertyItem. When applied, that object returns
 * the field's current value as text, so the item can read back what the helper holds.
 */
namespace com.draravan.jopt.framework.inputplausibility.properties
{
    using com.draravan.jopt.framework.inputplausibility.properties.validation;

    /// <summary>
    /// Every setting is a private field with a public getter. Most also have a public setter that
    /// stores whatever it is given, with no range check. Of all the values, invokePropertyItems
    /// adjusts only the CPU core count after parsing. A value set through a setter after
    /// invokePropertyItems stays until the next invokePropertyItems call overwrites it from the
    /// map.
    /// </summary>
    public class PropertyProviderHelper : java.lang.Object
    {
        /// <summary>
        /// Sets the values that stay in force until invokePropertyItems runs. Five int fields
        /// declared further down are not assigned here and start at the CLR default of 0:
        /// pReproduction, pMutation, pRecombination, pReplacement and pRecombinationArc. The
        /// NoInlining attribute keeps the JIT from inlining this constructor into callers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PropertyProviderHelper() {
            // 20 stays in effect unless setSampleSizeForSelection is called, because none of the
            // readers assigns this field.
            this.sampleSizeForSelection = 20;
            // jOptAlgorithmType, jOptOptimizationRule, jOptRouteType and jOptAssessorType all
            // start at 0. Later, readInPopValues forces jOptOptimizationRule back to 0 and maps
            // the JOpt.RouteType and JOpt.CostAssessment.AssessorType strings onto 0 or 1.
            this.jOptAlgorithmType = 0;
            // Replaced from JOptWeight.ResourceWorkingTimeBalance. Its getter and setter are named
            // getjOptWeightResourceWorkingTimeBalance and setjOptWeightResourceWorkingTimeBalance,
            // even though the field itself has no Weight in its name.
            this.joptResourceWorkingTimeBalance = 0.0;
            this.jOptWeightDailyWorkingHours = 1.0;
            this.jOptWeightEnergyEfficiency = 0.0;
            // jOptWeighBreak is overwritten by a direct parse of JOptWeight.Break, with no setter
            // call and no synced string getter attached to that item.
            this.jOptWeighBreak = 1.0;
            this.weightOvertime = 20;
            this.jOptWeightIdleTime = 0.0;
            // jOptLimitedOX and jOptFuzzyDemand are overwritten by Integer.parseInt of their keys.
            // jOptTimewindowIncludesServiceTime keeps this 1 unless its key's value is exactly
            // TRUE or FALSE.
            this.jOptLimitedOX = 1;
            this.jOptFuzzyDemand = 0;
            this.jOptTimewindowIncludesServiceTime = 1;
            this.jOptOptimizationRule = 0;
            this.jOptRouteType = 0;
            this.jOptWeightMandatoryResource = 1.0;
            // A 0/1 flag that changes only for the exact strings TRUE and FALSE from
            // JOpt.CapacityDegradation.TreatSameLocationsAsOne. Any other value, including
            // lower-case true, leaves the current value in place.
            this.joptCapacityDegradationTreatSameLocationsAsOne = 0;
            this.jOptAssessorType = 0;
            // Both CO flags follow the same exact-TRUE and exact-FALSE rule as the int flags
            // above, so any other string leaves them false on a fresh instance.
            this.jOptCOAutoSyncJoptTime = false;
            this.jOptCOActiveTimeTrigger = false;
            // 16.0 is replaced by JOpt.ExternalStay.StayFreeHours parsed as a double and assigned
            // without a setter.
            this.jOptExternalStayFreeHoursUntilCost = 16.0;
            // Changed through setIsUsePerformanceMode, which readInOptiValues calls with the
            // JOpt.PerformanceMode value; isUsePerformanceMode reads it back.
            this.joptSettingUsePerformanceMode = false;
            // Every weight from here down to jOptWeightNodeImportance is overwritten from its
            // JOptWeight key during invokePropertyItems. These numbers therefore matter only for
            // an instance queried before that call, or when the call throws before reaching the
            // key.
            this.jOptWeightCompactAtBeginning = 1.0;
            this.jOptWeightNodeCompactAtBeginning = 0.0;
            this.jOptWeightTimeWindow = 1.0;
            this.jOptWeightFlexTimePenalty = 0.0;
            this.jOptWeightTotalDistance = 1.0;
            this.jOptWeightRouteDistance = 1.0;
            // Stored under jOptWeightDistanceExceeded, but reached through
            // getjOptWeightMaxDistanceExceeded and setjOptWeightMaxDistanceExceeded and filled
            // from JOptWeight.DistanceExceeded.
            this.jOptWeightDistanceExceeded = 10.0;
            this.jOptWeightMaxTimeExceeded = 100.0;
            this.jOptWeightResourceLocationBias = 0.0;
            this.jOptWeightRouteTime = 1.0;
            this.jOptWeightCO2 = 0.0;
            this.jOptWeightColorCapacity = 10.0;
            this.jOptWeightTotalTime = 1.0;
            // Multiplier read from the key spelled
            // JOptWeight.TimeWindow.OfferedNodeCostMulitplier. Unlike most weights, no synced
            // string getter is attached to its item.
            this.joptOfferedNodesCostMultiplierWhenViolatingTimeWindow = 2.0;
            this.jOptWeightResourceActive = 0.0;
            this.jOptWeightNodeType = 1.0;
            this.jOptWeightExpertiseLevelPreference = 1.0;
            // readInPopValues first copies jOptWeightNodeType into these two resource-preference
            // weights and into jOptWeightMandatoryResource, then overwrites all three from their
            // own keys.
            this.jOptWeightPreferableResource = 1.0;
            this.jOptWeightUnPreferableResource = 1.0;
            this.jOptWeightRelationships = 100.0;
            this.jOptWeightCapacity = 50.0;
            this.jOptWeightUselessUnloadAll = 1.0;
            this.jOptWeightWorkingTime = 5.0;
            // The four arrival and service-hours weights have no jOpt prefix. weightServiceHours
            // is still accessed as getjOptWeightServiceHours and setjOptWeightServiceHours.
            this.weightEarlyArrival = 10.0;
            this.weightLateArrival = 100.0;
            this.weightServiceHours = 10.0;
            this.weightEarlyArrivalFirstNode = 1.0;
            // Both ResourceLocationDriving weights come from keys named
            // JOptWeight.ResourceRadiusDrivingDistance and JOptWeight.ResourceRadiusDrivingTime.
            // They are assigned directly, without synced getters.
            this.jOptWeightResourceLocationDrivingDistance = 1.0;
            this.jOptWeightResourceLocationDrivingTime = 1.0;
            this.jOptWeightZoneCode = 10.0;
            this.jOptWeightNodeImportance = 1.0;
            // 4 is replaced in readInPopValues from JOpt.NumCPUCores. That reader then pins the
            // count to 1 when limitMulticore is true and raises any result at or below 0 to 1.
            this.jOptNumCPUCores = 4;
            // The generation count 10000, and the iteration count 500000 set below, both have
            // public setters, so a caller can override the parsed values after
            // invokePropertyItems.
            this.jOptGenerationCount = 10000;
            // Eight int margins in AutoFilter and AutoForceFilter pairs, for late arrival, early
            // arrival, working hours and route distance. All start at 0 and are replaced through
            // Integer.parseInt, so a decimal string such as 5.5 throws instead of rounding.
            this.joptAutoFilterLateMargin = 0;
            this.joptAutoForceFilterLateMargin = 0;
            this.joptAutoFilterEarlyMargin = 0;
            this.joptAutoForceFilterEarlyMargin = 0;
            this.joptAutoFilterWorkingHoursExceedMargin = 0;
            this.joptAutoForceFilterWorkingHoursExceedMargin = 0;
            this.joptAutoFilterRouteDistanceExceedMargin = 0;
            this.joptAutoForceFilterRouteDistanceExceedMargin = 0;
            // When true, readInPopValues sets the core count to 1 whatever JOpt.NumCPUCores says.
            this.limitMulticore = false;
            // 1000.0 is replaced from JOptWeight.TimeWindow.AfterEndPillarAnchor, and that item
            // gets a synced getter.
            this.jOptWeightAfterEndAnchor = 1000.0;
            // The SA values set here and in the next four lines are iterations, cooling rate, both
            // starting temperatures and repetitions. readInSAValues replaces each of them from a
            // JOpt.Algorithm.PreOptimization.SA key.
            this.joptNumIterations = 500000;
            this.joptRate = 0.999985;
            this.joptT0 = 10.0;
            // A separate starting temperature, stored by setJoptT0LoadedSnapshot from the key
            // ending StartingTemperatureLoadedSnapshot and returned by
            // getJoptT0LoadedSnapshotWithSolution.
            this.joptT0LoadedSnapshotWithSolution = 0.1;
            this.joptNumRep = 1;
            // Progress percentages for GE and SA. The GE value is read in readInPopValues and the
            // SA value in readInSAValues.
            this.geOnProgressOutputPercentage = 1.0;
            this.saOnProgressOutputPercentage = 1.0;
            // Reselect counts and force flags for the SA and GE operators, read in readInSAValues
            // from the Operator.SA and Operator.GE keys.
            this.numSAOperatorReselects = 5;
            this.saOperatorReselect = false;
            this.numGEOperatorReselects = 3;
            this.geOperatorReselect = false;
            // Replaced from JOpt.JOptPopulationSize via Integer.parseInt in readInOptiValues.
            this.jOptPopulationSize = 300;
            // Assisted mode and the hours-overlap requirement default to true. They are
            // overwritten by JOpt.Assisted and JOpt.Algorithm.Operator.RequireHoursOverlap.
            this.jOptAssisted = true;
            this.operatorRequireHoursOverlap = true;
            // Clustering flags and limits, all replaced from JOpt.Clustering keys. The two split
            // values are ints and the two utilization limits are doubles.
            this.clusterAutoZoneCode = false;
            this.clusterDebugOutput = false;
            this.clusterAutoZoneCodeIsHard = false;
            this.clusterResourceSplitValue = 30;
            this.clusterResourceDutyHoursSplitValue = 10;
            this.clusterConstructionMaxDurationUtilization = 80.0;
            this.clusterConstructionMaxDistanceUtilization = 200.0;
            this.clusterReassignOrphanedNodes = true;
            // Both plausibility checks default to on and are replaced from
            // JOpt.plausibility.doInputCheck and its doCapacityCheck sub-key.
            this.joptDoPlausibilityCheck = true;
            this.joptDoPlausibilityCapacityCheck = true;
            // The auto-filter switches start off. readInAutoFilterValues reads each one and
            // derives globalAutoFilterNecessary from useAutoFilter and useSelectiveAutoFilter.
            this.useSelectiveAutoFilter = false;
            this.useSelectiveAutoFilterEarly = false;
            this.useSelectiveAutoFilterLate = false;
            this.useSelectiveAutoFilterDB = false;
            this.useSelectiveAutoFilterCO = false;
            this.useSelectiveAutoFilterResMis = false;
            this.useSelectiveAutoFilterCondition = false;
            this.useSelectiveAutoFilterRelation = false;
            this.useSelectiveAutoFilterWHE = false;
            this.useAutoFilter = false;
            this.globalAutoFilterNecessary = false;
            this.useSelectiveAutoFilterRD = false;
            this.useSelectiveAutoFilterAA = false;
            // The node-protection and idle-pillar flags default to false. Lockdown for unchanged
            // routes defaults to true and is replaced from JOpt.Lockdown.LockdownUnchangedRoutes.
            this.autoFilterCanDisableNodeProtection = false;
            this.autoCreateIdlePillar = false;
            this.lockdownForUnchangedRoutes = true;
            // The block pillar offsets default to 0. They are parsed with Long.parseLong, so they
            // accept values beyond the int range.
            this.blockPillarStartOffsetMillis = 0L;
            this.blockPillarEndOffsetMillis = 0L;
            // Replaced by JOpt.EntityValidation.Debug in the last step of invokePropertyItems.
            this.joptEntityValidationCheck = false;
            // The strict last execution and post-optimization after strict filtering both default
            // to true. They come from the two JOpt.AutoFilter keys of the same names.
            this.useStrictModeInLastAutoFilterExecution = true;
            this.usePostOptimizationAfterStrictFiltering = true;
            // Stored as isDelocatedIdleTime, but exposed as isUnlocatedIdleTime and set from
            // JOpt.UnlocatedIdleTime.
            this.isDelocatedIdleTime = false;
            this.movingEventNodes = true;
            this.keepZeroDriveForEventNodes = false;
            // A 2-opt threshold of 10, replaced from JOpt.Algorithm.Operator.2Opt.Threshold in
            // readInSAValues.
            this.operator2OptThreshold = 10;
            // Weight outside the block above, replaced from JOptWeight.DistanceVariationPattern,
            // and that item also gets a synced getter.
            this.jOptWeightDistanceVariationPattern = 0.0;
            // The joint visit radius and route time bonus are assigned directly from
            // JOpt.JointVisitDuration keys, with no setters.
            this.jointVisitDurationMaxRadiusMeter = 10.0;
            this.jointVisitDurationRouteTimeBonusFactor = 0.0;
            // Auto-filter behaviour flags. The before and after filtering flags are reached
            // through methods named AutoFilterThrowBeforeFilteringResult and
            // AutoFilterThrowAfterFilteringResult.
            this.autoFilterTryAvoidSplittingJoinedClusters = false;
            this.autoFilterTryGracefulNodeFiltering = true;
            this.isBeforeNodeFilteringResult = false;
            this.isAfterNodeFilteringResult = false;
            // Cluster 2-opt and cluster insertion attempts default to off. They are replaced from
            // JOpt.Algorithm.tryUseCluster2Opt and JOpt.Algorithm.tryUseClusterInsertion.
            this.tryUsedCluster2Opt = false;
            this.tryUsedClusterInsertion = false;
            // Cost-assessment flags with private setters, so after construction only
            // readInPopValues can change them.
            this.costSuppressionForInactiveFinalizedRoutes = false;
            this.useAverageCost = false;
            // Both pillar dropper reschedule permissions default to true and come from the two
            // JOpt.PillarDropper keys.
            this.pillarDropperAllowRescheduleWorkinghoursExceeded = true;
            this.pillarDropperAllowRescheduleMaxDistanceExceeded = true;
            // An importance threshold of 5, replaced from
            // JOpt.AutoFilter.collectivePenalization.maxImportance.
            this.autoFilterImportanceThresholdForCollectivePenalization = 5;
            // Read back through useJointVisitDurationDistanceDivider().
            this.jointVisitDurationDistanceDividerUsed = false;
        }

        /// <summary>
        /// Compared case-sensitively by String.equals, so only this exact upper-case text selects
        /// the 0 or false branch. The matching TRUE side uses an inline literal.
        /// </summary>
        private const string FALSE_TAG = "FALSE";

        private int sampleSizeForSelection;

        private int pReproduction;

        private int pMutation;

        private int pRecombination;

        private int pReplacement;

        private int pRecombinationArc;

        private int jOptAlgorithmType;

        private double joptResourceWorkingTimeBalance;

        private double jOptWeightDailyWorkingHours;

        private double jOptWeightEnergyEfficiency;

        private double jOptWeighBreak;

        private int weightOvertime;

        private double jOptWeightIdleTime;

        private int jOptLimitedOX;

        private int jOptFuzzyDemand;

        private int jOptTimewindowIncludesServiceTime;

        /// <summary>
        /// No key is parsed for this field; readInPopValues assigns 0 to it on every run.
        /// </summary>
        private int jOptOptimizationRule;

        /// <summary>
        /// Only CLOSED (0) and OPEN (1) are recognised. Any other value leaves the previous code,
        /// so a second invokePropertyItems call with unexpected text keeps the first call's result.
        /// </summary>
        private int jOptRouteType;

        private double jOptWeightMandatoryResource;

        private int joptCapacityDegradationTreatSameLocationsAsOne;

        /// <summary>
        /// FULL gives 0 and SELECTIVE gives 1. Any other string, including lower-case full, keeps
        /// the prior code.
        /// </summary>
        private int jOptAssessorType;

        private bool jOptCOAutoSyncJoptTime;

        private bool jOptCOActiveTimeTrigger;

        private double jOptExternalStayFreeHoursUntilCost;

        private bool joptSettingUsePerformanceMode;

        private double jOptWeightCompactAtBeginning;

        private double jOptWeightNodeCompactAtBeginning;

        private double jOptWeightTimeWindow;

        private double jOptWeightFlexTimePenalty;

        private double jOptWeightTotalDistance;

        private double jOptWeightRouteDistance;

        private double jOptWeightDistanceExceeded;

        private double jOptWeightMaxTimeExceeded;

        private double jOptWeightResourceLocationBias;

        private double jOptWeightRouteTime;

        private double jOptWeightCO2;

        private double jOptWeightColorCapacity;

        private double jOptWeightTotalTime;

        private double joptOfferedNodesCostMultiplierWhenViolatingTimeWindow;

        private double jOptWeightResourceActive;

        private double jOptWeightNodeType;

        private double jOptWeightExpertiseLevelPreference;

        private double jOptWeightPreferableResource;

        private double jOptWeightUnPreferableResource;

        private double jOptWeightRelationships;

        private double jOptWeightCapacity;

        private double jOptWeightUselessUnloadAll;

        private double jOptWeightWorkingTime;

        private double weightEarlyArrival;

        private double weightLateArrival;

        private double weightServiceHours;

        private double weightEarlyArrivalFirstNode;

        private double jOptWeightResourceLocationDrivingDistance;

        private double jOptWeightResourceLocationDrivingTime;

        private double jOptWeightZoneCode;

        private double jOptWeightNodeImportance;

        private int jOptNumCPUCores;

        private int jOptGenerationCount;

        private int joptAutoFilterLateMargin;

        private int joptAutoForceFilterLateMargin;

        private int joptAutoFilterEarlyMargin;

        private int joptAutoForceFilterEarlyMargin;

        private int joptAutoFilterWorkingHoursExceedMargin;

        private int joptAutoForceFilterWorkingHoursExceedMargin;

        private int joptAutoFilterRouteDistanceExceedMargin;

        private int joptAutoForceFilterRouteDistanceExceedMargin;

        private bool limitMulticore;

        private double jOptWeightAfterEndAnchor;

        private int joptNumIterations;

        private double joptRate;

        private double joptT0;

        private double joptT0LoadedSnapshotWithSolution;

        private int joptNumRep;

        private double geOnProgressOutputPercentage;

        private double saOnProgressOutputPercentage;

        private int numSAOperatorReselects;

        private bool saOperatorReselect;

        private int numGEOperatorReselects;

        private bool geOperatorReselect;

        private int jOptPopulationSize;

        private bool jOptAssisted;

        private bool operatorRequireHoursOverlap;

        private bool clusterAutoZoneCode;

        private bool clusterDebugOutput;

        private bool clusterAutoZoneCodeIsHard;

        private int clusterResourceSplitValue;

        private int clusterResourceDutyHoursSplitValue;

        private double clusterConstructionMaxDurationUtilization;

        private double clusterConstructionMaxDistanceUtilization;

        private bool clusterReassignOrphanedNodes;

        private bool joptDoPlausibilityCheck;

        private bool joptDoPlausibilityCapacityCheck;

        private bool useSelectiveAutoFilter;

        private bool useSelectiveAutoFilterEarly;

        private bool useSelectiveAutoFilterLate;

        private bool useSelectiveAutoFilterDB;

        private bool useSelectiveAutoFilterCO;

        private bool useSelectiveAutoFilterResMis;

        private bool useSelectiveAutoFilterCondition;

        private bool useSelectiveAutoFilterRelation;

        private bool useSelectiveAutoFilterWHE;

        private bool useAutoFilter;

        /// <summary>
        /// A derived flag. readInAutoFilterValues sets it to true when useAutoFilter or
        /// useSelectiveAutoFilter is true, and never writes false. Once true, it stays true for
        /// this instance unless setGlobalAutoFilterNecessary(false) is called.
        /// </summary>
        private bool globalAutoFilterNecessary;

        private bool useSelectiveAutoFilterRD;

        private bool useSelectiveAutoFilterAA;

        private bool autoFilterCanDisableNodeProtection;

        private bool autoCreateIdlePillar;

        private bool lockdownForUnchangedRoutes;

        /// <summary>
        /// A signed long. Long.parseLong accepts a leading minus sign, so negative offsets pass
        /// through unchanged.
        /// </summary>
        private long blockPillarStartOffsetMillis;

        private long blockPillarEndOffsetMillis;

        private bool joptEntityValidationCheck;

        private bool useStrictModeInLastAutoFilterExecution;

        private bool usePostOptimizationAfterStrictFiltering;

        /// <summary>
        /// Written by setIsUnlocatedIdleTime and read by isUnlocatedIdleTime; the field name and
        /// method names differ.
        /// </summary>
        private bool isDelocatedIdleTime;

        private bool movingEventNodes;

        private bool keepZeroDriveForEventNodes;

        private int operator2OptThreshold;

        private double jOptWeightDistanceVariationPattern;

        private double jointVisitDurationMaxRadiusMeter;

        private double jointVisitDurationRouteTimeBonusFactor;

        private bool autoFilterTryAvoidSplittingJoinedClusters;

        private bool autoFilterTryGracefulNodeFiltering;

        /// <summary>
        /// Written by setAutoFilterThrowBeforeFilteringResult and read by
        /// isAutoFilterThrowBeforeFilteringResult; the next field follows the same scheme for
        /// after.
        /// </summary>
        private bool isBeforeNodeFilteringResult;

        private bool isAfterNodeFilteringResult;

        private bool tryUsedCluster2Opt;

        private bool tryUsedClusterInsertion;

        private bool costSuppressionForInactiveFinalizedRoutes;

        private bool useAverageCost;

        private bool pillarDropperAllowRescheduleWorkinghoursExceeded;

        private bool pillarDropperAllowRescheduleMaxDistanceExceeded;

        /// <summary>
        /// Parsed with Integer.parseInt, with no range check applied here.
        /// </summary>
        private int autoFilterImportanceThresholdForCollectivePenalization;

        /// <summary>
        /// The field ends in Used, the getter is useJointVisitDurationDistanceDivider() and the
        /// setter is setUseJointVisitDurationDistanceDivider.
        /// </summary>
        private bool jointVisitDurationDistanceDividerUsed;

        public virtual bool isCostSuppressionForInactiveFinalizedRoutes() {
            return costSuppressionForInactiveFinalizedRoutes;
        }

        /// <summary>
        /// Returns isDelocatedIdleTime; setIsUnlocatedIdleTime is the matching setter.
        /// </summary>
        public virtual bool isUnlocatedIdleTime() {
            return this.isDelocatedIdleTime;
        }

        public virtual bool isUseAverageCost() {
            return useAverageCost;
        }

        public virtual double getJointVisitDurationMaxRadiusMeter() {
            return jointVisitDurationMaxRadiusMeter;
        }

        public virtual bool isKeepZeroDriveForEventNodes() {
            return keepZeroDriveForEventNodes;
        }

        public virtual bool isMovingEventNodes() {
            return movingEventNodes;
        }

        public virtual int getAutoFilterImportanceThresholdForCollectivePenalization() {
            return autoFilterImportanceThresholdForCollectivePenalization;
        }

        public virtual int getJoptAutoFilterRouteDistanceExceedMargin() {
            return joptAutoFilterRouteDistanceExceedMargin;
        }

        public virtual int getJoptAutoFilterWorkingHoursExceedMargin() {
            return joptAutoFilterWorkingHoursExceedMargin;
        }

        public virtual bool isAutoFilterTryAvoidSplittingJoinedClusters() {
            return autoFilterTryAvoidSplittingJoinedClusters;
        }

        public virtual bool isGlobalAutoFilterNecessary() {
            return globalAutoFilterNecessary;
        }

        public virtual bool isUseSelectiveAutoFilterRD() {
            return useSelectiveAutoFilterRD;
        }

        public virtual bool isUseSelectiveAutoFilterWHE() {
            return useSelectiveAutoFilterWHE;
        }

        public virtual double getWeightLateArrival() {
            return weightLateArrival;
        }

        public virtual double getjOptWeightNodeImportance() {
            return jOptWeightNodeImportance;
        }

        public virtual double getjOptWeightCapacity() {
            return jOptWeightCapacity;
        }

        public virtual double getjOptWeightUselessUnloadAll() {
            return jOptWeightUselessUnloadAll;
        }

        public virtual double getjOptWeightNodeType() {
            return jOptWeightNodeType;
        }

        public virtual double getJointVisitDurationRouteTimeBonusFactor() {
            return jointVisitDurationRouteTimeBonusFactor;
        }

        public virtual int getJoptAutoFilterEarlyMargin() {
            return joptAutoFilterEarlyMargin;
        }

        public virtual int getJoptAutoFilterLateMargin() {
            return joptAutoFilterLateMargin;
        }

        public virtual double getJoptOfferedNodesCostMultiplierWhenViolatingTimeWindow() {
            return joptOfferedNodesCostMultiplierWhenViolatingTimeWindow;
        }

        public virtual double getWeightEarlyArrival() {
            return weightEarlyArrival;
        }

        public virtual double getjOptWeightAfterEndAnchor() {
            return jOptWeightAfterEndAnchor;
        }

        public virtual double getjOptWeightFlexTimePenalty() {
            return jOptWeightFlexTimePenalty;
        }

        public virtual double getjOptWeightNodeCompactAtBeginning() {
            return jOptWeightNodeCompactAtBeginning;
        }

        /// <summary>
        /// Returns weightServiceHours, the value parsed from JOptWeight.TimeWindow.ServiceHours.
        /// </summary>
        public virtual double getjOptWeightServiceHours() {
            return weightServiceHours;
        }

        public virtual double getjOptWeightTimeWindow() {
            return jOptWeightTimeWindow;
        }

        public virtual double getjOptWeightTotalTime() {
            return jOptWeightTotalTime;
        }

        public virtual double getjOptWeightWorkingTime() {
            return jOptWeightWorkingTime;
        }

        public virtual double getjOptWeightResourceLocationBias() {
            return jOptWeightResourceLocationBias;
        }

        public virtual double getjOptWeightRouteDistance() {
            return jOptWeightRouteDistance;
        }

        public virtual double getjOptWeightTotalDistance() {
            return jOptWeightTotalDistance;
        }

        public virtual double getjOptWeightColorCapacity() {
            return jOptWeightColorCapacity;
        }

        public virtual double getjOptWeightCompactAtBeginning() {
            return jOptWeightCompactAtBeginning;
        }

        public virtual double getjOptWeightCO2() {
            return jOptWeightCO2;
        }

        /// <summary>
        /// Returns jOptWeightDistanceExceeded, parsed from JOptWeight.DistanceExceeded.
        /// </summary>
        public virtual double getjOptWeightMaxDistanceExceeded() {
            return jOptWeightDistanceExceeded;
        }

        public virtual double getjOptWeightMaxTimeExceeded() {
            return jOptWeightMaxTimeExceeded;
        }

        public virtual double getjOptWeightResourceActive() {
            return jOptWeightResourceActive;
        }

        public virtual double getjOptWeightRouteTime() {
            return jOptWeightRouteTime;
        }

        /// <summary>
        /// Returns joptResourceWorkingTimeBalance, parsed from
        /// JOptWeight.ResourceWorkingTimeBalance.
        /// </summary>
        public virtual double getjOptWeightResourceWorkingTimeBalance() {
            return joptResourceWorkingTimeBalance;
        }

        public virtual double getjOptWeightDistanceVariationPattern() {
            return jOptWeightDistanceVariationPattern;
        }

        /// <summary>
        /// After a completed invokePropertyItems this is at least 1, because readInPopValues clamps
        /// non-positive results. A direct setjOptNumCPUCores call can still store 0 or less.
        /// </summary>
        public virtual int getjOptNumCPUCores() {
            return jOptNumCPUCores;
        }

        public virtual int getJoptNumIterations() {
            return joptNumIterations;
        }

        public virtual int getjOptGenerationCount() {
            return jOptGenerationCount;
        }

        /// <summary>
        /// Public, so callers can override the SA iteration count. The next readInSAValues run
        /// replaces it from JOpt.Algorithm.PreOptimization.SA.NumIterations.
        /// </summary>
        public virtual void setJoptNumIterations(int joptNumIterations) {
            this.joptNumIterations = joptNumIterations;
        }

        /// <summary>
        /// The same override rule as setJoptNumIterations, replaced on the next run from
        /// JOptExitCondition.JOptGenerationCount.
        /// </summary>
        public virtual void setjOptGenerationCount(int jOptGenerationCount) {
            this.jOptGenerationCount = jOptGenerationCount;
        }

        public virtual int getjOptClusterResourceSplitValue() {
            return clusterResourceSplitValue;
        }

        public virtual int getjOptClusterResourceDutyHoursSplitValue() {
            return clusterResourceDutyHoursSplitValue;
        }

        public virtual bool isjOptAssisted() {
            return jOptAssisted;
        }

        /// <summary>
        /// Returns joptDoPlausibilityCapacityCheck. This getter does not combine it with
        /// isInputPlausibilityCheck, so each flag must be tested on its own.
        /// </summary>
        public virtual bool isInputPlausibilityCapacityCheck() {
            return this.joptDoPlausibilityCapacityCheck;
        }

        public virtual bool isInputPlausibilityCheck() {
            return this.joptDoPlausibilityCheck;
        }

        /// <summary>
        /// This public setter is also what readInOptiValues uses for JOpt.PerformanceMode.
        /// </summary>
        public virtual void setIsUsePerformanceMode(bool usePerformanceMode) {
            this.joptSettingUsePerformanceMode = usePerformanceMode;
        }

        /// <summary>
        /// Loads the settings in five steps: general options, weights and route settings, SA
        /// settings, auto-filter flags, then the entity validation flag. A missing key, a value
        /// that is not a PropertyItem, or a string the parser rejects throws out of this method.
        /// Fields from earlier steps are then already updated and later ones keep their old values.
        /// The steps write separate fields, so their order only decides how far a failing call
        /// gets.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual void invokePropertyItems(java.util.Map propertyValidateItemMap) {
            // Reads population size, assisted and performance modes, the hours-overlap rule,
            // clustering, plausibility, and the idle-time and event-node flags.
            this.readInOptiValues(propertyValidateItemMap);
            // Reads the weights, route and cost settings, filter margins, CPU cores and lockdown
            // options, and attaches the synced string getters to the weight items.
            this.readInPopValues(propertyValidateItemMap);
            // Reads the SA iteration, temperature, rate, repetition, reselect and progress
            // settings and the 2-opt threshold.
            this.readInSAValues(propertyValidateItemMap);
            // The globalAutoFilterNecessary derivation at the end of this step depends on
            // useAutoFilter and useSelectiveAutoFilter, which are set earlier in the same step.
            this.readInAutoFilterValues(propertyValidateItemMap);
            // Reads only JOpt.EntityValidation.Debug.
            this.readInEntityValidationManagerProperties(propertyValidateItemMap);
        }

        public virtual double getWeightEarlyArrivalFirstNode() {
            return weightEarlyArrivalFirstNode;
        }

        public virtual double getjOptWeightExpertiseLevelPreference() {
            return jOptWeightExpertiseLevelPreference;
        }

        public virtual double getjOptWeightPreferableResource() {
            return jOptWeightPreferableResource;
        }

        public virtual double getjOptWeightRelationships() {
            return jOptWeightRelationships;
        }

        public virtual double getjOptWeightUnPreferableResource() {
            return jOptWeightUnPreferableResource;
        }

        public virtual double getjOptWeightZoneCode() {
            return jOptWeightZoneCode;
        }

        public virtual bool isUseAutoFilter() {
            return this.useAutoFilter;
        }

        public virtual bool isUseSelectiveAutoFilter() {
            return this.useSelectiveAutoFilter;
        }

        /// <summary>
        /// Backs TimeWindowWeightGetter. It ignores the string argument and formats the current
        /// jOptWeightTimeWindow with Java's Double.toString, so 1.0 gives "1.0" and 10000000.0
        /// gives "1.0E7". Because the field is read at call time, a later setjOptWeightTimeWindow
        /// shows up without attaching the function again.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string timeWindowWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightTimeWindow());
        }

        /// <summary>
        /// Works the same way for jOptWeightNodeImportance. Since getjOptWeightNodeImportance is
        /// virtual, a subclass overriding it would also change the text returned here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string nodeImportanceWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightNodeImportance());
        }

        /// <summary>
        /// Formats jOptWeightCapacity; the default 50.0 becomes "50.0".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string capacityWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightCapacity());
        }

        /// <summary>
        /// Formats jOptWeightRouteDistance through its getter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string routeDistanceWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightRouteDistance());
        }

        /// <summary>
        /// Goes through getjOptWeightMaxDistanceExceeded, so the text comes from
        /// jOptWeightDistanceExceeded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string distanceExceededWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightMaxDistanceExceeded());
        }

        /// <summary>
        /// Formats jOptWeightMaxTimeExceeded; the default 100.0 gives "100.0".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string timeExceededWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightMaxTimeExceeded());
        }

        /// <summary>
        /// Formats jOptWeightResourceLocationBias, whose default 0.0 gives "0.0".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string resourceLocationBiasWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightResourceLocationBias());
        }

        /// <summary>
        /// Formats jOptWeightRouteTime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string routeTimeWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightRouteTime());
        }

        /// <summary>
        /// Formats jOptWeightCO2, read from JOptWeight.CO2Emission.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string co2WeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightCO2());
        }

        /// <summary>
        /// Formats jOptWeightDistanceVariationPattern.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string distanceVariationPatternWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightDistanceVariationPattern());
        }

        /// <summary>
        /// Formats jOptWeightColorCapacity.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string colorCapacityWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightColorCapacity());
        }

        /// <summary>
        /// Formats jOptWeightTotalTime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string totalTimeWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightTotalTime());
        }

        /// <summary>
        /// Reads weightEarlyArrival through getWeightEarlyArrival.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string earlyArrivalWeightAsString(string value) {
            return java.lang.Double.toString(this.getWeightEarlyArrival());
        }

        /// <summary>
        /// Reads joptResourceWorkingTimeBalance through getjOptWeightResourceWorkingTimeBalance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string resourceWorkingTimeBalanceWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightResourceWorkingTimeBalance());
        }

        /// <summary>
        /// Formats jOptWeightResourceActive.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string resourceActiveWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightResourceActive());
        }

        /// <summary>
        /// Formats jOptWeightNodeType.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string nodeTypeWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightNodeType());
        }

        /// <summary>
        /// Formats jOptWeightExpertiseLevelPreference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string expertiseLevelPreferenceWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightExpertiseLevelPreference());
        }

        /// <summary>
        /// Reflects the value parsed from JOptWeight.PreferableResource, not the NodeType copy
        /// stored just before it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string preferableResourceWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightPreferableResource());
        }

        /// <summary>
        /// Reflects JOptWeight.UnPreferableResource for the same reason as the preferable weight.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string unPreferableResourceWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightUnPreferableResource());
        }

        /// <summary>
        /// Formats jOptWeightWorkingTime; the default 5.0 gives "5.0".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string workingTimeWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightWorkingTime());
        }

        /// <summary>
        /// Formats jOptWeightCompactAtBeginning, filled from JOptWeight.CompactingFactor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string compactAtBeginningWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightCompactAtBeginning());
        }

        /// <summary>
        /// Formats jOptWeightNodeCompactAtBeginning, filled from JOptWeight.NodeCompactingFactor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string nodeCompactAtBeginningWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightNodeCompactAtBeginning());
        }

        /// <summary>
        /// Formats jOptWeightZoneCode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string zoneCodeWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightZoneCode());
        }

        /// <summary>
        /// Reads weightLateArrival through getWeightLateArrival.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string lateArrivalWeightAsString(string value) {
            return java.lang.Double.toString(this.getWeightLateArrival());
        }

        /// <summary>
        /// Reads weightServiceHours through getjOptWeightServiceHours.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string serviceHoursWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightServiceHours());
        }

        /// <summary>
        /// Reads weightEarlyArrivalFirstNode through getWeightEarlyArrivalFirstNode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string earlyArrivalFirstNodeWeightAsString(string value) {
            return java.lang.Double.toString(this.getWeightEarlyArrivalFirstNode());
        }

        /// <summary>
        /// Formats jOptWeightAfterEndAnchor; the default 1000.0 gives "1000.0".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string afterEndAnchorWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightAfterEndAnchor());
        }

        /// <summary>
        /// Formats jOptWeightRelationships.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string relationshipsWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightRelationships());
        }

        /// <summary>
        /// Formats jOptWeightTotalDistance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string totalDistanceWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightTotalDistance());
        }

        /// <summary>
        /// Formats jOptWeightFlexTimePenalty, filled from
        /// JOptWeight.TimeWindow.FlexTimePenalizeFactor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string flexTimePenaltyWeightAsString(string value) {
            return java.lang.Double.toString(this.getjOptWeightFlexTimePenalty());
        }

        /// <summary>
        /// Reads the auto-filter and pillar-dropper settings. Boolean.parseBoolean returns true
        /// only for the text true in any letter case. TRUE and True therefore count as true, while
        /// yes, 1 or null give false without an error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void readInAutoFilterValues(java.util.Map propertyValidateItemMap) {
            // JOpt.SelectiveAutoFilter is the master switch stored in useSelectiveAutoFilter. The
            // keys after it set the selective flag for each cause.
            setUseSelectiveAutoFilter(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter")).getValidatedPropertyValue()));
            setUseSelectiveAutoFilterEarly(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.TimeWindow.Early")).getValidatedPropertyValue()));
            setUseSelectiveAutoFilterLate(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.TimeWindow.Late")).getValidatedPropertyValue()));
            // The CapacityOverload key feeds useSelectiveAutoFilterCO through
            // setUseSelectiveAutoFilterCapacityOverload.
            setUseSelectiveAutoFilterCapacityOverload(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.CapacityOverload")).getValidatedPropertyValue()));
            setUseSelectiveAutoFilterDB(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.DoubleBooking")).getValidatedPropertyValue()));
            setUseSelectiveAutoFilterResMis(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.ResourceMismatch")).getValidatedPropertyValue()));
            // The NodeType key feeds useSelectiveAutoFilterCondition, which
            // isUseSelectiveAutoFilterCondition reads back.
            setUseSelectiveAutoFilterCondition(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.NodeType")).getValidatedPropertyValue()));
            setUseSelectiveAutoFilterRelation(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.RelationShip")).getValidatedPropertyValue()));
            // WorkingHoursExceeded feeds the WHE flag. In the next lines,
            // MaximalRouteDistanceExceeded feeds the RD flag and AfterEndAnchor feeds the AA flag.
            setUseSelectiveAutoFilterWHE(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.WorkingHoursExceeded")).getValidatedPropertyValue()));
            setUseSelectiveAutoFilterRD(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.MaximalRouteDistanceExceeded")).getValidatedPropertyValue()));
            setUseSelectiveAutoFilterAA(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.SelectiveAutoFilter.AfterEndAnchor")).getValidatedPropertyValue()));
            // The plain JOpt.AutoFilter switch. Together with the selective master switch, it
            // decides globalAutoFilterNecessary below.
            setUseAutoFilter(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter")).getValidatedPropertyValue()));
            setUseStrictModeInLastAutoFilterExecution(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.useStrictFilterOnLastExecution")).getValidatedPropertyValue()));
            setUsePostOptimizationAfterStrictFiltering(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.usePostOptimizationAfterStrictFiltering")).getValidatedPropertyValue()));
            setAutoFilterCanDisableNodeProtection(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.canDisableNodeProtection")).getValidatedPropertyValue()));
            setAutoFilterTryAvoidSplittingJoinedClusters(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.tryAvoidSplittingJoinedClusters")).getValidatedPropertyValue()));
            setAutoFilterTryGracefulNodeFiltering(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.tryGracefulNodeFiltering")).getValidatedPropertyValue()));
            // beforeFilteringResult and afterFilteringResult land in isBeforeNodeFilteringResult
            // and isAfterNodeFilteringResult.
            setAutoFilterThrowBeforeFilteringResult(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.beforeFilteringResult")).getValidatedPropertyValue()));
            setAutoFilterThrowAfterFilteringResult(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.afterFilteringResult")).getValidatedPropertyValue()));
            // The only integer in this step. Integer.parseInt throws NumberFormatException on text
            // such as 5.0, which stops the step before the pillar-dropper flags are read.
            setAutoFilterImportanceThresholdForCollectivePenalization(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.collectivePenalization.maxImportance")).getValidatedPropertyValue()));
            setPillarDropperAllowRescheduleWorkinghoursExceeded(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.PillarDropper.AllowRescheduleWorkingHoursExceeded")).getValidatedPropertyValue()));
            setPillarDropperAllowRescheduleMaxDistanceExceeded(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.PillarDropper.AllowRescheduleMaximalRouteDistanceExceeded")).getValidatedPropertyValue()));
            // If AutoFilter is true, or AutoFilter is false and SelectiveAutoFilter is true, the
            // flag is set to true. With both false nothing is written, so a fresh instance keeps
            // false and an instance that was already true stays true.
            if (isUseAutoFilter()) {
                setGlobalAutoFilterNecessary(true);
            } else if (isUseSelectiveAutoFilter()) {
                setGlobalAutoFilterNecessary(true);
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void readInEntityValidationManagerProperties(java.util.Map propertyValidateItemMap) {
            setjOptEntityValidationCheck(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.EntityValidation.Debug")).getValidatedPropertyValue()));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void readInOptiValues(java.util.Map propertyValidateItemMap) {
            // A population string such as 300.0 makes parseInt throw here, and then neither the
            // rest of this step nor the later steps are read.
            setjOptPopulationSize(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.JOptPopulationSize")).getValidatedPropertyValue()));
            setjOptAssisted(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Assisted")).getValidatedPropertyValue()));
            setIsUsePerformanceMode(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.PerformanceMode")).getValidatedPropertyValue()));
            setOperatorRequireHoursOverlap(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.Operator.RequireHoursOverlap")).getValidatedPropertyValue()));
            // AutoZoneCodeClusters and its isHard sub-key go into separate flags; nothing here
            // ties the second to the first.
            setjOptClusterAutoZoneCode(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.AutoZoneCodeClusters")).getValidatedPropertyValue()));
            setjOptClusterDebugOutput(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.ShowDebugOutput")).getValidatedPropertyValue()));
            setjOptClusterReassignOrphaned(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.ReassignOrphanedNodes")).getValidatedPropertyValue()));
            setjOptClusterAutoZoneCodeIsHard(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.AutoZoneCodeClusters.isHard")).getValidatedPropertyValue()));
            // The split values are parsed with parseInt, while the two utilization limits below
            // use parseDouble. So 80 and 80.5 are both accepted for the limits, but only whole
            // numbers for the split values.
            setjOptClusterResourceSplitValue(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.ResourceSplitValue")).getValidatedPropertyValue()));
            setClusterConstructionMaxDurationUtilization(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.MaxDurationUtilization")).getValidatedPropertyValue()));
            setClusterConstructionMaxDistanceUtilization(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.MaxDistanceUtilization")).getValidatedPropertyValue()));
            setjOptClusterResourceDutyHoursSplitValue(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.ResourceDutyHoursSplitValue")).getValidatedPropertyValue()));
            // Stored in jointVisitDurationDistanceDividerUsed. The joint-visit radius and bonus
            // factor are read separately in readInPopValues.
            setUseJointVisitDurationDistanceDivider(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Clustering.JointVisitDuration.doUseDistanceDivider")).getValidatedPropertyValue()));
            // The capacity check is stored independently, so doCapacityCheck true with
            // doInputCheck false leaves both flags exactly as given.
            setjOptInputPlausibilityCheck(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.plausibility.doInputCheck")).getValidatedPropertyValue()));
            setjOptInputPlausibilityCapacityCheck(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.plausibility.doInputCheck.doCapacityCheck")).getValidatedPropertyValue()));
            // JOpt.UnlocatedIdleTime writes the isDelocatedIdleTime field.
            setIsUnlocatedIdleTime(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.UnlocatedIdleTime")).getValidatedPropertyValue()));
            setIsMovingEventNodes(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.MovingEventNodes")).getValidatedPropertyValue()));
            setIsKeepZeroDriveForEventNodes(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.KeepZeroDriveForEventNodes")).getValidatedPropertyValue()));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void readInPopValues(java.util.Map propertyValidateItemMap) {
            // The first key of this step. Because parseInt is used, a non-integer here stops the
            // whole step before any weight is read.
            jOptLimitedOX = java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.LimitedOX")).getValidatedPropertyValue());
            // propertyValue is reused for each string-mapped key below and holds the raw validated
            // text.
            string propertyValue;
            // An exact, case-sensitive match: TRUE gives 1 and FALSE gives 0. Any other text, such
            // as true or Yes, keeps the current value, which is 1 on a fresh instance. This
            // differs from the case-insensitive parseBoolean used for other flags.
            if (java.lang.String.instancehelper_equals(propertyValue = ((PropertyItem) propertyValidateItemMap.get("JOpt.TimewindowIncludesServiceTime")).getValidatedPropertyValue(), "TRUE")) {
                jOptTimewindowIncludesServiceTime = 1;
            } else if (java.lang.String.instancehelper_equals(propertyValue, FALSE_TAG)) {
                jOptTimewindowIncludesServiceTime = 0;
            }
            // The joint-visit values go straight into the fields, without setters or synced
            // getters.
            this.jointVisitDurationMaxRadiusMeter = java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.JointVisitDuration.maxRadiusMeter")).getValidatedPropertyValue());
            this.jointVisitDurationRouteTimeBonusFactor = java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.JointVisitDuration.routeTimeBonusFactor")).getValidatedPropertyValue());
            // The pattern for each synced weight: parse and store first, then create a getter
            // bound to this helper and attach it, looking the PropertyItem up in the map a second
            // time.
            setjOptWeightTimeWindow(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow")).getValidatedPropertyValue()));
            // getterFunction is reassigned for each weight, so every item receives its own new
            // instance.
            java.util.function.Function getterFunction = new TimeWindowWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightNodeImportance(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.NodeImportance")).getValidatedPropertyValue()));
            getterFunction = new NodeImportanceWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.NodeImportance")).addGetterFunctionForSynchedStringValue(getterFunction);
            // The early and late factors are stored in weightEarlyArrival and weightLateArrival.
            // Their setters return the stored value, which is discarded here.
            setWeightEarlyArrival(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.TimeWindowEarlyFactor")).getValidatedPropertyValue()));
            getterFunction = new EarlyArrivalWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.TimeWindowEarlyFactor")).addGetterFunctionForSynchedStringValue(getterFunction);
            setWeightLateArrival(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.TimeWindowLateFactor")).getValidatedPropertyValue()));
            getterFunction = new LateArrivalWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.TimeWindowLateFactor")).addGetterFunctionForSynchedStringValue(getterFunction);
            // The service hours go to weightServiceHours through setjOptWeightServiceHours.
            setjOptWeightServiceHours(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.ServiceHours")).getValidatedPropertyValue()));
            getterFunction = new ServiceHoursWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.ServiceHours")).addGetterFunctionForSynchedStringValue(getterFunction);
            setWeightEarlyArrivalFirstNode(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.TimeWindowEarlyFactorAtFirstNode")).getValidatedPropertyValue()));
            getterFunction = new EarlyArrivalFirstNodeWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.TimeWindowEarlyFactorAtFirstNode")).addGetterFunctionForSynchedStringValue(getterFunction);
            // The AfterEndPillarAnchor key fills jOptWeightAfterEndAnchor.
            setjOptWeightAfterEndAnchor(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.AfterEndPillarAnchor")).getValidatedPropertyValue()));
            getterFunction = new AfterEndAnchorWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.AfterEndPillarAnchor")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightRelationships(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.Relationships")).getValidatedPropertyValue()));
            getterFunction = new RelationshipsWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.Relationships")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightTotalDistance(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TotalDistance")).getValidatedPropertyValue()));
            getterFunction = new TotalDistanceWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TotalDistance")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightFlexTimePenalty(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.FlexTimePenalizeFactor")).getValidatedPropertyValue()));
            getterFunction = new FlexTimePenaltyWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.FlexTimePenalizeFactor")).addGetterFunctionForSynchedStringValue(getterFunction);
            // The capacity weight, default 50.0, with its own synced getter.
            setjOptWeightCapacity(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.Capacity")).getValidatedPropertyValue()));
            getterFunction = new CapacityWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.Capacity")).addGetterFunctionForSynchedStringValue(getterFunction);
            // UselessUnloadAllVisitation is parsed and stored, but no getter function is attached
            // to its item.
            setjOptWeightUselessUnloadAll(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.UselessUnloadAllVisitation")).getValidatedPropertyValue()));
            setjOptWeightRouteDistance(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.RouteDistance")).getValidatedPropertyValue()));
            getterFunction = new RouteDistanceWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.RouteDistance")).addGetterFunctionForSynchedStringValue(getterFunction);
            // JOptWeight.DistanceExceeded feeds jOptWeightDistanceExceeded through the
            // MaxDistanceExceeded setter.
            setjOptWeightMaxDistanceExceeded(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.DistanceExceeded")).getValidatedPropertyValue()));
            getterFunction = new DistanceExceededWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.DistanceExceeded")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightMaxTimeExceeded(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeExceeded")).getValidatedPropertyValue()));
            getterFunction = new TimeExceededWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeExceeded")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightResourceLocationBias(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceLocationBias")).getValidatedPropertyValue()));
            getterFunction = new ResourceLocationBiasWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceLocationBias")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightRouteTime(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.RouteTime")).getValidatedPropertyValue()));
            getterFunction = new RouteTimeWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.RouteTime")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightCO2(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.CO2Emission")).getValidatedPropertyValue()));
            getterFunction = new CO2WeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.CO2Emission")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightDistanceVariationPattern(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.DistanceVariationPattern")).getValidatedPropertyValue()));
            getterFunction = new DistanceVariationPatternWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.DistanceVariationPattern")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightColorCapacity(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ColorCapacity")).getValidatedPropertyValue()));
            getterFunction = new ColorCapacityWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.ColorCapacity")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightTotalTime(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TotalTime")).getValidatedPropertyValue()));
            getterFunction = new TotalTimeWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.TotalTime")).addGetterFunctionForSynchedStringValue(getterFunction);
            // The driving distance, driving time and break weights are assigned directly; none of
            // them gets a synced getter.
            this.jOptWeightResourceLocationDrivingDistance = java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceRadiusDrivingDistance")).getValidatedPropertyValue());
            this.jOptWeightResourceLocationDrivingTime = java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceRadiusDrivingTime")).getValidatedPropertyValue());
            this.jOptWeighBreak = java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.Break")).getValidatedPropertyValue());
            // Stored in joptResourceWorkingTimeBalance.
            setjOptWeightResourceWorkingTimeBalance(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceWorkingTimeBalance")).getValidatedPropertyValue()));
            getterFunction = new ResourceWorkingTimeBalanceWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceWorkingTimeBalance")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightResourceActive(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceActive")).getValidatedPropertyValue()));
            getterFunction = new ResourceActiveWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.ResourceActive")).addGetterFunctionForSynchedStringValue(getterFunction);
            // NodeType must be read before the three copy lines below, which take its value.
            setjOptWeightNodeType(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.NodeType")).getValidatedPropertyValue()));
            getterFunction = new NodeTypeWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.NodeType")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightExpertiseLevelPreference(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ExpertiseLevelPreference")).getValidatedPropertyValue()));
            getterFunction = new ExpertiseLevelPreferenceWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.ExpertiseLevelPreference")).addGetterFunctionForSynchedStringValue(getterFunction);
            // Seeds the preferable, unpreferable and mandatory weights with the node-type weight.
            // Each is then replaced by its own key a few lines down. For example, NodeType 3.0
            // followed by PreferableResource 2.0 leaves the preferable weight at 2.0.
            setjOptWeightPreferableResource(getjOptWeightNodeType());
            setjOptWeightUnPreferableResource(getjOptWeightNodeType());
            this.jOptWeightMandatoryResource = getjOptWeightNodeType();
            // Overwrites the seeded copy with JOptWeight.PreferableResource.
            setjOptWeightPreferableResource(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.PreferableResource")).getValidatedPropertyValue()));
            getterFunction = new PreferableResourceWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.PreferableResource")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightUnPreferableResource(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.UnPreferableResource")).getValidatedPropertyValue()));
            getterFunction = new UnPreferableResourceWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.UnPreferableResource")).addGetterFunctionForSynchedStringValue(getterFunction);
            // Overwrites the seeded mandatory weight. This weight has no setter and no synced
            // getter.
            this.jOptWeightMandatoryResource = java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.MandatoryResource")).getValidatedPropertyValue());
            // Reset to 0 on every read; no key is parsed for it.
            jOptOptimizationRule = 0;
            // CLOSED gives 0 and OPEN gives 1, matched case-sensitively; other text leaves
            // jOptRouteType unchanged.
            if (java.lang.String.instancehelper_equals(propertyValue = ((PropertyItem) propertyValidateItemMap.get("JOpt.RouteType")).getValidatedPropertyValue(), "CLOSED")) {
                this.jOptRouteType = 0;
            } else if (java.lang.String.instancehelper_equals(propertyValue, "OPEN")) {
                this.jOptRouteType = 1;
            }
            // The working time weight and its synced getter.
            setjOptWeightWorkingTime(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.WorkingTime")).getValidatedPropertyValue()));
            getterFunction = new WorkingTimeWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.WorkingTime")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightCompactAtBeginning(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.CompactingFactor")).getValidatedPropertyValue()));
            getterFunction = new CompactAtBeginningWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.CompactingFactor")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightNodeCompactAtBeginning(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.NodeCompactingFactor")).getValidatedPropertyValue()));
            getterFunction = new NodeCompactAtBeginningWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.NodeCompactingFactor")).addGetterFunctionForSynchedStringValue(getterFunction);
            setjOptWeightZoneCode(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.ZoneCode")).getValidatedPropertyValue()));
            getterFunction = new ZoneCodeWeightGetter(this);
            ((PropertyItem) propertyValidateItemMap.get("JOptWeight.ZoneCode")).addGetterFunctionForSynchedStringValue(getterFunction);
            // The generation count uses parseInt; its key lives under JOptExitCondition rather
            // than JOpt.
            setjOptGenerationCount(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOptExitCondition.JOptGenerationCount")).getValidatedPropertyValue()));
            // The GE progress percentage is read in this step, while its SA counterpart is read in
            // readInSAValues.
            setGeOnProgressOutputPercentage(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.GE.OnProgressOutPercentage")).getValidatedPropertyValue()));
            // Eight margins follow, a filter and a force-filter value for each of late, early,
            // working hours and route distance, each through Integer.parseInt.
            setJoptAutoFilterLateMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.LateArrivalMargin")).getValidatedPropertyValue()));
            setJoptAutoForceFilterLateMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoForceFilter.LateArrivalMargin")).getValidatedPropertyValue()));
            setJoptAutoFilterEarlyMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.EarlyArrivalMargin")).getValidatedPropertyValue()));
            setJoptAutoForceFilterEarlyMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoForceFilter.EarlyArrivalMargin")).getValidatedPropertyValue()));
            setJoptAutoFilterWorkingHoursExceedMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.WorkingHoursExceedMargin")).getValidatedPropertyValue()));
            setJoptAutoForceFilterWorkingHoursExceedMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoForceFilter.WorkingHoursExceedMargin")).getValidatedPropertyValue()));
            setJoptAutoFilterRouteDistanceExceedMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoFilter.RouteDistanceExceedMargin")).getValidatedPropertyValue()));
            setJoptAutoForceFilterRouteDistanceExceedMargin(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.AutoForceFilter.RouteDistanceExceedMargin")).getValidatedPropertyValue()));
            // Parsed through a java.lang.Double and then truncated by intValue, so 3.9 gives 3,
            // -2.5 gives -2 and NaN gives 0. The checks below then raise 0 or less to 1.
            setjOptNumCPUCores(new java.lang.Double(((PropertyItem) propertyValidateItemMap.get("JOpt.NumCPUCores")).getValidatedPropertyValue()).intValue());
            // The idle-pillar and lockdown settings; the two block-pillar offsets are parsed as
            // long.
            setAutoCreateIdlePillar(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.PillarGeneration.AutoCreateIdlePillars")).getValidatedPropertyValue()));
            setLockdownForUnchangedRoutes(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Lockdown.LockdownUnchangedRoutes")).getValidatedPropertyValue()));
            setLockdownBlockPillarStartOffsetMillis(java.lang.Long.parseLong(((PropertyItem) propertyValidateItemMap.get("JOpt.Lockdown.Blockpillar.startOffset")).getValidatedPropertyValue()));
            setLockdownBlockPillarEndOffsetMillis(java.lang.Long.parseLong(((PropertyItem) propertyValidateItemMap.get("JOpt.Lockdown.Blockpillar.endOffset")).getValidatedPropertyValue()));
            // Both cost-assessment flags go through private setters.
            setCostSuppressionForInactiveFinalizedRoutes(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.CostAssessment.suppressInactiveFinalizedRouteCosts")).getValidatedPropertyValue()));
            setUseAverageCost(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.CostAssessment.useAverageCost")).getValidatedPropertyValue()));
            // Applied after NumCPUCores is parsed, so it overrides the configured count.
            if (this.limitMulticore) {
                setjOptNumCPUCores(1);
            }
            // Example: JOpt.NumCPUCores 0.5 becomes 0 through intValue and then 1 here, while 6
            // stays 6.
            if (getjOptNumCPUCores() <= 0) {
                setjOptNumCPUCores(1);
            }
            // FuzzyDemand is an int parsed with parseInt and assigned directly.
            this.jOptFuzzyDemand = java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.FuzzyDemand")).getValidatedPropertyValue());
            // The same exact TRUE and FALSE mapping as TimewindowIncludesServiceTime, into a 1 or
            // 0 int.
            if (java.lang.String.instancehelper_equals(propertyValue = ((PropertyItem) propertyValidateItemMap.get("JOpt.CapacityDegradation.TreatSameLocationsAsOne")).getValidatedPropertyValue(), "TRUE")) {
                this.joptCapacityDegradationTreatSameLocationsAsOne = 1;
            } else if (java.lang.String.instancehelper_equals(propertyValue, FALSE_TAG)) {
                this.joptCapacityDegradationTreatSameLocationsAsOne = 0;
            }
            // FULL gives 0 and SELECTIVE gives 1; any other text keeps the previous code.
            if (java.lang.String.instancehelper_equals(propertyValue = ((PropertyItem) propertyValidateItemMap.get("JOpt.CostAssessment.AssessorType")).getValidatedPropertyValue(), "FULL")) {
                this.jOptAssessorType = 0;
            } else if (java.lang.String.instancehelper_equals(propertyValue, "SELECTIVE")) {
                this.jOptAssessorType = 1;
            }
            // The two CO keys map exact TRUE and FALSE onto bools; other text leaves them as they
            // were.
            if (java.lang.String.instancehelper_equals(propertyValue = ((PropertyItem) propertyValidateItemMap.get("JOpt.CO.AutoSyncJoptTime")).getValidatedPropertyValue(), "TRUE")) {
                this.jOptCOAutoSyncJoptTime = true;
            } else if (java.lang.String.instancehelper_equals(propertyValue, FALSE_TAG)) {
                this.jOptCOAutoSyncJoptTime = false;
            }
            if (java.lang.String.instancehelper_equals(propertyValue = ((PropertyItem) propertyValidateItemMap.get("JOpt.CO.ActiveTimeTrigger")).getValidatedPropertyValue(), "TRUE")) {
                this.jOptCOActiveTimeTrigger = true;
            } else if (java.lang.String.instancehelper_equals(propertyValue, FALSE_TAG)) {
                this.jOptCOActiveTimeTrigger = false;
            }
            // The stay-free hours are a double assigned without a setter.
            this.jOptExternalStayFreeHoursUntilCost = java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.ExternalStay.StayFreeHours")).getValidatedPropertyValue());
            // Uses the key spelled OfferedNodeCostMulitplier.
            setJoptOfferedNodesCostMultiplierWhenViolatingTimeWindow(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOptWeight.TimeWindow.OfferedNodeCostMulitplier")).getValidatedPropertyValue()));
            // Cluster 2-opt and cluster insertion attempts, parsed with parseBoolean.
            setTryUsedCluster2Opt(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.tryUseCluster2Opt")).getValidatedPropertyValue()));
            setTryUsedClusterInsertion(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.tryUseClusterInsertion")).getValidatedPropertyValue()));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void readInSAValues(java.util.Map propertyValidateItemMap) {
            // Integer.parseInt makes an iteration count above 2147483647 throw
            // NumberFormatException rather than wrap.
            setJoptNumIterations(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.PreOptimization.SA.NumIterations")).getValidatedPropertyValue()));
            // There are two starting temperatures: StartingTemperature fills joptT0, and
            // StartingTemperatureLoadedSnapshot fills joptT0LoadedSnapshotWithSolution.
            setJoptT0(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.PreOptimization.SA.StartingTemperature")).getValidatedPropertyValue()));
            setJoptT0LoadedSnapshot(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.PreOptimization.SA.StartingTemperatureLoadedSnapshot")).getValidatedPropertyValue()));
            // The cooling rate as a double; before this line runs it holds 0.999985.
            setJoptRate(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.PreOptimization.SA.CoolingRate")).getValidatedPropertyValue()));
            // The key is spelled NumRepetions.
            setJoptNumRep(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.PreOptimization.SA.NumRepetions")).getValidatedPropertyValue()));
            // The reselect counts are ints and the doForceReselect keys are booleans, read for SA
            // and then for GE.
            setJoptNumSAOperatorReselects(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.Operator.SA.numReselects")).getValidatedPropertyValue()));
            setJoptIsSAOperatorReselect(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.Operator.SA.doForceReselect")).getValidatedPropertyValue()));
            setJoptNumGEOperatorReselects(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.Operator.GE.numReselects")).getValidatedPropertyValue()));
            setJoptIsGEOperatorReselect(java.lang.Boolean.parseBoolean(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.Operator.GE.doForceReselect")).getValidatedPropertyValue()));
            // The SA progress percentage; the GE value was read in readInPopValues.
            setSaOnProgressOutputPercentage(java.lang.Double.parseDouble(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.PreOptimization.SA.OnProgressOutPercentage")).getValidatedPropertyValue()));
            // The 2-opt threshold, parsed with parseInt.
            setOperator2OptThreshold(java.lang.Integer.parseInt(((PropertyItem) propertyValidateItemMap.get("JOpt.Algorithm.Operator.2Opt.Threshold")).getValidatedPropertyValue()));
        }

        public virtual void setAutoCreateIdlePillar(bool autoCreateIdlePillar) {
            this.autoCreateIdlePillar = autoCreateIdlePillar;
        }

        public virtual void setAutoFilterCanDisableNodeProtection(bool isAutoFilterCanDisableNodeProtection) {
            this.autoFilterCanDisableNodeProtection = isAutoFilterCanDisableNodeProtection;
        }

        public virtual void setAutoFilterImportanceThresholdForCollectivePenalization(int autoFilterImportanceThresholdForCollectivePenalization) {
            this.autoFilterImportanceThresholdForCollectivePenalization = autoFilterImportanceThresholdForCollectivePenalization;
        }

        /// <summary>
        /// Writes isAfterNodeFilteringResult, which isAutoFilterThrowAfterFilteringResult reads.
        /// </summary>
        public virtual void setAutoFilterThrowAfterFilteringResult(bool isAfterNodeFilteringResult) {
            this.isAfterNodeFilteringResult = isAfterNodeFilteringResult;
        }

        /// <summary>
        /// Writes isBeforeNodeFilteringResult, which isAutoFilterThrowBeforeFilteringResult reads.
        /// </summary>
        public virtual void setAutoFilterThrowBeforeFilteringResult(bool isBeforeNodeFilteringResult) {
            this.isBeforeNodeFilteringResult = isBeforeNodeFilteringResult;
        }

        public virtual void setAutoFilterTryAvoidSplittingJoinedClusters(bool isAutoFilterTryAvoidSplittingJoinedClusters) {
            this.autoFilterTryAvoidSplittingJoinedClusters = isAutoFilterTryAvoidSplittingJoinedClusters;
        }

        public virtual void setAutoFilterTryGracefulNodeFiltering(bool isAutoFilterTryGracefulNodeFiltering) {
            this.autoFilterTryGracefulNodeFiltering = isAutoFilterTryGracefulNodeFiltering;
        }

        public virtual void setClusterConstructionMaxDistanceUtilization(double clusterConstructionMaxDistanceUtilization) {
            this.clusterConstructionMaxDistanceUtilization = clusterConstructionMaxDistanceUtilization;
        }

        public virtual void setClusterConstructionMaxDurationUtilization(double clusterConstructionMaxDurationUtilization) {
            this.clusterConstructionMaxDurationUtilization = clusterConstructionMaxDurationUtilization;
        }

        /// <summary>
        /// Private, so after construction only readInPopValues changes this flag, using
        /// JOpt.CostAssessment.suppressInactiveFinalizedRouteCosts.
        /// </summary>
        private void setCostSuppressionForInactiveFinalizedRoutes(bool isCostSuppressionForInactiveFinalizedRoutes) {
            this.costSuppressionForInactiveFinalizedRoutes = isCostSuppressionForInactiveFinalizedRoutes;
        }

        public virtual void setGeOnProgressOutputPercentage(double geOnProgressOutputPercentage) {
            this.geOnProgressOutputPercentage = geOnProgressOutputPercentage;
        }

        /// <summary>
        /// Public, so callers can set or clear the derived flag; readInAutoFilterValues only ever
        /// passes true.
        /// </summary>
        public virtual void setGlobalAutoFilterNecessary(bool globalAutoFilterNecessary) {
            this.globalAutoFilterNecessary = globalAutoFilterNecessary;
        }

        public virtual void setIsKeepZeroDriveForEventNodes(bool isKeepZeroDriveForEventNodes) {
            this.keepZeroDriveForEventNodes = isKeepZeroDriveForEventNodes;
        }

        public virtual void setIsMovingEventNodes(bool isMovingEventNodes) {
            this.movingEventNodes = isMovingEventNodes;
        }

        /// <summary>
        /// Writes isDelocatedIdleTime.
        /// </summary>
        public virtual void setIsUnlocatedIdleTime(bool isDelocatedIdleTime) {
            this.isDelocatedIdleTime = isDelocatedIdleTime;
        }

        public virtual void setJoptAutoFilterEarlyMargin(int joptAutoFilterEarlyMargin) {
            this.joptAutoFilterEarlyMargin = joptAutoFilterEarlyMargin;
        }

        public virtual void setJoptAutoFilterLateMargin(int joptAutoFilterLateMargin) {
            this.joptAutoFilterLateMargin = joptAutoFilterLateMargin;
        }

        public virtual void setJoptAutoFilterRouteDistanceExceedMargin(int joptAutoFilterRouteDistanceExceedMargin) {
            this.joptAutoFilterRouteDistanceExceedMargin = joptAutoFilterRouteDistanceExceedMargin;
        }

        public virtual void setJoptAutoFilterWorkingHoursExceedMargin(int joptAutoFilterWorkingHoursExceedMargin) {
            this.joptAutoFilterWorkingHoursExceedMargin = joptAutoFilterWorkingHoursExceedMargin;
        }

        public virtual void setJoptAutoForceFilterEarlyMargin(int joptAutoForceFilterEarlyMargin) {
            this.joptAutoForceFilterEarlyMargin = joptAutoForceFilterEarlyMargin;
        }

        public virtual void setJoptAutoForceFilterLateMargin(int joptAutoForceFilterLateMargin) {
            this.joptAutoForceFilterLateMargin = joptAutoForceFilterLateMargin;
        }

        public virtual void setJoptAutoForceFilterRouteDistanceExceedMargin(int joptAutoForceFilterRouteDistanceExceedMargin) {
            this.joptAutoForceFilterRouteDistanceExceedMargin = joptAutoForceFilterRouteDistanceExceedMargin;
        }

        public virtual void setJoptAutoForceFilterWorkingHoursExceedMargin(int joptAutoForceFilterWorkingHoursExceedMargin) {
            this.joptAutoForceFilterWorkingHoursExceedMargin = joptAutoForceFilterWorkingHoursExceedMargin;
        }

        public virtual void setJoptIsGEOperatorReselect(bool isGEOperatorReselect) {
            this.geOperatorReselect = isGEOperatorReselect;
        }

        public virtual void setJoptIsSAOperatorReselect(bool isSAOperatorReselect) {
            this.saOperatorReselect = isSAOperatorReselect;
        }

        public virtual void setJoptNumGEOperatorReselects(int numGEOperatorReselects) {
            this.numGEOperatorReselects = numGEOperatorReselects;
        }

        public virtual void setJoptNumRep(int joptNumRep) {
            this.joptNumRep = joptNumRep;
        }

        public virtual void setJoptNumSAOperatorReselects(int numSAOperatorReselects) {
            this.numSAOperatorReselects = numSAOperatorReselects;
        }

        public virtual void setJoptOfferedNodesCostMultiplierWhenViolatingTimeWindow(double joptOfferedNodesCostMultiplierWhenViolatingTimeWindow) {
            this.joptOfferedNodesCostMultiplierWhenViolatingTimeWindow = joptOfferedNodesCostMultiplierWhenViolatingTimeWindow;
        }

        public virtual void setJoptRate(double joptRate) {
            this.joptRate = joptRate;
        }

        public virtual void setJoptT0(double joptT0) {
            this.joptT0 = joptT0;
        }

        /// <summary>
        /// Stores the value in joptT0LoadedSnapshotWithSolution; joptT0 is left untouched.
        /// </summary>
        public virtual void setJoptT0LoadedSnapshot(double joptT0) {
            this.joptT0LoadedSnapshotWithSolution = joptT0;
        }

        public virtual void setLockdownBlockPillarEndOffsetMillis(long blockPillarEndOffsetMillis) {
            this.blockPillarEndOffsetMillis = blockPillarEndOffsetMillis;
        }

        public virtual void setLockdownBlockPillarStartOffsetMillis(long blockPillarStartOffsetMillis) {
            this.blockPillarStartOffsetMillis = blockPillarStartOffsetMillis;
        }

        public virtual void setLockdownForUnchangedRoutes(bool isLockdownForUnchangedRoutes) {
            this.lockdownForUnchangedRoutes = isLockdownForUnchangedRoutes;
        }

        public virtual void setOperator2OptThreshold(int operator2OptThreshold) {
            this.operator2OptThreshold = operator2OptThreshold;
        }

        public virtual void setOperatorRequireHoursOverlap(bool operatorRequireHoursOverlap) {
            this.operatorRequireHoursOverlap = operatorRequireHoursOverlap;
        }

        /// <summary>
        /// Writes pillarDropperAllowRescheduleMaxDistanceExceeded from
        /// JOpt.PillarDropper.AllowRescheduleMaximalRouteDistanceExceeded.
        /// </summary>
        public virtual void setPillarDropperAllowRescheduleMaxDistanceExceeded(bool isPillarDropperAllowWorkinghoursExceedance) {
            this.pillarDropperAllowRescheduleMaxDistanceExceeded = isPillarDropperAllowWorkinghoursExceedance;
        }

        public virtual void setPillarDropperAllowRescheduleWorkinghoursExceeded(bool isPillarDropperAllowWorkinghoursExceedance) {
            this.pillarDropperAllowRescheduleWorkinghoursExceeded = isPillarDropperAllowWorkinghoursExceedance;
        }

        public virtual void setSaOnProgressOutputPercentage(double saOnProgressOutputPercentage) {
            this.saOnProgressOutputPercentage = saOnProgressOutputPercentage;
        }

        public virtual void setTryUsedCluster2Opt(bool isTryUsedCluster2Opt) {
            this.tryUsedCluster2Opt = isTryUsedCluster2Opt;
        }

        public virtual void setTryUsedClusterInsertion(bool isTryUsedClusterInsertion) {
            this.tryUsedClusterInsertion = isTryUsedClusterInsertion;
        }

        public virtual void setUseAutoFilter(bool useAutoFilter) {
            this.useAutoFilter = useAutoFilter;
        }

        /// <summary>
        /// Private, and called only from readInPopValues with JOpt.CostAssessment.useAverageCost.
        /// </summary>
        private void setUseAverageCost(bool useAverageCost) {
            this.useAverageCost = useAverageCost;
        }

        /// <summary>
        /// Writes jointVisitDurationDistanceDividerUsed.
        /// </summary>
        public virtual void setUseJointVisitDurationDistanceDivider(bool useJointVisitDurationDistanceDivider) {
            this.jointVisitDurationDistanceDividerUsed = useJointVisitDurationDistanceDivider;
        }

        public virtual void setUsePostOptimizationAfterStrictFiltering(bool isUsePostOptimizationAfterStrictFiltering) {
            this.usePostOptimizationAfterStrictFiltering = isUsePostOptimizationAfterStrictFiltering;
        }

        public virtual void setUseSelectiveAutoFilter(bool useSelectiveAutoFilter) {
            this.useSelectiveAutoFilter = useSelectiveAutoFilter;
        }

        public virtual void setUseSelectiveAutoFilterAA(bool useSelectiveAutoFilterAA) {
            this.useSelectiveAutoFilterAA = useSelectiveAutoFilterAA;
        }

        /// <summary>
        /// Writes the CO field that isUseSelectiveAutoFilterCO reads.
        /// </summary>
        public virtual void setUseSelectiveAutoFilterCapacityOverload(bool useSelectiveAutoFilterCO) {
            this.useSelectiveAutoFilterCO = useSelectiveAutoFilterCO;
        }

        public virtual void setUseSelectiveAutoFilterCondition(bool useSelectiveAutoFilterCondition) {
            this.useSelectiveAutoFilterCondition = useSelectiveAutoFilterCondition;
        }

        public virtual void setUseSelectiveAutoFilterDB(bool useSelectiveAutoFilterDB) {
            this.useSelectiveAutoFilterDB = useSelectiveAutoFilterDB;
        }

        public virtual void setUseSelectiveAutoFilterEarly(bool useSelectiveAutoFilterEarly) {
            this.useSelectiveAutoFilterEarly = useSelectiveAutoFilterEarly;
        }

        public virtual void setUseSelectiveAutoFilterLate(bool useSelectiveAutoFilterLate) {
            this.useSelectiveAutoFilterLate = useSelectiveAutoFilterLate;
        }

        public virtual void setUseSelectiveAutoFilterRD(bool useSelectiveAutoFilterRD) {
            this.useSelectiveAutoFilterRD = useSelectiveAutoFilterRD;
        }

        public virtual void setUseSelectiveAutoFilterRelation(bool useSelectiveAutoFilterRelation) {
            this.useSelectiveAutoFilterRelation = useSelectiveAutoFilterRelation;
        }

        public virtual void setUseSelectiveAutoFilterResMis(bool useSelectiveAutoFilterResMis) {
            this.useSelectiveAutoFilterResMis = useSelectiveAutoFilterResMis;
        }

        public virtual void setUseSelectiveAutoFilterWHE(bool useSelectiveAutoFilterWHE) {
            this.useSelectiveAutoFilterWHE = useSelectiveAutoFilterWHE;
        }

        public virtual void setUseStrictModeInLastAutoFilterExecution(bool isUseStrictModeInLastAutoFilterExecution) {
            this.useStrictModeInLastAutoFilterExecution = isUseStrictModeInLastAutoFilterExecution;
        }

        /// <summary>
        /// Returns the value just stored, which equals the argument; the calls in this class ignore
        /// it.
        /// </summary>
        public virtual double setWeightEarlyArrival(double weightEarlyArrival) {
            this.weightEarlyArrival = weightEarlyArrival;
            return weightEarlyArrival;
        }

        public virtual double setWeightEarlyArrivalFirstNode(double weightEarlyArrivalFirstNode) {
            this.weightEarlyArrivalFirstNode = weightEarlyArrivalFirstNode;
            return weightEarlyArrivalFirstNode;
        }

        public virtual double setWeightLateArrival(double weightLateArrival) {
            this.weightLateArrival = weightLateArrival;
            return weightLateArrival;
        }

        public virtual void setjOptAssisted(bool jOptAssisted) {
            this.jOptAssisted = jOptAssisted;
        }

        public virtual void setjOptClusterAutoZoneCode(bool clusterAutoZoneCode) {
            this.clusterAutoZoneCode = clusterAutoZoneCode;
        }

        public virtual void setjOptClusterAutoZoneCodeIsHard(bool clusterAutoZoneCodeIsHard) {
            this.clusterAutoZoneCodeIsHard = clusterAutoZoneCodeIsHard;
        }

        public virtual void setjOptClusterDebugOutput(bool clusterDebugOutput) {
            this.clusterDebugOutput = clusterDebugOutput;
        }

        public virtual void setjOptClusterReassignOrphaned(bool clusterReassignOrphanedNodes) {
            this.clusterReassignOrphanedNodes = clusterReassignOrphanedNodes;
        }

        public virtual void setjOptClusterResourceDutyHoursSplitValue(int clusterResourceDutyHoursSplitValue) {
            this.clusterResourceDutyHoursSplitValue = clusterResourceDutyHoursSplitValue;
        }

        public virtual void setjOptClusterResourceSplitValue(int clusterResourceSplitValue) {
            this.clusterResourceSplitValue = clusterResourceSplitValue;
        }

        public virtual void setjOptEntityValidationCheck(bool joptEntityValidationCheck) {
            this.joptEntityValidationCheck = joptEntityValidationCheck;
        }

        public virtual void setjOptInputPlausibilityCapacityCheck(bool joptDoPlausibilityCapacityCheck) {
            this.joptDoPlausibilityCapacityCheck = joptDoPlausibilityCapacityCheck;
        }

        public virtual void setjOptInputPlausibilityCheck(bool joptDoPlausibilityCheck) {
            this.joptDoPlausibilityCheck = joptDoPlausibilityCheck;
        }

        /// <summary>
        /// No clamp here; only readInPopValues raises values at or below 0 to 1.
        /// </summary>
        public virtual void setjOptNumCPUCores(int jOptNumCPUCores) {
            this.jOptNumCPUCores = jOptNumCPUCores;
        }

        public virtual void setjOptPopulationSize(int jOptPopulationSize) {
            this.jOptPopulationSize = jOptPopulationSize;
        }

        public virtual void setjOptWeightAfterEndAnchor(double jOptWeightAfterEndAnchor) {
            this.jOptWeightAfterEndAnchor = jOptWeightAfterEndAnchor;
        }

        /// <summary>
        /// Like the other double-returning weight setters, hands the argument back after storing
        /// it.
        /// </summary>
        public virtual double setjOptWeightCO2(double jOptWeightCO2) {
            this.jOptWeightCO2 = jOptWeightCO2;
            return jOptWeightCO2;
        }

        public virtual void setjOptWeightCapacity(double jOptWeightCapacity) {
            this.jOptWeightCapacity = jOptWeightCapacity;
        }

        public virtual void setjOptWeightColorCapacity(double jOptWeightColorCapacity) {
            this.jOptWeightColorCapacity = jOptWeightColorCapacity;
        }

        public virtual void setjOptWeightCompactAtBeginning(double jOptWeightCompactAtBeginning) {
            this.jOptWeightCompactAtBeginning = jOptWeightCompactAtBeginning;
        }

        public virtual void setjOptWeightDistanceVariationPattern(double jOptWeightDistanceVariationPattern) {
            this.jOptWeightDistanceVariationPattern = jOptWeightDistanceVariationPattern;
        }

        public virtual void setjOptWeightExpertiseLevelPreference(double jOptWeightExpertiseLevelPreference) {
            this.jOptWeightExpertiseLevelPreference = jOptWeightExpertiseLevelPreference;
        }

        public virtual double setjOptWeightFlexTimePenalty(double jOptWeightFlexTimePenalty) {
            this.jOptWeightFlexTimePenalty = jOptWeightFlexTimePenalty;
            return jOptWeightFlexTimePenalty;
        }

        /// <summary>
        /// Writes jOptWeightDistanceExceeded and returns the stored value.
        /// </summary>
        public virtual double setjOptWeightMaxDistanceExceeded(double jOptWeightDistanceExceeded) {
            this.jOptWeightDistanceExceeded = jOptWeightDistanceExceeded;
            return this.jOptWeightDistanceExceeded;
        }

        public virtual double setjOptWeightMaxTimeExceeded(double jOptWeightMaxTimeExceeded) {
            this.jOptWeightMaxTimeExceeded = jOptWeightMaxTimeExceeded;
            return this.jOptWeightMaxTimeExceeded;
        }

        public virtual void setjOptWeightNodeCompactAtBeginning(double jOptWeightNodeCompactAtBeginning) {
            this.jOptWeightNodeCompactAtBeginning = jOptWeightNodeCompactAtBeginning;
        }

        public virtual double setjOptWeightNodeImportance(double jOptWeightNodeImportance) {
            this.jOptWeightNodeImportance = jOptWeightNodeImportance;
            return jOptWeightNodeImportance;
        }

        public virtual void setjOptWeightNodeType(double jOptWeightNodeType) {
            this.jOptWeightNodeType = jOptWeightNodeType;
        }

        public virtual void setjOptWeightPreferableResource(double jOptWeightPreferableResource) {
            this.jOptWeightPreferableResource = jOptWeightPreferableResource;
        }

        public virtual void setjOptWeightRelationships(double jOptWeightRelationships) {
            this.jOptWeightRelationships = jOptWeightRelationships;
        }

        public virtual void setjOptWeightResourceActive(double jOptWeightResourceActive) {
            this.jOptWeightResourceActive = jOptWeightResourceActive;
        }

        public virtual double setjOptWeightResourceLocationBias(double jOptWeightResourceLocationBias) {
            this.jOptWeightResourceLocationBias = jOptWeightResourceLocationBias;
            return jOptWeightResourceLocationBias;
        }

        /// <summary>
        /// Writes joptResourceWorkingTimeBalance.
        /// </summary>
        public virtual void setjOptWeightResourceWorkingTimeBalance(double joptResourceWorkingTimeBalance) {
            this.joptResourceWorkingTimeBalance = joptResourceWorkingTimeBalance;
        }

        public virtual double setjOptWeightRouteDistance(double jOptWeightRouteDistance) {
            this.jOptWeightRouteDistance = jOptWeightRouteDistance;
            return jOptWeightRouteDistance;
        }

        public virtual double setjOptWeightRouteTime(double jOptWeightRouteTime) {
            this.jOptWeightRouteTime = jOptWeightRouteTime;
            return jOptWeightRouteTime;
        }

        /// <summary>
        /// Writes weightServiceHours and returns it.
        /// </summary>
        public virtual double setjOptWeightServiceHours(double weightServiceHours) {
            this.weightServiceHours = weightServiceHours;
            return weightServiceHours;
        }

        public virtual double setjOptWeightTimeWindow(double jOptWeightTimeWindow) {
            this.jOptWeightTimeWindow = jOptWeightTimeWindow;
            return jOptWeightTimeWindow;
        }

        public virtual double setjOptWeightTotalDistance(double jOptWeightTotalDistance) {
            this.jOptWeightTotalDistance = jOptWeightTotalDistance;
            return jOptWeightTotalDistance;
        }

        public virtual double setjOptWeightTotalTime(double jOptWeightTotalTime) {
            this.jOptWeightTotalTime = jOptWeightTotalTime;
            return jOptWeightTotalTime;
        }

        public virtual void setjOptWeightUnPreferableResource(double jOptWeightUnPreferableResource) {
            this.jOptWeightUnPreferableResource = jOptWeightUnPreferableResource;
        }

        public virtual void setjOptWeightUselessUnloadAll(double jOptWeightUselessUnloadAll) {
            this.jOptWeightUselessUnloadAll = jOptWeightUselessUnloadAll;
        }

        public virtual void setjOptWeightWorkingTime(double jOptWeightWorkingTime) {
            this.jOptWeightWorkingTime = jOptWeightWorkingTime;
        }

        public virtual void setjOptWeightZoneCode(double jOptWeightZoneCode) {
            this.jOptWeightZoneCode = jOptWeightZoneCode;
        }

        public virtual bool isUseSelectiveAutoFilterAA() {
            return useSelectiveAutoFilterAA;
        }

        public virtual int getJoptAutoForceFilterWorkingHoursExceedMargin() {
            return joptAutoForceFilterWorkingHoursExceedMargin;
        }

        public virtual int getJoptAutoForceFilterRouteDistanceExceedMargin() {
            return joptAutoForceFilterRouteDistanceExceedMargin;
        }

        public virtual int getJoptAutoForceFilterEarlyMargin() {
            return joptAutoForceFilterEarlyMargin;
        }

        public virtual int getJoptAutoForceFilterLateMargin() {
            return joptAutoForceFilterLateMargin;
        }

        public virtual bool isOperatorRequireHoursOverlap() {
            return operatorRequireHoursOverlap;
        }

        public virtual bool isClusterAutoZoneCode() {
            return clusterAutoZoneCode;
        }

        public virtual bool isClusterAutoZoneCodeIsHard() {
            return clusterAutoZoneCodeIsHard;
        }

        public virtual bool isClusterDebugOutput() {
            return clusterDebugOutput;
        }

        /// <summary>
        /// Returns clusterReassignOrphanedNodes, set from JOpt.Clustering.ReassignOrphanedNodes.
        /// </summary>
        public virtual bool isClusterReassignOrphaned() {
            return this.clusterReassignOrphanedNodes;
        }

        /// <summary>
        /// The accessor for jointVisitDurationDistanceDividerUsed; unlike the other getters, its
        /// name has no get or is prefix.
        /// </summary>
        public virtual bool useJointVisitDurationDistanceDivider() {
            return jointVisitDurationDistanceDividerUsed;
        }

        public virtual double getClusterConstructionMaxDurationUtilization() {
            return clusterConstructionMaxDurationUtilization;
        }

        public virtual double getClusterConstructionMaxDistanceUtilization() {
            return clusterConstructionMaxDistanceUtilization;
        }

        public virtual bool isUseSelectiveAutoFilterCondition() {
            return this.useSelectiveAutoFilterCondition;
        }

        public virtual bool isUseSelectiveAutoFilterLate() {
            return this.useSelectiveAutoFilterLate;
        }

        public virtual bool isUseSelectiveAutoFilterDB() {
            return this.useSelectiveAutoFilterDB;
        }

        public virtual bool isUseSelectiveAutoFilterCO() {
            return this.useSelectiveAutoFilterCO;
        }

        public virtual bool isUseSelectiveAutoFilterEarly() {
            return useSelectiveAutoFilterEarly;
        }

        public virtual bool isUseSelectiveAutoFilterResMis() {
            return useSelectiveAutoFilterResMis;
        }

        public virtual bool isUseSelectiveAutoFilterRelation() {
            return useSelectiveAutoFilterRelation;
        }

        public virtual int getjOptPopulationSize() {
            return jOptPopulationSize;
        }

        /// <summary>
        /// Returns the constructor's 20 unless setSampleSizeForSelection changed it.
        /// </summary>
        public virtual int getSampleSizeForSelection() {
            return sampleSizeForSelection;
        }

        public virtual void setSampleSizeForSelection(int sampleSizeForSelection) {
            this.sampleSizeForSelection = sampleSizeForSelection;
        }

        public virtual double getJoptT0() {
            return joptT0;
        }

        /// <summary>
        /// Returns the value from
        /// JOpt.Algorithm.PreOptimization.SA.StartingTemperatureLoadedSnapshot, 0.1 before any
        /// read.
        /// </summary>
        public virtual double getJoptT0LoadedSnapshotWithSolution() {
            return joptT0LoadedSnapshotWithSolution;
        }

        public virtual double getJoptRate() {
            return joptRate;
        }

        public virtual int getJoptNumRep() {
            return joptNumRep;
        }

        public virtual int getJoptNumSAOperatorReselects() {
            return numSAOperatorReselects;
        }

        public virtual int getJoptNumGEOperatorReselects() {
            return numGEOperatorReselects;
        }

        public virtual bool isSAOperatorReselect() {
            return saOperatorReselect;
        }

        public virtual bool isGEOperatorReselect() {
            return geOperatorReselect;
        }

        public virtual bool isAutoCreateIdlePillar() {
            return autoCreateIdlePillar;
        }

        public virtual bool isLockdownForUnchangedRoutes() {
            return lockdownForUnchangedRoutes;
        }

        public virtual long getLockdownBlockPillarStartOffsetMillis() {
            return this.blockPillarStartOffsetMillis;
        }

        public virtual long getLockdownBlockPillarEndOffsetMillis() {
            return this.blockPillarEndOffsetMillis;
        }

        public virtual bool isjOptEntityValidationCheck() {
            return this.joptEntityValidationCheck;
        }

        public virtual bool isUseStrictModeInLastAutoFilterExecution() {
            return useStrictModeInLastAutoFilterExecution;
        }

        public virtual bool isUsePostOptimizationAfterStrictFiltering() {
            return usePostOptimizationAfterStrictFiltering;
        }

        public virtual bool isAutoFilterCanDisableNodeProtection() {
            return autoFilterCanDisableNodeProtection;
        }

        public virtual bool isAutoFilterTryGracefulNodeFiltering() {
            return autoFilterTryGracefulNodeFiltering;
        }

        /// <summary>
        /// Returns isBeforeNodeFilteringResult, from JOpt.AutoFilter.beforeFilteringResult.
        /// </summary>
        public virtual bool isAutoFilterThrowBeforeFilteringResult() {
            return this.isBeforeNodeFilteringResult;
        }

        /// <summary>
        /// Returns isAfterNodeFilteringResult, from JOpt.AutoFilter.afterFilteringResult.
        /// </summary>
        public virtual bool isAutoFilterThrowAfterFilteringResult() {
            return this.isAfterNodeFilteringResult;
        }

        public virtual double getjOptWeightResourceLocationDrivingDistance() {
            return jOptWeightResourceLocationDrivingDistance;
        }

        public virtual void setjOptWeightResourceLocationDrivingDistance(double jOptWeightResourceLocationDrivingDistance) {
            this.jOptWeightResourceLocationDrivingDistance = jOptWeightResourceLocationDrivingDistance;
        }

        public virtual double getjOptWeightResourceLocationDrivingTime() {
            return jOptWeightResourceLocationDrivingTime;
        }

        public virtual void setjOptWeightResourceLocationDrivingTime(double jOptWeightResourceLocationDrivingTime) {
            this.jOptWeightResourceLocationDrivingTime = jOptWeightResourceLocationDrivingTime;
        }

        public virtual double getGeOnProgressOutputPercentage() {
            return geOnProgressOutputPercentage;
        }

        public virtual double getSaOnProgressOutputPercentage() {
            return saOnProgressOutputPercentage;
        }

        public virtual int getOperator2OptThreshold() {
            return operator2OptThreshold;
        }

        public virtual bool isTryUsedCluster2Opt() {
            return tryUsedCluster2Opt;
        }

        public virtual bool isTryUsedClusterInsertion() {
            return tryUsedClusterInsertion;
        }

        public virtual bool isPillarDropperAllowRescheduleWorkinghoursExceeded() {
            return this.pillarDropperAllowRescheduleWorkinghoursExceeded;
        }

        public virtual bool isPillarDropperAllowRescheduleMaxDistanceExceeded() {
            return this.pillarDropperAllowRescheduleMaxDistanceExceeded;
        }

        /// <summary>
        /// Returns joptSettingUsePerformanceMode.
        /// </summary>
        public virtual bool isUsePerformanceMode() {
            return this.joptSettingUsePerformanceMode;
        }

        /// <summary>
        /// The Function object attached to the JOptWeight.TimeWindow item. It holds the helper that
        /// created it, so each apply call reads that helper's current jOptWeightTimeWindow. Every
        /// nested getter class below has this shape and differs only in the private AsString method
        /// it calls.
        /// </summary>
        private sealed class TimeWindowWeightGetter : java.util.function.Function {
            /// <summary>
            /// Set once in the constructor. The function keeps this helper reachable for as long as
            /// the PropertyItem holds it.
            /// </summary>
            private readonly PropertyProviderHelper helper;

            internal TimeWindowWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            /// <summary>
            /// Casts the argument to string before passing it on. null passes the cast, while a
            /// non-string object throws InvalidCastException even though the value is then ignored.
            /// </summary>
            public object apply(object paramObject) {
                return helper.timeWindowWeightAsString((string) paramObject);
            }

            /// <summary>
            /// Forwards this instance and the given function to a static helper on
            /// java.util.function.Function and returns what that helper builds.
            /// </summary>
            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            /// <summary>
            /// The same forwarding as compose, through the second static helper.
            /// </summary>
            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.NodeImportance and applies nodeImportanceWeightAsString.
        /// </summary>
        private sealed class NodeImportanceWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal NodeImportanceWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.nodeImportanceWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TimeWindow.TimeWindowEarlyFactor and returns weightEarlyArrival
        /// as text.
        /// </summary>
        private sealed class EarlyArrivalWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal EarlyArrivalWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.earlyArrivalWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TimeWindow.TimeWindowLateFactor and returns weightLateArrival as
        /// text.
        /// </summary>
        private sealed class LateArrivalWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal LateArrivalWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.lateArrivalWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TimeWindow.ServiceHours and returns weightServiceHours as text.
        /// </summary>
        private sealed class ServiceHoursWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal ServiceHoursWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.serviceHoursWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TimeWindow.TimeWindowEarlyFactorAtFirstNode and returns
        /// weightEarlyArrivalFirstNode as text.
        /// </summary>
        private sealed class EarlyArrivalFirstNodeWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal EarlyArrivalFirstNodeWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.earlyArrivalFirstNodeWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TimeWindow.AfterEndPillarAnchor and returns
        /// jOptWeightAfterEndAnchor as text.
        /// </summary>
        private sealed class AfterEndAnchorWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal AfterEndAnchorWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.afterEndAnchorWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.Relationships and returns jOptWeightRelationships as text.
        /// </summary>
        private sealed class RelationshipsWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal RelationshipsWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.relationshipsWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TotalDistance and returns jOptWeightTotalDistance as text.
        /// </summary>
        private sealed class TotalDistanceWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal TotalDistanceWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.totalDistanceWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TimeWindow.FlexTimePenalizeFactor and returns
        /// jOptWeightFlexTimePenalty as text.
        /// </summary>
        private sealed class FlexTimePenaltyWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal FlexTimePenaltyWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.flexTimePenaltyWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.Capacity and returns jOptWeightCapacity as text.
        /// </summary>
        private sealed class CapacityWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal CapacityWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.capacityWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.RouteDistance and returns jOptWeightRouteDistance as text.
        /// </summary>
        private sealed class RouteDistanceWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal RouteDistanceWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.routeDistanceWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.DistanceExceeded and returns jOptWeightDistanceExceeded through
        /// the MaxDistanceExceeded getter.
        /// </summary>
        private sealed class DistanceExceededWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal DistanceExceededWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.distanceExceededWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TimeExceeded and returns jOptWeightMaxTimeExceeded as text.
        /// </summary>
        private sealed class TimeExceededWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal TimeExceededWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.timeExceededWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.ResourceLocationBias and returns jOptWeightResourceLocationBias
        /// as text.
        /// </summary>
        private sealed class ResourceLocationBiasWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal ResourceLocationBiasWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.resourceLocationBiasWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.RouteTime and returns jOptWeightRouteTime as text.
        /// </summary>
        private sealed class RouteTimeWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal RouteTimeWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.routeTimeWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.CO2Emission and returns jOptWeightCO2 as text.
        /// </summary>
        private sealed class CO2WeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal CO2WeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.co2WeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.DistanceVariationPattern and returns
        /// jOptWeightDistanceVariationPattern as text.
        /// </summary>
        private sealed class DistanceVariationPatternWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal DistanceVariationPatternWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.distanceVariationPatternWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.ColorCapacity and returns jOptWeightColorCapacity as text.
        /// </summary>
        private sealed class ColorCapacityWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal ColorCapacityWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.colorCapacityWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.TotalTime and returns jOptWeightTotalTime as text.
        /// </summary>
        private sealed class TotalTimeWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal TotalTimeWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.totalTimeWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.ResourceWorkingTimeBalance and returns
        /// joptResourceWorkingTimeBalance as text.
        /// </summary>
        private sealed class ResourceWorkingTimeBalanceWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal ResourceWorkingTimeBalanceWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.resourceWorkingTimeBalanceWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.ResourceActive and returns jOptWeightResourceActive as text.
        /// </summary>
        private sealed class ResourceActiveWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal ResourceActiveWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.resourceActiveWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.NodeType and returns jOptWeightNodeType as text.
        /// </summary>
        private sealed class NodeTypeWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal NodeTypeWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.nodeTypeWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.ExpertiseLevelPreference and returns
        /// jOptWeightExpertiseLevelPreference as text.
        /// </summary>
        private sealed class ExpertiseLevelPreferenceWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal ExpertiseLevelPreferenceWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.expertiseLevelPreferenceWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.PreferableResource and returns jOptWeightPreferableResource as
        /// text.
        /// </summary>
        private sealed class PreferableResourceWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal PreferableResourceWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.preferableResourceWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.UnPreferableResource and returns jOptWeightUnPreferableResource
        /// as text.
        /// </summary>
        private sealed class UnPreferableResourceWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal UnPreferableResourceWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.unPreferableResourceWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.WorkingTime and returns jOptWeightWorkingTime as text.
        /// </summary>
        private sealed class WorkingTimeWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal WorkingTimeWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.workingTimeWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.CompactingFactor and returns jOptWeightCompactAtBeginning as
        /// text.
        /// </summary>
        private sealed class CompactAtBeginningWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal CompactAtBeginningWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.compactAtBeginningWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.NodeCompactingFactor and returns jOptWeightNodeCompactAtBeginning
        /// as text.
        /// </summary>
        private sealed class NodeCompactAtBeginningWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal NodeCompactAtBeginningWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.nodeCompactAtBeginningWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }

        /// <summary>
        /// Attached to JOptWeight.ZoneCode and returns jOptWeightZoneCode as text.
        /// </summary>
        private sealed class ZoneCodeWeightGetter : java.util.function.Function {
            private readonly PropertyProviderHelper helper;

            internal ZoneCodeWeightGetter(PropertyProviderHelper helper) {
                this.helper = helper;
            }

            public object apply(object paramObject) {
                return helper.zoneCodeWeightAsString((string) paramObject);
            }

            public java.util.function.Function compose(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function) this, paramFunction);
            }

            public java.util.function.Function andThen(java.util.function.Function paramFunction) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function) this, paramFunction);
            }
        }
    }
}

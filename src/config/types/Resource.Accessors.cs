namespace com.draravan.jopt.config.types
{
    using System.Runtime.CompilerServices;
    using com.fasterxml.jackson.annotation;
    using com.google.common.collect;
    using IKVM.Attributes;
    using java.time;
    using java.util;
    using javax.annotation;
    using javax.measure;
    using Thread = System.Threading.Thread;

    /// <summary>
    /// Defines an individual resource that is available for addressing customer visits.
    /// </summary>
    [ParametersAreNonnullByDefault,
    CheckReturnValue,
    JsonIgnoreProperties(ignoreUnknown = true)]
    public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("resourceDepot")]
        public sealed override Optional resourceDepot()
        {
            // The field may hold null; callers always get an Optional, empty when no depot was
            // given.
            return Optional.ofNullable(this.resourceDepotValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("skillEfficiencyFactor"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
        public sealed override double skillEfficiencyFactor()
        {
            // The shim is read into a local once so that a concurrent clear of the field cannot
            // cause a null dereference between the check and the call.
            InitShim init = this.initShim;
            if (init != null)
            {
                return init.skillEfficiencyFactor();
            }

            // Reached only once construction has finished and the shim is cleared.
            return this.skillEfficiencyFactorValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("startReductionTimeDefinition"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultStartReductionTimeDefinitionFilter))]
        public sealed override Optional startReductionTimeDefinition()
        {
            return Optional.ofNullable(this.startReductionTimeDefinitionValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("startReductionTimeIncludeDefinition"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultStartReductionTimeIncludeDefinitionFilter))]
        public sealed override Optional startReductionTimeIncludeDefinition()
        {
            return Optional.ofNullable(this.startReductionTimeIncludeDefinitionValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("startReductionTimePillarDefinition")]
        public sealed override Optional startReductionTimePillarDefinition()
        {
            return Optional.ofNullable(this.startReductionTimePillarDefinitionValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("stayOutCycleDefinition")]
        public sealed override Optional stayOutCycleDefinition()
        {
            return Optional.ofNullable(this.stayOutCycleDefinitionValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("stayOutDefinition")]
        public sealed override Optional stayOutDefinition()
        {
            return Optional.ofNullable(this.stayOutDefinitionValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("stayOutPolicyDistance")]
        public sealed override Optional stayOutPolicyDistance()
        {
            return Optional.ofNullable(this.stayOutPolicyDistanceValue);
        }

        /// <summary>
        /// Written to JSON in string form rather than as a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("stayOutPolicyTime"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
        public sealed override Optional stayOutPolicyTime()
        {
            return Optional.ofNullable(this.stayOutPolicyTimeValue);
        }

        /// <summary>
        /// Serialized only when the value differs from the minus-one default, according to the
        /// filter named in the attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("strictOverdistance"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultQuantityValueMinus1Filter))]
        public sealed override Quantity strictOverdistance()
        {
            InitShim init = this.initShim;
            if (init != null)
            {
                return init.strictOverdistance();
            }

            return this.strictOverdistanceValue;
        }

        /// <summary>
        /// Written as a string, and omitted when it equals the minus-one-second default, according
        /// to the filter named in the attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("strictOvertime"), JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationMinus1SecondFilter))]
        public sealed override Duration strictOvertime()
        {
            InitShim init = this.initShim;
            if (init != null)
            {
                return init.strictOvertime();
            }

            return this.strictOvertimeValue;
        }

        [JsonProperty("type")]
        public sealed override ResourceType type()
        {
            return this.typeValue;
        }

        /// <summary>
        /// Holds the list built from the builder at construction.
        /// </summary>
        [JsonProperty("workingHours")]
        public override ImmutableList workingHours()
        {
            return this.workingHoursValue;
        }

        /// <summary>
        /// The first builder stage asks for the id; the remaining values are supplied through later
        /// stages.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IdBuildStage builder()
        {
            return new Builder();
        }

        /// <summary>
        /// Marked JsonIgnore, so the map is kept out of JSON output even though it has a property
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [JsonProperty("workingHoursMap"), JsonIgnore]
        public sealed override ImmutableMap workingHoursMap()
        {
            InitShim init = this.initShim;
            if (init != null)
            {
                return init.workingHoursMap();
            }

            return this.workingHoursMapValue;
        }

        /// <summary>
        /// Delegates to the private constructor; the second argument is never read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resource(Builder builder, Resource unused) : this(builder)
        {
        }

        /// <summary>
        /// Passes the instance to the inherited validate and returns its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Resource ValidateResource(Resource value)
        {
            return validate(value);
        }

#if RESOURCE_OTHER_VERSION
        // This constructor belongs to another version of Resource: the builder getters it reads
        // (getDeviceName, getDriverName, ...) and most of its fields exist in no piece of this one.
        // It stays out of the build; Resource(Builder) is in Resource.Fields.cs.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Resource(Builder builder)
        {
            // While construction runs, initShim is non-null, so derived getters such as
            // skillEfficiencyFactor() and workingHoursMap() read through the shim instead of
            // fields that are not yet assigned.
            initShim = new InitShim(this);
            // The barrier keeps the shim assignment from being reordered after the field writes
            // below, so a getter called during construction sees the shim rather than unset
            // fields.
            Thread.MemoryBarrier();
            this.deviceNameValue = Builder.getDeviceName(builder);
            this.idValue = Builder.getId(builder);
            this.descriptionValue = Builder.getDescription(builder);
            this.driverNameValue = Builder.getDriverName(builder);
            this.typeValue = Builder.getType(builder);
            this.vehicleNameValue = Builder.getVehicleName(builder);
            // Collection builders are turned into immutable lists here, so later changes to the
            // builder do not alter this instance.
            this.workingHoursValue = Builder.getWorkingHours(builder).build();
            this.dynamicAttributesValue = Builder.getDynamicAttributes(builder);
            this.staticCustomAttributesValue = Builder.getStaticCustomAttributes(builder);
            this.shiftIdsValue = Builder.getShiftIds(builder);
            this.stayOutDefinitionValue = Builder.getStayOutDefinition(builder);
            this.stayOutCycleDefinitionValue = Builder.getStayOutCycleDefinition(builder);
            this.stayOutPolicyTimeValue = Builder.getStayOutPolicyTime(builder);
            this.stayOutPolicyDistanceValue = Builder.getStayOutPolicyDistance(builder);
            // Like the working hours, these collections are frozen at construction.
            this.connectionTimesValue = Builder.getConnectionTimes(builder).build();
            this.compatibilityGroupsValue = Builder.getCompatibilityGroups(builder).build();
            this.trailersValue = Builder.getTrailers(builder).build();
            this.accessAttributesValue = Builder.getAccessAttributes(builder).build();
            this.startReductionTimeDefinitionValue = Builder.getStartReductionTimeDefinition(builder);
            this.startReductionTimePillarDefinitionValue = Builder.getStartReductionTimePillarDefinition(builder);
            this.startReductionTimeIncludeDefinitionValue = Builder.getStartReductionTimeIncludeDefinition(builder);
            this.workingShiftsValue = Builder.getWorkingShifts(builder);
            this.workingShiftKindValue = Builder.getWorkingShiftKind(builder);
            this.serviceShiftValue = Builder.getServiceShift(builder);
            this.serviceShiftIdValue = Builder.getServiceShiftId(builder);
            this.capacityValue = Builder.getCapacity(builder);
            this.initialLoadValue = Builder.getInitialLoad(builder);
            this.locationValue = Builder.getLocation(builder);
            // Marker ids are frozen the same way as the other collections.
            this.markerIdsValue = Builder.getMarkerIds(builder).build();
            this.maxVisitsValue = Builder.getMaxVisits(builder);
            this.resourceDepotValue = Builder.getResourceDepot(builder);
            // Each optional attribute is forwarded to the shim only when the builder marks it as
            // set; unset attributes stay unforwarded here, and the shim's own value for them is
            // read back below.
            if (Builder.isPostFlexTimeOnlyOnOvertimeSet(builder))
            {
                initShim.postFlexTimeOnlyOnOvertime(Builder.getPostFlexTimeOnlyOnOvertime(builder));
            }

            if (Builder.isKilometerCostSet(builder))
            {
                initShim.kilometerCost(Builder.getKilometerCost(builder));
            }

            if (Builder.isHourCostSet(builder))
            {
                initShim.hourCost(Builder.getHourCost(builder));
            }

            if (Builder.isProductionHourCostSet(builder))
            {
                initShim.productionHourCost(Builder.getProductionHourCost(builder));
            }

            if (Builder.isFixCostSet(builder))
            {
                initShim.fixCost(Builder.getFixCost(builder));
            }

            if (Builder.isPreWorkDrivingTimeSet(builder))
            {
                initShim.preWorkDrivingTime(Builder.getPreWorkDrivingTime(builder));
            }

            if (Builder.isReductionTimeIncludedInTotalWorkingTimeSet(builder))
            {
                initShim.isReductionTimeIncludedInTotalWorkingTime(Builder.getReductionTimeIncludedInTotalWorkingTime(builder));
            }

            if (Builder.isReductionTimeOnlyUsedForDrivingSet(builder))
            {
                initShim.isReductionTimeOnlyUsedForDriving(Builder.getReductionTimeOnlyUsedForDriving(builder));
            }

            if (Builder.isSkillEfficiencyFactorSet(builder))
            {
                initShim.skillEfficiencyFactor(Builder.getSkillEfficiencyFactor(builder));
            }

            if (Builder.isAcceptableOvertimeSet(builder))
            {
                initShim.acceptableOvertime(Builder.getAcceptableOvertime(builder));
            }

            if (Builder.isStrictOvertimeSet(builder))
            {
                initShim.strictOvertime(Builder.getStrictOvertime(builder));
            }

            if (Builder.isAcceptableOverdistanceSet(builder))
            {
                initShim.acceptableOverdistance(Builder.getAcceptableOverdistance(builder));
            }

            if (Builder.isStrictOverdistanceSet(builder))
            {
                initShim.strictOverdistance(Builder.getStrictOverdistance(builder));
            }

            if (Builder.isAverageSpeedSet(builder))
            {
                initShim.averageSpeed(Builder.getAverageSpeed(builder));
            }

            if (Builder.isConstraintsSet(builder))
            {
                initShim.constraints(Builder.getConstraints(builder));
            }

            if (Builder.isConnectionTimeEfficiencyFactorSet(builder))
            {
                initShim.connectionTimeEfficiencyFactor(Builder.getConnectionTimeEfficiencyFactor(builder));
            }

            if (Builder.isOverallVisitDurationEfficiencySet(builder))
            {
                initShim.overallVisitDurationEfficiency(Builder.getOverallVisitDurationEfficiency(builder));
            }

            // Every shim value is copied into a field before the shim is dropped; after line 301
            // getters return these fields directly, so a value not copied here would read as the
            // field's unassigned value.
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
            // workingHoursMap has no builder input and is taken only from the shim, so it must be
            // read after this.workingHoursValue is assigned above.
            this.workingHoursMapValue = initShim.workingHoursMap();
            this.overallVisitDurationEfficiencyValue = initShim.overallVisitDurationEfficiency();
            // Clearing the shim switches every getter from the shim to the stored fields; this
            // must stay the last assignment.
            this.initShim = null;
            // The barrier keeps the field writes from being reordered after the shim is cleared,
            // so a reader that sees a null shim also sees the assigned fields.
            Thread.MemoryBarrier();
        }
#endif
    }

}

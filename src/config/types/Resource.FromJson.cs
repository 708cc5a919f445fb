namespace com.draravan.jopt.config.types
{
	// The JSON entry point and the text form of Resource; no Resource piece of this version
	// holds them.
	public sealed partial class Resource
	{
		/// <summary>
		/// Builds the resource from the JSON holder. Only attributes the JSON gave are passed on,
		/// so the others keep the builder's defaults; a missing required attribute (id, type,
		/// position, maxTime, maxDistance) fails in build().
		/// </summary>
		[global::System.Obsolete]
		[global::com.fasterxml.jackson.annotation.JsonCreator(mode = global::com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
		internal static Resource fromJson(Resource.Json json)
		{
			// The builder is fresh, so each addAll below fills an empty list, and the built lists
			// hold exactly the JSON elements.
			Resource.Builder builder = (Resource.Builder)Resource.builder();
			// Attributes tested against null (id, type, position, maxTime, maxDistance and the
			// lists) are only passed on when the JSON gave them. When they are absent, required
			// ones fail in build() and lists stay empty.
			if (json.idValue != null) builder.id(json.idValue);
			// Optional attributes are gated by their IsSet flag rather than by their value. A
			// value the JSON set is therefore passed on even when it is null, zero or false, and
			// an unset one keeps the builder's default.
			if (json.extraInfoIsSet) builder.extraInfo(json.extraInfoValue);
			if (json.locationIdIsSet) builder.locationId(json.locationIdValue);
			if (json.constraintAliasIdIsSet) builder.constraintAliasId(json.constraintAliasIdValue);
			if (json.typeValue != null) builder.type(json.typeValue);
			if (json.positionValue != null) builder.position(json.positionValue);
			// addAll appends to the builder's list rather than replacing it. Calling it twice, or
			// after another add, would merge the entries.
			if (json.workingHoursValue != null) builder.addAllWorkingHours(json.workingHoursValue);
			if (json.maxTimeValue != null) builder.maxTime(json.maxTimeValue);
			if (json.maxDistanceValue != null) builder.maxDistance(json.maxDistanceValue);
			if (json.destinationPositionIsSet) builder.destinationPosition(json.destinationPositionValue);
			if (json.stayOutDefinitionIsSet) builder.stayOutDefinition(json.stayOutDefinitionValue);
			if (json.stayOutCycleDefinitionIsSet) builder.stayOutCycleDefinition(json.stayOutCycleDefinitionValue);
			if (json.stayOutPolicyTimeIsSet) builder.stayOutPolicyTime(json.stayOutPolicyTimeValue);
			if (json.stayOutPolicyDistanceIsSet) builder.stayOutPolicyDistance(json.stayOutPolicyDistanceValue);
			if (json.capacityValue != null) builder.addAllCapacity(json.capacityValue);
			if (json.initialLoadValue != null) builder.addAllInitialLoad(json.initialLoadValue);
			if (json.minDegratedCapacityValue != null) builder.addAllMinDegratedCapacity(json.minDegratedCapacityValue);
			if (json.capacityDegPerStopValue != null) builder.addAllCapacityDegPerStop(json.capacityDegPerStopValue);
			if (json.startReductionTimeDefinitionIsSet) builder.startReductionTimeDefinition(json.startReductionTimeDefinitionValue);
			if (json.startReductionTimePillarDefinitionIsSet) builder.startReductionTimePillarDefinition(json.startReductionTimePillarDefinitionValue);
			if (json.startReductionTimeIncludeDefinitionIsSet) builder.startReductionTimeIncludeDefinition(json.startReductionTimeIncludeDefinitionValue);
			if (json.flexTimeIsSet) builder.flexTime(json.flexTimeValue);
			if (json.postFlexTimeIsSet) builder.postFlexTime(json.postFlexTimeValue);
			if (json.postFlexTimeOnlyOnOvertimeIsSet) builder.postFlexTimeOnlyOnOvertime(json.postFlexTimeOnlyOnOvertimeValue);
			if (json.maxPillarAfterHoursTimeIsSet) builder.maxPillarAfterHoursTime(json.maxPillarAfterHoursTimeValue);
			if (json.maxDriveTimeFirstNodeIsSet) builder.maxDriveTimeFirstNode(json.maxDriveTimeFirstNodeValue);
			if (json.maxDriveDistanceFirstNodeIsSet) builder.maxDriveDistanceFirstNode(json.maxDriveDistanceFirstNodeValue);
			if (json.maxDriveTimeLastNodeIsSet) builder.maxDriveTimeLastNode(json.maxDriveTimeLastNodeValue);
			if (json.maxDriveDistanceLastNodeIsSet) builder.maxDriveDistanceLastNode(json.maxDriveDistanceLastNodeValue);
			if (json.kilometerCostIsSet) builder.kilometerCost(json.kilometerCostValue);
			if (json.hourCostIsSet) builder.hourCost(json.hourCostValue);
			if (json.productionHourCostIsSet) builder.productionHourCost(json.productionHourCostValue);
			if (json.fixCostIsSet) builder.fixCost(json.fixCostValue);
			if (json.preWorkDrivingTimeIsSet) builder.preWorkDrivingTime(json.preWorkDrivingTimeValue);
			// The boolean flags go through IsSet for the same reason: an explicit false must still
			// override a builder default of true.
			if (json.isReductionTimeIncludedInTotalWorkingTimeIsSet) builder.isReductionTimeIncludedInTotalWorkingTime(json.isReductionTimeIncludedInTotalWorkingTimeValue);
			if (json.isReductionTimeOnlyUsedForDrivingIsSet) builder.isReductionTimeOnlyUsedForDriving(json.isReductionTimeOnlyUsedForDrivingValue);
			if (json.skillEfficiencyFactorIsSet) builder.skillEfficiencyFactor(json.skillEfficiencyFactorValue);
			if (json.acceptableOvertimeIsSet) builder.acceptableOvertime(json.acceptableOvertimeValue);
			if (json.strictOvertimeIsSet) builder.strictOvertime(json.strictOvertimeValue);
			if (json.acceptableOverdistanceIsSet) builder.acceptableOverdistance(json.acceptableOverdistanceValue);
			if (json.strictOverdistanceIsSet) builder.strictOverdistance(json.strictOverdistanceValue);
			if (json.averageSpeedIsSet) builder.averageSpeed(json.averageSpeedValue);
			if (json.qualificationsValue != null) builder.addAllQualifications(json.qualificationsValue);
			// Constraints use a single setter, not addAll, so the JSON value is handed over as one
			// object.
			if (json.constraintsIsSet) builder.constraints(json.constraintsValue);
			if (json.connectionTimeEfficiencyFactorIsSet) builder.connectionTimeEfficiencyFactor(json.connectionTimeEfficiencyFactorValue);
			if (json.co2emissionFactorIsSet) builder.co2emissionFactor(json.co2emissionFactorValue);
			if (json.resourceDepotIsSet) builder.resourceDepot(json.resourceDepotValue);
			if (json.overallVisitDurationEfficiencyIsSet) builder.overallVisitDurationEfficiency(json.overallVisitDurationEfficiencyValue);
			// Checks on required attributes and on value consistency happen here, not while the
			// setters above run.
			return builder.build();
		}

		/// <summary>
		/// This lists every attribute in declaration order, including workingHoursMap, which
		/// fromJson never sets directly. omitNullValues drops null attributes from the text, so an
		/// unset extraInfo is left out rather than shown as extraInfo=null.
		/// </summary>
		public override sealed string toString()
		{
			// Labels are the JSON attribute names, not the field names with the Value suffix. A
			// field added to Resource needs an @add here as well, or it is missing from the
			// output.
			return global::com.google.common.@base.MoreObjects.toStringHelper("Resource").omitNullValues()
				.@add("id", idValue).@add("extraInfo", extraInfoValue).@add("locationId", locationIdValue).@add("constraintAliasId", constraintAliasIdValue)
				.@add("type", typeValue).@add("position", positionValue).@add("workingHours", workingHoursValue).@add("maxTime", maxTimeValue).@add("maxDistance", maxDistanceValue)
				.@add("destinationPosition", destinationPositionValue).@add("stayOutDefinition", stayOutDefinitionValue).@add("stayOutCycleDefinition", stayOutCycleDefinitionValue)
				.@add("stayOutPolicyTime", stayOutPolicyTimeValue).@add("stayOutPolicyDistance", stayOutPolicyDistanceValue).@add("capacity", capacityValue).@add("initialLoad", initialLoadValue)
				.@add("minDegratedCapacity", minDegratedCapacityValue).@add("capacityDegPerStop", capacityDegPerStopValue).@add("startReductionTimeDefinition", startReductionTimeDefinitionValue)
				.@add("startReductionTimePillarDefinition", startReductionTimePillarDefinitionValue).@add("startReductionTimeIncludeDefinition", startReductionTimeIncludeDefinitionValue)
				.@add("flexTime", flexTimeValue).@add("postFlexTime", postFlexTimeValue).@add("postFlexTimeOnlyOnOvertime", postFlexTimeOnlyOnOvertimeValue).@add("maxPillarAfterHoursTime", maxPillarAfterHoursTimeValue)
				.@add("maxDriveTimeFirstNode", maxDriveTimeFirstNodeValue).@add("maxDriveDistanceFirstNode", maxDriveDistanceFirstNodeValue).@add("maxDriveTimeLastNode", maxDriveTimeLastNodeValue)
				.@add("maxDriveDistanceLastNode", maxDriveDistanceLastNodeValue).@add("kilometerCost", kilometerCostValue).@add("hourCost", hourCostValue).@add("productionHourCost", productionHourCostValue)
				.@add("fixCost", fixCostValue).@add("preWorkDrivingTime", preWorkDrivingTimeValue).@add("isReductionTimeIncludedInTotalWorkingTime", isReductionTimeIncludedInTotalWorkingTimeValue)
				.@add("isReductionTimeOnlyUsedForDriving", isReductionTimeOnlyUsedForDrivingValue).@add("skillEfficiencyFactor", skillEfficiencyFactorValue).@add("acceptableOvertime", acceptableOvertimeValue)
				.@add("strictOvertime", strictOvertimeValue).@add("acceptableOverdistance", acceptableOverdistanceValue).@add("strictOverdistance", strictOverdistanceValue).@add("averageSpeed", averageSpeedValue)
				.@add("qualifications", qualificationsValue).@add("constraints", constraintsValue).@add("connectionTimeEfficiencyFactor", connectionTimeEfficiencyFactorValue)
				.@add("co2emissionFactor", co2emissionFactorValue).@add("resourceDepot", resourceDepotValue).@add("workingHoursMap", workingHoursMapValue)
				.@add("overallVisitDurationEfficiency", overallVisitDurationEfficiencyValue).toString();
		}
	}
}

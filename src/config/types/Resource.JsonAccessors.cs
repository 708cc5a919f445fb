/*
 * Collects resource settings read from JSON by Jackson. Each annotated setter on the nested Json
 * class stores its argument in a matching ...Value field and, for most properties, records in a
 * matching ...IsSet flag that the key was seen. Setters taking a primitive double or bool raise
 * the flag unconditionally. Those taking a Duration, Quantity, List or Optional raise it only for
 * a non-null argument, so an explicit null looks the same as an omitted key. The inherited
 * accessors all throw, so a Json instance is a holder of parsed values and cannot be read as a
 * resource; unknown keys are ignored rather than failing the parse.
 */
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    [JsonIgnoreProperties(ignoreUnknown = true)]
    public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
    {
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractResource
        {
            /// <summary>
            /// Jackson routes the "kilometerCost" key here. With CUSTOM inclusion, Jackson calls
            /// the named filter's equals with the property value when writing, and leaves the
            /// property out wherever that returns true. The flag is raised for any number present,
            /// including one the filter would suppress on output.
            /// </summary>
            [JsonProperty("kilometerCost")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
            public void setKilometerCost(double kilometerCost)
            {
                kilometerCostValue = (double) kilometerCost;
                kilometerCostIsSet = true;
            }
            /// <summary>
            /// Same pattern as kilometerCost, with the same filter class, so the set flag and the
            /// output filter are independent of each other.
            /// </summary>
            [JsonProperty("hourCost")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
            public void setHourCost(double hourCost)
            {
                hourCostValue = (double) hourCost;
                hourCostIsSet = true;
            }
            /// <summary>
            /// Uses a different filter class from the cost setters above, so output suppression for
            /// this cost follows that filter's equals, not the kilometer and hour one.
            /// </summary>
            [JsonProperty("productionHourCost")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble0Filter))]
            public void setProductionHourCost(double productionHourCost)
            {
                productionHourCostValue = (double) productionHourCost;
                productionHourCostIsSet = true;
            }
            [JsonProperty("fixCost")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble0Filter))]
            public void setFixCost(double fixCost)
            {
                fixCostValue = (double) fixCost;
                fixCostIsSet = true;
            }
            /// <summary>
            /// A JSON null arrives as a null Duration. The field takes the null but the flag stays
            /// false. Shape STRING makes Jackson write the Duration as text rather than as a
            /// number.
            /// </summary>
            [JsonProperty("preWorkDrivingTime")]
            [JsonFormat(shape = JsonFormat.Shape.STRING)]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationZeroFilter))]
            public void setPreWorkDrivingTime(Duration preWorkDrivingTime)
            {
                preWorkDrivingTimeValue = preWorkDrivingTime;
                preWorkDrivingTimeIsSet = preWorkDrivingTime != null;
            }
            /// <summary>
            /// Carries no JsonInclude, so on output this property follows the mapper's default
            /// inclusion rather than a value filter. The flag rises for either true or false.
            /// </summary>
            [JsonProperty("isReductionTimeIncludedInTotalWorkingTime")]
            public void setIsReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime)
            {
                isReductionTimeIncludedInTotalWorkingTimeValue = isReductionTimeIncludedInTotalWorkingTime;
                isReductionTimeIncludedInTotalWorkingTimeIsSet = true;
            }

            /// <summary>
            /// Because the parameter is a bool, false in the input still counts as set. Whether the
            /// value is written back is decided by the boolean filter's equals.
            /// </summary>
            [JsonProperty("isReductionTimeOnlyUsedForDriving")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            public void setIsReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving)
            {
                isReductionTimeOnlyUsedForDrivingValue = isReductionTimeOnlyUsedForDriving;
                isReductionTimeOnlyUsedForDrivingIsSet = true;
            }

            /// <summary>
            /// Primitive double, so any numeric value, including zero or a negative one, is stored
            /// as given and marks the property set; no range check happens here.
            /// </summary>
            [JsonProperty("skillEfficiencyFactor")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
            public void setSkillEfficiencyFactor(double skillEfficiencyFactor)
            {
                skillEfficiencyFactorValue = (double) skillEfficiencyFactor;
                skillEfficiencyFactorIsSet = true;
            }
            /// <summary>
            /// Handled like preWorkDrivingTime: null leaves the flag false. It uses its own
            /// Duration filter for output, shared only with strictOvertime.
            /// </summary>
            [JsonProperty("acceptableOvertime")]
            [JsonFormat(shape = JsonFormat.Shape.STRING)]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationMinus1SecondFilter))]
            public void setAcceptableOvertime(Duration acceptableOvertime)
            {
                acceptableOvertimeValue = acceptableOvertime;
                acceptableOvertimeIsSet = acceptableOvertime != null;
            }
            [JsonProperty("strictOvertime")]
            [JsonFormat(shape = JsonFormat.Shape.STRING)]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationMinus1SecondFilter))]
            public void setStrictOvertime(Duration strictOvertime)
            {
                strictOvertimeValue = strictOvertime;
                strictOvertimeIsSet = strictOvertime != null;
            }
            /// <summary>
            /// A Quantity carries a value and a unit. Only a null reference leaves the flag false;
            /// the filter class decides output from the quantity it is given.
            /// </summary>
            [JsonProperty("acceptableOverdistance")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultQuantityValueMinus1Filter))]
            public void setAcceptableOverdistance(Quantity acceptableOverdistance)
            {
                acceptableOverdistanceValue = acceptableOverdistance;
                acceptableOverdistanceIsSet = acceptableOverdistance != null;
            }
            [JsonProperty("strictOverdistance")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultQuantityValueMinus1Filter))]
            public void setStrictOverdistance(Quantity strictOverdistance)
            {
                strictOverdistanceValue = strictOverdistance;
                strictOverdistanceIsSet = strictOverdistance != null;
            }
            /// <summary>
            /// Primitive double stored unchecked. Its output filter differs from the one used for
            /// the cost and factor setters.
            /// </summary>
            [JsonProperty("averageSpeed")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble22Filter))]
            public void setAverageSpeed(double averageSpeed)
            {
                averageSpeedValue = (double) averageSpeed;
                averageSpeedIsSet = true;
            }
            /// <summary>
            /// Stores the list reference as given, null included. Unlike the other setters, this
            /// one raises no IsSet flag.
            /// </summary>
            [JsonProperty("qualifications")]
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;)V")]
            public void setQualifications(List qualifications)
            {
                qualificationsValue = qualifications;
            }
            /// <summary>
            /// A null list leaves the flag false, while an empty list is non-null and so counts as
            /// set.
            /// </summary>
            [JsonProperty("constraints")]
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)V")]
            public void setConstraints(List constraints)
            {
                constraintsValue = constraints;
                constraintsIsSet = constraints != null;
            }
            [JsonProperty("connectionTimeEfficiencyFactor")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
            public void setConnectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor)
            {
                connectionTimeEfficiencyFactorValue = (double) connectionTimeEfficiencyFactor;
                connectionTimeEfficiencyFactorIsSet = true;
            }
            /// <summary>
            /// Only a null reference leaves the flag false. An empty Optional is a non-null object,
            /// so it still marks the property as set.
            /// </summary>
            [JsonProperty("co2emissionFactor")]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Double;>;)V")]
            public void setCo2emissionFactor(Optional co2emissionFactor)
            {
                co2emissionFactorValue = co2emissionFactor;
                co2emissionFactorIsSet = co2emissionFactor != null;
            }
            /// <summary>
            /// Same rule as co2emissionFactor: the flag follows the Optional reference being
            /// non-null, not whether it holds a depot.
            /// </summary>
            [JsonProperty("resourceDepot")]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;)V")]
            public void setResourceDepot(Optional resourceDepot)
            {
                resourceDepotValue = resourceDepot;
                resourceDepotIsSet = resourceDepot != null;
            }
            /// <summary>
            /// Uses the same filter class as the other efficiency factors and the kilometer and
            /// hour costs.
            /// </summary>
            [JsonProperty("overallVisitDurationEfficiency")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDouble1Filter))]
            public void setOverallVisitDurationEfficiency(double overallVisitDurationEfficiency)
            {
                overallVisitDurationEfficiencyValue = (double) overallVisitDurationEfficiency;
                overallVisitDurationEfficiencyIsSet = true;
            }
            /// <summary>
            /// Each inherited accessor from here on throws UnsupportedOperationException, so any
            /// call on a Json instance fails at run time. The parsed data is reachable only through
            /// the ...Value and ...IsSet fields.
            /// </summary>
            public sealed override string id()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional extraInfo()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional locationId()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional constraintAliasId()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override ResourceType type()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Position position()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override List workingHours()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Duration maxTime()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Quantity maxDistance()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional destinationPosition()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional stayOutDefinition()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional stayOutCycleDefinition()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional stayOutPolicyTime()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override Optional stayOutPolicyDistance()
            {
                throw new UnsupportedOperationException();
            }
            /// <summary>
            /// Capacity and initial load have no setter in this class, so the JSON keys are not
            /// captured here and, like the other accessors, cannot be read.
            /// </summary>
            public sealed override List capacity()
            {
                throw new UnsupportedOperationException();
            }
            public sealed override List initialLoad()
            {
                throw new UnsupportedOperationException();
            }
        }

    }
}

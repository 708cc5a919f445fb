/*
 * Resource.Json is a Jackson binding target that collects a resource's settings from JSON. Field
 * auto-detection is switched off, so Jackson fills it only through the annotated setters, each
 * keyed by its JsonProperty name. Each setter stores the value it is given, and most also raise a
 * matching IsSet flag, so later code can tell a key that was present in the input from one that
 * was left out. Every AbstractResource accessor the nested class overrides throws
 * UnsupportedOperationException, so an instance holds parsed values and is not a working resource.
 */
namespace com.draravan.jopt.config.types
{

    [javax.annotation.ParametersAreNonnullByDefault]
    [javax.annotation.CheckReturnValue]
    [com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
    public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
    {
        
        [global::System.Obsolete()]
        [com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility=global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize]
        [java.lang.Deprecated()]
        internal sealed partial class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
        {
            
            /// <summary>
            /// The Signature attribute carries the Java generic type, Optional of Duration, that
            /// the raw Optional parameter does not show. The STRING shape tells Jackson to read and
            /// write the duration as text rather than as a number.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonProperty(value="postFlexTime")]
            public void setPostFlexTime(global::java.util.Optional postFlexTime)
            {
                this.postFlexTime = postFlexTime;
                // Raising the flag right after storing the value is what marks the key as present.
                // A key missing from the JSON never reaches this setter, so neither the value nor
                // the flag is touched. The same pairing repeats in the setters below.
                postFlexTimeIsSet = true;
            }

            /// <summary>
            /// Include.CUSTOM matters only when writing: Jackson builds the filter class and drops
            /// the property when the filter's equals returns true for its value. When reading,
            /// whatever boolean the JSON held is stored.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="postFlexTimeOnlyOnOvertime")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanFalseFilter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setPostFlexTimeOnlyOnOvertime(bool postFlexTimeOnlyOnOvertime)
            {
                this.postFlexTimeOnlyOnOvertime = postFlexTimeOnlyOnOvertime;
                // A primitive bool has no null state, so the flag is what separates an explicit
                // false from a key that was never sent.
                postFlexTimeOnlyOnOvertimeIsSet = true;
            }

            /// <summary>
            /// This has the same shape as postFlexTime: a text duration inside an Optional, tracked
            /// by its own flag.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonProperty(value="maxPillarAfterHoursTime")]
            public void setMaxPillarAfterHoursTime(global::java.util.Optional maxPillarAfterHoursTime)
            {
                this.maxPillarAfterHoursTime = maxPillarAfterHoursTime;
                // Whatever Optional Jackson passes, including an empty one, still counts as set,
                // because the flag is raised unconditionally.
                maxPillarAfterHoursTimeIsSet = true;
            }

            /// <summary>
            /// The first-node and last-node limits come as separate time and distance setters, each
            /// with its own flag, so one can be given while the other is left out.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonProperty(value="maxDriveTimeFirstNode")]
            public void setMaxDriveTimeFirstNode(global::java.util.Optional maxDriveTimeFirstNode)
            {
                this.maxDriveTimeFirstNode = maxDriveTimeFirstNode;
                maxDriveTimeFirstNodeIsSet = true;
            }

            /// <summary>
            /// The signature names a javax.measure Quantity of Length. This setter gives no format
            /// hint, so how JSON text becomes a Quantity depends on whatever deserializer Jackson
            /// has for that type.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="maxDriveDistanceFirstNode")]
            public void setMaxDriveDistanceFirstNode(global::java.util.Optional maxDriveDistanceFirstNode)
            {
                this.maxDriveDistanceFirstNode = maxDriveDistanceFirstNode;
                maxDriveDistanceFirstNodeIsSet = true;
            }

            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            [com.fasterxml.jackson.annotation.JsonProperty(value="maxDriveTimeLastNode")]
            public void setMaxDriveTimeLastNode(global::java.util.Optional maxDriveTimeLastNode)
            {
                this.maxDriveTimeLastNode = maxDriveTimeLastNode;
                maxDriveTimeLastNodeIsSet = true;
            }

            /// <summary>
            /// Like maxDriveDistanceFirstNode, this Quantity setter has no include filter, so on
            /// output it follows the mapper's default inclusion rule.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="maxDriveDistanceLastNode")]
            public void setMaxDriveDistanceLastNode(global::java.util.Optional maxDriveDistanceLastNode)
            {
                this.maxDriveDistanceLastNode = maxDriveDistanceLastNode;
                maxDriveDistanceLastNodeIsSet = true;
            }

            /// <summary>
            /// Worked example: {"kilometerCost": 0.0} calls this setter with 0.0, which stores 0.0
            /// and sets kilometerCostIsSet to true. JSON without the key leaves both fields as they
            /// were.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="kilometerCost")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble1Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setKilometerCost(double kilometerCost)
            {
                this.kilometerCost = kilometerCost;
                kilometerCostIsSet = true;
            }

            /// <summary>
            /// hourCost uses the same write filter class as kilometerCost, so both are dropped from
            /// output under the same test.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="hourCost")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble1Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setHourCost(double hourCost)
            {
                this.hourCost = hourCost;
                hourCostIsSet = true;
            }

            /// <summary>
            /// fixCost uses a different write filter class from kilometerCost and hourCost, but it
            /// is read in the same way.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="fixCost")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble0Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setFixCost(double fixCost)
            {
                this.fixCost = fixCost;
                fixCostIsSet = true;
            }

            /// <summary>
            /// Unlike the Optional-wrapped durations above, this one takes a bare Duration, which
            /// is stored as passed.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="preWorkDrivingTime")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDurationZeroFilter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            [com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            public void setPreWorkDrivingTime(global::java.time.Duration preWorkDrivingTime)
            {
                this.preWorkDrivingTime = preWorkDrivingTime;
                preWorkDrivingTimeIsSet = true;
            }

            /// <summary>
            /// No include filter is set here, unlike the neighbouring
            /// isReductionTimeOnlyUsedForDriving, so on output this boolean follows the mapper's
            /// default inclusion.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="isReductionTimeIncludedInTotalWorkingTime")]
            public void setIsReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime)
            {
                this.isReductionTimeIncludedInTotalWorkingTime = isReductionTimeIncludedInTotalWorkingTime;
                isReductionTimeIncludedInTotalWorkingTimeIsSet = true;
            }

            /// <summary>
            /// Each of the two reduction-time booleans is stored on its own; neither setter reads
            /// or changes the other.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="isReductionTimeOnlyUsedForDriving")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultBooleanTrueFilter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setIsReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving)
            {
                this.isReductionTimeOnlyUsedForDriving = isReductionTimeOnlyUsedForDriving;
                isReductionTimeOnlyUsedForDrivingIsSet = true;
            }

            /// <summary>
            /// skillEfficiencyFactor uses the same write filter class as kilometerCost, so a value
            /// that filter matches is left out on output.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="skillEfficiencyFactor")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble1Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setSkillEfficiencyFactor(double skillEfficiencyFactor)
            {
                this.skillEfficiencyFactor = skillEfficiencyFactor;
                skillEfficiencyFactorIsSet = true;
            }

            /// <summary>
            /// acceptableOvertime and strictOvertime share one write filter class and the STRING
            /// shape, so both are written and read in the same way.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="acceptableOvertime")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDurationMinus1SecondFilter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            [com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            public void setAcceptableOvertime(global::java.time.Duration acceptableOvertime)
            {
                this.acceptableOvertime = acceptableOvertime;
                acceptableOvertimeIsSet = true;
            }

            [com.fasterxml.jackson.annotation.JsonProperty(value="strictOvertime")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDurationMinus1SecondFilter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            [com.fasterxml.jackson.annotation.JsonFormat(shape=global::com.fasterxml.jackson.annotation.JsonFormat.Shape.STRING)]
            public void setStrictOvertime(global::java.time.Duration strictOvertime)
            {
                this.strictOvertime = strictOvertime;
                // strictOvertime's value and flag are independent of acceptableOvertime's. Setting
                // one leaves the other's flag as it was.
                strictOvertimeIsSet = true;
            }

            /// <summary>
            /// Unlike the Optional-wrapped distances above, this takes a bare Quantity of Length,
            /// which is stored as passed.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="acceptableOverdistance")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultQuantityValueMinus1Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setAcceptableOverdistance(global::javax.measure.Quantity acceptableOverdistance)
            {
                this.acceptableOverdistance = acceptableOverdistance;
                acceptableOverdistanceIsSet = true;
            }

            /// <summary>
            /// strictOverdistance uses the same Quantity type and write filter class as
            /// acceptableOverdistance.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="strictOverdistance")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultQuantityValueMinus1Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setStrictOverdistance(global::javax.measure.Quantity strictOverdistance)
            {
                this.strictOverdistance = strictOverdistance;
                strictOverdistanceIsSet = true;
            }

            /// <summary>
            /// averageSpeed is a primitive double with its own write filter class. Like the other
            /// doubles it has no null state, so only the flag records whether the key was sent.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="averageSpeed")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble22Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setAverageSpeed(double averageSpeed)
            {
                this.averageSpeed = averageSpeed;
                averageSpeedIsSet = true;
            }

            /// <summary>
            /// The signature records the element type as Qualification.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="qualifications")]
            public void setQualifications(global::java.util.List qualifications)
            {
                // Only the list reference is stored. No IsSet flag is raised here, so this
                // property's presence shows only through the field's value.
                this.qualifications = qualifications;
            }

            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="constraints")]
            public void setConstraints(global::java.util.List constraints)
            {
                // The list is kept by reference and is not copied here, so later changes made
                // through that reference are seen by this object.
                this.constraints = constraints;
                constraintsIsSet = true;
            }

            /// <summary>
            /// The value is stored as given and its flag is raised. No range check is made, so 0 or
            /// a negative factor passes through unchanged.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="connectionTimeEfficiencyFactor")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble1Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setConnectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor)
            {
                this.connectionTimeEfficiencyFactor = connectionTimeEfficiencyFactor;
                connectionTimeEfficiencyFactorIsSet = true;
            }

            /// <summary>
            /// This Optional wraps a Java Double, so unlike the primitive doubles above, an empty
            /// value is possible. An empty value still raises co2emissionFactorIsSet.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Double;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="co2emissionFactor")]
            public void setCo2emissionFactor(global::java.util.Optional co2emissionFactor)
            {
                this.co2emissionFactor = co2emissionFactor;
                co2emissionFactorIsSet = true;
            }

            /// <summary>
            /// The signature types the Optional as holding an IResourceDepot. What object ends up
            /// inside depends on how Jackson is set up to build that type.
            /// </summary>
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;)V")]
            [com.fasterxml.jackson.annotation.JsonProperty(value="resourceDepot")]
            public void setResourceDepot(global::java.util.Optional resourceDepot)
            {
                this.resourceDepot = resourceDepot;
                resourceDepotIsSet = true;
            }

            /// <summary>
            /// This last setter follows the same store-and-flag pattern and uses kilometerCost's
            /// write filter class.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonProperty(value="overallVisitDurationEfficiency")]
            [com.fasterxml.jackson.annotation.JsonInclude(valueFilter=typeof(global::com.draravan.jopt.config.types.InlcusionFilter.DefaultDouble1Filter), value=global::com.fasterxml.jackson.annotation.JsonInclude.Include.CUSTOM)]
            public void setOverallVisitDurationEfficiency(double overallVisitDurationEfficiency)
            {
                this.overallVisitDurationEfficiency = overallVisitDurationEfficiency;
                overallVisitDurationEfficiencyIsSet = true;
            }

            /// <summary>
            /// The overrides from here on satisfy the abstract base class but refuse every call.
            /// Code that treats a Json instance as an AbstractResource, for example by calling
            /// id(), gets UnsupportedOperationException. The parsed values live only in the fields
            /// the setters filled.
            /// </summary>
            public sealed override string id()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override global::java.util.Optional locationId()
            {
                // locationId and the other Optional-returning accessors below throw rather than
                // return an empty Optional, so callers can't probe them for absence.
                throw new global::java.lang.UnsupportedOperationException();
            }

            public sealed override global::com.draravan.jopt.config.types.ResourceType type()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            public sealed override global::com.draravan.jopt.config.types.Position position()
            {
                // position() throws as well; no fallback position is supplied.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/WorkingHours;>;")]
            public sealed override global::java.util.List workingHours()
            {
                // The list accessors, this one and capacity and initialLoad below, throw instead
                // of returning an empty list.
                throw new global::java.lang.UnsupportedOperationException();
            }

            public sealed override global::java.time.Duration maxTime()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
            public sealed override global::javax.measure.Quantity maxDistance()
            {
                // maxDistance throws like maxTime above, so no Quantity is ever returned here.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;")]
            public sealed override global::java.util.Optional destinationPosition()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutDefinition;>;")]
            public sealed override global::java.util.Optional stayOutDefinition()
            {
                // This stay-out accessor and the three around it all throw the same exception.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;")]
            public sealed override global::java.util.Optional stayOutCycleDefinition()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
            public sealed override global::java.util.Optional stayOutPolicyTime()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
            public sealed override global::java.util.Optional stayOutPolicyDistance()
            {
                // stayOutPolicyDistance also throws rather than returning its Optional Quantity of
                // Length.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Double;>;")]
            public sealed override global::java.util.List capacity()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/Double;>;")]
            public sealed override global::java.util.List initialLoad()
            {
                // initialLoad is the last override. Like every accessor in this group, it throws
                // rather than reading a field.
                throw new global::java.lang.UnsupportedOperationException();
            }

        }

    }
}

/*
 * Builds and derives immutable Resource values. The static factory constructs a resource from its
 * full set of settings, and the with-methods each return a copy that differs from the receiver in
 * exactly one field, leaving the receiver untouched. Every newly built instance passes through
 * validate, which runs the instance's check before returning it, so neither path hands out an
 * object that skipped that check. Most with-methods first compare the incoming value with the
 * stored one and return the receiver itself when nothing would change, which avoids both a new
 * object and a repeated check. Single-value settings usually come in two overloads: a plain one
 * that rejects null, and an Optional one that turns an empty Optional into null so the field can
 * be cleared.
 */
using com.fasterxml.jackson.annotation;
using System;

namespace com.draravan.jopt.config.types
{
    using com.draravan.jopt.member.unit.pnd.depot.resource;
    using com.google.common.collect;
    using javax.annotation;
    using javax.measure;
    using javax.measure.quantity;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Description of a resource.
    /// </summary>
    ///
    [ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class Resource : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
    {
        // Creates a resource from the given settings and returns it only after validate has run
        // its check. The arguments go unchanged and in the same order to the constructor overload
        // that takes exactly these thirty-one parameters, so adding, removing or reordering a
        // parameter here must be matched in that call. No argument is null-checked or unwrapped in
        // this method itself; Optional and Iterable arguments reach the constructor exactly as
        // received.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.Resource of(string id, global::java.util.Optional extraInfo, global::java.util.Optional locationId, global::java.util.Optional constraintAliasId, global::com.draravan.jopt.config.types.ResourceType type, global::com.draravan.jopt.config.types.Position position, global::java.lang.Iterable workingHours, global::java.time.Duration maxTime, global::javax.measure.Quantity maxDistance, global::java.util.Optional destinationPosition, global::java.util.Optional stayOutDefinition, global::java.util.Optional stayOutCycleDefinition, global::java.util.Optional stayOutPolicyTime, global::java.util.Optional stayOutPolicyDistance, global::java.lang.Iterable capacity, global::java.lang.Iterable initialLoad, global::java.lang.Iterable minDegratedCapacity, global::java.lang.Iterable capacityDegPerStop, global::java.util.Optional startReductionTimeDefinition, global::java.util.Optional startReductionTimePillarDefinition, global::java.util.Optional startReductionTimeIncludeDefinition, global::java.util.Optional flexTime, global::java.util.Optional postFlexTime, global::java.util.Optional maxPillarAfterHoursTime, global::java.util.Optional maxDriveTimeFirstNode, global::java.util.Optional maxDriveDistanceFirstNode, global::java.util.Optional maxDriveTimeLastNode, global::java.util.Optional maxDriveDistanceLastNode, global::java.lang.Iterable qualifications, global::java.util.Optional co2emissionFactor, global::java.util.Optional resourceDepot)
        {

            // Construction and checking form one expression, so no caller of the factory can see
            // the instance before check has run; if check throws, the exception reaches the caller
            // and nothing is returned.
            return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(id, extraInfo, locationId, constraintAliasId, type, position, workingHours, maxTime, maxDistance, destinationPosition, stayOutDefinition, stayOutCycleDefinition, stayOutPolicyTime, stayOutPolicyDistance, capacity, initialLoad, minDegratedCapacity, capacityDegPerStop, startReductionTimeDefinition, startReductionTimePillarDefinition, startReductionTimeIncludeDefinition, flexTime, postFlexTime, maxPillarAfterHoursTime, maxDriveTimeFirstNode, maxDriveDistanceFirstNode, maxDriveTimeLastNode, maxDriveDistanceLastNode, qualifications, co2emissionFactor, resourceDepot));

        }





        // Shared last step of the factory and of every with-method that builds a new object. It
        // runs the instance's own check and then returns that same instance, which lets each
        // caller wrap a constructor call in a single return expression. It neither copies nor
        // replaces what it receives.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static global::com.draravan.jopt.config.types.Resource validate(global::com.draravan.jopt.config.types.Resource instance)
        {

            // Runs before the return so an instance that fails its check is never handed out
            // through this path; any exception from check propagates unchanged to whoever called
            // the factory or the with-method.
            instance.check();
            // The same reference that was passed in comes back, so the caller's new object is the
            // one that was checked.
            return instance;

        }
        // Returns a resource whose id is value, with every other field taken from the receiver.
        // The argument is null-checked before any comparison, so null always fails with a
        // NullPointerException whose message is id. The comparison is by string content rather
        // than by reference, so a freshly built string equal to the current id still counts as
        // unchanged and returns this without building or checking anything.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withId(string value)
        {

            string nonNullValue;
            // requireNonNull hands back its argument when it is not null, so nonNullValue is the
            // caller's string itself, only typed and checked.
            nonNullValue = (string)global::java.util.Objects.requireNonNull((object) value, "id");
            // Example: stored id "R1" and an argument that is a separate "R1" string make this
            // true, and this is returned; an argument of "R2" makes it false, and a copy with id
            // "R2" is built and checked.
            if (global::java.lang.String.instancehelper_equals(idValue, (object) nonNullValue))
            {
                // Returning the receiver is possible only because the type is never modified in
                // place; callers may get back the very object they called on.
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(nonNullValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets extra info to a non-null string and keeps all other fields. This overload rejects
        // null with a NullPointerException whose message is extraInfo, so clearing the field must
        // go through the Optional overload instead. Objects.equals compares content and tolerates
        // a null stored value, so a receiver that has no extra info and any non-null argument
        // always produce a new, checked copy.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withExtraInfo(string value)
        {

            string nonNullValue;
            nonNullValue = (string)global::java.util.Objects.requireNonNull((object) value, "extraInfo");
            // Example: stored "note" and an equal but separate "note" string give true, and this
            // is returned; a null stored value with argument "note" gives false, and a new copy is
            // built.
            if (global::java.util.Objects.equals(extraInfoValue, (object)nonNullValue))
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, nonNullValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears extra info from an Optional. The Optional is unwrapped with orElse(null),
        // so an empty one becomes null and the copy carries no extra info, while a present string
        // is stored as it is. The Optional itself must not be null, since orElse is called on it
        // directly. When the unwrapped value equals the stored one, including both being null, the
        // receiver is returned unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withExtraInfo(global::java.util.Optional optional)
        {

            string newValue;
            // The cast assumes the Optional holds a string; any other content fails here with an
            // invalid cast, before a copy is made.
            newValue = (string)optional.orElse((object) null);
            // Example: stored null with Optional.empty() gives equals(null, null), which is true,
            // so this is returned; stored "a" with Optional.empty() is false and yields a copy
            // with extra info cleared.
            if (global::java.util.Objects.equals(extraInfoValue, (object)newValue))
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, newValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets the location id to a non-null string, keeping all other fields. Null is rejected up
        // front with a NullPointerException whose message is locationId, so a location id can be
        // removed only through the Optional overload. Content equality via Objects.equals means
        // repeating the current id, even as a different string object, returns the receiver and
        // skips a new check.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withLocationId(string value)
        {

            string nonNullValue;
            nonNullValue = (string)global::java.util.Objects.requireNonNull((object) value, "locationId");
            // Objects.equals returns false when only the stored value is null, so setting a
            // location on a resource without one always produces a new copy in the third
            // constructor position.
            if (global::java.util.Objects.equals(locationIdValue, (object)nonNullValue))
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, nonNullValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears the location id from an Optional: a present string is stored, an empty
        // Optional stores null. Calling orElse directly means a null Optional argument fails at
        // once. Content comparison with Objects.equals lets an equal string, or emptiness when no
        // location is stored, return the receiver unchanged.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withLocationId(global::java.util.Optional optional)
        {

            string newValue;
            newValue = (string)optional.orElse((object) null);
            // Example: stored "L7" with Optional.of of an equal "L7" string is true and returns
            // this; stored "L7" with Optional.empty() is false and yields a copy whose location id
            // is null.
            if (global::java.util.Objects.equals(locationIdValue, (object)newValue))
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, newValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets the constraint alias id to a non-null string and copies every other field from the
        // receiver. Null fails with a NullPointerException whose message is constraintAliasId
        // before any comparison. An argument equal in content to the stored alias returns this;
        // anything else goes into the fourth constructor position and is checked through validate.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withConstraintAliasId(string value)
        {

            string nonNullValue;
            nonNullValue = (string)global::java.util.Objects.requireNonNull((object) value, "constraintAliasId");
            // Null-tolerant content comparison: a null stored alias compared with a non-null
            // argument is false, so a new copy follows.
            if (global::java.util.Objects.equals(constraintAliasIdValue, (object)nonNullValue))
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, nonNullValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears the constraint alias id from an Optional, mapping an empty Optional to
        // null through orElse. The Optional argument itself must be non-null. If the unwrapped
        // value equals the stored alias by content, or both are null, the receiver is returned and
        // no new check runs.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withConstraintAliasId(global::java.util.Optional optional)
        {

            string newValue;
            // The cast assumes a string inside the Optional; other content fails here before
            // anything is built.
            newValue = (string)optional.orElse((object) null);
            if (global::java.util.Objects.equals(constraintAliasIdValue, (object)newValue))
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, newValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Replaces the resource type. The identity test runs before the null check, so passing the
        // exact object already stored returns this without validation, and only a differing
        // reference reaches requireNonNull, which rejects null with a message of type. Equality
        // here is by reference only: an equal but separate ResourceType object still produces a
        // new, checked copy.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withType(global::com.draravan.jopt.config.types.ResourceType value)
        {

            ResourceType nonNullValue;
            // Casting both sides to object forces a plain reference comparison; no equals method
            // is called and this line cannot throw.
            if ((object) typeValue == (object) value)
            {
                return this;
            }
            // Reached only when value differs from the stored reference; a null argument stops
            // here, before any copy is constructed.
            nonNullValue = (ResourceType)global::java.util.Objects.requireNonNull((object) value, "type");
            // The checked value fills the fifth constructor position, the type slot; every other
            // argument is the receiver's current field, so the positions must match the
            // constructor exactly.
            return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, nonNullValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Replaces the starting position. As with the type, the stored reference is compared
        // first, so handing back the very same Position object returns this, and only a different
        // reference is null-checked with the message position. Two separately created Position
        // objects with equal content are not treated as the same and lead to a new, checked
        // resource.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withPosition(global::com.draravan.jopt.config.types.Position value)
        {

            Position nonNullValue;
            if ((object) positionValue == (object) value)
            {
                return this;
            }
            // Null is rejected only after the identity test, so the message position appears only
            // when the new value actually differs from the stored one.
            nonNullValue = (Position)global::java.util.Objects.requireNonNull((object) value, "position");
            // The new position takes the sixth constructor slot; the destination position, which
            // is a separate field, is carried over unchanged.
            return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, nonNullValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Replaces the working hours with the given elements in the given order. No comparison
        // with the stored list is made, so every call, even with identical elements or with none,
        // constructs and checks a new resource.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withWorkingHours(params global::com.draravan.jopt.config.types.WorkingHours[] elements)
        {

            global::com.google.common.collect.ImmutableList list;
            // ImmutableList.copyOf takes a snapshot of the array, so later changes to the caller's
            // array do not reach the resource, and a null element is rejected with a
            // NullPointerException. Example: withWorkingHours(a, b) stores [a, b]; a call with no
            // arguments stores an empty list, not null.
            list = global::com.google.common.collect.ImmutableList.copyOf((object[]) elements);
            // The list goes into the seventh constructor slot, replacing the working hours while
            // every other field is passed through.
            return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, list, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Replaces the working hours with the contents of an Iterable. The shortcut returns this
        // only when the exact object already stored is passed in; any other iterable, even one
        // holding the same entries in the same order, yields a fresh ImmutableList and a new,
        // checked resource.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withWorkingHours(global::java.lang.Iterable elements)
        {

            global::com.google.common.collect.ImmutableList list;
            // Reference comparison only: passing the stored working-hours object itself returns
            // the receiver without copying or checking.
            if ((object) workingHoursValue == (object) elements)
            {
                return this;
            }
            // Copying into an ImmutableList fixes the entries at this moment, so later changes to
            // the caller's iterable cannot alter the new resource; null entries are rejected by
            // ImmutableList.
            list = global::com.google.common.collect.ImmutableList.copyOf(elements);
            return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, list, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Replaces the maximum time. The stored Duration is compared by reference first, so only
        // the identical object returns this; two separately created Durations of eight hours each
        // still produce a new copy. A differing null argument fails with the message maxTime
        // before any copy is made.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withMaxTime(global::java.time.Duration value)
        {

            java.time.Duration nonNullValue;
            if ((object) maxTimeValue == (object) value)
            {
                return this;
            }
            // Null is checked only after the identity test, so this line runs only for a value
            // that differs from the stored reference.
            nonNullValue = (java.time.Duration)global::java.util.Objects.requireNonNull((object) value, "maxTime");
            // The new duration fills the eighth constructor slot; all other fields, including any
            // stay-out time settings, are carried over.
            return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, nonNullValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Replaces the maximum distance. A Quantity is compared by reference, not by amount or
        // unit, so passing back the stored object returns this while an equal but separate
        // Quantity, for example one of 100 km built twice, produces a new, checked copy. A
        // differing null is rejected with the message maxDistance.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withMaxDistance(global::javax.measure.Quantity value)
        {

            Quantity nonNullValue;
            if ((object) maxDistanceValue == (object) value)
            {
                return this;
            }
            nonNullValue = (Quantity)global::java.util.Objects.requireNonNull((object) value, "maxDistance");
            // The new quantity takes the ninth constructor slot, immediately after maximum time.
            return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, nonNullValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets the destination position to a non-null Position. Unlike withPosition, the null
        // check comes first, so a null argument fails with the message destinationPosition even
        // when no destination is stored; clearing the destination needs the Optional overload.
        // Only passing the exact stored object returns this.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withDestinationPosition(global::com.draravan.jopt.config.types.Position value)
        {

            Position nonNullValue;
            nonNullValue = (Position)global::java.util.Objects.requireNonNull((object) value, "destinationPosition");
            // Reference comparison: a new Position equal in content to the stored destination
            // still leads to a new copy and a new check.
            if ((object) destinationPositionValue == (object) nonNullValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, nonNullValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears the destination position from an Optional. An empty Optional becomes null
        // through orElse, so the copy has no destination; a present Position is stored as is. The
        // Optional argument must itself be non-null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withDestinationPosition(global::java.util.Optional optional)
        {

            Position newValue;
            newValue = (Position)optional.orElse((object) null);
            // Compared by reference, so an empty Optional when no destination is stored returns
            // this, while a Position equal in content but not identical to the stored one still
            // yields a new copy in the tenth slot.
            if ((object) destinationPositionValue == (object) newValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, newValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets the stay-out definition to a non-null value. The argument is null-checked first,
        // with the message stayOutDefinition, then compared by reference with the stored
        // definition; only the identical object returns the receiver, and anything else lands in
        // the eleventh constructor slot and is checked.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutDefinition(global::com.draravan.jopt.config.types.StayOutDefinition value)
        {

            StayOutDefinition nonNullValue;
            nonNullValue = (StayOutDefinition)global::java.util.Objects.requireNonNull((object) value, "stayOutDefinition");
            // Same reference as stored means nothing would change, so no copy is built and check
            // is not repeated.
            if ((object) stayOutDefinitionValue == (object) nonNullValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, nonNullValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears the stay-out definition from an Optional, turning an empty Optional into
        // null. Reference comparison means that an empty Optional on a resource without a
        // definition, or the identical stored object, returns this; any other value builds a
        // checked copy.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutDefinition(global::java.util.Optional optional)
        {

            StayOutDefinition newValue;
            // The cast expects a StayOutDefinition inside the Optional; other content fails here
            // with an invalid cast.
            newValue = (StayOutDefinition)optional.orElse((object) null);
            if ((object) stayOutDefinitionValue == (object) newValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, newValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets the stay-out cycle definition to a non-null value, null-checking first with the
        // message stayOutCycleDefinition. The stored cycle definition is compared by reference,
        // and only the identical object short-circuits; any other value replaces the twelfth
        // constructor argument while the plain stay-out definition in the eleventh is kept.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutCycleDefinition(global::com.draravan.jopt.config.types.StayOutCycleDefinition value)
        {

            StayOutCycleDefinition nonNullValue;
            nonNullValue = (StayOutCycleDefinition)global::java.util.Objects.requireNonNull((object) value, "stayOutCycleDefinition");
            if ((object) stayOutCycleDefinitionValue == (object) nonNullValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, nonNullValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears the stay-out cycle definition from an Optional. An empty Optional stores
        // null, so the copy has no cycle definition; the Optional argument must not be null
        // because orElse is called on it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutCycleDefinition(global::java.util.Optional optional)
        {

            StayOutCycleDefinition newValue;
            newValue = (StayOutCycleDefinition)optional.orElse((object) null);
            // Example: stored null and Optional.empty() compare as identical null references, so
            // this is returned without a new check.
            if ((object) stayOutCycleDefinitionValue == (object) newValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, newValue, stayOutPolicyTimeValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets the stay-out policy time to a non-null Duration, failing with the message
        // stayOutPolicyTime on null before any comparison. The comparison is by reference, so only
        // the exact stored Duration returns this; a separately created Duration of the same length
        // builds a new copy in the thirteenth slot.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutPolicyTime(global::java.time.Duration value)
        {

            java.time.Duration nonNullValue;
            nonNullValue = (java.time.Duration)global::java.util.Objects.requireNonNull((object) value, "stayOutPolicyTime");
            // Reference equality, not duration length, decides whether a copy is needed.
            if ((object) stayOutPolicyTimeValue == (object) nonNullValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, nonNullValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears the stay-out policy time from an Optional, with an empty Optional giving
        // null. When no policy time is stored and the Optional is empty, both sides are null and
        // the receiver comes back unchanged; otherwise a checked copy is built.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutPolicyTime(global::java.util.Optional optional)
        {

            java.time.Duration newValue;
            // The cast expects a Duration inside the Optional; other content fails here before any
            // copy exists.
            newValue = (java.time.Duration)optional.orElse((object) null);
            if ((object) stayOutPolicyTimeValue == (object) newValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, newValue, stayOutPolicyDistanceValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets the stay-out policy distance to a non-null Quantity, rejecting null with the
        // message stayOutPolicyDistance before comparing. Because the comparison is by reference,
        // a Quantity equal in amount and unit but created separately still leads to a new
        // resource, with the value placed in the fourteenth constructor slot right after the
        // policy time.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutPolicyDistance(global::javax.measure.Quantity value)
        {

            Quantity nonNullValue;
            nonNullValue = (Quantity)global::java.util.Objects.requireNonNull((object) value, "stayOutPolicyDistance");
            // Only the identical stored object skips the copy and the check.
            if ((object) stayOutPolicyDistanceValue == (object) nonNullValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, nonNullValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }





        // Sets or clears the stay-out policy distance from an Optional, turning an empty Optional
        // into null through orElse. The Optional must be non-null. An identical reference, or null
        // on both sides, returns the receiver; any other value gives a new resource that validate
        // checks before returning it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.Resource withStayOutPolicyDistance(global::java.util.Optional optional)
        {

            Quantity newValue;
            newValue = (Quantity)optional.orElse((object) null);
            // Example: stored null with Optional.empty() is true and returns this; stored distance
            // with Optional.empty() is false and yields a copy with the policy distance cleared.
            if ((object) stayOutPolicyDistanceValue == (object) newValue)
            {
                return this;
            }
            else return global::com.draravan.jopt.config.types.Resource.validate(new global::com.draravan.jopt.config.types.Resource(idValue, extraInfoValue, locationIdValue, constraintAliasIdValue, typeValue, positionValue, workingHoursValue, maxTimeValue, maxDistanceValue, destinationPositionValue, stayOutDefinitionValue, stayOutCycleDefinitionValue, stayOutPolicyTimeValue, newValue, capacityValue, initialLoadValue, minDegratedCapacityValue, capacityDegPerStopValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, flexTimeValue, postFlexTimeValue, postFlexTimeOnlyOnOvertimeValue, maxPillarAfterHoursTimeValue, maxDriveTimeFirstNodeValue, maxDriveDistanceFirstNodeValue, maxDriveTimeLastNodeValue, maxDriveDistanceLastNodeValue, kilometerCostValue, hourCostValue, productionHourCostValue, fixCostValue, preWorkDrivingTimeValue, isReductionTimeIncludedInTotalWorkingTimeValue, isReductionTimeOnlyUsedForDrivingValue, skillEfficiencyFactorValue, acceptableOvertimeValue, strictOvertimeValue, acceptableOverdistanceValue, strictOverdistanceValue, averageSpeedValue, qualificationsValue, constraintsValue, connectionTimeEfficiencyFactorValue, co2emissionFactorValue, resourceDepotValue, overallVisitDurationEfficiencyValue));

        }
    }
}

/*
 * Supports building and JSON binding of Resource through two nested helpers.
 * InitShim.formatInitCycleMessage collects the names of attributes whose build-stage field equals
 * -1 and returns them in an error message saying the attribute initializers form a cycle. Json is
 * a mutable Jackson binding target. Its constructor gives Optional fields Optional.empty(), list
 * fields empty immutable lists and two efficiency doubles 0.0, and its JsonProperty-annotated
 * setters then overwrite whatever the input supplies. The Optional setters and the
 * postFlexTimeOnlyOnOvertime setter also record an IsSet flag beside the value, so a supplied
 * property can be told apart from one left at its default.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.ConstantPool(new object[] { (ushort)1010, "Ljavax/annotation/Nullable;" })]
    [global::javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class Resource : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
    {
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.SourceFile(null)]
        internal sealed partial class InitShim : global::java.lang.Object
        {
            /// <summary>
            /// Builds the message by testing eighteen build-stage fields in a fixed order and
            /// appending an attribute name for each one that equals -1, so names appear in check
            /// order. For example, if only hourCostBuildStage and averageSpeedBuildStage are -1,
            /// the result is "Cannot build Resource, attribute initializers form cycle [hourCost,
            /// averageSpeed]". If no stage matches, the method still returns a message, ending in
            /// an empty bracket pair.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private global::System.String formatInitCycleMessage()
            {
                // An ArrayList keeps insertion order, which fixes the order of names in the
                // returned message.
                global::java.util.ArrayList list = new global::java.util.ArrayList();
                // Each stage is cast to sbyte before it is compared, so the test matches when the
                // stage's value, narrowed to a signed byte, is -1. The name added is the field
                // name without its BuildStage suffix.
                if ((sbyte)postFlexTimeOnlyOnOvertimeBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"postFlexTimeOnlyOnOvertime");
                }
                // The same test repeats for each attribute below. Several stages can match at
                // once, and every match is listed rather than only the first.
                if ((sbyte)kilometerCostBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"kilometerCost");
                }
                if ((sbyte)hourCostBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"hourCost");
                }
                if ((sbyte)productionHourCostBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"productionHourCost");
                }
                if ((sbyte)fixCostBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"fixCost");
                }
                if ((sbyte)preWorkDrivingTimeBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"preWorkDrivingTime");
                }
                // The two boolean-style attributes are reported under their full names, including
                // the leading "is".
                if ((sbyte)isReductionTimeIncludedInTotalWorkingTimeBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"isReductionTimeIncludedInTotalWorkingTime");
                }
                if ((sbyte)isReductionTimeOnlyUsedForDrivingBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"isReductionTimeOnlyUsedForDriving");
                }
                if ((sbyte)skillEfficiencyFactorBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"skillEfficiencyFactor");
                }
                if ((sbyte)acceptableOvertimeBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"acceptableOvertime");
                }
                if ((sbyte)strictOvertimeBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"strictOvertime");
                }
                if ((sbyte)acceptableOverdistanceBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"acceptableOverdistance");
                }
                if ((sbyte)strictOverdistanceBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"strictOverdistance");
                }
                if ((sbyte)averageSpeedBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"averageSpeed");
                }
                if ((sbyte)constraintsBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"constraints");
                }
                if ((sbyte)connectionTimeEfficiencyFactorBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"connectionTimeEfficiencyFactor");
                }
                // workingHoursMap is checked under its own name and reported independently of any
                // other working-hours attribute.
                if ((sbyte)workingHoursMapBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"workingHoursMap");
                }
                if ((sbyte)overallVisitDurationEfficiencyBuildStage == ((sbyte)-1))
                {
                    ((global::java.util.List)list).add((object)"overallVisitDurationEfficiency");
                }
                // String.valueOf on the list uses the collection's toString, which gives
                // comma-separated names in square brackets appended after the fixed prefix.
                return "Cannot build Resource, attribute initializers form cycle " + global::java.lang.String.valueOf((object)list);
            }
        }

        [global::System.Obsolete]
        [global::IKVM.Attributes.SourceFile(null)]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE" } })]
        internal sealed partial class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
        {
            // Sets defaults before Jackson calls any setter, so a property missing from the input
            // keeps the value assigned here. id, type, position, maxTime and maxDistance get no
            // default in this constructor, and no IsSet flag is assigned here either.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
                // The Optional fields start as Optional.empty() rather than null. A defaulted
                // optional and one explicitly supplied as empty therefore hold the same value, and
                // only the IsSet flag written by the setter distinguishes them.
                this.extraInfoValue = java.util.Optional.empty();
                this.locationIdValue = java.util.Optional.empty();
                this.constraintAliasIdValue = java.util.Optional.empty();
                // Guava's ImmutableList.of() yields an empty list that cannot be modified. A
                // setter replaces the reference rather than adding to this list.
                this.workingHoursValue = global::com.google.common.collect.ImmutableList.of();
                this.destinationPositionValue = java.util.Optional.empty();
                this.stayOutDefinitionValue = java.util.Optional.empty();
                this.stayOutCycleDefinitionValue = java.util.Optional.empty();
                this.stayOutPolicyTimeValue = java.util.Optional.empty();
                this.stayOutPolicyDistanceValue = java.util.Optional.empty();
                // The four capacity-related lists also start empty. Their setters swap in whatever
                // list the deserializer passes.
                this.capacityValue = global::com.google.common.collect.ImmutableList.of();
                this.initialLoadValue = global::com.google.common.collect.ImmutableList.of();
                this.minDegratedCapacityValue = global::com.google.common.collect.ImmutableList.of();
                this.capacityDegPerStopValue = global::com.google.common.collect.ImmutableList.of();
                this.startReductionTimeDefinitionValue = java.util.Optional.empty();
                this.startReductionTimePillarDefinitionValue = java.util.Optional.empty();
                this.startReductionTimeIncludeDefinitionValue = java.util.Optional.empty();
                this.flexTimeValue = java.util.Optional.empty();
                this.postFlexTimeValue = java.util.Optional.empty();
                this.maxPillarAfterHoursTimeValue = java.util.Optional.empty();
                this.maxDriveTimeFirstNodeValue = java.util.Optional.empty();
                this.maxDriveDistanceFirstNodeValue = java.util.Optional.empty();
                this.maxDriveTimeLastNodeValue = java.util.Optional.empty();
                this.maxDriveDistanceLastNodeValue = java.util.Optional.empty();
                // constraintsValue starts as an empty list like the other list fields.
                this.constraintsValue = global::com.google.common.collect.ImmutableList.of();
                // The two efficiency factors default to 0.0. This is the value they keep when
                // nothing sets them through this object.
                this.overallVisitDurationEfficiencyValue = 0.0;
                this.connectionTimeEfficiencyFactorValue = 0.0;
            }

            // Bound to the JSON property "id". The string is stored as given, and no IsSet flag is
            // recorded, so nothing here marks whether id was present.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
            public void setId(global::System.String id)
            {
                this.idValue = id;
            }

            // Bound to "extraInfo" as an Optional of String. It stores the Optional and derives
            // the set flag from whether the argument reference is non-null.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "extraInfo" })]
            public void setExtraInfo(global::java.util.Optional extraInfo)
            {
                this.extraInfoValue = extraInfo;
                // The flag is true for any non-null Optional, including Optional.empty(). A null
                // argument still overwrites the empty default with null and leaves the flag false.
                extraInfoIsSet = ((object)extraInfo == null ? 0 : 1) != 0;
            }

            // Bound to "locationId". It follows the same store-then-flag rule as setExtraInfo.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
            public void setLocationId(global::java.util.Optional locationId)
            {
                this.locationIdValue = locationId;
                // True for any non-null Optional. A null argument is stored and leaves the flag
                // false.
                locationIdIsSet = ((object)locationId == null ? 0 : 1) != 0;
            }

            // Bound to "constraintAliasId". It stores the Optional and flags it as set when the
            // reference is non-null.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraintAliasId" })]
            public void setConstraintAliasId(global::java.util.Optional constraintAliasId)
            {
                this.constraintAliasIdValue = constraintAliasId;
                constraintAliasIdIsSet = ((object)constraintAliasId == null ? 0 : 1) != 0;
            }

            // Bound to "type". The ResourceType is stored directly and no IsSet flag is recorded.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
            public void setType(com.draravan.jopt.config.types.ResourceType type)
            {
                this.typeValue = type;
            }

            // Bound to "position". The Position is stored directly without a flag. A null argument
            // is stored as null.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position" })]
            public void setPosition(global::com.draravan.jopt.config.types.Position position)
            {
                this.positionValue = position;
            }

            // Bound to "workingHours". This replaces the empty default with the list passed in.
            // The reference is assigned directly, so the list is not copied or made immutable
            // here, and a null argument replaces the default with null.
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/WorkingHours;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "workingHours" })]
            public void setWorkingHours(global::java.util.List workingHours)
            {
                this.workingHoursValue = workingHours;
            }

            // The STRING shape in JsonFormat makes Jackson read and write this Duration as text
            // rather than as a number. The value is stored without a flag.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxTime" })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING" } })]
            public void setMaxTime(global::java.time.Duration maxTime)
            {
                this.maxTimeValue = maxTime;
            }

            // Bound to "maxDistance" as a length Quantity from javax.measure. Unlike the Duration
            // properties, it carries no JsonFormat shape. It is stored directly without a flag.
            [global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDistance" })]
            public void setMaxDistance(global::javax.measure.Quantity maxDistance)
            {
                this.maxDistanceValue = maxDistance;
            }

            // Bound to "destinationPosition" as an Optional Position. The set flag is true
            // whenever the Optional reference is non-null, even if it is empty.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "destinationPosition" })]
            public void setDestinationPosition(global::java.util.Optional destinationPosition)
            {
                this.destinationPositionValue = destinationPosition;
                destinationPositionIsSet = ((object)destinationPosition == null ? 0 : 1) != 0;
            }

            // Bound to "stayOutDefinition". It uses the same store-then-flag rule as the other
            // Optional setters.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutDefinition;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutDefinition" })]
            public void setStayOutDefinition(global::java.util.Optional stayOutDefinition)
            {
                this.stayOutDefinitionValue = stayOutDefinition;
                stayOutDefinitionIsSet = ((object)stayOutDefinition == null ? 0 : 1) != 0;
            }

            // Bound to "stayOutCycleDefinition". It stores the Optional and flags it as set when
            // the reference is non-null.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutCycleDefinition" })]
            public void setStayOutCycleDefinition(global::java.util.Optional stayOutCycleDefinition)
            {
                this.stayOutCycleDefinitionValue = stayOutCycleDefinition;
                stayOutCycleDefinitionIsSet = ((object)stayOutCycleDefinition == null ? 0 : 1) != 0;
            }

            // Bound to "stayOutPolicyTime" as an Optional Duration. The STRING shape applies to
            // the Duration's text form, and the flag follows the non-null rule.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyTime" })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING" } })]
            public void setStayOutPolicyTime(global::java.util.Optional stayOutPolicyTime)
            {
                this.stayOutPolicyTimeValue = stayOutPolicyTime;
                stayOutPolicyTimeIsSet = ((object)stayOutPolicyTime == null ? 0 : 1) != 0;
            }

            // Bound to "stayOutPolicyDistance" as an Optional length Quantity. The flag is true
            // for any non-null Optional.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyDistance" })]
            public void setStayOutPolicyDistance(global::java.util.Optional stayOutPolicyDistance)
            {
                this.stayOutPolicyDistanceValue = stayOutPolicyDistance;
                stayOutPolicyDistanceIsSet = ((object)stayOutPolicyDistance == null ? 0 : 1) != 0;
            }

            // Bound to "capacity" as a list of Double. The reference replaces the empty default
            // directly, and no flag is kept.
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacity" })]
            public void setCapacity(global::java.util.List capacity)
            {
                this.capacityValue = capacity;
            }

            // Bound to "initialLoad". Like capacity, the list reference is stored unflagged and
            // uncopied.
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "initialLoad" })]
            public void setInitialLoad(global::java.util.List initialLoad)
            {
                this.initialLoadValue = initialLoad;
            }

            // Bound to "minDegratedCapacity", with the property name spelled exactly as here. The
            // list is stored directly.
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minDegratedCapacity" })]
            public void setMinDegratedCapacity(global::java.util.List minDegratedCapacity)
            {
                this.minDegratedCapacityValue = minDegratedCapacity;
            }

            // Bound to "capacityDegPerStop". The list is stored directly and replaces the empty
            // default.
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacityDegPerStop" })]
            public void setCapacityDegPerStop(global::java.util.List capacityDegPerStop)
            {
                this.capacityDegPerStopValue = capacityDegPerStop;
            }

            // The CUSTOM inclusion means that, when serializing, Jackson creates the named filter
            // and omits the property if the filter's equals returns true for the value. This
            // affects output only, and the setter still stores and flags any non-null input.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeDefinition" })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultStartReductionTimeDefinitionFilter;" } })]
            public void setStartReductionTimeDefinition(global::java.util.Optional startReductionTimeDefinition)
            {
                this.startReductionTimeDefinitionValue = startReductionTimeDefinition;
                startReductionTimeDefinitionIsSet = ((object)startReductionTimeDefinition == null ? 0 : 1) != 0;
            }

            // Bound to "startReductionTimePillarDefinition". Unlike its two start-reduction
            // siblings, it has no custom inclusion filter. It follows the non-null flag rule.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimePillarDefinition" })]
            public void setStartReductionTimePillarDefinition(global::java.util.Optional startReductionTimePillarDefinition)
            {
                this.startReductionTimePillarDefinitionValue = startReductionTimePillarDefinition;
                startReductionTimePillarDefinitionIsSet = ((object)startReductionTimePillarDefinition == null ? 0 : 1) != 0;
            }

            // Uses its own custom inclusion filter class for output. On input it behaves like the
            // other Optional setters.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeIncludeDefinition" })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultStartReductionTimeIncludeDefinitionFilter;" } })]
            public void setStartReductionTimeIncludeDefinition(global::java.util.Optional startReductionTimeIncludeDefinition)
            {
                this.startReductionTimeIncludeDefinitionValue = startReductionTimeIncludeDefinition;
                startReductionTimeIncludeDefinitionIsSet = ((object)startReductionTimeIncludeDefinition == null ? 0 : 1) != 0;
            }

            // Bound to "flexTime" as an Optional Duration written as a string. The flag is true
            // for any non-null Optional.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "flexTime" })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING" } })]
            public void setFlexTime(global::java.util.Optional flexTime)
            {
                this.flexTimeValue = flexTime;
                flexTimeIsSet = ((object)flexTime == null ? 0 : 1) != 0;
            }

            // Bound to "postFlexTime", with the same string shape and flag rule as flexTime.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTime" })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING" } })]
            public void setPostFlexTime(global::java.util.Optional postFlexTime)
            {
                this.postFlexTimeValue = postFlexTime;
                postFlexTimeIsSet = ((object)postFlexTime == null ? 0 : 1) != 0;
            }

            // This takes a primitive bool, so there is no null case. Its custom filter applies
            // only to serialization output.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTimeOnlyOnOvertime" })]
            [global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude$Include;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter$DefaultBooleanFalseFilter;" } })]
            public void setPostFlexTimeOnlyOnOvertime(bool postFlexTimeOnlyOnOvertime)
            {
                // The bool passes through an int and back, which leaves its value unchanged.
                var flag = postFlexTimeOnlyOnOvertime ? 1 : 0;
                this.postFlexTimeOnlyOnOvertimeValue = ((flag) != 0);
                // Unlike the Optional setters, the flag is set unconditionally, so an explicit
                // false in the input counts as set. If the property is absent, the setter is not
                // called and the flag is left as it was.
                postFlexTimeOnlyOnOvertimeIsSet = true;
            }

            // Bound to "maxPillarAfterHoursTime" as an Optional Duration written as a string. The
            // flag is true for any non-null Optional.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxPillarAfterHoursTime" })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING" } })]
            public void setMaxPillarAfterHoursTime(global::java.util.Optional maxPillarAfterHoursTime)
            {
                this.maxPillarAfterHoursTimeValue = maxPillarAfterHoursTime;
                maxPillarAfterHoursTimeIsSet = ((object)maxPillarAfterHoursTime == null ? 0 : 1) != 0;
            }

            // Bound to "maxDriveTimeFirstNode". It uses the string-shaped Duration and the same
            // non-null flag rule.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeFirstNode" })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING" } })]
            public void setMaxDriveTimeFirstNode(global::java.util.Optional maxDriveTimeFirstNode)
            {
                this.maxDriveTimeFirstNodeValue = maxDriveTimeFirstNode;
                maxDriveTimeFirstNodeIsSet = ((object)maxDriveTimeFirstNode == null ? 0 : 1) != 0;
            }

            // Bound to "maxDriveDistanceFirstNode" as an Optional length Quantity. It has no
            // format shape, and the flag follows the non-null rule.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceFirstNode" })]
            public void setMaxDriveDistanceFirstNode(global::java.util.Optional maxDriveDistanceFirstNode)
            {
                this.maxDriveDistanceFirstNodeValue = maxDriveDistanceFirstNode;
                maxDriveDistanceFirstNodeIsSet = ((object)maxDriveDistanceFirstNode == null ? 0 : 1) != 0;
            }

            // Bound to "maxDriveTimeLastNode". It mirrors the first-node time setter, with a
            // string-shaped Duration and a flag set for any non-null Optional.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeLastNode" })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING" } })]
            public void setMaxDriveTimeLastNode(global::java.util.Optional maxDriveTimeLastNode)
            {
                this.maxDriveTimeLastNodeValue = maxDriveTimeLastNode;
                maxDriveTimeLastNodeIsSet = ((object)maxDriveTimeLastNode == null ? 0 : 1) != 0;
            }

            // Bound to "maxDriveDistanceLastNode". It mirrors the first-node distance setter, and
            // a null argument overwrites the empty default while leaving the flag false.
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceLastNode" })]
            public void setMaxDriveDistanceLastNode(global::java.util.Optional maxDriveDistanceLastNode)
            {
                this.maxDriveDistanceLastNodeValue = maxDriveDistanceLastNode;
                maxDriveDistanceLastNodeIsSet = ((object)maxDriveDistanceLastNode == null ? 0 : 1) != 0;
            }
        }
    }
}

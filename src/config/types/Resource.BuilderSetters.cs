/*
 * Records each attribute of a Resource on its Builder, one setter per attribute, and reports
 * whether a given attribute has already been recorded. Every setter asks its private IsSet helper,
 * passes that flag with the attribute name to checkNotIsSet, stores the value, marks the attribute
 * in one of two shared bit masks, and returns the same builder so calls can be chained. Four
 * attributes (id, position, maxTime, maxDistance) live in initBits, where storing clears a bit;
 * all others live in optBits, where storing sets a bit. Several reference-typed attributes have
 * two overloads: a plain one that rejects null through Objects.requireNonNull, and a
 * Jackson-annotated Optional one that stores null when the Optional is empty.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.config.types
{
    
    [javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class Resource : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractResource
    {
        
        [Implements(new string[] { "com.draravan.jopt.config.types.Resource$BuildFinal", "com.draravan.jopt.config.types.Resource$IdBuildStage", "com.draravan.jopt.config.types.Resource$MaxDistanceBuildStage", "com.draravan.jopt.config.types.Resource$MaxTimeBuildStage", "com.draravan.jopt.config.types.Resource$PositionBuildStage", "com.draravan.jopt.config.types.Resource$TypeBuildStage" })]
        public sealed partial class Builder : java.lang.Object
        {
            
            // Stores the required id and clears its pending bit in initBits. A second call is
            // screened by checkNotIsSet, because idIsSet reads the same bit this method clears.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder id(string id)
            {
                // checkNotIsSet receives the current flag before anything is written, so whatever
                // it does for an attribute that is already set happens while idValue and initBits
                // are still untouched.
                checkNotIsSet(idIsSet(), "id");
                // Objects.requireNonNull throws NullPointerException with the message "id" on
                // null. A null id therefore never reaches idValue, and the bit on the next line
                // stays as it was.
                this.idValue = (string)(object)java.util.Objects.requireNonNull(id, "id");
                // -2L is all ones except bit 0, so the AND clears only that bit and leaves the
                // other required bits alone; for example, an initBits of 31 becomes 30.
                this.initBits &= -2L;
                return this;
            }
            
            // The sense is inverted compared with the optional attributes: in initBits a cleared
            // bit means the value has been stored, so this returns true when bit 0 is zero.
            private bool idIsSet()
            {
                // With initBits at 30, 30 & 1 is 0 and the answer is true; with 31 it is 1 and the
                // answer is false.
                if ((this.initBits & 1L) == 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Optional flag setter. Presence goes to optBits rather than initBits, so leaving it
            // out does not affect the required-attribute mask.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeIncludedInTotalWorkingTime" })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder isReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime)
            {
                // The flag becomes 0 or 1 and is turned back into a bool two lines down. The
                // stored value therefore always equals the argument, and the round trip has no
                // other effect.
                int bitField0_ = isReductionTimeIncludedInTotalWorkingTime ? 1 : 0;
                // Runs after the conversion but before any field write. If checkNotIsSet does not
                // return normally, the stored flag and optBits stay unchanged.
                checkNotIsSet(isReductionTimeIncludedInTotalWorkingTimeIsSet(), "isReductionTimeIncludedInTotalWorkingTime");
                this.isReductionTimeIncludedInTotalWorkingTimeValue = bitField0_ != 0;
                // OR-ing in a dedicated bit records presence separately from the value, so an
                // explicit false is still distinguishable from never calling the setter.
                this.optBits |= Builder.OPT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_TOTAL_WORKING_TIME;
                return this;
            }
            
            // Returns true once the setter above has OR-ed its bit into optBits; here, unlike for
            // required attributes, a set bit means stored.
            private bool isReductionTimeIncludedInTotalWorkingTimeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_TOTAL_WORKING_TIME) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDriving" })]
            [com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder isReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving)
            {
                // Uses the same bool round trip as the previous flag setter; what gets stored is
                // exactly the argument.
                int bitField0_ = isReductionTimeOnlyUsedForDriving ? 1 : 0;
                checkNotIsSet(isReductionTimeOnlyUsedForDrivingIsSet(), "isReductionTimeOnlyUsedForDriving");
                this.isReductionTimeOnlyUsedForDrivingValue = bitField0_ != 0;
                // Has its own optBits constant, so this flag and
                // isReductionTimeIncludedInTotalWorkingTime can each be set once, independently
                // and in either order.
                this.optBits |= Builder.OPT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING;
                return this;
            }
            
            private bool isReductionTimeOnlyUsedForDrivingIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "kilometerCost" })]
            [com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder kilometerCost(double kilometerCost)
            {
                // Only repeats are screened. The double is then stored with no range check, so
                // zero, negative values, infinities or NaN pass through unchanged.
                checkNotIsSet(kilometerCostIsSet(), "kilometerCost");
                this.kilometerCostValue = kilometerCost;
                // The bit, not the value, tells later code that kilometerCost was given; a stored
                // 0.0 still counts as set.
                this.optBits |= Builder.OPT_BIT_KILOMETER_COST;
                return this;
            }
            
            private bool kilometerCostIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_KILOMETER_COST) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Plain-string overload without a JsonProperty annotation. It shares locationIdIsSet
            // with the Optional overload below, so calling either one after the other counts as a
            // repeat.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder locationId(string locationId)
            {
                checkNotIsSet(locationIdIsSet(), "locationId");
                // A null string is rejected here with the message "locationId"; to leave the
                // location empty, use the Optional overload instead.
                this.locationIdValue = (string)(object)java.util.Objects.requireNonNull(locationId, "locationId");
                // Uses the literal 2L where other optional attributes use named constants.
                // locationIdIsSet tests the same literal, so both overloads and that check must
                // change together if the bit ever moves.
                this.optBits |= 2L;
                return this;
            }
            
            // Optional overload bound to the JSON property locationId.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder locationId(
                java.util.Optional locationId)
            {
                checkNotIsSet(locationIdIsSet(), "locationId");
                // orElse(null) turns an empty Optional into a null locationIdValue, yet the next
                // line still marks the attribute, so an empty Optional counts as set and blocks
                // any later call. A null Optional reference fails at the orElse call, before
                // anything is written.
                this.locationIdValue = (string)(locationId).orElse(default(string));
                this.optBits |= 2L;
                return this;
            }
            
            private bool locationIdIsSet()
            {
                // Tests the same literal bit that both locationId overloads set.
                if ((this.optBits & 2L) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDistance" })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDistance(javax.measure.Quantity maxDistance)
            {
                // Required attribute: it sits in initBits next to id, position and maxTime, and it
                // is the only length-typed attribute among them.
                checkNotIsSet(maxDistanceIsSet(), "maxDistance");
                // A null quantity is rejected with the message "maxDistance" before the field or
                // initBits changes.
                this.maxDistanceValue = (javax.measure.Quantity)(object)java.util.Objects.requireNonNull(maxDistance, "maxDistance");
                // -17L clears only bit 4, worth 16; an initBits of 30 becomes 14, which
                // maxDistanceIsSet then reads as stored.
                this.initBits &= -17L;
                return this;
            }
            
            private bool maxDistanceIsSet()
            {
                // With initBits at 14, 14 & 16 is 0, so the answer is true.
                if ((this.initBits & 16L) == 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Optional overload carrying the JSON binding for maxDriveDistanceFirstNode; the plain
            // Quantity overload below has no JsonProperty annotation.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceFirstNode" })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveDistanceFirstNode(
                java.util.Optional maxDriveDistanceFirstNode)
            {
                checkNotIsSet(maxDriveDistanceFirstNodeIsSet(), "maxDriveDistanceFirstNode");
                // An empty Optional stores null while still setting the presence bit, so the
                // attribute reads as given with no value.
                this.maxDriveDistanceFirstNodeValue = (javax.measure.Quantity)(maxDriveDistanceFirstNode).orElse(default(javax.measure.Quantity));
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE;
                return this;
            }
            
            // Plain overload for callers that have a concrete length; it shares the presence bit
            // with the Optional overload above.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveDistanceFirstNode(javax.measure.Quantity maxDriveDistanceFirstNode)
            {
                checkNotIsSet(maxDriveDistanceFirstNodeIsSet(), "maxDriveDistanceFirstNode");
                // Unlike the Optional overload, a null value here throws NullPointerException with
                // the message "maxDriveDistanceFirstNode" instead of being stored.
                this.maxDriveDistanceFirstNodeValue = (javax.measure.Quantity)(object)java.util.Objects.requireNonNull(maxDriveDistanceFirstNode, "maxDriveDistanceFirstNode");
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE;
                return this;
            }
            
            private bool maxDriveDistanceFirstNodeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_MAX_DRIVE_DISTANCE_FIRST_NODE) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Counterpart of maxDriveDistanceFirstNode for the last node, with its own optBits
            // constant, so first-node and last-node limits are tracked independently.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveDistanceLastNode" })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveDistanceLastNode(
                java.util.Optional maxDriveDistanceLastNode)
            {
                checkNotIsSet(maxDriveDistanceLastNodeIsSet(), "maxDriveDistanceLastNode");
                // An empty Optional leaves maxDriveDistanceLastNodeValue null, but the bit set on
                // the next line still marks it as given.
                this.maxDriveDistanceLastNodeValue = (javax.measure.Quantity)(maxDriveDistanceLastNode).orElse(default(javax.measure.Quantity));
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE;
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveDistanceLastNode(javax.measure.Quantity maxDriveDistanceLastNode)
            {
                checkNotIsSet(maxDriveDistanceLastNodeIsSet(), "maxDriveDistanceLastNode");
                // Null is rejected with the message "maxDriveDistanceLastNode"; to have no value,
                // use the Optional overload.
                this.maxDriveDistanceLastNodeValue = (javax.measure.Quantity)(object)java.util.Objects.requireNonNull(maxDriveDistanceLastNode, "maxDriveDistanceLastNode");
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE;
                return this;
            }
            
            private bool maxDriveDistanceLastNodeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_MAX_DRIVE_DISTANCE_LAST_NODE) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Plain Duration overload without Jackson annotations; JSON input goes through the
            // annotated Optional overload that follows.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveTimeFirstNode(java.time.Duration maxDriveTimeFirstNode)
            {
                checkNotIsSet(maxDriveTimeFirstNodeIsSet(), "maxDriveTimeFirstNode");
                // Null is rejected here with the message "maxDriveTimeFirstNode", before any state
                // changes.
                this.maxDriveTimeFirstNodeValue = (java.time.Duration)(object)java.util.Objects.requireNonNull(maxDriveTimeFirstNode, "maxDriveTimeFirstNode");
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE;
                return this;
            }
            
            // Jackson-facing overload: it is bound to maxDriveTimeFirstNode and declares
            // JsonFormat shape STRING for the duration.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeFirstNode" })]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveTimeFirstNode(
                java.util.Optional maxDriveTimeFirstNode)
            {
                checkNotIsSet(maxDriveTimeFirstNodeIsSet(), "maxDriveTimeFirstNode");
                // An empty Optional stores a null Duration and still sets the presence bit, so a
                // later call on either overload is screened as a repeat.
                this.maxDriveTimeFirstNodeValue = (java.time.Duration)(maxDriveTimeFirstNode).orElse(default(java.time.Duration));
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE;
                return this;
            }
            
            private bool maxDriveTimeFirstNodeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_MAX_DRIVE_TIME_FIRST_NODE) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Same pair pattern as the first-node drive time, with a separate optBits constant for
            // the last node.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveTimeLastNode(java.time.Duration maxDriveTimeLastNode)
            {
                checkNotIsSet(maxDriveTimeLastNodeIsSet(), "maxDriveTimeLastNode");
                // A null Duration throws here with the message "maxDriveTimeLastNode".
                this.maxDriveTimeLastNodeValue = (java.time.Duration)(object)java.util.Objects.requireNonNull(maxDriveTimeLastNode, "maxDriveTimeLastNode");
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_TIME_LAST_NODE;
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDriveTimeLastNode" })]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxDriveTimeLastNode(
                java.util.Optional maxDriveTimeLastNode)
            {
                checkNotIsSet(maxDriveTimeLastNodeIsSet(), "maxDriveTimeLastNode");
                // Empty becomes null while the attribute still counts as set.
                this.maxDriveTimeLastNodeValue = (java.time.Duration)(maxDriveTimeLastNode).orElse(default(java.time.Duration));
                this.optBits |= Builder.OPT_BIT_MAX_DRIVE_TIME_LAST_NODE;
                return this;
            }
            
            private bool maxDriveTimeLastNodeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_MAX_DRIVE_TIME_LAST_NODE) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Plain overload; a non-null Duration is required, and presence is shared with the
            // Optional overload below.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxPillarAfterHoursTime(java.time.Duration maxPillarAfterHoursTime)
            {
                checkNotIsSet(maxPillarAfterHoursTimeIsSet(), "maxPillarAfterHoursTime");
                // Null is rejected with the message "maxPillarAfterHoursTime".
                this.maxPillarAfterHoursTimeValue = (java.time.Duration)(object)java.util.Objects.requireNonNull(maxPillarAfterHoursTime, "maxPillarAfterHoursTime");
                this.optBits |= Builder.OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME;
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxPillarAfterHoursTime" })]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxPillarAfterHoursTime(
                java.util.Optional maxPillarAfterHoursTime)
            {
                checkNotIsSet(maxPillarAfterHoursTimeIsSet(), "maxPillarAfterHoursTime");
                // An empty Optional yields a null maxPillarAfterHoursTimeValue with the presence
                // bit set.
                this.maxPillarAfterHoursTimeValue = (java.time.Duration)(maxPillarAfterHoursTime).orElse(default(java.time.Duration));
                this.optBits |= Builder.OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME;
                return this;
            }
            
            private bool maxPillarAfterHoursTimeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_MAX_PILLAR_AFTER_HOURS_TIME) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Required duration with JsonFormat shape STRING and no Optional overload, so it
            // cannot be recorded as present without a value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxTime" })]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder maxTime(
                java.time.Duration maxTime)
            {
                checkNotIsSet(maxTimeIsSet(), "maxTime");
                // A null maxTime throws with the message "maxTime" and leaves its pending bit in
                // initBits untouched.
                this.maxTimeValue = (java.time.Duration)(object)java.util.Objects.requireNonNull(maxTime, "maxTime");
                // -9L clears only bit 3, worth 8; for example, 14 becomes 6.
                this.initBits &= -9L;
                return this;
            }
            
            private bool maxTimeIsSet()
            {
                // With initBits at 6, 6 & 8 is 0, so maxTime reads as stored.
                if ((this.initBits & 8L) == 0L)
                {
                    return true;
                }
                return false;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "overallVisitDurationEfficiency" })]
            [com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultDouble1Filter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder overallVisitDurationEfficiency(double overallVisitDurationEfficiency)
            {
                // Like kilometerCost, no range check is made, so any double, including NaN, is
                // stored as given.
                checkNotIsSet(overallVisitDurationEfficiencyIsSet(), "overallVisitDurationEfficiency");
                this.overallVisitDurationEfficiencyValue = overallVisitDurationEfficiency;
                // The presence bit lets a stored 0.0 be told apart from an omitted value.
                this.optBits |= Builder.OPT_BIT_OVERALL_VISIT_DURATION_EFFICIENCY;
                return this;
            }
            
            private bool overallVisitDurationEfficiencyIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_OVERALL_VISIT_DURATION_EFFICIENCY) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Required attribute with a single overload; a Position must be supplied and cannot be
            // empty.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position" })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder position(Position position)
            {
                checkNotIsSet(positionIsSet(), "position");
                // Null is rejected with the message "position" before positionValue or initBits
                // changes.
                this.positionValue = (Position)(object)java.util.Objects.requireNonNull(position, "position");
                // -5L clears only bit 2, worth 4; with the earlier example, 6 becomes 2.
                this.initBits &= -5L;
                return this;
            }
            
            private bool positionIsSet()
            {
                // With initBits at 2, 2 & 4 is 0, so the answer is true.
                if ((this.initBits & 4L) == 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Plain overload for postFlexTime; it shares postFlexTimeIsSet with the Optional
            // overload below.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder postFlexTime(java.time.Duration postFlexTime)
            {
                checkNotIsSet(postFlexTimeIsSet(), "postFlexTime");
                // A null Duration throws with the message "postFlexTime".
                this.postFlexTimeValue = (java.time.Duration)(object)java.util.Objects.requireNonNull(postFlexTime, "postFlexTime");
                this.optBits |= Builder.OPT_BIT_POST_FLEX_TIME;
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTime" })]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder postFlexTime(
                java.util.Optional postFlexTime)
            {
                checkNotIsSet(postFlexTimeIsSet(), "postFlexTime");
                // An empty Optional stores null while the attribute still counts as set, blocking
                // any later call on either overload.
                this.postFlexTimeValue = (java.time.Duration)(postFlexTime).orElse(default(java.time.Duration));
                this.optBits |= Builder.OPT_BIT_POST_FLEX_TIME;
                return this;
            }
            
            private bool postFlexTimeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_POST_FLEX_TIME) != 0L)
                {
                    return true;
                }
                return false;
            }
            
            // Flag with its own optBits bit, separate from the postFlexTime duration bit, so
            // setting one does not mark the other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "postFlexTimeOnlyOnOvertime" })]
            [com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanFalseFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
            [MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public Resource.Builder postFlexTimeOnlyOnOvertime(bool postFlexTimeOnlyOnOvertime)
            {
                // Same bool-to-int-to-bool round trip as the other flag setters; the stored value
                // equals the argument.
                int bitField0_ = postFlexTimeOnlyOnOvertime ? 1 : 0;
                checkNotIsSet(postFlexTimeOnlyOnOvertimeIsSet(), "postFlexTimeOnlyOnOvertime");
                this.postFlexTimeOnlyOnOvertimeValue = bitField0_ != 0;
                // Presence is recorded even for false, so an explicit false and an omitted flag
                // remain distinguishable through postFlexTimeOnlyOnOvertimeIsSet.
                this.optBits |= Builder.OPT_BIT_POST_FLEX_TIME_ONLY_ON_OVERTIME;
                return this;
            }
            
            private bool postFlexTimeOnlyOnOvertimeIsSet()
            {
                if ((this.optBits & Builder.OPT_BIT_POST_FLEX_TIME_ONLY_ON_OVERTIME) != 0L)
                {
                    return true;
                }
                return false;
            }
        }
    }
}

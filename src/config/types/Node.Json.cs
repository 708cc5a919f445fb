/*
 * Defines Node.Json, a mutable holder that Jackson fills from a JSON node description by calling
 * one annotated setter per property name. Field auto-detection is turned off, so only the setters
 * carrying JsonProperty are bound, and each one stores its argument in a matching value field.
 * Most setters also record an IsSet flag, which lets later code tell a property that appeared in
 * the input from one left untouched. Reference-typed arguments count as set only when non-null,
 * while int and bool arguments always count. Every AbstractNode accessor throws, so the stored
 * values must be read directly rather than through the node interface.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using IKVM.Attributes;
using javax.annotation;
using DeprecatedAttribute = java.lang.DeprecatedAttribute;

namespace com.draravan.jopt.config.types
{
    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    [JsonIgnoreProperties(ignoreUnknown = true)]
    public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
    {
        [Obsolete]
        [Deprecated]
        [JsonDeserialize]
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractNode
        {
            /// <summary>
            /// The STRING shape makes Jackson read and write the duration as text. No IsSet flag is
            /// kept for this property. If the setter is never called, visitDurationValue keeps
            /// whatever it held before.
            /// </summary>
            [MethodParameters(0)]
            [JsonProperty(value = "visitDuration")]
            [JsonFormat(shape = JsonFormat.Shape.STRING)]
            public void setVisitDuration(java.time.Duration visitDuration)
            {
                visitDurationValue = visitDuration;
            }

            /// <summary>
            /// Stores the list reference as given, with no copy and no IsSet flag. Later changes
            /// made through the caller's list are therefore visible through constraintsValue.
            /// </summary>
            [MethodParameters(0)]
            [JsonProperty(value = "constraints")]
            [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)V")]
            public void setConstraints(java.util.List constraints)
            {
                constraintsValue = constraints;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "offeredNode")]
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;)V")]
            public void setOfferedNode(java.util.Optional offeredNode)
            {
                offeredNodeValue = offeredNode;
                // A non-null Optional counts as set even when it is empty, so only a null argument
                // leaves the flag false. For example, setOfferedNode(null) stores null and clears
                // offeredNodeIsSet, even if an earlier call had set it.
                offeredNodeIsSet = ((object)offeredNode == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "loadDimension")]
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;)V")]
            public void setLoadDimension(java.util.Optional loadDimension)
            {
                loadDimensionValue = loadDimension;
                // Follows the offeredNode rule: the flag tracks whether the Optional reference is
                // non-null, not whether it holds a value.
                loadDimensionIsSet = ((object)loadDimension == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "load")]
            [Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
            public void setLoad(java.util.List load)
            {
                // The doubles are kept by reference without a presence flag, the same as
                // constraints and qualifications.
                loadValue = load;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "qualifications")]
            [Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;)V")]
            public void setQualifications(java.util.List qualifications)
            {
                // No flag is recorded here either, so a null list and an absent key look alike to
                // anything that checks only IsSet flags.
                qualificationsValue = qualifications;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "lockdownTime")]
            [Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
            public void setLockdownTime(java.util.Optional lockdownTime)
            {
                lockdownTimeValue = lockdownTime;
                // An empty Optional marks the lockdown time as present, while a null argument does
                // not.
                lockdownTimeIsSet = ((object)lockdownTime == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "fixCost")]
            public void setFixCost(java.lang.Double fixCost)
            {
                fixCostValue = fixCost;
                // Because the parameter is a boxed Double, it can be null, and a null leaves
                // fixCostIsSet false. An explicit 0.0 sets the flag true, so zero cost and missing
                // cost stay distinguishable.
                fixCostIsSet = ((object)fixCost == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "priority")]
            public void setPriority(int priority)
            {
                // An int cannot be null, so any call marks the property present. A priority of 0
                // from the input is told apart from an absent key only by priorityIsSet.
                priorityValue = priority;
                priorityIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "priorityFirst")]
            public void setPriorityFirst(int priorityFirst)
            {
                // Same pattern as priority: every call sets the flag, whatever the value.
                priorityFirstValue = priorityFirst;
                priorityFirstIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "priorityLast")]
            public void setPriorityLast(int priorityLast)
            {
                // Negative or zero values are stored unchanged; no range check happens here.
                priorityLastValue = priorityLast;
                priorityLastIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "isStayNode")]
            public void setIsStayNode(bool isStayNode)
            {
                // The round trip through an int gives back the same bool. As with every bool
                // setter here, an explicit false still sets the flag, so false from the input is
                // recorded as present.
                int flag = isStayNode ? 1 : 0;
                isStayNodeValue = flag != 0;
                isStayNodeIsSet = true;
            }

            /// <summary>
            /// The CUSTOM inclusion names a filter class that Jackson consults to decide whether to
            /// leave this property out when writing. It has no effect on how the value is stored
            /// here.
            /// </summary>
            [MethodParameters(0)]
            [JsonProperty(value = "isWorkNode")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            public void setIsWorkNode(bool isWorkNode)
            {
                int flag = isWorkNode ? 1 : 0;
                isWorkNodeValue = flag != 0;
                isWorkNodeIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "isUnassigned")]
            public void setIsUnassigned(bool isUnassigned)
            {
                int flag = isUnassigned ? 1 : 0;
                isUnassignedValue = flag != 0;
                isUnassignedIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "isWaitOnEarlyArrival")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            public void setIsWaitOnEarlyArrival(bool isWaitOnEarlyArrival)
            {
                int flag = isWaitOnEarlyArrival ? 1 : 0;
                isWaitOnEarlyArrivalValue = flag != 0;
                // Setting the flag is unconditional, so the filter above never influences whether
                // the property counts as supplied.
                isWaitOnEarlyArrivalIsSet = true;
            }

            /// <summary>
            /// This property uses the false-named filter rather than the true-named one on the
            /// neighbouring flags. Which values it suppresses is decided inside that filter class.
            /// </summary>
            [MethodParameters(0)]
            [JsonProperty(value = "isWaitOnEarlyArrivalFirstNode")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
            public void setIsWaitOnEarlyArrivalFirstNode(bool isWaitOnEarlyArrivalFirstNode)
            {
                int flag = isWaitOnEarlyArrivalFirstNode ? 1 : 0;
                isWaitOnEarlyArrivalFirstNodeValue = flag != 0;
                isWaitOnEarlyArrivalFirstNodeIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "isOpeningHoursIncludesDuration")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            public void setIsOpeningHoursIncludesDuration(bool isOpeningHoursIncludesDuration)
            {
                int flag = isOpeningHoursIncludesDuration ? 1 : 0;
                isOpeningHoursIncludesDurationValue = flag != 0;
                // Stores the value and marks it present, like the other bool setters.
                isOpeningHoursIncludesDurationIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "isOptional")]
            public void setIsOptional(bool isOptional)
            {
                int flag = isOptional ? 1 : 0;
                isOptionalValue = flag != 0;
                // isOptional carries no inclusion filter, unlike several neighbouring flags, so
                // Jackson's default inclusion applies when writing it.
                isOptionalIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "isCausingIdleTimeCost")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            public void setIsCausingIdleTimeCost(bool isCausingIdleTimeCost)
            {
                int flag = isCausingIdleTimeCost ? 1 : 0;
                isCausingIdleTimeCostValue = flag != 0;
                isCausingIdleTimeCostIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "isOptimizable")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
            public void setIsOptimizable(bool isOptimizable)
            {
                int flag = isOptimizable ? 1 : 0;
                isOptimizableValue = flag != 0;
                // Stores the value and marks it present, like the other bool setters.
                isOptimizableIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "nodeColor")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultNodeColorFilter))]
            public void setNodeColor(NodeColor nodeColor)
            {
                nodeColorValue = nodeColor;
                // A null color leaves nodeColorIsSet false. Any non-null enum value, including
                // whichever one the filter treats specially, marks it set.
                nodeColorIsSet = ((object)nodeColor == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "minAutoFilterProtectedExecutions")]
            public void setMinAutoFilterProtectedExecutions(int minAutoFilterProtectedExecutions)
            {
                // Zero or negative counts are stored as given and still mark the property present.
                minAutoFilterProtectedExecutionsValue = minAutoFilterProtectedExecutions;
                minAutoFilterProtectedExecutionsIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "nodeDepot")]
            [Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)V")]
            public void setNodeDepot(java.util.Optional nodeDepot)
            {
                nodeDepotValue = nodeDepot;
                // An empty Optional counts as supplied; only a null reference leaves
                // nodeDepotIsSet false.
                nodeDepotIsSet = ((object)nodeDepot == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "routeDependentVisitDuration")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
            public void setRouteDependentVisitDuration(bool routeDependentVisitDuration)
            {
                int flag = routeDependentVisitDuration ? 1 : 0;
                routeDependentVisitDurationValue = flag != 0;
                // Stores the value and marks it present, like the other bool setters.
                routeDependentVisitDurationIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "allowMoveToReduceFlexTime")]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
            public void setAllowMoveToReduceFlexTime(bool allowMoveToReduceFlexTime)
            {
                int flag = allowMoveToReduceFlexTime ? 1 : 0;
                allowMoveToReduceFlexTimeValue = flag != 0;
                // Stores the value and marks it present, like the other bool setters.
                allowMoveToReduceFlexTimeIsSet = true;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "minVisitDuration")]
            [JsonFormat(shape = JsonFormat.Shape.STRING)]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDuration2SecondsFilter))]
            public void setMinVisitDuration(java.time.Duration minVisitDuration)
            {
                // Read from string form. Unlike visitDuration, this duration has a flag, and a
                // null argument leaves minVisitDurationIsSet false.
                minVisitDurationValue = minVisitDuration;
                minVisitDurationIsSet = ((object)minVisitDuration == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "jointVisitDuration")]
            [JsonFormat(shape = JsonFormat.Shape.STRING)]
            [JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDurationZeroFilter))]
            public void setJointVisitDuration(java.time.Duration jointVisitDuration)
            {
                // Follows the same null-means-unset rule as minVisitDuration; a zero-length
                // Duration still counts as set.
                jointVisitDurationValue = jointVisitDuration;
                jointVisitDurationIsSet = ((object)jointVisitDuration == null ? 0 : 1) != 0;
            }

            [MethodParameters(0)]
            [JsonProperty(value = "returnStartDuration")]
            [JsonFormat(shape = JsonFormat.Shape.STRING)]
            [Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            public void setReturnStartDuration(java.util.Optional returnStartDuration)
            {
                // The JSON format annotation applies the string shape to the duration held inside
                // the Optional. A non-null empty Optional marks the property present.
                returnStartDurationValue = returnStartDuration;
                returnStartDurationIsSet = ((object)returnStartDuration == null ? 0 : 1) != 0;
            }

            /// <summary>
            /// Each AbstractNode accessor in this class is sealed and throws
            /// UnsupportedOperationException, so a Json instance cannot stand in for a real node.
            /// Code holding one must read the stored fields instead of calling id() and the other
            /// getters.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override global::System.String id()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override global::java.util.Optional extraInfo()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override global::java.util.Optional locationId()
            {
                // Throws on every call and never looks at any stored state.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public sealed override global::java.util.Optional constraintAliasId()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override NodeType type()
            {
                // type() throws as well, so nothing in this holder can report a NodeType.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/OpeningHours;>;")]
            public sealed override global::java.util.List openingHours()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override global::java.time.Duration visitDuration()
            {
                // Throws even after setVisitDuration has stored a value, because this getter never
                // reads visitDurationValue.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
            public sealed override global::java.util.List constraints()
            {
                // Like visitDuration(), this getter ignores constraintsValue and always throws.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/OfferedNode;>;")]
            public sealed override global::java.util.Optional offeredNode()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/LoadDimension;>;")]
            public sealed override global::java.util.Optional loadDimension()
            {
                // Raises the exception immediately, without consulting loadDimensionValue or
                // loadDimensionIsSet.
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

/*
 * Holds the parts used to assemble a Node: a staged builder contract, a mutable Json shape that
 * Jackson fills from configuration input, and an InitShim that resolves derived attributes lazily
 * while the node is being built. The stage interfaces chain id, then type, then visit duration,
 * and only the last stage exposes build, so those three values must be given in that order. Json
 * starts with empty Optionals and empty immutable lists, so optional properties missing from the
 * input stay empty rather than null. InitShim keeps the node it works for and one stage byte per
 * attribute. Each getter returns a value already set or computed, or computes it from the node and
 * caches it, and a setter fixes the value so the computation is skipped. A getter re-entered while
 * its own computation is still running throws an IllegalStateException naming every attribute in
 * progress at that moment.
 */
namespace com{
namespace draravan{
namespace jopt{
namespace config{
namespace types{
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.collect;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using javax.annotation.concurrent;
using javax.validation.constraints;

/// <summary>
/// Configuration node object to model a
/// 
/// - pause node, 
/// - work node, 
/// - stay node or 
/// - unassigned node.
/// 
/// The visit duration (and following idle time) can vary depending on a route and arrival time of the vehicle at the node and can have upper
/// bounds by:
/// 
/// - time point based opening hours or
/// - duration based maximal idle time, defined by a differentiation between <seealso cref="minVisitDuration"/> (possible on any arrival time) and <seealso cref="jointVisitDuration"/> (includes [de]boarding of
/// all jobs on a node and is only added to durations at the concrete node). The duration based maximal idle time is also enabled, if no
/// opening hours are defined.
/// </summary>
[ParametersAreNonnullByDefault, CheckReturnValue, JsonIgnoreProperties(ignoreUnknown = true)] public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
{
    public sealed partial class Builder : BuildFinal, IdBuildStage, TypeBuildStage, VisitDurationBuildStage
    {
        /// <summary>
        /// First stage of the chain: hands the id to SetId and returns its result as the type
        /// stage, so the node type must be supplied next.
        /// </summary>
        TypeBuildStage IdBuildStage.id(string id)
        {
            return SetId(id);
        }

        /// <summary>
        /// Second stage: forwards the node type to SetNodeType, whose result is typed as the
        /// visit-duration stage.
        /// </summary>
        VisitDurationBuildStage TypeBuildStage.type(NodeType type)
        {
            return SetNodeType(type);
        }

        /// <summary>
        /// Last required stage: forwards to SetVisitDuration, and only its result gives the caller
        /// a BuildFinal with build().
        /// </summary>
        BuildFinal VisitDurationBuildStage.visitDuration(Duration visitDuration)
        {
            return SetVisitDuration(visitDuration);
        }
    }

    /// <summary>
    /// Terminal stage, reachable only through visitDuration, so a Node cannot be built through
    /// these interfaces without an id, a type and a visit duration.
    /// </summary>
    [CheckReturnValue, ParametersAreNonnullByDefault] public interface BuildFinal
    {
        [NotNull] Node build();
    }


    /// <summary>
    /// Entry stage; its single method returns the type stage, which makes id the first value a
    /// caller must give.
    /// </summary>
    [NotNull, ParametersAreNonnullByDefault, CheckReturnValue] public interface IdBuildStage
    {
        [NotNull] TypeBuildStage id(string id);
    }

    [NotNull, ParametersAreNonnullByDefault, CheckReturnValue] public interface TypeBuildStage
    {
        [NotNull] VisitDurationBuildStage type(NodeType type);
    }

    [NotNull, ParametersAreNonnullByDefault, CheckReturnValue] public interface VisitDurationBuildStage
    {
        [NotNull] BuildFinal visitDuration(Duration visitDuration);
    }

    internal sealed partial class Json : AbstractOptimizationConfig.AbstractNode
    {
        /// <summary>
        /// Gives every optional and list-valued property an empty default, so after deserialization
        /// a property absent from the input reads as empty instead of null; id and type get no
        /// default here.
        /// </summary>
        internal Json()
        {
            extraInfoValue = Optional.empty();
            locationIdValue = Optional.empty();
            constraintAliasIdValue = Optional.empty();
            openingHoursValue = ImmutableList.of();
            constraintsValue = ImmutableList.of();
            offeredNodeValue = Optional.empty();
            loadDimensionValue = Optional.empty();
            loadValue = ImmutableList.of();
            qualificationsValue = ImmutableList.of();
            lockdownTimeValue = Optional.empty();
            nodeDepotValue = Optional.empty();
            returnStartDurationValue = Optional.empty();
        }

        /// <summary>
        /// No set flag is kept for id; the value is stored exactly as Jackson passes it.
        /// </summary>
        [JsonProperty("id")]
        public void setId(string id)
        {
            this.idValue = id;
        }

        /// <summary>
        /// Besides storing the value, records in extraInfoIsSet whether a non-null Optional
        /// arrived; passing null stores null and leaves the flag false.
        /// </summary>
        [JsonProperty("extraInfo")]
        [IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
        public void setExtraInfo(Optional extraInfo)
        {
            this.extraInfoValue = extraInfo;
            this.extraInfoIsSet = extraInfo != null;
        }

        /// <summary>
        /// Same flag rule as extraInfo: a null argument stores null and clears locationIdIsSet.
        /// </summary>
        [JsonProperty("locationId")]
        [IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
        public void setLocationId(Optional locationId)
        {
            this.locationIdValue = locationId;
            this.locationIdIsSet = locationId != null;
        }

        /// <summary>
        /// Same flag rule again, for constraintAliasIdIsSet.
        /// </summary>
        [JsonProperty("constraintAliasId")]
        [IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
        public void setConstraintAliasId(Optional constraintAliasId)
        {
            this.constraintAliasIdValue = constraintAliasId;
            this.constraintAliasIdIsSet = constraintAliasId != null;
        }

        /// <summary>
        /// No set flag is kept for the type; whatever Jackson maps the input to is stored directly.
        /// </summary>
        [JsonProperty("type")]
        public void setType(NodeType type)
        {
            this.typeValue = type;
        }

        /// <summary>
        /// Stores the list as given, replacing the empty immutable default from the constructor; no
        /// set flag is recorded for opening hours.
        /// </summary>
        [JsonProperty("openingHours")]
        [IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/OpeningHours;>;)V")]
        public void setOpeningHours(List openingHours)
        {
            this.openingHoursValue = openingHours;
        }
    }

    internal sealed partial class InitShim : object
    {
        /// <summary>
        /// Delegates to the private constructor, so a shim made this way starts with every
        /// attribute at stage 0; the second argument plays no part.
        /// </summary>
        internal InitShim(Node node, InitShim unused) : this(node)
        {
        }

        /// <summary>
        /// Stage protocol shared by every getter below: 0 means not yet known, -1 means its
        /// computation is running, 1 means the value field holds the answer. Finding -1 on entry
        /// means the computation reached this getter again through its own chain, so it throws
        /// instead of recursing without end.
        /// </summary>
        internal bool allowMoveToReduceFlexTime()
        {
            // The stage is stored as a byte, so the -1 marker sits there as 255; casting to sbyte
            // turns 255 back into -1 for this test, while 0 and 1 read the same either way.
            if ((sbyte)allowMoveToReduceFlexTimeBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)allowMoveToReduceFlexTimeBuildStage == 0)
            {
                // Marking the attribute in progress before calling AllowMoveToReduceFlexTimeOf is
                // what lets a re-entrant call detect the cycle.
                allowMoveToReduceFlexTimeBuildStage = unchecked((byte)-1);
                allowMoveToReduceFlexTimeValue = AllowMoveToReduceFlexTimeOf(node);
                // Advanced only after the value is stored, so later calls return the cached value
                // without calling AllowMoveToReduceFlexTimeOf again.
                allowMoveToReduceFlexTimeBuildStage = 1;
            }
            return allowMoveToReduceFlexTimeValue;
        }

        /// <summary>
        /// An explicit value wins: with the stage at 1 the getter never calls
        /// AllowMoveToReduceFlexTimeOf, and a later setter call simply overwrites the cached value.
        /// </summary>
        internal void allowMoveToReduceFlexTime(bool allowMoveToReduceFlexTime)
        {
            allowMoveToReduceFlexTimeValue = allowMoveToReduceFlexTime;
            allowMoveToReduceFlexTimeBuildStage = 1;
        }

        /// <summary>
        /// Same lazy pattern, but the computed value must be non-null before it is cached.
        /// </summary>
        internal Double fixCost()
        {
            if ((sbyte)fixCostBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)fixCostBuildStage == 0)
            {
                fixCostBuildStage = unchecked((byte)-1);
                // Objects.requireNonNull throws NullPointerException with the message "fixCost"
                // when FixCostOf yields null; the assignment and the change of stage to 1 are then
                // both skipped.
                fixCostValue = (Double)Objects.requireNonNull(FixCostOf(node), "fixCost");
                fixCostBuildStage = 1;
            }
            return fixCostValue;
        }

        /// <summary>
        /// This path performs no null check, so a null passed here is cached and later returned by
        /// the getter.
        /// </summary>
        internal void fixCost(Double fixCost)
        {
            fixCostValue = fixCost;
            fixCostBuildStage = 1;
        }

        /// <summary>
        /// The boolean is computed by IsCausingIdleTimeCostOf(node) at most once per shim, and not
        /// at all if the setter below runs first.
        /// </summary>
        internal bool isCausingIdleTimeCost()
        {
            if ((sbyte)isCausingIdleTimeCostBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isCausingIdleTimeCostBuildStage == 0)
            {
                isCausingIdleTimeCostBuildStage = unchecked((byte)-1);
                isCausingIdleTimeCostValue = IsCausingIdleTimeCostOf(node);
                isCausingIdleTimeCostBuildStage = 1;
            }
            return isCausingIdleTimeCostValue;
        }

        internal void isCausingIdleTimeCost(bool isCausingIdleTimeCost)
        {
            isCausingIdleTimeCostValue = isCausingIdleTimeCost;
            isCausingIdleTimeCostBuildStage = 1;
        }

        /// <summary>
        /// Opening-hours handling is resolved as its own attribute, with its own stage byte,
        /// independent of the visit-duration getters.
        /// </summary>
        internal bool isOpeningHoursIncludesDuration()
        {
            if ((sbyte)isOpeningHoursIncludesDurationBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isOpeningHoursIncludesDurationBuildStage == 0)
            {
                isOpeningHoursIncludesDurationBuildStage = unchecked((byte)-1);
                isOpeningHoursIncludesDurationValue = IsOpeningHoursIncludesDurationOf(node);
                isOpeningHoursIncludesDurationBuildStage = 1;
            }
            return isOpeningHoursIncludesDurationValue;
        }

        internal void isOpeningHoursIncludesDuration(bool isOpeningHoursIncludesDuration)
        {
            isOpeningHoursIncludesDurationValue = isOpeningHoursIncludesDuration;
            isOpeningHoursIncludesDurationBuildStage = 1;
        }

        /// <summary>
        /// Resolved like the others; being a boolean, it has no null check on the computed value.
        /// </summary>
        internal bool isOptimizable()
        {
            if ((sbyte)isOptimizableBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isOptimizableBuildStage == 0)
            {
                isOptimizableBuildStage = unchecked((byte)-1);
                isOptimizableValue = IsOptimizableOf(node);
                isOptimizableBuildStage = 1;
            }
            return isOptimizableValue;
        }

        internal void isOptimizable(bool isOptimizable)
        {
            isOptimizableValue = isOptimizable;
            isOptimizableBuildStage = 1;
        }

        /// <summary>
        /// A cycle through this getter shows up in the message as "isOptional".
        /// </summary>
        internal bool isOptional()
        {
            if ((sbyte)isOptionalBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isOptionalBuildStage == 0)
            {
                isOptionalBuildStage = unchecked((byte)-1);
                isOptionalValue = IsOptionalOf(node);
                isOptionalBuildStage = 1;
            }
            return isOptionalValue;
        }

        internal void isOptional(bool isOptional)
        {
            isOptionalValue = isOptional;
            isOptionalBuildStage = 1;
        }

        /// <summary>
        /// The node-kind flags (stay, work, unassigned) each have their own stage byte; this shim
        /// does not relate them to one another.
        /// </summary>
        internal bool isStayNode()
        {
            if ((sbyte)isStayNodeBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isStayNodeBuildStage == 0)
            {
                isStayNodeBuildStage = unchecked((byte)-1);
                isStayNodeValue = IsStayNodeOf(node);
                isStayNodeBuildStage = 1;
            }
            return isStayNodeValue;
        }

        internal void isStayNode(bool isStayNode)
        {
            isStayNodeValue = isStayNode;
            isStayNodeBuildStage = 1;
        }

        /// <summary>
        /// Resolved independently of isStayNode and isWorkNode; reading one never fills another.
        /// </summary>
        internal bool isUnassigned()
        {
            if ((sbyte)isUnassignedBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isUnassignedBuildStage == 0)
            {
                isUnassignedBuildStage = unchecked((byte)-1);
                isUnassignedValue = IsUnassignedOf(node);
                isUnassignedBuildStage = 1;
            }
            return isUnassignedValue;
        }

        internal void isUnassigned(bool isUnassigned)
        {
            isUnassignedValue = isUnassigned;
            isUnassignedBuildStage = 1;
        }

        /// <summary>
        /// Computed by IsWaitOnEarlyArrivalOf(node) on first read unless set beforehand.
        /// </summary>
        internal bool isWaitOnEarlyArrival()
        {
            if ((sbyte)isWaitOnEarlyArrivalBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isWaitOnEarlyArrivalBuildStage == 0)
            {
                isWaitOnEarlyArrivalBuildStage = unchecked((byte)-1);
                isWaitOnEarlyArrivalValue = IsWaitOnEarlyArrivalOf(node);
                isWaitOnEarlyArrivalBuildStage = 1;
            }
            return isWaitOnEarlyArrivalValue;
        }

        internal void isWaitOnEarlyArrival(bool isWaitOnEarlyArrival)
        {
            isWaitOnEarlyArrivalValue = isWaitOnEarlyArrival;
            isWaitOnEarlyArrivalBuildStage = 1;
        }

        /// <summary>
        /// Kept apart from isWaitOnEarlyArrival: reading either one leaves the other's stage
        /// untouched.
        /// </summary>
        internal bool isWaitOnEarlyArrivalFirstNode()
        {
            if ((sbyte)isWaitOnEarlyArrivalFirstNodeBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isWaitOnEarlyArrivalFirstNodeBuildStage == 0)
            {
                isWaitOnEarlyArrivalFirstNodeBuildStage = unchecked((byte)-1);
                isWaitOnEarlyArrivalFirstNodeValue = IsWaitOnEarlyArrivalFirstNodeOf(node);
                isWaitOnEarlyArrivalFirstNodeBuildStage = 1;
            }
            return isWaitOnEarlyArrivalFirstNodeValue;
        }

        internal void isWaitOnEarlyArrivalFirstNode(bool isWaitOnEarlyArrivalFirstNode)
        {
            isWaitOnEarlyArrivalFirstNodeValue = isWaitOnEarlyArrivalFirstNode;
            isWaitOnEarlyArrivalFirstNodeBuildStage = 1;
        }

        /// <summary>
        /// Third node-kind flag, resolved through IsWorkNodeOf(node) on first use.
        /// </summary>
        internal bool isWorkNode()
        {
            if ((sbyte)isWorkNodeBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)isWorkNodeBuildStage == 0)
            {
                isWorkNodeBuildStage = unchecked((byte)-1);
                isWorkNodeValue = IsWorkNodeOf(node);
                isWorkNodeBuildStage = 1;
            }
            return isWorkNodeValue;
        }

        internal void isWorkNode(bool isWorkNode)
        {
            isWorkNodeValue = isWorkNode;
            isWorkNodeBuildStage = 1;
        }

        /// <summary>
        /// The computed duration must be non-null; a null from JointVisitDurationOf raises
        /// NullPointerException with the message "jointVisitDuration".
        /// </summary>
        internal Duration jointVisitDuration()
        {
            if ((sbyte)jointVisitDurationBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)jointVisitDurationBuildStage == 0)
            {
                jointVisitDurationBuildStage = unchecked((byte)-1);
                jointVisitDurationValue = (Duration)Objects.requireNonNull(JointVisitDurationOf(node), "jointVisitDuration");
                jointVisitDurationBuildStage = 1;
            }
            return jointVisitDurationValue;
        }

        /// <summary>
        /// Like the other setters, it caches the argument without a null check and marks it final.
        /// </summary>
        internal void jointVisitDuration(Duration jointVisitDuration)
        {
            jointVisitDurationValue = jointVisitDuration;
            jointVisitDurationBuildStage = 1;
        }

        /// <summary>
        /// Primitive int result, so no null check applies; the value field counts only once the
        /// stage has reached 1.
        /// </summary>
        internal int minAutoFilterProtectedExecutions()
        {
            if ((sbyte)minAutoFilterProtectedExecutionsBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)minAutoFilterProtectedExecutionsBuildStage == 0)
            {
                minAutoFilterProtectedExecutionsBuildStage = unchecked((byte)-1);
                minAutoFilterProtectedExecutionsValue = MinAutoFilterProtectedExecutionsOf(node);
                minAutoFilterProtectedExecutionsBuildStage = 1;
            }
            return minAutoFilterProtectedExecutionsValue;
        }

        internal void minAutoFilterProtectedExecutions(int minAutoFilterProtectedExecutions)
        {
            minAutoFilterProtectedExecutionsValue = minAutoFilterProtectedExecutions;
            minAutoFilterProtectedExecutionsBuildStage = 1;
        }

        /// <summary>
        /// Non-null like jointVisitDuration; a null from MinVisitDurationOf fails with the message
        /// "minVisitDuration".
        /// </summary>
        internal Duration minVisitDuration()
        {
            if ((sbyte)minVisitDurationBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)minVisitDurationBuildStage == 0)
            {
                minVisitDurationBuildStage = unchecked((byte)-1);
                minVisitDurationValue = (Duration)Objects.requireNonNull(MinVisitDurationOf(node), "minVisitDuration");
                minVisitDurationBuildStage = 1;
            }
            return minVisitDurationValue;
        }

        internal void minVisitDuration(Duration minVisitDuration)
        {
            minVisitDurationValue = minVisitDuration;
            minVisitDurationBuildStage = 1;
        }

        /// <summary>
        /// The colour must be non-null; NodeColorOf yielding null raises NullPointerException with
        /// the message "nodeColor".
        /// </summary>
        internal NodeColor nodeColor()
        {
            if ((sbyte)nodeColorBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)nodeColorBuildStage == 0)
            {
                nodeColorBuildStage = unchecked((byte)-1);
                nodeColorValue = (NodeColor)Objects.requireNonNull(NodeColorOf(node), "nodeColor");
                nodeColorBuildStage = 1;
            }
            return nodeColorValue;
        }

        internal void nodeColor(NodeColor nodeColor)
        {
            nodeColorValue = nodeColor;
            nodeColorBuildStage = 1;
        }

        /// <summary>
        /// Plain int, computed by PriorityOf(node) once and then cached.
        /// </summary>
        internal int priority()
        {
            if ((sbyte)priorityBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)priorityBuildStage == 0)
            {
                priorityBuildStage = unchecked((byte)-1);
                priorityValue = PriorityOf(node);
                priorityBuildStage = 1;
            }
            return priorityValue;
        }

        internal void priority(int priority)
        {
            priorityValue = priority;
            priorityBuildStage = 1;
        }

        /// <summary>
        /// Has its own stage byte, separate from priority, so the two can be computed or set
        /// independently.
        /// </summary>
        internal int priorityFirst()
        {
            if ((sbyte)priorityFirstBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)priorityFirstBuildStage == 0)
            {
                priorityFirstBuildStage = unchecked((byte)-1);
                priorityFirstValue = PriorityFirstOf(node);
                priorityFirstBuildStage = 1;
            }
            return priorityFirstValue;
        }

        internal void priorityFirst(int priorityFirst)
        {
            priorityFirstValue = priorityFirst;
            priorityFirstBuildStage = 1;
        }

        /// <summary>
        /// Third priority value; a cycle among the three priority getters would list every one of
        /// them still in progress in the error message.
        /// </summary>
        internal int priorityLast()
        {
            if ((sbyte)priorityLastBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)priorityLastBuildStage == 0)
            {
                priorityLastBuildStage = unchecked((byte)-1);
                priorityLastValue = PriorityLastOf(node);
                priorityLastBuildStage = 1;
            }
            return priorityLastValue;
        }

        internal void priorityLast(int priorityLast)
        {
            priorityLastValue = priorityLast;
            priorityLastBuildStage = 1;
        }

        /// <summary>
        /// Computed by RouteDependentVisitDurationOf(node) on first read and cached afterwards.
        /// </summary>
        internal bool routeDependentVisitDuration()
        {
            if ((sbyte)routeDependentVisitDurationBuildStage == (sbyte)-1)
            {
                string message = formatInitCycleMessage();
                throw new IllegalStateException(message);
            }
            else if ((sbyte)routeDependentVisitDurationBuildStage == 0)
            {
                routeDependentVisitDurationBuildStage = unchecked((byte)-1);
                routeDependentVisitDurationValue = RouteDependentVisitDurationOf(node);
                routeDependentVisitDurationBuildStage = 1;
            }
            return routeDependentVisitDurationValue;
        }

        internal void routeDependentVisitDuration(bool routeDependentVisitDuration)
        {
            routeDependentVisitDurationValue = routeDependentVisitDuration;
            routeDependentVisitDurationBuildStage = 1;
        }

        /// <summary>
        /// Resets the stage of each of the 19 attributes that have getters to 0, and keeps the node
        /// for the XxxOf calls. A new attribute needs its stage reset here and a matching check in
        /// formatInitCycleMessage.
        /// </summary>
        private InitShim(Node node)
        {
            this.node = node;
            fixCostBuildStage = 0;
            priorityBuildStage = 0;
            priorityFirstBuildStage = 0;
            priorityLastBuildStage = 0;
            isStayNodeBuildStage = 0;
            isWorkNodeBuildStage = 0;
            isUnassignedBuildStage = 0;
            isWaitOnEarlyArrivalBuildStage = 0;
            isWaitOnEarlyArrivalFirstNodeBuildStage = 0;
            isOpeningHoursIncludesDurationBuildStage = 0;
            isOptionalBuildStage = 0;
            isCausingIdleTimeCostBuildStage = 0;
            isOptimizableBuildStage = 0;
            nodeColorBuildStage = 0;
            minAutoFilterProtectedExecutionsBuildStage = 0;
            routeDependentVisitDurationBuildStage = 0;
            allowMoveToReduceFlexTimeBuildStage = 0;
            minVisitDurationBuildStage = 0;
            jointVisitDurationBuildStage = 0;
        }

        /// <summary>
        /// Runs only when a cycle is found and lists, in a fixed order, every attribute whose stage
        /// is -1. Example: if FixCostOf reads priority and PriorityOf reads fixCost, the second
        /// fixCost call finds -1 while priority is also -1, giving "[fixCost, priority]".
        /// </summary>
        private string formatInitCycleMessage()
        {
            // Raw java.util.ArrayList; it only collects attribute names for the message.
            ArrayList attributes = new ArrayList();
            if ((sbyte)fixCostBuildStage == (sbyte)-1)
            {
                attributes.add("fixCost");
            }
            if ((sbyte)priorityBuildStage == (sbyte)-1)
            {
                attributes.add("priority");
            }
            if ((sbyte)priorityFirstBuildStage == (sbyte)-1)
            {
                attributes.add("priorityFirst");
            }
            if ((sbyte)priorityLastBuildStage == (sbyte)-1)
            {
                attributes.add("priorityLast");
            }
            if ((sbyte)isStayNodeBuildStage == (sbyte)-1)
            {
                attributes.add("isStayNode");
            }
            if ((sbyte)isWorkNodeBuildStage == (sbyte)-1)
            {
                attributes.add("isWorkNode");
            }
            if ((sbyte)isUnassignedBuildStage == (sbyte)-1)
            {
                attributes.add("isUnassigned");
            }
            if ((sbyte)isWaitOnEarlyArrivalBuildStage == (sbyte)-1)
            {
                attributes.add("isWaitOnEarlyArrival");
            }
            if ((sbyte)isWaitOnEarlyArrivalFirstNodeBuildStage == (sbyte)-1)
            {
                attributes.add("isWaitOnEarlyArrivalFirstNode");
            }
            if ((sbyte)isOpeningHoursIncludesDurationBuildStage == (sbyte)-1)
            {
                attributes.add("isOpeningHoursIncludesDuration");
            }
            if ((sbyte)isOptionalBuildStage == (sbyte)-1)
            {
                attributes.add("isOptional");
            }
            if ((sbyte)isCausingIdleTimeCostBuildStage == (sbyte)-1)
            {
                attributes.add("isCausingIdleTimeCost");
            }
            if ((sbyte)isOptimizableBuildStage == (sbyte)-1)
            {
                attributes.add("isOptimizable");
            }
            if ((sbyte)nodeColorBuildStage == (sbyte)-1)
            {
                attributes.add("nodeColor");
            }
            if ((sbyte)minAutoFilterProtectedExecutionsBuildStage == (sbyte)-1)
            {
                attributes.add("minAutoFilterProtectedExecutions");
            }
            if ((sbyte)routeDependentVisitDurationBuildStage == (sbyte)-1)
            {
                attributes.add("routeDependentVisitDuration");
            }
            if ((sbyte)allowMoveToReduceFlexTimeBuildStage == (sbyte)-1)
            {
                attributes.add("allowMoveToReduceFlexTime");
            }
            if ((sbyte)minVisitDurationBuildStage == (sbyte)-1)
            {
                attributes.add("minVisitDuration");
            }
            if ((sbyte)jointVisitDurationBuildStage == (sbyte)-1)
            {
                attributes.add("jointVisitDuration");
            }
            // String.valueOf uses the list's toString, so names appear in brackets separated by
            // commas, ordered by the checks above and not by the order in which the computations
            // started.
            return "Cannot build Node, attribute initializers form cycle " + String.valueOf(attributes);
        }
    }
}
}
}
}
}
}

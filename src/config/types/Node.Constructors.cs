/*
 * Builds and rebuilds immutable node values for the optimization configuration. Three private
 * constructors fill the same fields: one from a builder, one from a full list of values, and one
 * from the arguments of the static factory of. The factory and every with method shown pass their
 * new instance through validate, which runs check before returning it. In the builder and factory
 * paths, nineteen fields are not assigned directly but read back from an initShim object, which
 * exists only during construction and is then cleared. Each with method copies every current field
 * into the all-values constructor with one field replaced, and returns the same instance when the
 * new value matches the old one.
 */
using System.Runtime.CompilerServices;

using global::com.draravan.jopt.member.unit.pnd.depot.node;
using global::com.fasterxml.jackson.annotation;
using global::com.google.common.collect;
using global::java.lang;
using global::java.time;
using global::java.util;
using global::javax.annotation;

namespace com.draravan.jopt.config.types
{
    [ParametersAreNonnullByDefault(new object[]
    {
        (byte)64,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    }), CheckReturnValue(new object[]
    {
        (byte)64,
        "Ljavax/annotation/CheckReturnValue;"
    }), JsonIgnoreProperties(new object[]
    {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
        "ignoreUnknown",
        true
    })]
    public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
    {
        // Copies the builder's state into the node. Plain fields are read straight from the
        // builder. The four list fields are finished by calling build on the builder's list
        // builders, so the node holds the built lists rather than the builders. The nineteen
        // remaining fields go through the shim: each is pushed into it only when the builder's
        // matching IsSet flag is true, then every one is read back from it. A field the builder
        // never set therefore takes whatever the shim's getter yields.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Node(Builder builder)
        {
            // The shim has to exist before any value is pushed into or read from it, or the calls
            // on initShim below would hit a null field. It is handed this node under construction.
            initShim = new InitShim(this, (InitShim)null);
            // Full fence: writes before it, including the shim reference, cannot be reordered past
            // the field assignments that follow.
            global::System.Threading.Thread.MemoryBarrier();
            _id = com.draravan.jopt.config.types.Node.Builder.GetId(builder);
            _extraInfo = com.draravan.jopt.config.types.Node.Builder.GetExtraInfo(builder);
            _locationId = com.draravan.jopt.config.types.Node.Builder.GetLocationId(builder);
            _constraintAliasId = com.draravan.jopt.config.types.Node.Builder.GetConstraintAliasId(builder);
            _type = com.draravan.jopt.config.types.Node.Builder.GetNodeType(builder);
            // GetOpeningHours returns a list builder, not a list. Calling build turns it into the
            // immutable list the node keeps, and constraints, load and qualifications follow the
            // same pattern.
            _openingHours = com.draravan.jopt.config.types.Node.Builder.GetOpeningHours(builder).build();
            _visitDuration = com.draravan.jopt.config.types.Node.Builder.GetVisitDuration(builder);
            _constraints = com.draravan.jopt.config.types.Node.Builder.GetConstraints(builder).build();
            _offeredNode = com.draravan.jopt.config.types.Node.Builder.GetOfferedNode(builder);
            _loadDimension = com.draravan.jopt.config.types.Node.Builder.GetLoadDimension(builder);
            _load = com.draravan.jopt.config.types.Node.Builder.GetLoad(builder).build();
            _qualifications = com.draravan.jopt.config.types.Node.Builder.GetQualifications(builder).build();
            _lockdownTime = com.draravan.jopt.config.types.Node.Builder.GetLockdownTime(builder);
            _nodeDepot = com.draravan.jopt.config.types.Node.Builder.GetNodeDepot(builder);
            _returnStartDuration = com.draravan.jopt.config.types.Node.Builder.GetReturnStartDuration(builder);
            // Each IsSet test forwards a value only when the builder marked it as set. An unset
            // field is left for the shim to supply when it is read back below.
            if (com.draravan.jopt.config.types.Node.Builder.GetFixCostIsSet(builder))
            {
                initShim.fixCost(com.draravan.jopt.config.types.Node.Builder.GetFixCost(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetPriorityIsSet(builder))
            {
                initShim.priority(com.draravan.jopt.config.types.Node.Builder.GetPriority(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetPriorityFirstIsSet(builder))
            {
                initShim.priorityFirst(com.draravan.jopt.config.types.Node.Builder.GetPriorityFirst(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetPriorityLastIsSet(builder))
            {
                initShim.priorityLast(com.draravan.jopt.config.types.Node.Builder.GetPriorityLast(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsStayNodeIsSet(builder))
            {
                initShim.isStayNode(com.draravan.jopt.config.types.Node.Builder.GetIsStayNode(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsWorkNodeIsSet(builder))
            {
                initShim.isWorkNode(com.draravan.jopt.config.types.Node.Builder.GetIsWorkNode(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsUnassignedIsSet(builder))
            {
                initShim.isUnassigned(com.draravan.jopt.config.types.Node.Builder.GetIsUnassigned(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsWaitOnEarlyArrivalIsSet(builder))
            {
                initShim.isWaitOnEarlyArrival(com.draravan.jopt.config.types.Node.Builder.GetIsWaitOnEarlyArrival(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsWaitOnEarlyArrivalFirstNodeIsSet(builder))
            {
                initShim.isWaitOnEarlyArrivalFirstNode(com.draravan.jopt.config.types.Node.Builder.GetIsWaitOnEarlyArrivalFirstNode(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsOpeningHoursIncludesDurationIsSet(builder))
            {
                initShim.isOpeningHoursIncludesDuration(com.draravan.jopt.config.types.Node.Builder.GetIsOpeningHoursIncludesDuration(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsOptionalIsSet(builder))
            {
                initShim.isOptional(com.draravan.jopt.config.types.Node.Builder.GetIsOptional(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsCausingIdleTimeCostIsSet(builder))
            {
                initShim.isCausingIdleTimeCost(com.draravan.jopt.config.types.Node.Builder.GetIsCausingIdleTimeCost(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetIsOptimizableIsSet(builder))
            {
                initShim.isOptimizable(com.draravan.jopt.config.types.Node.Builder.GetIsOptimizable(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetNodeColorIsSet(builder))
            {
                initShim.nodeColor(com.draravan.jopt.config.types.Node.Builder.GetNodeColor(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetMinAutoFilterProtectedExecutionsIsSet(builder))
            {
                initShim.minAutoFilterProtectedExecutions(com.draravan.jopt.config.types.Node.Builder.GetMinAutoFilterProtectedExecutions(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetRouteDependentVisitDurationIsSet(builder))
            {
                initShim.routeDependentVisitDuration(com.draravan.jopt.config.types.Node.Builder.GetRouteDependentVisitDuration(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetAllowMoveToReduceFlexTimeIsSet(builder))
            {
                initShim.allowMoveToReduceFlexTime(com.draravan.jopt.config.types.Node.Builder.GetAllowMoveToReduceFlexTime(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetMinVisitDurationIsSet(builder))
            {
                initShim.minVisitDuration(com.draravan.jopt.config.types.Node.Builder.GetMinVisitDuration(builder));
            }

            if (com.draravan.jopt.config.types.Node.Builder.GetJointVisitDurationIsSet(builder))
            {
                initShim.jointVisitDuration(com.draravan.jopt.config.types.Node.Builder.GetJointVisitDuration(builder));
            }

            // Reading back starts only after every set value has been pushed, so no getter runs
            // before a value the builder set for any shim field has arrived. Each read fixes that
            // field's final value on the node.
            _fixCost = initShim.fixCost();
            _priority = initShim.priority();
            _priorityFirst = initShim.priorityFirst();
            _priorityLast = initShim.priorityLast();
            _isStayNode = initShim.isStayNode();
            _isWorkNode = initShim.isWorkNode();
            _isUnassigned = initShim.isUnassigned();
            _isWaitOnEarlyArrival = initShim.isWaitOnEarlyArrival();
            _isWaitOnEarlyArrivalFirstNode = initShim.isWaitOnEarlyArrivalFirstNode();
            _isOpeningHoursIncludesDuration = initShim.isOpeningHoursIncludesDuration();
            _isOptional = initShim.isOptional();
            _isCausingIdleTimeCost = initShim.isCausingIdleTimeCost();
            _isOptimizable = initShim.isOptimizable();
            _nodeColor = initShim.nodeColor();
            _minAutoFilterProtectedExecutions = initShim.minAutoFilterProtectedExecutions();
            _routeDependentVisitDuration = initShim.routeDependentVisitDuration();
            _allowMoveToReduceFlexTime = initShim.allowMoveToReduceFlexTime();
            _minVisitDuration = initShim.minVisitDuration();
            _jointVisitDuration = initShim.jointVisitDuration();
            // Clearing the shim after the last read keeps finished nodes from holding on to it.
            // The fence after it orders all field writes and the cleared reference before the
            // constructor returns.
            initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }

        // All-values constructor used by every with method shown here. Each field is assigned
        // exactly as passed, with no null checks, list copies or shim calls. Callers must
        // therefore pass already-built immutable lists and already-checked values, as the with
        // methods do by passing the fields of an existing node.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Node(string id, [global::javax.annotation.Nullable] string extraInfo, [global::javax.annotation.Nullable] string locationId, [global::javax.annotation.Nullable] string constraintAliasId, NodeType type, ImmutableList openingHours, Duration visitDuration, ImmutableList constraints, [global::javax.annotation.Nullable] OfferedNode offeredNode, [global::javax.annotation.Nullable] LoadDimension loadDimension, ImmutableList load, ImmutableList qualifications, [global::javax.annotation.Nullable] Long lockdownTime, Double fixCost, int priority, int priorityFirst, int priorityLast, bool isStayNode, bool isWorkNode, bool isUnassigned, bool isWaitOnEarlyArrival, bool isWaitOnEarlyArrivalFirstNode, bool isOpeningHoursIncludesDuration, bool isOptional, bool isCausingIdleTimeCost, bool isOptimizable, NodeColor nodeColor, int minAutoFilterProtectedExecutions, [global::javax.annotation.Nullable] INodeDepot nodeDepot, bool routeDependentVisitDuration, bool allowMoveToReduceFlexTime, Duration minVisitDuration, Duration jointVisitDuration, [global::javax.annotation.Nullable] Duration returnStartDuration)
        {
            initShim = new InitShim(this, (InitShim)null);
            _id = id;
            _extraInfo = extraInfo;
            _locationId = locationId;
            _constraintAliasId = constraintAliasId;
            _type = type;
            _openingHours = openingHours;
            _visitDuration = visitDuration;
            _constraints = constraints;
            _offeredNode = offeredNode;
            _loadDimension = loadDimension;
            _load = load;
            _qualifications = qualifications;
            _lockdownTime = lockdownTime;
            _fixCost = fixCost;
            _priority = priority;
            _priorityFirst = priorityFirst;
            _priorityLast = priorityLast;
            _isStayNode = isStayNode;
            _isWorkNode = isWorkNode;
            _isUnassigned = isUnassigned;
            _isWaitOnEarlyArrival = isWaitOnEarlyArrival;
            _isWaitOnEarlyArrivalFirstNode = isWaitOnEarlyArrivalFirstNode;
            _isOpeningHoursIncludesDuration = isOpeningHoursIncludesDuration;
            _isOptional = isOptional;
            _isCausingIdleTimeCost = isCausingIdleTimeCost;
            _isOptimizable = isOptimizable;
            _nodeColor = nodeColor;
            _minAutoFilterProtectedExecutions = minAutoFilterProtectedExecutions;
            _nodeDepot = nodeDepot;
            _routeDependentVisitDuration = routeDependentVisitDuration;
            _allowMoveToReduceFlexTime = allowMoveToReduceFlexTime;
            _minVisitDuration = minVisitDuration;
            _jointVisitDuration = jointVisitDuration;
            _returnStartDuration = returnStartDuration;
            // This path has no fence right after the shim is created, only this one at the end,
            // which orders every assignment above before the node is handed out.
            initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }

        // Constructor behind of. The required fields id, type and visitDuration go through
        // requireNonNull, which throws a NullPointerException naming the field. Optional fields
        // arrive as Optional and are stored as the contained value or null. Each Iterable is
        // copied into an ImmutableList, and Guava rejects any null element. None of the nineteen
        // shim-backed fields is a parameter, so all of them take the shim getters' values.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Node(string id, Optional extraInfo, Optional locationId, Optional constraintAliasId, NodeType type, Iterable openingHours, Duration visitDuration, Iterable constraints, Optional offeredNode, Optional loadDimension, Iterable load, Iterable qualifications, Optional lockdownTime, Optional nodeDepot, Optional returnStartDuration)
        {
            initShim = new InitShim(this, (InitShim)null);
            global::System.Threading.Thread.MemoryBarrier();
            // Required fields are checked in assignment order, so with both id and type null, the
            // exception names id.
            _id = (string)Objects.requireNonNull((object)id, "id");
            // orElse(null) turns Optional.empty() into a stored null. Calling orElse on a null
            // Optional reference throws instead.
            _extraInfo = (string)extraInfo.orElse((object)null);
            _locationId = (string)locationId.orElse((object)null);
            _constraintAliasId = (string)constraintAliasId.orElse((object)null);
            _type = (NodeType)Objects.requireNonNull((object)type, "type");
            // The node keeps an immutable list, so later changes to the caller's collection do not
            // reach it.
            _openingHours = ImmutableList.copyOf(openingHours);
            _visitDuration = (Duration)Objects.requireNonNull((object)visitDuration, "visitDuration");
            _constraints = ImmutableList.copyOf(constraints);
            _offeredNode = (OfferedNode)offeredNode.orElse((object)null);
            _loadDimension = (LoadDimension)loadDimension.orElse((object)null);
            _load = ImmutableList.copyOf(load);
            _qualifications = ImmutableList.copyOf(qualifications);
            _lockdownTime = (Long)lockdownTime.orElse((object)null);
            _nodeDepot = (INodeDepot)nodeDepot.orElse((object)null);
            _returnStartDuration = (Duration)returnStartDuration.orElse((object)null);
            // Nothing is pushed into the shim on this path, so each of these reads gets the shim's
            // own value for the field.
            _fixCost = initShim.fixCost();
            _priority = initShim.priority();
            _priorityFirst = initShim.priorityFirst();
            _priorityLast = initShim.priorityLast();
            _isStayNode = initShim.isStayNode();
            _isWorkNode = initShim.isWorkNode();
            _isUnassigned = initShim.isUnassigned();
            _isWaitOnEarlyArrival = initShim.isWaitOnEarlyArrival();
            _isWaitOnEarlyArrivalFirstNode = initShim.isWaitOnEarlyArrivalFirstNode();
            _isOpeningHoursIncludesDuration = initShim.isOpeningHoursIncludesDuration();
            _isOptional = initShim.isOptional();
            _isCausingIdleTimeCost = initShim.isCausingIdleTimeCost();
            _isOptimizable = initShim.isOptimizable();
            _nodeColor = initShim.nodeColor();
            _minAutoFilterProtectedExecutions = initShim.minAutoFilterProtectedExecutions();
            _routeDependentVisitDuration = initShim.routeDependentVisitDuration();
            _allowMoveToReduceFlexTime = initShim.allowMoveToReduceFlexTime();
            _minVisitDuration = initShim.minVisitDuration();
            _jointVisitDuration = initShim.jointVisitDuration();
            initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }

        // Compares all thirty-four fields and stops at the first mismatch. The eight fields that
        // may be null use Objects.equals, which treats two nulls as equal. The other reference
        // fields call equals on this node's value directly, so they rely on it being non-null. The
        // int and bool fields compare with ==. The four lists compare as Java lists, so the same
        // elements in another order make nodes unequal. Double.equals on _fixCost compares bit
        // patterns: two NaN costs are equal, but 0.0 and -0.0 are not.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, Node another)
        {
            return String.instancehelper_equals(_id, (object)another._id) && Objects.equals((object)_extraInfo, (object)another._extraInfo) && Objects.equals((object)_locationId, (object)another._locationId) && Objects.equals((object)_constraintAliasId, (object)another._constraintAliasId) && Object.instancehelper_equals((object)_type, (object)another._type) && _openingHours.equals((object)another._openingHours) && _visitDuration.equals((object)another._visitDuration) && _constraints.equals((object)another._constraints) && Objects.equals((object)_offeredNode, (object)another._offeredNode) && Objects.equals((object)_loadDimension, (object)another._loadDimension) && _load.equals((object)another._load) && _qualifications.equals((object)another._qualifications) && Objects.equals((object)_lockdownTime, (object)another._lockdownTime) && _fixCost.equals((object)another._fixCost) && _priority == another._priority && _priorityFirst == another._priorityFirst && _priorityLast == another._priorityLast && _isStayNode == another._isStayNode && _isWorkNode == another._isWorkNode && _isUnassigned == another._isUnassigned && _isWaitOnEarlyArrival == another._isWaitOnEarlyArrival && _isWaitOnEarlyArrivalFirstNode == another._isWaitOnEarlyArrivalFirstNode && _isOpeningHoursIncludesDuration == another._isOpeningHoursIncludesDuration && _isOptional == another._isOptional && _isCausingIdleTimeCost == another._isCausingIdleTimeCost && _isOptimizable == another._isOptimizable && _nodeColor.equals((object)another._nodeColor) && _minAutoFilterProtectedExecutions == another._minAutoFilterProtectedExecutions && Objects.equals((object)_nodeDepot, (object)another._nodeDepot) && _routeDependentVisitDuration == another._routeDependentVisitDuration && _allowMoveToReduceFlexTime == another._allowMoveToReduceFlexTime && _minVisitDuration.equals((object)another._minVisitDuration) && _jointVisitDuration.equals((object)another._jointVisitDuration) && Objects.equals((object)_returnStartDuration, (object)another._returnStartDuration);
        }

        // Public factory from individual values. It builds through the Optional/Iterable
        // constructor and then validates, so a node that fails check is never returned. Example:
        // id "n1", Optional.empty() for every optional value and empty lists give a node whose
        // eight nullable fields are null and whose four lists are empty, provided check accepts
        // it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Node of(string id, Optional extraInfo, Optional locationId, Optional constraintAliasId, NodeType type, Iterable openingHours, Duration visitDuration, Iterable constraints, Optional offeredNode, Optional loadDimension, Iterable load, Iterable qualifications, Optional lockdownTime, Optional nodeDepot, Optional returnStartDuration)
        {
            return validate(new Node(id, extraInfo, locationId, constraintAliasId, type, openingHours, visitDuration, constraints, offeredNode, loadDimension, load, qualifications, lockdownTime, nodeDepot, returnStartDuration));
        }

        // Single exit for newly built instances. It runs the node's check and hands back the same
        // object, so any exception from check reaches the caller of of or of the with method.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Node validate(Node instance)
        {
            instance.check();
            return instance;
        }

        // Null is rejected before the comparison. An id equal by string value to the current one
        // returns this node unchanged without running check; for example, withId("n1") on a node
        // whose id is "n1" returns that node. Otherwise every other field is carried over into the
        // all-values constructor and the result is validated.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withId(string value)
        {
            value = (string)Objects.requireNonNull((object)value, "id");
            if (String.instancehelper_equals(_id, (object)value))
            {
                return this;
            }

            return validate(new Node(value, _extraInfo, _locationId, _constraintAliasId, _type, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // The plain overload throws on null even though the field itself may be null. To clear the
        // field, pass an empty Optional to the other overload. A value equal to the stored one
        // returns this.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withExtraInfo(string value)
        {
            value = (string)Objects.requireNonNull((object)value, "extraInfo");
            if (Objects.equals((object)_extraInfo, (object)value))
            {
                return this;
            }

            return validate(new Node(_id, value, _locationId, _constraintAliasId, _type, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // An empty Optional maps to null. So withExtraInfo(Optional.empty()) returns this when the
        // extra info is already null, and otherwise produces a validated copy with the field
        // cleared.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withExtraInfo(Optional optional)
        {
            string value = (string)optional.orElse((object)null);
            if (Objects.equals((object)_extraInfo, (object)value))
            {
                return this;
            }

            return validate(new Node(_id, value, _locationId, _constraintAliasId, _type, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // Null is rejected. A stored null never equals the non-null argument, so setting a
        // location on a node without one always builds and validates a new node.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withLocationId(string value)
        {
            value = (string)Objects.requireNonNull((object)value, "locationId");
            if (Objects.equals((object)_locationId, (object)value))
            {
                return this;
            }

            return validate(new Node(_id, _extraInfo, value, _constraintAliasId, _type, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // An empty Optional clears the location; if it is already null, the same node comes back.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withLocationId(Optional optional)
        {
            string value = (string)optional.orElse((object)null);
            if (Objects.equals((object)_locationId, (object)value))
            {
                return this;
            }

            return validate(new Node(_id, _extraInfo, value, _constraintAliasId, _type, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // Follows the same rules as the other nullable string fields: the plain overload requires
        // non-null, an equal value returns this, and anything else rebuilds with validation.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withConstraintAliasId(string value)
        {
            value = (string)Objects.requireNonNull((object)value, "constraintAliasId");
            if (Objects.equals((object)_constraintAliasId, (object)value))
            {
                return this;
            }

            return validate(new Node(_id, _extraInfo, _locationId, value, _type, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // An empty Optional clears the alias id; an Optional holding the current value returns
        // this.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withConstraintAliasId(Optional optional)
        {
            string value = (string)optional.orElse((object)null);
            if (Objects.equals((object)_constraintAliasId, (object)value))
            {
                return this;
            }

            return validate(new Node(_id, _extraInfo, _locationId, value, _type, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // The same-reference test runs before the null check, so the null check only applies to a
        // different value. Passing null reaches requireNonNull and throws unless the stored type
        // is itself null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withType(NodeType value)
        {
            if (_type == value) // reference comparison
            {
                return this;
            }

            value = (NodeType)Objects.requireNonNull((object)value, "type");
            return validate(new Node(_id, _extraInfo, _locationId, _constraintAliasId, value, _openingHours, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // The array overload has no short-circuit, so it always creates and validates a new node,
        // even when the elements equal the current opening hours. A null element makes
        // ImmutableList.copyOf throw.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withOpeningHours(params OpeningHours[] elements)
        {
            ImmutableList immutableList = ImmutableList.copyOf((object[])elements);
            return validate(new Node(_id, _extraInfo, _locationId, _constraintAliasId, _type, immutableList, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // Returns this only when the argument is the very object already stored. An equal but
        // separate collection still produces a new node, which is validated.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withOpeningHours(Iterable elements)
        {
            if ((object)_openingHours == (object)elements)
            {
                return this;
            }

            ImmutableList immutableList = ImmutableList.copyOf(elements);
            return validate(new Node(_id, _extraInfo, _locationId, _constraintAliasId, _type, immutableList, _visitDuration, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

        // A Duration of the same length but held in a different object fails this test and leads
        // to a new node that check then validates. A null argument does not match a stored
        // non-null Duration, so it reaches requireNonNull and throws.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Node withVisitDuration(Duration value)
        {
            if (_visitDuration == value) // reference comparison
            {
                return this;
            }

            value = (Duration)Objects.requireNonNull((object)value, "visitDuration");
            return validate(new Node(_id, _extraInfo, _locationId, _constraintAliasId, _type, _openingHours, value, _constraints, _offeredNode, _loadDimension, _load, _qualifications, _lockdownTime, _fixCost, _priority, _priorityFirst, _priorityLast, _isStayNode, _isWorkNode, _isUnassigned, _isWaitOnEarlyArrival, _isWaitOnEarlyArrivalFirstNode, _isOpeningHoursIncludesDuration, _isOptional, _isCausingIdleTimeCost, _isOptimizable, _nodeColor, _minAutoFilterProtectedExecutions, _nodeDepot, _routeDependentVisitDuration, _allowMoveToReduceFlexTime, _minVisitDuration, _jointVisitDuration, _returnStartDuration));
        }

    }
}

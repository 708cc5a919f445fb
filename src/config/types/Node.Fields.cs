namespace com.draravan.jopt.config.types
{
	// The fields of Node and of its nested Builder, Json and InitShim. The other Node pieces
	// (Node.cs, Node.Constructors.cs ... Node.JsonAccessors.cs and Node.InitShim.cs) only read and write them.
	public sealed partial class Node
	{
		/// <summary>
		/// Volatile makes a write to this reference visible to every later read on any thread, but
		/// it does not make the InitShim it points to thread-safe.
		/// </summary>
		private volatile InitShim initShim;

		/// <summary>
		/// _id, _type, _visitDuration and the list fields have no optional bit in the Builder;
		/// optional attributes are tracked by optBits and the IsSet accessors below.
		/// </summary>
		private readonly string _id;
		private readonly string _extraInfo;
		private readonly string _locationId;
		private readonly string _constraintAliasId;
		private readonly NodeType _type;
		/// <summary>
		/// This and the other ImmutableList fields (_constraints, _load, _qualifications) reject
		/// null elements and cannot be changed, so they stay as built for the Node's lifetime.
		/// </summary>
		private readonly global::com.google.common.collect.ImmutableList _openingHours;
		/// <summary>
		/// java.time.Duration is immutable, so Nodes and builders can share one instance without
		/// one changing another.
		/// </summary>
		private readonly global::java.time.Duration _visitDuration;
		private readonly global::com.google.common.collect.ImmutableList _constraints;
		private readonly OfferedNode _offeredNode;
		private readonly LoadDimension _loadDimension;
		private readonly global::com.google.common.collect.ImmutableList _load;
		private readonly global::com.google.common.collect.ImmutableList _qualifications;
		/// <summary>
		/// This is a boxed Long rather than long, so it can hold null; callers that unbox it must
		/// handle null first.
		/// </summary>
		private readonly global::java.lang.Long _lockdownTime;
		/// <summary>
		/// This is a boxed Double, so it can hold null. The Builder also tracks it with
		/// OPT_BIT_FIX_COST, so a null value and an unset value are separate facts there.
		/// </summary>
		private readonly global::java.lang.Double _fixCost;
		/// <summary>
		/// Primitive ints default to 0, so _priority, _priorityFirst and _priorityLast cannot show
		/// whether a value was given; the Builder's optBits and the Json IsSet flags carry that.
		/// </summary>
		private readonly int _priority;
		private readonly int _priorityFirst;
		private readonly int _priorityLast;
		/// <summary>
		/// The same holds for the booleans: false here may mean set to false or never set.
		/// </summary>
		private readonly bool _isStayNode;
		private readonly bool _isWorkNode;
		private readonly bool _isUnassigned;
		private readonly bool _isWaitOnEarlyArrival;
		private readonly bool _isWaitOnEarlyArrivalFirstNode;
		private readonly bool _isOpeningHoursIncludesDuration;
		private readonly bool _isOptional;
		private readonly bool _isCausingIdleTimeCost;
		private readonly bool _isOptimizable;
		private readonly NodeColor _nodeColor;
		private readonly int _minAutoFilterProtectedExecutions;
		private readonly global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot _nodeDepot;
		private readonly bool _routeDependentVisitDuration;
		private readonly bool _allowMoveToReduceFlexTime;
		private readonly global::java.time.Duration _minVisitDuration;
		private readonly global::java.time.Duration _jointVisitDuration;
		private readonly global::java.time.Duration _returnStartDuration;

		public sealed partial class Builder
		{
			// optBits: bits 0x1 (extraInfo), 0x2 (locationId), 0x4 (constraintAliasId) and 0x8
			// (offeredNode) are written as literals in the setters; the named bits follow them.
			private const long OPT_BIT_LOAD_DIMENSION = 0x10L;
			/// <summary>
			/// Together with OPT_BIT_LOAD_DIMENSION above, each constant is a distinct single bit,
			/// from bit 4 (0x10) to bit 26 (0x4000000), so they combine with |. For example,
			/// setting fixCost and priority gives optBits 0x40 | 0x80 = 0xC0. A new attribute takes
			/// the next free bit, 0x8000000; reusing 0x1 to 0x8 would collide with the literal
			/// bits.
			/// </summary>
			private const long OPT_BIT_LOCKDOWN_TIME = 0x20L;
			private const long OPT_BIT_FIX_COST = 0x40L;
			private const long OPT_BIT_PRIORITY = 0x80L;
			private const long OPT_BIT_PRIORITY_FIRST = 0x100L;
			private const long OPT_BIT_PRIORITY_LAST = 0x200L;
			private const long OPT_BIT_IS_STAY_NODE = 0x400L;
			private const long OPT_BIT_IS_WORK_NODE = 0x800L;
			private const long OPT_BIT_IS_UNASSIGNED = 0x1000L;
			private const long OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL = 0x2000L;
			private const long OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE = 0x4000L;
			private const long OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION = 0x8000L;
			private const long OPT_BIT_IS_OPTIONAL = 0x10000L;
			private const long OPT_BIT_IS_CAUSING_IDLE_TIME_COST = 0x20000L;
			private const long OPT_BIT_IS_OPTIMIZABLE = 0x40000L;
			private const long OPT_BIT_NODE_COLOR = 0x80000L;
			private const long OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS = 0x100000L;
			private const long OPT_BIT_NODE_DEPOT = 0x200000L;
			private const long OPT_BIT_ROUTE_DEPENDENT_VISIT_DURATION = 0x400000L;
			private const long OPT_BIT_ALLOW_MOVE_TO_REDUCE_FLEX_TIME = 0x800000L;
			private const long OPT_BIT_MIN_VISIT_DURATION = 0x1000000L;
			private const long OPT_BIT_JOINT_VISIT_DURATION = 0x2000000L;
			private const long OPT_BIT_RETURN_START_DURATION = 0x4000000L;
			/// <summary>
			/// A set bit marks a required attribute not yet supplied, so any nonzero value means
			/// the builder is not complete.
			/// </summary>
			private long initBits;
			/// <summary>
			/// This starts at 0, meaning no optional attribute was given. The value fields cannot
			/// say this themselves: priorityValue 0 with OPT_BIT_PRIORITY clear is unset, while
			/// with the bit set it is an explicit 0.
			/// </summary>
			private long optBits;
			private string idValue;
			private string extraInfoValue;
			private string locationIdValue;
			private string constraintAliasIdValue;
			private NodeType typeValue;
			/// <summary>
			/// A Guava ImmutableList.Builder keeps elements in the order they were added, keeps
			/// duplicates and rejects null elements on add; the same holds for constraints, load
			/// and qualifications.
			/// </summary>
			private global::com.google.common.collect.ImmutableList.Builder openingHours;
			private global::java.time.Duration visitDurationValue;
			private global::com.google.common.collect.ImmutableList.Builder constraints;
			private OfferedNode offeredNodeValue;
			private LoadDimension loadDimensionValue;
			private global::com.google.common.collect.ImmutableList.Builder load;
			private global::com.google.common.collect.ImmutableList.Builder qualifications;
			/// <summary>
			/// This is boxed, so the builder can hold null here; whether it was set is tracked by
			/// OPT_BIT_LOCKDOWN_TIME, not by null.
			/// </summary>
			private global::java.lang.Long lockdownTimeValue;
			private global::java.lang.Double fixCostValue;
			private int priorityValue;
			private int priorityFirstValue;
			private int priorityLastValue;
			private bool isStayNodeValue;
			private bool isWorkNodeValue;
			private bool isUnassignedValue;
			private bool isWaitOnEarlyArrivalValue;
			private bool isWaitOnEarlyArrivalFirstNodeValue;
			private bool isOpeningHoursIncludesDurationValue;
			private bool isOptionalValue;
			private bool isCausingIdleTimeCostValue;
			private bool isOptimizableValue;
			private NodeColor nodeColorValue;
			private int minAutoFilterProtectedExecutionsValue;
			private global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepotValue;
			private bool routeDependentVisitDurationValue;
			private bool allowMoveToReduceFlexTimeValue;
			private global::java.time.Duration minVisitDurationValue;
			private global::java.time.Duration jointVisitDurationValue;
			private global::java.time.Duration returnStartDurationValue;

			// The values a new Node reads from its builder (see the Node(Builder) constructor).
			// Required attributes count as set once their init bit is cleared.
			internal static string GetId(Builder builder) => builder.idValue;
			internal static string GetExtraInfo(Builder builder) => builder.extraInfoValue;
			internal static string GetLocationId(Builder builder) => builder.locationIdValue;
			internal static string GetConstraintAliasId(Builder builder) => builder.constraintAliasIdValue;
			internal static NodeType GetNodeType(Builder builder) => builder.typeValue;
			internal static global::com.google.common.collect.ImmutableList.Builder GetOpeningHours(Builder builder) => builder.openingHours;
			internal static global::java.time.Duration GetVisitDuration(Builder builder) => builder.visitDurationValue;
			internal static global::com.google.common.collect.ImmutableList.Builder GetConstraints(Builder builder) => builder.constraints;
			internal static OfferedNode GetOfferedNode(Builder builder) => builder.offeredNodeValue;
			internal static LoadDimension GetLoadDimension(Builder builder) => builder.loadDimensionValue;
			internal static global::com.google.common.collect.ImmutableList.Builder GetLoad(Builder builder) => builder.load;
			internal static global::com.google.common.collect.ImmutableList.Builder GetQualifications(Builder builder) => builder.qualifications;
			internal static global::java.lang.Long GetLockdownTime(Builder builder) => builder.lockdownTimeValue;
			internal static global::java.lang.Double GetFixCost(Builder builder) => builder.fixCostValue;
			internal static int GetPriority(Builder builder) => builder.priorityValue;
			internal static int GetPriorityFirst(Builder builder) => builder.priorityFirstValue;
			internal static int GetPriorityLast(Builder builder) => builder.priorityLastValue;
			internal static bool GetIsStayNode(Builder builder) => builder.isStayNodeValue;
			internal static bool GetIsWorkNode(Builder builder) => builder.isWorkNodeValue;
			internal static bool GetIsUnassigned(Builder builder) => builder.isUnassignedValue;
			internal static bool GetIsWaitOnEarlyArrival(Builder builder) => builder.isWaitOnEarlyArrivalValue;
			internal static bool GetIsWaitOnEarlyArrivalFirstNode(Builder builder) => builder.isWaitOnEarlyArrivalFirstNodeValue;
			internal static bool GetIsOpeningHoursIncludesDuration(Builder builder) => builder.isOpeningHoursIncludesDurationValue;
			internal static bool GetIsOptional(Builder builder) => builder.isOptionalValue;
			internal static bool GetIsCausingIdleTimeCost(Builder builder) => builder.isCausingIdleTimeCostValue;
			internal static bool GetIsOptimizable(Builder builder) => builder.isOptimizableValue;
			internal static NodeColor GetNodeColor(Builder builder) => builder.nodeColorValue;
			internal static int GetMinAutoFilterProtectedExecutions(Builder builder) => builder.minAutoFilterProtectedExecutionsValue;
			internal static global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot GetNodeDepot(Builder builder) => builder.nodeDepotValue;
			internal static bool GetRouteDependentVisitDuration(Builder builder) => builder.routeDependentVisitDurationValue;
			internal static bool GetAllowMoveToReduceFlexTime(Builder builder) => builder.allowMoveToReduceFlexTimeValue;
			internal static global::java.time.Duration GetMinVisitDuration(Builder builder) => builder.minVisitDurationValue;
			internal static global::java.time.Duration GetJointVisitDuration(Builder builder) => builder.jointVisitDurationValue;
			internal static global::java.time.Duration GetReturnStartDuration(Builder builder) => builder.returnStartDurationValue;
			/// <summary>
			/// Only these accessors tell an explicit false or 0 apart from an untouched field,
			/// since both leave the value field at its default. Each one masks a single bit: for
			/// example, optBits 0xC0 &amp; 0x40 is nonzero, so fixCost counts as set.
			/// </summary>
			internal static bool GetFixCostIsSet(Builder builder) => (builder.optBits & OPT_BIT_FIX_COST) != 0L;
			internal static bool GetPriorityIsSet(Builder builder) => (builder.optBits & OPT_BIT_PRIORITY) != 0L;
			internal static bool GetPriorityFirstIsSet(Builder builder) => (builder.optBits & OPT_BIT_PRIORITY_FIRST) != 0L;
			internal static bool GetPriorityLastIsSet(Builder builder) => (builder.optBits & OPT_BIT_PRIORITY_LAST) != 0L;
			internal static bool GetIsStayNodeIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_STAY_NODE) != 0L;
			internal static bool GetIsWorkNodeIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_WORK_NODE) != 0L;
			internal static bool GetIsUnassignedIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_UNASSIGNED) != 0L;
			internal static bool GetIsWaitOnEarlyArrivalIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL) != 0L;
			internal static bool GetIsWaitOnEarlyArrivalFirstNodeIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_WAIT_ON_EARLY_ARRIVAL_FIRST_NODE) != 0L;
			internal static bool GetIsOpeningHoursIncludesDurationIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_OPENING_HOURS_INCLUDES_DURATION) != 0L;
			internal static bool GetIsOptionalIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_OPTIONAL) != 0L;
			internal static bool GetIsCausingIdleTimeCostIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_CAUSING_IDLE_TIME_COST) != 0L;
			internal static bool GetIsOptimizableIsSet(Builder builder) => (builder.optBits & OPT_BIT_IS_OPTIMIZABLE) != 0L;
			internal static bool GetNodeColorIsSet(Builder builder) => (builder.optBits & OPT_BIT_NODE_COLOR) != 0L;
			internal static bool GetMinAutoFilterProtectedExecutionsIsSet(Builder builder) => (builder.optBits & OPT_BIT_MIN_AUTO_FILTER_PROTECTED_EXECUTIONS) != 0L;
			internal static bool GetRouteDependentVisitDurationIsSet(Builder builder) => (builder.optBits & OPT_BIT_ROUTE_DEPENDENT_VISIT_DURATION) != 0L;
			internal static bool GetAllowMoveToReduceFlexTimeIsSet(Builder builder) => (builder.optBits & OPT_BIT_ALLOW_MOVE_TO_REDUCE_FLEX_TIME) != 0L;
			internal static bool GetMinVisitDurationIsSet(Builder builder) => (builder.optBits & OPT_BIT_MIN_VISIT_DURATION) != 0L;
			internal static bool GetJointVisitDurationIsSet(Builder builder) => (builder.optBits & OPT_BIT_JOINT_VISIT_DURATION) != 0L;

			// builder() creates the builder through this; the argument is ignored.
			internal Builder(Builder marker) : this()
			{
			}

			/// <summary>
			/// This delegates to type(), so both entry points return the same stage, the one that
			/// asks for the visit duration next.
			/// </summary>
			internal VisitDurationBuildStage SetNodeType(NodeType type)
			{
				return this.type(type);
			}
		}

		internal sealed partial class Json
		{
			/// <summary>
			/// Required values (id, type, visitDuration and the lists) have no IsSet flag, so for
			/// them absence shows only as null, and a null list differs from an empty one.
			/// </summary>
			internal string idValue;
			/// <summary>
			/// Until its setter runs, this field is null, not an empty Optional, so read
			/// extraInfoIsSet before touching it. The same holds for every Optional field in this
			/// class.
			/// </summary>
			internal global::java.util.Optional extraInfoValue;
			internal bool extraInfoIsSet;
			internal global::java.util.Optional locationIdValue;
			internal bool locationIdIsSet;
			internal global::java.util.Optional constraintAliasIdValue;
			internal bool constraintAliasIdIsSet;
			internal NodeType typeValue;
			internal global::java.util.List openingHoursValue;
			internal global::java.time.Duration visitDurationValue;
			internal global::java.util.List constraintsValue;
			internal global::java.util.Optional offeredNodeValue;
			internal bool offeredNodeIsSet;
			internal global::java.util.Optional loadDimensionValue;
			internal bool loadDimensionIsSet;
			internal global::java.util.List loadValue;
			internal global::java.util.List qualificationsValue;
			internal global::java.util.Optional lockdownTimeValue;
			internal bool lockdownTimeIsSet;
			/// <summary>
			/// This is a boxed Double plus a flag: fixCostIsSet true with a null value and
			/// fixCostIsSet false are separate states.
			/// </summary>
			internal global::java.lang.Double fixCostValue;
			internal bool fixCostIsSet;
			/// <summary>
			/// Without priorityIsSet, 0 here would be ambiguous between an explicit 0 and a missing
			/// property. The int and bool pairs below follow the same rule.
			/// </summary>
			internal int priorityValue;
			internal bool priorityIsSet;
			internal int priorityFirstValue;
			internal bool priorityFirstIsSet;
			internal int priorityLastValue;
			internal bool priorityLastIsSet;
			internal bool isStayNodeValue;
			internal bool isStayNodeIsSet;
			internal bool isWorkNodeValue;
			internal bool isWorkNodeIsSet;
			internal bool isUnassignedValue;
			internal bool isUnassignedIsSet;
			internal bool isWaitOnEarlyArrivalValue;
			internal bool isWaitOnEarlyArrivalIsSet;
			internal bool isWaitOnEarlyArrivalFirstNodeValue;
			internal bool isWaitOnEarlyArrivalFirstNodeIsSet;
			internal bool isOpeningHoursIncludesDurationValue;
			internal bool isOpeningHoursIncludesDurationIsSet;
			internal bool isOptionalValue;
			internal bool isOptionalIsSet;
			internal bool isCausingIdleTimeCostValue;
			internal bool isCausingIdleTimeCostIsSet;
			internal bool isOptimizableValue;
			internal bool isOptimizableIsSet;
			internal NodeColor nodeColorValue;
			internal bool nodeColorIsSet;
			internal int minAutoFilterProtectedExecutionsValue;
			internal bool minAutoFilterProtectedExecutionsIsSet;
			internal global::java.util.Optional nodeDepotValue;
			internal bool nodeDepotIsSet;
			internal bool routeDependentVisitDurationValue;
			internal bool routeDependentVisitDurationIsSet;
			internal bool allowMoveToReduceFlexTimeValue;
			internal bool allowMoveToReduceFlexTimeIsSet;
			internal global::java.time.Duration minVisitDurationValue;
			internal bool minVisitDurationIsSet;
			internal global::java.time.Duration jointVisitDurationValue;
			internal bool jointVisitDurationIsSet;
			internal global::java.util.Optional returnStartDurationValue;
			internal bool returnStartDurationIsSet;
		}

		internal sealed partial class InitShim
		{
			/// <summary>
			/// This is the Node the shim serves; it is fixed when the shim is created.
			/// </summary>
			private readonly Node node;
			/// <summary>
			/// Stage bytes and value fields come in pairs, one pair per attribute the shim handles,
			/// so add or remove both together when an attribute changes. Every stage byte starts at
			/// 0 in a new InitShim.
			/// </summary>
			private byte fixCostBuildStage;
			private global::java.lang.Double fixCostValue;
			private byte priorityBuildStage;
			private int priorityValue;
			private byte priorityFirstBuildStage;
			private int priorityFirstValue;
			private byte priorityLastBuildStage;
			private int priorityLastValue;
			private byte isStayNodeBuildStage;
			private bool isStayNodeValue;
			private byte isWorkNodeBuildStage;
			private bool isWorkNodeValue;
			private byte isUnassignedBuildStage;
			private bool isUnassignedValue;
			private byte isWaitOnEarlyArrivalBuildStage;
			private bool isWaitOnEarlyArrivalValue;
			private byte isWaitOnEarlyArrivalFirstNodeBuildStage;
			private bool isWaitOnEarlyArrivalFirstNodeValue;
			private byte isOpeningHoursIncludesDurationBuildStage;
			private bool isOpeningHoursIncludesDurationValue;
			private byte isOptionalBuildStage;
			private bool isOptionalValue;
			private byte isCausingIdleTimeCostBuildStage;
			private bool isCausingIdleTimeCostValue;
			private byte isOptimizableBuildStage;
			private bool isOptimizableValue;
			private byte nodeColorBuildStage;
			private NodeColor nodeColorValue;
			private byte minAutoFilterProtectedExecutionsBuildStage;
			private int minAutoFilterProtectedExecutionsValue;
			private byte routeDependentVisitDurationBuildStage;
			private bool routeDependentVisitDurationValue;
			private byte allowMoveToReduceFlexTimeBuildStage;
			private bool allowMoveToReduceFlexTimeValue;
			private byte minVisitDurationBuildStage;
			private global::java.time.Duration minVisitDurationValue;
			private byte jointVisitDurationBuildStage;
			private global::java.time.Duration jointVisitDurationValue;
		}
	}
}

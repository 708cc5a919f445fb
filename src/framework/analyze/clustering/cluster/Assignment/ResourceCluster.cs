/*
 * Tracks one resource's running duration, distance and multi-dimensional load while cluster
 * members are assigned to it or removed from it, and offers static helpers that pick resources for
 * a node. TryAssignNode checks the duration, distance and capacity limits. On success it adds the
 * member's totals and stores the node's load change, and UnassignNode takes those back.
 * FilterResources keeps only the resources that pass a node's type, excluding and binding
 * constraints, each checked against a one-resource route. GroupDutyHoursByResource maps each
 * resource to its duty-hour windows that overlap the node long enough for a visit. The nested
 * Predicate and Function classes only forward stream callbacks to the private static helpers.
 */
namespace com.draravan.jopt.framework.analyze.clustering.cluster.Assignment
{
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using NodeCostEvaluator = com.draravan.jopt.assessment.costassessor.NodeCostEvaluator;
	using EvaluatedNodeDataHolder = com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder;
	using IConstraint = com.draravan.jopt.member.unit.condition.IConstraint;
	using BindingResourceConstraint = com.draravan.jopt.member.unit.condition.resource.BindingResourceConstraint;
	using ExcludingResourceConstraint = com.draravan.jopt.member.unit.condition.resource.ExcludingResourceConstraint;
	using TypeConstraint = com.draravan.jopt.member.unit.condition.type.TypeConstraint;
	using IDutyHourCorrelator = com.draravan.jopt.member.unit.hours.IDutyHourCorrelator;
	using IDutyHours = com.draravan.jopt.member.unit.hours.IDutyHours;
	using IWorkingHours = com.draravan.jopt.member.unit.hours.IWorkingHours;
	using DutyHoursCorrelator = com.draravan.jopt.member.unit.hours.DutyHoursCorrelator;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using IBasicResource = com.draravan.jopt.member.unit.resource.IBasicResource;
	using IResource = com.draravan.jopt.member.unit.resource.IResource;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using LogicEntityRoute = com.draravan.jopt.member.bucket.route.LogicEntityRoute;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using ArrayList = java.util.ArrayList;
	using Collection = java.util.Collection;
	using HashMap = java.util.HashMap;
	using Iterator = java.util.Iterator;
	using List = java.util.List;
	using Map = java.util.Map;
	using Collectors = java.util.stream.Collectors;
	using Function = java.util.function.Function;
	using Predicate = java.util.function.Predicate;

	/// <summary>
	/// Per-resource accumulator: the limits are fixed at construction and the running totals change
	/// only through TryAssignNode and UnassignNode.
	/// </summary>
	public class ResourceCluster : java.lang.Object
	{
		private readonly IWorkingHours resourceWorkingHours;
		private readonly IResource resource;
		/// <summary>
		/// Seconds; set from hours times 3600 in the constructor.
		/// </summary>
		private double maxTotalDurationSeconds;
		/// <summary>
		/// Meters; set from kilometres times 1000 in the constructor.
		/// </summary>
		private double maxTotalDistanceMeters;
		private double currentTotalDurationSeconds;
		private double currentTotalDistanceMeters;
		/// <summary>
		/// True only when the resource reported both an initial load and a capacity; when false,
		/// the three load arrays below stay null and capacity checks pass.
		/// </summary>
		private bool hasDimensions;
		private double[] curResourceLoad;
		private double[] capacity;
		/// <summary>
		/// Running load: the initial load plus every stored per-node change, rebuilt from scratch
		/// by UnassignNode.
		/// </summary>
		private double[] currentVisitLoadChange;
		/// <summary>
		/// Node to the load-change array stored when it was assigned; a node assigned again
		/// replaces its earlier entry.
		/// </summary>
		private Map visitorLoadChanges = new HashMap();

		public ResourceCluster(IResource res, IWorkingHours woh)
		{
			resourceWorkingHours = woh;
			resource = res;
			double m;
			// A negative working-hours maximum means "not set", so the resource's own value is
			// used; e.g. -1 falls back, and 8 hours gives 28800 seconds.
			if ((m = resourceWorkingHours.getMaxHours()) < 0f)
			{
				m = ((IBasicResource) res).getMaxHours();
			}
			double num = (double)(m * 3600f);
			maxTotalDurationSeconds = num;
			// Same fallback for distance: 150 km from either source becomes 150000 meters.
			if ((m = resourceWorkingHours.getMaxDistanceKm()) < 0f)
			{
				m = ((IBasicResource) res).getMaxDistance();
			}
			double num2 = (double)(m * 1000f);
			maxTotalDistanceMeters = num2;
			double[] initialLoad = res.getInitialLoad();
			double[] capacity = res.getCapacity();
			// Load tracking is enabled only if both arrays exist; a resource with just one of them
			// is treated as dimensionless.
			if (initialLoad != null && capacity != null)
			{
				hasDimensions = true;
				curResourceLoad = initialLoad;
				this.capacity = capacity;
				// Starts as the same array object as curResourceLoad, not a copy.
				currentVisitLoadChange = curResourceLoad;
			}
		}

		public virtual double GetRemainingDuration()
		{
			return maxTotalDurationSeconds - currentTotalDurationSeconds;
		}

		/// <summary>
		/// Returns a new list, so callers can change the result without touching ress; with no
		/// relevant constraints every resource is kept in its original order.
		/// </summary>
		public static List FilterResources(IEntityCostAssessor ca, List ress, INode n)
		{
			if (n.getConstraints().isEmpty())
			{
				return new ArrayList((Collection) ress);
			}
			// Splits the node's constraints by concrete type; constraints of any other type are
			// ignored here.
			List list = (List) ((Collection) n.getConstraints()).stream().filter(new TypeConstraintFilter()).map(new TypeConstraintMapper()).collect(Collectors.toList());
			List list2 = (List) ((Collection) n.getConstraints()).stream().filter(new ExcludingConstraintFilter()).map(new ExcludingConstraintMapper()).collect(Collectors.toList());
			List list3 = (List) ((Collection) n.getConstraints()).stream().filter(new BindingConstraintFilter()).map(new BindingConstraintMapper()).collect(Collectors.toList());
			// Constraints exist, but none of the three filtered kinds, so nothing restricts the
			// resources.
			if (list.isEmpty() && list2.isEmpty() && list3.isEmpty())
			{
				return new ArrayList((Collection) ress);
			}
			return (List) ((Collection) ress).stream().filter(new ResourceFeasibilityFilter(list, ca, n, list2, list3)).collect(Collectors.toList());
		}

		/// <summary>
		/// Returns false without changing state when the member's element is not a node.
		/// </summary>
		public virtual bool UnassignNode(ClusterMember n)
		{
			if (!(n.GetElement() is INode))
			{
				return false;
			}
			INode node = (INode) n.GetElement();
			// The millisecond-to-second division is done on longs, so fractions are dropped: 1500
			// ms subtracts 1 second.
			currentTotalDurationSeconds -= (double)(node.getBaseVisitDurationMillis() / 1000L);
			currentTotalDistanceMeters -= (double) n.GetDistance();
			// Totals under 0.1 are snapped to zero, which also catches small negatives left after
			// subtraction.
			if (currentTotalDurationSeconds < 0.1d)
			{
				currentTotalDurationSeconds = 0f;
			}
			if (currentTotalDistanceMeters < 0.1d)
			{
				currentTotalDistanceMeters = 0f;
			}
			// Only a node that stored a load change triggers a rebuild: start from the initial
			// load and add every remaining stored change again.
			if ((double[]) visitorLoadChanges.remove((object) node) != null)
			{
				this.currentVisitLoadChange = this.curResourceLoad;
				Iterator iterator = visitorLoadChanges.values().iterator();
				while (iterator.hasNext())
				{
					double[] array = (double[]) iterator.next();
					this.currentVisitLoadChange = CombineLoads(this.currentVisitLoadChange, array, false);
				}
			}
			return true;
		}

		/// <summary>
		/// Returns true when the resource has no dimensions. Otherwise it requires the evaluator to
		/// find the visit useful and to flag no overload or underload against the enlarged
		/// capacity.
		/// </summary>
		public virtual bool IsWithinCapacity(ClusterMember n, double acceptableOverloadPercent)
		{
			if (!hasDimensions)
			{
				return true;
			}
			EvaluatedNodeDataHolder evaluatedNodeDataHolder = new EvaluatedNodeDataHolder();
			// The overload is a fraction, not 0–100: capacity [100, 50] with 0.1 gives [110, 55].
			double[] array = IncreaseByPercentage(this.capacity, acceptableOverloadPercent);
			double[] visitLoad = null;
			// With a positive overload, the headroom ([10, 5] in that example) is added to the
			// current load before evaluation. Otherwise visitLoad stays null and CombineLoads
			// returns the current load as is.
			if ((double) acceptableOverloadPercent > 0f)
			{
				visitLoad = Subtract(array, this.capacity);
			}
			double[] curVisitLoadChange = CombineLoads(this.currentVisitLoadChange, visitLoad, false);
			this.EvaluateVisitLoadChange(n, array, curVisitLoadChange, evaluatedNodeDataHolder);
			return evaluatedNodeDataHolder.getCapacityVisitationUseful() && !evaluatedNodeDataHolder.getHasCapacityOverloadOrUnderload();
		}

		/// <summary>
		/// The duration and distance limits can be bypassed with ignoreMaxDistanceMaxDurationLimit,
		/// but capacity must still pass.
		/// </summary>
		public virtual bool TryAssignNode(ClusterMember n, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, bool ignoreMaxDistanceMaxDurationLimit, double acceptableOverloadPercent)
		{
			if (!(n.GetElement() is INode))
			{
				return false;
			}
			INode node = (INode) n.GetElement();
			bool withinDuration = IsWithinDurationLimit(n, maxDurationUtilizationPercent);
			bool withinDistance = IsWithinDistanceLimit(n, maxDistanceUtilizationPercent);
			EvaluatedNodeDataHolder evaluatedNodeDataHolder = new EvaluatedNodeDataHolder();
			// The change stored on success is computed against the plain capacity and current
			// load, separately from the overload-adjusted check on the next line.
			double[] curVisitLoadChange = this.EvaluateVisitLoadChange(n, this.capacity, this.currentVisitLoadChange, evaluatedNodeDataHolder);
			bool withinCapacity = this.IsWithinCapacity(n, acceptableOverloadPercent);
			if (withinDuration && withinDistance && withinCapacity || ignoreMaxDistanceMaxDurationLimit && withinCapacity)
			{
				// Adds fractional seconds here, e.g. 1500 ms adds 1.5.
				currentTotalDurationSeconds += node.getBaseVisitDurationMillis() / 1000d;
				currentTotalDistanceMeters += n.GetDistance();
				// A null change (node without load) is not stored, so UnassignNode will not
				// rebuild the load for this node.
				if (curVisitLoadChange != null)
				{
					visitorLoadChanges.put((object) node, (object) curVisitLoadChange);
					this.currentVisitLoadChange = CombineLoads(this.currentVisitLoadChange, curVisitLoadChange, false);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Keys are the resources themselves. Collectors.toMap throws IllegalStateException if ress
		/// holds the same resource twice. One correlator is shared by all overlap checks.
		/// </summary>
		public static Map GroupDutyHoursByResource(List ress, INode n)
		{
			DutyHoursCorrelator correlate = new DutyHoursCorrelator();
			Map map = (Map) ((Collection) ress).stream().collect(Collectors.toMap(new ResourceKeyMapper(), new DutyHoursGrouper(n, correlate)));
			// Drops resources with no overlapping window, so every remaining value is a non-empty
			// list.
			map.values().removeIf(new EmptyListFilter());
			return map;
		}

		private static bool IsSatisfied(IEntityCostAssessor costAssessor, INode node, ILogicEntityRoute route, BindingResourceConstraint constraint)
		{
			return constraint.isSatisfied(costAssessor, node, route);
		}

		private static bool IsSatisfied(IEntityCostAssessor costAssessor, INode node, ILogicEntityRoute route, ExcludingResourceConstraint constraint)
		{
			return constraint.isSatisfied(costAssessor, node, route);
		}

		private static bool IsSatisfied(IEntityCostAssessor costAssessor, INode node, ILogicEntityRoute route, TypeConstraint constraint)
		{
			return constraint.isSatisfied(costAssessor, node, route);
		}

		/// <summary>
		/// Fills curDataHolder and returns the holder's load change, or null when the node has no
		/// load or the resource has no dimensions.
		/// </summary>
		private double[] EvaluateVisitLoadChange(ClusterMember n, double[] capacity, double[] curResLoad, EvaluatedNodeDataHolder curDataHolder)
		{
			INode load;
			if ((load = (INode) n.GetElement()).getLoad() == null)
			{
				// A node without load never blocks capacity: it is marked useful with no overload.
				curDataHolder.setCapacityVisitationUseful(true);
				curDataHolder.setHasCapacityOverloadOrUnderload(false);
				return null;
			}
			if (!hasDimensions)
			{
				// The node carries load but the resource has no dimensions, so the visit is marked
				// not useful.
				curDataHolder.setCapacityVisitationUseful(false);
				return null;
			}
			// Unload-all nodes (all dimensions, or one dimension index ≥ 0) go through clamping;
			// other nodes go through the capacity computation.
			if (load.isUnloadAll() || load.getUnloadAllDimension() >= 0)
			{
				// A clone is passed so the evaluator can work on the array without changing
				// curResLoad.
				NodeCostEvaluator.ClampLoadToCapacity(resource, load, (double[]) curResLoad.Clone(), curDataHolder);
			}
			else
			{
				NodeCostEvaluator.ComputeNodeCapacity(capacity, resource, load, (double[]) curResLoad.Clone(), curDataHolder);
			}
			return curDataHolder.getCurVisitorLoadChange();
		}

		private static bool IsTypeConstraint(IConstraint constraint)
		{
			return constraint is TypeConstraint;
		}

		/// <summary>
		/// The correlator is set before its overlap is read. The overlap must be at least the visit
		/// duration in milliseconds, e.g. 1,800,000 ms of overlap rejects a 2,700,000 ms visit.
		/// </summary>
		private static bool HasSufficientOverlap(IDutyHourCorrelator correlator, IDutyHours resourceDutyHours, INode node, IDutyHours nodeDutyHours)
		{
			correlator.setCorrelationInput(resourceDutyHours, nodeDutyHours);
			return correlator.getOverlap() >= node.getBaseVisitDurationMillis();
		}

		/// <summary>
		/// True if any of the node's duty-hour windows overlaps the given resource window long
		/// enough.
		/// </summary>
		private static bool OverlapsNodeDutyHours(INode node, IDutyHourCorrelator correlator, IDutyHours resourceDutyHours)
		{
			return ((Collection) ((IOptimizationElement) node).getDutyHours()).stream().anyMatch(new DutyHoursOverlapCheck(correlator, resourceDutyHours, node));
		}

		/// <summary>
		/// Keeps the resource's duty-hour windows that overlap at least one node window.
		/// </summary>
		private static List GetOverlappingDutyHours(INode node, IDutyHourCorrelator correlator, IResource res)
		{
			return (List) ((Collection) ((IOptimizationElement) res).getDutyHours()).stream().filter(new DutyHoursOverlapFilter(node, correlator)).collect(Collectors.toList());
		}

		private static IResource IdentityResource(IResource res)
		{
			return res;
		}

		/// <summary>
		/// Builds a route where this resource is the start, the end and the current visiting
		/// resource at index 0. Every constraint in all three lists must accept it, and an empty
		/// list accepts.
		/// </summary>
		private static bool IsResourceFeasible(List typeConstraints, IEntityCostAssessor costAssessor, INode node, List excludingConstraints, List bindingConstraints, IResource res)
		{
			LogicEntityRoute logicEntityRoute = new LogicEntityRoute();
			((ILogicEntityRoute) logicEntityRoute).setCurrentVisitingResource(res, 0);
			((ILogicEntityRoute) logicEntityRoute).setRouteStart(res);
			((ILogicEntityRoute) logicEntityRoute).setRouteTermination(res);
			bool flag1 = ((Collection) typeConstraints).stream().allMatch(new TypeConstraintCheck(costAssessor, node, logicEntityRoute));
			bool flag2 = ((Collection) excludingConstraints).stream().allMatch(new ExcludingConstraintCheck(costAssessor, node, logicEntityRoute));
			bool flag3 = ((Collection) bindingConstraints).stream().allMatch(new BindingConstraintCheck(costAssessor, node, logicEntityRoute));
			if (flag1 && flag2 && flag3)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Element-wise sum, e.g. [1, 2] and [3, 4] give [4, 6]. If exactly one array is null, the
		/// other array itself is returned, not a copy.
		/// </summary>
		private static double[] CombineLoads(double[] array1, double[] array2, bool isSubstract)
		{
			if (array1 == null && array2 == null)
			{
				string s = "At least one array needs to be none null";
				throw new IllegalArgumentException(s);
			}
			if (array1 == null)
			{
				return array2;
			}
			if (array2 == null)
			{
				return array1;
			}
			if (array1.Length != array2.Length)
			{
				string s = "Arrays must have the same length";
				throw new IllegalArgumentException(s);
			}
			double[] array3 = new double[array1.Length];
			for (int i = 0; i < array1.Length; i++)
			{
				array3[i] = array1[i] + array2[i];
			}
			return array3;
		}

		private static TypeConstraint ToTypeConstraint(IConstraint constraint)
		{
			return (TypeConstraint) constraint;
		}

		private static bool IsExcludingConstraint(IConstraint constraint)
		{
			return constraint is ExcludingResourceConstraint;
		}

		private static ExcludingResourceConstraint ToExcludingConstraint(IConstraint constraint)
		{
			return (ExcludingResourceConstraint) constraint;
		}

		private static bool IsBindingConstraint(IConstraint constraint)
		{
			return constraint is BindingResourceConstraint;
		}

		private static BindingResourceConstraint ToBindingConstraint(IConstraint constraint)
		{
			return (BindingResourceConstraint) constraint;
		}

		/// <summary>
		/// Adds arr[i] * addPercentage, so addPercentage is a fraction: 0.25 turns 40 into 50.
		/// </summary>
		private static double[] IncreaseByPercentage(double[] arr, double addPercentage)
		{
			double[] array = new double[arr.Length];
			for (int i = 0; i < arr.Length; i++)
			{
				array[i] = arr[i] + arr[i] * addPercentage;
			}
			return array;
		}

		/// <summary>
		/// Element-wise difference, e.g. [110, 55] minus [100, 50] gives [10, 5]; the lengths must
		/// match.
		/// </summary>
		private static double[] Subtract(double[] array1, double[] array2)
		{
			if (array1.Length != array2.Length)
			{
				string s = "Arrays must have the same length";
				throw new IllegalArgumentException(s);
			}
			double[] array3 = new double[array1.Length];
			for (int i = 0; i < array1.Length; i++)
			{
				array3[i] = array1[i] - array2[i];
			}
			return array3;
		}

		/// <summary>
		/// With nothing assigned yet, the full maximum is the limit. Otherwise the limit is the
		/// remaining seconds times a 0–100 percent, e.g. (28800 − 7200) × 50 / 100 = 10800, so a
		/// 12000-second visit fails.
		/// </summary>
		private bool IsWithinDurationLimit(ClusterMember n, double maxDurationUtilizationPercent)
		{
			INode node = (INode) n.GetElement();
			double limit;
			if (currentTotalDurationSeconds == 0f)
			{
				limit = maxTotalDurationSeconds;
			}
			else
			{
				limit = (maxTotalDurationSeconds - currentTotalDurationSeconds) * maxDurationUtilizationPercent / 100d;
			}
			// Whole seconds from long division are compared, so 10800.9 seconds of visit (10800900
			// ms) counts as 10800 and passes.
			if (node.getBaseVisitDurationMillis() / 1000L > limit)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// No empty-cluster special case here: remaining meters times a 0–100 percent, e.g. (150000
		/// − 50000) × 80 / 100 = 80000, so a member 90000 m away fails.
		/// </summary>
		private bool IsWithinDistanceLimit(ClusterMember n, double maxDistanceUtilizationPercent)
		{
			double limit = (maxTotalDistanceMeters - currentTotalDistanceMeters) * maxDistanceUtilizationPercent / 100d;
			if (n.GetDistance() > limit)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Key function for GroupDutyHoursByResource: each resource maps to itself.
		/// </summary>
		private sealed class ResourceKeyMapper : Function
		{
			internal ResourceKeyMapper()
			{
			}

			public object apply(object m)
			{
				return IdentityResource((IResource) m);
			}

			public Function compose(Function m)
			{
				return Function.__DefaultMethods.compose(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__DefaultMethods.andThen(this, m);
			}
		}

		/// <summary>
		/// Value function for GroupDutyHoursByResource: maps a resource to its windows that overlap
		/// the node.
		/// </summary>
		private sealed class DutyHoursGrouper : Function
		{
			private readonly INode node;
			private readonly IDutyHourCorrelator correlator;

			internal DutyHoursGrouper(INode node, IDutyHourCorrelator correlator)
			{
				this.node = node;
				this.correlator = correlator;
			}

			public object apply(object m)
			{
				return GetOverlappingDutyHours(node, correlator, (IResource) m);
			}

			public Function compose(Function m)
			{
				return Function.__DefaultMethods.compose(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__DefaultMethods.andThen(this, m);
			}
		}

		/// <summary>
		/// Matches empty lists so removeIf can drop resources without overlap.
		/// </summary>
		private sealed class EmptyListFilter : Predicate
		{
			internal EmptyListFilter()
			{
			}

			public bool test(object m)
			{
				return ((List) m).isEmpty();
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Selects TypeConstraint instances from the node's constraints.
		/// </summary>
		private sealed class TypeConstraintFilter : Predicate
		{
			internal TypeConstraintFilter()
			{
			}

			public bool test(object m)
			{
				return IsTypeConstraint((IConstraint) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Casts an already filtered constraint to TypeConstraint.
		/// </summary>
		private sealed class TypeConstraintMapper : Function
		{
			internal TypeConstraintMapper()
			{
			}

			public object apply(object m)
			{
				return ToTypeConstraint((IConstraint) m);
			}

			public Function compose(Function m)
			{
				return Function.__DefaultMethods.compose(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__DefaultMethods.andThen(this, m);
			}
		}

		/// <summary>
		/// Selects ExcludingResourceConstraint instances.
		/// </summary>
		private sealed class ExcludingConstraintFilter : Predicate
		{
			internal ExcludingConstraintFilter()
			{
			}

			public bool test(object m)
			{
				return IsExcludingConstraint((IConstraint) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Casts an already filtered constraint to ExcludingResourceConstraint.
		/// </summary>
		private sealed class ExcludingConstraintMapper : Function
		{
			internal ExcludingConstraintMapper()
			{
			}

			public object apply(object m)
			{
				return ToExcludingConstraint((IConstraint) m);
			}

			public Function compose(Function m)
			{
				return Function.__DefaultMethods.compose(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__DefaultMethods.andThen(this, m);
			}
		}

		/// <summary>
		/// Selects BindingResourceConstraint instances.
		/// </summary>
		private sealed class BindingConstraintFilter : Predicate
		{
			internal BindingConstraintFilter()
			{
			}

			public bool test(object m)
			{
				return IsBindingConstraint((IConstraint) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Casts an already filtered constraint to BindingResourceConstraint.
		/// </summary>
		private sealed class BindingConstraintMapper : Function
		{
			internal BindingConstraintMapper()
			{
			}

			public object apply(object m)
			{
				return ToBindingConstraint((IConstraint) m);
			}

			public Function compose(Function m)
			{
				return Function.__DefaultMethods.compose(this, m);
			}

			public Function andThen(Function m)
			{
				return Function.__DefaultMethods.andThen(this, m);
			}
		}

		/// <summary>
		/// Holds the three constraint lists and the node so every resource in the stream is tested
		/// with the same inputs.
		/// </summary>
		private sealed class ResourceFeasibilityFilter : Predicate
		{
			private readonly List typeConstraints;
			private readonly IEntityCostAssessor costAssessor;
			private readonly INode node;
			private readonly List excludingConstraints;
			private readonly List bindingConstraints;

			internal ResourceFeasibilityFilter(List typeConstraints, IEntityCostAssessor costAssessor, INode node, List excludingConstraints, List bindingConstraints)
			{
				this.typeConstraints = typeConstraints;
				this.costAssessor = costAssessor;
				this.node = node;
				this.excludingConstraints = excludingConstraints;
				this.bindingConstraints = bindingConstraints;
			}

			public bool test(object m)
			{
				return IsResourceFeasible(typeConstraints, costAssessor, node, excludingConstraints, bindingConstraints, (IResource) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Tests one resource duty-hour window against the node's windows.
		/// </summary>
		private sealed class DutyHoursOverlapFilter : Predicate
		{
			private readonly INode node;
			private readonly IDutyHourCorrelator correlator;

			internal DutyHoursOverlapFilter(INode node, IDutyHourCorrelator correlator)
			{
				this.node = node;
				this.correlator = correlator;
			}

			public bool test(object m)
			{
				return OverlapsNodeDutyHours(node, correlator, (IDutyHours) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Checks one type constraint against the shared one-resource route.
		/// </summary>
		private sealed class TypeConstraintCheck : Predicate
		{
			private readonly IEntityCostAssessor costAssessor;
			private readonly INode node;
			private readonly ILogicEntityRoute route;

			internal TypeConstraintCheck(IEntityCostAssessor costAssessor, INode node, ILogicEntityRoute route)
			{
				this.costAssessor = costAssessor;
				this.node = node;
				this.route = route;
			}

			public bool test(object m)
			{
				return IsSatisfied(costAssessor, node, route, (TypeConstraint) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Checks one excluding constraint against the shared one-resource route.
		/// </summary>
		private sealed class ExcludingConstraintCheck : Predicate
		{
			private readonly IEntityCostAssessor costAssessor;
			private readonly INode node;
			private readonly ILogicEntityRoute route;

			internal ExcludingConstraintCheck(IEntityCostAssessor costAssessor, INode node, ILogicEntityRoute route)
			{
				this.costAssessor = costAssessor;
				this.node = node;
				this.route = route;
			}

			public bool test(object m)
			{
				return IsSatisfied(costAssessor, node, route, (ExcludingResourceConstraint) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Checks one binding constraint against the shared one-resource route.
		/// </summary>
		private sealed class BindingConstraintCheck : Predicate
		{
			private readonly IEntityCostAssessor costAssessor;
			private readonly INode node;
			private readonly ILogicEntityRoute route;

			internal BindingConstraintCheck(IEntityCostAssessor costAssessor, INode node, ILogicEntityRoute route)
			{
				this.costAssessor = costAssessor;
				this.node = node;
				this.route = route;
			}

			public bool test(object m)
			{
				return IsSatisfied(costAssessor, node, route, (BindingResourceConstraint) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}

		/// <summary>
		/// Tests one node window against a fixed resource window using the shared correlator.
		/// </summary>
		private sealed class DutyHoursOverlapCheck : Predicate
		{
			private readonly IDutyHourCorrelator correlator;
			private readonly IDutyHours resourceDutyHours;
			private readonly INode node;

			internal DutyHoursOverlapCheck(IDutyHourCorrelator correlator, IDutyHours resourceDutyHours, INode node)
			{
				this.correlator = correlator;
				this.resourceDutyHours = resourceDutyHours;
				this.node = node;
			}

			public bool test(object m)
			{
				return HasSufficientOverlap(correlator, resourceDutyHours, node, (IDutyHours) m);
			}

			public Predicate and(Predicate m)
			{
				return Predicate.__DefaultMethods.and(this, m);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate m)
			{
				return Predicate.__DefaultMethods.or(this, m);
			}
		}
	}
}

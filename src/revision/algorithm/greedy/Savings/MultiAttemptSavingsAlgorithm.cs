/*
 * Builds a first solution with a clustered savings heuristic. prepareRun splits the single source
 * entity into clusters and creates one empty construction route per resource duty hours. It then
 * computes and sorts pairwise merge savings for each cluster and gives each cluster element its
 * own shuttle route. Each performSingleStep call lets each cluster grow one construction route: it
 * seeds the route from the best acceptable pair of shuttle routes, then prepends or appends
 * further shuttle routes whose savings touch the current route ends, and the route filter checks
 * every merge. Up to maxRounds rounds widen the preferred-day window of nodes. settleRun collects
 * elements still in shuttle routes plus those the clustering skipped, runs 2-opt passes, reassigns
 * the left-overs and unassigns pillars that could not be dropped.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.firstentitycreation.reassign;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.workinghour;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm.greedy.ConnectionLinking;
using com.draravan.jopt.revision.algorithm.greedy.Filter.Route2;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.revision.algorithm.greedy.util;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator.a;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings
{
	public partial class MultiAttemptSavingsAlgorithm : AbstractOptimizationAlgorithm
	{
		/// <summary>
		/// Stream adapter that logs the node count of each cluster; prepareRun applies it to every
		/// planned cluster right after clustering.
		/// </summary>
		internal sealed class LogClusterCountConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal LogClusterCountConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.LogClusterCount((IElementsCluster)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Feeds each arranger element to RegisterNode, which keeps only INode instances, so other
		/// element kinds are ignored without error.
		/// </summary>
		internal sealed class RegisterNodeConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal RegisterNodeConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.RegisterNode((IOptimizationElement)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// True for INode elements; it runs before AsNodeFunction so that the cast in that function
		/// only sees nodes.
		/// </summary>
		internal sealed class IsNodePredicate : Predicate
		{
			internal IsNodePredicate()
			{
			}

			public bool test(object item)
			{
				return IsNode((IOptimizationElement)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts an element to INode; the cast throws for any other type, which is why it follows
		/// IsNodePredicate in the stream.
		/// </summary>
		internal sealed class AsNodeFunction : Function
		{
			internal AsNodeFunction()
			{
			}

			public object apply(object item)
			{
				return AsNode((IOptimizationElement)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// True when a node uses joint visit duration; prepareRun sets hasJointVisitNodes when at
		/// least one registered node matches.
		/// </summary>
		internal sealed class JointVisitNodePredicate : Predicate
		{
			internal JointVisitNodePredicate()
			{
			}

			public bool test(object item)
			{
				return ((INode)item).isUseJointVisitDuration();
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Passes each cluster-analyzer resource to RegisterResource, which keeps only IResource
		/// instances and preserves their order.
		/// </summary>
		internal sealed class ResourceRegistrationConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal ResourceRegistrationConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.RegisterResource((IOptimizationElement)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Casts a registered element back to IResource for the working-hours stream in prepareRun.
		/// </summary>
		internal sealed class AsResourceFunction : Function
		{
			internal AsResourceFunction()
			{
			}

			public object apply(object item)
			{
				return AsResource((IOptimizationElement)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Maps a resource to its duty hours cast to IWorkingHours, in duty-hours order, so the
		/// next stage can apply each entry's constraints to the construction entity.
		/// </summary>
		internal sealed class ResourceToAssignmentFunction : Function
		{
			internal ResourceToAssignmentFunction()
			{
			}

			public object apply(object item)
			{
				return GetResourceWorkingHours((IResource)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Hands each working-hours list to ApplyWorkingHours, which calls FindEntityPenalty with
		/// the captured entity for every multi-constraint of every entry.
		/// </summary>
		internal sealed class AddResourceRoutesConsumer : Consumer
		{
			private readonly IEntity entity;

			internal AddResourceRoutesConsumer(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyWorkingHours(entity, (List)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps pillars whose set of last known attached and removed resource ids is empty; only
		/// these pillars are passed to the pillar dropper.
		/// </summary>
		internal sealed class HasNoRemovedResourcesPredicate : Predicate
		{
			internal HasNoRemovedResourcesPredicate()
			{
			}

			public bool test(object item)
			{
				return HasNoRemovedResources((IPillarNode)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Runs CalculateClusterSavings for one cluster; prepareRun applies it to all clusters
		/// after the adjacency map exists.
		/// </summary>
		internal sealed class CalculateSavingsConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal CalculateSavingsConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.CalculateClusterSavings((IElementsCluster)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Gives every element of one cluster its singleton shuttle route; this needs the cluster's
		/// deputy resource.
		/// </summary>
		internal sealed class CreateShuttleRoutesConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal CreateShuttleRoutesConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.CreateShuttleRoutes((IElementsCluster)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies the round-0 preferred-day window to one cluster's nodes during prepareRun.
		/// </summary>
		internal sealed class AssignPreferredDayConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal AssignPreferredDayConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.AssignPreferredDay((IElementsCluster)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Same mapping as ResourceToAssignmentFunction; it feeds AddRoutesFromResources.
		/// </summary>
		internal sealed class ResourceToRouteFunction : Function
		{
			internal ResourceToRouteFunction()
			{
			}

			public object apply(object item)
			{
				return GetResourceWorkingHours((IResource)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Same behaviour as AddResourceRoutesConsumer, used by AddRoutesFromResources with its own
		/// entity.
		/// </summary>
		internal sealed class AddRoutesFromResourcesConsumer : Consumer
		{
			private readonly IEntity entity;

			internal AddRoutesFromResourcesConsumer(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyWorkingHours(entity, (List)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// First stage of InitializeConstructionEntity: turns a resource into its list of
		/// per-duty-hours routes, one per duty hours entry.
		/// </summary>
		internal sealed class CreateDutyHourRoutesFunction : Function
		{
			internal CreateDutyHourRoutesFunction()
			{
			}

			public object apply(object item)
			{
				return CreateDutyHourRoutes((IOptimizationElement)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Flattens the per-resource route lists, so routes reach the entity grouped by resource in
		/// resource order.
		/// </summary>
		internal sealed class ListToStreamFunction : Function
		{
			internal ListToStreamFunction()
			{
			}

			public object apply(object item)
			{
				return ((List)item).stream();
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds each route to the captured entity; the order of these calls fixes the route indices
		/// that resourceRouteOffsets records.
		/// </summary>
		internal sealed class AddRouteConsumer : Consumer
		{
			private readonly IEntity entity;

			internal AddRouteConsumer(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				entity.addRoute((ILogicEntityRoute)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// True for INode elements; AssignClusterZoneCodes uses it so that only nodes receive a
		/// zone qualification.
		/// </summary>
		internal sealed class IsNodeCandidatePredicate : Predicate
		{
			internal IsNodeCandidatePredicate()
			{
			}

			public bool test(object item)
			{
				return IsNodeCandidate((IOptimizationElement)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts a filtered element to INode for zone qualification.
		/// </summary>
		internal sealed class AsClusterNodeFunction : Function
		{
			internal AsClusterNodeFunction()
			{
			}

			public object apply(object item)
			{
				return AsClusterNode((IOptimizationElement)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Gives each cluster node the zone-number qualification built for its cluster in
		/// AssignClusterZoneCodes.
		/// </summary>
		internal sealed class AddQualificationConsumer : Consumer
		{
			private readonly IQualification qualification;

			internal AddQualificationConsumer(IQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object item)
			{
				AddQualification(qualification, (INode)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds the cluster's one shared ZoneNumberConstraint to every duty hours of each resource
		/// it receives.
		/// </summary>
		internal sealed class AddZoneConstraintToResourceConsumer : Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal AddZoneConstraintToResourceConsumer(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object item)
			{
				AddZoneConstraint(constraint, (IResource)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Widens IResource to IOptimizationElement so the collected list suits
		/// addMissingRestrictions.
		/// </summary>
		internal sealed class AsElementFunction : Function
		{
			internal AsElementFunction()
			{
			}

			public object apply(object item)
			{
				return AsElement((IResource)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Node filter for AssignZoneCode; same test as IsNodeCandidatePredicate.
		/// </summary>
		internal sealed class IsNodeForZonePredicate : Predicate
		{
			internal IsNodeForZonePredicate()
			{
			}

			public bool test(object item)
			{
				return IsNodeCandidate((IOptimizationElement)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Cast for AssignZoneCode; same as AsClusterNodeFunction.
		/// </summary>
		internal sealed class AsZoneNodeFunction : Function
		{
			internal AsZoneNodeFunction()
			{
			}

			public object apply(object item)
			{
				return AsClusterNode((IOptimizationElement)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds AssignZoneCode's qualification to each node it receives.
		/// </summary>
		internal sealed class AddQualificationToZoneNodeConsumer : Consumer
		{
			private readonly IQualification qualification;

			internal AddQualificationToZoneNodeConsumer(IQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object item)
			{
				AddQualification(qualification, (INode)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds AssignZoneCode's constraint to every duty hours of each cluster resource.
		/// </summary>
		internal sealed class AddZoneConstraintToClusterResourceConsumer : Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal AddZoneConstraintToClusterResourceConsumer(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object item)
			{
				AddZoneConstraint(constraint, (IResource)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps only INode members of a cluster when CalculateClusterSavings builds its candidate
		/// list.
		/// </summary>
		internal sealed class IsNodeForRefreshPredicate : Predicate
		{
			internal IsNodeForRefreshPredicate()
			{
			}

			public bool test(object item)
			{
				return IsNodeForRefresh((IOptimizationElement)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts the filtered cluster members to INode for the candidate list.
		/// </summary>
		internal sealed class AsNodeForResultFunction : Function
		{
			internal AsNodeForResultFunction()
			{
			}

			public object apply(object item)
			{
				return AsNodeForResult((IOptimizationElement)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Captures one fixed element and its cluster; for each partner from the candidate sublist
		/// it calls AddClusterSaving, which tries both directions of the pair.
		/// </summary>
		internal sealed class TryAddClusterSavingConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;
			private readonly IOptimizationElement element;
			private readonly IElementsCluster cluster;

			internal TryAddClusterSavingConsumer(MultiAttemptSavingsAlgorithm algorithm, IOptimizationElement element, IElementsCluster cluster)
			{
				this.algorithm = algorithm;
				this.element = element;
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				algorithm.AddClusterSaving(element, cluster, (IOptimizationElement)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies ApplyWeight to one joint-visit group, so every saving in that group gets the
		/// same boost.
		/// </summary>
		internal sealed class ApplyWeightConsumer : Consumer
		{
			private readonly int weight;

			internal ApplyWeightConsumer(int weight)
			{
				this.weight = weight;
			}

			public void accept(object item)
			{
				ApplyWeight(weight, (List)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Excludes savings that are already in the growing group; List.contains compares with
		/// equals.
		/// </summary>
		internal sealed class NotInListPredicate : Predicate
		{
			private readonly List list;

			internal NotInListPredicate(List list)
			{
				this.list = list;
			}

			public bool test(object item)
			{
				return NotInList(list, (ISavingsItem)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings whose weight is strictly below jointVisitMaxRadius.
		/// </summary>
		internal sealed class IsSavingBelowRadiusPredicate : Predicate
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal IsSavingBelowRadiusPredicate(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public bool test(object item)
			{
				return algorithm.IsSavingBelowRadius((ISavingsItem)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings whose first or second element is the captured anchor node, compared by
		/// reference.
		/// </summary>
		internal sealed class SavingInvolvesNodePredicate : Predicate
		{
			private readonly INode node;

			internal SavingInvolvesNodePredicate(INode node)
			{
				this.node = node;
			}

			public bool test(object item)
			{
				return SavingInvolvesNode(node, (ISavingsItem)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Must come before JointVisitSavingPredicate in the chain, because IsJointVisitSaving
		/// casts both ends to INode without checking.
		/// </summary>
		internal sealed class BothEndsNodesPredicate : Predicate
		{
			internal BothEndsNodesPredicate()
			{
			}

			public bool test(object item)
			{
				return BothEndsNodes((ISavingsItem)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Keeps savings whose two nodes both use joint visit duration.
		/// </summary>
		internal sealed class JointVisitSavingPredicate : Predicate
		{
			internal JointVisitSavingPredicate()
			{
			}

			public bool test(object item)
			{
				return IsJointVisitSaving((ISavingsItem)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Recursion step of CollectJointVisitSavings: grows the shared alreadyFound list from both
		/// ends of each newly found saving.
		/// </summary>
		internal sealed class ExpandSavingConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;
			private readonly List alreadyFound;
			private readonly List allSavings;

			internal ExpandSavingConsumer(MultiAttemptSavingsAlgorithm algorithm, List alreadyFound, List allSavings)
			{
				this.algorithm = algorithm;
				this.alreadyFound = alreadyFound;
				this.allSavings = allSavings;
			}

			public void accept(object item)
			{
				algorithm.ExpandSaving(alreadyFound, allSavings, (ISavingsItem)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps duty-hours indices whose preferred-index delta, as getDeltaPreferreIndex reports
		/// it, is at most maxDelta.
		/// </summary>
		internal sealed class DeltaWithinRoundPredicate : Predicate
		{
			private readonly INode node;
			private readonly int maxDelta;

			internal DeltaWithinRoundPredicate(INode node, int maxDelta)
			{
				this.node = node;
				this.maxDelta = maxDelta;
			}

			public bool test(object item)
			{
				return IsDeltaWithinRound(node, maxDelta, (Integer)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Same test as DeltaWithinRoundPredicate, used by the element overload of
		/// AssignPreferredDayHours.
		/// </summary>
		internal sealed class DeltaWithinCurrentRoundPredicate : Predicate
		{
			private readonly INode node;
			private readonly int maxDelta;

			internal DeltaWithinCurrentRoundPredicate(INode node, int maxDelta)
			{
				this.node = node;
				this.maxDelta = maxDelta;
			}

			public bool test(object item)
			{
				return IsDeltaWithinRound(node, maxDelta, (Integer)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Removes one consumed saving and its Copy partner from the captured cluster.
		/// </summary>
		internal sealed class RemoveSavingConsumer : Consumer
		{
			private readonly IElementsCluster cluster;

			internal RemoveSavingConsumer(IElementsCluster cluster)
			{
				this.cluster = cluster;
			}

			public void accept(object item)
			{
				RemoveSaving(cluster, (ISavingsItem)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Boxes TryBuildClusterRoute's result so that performSingleStep can collect one Boolean
		/// per cluster.
		/// </summary>
		internal sealed class TryBuildClusterRouteFunction : Function
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal TryBuildClusterRouteFunction(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public object apply(object item)
			{
				return Boolean.valueOf(algorithm.TryBuildClusterRoute((IElementsCluster)item));
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// True for a boxed false; performSingleStep requires it for every cluster before it moves
		/// to the next round.
		/// </summary>
		internal sealed class IsFalseBooleanPredicate : Predicate
		{
			internal IsFalseBooleanPredicate()
			{
			}

			public bool test(object item)
			{
				return IsFalse((Boolean)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Clears a cluster's deputy resource at the end of a round.
		/// </summary>
		internal sealed class ResetDeputyResourceConsumer : Consumer
		{
			internal ResetDeputyResourceConsumer()
			{
			}

			public void accept(object item)
			{
				ResetDeputyResource((IElementsCluster)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Reapplies the preferred-day window to a cluster's nodes using the round counter, which
		/// is already incremented when this runs.
		/// </summary>
		internal sealed class RefreshClusterRoundConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal RefreshClusterRoundConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.RefreshClusterRound((IElementsCluster)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keeps INode elements of the final entity so that their temporary duty-hours activation
		/// can be reset.
		/// </summary>
		internal sealed class IsNodeForSettlePredicate : Predicate
		{
			internal IsNodeForSettlePredicate()
			{
			}

			public bool test(object item)
			{
				return IsNodeForSettle((IOptimizationElement)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts the filtered settle elements to INode.
		/// </summary>
		internal sealed class AsNodeForSettleFunction : Function
		{
			internal AsNodeForSettleFunction()
			{
			}

			public object apply(object item)
			{
				return AsNodeForSettle((IOptimizationElement)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Undoes the preferred-day restriction on a node once construction is over.
		/// </summary>
		internal sealed class ResetNodeDutyHoursConsumer : Consumer
		{
			internal ResetNodeDutyHoursConsumer()
			{
			}

			public void accept(object item)
			{
				ResetNodeDutyHours((INode)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds a cluster's still-unmerged elements to the shared left-over set and logs the
		/// counts.
		/// </summary>
		internal sealed class CollectLeftOverNodesConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;
			private readonly Set leftOverNodes;

			internal CollectLeftOverNodesConsumer(MultiAttemptSavingsAlgorithm algorithm, Set leftOverNodes)
			{
				this.algorithm = algorithm;
				this.leftOverNodes = leftOverNodes;
			}

			public void accept(object item)
			{
				algorithm.CollectLeftOverNodes(leftOverNodes, (IElementsCluster)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Maps a route index to whether ReversalOperator.CanMeetThreshold holds for that route of
		/// the captured entity at OperatorThreshold.
		/// </summary>
		internal sealed class RouteFeasibilityFunction : IntFunction
		{
			private readonly ReversalOperator reversalOperator;
			private readonly IEntity entity;

			internal RouteFeasibilityFunction(ReversalOperator reversalOperator, IEntity entity)
			{
				this.reversalOperator = reversalOperator;
				this.entity = entity;
			}

			public object apply(int routeIndex)
			{
				return CanReverseRoute(reversalOperator, entity, routeIndex);
			}
		}

		/// <summary>
		/// Unboxes a Boolean so that CountReversibleRoutes keeps only the routes that passed.
		/// </summary>
		internal sealed class UnboxBooleanPredicate : Predicate
		{
			internal UnboxBooleanPredicate()
			{
			}

			public bool test(object item)
			{
				return Unbox((Boolean)item);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Registers each listed element through RegisterResource, which keeps only resources.
		/// </summary>
		internal sealed class RegisterAllResourcesConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal RegisterAllResourcesConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.RegisterResource((IOptimizationElement)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Registers each listed element through RegisterNode, which keeps only nodes.
		/// </summary>
		internal sealed class RegisterAllNodesConsumer : Consumer
		{
			private readonly MultiAttemptSavingsAlgorithm algorithm;

			internal RegisterAllNodesConsumer(MultiAttemptSavingsAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object item)
			{
				algorithm.RegisterNode((IOptimizationElement)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Casts each duty hours through the captured Class object; Class.cast throws
		/// ClassCastException for a non-IWorkingHours object, which aborts the whole stream.
		/// </summary>
		internal sealed class CastToWorkingHoursFunction : Function
		{
			private readonly Class workingHoursType;

			internal CastToWorkingHoursFunction(Class workingHoursType)
			{
				this.workingHoursType = workingHoursType;
			}

			public object apply(object item)
			{
				return (IWorkingHours)workingHoursType.cast((IDutyHours)item);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Applies every multi-constraint of one working hours entry to the captured entity.
		/// </summary>
		internal sealed class ApplyWorkingHoursConsumer : Consumer
		{
			private readonly IEntity entity;

			internal ApplyWorkingHoursConsumer(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyWorkingHoursConditions(entity, (IWorkingHours)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adds the captured zone constraint to one duty hours, treated as IWorkingHours.
		/// </summary>
		internal sealed class AddZoneConstraintToDutyHoursConsumer : Consumer
		{
			private readonly ZoneNumberConstraint constraint;

			internal AddZoneConstraintToDutyHoursConsumer(ZoneNumberConstraint constraint)
			{
				this.constraint = constraint;
			}

			public void accept(object item)
			{
				AddZoneConstraint(constraint, (IDutyHours)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Captures the group size and the weight so each saving in a group gets the same
		/// increment.
		/// </summary>
		internal sealed class ApplyWeightedSavingConsumer : Consumer
		{
			private readonly int groupSize;
			private readonly int weight;

			internal ApplyWeightedSavingConsumer(int groupSize, int weight)
			{
				this.groupSize = groupSize;
				this.weight = weight;
			}

			public void accept(object item)
			{
				ApplyWeightedSaving(groupSize, weight, (ISavingsItem)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Calls FindEntityPenalty on each multi-constraint with the captured entity.
		/// </summary>
		internal sealed class ApplyWorkingHoursConditionConsumer : Consumer
		{
			private readonly IEntity entity;

			internal ApplyWorkingHoursConditionConsumer(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object item)
			{
				ApplyPenalty(entity, (IWorkingHoursPenalty)item);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Orders nodes by descending importance: for importances 5 and 2, compare(5, 2) returns
		/// Double.compare(2, 5), which is negative, so the 5 sorts first.
		/// </summary>
		internal sealed class ImportanceComparator : Comparator
		{
			internal ImportanceComparator()
			{
			}

			public int compare(object first, object second)
			{
				return CompareImportance((INode)first, (INode)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, other);
			}

			/// <summary>
			/// Reference equality, as java.lang.Object.equals gives.
			/// </summary>
			public bool equals(object obj)
			{
				return java.lang.Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
			}
		}

		/// <summary>
		/// Threshold passed to every ReversalOperator check in this class.
		/// </summary>
		private const int OperatorThreshold = 60;

		/// <summary>
		/// Holds the same text that getTitle returns; the static constructor sets it.
		/// </summary>
		private static string title;
		private static readonly Logger logger;
		/// <summary>
		/// Descending-importance comparator, created once in the static constructor.
		/// </summary>
		private static Comparator importanceComparator;

		/// <summary>
		/// The single input entity of prepareRun; settleRun arranges its conditions, and
		/// getDistinctEntityWorkingList falls back to it while no construction entity exists.
		/// </summary>
		private IEntity sourceEntity;
		/// <summary>
		/// Entity under construction, with one route per resource duty hours; clusters write their
		/// merged elements into its routes, addressed through resourceRouteOffsets.
		/// </summary>
		private IEntity constructionEntity;
		/// <summary>
		/// Resources from the cluster analyzer; their order fixes the order of construction routes.
		/// </summary>
		private List resources;
		private List nodes;
		/// <summary>
		/// Clusters from the cluster analyzer; each step, round change and settle pass walks them
		/// in list order.
		/// </summary>
		private List clusters;
		/// <summary>
		/// All pillars of the source entity; CalculateClusterSavings adds every one of them to each
		/// cluster's candidates.
		/// </summary>
		private List pillars;
		/// <summary>
		/// Computes the saving of linking two elements relative to a cluster's deputy resource; the
		/// public constructor supplies a JointVisitCandidateFactory.
		/// </summary>
		private ISavingsPlanner savingsDefiner;
		private IEntityConditionArranger conditionArranger;
		/// <summary>
		/// Created at the start of prepareRun; it accepts or rejects each assessed merged route.
		/// </summary>
		private IRouteFilter routeFilter;
		private int numTotalIterations;
		/// <summary>
		/// Maps each resource to the index of its first construction route; with resource A having
		/// 2 duty hours and B having 3, A maps to 0 and B to 2.
		/// </summary>
		private Map resourceRouteOffsets;
		/// <summary>
		/// Elements the clustering left unassigned; settleRun adds them to the left-over set.
		/// </summary>
		private List clusterLeftOverElements;
		/// <summary>
		/// Pillars the dropper could not place; settleRun unassigns them at the end.
		/// </summary>
		private List nonDroppedPillars;
		private ReassignPointFinder reassignPointFinder;
		/// <summary>
		/// Round counter starting at 0; in round r a preferred-day node may use duty hours whose
		/// delta is at most r.
		/// </summary>
		private int currentRound;
		/// <summary>
		/// Round limit of 10; round 9, the last, applies no preferred-day window, and once
		/// currentRound reaches 10 performSingleStep builds nothing more.
		/// </summary>
		private int maxRounds;
		/// <summary>
		/// True after prepareRun when any node uses joint visit duration; savings are then grouped
		/// and weighted, and only joint-visit pairs merge until performSingleStep clears it after
		/// the first completed round.
		/// </summary>
		private bool hasJointVisitNodes;
		/// <summary>
		/// Read once at construction; only savings whose weight is below it can join a joint-visit
		/// group.
		/// </summary>
		private readonly double jointVisitMaxRadius;

		public static void ResetStaticState()
		{
		}

		/// <summary>
		/// Uses a JointVisitCandidateFactory built from the assessor and its node connector as the
		/// savings planner.
		/// </summary>
		public MultiAttemptSavingsAlgorithm(IEntityCostAssessor ca, IOptimization opti)
			: this(ca, opti, new JointVisitCandidateFactory(ca, ca.getNodeConnector()))
		{
		}

		/// <summary>
		/// Leaves routeFilter, clusters' savings, the construction entity and resourceRouteOffsets
		/// unset; prepareRun must run before any step or settle call.
		/// </summary>
		private MultiAttemptSavingsAlgorithm(IEntityCostAssessor ca, IOptimization opti, ISavingsPlanner savingsDefiner)
			: base(ca, opti)
		{
			resources = new ArrayList();
			nodes = new ArrayList();
			clusters = new ArrayList();
			pillars = new ArrayList();
			conditionArranger = new EntityConditionArranger();
			numTotalIterations = 0;
			clusterLeftOverElements = new ArrayList();
			nonDroppedPillars = new ArrayList();
			reassignPointFinder = new ReassignPointFinder();
			currentRound = 0;
			maxRounds = 10;
			hasJointVisitNodes = false;
			this.savingsDefiner = savingsDefiner;
			jointVisitMaxRadius = (double)ca.getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter();
		}

		/// <summary>
		/// A group of 3 savings with weight 1000 adds 3000 to each of them, so larger groups rank
		/// higher after the descending sort.
		/// </summary>
		private static void ApplyWeightedSaving(int groupSize, int weight, ISavingsItem item)
		{
			item.SetSavings(item.GetSavings() + groupSize * weight);
		}

		/// <summary>
		/// The group size is read once before the loop, so every member receives the same
		/// increment.
		/// </summary>
		private static void ApplyWeight(int weight, List savingsGroup)
		{
			int groupSize = savingsGroup.size();
			savingsGroup.forEach(new ApplyWeightedSavingConsumer(groupSize, weight));
		}

		/// <summary>
		/// Gives each element in getNodes its own route from and back to the deputy resource's
		/// resource and records it in node2route. These singleton routes are what the merges
		/// combine; an element leaves node2route only when its route is absorbed, so the entries
		/// still there at settleRun are left-overs.
		/// </summary>
		private void CreateShuttleRoutes(IElementsCluster c)
		{
			Iterator iterator = c.getNodes().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				ILogicEntityRoute route = new LogicEntityRoute();
				route.setRouteStart(c.getDeputyResource().GetResource());
				route.setRouteTermination(c.getDeputyResource().GetResource());
				route.addOptimizableElement(element);
				c.getNode2route().put(element, route);
			}
		}

		/// <summary>
		/// Cluster form of the preferred-day window: while the round is before the last, each
		/// preferred-day node keeps only duty hours within the round's delta.
		/// </summary>
		private static void AssignPreferredDayHours(IElementsCluster c, int routeCounter, int maxRounds)
		{
			Iterator iterator = c.getNodes().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				if (element is INode)
				{
					INode node = (INode)element;
					// With maxRounds 10, rounds 0 to 8 take this branch and round 9 takes the
					// reset-only branch.
					if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && routeCounter < maxRounds - 1)
					{
						// Reset first, so that the window of an earlier round does not carry over
						// before the new set is applied.
						node.resetDutyHoursTempActivation();
						List originalDutyHours = node.getOriginalDutyHours();
						// GetMaxPreferredDelta returns the round number here, because the same
						// condition holds.
						int maxDelta = GetMaxPreferredDelta(node, routeCounter, maxRounds);
						// Example: in round 1 a node with five duty hours keeps only the indices
						// whose preferred-index delta is 0 or 1.
						List activeIndices = (List)IntStream.range(0, originalDutyHours.size()).boxed().filter(new DeltaWithinRoundPredicate(node, maxDelta)).collect(Collectors.toList());
						node.tempSetActiveDutyHours(new HashSet(activeIndices));
					}
					else if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay())
					{
						// In the last round only the temporary activation is reset, and no window
						// is applied.
						node.resetDutyHoursTempActivation();
					}
				}
			}
		}

		/// <summary>
		/// Seeds the cluster's entity route from the best acceptable saving pair, or returns the
		/// route unchanged when it already has content.
		/// </summary>
		private ILogicEntityRoute PrepareClusterRoute(IElementsCluster c, IResource activeRes, int wohIndex, int routeIndex)
		{
			bool merged = false;
			ILogicEntityRoute route = constructionEntity.getRoute(routeIndex);
			// A route that already holds elements or pillars, from pillar dropping or from an
			// earlier step, is returned as it is and no saving is consumed, so later steps keep
			// extending it.
			if (!route.getRouteOptimizableElements().isEmpty() || !route.getRouteNoneOptimizableElements().isEmpty() || !route.getRoutePillars().isEmpty())
			{
				return route;
			}
			// Savings are scanned in list order, which CalculateClusterSavings sorted by
			// descending saving, so the first accepted pair is the best acceptable one.
			ISavingsItem lastItem = null;
			Iterator iterator = c.getSavings().iterator();
			while (iterator.hasNext())
			{
				ISavingsItem item = (ISavingsItem)iterator.next();
				lastItem = item;
				IOptimizationElement first = item.GetFirstNode();
				IOptimizationElement second = item.GetSecondNode();
				// Self-pairs from CalculateClusterSavings are skipped here.
				if (first != second)
				{
					ILogicEntityRoute firstRoute = (ILogicEntityRoute)c.getNode2route().get(first);
					ILogicEntityRoute secondRoute = (ILogicEntityRoute)c.getNode2route().get(second);
					// A null route means that element is already absorbed into a construction
					// route.
					if (firstRoute != null && secondRoute != null)
					{
						// Both routes get the active resource as visitor, start and end before the
						// merge is tried, and they keep these settings even when the merge is
						// rejected.
						firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
						firstRoute.setRouteStart(activeRes);
						firstRoute.setRouteTermination(activeRes);
						secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
						secondRoute.setRouteStart(activeRes);
						secondRoute.setRouteTermination(activeRes);
						if (firstRoute != secondRoute)
						{
							// Only route ends are joined: first must close its route and second
							// must open the other.
							bool isLast = firstRoute.isLastOptimizableElementInRoute(first);
							bool isFirst = secondRoute.isFirstOptimizableElementInRoute(second);
							if (isLast && isFirst)
							{
								// Visitor, start and end come from secondRoute, which now carries
								// activeRes, and no pillars are taken.
								firstRoute = MergeRoutes(firstRoute, secondRoute, isAddRouteProvidesVisitor: true, addPillarsFromRouteOne: false, addPillarsFromAddRoute: false);
								getAssessor().assessRouteIgnoreEntity(firstRoute, false, true);
								bool accepted = routeFilter.Accepts(firstRoute);
								// The merged route is marked unassessed after the filter has
								// decided; only its elements are copied on.
								firstRoute.setIsUnassessed(true);
								if (accepted)
								{
									c.getNode2route().remove(first);
									c.getNode2route().remove(second);
									// The elements go into the still-empty entity route, and
									// node2route drops both shuttle routes, so neither element is
									// merged again.
									CopyRouteElements(firstRoute, route, isPadwanProvidesVisitor: true);
									merged = true;
									break;
								}
							}
						}
					}
				}
			}
			// lastItem is the accepted saving here, because the loop breaks right after accepting.
			if (merged)
			{
				c.getSavings().remove(lastItem);
			}
			return route;
		}

		/// <summary>
		/// Removes the consumed saving and, when Copy returns non-null, also that object;
		/// List.remove drops the first element equal to each.
		/// </summary>
		private static void RemoveSaving(IElementsCluster cluster, ISavingsItem item)
		{
			cluster.getSavings().remove(item);
			ISavingsItem partner = item.Copy();
			if (partner != null)
			{
				cluster.getSavings().remove(partner);
			}
		}

		/// <summary>
		/// Calls FindEntityPenalty on the working-hours penalty with the given entity.
		/// </summary>
		private static void ApplyPenalty(IEntity entity, IWorkingHoursPenalty penalty)
		{
			penalty.FindEntityPenalty(entity);
		}

		/// <summary>
		/// Applies every multi-constraint of one working hours entry, in list order.
		/// </summary>
		private static void ApplyWorkingHoursConditions(IEntity entity, IWorkingHours workingHours)
		{
			workingHours.getMultiConstraints().forEach(new ApplyWorkingHoursConditionConsumer(entity));
		}

		/// <summary>
		/// Applies each working hours entry of one resource to the entity, one after the other.
		/// </summary>
		private static void ApplyWorkingHours(IEntity entity, List workingHours)
		{
			workingHours.stream().forEach(new ApplyWorkingHoursConsumer(entity));
		}

		/// <summary>
		/// Replaces the target's non-optimizable and optimizable elements with the source's and
		/// empties its optional list; the target keeps its visitor, start, end and pillars.
		/// </summary>
		private static void CopyRouteElements(ILogicEntityRoute jedi, ILogicEntityRoute padawan, bool isPadwanProvidesVisitor)
		{
			padawan.clearNoneOptimizableElements();
			padawan.clearOptimizableElements();
			padawan.clearOptionalOptimizableElements();
			padawan.addAllToNoneOptimizableElements(jedi.getRouteNoneOptimizableElements());
			padawan.addAllToOptimizableElements(jedi.getRouteOptimizableElements());
		}

		/// <summary>
		/// Builds a new route with routeOne's elements before addRoute's, in each list. The flag
		/// chooses which route supplies the visitor, start and end. A pillar-contributing route
		/// whose start is not a resource overrides the start.
		/// </summary>
		private static ILogicEntityRoute MergeRoutes(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute, bool isAddRouteProvidesVisitor, bool addPillarsFromRouteOne, bool addPillarsFromAddRoute)
		{
			ILogicEntityRoute merged = new LogicEntityRoute();
			if (isAddRouteProvidesVisitor)
			{
				merged.setCurrentVisitingResource(addRoute.getCurrentVisitingResource(), addRoute.getCurrentVisitingResourceWorkingHoursIndex());
				merged.setRouteStart(addRoute.getRouteStart());
				merged.setRouteTermination(addRoute.getRouteTermination());
			}
			else
			{
				merged.setCurrentVisitingResource(routeOne.getCurrentVisitingResource(), routeOne.getCurrentVisitingResourceWorkingHoursIndex());
				merged.setRouteStart(routeOne.getRouteStart());
				merged.setRouteTermination(routeOne.getRouteTermination());
			}
			// When both pillar flags are set and neither start is a resource, addRoute's start
			// wins because it is set last.
			if (addPillarsFromRouteOne)
			{
				merged.addRoutePillars(routeOne.getRoutePillars());
				if (!(routeOne.getRouteStart() is IResource))
				{
					merged.setRouteStart(routeOne.getRouteStart());
				}
			}
			if (addPillarsFromAddRoute)
			{
				merged.addRoutePillars(addRoute.getRoutePillars());
				if (!(addRoute.getRouteStart() is IResource))
				{
					merged.setRouteStart(addRoute.getRouteStart());
				}
			}
			// Elements are concatenated with routeOne first, so the flags never change the element
			// order.
			merged.addAllToNoneOptimizableElements(routeOne.getRouteNoneOptimizableElements());
			merged.addAllToNoneOptimizableElements(addRoute.getRouteNoneOptimizableElements());
			merged.addAllToOptimizableElements(routeOne.getRouteOptimizableElements());
			merged.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			return merged;
		}

		private static bool IsNode(IOptimizationElement element)
		{
			return element is INode;
		}

		/// <summary>
		/// Adds to the cluster the savings of linking first to second and second to first, each
		/// only if AdjacencyChecker allows that direction.
		/// </summary>
		private void AddClusterSaving(IOptimizationElement first, IElementsCluster cluster, IOptimizationElement second)
		{
			bool forwardAdded = false;
			bool backwardAdded = false;
			ISavingsItem forward = null;
			ISavingsItem backward = null;
			if (AdjacencyChecker.isElementsConnectable(first, second, cluster))
			{
				// Only strictly positive savings are kept; a computed saving of zero or less is
				// dropped.
				if ((forward = savingsDefiner.CalculateSavings(first, second, cluster.getDeputyResource().GetResource())).GetSavings() > 0f)
				{
					cluster.addSavings(forward);
					forwardAdded = true;
				}
			}
			if (AdjacencyChecker.isElementsConnectable(second, first, cluster))
			{
				if ((backward = savingsDefiner.CalculateSavings(second, first, cluster.getDeputyResource().GetResource())).GetSavings() > 0f)
				{
					backwardAdded = true;
					cluster.addSavings(backward);
				}
			}
			// When both directions pay off, each item absorbs the other, which links the pair.
			if (forwardAdded && backwardAdded)
			{
				forward.Absorb(backward);
				backward.Absorb(forward);
			}
		}

		private static void AddQualification(IQualification qualification, INode node)
		{
			node.addQualification(qualification);
		}

		private static void AddZoneConstraint(ZoneNumberConstraint constraint, IDutyHours dutyHours)
		{
			((IWorkingHours)dutyHours).addConstraint((IWorkingHoursLevelConstraint)constraint);
		}

		private static void AddZoneConstraint(ZoneNumberConstraint constraint, IResource resource)
		{
			((IOptimizationElement)resource).getDutyHours().stream().forEach(new AddZoneConstraintToDutyHoursConsumer(constraint));
		}

		private static void ResetNodeDutyHours(INode node)
		{
			node.resetDutyHoursTempActivation();
		}

		/// <summary>
		/// Allowed delta: the round number while a preferred day exists and the round is before the
		/// last, otherwise the duty-hours count. Round 3 of 10 gives 3.
		/// </summary>
		private static int GetMaxPreferredDelta(INode node, int curRound, int maxRounds)
		{
			if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
			{
				return curRound;
			}
			return ((IOptimizationElement)node).getDutyHours().size();
		}

		/// <summary>
		/// Inclusive bound: a delta equal to maxDelta passes.
		/// </summary>
		private static bool IsDeltaWithinRound(INode node, int maxDelta, Integer index)
		{
			if (((IOptimizationElement)node).getPreferredHoursInteractionController().getDeltaPreferreIndex(index.intValue()) <= maxDelta)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Negative when the first node is more important, so lists sort by descending importance.
		/// </summary>
		private static int CompareImportance(INode first, INode second)
		{
			double firstImportance = first.getImportance();
			return java.lang.Double.compare(second.getImportance(), firstImportance);
		}

		/// <summary>
		/// Matches by reference on either end of the saving.
		/// </summary>
		private static bool SavingInvolvesNode(INode node, ISavingsItem item)
		{
			if ((object)item.GetFirstNode() != (object)node && (object)item.GetSecondNode() != (object)node)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Collects, transitively from the anchor, all joint-visit savings within the radius into
		/// alreadyFound, and returns that same list.
		/// </summary>
		private List CollectJointVisitSavings(INode curAnchorNode, List alreadyFound, List allSavings)
		{
			// The filter order matters: BothEndsNodes screens out non-node pairs before
			// JointVisitSaving casts both ends.
			List newlyFound = (List)allSavings.stream().filter(new NotInListPredicate(alreadyFound)).filter(new IsSavingBelowRadiusPredicate(this)).filter(new SavingInvolvesNodePredicate(curAnchorNode)).filter(new BothEndsNodesPredicate()).filter(new JointVisitSavingPredicate()).collect(Collectors.toList());
			if (newlyFound.isEmpty())
			{
				// Recursion ends here once no new saving joins.
				return alreadyFound;
			}
			// Added before expanding, so the recursive calls see these items as already found and
			// cannot pick them again.
			alreadyFound.addAll(newlyFound);
			newlyFound.stream().forEach(new ExpandSavingConsumer(this, alreadyFound, allSavings));
			return alreadyFound;
		}

		/// <summary>
		/// True when the pillar's set of last known attached and removed resource ids is empty.
		/// </summary>
		private static bool HasNoRemovedResources(IPillarNode pillar)
		{
			return ((INode)pillar).getLastKnownAttachedAndRemovedResIds().isEmpty();
		}

		/// <summary>
		/// Strict comparison: a weight equal to the radius does not count.
		/// </summary>
		private bool IsSavingBelowRadius(ISavingsItem item)
		{
			if (item.GetWeight() < jointVisitMaxRadius)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Wraps ReversalOperator.CanMeetThreshold for one route at OperatorThreshold.
		/// </summary>
		private static Boolean CanReverseRoute(ReversalOperator reversalOperator, IEntity entity, int routeIndex)
		{
			return Boolean.valueOf(reversalOperator.CanMeetThreshold(entity, routeIndex, OperatorThreshold));
		}

		/// <summary>
		/// Logical negation of the boxed value.
		/// </summary>
		private static bool IsFalse(Boolean value)
		{
			if (value.booleanValue())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Gives each cluster its own zone number: its nodes get the qualification, its resources'
		/// duty hours get a hard or soft constraint.
		/// </summary>
		private static void AssignClusterZoneCodes(List cs, IEntityCostAssessor assessor, bool isHard)
		{
			// With zero clusters or one cluster no zone code is assigned, as a single zone would
			// separate nothing.
			if (cs.isEmpty() || cs.size() == 1)
			{
				return;
			}
			for (int i = 0; i < cs.size(); i++)
			{
				IElementsCluster cluster = (IElementsCluster)cs.get(i);
				// Zone numbers follow list position: three clusters get zones 0, 1 and 2.
				ZoneNumber zoneNumber = new ZoneNumber(i);
				ZoneNumberQualification qualification = new ZoneNumberQualification(zoneNumber);
				((List)cluster.getNodes().stream().filter(new IsNodeCandidatePredicate()).map(new AsClusterNodeFunction()).collect(Collectors.toList())).stream().forEach(new AddQualificationConsumer(qualification));
				// One constraint object per cluster, shared by all duty hours of all its
				// resources.
				ZoneNumberConstraint constraint = new ZoneNumberConstraint();
				constraint.addZoneCode(zoneNumber);
				constraint.setIsHard(isHard);
				((List)cluster.getResources().stream().collect(Collectors.toList())).stream().forEach(new AddZoneConstraintToResourceConsumer(constraint));
				// Passes the cluster's resources to the assessor's addMissingRestrictions after
				// their constraints are set.
				assessor.addMissingRestrictions((List)((IElementsCluster)cs.get(i)).getResources().stream().map(new AsElementFunction()).collect(Collectors.toList()));
			}
		}

		private static bool NotInList(List list, ISavingsItem item)
		{
			if (list.contains(item))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The casts to INode hold because BothEndsNodesPredicate admitted only node pairs.
		/// </summary>
		private void ExpandSaving(List alreadyFound, List allSavings, ISavingsItem item)
		{
			CollectJointVisitSavings((INode)item.GetFirstNode(), alreadyFound, allSavings);
			CollectJointVisitSavings((INode)item.GetSecondNode(), alreadyFound, allSavings);
		}

		/// <summary>
		/// Elements still keyed in node2route were never absorbed into a construction route.
		/// </summary>
		private void CollectLeftOverNodes(Set leftOverNodes, IElementsCluster cluster)
		{
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Initial number of nodes in cluster: ").append(cluster.getNodes().size()).append("\nNumber of left nodes in cluster: ").append(cluster.getNode2route().keySet().size()).toString());
			leftOverNodes.addAll(cluster.getNode2route().keySet());
		}

		/// <summary>
		/// Builds, weights and sorts one cluster's savings list, which the merge steps later scan
		/// in order.
		/// </summary>
		private void CalculateClusterSavings(IElementsCluster c)
		{
			int startIndex = 0;
			// Only INode cluster members become candidates here.
			List candidates = (List)c.getNodes().stream().filter(new IsNodeForRefreshPredicate()).map(new AsNodeForResultFunction()).collect(Collectors.toList());
			// All pillars of the source entity join every cluster's candidate list, not only this
			// cluster's.
			candidates.addAll(pillars);
			int size = candidates.size();
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Calculate individual cluster savings. Cluster size: ").append(size).toString());
			Iterator iterator = candidates.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				// Each element is paired with itself and every later candidate: with 3 candidates
				// the pairs are (0,0), (0,1), (0,2), (1,1), (1,2) and (2,2), each tried in both
				// directions.
				candidates.subList(startIndex, size).forEach(new TryAddClusterSavingConsumer(this, element, c));
				startIndex++;
			}
			// Joint-visit groups are weighted before sorting, so their boosted savings move
			// towards the front.
			if (hasJointVisitNodes)
			{
				WeightJointVisitSavings(c.getSavings());
			}
			// Descending order is what lets PrepareClusterRoute and TryBuildClusterRoute try the
			// largest savings first.
			Collections.sort(c.getSavings(), SavingsCandidate.DescendingSavingsComparer);
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Done calculate individual cluster savings...");
		}

		private static INode AsNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		private static IOptimizationElement AsElement(IResource resource)
		{
			return resource;
		}

		/// <summary>
		/// True only when both ends of the saving are INode instances.
		/// </summary>
		private static bool BothEndsNodes(ISavingsItem item)
		{
			if (item.GetFirstNode() is INode && item.GetSecondNode() is INode)
			{
				return true;
			}
			return false;
		}

		private static bool Unbox(Boolean value)
		{
			return value.booleanValue();
		}

		/// <summary>
		/// Splits the savings into joint-visit groups and boosts each saving by its group size
		/// times 1000.
		/// </summary>
		private void WeightJointVisitSavings(List cs)
		{
			// Working copy; savings assigned to a group leave it, so each saving belongs to at
			// most one group.
			ArrayList remaining = new ArrayList(cs);
			ArrayList groups = new ArrayList();
			Iterator iterator = cs.iterator();
			while (iterator.hasNext())
			{
				ISavingsItem item = (ISavingsItem)iterator.next();
				// Savings already taken by an earlier group are skipped.
				if (remaining.contains(item))
				{
					ArrayList found = new ArrayList();
					INode anchor = (INode)item.GetFirstNode();
					// A group is started only from a saving whose first node uses joint visit
					// duration.
					if (anchor.isUseJointVisitDuration())
					{
						List group = CollectJointVisitSavings(anchor, found, remaining);
						remaining.removeAll(group);
						if (!group.isEmpty())
						{
							groups.add(group);
						}
					}
				}
			}
			// Example: each saving in a group of 4 gains 4000.
			groups.forEach(new ApplyWeightConsumer(1000));
		}

		/// <summary>
		/// Grows one cluster's construction route for the current step; returns false only when the
		/// deputy resource does not report empty.
		/// </summary>
		private bool TryBuildClusterRoute(IElementsCluster c)
		{
			// performSingleStep moves on to the next round only when every cluster returns false
			// here.
			if (!c.getDeputyResource().IsEmpty())
			{
				return false;
			}
			ReversalOperator reversalOperator = new ReversalOperator(getAssessor());
			ArrayList realizedSavings = new ArrayList();
			IResource activeResource = c.getDeputyResource().GetLeadResource();
			// The deputy's node count selects the duty-hours slot, and therefore the route, that
			// this step fills.
			int wohIndex = c.getDeputyResource().GetNodeCount();
			// Example: with the lead resource's offset 2 and node count 1 the route index is 3.
			// The lead resource must be a key of resourceRouteOffsets.
			int routeIndex = ((Integer)resourceRouteOffsets.get(activeResource)).intValue() + wohIndex;
			ILogicEntityRoute clusterRoute = null;
			try
			{
				clusterRoute = PrepareClusterRoute(c, activeResource, wohIndex, routeIndex);
			}
			catch (IndexOutOfBoundsException)
			{
				logger.warn("TODO FIX ME");
				// A PrepareClusterRoute that threw leaves no cluster route; the round ends for this
				// cluster as with an empty one: nothing merged, no saving removed.
				return true;
			}
			getAssessor().assessRouteIgnoreEntity(clusterRoute, false, true);
			// The sorted list is taken before the loop and refreshed after each accepted merge,
			// so the ends compared below are the current route ends.
			List sortedElements = clusterRoute.getRouteElementsDetailController().getAsSortedListByArrival();
			// When no seed pair was accepted the route stays empty, growth is skipped, and the
			// step still returns true.
			if (!sortedElements.isEmpty())
			{
				Iterator iterator = c.getSavings().iterator();
				while (iterator.hasNext())
				{
					ISavingsItem item = (ISavingsItem)iterator.next();
					// padawan is the saving's first element and jedi its second: padawan can be
					// joined before the route's first element jedi, or jedi after the route's last
					// element padawan.
					IOptimizationElement padawan = item.GetFirstNode();
					IOptimizationElement jedi = item.GetSecondNode();
					bool isPadwanProvidesVisitor = true;
					// While joint-visit nodes are active, only savings between two joint-visit
					// nodes may grow the route.
					if (hasJointVisitNodes)
					{
						isPadwanProvidesVisitor = false;
						if (padawan is INode && jedi is INode && ((INode)padawan).isUseJointVisitDuration() && ((INode)jedi).isUseJointVisitDuration())
						{
							isPadwanProvidesVisitor = true;
						}
					}
					// Self-pairs and savings that are not allowed are skipped.
					if (isPadwanProvidesVisitor && padawan != jedi)
					{
						ILogicEntityRoute padawanRoute = (ILogicEntityRoute)c.getNode2route().get(padawan);
						ILogicEntityRoute jediRoute = (ILogicEntityRoute)c.getNode2route().get(jedi);
						// Prepend case: padawan still has its shuttle route and jedi is currently
						// the first element by arrival.
						if (padawanRoute != null && (object)((ILogicRouteElementDetailItem)sortedElements.get(0)).getElement() == (object)jedi)
						{
							padawanRoute.setCurrentVisitingResource(activeResource, wohIndex);
							padawanRoute.setRouteStart(activeResource);
							padawanRoute.setRouteTermination(activeResource);
							// padawanRoute goes first and the cluster route's pillars are kept, so
							// padawan's elements come before the route.
							ILogicEntityRoute merged = MergeRoutes(padawanRoute, clusterRoute, isAddRouteProvidesVisitor: false, addPillarsFromRouteOne: false, addPillarsFromAddRoute: true);
							getAssessor().assessRouteIgnoreEntity(merged, false, true);
							if (routeFilter.Accepts(merged))
							{
								realizedSavings.add(item);
								CopyRouteElements(merged, clusterRoute, isPadwanProvidesVisitor: true);
								// padawan is now part of the construction route and cannot be
								// merged again.
								c.getNode2route().remove(padawan);
								getAssessor().assessRouteIgnoreEntity(clusterRoute, false, true);
								// Refreshed so that the next saving compares against the new route
								// ends.
								sortedElements = clusterRoute.getRouteElementsDetailController().getAsSortedListByArrival();
							}
						}
						else if (jediRoute != null && (object)((ILogicRouteElementDetailItem)sortedElements.get(sortedElements.size() - 1)).getElement() == (object)padawan)
						{
							// Append case: jedi still has its shuttle route and padawan is
							// currently the last element by arrival.
							jediRoute.setCurrentVisitingResource(activeResource, wohIndex);
							jediRoute.setRouteStart(activeResource);
							jediRoute.setRouteTermination(activeResource);
							// The cluster route goes first and keeps its pillars and any
							// non-resource start; the visitor comes from jediRoute, which now
							// carries the active resource.
							ILogicEntityRoute merged = MergeRoutes(clusterRoute, jediRoute, isAddRouteProvidesVisitor: true, addPillarsFromRouteOne: true, addPillarsFromAddRoute: false);
							getAssessor().assessRouteIgnoreEntity(merged, false, true);
							bool accepted = routeFilter.Accepts(merged);
							merged.setIsUnassessed(true);
							if (accepted)
							{
								realizedSavings.add(item);
								CopyRouteElements(merged, clusterRoute, isPadwanProvidesVisitor: true);
								// jedi is now part of the construction route and cannot be merged
								// again.
								c.getNode2route().remove(jedi);
								reversalOperator.CanExceedThreshold(constructionEntity, routeIndex, OperatorThreshold);
								getAssessor().assessRouteIgnoreEntity(clusterRoute, false, true);
								sortedElements = clusterRoute.getRouteElementsDetailController().getAsSortedListByArrival();
							}
						}
					}
				}
			}
			// Consumed savings are removed only after the loop, because removing them during it
			// would change the list being iterated.
			realizedSavings.forEach(new RemoveSavingConsumer(c));
			return true;
		}

		private static IResource AsResource(IOptimizationElement element)
		{
			return (IResource)element;
		}

		/// <summary>
		/// Both ends are cast to INode, so callers must first make sure both are nodes.
		/// </summary>
		private static bool IsJointVisitSaving(ISavingsItem item)
		{
			if (((INode)item.GetFirstNode()).isUseJointVisitDuration() && ((INode)item.GetSecondNode()).isUseJointVisitDuration())
			{
				return true;
			}
			return false;
		}

		private void LogClusterCount(IElementsCluster cluster)
		{
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Current Cluster count: ").append(cluster.getNodes().size()).toString());
		}

		/// <summary>
		/// One route per duty hours entry, with the element as visitor, start and end: a resource
		/// with 3 duty hours gets routes with duty-hours indices 0, 1 and 2.
		/// </summary>
		private static List CreateDutyHourRoutes(IOptimizationElement element)
		{
			ArrayList routes = new ArrayList();
			// The element is cast to IResource, so only resources may reach here.
			for (int i = 0; i < element.getDutyHours().size(); i++)
			{
				ILogicEntityRoute route = new LogicEntityRoute();
				route.setCurrentVisitingResource((IResource)element, i);
				route.setRouteStart(element);
				route.setRouteTermination(element);
				routes.add(route);
			}
			return routes;
		}

		/// <summary>
		/// Uses the current round; prepareRun calls it while the round is 0.
		/// </summary>
		private void AssignPreferredDay(IElementsCluster cluster)
		{
			AssignPreferredDayHours(cluster, currentRound, maxRounds);
		}

		private static bool IsNodeCandidate(IOptimizationElement element)
		{
			return element is INode;
		}

		/// <summary>
		/// Clears the deputy resource before the next round starts.
		/// </summary>
		private static void ResetDeputyResource(IElementsCluster cluster)
		{
			cluster.getDeputyResource().Clear();
		}

		private static INode AsClusterNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		/// <summary>
		/// Same work as AssignPreferredDay; performSingleStep calls it after incrementing the
		/// round.
		/// </summary>
		private void RefreshClusterRound(IElementsCluster cluster)
		{
			AssignPreferredDayHours(cluster, currentRound, maxRounds);
		}

		private static bool IsNodeForRefresh(IOptimizationElement element)
		{
			return element is INode;
		}

		/// <summary>
		/// Null before prepareRun has built the construction entity.
		/// </summary>
		public override IEntity getCurrentBestEntity()
		{
			return constructionEntity;
		}

		/// <summary>
		/// Before prepareRun both entities are null, so the list then holds a single null.
		/// </summary>
		public override List getDistinctEntityWorkingList()
		{
			ArrayList entities = new ArrayList();
			if (constructionEntity != null)
			{
				entities.add(constructionEntity);
			}
			else
			{
				entities.add(sourceEntity);
			}
			return entities;
		}

		private static INode AsNodeForResult(IOptimizationElement element)
		{
			return (INode)element;
		}

		private static bool IsNodeForSettle(IOptimizationElement element)
		{
			return element is INode;
		}

		private static INode AsNodeForSettle(IOptimizationElement element)
		{
			return (INode)element;
		}

		private void RegisterResource(IOptimizationElement element)
		{
			if (element is IResource)
			{
				resources.add((IResource)element);
			}
		}

		private void RegisterNode(IOptimizationElement element)
		{
			if (element is INode)
			{
				nodes.add((INode)element);
			}
		}

		/// <summary>
		/// Creates the logger and the importance comparator once for the class.
		/// </summary>
		static MultiAttemptSavingsAlgorithm()
		{
			title = "MultiAttemptMultiLayerParallelMultiDimensionalHybridSavingsAlgo";
			AbstractOptimizationAlgorithm.DoNothing();
			logger = LogManager.getLogger(ikvm.@internal.ClassLiteral<MultiAttemptSavingsAlgorithm>.Value);
			importanceComparator = new ImportanceComparator();
		}

		public override string getTitle()
		{
			return "MultiAttemptMultiLayerParallelMultiDimensionalHybridSavingsAlgo";
		}

		/// <summary>
		/// Prepares the whole construction; the step order below matters because each stage reads
		/// what the previous one set.
		/// </summary>
		public override void prepareRun(List originalEntities)
		{
			routeFilter = new RouteFeasibilityFilter(getAssessor());
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Preparing run of ").append(GetType().Name).toString());
			// Exactly one source entity with a non-null arranger is required; anything else throws
			// IllegalArgumentException.
			if (originalEntities == null || originalEntities.isEmpty())
			{
				throw new IllegalArgumentException("Entities can not be empty or null.");
			}
			if (originalEntities.size() > 1)
			{
				throw new IllegalArgumentException("Only one entity can be used as soure at a time.");
			}
			if (((IEntity)originalEntities.get(0)).getEntityArranger() == null)
			{
				throw new IllegalArgumentException("Underlying EntityArranger can not be null.");
			}
			// The analyzer and its builder share one property source: the optimization's provider
			// or a fresh catalog.
			com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer clusterAnalyzer;
			if (getOptimization() != null)
			{
				IPropertyProvider propertyProvider = getOptimization().getPropertyProvider();
				// InitializeStatics runs before the builder is created in both branches.
				com.draravan.jopt.framework.analyze.clustering.Builders.ClusterAnalyzer.InitializeStatics();
				clusterAnalyzer = new com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer(propertyProvider, new com.draravan.jopt.framework.analyze.clustering.Builders.ClusterAnalyzer(getOptimization().getPropertyProvider()));
			}
			else
			{
				// Without an optimization a fresh PropertyCatalog configures both analyzer and
				// builder.
				PropertyCatalog catalog = new PropertyCatalog();
				com.draravan.jopt.framework.analyze.clustering.Builders.ClusterAnalyzer.InitializeStatics();
				clusterAnalyzer = new com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer(catalog, new com.draravan.jopt.framework.analyze.clustering.Builders.ClusterAnalyzer(catalog));
			}
			sourceEntity = (IEntity)originalEntities.get(0);
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Analyizing problem set...");
			clusters = clusterAnalyzer.PlanClusters(getAssessor(), sourceEntity);
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Picker found ").append(clusters.size()).append(" clusters").toString());
			clusters.forEach(new LogClusterCountConsumer(this));
			// Elements the clustering left unassigned are kept for settleRun, which joins them to
			// the savings left-overs.
			if (!clusterAnalyzer.GetClusterAlgorithm().GetElements().isEmpty())
			{
				AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Picker found ").append(clusterAnalyzer.GetClusterAlgorithm().GetElements().size()).append(" elements that were not assigned. This elemets will be added to unassigner.").toString());
				clusterLeftOverElements = clusterAnalyzer.GetClusterAlgorithm().GetElements();
			}
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Creating intitial solution...");
			// Nodes come from the arranger's node set, but resources come from the cluster
			// analyzer below.
			ArrayList elements = new ArrayList(sourceEntity.getEntityArranger().getNodesSet());
			elements.forEach(new RegisterNodeConsumer(this));
			// Decided once over all nodes and read by CalculateClusterSavings and
			// TryBuildClusterRoute.
			hasJointVisitNodes = nodes.stream().filter(new IsNodePredicate()).map(new AsNodeFunction()).anyMatch(new JointVisitNodePredicate());
			elements = new ArrayList(clusterAnalyzer.GetResources());
			elements.forEach(new ResourceRegistrationConsumer(this));
			pillars = new ArrayList(sourceEntity.getEntityArranger().getPillars());
			// Created before InitializeConstructionEntity, which fills it.
			resourceRouteOffsets = new HashMap(resources.size());
			InitializeConstructionEntity(resources);
			List resourceList = (List)resources.stream().map(new AsResourceFunction()).collect(Collectors.toList());
			IEntity entity = constructionEntity;
			// Applies each resource's working-hours constraints to the new construction entity.
			resourceList.stream().map(new ResourceToAssignmentFunction()).forEach(new AddResourceRoutesConsumer(entity));
			// Only pillars with no removed resource ids are offered to the dropper.
			List droppablePillars = (List)pillars.stream().filter(new HasNoRemovedResourcesPredicate()).collect(Collectors.toList());
			if (!droppablePillars.isEmpty())
			{
				logger.debug("Dropping pillars...");
				// On partial success the pillars that were not placed are remembered so settleRun
				// can unassign them.
				if (!((IPillarDropper)new PillarDroper()).dropPillars(constructionEntity, droppablePillars, getAssessor(), ErrorCodeValidationSetting.builder().build()))
				{
					logger.debug("Not all pillars were dropped...");
					nonDroppedPillars = PillarDroper.getNonDroppedPillars(constructionEntity, droppablePillars);
					logger.debug(new StringBuilder("Non-dropped pillars: ").append((object)nonDroppedPillars).toString());
				}
			}
			// Both flags stay false without an optimization, so zone codes are then never
			// assigned.
			bool isClusterAutoZoneCode = false;
			bool isClusterAutoZoneCodeHard = false;
			if (getOptimization() != null)
			{
				isClusterAutoZoneCode = getOptimization().getPropertyProvider().getPropertyProviderHelper().isClusterAutoZoneCode();
				isClusterAutoZoneCodeHard = getOptimization().getPropertyProvider().getPropertyProviderHelper().isClusterAutoZoneCodeIsHard();
			}
			if (isClusterAutoZoneCode)
			{
				AssignClusterZoneCodes(clusters, getAssessor(), isClusterAutoZoneCodeHard);
			}
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Invoking likely connections analysis..Creating likely connections map for each cluster");
			// Must come before the savings: AddClusterSaving asks AdjacencyChecker whether two
			// elements are connectable.
			AdjacencyChecker.CreateClusterElementConnectionsExternalProvider(getAssessor().getNodeConnector(), clusters);
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Trigger calculate cluster savings...");
			// Savings are computed once here; the rounds only consume them.
			clusters.forEach(new CalculateSavingsConsumer(this));
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Creating shuttle routes...");
			// Shuttle routes must exist before the first step, because merges look elements up in
			// node2route.
			clusters.forEach(new CreateShuttleRoutesConsumer(this));
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "done");
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Assining preferred day hours...");
			// Applies the round-0 window: preferred-day nodes start with delta 0 only.
			clusters.forEach(new AssignPreferredDayConsumer(this));
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "done");
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Define number of iterations..");
			Iterator iterator = clusters.iterator();
			while (iterator.hasNext())
			{
				int iterations = ((IElementsCluster)iterator.next()).getDeputyResource().GetResourceCount();
				if (iterations > numTotalIterations)
				{
					numTotalIterations = iterations;
				}
			}
			numTotalIterations = 100000;
		}

		/// <summary>
		/// The resource's duty hours as working hours, in order.
		/// </summary>
		private static List GetResourceWorkingHours(IResource resource)
		{
			return (List)((IOptimizationElement)resource).getDutyHours().stream().map(new CastToWorkingHoursFunction(ikvm.@internal.ClassLiteral<IWorkingHours>.Value)).collect(Collectors.toList());
		}

		/// <summary>
		/// Builds the construction entity with one empty route per resource and working hours, in
		/// resource order, and records the index of each resource's first route.
		/// </summary>
		private void InitializeConstructionEntity(List ress)
		{
			IEntity entity = new com.draravan.jopt.member.bucket.entity.Entity();
			ress.stream().map(new CreateDutyHourRoutesFunction()).flatMap(new ListToStreamFunction()).forEach(new AddRouteConsumer(entity));
			for (int i = 0; i < entity.getRouteCount(); i++)
			{
				ILogicEntityRoute route = entity.getRoute(i);
				if (!resourceRouteOffsets.containsKey(route.getCurrentVisitingResource()))
				{
					resourceRouteOffsets.put(route.getCurrentVisitingResource(), Integer.valueOf(i));
				}
			}
			constructionEntity = entity;
		}

		private static void AddRoutesFromResources(List ress, IEntity en)
		{
			ress.stream().map(new ResourceToRouteFunction()).forEach(new AddRoutesFromResourcesConsumer(en));
		}

		private static void AssignZoneCode(IElementsCluster c, int zoneValue, bool isHard)
		{
			ZoneNumber zoneNumber = new ZoneNumber(zoneValue);
			ZoneNumberQualification qualification = new ZoneNumberQualification(zoneNumber);
			((List)c.getNodes().stream().filter(new IsNodeForZonePredicate()).map(new AsZoneNodeFunction()).collect(Collectors.toList())).stream().forEach(new AddQualificationToZoneNodeConsumer(qualification));
			ZoneNumberConstraint constraint = new ZoneNumberConstraint();
			constraint.addZoneCode(zoneNumber);
			constraint.setIsHard(isHard);
			((List)c.getResources().stream().collect(Collectors.toList())).stream().forEach(new AddZoneConstraintToClusterResourceConsumer(constraint));
		}

		private static void AssignPreferredDayHours(IOptimizationElement el, int curRound, int maxRounds)
		{
			if (el is INode)
			{
				INode node = (INode)el;
				if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1)
				{
					node.resetDutyHoursTempActivation();
					List originalDutyHours = node.getOriginalDutyHours();
					int maxDelta = GetMaxPreferredDelta(node, curRound, maxRounds);
					List activeIndices = (List)IntStream.range(0, originalDutyHours.size()).boxed().filter(new DeltaWithinCurrentRoundPredicate(node, maxDelta)).collect(Collectors.toList());
					node.tempSetActiveDutyHours(new HashSet(activeIndices));
				}
				else if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay())
				{
					node.resetDutyHoursTempActivation();
				}
			}
		}

		/// <summary>
		/// Runs one step of the current round and advances the round when every cluster reports no
		/// build.
		/// </summary>
		public override void performSingleStep()
		{
			// Collecting first makes TryBuildClusterRoute run for every cluster before allMatch
			// checks. After maxRounds rounds the first test fails and nothing runs; with no
			// clusters allMatch is true and rounds advance on each step.
			if (currentRound < maxRounds && ((List)clusters.stream().map(new TryBuildClusterRouteFunction(this)).collect(Collectors.toList())).stream().allMatch(new IsFalseBooleanPredicate()))
			{
				currentRound++;
				AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Done with current round: ").append(currentRound).append(" of ").append(maxRounds).toString());
				// Deputies are cleared first, then windows are widened for the new round: round 3
				// allows delta 3.
				clusters.stream().forEach(new ResetDeputyResourceConsumer());
				clusters.forEach(new RefreshClusterRoundConsumer(this));
				// From the second round on, any pair may merge and no joint-visit restriction
				// applies.
				hasJointVisitNodes = false;
			}
		}

		public override int getNumTotalIterations()
		{
			return numTotalIterations;
		}

		public override List getEntityWorkingList()
		{
			return getDistinctEntityWorkingList();
		}

		public override int getNumRepetions()
		{
			return 1;
		}

		public override string getDebugData()
		{
			return "";
		}

		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour;
		}

		public override void reset()
		{
		}

		/// <summary>
		/// Finishes construction: cleans up deputy state, restores duty hours, gathers left-overs,
		/// improves and reassigns, and unassigns pillars that were not dropped.
		/// </summary>
		public override void settleRun()
		{
			// The deputies' on-the-fly connections leave the connector: the optimization knows no deputy.
			for (int i = 0; i < clusters.size(); i++)
			{
				getAssessor().getNodeConnector().removeConnection(((IElementsCluster)clusters.get(i)).getDeputyResource().GetResource());
			}
			// Removes the preferred-day restriction from all nodes of the result.
			getCurrentBestEntity().getAllEntityElements().stream().filter(new IsNodeForSettlePredicate()).map(new AsNodeForSettleFunction()).forEach(new ResetNodeDutyHoursConsumer());
			HashSet leftOverNodes = new HashSet();
			// Uses a set, so an element counted by more than one cluster appears once.
			clusters.forEach(new CollectLeftOverNodesConsumer(this, leftOverNodes));
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Total number of left over nodes by SavingsAlgo: ").append(leftOverNodes.size()).toString());
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, new StringBuilder("Total number of left over nodes by ClusteAlgo: ").append(clusterLeftOverElements.size()).toString());
			AbstractOptimizationAlgorithm.streamDebugStatus(costAssessor.getPropertyProvider(), Optional.of(logger), StatusCode.OptimizationAlgoPreparing, "Joining unscheduable nodes lists");
			// Clustering left-overs join the same set before reassignment.
			leftOverNodes.addAll(clusterLeftOverElements);
			List pillarsToUnassign = nonDroppedPillars;
			// Three passes of ApplyTwoOptImprovement with arguments 100, 200 and 300 run before
			// and after the reassignment.
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 200);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 300);
			bool isLargeSet = true;
			// Example: 150 left-overs give false and 200 give true.
			if (leftOverNodes.size() < 200)
			{
				isLargeSet = false;
			}
			IEntity entity = getCurrentBestEntity();
			IEntityCostAssessor assessor = getAssessor();
			// Without an optimization object no unassigner is available.
			INodeUnassigner unassigner = getOptimization() != null ? getOptimization().getUnassignNodeManager() : null;
			bool isReassignDisabled;
			// Reassignment stays enabled only when the cluster-reassign-orphaned property is set.
			if (costAssessor.getPropertyProvider().getPropertyProviderHelper().isClusterReassignOrphaned())
			{
				isReassignDisabled = false;
			}
			else
			{
				isReassignDisabled = true;
			}
			// Tries to place the left-over nodes into the current best entity.
			TwoOptImprover.FindBestReassignedEntity(entity, assessor, unassigner, reassignPointFinder, leftOverNodes, isLargeSet, isReassignDisabled);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 200);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 300);
			// Pillars are unassigned last, and only when an unassign manager exists and some
			// pillars failed to drop.
			if (getOptimization() != null && getOptimization().getUnassignNodeManager() != null && !pillarsToUnassign.isEmpty())
			{
				logger.debug("Unassining pillars");
				INodeUnassigner pillarUnassigner = getOptimization().getUnassignNodeManager();
				pillarUnassigner.unassignNodes(new ArrayList(Collections.singletonList(getCurrentBestEntity())), new ArrayList(pillarsToUnassign));
			}
			// Conditions are arranged on the source entity, with null manager and provider when
			// there is no optimization.
			if (getOptimization() != null)
			{
				conditionArranger.arrangeConditions(GetSourceEntity(), getAssessor(), getOptimization().getUnassignNodeManager(), getOptimization().getPropertyProvider());
			}
			else
			{
				conditionArranger.arrangeConditions(GetSourceEntity(), getAssessor(), null, null);
			}
		}

		/// <summary>
		/// Same sequence as the reassignment part of settleRun, for given left-overs and pillars;
		/// getOptimization() must not be null here.
		/// </summary>
		private void ReassignLeftOvers(Set leftOverNodes, List nonDroppedPillars)
		{
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 200);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 300);
			// Fewer than 200 left-overs count as a small set.
			bool isLargeSet = true;
			if (leftOverNodes.size() < 200)
			{
				isLargeSet = false;
			}
			IEntity entity = getCurrentBestEntity();
			IEntityCostAssessor assessor = getAssessor();
			INodeUnassigner unassigner = getOptimization().getUnassignNodeManager();
			bool isReassignDisabled;
			if (costAssessor.getPropertyProvider().getPropertyProviderHelper().isClusterReassignOrphaned())
			{
				isReassignDisabled = false;
			}
			else
			{
				isReassignDisabled = true;
			}
			TwoOptImprover.FindBestReassignedEntity(entity, assessor, unassigner, reassignPointFinder, leftOverNodes, isLargeSet, isReassignDisabled);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 200);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 300);
			if (getOptimization() != null && getOptimization().getUnassignNodeManager() != null && !nonDroppedPillars.isEmpty())
			{
				logger.debug("Unassining pillars");
				INodeUnassigner pillarUnassigner = getOptimization().getUnassignNodeManager();
				pillarUnassigner.unassignNodes(new ArrayList(Collections.singletonList(getCurrentBestEntity())), new ArrayList(nonDroppedPillars));
			}
		}

		/// <summary>
		/// Counts routes of the entity that pass CanMeetThreshold at OperatorThreshold; an entity
		/// with no routes gives 0.
		/// </summary>
		private static int CountReversibleRoutes(IEntity curEntity, ReversalOperator op)
		{
			int routeCount = curEntity.getRouteCount();
			if (routeCount > 0)
			{
				return ((List)IntStream.range(0, routeCount).mapToObj(new RouteFeasibilityFunction(op, curEntity)).filter(new UnboxBooleanPredicate()).collect(Collectors.toList())).size();
			}
			return 0;
		}

		private void SetSourceEntity(IEntity en)
		{
			sourceEntity = en;
		}

		private IEntity GetSourceEntity()
		{
			return sourceEntity;
		}

		/// <summary>
		/// Appends to the existing resource list, keeping only IResource elements.
		/// </summary>
		private void RegisterResources(List ress)
		{
			ress.forEach(new RegisterAllResourcesConsumer(this));
		}

		private List GetResources()
		{
			return resources;
		}

		/// <summary>
		/// Appends to the existing node list, keeping only INode elements.
		/// </summary>
		private void RegisterNodes(List nodes)
		{
			nodes.forEach(new RegisterAllNodesConsumer(this));
		}

		private void SetPillars(List pillars)
		{
			this.pillars = pillars;
		}

		private List GetPillars()
		{
			return pillars;
		}

		private ISavingsPlanner GetSavingsDefiner()
		{
			return savingsDefiner;
		}

		/// <summary>
		/// Replaces the entity that getCurrentBestEntity returns; resourceRouteOffsets keeps its
		/// values.
		/// </summary>
		private void SetConstructionEntity(IEntity conEn)
		{
			constructionEntity = conEn;
		}

		private IEntity GetConstructionEntity()
		{
			return constructionEntity;
		}

		private void SetClusters(List clusters)
		{
			this.clusters = clusters;
		}

		private List GetClusters()
		{
			return clusters;
		}

		public override void forceResortEntityWorkingList()
		{
		}

		/// <summary>
		/// This construction algorithm returns no operator selector.
		/// </summary>
		public override IOperatorSelector getOperatorSelector()
		{
			return null;
		}
	}
}

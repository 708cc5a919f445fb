/*
 * Turns a clustering result into a cost-assessed entity of routes. AssessClusterResult adds the
 * noise cluster to the clusters. AssessClusters then passes each cluster through
 * BuildResourceGroup, which pairs one resource with the cluster's nodes, drops clusters with
 * neither, and collects the pairs into a map keyed by resource. For each resource it builds one
 * route per duty-hours entry, hands the nodes only to the first, then runs the given or default
 * cost assessor over the whole entity. The nested classes adapt the static helpers to the stream
 * API, and the violations list is only stored and returned.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.util.cluster.b;
using com.draravan.jopt.util.cluster.clustering;
using java.lang;
using java.time;
using java.util;
using java.util.concurrent;
using java.util.function;
using java.util.stream;
using org.apache.commons.lang3.tuple;
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.util.cluster.c
{
	public class ViolationList : java.lang.Object
	{
		private List violations;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsResource(IClusterGatherer e)
		{
			return e.GetElement() is global::com.draravan.jopt.member.unit.resource.IResource;
		}

		/// <summary>
		/// Splits a cluster's points by wrapped element into resources and nodes; points that are
		/// neither are ignored. No resource and no node gives an empty optional. With several
		/// resources only the first is paired, so the others never reach the map. A resource with
		/// no nodes gives a pair with an empty node list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional BuildResourceGroup(Cluster2 e)
		{
			List resources = (List)((Collection)e.GetPoints()).stream().filter(new ResourceFilter()).map(new ToResourceMapper()).collect(Collectors.toList());
			List nodes = (List)((Collection)e.GetPoints()).stream().filter(new NodeFilter()).map(new ToNodeMapper()).collect(Collectors.toList());
			if (resources.isEmpty() && nodes.isEmpty())
			{
				return Optional.empty();
			}
			// Nodes without a resource: a placeholder capacity resource is made at the first
			// node's coordinates, working within the time window of that node's first duty-hours
			// entry, which must exist or get(0) throws.
			if (resources.isEmpty() && !nodes.isEmpty())
			{
				// Fixed limits given to the placeholder: 13 hours of travel and 1200 km of
				// distance.
				Duration travelDuration = Duration.ofHours(13L);
				global::javax.measure.Quantity max_RESOURCE_DISTANCE = Quantities.getQuantity((Number)Double.valueOf(1200d), MetricPrefix.KILO(Units.METRE));
				TimeWindow timeWindow = ((IDutyHours)((IOptimizationElement)(INode)nodes.get(0)).getDutyHours().get(0)).getTimeWindow();
				ArrayList workingHours = new ArrayList();
				workingHours.add(new WorkingHours(timeWindow));
				double latitude = ((IOptimizationElement)(INode)nodes.get(0)).getLatitude();
				double longitude = ((IOptimizationElement)(INode)nodes.get(0)).getLongitude();
				// The placeholder's name takes the current millisecond time after a 2 ms pause; an
				// interrupt during the pause is only printed and the build goes on.
				try
				{
					TimeUnit.MILLISECONDS.sleep(2L);
				}
				catch (InterruptedException ex)
				{
					Throwable.instancehelper_printStackTrace(ex);
				}
				CapacityResource.InitializeType();
				CapacityResource capacityResource = new CapacityResource(new StringBuilder("DummyRes").append(java.lang.System.currentTimeMillis()).toString(), latitude, longitude, travelDuration, max_RESOURCE_DISTANCE, workingHours);
				((IBasicResource)capacityResource).setCost(0f, 1f, 1f);
				resources.add(capacityResource);
			}
			// resources.get(0) cannot fail here, since the list was either non-empty already or
			// has just received the placeholder.
			return Optional.of(Pair.of((global::com.draravan.jopt.member.unit.resource.IResource)resources.get(0), nodes));
		}

		private static Pair CastToPair(object e)
		{
			return (Pair)e;
		}

		/// <summary>
		/// Collectors.toMap is used without a merge function, so it throws IllegalStateException
		/// when two clusters yield the same resource, e.g. one resource present in two clusters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Optional AssessClusters(List clusters, Optional costAssessorOpt)
		{
			Optional optional = costAssessorOpt;
			EntityCostAssessor.InitializeStatics();
			// orElse evaluates its argument first, so the default assessor is built even when one
			// is supplied; InitializeStatics also runs on every call.
			IEntityCostAssessor entityCostAssessor = (IEntityCostAssessor)optional.orElse(new EntityCostAssessor((IPropertyProvider)new PropertyCatalog(), (INodeEdgeConnector)new NodeEdgeConnector(), (INodeUnassigner)new NodeUnassigner()));
			Map map = (Map)((Collection)clusters).stream().map(new BuildResourceGroupMapper()).filter(new IsPresentFilter()).map(new OptionalUnwrapper()).map(new CastToPairMapper()).collect(Collectors.toMap(new PairResourceSelector(), new PairNodesSelector()));
			Entity entity = new Entity();
			// Route ids run on across all resources: a resource with two duty-hours entries
			// followed by one with a single entry gives ids 0, 1 and 2. Which resource comes first
			// follows the map's key order, which toMap does not fix.
			int num = 0;
			Iterator iterator = map.keySet().iterator();
			while (iterator.hasNext())
			{
				global::com.draravan.jopt.member.unit.resource.IResource iResource = (global::com.draravan.jopt.member.unit.resource.IResource)iterator.next();
				for (int i = 0; i < ((IOptimizationElement)iResource).getDutyHours().size(); i++)
				{
					LogicEntityRoute logicEntityRoute = new LogicEntityRoute();
					((ILogicEntityRoute)logicEntityRoute).setRouteId(num++);
					((ILogicEntityRoute)logicEntityRoute).setRouteStart(iResource);
					((ILogicEntityRoute)logicEntityRoute).setRouteTermination(iResource);
					((ILogicEntityRoute)logicEntityRoute).setCurrentVisitingResource(iResource, i);
					// Only the route for duty-hours index 0 gets the nodes; a resource with no
					// duty hours gets no route at all, so its nodes never enter the entity.
					if (i == 0)
					{
						((ILogicEntityRoute)logicEntityRoute).addAllToOptimizableElements((List)map.get(iResource));
					}
					((IEntity)entity).addRoute((ILogicEntityRoute)logicEntityRoute);
				}
			}
			((IEntity)entity).setIsUnassessed(true);
			// The entity is flagged unassessed before the assessor runs; the returned optional
			// always holds the entity.
			entityCostAssessor.assess((IEntity)entity, true);
			return Optional.of(entity);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::com.draravan.jopt.member.unit.resource.IResource ToResource(IClusterGatherer e)
		{
			return (global::com.draravan.jopt.member.unit.resource.IResource)e.GetElement();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsNode(IClusterGatherer e)
		{
			return e.GetElement() is INode;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static INode ToNode(IClusterGatherer e)
		{
			return (INode)e.GetElement();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ViolationList()
		{
		}

		/// <summary>
		/// Copies the result's cluster list so that appending the noise cluster leaves the original
		/// unchanged. Noise nodes are then grouped like any other cluster and get a placeholder
		/// resource if the noise holds no resource.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Optional AssessClusterResult(ClusteringResult result, Optional costAssessorOpt)
		{
			ArrayList clusters = new ArrayList((Collection)result.GetClusters());
			clusters.add(result.GetNoise());
			return AssessClusters(clusters, costAssessorOpt);
		}

		/// <summary>
		/// Keeps the given list itself, not a copy, and GetViolations hands back that same
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ViolationList(List vios)
		{
			violations = vios;
		}

		public virtual List GetViolations()
		{
			return violations;
		}

		private sealed class BuildResourceGroupMapper : Function
		{
			internal BuildResourceGroupMapper()
			{
			}

			public object apply(object element)
			{
				return BuildResourceGroup((Cluster2)element);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Removes the empty optionals from clusters with neither resources nor nodes, so
		/// OptionalUnwrapper's get() never meets an empty one.
		/// </summary>
		private sealed class IsPresentFilter : Predicate
		{
			internal IsPresentFilter()
			{
			}

			public bool test(object element)
			{
				return ((Optional)element).isPresent();
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		private sealed class OptionalUnwrapper : Function
		{
			internal OptionalUnwrapper()
			{
			}

			public object apply(object element)
			{
				return ((Optional)element).get();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class CastToPairMapper : Function
		{
			internal CastToPairMapper()
			{
			}

			public object apply(object element)
			{
				return CastToPair(element);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Key extractor for toMap: the resource of each pair; PairNodesSelector supplies the node
		/// list as the value.
		/// </summary>
		private sealed class PairResourceSelector : Function
		{
			internal PairResourceSelector()
			{
			}

			public object apply(object element)
			{
				return (global::com.draravan.jopt.member.unit.resource.IResource)((Pair)element).getLeft();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class PairNodesSelector : Function
		{
			internal PairNodesSelector()
			{
			}

			public object apply(object element)
			{
				return (List)((Pair)element).getRight();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Runs before ToResourceMapper in BuildResourceGroup, so that mapper's cast only sees
		/// resource elements; NodeFilter and ToNodeMapper pair up the same way.
		/// </summary>
		private sealed class ResourceFilter : Predicate
		{
			internal ResourceFilter()
			{
			}

			public bool test(object element)
			{
				return IsResource((IClusterGatherer)element);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		private sealed class ToResourceMapper : Function
		{
			internal ToResourceMapper()
			{
			}

			public object apply(object element)
			{
				return ToResource((IClusterGatherer)element);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		private sealed class NodeFilter : Predicate
		{
			internal NodeFilter()
			{
			}

			public bool test(object element)
			{
				return IsNode((IClusterGatherer)element);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		private sealed class ToNodeMapper : Function
		{
			internal ToNodeMapper()
			{
			}

			public object apply(object element)
			{
				return ToNode((IClusterGatherer)element);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}

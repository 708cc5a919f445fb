/*
 * Builds an initial solution entity without any search, from the resource, node and pillar sets
 * kept by the base arranger. Routes are created first, regular and optional nodes are then dealt
 * over them round-robin, and pillars are placed by PillarDroper. Anything that cannot be placed
 * goes to the unassigner when one is given. Only after all placement are the routes reset and the
 * depots searched, and the assessor then evaluates the whole entity once.
 */
using System;
using System.Runtime.Serialization;

namespace com.draravan.jopt.framework.firstentitycreation
{
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using INodeUnassigner = com.draravan.jopt.member.unit.unassign.INodeUnassigner;
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using ResourceComparers = com.draravan.jopt.member.unit.resource.ResourceComparers;
	using ArrayList = java.util.ArrayList;
	using Collection = java.util.Collection;
	using List = java.util.List;
	using Optional = java.util.Optional;
	using Set = java.util.Set;
	using Function = java.util.function.Function;
	using Predicate = java.util.function.Predicate;
	using Consumer = java.util.function.Consumer;

	[Serializable]
	public class LinearEntityArranger : AbstractEntityArranger
	{

		private const long serialVersionUID = -7106802794299365171L;

		public const string FILTER_IDENT = "SYSTEM_HARD_VIOLATING_NODESPILLARS";

		public LinearEntityArranger()
		{
		}

		protected LinearEntityArranger(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override IEntity createEntity(IPropertyProvider pprovider, IEntityCostAssessor assessor, INodeUnassigner unassigner, IOptimization opti)
		{
			// Passes an empty node comparator, so nodes keep the order in which the base class's
			// node set is copied into a list.
			return createEntity(pprovider, assessor, unassigner, Optional.empty(), Optional.of(ResourceComparers.ByResourceOrder), opti);
		}

		/// <summary>
		/// Builds the first solution: one route per resource and working hours (resources in the
		/// given order), the nodes dealt over the routes in turn (in the given order, else in the
		/// order they were added), the pillars dropped into their matching routes, and the whole
		/// entity assessed.
		/// </summary>
		public override IEntity createEntity(IPropertyProvider pprovider, IEntityCostAssessor assessor, INodeUnassigner unassigner, Optional nodeComparatorOpt, Optional resComparatorOpt, IOptimization opti)
		{
			// Copied into a fresh list, so sorting leaves the base class's set unchanged.
			List resources = getResSetInListRepresentation(getResourcesSet());
			if (resComparatorOpt.isPresent())
			{
				java.util.Collections.sort(resources, (java.util.Comparator) resComparatorOpt.get());
			}
			// Only elements that are INode instances are kept; any other element of the node set
			// is dropped without notice.
			List nodes = (List) getNodeSetInListRepresentation(getNodesSet()).stream()
				.filter(new OptimizationElementTypeFilter(ikvm.@internal.ClassLiteral<INode>.Value))
				.map(new ElementToNodeMapper())
				.collect(java.util.stream.Collectors.toList());
			if (nodeComparatorOpt.isPresent())
			{
				java.util.Collections.sort(nodes, (java.util.Comparator) nodeComparatorOpt.get());
			}
			com.draravan.jopt.member.bucket.entity.Entity entity = new com.draravan.jopt.member.bucket.entity.Entity();
			IEntity en = entity;
			en.setEntityArranger(this);
			// Route ids count up across all resources. Example: R1 with one duty-hour entry and R2
			// with two give route 0 (R1, d=0), route 1 (R2, d=0) and route 2 (R2, d=1).
			int routeId = 0;
			for (int i = 0; i < resources.size(); i++)
			{
				com.draravan.jopt.member.unit.resource.IResource res = (com.draravan.jopt.member.unit.resource.IResource) resources.get(i);
				for (int d = 0; d < ((IOptimizationElement) res).getDutyHours().size(); d++)
				{
					ILogicEntityRoute route = new com.draravan.jopt.member.bucket.route.LogicEntityRoute();
					route.setRouteId(routeId++);
					route.setRouteStart(res);
					route.setRouteTermination(res);
					// Start and end are the same resource, and d selects which duty-hour entry
					// this route works in.
					route.setCurrentVisitingResource(res, d);
					en.addRoute(route);
				}
			}
			// With no resources, or only resources without duty hours, no route exists. The else
			// branch then hands every filtered node, optional ones included, to the unassigner,
			// and pillars are not handled.
			if (en.getRouteCount() > 0)
			{
				// Optional nodes are dealt in turn to the routes' optional elements, the others to
				// their optimizable elements.
				List optionalNodes = (List) nodes.stream().filter(new OptionalNodeFilter()).collect(java.util.stream.Collectors.toList());
				nodes.removeAll((Collection) optionalNodes);
				for (int i = 0; i < nodes.size(); i++)
				{
					// Node i goes to route i mod routeCount and is appended at the route's end;
					// with 3 routes, 5 nodes land on routes 0, 1, 2, 0, 1.
					ILogicEntityRoute route = en.getRoute(i % en.getRouteCount());
					route.addOptimizableElement((IOptimizationElement) nodes.get(i), route.getRouteOptimizableElementCount());
				}
				// Optional nodes restart at route 0 whatever route the regular nodes stopped at;
				// with 3 routes and 2 optional nodes, routes 0 and 1 get one each.
				for (int i = 0; i < optionalNodes.size(); i++)
				{
					en.getRoute(i % en.getRouteCount()).addOptionalOptimizableElement((IOptimizationElement) optionalNodes.get(i));
				}
				List pillars = new ArrayList((Collection) getPillars());
				// Pillars that fit no route are left unassigned, as the construction algorithms do.
				if (!pillars.isEmpty() && !new PillarDroper().dropPillars(en, pillars, assessor, com.draravan.jopt.framework.codedefinition.ErrorCodeValidationSetting.builder().build()) && unassigner != null)
				{
					// Reached only when dropPillars returns false and an unassigner exists; only
					// the pillars not found in the entity's routes are then handed over.
					unassigner.addUnassignedNodes(PillarDroper.getNonDroppedPillars(en, pillars));
				}
			}
			else if (!nodes.isEmpty() && unassigner != null)
			{
				// Without any route nothing can be visited.
				unassigner.addUnassignedNodes(nodes);
			}
			// Runs after all placement, so every route, empty ones included, is flagged unassessed
			// and loses its last lockdown stop time before the assessment.
			en.getRoutes().forEach(new RouteResetConsumer());
			en.setIsUnassessed(true);
			// Depots are searched on the finished entity, before the single assessment call.
			com.draravan.jopt.member.unit.pnd.util.Dimensions.SearchEntityDepots(en);
			assessor.assess(en, false);
			return en;
		}

		/// <summary>
		/// Both helpers copy a set into a new ArrayList, so callers can sort it and remove from it
		/// without changing the set.
		/// </summary>
		private List getNodeSetInListRepresentation(Set set)
		{
			return new ArrayList((Collection) set);
		}

		private List getResSetInListRepresentation(Set set)
		{
			return new ArrayList((Collection) set);
		}

		private static INode toNode(IOptimizationElement element)
		{
			return ((INode) element);
		}

		private static void resetRoute(ILogicEntityRoute r2)
		{
			r2.setIsUnassessed(true);
			r2.setLastLockdownStopTime(Optional.empty());
		}

		/// <summary>
		/// Stream predicate that keeps instances of the given class. Each element is cast to
		/// IOptimizationElement first, so any other object makes the cast throw.
		/// </summary>
		private sealed class OptimizationElementTypeFilter : Predicate
		{
			private readonly java.lang.Class type;

			internal OptimizationElementTypeFilter(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object element)
			{
				return type.isInstance((IOptimizationElement) element);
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

		/// <summary>
		/// Stream mapper that casts each kept element to INode through toNode.
		/// </summary>
		private sealed class ElementToNodeMapper : Function
		{
			internal ElementToNodeMapper()
			{
			}

			public object apply(object element)
			{
				return toNode((IOptimizationElement) element);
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
		/// Predicate that separates optional nodes; every element must be an INode.
		/// </summary>
		private sealed class OptionalNodeFilter : Predicate
		{
			internal OptionalNodeFilter()
			{
			}

			public bool test(object node)
			{
				return ((INode) node).isOptional();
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

		/// <summary>
		/// Applies resetRoute to each route passed by forEach.
		/// </summary>
		private sealed class RouteResetConsumer : Consumer
		{
			internal RouteResetConsumer()
			{
			}

			public void accept(object route)
			{
				resetRoute((ILogicEntityRoute) route);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

	}
}

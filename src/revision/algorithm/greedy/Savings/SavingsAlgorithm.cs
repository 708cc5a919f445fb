/*
 * Holds the state and helpers for a savings-style route construction over one main resource. Each
 * node first gets its own route that starts and ends at the main resource, and elementRouteMap
 * records which route holds each node. Savings are then computed for every ordered pair of nodes
 * and sorted. Routes can be joined into a new copy (MergeRoutes) or in place (AppendRoute, which
 * also repoints the moved nodes in the map), and settleRun copies the built routes onto the
 * entity's routes by position.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using java.util;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings{

	public abstract class SavingsAlgorithm : AbstractOptimizationAlgorithm
	{
		private INodeEdgeConnector nodeConnector;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private Set resourceSet;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private Set nodesSet;

		private IResource mainResource;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/a/c/c;>;")]
		private List savingsItems;

		private ISavingsPlanner savingsPlanner;

		[Signature("Ljava/util/ArrayList<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private java.util.ArrayList routes;

		/// <summary>
		/// Maps each node to the route that currently holds it. It is filled by
		/// CreateSingleNodeRoutes and updated only by AppendRoute.
		/// </summary>
		[Signature("Ljava/util/HashMap<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private HashMap elementRouteMap;

		private IEntity entity;

		private int stepCount;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		protected internal static void PrepareStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private SavingsAlgorithm(IEntityCostAssessor ca)
			: base(ca)
		{
			elementRouteMap = new HashMap();
			nodeConnector = ca.getNodeConnector();
			// The planner gets the same assessor and the node connector taken from it.
			savingsPlanner = new JointVisitCandidateFactory(ca, nodeConnector);
			savingsItems = new java.util.ArrayList();
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/a/c/c;>;")]
		private List GetSavingsItems()
		{
			return savingsItems;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateSingleNodeRoutes()
		{
			// Replaces any previous route list. Ids follow the iteration order of nodesSet, so 3
			// nodes give routes 0, 1 and 2, each holding one node.
			this.routes = new java.util.ArrayList();
			int routeId = 0;
			Iterator iterator = nodesSet.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				ILogicEntityRoute logicEntityRoute = new LogicEntityRoute();
				int currentRouteId = routeId;
				routeId++;
				logicEntityRoute.setRouteId(currentRouteId);
				logicEntityRoute.setRouteStart(mainResource);
				logicEntityRoute.setRouteTermination(mainResource);
				// Every route starts, ends and is currently at mainResource as set by
				// SetMainResource at this moment.
				logicEntityRoute.setCurrentVisitingResource(mainResource, 0);
				logicEntityRoute.addOptimizableElement(element);
				this.routes.add((object)logicEntityRoute);
				this.elementRouteMap.put((object)element, (object)logicEntityRoute);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalculateAllSavings(IResource savingsRes)
		{
			// Both loops run over the full node set, including each node paired with itself, so n
			// nodes add n*n items: 4 nodes give 16. Items are appended to any already in the list.
			Iterator iterator = nodesSet.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				Iterator iterator2 = nodesSet.iterator();
				while (iterator2.hasNext())
				{
					IOptimizationElement otherElement = (IOptimizationElement)iterator2.next();
					savingsPlanner.CalculateSavings(element, otherElement, savingsRes);
					// The item is created right after the same planner computes the savings for
					// this pair.
					savingsItems.add((object)savingsPlanner.CreateSavingsItem());
				}
			}
			// Sorted by the items' natural order, so the resulting order depends on their
			// compareTo.
			Collections.sort(savingsItems);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ILogicEntityRoute MergeRoutes(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute)
		{
			// Works on a copy, leaving both input routes and elementRouteMap as they were; the
			// result ends where addRoute ends.
			routeOne = routeOne.copy();
			routeOne.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			routeOne.setRouteTermination(addRoute.getRouteTermination());
			return routeOne;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AppendRoute(ILogicEntityRoute baseRoute, ILogicEntityRoute addRoute)
		{
			// Changes baseRoute itself: for base [A] and addRoute [B, C], the base becomes [A, B,
			// C], ends where addRoute ended, and B and C are mapped to it. addRoute keeps its
			// elements.
			baseRoute.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			baseRoute.setRouteTermination(addRoute.getRouteTermination());
			Iterator iterator = addRoute.getRouteOptimizableElements().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				elementRouteMap.put((object)element, (object)baseRoute);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void settleRun()
		{
			// Acts only when there are at least as many resources as built routes; otherwise the
			// entity is left unchanged.
			if (resourceSet.size() - routes.size() >= 0)
			{
				int routeIndex = 0;
				Iterator iterator = entity.getRoutes().iterator();
				while (iterator.hasNext())
				{
					object obj = iterator.next();
					ILogicEntityRoute logicEntityRoute = (ILogicEntityRoute)obj;
					// Each entity route is emptied and then gets the elements of the built route
					// at the same position. With 2 built routes and 3 entity routes, the third
					// route stays empty.
					logicEntityRoute.clearOptimizableElements();
					if (routes.size() > routeIndex)
					{
						ILogicEntityRoute logicEntityRoute2 = (ILogicEntityRoute)routes.get(routeIndex);
						logicEntityRoute.addAllToOptimizableElements(logicEntityRoute2.getRouteOptimizableElements());
					}
					routeIndex++;
				}
			}
		}

		private ISavingsPlanner GetSavingsPlanner()
		{
			return savingsPlanner;
		}

		private void SetMainResource(IResource mainResource)
		{
			this.mainResource = mainResource;
		}

		private IResource GetMainResource()
		{
			return mainResource;
		}

		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private Set GetResourceSet()
		{
			return resourceSet;
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;)V")]
		private void SetResourceSet(Set resourceSet)
		{
			this.resourceSet = resourceSet;
		}

		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private Set GetNodesSet()
		{
			return nodesSet;
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		private void SetNodesSet(Set nodesSet)
		{
			this.nodesSet = nodesSet;
		}

		public override int getNumTotalIterations()
		{
			// Reports zero iterations and one repetition.
			return 0;
		}

		public override int getNumRepetions()
		{
			return 1;
		}

		public override string getDebugData()
		{
			return "";
		}

		[HideFromJava]
		static SavingsAlgorithm()
		{
			AbstractOptimizationAlgorithm.DoNothing();
		}
	}
}

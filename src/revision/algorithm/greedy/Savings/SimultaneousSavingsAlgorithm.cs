/*
 * Builds routes for the first entity with a savings construction. prepareRun gives each node its
 * own route, which starts and ends at the main resource. It then asks the planner for a savings
 * item for every ordered pair of distinct nodes and sorts the items. The item count becomes the
 * number of iterations. Each performSingleStep takes the item at the current process step and
 * tries to join two routes end to start. nodeRouteMap records which route now holds each node.
 * Finally, settleRun copies the built routes into the entity's routes and arranges its conditions.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.revision.algorithm.greedy.Filter.Route2;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;

using java.lang;
using java.util;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings
{
	public sealed class SimultaneousSavingsAlgorithm : AbstractOptimizationAlgorithm
	{
		public static void ClassInitializer()
		{
		}

		public SimultaneousSavingsAlgorithm(IEntityCostAssessor costAssessor, IOptimization optimization) : base(costAssessor, optimization)
		{
			this.routeFilter = new RouteDistanceFilter();
			this.nodeRouteMap = new HashMap();
			this.conditionArranger = new EntityConditionArranger();
			this.nodeConnector = costAssessor.getNodeConnector();
			this.savingsPlanner = new JointVisitCandidateFactory(costAssessor, this.nodeConnector);
			this.savingsItems = new ArrayList();
		}

		/// <summary>
		/// The trial merge works on routeOne.copy(), so this step does not change routeOne. The
		/// merged route takes routeOne's elements followed by addRoute's elements, and it ends at
		/// addRoute's termination.
		/// </summary>
		private static ILogicEntityRoute createMergedRoute(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute)
		{
			ILogicEntityRoute mergedRoute = routeOne.copy();
			mergedRoute.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			mergedRoute.setRouteTermination(addRoute.getRouteTermination());
			return mergedRoute;
		}

		/// <summary>
		/// Merges for real: it appends addRoute's elements to baseRoute and adopts addRoute's
		/// termination. It then points each moved node at baseRoute, so that later steps look those
		/// nodes up in the merged route.
		/// </summary>
		private void mergeRoutes(ILogicEntityRoute baseRoute, ILogicEntityRoute addRoute)
		{
			baseRoute.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			baseRoute.setRouteTermination(addRoute.getRouteTermination());
			Iterator iterator = addRoute.getRouteOptimizableElements().iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement optimizationElement = (IOptimizationElement)iterator.next();
				this.nodeRouteMap.put(optimizationElement, baseRoute);
			}
		}

		/// <summary>
		/// The planner holds state, so CalculateSavings must come before CreateSavingsItem for each
		/// pair. Pairs are ordered, so 4 nodes give 4*3 = 12 items, and (A,B) and (B,A) are
		/// separate items. Sorting uses the items' own ordering.
		/// </summary>
		private void calculateSavings(IResource savingsResource)
		{
			Iterator iterator = this.nodesSet.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement optimizationElement = (IOptimizationElement)iterator.next();
				Iterator iterator2 = this.nodesSet.iterator();
				while (iterator2.hasNext())
				{
					IOptimizationElement optimizationElement2 = (IOptimizationElement)iterator2.next();
					if (optimizationElement != optimizationElement2)
					{
						this.savingsPlanner.CalculateSavings(optimizationElement, optimizationElement2, savingsResource);
						this.savingsItems.add(this.savingsPlanner.CreateSavingsItem());
					}
				}
			}
			Collections.sort(this.savingsItems);
		}

		/// <summary>
		/// Gives node k (in set iteration order) route id k. For example, 3 nodes get routes 0, 1
		/// and 2, each holding one node and visiting the main resource at index 0.
		/// </summary>
		private void createInitialRoutes()
		{
			this.routes = new ArrayList();
			int routeId = 0;
			Iterator iterator = this.nodesSet.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement optimizationElement = (IOptimizationElement)iterator.next();
				ILogicEntityRoute logicEntityRoute = new LogicEntityRoute();
				logicEntityRoute.setRouteId(routeId);
				routeId++;
				logicEntityRoute.setRouteStart(this.mainResource);
				logicEntityRoute.setRouteTermination(this.mainResource);
				logicEntityRoute.setCurrentVisitingResource(this.mainResource, 0);
				logicEntityRoute.addOptimizableElement(optimizationElement);
				this.routes.add(logicEntityRoute);
				this.nodeRouteMap.put(optimizationElement, logicEntityRoute);
			}
		}

		public override List getDistinctEntityWorkingList()
		{
			return this.entities;
		}

		private List getSavingsCalculations()
		{
			return this.savingsItems;
		}

		public override void prepareRun(List originalEntities)
		{
			if (originalEntities == null || originalEntities.isEmpty())
			{
				throw new IllegalArgumentException("Entities can't be empty or null.");
			}
			if (((IEntity)originalEntities.get(0)).getEntityArranger() == null)
			{
				throw new IllegalArgumentException("Underlying EntityArranger can not be null.");
			}
			this.entities = originalEntities;
			this.entity = (IEntity)originalEntities.get(0);
			this.nodesSet = this.entity.getEntityArranger().getNodesSet();
			this.resourceSet = this.entity.getEntityArranger().getResourcesSet();
			// When the entity has no routes, mainResource stays unset and no savings are computed.
			// The item count then stays at zero.
			this.savingsItems.clear();
			if (!this.entity.getRoutes().isEmpty())
			{
				this.mainResource = this.entity.getRoute(0).getCurrentVisitingResource();
			}
			// The initial routes are built even when the entity has no routes. In that case they
			// use the unset main resource.
			this.createInitialRoutes();
			if (!this.entity.getRoutes().isEmpty())
			{
				this.calculateSavings(this.entity.getRoute(0).getCurrentVisitingResource());
			}
			this.numTotalIterations = this.savingsItems.size();
		}

		private ISavingsPlanner getSavingsPlanner()
		{
			return this.savingsPlanner;
		}

		private void setMainResource(IResource mainResource)
		{
			this.mainResource = mainResource;
		}

		private IResource getMainResource()
		{
			return this.mainResource;
		}

		private Set getResourceSet()
		{
			return this.resourceSet;
		}

		private void setResourceSet(Set resourceSet)
		{
			this.resourceSet = resourceSet;
		}

		private Set getNodesSet()
		{
			return this.nodesSet;
		}

		private void setNodesSet(Set nodesSet)
		{
			this.nodesSet = nodesSet;
		}

		/// <summary>
		/// Items with savings below 0.1 are skipped, so 0.05 is ignored while 0.1 is considered.
		/// Skipping items whose two nodes share a route stops a route from being joined to itself.
		/// </summary>
		public override void performSingleStep()
		{
			if (this.savingsItems.size() > this.getCurrentProcessStep())
			{
				ISavingsItem savingsItem = (ISavingsItem)this.savingsItems.get(this.getCurrentProcessStep());
				IOptimizationElement firstNode = savingsItem.GetFirstNode();
				IOptimizationElement secondNode = savingsItem.GetSecondNode();
				if (firstNode != secondNode && !(savingsItem.GetSavings() < 0.1))
				{
					ILogicEntityRoute firstRoute = (ILogicEntityRoute)this.nodeRouteMap.get(firstNode);
					ILogicEntityRoute secondRoute = (ILogicEntityRoute)this.nodeRouteMap.get(secondNode);
					if (firstRoute != secondRoute)
					{
						bool isLast = firstRoute.isLastOptimizableElementInRoute(firstNode);
						bool isFirst = secondRoute.isFirstOptimizableElementInRoute(secondNode);
						// A merge happens only when the first node ends its route and the second
						// node starts its route. With routes [A,B] and [C,D], item (B,C) yields
						// [A,B,C,D], while item (A,C) does nothing.
						if (isLast && isFirst)
						{
							ILogicEntityRoute mergedRoute = createMergedRoute(firstRoute, secondRoute);
							// The trial route is assessed before the distance filter checks it.
							// After the check, it is marked unassessed again.
							this.getAssessor().assessRouteIgnoreEntity(mergedRoute);
							bool accepted = this.routeFilter.Accepts(mergedRoute);
							mergedRoute.setIsUnassessed(true);
							if (accepted)
							{
								// Only an accepted merge changes state: the first route grows, and
								// the second route leaves the route list.
								this.mergeRoutes(firstRoute, secondRoute);
								this.routes.remove(secondRoute);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Applies the same checks and merge as performSingleStep to the item at the current
		/// process step.
		/// </summary>
		private void mergeCurrentSavings()
		{
			if (this.savingsItems.size() <= this.getCurrentProcessStep())
			{
				return;
			}
			ISavingsItem savingsItem = (ISavingsItem)this.savingsItems.get(this.getCurrentProcessStep());
			IOptimizationElement firstNode = savingsItem.GetFirstNode();
			IOptimizationElement secondNode = savingsItem.GetSecondNode();
			if (firstNode != secondNode)
			{
				if (savingsItem.GetSavings() < 0.1)
				{
					return;
				}
				ILogicEntityRoute firstRoute = (ILogicEntityRoute)this.nodeRouteMap.get(firstNode);
				ILogicEntityRoute secondRoute = (ILogicEntityRoute)this.nodeRouteMap.get(secondNode);
				if (firstRoute != secondRoute)
				{
					bool isLast = firstRoute.isLastOptimizableElementInRoute(firstNode);
					bool isFirst = secondRoute.isFirstOptimizableElementInRoute(secondNode);
					if (isLast && isFirst)
					{
						ILogicEntityRoute mergedRoute = createMergedRoute(firstRoute, secondRoute);
						this.getAssessor().assessRouteIgnoreEntity(mergedRoute);
						bool accepted = this.routeFilter.Accepts(mergedRoute);
						mergedRoute.setIsUnassessed(true);
						if (accepted)
						{
							this.mergeRoutes(firstRoute, secondRoute);
							this.routes.remove(secondRoute);
						}
					}
				}
			}
		}

		public override void settleRun()
		{
			// Copies the built routes only when the entity has at least as many routes as were
			// built. Each entity route is cleared, and entity route i receives the elements of
			// built route i. For example, with 3 entity routes and 2 built routes, entity route 2
			// is left empty. If more routes were built than the entity holds, the entity's routes
			// stay untouched.
			if (this.entity.getRouteCount() - this.routes.size() >= 0)
			{
				int num = 0;
				Iterator iterator = this.entity.getRoutes().iterator();
				while (iterator.hasNext())
				{
					ILogicEntityRoute logicEntityRoute = (ILogicEntityRoute)iterator.next();
					logicEntityRoute.clearOptimizableElements();
					logicEntityRoute.clearOptionalOptimizableElements();
					if (this.routes.size() > num)
					{
						ILogicEntityRoute iLogicEntityRoute = (ILogicEntityRoute)this.routes.get(num);
						logicEntityRoute.addAllToOptimizableElements(iLogicEntityRoute.getRouteOptimizableElements());
					}
					num++;
				}
			}
			// Without an optimization, conditions are arranged with no unassigned-node manager and
			// no property provider.
			if (this.getOptimization() != null)
			{
				this.conditionArranger.arrangeConditions(this.entity, this.getAssessor(), this.getOptimization().getUnassignNodeManager(), this.getOptimization().getPropertyProvider());
			}
			else
			{
				this.conditionArranger.arrangeConditions(this.entity, this.getAssessor(), null, null);
			}
		}

		public override string getTitle()
		{
			return "SimultaneousSavings";
		}

		public override int getNumTotalIterations()
		{
			return this.numTotalIterations;
		}

		public override int getNumRepetions()
		{
			return 1;
		}

		public override List getEntityWorkingList()
		{
			return this.getDistinctEntityWorkingList();
		}

		public override IEntity getCurrentBestEntity()
		{
			return this.entity;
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

		public override void forceResortEntityWorkingList()
		{
		}

		public override IOperatorSelector getOperatorSelector()
		{
			return null;
		}

		static SimultaneousSavingsAlgorithm()
		{
			AbstractOptimizationAlgorithm.DoNothing();
		}

		private IRouteFilter routeFilter;

		private const string title = "SimultaneousSavings";

		private INodeEdgeConnector nodeConnector;

		private Set resourceSet;

		private Set nodesSet;

		private IResource mainResource;

		/// <summary>
		/// Sorted savings items. The process step indexes this list, one item per step.
		/// </summary>
		private List savingsItems;

		private ISavingsPlanner savingsPlanner;

		/// <summary>
		/// The routes still alive. Merged-away routes are removed, so the order matches the copy in
		/// settleRun.
		/// </summary>
		private ArrayList routes;

		/// <summary>
		/// Maps each node to the route that currently holds it. mergeRoutes updates it when nodes
		/// move.
		/// </summary>
		private HashMap nodeRouteMap;

		private List entities;

		private IEntity entity;

		private int numTotalIterations;

		private IEntityConditionArranger conditionArranger;
	}
}

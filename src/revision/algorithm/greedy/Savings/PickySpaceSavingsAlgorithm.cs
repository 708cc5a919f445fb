/*
 * Builds initial routes for one entity with a savings scheme: every node starts in its own route,
 * node pairs are scored and sorted, and each step tries to join the route that ends at one node to
 * the route that starts at the other. prepareRun must run first, because it fills the node set,
 * the single-node routes, the routeByNode map and the sorted savings list that performSingleStep
 * walks by the current step index. Each join is tried on a copy that is assessed and checked by a
 * RouteFeasibilityFilter. settleRun writes the merged routes back onto the entity and then runs
 * 2-opt passes, node reassignment and condition arranging.
 */
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.firstentitycreation.reassign;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.revision.algorithm.greedy.Filter.Route2;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.revision.algorithm.greedy.util;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

#pragma warning disable 109

namespace com.draravan.jopt.revision.algorithm.greedy.Savings
{
	[SourceFile(null)]
	public sealed class PickySpaceSavingsAlgorithm : AbstractOptimizationAlgorithm
	{
		[HideFromJava]
		static PickySpaceSavingsAlgorithm()
		{
			AbstractOptimizationAlgorithm.DoNothing();
		}

		private IRouteFilter routeFilter;

		private const string AlgorithmTitle = " PickySimultaneousSpaceSavings";

		private INodeEdgeConnector nodeConnector;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private Set resourcesSet;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private Set nodesSet;

		/// <summary>
		/// Resource that starts and ends every single-node route; it is taken from the entity's
		/// first route and left unchanged when the entity has no routes.
		/// </summary>
		private IResource mainResource;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;")]
		private List savingsItems;

		private ISavingsPlanner savingsPlanner;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void InitializeStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PickySpaceSavingsAlgorithm(IEntityCostAssessor ca, IOptimization iOptimization)
			: base(ca, iOptimization)
		{
			routeByNode = new HashMap();
			reassignPointFinder = new ReassignPointFinder();
			conditionArranger = new EntityConditionArranger();
			nodeConnector = ca.getNodeConnector();
			savingsPlanner = new JointVisitCandidateFactory(ca, nodeConnector);
			savingsItems = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static ILogicEntityRoute MergeIntoCopy(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute)
		{
			// Works on a copy and does not touch routeByNode, so a rejected trial merge leaves
			// every real route and mapping as it was.
			routeOne = routeOne.copy();
			routeOne.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			// The merged route ends where the appended route ended, so the join holds the first
			// route's nodes, then the second route's nodes, then the second route's termination.
			routeOne.setRouteTermination(addRoute.getRouteTermination());
			return routeOne;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MergeInto(ILogicEntityRoute baseRoute, ILogicEntityRoute addRoute)
		{
			baseRoute.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			baseRoute.setRouteTermination(addRoute.getRouteTermination());
			// Every node moved from addRoute is remapped to baseRoute, so routeByNode keeps
			// pointing each node at the route that now holds it; addRoute itself is not cleared.
			Iterator iterator = addRoute.getRouteOptimizableElements().iterator();
			while (iterator.hasNext())
			{
				routeByNode.put(iterator.next(), baseRoute);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildSavingsItems(IResource savingsRes)
		{
			// Scores every ordered pair of distinct nodes, so both (a, b) and (b, a) are kept: 4
			// nodes give 4 × 3 = 12 items.
			Iterator iterator = nodesSet.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement firstNode = (IOptimizationElement)iterator.next();
				Iterator iterator2 = nodesSet.iterator();
				while (iterator2.hasNext())
				{
					IOptimizationElement secondNode = (IOptimizationElement)iterator2.next();
					if (firstNode != secondNode)
					{
						// The return value is not used; the item added to the list is whatever
						// CreateSavingsItem returns after this call.
						savingsPlanner.CalculateSavings(firstNode, secondNode, savingsRes);
						savingsItems.add(savingsPlanner.CreateSavingsItem());
					}
				}
			}
			// Collections.sort uses the items' own compareTo, which sets the order in which
			// performSingleStep tries the joins.
			Collections.sort(savingsItems);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CreateSingleNodeRoutes()
		{
			// Each node gets its own route, with ids counting up from 0 in set iteration order,
			// starting and ending at mainResource.
			routes = new ArrayList();
			int routeId = 0;
			Iterator iterator = nodesSet.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement node = (IOptimizationElement)iterator.next();
				ILogicEntityRoute route = new LogicEntityRoute();
				route.setRouteId(routeId);
				routeId++;
				route.setRouteStart(mainResource);
				route.setRouteTermination(mainResource);
				route.setCurrentVisitingResource(mainResource, 0);
				route.addOptimizableElement(node);
				routes.add(route);
				routeByNode.put(node, route);
			}
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public sealed override List getDistinctEntityWorkingList()
		{
			return entityWorkingList;
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/greedy/Savings/Candidates/ISavingsItem;>;")]
		private List GetSavingsItems()
		{
			return savingsItems;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)V")]
		public override void prepareRun(List originalEntities)
		{
			routeFilter = new RouteFeasibilityFilter(getAssessor());
			if (originalEntities == null || originalEntities.isEmpty())
			{
				throw new IllegalArgumentException("Entities can't be empty or null.");
			}
			// Only the first entity is validated and used; any further entities stay in the
			// working list but are not optimized here.
			if (((global::com.draravan.jopt.member.bucket.entity.IEntity)originalEntities.get(0)).getEntityArranger() == null)
			{
				throw new IllegalArgumentException("Underlying EntityArranger can not be null.");
			}
			this.entityWorkingList = originalEntities;
			this.entity = (IEntity)originalEntities.get(0);
			this.nodesSet = entity.getEntityArranger().getNodesSet();
			this.resourcesSet = entity.getEntityArranger().getResourcesSet();
			if (!entity.getRoutes().isEmpty())
			{
				mainResource = entity.getRoute(0).getCurrentVisitingResource();
			}
			CreateSingleNodeRoutes();
			savingsItems.clear();
			// Savings are scored for the first route's visiting resource; with no routes the list
			// stays empty and the run has zero iterations.
			if (!entity.getRoutes().isEmpty())
			{
				BuildSavingsItems(entity.getRoute(0).getCurrentVisitingResource());
			}
			numTotalIterations = this.savingsItems.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void performSingleStep()
		{
			if (savingsItems.size() > getCurrentProcessStep())
			{
				ISavingsItem item = (ISavingsItem)savingsItems.@get(getCurrentProcessStep());
				IOptimizationElement firstNode = item.GetFirstNode();
				IOptimizationElement secondNode = item.GetSecondNode();
				// Items that pair a node with itself, or that save less than 0.1, are skipped
				// without merging.
				if (firstNode != secondNode && !(item.GetSavings() < 0.1))
				{
					ILogicEntityRoute firstRoute = (ILogicEntityRoute)routeByNode.@get(firstNode);
					ILogicEntityRoute secondRoute = (ILogicEntityRoute)routeByNode.@get(secondNode);
					// A join is allowed only end to start: for item (x, y), x must be the last
					// node of its route and y the first node of a different route.
					if (firstRoute != secondRoute && firstRoute.isLastOptimizableElementInRoute(firstNode) && secondRoute.isFirstOptimizableElementInRoute(secondNode))
					{
						ILogicEntityRoute mergedRoute = MergeIntoCopy(firstRoute, secondRoute);
						// The copy is assessed without the entity so that the filter can read
						// fresh violation counts for it.
						getAssessor().assessRouteIgnoreEntity(mergedRoute);
						bool accepted = routeFilter.Accepts(mergedRoute);
						mergedRoute.setIsUnassessed(true);
						if (accepted)
						{
							// On acceptance the real first route absorbs the second, and the
							// second route is dropped from the route list, so routes keeps one
							// entry per surviving chain.
							MergeInto(firstRoute, secondRoute);
							routes.remove(secondRoute);
						}
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TryMergeCurrentSavingsItem()
		{
			if (savingsItems.size() <= getCurrentProcessStep())
			{
				return;
			}
			ISavingsItem item = (ISavingsItem)savingsItems.@get(getCurrentProcessStep());
			IOptimizationElement firstNode = item.GetFirstNode();
			IOptimizationElement secondNode = item.GetSecondNode();
			if (firstNode != secondNode)
			{
				if (item.GetSavings() < 0.1)
				{
					return;
				}
				ILogicEntityRoute firstRoute = (ILogicEntityRoute)routeByNode.@get(firstNode);
				ILogicEntityRoute secondRoute = (ILogicEntityRoute)routeByNode.@get(secondNode);
				if (firstRoute != secondRoute && firstRoute.isLastOptimizableElementInRoute(firstNode) && secondRoute.isFirstOptimizableElementInRoute(secondNode))
				{
					ILogicEntityRoute route = MergeIntoCopy(firstRoute, secondRoute);
					getAssessor().assessRouteIgnoreEntity(route);
					bool accepted = routeFilter.Accepts(route);
					route.setIsUnassessed(true);
					if (accepted)
					{
						MergeInto(firstRoute, secondRoute);
						routes.remove(secondRoute);
					}
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void settleRun()
		{
			int routeIndex = 0;
			// Entity route i receives the nodes of merged route i; with 5 entity routes and 3
			// merged routes, routes 3 and 4 are left empty, and merged routes beyond the entity's
			// route count are not written anywhere.
			Iterator iterator = entity.getRoutes().iterator();
			while (iterator.hasNext())
			{
				ILogicEntityRoute route = (ILogicEntityRoute)iterator.next();
				// Regular and optional elements are both cleared first, so old assignments do not
				// mix with the merged ones.
				route.clearOptimizableElements();
				route.clearOptionalOptimizableElements();
				if (routes.size() > routeIndex)
				{
					ILogicEntityRoute mergedRoute = (ILogicEntityRoute)routes.@get(routeIndex);
					route.addAllToOptimizableElements(mergedRoute.getRouteOptimizableElements());
				}
				routeIndex++;
			}
			// Two 2-opt passes with argument 100 run before reassignment, and two more run after
			// condition arranging.
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), entity, 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), entity, 100);
			// routeByNode holds every node that was given a single-node route, so its keys stand
			// for the whole node set.
			Set assignedNodes = routeByNode.keySet();
			bool reassignUnsignedSpaceSavingNodes = true;
			// Reassignment of unassigned nodes is switched on only for 200 or more nodes; 150
			// nodes would pass false.
			if (assignedNodes.size() < 200)
			{
				reassignUnsignedSpaceSavingNodes = false;
			}
			// Without an attached optimization no unassign node manager is passed.
			TwoOptImprover.FindBestReassignedEntity(entity, getAssessor(), (getOptimization() != null) ? getOptimization().getUnassignNodeManager() : null, reassignPointFinder, assignedNodes, reassignUnsignedSpaceSavingNodes, false);
			// Without an optimization, the condition arranger also gets null for the property
			// provider.
			if (getOptimization() != null)
			{
				conditionArranger.arrangeConditions(entity, getAssessor(), getOptimization().getUnassignNodeManager(), getOptimization().getPropertyProvider());
			}
			else
			{
				conditionArranger.arrangeConditions(entity, getAssessor(), null, null);
			}
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), entity, 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), entity, 100);
		}

		[Signature("Ljava/util/ArrayList<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private ArrayList routes;

		[Signature("Ljava/util/HashMap<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private HashMap routeByNode;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		private List entityWorkingList;

		private IEntity entity;

		private int numTotalIterations;

		private ReassignPointFinder reassignPointFinder;

		private IEntityConditionArranger conditionArranger;

		public override string getTitle()
		{
			return " PickySimultaneousSpaceSavings";
		}

		public override int getNumTotalIterations()
		{
			return numTotalIterations;
		}

		public override int getNumRepetions()
		{
			return 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public override List getEntityWorkingList()
		{
			return getDistinctEntityWorkingList();
		}

		public override IEntity getCurrentBestEntity()
		{
			return entity;
		}

		public override string getDebugData()
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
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
		private Set GetResourcesSet()
		{
			return resourcesSet;
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;)V")]
		private void SetResourcesSet(Set resourceSet)
		{
			resourcesSet = resourceSet;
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
	}
}

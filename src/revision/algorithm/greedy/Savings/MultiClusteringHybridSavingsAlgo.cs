/*
 * Builds routes for one entity with a savings heuristic that works cluster by cluster. prepareRun
 * splits the entity's nodes into clusters and gives every registered resource one empty route per
 * duty-hours entry in a new result entity. It then drops pillars into that entity, scores node
 * pairs inside each cluster, and puts every cluster node in its own single-node route that starts
 * and ends at the cluster's deputy resource. Each performSingleStep seeds or extends, per cluster,
 * the result route picked by the deputy's lead resource and node count, moving single-node routes
 * into it when the route filter accepts the merge. When every cluster's processCluster call
 * returns false, the round counter advances and nodes with a preferred day get a wider set of
 * active duty hours. settleRun gathers the nodes still in single-node routes plus the unclustered
 * ones, reinserts them with 2-opt and reassignment passes, and arranges conditions on the original
 * entity.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.framework.analyze.clustering.Clustering;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.firstentitycreation.reassign;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm.greedy.Filter.Route2;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.revision.algorithm.greedy.util;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator.a;
using org.apache.logging.log4j;
using Collectors = java.util.stream.Collectors;
using IntStream = java.util.stream.IntStream;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings {
	/// <summary>
	/// Call order the shown code relies on: prepareRun before performSingleStep, because prepareRun
	/// creates the routeFilter, resourceRouteIndexMap and resultEntity that processCluster reads;
	/// settleRun comes afterwards.
	/// </summary>
	public class MultiClusteringHybridSavingsAlgo : AbstractOptimizationAlgorithm {

		private static string title;
		/// <summary>
		/// The single source entity given to prepareRun. settleRun arranges conditions on it, and
		/// the working list falls back to it while resultEntity is null.
		/// </summary>
		private IEntity originalEntity;
		/// <summary>
		/// Entity the savings routes are written into. createDeputyEntity creates it, and the last
		/// reassignment in cutLeftOverNodes replaces it.
		/// </summary>
		private IEntity resultEntity;
		private const int distanceInMinsDepTimeDiff = 100;
		/// <summary>
		/// Holds only the IResource elements among the analyzer's resources, in analyzer order;
		/// that order fixes the route layout of resultEntity.
		/// </summary>
		private java.util.List entityResources;
		/// <summary>
		/// Holds the INode elements of the source entity's node set.
		/// </summary>
		private java.util.List entityNodes;
		/// <summary>
		/// Clusters from the analyzer. Each carries its nodes, its sorted savings list, its
		/// node-to-route map and its deputy resource.
		/// </summary>
		private java.util.List clusters;
		/// <summary>
		/// Pillars of the source entity; prepareRun drops them into resultEntity.
		/// </summary>
		private java.util.List pillars;
		private ISavingsPlanner savingsCalculator;
		private IEntityConditionArranger entityConditionArranger;
		/// <summary>
		/// Created in prepareRun; prepareResourceRoute and processCluster both need it to be set.
		/// </summary>
		private IRouteFilter routeFilter;
		private int numTotalIterations;
		/// <summary>
		/// Maps each resource to the index of its first route in resultEntity; adding a duty-hours
		/// index to it gives the route for that working period.
		/// </summary>
		private java.util.Map resourceRouteIndexMap;
		/// <summary>
		/// Elements the cluster algorithm left outside every cluster; settleRun joins them with the
		/// left-over nodes.
		/// </summary>
		private java.util.List nonScheduledNodes;
		/// <summary>
		/// Pillars that PillarDroper could not place; cutLeftOverNodes hands them to the
		/// unassigner.
		/// </summary>
		private java.util.List nonDroppedPillars;
		private ReassignPointFinder reassignPointFinder;
		/// <summary>
		/// Round of duty-hour widening, starting at 0; performSingleStep advances it.
		/// </summary>
		private int currentRound;
		/// <summary>
		/// Upper bound for currentRound. From round maxRounds - 1 on, preferred-day nodes only get
		/// their temporary activation reset.
		/// </summary>
		private int maxRounds;
		private static Logger logger;

		/// <summary>
		/// Savings are scored through a RatioCandidateFactory built on the assessor and its node
		/// connector. The route filter is created later, in prepareRun.
		/// </summary>
		public MultiClusteringHybridSavingsAlgo(IEntityCostAssessor ca, IOptimization opti) : base(ca, opti) {
			this.entityResources = new java.util.ArrayList();
			this.entityNodes = new java.util.ArrayList();
			this.clusters = new java.util.ArrayList();
			this.pillars = new java.util.ArrayList();
			this.entityConditionArranger = new EntityConditionArranger();
			this.nonScheduledNodes = new java.util.ArrayList();
			this.nonDroppedPillars = new java.util.ArrayList();
			this.reassignPointFinder = new ReassignPointFinder();
			this.currentRound = 0;
			this.maxRounds = 10;
			this.savingsCalculator = new RatioCandidateFactory(ca, ca.getNodeConnector());
		}

		/// <summary>
		/// Sets the title and the class logger that the static helpers use.
		/// </summary>
		static MultiClusteringHybridSavingsAlgo() {
			title = "MultiClusteringHybridSavingsAlgo";
			logger = LogManager.getLogger(ikvm.@internal.ClassLiteral<MultiClusteringHybridSavingsAlgo>.Value);
		}

		/// <summary>
		/// Gives each cluster node its own route, which starts and ends at the deputy's resource.
		/// Routes in node2route hold one element each, because merges write into resultEntity
		/// routes and only ever remove entries from this map. The first/last checks in both merge
		/// loops depend on this.
		/// </summary>
		private void createShuttleRoutes(IElementsCluster cluster) {
			java.util.Iterator iterator = cluster.getNodes().iterator();
			while (iterator.hasNext()) {
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				LogicEntityRoute route = new LogicEntityRoute();
				((ILogicEntityRoute)route).setRouteStart(cluster.getDeputyResource().GetResource());
				((ILogicEntityRoute)route).setRouteTermination(cluster.getDeputyResource().GetResource());
				((ILogicEntityRoute)route).addOptimizableElement(element);
				// A node still present as a key at settleRun counts as left over; each accepted
				// merge removes its nodes.
				cluster.getNode2route().put(element, route);
			}
		}

		/// <summary>
		/// Restricts each preferred-day node to the duty hours whose preferred-index delta is at
		/// most curRound, so the set widens by one step per round. With maxRounds 10, round 0 keeps
		/// only delta 0 and round 3 keeps deltas 0 to 3. From round 9 on, the temporary activation
		/// is only reset. Nodes without a preferred day and non-node elements are left as they are.
		/// </summary>
		private static void applyPreferredDayHours(IElementsCluster cluster, int curRound, int maxRounds) {
			java.util.Iterator iterator = cluster.getNodes().iterator();
			while (iterator.hasNext()) {
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				if (element is INode) {
					INode node = (INode)element;
					if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1) {
						node.resetDutyHoursTempActivation();
						java.util.List originalDutyHours = node.getOriginalDutyHours();
						// Under this branch's own condition the call returns curRound, so the
						// filter threshold equals the round number.
						int activeCount = getActiveDutyHourCount(node, curRound, maxRounds);
						// Every index of the original duty hours is tested, not only the currently
						// active ones, so each round's set is rebuilt from scratch after the
						// reset.
						java.util.List activeIndices = (java.util.List)IntStream.range(0, originalDutyHours.size()).boxed().filter(new ActiveDutyHourFilter(node, activeCount)).collect(Collectors.toList());
						node.tempSetActiveDutyHours(new java.util.HashSet((java.util.Collection)activeIndices));
					} else if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay()) {
						node.resetDutyHoursTempActivation();
					}
				}
			}
		}

		/// <summary>
		/// Returns the result route for the active resource's working period and seeds it when it
		/// is empty. A route that already holds optimizable, fixed or pillar elements comes back
		/// unchanged, so later steps keep extending it. To seed, the first saving in list order is
		/// used whose two elements sit at the end and start of two distinct single-node routes and
		/// whose merge the filter accepts. If no merge is accepted, the route stays empty and
		/// processCluster skips the cluster.
		/// </summary>
		private ILogicEntityRoute prepareResourceRoute(IElementsCluster cluster, IResource activeRes, int wohIndex, int routeIndex) {
			bool merged = false;
			ILogicEntityRoute resourceRoute = this.resultEntity.getRoute(routeIndex);
			if (!resourceRoute.getRouteOptimizableElements().isEmpty() || !resourceRoute.getRouteNoneOptimizableElements().isEmpty() || !resourceRoute.getRoutePillars().isEmpty()) {
				return resourceRoute;
			}
			ISavingsItem saving = null;
			java.util.Iterator iterator = cluster.getSavings().iterator();
			while (iterator.hasNext()) {
				ISavingsItem current = (ISavingsItem)iterator.next();
				saving = current;
				IOptimizationElement firstElement = current.GetFirstNode();
				IOptimizationElement secondElement = current.GetSecondNode();
				// A pair of an element with itself cannot connect two routes.
				if ((object)firstElement == (object)secondElement) {
					continue;
				}
				ILogicEntityRoute firstRoute = (ILogicEntityRoute)cluster.getNode2route().get(firstElement);
				ILogicEntityRoute secondRoute = (ILogicEntityRoute)cluster.getNode2route().get(secondElement);
				// A missing entry means that element has already been moved into a resource route.
				if (firstRoute == null || secondRoute == null) {
					continue;
				}
				// Both routes get the active resource first, so the merged route is assessed under
				// that resource and working period.
				firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
				secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
				if ((object)firstRoute == (object)secondRoute) {
					continue;
				}
				// For single-node routes both checks hold for their one element; the merge keeps
				// the first element before the second.
				if (firstRoute.isLastOptimizableElementInRoute(firstElement) && secondRoute.isFirstOptimizableElementInRoute(secondElement)) {
					ILogicEntityRoute mergedRoute = mergeLogicRoutes(firstRoute, secondRoute, true);
					// The merged route is assessed as a standalone route before the filter decides
					// on it.
					getAssessor().assessRouteIgnoreEntity(mergedRoute);
					bool accepted = this.routeFilter.Accepts(mergedRoute);
					// The temporary merged route is marked unassessed once the filter has read its
					// assessment.
					mergedRoute.setIsUnassessed(true);
					if (accepted) {
						// Both elements leave node2route, so they no longer count as left over and
						// no later saving can pick their single-node routes.
						cluster.getNode2route().remove(firstElement);
						cluster.getNode2route().remove(secondElement);
						// Copies the elements into the entity's own route object, which keeps its
						// resource, start, termination and pillars, so routeIndex still points at
						// it.
						transferRouteElements(mergedRoute, resourceRoute, true);
						merged = true;
						break;
					}
				}
			}
			// After the break, saving is the accepted item. It is removed only after the loop over
			// the iterator has ended, so the list is not changed while it is being walked.
			if (merged) {
				cluster.getSavings().remove(saving);
			}
			return resourceRoute;
		}

		/// <summary>
		/// Removes an applied savings item, then also removes the item equal to its Copy() when
		/// Copy() returns one.
		/// </summary>
		private static void removeSavingPair(IElementsCluster cluster, ISavingsItem saving) {
			cluster.getSavings().remove(saving);
			saving = saving.Copy();
			if (saving != null) {
				cluster.getSavings().remove(saving);
			}
		}

		private static void addRouteToEntity(IEntity entity, ILogicEntityRoute route) {
			entity.addRoute(route);
		}

		/// <summary>
		/// Replaces the padawan's fixed, optimizable and optional elements with the jedi's fixed
		/// and optimizable ones. The padawan keeps its own visitor, start, termination and pillars,
		/// and the jedi is left unchanged.
		/// </summary>
		private static void transferRouteElements(ILogicEntityRoute jedi, ILogicEntityRoute padawan, bool isPadwanProvidesVisitor) {
			padawan.clearNoneOptimizableElements();
			padawan.clearOptimizableElements();
			padawan.clearOptionalOptimizableElements();
			padawan.addAllToNoneOptimizableElements(jedi.getRouteNoneOptimizableElements());
			padawan.addAllToOptimizableElements(jedi.getRouteOptimizableElements());
		}

		/// <summary>
		/// Creates one empty route per duty-hours entry of a resource; each starts and ends at the
		/// resource, with the visitor set to that entry's index. The element must be an IResource.
		/// A resource with 3 entries yields routes for indices 0, 1 and 2.
		/// </summary>
		private static java.util.List createResourceRoutes(IOptimizationElement element) {
			java.util.ArrayList routes = new java.util.ArrayList();
			for (int i = 0; i < element.getDutyHours().size(); i++) {
				LogicEntityRoute route = new LogicEntityRoute();
				((ILogicEntityRoute)route).setCurrentVisitingResource((IResource)(object)element, i);
				((ILogicEntityRoute)route).setRouteStart(element);
				((ILogicEntityRoute)route).setRouteTermination(element);
				((java.util.List)routes).add(route);
			}
			return routes;
		}

		/// <summary>
		/// Scores node-to-other and other-to-node separately and keeps only strictly positive
		/// savings in the cluster list. When both directions are positive, each item absorbs the
		/// other, which links the pair. A direction rejected by shouldSegmentCheck is never passed
		/// to the savings calculator.
		/// </summary>
		private void calculatePairSavings(IOptimizationElement node, IElementsCluster cluster, IOptimizationElement otherElement) {
			bool hasForwardSaving = false;
			bool hasReverseSaving = false;
			ISavingsItem saving = null;
			ISavingsItem reverseSaving = null;
			if (shouldSegmentCheck(node, otherElement, cluster)) {
				saving = this.savingsCalculator.CalculateSavings(node, otherElement, cluster.getDeputyResource().GetResource());
				// A zero or negative saving is dropped, so no merge is ever tried for that
				// direction.
				if (saving.GetSavings() > 0f) {
					cluster.addSavings(saving);
					hasForwardSaving = true;
				}
			}
			if (shouldSegmentCheck(otherElement, node, cluster)) {
				reverseSaving = this.savingsCalculator.CalculateSavings(otherElement, node, cluster.getDeputyResource().GetResource());
				if (reverseSaving.GetSavings() > 0f) {
					hasReverseSaving = true;
					cluster.addSavings(reverseSaving);
				}
			}
			// saving and reverseSaving are both non-null here, because each flag is set only after
			// its item was created.
			if (hasForwardSaving && hasReverseSaving) {
				saving.Absorb(reverseSaving);
				reverseSaving.Absorb(saving);
			}
		}

		/// <summary>
		/// Tells whether el1 may be followed by el2. It rejects the same element, pairs whose
		/// overall duty spans (first begin to last end) do not overlap, and pairs farther apart
		/// than twice the cluster's maximum average distance. Spans that only touch, one ending
		/// exactly when the other begins, are rejected too. Each element needs at least one
		/// duty-hours entry.
		/// </summary>
		private static bool shouldSegmentCheck(IOptimizationElement el1, IOptimizationElement el2, IElementsCluster cluster) {
			if ((object)el1 == (object)el2) {
				return false;
			}
			IDutyHours firstOne = (IDutyHours)el1.getDutyHours().get(0);
			IDutyHours firstTwo = (IDutyHours)el2.getDutyHours().get(0);
			IDutyHours lastOne = (IDutyHours)el1.getDutyHours().get(el1.getDutyHours().size() - 1);
			IDutyHours lastTwo = (IDutyHours)el2.getDutyHours().get(el2.getDutyHours().size() - 1);
			// el1 finishes before el2 starts.
			if (lastOne.getTimeWindow().getHoursEndInMillis() <= firstTwo.getTimeWindow().getHoursBeginInMillis()) {
				return false;
			}
			// el2 finishes before el1 starts.
			if (lastTwo.getTimeWindow().getHoursEndInMillis() <= firstOne.getTimeWindow().getHoursBeginInMillis()) {
				return false;
			}
			// With a maximum average distance of 5 the limit is 10: a pair 12 apart is rejected,
			// while a pair 9 apart goes on to the savings calculator.
			if (NodeEdgeConnector.distancePlacePlaceFlatEarth(el1, el2) > cluster.getGlobalNodeClusterCOG().GetMaxAverageDistance() * 2.0) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns curRound while the node has a preferred day and the round is before the last;
		/// otherwise it returns the full number of duty-hours entries.
		/// </summary>
		private static int getActiveDutyHourCount(INode node, int curRound, int maxRounds) {
			if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1) {
				return curRound;
			}
			return ((IOptimizationElement)node).getDutyHours().size();
		}

		/// <summary>
		/// An index is active when the preferred-hours controller's delta for it does not exceed
		/// maxDelta.
		/// </summary>
		private static bool isDutyHourActive(INode node, int maxDelta, java.lang.Integer index) {
			return ((IOptimizationElement)node).getPreferredHoursInteractionController().getDeltaPreferreIndex(index.intValue()) <= maxDelta;
		}

		/// <summary>
		/// Boxes the reversal operator's answer for one route so it can travel through an object
		/// stream; 100 is passed as the call's third argument.
		/// </summary>
		private static java.lang.Boolean evaluateTwoOpt(ReversalOperator reversalOperator, IEntity entity, int routeIndex) {
			return java.lang.Boolean.valueOf(reversalOperator.CanExceedThreshold(entity, routeIndex, 100));
		}

		private static bool isNotImproved(java.lang.Boolean result) {
			return !result.booleanValue();
		}

		/// <summary>
		/// Builds resultEntity from the resources' routes in list order, numbers the route ids from
		/// 0, and records each resource's first route index. With resource A having 3 duty-hours
		/// entries and B having 2, routes 0-2 belong to A and routes 3-4 to B. The map then holds
		/// A-&gt;0 and B-&gt;3, so B's second working period is route 3 + 1 = 4.
		/// </summary>
		private void createDeputyEntity(java.util.List resourceSegments) {
			Entity entity = new Entity();
			((java.util.Collection)resourceSegments).stream().map(new CreateSingleNodeRoutesFunction()).flatMap(new ToStreamFunction()).forEach(new AddRouteToEntityConsumer(entity));
			for (int i = 0; i < ((IEntity)entity).getRouteCount(); i++) {
				ILogicEntityRoute route = ((IEntity)entity).getRoute(i);
				route.setRouteId(i);
				// Only the first index is stored. A resource's routes are consecutive, so this is
				// the base that processCluster adds the duty-hours index to.
				if (!this.resourceRouteIndexMap.containsKey(route.getCurrentVisitingResource())) {
					this.resourceRouteIndexMap.put(route.getCurrentVisitingResource(), java.lang.Integer.valueOf(i));
				}
			}
			this.resultEntity = entity;
		}

		/// <summary>
		/// Adds every element still keyed in node2route, meaning one never moved into a resource
		/// route, to the shared set; the set drops duplicates across clusters.
		/// </summary>
		private static void collectLeftOverNodes(java.util.Set leftOverNodes, IElementsCluster cluster) {
			logger.debug("Initial number of nodes in cluster: " + cluster.getNodes().size());
			logger.debug("Number of left nodes in cluster: " + cluster.getNode2route().keySet().size());
			leftOverNodes.addAll((java.util.Collection)cluster.getNode2route().keySet());
		}

		/// <summary>
		/// Fills the cluster's savings list from node pairs and sorts it, which fixes the order in
		/// which both merge loops try pairs.
		/// </summary>
		private void calcClusterSavings(IElementsCluster cluster) {
			int index = 0;
			java.util.List nodes = cluster.getNodes();
			int size = nodes.size();
			logger.debug("Calculate individual cluster savings. Cluster size: " + size);
			// Node i is paired with the nodes from i to the end, so each unordered pair is visited
			// once and calculatePairSavings scores both directions. The pairing of a node with
			// itself is rejected by shouldSegmentCheck.
			java.util.Iterator iterator = nodes.iterator();
			while (iterator.hasNext()) {
				IOptimizationElement element = (IOptimizationElement)iterator.next();
				((java.lang.Iterable)nodes.subList(index, size)).forEach(new CalculateNodePairSavingsConsumer(this, element, cluster));
				index++;
			}
			// Sorted with SavingsCandidate.DescendingSavingsComparer; both merge loops take the
			// first acceptable item in this order.
			java.util.Collections.sort(cluster.getSavings(), SavingsCandidate.DescendingSavingsComparer);
			logger.debug("Done calculate individual cluster savings...");
		}

		/// <summary>
		/// The merged route lists routeOne's elements before addRoute's, for both fixed and
		/// optimizable elements. The flag only picks which route supplies the visitor, the
		/// working-hours index, and the start and termination.
		/// </summary>
		private static ILogicEntityRoute mergeLogicRoutes(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute, bool isAddRouteProvidesVisitor) {
			LogicEntityRoute logicEntityRoute = new LogicEntityRoute();
			if (isAddRouteProvidesVisitor) {
				((ILogicEntityRoute)logicEntityRoute).setCurrentVisitingResource(addRoute.getCurrentVisitingResource(), addRoute.getCurrentVisitingResourceWorkingHoursIndex());
				((ILogicEntityRoute)logicEntityRoute).setRouteStart(addRoute.getRouteStart());
				((ILogicEntityRoute)logicEntityRoute).setRouteTermination(addRoute.getRouteTermination());
			} else {
				((ILogicEntityRoute)logicEntityRoute).setCurrentVisitingResource(routeOne.getCurrentVisitingResource(), routeOne.getCurrentVisitingResourceWorkingHoursIndex());
				((ILogicEntityRoute)logicEntityRoute).setRouteStart(routeOne.getRouteStart());
				((ILogicEntityRoute)logicEntityRoute).setRouteTermination(routeOne.getRouteTermination());
			}
			((ILogicEntityRoute)logicEntityRoute).addAllToNoneOptimizableElements(routeOne.getRouteNoneOptimizableElements());
			((ILogicEntityRoute)logicEntityRoute).addAllToNoneOptimizableElements(addRoute.getRouteNoneOptimizableElements());
			((ILogicEntityRoute)logicEntityRoute).addAllToOptimizableElements(routeOne.getRouteOptimizableElements());
			((ILogicEntityRoute)logicEntityRoute).addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
			return logicEntityRoute;
		}

		/// <summary>
		/// Keeps only IResource elements; other elements are skipped.
		/// </summary>
		private void registerResource(IOptimizationElement optimizationElement) {
			if (optimizationElement is IResource) {
				this.entityResources.add((IResource)(object)optimizationElement);
			}
		}

		private static bool isImproved(java.lang.Boolean result) {
			return result.booleanValue();
		}

		/// <summary>
		/// Works one cluster for the current step and reports whether it did. It returns false when
		/// the deputy resource reports not empty, and true otherwise, even if no merge happened.
		/// The active resource and working period come from the deputy's lead resource and node
		/// count. prepareResourceRoute seeds the route, and one pass over the savings list then
		/// extends it at either end with every accepted saving.
		/// </summary>
		private bool processCluster(IElementsCluster cluster) {
			if (!cluster.getDeputyResource().IsEmpty()) {
				return false;
			}
			ReversalOperator reversalOperator = new ReversalOperator(getAssessor());
			// Accepted items are collected here and removed from the savings list only after the
			// iteration ends, so the iterator never sees the list change.
			java.util.ArrayList processedSavings = new java.util.ArrayList();
			// activeRes must be a key of resourceRouteIndexMap, that is, a resource registered in
			// prepareRun.
			IResource activeRes = cluster.getDeputyResource().GetLeadResource();
			int wohIndex = cluster.getDeputyResource().GetNodeCount();
			// With activeRes at base route 3 and a node count of 1, routeIndex is 4: the route for
			// that resource's second duty-hours entry.
			int routeIndex = ((java.lang.Integer)this.resourceRouteIndexMap.get(activeRes)).intValue() + wohIndex;
			ILogicEntityRoute resourceRoute = null;
			// If getting the route throws IndexOutOfBoundsException, resourceRoute stays null; the
			// cluster then makes no merges but still returns true.
			try {
				resourceRoute = prepareResourceRoute(cluster, activeRes, wohIndex, routeIndex);
			} catch (java.lang.IndexOutOfBoundsException) {
				java.lang.System.@out.print("WHY");
			}
			// An empty route means no seed was accepted, so there are no ends to attach to.
			if (resourceRoute != null && resourceRoute.getRouteOptimizableElementCount() > 0) {
				// Example: seeded with [a, b], a saving b->c appends c, and a later saving d->a
				// prepends d, giving [d, a, b, c]. A saving whose two elements are both already in
				// the route finds no single-node route and is skipped.
				java.util.Iterator iterator = cluster.getSavings().iterator();
				while (iterator.hasNext()) {
					ISavingsItem saving = (ISavingsItem)iterator.next();
					IOptimizationElement firstElement = saving.GetFirstNode();
					IOptimizationElement secondElement = saving.GetSecondNode();
					if ((object)firstElement == (object)secondElement) {
						continue;
					}
					ILogicEntityRoute firstRoute = (ILogicEntityRoute)cluster.getNode2route().get(firstElement);
					ILogicEntityRoute secondRoute = (ILogicEntityRoute)cluster.getNode2route().get(secondElement);
					// When the second element opens the resource route, the single route of the
					// first element is prepended. mergeLogicRoutes puts routeOne's elements before
					// addRoute's, so the resource route is passed as addRoute here. Passing false
					// keeps the visitor, start and termination of firstRoute, which was just set
					// to the active resource.
					if (firstRoute != null && resourceRoute.isFirstOptimizableElementInRoute(secondElement)) {
						firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
						ILogicEntityRoute mergedRoute = mergeLogicRoutes(firstRoute, resourceRoute, false);
						getAssessor().assessRouteIgnoreEntity(mergedRoute);
						if (this.routeFilter.Accepts(mergedRoute)) {
							((java.util.List)processedSavings).add(saving);
							transferRouteElements(mergedRoute, resourceRoute, true);
							cluster.getNode2route().remove(firstElement);
						}
					} else if (secondRoute != null && resourceRoute.isLastOptimizableElementInRoute(firstElement)) {
						// Appending: the resource route comes first and the second element's
						// single-node route follows. The visitor comes from secondRoute, which was
						// just set to the active resource.
						secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
						ILogicEntityRoute mergedRoute = mergeLogicRoutes(resourceRoute, secondRoute, true);
						getAssessor().assessRouteIgnoreEntity(mergedRoute);
						bool accepted = this.routeFilter.Accepts(mergedRoute);
						mergedRoute.setIsUnassessed(true);
						if (accepted) {
							((java.util.List)processedSavings).add(saving);
							transferRouteElements(mergedRoute, resourceRoute, true);
							cluster.getNode2route().remove(secondElement);
							// After an append, the reversal operator runs on the updated route in
							// resultEntity, with 100 as its third argument.
							reversalOperator.CanExceedThreshold(this.resultEntity, routeIndex, 100);
						}
					}
				}
			}
			((java.lang.Iterable)processedSavings).forEach(new RemoveSavingPairConsumer(cluster));
			return true;
		}

		/// <summary>
		/// Keeps only INode elements; other elements are skipped.
		/// </summary>
		private void collectNode(IOptimizationElement optimizationElement) {
			if (optimizationElement is INode) {
				this.entityNodes.add((INode)(object)optimizationElement);
			}
		}

		private static void logClusterCount(IElementsCluster cluster) {
			logger.debug("Current Cluster count: " + cluster.getNodes().size());
		}

		/// <summary>
		/// Used once at the end of prepareRun, while currentRound is 0, so preferred-day nodes
		/// start with only their delta-0 hours.
		/// </summary>
		private void applyCurrentRoundHours(IElementsCluster cluster) {
			applyPreferredDayHours(cluster, this.currentRound, this.maxRounds);
		}

		private static void resetDeputyResource(IElementsCluster cluster) {
			cluster.getDeputyResource().Clear();
		}

		/// <summary>
		/// Used after currentRound has advanced, so the wider set of hours takes effect from the
		/// next step.
		/// </summary>
		private void applyRoundHoursAfterStep(IElementsCluster cluster) {
			applyPreferredDayHours(cluster, this.currentRound, this.maxRounds);
		}

		/// <summary>
		/// Null until prepareRun has built the result entity.
		/// </summary>
		public override IEntity getCurrentBestEntity() {
			return this.resultEntity;
		}

		/// <summary>
		/// Falls back to originalEntity; before prepareRun both are null, and the list then holds
		/// one null element.
		/// </summary>
		public override java.util.List getDistinctEntityWorkingList() {
			java.util.ArrayList entities = new java.util.ArrayList();
			if (this.resultEntity != null) {
				((java.util.List)entities).add(this.resultEntity);
			} else {
				((java.util.List)entities).add(this.originalEntity);
			}
			return entities;
		}

		public override string getTitle() {
			return "MultiClusteringHybridSavingsAlgo";
		}

		/// <summary>
		/// Validates the input, plans clusters, builds the result entity, drops pillars, computes
		/// savings, creates single-node routes and applies round-0 duty hours, in that order.
		/// resultEntity and resourceRouteIndexMap must exist before any processCluster call, and
		/// the duty-hour restriction is in place before the first performSingleStep.
		/// </summary>
		public override void prepareRun(java.util.List originalEntities) {
			logger.debug("Preparing run of " + java.lang.Object.instancehelper_getClass(this).getSimpleName());
			// Created before validation, so the filter is replaced even when the call then throws.
			this.routeFilter = new RouteFeasibilityFilter(getAssessor());
			// Requires exactly one entity with a non-null arranger; anything else throws
			// IllegalArgumentException.
			if ((object)originalEntities == null || originalEntities.isEmpty()) {
				throw new java.lang.IllegalArgumentException("Entities can not be empty or null.");
			}
			if (originalEntities.size() > 1) {
				throw new java.lang.IllegalArgumentException("Only one entity can be used as soure at a time.");
			}
			if (((IEntity)originalEntities.get(0)).getEntityArranger() == null) {
				throw new java.lang.IllegalArgumentException("Underlying EntityArranger can not be null.");
			}
			ClusterAnalyzer analyzer;
			// Without an optimization, the analyzer reads a fresh PropertyCatalog.
			if (getOptimization() != null) {
				analyzer = new ClusterAnalyzer(getOptimization().getPropertyProvider());
			} else {
				analyzer = new ClusterAnalyzer((IPropertyProvider)new PropertyCatalog());
			}
			this.originalEntity = (IEntity)originalEntities.get(0);
			logger.debug("Analyizing problem set...");
			this.clusters = ((IClusterPlanner)analyzer).PlanClusters(getAssessor(), this.originalEntity);
			logger.debug("Picker found " + this.clusters.size() + " clusters");
			((java.lang.Iterable)this.clusters).forEach(new LogClusterCountConsumer());
			// Elements the cluster algorithm could not assign replace the empty nonScheduledNodes
			// list. They are never routed inside a cluster and go to reassignment in settleRun.
			if (!analyzer.GetClusterAlgorithm().GetElements().isEmpty()) {
				logger.debug("Picker found " + analyzer.GetClusterAlgorithm().GetElements().size() + " elements that were not assigned. This elemets will be added to unassigner.");
				this.nonScheduledNodes = analyzer.GetClusterAlgorithm().GetElements();
			}
			logger.debug("Creating entity...");
			java.util.ArrayList elements = new java.util.ArrayList((java.util.Collection)this.originalEntity.getEntityArranger().getNodesSet());
			((java.lang.Iterable)elements).forEach(new AddNodeToNodeListConsumer(this));
			// Resources come from the analyzer, not from the entity, and only IResource ones are
			// registered.
			elements = new java.util.ArrayList((java.util.Collection)((IClusterPlanner)analyzer).GetResources());
			((java.lang.Iterable)elements).forEach(new RegisterResourceConsumer(this));
			this.pillars = new java.util.ArrayList((java.util.Collection)this.originalEntity.getEntityArranger().getPillars());
			this.resourceRouteIndexMap = new java.util.HashMap(this.entityResources.size());
			// Must run before pillars are dropped, because PillarDroper works on resultEntity.
			createDeputyEntity(this.entityResources);
			if (!this.pillars.isEmpty()) {
				logger.debug("Dropping pillars...");
				// When not all pillars could be dropped, the remaining ones are kept for
				// unassigning in cutLeftOverNodes.
				if (!((IPillarDropper)new PillarDroper()).dropPillars(this.resultEntity, this.pillars, getAssessor(), ErrorCodeValidationSetting.builder().build())) {
					logger.debug("Not all pillars were dropped...");
					this.nonDroppedPillars = PillarDroper.getNonDroppedPillars(this.resultEntity, this.pillars);
					logger.debug("Non-dropped pillars: " + this.nonDroppedPillars);
				}
			}
			// Savings are computed for every cluster before any single-node route exists; routes
			// are looked up by element only later.
			logger.debug("Trigger calculate cluster savings...");
			((java.lang.Iterable)this.clusters).forEach(new CalculateClusterSavingsConsumer(this));
			logger.debug("Creating shuttle routes...");
			((java.lang.Iterable)this.clusters).forEach(new ConnectClusterNodesConsumer(this));
			java.lang.System.@out.print("done");
			logger.debug("Assining preferred day hours...");
			((java.lang.Iterable)this.clusters).forEach(new ApplyCurrentRoundHoursConsumer(this));
			java.lang.System.@out.print("done");
			logger.debug("Define number of iterations..");
			// Fixed step budget, reported through getNumTotalIterations.
			this.numTotalIterations = 100000;
		}

		/// <summary>
		/// Per-element form of the cluster overload, with the same rules. maxRounds is reused to
		/// hold the active count, so the filter threshold is curRound.
		/// </summary>
		private static void applyPreferredDayHours(IOptimizationElement el, int curRound, int maxRounds) {
			if (el is INode) {
				INode node = (INode)el;
				if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay() && curRound < maxRounds - 1) {
					node.resetDutyHoursTempActivation();
					java.util.List originalDutyHours = node.getOriginalDutyHours();
					maxRounds = getActiveDutyHourCount(node, curRound, maxRounds);
					java.util.List activeIndices = (java.util.List)IntStream.range(0, originalDutyHours.size()).boxed().filter(new ActiveDutyHourRoundFilter(node, maxRounds)).collect(Collectors.toList());
					node.tempSetActiveDutyHours(new java.util.HashSet((java.util.Collection)activeIndices));
				} else if (((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay()) {
					node.resetDutyHoursTempActivation();
				}
			}
		}

		/// <summary>
		/// Runs every cluster once per call while currentRound &lt; maxRounds. The round advances
		/// only when every cluster returns false; then each deputy is cleared and the new round's
		/// duty hours are applied. With an empty cluster list allMatch is true, so each call
		/// advances the round. Once currentRound reaches maxRounds, the call does nothing.
		/// </summary>
		public override void performSingleStep() {
			if (this.currentRound < this.maxRounds) {
				// collect makes processCluster run on every cluster in this call, whatever the
				// earlier results were.
				java.util.List results = (java.util.List)((java.util.Collection)this.clusters).stream().map(new ProcessClusterFunction(this)).collect(Collectors.toList());
				if (((java.util.Collection)results).stream().allMatch(new IsNotImprovedPredicate())) {
					this.currentRound++;
					logger.debug("Done with current round: " + this.currentRound + " of " + this.maxRounds);
					((java.util.Collection)this.clusters).stream().forEach(new ResetDeputyResourceConsumer());
					((java.lang.Iterable)this.clusters).forEach(new ApplyRoundHoursAfterStepConsumer(this));
				}
			}
		}

		public override int getNumTotalIterations() {
			return this.numTotalIterations;
		}

		public override java.util.List getEntityWorkingList() {
			return getDistinctEntityWorkingList();
		}

		public override int getNumRepetions() {
			return 1;
		}

		public override string getDebugData() {
			return "";
		}

		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour() {
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour;
		}

		public override void reset() {
		}

		/// <summary>
		/// Finishes the run. It unhooks the deputies from the node connector, gathers left-over and
		/// unclustered nodes into one set, and reinserts them through cutLeftOverNodes. It then
		/// arranges conditions on the original entity, passing the unassign manager and property
		/// provider only when an optimization exists.
		/// </summary>
		public override void settleRun() {
			// The deputies' on-the-fly connections leave the connector: the optimization knows no deputy.
			for (int i = 0; i < this.clusters.size(); i++) {
				getAssessor().getNodeConnector().removeConnection(((IElementsCluster)this.clusters.get(i)).getDeputyResource().GetResource());
			}
			// A set, so a node that is both left over and unclustered is counted once.
			java.util.HashSet leftOverNodes = new java.util.HashSet();
			((java.lang.Iterable)this.clusters).forEach(new CollectLeftOverNodesConsumer(leftOverNodes));
			logger.debug("Total number of left over nodes by SavingsAlgo: " + ((java.util.Set)leftOverNodes).size());
			logger.debug("Total number of left over nodes by ClusteAlgo: " + this.nonScheduledNodes.size());
			logger.debug("Joining unscheduable nodes lists");
			((java.util.Set)leftOverNodes).addAll((java.util.Collection)this.nonScheduledNodes);
			cutLeftOverNodes(leftOverNodes, this.nonDroppedPillars);
			if (getOptimization() != null) {
				this.entityConditionArranger.arrangeConditions(this.originalEntity, getAssessor(), getOptimization().getUnassignNodeManager(), getOptimization().getPropertyProvider());
				return;
			}
			this.entityConditionArranger.arrangeConditions(this.originalEntity, getAssessor(), null, null);
		}

		/// <summary>
		/// Improves resultEntity with 2-opt passes around a reassignment of the left-over nodes,
		/// and unassigns the non-dropped pillars when an unassigner exists. The entity returned by
		/// the final reassignment becomes the new resultEntity. Each getCurrentBestEntity call
		/// reads resultEntity, so every pass before the last line works on the same entity.
		/// </summary>
		private void cutLeftOverNodes(java.util.Set leftOverNodes, java.util.List nonDroppedPillars) {
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			// 200 or more left-over nodes count as a large set (199 gives false, 200 gives true);
			// the flag is passed to both reassignment calls.
			bool isLargeSet = leftOverNodes.size() >= 200;
			// Without an optimization object no unassigner is passed.
			TwoOptImprover.FindBestReassignedEntity(getCurrentBestEntity(), getAssessor(), getOptimization() != null ? getOptimization().getUnassignNodeManager() : null, this.reassignPointFinder, leftOverNodes, isLargeSet, false);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			TwoOptImprover.ApplyTwoOptImprovement(getAssessor(), getCurrentBestEntity(), 100);
			// Needs an optimization with an unassign manager and at least one non-dropped pillar.
			if (getOptimization() != null && getOptimization().getUnassignNodeManager() != null && !nonDroppedPillars.isEmpty()) {
				logger.debug("Unassining pillars");
				INodeUnassigner unassigner = getOptimization().getUnassignNodeManager();
				unassigner.unassignNodes(new java.util.ArrayList((java.util.Collection)java.util.Collections.singletonList(getCurrentBestEntity())), new java.util.ArrayList((java.util.Collection)nonDroppedPillars));
			}
			// This overload takes no left-over set. Its result replaces resultEntity, so later
			// getCurrentBestEntity calls return it.
			this.resultEntity = TwoOptImprover.FindBestReassignedEntity(getCurrentBestEntity(), getAssessor(), getOptimization() != null ? getOptimization().getUnassignNodeManager() : null, this.reassignPointFinder, isLargeSet, false);
		}

		/// <summary>
		/// Repeats rounds over all routes of the current entity, at most 10000 times, and stops at
		/// the first round in which the reversal operator reports true for no route.
		/// </summary>
		private void performTwoOptImprovement() {
			ReversalOperator reversalOperator = new ReversalOperator(getAssessor());
			logger.debug("Performing 2Opt to improve constructed routes (Post fast injection).");
			for (int step = 0; step < 10000; step++) {
				logger.debug("Improving routes: Step " + step + " from 10000");
				IEntity entity = getCurrentBestEntity();
				int routeCount = entity.getRouteCount();
				// Counts the routes whose CanExceedThreshold call returns true; an entity without
				// routes counts 0 and ends the loop.
				int improvedRoutes = routeCount <= 0 ? 0 : ((java.util.List)IntStream.range(0, routeCount).mapToObj(new EvaluateTwoOptFunction(reversalOperator, entity)).filter(new IsImprovedPredicate()).collect(Collectors.toList())).size();
				logger.debug("Improved routes " + improvedRoutes);
				if (improvedRoutes == 0) {
					break;
				}
			}
		}

		/// <summary>
		/// Same count as in performTwoOptImprovement: the routes whose reversal call returns true,
		/// or 0 for an entity without routes.
		/// </summary>
		private static int countImprovedRoutes(IEntity curEntity, ReversalOperator reversalOperator) {
			int routeCount = curEntity.getRouteCount();
			if (routeCount > 0) {
				return ((java.util.List)IntStream.range(0, routeCount).mapToObj(new CountImprovedRoutesFunction(reversalOperator, curEntity)).filter(new IsImprovedRoutePredicate()).collect(Collectors.toList())).size();
			}
			return 0;
		}

		private void setOriginalEntity(IEntity entity) {
			this.originalEntity = entity;
		}

		private IEntity getOriginalEntity() {
			return this.originalEntity;
		}

		/// <summary>
		/// Same effect as calling registerResource on each element: only IResource elements are
		/// kept.
		/// </summary>
		private void registerEntityResources(java.util.List resources) {
			((java.lang.Iterable)resources).forEach(new RegisterResourcesConsumer(this));
		}

		private java.util.List getEntityResources() {
			return this.entityResources;
		}

		/// <summary>
		/// Same effect as calling collectNode on each element: only INode elements are added.
		/// </summary>
		private void addEntityNodes(java.util.List nodes) {
			((java.lang.Iterable)nodes).forEach(new AddNodesConsumer(this));
		}

		private void setPillars(java.util.List pillars) {
			this.pillars = pillars;
		}

		private java.util.List getPillars() {
			return this.pillars;
		}

		private ISavingsPlanner getSavingsCalculator() {
			return this.savingsCalculator;
		}

		private void setResultEntity(IEntity entity) {
			this.resultEntity = entity;
		}

		private IEntity getResultEntity() {
			return this.resultEntity;
		}

		private void setClusters(java.util.List clusters) {
			this.clusters = clusters;
		}

		private java.util.List getClusters() {
			return this.clusters;
		}

		public override void forceResortEntityWorkingList() {
		}

		/// <summary>
		/// Provides no operator selector and returns null.
		/// </summary>
		public override IOperatorSelector getOperatorSelector() {
			return null;
		}

		/// <summary>
		/// Like the adapters below, this binds the arguments one method needs and forwards each
		/// stream element to it, cast to the expected type.
		/// </summary>
		private sealed class LogClusterCountConsumer : java.util.function.Consumer {
			internal LogClusterCountConsumer() {
			}
			public void accept(object t) {
				logClusterCount((IElementsCluster)t);
			}
			/// <summary>
			/// andThen delegates to the Consumer interface's default implementation through
			/// __DefaultMethods; the other adapters do the same for compose, and, negate and or.
			/// </summary>
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class AddNodeToNodeListConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal AddNodeToNodeListConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.collectNode((IOptimizationElement)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class RegisterResourceConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal RegisterResourceConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.registerResource((IOptimizationElement)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class CalculateClusterSavingsConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal CalculateClusterSavingsConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.calcClusterSavings((IElementsCluster)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class ConnectClusterNodesConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal ConnectClusterNodesConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.createShuttleRoutes((IElementsCluster)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class ApplyCurrentRoundHoursConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal ApplyCurrentRoundHoursConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.applyCurrentRoundHours((IElementsCluster)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// Maps a resource to its list of per-duty-hours routes; ToStreamFunction then flattens
		/// those lists into a single stream of routes.
		/// </summary>
		private sealed class CreateSingleNodeRoutesFunction : java.util.function.Function {
			internal CreateSingleNodeRoutesFunction() {
			}
			public object apply(object t) {
				return createResourceRoutes((IOptimizationElement)t);
			}
			public java.util.function.Function compose(java.util.function.Function t) {
				return java.util.function.Function.__DefaultMethods.compose(this, t);
			}
			public java.util.function.Function andThen(java.util.function.Function t) {
				return java.util.function.Function.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class ToStreamFunction : java.util.function.Function {
			internal ToStreamFunction() {
			}
			public object apply(object t) {
				return ((java.util.Collection)(java.util.List)t).stream();
			}
			public java.util.function.Function compose(java.util.function.Function t) {
				return java.util.function.Function.__DefaultMethods.compose(this, t);
			}
			public java.util.function.Function andThen(java.util.function.Function t) {
				return java.util.function.Function.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class AddRouteToEntityConsumer : java.util.function.Consumer {
			private readonly IEntity entity;
			internal AddRouteToEntityConsumer(IEntity entity) {
				this.entity = entity;
			}
			public void accept(object t) {
				addRouteToEntity(entity, (ILogicEntityRoute)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// Bound to one node and its cluster; each element of the sublist becomes the other side of
		/// the pair.
		/// </summary>
		private sealed class CalculateNodePairSavingsConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			private readonly IOptimizationElement node;
			private readonly IElementsCluster cluster;
			internal CalculateNodePairSavingsConsumer(MultiClusteringHybridSavingsAlgo algorithm, IOptimizationElement node, IElementsCluster cluster) {
				this.algorithm = algorithm;
				this.node = node;
				this.cluster = cluster;
			}
			public void accept(object t) {
				algorithm.calculatePairSavings(node, cluster, (IOptimizationElement)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// Keeps a duty-hours index when its delta is within maxDelta; the cluster overload of
		/// applyPreferredDayHours uses it.
		/// </summary>
		private sealed class ActiveDutyHourFilter : java.util.function.Predicate {
			private readonly INode node;
			private readonly int maxDelta;
			internal ActiveDutyHourFilter(INode node, int maxDelta) {
				this.node = node;
				this.maxDelta = maxDelta;
			}
			public bool test(object t) {
				return isDutyHourActive(node, maxDelta, (java.lang.Integer)t);
			}
			public java.util.function.Predicate @and(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.and(this, t);
			}
			public java.util.function.Predicate negate() {
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public java.util.function.Predicate @or(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.or(this, t);
			}
		}

		/// <summary>
		/// Applies the same test as ActiveDutyHourFilter; the per-element overload uses it.
		/// </summary>
		private sealed class ActiveDutyHourRoundFilter : java.util.function.Predicate {
			private readonly INode node;
			private readonly int maxDelta;
			internal ActiveDutyHourRoundFilter(INode node, int maxDelta) {
				this.node = node;
				this.maxDelta = maxDelta;
			}
			public bool test(object t) {
				return isDutyHourActive(node, maxDelta, (java.lang.Integer)t);
			}
			public java.util.function.Predicate @and(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.and(this, t);
			}
			public java.util.function.Predicate negate() {
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public java.util.function.Predicate @or(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.or(this, t);
			}
		}

		/// <summary>
		/// Removes each accepted savings item, together with its copy, from one cluster.
		/// </summary>
		private sealed class RemoveSavingPairConsumer : java.util.function.Consumer {
			private readonly IElementsCluster cluster;
			internal RemoveSavingPairConsumer(IElementsCluster cluster) {
				this.cluster = cluster;
			}
			public void accept(object t) {
				removeSavingPair(cluster, (ISavingsItem)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// Boxes processCluster's bool into java.lang.Boolean so it can pass through the stream.
		/// </summary>
		private sealed class ProcessClusterFunction : java.util.function.Function {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal ProcessClusterFunction(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public object apply(object t) {
				return java.lang.Boolean.valueOf(algorithm.processCluster((IElementsCluster)t));
			}
			public java.util.function.Function compose(java.util.function.Function t) {
				return java.util.function.Function.__DefaultMethods.compose(this, t);
			}
			public java.util.function.Function andThen(java.util.function.Function t) {
				return java.util.function.Function.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// True for a cluster that did no work; allMatch over these results decides whether the
		/// round advances.
		/// </summary>
		private sealed class IsNotImprovedPredicate : java.util.function.Predicate {
			internal IsNotImprovedPredicate() {
			}
			public bool test(object t) {
				return isNotImproved((java.lang.Boolean)t);
			}
			public java.util.function.Predicate @and(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.and(this, t);
			}
			public java.util.function.Predicate negate() {
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public java.util.function.Predicate @or(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.or(this, t);
			}
		}

		/// <summary>
		/// Clears one cluster's deputy resource at the end of a round.
		/// </summary>
		private sealed class ResetDeputyResourceConsumer : java.util.function.Consumer {
			internal ResetDeputyResourceConsumer() {
			}
			public void accept(object t) {
				resetDeputyResource((IElementsCluster)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		private sealed class ApplyRoundHoursAfterStepConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal ApplyRoundHoursAfterStepConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.applyRoundHoursAfterStep((IElementsCluster)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// Adds one cluster's remaining node2route keys to the shared set.
		/// </summary>
		private sealed class CollectLeftOverNodesConsumer : java.util.function.Consumer {
			private readonly java.util.Set leftOverNodes;
			internal CollectLeftOverNodesConsumer(java.util.Set leftOverNodes) {
				this.leftOverNodes = leftOverNodes;
			}
			public void accept(object t) {
				collectLeftOverNodes(leftOverNodes, (IElementsCluster)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// IntFunction for IntStream.mapToObj: maps a route index to the boxed reversal result for
		/// that route.
		/// </summary>
		private sealed class EvaluateTwoOptFunction : java.util.function.IntFunction {
			private readonly ReversalOperator reversalOperator;
			private readonly IEntity entity;
			internal EvaluateTwoOptFunction(ReversalOperator reversalOperator, IEntity entity) {
				this.reversalOperator = reversalOperator;
				this.entity = entity;
			}
			public object apply(int t) {
				return evaluateTwoOpt(reversalOperator, entity, t);
			}
		}

		/// <summary>
		/// Lets only true results through, so the collected size is the number of routes the
		/// reversal operator reported true for.
		/// </summary>
		private sealed class IsImprovedPredicate : java.util.function.Predicate {
			internal IsImprovedPredicate() {
			}
			public bool test(object t) {
				return isImproved((java.lang.Boolean)t);
			}
			public java.util.function.Predicate @and(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.and(this, t);
			}
			public java.util.function.Predicate negate() {
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public java.util.function.Predicate @or(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.or(this, t);
			}
		}

		/// <summary>
		/// Same mapping as EvaluateTwoOptFunction; countImprovedRoutes uses it.
		/// </summary>
		private sealed class CountImprovedRoutesFunction : java.util.function.IntFunction {
			private readonly ReversalOperator reversalOperator;
			private readonly IEntity entity;
			internal CountImprovedRoutesFunction(ReversalOperator reversalOperator, IEntity entity) {
				this.reversalOperator = reversalOperator;
				this.entity = entity;
			}
			public object apply(int t) {
				return evaluateTwoOpt(reversalOperator, entity, t);
			}
		}

		/// <summary>
		/// Same filter as IsImprovedPredicate; countImprovedRoutes uses it.
		/// </summary>
		private sealed class IsImprovedRoutePredicate : java.util.function.Predicate {
			internal IsImprovedRoutePredicate() {
			}
			public bool test(object t) {
				return isImproved((java.lang.Boolean)t);
			}
			public java.util.function.Predicate @and(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.and(this, t);
			}
			public java.util.function.Predicate negate() {
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public java.util.function.Predicate @or(java.util.function.Predicate t) {
				return java.util.function.Predicate.__DefaultMethods.or(this, t);
			}
		}

		/// <summary>
		/// Forwards each element to registerResource, so only IResource elements are kept.
		/// </summary>
		private sealed class RegisterResourcesConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal RegisterResourcesConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.registerResource((IOptimizationElement)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}

		/// <summary>
		/// Forwards each element to collectNode, so only INode elements are added.
		/// </summary>
		private sealed class AddNodesConsumer : java.util.function.Consumer {
			private readonly MultiClusteringHybridSavingsAlgo algorithm;
			internal AddNodesConsumer(MultiClusteringHybridSavingsAlgo algorithm) {
				this.algorithm = algorithm;
			}
			public void accept(object t) {
				algorithm.collectNode((IOptimizationElement)t);
			}
			public java.util.function.Consumer andThen(java.util.function.Consumer t) {
				return java.util.function.Consumer.__DefaultMethods.andThen(this, t);
			}
		}
	}
}

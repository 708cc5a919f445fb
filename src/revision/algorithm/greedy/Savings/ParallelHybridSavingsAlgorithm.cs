/*
 * Builds one entity of routes from a single source entity by clustering its elements and merging
 * them along precomputed savings. prepareRun validates the input, plans clusters, creates an empty
 * route per working-hours entry of each resource, places pillars, sorts each cluster's pairwise
 * savings in descending order and gives every cluster node its own shuttle route in the cluster's
 * node-to-route map. Until done, each performSingleStep runs ProcessCluster on every cluster,
 * which seeds one entity route from the best acceptable saving and grows it at either end from
 * shuttle routes. settleRun gathers leftover nodes, runs reversal passes, hands leftovers to the
 * unassign manager and arranges conditions.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.analyze.clustering.Clustering;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.firstentitycreation;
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
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using com.draravan.jopt.revision.@operator.a;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.commons.lang3.tuple;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings
{
    public class ParallelHybridSavingsAlgorithm : AbstractOptimizationAlgorithm
    {
        private static string algorithmName;

        private IEntity originalEntity;

        private IEntity constructedEntity;

        /// <summary>
        /// Threshold passed to every CanExceedThreshold call of the reversal operator, both after
        /// an accepted append in ProcessCluster and in the reversal passes run by settleRun.
        /// </summary>
        private const int ReversalThreshold = 30;

        private List resources;

        private List nodes;

        private List clusters;

        private List pillars;

        private ISavingsPlanner savingsPlanner;

        private IEntityConditionArranger conditionArranger;

        private IRouteFilter routeFilter;

        private int numberOfIterations;

        /// <summary>
        /// Maps each resource to the index of its first route in the constructed entity. Its other
        /// working-hours routes follow directly after it, so a route is found as first index plus
        /// working-hours index. Null until prepareRun creates it just before CreateEntity.
        /// </summary>
        private Map resourceRouteIndex;

        /// <summary>
        /// Elements the clustering step could not place in any cluster. settleRun adds them to the
        /// leftover nodes that go to the unassign manager.
        /// </summary>
        private List unassignedElements;

        /// <summary>
        /// Pillars the pillar dropper failed to place in the constructed entity. ImproveAndUnassign
        /// hands them to the unassign manager separately from the leftover nodes.
        /// </summary>
        private List nonDroppedPillars;

        /// <summary>
        /// Set once every cluster returns false from ProcessCluster. After that, performSingleStep
        /// does nothing.
        /// </summary>
        private bool isDone;

        private static readonly Logger log;

        static ParallelHybridSavingsAlgorithm()
        {
            algorithmName = "ParallelMultiDimensionalHybridSavingsAlgo";
            AbstractOptimizationAlgorithm.DoNothing();
            log = LogManager.getLogger(ClassLiteral<ParallelHybridSavingsAlgorithm>.Value);
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// The savings planner is built here from the cost assessor and its node connector. The
        /// route filter and resourceRouteIndex are only created in prepareRun, so no step may run
        /// before prepareRun.
        /// </summary>
        private ParallelHybridSavingsAlgorithm(IEntityCostAssessor ca, IOptimization opti) :
            base(ca, opti)
        {
            this.resources = new ArrayList();
            this.nodes = new ArrayList();
            this.clusters = new ArrayList();
            this.pillars = new ArrayList();
            this.conditionArranger = new EntityConditionArranger();
            this.unassignedElements = new ArrayList();
            this.nonDroppedPillars = new ArrayList();
            this.isDone = false;
            this.savingsPlanner = new RatioCandidateFactory(ca, ca.getNodeConnector());
        }

        /// <summary>
        /// Gives every node of the cluster its own route. The route starts and ends at the deputy
        /// resource, holds just that node, and is stored in the cluster's node-to-route map keyed
        /// by the node. Merges remove the key, and settleRun treats keys still present as leftover
        /// nodes. A node that appears twice replaces its earlier shuttle route.
        /// </summary>
        private void CreateShuttleRoutes(IElementsCluster cluster)
        {
            Iterator iterator = cluster.getNodes().iterator();
            while (iterator.hasNext())
            {
                IOptimizationElement element = (IOptimizationElement)iterator.next();
                ILogicEntityRoute route = new LogicEntityRoute();
                route.setRouteStart(cluster.getDeputyResource().GetResource());
                route.setRouteTermination(cluster.getDeputyResource().GetResource());
                route.addOptimizableElement(element);
                cluster.getNode2route().put(element, route);
            }
        }

        /// <summary>
        /// Returns the entity route at routeIndex, seeding it first if it holds no optimizable,
        /// non-optimizable or pillar elements. A route that already has content is returned
        /// unchanged, and this includes a route that only received pillars in prepareRun. Seeding
        /// walks the savings in sorted order and takes the first pair of distinct nodes that both
        /// still have shuttle routes, where the first node ends its route, the second starts its
        /// route, and the merged route passes the filter. If no pair qualifies, the route stays
        /// empty.
        /// </summary>
        private ILogicEntityRoute GetOrSeedRoute(IElementsCluster cluster, IResource activeRes, int wohIndex,
            int routeIndex)
        {
            bool merged = false;
            ILogicEntityRoute route = constructedEntity.getRoute(routeIndex);
            if (!route.getRouteOptimizableElements().isEmpty() || !route.getRouteNoneOptimizableElements().isEmpty()
                || !route.getRoutePillars().isEmpty())
            {
                return route;
            }
            ISavingsItem current = null;
            Iterator iterator = cluster.getSavings().iterator();
            while (iterator.hasNext())
            {
                ISavingsItem item;
                current = item = (ISavingsItem)iterator.next();
                IOptimizationElement first = item.GetFirstNode();
                IOptimizationElement second = item.GetSecondNode();
                if (first != second)
                {
                    ILogicEntityRoute firstRoute = (ILogicEntityRoute)cluster.getNode2route().get(first);
                    ILogicEntityRoute secondRoute = (ILogicEntityRoute)cluster.getNode2route().get(second);
                    if (firstRoute != null && secondRoute != null)
                    {
                        // Both shuttle routes are pointed at the active resource and working-hours
                        // index before the position checks. Because of this, the merged route and
                        // its assessment use that visitor. The visitor stays set even if the pair
                        // is then rejected.
                        firstRoute.setCurrentVisitingResource(activeRes, wohIndex);
                        secondRoute.setCurrentVisitingResource(activeRes, wohIndex);
                        if (firstRoute != secondRoute)
                        {
                            bool firstIsLast = firstRoute.isLastOptimizableElementInRoute(first);
                            bool secondIsFirst = secondRoute.isFirstOptimizableElementInRoute(second);
                            if (firstIsLast && secondIsFirst)
                            {
                                // Passing true makes the merged route take its visitor and
                                // endpoints from secondRoute, while first's elements come before
                                // second's. The route is assessed without an entity context and
                                // filtered, then flagged unassessed before its elements are used.
                                firstRoute = MergeRoutes(firstRoute, secondRoute, true);
                                getAssessor().assessRouteIgnoreEntity(firstRoute);
                                bool accepted = routeFilter.Accepts(firstRoute);
                                firstRoute.setIsUnassessed(true);
                                if (accepted)
                                {
                                    // Both nodes leave the shuttle map, so later savings cannot
                                    // merge them again. Only the merged route's elements are
                                    // copied into the entity route, which keeps its own visitor
                                    // and endpoints.
                                    cluster.getNode2route().remove(first);
                                    cluster.getNode2route().remove(second);
                                    CopyElements(firstRoute, route, true);
                                    merged = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            // The accepted saving is removed only after the loop, so the savings list is not
            // changed while its iterator is in use. After the break, current still refers to the
            // merged saving.
            if (merged)
            {
                cluster.getSavings().remove(current);
            }
            return route;
        }

        /// <summary>
        /// Removes the saving, then removes whatever its Copy returns when that is not null.
        /// List.remove(Object) drops the first element equal to the argument. The second call
        /// therefore removes a further entry only if the copy compares equal to one still in the
        /// list.
        /// </summary>
        private static void RemoveSavingPair(IElementsCluster cluster, ISavingsItem saving)
        {
            cluster.getSavings().remove(saving);
            if ((saving = saving.Copy()) != null)
            {
                cluster.getSavings().remove(saving);
            }
        }

        private static void AddRoute(IEntity entity, ILogicEntityRoute route)
        {
            entity.addRoute(route);
        }

        /// <summary>
        /// Replaces the target's element lists with the source's. The non-optimizable, optimizable
        /// and optional lists are cleared, then the source's non-optimizable and optimizable
        /// elements are appended in their order. The optional list stays empty, and the target's
        /// visitor, start and termination are not touched. This lets callers build a merged route
        /// elsewhere and move only its contents into the route held by the entity.
        /// </summary>
        private static void CopyElements(ILogicEntityRoute source, ILogicEntityRoute target,
            bool isTargetProvidesVisitor)
        {
            target.clearNoneOptimizableElements();
            target.clearOptimizableElements();
            target.clearOptionalOptimizableElements();
            target.addAllToNoneOptimizableElements(source.getRouteNoneOptimizableElements());
            target.addAllToOptimizableElements(source.getRouteOptimizableElements());
        }

        /// <summary>
        /// Creates one empty route per working-hours entry of the element. Each route visits the
        /// element as a resource with that entry's index and starts and ends at the element itself.
        /// An element with three entries yields routes for indices 0, 1 and 2 in that order, and
        /// one with no entries yields an empty list. The element must be an IResource, or the cast
        /// fails.
        /// </summary>
        private static List CreateResourceRoutes(IOptimizationElement element)
        {
            List result = new ArrayList();
            for (int i = 0; i < element.getDutyHours().size(); i++)
            {
                ILogicEntityRoute logicEntityRoute = new LogicEntityRoute();
                logicEntityRoute.setCurrentVisitingResource((IResource)element, i);
                logicEntityRoute.setRouteStart(element);
                logicEntityRoute.setRouteTermination(element);
                result.add(logicEntityRoute);
            }
            return result;
        }

        /// <summary>
        /// Evaluates both directions of a node pair, out-to-in and in-to-out, using the cluster's
        /// deputy resource. A direction is stored in the cluster only if it is a candidate and its
        /// savings are strictly positive, so a saving of exactly 0 is dropped. When both directions
        /// are stored, each item is passed to the other's Absorb.
        /// </summary>
        private void CalculatePairSavings(IOptimizationElement nodeOut, IElementsCluster cluster,
            IOptimizationElement nodeIn)
        {
            bool forwardAdded = false;
            bool backwardAdded = false;
            ISavingsItem forward = null;
            ISavingsItem backward = null;
            if (IsSavingsCandidate(nodeOut, nodeIn, cluster))
            {
                if ((forward = this.savingsPlanner.CalculateSavings(nodeOut, nodeIn,
                    cluster.getDeputyResource().GetResource())).GetSavings() > 0f)
                {
                    cluster.addSavings(forward);
                    forwardAdded = true;
                }
            }
            if (IsSavingsCandidate(nodeIn, nodeOut, cluster))
            {
                if ((backward = this.savingsPlanner.CalculateSavings(nodeIn, nodeOut,
                    cluster.getDeputyResource().GetResource())).GetSavings() > 0f)
                {
                    backwardAdded = true;
                    cluster.addSavings(backward);
                }
            }
            if (forwardAdded && backwardAdded)
            {
                forward.Absorb(backward);
                backward.Absorb(forward);
            }
        }

        /// <summary>
        /// Decides whether a directed pair may produce a saving, and an element never pairs with
        /// itself. The span from the begin of each element's first working-hours window to the end
        /// of its last must overlap the other's. Because the test is less-or-equal, e1 ending at
        /// 5000 ms with e2 beginning at 5000 ms is rejected. The flat-earth distance must also not
        /// exceed twice the cluster's GetMaxAverageDistance, so with a value of 3 any pair farther
        /// than 6 apart is rejected. Both elements need at least one working-hours entry, since
        /// get(0) fails on an empty list.
        /// </summary>
        private static bool IsSavingsCandidate(IOptimizationElement e1, IOptimizationElement e2,
            IElementsCluster cluster)
        {
            if (e1 == e2)
            {
                return false;
            }
            IDutyHours firstStart = (IDutyHours)e1.getDutyHours().get(0);
            IDutyHours secondStart = (IDutyHours)e2.getDutyHours().get(0);
            IDutyHours firstEnd = (IDutyHours)e1.getDutyHours().get(e1.getDutyHours().size() - 1);
            IDutyHours secondEnd = (IDutyHours)e2.getDutyHours().get(e2.getDutyHours().size() - 1);
            if (firstEnd.getTimeWindow().getHoursEndInMillis() <= secondStart.getTimeWindow().getHoursBeginInMillis())
            {
                return false;
            }
            if (secondEnd.getTimeWindow().getHoursEndInMillis() <= firstStart.getTimeWindow().getHoursBeginInMillis())
            {
                return false;
            }
            if (NodeEdgeConnector.distancePlacePlaceFlatEarth(e1, e2) > cluster.getGlobalNodeClusterCOG().GetMaxAverageDistance() * 2d)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Boxes the reversal result so it can pass through the stream pipelines of the reversal
        /// passes. A true value is counted as an improved route.
        /// </summary>
        private static Boolean TryReverse(ReversalOperator reversalOperator, IEntity entity, int routeIndex)
        {
            return Boolean.valueOf(reversalOperator.CanExceedThreshold(entity, routeIndex, ReversalThreshold));
        }

        private static bool IsFalse(Boolean value)
        {
            if (value.booleanValue())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Streams the resources, turns each into its working-hours routes and adds them to a new
        /// entity in order, so the routes of one resource sit next to each other. Then the lowest
        /// route index per resource is recorded. For example, if resource A has 2 entries and B has
        /// 3, A maps to 0 and B to 2, and B's entry 1 is route 3. resourceRouteIndex must already
        /// exist when this runs.
        /// </summary>
        private void CreateEntity(List ress)
        {
            IEntity entity = new Entity();

            ((Collection)ress).stream().map(new ElementRouteCreator()).flatMap(new ListToStreamMapper())
                .forEach(new EntityRouteAdder(entity));
            for (int i = 0; i < entity.getRouteCount(); i++)
            {
                ILogicEntityRoute route = entity.getRoute(i);
                if (!resourceRouteIndex.containsKey(route.getCurrentVisitingResource()))
                {
                    resourceRouteIndex.put(route.getCurrentVisitingResource(), Integer.valueOf(i));
                }
            }
            constructedEntity = entity;
        }

        /// <summary>
        /// Adds every node still keyed in the cluster's shuttle map, meaning it was never merged
        /// into an entity route, to the set shared across clusters.
        /// </summary>
        private static void CollectLeftOverNodes(Set leftOverNodes, IElementsCluster cluster)
        {
            log.debug("Initial number of nodes in cluster: " + cluster.getNodes().size());
            log.debug("Number of left nodes in cluster: " + cluster.getNode2route().keySet().size());
            leftOverNodes.addAll(cluster.getNode2route().keySet());
        }

        /// <summary>
        /// Repeats reversal passes over all routes of the constructed entity, at most 10000 times,
        /// and stops at the first pass in which no route reports an improvement. Then, only if an
        /// optimization with an unassign manager exists, the manager receives the current best
        /// entity, which is the constructed entity. It gets the leftover nodes first, then the
        /// pillars that were not dropped, if there are any.
        /// </summary>
        private void ImproveAndUnassign(Set leftOverNodes, List nonDroppedPillars)
        {
            log.debug("Performing 2Opt to improve constructed routes.");
            ReversalOperator reversalOperator = new ReversalOperator(getAssessor());
            for (int step = 0; step < 10000; step++)
            {
                log.debug("Improving routes: Step " + step + " from 10000");
                IEntity entity = constructedEntity;
                int routeCount = entity.getRouteCount();
                // The stream is collected before counting, so every route index gets its reversal
                // attempt in this pass. A pass over an entity with no routes counts as 0 and ends
                // the loop.
                int improved = routeCount <= 0 ? 0 : ((List)IntStream.range(0, routeCount)
                    .mapToObj(new RouteSwapper(reversalOperator, entity)).filter(new ImprovedRouteFilter())
                    .collect(Collectors.toList())).size();
                log.debug("Improved routes " + improved);
                if (improved == 0)
                {
                    break;
                }
            }
            if (getOptimization() != null && getOptimization().getUnassignNodeManager() != null)
            {
                log.debug("Unassining nodes");
                INodeUnassigner unassigner = getOptimization().getUnassignNodeManager();
                unassigner.unassignNodes(new ArrayList(Collections.singletonList(getCurrentBestEntity())),
                    new ArrayList(leftOverNodes));
                if (!nonDroppedPillars.isEmpty())
                {
                    INodeUnassigner pillarUnassigner = getOptimization().getUnassignNodeManager();
                    pillarUnassigner.unassignNodes(new ArrayList(Collections.singletonList(getCurrentBestEntity())),
                        new ArrayList(nonDroppedPillars));
                }
            }
        }

        /// <summary>
        /// For the node at position start, the calculator runs over the sub-list from start to the
        /// end. That sub-list includes the node itself, which is rejected as a candidate, and every
        /// later node, so each unordered pair is visited once and CalculatePairSavings covers both
        /// directions. With nodes a, b, c, the visits give pairs ab, ac and bc. The savings are
        /// then sorted in descending order, which GetOrSeedRoute and ProcessCluster walk from the
        /// front.
        /// </summary>
        private void CalculateClusterSavings(IElementsCluster cluster)
        {
            int start = 0;
            List clusterNodes = cluster.getNodes();

            int size = clusterNodes.size();
            log.debug("Calculate individual cluster savings. Cluster size: " + size);
            Iterator iterator = clusterNodes.iterator();
            while (iterator.hasNext())
            {
                IOptimizationElement optimizationElement = (IOptimizationElement)iterator.next();
                ((Iterable)clusterNodes.subList(start, size)).forEach(new PairSavingsCalculator(this,
                    optimizationElement, cluster));
                start++;
            }
            Collections.sort(cluster.getSavings(), SavingsCandidate.DescendingSavingsComparer);
            log.debug("Done calculate individual cluster savings...");
        }

        /// <summary>
        /// Elements of routeOne come before those of addRoute in both lists. The flag only decides
        /// which route supplies the visitor and the endpoints.
        /// </summary>
        private static ILogicEntityRoute MergeRoutes(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute,
            bool isAddRouteProvidesVisitor)
        {
            // The result is a new route and the two inputs are only read, so a merge the filter
            // rejects leaves both input routes as they were.
            ILogicEntityRoute logicEntityRoute = new LogicEntityRoute();
            if (isAddRouteProvidesVisitor)
            {
                logicEntityRoute.setCurrentVisitingResource(addRoute.getCurrentVisitingResource(), addRoute.
                    getCurrentVisitingResourceWorkingHoursIndex());
                logicEntityRoute.setRouteStart(addRoute.getRouteStart());
                logicEntityRoute.setRouteTermination(addRoute.getRouteTermination());
            }
            else
            {
                logicEntityRoute.setCurrentVisitingResource(routeOne.getCurrentVisitingResource(),
                    routeOne.getCurrentVisitingResourceWorkingHoursIndex());
                logicEntityRoute.setRouteStart(routeOne.getRouteStart());
                logicEntityRoute.setRouteTermination(routeOne.getRouteTermination());
            }
            logicEntityRoute.addAllToNoneOptimizableElements(routeOne.getRouteNoneOptimizableElements());
            logicEntityRoute.addAllToNoneOptimizableElements(addRoute.getRouteNoneOptimizableElements());
            logicEntityRoute.addAllToOptimizableElements(routeOne.getRouteOptimizableElements());
            logicEntityRoute.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
            return logicEntityRoute;
        }

        /// <summary>
        /// Keeps only elements that are resources. The resources list feeds CreateEntity, so its
        /// order decides the route layout.
        /// </summary>
        private void CollectResource(IOptimizationElement element)
        {
            if (element is IResource)
            {
                this.resources.add((IResource)element);
            }
        }

        private static bool IsTrue(Boolean value)
        {
            return value.booleanValue();
        }

        /// <summary>
        /// Runs one growth step for the cluster's entity route. When the deputy resource is not
        /// empty, nothing is done and false is returned; performSingleStep finishes once every
        /// cluster returns false. Otherwise the working-hours index is the deputy resource's node
        /// count, and the route index is the lead resource's first route index plus that value. For
        /// example, first index 4 with node count 2 gives route 6.
        /// </summary>
        private bool ProcessCluster(IElementsCluster cluster)
        {
            if (!cluster.getDeputyResource().IsEmpty())
            {
                return false;
            }
            // A new reversal operator is created for each call. It is applied to the entity route
            // after each accepted append.
            ReversalOperator reversalOperator = new ReversalOperator(getAssessor());
            ArrayList realizedSavings = new ArrayList();
            IResource resource = cluster.getDeputyResource().GetLeadResource();
            int workingHoursIndex = cluster.getDeputyResource().GetNodeCount();
            // The lead resource must have an entry in resourceRouteIndex. A missing entry yields
            // null, and the cast then fails when the value is unboxed.
            int routeIndex = ((Integer)resourceRouteIndex.get(resource)).intValue() + workingHoursIndex;
            ILogicEntityRoute mainRoute;
            // Growth needs at least one optimizable element in the route after seeding. A route
            // that seeding left empty, or one holding only pillars or non-optimizable elements, is
            // skipped, and the call still returns true.
            if ((mainRoute = this.GetOrSeedRoute(cluster, resource, workingHoursIndex, routeIndex))
                .getRouteOptimizableElementCount() > 0)
            {
                // One call walks all savings once. A saving prepends when its second node opens
                // the main route and its first node is still in a shuttle route. Otherwise it
                // appends when its first node closes the main route and its second is still in a
                // shuttle route. Each accepted merge replaces the main route's elements, so later
                // savings in the same walk test against the new first and last elements.
                Iterator iterator = cluster.getSavings().iterator();
                while (iterator.hasNext())
                {
                    ISavingsItem saving = (ISavingsItem)iterator.next();
                    IOptimizationElement optimizationElement = saving.GetFirstNode();
                    IOptimizationElement optimizationElement2 = saving.GetSecondNode();
                    if (optimizationElement != optimizationElement2)
                    {
                        ILogicEntityRoute logicEntityRoute2 = (ILogicEntityRoute)cluster.getNode2route().get(optimizationElement);
                        ILogicEntityRoute logicEntityRoute3 = (ILogicEntityRoute)cluster.getNode2route().get(optimizationElement2);
                        if (logicEntityRoute2 != null && mainRoute.isFirstOptimizableElementInRoute(optimizationElement2))
                        {
                            logicEntityRoute2.setCurrentVisitingResource(resource, workingHoursIndex);
                            // Passing false keeps the visitor and endpoints of the shuttle route,
                            // which has just been set to this resource and working-hours index.
                            // Its elements are added before those of the main route, so the new
                            // element ends up in front.
                            logicEntityRoute2 = MergeRoutes(logicEntityRoute2, mainRoute, false);
                            getAssessor().assessRouteIgnoreEntity(logicEntityRoute2);
                            if (routeFilter.Accepts(logicEntityRoute2))
                            {
                                realizedSavings.add(saving);
                                CopyElements(logicEntityRoute2, mainRoute, true);
                                cluster.getNode2route().remove(optimizationElement);
                            }
                        }
                        else if (logicEntityRoute3 != null && mainRoute.isLastOptimizableElementInRoute(optimizationElement))
                        {
                            logicEntityRoute3.setCurrentVisitingResource(resource, workingHoursIndex);
                            logicEntityRoute2 = MergeRoutes(mainRoute, logicEntityRoute3, true);
                            getAssessor().assessRouteIgnoreEntity(logicEntityRoute2);
                            bool accepted = routeFilter.Accepts(logicEntityRoute2);
                            logicEntityRoute2.setIsUnassessed(true);
                            if (accepted)
                            {
                                realizedSavings.add(saving);
                                CopyElements(logicEntityRoute2, mainRoute, true);
                                cluster.getNode2route().remove(optimizationElement2);
                                // After an accepted append, the reversal operator is tried on the
                                // entity route at routeIndex, which now holds the copied elements.
                                reversalOperator.CanExceedThreshold(constructedEntity, routeIndex, ReversalThreshold);
                            }
                        }
                    }
                }
            }
            ((Iterable)realizedSavings).forEach(new SavingsRemover(cluster));
            return true;
        }

        private void CollectNode(IOptimizationElement element)
        {
            if (element is INode)
            {
                this.nodes.add((INode)element);
            }
        }

        /// <summary>
        /// Pairs a cluster's resources with its nodes, in that order, for PlanClusterPairs.
        /// </summary>
        private static Pair ToPair(IElementsCluster cluster)
        {
            return Pair.of(cluster.getResources(), cluster.getNodes());
        }

        private static void LogClusterCount(IElementsCluster cluster)
        {
            log.debug("Current Cluster count: " + cluster.getNodes().size());
        }

        /// <summary>
        /// Null until prepareRun builds the entity. ImproveAndUnassign hands this entity to the
        /// unassign manager.
        /// </summary>
        public override IEntity getCurrentBestEntity()
        {
            return constructedEntity;
        }

        /// <summary>
        /// Returns a one-element list holding the constructed entity once prepareRun has built it,
        /// and the original entity before that.
        /// </summary>
        public override List getDistinctEntityWorkingList()
        {
            List arrayList = new ArrayList();
            if (constructedEntity != null)
            {
                arrayList.add(constructedEntity);
            }
            else
            {
                arrayList.add(originalEntity);
            }
            return arrayList;
        }

        public override string getTitle()
        {
            return "ParallelMultiDimensionalHybridSavingsAlgo";
        }

        /// <summary>
        /// Plans clusters for the given accepted nodes and resources and maps each cluster to a
        /// pair of its resources and nodes. A null property provider is rejected with
        /// IllegalStateException before any planning.
        /// </summary>
        private static List PlanClusterPairs(IPropertyProvider propertyProvider, IEntityCostAssessor assessor,
            Set acceptedNodes, Set acceptedResources)
        {
            if (propertyProvider == null)
            {
                string message = "PropertyProvider cannot be null";
                throw new IllegalStateException(message);
            }

            return (List)((Collection)((IClusterPlanner)new ClusterAnalyzer(propertyProvider))
                    .PlanClustersForNodes(assessor, acceptedNodes, acceptedResources)).stream()
                    .map(new ClusterToPairMapper()).collect(Collectors.toList());
        }

        /// <summary>
        /// Throws IllegalArgumentException for a null or empty list, for more than one entity, or
        /// for an entity without an entity arranger. The route filter is created before these
        /// checks. Resources must be collected and resourceRouteIndex created before CreateEntity.
        /// Pillars are dropped into the new entity before any cluster work, so routes that receive
        /// pillars count as already seeded in GetOrSeedRoute.
        /// </summary>
        public override void prepareRun(List originalEntities)
        {
            routeFilter = new RouteFeasibilityFilter(getAssessor());

            log.debug("Preparing run of " + ikvm.runtime.Util.getClassFromObject(this).getSimpleName());

            if (originalEntities == null || originalEntities.isEmpty())
            {
                string message = "Entities can not be empty or null.";
                throw new IllegalArgumentException(message);
            }
            if (originalEntities.size() > 1)
            {
                string message2 = "Only one entity can be used as soure at a time.";
                throw new IllegalArgumentException(message2);
            }
            if (((IEntity)originalEntities.get(0)).getEntityArranger() == null)
            {
                string message3 = "Underlying EntityArranger can not be null.";
                throw new IllegalArgumentException(message3);
            }

            ClusterAnalyzer analyzer;
            // Without an optimization, the analyzer reads its properties from a new
            // PropertyCatalog.
            if (getOptimization() != null)
            {
                analyzer = new ClusterAnalyzer(getOptimization().getPropertyProvider());
            }
            else
            {
                analyzer = new ClusterAnalyzer((IPropertyProvider)new PropertyCatalog());
            }

            IEntity entity = (IEntity)originalEntities.get(0);
            this.originalEntity = entity;

            log.debug("Analyizing problem set...");

            List foundClusters = ((IClusterPlanner)analyzer).PlanClusters(getAssessor(), originalEntity);
            this.clusters = foundClusters;

            log.debug("Picker found " + clusters.size() + " clusters");

            ((Iterable)clusters).forEach(new ClusterCountLogger());
            // Elements the cluster algorithm kept aside are stored for settleRun. When there are
            // none, unassignedElements keeps the empty list from the constructor.
            if (!analyzer.GetClusterAlgorithm().GetElements().isEmpty())
            {
                log.debug("Picker found " + analyzer.GetClusterAlgorithm().GetElements().size()
                    + " elements that were not assigned. This elemets will be added to unassigner.");

                unassignedElements = analyzer.GetClusterAlgorithm().GetElements();
            }

            log.debug("Creating entity...");

            // Only INode entries of the arranger's node set go into nodes, and only IResource
            // entries of the analyzer's resources go into resources. The collectors skip other
            // element types.
            ArrayList arrayList = new ArrayList(originalEntity.getEntityArranger().getNodesSet());
            ((Iterable)arrayList).forEach(new NodeCollector(this));

            arrayList = new ArrayList(((IClusterPlanner)analyzer).GetResources());
            ((Iterable)arrayList).forEach(new ResourceCollector(this));

            arrayList = new ArrayList(originalEntity.getEntityArranger().getPillars());
            this.pillars = arrayList;

            // The map is sized from the resource count and must exist before CreateEntity fills
            // it.
            resourceRouteIndex = new HashMap(resources.size());
            this.CreateEntity(resources);

            if (!pillars.isEmpty())
            {
                log.debug("Dropping pillars...");
                // dropPillars reports whether every pillar was placed. Only on false are the
                // remaining pillars looked up and kept for the unassign step. Otherwise
                // nonDroppedPillars stays the empty list from the constructor.
                if (!((IPillarDropper)new PillarDroper()).dropPillars(constructedEntity, pillars, getAssessor(),
                    ErrorCodeValidationSetting.builder().build()))
                {
                    log.debug("Not all pillars were dropped...");

                    nonDroppedPillars = PillarDroper.getNonDroppedPillars(constructedEntity, pillars);
                    log.debug("Non-dropped pillars: " + nonDroppedPillars);
                }
            }

            log.debug("Trigger calculate cluster savings...");

            ((Iterable)clusters).forEach(new ClusterSavingsCalculator(this));

            log.debug("Creating shuttle routes...");

            ((Iterable)clusters).forEach(new ShuttleRouteCreator(this));

            java.lang.System.@out.print("done");
            numberOfIterations = 0;
            log.debug("Define number of iterations..");

            Iterator iterator = clusters.iterator();
            while (iterator.hasNext())
            {
                int clusterIterations;
                if ((clusterIterations = ((IElementsCluster)iterator.next()).getDeputyResource().GetResourceCount()) > numberOfIterations)
                {
                    numberOfIterations = clusterIterations;
                }
            }

            // getNumTotalIterations reports this value.
            numberOfIterations = 100000;
        }

        /// <summary>
        /// Every cluster is processed in each step. The results are collected into a list first, so
        /// allMatch runs over finished results and cannot skip clusters by short-circuiting. The
        /// run counts as done when all results are false. An empty cluster list also counts as
        /// done, since allMatch on an empty stream is true.
        /// </summary>
        public override void performSingleStep()
        {
            if (!isDone)
            {
                List results = (List)((Collection)clusters).stream().map(new ClusterRouteChecker(this))
                    .collect(Collectors.toList());

                if (((Collection)results).stream().allMatch(new CompletionPredicate()))
                {
                    isDone = true;
                    log.debug("Everything is done");
                }
            }
        }

        public override int getNumTotalIterations()
        {
            return numberOfIterations;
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
        /// The set joins the shuttle-map leftovers of all clusters with the elements the clusterer
        /// set aside, and drops duplicates, before reversal and unassignment. Conditions are then
        /// arranged on the original entity. The optimization's unassign manager and property
        /// provider are passed when an optimization exists, and nulls otherwise.
        /// </summary>
        public override void settleRun()
        {
            HashSet hashset = new HashSet();
            ((Iterable)this.clusters).forEach(new LeftOverNodesCollector(hashset));
            log.debug("Total number of left over nodes by SavingsAlgo: " + hashset.size());
            log.debug("Total number of left over nodes by ClusteAlgo: " + this.unassignedElements.size());
            log.debug("Joining unscheduable nodes lists");
            hashset.addAll(this.unassignedElements);
            this.ImproveAndUnassign(hashset, this.nonDroppedPillars);
            if (getOptimization() != null)
            {
                this.conditionArranger.arrangeConditions(originalEntity, getAssessor(),
                    getOptimization().getUnassignNodeManager(), getOptimization().getPropertyProvider());
                return;
            }
            this.conditionArranger.arrangeConditions(originalEntity, getAssessor(), null, null);
        }

        /// <summary>
        /// Counts the routes of the entity for which the reversal operator reports exceeding the
        /// threshold in one pass. With no routes, the count is 0.
        /// </summary>
        private static int CountImprovedRoutes(IEntity curEntity, ReversalOperator op)
        {
            int routeCount;
            if ((routeCount = curEntity.getRouteCount()) > 0)
            {
                return ((List)IntStream.range(0, routeCount).mapToObj(new RouteCountEvaluator(op, curEntity))
                    .filter(new ImprovedRouteCounter()).collect(Collectors.toList())).size();
            }
            return 0;
        }

        private void SetOriginalEntity(IEntity entity)
        {
            originalEntity = entity;
        }

        private IEntity GetOriginalEntity()
        {
            return originalEntity;
        }

        private void CollectResources(List ress)
        {
            ((Iterable)ress).forEach(new ResourceElementCollector(this));
        }

        private List GetResources()
        {
            return this.resources;
        }

        private void CollectNodes(List elements)
        {
            ((Iterable)elements).forEach(new ConnectedNodeCollector(this));
        }

        private void SetPillars(List pillarNodes)
        {
            this.pillars = pillarNodes;
        }

        private List GetPillars()
        {
            return this.pillars;
        }

        private ISavingsPlanner GetSavingsPlanner()
        {
            return this.savingsPlanner;
        }

        private void SetConstructedEntity(IEntity entity)
        {
            constructedEntity = entity;
        }

        private IEntity GetConstructedEntity()
        {
            return constructedEntity;
        }

        private void SetClusters(List clusterList)
        {
            this.clusters = clusterList;
        }

        private List GetClusters()
        {
            return this.clusters;
        }

        public override void forceResortEntityWorkingList()
        {
        }

        public override IOperatorSelector getOperatorSelector()
        {
            return null;
        }


        /// <summary>
        /// The nested classes wrap private methods as java.util.function objects for forEach and
        /// stream calls. Their compose, andThen, and, or and negate members forward to the
        /// interfaces' default implementations.
        /// </summary>
        private sealed class ClusterToPairMapper : Function
        {
            internal ClusterToPairMapper()
            {
            }

            public object apply(object obj)
            {
                return ParallelHybridSavingsAlgorithm.ToPair((IElementsCluster)obj);
            }

            public Function compose(Function function)
            {
                return Function.__DefaultMethods.compose(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__DefaultMethods.andThen(this, function);
            }
        }

        private sealed class ClusterCountLogger : Consumer
        {
            internal ClusterCountLogger()
            {
            }

            public void accept(object obj)
            {
                ParallelHybridSavingsAlgorithm.LogClusterCount((IElementsCluster)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        private sealed class NodeCollector : Consumer
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            internal NodeCollector(ParallelHybridSavingsAlgorithm owner)
            {
                this.owner = owner;
            }

            public void accept(object obj)
            {
                owner.CollectNode((IOptimizationElement)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        private sealed class ResourceCollector : Consumer
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            internal ResourceCollector(ParallelHybridSavingsAlgorithm owner)
            {
                this.owner = owner;
            }

            public void accept(object obj)
            {
                owner.CollectResource((IOptimizationElement)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        private sealed class ClusterSavingsCalculator : Consumer
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            internal ClusterSavingsCalculator(ParallelHybridSavingsAlgorithm owner)
            {
                this.owner = owner;
            }

            public void accept(object obj)
            {
                owner.CalculateClusterSavings((IElementsCluster)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        private sealed class ShuttleRouteCreator : Consumer
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            internal ShuttleRouteCreator(ParallelHybridSavingsAlgorithm owner)
            {
                this.owner = owner;
            }

            public void accept(object obj)
            {
                owner.CreateShuttleRoutes((IElementsCluster)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        private sealed class ElementRouteCreator : Function
        {
            internal ElementRouteCreator()
            {
            }

            public object apply(object obj)
            {
                return ParallelHybridSavingsAlgorithm.CreateResourceRoutes((IOptimizationElement)obj);
            }

            public Function compose(Function function)
            {
                return Function.__DefaultMethods.compose(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__DefaultMethods.andThen(this, function);
            }
        }

        /// <summary>
        /// Turns each per-resource list of routes into a stream, so flatMap yields the routes one
        /// by one in list order.
        /// </summary>
        private sealed class ListToStreamMapper : Function
        {
            internal ListToStreamMapper()
            {
            }

            public object apply(object obj)
            {
                return ((Collection)(List)obj).stream();
            }

            public Function compose(Function function)
            {
                return Function.__DefaultMethods.compose(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__DefaultMethods.andThen(this, function);
            }
        }

        /// <summary>
        /// Adds each route to the bound entity in the order the stream delivers it, which fixes the
        /// route indices CreateEntity records.
        /// </summary>
        private sealed class EntityRouteAdder : Consumer
        {
            private readonly IEntity sink;

            internal EntityRouteAdder(IEntity sink)
            {
                this.sink = sink;
            }

            public void accept(object obj)
            {
                ParallelHybridSavingsAlgorithm.AddRoute(sink, (ILogicEntityRoute)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        /// <summary>
        /// Binds one outer node and its cluster, so forEach over the sub-list calls
        /// CalculatePairSavings with each inner node in turn.
        /// </summary>
        private sealed class PairSavingsCalculator : Consumer
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            private readonly IOptimizationElement nodeOut;

            private readonly IElementsCluster cluster;

            internal PairSavingsCalculator(ParallelHybridSavingsAlgorithm owner, IOptimizationElement nodeOut,
                IElementsCluster cluster)
            {
                this.owner = owner;
                this.nodeOut = nodeOut;
                this.cluster = cluster;
            }

            public void accept(object obj)
            {
                owner.CalculatePairSavings(nodeOut, cluster, (IOptimizationElement)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        private sealed class SavingsRemover : Consumer
        {
            private readonly IElementsCluster cluster;

            internal SavingsRemover(IElementsCluster cluster)
            {
                this.cluster = cluster;
            }

            public void accept(object obj)
            {
                ParallelHybridSavingsAlgorithm.RemoveSavingPair(cluster, (ISavingsItem)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        /// <summary>
        /// Maps a cluster to the boxed result of ProcessCluster. The cluster's growth step happens
        /// as a side effect of the mapping.
        /// </summary>
        private sealed class ClusterRouteChecker : Function
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            internal ClusterRouteChecker(ParallelHybridSavingsAlgorithm owner)
            {
                this.owner = owner;
            }

            public object apply(object obj)
            {
                return Boolean.valueOf(owner.ProcessCluster((IElementsCluster)obj));
            }

            public Function compose(Function function)
            {
                return Function.__DefaultMethods.compose(this, function);
            }

            public Function andThen(Function function)
            {
                return Function.__DefaultMethods.andThen(this, function);
            }
        }

        /// <summary>
        /// True for a false result, which is what ProcessCluster returns when the deputy resource
        /// is not empty.
        /// </summary>
        private sealed class CompletionPredicate : Predicate
        {
            internal CompletionPredicate()
            {
            }

            public bool test(object obj)
            {
                return ParallelHybridSavingsAlgorithm.IsFalse((Boolean)obj);
            }

            public Predicate @and(Predicate predicate)
            {
                return Predicate.__DefaultMethods.and(this, predicate);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate predicate)
            {
                return Predicate.__DefaultMethods.or(this, predicate);
            }
        }

        /// <summary>
        /// Adds each cluster's leftover shuttle nodes into the one set shared across all clusters.
        /// </summary>
        private sealed class LeftOverNodesCollector : Consumer
        {
            private readonly Set nonScheduledNodes;

            internal LeftOverNodesCollector(Set nonScheduledNodes)
            {
                this.nonScheduledNodes = nonScheduledNodes;
            }

            public void accept(object obj)
            {
                ParallelHybridSavingsAlgorithm.CollectLeftOverNodes(nonScheduledNodes, (IElementsCluster)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        /// <summary>
        /// Maps a route index to the boxed outcome of one reversal attempt on that route of the
        /// entity.
        /// </summary>
        private sealed class RouteSwapper : IntFunction
        {
            private readonly ReversalOperator op;

            private readonly IEntity curEntity;

            internal RouteSwapper(ReversalOperator op, IEntity curEntity)
            {
                this.op = op;
                this.curEntity = curEntity;
            }

            public object apply(int routeIndex)
            {
                return ParallelHybridSavingsAlgorithm.TryReverse(op, curEntity, routeIndex);
            }
        }

        /// <summary>
        /// Keeps only true results, so the size of the collected list is the number of improved
        /// routes.
        /// </summary>
        private sealed class ImprovedRouteFilter : Predicate
        {
            internal ImprovedRouteFilter()
            {
            }

            public bool test(object obj)
            {
                return ParallelHybridSavingsAlgorithm.IsTrue((Boolean)obj);
            }

            public Predicate @and(Predicate predicate)
            {
                return Predicate.__DefaultMethods.and(this, predicate);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate predicate)
            {
                return Predicate.__DefaultMethods.or(this, predicate);
            }
        }

        /// <summary>
        /// Same mapping as RouteSwapper, used by CountImprovedRoutes.
        /// </summary>
        private sealed class RouteCountEvaluator : IntFunction
        {
            private readonly ReversalOperator op;

            private readonly IEntity curEntity;

            internal RouteCountEvaluator(ReversalOperator op, IEntity curEntity)
            {
                this.op = op;
                this.curEntity = curEntity;
            }

            public object apply(int routeIndex)
            {
                return ParallelHybridSavingsAlgorithm.TryReverse(op, curEntity, routeIndex);
            }
        }

        private sealed class ImprovedRouteCounter : Predicate
        {
            internal ImprovedRouteCounter()
            {
            }

            public bool test(object obj)
            {
                return ParallelHybridSavingsAlgorithm.IsTrue((Boolean)obj);
            }

            public Predicate @and(Predicate predicate)
            {
                return Predicate.__DefaultMethods.and(this, predicate);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate predicate2)
            {
                return Predicate.__DefaultMethods.or(this, predicate2);
            }
        }

        /// <summary>
        /// Forwards each element to CollectResource, so non-resource elements are ignored.
        /// </summary>
        private sealed class ResourceElementCollector : Consumer
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            internal ResourceElementCollector(ParallelHybridSavingsAlgorithm owner)
            {
                this.owner = owner;
            }

            public void accept(object obj)
            {
                owner.CollectResource((IOptimizationElement)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }

        /// <summary>
        /// Forwards each element to CollectNode, so elements that are not INode are ignored.
        /// </summary>
        private sealed class ConnectedNodeCollector : Consumer
        {
            private readonly ParallelHybridSavingsAlgorithm owner;

            internal ConnectedNodeCollector(ParallelHybridSavingsAlgorithm owner)
            {
                this.owner = owner;
            }

            public void accept(object obj)
            {
                owner.CollectNode((IOptimizationElement)obj);
            }

            public Consumer andThen(Consumer consumer)
            {
                return Consumer.__DefaultMethods.andThen(this, consumer);
            }
        }
    }
}

/*
 * Builds routes with a sequential savings construction. Every ordered pair of distinct nodes gets
 * a savings item, the items are sorted, and each step grows one route for one entity route's
 * resource and working hour. prepareRun must run first: it takes the first entity, wraps every
 * node in its own single-node route in routeByNode, and computes the sorted savings list against
 * route 0's resource. Each performSingleStep seeds a route from the first acceptable pair and then
 * extends it at either end by walking the list; it removes placed nodes from routeByNode and used
 * items from the list, and stores the result in finishedRoutes. settleRun copies finishedRoutes
 * into the entity's routes by index, runs two-opt passes, tries to place the nodes still left in
 * routeByNode, and arranges conditions.
 */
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
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.greedy.Filter.Route2;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.revision.algorithm.greedy.util;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using java.lang;
using java.util;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings
{
    /// <summary>
	/// <h1>SequentialSavings</h1>
	/// <p>
	/// An enhanced version of the Clarke-Wright Savings algorithm.
	/// </p>
	/// <table class="GreyTable">
	/// <tr>
	/// <th>Single Step Granularity</th>
	/// <th>Report Since Last Step</th>
	/// <th>Flavour</th>
	/// <th>Optimizes<br/>
	/// Nodes</th>
	/// <th>Optimizes<br/>
	/// Order</th>
	/// <th>Optimizes<br/>
	/// Edges</th>
	/// <th>Optimizes<br/>
	/// Connectors</th>
	/// <th>Optimizes<br/>
	/// Resource Assignment</th>
	/// </tr>
	/// <tr>
	/// <td align="center">&mdash;</td>
	/// <td align="center">Yes</td>
	/// <td align="center">
	/// {@value com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm.OptimizationAlgorithmFlavour#ConstructionFlavour}
	/// </td>
	/// <td align="center">Yes</td>
	/// <td align="center">Yes</td>
	/// <td align="center">No</td>
	/// <td align="center">No</td>
	/// <td align="center">Yes</td>
	/// </tr>
	/// </table>
	/// </summary>
	public sealed class SequentialSavingsAlgorithm : AbstractOptimizationAlgorithm
	{
		/// <summary>
		/// Checks each merged and assessed route, and only the merges it accepts are kept. It is
		/// built anew in every prepareRun from the current assessor.
		/// </summary>
		private IRouteFilter routeFilter;
		private static string algorithmName = "SequentialSavings";
		private INodeEdgeConnector nodeConnector;
		private Set resourceSet;
		private Set nodeSet;
		private IResource mainResource;
		/// <summary>
		/// Holds the savings items for all ordered node pairs, sorted by ComputeSavings. The list
		/// is created once in the constructor and cleared in prepareRun. Items are removed as their
		/// pairs are used, so each step sees only what is left.
		/// </summary>
		private List savingsItems;
		private ISavingsPlanner savingsPlanner;
		/// <summary>
		/// Holds one route per performSingleStep call, in step order. settleRun copies entry i into
		/// the entity's route i. A step that places no node still adds its empty seed route, which
		/// keeps the indexes aligned.
		/// </summary>
		private ArrayList finishedRoutes;
		/// <summary>
		/// Maps each node not yet placed to the single-node route that CreateSingleNodeRoutes made
		/// for it. Entries are only removed and are never replaced by merged routes. The key set is
		/// therefore the set of unplaced nodes that settleRun tries to reassign.
		/// </summary>
		private HashMap routeByNode;
		private List entityWorkingList;
		private IEntity entity;
		/// <summary>
		/// Equals the entity's route count, because the algorithm takes one step per route.
		/// </summary>
		private int totalIterations;
		/// <summary>
		/// Working-hour slot of mainResource for the current step. It counts up while consecutive
		/// entity routes share the same resource and resets to 0 when the resource changes.
		/// </summary>
		private int workingHourIndex;
		private ReassignPointFinder reassigner = new ReassignPointFinder();
		private IEntityConditionArranger conditionArranger = new EntityConditionArranger();

        /// <param name="ca">
        /// 	The assessor
        /// </param>
        /// <param name="opti">
        /// 	The optimization the {@link OptimizationAlgorithm} is working for
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SequentialSavingsAlgorithm(IEntityCostAssessor ca, IOptimization opti) : base(ca, opti)
        {
            this.nodeConnector = ca.getNodeConnector();
            // The planner shares the assessor's node connector and keeps state between
            // CalculateSavings and CreateSavingsItem (see ComputeSavings).
            this.savingsPlanner = new JointVisitCandidateFactory(ca, this.nodeConnector);
            this.savingsItems = new ArrayList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List getDistinctEntityWorkingList()
        {
            return this.entityWorkingList;
        }

        /// <summary>
        /// Builds a new route from both inputs. The stops of routeOne come first and addRoute's
        /// stops follow. Start, termination and the visiting resource with its working-hours index
        /// are always taken from addRoute. Neither input route is changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static ILogicEntityRoute MergeRoutes(ILogicEntityRoute routeOne, ILogicEntityRoute addRoute)
        {
            ILogicEntityRoute logicEntityRoute;
            (logicEntityRoute = new LogicEntityRoute()).setCurrentVisitingResource(addRoute.getCurrentVisitingResource(), addRoute.getCurrentVisitingResourceWorkingHoursIndex());
            logicEntityRoute.setRouteStart(addRoute.getRouteStart());
            logicEntityRoute.addAllToOptimizableElements(routeOne.getRouteOptimizableElements());
            logicEntityRoute.addAllToOptimizableElements(addRoute.getRouteOptimizableElements());
            logicEntityRoute.setRouteTermination(addRoute.getRouteTermination());
            return logicEntityRoute;
        }

        /// <summary>
        /// Starts the route for one step by walking the sorted savings list. It joins the first
        /// pair of distinct, still unplaced nodes whose routes can be chained end to start,
        /// provided the filter accepts the merged route; the used item is then removed and both
        /// nodes leave routeByNode. When no pair qualifies, it returns an empty route that carries
        /// only workRes and its working-hour index, so the result is never null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ILogicEntityRoute CreateSeedRoute(IResource workRes, int workinHourIndex)
        {
            var flag = false;
            ILogicEntityRoute logicEntityRoute = new LogicEntityRoute();
            // Holds the result. It starts as the empty route and is replaced only by an accepted
            // merge.
            object obj = logicEntityRoute;
            logicEntityRoute.setCurrentVisitingResource(workRes, workinHourIndex);
            // Declared outside the loop so the accepted item is still known after the break and
            // can be removed from the list.
            ISavingsItem savingsItem = null;
            var enumerator = this.savingsItems.iterator();
            while (enumerator.hasNext())
            {
                savingsItem = (ISavingsItem)enumerator.next();
                IOptimizationElement optimizationElementOne = savingsItem.GetFirstNode();
                IOptimizationElement optimizationElementTwo = savingsItem.GetSecondNode();
                if (optimizationElementOne != optimizationElementTwo)
                {
                    // A null lookup means that node is already on a route, so the item is skipped.
                    var logicEntityRouteOne = (ILogicEntityRoute)this.routeByNode.get(optimizationElementOne);
                    var logicEntityRouteTwo = (ILogicEntityRoute)this.routeByNode.get(optimizationElementTwo);
                    if (logicEntityRouteOne != null && logicEntityRouteTwo != null)
                    {
                        // Both single-node routes take the current resource before merging,
                        // because MergeRoutes copies the resource from its second argument. This
                        // change stays on the stored routes even when the merge is rejected.
                        logicEntityRouteOne.setCurrentVisitingResource(workRes, workinHourIndex);
                        logicEntityRouteTwo.setCurrentVisitingResource(workRes, workinHourIndex);
                        if (logicEntityRouteOne != logicEntityRouteTwo)
                        {
                            // The first node must end its route and the second must begin its own,
                            // so the pair becomes adjacent in the merged route, first node then
                            // second.
                            var flag1 = logicEntityRouteOne.isLastOptimizableElementInRoute(optimizationElementOne);
                            var flag2 = logicEntityRouteTwo.isFirstOptimizableElementInRoute(optimizationElementTwo);
                            if (flag1 && flag2)
                            {
                                logicEntityRouteOne = MergeRoutes(logicEntityRouteOne, logicEntityRouteTwo);
                                this.getAssessor().assessRouteIgnoreEntity(logicEntityRouteOne);
                                var flag3 = this.routeFilter.Accepts(logicEntityRouteOne);
                                // The route is marked unassessed only after the filter has read
                                // the assessment made above.
                                logicEntityRouteOne.setIsUnassessed(true);
                                if (flag3)
                                {
                                    this.routeByNode.remove(optimizationElementOne);
                                    this.routeByNode.remove(optimizationElementTwo);
                                    obj = logicEntityRouteOne;
                                    flag = true;
                                    // Stops at the first accepted pair. Removal from savingsItems
                                    // waits until after the loop, because changing a java.util
                                    // list while iterating it makes the iterator fail.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (flag)
            {
                this.savingsItems.remove(savingsItem);
            }
            object obj1 = obj;
            ILogicEntityRoute logicEntityRoute1;
            if (obj != null)
            {
                if (!(obj1 is ILogicEntityRoute))
                {
                    throw new IncompatibleClassChangeError();
                }
                logicEntityRoute1 = (ILogicEntityRoute)obj1;
            }
            else
            {
                logicEntityRoute1 = null;
            }
            return logicEntityRoute1;
        }

        /// <param name="savingsRes">
        /// 	The saving resource
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComputeSavings(IResource savingsRes)
        {
            // Each ordered pair of distinct nodes gets its own item, so n nodes give n*(n-1)
            // items; 4 nodes give 12. Both (a,b) and (b,a) are kept, which lets a pair join in
            // either direction.
            var enumerator = this.nodeSet.iterator();
            while (enumerator.hasNext())
            {
                var optimizationElementOne = (IOptimizationElement)enumerator.next();
                var enumeratorTwo = this.nodeSet.iterator();
                while (enumeratorTwo.hasNext())
                {
                    var optimizationElementTwo = (IOptimizationElement)enumeratorTwo.next();
                    if (optimizationElementOne != optimizationElementTwo)
                    {
                        // CreateSavingsItem builds the item from the planner's last
                        // CalculateSavings call, so the two calls must stay paired in this order.
                        this.savingsPlanner.CalculateSavings(optimizationElementOne, optimizationElementTwo, savingsRes);
                        this.savingsItems.add(this.savingsPlanner.CreateSavingsItem());
                    }
                }
            }
            // Sorts by the items' own ordering. The merge loops take items in this order, so
            // earlier items get first use of their nodes.
            Collections.sort(this.savingsItems);
        }

        /// <summary>
        /// Wraps each node in its own route that starts and ends at mainResource, gives the routes
        /// ids 0, 1, 2 and so on in iteration order, and registers each in routeByNode.
        /// mainResource and routeByNode must be set before this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateSingleNodeRoutes()
        {
            var num = 0;
            var enumerator = this.nodeSet.iterator();
            while (enumerator.hasNext())
            {
                var optimizationElement = (IOptimizationElement)enumerator.next();
                ILogicEntityRoute logicEntityRoute = new LogicEntityRoute();
                var logicEntityRoute1 = logicEntityRoute;
                var num1 = num;
                num++;
                logicEntityRoute.setRouteId(num1);
                logicEntityRoute1.setRouteStart(this.mainResource);
                logicEntityRoute1.setRouteTermination(this.mainResource);
                logicEntityRoute1.addOptimizableElement(optimizationElement);
                this.routeByNode.put(optimizationElement, logicEntityRoute1);
            }
        }

        /// <param name="ca">
        /// 	The {@link IEntityCostAssessor}
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SequentialSavingsAlgorithm(IEntityCostAssessor ca) : this(ca, null)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List GetSavingsItems()
        {
            return this.savingsItems;
        }

        /// <param name="originalEntities">
        /// 	The original entities which have been reported to need optimization 
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void prepareRun(List originalEntities)
        {
            this.routeFilter = new RouteFeasibilityFilter(this.getAssessor());
            // Only the first entity is used. Its arranger supplies the nodes and resources, so it
            // must not be null.
            if (originalEntities == null || originalEntities.isEmpty())
            {
                var str = "Entities can not be empty or null.";
                throw new IllegalArgumentException(str);
            }
            if (((IEntity)originalEntities.get(0)).getEntityArranger() == null)
            {
                var str1 = "Underlying EntityArranger can not be null.";
                throw new IllegalArgumentException(str1);
            }
            this.entityWorkingList = originalEntities;
            this.entity = (IEntity)originalEntities.get(0);
            this.nodeSet = this.entity.getEntityArranger().getNodesSet();
            this.resourceSet = this.entity.getEntityArranger().getResourcesSet();
            // Map capacity is the square of the node count plus the route count. For example, 10
            // nodes and 3 routes give 169, which is above the 10 entries that
            // CreateSingleNodeRoutes inserts.
            var num = IKVM.Runtime.ByteCodeHelper.d2i(Math.pow((double)this.nodeSet.size() + (double)this.entity.getRouteCount(), 2));
            this.routeByNode = new HashMap(num);
            // Step 0 starts with route 0's resource and working-hour slot 0. These must be set
            // before CreateSingleNodeRoutes, which uses mainResource as start and termination.
            this.mainResource = this.entity.getRoute(0).getCurrentVisitingResource();
            this.workingHourIndex = 0;
            this.CreateSingleNodeRoutes();
            // Clears items left from a previous run, since the list is created only once per
            // instance.
            this.savingsItems.clear();
            // Savings are computed once, against route 0's resource, and reused for every later
            // step even after the resource changes.
            this.ComputeSavings(((ILogicEntityRoute)this.entity.getRoute(0)).getCurrentVisitingResource());
            this.totalIterations = this.entity.getRouteCount();
            this.finishedRoutes = new ArrayList();
        }

        /// <param name="currentWorkingHourIndex">
        /// 	The index of current working hour      
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetWorkingHourIndex(int currentWorkingHourIndex)
        {
            this.workingHourIndex = currentWorkingHourIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetWorkingHourIndex()
        {
            return this.workingHourIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ISavingsPlanner GetSavingsPlanner()
        {
            return this.savingsPlanner;
        }

        /// <param name="mainResource">
        /// 	The main {@link IResource} of the tour
        /// 	          
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetMainResource(IResource mainResource)
        {
            this.mainResource = mainResource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private IResource GetMainResource()
        {
            return this.mainResource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Set GetResourceSet()
        {
            return this.resourceSet;
        }

        /// <param name="resourceSet">
        /// 	The Set of the {@link IResource}
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetResourceSet(Set resourceSet)
        {
            this.resourceSet = resourceSet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Set GetNodeSet()
        {
            return this.nodeSet;
        }

        /// <param name="nodesSet">
        /// 	The Set of the {@link IOptimizationElement}
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetNodeSet(Set nodesSet)
        {
            this.nodeSet = nodesSet;
        }

        /// <summary>
        /// Builds one route for the current entity route's resource and working hour, then moves on
        /// to the next route's resource. The seed from CreateSeedRoute is grown by walking the
        /// remaining savings items. An item (a, b) prepends a when b starts the route, or else
        /// appends b when a ends it. Either change needs the added node to be unplaced and the
        /// filter to accept the merged route, and several items can extend the route in one pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void performSingleStep()
        {
            // Collects used items, which are removed after the walk rather than during it.
            var arrayList = new ArrayList();
            var logicEntityRoute = this.CreateSeedRoute(this.mainResource, this.workingHourIndex);
            // An empty seed means no pair could be joined. The empty route is stored so
            // finishedRoutes keeps one entry per step.
            if (logicEntityRoute.getRouteOptimizableElementCount() > 0)
            {
                var enumerator = this.savingsItems.iterator();
                while (enumerator.hasNext())
                {
                    var savingsItem = (ISavingsItem)enumerator.next();
                    var optimizationElementOne = savingsItem.GetFirstNode();
                    var optimizationElementTwo = savingsItem.GetSecondNode();
                    if (optimizationElementOne != optimizationElementTwo)
                    {
                        var logicEntityRouteOne = (ILogicEntityRoute)this.routeByNode.get(optimizationElementOne);
                        var logicEntityRouteTwo = (ILogicEntityRoute)this.routeByNode.get(optimizationElementTwo);
                        // Prepend case: a is unplaced and b is the current first stop, so a's
                        // route goes in front.
                        if (logicEntityRouteOne != null && logicEntityRoute.isFirstOptimizableElementInRoute(optimizationElementTwo))
                        {
                            logicEntityRouteOne.setCurrentVisitingResource(this.mainResource, this.workingHourIndex);
                            // Argument order matters. MergeRoutes takes its resource, start and
                            // termination from the second argument and puts that argument's stops
                            // last.
                            logicEntityRouteOne = MergeRoutes(logicEntityRouteOne, logicEntityRoute);
                            this.getAssessor().assessRouteIgnoreEntity(logicEntityRouteOne);
                            if (this.routeFilter.Accepts(logicEntityRouteOne))
                            {
                                arrayList.add(savingsItem);
                                logicEntityRoute = logicEntityRouteOne;
                                // Only the node actually added leaves routeByNode, because b was
                                // already on the route.
                                this.routeByNode.remove(optimizationElementOne);
                            }
                        }
                        else if (logicEntityRouteTwo != null && logicEntityRoute.isLastOptimizableElementInRoute(optimizationElementOne))
                        {
                            // Append case, tried only when the prepend case does not apply: b is
                            // unplaced and a is the current last stop, so b's route goes at the
                            // end. Here start and termination come from b's single-node route.
                            logicEntityRouteTwo.setCurrentVisitingResource(this.mainResource, this.workingHourIndex);
                            logicEntityRouteOne = MergeRoutes(logicEntityRoute, logicEntityRouteTwo);
                            this.getAssessor().assessRouteIgnoreEntity(logicEntityRouteOne);
                            var flag2 = this.routeFilter.Accepts(logicEntityRouteOne);
                            logicEntityRouteOne.setIsUnassessed(true);
                            if (flag2)
                            {
                                arrayList.add(savingsItem);
                                logicEntityRoute = logicEntityRouteOne;
                                this.routeByNode.remove(optimizationElementTwo);
                            }
                        }
                    }
                }
            }
            else
            {
                this.finishedRoutes.add(logicEntityRoute);
            }
            // Used items are dropped now so later steps do not reconsider them. Items whose nodes
            // are both placed stay in the list, but both lookups return null and they are skipped.
            this.savingsItems.removeAll(arrayList);
            // A non-empty route is stored here, and the else branch above already stored an empty
            // one, so each step adds exactly one entry.
            if (logicEntityRoute.getRouteOptimizableElementCount() > 0)
            {
                this.finishedRoutes.add(logicEntityRoute);
            }
            // Prepares the next step. When route step+1 has the same resource id as now, the
            // working-hour slot advances, for example from 0 to 1; otherwise the new resource
            // starts at slot 0. Nothing changes after the last route.
            if (this.entity.getRouteCount() > this.getCurrentProcessStep() + 1)
            {
                IResource currentVisitingResource = this.entity.getRoute(this.getCurrentProcessStep() + 1).getCurrentVisitingResource();
                if (((IOptimizationElement)currentVisitingResource).getId().Equals(((IOptimizationElement)this.mainResource).getId()))
                {
                    this.workingHourIndex = this.workingHourIndex + 1;
                    return;
                }
                this.mainResource = currentVisitingResource;
                this.workingHourIndex = 0;
            }
        }

        /// <summary>
        /// Applies the same resource and working-hour update as the end of performSingleStep,
        /// comparing resources by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AdvanceToNextRoute()
        {
            if (this.entity.getRouteCount() <= this.getCurrentProcessStep() + 1)
            {
                return;
            }
            IResource currentVisitingResource = this.entity.getRoute(this.getCurrentProcessStep() + 1).getCurrentVisitingResource();
            if (((IOptimizationElement)currentVisitingResource).getId().Equals(((IOptimizationElement)this.mainResource).getId()))
            {
                this.workingHourIndex = this.workingHourIndex + 1;
                return;
            }
            this.mainResource = currentVisitingResource;
            this.workingHourIndex = 0;
        }

        /// <summary>
        /// Writes the finished routes into the entity, improves them, and then handles what the
        /// steps left unplaced.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void settleRun()
        {
            var num = 0;
            var enumerator = this.entity.getRoutes().iterator();
            while (enumerator.hasNext())
            {
                var logicEntityRoute = (ILogicEntityRoute)enumerator.next();
                // Every entity route is emptied first, and route i then receives finishedRoutes
                // entry i. Routes with no matching entry stay empty.
                logicEntityRoute.clearOptimizableElements();
                logicEntityRoute.clearOptionalOptimizableElements();
                if (this.finishedRoutes.size() > num)
                {
                    var logicEntityRoute1 = (ILogicEntityRoute)this.finishedRoutes.get(num);
                    logicEntityRoute.addAllToOptimizableElements(logicEntityRoute1.getRouteOptimizableElements());
                }
                num++;
            }
            // Two-opt passes run both before and after reassignment and condition arranging, each
            // with the same argument 100.
            TwoOptImprover.ApplyTwoOptImprovement(this.getAssessor(), this.entity, 100);
            TwoOptImprover.ApplyTwoOptImprovement(this.getAssessor(), this.entity, 100);
            // The keys are the nodes never placed on any finished route. This is a view of
            // routeByNode as it stands now.
            var keySet = this.routeByNode.keySet();
            var flag = true;
            // The flag passed on is true only when at least 200 nodes remain unplaced.
            if (keySet.size() < 200)
            {
                flag = false;
            }
            // A null unassign-node manager is passed when the algorithm was built without an
            // optimization, as the private constructor does.
            TwoOptImprover.FindBestReassignedEntity(this.entity, this.getAssessor(),
                this.getOptimization() != null ? this.getOptimization().getUnassignNodeManager() : null,
                this.reassigner, keySet, flag, false);
            // Condition arranging gets the same null handling when there is no optimization.
            if (this.getOptimization() != null)
            {
                this.conditionArranger.arrangeConditions(this.entity, this.getAssessor(),
                    this.getOptimization().getUnassignNodeManager(),
                    this.getOptimization().getPropertyProvider());
            }
            else
            {
                this.conditionArranger.arrangeConditions(this.entity, this.getAssessor(), null, null);
            }
            TwoOptImprover.ApplyTwoOptImprovement(this.getAssessor(), this.entity, 100);
            TwoOptImprover.ApplyTwoOptImprovement(this.getAssessor(), this.entity, 100);
        }

        public override string getTitle()
        {
            return "SequentialSavings";
        }

        public override int getNumTotalIterations()
        {
            return this.totalIterations;
        }

        /// <summary>
        /// One repetition: the run is a single pass of getNumTotalIterations steps.
        /// </summary>
        public override int getNumRepetions()
        {
            return 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List getEntityWorkingList()
        {
            // Returns the same list object that prepareRun received, not a copy.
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
    }
}

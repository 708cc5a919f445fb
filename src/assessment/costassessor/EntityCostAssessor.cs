/*
 * Computes an entity's cost and violations by walking each of its routes element by element and
 * then applying restrictions at node, route, multi-route and job level. assess resets the entity's
 * controllers and assesses every route in index order through assessRoute. It combines the route
 * costs as an average or a sum, then adds multi-route and relationship costs scaled by the same
 * divisor. While it visits elements, assessRoute advances a clock, distance and load state held on
 * the route's joined detail controller, calling invokeNodeAssessment for each element and
 * FinalizeRoute for the termination leg and route restrictions. The unassessed flags on entity and
 * routes let repeated calls skip work unless a result is requested.
 */
namespace com.draravan.jopt.assessment.costassessor
{
    public partial class EntityCostAssessor : java.lang.@Object, IEntityCostAssessor
    {
        /// <summary>
        /// Shared by all instances; in the shown code it logs only when a caller supplies node,
        /// route or multi-route restriction lists, while a supplied job list is taken over without
        /// a log line.
        /// </summary>
        private static global::org.apache.logging.log4j.Logger logger;

        /// <summary>
        /// Consulted only when the route has pillars: it decides, pass by pass, whether a pillar is
        /// visited before the current element, and it receives the delayed-element map that
        /// survives route restarts.
        /// </summary>
        private global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataBuilder nodeDataBuilder;

        /// <summary>
        /// Node-level restrictions, invoked in list order for every assessed element; the
        /// constructor fills this list and ApplyRestrictions may later replace the whole list
        /// object.
        /// </summary>
        private global::java.util.List nodeRestrictions;

        /// <summary>
        /// Route-level restrictions, run once per route after the termination leg in FinalizeRoute;
        /// their violations are stored on the route only when a result is requested.
        /// </summary>
        private global::java.util.List routeRestrictions;

        /// <summary>
        /// Entity-level restrictions spanning several routes, run once per assess call after the
        /// route costs have been combined.
        /// </summary>
        private global::java.util.List multiRouteRestrictions;

        /// <summary>
        /// Job-level restrictions, run last in assess; besides violations they yield invalid nodes
        /// that are passed to the property provider's invalid-node bucket.
        /// </summary>
        private global::java.util.List jobRestrictions;

        /// <summary>
        /// Source of the settings read once in the constructor, and of the invalid-node bucket and
        /// idle-time flag read on each assessment; it cannot be null after construction.
        /// </summary>
        private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;

        /// <summary>
        /// Handed to each new joined detail controller that assess creates for an entity.
        /// </summary>
        private global::com.draravan.jopt.member.unit.unassign.INodeUnassigner unassignManager;

        /// <summary>
        /// Supplies distance and travel time between two elements for a given route and clock time;
        /// used for every node leg and for the termination leg.
        /// </summary>
        private global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector;

        /// <summary>
        /// Decides which restrictions are obsolete or missing for an entity or an element list, in
        /// updateRestrictions and addMissingRestrictions.
        /// </summary>
        private global::com.draravan.jopt.framework.Filters.IElementFilter restrictionFilter;

        /// <summary>
        /// Computes node timing and load changes; the constructor gives it a back-reference to this
        /// assessor, so the two objects refer to each other.
        /// </summary>
        private global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessorHelper helper;

        private bool internalFlag;

        /// <summary>
        /// When true, finalized or locked-down routes are still assessed but add zero cost to the
        /// entity's combined cost.
        /// </summary>
        private bool isCostSuppressionForInactiveFinalizedRoutes;

        /// <summary>
        /// Stateless aggregators shared by all instances; each consumes the lazily evaluated
        /// route-cost stream, which is what actually triggers route assessment.
        /// </summary>
        private static global::java.util.function.ToDoubleFunction averageAggregator;

        private static global::java.util.function.ToDoubleFunction sumAggregator;

        /// <summary>
        /// Chooses between the average and the sum of route costs; it also sets the divisor applied
        /// to multi-route and relationship costs.
        /// </summary>
        private bool isUseAverageCost;

        /// <summary>
        /// Validates the three required collaborators, reads settings, wires the helper and fills
        /// each restriction list, either from a supplied Optional or from a default set. An empty
        /// Optional means defaults; a present one replaces the defaults entirely rather than adding
        /// to them.
        /// </summary>
        public EntityCostAssessor(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector, global::com.draravan.jopt.member.unit.unassign.INodeUnassigner unassignManager, global::java.util.Optional helperOpt, global::java.util.Optional nodeRestrictionsOptional, global::java.util.Optional routeRestrictionsOptional, global::java.util.Optional multiRouteRestrictionsOptional, global::java.util.Optional jobRestrictionsOptional) : base()
        {
            nodeDataBuilder = new global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataBuilder();
            nodeRestrictions = new global::java.util.ArrayList();
            routeRestrictions = new global::java.util.ArrayList();
            multiRouteRestrictions = new global::java.util.ArrayList();
            jobRestrictions = new global::java.util.ArrayList();
            internalFlag = false;
            isCostSuppressionForInactiveFinalizedRoutes = false;
            // These defaults hold only until ApplyPropertySettings below overwrites both flags
            // from the provider.
            isUseAverageCost = true;
            // A missing collaborator fails construction before any setting is read, before the
            // helper is wired and before any restriction is built with it.
            if (propertyProvider == null)
            {
                throw new global::java.lang.IllegalStateException("PropertyProvider can not be null.");
            }
            if (nodeConnector == null)
            {
                throw new global::java.lang.IllegalStateException("NodeConnector can not be null.");
            }
            if (unassignManager == null)
            {
                throw new global::java.lang.IllegalStateException("UnassignManager can not be null.");
            }
            // The provider must be stored first, because ApplyPropertySettings is fed through the
            // getter rather than the parameter.
            SetPropertyProvider(propertyProvider);
            ApplyPropertySettings(getPropertyProvider());
            SetNodeConnector(nodeConnector);
            SetUnassignManager(unassignManager);
            // A supplied helper wins; otherwise a NodeCostEvaluator is created, so helper is never
            // null once the constructor has run.
            if (helperOpt.isPresent())
            {
                helper = (global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessorHelper)(object)helperOpt.get();
            }
            if (helper == null)
            {
                helper = new global::com.draravan.jopt.assessment.costassessor.NodeCostEvaluator();
            }
            // The back-reference is set for supplied helpers as well as for the default one.
            helper.SetCostAssessor((global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor)this);
            restrictionFilter = new global::com.draravan.jopt.framework.Filters.b.DefaultRestrictionRegistry();
            // addAll copies the supplied entries into this assessor's own list, so later changes
            // to the caller's collection do not reach it.
            if (nodeRestrictionsOptional.isPresent())
            {
                logger.info("Taking over provided node restrictions.");
                nodeRestrictions.addAll((global::java.util.Collection)(object)nodeRestrictionsOptional.get());
            }
            else
            {
                // Default node restrictions, invoked in this order for each element; the
                // auto-filter restriction is the only default that also takes the node connector.
                nodeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.EntityNodeCostRestriction(propertyProvider));
                nodeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.CapacityRestriction(propertyProvider));
                nodeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeLevelCostRestriction(propertyProvider));
                nodeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeLevelEntityCostRestriction(propertyProvider));
                nodeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.a.NodeLevelRestriction(propertyProvider));
                nodeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.autofilter.AutoFilterRestriction(propertyProvider, nodeConnector));
                nodeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.NodeResourceRadiusRestriction(propertyProvider));
            }
            if (routeRestrictionsOptional.isPresent())
            {
                logger.info("Taking over provided route restrictions.");
                routeRestrictions.addAll((global::java.util.Collection)(object)routeRestrictionsOptional.get());
            }
            else
            {
                // Default route restrictions, invoked in this order in InvokeRouteRestrictions
                // after the termination leg has been added to the route totals.
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.DistanceRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.RouteWorkingTimeRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.FixedCostRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.TimeCompactnessRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.CapacityRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ColorCapacityRouteRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ResourceCapacityRouteRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RouteDistancePatternRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.a.ClusterRouteRestriction(propertyProvider));
                routeRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.ProductionCostRestriction(propertyProvider));
            }
            if (multiRouteRestrictionsOptional.isPresent())
            {
                logger.info("Taking over provided multi-route restrictions.");
                multiRouteRestrictions.addAll((global::java.util.Collection)(object)multiRouteRestrictionsOptional.get());
            }
            else
            {
                // Only one multi-route restriction exists by default.
                multiRouteRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2.WorkingHoursRestriction(propertyProvider));
            }
            // Unlike the other three lists, taking over a supplied job list is not logged.
            if (jobRestrictionsOptional.isPresent())
            {
                jobRestrictions.addAll((global::java.util.Collection)(object)jobRestrictionsOptional.get());
            }
            else
            {
                jobRestrictions.add((object)new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction(propertyProvider));
            }
        }

        /// <summary>
        /// Copies every violation of source into target; shared by the multi-route merge and the
        /// job merge.
        /// </summary>
        private static void MergeViolations(global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult target, global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult source)
        {
            target.addViolations(source.getViolations());
        }

        /// <summary>
        /// Runs each node restriction on one element together with the element's timing holder. The
        /// restrictions are invoked whatever detailItemWasInvoked says; that flag only decides
        /// whether their violations are gathered and stored on the route under the element's id.
        /// </summary>
        private void InvokeNodeRestrictions(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.member.unit.node.INode curElement, global::com.draravan.jopt.member.unit.IOptimizationElement lastGeoLocationElement, global::com.draravan.jopt.member.unit.IOptimizationElement prevElement, global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, bool detailItemWasInvoked)
        {
            global::java.util.ArrayList violations = new global::java.util.ArrayList(5);
            global::java.util.Iterator iterator = nodeRestrictions.iterator();
            while (iterator.hasNext())
            {
                global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result = ((global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestriction)iterator.next()).invokeRestriction(en, curRoute, curElement, lastGeoLocationElement, prevElement, holder, (global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor)this, detailItemWasInvoked);
                // A restriction may return null; it has still been invoked but contributes no
                // violations.
                if (detailItemWasInvoked && result != null)
                {
                    violations.addAll((global::java.util.Collection)result.getViolations());
                }
            }
            if (detailItemWasInvoked)
            {
                curRoute.getRouteCostAndViolationController().setNodeViolations(violations, ((global::com.draravan.jopt.member.unit.IOptimizationElement)curElement).getId());
            }
        }

        /// <summary>
        /// Runs each multi-route restriction for the entity and, only when resultRequested, merges
        /// the violations of all returned results into one result. Without a request the returned
        /// result is empty, although the restrictions have still run.
        /// </summary>
        private global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult AssessMultiRouteRestrictions(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool resultRequested)
        {
            global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
            global::java.util.Iterator iterator = multiRouteRestrictions.iterator();
            while (iterator.hasNext())
            {
                global::java.util.List restrictionResults = ((global::com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2.IEntityLevelRestriction)iterator.next()).InvokeRestrictions(en, resultRequested);
                if (resultRequested)
                {
                    ((global::java.util.Collection)restrictionResults).stream().forEach(new ResultMerger(result));
                }
            }
            return result;
        }

        /// <summary>
        /// Applied to every route at the end of assess, so a later call without a requested result
        /// skips them in PrepareRouteAssessment.
        /// </summary>
        private static void ClearUnassessed(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            route.setIsUnassessed(false);
        }

        /// <summary>
        /// Zero or negative distances are not recorded, leaving whatever the controller already
        /// holds.
        /// </summary>
        private static void SetTerminationTransitDistance(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double transitDistance)
        {
            if ((double)transitDistance > 0)
            {
                route.getJoinedDetailController().setTerminationTransitDistance((double)transitDistance);
            }
        }

        /// <summary>
        /// Books the part of the termination drive that counts as free post-work time. flexTime
        /// starts as the smaller of the configured maximum (0 when absent) and the travel time;
        /// with the only-on-overtime option it is capped at the overtime, or zeroed when there is
        /// none. Example: maximum 1,800,000 ms and travel 2,700,000 ms give 1,800,000; with 600,000
        /// ms overtime and the option on, it drops to 600,000.
        /// </summary>
        private static void ApplyPostWorkFlexTime(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long terminationTravelTime)
        {
            long maxFreeTime = 0L;
            global::java.util.Optional maxFreeTimeOpt;
            if ((maxFreeTimeOpt = route.getMaxFreePostWorkDrivingTerminationTimeMillis()).isPresent())
            {
                maxFreeTime = ((global::java.lang.Long)maxFreeTimeOpt.get()).longValue();
            }
            long flexTime;
            if (maxFreeTime >= terminationTravelTime)
            {
                flexTime = terminationTravelTime;
            }
            else
            {
                flexTime = maxFreeTime;
            }
            long routeTime = route.getRouteTimeMillis();
            // Hours to milliseconds: 8.0 hours gives 8000 after the first multiplication,
            // truncated to a long, then 28,800,000 after multiplying by 3600.
            long maxWorkingTime = global::IKVM.Runtime.ByteCodeHelper.d2l(route.getMaxWorkingHours() * 1000.0) * 3600L;
            // Positive only when the route runs longer than allowed; for example 32,400,000 ms
            // against 28,800,000 ms gives 3,600,000 ms of overtime.
            long overtime = routeTime - maxWorkingTime;
            bool hasOvertime = overtime > 0L;
            // An absent option counts as false, so by default free post-work time is granted
            // whether or not there is overtime.
            bool isOnlyOnOvertime = ((global::java.lang.Boolean)route.isOnlyApplyFreePostWorkDrivingOnOvertime().orElse((object)global::java.lang.Boolean.FALSE)).booleanValue();
            if (hasOvertime && flexTime > overtime && isOnlyOnOvertime)
            {
                flexTime = overtime;
            }
            if (!hasOvertime && isOnlyOnOvertime)
            {
                flexTime = 0L;
            }
            // Nothing is booked when the termination drive takes no time.
            if (terminationTravelTime > 0L)
            {
                route.getJoinedDetailController().addCurPostFlexTimeUsage(flexTime);
            }
        }

        /// <summary>
        /// Adds the leg from the last element with a real location to the termination element.
        /// Distance and time are taken at the current route clock, stored as termination transit
        /// values, added to the route totals and clock, and then used for post-work flex time.
        /// Starting from the last geo element means a final element without a real location adds no
        /// travel of its own.
        /// </summary>
        private void AssessTermination(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.member.unit.IOptimizationElement terminationElement, global::com.draravan.jopt.member.unit.IOptimizationElement curLastGeoLocationElement)
        {
            global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection = getNodeConnector().getNodeConnection(curLastGeoLocationElement, terminationElement, curRoute);
            global::java.time.Instant clockTime = global::java.time.Instant.ofEpochMilli(curRoute.getJoinedDetailController().getCurAbsoluteClockTime());
            double transitDistance = (double)connection.getDistanceMeter(clockTime);
            updateRouteDistances(terminationElement, curRoute, transitDistance);
            long transitTime = connection.getTimeMillis(curRoute.getCurrentVisitingResource(), clockTime);
            SetTerminationTransitDistance(curRoute, transitDistance);
            SetTerminationTransitTime(curRoute, transitTime);
            // Transit time is added to the totals and the clock here; ApplyPostWorkFlexTime runs
            // afterwards and reads the route's time at that point.
            updateRouteTimes(terminationElement, curRoute, transitTime, 0L, 0L, 0L, 0L, 0L, 0L);
            ApplyPostWorkFlexTime(curRoute, transitTime);
        }

        /// <summary>
        /// Value factory for delayedElements.computeIfAbsent; each new key gets its own empty list.
        /// </summary>
        private static global::java.util.List CreateElementList(global::com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            return new global::java.util.ArrayList();
        }

        /// <summary>
        /// Adds the violation to each route it names as an actor, so an entity-level violation
        /// appears on every route involved.
        /// </summary>
        private static void RegisterViolation(global::com.draravan.jopt.member.unit.violation.IViolation violation)
        {
            ((global::java.util.Collection)violation.getViolationActorRoutes()).stream().forEach(new RouteViolationAdder(violation));
        }

        private static void AddRouteViolation(global::com.draravan.jopt.member.unit.violation.IViolation violation, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            route.getRouteCostAndViolationController().addRouteViolation(violation);
        }

        /// <summary>
        /// Assesses the route at index together with its predecessor (none for index 0) and returns
        /// its cost for aggregation. With suppression on, a finalized or locked-down route is still
        /// fully assessed but reports 0.0; route costs 10 and 20 with the second one finalized then
        /// average to 5 rather than 15.
        /// </summary>
        private global::java.lang.Double AssessRouteAt(global::java.util.List routes, global::com.draravan.jopt.member.bucket.entity.IEntity en, bool forceEvaluateCompanyNodes, bool isResultRequested, global::java.lang.Integer index)
        {
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute prevRoute = null;
            if (index.intValue() > 0)
            {
                prevRoute = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)routes.get(index.intValue() - 1);
            }
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)routes.get(index.intValue());
            assessRoute(prevRoute, route, en, forceEvaluateCompanyNodes, isResultRequested);
            if (isResultRequested)
            {
                // The entity's joined base values are updated only for requested results, one
                // route at a time in index order.
                en.updateJointEntityBaseValueWithRoute(route);
            }
            if (isCostSuppressionForInactiveFinalizedRoutes)
            {
                if (route.isFinalized() || route.isLockedDown())
                {
                    return global::java.lang.Double.valueOf(0.0);
                }
            }
            return global::java.lang.Double.valueOf(route.getRouteCostAndViolationController().getCost());
        }

        /// <summary>
        /// Runs each route restriction with the optional previous route. Violations are collected
        /// and stored on the route only when resultRequested; in that case every restriction must
        /// return a non-null result, because it is read without a check.
        /// </summary>
        private void InvokeRouteRestrictions(global::java.util.Optional prevRouteOpt, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, bool resultRequested)
        {
            global::java.util.ArrayList violations = new global::java.util.ArrayList(10);
            global::java.util.Iterator iterator = routeRestrictions.iterator();
            while (iterator.hasNext())
            {
                global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result = ((global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction)iterator.next()).invokeRestriction(prevRouteOpt, curRoute, (global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor)this, resultRequested);
                if (resultRequested)
                {
                    violations.addAll((global::java.util.Collection)result.getViolations());
                }
            }
            if (resultRequested)
            {
                curRoute.getRouteCostAndViolationController().setRouteViolations(violations);
            }
        }

        /// <summary>
        /// An empty stream yields 0.0 rather than failing; assess returns before this point when
        /// there are no routes.
        /// </summary>
        private static double Average(global::java.util.stream.DoubleStream values)
        {
            return values.average().orElse(0.0);
        }

        /// <summary>
        /// Shortcut that forces neither company-node evaluation nor job violations.
        /// </summary>
        public virtual void assess(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool isResultRequested)
        {
            assess(en, false, isResultRequested);
        }

        public virtual void assess(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool forceEvaluateCompanyNodes, bool isResultRequested)
        {
            assess(en, forceEvaluateCompanyNodes, isResultRequested, false);
        }

        /// <summary>
        /// Skips all work when the entity is already assessed and no result is requested. Otherwise
        /// it replaces the entity's detail, cost-and-violation and relationship state, assesses all
        /// routes while combining their costs, adds multi-route and relationship costs, passes
        /// invalid nodes on, and finally clears the unassessed flags of the routes and of the
        /// entity.
        /// </summary>
        public virtual void assess(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool forceEvaluateCompanyNodes, bool isResultRequested, bool forceEvaluateJobViolations)
        {
            if (!en.isUnassessed() && !isResultRequested)
            {
                return;
            }
            // New controllers on each call, so no cost, violation or relationship detail from an
            // earlier assessment carries over.
            global::com.draravan.jopt.member.bucket.entity.controller.detail.JoinedEntityDetailController detailController = new global::com.draravan.jopt.member.bucket.entity.controller.detail.JoinedEntityDetailController();
            detailController.setUnassignNodeManager(unassignManager);
            en.setJoinedDetailController(detailController);
            en.setEntityCostAndViolationController(new global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.EntityCostAndViolationController());
            en.setJoinedCost(0f);
            en.getRelationshipController().setRelationShipDetailMap(new global::java.util.HashMap());
            global::java.util.List routes = en.getRoutes();
            int routeCount = routes.size();
            // With no routes the method stops here: the cost stays 0, no restrictions run and the
            // entity's unassessed flag is left as it was.
            if (routeCount == 0)
            {
                return;
            }
            // The stream is lazy: routes are assessed only when the chosen aggregator consumes it,
            // in index order, each one with its predecessor route.
            global::java.util.stream.DoubleStream routeCosts = global::java.util.stream.IntStream.range(0, routeCount).boxed().map(new AssessRouteAtFunction(this, routes, en, forceEvaluateCompanyNodes, isResultRequested)).mapToDouble(new DoubleValueExtractor());
            int costDivisor;
            double cost;
            // Costs 10, 20 and 30 give 20 with divisor 3 when averaging, or 60 with divisor 1 when
            // summing.
            if (isUseAverageCost)
            {
                costDivisor = routeCount;
                cost = (double)averageAggregator.applyAsDouble(routeCosts);
            }
            else
            {
                costDivisor = 1;
                cost = (double)sumAggregator.applyAsDouble(routeCosts);
            }
            en.setJoinedCost(cost);
            // forceEvaluateJobViolations lets a caller get multi-route and job violations without
            // requesting full route results.
            bool isViolationRequested = isResultRequested || forceEvaluateJobViolations;
            global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult result = AssessMultiRouteRestrictions(en, isViolationRequested);
            // Divided by the same divisor as the route costs so it stays on their scale: a
            // working-hour cost of 9 over 3 averaged routes adds 3.
            double multiRouteCost = (double)(en.getMultiWorkingHoursConstraintController().getWorkingHourConstraintCost() / costDivisor);
            en.setJoinedCost(en.getJoinedCost() + multiRouteCost);
            if (isViolationRequested)
            {
                en.getEntityCostAndViolationController().setCostMultiRouteRestriction(multiRouteCost);
                ((global::java.util.Collection)result.getViolations()).stream().forEach(new ViolationRegistrar());
            }
            // Job restrictions run after the multi-route cost is added; their invalid nodes are
            // used below whatever the violation flag says.
            result = AssessJobRestrictions(en, isViolationRequested);
            // Relationship details were gathered during the route walks into the map reset above;
            // the resulting cost uses the same divisor as the route costs.
            double relationshipCost = (double)(en.getRelationshipController().getRelationShipCost() / costDivisor);
            en.setJoinedCost(en.getJoinedCost() + relationshipCost);
            // Without an invalid-node bucket, the invalid nodes found by the job restrictions are
            // dropped.
            if (getPropertyProvider().getInvalidNodeBucket() != null)
            {
                getPropertyProvider().getInvalidNodeBucket().addUnassignedNodes(result.getInvalidNodes());
            }
            if (isViolationRequested)
            {
                en.getEntityCostAndViolationController().setCostRelationship(relationshipCost);
                en.getEntityCostAndViolationController().setJobViolations(result.getViolations());
            }
            ((global::java.util.Collection)en.getRoutes()).stream().forEach(new RouteUnassessedClearer());
            // Recorded after every cost part has been added, so it holds the final joined cost.
            en.getEntityInvokedOperatorController().setCostAfterInvocation(en.getJoinedCost());
            // Only from here on does a later call without a requested result skip this entity.
            en.setIsUnassessed(false);
        }

        /// <summary>
        /// Walks one route from its start. It visits none-optimizable elements first, then
        /// optimizable ones with their slave nodes queued directly behind them, and places pillars
        /// between them when the route has any. Each visited element goes through
        /// invokeNodeAssessment, which advances the route's clock. Returns false without touching
        /// the route when it is already assessed and no result is requested; otherwise returns true
        /// after the termination leg and route restrictions have run.
        /// </summary>
        public virtual bool assessRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute prevRoute, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.member.bucket.entity.IEntity en, bool forceEvaluateCompanyNodes, bool isResultRequested)
        {
            if (!PrepareRouteAssessment(curRoute, isResultRequested))
            {
                return false;
            }
            // Iterators over the route's element lists; they are recreated on a restart so the
            // walk replays from the beginning.
            global::java.util.ListIterator optimizableIterator = curRoute.getOptimizableElementIterator();
            global::java.util.ListIterator noneOptimizableIterator = curRoute.getNoneOptimizableElementIterator();
            global::com.draravan.jopt.member.unit.IOptimizationElement firstGeoElement = null;
            global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder lastHolder = null;
            global::com.draravan.jopt.member.unit.IOptimizationElement prevElement = curRoute.getRouteStart();
            // The clock starts at the route start time; every later transit, idle, flex and
            // productive time is added onto it.
            curRoute.getJoinedDetailController().setCurAbsoluteClockTime(curRoute.getRouteStartTime());
            curRoute.getJoinedDetailController().setEndAnchorDeparture(0L);
            // The resource's arrays are cloned before being handed over, so load changes made
            // during the walk cannot alter the resource's own values.
            if (curRoute.getCurrentVisitingResource().getInitialLoad() != null && curRoute.getCurrentVisitingResource().getInitialLoad().Length > 0)
            {
                curRoute.getJoinedDetailController().setCurVisitorLoad((double[])curRoute.getCurrentVisitingResource().getInitialLoad().Clone());
            }
            if (curRoute.getCurrentVisitingResource().getCapacity() != null && curRoute.getCurrentVisitingResource().getCapacity().Length > 0)
            {
                curRoute.getJoinedDetailController().setCurVisitorCapacity((double[])curRoute.getCurrentVisitingResource().getCapacity().Clone());
            }
            global::java.util.Optional resourceDepotOpt = curRoute.getResourceDepot();
            if (resourceDepotOpt.isPresent())
            {
                curRoute.getJoinedDetailController().setCurResourceDepot((global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)resourceDepotOpt.get());
            }
            bool fetchNextElement = true;
            global::com.draravan.jopt.member.unit.IOptimizationElement curElement = prevElement;
            global::com.draravan.jopt.member.unit.IOptimizationElement lastGeoElement = prevElement;
            // Total of pillars, optimizable and none-optimizable elements; zero means the loop
            // never runs and the route is only finalized.
            int elementCount = curRoute.getRoutePillars().size() + curRoute.getRouteOptimizableElements().size() + curRoute.getRouteNoneOptimizableElements().size();
            bool hasElements = elementCount > 0;
            // False only when both the route start and the termination are the visiting resource
            // itself, compared by reference.
            bool hasExternalAnchors = !((object)curRoute.getRouteStart() == (object)curRoute.getCurrentVisitingResource() && (object)curRoute.getRouteTermination() == (object)curRoute.getCurrentVisitingResource());
            // True only when every element of the route is a pillar scheduled only in the company;
            // two such pillars and no other elements give 2 == 2.
            bool isOnlyCompanyPillars = (int)((global::java.util.Collection)curRoute.getRoutePillars()).stream().filter(new OnlyScheduledPillarFilter()).count() == elementCount && elementCount > 0;
            // Node assessment is skipped only for a route of company-only pillars without external
            // anchors, unless the caller forces it; the loop still runs to consume the elements.
            bool isNodeEvaluationNeeded = !(isOnlyCompanyPillars && !hasExternalAnchors && !forceEvaluateCompanyNodes);
            bool hasMoreElements = true;
            bool isFirstNode = true;
            // Working copy of the pillars still to place; selected pillars are removed from this
            // copy, never from the route.
            global::java.util.ArrayList remainingPillars = new global::java.util.ArrayList((global::java.util.Collection)curRoute.getRoutePillars());
            // Queue read ahead of the optimizable iterator: the slave nodes of the last fetched
            // node, plus a synthetic return-to-start node when that node returns to start.
            global::java.util.ArrayList pendingElements = new global::java.util.ArrayList();
            bool wasInvoked = false;
            bool isRestartRequired = false;
            // Maps a geo element to pillars found late right after it; it is kept across restarts
            // and handed to EvaluateNextElement on every pass.
            global::java.util.HashMap delayedElements = new global::java.util.HashMap();
            while (hasElements)
            {
                // A restart resets the walk state and replays the route from its start, with the
                // route marked unassessed again.
                if (isRestartRequired)
                {
                    curRoute.setIsUnassessed(true);
                    hasMoreElements = true;
                    isFirstNode = true;
                    fetchNextElement = true;
                    lastHolder = null;
                    firstGeoElement = null;
                    global::com.draravan.jopt.member.unit.IOptimizationElement routeStart = curRoute.getRouteStart();
                    prevElement = routeStart;
                    curElement = routeStart;
                    lastGeoElement = prevElement;
                    remainingPillars = new global::java.util.ArrayList((global::java.util.Collection)curRoute.getRoutePillars());
                    pendingElements = new global::java.util.ArrayList();
                    wasInvoked = false;
                    optimizableIterator = curRoute.getOptimizableElementIterator();
                    noneOptimizableIterator = curRoute.getNoneOptimizableElementIterator();
                    curRoute.getJoinedDetailController().setCurAbsoluteClockTime(curRoute.getRouteStartTime());
                    curRoute.getJoinedDetailController().setEndAnchorDeparture(0L);
                    isRestartRequired = false;
                }
                // Set when the current element itself is visited in this pass rather than a pillar
                // placed before it; together with empty sources it ends the loop.
                bool isElementConsumed = false;
                if (fetchNextElement)
                {
                    // None-optimizable elements are always taken before any queued or optimizable
                    // one.
                    if (noneOptimizableIterator.hasNext())
                    {
                        curElement = (global::com.draravan.jopt.member.unit.IOptimizationElement)noneOptimizableIterator.next();
                    }
                    else if (optimizableIterator.hasNext() || !pendingElements.isEmpty())
                    {
                        // Queued elements come before the next optimizable element, so slave nodes
                        // directly follow their master.
                        if (!pendingElements.isEmpty())
                        {
                            curElement = (global::com.draravan.jopt.member.unit.IOptimizationElement)pendingElements.get(0);
                            pendingElements.remove(0);
                        }
                        else
                        {
                            curElement = (global::com.draravan.jopt.member.unit.IOptimizationElement)optimizableIterator.next();
                        }
                        // Replaces the queue with this node's slave nodes; entries still queued
                        // are not kept.
                        if (curElement is global::com.draravan.jopt.member.unit.node.INode && !((global::com.draravan.jopt.member.unit.node.INode)curElement).getSubsequentSlaveNodes().isEmpty())
                        {
                            pendingElements = new global::java.util.ArrayList((global::java.util.Collection)((global::com.draravan.jopt.member.unit.node.INode)curElement).getSubsequentSlaveNodes());
                        }
                        // For a node that returns to start, a synthetic time-window node is queued
                        // after its slaves, at the route start's coordinates and location id, open
                        // during the route's duty time window and using the node's stay-at-start
                        // duration; its id joins both ids, e.g. "N1 -> S".
                        if (curElement is global::com.draravan.jopt.member.unit.node.INode && ((global::com.draravan.jopt.member.unit.node.INode)curElement).isReturnStart())
                        {
                            global::com.draravan.jopt.member.unit.IOptimizationElement routeStart = curRoute.getRouteStart();
                            global::java.util.ArrayList openingHours = new global::java.util.ArrayList();
                            openingHours.add((object)new global::com.draravan.jopt.member.unit.hours.OpeningHours(curRoute.getRouteDutyHours().getTimeWindow()));
                            global::com.draravan.jopt.member.unit.node.geo.TimeWindowGeoNode returnNode = new global::com.draravan.jopt.member.unit.node.geo.TimeWindowGeoNode(new global::java.lang.StringBuilder(global::java.lang.String.valueOf((object)curElement.getId())).append(" -> ").append(routeStart.getId()).toString(), routeStart.getLatitude(), routeStart.getLongitude(), (global::java.util.List)openingHours, ((global::com.draravan.jopt.member.unit.node.INode)curElement).getStayAtStartDuration(), 1);
                            ((global::com.draravan.jopt.member.unit.IOptimizationElement)returnNode).setLocationId(routeStart.getLocationId());
                            pendingElements = new global::java.util.ArrayList((global::java.util.Collection)((global::com.draravan.jopt.member.unit.node.INode)curElement).getSubsequentSlaveNodes());
                            pendingElements.add((object)returnNode);
                        }
                    }
                    else
                    {
                        // All sources are exhausted; curElement keeps the last element, and only
                        // remaining pillars can still be placed.
                        hasMoreElements = false;
                    }
                }
                global::com.draravan.jopt.member.unit.IOptimizationElement selectedElement;
                // With pillars, the node data builder may place a pillar before the current
                // element; the current element then stays in hand and is not fetched again.
                if (curRoute.hasRoutePillars())
                {
                    global::com.draravan.jopt.member.unit.IOptimizationElement nextElement;
                    if (hasMoreElements)
                    {
                        nextElement = (global::com.draravan.jopt.member.unit.IOptimizationElement)(object)nodeDataBuilder.EvaluateNextElement(getPropertyProvider(), curRoute, getNodeConnector(), getEntityCostAssessorHelper(), curElement, lastGeoElement, remainingPillars, prevElement, lastHolder, propertyProvider.getPropertyProviderHelper().isUnlocatedIdleTime(), isFirstNode, isResultRequested, delayedElements).getNode();
                    }
                    else
                    {
                        // Once everything else is consumed, leftover pillars are placed one at a
                        // time in list order, and the loop ends when none remain.
                        if (remainingPillars.isEmpty())
                        {
                            break;
                        }
                        nextElement = (global::com.draravan.jopt.member.unit.IOptimizationElement)remainingPillars.get(0);
                    }
                    // A different id means the returned element goes first. The second clause,
                    // read as A || (B && C), also selects the route start when it is itself a
                    // pillar and was returned, even though its id matches.
                    if (!nextElement.getId().Equals(curElement.getId()) || curRoute.getRouteStart() is global::com.draravan.jopt.member.unit.node.IPillarNode && (object)curRoute.getRouteStart() == (object)nextElement)
                    {
                        selectedElement = nextElement;
                        fetchNextElement = false;
                        remainingPillars.remove((object)selectedElement);
                    }
                    else
                    {
                        // The builder returned the current element, so it is visited now and the
                        // next pass fetches a new one.
                        selectedElement = curElement;
                        isElementConsumed = true;
                        fetchNextElement = true;
                    }
                }
                else
                {
                    selectedElement = curElement;
                    isElementConsumed = true;
                }
                // prevElement is the element visited last; if it has a real location it becomes
                // the origin of the next leg.
                if (prevElement.hasRealGeoLocation())
                {
                    lastGeoElement = prevElement;
                }
                // The walk ends after this pass only when every source is empty and the element
                // just selected was the current one; that last element is still assessed, flagged
                // as the last node.
                if (!optimizableIterator.hasNext() && pendingElements.isEmpty() && !noneOptimizableIterator.hasNext() && remainingPillars.isEmpty() && isElementConsumed)
                {
                    hasElements = false;
                }
                if (isNodeEvaluationNeeded)
                {
                    // Records the first element with a real location reached after leaving the
                    // route start; later visits do not change it.
                    if ((object)lastGeoElement != (object)curRoute.getRouteStart() && firstGeoElement == null)
                    {
                        firstGeoElement = lastGeoElement;
                    }
                    // Kept so the restart check can look at the holder before the new one.
                    global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder previousHolder = lastHolder;
                    lastHolder = invokeNodeAssessment(getPropertyProvider(), curRoute, prevElement, lastHolder, selectedElement, lastGeoElement, en, isFirstNode, !hasElements, isResultRequested);
                    isFirstNode = false;
                    // Restart trigger: the new holder is a late pillar time-window node that
                    // overwrites neither route start nor termination, the element before it had no
                    // real location, and the last geo element is neither the route start nor such
                    // a pillar. The pillar is then remembered under that geo element and the whole
                    // route is replayed.
                    if (lastHolder != null && lastHolder.isLate() && (object)lastHolder.getNode() is global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode && !((global::com.draravan.jopt.member.unit.node.IPillarNode)(object)lastHolder.getNode()).isOverwritingRouteStartOrTermination() && previousHolder != null && !((global::com.draravan.jopt.member.unit.IOptimizationElement)(object)previousHolder.getNode()).hasRealGeoLocation() && (object)lastGeoElement != (object)curRoute.getRouteStart() && !(lastGeoElement is global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode))
                    {
                        isRestartRequired = true;
                        ((global::java.util.List)delayedElements.computeIfAbsent((object)lastGeoElement, new ElementListFactory())).add((object)lastHolder.getNode());
                    }
                    else
                    {
                        // Normal advance: the visited element becomes prevElement and, when it has
                        // a real location, the origin of the next leg; wasInvoked reflects only
                        // the latest holder.
                        wasInvoked = lastHolder.wasInvoked();
                        prevElement = selectedElement;
                        if (selectedElement.hasRealGeoLocation())
                        {
                            lastGeoElement = selectedElement;
                        }
                    }
                }
            }
            // After the loop, the last visited element becomes the origin of the termination leg
            // if it has a real location; otherwise the earlier geo element stays.
            if (prevElement.hasRealGeoLocation())
            {
                lastGeoElement = prevElement;
            }
            if (lastGeoElement == null)
            {
                lastGeoElement = prevElement;
            }
            // Scheduled when the route holds anything beyond company-only pillars or has external
            // anchors; unscheduled only for company-only pillars or no elements without external
            // anchors.
            if ((elementCount > 0) && !isOnlyCompanyPillars)
            {
                curRoute.setIsScheduled(true);
            }
            else if (hasExternalAnchors)
            {
                curRoute.setIsScheduled(true);
            }
            else if (isOnlyCompanyPillars || (elementCount == 0))
            {
                curRoute.setIsScheduled(false);
            }
            curRoute.setFirstGeoElementWithinRoute(firstGeoElement);
            curRoute.setLastGeoElementWithinRoute(lastGeoElement);
            // Route-restriction violations are stored when the caller asked for a result and also
            // when the last holder reported wasInvoked.
            FinalizeRoute(global::java.util.Optional.ofNullable((object)prevRoute), curRoute, lastGeoElement, wasInvoked || isResultRequested);
            return true;
        }

        /// <summary>
        /// Non-positive times are not recorded.
        /// </summary>
        private static void SetTerminationTransitTime(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long transitTime)
        {
            if (transitTime > 0L)
            {
                route.getJoinedDetailController().setTerminationTransitTime(transitTime);
            }
        }

        /// <summary>
        /// Combined list in node, route, multi-route, job order, used as input for the filter and
        /// for re-splitting.
        /// </summary>
        private global::java.util.List GetAllRestrictions()
        {
            global::java.util.ArrayList restrictions = new global::java.util.ArrayList();
            restrictions.addAll((global::java.util.Collection)nodeRestrictions);
            restrictions.addAll((global::java.util.Collection)routeRestrictions);
            restrictions.addAll((global::java.util.Collection)multiRouteRestrictions);
            restrictions.addAll((global::java.util.Collection)jobRestrictions);
            return restrictions;
        }

        public virtual global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessorHelper getEntityCostAssessorHelper()
        {
            return helper;
        }

        public virtual global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector getNodeConnector()
        {
            return nodeConnector;
        }

        public virtual global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider getPropertyProvider()
        {
            return propertyProvider;
        }

        /// <summary>
        /// Assesses one element. It takes distance and time from the last geo location at the
        /// current clock, lets the helper compute timing into a new holder, advances totals and
        /// clock, applies the element's depot exchange, records details and relationships, and runs
        /// node restrictions. curElement must be an INode, since it is cast without a check in
        /// several places. The returned holder becomes prevHolder for the next element.
        /// </summary>
        public virtual global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder invokeNodeAssessment(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.member.unit.IOptimizationElement prevElement, global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder prevHolder, global::com.draravan.jopt.member.unit.IOptimizationElement curElement, global::com.draravan.jopt.member.unit.IOptimizationElement curLastGeoLocationElement, global::com.draravan.jopt.member.bucket.entity.IEntity tutor, bool isFirstNode, bool isLastNode, bool isResultRequested)
        {
            // The leg starts at the last element with a real location, so a previous element
            // without one adds no travel of its own.
            global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection = getNodeConnector().getNodeConnection(curLastGeoLocationElement, curElement, curRoute);
            global::java.time.Instant clockTime = global::java.time.Instant.ofEpochMilli(curRoute.getJoinedDetailController().getCurAbsoluteClockTime());
            double transitDistance = (double)connection.getDistanceMeter(clockTime);
            long transitTime = connection.getTimeMillis(curRoute.getCurrentVisitingResource(), clockTime);
            updateRouteDistances(curElement, curRoute, transitDistance);
            updateRouteTimes(curElement, curRoute, 0L, 0L, 0L, 0L, 0L, 0L, 0L);
            global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder = new global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder();
            holder.setIsFirstNode(isFirstNode);
            holder.setIsLastNode(isLastNode);
            holder.setVisitorId(((global::com.draravan.jopt.member.unit.IOptimizationElement)curRoute.getCurrentVisitingResource()).getId());
            holder.setIsDelocatedIdleTime(propertyProvider.getPropertyProviderHelper().isUnlocatedIdleTime());
            // An element without a real location is treated as being where the last located
            // element was.
            if (curElement.hasRealGeoLocation())
            {
                holder.setEffectivePosition(curElement.getPosition());
            }
            else
            {
                holder.setEffectivePosition(curLastGeoLocationElement.getPosition());
            }
            // Timing uses the clock before this element's transit is added; details are requested
            // when either the caller or the route asks for them.
            getEntityCostAssessorHelper().CalculateNodeTiming(pp, curRoute, transitDistance, transitTime, prevElement, prevHolder, (global::com.draravan.jopt.member.unit.node.INode)curElement, holder, curRoute.getJoinedDetailController().getCurAbsoluteClockTime(), isFirstNode, isResultRequested || curRoute.isRequestElementDetails(), false);
            // The helper's transition time, not the raw connection time, is what goes into the
            // totals and the clock.
            updateRouteTimes(curElement, curRoute, holder.getTransitionTime(), 0L, 0L, 0L, 0L, 0L, 0L);
            // Corrections are passed on as given, without the positivity checks of
            // updateRouteTimes, and they do not move the clock.
            ApplyCorrectionTimes(curRoute, holder.getCorrectionIdleTime(), holder.getCorrectionTransitionTime());
            getEntityCostAssessorHelper().ApplyNodeLoadChange(curRoute, (global::com.draravan.jopt.member.unit.node.INode)curElement, holder);
            global::com.draravan.jopt.member.bucket.route.controller.loadcontroller.ILoadController loadController = curRoute.getLoadController();
            global::java.util.Optional nodeDepotOpt = ((global::com.draravan.jopt.member.unit.node.INode)curElement).getNodeDepot();
            if (nodeDepotOpt.isPresent())
            {
                global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot = (global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)nodeDepotOpt.get();
                // A flex depot already stored in the load controller for this depot id replaces
                // the node's own depot. The route's table holds each flex depot's input loads,
                // which load shifts change and every assessment starts from.
                global::java.util.Optional flexDepotOpt = loadController.getFlexLoadNodeDepot(nodeDepot.getDepotId());
                global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot effectiveDepot;
                if (flexDepotOpt.isPresent())
                {
                    effectiveDepot = (global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)flexDepotOpt.get();
                }
                else
                {
                    effectiveDepot = nodeDepot;
                }
                global::com.draravan.jopt.member.unit.resource.IResource resource = curRoute.getCurrentVisitingResource();
                global::java.util.Optional curResourceDepotOpt = curRoute.getJoinedDetailController().getCurResourceDepot();
                bool isDummyDepot = false;
                global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepot;
                // Without a current resource depot, a dummy depot named after the resource id
                // takes the exchange; it is never written back, so the route still has no resource
                // depot afterwards.
                if (!curResourceDepotOpt.isPresent())
                {
                    resourceDepot = new global::com.draravan.jopt.member.unit.pnd.depot.resource.simple.SimpleResourceDepot(new global::java.lang.StringBuilder("DummyResourceDepot::").append(((global::com.draravan.jopt.member.unit.IOptimizationElement)resource).getId()).toString(), 0f);
                    isDummyDepot = true;
                }
                else
                {
                    resourceDepot = (global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)curResourceDepotOpt.get();
                }
                long visitTime;
                // Only depots with timed loads receive the arrival time; all others are visited at
                // time 0.
                if (effectiveDepot.hasTimedLoad())
                {
                    visitTime = holder.getArrivalTime();
                }
                else
                {
                    visitTime = 0L;
                }
                global::com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext exchange = resourceDepot.visit(effectiveDepot, curRoute, visitTime);
                holder.setVisitDepotExchangeHelper(exchange);
                if (isResultRequested)
                {
                    // Stored only for requested results, and as the depot stood before the
                    // exchange.
                    holder.setNodeDepotBeforeVisit(effectiveDepot);
                }
                if (!isDummyDepot)
                {
                    curRoute.getJoinedDetailController().setCurResourceDepot(exchange.GetResourceDepot());
                }
                // Flex depots are stored as they stood before the exchange: the table keeps the
                // input loads, not what a visit used up.
                if (effectiveDepot.hasFlexLoad())
                {
                    loadController.putFlexLoadNodeDepot(effectiveDepot);
                }
            }
            bool detailItemWasInvoked = false;
            global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem = null;
            // Details are built when the caller asks, when the node has full job-level relations,
            // or when the route requests element details; the same flag later controls whether
            // node violations are stored.
            if (isResultRequested || ((global::com.draravan.jopt.member.unit.node.INode)curElement).hasFullJobLevelRelations() || curRoute.isRequestElementDetails())
            {
                detailItemWasInvoked = true;
                detailItem = curRoute.getRouteElementsDetailController().invokeNodeDataHolder(holder);
            }
            // Relationship details are added only with an entity, a detail item and a geo, event
            // or pillar element, so route-only assessment with a null entity never records them.
            if (((global::com.draravan.jopt.member.unit.node.INode)curElement).hasRelations() && (tutor != null) && (detailItem != null))
            {
                if ((curElement.getFlavour() == global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoNodeFlavourValue) || (curElement.getFlavour() == global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue) || (curElement.getFlavour() == global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.PillarFlavourValue))
                {
                    tutor.getRelationshipController().addRelationShipDetails(detailItem);
                }
            }
            long inducedIdleTime = 0L;
            // Induced idle time is booked separately and, as updateRouteTimes shows, does not move
            // the clock.
            if (curElement is global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode)
            {
                inducedIdleTime = ((global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode)curElement).getVisitDurationMillis(curRoute);
            }
            long clockOffset = 0L;
            // The route start shift hook moves the clock only once, on the first node.
            if (holder.isFirstNode() && curRoute.getRouteStartShiftMillisHook().isPresent())
            {
                clockOffset = 0L + ((global::java.lang.Long)curRoute.getRouteStartShiftMillisHook().get()).longValue();
            }
            // This second update adds the time spent at the element: idle 120,000 ms, productive
            // 900,000 ms and no flex or white-space idle move the clock by 1,020,000 ms.
            updateRouteTimes(curElement, curRoute, 0L, holder.getIdleTime(), holder.getWhiteSpaceIdleTime(), inducedIdleTime, holder.getProductiveVisitDuration(), holder.getFlexTimeUsage(), clockOffset);
            // Node restrictions run last, seeing the clock and totals after this element's full
            // visit.
            InvokeNodeRestrictions(tutor, curRoute, (global::com.draravan.jopt.member.unit.node.INode)curElement, curLastGeoLocationElement, prevElement, holder, detailItemWasInvoked);
            // The first pillar that overwrites the route termination fixes the end-anchor
            // departure; later ones leave it as it is.
            if (curElement is global::com.draravan.jopt.member.unit.node.IPillarNode)
            {
                if (((global::com.draravan.jopt.member.unit.node.IPillarNode)curElement).isOverwritingRouteTermination() && !curRoute.getJoinedDetailController().getEndAnchorDepature().isPresent())
                {
                    curRoute.getJoinedDetailController().setEndAnchorDeparture(holder.getDepartureTime());
                }
            }
            return holder;
        }

        /// <summary>
        /// Only positive distances are added.
        /// </summary>
        public virtual void updateRouteDistances(global::com.draravan.jopt.member.unit.IOptimizationElement el, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double transitDistance)
        {
            if ((double)transitDistance > 0.0)
            {
                route.getJoinedDetailController().addCurDistance((double)transitDistance);
            }
        }

        /// <summary>
        /// Adds each positive time to its own total (flex time whenever non-zero, productive time
        /// only for nodes) and always advances the clock by transit, white-space idle, idle, flex,
        /// productive time and the clock offset; induced idle time is not part of that sum. A value
        /// left out of its total still enters the sum. Example: transit 600,000, idle 120,000 and
        /// productive 900,000 move the clock by 1,620,000 ms.
        /// </summary>
        public virtual void updateRouteTimes(global::com.draravan.jopt.member.unit.IOptimizationElement curElement, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long transitTime, long idleTime, long whispaceIdleTime, long inducedIdleTime, long productiveTime, long flexTimeUse, long clockOffsetMillis)
        {
            if (transitTime > 0L)
            {
                route.getJoinedDetailController().addCurTransitTime(transitTime);
            }
            if (idleTime > 0L)
            {
                route.getJoinedDetailController().addCurIdleTime(idleTime);
            }
            if (whispaceIdleTime > 0L)
            {
                route.getJoinedDetailController().addCurWhiteSpaceIdleTime(whispaceIdleTime);
            }
            if (inducedIdleTime > 0L)
            {
                route.getJoinedDetailController().addCurInducedIdleTime(inducedIdleTime);
            }
            if ((productiveTime > 0L) && curElement is global::com.draravan.jopt.member.unit.node.INode)
            {
                route.getJoinedDetailController().addCurProductiveTime((global::com.draravan.jopt.member.unit.node.INode)curElement, productiveTime);
            }
            if (flexTimeUse != 0L)
            {
                route.getJoinedDetailController().addCurFlexTimeUsage(flexTimeUse);
            }
            route.getJoinedDetailController().addCurAbsoluteClockTime(transitTime + whispaceIdleTime + idleTime + flexTimeUse + productiveTime + clockOffsetMillis);
        }

        /// <summary>
        /// Calling it runs the static initializer (logger and aggregators) ahead of first use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void InitializeStatics()
        {
        }

        /// <summary>
        /// Runs once before the type is first used; the aggregators hold no state, so one pair
        /// serves all instances.
        /// </summary>
        static EntityCostAssessor()
        {
            logger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<EntityCostAssessor>.Value);
            averageAggregator = new AverageAggregator();
            sumAggregator = new SumAggregator();
        }

        /// <summary>
        /// Uses the default helper and all four default restriction lists.
        /// </summary>
        public EntityCostAssessor(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector, global::com.draravan.jopt.member.unit.unassign.INodeUnassigner unassignManager) : this(propertyProvider, nodeConnector, unassignManager, global::java.util.Optional.empty(), global::java.util.Optional.empty(), global::java.util.Optional.empty(), global::java.util.Optional.empty(), global::java.util.Optional.empty())
        {
        }

        /// <summary>
        /// Optional.of rejects a null helper with a NullPointerException, so this path always
        /// supplies one.
        /// </summary>
        private EntityCostAssessor(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector, global::com.draravan.jopt.member.unit.unassign.INodeUnassigner unassignManager, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessorHelper helper) : this(propertyProvider, nodeConnector, unassignManager, global::java.util.Optional.of((object)helper), global::java.util.Optional.empty(), global::java.util.Optional.empty(), global::java.util.Optional.empty(), global::java.util.Optional.empty())
        {
        }

        /// <summary>
        /// Both flags are read once here; later changes in the provider do not reach this assessor.
        /// </summary>
        private void ApplyPropertySettings(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp)
        {
            isCostSuppressionForInactiveFinalizedRoutes = pp.getPropertyProviderHelper().isCostSuppressionForInactiveFinalizedRoutes();
            isUseAverageCost = pp.getPropertyProviderHelper().isUseAverageCost();
        }

        private void SetUnassignManager(global::com.draravan.jopt.member.unit.unassign.INodeUnassigner unassignManager)
        {
            this.unassignManager = unassignManager;
        }

        private global::com.draravan.jopt.member.unit.unassign.INodeUnassigner GetUnassignManager()
        {
            return unassignManager;
        }

        private void SetNodeConnector(global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector)
        {
            this.nodeConnector = nodeConnector;
        }

        /// <summary>
        /// Appended to the end of the node list, so it runs after all restrictions already there.
        /// </summary>
        public virtual void attachCustomNodeLevelRestriction(global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom.ICustomNodeLevelRestriction nodeLevelRestrition)
        {
            if (nodeLevelRestrition == null)
            {
                throw new global::java.lang.IllegalArgumentException("Custom node level restriction cannot be null.");
            }
            nodeRestrictions.add((object)nodeLevelRestrition);
        }

        /// <summary>
        /// Appended to the end of the route list, so it runs after all restrictions already there.
        /// </summary>
        public virtual void attachCustomRouteLevelRestriction(global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom.ICustomRouteLevelRestriction routeLevelRestrition)
        {
            if (routeLevelRestrition == null)
            {
                throw new global::java.lang.IllegalArgumentException("Custom route level restriction cannot be null.");
            }
            routeRestrictions.add((object)routeLevelRestrition);
        }

        /// <summary>
        /// Runs every job restriction on the entity. Violations are merged only when requested;
        /// invalid nodes are always collected, because the caller hands them to the invalid-node
        /// bucket on every call.
        /// </summary>
        private global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult AssessJobRestrictions(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool resultRequested)
        {
            global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
            global::java.util.Iterator iterator = jobRestrictions.iterator();
            while (iterator.hasNext())
            {
                global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult jobResult = ((global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.IEntityCostAssessorJobRestriction)iterator.next()).invokeRestriction(en, resultRequested);
                // A restriction returning null contributes neither violations nor invalid nodes.
                if (jobResult == null)
                {
                    continue;
                }
                if (resultRequested)
                {
                    MergeViolations(result, jobResult);
                }
                ((global::java.util.Collection)jobResult.getInvalidNodes()).stream().forEach(new InvalidNodeCollector(result));
            }
            return result;
        }

        /// <summary>
        /// Sorts a combined list of restrictions back into the four levels, keeping their order.
        /// A restriction implementing several level interfaces lands in each of those levels.
        /// </summary>
        private void ApplyRestrictions(global::java.util.List restrictions)
        {
            // Class tokens of the four level interfaces; membership is decided by isInstance, not
            // by which list a restriction came from.
            global::java.lang.Class nodeClass = global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestriction>.Value;
            global::java.lang.Class routeClass = global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction>.Value;
            global::java.lang.Class multiRouteClass = global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2.IEntityLevelRestriction>.Value;
            global::java.lang.Class jobClass = global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.IEntityCostAssessorJobRestriction>.Value;
            // Each list is rebuilt as a new ArrayList, so references handed out earlier by the
            // getters keep the old contents.
            nodeRestrictions = new global::java.util.ArrayList((global::java.util.Collection)((global::java.util.Collection)restrictions).stream().filter(new RestrictionInstancePredicate(nodeClass)).map(new NodeRestrictionCast(nodeClass)).collect(global::java.util.stream.Collectors.toList()));
            routeRestrictions = new global::java.util.ArrayList((global::java.util.Collection)((global::java.util.Collection)restrictions).stream().filter(new RestrictionClassPredicate(routeClass)).map(new RouteRestrictionCast(routeClass)).collect(global::java.util.stream.Collectors.toList()));
            multiRouteRestrictions = new global::java.util.ArrayList((global::java.util.Collection)((global::java.util.Collection)restrictions).stream().filter(new RestrictionTypeFilter(multiRouteClass)).map(new MultiRouteRestrictionCast(multiRouteClass)).collect(global::java.util.stream.Collectors.toList()));
            jobRestrictions = new global::java.util.ArrayList((global::java.util.Collection)((global::java.util.Collection)restrictions).stream().filter(new RestrictionKindFilter(jobClass)).map(new JobRestrictionCast(jobClass)).collect(global::java.util.stream.Collectors.toList()));
        }

        private global::com.draravan.jopt.framework.Filters.IElementFilter GetRestrictionFilter()
        {
            return restrictionFilter;
        }

        /// <summary>
        /// Starts from the current combined list, drops what the filter calls obsolete for the
        /// entity, adds what it selects as missing, then re-splits into the four levels. The filter
        /// selects against the list after removal.
        /// </summary>
        public virtual void updateRestrictions(global::com.draravan.jopt.member.bucket.entity.IEntity baseEntity)
        {
            global::java.util.List restrictions = GetAllRestrictions();
            global::java.util.List obsoleteRestrictions = restrictionFilter.FilterByEntity((global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor)this, baseEntity, restrictions);
            restrictions.removeAll((global::java.util.Collection)obsoleteRestrictions);
            global::java.util.List missingRestrictions = restrictionFilter.SelectByEntity((global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor)this, baseEntity, restrictions);
            restrictions.addAll((global::java.util.Collection)missingRestrictions);
            ApplyRestrictions(restrictions);
        }

        /// <summary>
        /// Adds the restrictions the filter selects for the given elements; nothing is removed. The
        /// elements parameter is reused to hold that selection.
        /// </summary>
        public virtual void addMissingRestrictions(global::java.util.List elements)
        {
            global::java.util.List restrictions = GetAllRestrictions();
            elements = restrictionFilter.SelectByElements((global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor)this, elements, restrictions);
            restrictions.addAll((global::java.util.Collection)elements);
            ApplyRestrictions(restrictions);
        }

        private void SetPropertyProvider(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
        {
            this.propertyProvider = propertyProvider;
        }

        private global::java.util.List GetNodeRestrictions()
        {
            return nodeRestrictions;
        }

        private global::java.util.List GetRouteRestrictions()
        {
            return routeRestrictions;
        }

        private global::java.util.List GetJobRestrictions()
        {
            return jobRestrictions;
        }

        private global::java.util.List GetMultiRouteRestrictions()
        {
            return multiRouteRestrictions;
        }

        /// <summary>
        /// Locks on this instance for the call, so it serializes only with other synchronizedAssess
        /// calls on the same assessor, not with direct assess calls.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void synchronizedAssess(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool isResultRequested)
        {
            assess(en, isResultRequested);
        }

        private global::com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataBuilder GetNodeDataBuilder()
        {
            return nodeDataBuilder;
        }

        /// <summary>
        /// False means skip: no result is wanted and the route is already assessed. A requested
        /// result marks the route unassessed so the walk runs in full.
        /// </summary>
        private static bool PrepareRouteAssessment(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, bool isResultRequested)
        {
            if (!isResultRequested && !curRoute.isUnassessed())
            {
                return false;
            }
            if (isResultRequested)
            {
                curRoute.setIsUnassessed(true);
            }
            return true;
        }

        /// <summary>
        /// Assesses a route without an entity or previous route; node restrictions receive a null
        /// entity and no relationship details are recorded.
        /// </summary>
        public virtual bool assessRouteIgnoreEntity(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, bool forceEvaluateCompanyNodes, bool isResultRequested)
        {
            return assessRoute(null, curRoute, null, forceEvaluateCompanyNodes, isResultRequested);
        }

        /// <summary>
        /// Same walk with company nodes not forced and no result requested, so an already assessed
        /// route is skipped.
        /// </summary>
        public virtual bool assessRouteIgnoreEntity(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute)
        {
            return assessRoute(null, curRoute, null, false, false);
        }

        /// <summary>
        /// The termination leg is added for closed routes or when the termination is an element
        /// other than the visiting resource, so route restrictions see the complete route. Clearing
        /// the element-details request limits it to one assessment.
        /// </summary>
        private void FinalizeRoute(global::java.util.Optional prevRouteOpt, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.member.unit.IOptimizationElement curLastGeoLocationElement, bool isResultRequested)
        {
            if ((curRoute.isClosedRoute()) || ((object)curRoute.getRouteTermination() != (object)curRoute.getCurrentVisitingResource()))
            {
                AssessTermination(curRoute, curRoute.getRouteTermination(), curLastGeoLocationElement);
            }
            InvokeRouteRestrictions(prevRouteOpt, curRoute, isResultRequested);
            curRoute.setRequestElementDetails(false);
        }

        /// <summary>
        /// Applied after the holder's transition time; these values bypass the positivity checks of
        /// updateRouteTimes.
        /// </summary>
        private static void ApplyCorrectionTimes(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long correctionIdleTime, long correctionTransitionTime)
        {
            route.getJoinedDetailController().addCurIdleTime(correctionIdleTime);
            route.getJoinedDetailController().addCurTransitTime(correctionTransitionTime);
        }

        /// <summary>
        /// Stream filter for the node list; each entry must implement
        /// IEntityCostAssessorRestriction or the cast fails before isInstance is reached.
        /// </summary>
        private sealed class RestrictionInstancePredicate : global::java.util.function.Predicate
        {
            private readonly global::java.lang.Class restrictionClass;

            internal RestrictionInstancePredicate(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public bool test(object restriction)
            {
                return restrictionClass.isInstance((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            /// <summary>
            /// Combinators delegate to the Java interface's default methods, as in every predicate
            /// and function below.
            /// </summary>
            public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Maps a matched restriction to the node interface; Class.cast succeeds because the
        /// preceding filter tested the same class.
        /// </summary>
        private sealed class NodeRestrictionCast : global::java.util.function.Function
        {
            private readonly global::java.lang.Class restrictionClass;

            internal NodeRestrictionCast(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public object apply(object restriction)
            {
                return (global::com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestriction)restrictionClass.cast((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Same isInstance test as RestrictionInstancePredicate, used for the route list.
        /// </summary>
        private sealed class RestrictionClassPredicate : global::java.util.function.Predicate
        {
            private readonly global::java.lang.Class restrictionClass;

            internal RestrictionClassPredicate(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public bool test(object restriction)
            {
                return restrictionClass.isInstance((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Maps a matched restriction to the route interface with the class the filter used.
        /// </summary>
        private sealed class RouteRestrictionCast : global::java.util.function.Function
        {
            private readonly global::java.lang.Class restrictionClass;

            internal RouteRestrictionCast(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public object apply(object restriction)
            {
                return (global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction)restrictionClass.cast((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Same isInstance test, used for the multi-route list.
        /// </summary>
        private sealed class RestrictionTypeFilter : global::java.util.function.Predicate
        {
            private readonly global::java.lang.Class restrictionClass;

            internal RestrictionTypeFilter(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public bool test(object restriction)
            {
                return restrictionClass.isInstance((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Maps a matched restriction to the multi-route interface with the class the filter used.
        /// </summary>
        private sealed class MultiRouteRestrictionCast : global::java.util.function.Function
        {
            private readonly global::java.lang.Class restrictionClass;

            internal MultiRouteRestrictionCast(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public object apply(object restriction)
            {
                return (global::com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2.IEntityLevelRestriction)restrictionClass.cast((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Same isInstance test, used for the job list.
        /// </summary>
        private sealed class RestrictionKindFilter : global::java.util.function.Predicate
        {
            private readonly global::java.lang.Class restrictionClass;

            internal RestrictionKindFilter(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public bool test(object restriction)
            {
                return restrictionClass.isInstance((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Maps a matched restriction to the job interface with the class the filter used.
        /// </summary>
        private sealed class JobRestrictionCast : global::java.util.function.Function
        {
            private readonly global::java.lang.Class restrictionClass;

            internal JobRestrictionCast(global::java.lang.Class restrictionClass)
            {
                this.restrictionClass = restrictionClass;
            }

            public object apply(object restriction)
            {
                return (global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.IEntityCostAssessorJobRestriction)restrictionClass.cast((object)(global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction)restriction);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Binds the arguments of assess so each boxed route index maps to that route's cost
        /// through AssessRouteAt.
        /// </summary>
        private sealed class AssessRouteAtFunction : global::java.util.function.Function
        {
            private readonly EntityCostAssessor assessor;

            private readonly global::java.util.List routes;

            private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;

            private readonly bool forceEvaluateCompanyNodes;

            private readonly bool isResultRequested;

            internal AssessRouteAtFunction(EntityCostAssessor assessor, global::java.util.List routes, global::com.draravan.jopt.member.bucket.entity.IEntity entity, bool forceEvaluateCompanyNodes, bool isResultRequested)
            {
                this.assessor = assessor;
                this.routes = routes;
                this.entity = entity;
                this.forceEvaluateCompanyNodes = forceEvaluateCompanyNodes;
                this.isResultRequested = isResultRequested;
            }

            public object apply(object index)
            {
                return assessor.AssessRouteAt(routes, entity, forceEvaluateCompanyNodes, isResultRequested, (global::java.lang.Integer)index);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Unboxes the route cost for mapToDouble; AssessRouteAt never returns null.
        /// </summary>
        private sealed class DoubleValueExtractor : global::java.util.function.ToDoubleFunction
        {
            internal DoubleValueExtractor()
            {
            }

            public double applyAsDouble(object value)
            {
                return ((global::java.lang.Double)value).doubleValue();
            }
        }

        /// <summary>
        /// Registers each multi-route violation on its actor routes.
        /// </summary>
        private sealed class ViolationRegistrar : global::java.util.function.Consumer
        {
            internal ViolationRegistrar()
            {
            }

            public void accept(object violation)
            {
                RegisterViolation((global::com.draravan.jopt.member.unit.violation.IViolation)violation);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Clears the unassessed flag of each route at the end of assess.
        /// </summary>
        private sealed class RouteUnassessedClearer : global::java.util.function.Consumer
        {
            internal RouteUnassessedClearer()
            {
            }

            public void accept(object route)
            {
                ClearUnassessed((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Each entry of the pillar list must be an IPillarNode; it keeps pillars scheduled only in
        /// the company for the count in assessRoute.
        /// </summary>
        private sealed class OnlyScheduledPillarFilter : global::java.util.function.Predicate
        {
            internal OnlyScheduledPillarFilter()
            {
            }

            public bool test(object pillar)
            {
                return ((global::com.draravan.jopt.member.unit.node.IPillarNode)pillar).isOnlyScheduledInCompany();
            }

            public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@and(this, other);
            }

            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Factory for computeIfAbsent in the restart bookkeeping of assessRoute.
        /// </summary>
        private sealed class ElementListFactory : global::java.util.function.Function
        {
            internal ElementListFactory()
            {
            }

            public object apply(object element)
            {
                return CreateElementList((global::com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Merges each result returned by a multi-route restriction into the shared target.
        /// </summary>
        private sealed class ResultMerger : global::java.util.function.Consumer
        {
            private readonly global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult target;

            internal ResultMerger(global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult target)
            {
                this.target = target;
            }

            public void accept(object result)
            {
                MergeViolations(target, (global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult)result);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Adds every invalid node of a job result to the target, whether or not violations were
        /// requested.
        /// </summary>
        private sealed class InvalidNodeCollector : global::java.util.function.Consumer
        {
            private readonly global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult target;

            internal InvalidNodeCollector(global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult target)
            {
                this.target = target;
            }

            public void accept(object node)
            {
                target.addInvalidNode((global::com.draravan.jopt.member.unit.node.INode)node);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Adds the bound violation to each actor route it is applied to.
        /// </summary>
        private sealed class RouteViolationAdder : global::java.util.function.Consumer
        {
            private readonly global::com.draravan.jopt.member.unit.violation.IViolation violation;

            internal RouteViolationAdder(global::com.draravan.jopt.member.unit.violation.IViolation violation)
            {
                this.violation = violation;
            }

            public void accept(object route)
            {
                AddRouteViolation(violation, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Turns the route-cost stream into its average, 0.0 when empty.
        /// </summary>
        private sealed class AverageAggregator : global::java.util.function.ToDoubleFunction
        {
            internal AverageAggregator()
            {
            }

            public double applyAsDouble(object values)
            {
                return Average((global::java.util.stream.DoubleStream)values);
            }
        }

        /// <summary>
        /// Sum of the route costs; an empty stream gives 0.0.
        /// </summary>
        private sealed class SumAggregator : global::java.util.function.ToDoubleFunction
        {
            internal SumAggregator()
            {
            }

            public double applyAsDouble(object values)
            {
                return ((global::java.util.stream.DoubleStream)values).sum();
            }
        }
    }
}

/*
 * Records auto-filter counts on route nodes by testing whether finishing the route from a given
 * node would push the visiting resource past its maximum working hours or maximum route distance.
 * invokeRestriction is the entry point, and the gates are property flags. When they pass, it
 * builds the connection from the node to the route termination, finds the node's position and a
 * penalty offset, then runs the working-hours check and after it the distance check. An exceedance
 * adds a weighted violation to the node and collective violations to earlier low-importance nodes.
 * Otherwise, unless the holder reports lateness, the node and every earlier node get a
 * no-violation count. The nested Consumer classes carry these per-element actions into the route's
 * forEach.
 */
using System;
using java = global::java;
namespace com.draravan.jopt.assessment.costassessorrestriction.autofilter
{
    /// <summary>
    /// Acts as both a node-level and an entity-level cost assessor restriction. Its only effects
    /// are on each node's auto-filter violation collector; the result object it returns carries
    /// nothing extra.
    /// </summary>
    public class AutoFilterRestriction : global::java.lang.Object, com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestriction, com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction
    {
        /// <summary>
        /// Holds the result of the latest evaluation, replaced by a new EntityRestrictionResult on
        /// every invokeRestriction or EvaluateRestriction call.
        /// </summary>
        private com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult restrictionResult;
        /// <summary>
        /// Source of every flag, margin and importance threshold used below. The constructor and
        /// SetPropertyProvider never leave it null.
        /// </summary>
        private com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;
        /// <summary>
        /// Supplies the node-to-termination connection whose travel time and distance are added to
        /// the route's current totals.
        /// </summary>
        private com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeEdgeConnector;

        /// <summary>
        /// The connector is stored as given. A null property provider is replaced by a new
        /// PropertyCatalog, so later getPropertyProviderHelper calls have an object to work on.
        /// </summary>
        public AutoFilterRestriction(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector)
        {
            this.nodeEdgeConnector = connector;

            // Same null rule as SetPropertyProvider; the early return skips the assignment of the
            // null argument below.
            if (propertyProvider == null)
            {
                this.propertyProvider = new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
                return;
            }

            this.propertyProvider = propertyProvider;
        }

        /// <summary>
        /// Working-hours check used by EvaluateAutoFilter. It mirrors the WHE block of
        /// invokeRestriction but passes the Route-suffixed consumers to forEach.
        /// </summary>
        private void AssessWorkingHoursExceedance(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection, int nodeIndex, int penaltyOffset)
        {
            // Route time so far plus this node's visit, in milliseconds, so the check covers the
            // visit itself as well as the trip to the termination.
            long routeTimeMillis = route.getRouteTimeMillis() + node.getVisitDurationMillis(route);
            double routeSeconds = (double)(routeTimeMillis / 1000d);
            // Travel time is asked for at the instant built from the projected route time, so a
            // time-dependent connection can return a different duration at a different hour.
            double connectionSeconds = (double)(connection.getTimeMillis(route.getCurrentVisitingResource(), global::java.time.Instant.ofEpochMilli(routeTimeMillis)) / 1000d);
            double totalSeconds = (double)(routeSeconds + connectionSeconds);
            // The global margin is a default. It gives way below to the resource's own acceptable
            // overtime when that value is set.
            double margin = propertyProvider.getPropertyProviderHelper().getJoptAutoFilterWorkingHoursExceedMargin();

            // Any acceptable overtime above -1 overrides the global margin, zero included; -1 or
            // lower keeps the global value.
            if (((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds() > -1d)
            {
                margin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds();
            }

            // Example: route 7,200,000 ms plus visit 600,000 ms gives 7800 s; travel of 1800 s
            // makes 9600 s. With a 600 s margin, 9000 s is compared with 2 h × 3600 = 7200 s, so
            // this is a violation.
            if (totalSeconds - margin > route.getMaxWorkingHours() * 3600d)
            {
                // The node's weight is penaltyOffset + 1: 1 on short routes, or for example 7 on a
                // 12-element route when cluster-split avoidance is on.
                node.getAutoFilterViolationCollector().increaseWHEViolation(penaltyOffset + 1);

                // Index 0 has no earlier elements, and an indexOf result of -1 also skips this.
                // Otherwise the elements from 0 up to nodeIndex are each handed to
                // PenalizeWheCollectively.
                if (nodeIndex > 0)
                {
                    ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new WheCollectivePenaltyRouteConsumer(this));
                }
            }
            else if (!holder.isLate())
            {
                // Reached only when the limit holds and the holder is not late. A late holder that
                // stays within the limit records neither a violation nor a no-violation.
                node.getAutoFilterViolationCollector().increaseWHENoViolation();

                // Earlier elements get a no-violation count too, each through
                // RegisterWheNoViolation.
                if (nodeIndex > 0)
                {
                    ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new WheNoViolationRouteConsumer());
                }
            }
        }

        /// <summary>
        /// Per-element action for a collective working-hours penalty. Only nodes with importance at
        /// or below the configured threshold get the single-step violation; more important nodes
        /// are left untouched.
        /// </summary>
        private void PenalizeWheCollectively(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            try
            {
                com.draravan.jopt.member.unit.node.INode node = (com.draravan.jopt.member.unit.node.INode)(object)element;

                // Example: with a threshold of 5, a node of importance 5 is penalised and one of
                // importance 6 is not.
                if (node.getImportance() <= propertyProvider.getPropertyProviderHelper().getAutoFilterImportanceThresholdForCollectivePenalization())
                {
                    node.getAutoFilterViolationCollector().increaseWHEViolation();
                }
            }
            catch (global::System.InvalidCastException)
            {
            }
        }

        /// <summary>
        /// Same gating and shared setup as invokeRestriction, driving the private Assess methods
        /// instead of inline code; EvaluateRestriction calls it.
        /// </summary>
        private void EvaluateAutoFilter(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder)
        {
            // The global auto-filter flag gates the whole method; without it nothing is counted.
            if (!propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
            {
                return;
            }

            // Neither selective filter enabled means there is nothing to assess, so the connection
            // lookup below is skipped.
            if (!propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterWHE() && !propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterRD())
            {
                return;
            }

            // Connection from this node to the route termination, shared by both checks so it is
            // looked up once.
            com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection = nodeEdgeConnector.getNodeConnection((com.draravan.jopt.member.unit.IOptimizationElement)node, route.getRouteTermination(), route);
            // Position of the node among the route's optimizable elements. It bounds which earlier
            // elements receive collective counts.
            int nodeIndex = route.getRouteOptimizableElements().indexOf((object)node);
            int penaltyOffset = 0;

            // Example: with 12 elements and the flag on, the offset is 12 / 2 = 6; with exactly 10
            // elements it stays 0, since the test is strictly greater than 10.
            if (route.getRouteOptimizableElements().size() > 10 && propertyProvider.getPropertyProviderHelper().isAutoFilterTryAvoidSplittingJoinedClusters())
            {
                penaltyOffset = route.getRouteOptimizableElements().size() / 2;
            }

            // Working hours are checked before distance; the two checks are independent, and both
            // may add counts for the same node.
            if (propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterWHE())
            {
                AssessWorkingHoursExceedance(route, node, holder, connection, nodeIndex, penaltyOffset);
            }

            if (propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterRD())
            {
                AssessRouteDistanceExceedance(route, node, holder, connection, nodeIndex, penaltyOffset);
            }
        }

        /// <summary>
        /// Distance check used by EvaluateAutoFilter. It mirrors the RD block of invokeRestriction
        /// with the Route-suffixed consumers.
        /// </summary>
        private void AssessRouteDistanceExceedance(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection, int nodeIndex, int penaltyOffset)
        {
            // The instant for the distance lookup comes from the joined detail controller's
            // absolute clock, unlike the working-hours check, which derives its instant from the
            // route time.
            global::java.time.Instant clockTime = global::java.time.Instant.ofEpochMilli(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurAbsoluteClockTime());
            double currentDistance = (double)((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurDistance();
            // The connection distance in meters is added to the controller's current distance to
            // estimate the total at the route termination.
            double connectionDistance = (double)connection.getDistanceMeter(clockTime);
            double totalDistance = (double)(currentDistance + connectionDistance);
            double margin = propertyProvider.getPropertyProviderHelper().getJoptAutoFilterRouteDistanceExceedMargin();

            // Any acceptable overdistance above -1 replaces the global distance margin; -1 or
            // lower keeps it.
            if (((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOverdistanceMeter() > -1d)
            {
                margin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOverdistanceMeter();
            }

            // Example: 50,000 m current plus 8,000 m connection is 58,000 m. With a 1,000 m
            // margin, 57,000 m is compared with 50 km × 1000 = 50,000 m, so this is a violation.
            if (totalDistance - margin > route.getMaxDistanceKilometer() * 1000d)
            {
                // Weighted like the working-hours violation: penaltyOffset + 1.
                node.getAutoFilterViolationCollector().increaseMaxRouteDistanceExceededViolation(penaltyOffset + 1);

                // Earlier elements go to PenalizeRouteDistanceCollectively, which filters them by
                // importance.
                if (nodeIndex > 0)
                {
                    ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new RouteDistancePenaltyRouteConsumer(this));
                }
            }
            else if (!holder.isLate())
            {
                // As with working hours, a late holder within the distance limit records nothing.
                node.getAutoFilterViolationCollector().increaseMaxRouteDistanceExceededNoViolation();

                if (nodeIndex > 0)
                {
                    ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new RouteDistanceNoViolationRouteConsumer());
                }
            }
        }

        /// <summary>
        /// Static because it needs no instance state. Elements that are not INode make the cast
        /// throw InvalidCastException, which is caught, so they are skipped.
        /// </summary>
        private static void RegisterWheNoViolation(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            try
            {
                ((com.draravan.jopt.member.unit.node.INode)(object)element).getAutoFilterViolationCollector().increaseWHENoViolation();
            }
            catch (global::System.InvalidCastException)
            {
            }
        }

        /// <summary>
        /// Distance counterpart of PenalizeWheCollectively, with the same importance threshold and
        /// the same skipping of non-node elements.
        /// </summary>
        private void PenalizeRouteDistanceCollectively(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            try
            {
                com.draravan.jopt.member.unit.node.INode node = (com.draravan.jopt.member.unit.node.INode)(object)element;

                // The threshold property is shared with the working-hours penalty, so one setting
                // governs both.
                if (node.getImportance() <= propertyProvider.getPropertyProviderHelper().getAutoFilterImportanceThresholdForCollectivePenalization())
                {
                    node.getAutoFilterViolationCollector().increaseMaxRouteDistanceExceededViolation();
                }
            }
            catch (global::System.InvalidCastException)
            {
            }
        }

        /// <summary>
        /// Distance counterpart of RegisterWheNoViolation; non-node elements are skipped the same
        /// way.
        /// </summary>
        private static void RegisterRouteDistanceNoViolation(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            try
            {
                ((com.draravan.jopt.member.unit.node.INode)(object)element).getAutoFilterViolationCollector().increaseMaxRouteDistanceExceededNoViolation();
            }
            catch (global::System.InvalidCastException)
            {
            }
        }

        /// <summary>
        /// Returns the connector given to the constructor.
        /// </summary>
        private global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector GetNodeEdgeConnector()
        {
            return nodeEdgeConnector;
        }

        /// <summary>
        /// A null argument installs a new PropertyCatalog instead, the same rule the constructor
        /// applies.
        /// </summary>
        private void SetPropertyProvider(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
        {
            if (propertyProvider == null)
            {
                this.propertyProvider = new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
                return;
            }

            this.propertyProvider = propertyProvider;
        }

        /// <summary>
        /// Never returns null, because every assignment of the field substitutes a PropertyCatalog
        /// for null.
        /// </summary>
        private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider GetPropertyProvider()
        {
            return propertyProvider;
        }

        /// <summary>
        /// en, lastGeoLocationElement, prevElement, ca and resultRequested are not read here. The
        /// work is done through side effects on node collectors, and the returned result is a new
        /// EntityRestrictionResult created on each call.
        /// </summary>
        public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.unit.IOptimizationElement lastGeoLocationElement, com.draravan.jopt.member.unit.IOptimizationElement prevElement, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, bool resultRequested)
        {
            // Created before any check, so the same empty-result path is taken when the flags turn
            // the filter off.
            com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();

            if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
            {
                if (propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterWHE() || propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterRD())
                {
                    // Looked up only when at least one selective filter is on, and shared by both
                    // blocks below.
                    com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection = nodeEdgeConnector.getNodeConnection((com.draravan.jopt.member.unit.IOptimizationElement)node, route.getRouteTermination(), route);
                    int nodeIndex = route.getRouteOptimizableElements().indexOf((object)node);
                    int penaltyOffset = 0;

                    // Larger routes weight a node's own violation by half the route size plus one;
                    // routes of 10 elements or fewer always use weight 1.
                    if (route.getRouteOptimizableElements().size() > 10 && propertyProvider.getPropertyProviderHelper().isAutoFilterTryAvoidSplittingJoinedClusters())
                    {
                        penaltyOffset = route.getRouteOptimizableElements().size() / 2;
                    }

                    if (propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterWHE())
                    {
                        // The projected time includes this node's visit. It is turned into seconds
                        // and also serves as the instant for the travel-time lookup.
                        long routeTimeMillis = route.getRouteTimeMillis() + node.getVisitDurationMillis(route);
                        double routeSeconds = (double)(routeTimeMillis / 1000d);
                        double connectionSeconds = (double)(connection.getTimeMillis(route.getCurrentVisitingResource(), global::java.time.Instant.ofEpochMilli(routeTimeMillis)) / 1000d);
                        double totalSeconds = (double)(routeSeconds + connectionSeconds);
                        double timeMargin = propertyProvider.getPropertyProviderHelper().getJoptAutoFilterWorkingHoursExceedMargin();

                        // A resource-level acceptable overtime above -1 takes precedence over the
                        // global working-hours margin.
                        if (((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds() > -1d)
                        {
                            timeMargin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds();
                        }

                        // The margin is subtracted from the total before comparing with maximum
                        // working hours converted to seconds, so totals up to limit plus margin
                        // pass.
                        if (totalSeconds - timeMargin > route.getMaxWorkingHours() * 3600d)
                        {
                            node.getAutoFilterViolationCollector().increaseWHEViolation(penaltyOffset + 1);

                            // Earlier elements are visited through WheCollectivePenaltyConsumer,
                            // which forwards each one to PenalizeWheCollectively on this instance.
                            if (nodeIndex > 0)
                            {
                                ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new WheCollectivePenaltyConsumer(this));
                            }
                        }
                        else if (!holder.isLate())
                        {
                            // The holder's lateness suppresses the no-violation count, both for
                            // this node and for earlier ones.
                            node.getAutoFilterViolationCollector().increaseWHENoViolation();

                            if (nodeIndex > 0)
                            {
                                ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new WheNoViolationConsumer());
                            }
                        }
                    }

                    if (propertyProvider.getPropertyProviderHelper().isUseSelectiveAutoFilterRD())
                    {
                        // Clock time and current distance both come from the joined detail
                        // controller; the connection distance is evaluated at that clock time.
                        global::java.time.Instant clockTime = global::java.time.Instant.ofEpochMilli(((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurAbsoluteClockTime());
                        double currentDistance = (double)((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurDistance();
                        double connectionDistance = (double)connection.getDistanceMeter(clockTime);
                        double totalDistance = (double)(currentDistance + connectionDistance);
                        double distanceMargin = propertyProvider.getPropertyProviderHelper().getJoptAutoFilterRouteDistanceExceedMargin();

                        // A resource-level acceptable overdistance above -1 overrides the global
                        // distance margin.
                        if (((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOverdistanceMeter() > -1d)
                        {
                            distanceMargin = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOverdistanceMeter();
                        }

                        // The maximum distance is in kilometers and is converted to meters to
                        // match the summed distances.
                        if (totalDistance - distanceMargin > route.getMaxDistanceKilometer() * 1000d)
                        {
                            node.getAutoFilterViolationCollector().increaseMaxRouteDistanceExceededViolation(penaltyOffset + 1);

                            if (nodeIndex > 0)
                            {
                                ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new RouteDistancePenaltyConsumer(this));
                            }
                        }
                        else if (!holder.isLate())
                        {
                            // Non-late nodes within the distance limit, and the elements before
                            // them, each gain one no-violation count.
                            node.getAutoFilterViolationCollector().increaseMaxRouteDistanceExceededNoViolation();

                            if (nodeIndex > 0)
                            {
                                ((global::java.lang.Iterable)route.getOptimizableElementsSubList(0, nodeIndex)).forEach((global::java.util.function.Consumer)(object)new RouteDistanceNoViolationConsumer());
                            }
                        }
                    }
                }
            }

            // The field keeps the same empty result that is returned.
            restrictionResult = result;
            return restrictionResult;
        }

        /// <summary>
        /// Private variant that takes only route, node and holder. It performs the same counting
        /// through EvaluateAutoFilter and returns a new empty result.
        /// </summary>
        private global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult EvaluateRestriction(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder)
        {
            com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
            // Counts are applied before the result is stored, matching the order in
            // invokeRestriction.
            EvaluateAutoFilter(route, node, holder);
            restrictionResult = result;
            return restrictionResult;
        }

        /// <summary>
        /// Adapter that lets the route's Java-style forEach call PenalizeWheCollectively. It holds
        /// the owner because that method reads the owner's property provider.
        /// </summary>
        private sealed class WheCollectivePenaltyConsumer : global::java.util.function.Consumer
        {
            private readonly AutoFilterRestriction owner;

            /// <summary>
            /// The owner must be the restriction whose property provider supplies the importance
            /// threshold.
            /// </summary>
            internal WheCollectivePenaltyConsumer(AutoFilterRestriction owner)
            {
                this.owner = owner;
            }

            /// <summary>
            /// The element is cast to IOptimizationElement before forwarding; non-node elements are
            /// then skipped inside the owner's method.
            /// </summary>
            public void accept(object element)
            {
                owner.PenalizeWheCollectively((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            /// <summary>
            /// Returns the result of the static Consumer helper applied to this consumer and after.
            /// </summary>
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }

        /// <summary>
        /// Needs no owner because RegisterWheNoViolation is static.
        /// </summary>
        private sealed class WheNoViolationConsumer : global::java.util.function.Consumer
        {
            internal WheNoViolationConsumer()
            {
            }

            public void accept(object element)
            {
                AutoFilterRestriction.RegisterWheNoViolation((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }

        /// <summary>
        /// Distance counterpart of WheCollectivePenaltyConsumer, forwarding to
        /// PenalizeRouteDistanceCollectively on the owner.
        /// </summary>
        private sealed class RouteDistancePenaltyConsumer : global::java.util.function.Consumer
        {
            private readonly AutoFilterRestriction owner;

            internal RouteDistancePenaltyConsumer(AutoFilterRestriction owner)
            {
                this.owner = owner;
            }

            public void accept(object element)
            {
                owner.PenalizeRouteDistanceCollectively((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }

        /// <summary>
        /// Stateless adapter forwarding each element to the static
        /// RegisterRouteDistanceNoViolation.
        /// </summary>
        private sealed class RouteDistanceNoViolationConsumer : global::java.util.function.Consumer
        {
            internal RouteDistanceNoViolationConsumer()
            {
            }

            public void accept(object element)
            {
                AutoFilterRestriction.RegisterRouteDistanceNoViolation((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }

        /// <summary>
        /// Same behaviour as WheCollectivePenaltyConsumer, used by the private
        /// AssessWorkingHoursExceedance path.
        /// </summary>
        private sealed class WheCollectivePenaltyRouteConsumer : global::java.util.function.Consumer
        {
            private readonly AutoFilterRestriction owner;

            internal WheCollectivePenaltyRouteConsumer(AutoFilterRestriction owner)
            {
                this.owner = owner;
            }

            public void accept(object element)
            {
                owner.PenalizeWheCollectively((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }

        /// <summary>
        /// Same behaviour as WheNoViolationConsumer, used by AssessWorkingHoursExceedance.
        /// </summary>
        private sealed class WheNoViolationRouteConsumer : global::java.util.function.Consumer
        {
            internal WheNoViolationRouteConsumer()
            {
            }

            public void accept(object element)
            {
                AutoFilterRestriction.RegisterWheNoViolation((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }

        /// <summary>
        /// Same behaviour as RouteDistancePenaltyConsumer, used by AssessRouteDistanceExceedance.
        /// </summary>
        private sealed class RouteDistancePenaltyRouteConsumer : global::java.util.function.Consumer
        {
            private readonly AutoFilterRestriction owner;

            internal RouteDistancePenaltyRouteConsumer(AutoFilterRestriction owner)
            {
                this.owner = owner;
            }

            public void accept(object element)
            {
                owner.PenalizeRouteDistanceCollectively((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }

        /// <summary>
        /// Same behaviour as RouteDistanceNoViolationConsumer, used by
        /// AssessRouteDistanceExceedance.
        /// </summary>
        private sealed class RouteDistanceNoViolationRouteConsumer : global::java.util.function.Consumer
        {
            internal RouteDistanceNoViolationRouteConsumer()
            {
            }

            public void accept(object element)
            {
                AutoFilterRestriction.RegisterRouteDistanceNoViolation((com.draravan.jopt.member.unit.IOptimizationElement)element);
            }

            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)this, after);
            }
        }
    }
}

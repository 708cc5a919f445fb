namespace com.draravan.jopt.member.unit.filter.auto {
    using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
    using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
    using INode = com.draravan.jopt.member.unit.node.INode;
    using INodeFilterReason = com.draravan.jopt.member.unit.filter.auto.reason.INodeFilterReason;
    using IAutoFilterNodeConstraint = com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint;
    using IOptimizationAlgorithm = com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm;
    using StatusCode = com.draravan.jopt.framework.codedefinition.StatusCode;

    public sealed partial class AutoFilterOptimizer {

        /// <summary>
        /// The regular filter run on the first entity of the working list. The entity is assessed
        /// again with element details. Every optimizable node of a route that is not finalized is
        /// checked against its auto-filter constraints: a constraint counts when the node is in its
        /// constraint state and the node's violation quotient for it is above the constraint's
        /// threshold (the last-run threshold on the last scheduled run); the highest quotient gives
        /// the node's reason. Nodes protected from the auto filter keep their reason marked
        /// protected and stay; the others are unassigned and the reasons streamed.
        /// </summary>
        private void performGuts(IOptimizationAlgorithm optAlgo) {
            java.util.List working = optAlgo.getDistinctEntityWorkingList();
            IEntity en = (IEntity)working.get(0);
            base.getOptimization().getPropertyProvider().getStatusStreamer().stream(StatusCode.AutofilterExecute, "Current percentage: " + java.lang.String.valueOf(this.lastPercentage));
            java.util.Iterator routes = en.getRoutes().iterator();
            while (routes.hasNext()) {
                ((ILogicEntityRoute)routes.next()).setRequestElementDetails(true);
            }
            this.reassess(en);
            java.util.ArrayList reasons = new java.util.ArrayList();
            routes = en.getRoutes().iterator();
            while (routes.hasNext()) {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                if (route.isFinalized()) {
                    continue;
                }
                java.util.Iterator elements = route.getRouteOptimizableElements().iterator();
                while (elements.hasNext()) {
                    object element = elements.next();
                    if (!(element is INode)) {
                        continue;
                    }
                    INode node = (INode)element;
                    java.util.List constraints = node.getAutoFilterViolationCollector().getAutoFilterNodeConstraints();
                    if (constraints == null) {
                        continue;
                    }
                    INodeFilterReason best = null;
                    java.util.Iterator cons = constraints.iterator();
                    while (cons.hasNext()) {
                        IAutoFilterNodeConstraint constraint = (IAutoFilterNodeConstraint)cons.next();
                        if (!constraint.isInConstraintState(node, route, en, base.getOptimization().getPropertyProvider())) {
                            continue;
                        }
                        INodeFilterReason reason = constraint.getFilterReason(node);
                        if (reason.getQuotient() > this.calculateConcreteFilterDividerContext(constraint) && (best == null || reason.getQuotient() > best.getQuotient())) {
                            best = reason;
                        }
                    }
                    if (best != null) {
                        if (node.isAutoFilterProtected()) {
                            best.setProtected();
                        }
                        reasons.add(best);
                    }
                }
            }
            if (reasons.isEmpty()) {
                return;
            }
            java.util.Collections.sort(reasons, SortForProtectedFirstAndOnQuotientDescending);
            java.util.List filterReasons = (java.util.List)((java.util.Collection)reasons).stream().filter(new ReasonUnprotectedOutsidePredicate(new java.util.ArrayList())).collect(java.util.stream.Collectors.toList());
            java.util.List nodes = (java.util.List)((java.util.Collection)filterReasons).stream().map(new ReasonNodeExtractor()).distinct().collect(java.util.stream.Collectors.toList());
            if (nodes.isEmpty()) {
                return;
            }
            java.util.List unassigned = base.getOptimization().getUnassignNodeManager().unassignNodes(working, nodes);
            filterReasons.addAll((java.util.Collection)unassigned);
            base.getOptimization().getPropertyProvider().getAutoFilterStreamer().stream(StatusCode.OptimizationAutofilterUnassignedNodes, filterReasons);
        }

        /// <summary>
        /// One auto-filter run less of protection for every protected optimizable node of the
        /// route.
        /// </summary>
        private static void decrementRouteProtections(ILogicEntityRoute route) {
            ((java.util.Collection)route.getRouteOptimizableElements()).stream().filter(new OptimizableNodePredicate()).filter(new AutoFilterProtectedPredicate()).forEach(new DecrementProtectionConsumer());
        }

        /// <summary>
        /// The number of values (routes) an entry of a resource-to-routes map holds.
        /// </summary>
        private static java.lang.Integer entryCapacity(java.util.Map.Entry entry) {
            return java.lang.Integer.valueOf(((java.util.List)entry.getValue()).size());
        }
    }
}

namespace com.draravan.jopt.member.unit.filter.auto {
    using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
    using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
    using INode = com.draravan.jopt.member.unit.node.INode;
    using INodeFilterReason = com.draravan.jopt.member.unit.filter.auto.reason.INodeFilterReason;
    using IAutoFilterNodeConstraint = com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint;
    using IOptimizationAlgorithm = com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm;
    using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
    using StatusCode = com.draravan.jopt.framework.codedefinition.StatusCode;

    public sealed partial class AutoFilterOptimizer {

        /// <summary>
        /// The regular filter run on the first entity of the working list. The entity is assessed
        /// again with element details. Every node of a route that is not finalized is checked
        /// against its auto-filter constraints: a constraint counts when the node is in its
        /// constraint state, and the highest violation quotient above the constraint's threshold
        /// (the last-run threshold on the last scheduled run) gives the node's reason. Per route,
        /// a constraint whose quotients average too high over the route's nodes also filters its
        /// least important node in that state (see averageFilterNode), with the reason of the
        /// first of the seven kinds the node is in (see firstFilterReason). Reasons of protected
        /// nodes are marked protected and their nodes stay. With graceful filtering, the late
        /// nodes of a route are only filtered as far as they are needed to end its lateness (see
        /// AutoFilterHelper.ComputeRemovalChunks); when joined clusters are to be kept, the
        /// cluster filter picks the nodes (see ClusterFilter.CollectKickNodes) and substitutes
        /// are reported as such. The nodes are unassigned, the reasons streamed and the working
        /// entities assessed again.
        /// </summary>
        private void performGuts(IOptimizationAlgorithm optAlgo) {
            java.util.List working = optAlgo.getDistinctEntityWorkingList();
            IEntity en = (IEntity)working.get(0);
            IPropertyProvider pp = base.getOptimization().getPropertyProvider();
            pp.getStatusStreamer().stream(StatusCode.AutofilterExecute, "Current percentage: " + java.lang.String.valueOf(this.lastPercentage));
            java.util.Iterator routes = en.getRoutes().iterator();
            while (routes.hasNext()) {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                route.setIsUnassessed(true);
                route.setRequestElementDetails(true);
            }
            this.reassess(en);
            if (this.performAutoFilterBeforeFilteringResultFlag) {
                pp.getAutoFilterStreamer().streamBeforeResult(base.getOptimization(), en);
            }
            java.util.ArrayList inState = new java.util.ArrayList();
            java.util.ArrayList reasons = new java.util.ArrayList();
            java.util.ArrayList averaged = new java.util.ArrayList();
            java.util.HashMap aspirantRoutes = new java.util.HashMap();
            java.util.Comparator importance = java.util.Comparator.comparingInt(new NodeImportanceComparer());
            routes = en.getRoutes().iterator();
            while (routes.hasNext()) {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                if (route.isFinalized()) {
                    continue;
                }
                java.util.List nodes = (java.util.List)((java.util.Collection)route.getRouteOptimizableElements()).stream().filter(new ClassInstancePredicate(ikvm.@internal.ClassLiteral<INode>.Value)).map(new ClassCastNodeFunction(ikvm.@internal.ClassLiteral<INode>.Value)).collect(java.util.stream.Collectors.toList());
                java.util.HashMap sums = new java.util.HashMap();
                java.util.HashMap affected = new java.util.HashMap();
                java.util.Iterator elements = nodes.iterator();
                while (elements.hasNext()) {
                    INode node = (INode)elements.next();
                    java.util.List constraints = node.getAutoFilterViolationCollector().getAutoFilterNodeConstraints();
                    if (constraints == null) {
                        continue;
                    }
                    INodeFilterReason best = null;
                    java.util.Iterator cons = constraints.iterator();
                    while (cons.hasNext()) {
                        IAutoFilterNodeConstraint constraint = (IAutoFilterNodeConstraint)cons.next();
                        if (!constraint.isInConstraintState(node, route, en, pp)) {
                            continue;
                        }
                        INodeFilterReason reason = constraint.getFilterReason(node);
                        inState.add(reason);
                        java.lang.Class key = java.lang.Object.instancehelper_getClass(constraint);
                        java.lang.Double sum = (java.lang.Double)sums.get(key);
                        sums.put(key, java.lang.Double.valueOf((sum == null ? 0d : sum.doubleValue()) + reason.getQuotient()));
                        if (!affected.containsKey(key) || importance.compare(node, affected.get(key)) < 0) {
                            affected.put(key, node);
                        }
                        if (reason.getQuotient() > this.calculateConcreteFilterDividerContext(constraint) && (best == null || reason.getQuotient() > best.getQuotient())) {
                            best = reason;
                        }
                    }
                    if (best != null) {
                        reasons.add(best);
                        aspirantRoutes.computeIfPresent(route, new NodeRouteAppender(node));
                        aspirantRoutes.computeIfAbsent(route, new NodeRouteCreator(node));
                    }
                }
                elements = ((java.util.List)((java.util.Collection)sums.entrySet()).stream().map(new AverageFilterEntryFunction(this, nodes.size(), affected)).filter(new NonNullNodePredicate()).distinct().filter(new ElementOutsideListPredicate(reasons)).collect(java.util.stream.Collectors.toList())).iterator();
                while (elements.hasNext()) {
                    INode node = (INode)elements.next();
                    averaged.add(node);
                    aspirantRoutes.computeIfPresent(route, new NodeRouteBufferAppender(node));
                    aspirantRoutes.computeIfAbsent(route, new NodeRouteBufferCreator(node));
                }
            }
            java.util.List resourceMismatch = (java.util.List)((java.util.Collection)inState).stream().filter(new ResourceMismatchPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            java.util.List condition = (java.util.List)((java.util.Collection)inState).stream().filter(new ConditionReasonPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            java.util.List capacityOverload = (java.util.List)((java.util.Collection)inState).stream().filter(new CapacityOverloadReasonPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            java.util.List early = (java.util.List)((java.util.Collection)inState).stream().filter(new EarlyReasonPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            java.util.List late = (java.util.List)((java.util.Collection)inState).stream().filter(new LateReasonPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            java.util.List workingHours = (java.util.List)((java.util.Collection)inState).stream().filter(new WorkingHoursReasonPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            java.util.List maxDistance = (java.util.List)((java.util.Collection)inState).stream().filter(new MaxDistanceReasonPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            ((java.util.List)reasons).addAll((java.util.Collection)((java.util.Collection)averaged).stream().map(new FirstFilterReasonFunction(workingHours, maxDistance, late, early, resourceMismatch, condition, capacityOverload)).filter(new OptionalPresentPredicate()).map(new OptionalValueExtractor()).collect(java.util.stream.Collectors.toList()));
            if (reasons.isEmpty()) {
                return;
            }
            java.util.List protectedNodes = (java.util.List)((java.util.Collection)reasons).stream().map(new ReasonNodeExtractor()).filter(new AutoFilterProtectedPredicate()).collect(java.util.stream.Collectors.toList());
            ((java.util.Collection)reasons).stream().filter(new ReasonNodeListPredicate(protectedNodes)).forEach(new ReasonProtectConsumer());
            java.util.Collections.sort(reasons, SortForProtectedFirstAndOnQuotientDescending);
            // Graceful filtering: on each route the other nodes to filter go first, then its late
            // nodes one at a time while the route is still late; late nodes not needed stay.
            java.util.ArrayList spared = new java.util.ArrayList();
            java.util.List lateNodes = (java.util.List)((java.util.Collection)reasons).stream().filter(new ReasonUnprotectedOutsidePredicate(spared)).filter(new LateReasonPredicate()).map(new ReasonNodeExtractor()).collect(java.util.stream.Collectors.toList());
            if (this.isStrategyGraceful && !lateNodes.isEmpty()) {
                java.util.List lateChunks = (java.util.List)((java.util.Collection)lateNodes).stream().map(new ElementCreatorFunction()).collect(java.util.stream.Collectors.toList());
                java.util.ArrayList needed = new java.util.ArrayList();
                java.util.Iterator entries = aspirantRoutes.entrySet().iterator();
                while (entries.hasNext()) {
                    java.util.Map.Entry entry = (java.util.Map.Entry)entries.next();
                    java.util.List fixedNodes = (java.util.List)((java.util.Collection)entry.getValue()).stream().filter(new ElementNotInRemainingPredicate(lateNodes)).collect(java.util.stream.Collectors.toList());
                    ((java.util.List)needed).addAll(AutoFilterHelper.ComputeRemovalChunks(lateChunks, fixedNodes, base.getAssessor(), pp, en, (ILogicEntityRoute)entry.getKey(), base.getOptimization().getNodeConnector()));
                }
                ((java.util.List)spared).addAll((java.util.Collection)((java.util.Collection)lateNodes).stream().filter(new ElementNotInArrayListPredicate(needed)).collect(java.util.stream.Collectors.toList()));
            }
            java.util.List filterReasons = (java.util.List)((java.util.Collection)reasons).stream().filter(new ReasonUnprotectedOutsidePredicate(spared)).collect(java.util.stream.Collectors.toList());
            if (filterReasons.isEmpty()) {
                if (!protectedNodes.isEmpty()) {
                    pp.getStatusStreamer().stream(StatusCode.AutofilterAllNodesProtected, "Current percentage: " + java.lang.String.valueOf(this.lastPercentage));
                }
                return;
            }
            java.util.ArrayList aspirants = new java.util.ArrayList((java.util.Collection)((java.util.Collection)filterReasons).stream().map(new ReasonNodeExtractor()).distinct().collect(java.util.stream.Collectors.toList()));
            java.util.List kickNodes = aspirants;
            // A node of a joined cluster is kept where a cheaper substitute can go instead. A
            // substitute in none of the seven kinds is reported as substituted, any other with the
            // reason of the first kind it is in.
            if (this.trySkipClusterSplitting) {
                kickNodes = ClusterFilter.CollectKickNodes(base.getAssessor(), pp, en, aspirantRoutes, aspirants);
                filterReasons = (java.util.List)((java.util.Collection)filterReasons).stream().filter(new CapacityReasonNodePredicate(kickNodes)).collect(java.util.stream.Collectors.toList());
                java.util.List substitutes = (java.util.List)((java.util.Collection)kickNodes).stream().filter(new ElementNotInArrayListPredicate(aspirants)).collect(java.util.stream.Collectors.toList());
                filterReasons.addAll((java.util.Collection)((java.util.Collection)substitutes).stream().filter(new UnflaggedElementPredicate(workingHours, maxDistance, late, early, resourceMismatch, condition, capacityOverload)).map(new NodeDescriptorFunction()).collect(java.util.stream.Collectors.toList()));
                filterReasons.addAll((java.util.Collection)((java.util.Collection)substitutes).stream().map(new FirstFilterReasonFunction(workingHours, maxDistance, late, early, resourceMismatch, condition, capacityOverload)).filter(new OptionalPresentPredicate()).map(new OptionalValueExtractor()).collect(java.util.stream.Collectors.toList()));
                if (kickNodes.isEmpty()) {
                    return;
                }
            }
            java.util.List unassigned = base.getOptimization().getUnassignNodeManager().unassignNodes(working, kickNodes);
            filterReasons.addAll((java.util.Collection)unassigned);
            pp.getAutoFilterStreamer().stream(StatusCode.OptimizationAutofilterUnassignedNodes, filterReasons);
            ((java.util.Collection)working).stream().forEach(new ReassessEntityConsumer(this));
            if (this.performAutoFilterAfterFilteringResultFlag) {
                pp.getAutoFilterStreamer().streamAfterResult(base.getOptimization(), en);
            }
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

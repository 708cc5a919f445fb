namespace com.draravan.jopt.member.unit.filter.auto {
    public sealed partial class ClusterFilter {
        /// <summary>
        /// Adds the nodes of the cluster that are not protected from the auto filter to the list.
        /// </summary>
        private static void AddClusterNodes(java.util.List nodes, RouteCluster cluster) {
            ((java.util.Collection)cluster.items).stream().map(new DetailItemNodeMapper()).filter(new OptimizableNodePredicate()).forEach(new NodeListCollector(nodes));
        }

        /// <summary>
        /// For one route (the entry's key) and its kick-node aspirants (the entry's value, as far
        /// as they are among all aspirants): the nodes actually to kick. The entity is assessed
        /// with element details first, so the route's joint-visit clusters can be found; an
        /// aspirant alone in its cluster is kicked directly, one in a larger cluster is replaced
        /// by a cheaper substitute (see CollectValidatedElements). Without clusters nothing is
        /// kicked.
        /// </summary>
        private static java.util.List EvaluateKickNodeRoute(java.util.List kickNodesAspirants, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, global::com.draravan.jopt.member.bucket.entity.IEntity entity, java.util.Map.Entry entry) {
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)entry.getKey();
            java.util.List aspirants = (java.util.List)((java.util.Collection)entry.getValue()).stream().filter(new ContainedNodePredicate(kickNodesAspirants)).collect(java.util.stream.Collectors.toList());
            if (aspirants.isEmpty()) {
                return new java.util.ArrayList();
            }
            route.setIsUnassessed(true);
            route.setRequestElementDetails(true);
            entity.setIsUnassessed(true);
            assessor.assess(entity, false);
            java.util.Optional clusters = FindRouteClusters(route, propertyProvider.getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter(), true);
            if (!clusters.isPresent()) {
                return new java.util.ArrayList();
            }
            return CollectValidatedElements((java.util.List)clusters.get(), aspirants);
        }
    }
}

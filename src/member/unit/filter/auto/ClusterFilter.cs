/*
 * Groups a route's detail items, taken in arrival order, into clusters of neighbouring stops, then
 * decides which elements may be filtered out and which nodes stand in for clustered ones.
 * FindRouteClusters builds one RouteCluster per item and folds neighbours together through
 * MergeNearbyClusters and MergeIfClose. CollectValidatedElements maps each element to its cluster
 * and keeps lone, unprotected, non-joint-visit elements. For elements inside multi-item clusters
 * it asks SelectSubstituteNodes for substitutes, which falls back to FindReplacementClusters. The
 * comparators and predicates are built once in the static constructor and shared by every call,
 * and the small nested classes wrap the private static helpers so they can be handed to java.util
 * stream operations.
 */
namespace com.draravan.jopt.member.unit.filter.auto {
    public sealed partial class ClusterFilter : java.lang.Object {
        /// <summary>
        /// Code passed as the first argument of every DefaultFilterReason built by
        /// CreateSubstitutedReason; it is assigned once in the static constructor and never changed
        /// afterwards.
        /// </summary>
        private static string substitutedCode;
        
        /// <summary>
        /// Key passed as the third argument of every DefaultFilterReason built by
        /// CreateSubstitutedReason, next to the node it concerns.
        /// </summary>
        private static string substitutedReasonKey;
        
        /// <summary>
        /// Sorts nodes by ascending importance. Substitute candidates are ordered with it, so when
        /// SelectSubstituteNodes cuts a list with subList, the least important nodes are the ones
        /// kept.
        /// </summary>
        private static java.util.Comparator nodeImportanceOrder;
        
        /// <summary>
        /// Sorts clusters by ascending average importance. FindReplacementClusters orders its
        /// candidate pool with it, so taking element 0 of any filtered view yields the least
        /// important match.
        /// </summary>
        private static java.util.Comparator clusterImportanceOrder;
        
        /// <summary>
        /// Sorts clusters by descending average importance. FindReplacementClusters walks the
        /// clustered entries in this order, so the most important ones get first pick of candidates
        /// before less important ones can claim them.
        /// </summary>
        private static java.util.Comparator clusterImportanceReverseOrder;
        
        /// <summary>
        /// Accepts every detail item; FindRouteClusters uses it when the caller does not restrict
        /// clustering to optimizable nodes.
        /// </summary>
        private static java.util.function.Predicate allDetailItems;
        
        /// <summary>
        /// Accepts only items whose element is an INode that is optimizable and not a pillar node;
        /// used when the caller asks for optimizable nodes only.
        /// </summary>
        private static java.util.function.Predicate optimizableDetailItems;
        
        /// <summary>
        /// Runs once, before the first use of any static member, and assigns every field. Each
        /// helper that reads the shared comparators or predicates depends on this having run, which
        /// C# guarantees before any static method of the type executes.
        /// </summary>
        static ClusterFilter() {
            substitutedCode = "SUBSTITUTED";
            substitutedReasonKey = "CLUSTER_SUBSTITUTED";
            nodeImportanceOrder = new NodeImportanceComparer();
            clusterImportanceOrder = new ClusterDistanceComparer();
            clusterImportanceReverseOrder = new ClusterNodeCountComparer();
            allDetailItems = new AlwaysTruePredicate();
            optimizableDetailItems = new OptimizableDetailPredicate();
        }
        
        /// <summary>
        /// The type holds only static members; the private constructor keeps other code from
        /// creating instances of it.
        /// </summary>
        private ClusterFilter() {
        }
        
        /// <summary>
        /// Has no body, yet calling it still causes the static constructor to run if it has not run
        /// yet, since C# runs a static constructor before the first static member of its type is
        /// used.
        /// </summary>
        public static void EmptyInitializer() {
        }
        
        /// <summary>
        /// Builds a new DefaultFilterReason from the two constant strings and the given node, then
        /// sets its quotient to 1 through the INodeFilterReason interface before returning it. Each
        /// call yields a separate instance, so callers may change one without affecting another.
        /// </summary>
        public static global::com.draravan.jopt.member.unit.filter.auto.reason.INodeFilterReason CreateSubstitutedReason(global::com.draravan.jopt.member.unit.node.INode node) {
            global::com.draravan.jopt.member.unit.filter.auto.reason.DefaultFilterReason reason =
                new global::com.draravan.jopt.member.unit.filter.auto.reason.DefaultFilterReason(substitutedCode, node, substitutedReasonKey);
            ((global::com.draravan.jopt.member.unit.filter.auto.reason.INodeFilterReason)(reason)).setQuotient(1F);
            return reason;
        }
        
        /// <param name="useOnlyOptimizableNodes">consider only the job of type, which should be optimized!</param>
        public static java.util.Optional FindRouteClusters(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double radiusMeter, bool useOnlyOptimizableNodes) {
            // Picks the item filter. When the flag is set, only optimizable non-pillar nodes reach
            // clustering; otherwise every detail item does, including elements that are not INode
            // instances.
            bool onlyOptimizable = useOnlyOptimizableNodes;
            java.util.function.Predicate itemFilter;
            if (onlyOptimizable) {
                itemFilter = optimizableDetailItems;
            }
            else {
                itemFilter = allDetailItems;
            }
            // Items are taken in arrival order, and the merge pass relies on that: it only ever
            // merges a cluster with the one immediately after it. Any other order would join stops
            // that are not neighbours on the route.
            java.util.List filtered = (java.util.List)((java.util.Collection)route.getRouteElementsDetailController().getAsSortedListByArrival()).stream().filter(itemFilter).collect(java.util.stream.Collectors.toList());
            java.util.List items = filtered;
            // Returns an empty Optional before any cluster is built when no item passes the
            // filter. This also keeps MergeNearbyClusters from reading index 0 of an empty list,
            // which it does without a check.
            if (((filtered == null) || items.isEmpty())) {
                return java.util.Optional.empty();
            }
            // The count is handed to IndexToElementFunction so that CreateCluster can tell that
            // the last index has no successor.
            int count = items.size();
            // Builds one single-item cluster per index through CreateCluster, in arrival order,
            // then merges neighbours with radiusMeter as the threshold. For example, three items
            // yield three clusters before merging, each carrying its own transition distance and
            // its successor's.
            return java.util.Optional.of(MergeNearbyClusters((java.util.List)java.util.stream.IntStream.range(0, count).mapToObj(new IndexToElementFunction(items, count)).collect(java.util.stream.Collectors.toList()), radiusMeter));
        }
        
        /// <summary>
        /// Same as FindRouteClusters with the flag false, so every detail item on the route takes
        /// part in clustering.
        /// </summary>
        public static java.util.Optional FindRouteClustersDefault(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double radiusMeter) {
            return FindRouteClusters(route, radiusMeter, false);
        }
        
        /// <summary>
        /// Ignores the item and always returns true; this is the test behind AlwaysTruePredicate.
        /// </summary>
        private static bool IsAnyDetailItem(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item) {
            return true;
        }
        
        /// <summary>
        /// Returns its argument unchanged; IdentityElementFunction wraps it as a stream mapping.
        /// </summary>
        private static global::com.draravan.jopt.member.unit.IOptimizationElement Identity(global::com.draravan.jopt.member.unit.IOptimizationElement element) {
            return element;
        }
        
        /// <summary>
        /// Rebuilds the list of elements behind the cluster's detail items on every call and tests
        /// membership with List.contains, so a match depends on the element's equals and not only
        /// on identity.
        /// </summary>
        private static bool ClusterContainsElement(global::com.draravan.jopt.member.unit.IOptimizationElement element, RouteCluster cluster) {
            return ((java.util.List)((java.util.Collection)cluster.items).stream().map(new DetailItemElementFunction()).collect(java.util.stream.Collectors.toList())).contains(element);
        }
        
        /// <summary>
        /// True exactly when the cluster holds one item. Clusters with zero or several items both
        /// give false.
        /// </summary>
        private static bool IsSingleElementCluster(RouteCluster cluster) {
            if ((cluster.items.size() != 1)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Ascending by average importance. Double.compare gives a total order: NaN sorts after
        /// every number and -0.0 before 0.0, so sorting cannot fail on odd values.
        /// </summary>
        private static int CompareByAverageImportance(RouteCluster first, RouteCluster second) {
            double firstImportance = first.GetAverageImportance();
            double secondImportance = second.GetAverageImportance();
            return java.lang.Double.compare(firstImportance, secondImportance);
        }
        
        /// <summary>
        /// Evaluate if the two cities are near each other and can be merged. If two cities can be merged, a new list with merged city is returned.
        /// If the cities are to far from each other, a city pair with the given cities (one or two) is returned.
        /// </summary>
        private static java.util.List MergeIfClose(RouteCluster one, RouteCluster two, double compareValue) {
            // Merging needs all three conditions: the first cluster's out distance strictly below
            // compareValue, and neither cluster flagged to ignore joint visits. With compareValue
            // 100, an out distance of 80 and no flags gives a one-element list holding
            // one.MergeWith(two). An out distance of exactly 100 fails the strict test and gives
            // the pair instead.
            if (((one.GetOutDistance() < compareValue) 
                        && !one.ShouldIgnoreJointVisit() 
                        && !two.ShouldIgnoreJointVisit())) {
                return java.util.Collections.singletonList(one.MergeWith(two));
            }
            // The pair keeps the given order, first cluster then second. MergeNearbyClusters reads
            // the pair by index and tells a merge from no merge only by the list size.
            java.util.ArrayList pair = new java.util.ArrayList(2);
            ((java.util.List)(pair)).add(one);
            ((java.util.List)(pair)).add(two);
            return pair;
        }
        
        /// <summary>
        /// Comparator to sort by importance...
        /// </summary>
        private static int CompareByImportance(global::com.draravan.jopt.member.unit.node.INode first, global::com.draravan.jopt.member.unit.node.INode second) {
            // Ascending by node importance using Double.compare, so NaN importances sort after
            // every number.
            double firstImportance = first.getImportance();
            double secondImportance = second.getImportance();
            return java.lang.Double.compare(firstImportance, secondImportance);
        }
        
        /// <summary>
        /// Walks the ordered clusters from left to right while carrying a running cluster. Each
        /// step tries to merge the running cluster with the next one. After a merge the result
        /// keeps running; otherwise the running cluster is final, goes to the output, and the next
        /// one takes its place. At least one cluster is required, since index 0 is read
        /// unconditionally.
        /// </summary>
        private static java.util.List MergeNearbyClusters(java.util.List curOrderedCities, double radiusMeter) {
            int count = curOrderedCities.size();
            // The capacity is the input size, the most clusters a pass without any merge can
            // produce.
            java.util.ArrayList merged = new java.util.ArrayList(count);
            RouteCluster current = ((RouteCluster)(curOrderedCities.get(0)));
            // Visits each adjacent pair once, count minus one times in all.
            for (int index = 0; (index < (count - 1)); index = (index + 1)) {
                RouteCluster next = ((RouteCluster)(curOrderedCities.get((index + 1))));
                java.util.List result;
                // A two-element result means no merge happened: the first cluster is finished and
                // the second becomes the running one.
                if (((result = MergeIfClose(current, next, radiusMeter)).size() == 2)) {
                    ((java.util.List)(merged)).add(((RouteCluster)(result.get(0))));
                    current = ((RouteCluster)(result.get(1)));
                }
                else {
                    // The merged cluster stays the running one so it can absorb further
                    // neighbours. For example, with A, B and C, if A is close to B and the merged
                    // AB is close to C, the output is the single cluster ABC.
                    current = ((RouteCluster)(result.get(0)));
                }
                // The running cluster is only written out on the last pass, at index count minus
                // two, because before that it may still absorb the next cluster. With A, B and C
                // and no merges: pass 0 outputs A and keeps B; pass 1 outputs B and keeps C, and
                // since index 1 equals count minus two it also adds C, giving [A, B, C].
                if ((index == (count - 2))) {
                    ((java.util.List)(merged)).add(current);
                }
            }
            return merged;
        }
        
        /// <summary>
        /// Builds a one-item cluster for the item at index. It passes the item's transition
        /// distance, the following item's transition distance and the item's duration time to the
        /// RouteCluster constructor.
        /// </summary>
        private static RouteCluster CreateCluster(java.util.List items, int count, int index) {
            // Stays 0 for the last item, which has no successor. For example, with count 3 and
            // index 2, the test 3 < 3 fails and 0 is passed on.
            java.lang.Double nextDistance = java.lang.Double.valueOf(0D);
            global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item =
                ((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(items.get(index)));
            double distance = item.getTransitionDistance();
            long duration = item.getDurationTime();
            if (((index + 1) < count)) {
                nextDistance = java.lang.Double.valueOf(((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(items.get((index + 1)))).getTransitionDistance());
            }
            java.util.ArrayList clusterItems;
            ((java.util.List)(clusterItems = new java.util.ArrayList())).add(item);
            return new RouteCluster(distance, nextDistance.doubleValue(), duration, clusterItems);
        }
        
        /// <summary>
        /// Returns the first cluster in list order whose items include the element, or null when
        /// none does. CollectValidatedElements relies on that null to drop unclustered elements.
        /// The whole stream is collected before the check, so every cluster is tested even after an
        /// early match.
        /// </summary>
        private static RouteCluster FindClusterOfElement(java.util.List clusters, global::com.draravan.jopt.member.unit.IOptimizationElement element) {
            java.util.List matches;
            if (!(matches = (java.util.List)((java.util.Collection)clusters).stream().filter(new ClusterContainsElementPredicate(element)).collect(java.util.stream.Collectors.toList())).isEmpty()) {
                return ((RouteCluster)(matches.get(0)));
            }
            return null;
        }
        
        /// <summary>
        /// True when the list has no entry equal to the node, as decided by List.contains.
        /// </summary>
        private static bool IsNodeNotInList(java.util.List nodes, global::com.draravan.jopt.member.unit.node.INode node) {
            if (nodes.contains(node)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Here route is read as a list of RouteCluster objects and routeClusters as a list of
        /// IOptimizationElement values; the result mixes validated elements with substitute nodes.
        /// </summary>
        internal static java.util.List CollectValidatedElements(java.util.List route, java.util.List routeClusters) {
            java.util.ArrayList validated = new java.util.ArrayList();
            // Maps each element to its cluster. It is a HashMap, so its iteration order, and with
            // it the order of the returned list, is not defined.
            java.util.Map elementClusters = new java.util.HashMap();
            java.util.Iterator elementIterator = routeClusters.iterator();
            // Fills the map. An element that occurs twice in the input collapses into one key
            // holding the same cluster.
            while (elementIterator.hasNext()) {
                global::com.draravan.jopt.member.unit.IOptimizationElement element = (global::com.draravan.jopt.member.unit.IOptimizationElement)elementIterator.next();
                elementClusters.put(element, FindClusterOfElement(route, element));
            }
            ((java.util.Collection)elementClusters.entrySet()).removeIf(new NullValueEntryPredicate());
            // Elements that sit in clusters of two or more items are set aside for substitution
            // and are not validated directly. Keys come from one map, so toMap cannot meet
            // duplicate keys here.
            java.util.Map multiNodeClusters = (java.util.Map)((java.util.Collection)elementClusters.entrySet()).stream().filter(new MultiNodeEntryPredicate()).collect(java.util.stream.Collectors.toMap(new EntryKeyFunction(), new EntryValueFunction()));
            // Keeps only the elements whose cluster holds exactly one item.
            elementClusters = (java.util.Map)((java.util.Collection)elementClusters.entrySet()).stream().filter(new SingleNodeEntryPredicate()).collect(java.util.stream.Collectors.toMap(new EntryKeyFunction(), new EntryValueFunction()));
            // Of those, keeps entries whose cluster's first node does not use joint visit duration
            // and whose key is not auto-filter protected. The key is cast to INode at this step,
            // so every clustered element must be an INode.
            elementClusters = (java.util.Map)((java.util.Collection)elementClusters.entrySet()).stream().filter(new NonJointVisitEntryPredicate()).filter(new UnprotectedKeyEntryPredicate()).collect(java.util.stream.Collectors.toMap(new EntryKeyFunction(), new EntryValueFunction()));
            ((java.util.List)validated).addAll(elementClusters.keySet());
            // Substitutes are only sought when some element sat in a multi-item cluster. The list
            // validated so far is passed in so that no node already chosen is picked again.
            if (!multiNodeClusters.isEmpty()) {
                // The cluster list variable is reused to hold the returned substitute nodes, which
                // are then appended to the validated elements.
                route = SelectSubstituteNodes(multiNodeClusters, route, validated);
                ((java.util.List)validated).addAll(route);
            }
            // Removes duplicates by equals and keeps the first occurrence. Substitutes can repeat,
            // because FindReplacementClusters may select the same cluster more than once.
            return (java.util.List)((java.util.Collection)validated).stream().distinct().collect(java.util.stream.Collectors.toList());
        }
        
        /// <summary>
        /// True for entries whose cluster lookup found nothing; used with removeIf to drop them
        /// from the map.
        /// </summary>
        private static bool HasNullValue(java.util.Map.Entry entry) {
            if (entry.getValue() == null) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Scans all map values with contains, which uses equals and costs one pass over the map
        /// for every cluster tested.
        /// </summary>
        private static bool IsNotMappedCluster(java.util.Map clusterMap, RouteCluster cluster) {
            if (clusterMap.values().contains(cluster)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Chooses replacement clusters for the clusters of the given entries in two passes. The
        /// first pass looks for a less important multi-item cluster; the second, for those still
        /// unmatched, looks for a smaller cluster of equal importance or falls back to the cluster
        /// itself.
        /// </summary>
        private static java.util.List FindReplacementClusters(java.util.Map cat3NodesMap, java.util.List allClusters) {
            java.util.ArrayList selected = new java.util.ArrayList();
            java.util.ArrayList unmatched = new java.util.ArrayList();
            // The candidate pool holds multi-item clusters that are not already a value of the
            // map, sorted by ascending average importance, so element 0 of any filtered view is
            // the least important match.
            allClusters = (java.util.List)((java.util.Collection)allClusters).stream().filter(new MultiNodeClusterPredicate()).filter(new UnmappedClusterPredicate(cat3NodesMap)).sorted(clusterImportanceOrder).collect(java.util.stream.Collectors.toList());
            // Iterates over the clusters of the map entries, most important first. The same
            // cluster appears once per element mapped to it, so a cluster holding three such
            // elements is handled three times and can claim three different candidates.
            java.util.Iterator iterator = ((java.util.List)((java.util.Collection)cat3NodesMap.entrySet()).stream().map(new EntryClusterFunction()).sorted(clusterImportanceReverseOrder).collect(java.util.stream.Collectors.toList())).iterator();
            RouteCluster cluster;
            java.util.List candidates;
            while (iterator.hasNext()) {
                cluster = (RouteCluster)iterator.next();
                // Takes the least important candidate whose average importance is strictly below
                // this cluster's and that has not been selected yet. With a reference average of 5
                // and pool averages [1, 3, 7], the filter keeps [1, 3] and the cluster at 1 is
                // taken. A later reference at 2 then finds 1 taken and 3 too high, so it goes to
                // the unmatched list.
                if (!(candidates = (java.util.List)((java.util.Collection)allClusters).stream().filter(new ShorterClusterPredicate(cluster)).filter(new NotValidatedClusterPredicate(selected)).collect(java.util.stream.Collectors.toList())).isEmpty()) {
                    ((java.util.List)selected).add((RouteCluster)candidates.get(0));
                }
                else {
                    ((java.util.List)unmatched).add(cluster);
                }
            }
            // The second pass runs only for clusters that found no match in the first pass.
            if (!((java.util.List)unmatched).isEmpty()) {
                iterator = ((java.util.List)unmatched).iterator();
                while (iterator.hasNext()) {
                    cluster = (RouteCluster)iterator.next();
                    // Looks for an unselected candidate with fewer items and exactly the same
                    // average importance; double equality means a NaN never matches. Failing that,
                    // the cluster itself is selected, so every unmatched cluster adds exactly one
                    // entry.
                    if (!(candidates = (java.util.List)((java.util.Collection)allClusters).stream().filter(new FewerNodesClusterPredicate(cluster)).filter(new SameDurationClusterPredicate(cluster)).filter(new NotInListClusterPredicate(selected)).collect(java.util.stream.Collectors.toList())).isEmpty()) {
                        ((java.util.List)selected).add((RouteCluster)candidates.get(0));
                    }
                    else {
                        ((java.util.List)selected).add(cluster);
                    }
                }
            }
            // First-pass picks come first, in descending order of their reference cluster's
            // importance, followed by the second-pass entries in the order they went unmatched.
            return selected;
        }
        
        /// <summary>
        /// Gathers up to one substitute node per map entry, trying three sources in turn until that
        /// quota is spent: lone nodes without joint visit duration, then lone nodes with it, then
        /// the clusters from FindReplacementClusters. The first two sources skip nodes that are
        /// already validated or auto-filter protected.
        /// </summary>
        private static java.util.List SelectSubstituteNodes(java.util.Map cat3NodesMap, java.util.List allClusters, java.util.List alreadyValidated) {
            java.util.ArrayList nodes = new java.util.ArrayList();
            // The quota is the number of elements that sat in multi-item clusters. For example, a
            // map with three entries asks for three substitutes.
            int remaining = cat3NodesMap.size();
            java.util.List singleNodes;
            // Stage one takes the first node of every one-item cluster without joint visit
            // duration that is not yet validated and not protected, least important first.
            if (!(singleNodes = (java.util.List)((java.util.Collection)allClusters).stream().filter(new SingleElementClusterPredicate()).filter(new NonJointVisitClusterPredicate()).map(new FirstNodeOfClusterMapper()).filter(new NotInListNodePredicate(alreadyValidated)).filter(new UnprotectedNodePredicate()).sorted(nodeImportanceOrder).collect(java.util.stream.Collectors.toList())).isEmpty()) {
                // Takes them all when they fit the quota, otherwise only the first ones up to the
                // quota, which are the least important. With a quota of 3 and two nodes found,
                // both are added and the quota drops to 1.
                if (singleNodes.size() <= remaining) {
                    ((java.util.List)nodes).addAll(singleNodes);
                    remaining -= singleNodes.size();
                }
                else {
                    ((java.util.List)nodes).addAll(singleNodes.subList(0, remaining));
                    remaining = 0;
                }
            }
            // Once the quota is spent, the joint-visit nodes and replacement clusters are never
            // examined.
            if (remaining <= 0) {
                return nodes;
            }
            java.util.List jointVisitNodes;
            // Stage two applies the same selection to one-item clusters whose node uses joint
            // visit duration. It cannot overlap stage one, because both stages test the same flag
            // on the same first item with opposite outcomes. Continuing the example with a quota
            // of 1 and four nodes found, only the least important one is taken and the quota
            // reaches 0.
            if (!(jointVisitNodes = (java.util.List)((java.util.Collection)allClusters).stream().filter(new SingleNodeClusterPredicate()).filter(new JointVisitClusterPredicate()).map(new FirstNodeFunction()).filter(new NotInValidatedPredicate(alreadyValidated)).filter(new ProtectedFreeNodePredicate()).sorted(nodeImportanceOrder).collect(java.util.stream.Collectors.toList())).isEmpty()) {
                // The same fit-or-truncate rule as in stage one, applied to the quota left after
                // stage one.
                if (jointVisitNodes.size() <= remaining) {
                    ((java.util.List)nodes).addAll(jointVisitNodes);
                    remaining -= jointVisitNodes.size();
                }
                else {
                    ((java.util.List)nodes).addAll(jointVisitNodes.subList(0, remaining));
                    remaining = 0;
                }
            }
            // Returns early when stage two used up the quota, so FindReplacementClusters is only
            // called when both stages together fell short.
            if (remaining <= 0) {
                return nodes;
            }
            ((java.util.Collection)FindReplacementClusters(cat3NodesMap, allClusters)).stream().forEach(new ClusterNodeCollector(nodes));
            return nodes;
        }
        
        /// <summary>
        /// With filter false it returns true without reading the cluster. With filter true it
        /// returns the joint-visit flag of the first item's node, which must then be an INode.
        /// </summary>
        private static bool MatchesJointVisitFilter(bool filter, RouteCluster cluster) {
            return !filter || ((global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)cluster.items.get(0)).getElement()).isUseJointVisitDuration();
        }
        
        /// <summary>
        /// Elements that are not INode are rejected. An INode passes only when it is optimizable
        /// and not a pillar node.
        /// </summary>
        private static bool IsOptimizableDetailItem(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item) {
            global::com.draravan.jopt.member.unit.IOptimizationElement element;
            if ((element = item.getElement()) is global::com.draravan.jopt.member.unit.node.INode) {
                global::com.draravan.jopt.member.unit.node.INode node = (global::com.draravan.jopt.member.unit.node.INode)element;
                if (node.isOptimizable() && !node.isPillarNode()) {
                    return true;
                }
                return false;
            }
            return false;
        }
        
        /// <summary>
        /// Reads only the first item, so the joint-visit flag of later items in a merged cluster
        /// does not count here. The cluster's item list must not be empty.
        /// </summary>
        private static bool IsNonJointVisitCluster(RouteCluster cluster) {
            if (((global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)cluster.items.get(0)).getElement()).isUseJointVisitDuration()) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Descending order, obtained by swapping the arguments to Double.compare. With averages 2
        /// and 5, compare(5, 2) is positive, so the cluster at 5 sorts first.
        /// </summary>
        private static int CompareByAverageImportanceDescending(RouteCluster first, RouteCluster second) {
            double firstImportance = first.GetAverageImportance();
            double secondImportance = second.GetAverageImportance();
            return java.lang.Double.compare(secondImportance, firstImportance);
        }
        
        /// <summary>
        /// True unless the node is auto-filter protected; OptimizableNodePredicate wraps it.
        /// </summary>
        private static bool IsNotAutoFilterProtected(global::com.draravan.jopt.member.unit.node.INode node) {
            if (node.isAutoFilterProtected()) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// True when no entry of the list equals the cluster; used to avoid selecting the same
        /// candidate twice in the first pass.
        /// </summary>
        private static bool IsClusterNotInList(java.util.List clusters, RouteCluster cluster) {
            if (clusters.contains(cluster)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// True when the list holds no entry equal to the node. The list here is the validated
        /// element list, so elements and nodes are compared by equals.
        /// </summary>
        private static bool IsNodeNotValidated(java.util.List nodes, global::com.draravan.jopt.member.unit.node.INode node) {
            if (nodes.contains(node)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// True when the entry's cluster holds more than one item; the value must be a
        /// RouteCluster.
        /// </summary>
        private static bool HasMultiNodeCluster(java.util.Map.Entry entry) {
            if (((RouteCluster)entry.getValue()).items.size() > 1) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Casts the item's element to INode, so an element of another type raises an
        /// InvalidCastException.
        /// </summary>
        private static global::com.draravan.jopt.member.unit.node.INode GetDetailNode(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item) {
            return (global::com.draravan.jopt.member.unit.node.INode)item.getElement();
        }
        
        /// <summary>
        /// First item's element as an INode; the cluster must hold at least one item.
        /// </summary>
        private static global::com.draravan.jopt.member.unit.node.INode GetFirstNode(RouteCluster cluster) {
            return (global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)cluster.items.get(0)).getElement();
        }
        
        /// <summary>
        /// Strictly lower average importance than the reference; equal averages give false.
        /// </summary>
        private static bool HasLowerImportance(RouteCluster reference, RouteCluster cluster) {
            if (cluster.GetAverageImportance() < reference.GetAverageImportance()) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// True unless the node is auto-filter protected; stage one of SelectSubstituteNodes uses
        /// it.
        /// </summary>
        private static bool IsUnprotectedNode(global::com.draravan.jopt.member.unit.node.INode node) {
            if (node.isAutoFilterProtected()) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// True when the cluster is not yet in the selected list; used by the second pass of
        /// FindReplacementClusters.
        /// </summary>
        private static bool IsClusterNotSelected(java.util.List clusters, RouteCluster cluster) {
            if (clusters.contains(cluster)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// True when the entry's cluster holds exactly one item.
        /// </summary>
        private static bool HasSingleNodeCluster(java.util.Map.Entry entry) {
            if (((RouteCluster)entry.getValue()).items.size() == 1) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// True when the cluster holds exactly one item; stage two of SelectSubstituteNodes uses
        /// it.
        /// </summary>
        private static bool IsSingleNodeCluster(RouteCluster cluster) {
            if (cluster.items.size() == 1) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Strictly fewer items than the reference. For example, 2 items against 3 gives true, and
        /// 3 against 3 gives false.
        /// </summary>
        private static bool HasFewerNodes(RouteCluster reference, RouteCluster cluster) {
            if (cluster.items.size() < reference.items.size()) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// True unless the node is auto-filter protected; stage two of SelectSubstituteNodes uses
        /// it.
        /// </summary>
        private static bool IsFilterUnprotectedNode(global::com.draravan.jopt.member.unit.node.INode node) {
            if (node.isAutoFilterProtected()) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Joint-visit flag of the first item of the entry's cluster; the key is not looked at.
        /// </summary>
        private static bool HasJointVisitCluster(java.util.Map.Entry entry) {
            return ((global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)((RouteCluster)entry.getValue()).items.get(0)).getElement()).isUseJointVisitDuration();
        }
        
        /// <summary>
        /// Joint-visit flag of the cluster's first item; the other items are not read.
        /// </summary>
        private static bool IsJointVisitCluster(RouteCluster cluster) {
            return ((global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)cluster.items.get(0)).getElement()).isUseJointVisitDuration();
        }
        
        /// <summary>
        /// Exact double equality of average importance, so values that differ only by rounding do
        /// not match.
        /// </summary>
        private static bool HasSameImportance(RouteCluster reference, RouteCluster cluster) {
            if (cluster.GetAverageImportance() == reference.GetAverageImportance()) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// The negation of the joint-visit flag of the entry cluster's first item, used when
        /// keeping lone elements in CollectValidatedElements.
        /// </summary>
        private static bool HasNonJointVisitCluster(java.util.Map.Entry entry) {
            if (((global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)((RouteCluster)entry.getValue()).items.get(0)).getElement()).isUseJointVisitDuration()) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// First item's element as an INode; stage two of SelectSubstituteNodes maps clusters to
        /// nodes with it.
        /// </summary>
        private static global::com.draravan.jopt.member.unit.node.INode GetClusterFirstNode(RouteCluster cluster) {
            return (global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)cluster.items.get(0)).getElement();
        }
        
        /// <summary>
        /// Casts the entry's key to INode and passes it only when it is not auto-filter protected.
        /// </summary>
        private static bool HasUnprotectedKey(java.util.Map.Entry entry) {
            if (((global::com.draravan.jopt.member.unit.node.INode)entry.getKey()).isAutoFilterProtected()) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// True when the cluster holds more than one item; only such clusters enter the replacement
        /// pool.
        /// </summary>
        private static bool IsMultiNodeCluster(RouteCluster cluster) {
            if (cluster.items.size() > 1) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns the entry's value as a RouteCluster, raising an InvalidCastException for any
        /// other non-null type.
        /// </summary>
        private static RouteCluster GetEntryCluster(java.util.Map.Entry entry) {
            return (RouteCluster)entry.getValue();
        }
        
        /// <summary>
        /// True when the cluster holds exactly one item; shared by two predicates over kick-node
        /// clusters.
        /// </summary>
        private static bool HasSingleNode(RouteCluster cluster) {
            if (cluster.items.size() == 1) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// First item's element as an INode; both kick-node mappers use it.
        /// </summary>
        private static global::com.draravan.jopt.member.unit.node.INode GetLeadingNode(RouteCluster cluster) {
            return (global::com.draravan.jopt.member.unit.node.INode)((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)cluster.items.get(0)).getElement();
        }
        
        /// <summary>
        /// Passes each map entry to EvaluateKickNodeRoute along with the shared aspirants list,
        /// assessor, pp and ten. Every result is treated as a List and flattened, and duplicates
        /// are removed by equals, keeping the first occurrence, so the order follows the map's
        /// entry iteration.
        /// </summary>
        internal static java.util.List CollectKickNodes(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, global::com.draravan.jopt.member.bucket.entity.IEntity ten, java.util.Map kicknodeAspirants2Routes, java.util.List kickNodesAspirants) {
            return (java.util.List)((java.util.Collection)kicknodeAspirants2Routes.entrySet()).stream().map(new KickNodeRouteMapper(kickNodesAspirants, assessor, pp, ten)).flatMap(new ListToStreamFunction()).distinct().collect(java.util.stream.Collectors.toList());
        }
        
        /// <summary>
        /// Removes from orgKickNodesAspirants, in place, the first node of every one-item cluster
        /// whose node uses joint visit duration; the flag true passed to FilterByFlagPredicate is
        /// what limits the removal to those. removeAll drops every equal occurrence, not just the
        /// first.
        /// </summary>
        private static void ExcludeJointVisitNodes(java.util.List clusters, java.util.List orgKickNodesAspirants) {
            orgKickNodesAspirants.removeAll((java.util.List)((java.util.Collection)clusters).stream().filter(new SingleNodeRouteClusterPredicate()).filter(new FilterByFlagPredicate(true)).map(new ClusterFirstNodeMapper()).collect(java.util.stream.Collectors.toList()));
        }
        
        /// <summary>
        /// Collects the first nodes of one-item clusters. With the flag true only nodes using joint
        /// visit duration are kept; with it false every one-item cluster contributes.
        /// </summary>
        private static java.util.List GetSingleNodeClusterNodes(java.util.List clusters, bool filterForNonVisitDuration) {
            return (java.util.List)((java.util.Collection)clusters).stream().filter(new SingleNodeMatchPredicate()).filter(new FlagClusterPredicate(filterForNonVisitDuration)).map(new ClusterNodeMapper()).collect(java.util.stream.Collectors.toList());
        }
        
        /// <summary>
        /// Carries the four shared arguments of CollectKickNodes, so each map entry can be passed
        /// to EvaluateKickNodeRoute through a single Function call.
        /// </summary>
        private sealed class KickNodeRouteMapper : java.util.function.Function {
            /// <summary>
            /// Holds the caller's list reference itself, so later changes to that list are seen by
            /// later apply calls.
            /// </summary>
            private readonly java.util.List kickNodesAspirants;
            
            private readonly global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor;
            
            private readonly global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;
            
            private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
            
            internal KickNodeRouteMapper(
                        java.util.List kickNodesAspirants, 
                        global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, 
                        global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, 
                        global::com.draravan.jopt.member.bucket.entity.IEntity entity) {
                this.kickNodesAspirants = kickNodesAspirants;
                this.assessor = assessor;
                this.propertyProvider = propertyProvider;
                this.entity = entity;
            }
            
            /// <summary>
            /// The stream element must be a Map.Entry; the result must be a List for
            /// ListToStreamFunction to flatten it.
            /// </summary>
            public object apply(object value) {
                return ClusterFilter.EvaluateKickNodeRoute(kickNodesAspirants, assessor, propertyProvider, entity, ((java.util.Map.Entry)(value)));
            }
            
            /// <summary>
            /// Forwards to java.util.function.Function's shared composition helper with this as the
            /// function being composed.
            /// </summary>
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Turns each list result into a stream so flatMap can merge them; any value that is not a
        /// List raises an InvalidCastException.
        /// </summary>
        private sealed class ListToStreamFunction : java.util.function.Function {
            internal ListToStreamFunction() {
            }
            
            public object apply(object value) {
                return ((java.util.Collection)(java.util.List)value).stream();
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Tests whether a value is an instance of the stored class. The value is first cast to
        /// IOptimizationElement, so a value of another type fails with a cast exception instead of
        /// yielding false.
        /// </summary>
        private sealed class InstanceOfPredicate : java.util.function.Predicate {
            private readonly java.lang.Class type;
            
            internal InstanceOfPredicate(java.lang.Class type) {
                this.type = type;
            }
            
            public bool test(object value) {
                // A null value passes the C# cast, and Class.isInstance returns false for null.
                return type.isInstance((global::com.draravan.jopt.member.unit.IOptimizationElement)value);
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Casts a value through the stored class and then to INode, so both casts must succeed for
        /// a result.
        /// </summary>
        private sealed class CastToNodeFunction : java.util.function.Function {
            private readonly java.lang.Class type;
            
            internal CastToNodeFunction(java.lang.Class type) {
                this.type = type;
            }
            
            public object apply(object value) {
                return (global::com.draravan.jopt.member.unit.node.INode)type.cast((global::com.draravan.jopt.member.unit.IOptimizationElement)value);
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Tests the node's own joint-visit flag directly, not through a cluster's first item.
        /// </summary>
        private sealed class JointVisitDurationNodePredicate : java.util.function.Predicate {
            internal JointVisitDurationNodePredicate() {
            }
            
            public bool test(object value) {
                return ((global::com.draravan.jopt.member.unit.node.INode)value).isUseJointVisitDuration();
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Keeps nodes that are not auto-filter protected, delegating to IsNotAutoFilterProtected;
        /// it does not test isOptimizable.
        /// </summary>
        private sealed class OptimizableNodePredicate : java.util.function.Predicate {
            internal OptimizableNodePredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsNotAutoFilterProtected(((global::com.draravan.jopt.member.unit.node.INode)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Passes elements through unchanged after checking that they are IOptimizationElement
        /// values.
        /// </summary>
        private sealed class IdentityElementFunction : java.util.function.Function {
            internal IdentityElementFunction() {
            }
            
            public object apply(object value) {
                return ClusterFilter.Identity(((global::com.draravan.jopt.member.unit.IOptimizationElement)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Maps an element to the first cluster in the held list that contains it, or to null when
        /// none does.
        /// </summary>
        private sealed class ElementToClusterMapper : java.util.function.Function {
            private readonly java.util.List clusters;
            
            internal ElementToClusterMapper(java.util.List clusters) {
                this.clusters = clusters;
            }
            
            public object apply(object value) {
                return ClusterFilter.FindClusterOfElement(clusters, ((global::com.draravan.jopt.member.unit.IOptimizationElement)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Used with removeIf on the element-to-cluster entries; it must run before any toMap call
        /// on them.
        /// </summary>
        private sealed class NullValueEntryPredicate : java.util.function.Predicate {
            internal NullValueEntryPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasNullValue(((java.util.Map.Entry)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Selects the entries whose element sits in a cluster of two or more items.
        /// </summary>
        private sealed class MultiNodeEntryPredicate : java.util.function.Predicate {
            internal MultiNodeEntryPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasMultiNodeCluster(((java.util.Map.Entry)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Key extractor for Collectors.toMap; casts the key to IOptimizationElement.
        /// </summary>
        private sealed class EntryKeyFunction : java.util.function.Function {
            internal EntryKeyFunction() {
            }
            
            public object apply(object value) {
                return (global::com.draravan.jopt.member.unit.IOptimizationElement)((java.util.Map.Entry)value).getKey();
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Value extractor for Collectors.toMap. Entries with null values must already be gone,
        /// since toMap rejects them.
        /// </summary>
        private sealed class EntryValueFunction : java.util.function.Function {
            internal EntryValueFunction() {
            }
            
            public object apply(object value) {
                return (RouteCluster)((java.util.Map.Entry)value).getValue();
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Selects the entries whose cluster holds exactly one item.
        /// </summary>
        private sealed class SingleNodeEntryPredicate : java.util.function.Predicate {
            internal SingleNodeEntryPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasSingleNodeCluster(((java.util.Map.Entry)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Selects the entries whose cluster's first node uses joint visit duration.
        /// </summary>
        private sealed class JointVisitEntryPredicate : java.util.function.Predicate {
            internal JointVisitEntryPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasJointVisitCluster(((java.util.Map.Entry)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Selects the entries whose cluster's first node does not use joint visit duration; paired
        /// with UnprotectedKeyEntryPredicate in CollectValidatedElements.
        /// </summary>
        private sealed class NonJointVisitEntryPredicate : java.util.function.Predicate {
            internal NonJointVisitEntryPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasNonJointVisitCluster(((java.util.Map.Entry)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Selects the entries whose key, cast to INode, is not auto-filter protected.
        /// </summary>
        private sealed class UnprotectedKeyEntryPredicate : java.util.function.Predicate {
            internal UnprotectedKeyEntryPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasUnprotectedKey(((java.util.Map.Entry)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// First filter of stage one in SelectSubstituteNodes: one-item clusters only.
        /// </summary>
        private sealed class SingleElementClusterPredicate : java.util.function.Predicate {
            internal SingleElementClusterPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsSingleElementCluster(((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Second filter of stage one: clusters whose first node does not use joint visit duration.
        /// </summary>
        private sealed class NonJointVisitClusterPredicate : java.util.function.Predicate {
            internal NonJointVisitClusterPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsNonJointVisitCluster(((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Maps a cluster to its first node in stage one; the cluster must hold at least one item.
        /// </summary>
        private sealed class FirstNodeOfClusterMapper : java.util.function.Function {
            internal FirstNodeOfClusterMapper() {
            }
            
            public object apply(object value) {
                return ClusterFilter.GetFirstNode(((RouteCluster)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Drops nodes already present in the held list; stage one passes the validated element
        /// list.
        /// </summary>
        private sealed class NotInListNodePredicate : java.util.function.Predicate {
            /// <summary>
            /// Keeps the list reference, not a copy, so entries added to that list later are
            /// honoured by later tests.
            /// </summary>
            private readonly java.util.List nodes;
            
            internal NotInListNodePredicate(java.util.List nodes) {
                this.nodes = nodes;
            }
            
            public bool test(object value) {
                return ClusterFilter.IsNodeNotInList(nodes, ((global::com.draravan.jopt.member.unit.node.INode)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Drops auto-filter protected nodes in stage one.
        /// </summary>
        private sealed class UnprotectedNodePredicate : java.util.function.Predicate {
            internal UnprotectedNodePredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsUnprotectedNode(((global::com.draravan.jopt.member.unit.node.INode)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// First filter of stage two: one-item clusters only.
        /// </summary>
        private sealed class SingleNodeClusterPredicate : java.util.function.Predicate {
            internal SingleNodeClusterPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsSingleNodeCluster(((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Second filter of stage two: clusters whose first node uses joint visit duration, the
        /// opposite of stage one.
        /// </summary>
        private sealed class JointVisitClusterPredicate : java.util.function.Predicate {
            internal JointVisitClusterPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsJointVisitCluster(((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Maps a stage-two cluster to its first node.
        /// </summary>
        private sealed class FirstNodeFunction : java.util.function.Function {
            internal FirstNodeFunction() {
            }
            
            public object apply(object value) {
                return ClusterFilter.GetClusterFirstNode(((RouteCluster)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Drops stage-two nodes that already appear among the validated elements.
        /// </summary>
        private sealed class NotInValidatedPredicate : java.util.function.Predicate {
            private readonly java.util.List nodes;
            
            internal NotInValidatedPredicate(java.util.List nodes) {
                this.nodes = nodes;
            }
            
            public bool test(object value) {
                return ClusterFilter.IsNodeNotValidated(nodes, ((global::com.draravan.jopt.member.unit.node.INode)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Drops auto-filter protected nodes in stage two.
        /// </summary>
        private sealed class ProtectedFreeNodePredicate : java.util.function.Predicate {
            internal ProtectedFreeNodePredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsFilterUnprotectedNode(((global::com.draravan.jopt.member.unit.node.INode)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Hands each replacement cluster, together with the shared result list, to
        /// AddClusterNodes.
        /// </summary>
        private sealed class ClusterNodeCollector : java.util.function.Consumer {
            /// <summary>
            /// The same list object that SelectSubstituteNodes returns, so whatever AddClusterNodes
            /// adds to it becomes part of the result.
            /// </summary>
            private readonly java.util.List nodes;
            
            internal ClusterNodeCollector(java.util.List nodes) {
                this.nodes = nodes;
            }
            
            public void accept(object value) {
                ClusterFilter.AddClusterNodes(nodes, ((RouteCluster)(value)));
            }
            
            public java.util.function.Consumer andThen(java.util.function.Consumer other) {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }
        
        /// <summary>
        /// Limits the replacement pool to clusters with more than one item.
        /// </summary>
        private sealed class MultiNodeClusterPredicate : java.util.function.Predicate {
            internal MultiNodeClusterPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsMultiNodeCluster(((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Excludes clusters that are already values of the given map from the replacement pool.
        /// </summary>
        private sealed class UnmappedClusterPredicate : java.util.function.Predicate {
            private readonly java.util.Map clusterMap;
            
            internal UnmappedClusterPredicate(java.util.Map clusterMap) {
                this.clusterMap = clusterMap;
            }
            
            public bool test(object value) {
                return ClusterFilter.IsNotMappedCluster(clusterMap, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Maps a map entry to its cluster so the entries can be sorted and walked as clusters.
        /// </summary>
        private sealed class EntryClusterFunction : java.util.function.Function {
            internal EntryClusterFunction() {
            }
            
            public object apply(object value) {
                return ClusterFilter.GetEntryCluster(((java.util.Map.Entry)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Matches clusters whose average importance is strictly below the reference's; used in the
        /// first pass.
        /// </summary>
        private sealed class ShorterClusterPredicate : java.util.function.Predicate {
            private readonly RouteCluster reference;
            
            internal ShorterClusterPredicate(RouteCluster reference) {
                this.reference = reference;
            }
            
            public bool test(object value) {
                return ClusterFilter.HasLowerImportance(reference, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Excludes clusters that are already selected in the first pass.
        /// </summary>
        private sealed class NotValidatedClusterPredicate : java.util.function.Predicate {
            /// <summary>
            /// References the live selected list, although FindReplacementClusters creates a new
            /// predicate for each reference cluster anyway.
            /// </summary>
            private readonly java.util.List selected;
            
            internal NotValidatedClusterPredicate(java.util.List selected) {
                this.selected = selected;
            }
            
            public bool test(object value) {
                return ClusterFilter.IsClusterNotInList(selected, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Matches clusters with strictly fewer items than the reference; used in the second pass.
        /// </summary>
        private sealed class FewerNodesClusterPredicate : java.util.function.Predicate {
            private readonly RouteCluster reference;
            
            internal FewerNodesClusterPredicate(RouteCluster reference) {
                this.reference = reference;
            }
            
            public bool test(object value) {
                return ClusterFilter.HasFewerNodes(reference, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Matches clusters whose average importance exactly equals the reference's; used in the
        /// second pass.
        /// </summary>
        private sealed class SameDurationClusterPredicate : java.util.function.Predicate {
            private readonly RouteCluster reference;
            
            internal SameDurationClusterPredicate(RouteCluster reference) {
                this.reference = reference;
            }
            
            public bool test(object value) {
                return ClusterFilter.HasSameImportance(reference, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Excludes clusters already selected in either pass, since the selected list is shared
        /// across both passes.
        /// </summary>
        private sealed class NotInListClusterPredicate : java.util.function.Predicate {
            private readonly java.util.List selected;
            
            internal NotInListClusterPredicate(java.util.List selected) {
                this.selected = selected;
            }
            
            public bool test(object value) {
                return ClusterFilter.IsClusterNotSelected(selected, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// One-item filter applied to kick-node clusters in ExcludeJointVisitNodes.
        /// </summary>
        private sealed class SingleNodeRouteClusterPredicate : java.util.function.Predicate {
            internal SingleNodeRouteClusterPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasSingleNode(((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Holds the flag for MatchesJointVisitFilter; ExcludeJointVisitNodes always builds it with
        /// true.
        /// </summary>
        private sealed class FilterByFlagPredicate : java.util.function.Predicate {
            private readonly bool filter;
            
            internal FilterByFlagPredicate(bool filter) {
                this.filter = filter;
            }
            
            public bool test(object value) {
                return ClusterFilter.MatchesJointVisitFilter(filter, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Maps a kick-node cluster to its first node for removal from the aspirants list.
        /// </summary>
        private sealed class ClusterFirstNodeMapper : java.util.function.Function {
            internal ClusterFirstNodeMapper() {
            }
            
            public object apply(object value) {
                return ClusterFilter.GetLeadingNode(((RouteCluster)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// One-item filter used by GetSingleNodeClusterNodes.
        /// </summary>
        private sealed class SingleNodeMatchPredicate : java.util.function.Predicate {
            internal SingleNodeMatchPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.HasSingleNode(((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Holds the caller's flag: true keeps only joint-visit clusters, false keeps all of them.
        /// </summary>
        private sealed class FlagClusterPredicate : java.util.function.Predicate {
            private readonly bool filter;
            
            internal FlagClusterPredicate(bool filter) {
                this.filter = filter;
            }
            
            public bool test(object value) {
                return ClusterFilter.MatchesJointVisitFilter(filter, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Maps a one-item cluster to its node for GetSingleNodeClusterNodes.
        /// </summary>
        private sealed class ClusterNodeMapper : java.util.function.Function {
            internal ClusterNodeMapper() {
            }
            
            public object apply(object value) {
                return ClusterFilter.GetLeadingNode(((RouteCluster)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Turns an index into a one-item cluster, so IntStream.range can produce clusters in the
        /// same order as the items.
        /// </summary>
        private sealed class IndexToElementFunction : java.util.function.IntFunction {
            private readonly java.util.List items;
            
            /// <summary>
            /// Total item count; CreateCluster compares against it to detect the last index.
            /// </summary>
            private readonly int count;
            
            internal IndexToElementFunction(java.util.List items, int count) {
                this.items = items;
                this.count = count;
            }
            
            public object apply(int index) {
                return ClusterFilter.CreateCluster(items, count, index);
            }
        }
        
        /// <summary>
        /// Keeps nodes that are present in the held list, as decided by contains.
        /// </summary>
        private sealed class ContainedNodePredicate : java.util.function.Predicate {
            private readonly java.util.List nodes;
            
            internal ContainedNodePredicate(java.util.List nodes) {
                this.nodes = nodes;
            }
            
            public bool test(object value) {
                return nodes.contains(((global::com.draravan.jopt.member.unit.node.INode)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Keeps clusters whose items include the held element; FindClusterOfElement uses it to
        /// look up clusters.
        /// </summary>
        private sealed class ClusterContainsElementPredicate : java.util.function.Predicate {
            private readonly global::com.draravan.jopt.member.unit.IOptimizationElement element;
            
            internal ClusterContainsElementPredicate(global::com.draravan.jopt.member.unit.IOptimizationElement element) {
                this.element = element;
            }
            
            public bool test(object value) {
                return ClusterFilter.ClusterContainsElement(element, ((RouteCluster)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Maps a detail item to its element cast as INode.
        /// </summary>
        private sealed class DetailItemNodeMapper : java.util.function.Function {
            internal DetailItemNodeMapper() {
            }
            
            public object apply(object value) {
                return ClusterFilter.GetDetailNode(((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(value)));
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Adds every node it receives to the held list, changing that list in place.
        /// </summary>
        private sealed class NodeListCollector : java.util.function.Consumer {
            private readonly java.util.List nodes;
            
            internal NodeListCollector(java.util.List nodes) {
                this.nodes = nodes;
            }
            
            public void accept(object value) {
                nodes.add(((global::com.draravan.jopt.member.unit.node.INode)(value)));
            }
            
            public java.util.function.Consumer andThen(java.util.function.Consumer other) {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }
        
        /// <summary>
        /// Maps a detail item to its element without any cast, so elements that are not INode pass
        /// through.
        /// </summary>
        private sealed class DetailItemElementFunction : java.util.function.Function {
            internal DetailItemElementFunction() {
            }
            
            public object apply(object value) {
                return ((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(value)).getElement();
            }
            
            public java.util.function.Function compose(java.util.function.Function function) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, function);
            }
            
            public java.util.function.Function andThen(java.util.function.Function function) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, function);
            }
        }
        
        /// <summary>
        /// Ascending node-importance order, held in nodeImportanceOrder.
        /// </summary>
        private sealed class NodeImportanceComparer : java.util.Comparator {
            internal NodeImportanceComparer() {
            }
            
            public int compare(object first, object second) {
                return ClusterFilter.CompareByImportance(((global::com.draravan.jopt.member.unit.node.INode)(first)), ((global::com.draravan.jopt.member.unit.node.INode)(second)));
            }
            
            /// <summary>
            /// Like the other composition members below, forwards to java.util.Comparator's shared
            /// default helpers with this comparator as the first key.
            /// </summary>
            public java.util.Comparator thenComparing(java.util.Comparator other) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
            }
            
            public bool equals(object other) {
                return java.lang.Object.instancehelper_equals(this, other);
            }
            
            public java.util.Comparator reversed() {
                return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
            }
            
            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
            }
            
            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor) {
                return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor) {
                return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor) {
                return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
            }
        }
        
        /// <summary>
        /// Ascending average-importance order of clusters, held in clusterImportanceOrder; it reads
        /// no distance.
        /// </summary>
        private sealed class ClusterDistanceComparer : java.util.Comparator {
            internal ClusterDistanceComparer() {
            }
            
            public int compare(object first, object second) {
                return ClusterFilter.CompareByAverageImportance(((RouteCluster)(first)), ((RouteCluster)(second)));
            }
            
            public java.util.Comparator thenComparing(java.util.Comparator other) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
            }
            
            public bool equals(object other) {
                return java.lang.Object.instancehelper_equals(this, other);
            }
            
            public java.util.Comparator reversed() {
                return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
            }
            
            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
            }
            
            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor) {
                return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor) {
                return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor) {
                return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
            }
        }
        
        /// <summary>
        /// Descending average-importance order of clusters, held in clusterImportanceReverseOrder;
        /// it reads no node count.
        /// </summary>
        private sealed class ClusterNodeCountComparer : java.util.Comparator {
            internal ClusterNodeCountComparer() {
            }
            
            public int compare(object first, object second) {
                return ClusterFilter.CompareByAverageImportanceDescending(((RouteCluster)(first)), ((RouteCluster)(second)));
            }
            
            public java.util.Comparator thenComparing(java.util.Comparator other) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, other);
            }
            
            public bool equals(object other) {
                return java.lang.Object.instancehelper_equals(this, other);
            }
            
            public java.util.Comparator reversed() {
                return java.util.Comparator.__n0fc25931f46fc65a052dbe47(this);
            }
            
            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor, keyComparator);
            }
            
            public java.util.Comparator thenComparing(java.util.function.Function keyExtractor) {
                return java.util.Comparator.__n992a14a2cb15bee3f22bad92(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor) {
                return java.util.Comparator.__nb04b953c84fde04b7646fdaf(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor) {
                return java.util.Comparator.__na9863834c1fecd6e3862a9ac(this, keyExtractor);
            }
            
            public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor) {
                return java.util.Comparator.__nf585929e0bbd59de4c59f838(this, keyExtractor);
            }
        }
        
        /// <summary>
        /// Accepts every detail item through IsAnyDetailItem; the cast still requires each value to
        /// be an ILogicRouteElementDetailItem.
        /// </summary>
        private sealed class AlwaysTruePredicate : java.util.function.Predicate {
            internal AlwaysTruePredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsAnyDetailItem(((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
        
        /// <summary>
        /// Accepts items whose element is an optimizable, non-pillar INode, through
        /// IsOptimizableDetailItem.
        /// </summary>
        private sealed class OptimizableDetailPredicate : java.util.function.Predicate {
            internal OptimizableDetailPredicate() {
            }
            
            public bool test(object value) {
                return ClusterFilter.IsOptimizableDetailItem(((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(value)));
            }
            
            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }
    }
}

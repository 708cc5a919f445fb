/*
 * Builds a per-cluster map of which optimization elements could plausibly follow each other on a
 * route, and stores it on the cluster. BuildLikelyConnections walks every unordered pair of the
 * cluster's nodes once and asks AreLikelyConnected in both directions. AreLikelyConnected prefers
 * a connection map the cluster already reports; otherwise it applies a duty-hour gap rule,
 * binding-resource compatibility and a distance bound. Matches are appended to HashMap lists
 * through small Map.computeIfPresent/computeIfAbsent callback classes. ApplyExternalConnections
 * first builds and stores the map for every cluster, then hands each cluster to the external
 * connection provider.
 */
using System;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using com.draravan.jopt.member.unit.resource;
using ikvm.@internal;
using ikvm.runtime;
using java.lang;
using java.text;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.revision.algorithm.greedy.LikelyConnections {

    public partial class ConnectionMapper : java.lang.Object {

        private const double MaxDirectDistance = 50000.0;

        private const double MinNodesForDistanceCheck = 100.0;

        private static Logger logger;

        public static Map BuildLikelyConnections(IElementsCluster c) {
            var obj = new HashMap();
            var num = 0;
            List nodes;
            // The size is read once, so every subList below ends at the same index.
            int size = (nodes = c.getNodes()).size();
            Iterator enumerator = nodes.iterator();
            while (enumerator.hasNext()) {
                IOptimizationElement element = (IOptimizationElement)enumerator.next();
                ((Iterable)nodes.subList(num, size)).forEach(new ElementLinkConsumer(element, c, obj));
                num++;
            }
      
            // The map is handed to the cluster only after the loop, so none of the pair tests
            // above read it through getLikelyConnections.
            c.setLikleyConnectionMap(obj);
            return obj;
        }

        /// <summary>
        /// Tests the pair in both directions because the relation is not symmetric (the time checks
        /// compare one element's end against the other's start). Each accepted direction adds the
        /// target both to the source's list and to the list kept under the cluster's deputy
        /// resource.
        /// </summary>
        private static void LinkElements(IOptimizationElement element, IElementsCluster cluster, Map map, IOptimizationElement other) {
            if (AreLikelyConnected(element, other, cluster)) {
                // The computeIfPresent/computeIfAbsent pair acts as append-or-create. If the key
                // exists, the first call appends and the second does nothing. If it is missing,
                // the first does nothing and the second creates a one-element list.
                map.computeIfPresent(element, new MergeAddElement(other));
                map.computeIfAbsent(element, new InitElementList(other));
                // Every accepted target is also collected under the deputy resource key. The same
                // element can be added there once per element that connects to it, so that list
                // may hold repeats.
                map.computeIfPresent(cluster.getDeputyResource().GetResource(), new MergeAddDeputy(other));
                map.computeIfAbsent(cluster.getDeputyResource().GetResource(), new InitDeputyList(other));
            }

            // This is the reverse direction: element is recorded as reachable from other, under
            // other's key and again under the deputy resource key.
            if (AreLikelyConnected(other, element, cluster)) {
                map.computeIfPresent(other, new MergeAddPeer(element));
                map.computeIfAbsent(other, new InitPeerList(element));
                map.computeIfPresent(cluster.getDeputyResource().GetResource(), new MergeAddReverse(element));
                map.computeIfAbsent(cluster.getDeputyResource().GetResource(), new InitReverseList(element));
            }
        }

        /// <summary>
        /// Returns a fresh mutable ArrayList because later merge callbacks call add on the stored
        /// list.
        /// </summary>
        private static List CreateElementList(IOptimizationElement element, IOptimizationElement key) {
            var arrayList = new ArrayList();
            ((List)arrayList).add(element);
            return arrayList;
        }

        /// <summary>
        /// The rules run in order, and the first one that decides ends the check. Those rules are:
        /// same id; an existing cluster map; the two duty-hour gap tests; binding-resource
        /// compatibility for node pairs; the small-cluster shortcut; and finally the distance
        /// bound.
        /// </summary>
        public static bool AreLikelyConnected(IOptimizationElement e1, IOptimizationElement e2, IElementsCluster c) {
            Optional likelyConnections;
            // Rejects self-pairs, including those produced by the sublist that starts at the
            // element's own index.
            if (e1.getId().Equals(e2.getId())) {
                return false;
            }

            // When the cluster already reports a connection map, it alone decides: e2 must appear
            // in the list stored for e1. A missing or empty list gives false.
            if ((likelyConnections = c.getLikelyConnections()).isPresent()) {
                List list = (List)((Map)likelyConnections.@get()).@get(e1);
                return list != null && !list.isEmpty() && list.contains(e2);
            }
            if (e1 == e2) {
                return false;
            }

            // Both elements need at least one duty-hours entry, because index 0 and size-1 are
            // read without a check. Only the first and last entries matter.
            var item = (IDutyHours)e1.getDutyHours().@get(0);
            var item2 = (IDutyHours)e2.getDutyHours().@get(0);
            var item3 = (IDutyHours)e1.getDutyHours().@get(e1.getDutyHours().size() - 1);
            var dutyHours = (IDutyHours)e2.getDutyHours().@get(e2.getDutyHours().size() - 1);
            // Rejects the pair when e2 starts at least 14400000 ms (four hours) after e1's last
            // window ends. For example, if e1 ends at 10:00 and e2 begins at 14:00, then 10:00
            // plus four hours is not before 14:00, so the result is false. A begin of 13:59 passes
            // this test.
            if (item3.getTimeWindow().getHoursEndInMillis() + 14400000L <= item2.getTimeWindow().getHoursBeginInMillis()) {
                return false;
            }

            // This is the mirror test: it rejects the pair when e1 starts at least four hours
            // after e2's last window ends.
            if (dutyHours.getTimeWindow().getHoursEndInMillis() + 14400000L <= item.getTimeWindow().getHoursBeginInMillis()) {
                return false;
            }

            // The constraint check applies only when both are INode instances, and no specific
            // resource is given. Pairs involving a resource skip it.
            if (e1 is INode && e2 is INode && !AreConstraintsCompatible((INode)e1, (INode)e2, Optional.empty())) {
                return false;
            }

            // Clusters with fewer than 100 nodes accept every pair that passed the time and
            // constraint checks, without any distance test.
            if (c.getNodes().size() < 100.0) {
                return true;
            }

            // The distance stays 0 unless both elements have real geo locations, and 0 always
            // satisfies the bound below. So a pair where either element lacks a location is
            // accepted here.
            double num = 0.0f;
            if (e1.hasRealGeoLocation() && e2.hasRealGeoLocation()) {
                num = NodeEdgeConnector.distancePlacePlaceFlatEarth(e1, e2);
            }

            // A pair is accepted if its flat-earth distance is at most 50000 or below twice the
            // value from getGlobalNodeClusterCOG().GetMaxAverageDistance(). Either bound alone is enough.
            return num <= 50000.0 || num < (c.getGlobalNodeClusterCOG().GetMaxAverageDistance()) * 2.0;
        }

        /// <summary>
        /// Two nodes can share a route only if their binding-resource constraints leave a common
        /// resource; a node without such constraints fits any resource. With a resource given,
        /// each bound node must allow that resource.
        /// </summary>
        public static bool AreConstraintsCompatible(INode n1, INode n2, Optional resOpt) {
            // Each list holds the resource ids of every binding-resource constraint on the node.
            // It is empty when the node has none, and empty means unrestricted.
            List ids1 = GetBindingResourceIds(n1);
            List ids2 = GetBindingResourceIds(n2);
            // Example: ids1 = [R1, R2] and ids2 = [R3] share nothing, so the result is false. If
            // ids2 were [R2] or empty, the check would pass.
            if (!ids1.isEmpty() && !ids2.isEmpty() && Collections.disjoint(ids1, ids2)) {
                return false;
            }
            // Example: with ids1 = [R1, R2], ids2 empty and a resource of R2, the result is true.
            // With a resource of R3, the result is false, because ids1 is non-empty and lacks R3.
            if (resOpt.isPresent()) {
                string resId = ((IOptimizationElement)resOpt.@get()).getId();
                if ((!ids1.isEmpty() && !ids1.contains(resId)) || (!ids2.isEmpty() && !ids2.contains(resId))) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A stream pipeline: it keeps constraints that are BindingResourceConstraint instances,
        /// casts them, and takes each constraint's resource id list. It then flattens those lists
        /// into one list; ids repeated across constraints stay repeated.
        /// </summary>
        private static List GetBindingResourceIds(INode node) {
            Class type = ClassLiteral<BindingResourceConstraint>.Value;
            return (List)((Collection)node.getConstraints()).stream().filter(new ConstraintTypeFilter(type)).map(new ConstraintResourceCaster(type)).map(new ResourceIdSelector()).flatMap(new ListStreamer()).collect(Collectors.toList());
        }

        /// <summary>
        /// Returns the same list it was given. Returning it non-null keeps the mapping in
        /// computeIfPresent, where a null result would remove the key.
        /// </summary>
        private static List AddToElementList(IOptimizationElement element, IOptimizationElement key, List list) {
            list.add(element);
            return list;
        }

        /// <summary>
        /// Runs the external provider's ConnectCluster for one cluster, tagged with the
        /// ConstructionCaller caller kind.
        /// </summary>
        private static void ConnectClusterExternally(INodeEdgeConnector nc, IExternalConnectionProvider provider, IElementsCluster cluster) {
            com.draravan.jopt.member.unit.nodeedge.externalprovider.TravelSegment.ConnectCluster(cluster, nc, provider, ConnectionProviderCaller.ConstructionCaller);
        }

        /// <summary>
        /// The variant used when resources are mixed in with nodes. Resource-resource pairs are
        /// skipped entirely, and unlike LinkElements, nothing is added under a deputy resource key.
        /// </summary>
        private static void LinkNonResourcePair(IOptimizationElement element, IElementsCluster cluster, Map map, IOptimizationElement other) {
            // The value is 1 only when both are IResource. Both direction tests below read the
            // same flag.
            var num = (element is IResource && other is IResource) ? 1 : 0;
            var num2 = num;
            if (num == 0 && AreLikelyConnected(element, other, cluster)) {
                // Appends other to element's list, or creates that list.
                map.computeIfPresent(element, new MergeAddSuccessor(other));
                map.computeIfAbsent(element, new InitSuccessorList(other));
            }

            if (num2 == 0 && AreLikelyConnected(other, element, cluster)) {
                // Records element as reachable from other, under other's key.
                map.computeIfPresent(other, new MergeAddRemovable(element));
                map.computeIfAbsent(other, new InitRemovableList(element));
            }
        }

        /// <summary>
        /// Creates the first list stored under the deputy resource key (see InitDeputyList).
        /// </summary>
        private static List CreateDeputyList(IOptimizationElement element, IOptimizationElement key) {
            var arrayList = new ArrayList();
            ((List)arrayList).add(element);
            return arrayList;
        }

        private static List AddToDeputyList(IOptimizationElement element, IOptimizationElement key, List list) {
            list.add(element);
            return list;
        }

        /// <summary>
        /// Creates the first list under the other element's key when element is recorded as its
        /// reverse target.
        /// </summary>
        private static List CreatePeerList(IOptimizationElement element, IOptimizationElement key) {
            var arrayList = new ArrayList();
            ((List)arrayList).add(element);
            return arrayList;
        }

        private static List AddToPeerList(IOptimizationElement element, IOptimizationElement key, List list) {
            list.add(element);
            return list;
        }

        /// <summary>
        /// Creates the first reverse-direction list under the deputy resource key.
        /// </summary>
        private static List CreateReverseList(IOptimizationElement element, IOptimizationElement key) {
            var arrayList = new ArrayList();
            ((List)arrayList).add(element);
            return arrayList;
        }

        private static List AddToReverseList(IOptimizationElement element, IOptimizationElement key, List list) {
            list.add(element);
            return list;
        }

        /// <summary>
        /// Creates the first list under the element's key in the resource-aware build.
        /// </summary>
        private static List CreateSuccessorList(IOptimizationElement element, IOptimizationElement key) {
            var arrayList = new ArrayList();
            ((List)arrayList).add(element);
            return arrayList;
        }

        private static List AddToSuccessorList(IOptimizationElement element, IOptimizationElement key, List list) {
            list.add(element);
            return list;
        }

        /// <summary>
        /// Creates the first list under the other element's key in the resource-aware build.
        /// </summary>
        private static List CreateRemovableList(IOptimizationElement element, IOptimizationElement key) {
            var arrayList = new ArrayList();
            ((List)arrayList).add(element);
            return arrayList;
        }

        private static List AddToRemovableList(IOptimizationElement element, IOptimizationElement key, List list) {
            list.add(element);
            return list;
        }

        static ConnectionMapper() {
            LogManager.getLogger(ClassLiteral<ConnectionMapper>.Value);
        }

        [SpecialName]
        public static void Initialize() {
        }

        /// <summary>
        /// Private constructor; the class is used only through its static members.
        /// </summary>
        private ConnectionMapper() {
        }

        /// <summary>
        /// Does nothing when the connector has no external provider, and then no cluster map is
        /// built either. Otherwise it makes two passes: every cluster's map is built and stored
        /// before the first external ConnectCluster call.
        /// </summary>
        public static void ApplyExternalConnections(INodeEdgeConnector nc, List clusters) {
            Optional externalConnectionProvider;
            if ((externalConnectionProvider = nc.getExternalConnectionProvider()).isPresent()) {
                ((Iterable)clusters).forEach(new ClusterMapBuilder());
                var provider = (IExternalConnectionProvider)externalConnectionProvider.@get();
                ((Iterable)clusters).forEach(new ExternalConnectionApplier(nc, provider));
            }
        }

        /// <summary>
        /// Like BuildLikelyConnections, but the deputy resource's resources join the nodes, so
        /// node-resource pairs are tested as well. The result replaces whatever map the cluster
        /// held.
        /// </summary>
        private static Map BuildLikelyConnectionsWithResources(IElementsCluster c) {
            var obj = new HashMap();
            var num = 0;
            List elements;
            (elements = new ArrayList(c.getNodes())).addAll(c.getDeputyResource().GetResources());
            var size = elements.size();
            Iterator enumerator = elements.iterator();
            while (enumerator.hasNext()) {
                IOptimizationElement element = (IOptimizationElement)enumerator.next();
                ((Iterable)elements.subList(num, size)).forEach(new DeputyLinkConsumer(element, c, obj));
                num++;
            }

            c.setLikleyConnectionMap(obj);
            return obj;
        }

        /// <summary>
        /// The first pass of ApplyExternalConnections: it builds and stores the node-only map for
        /// one cluster.
        /// </summary>
        private sealed class ClusterMapBuilder : Consumer { 
            [SpecialName]
            public Consumer andThen(Consumer next) {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
            }
            
            internal ClusterMapBuilder() { 
            }

            public void accept(object cluster) {
                ConnectionMapper.BuildLikelyConnections((IElementsCluster)cluster);
            }}

        /// <summary>
        /// The second pass of ApplyExternalConnections: it carries the connector and provider so
        /// they can be applied to each cluster.
        /// </summary>
        private sealed class ExternalConnectionApplier : Consumer { 
            [SpecialName]
            public Consumer andThen(Consumer next) {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
            }
            
            private readonly INodeEdgeConnector connector;

            private readonly IExternalConnectionProvider provider;

            internal ExternalConnectionApplier(INodeEdgeConnector connector, IExternalConnectionProvider provider) {
                this.connector = connector;
                this.provider = provider;
            }

            public void accept(object cluster) {
                ConnectionMapper.ConnectClusterExternally(connector, provider, (IElementsCluster)cluster);
            }}

        /// <summary>
        /// Captures one outer element together with the shared cluster and map. Each accept call
        /// links that element with one element from the sublist.
        /// </summary>
        private sealed class ElementLinkConsumer : Consumer { 
            [SpecialName]
            public Consumer andThen(Consumer next) {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
            }
            
            private readonly IOptimizationElement element;

            private readonly IElementsCluster cluster;

            private readonly Map map;

            internal ElementLinkConsumer(IOptimizationElement element, IElementsCluster cluster, Map map) {
                this.element = element;
                this.cluster = cluster;
                this.map = map;
            }

            public void accept(object other) {
                ConnectionMapper.LinkElements(element, cluster, map, (IOptimizationElement)other);
            }}

        /// <summary>
        /// The resource-aware counterpart of ElementLinkConsumer; it routes pairs to
        /// LinkNonResourcePair.
        /// </summary>
        private sealed class DeputyLinkConsumer : Consumer { 
            [SpecialName]
            public Consumer andThen(Consumer next) {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, next);
            }
            
            private readonly IOptimizationElement element;

            private readonly IElementsCluster cluster;

            private readonly Map map;

            internal DeputyLinkConsumer(IOptimizationElement element, IElementsCluster cluster, Map map) {
                this.element = element;
                this.cluster = cluster;
                this.map = map;
            }

            public void accept(object other) {
                ConnectionMapper.LinkNonResourcePair(element, cluster, map, (IOptimizationElement)other);
            }}

        /// <summary>
        /// Keeps constraints whose runtime class is the given Class or a subtype of it.
        /// </summary>
        private sealed class ConstraintTypeFilter : Predicate { 
            [SpecialName]
            public Predicate and(Predicate other) {
                return Predicate.__n25bf7eae7cd432260432898c(this, other);
            }
            
            [SpecialName]
            public Predicate negate() {
                return Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }
            
            [SpecialName]
            public Predicate or(Predicate other) {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
            
            private readonly Class constraintType;

            internal ConstraintTypeFilter(Class constraintType) {
                this.constraintType = constraintType;
            }

            public bool test(object constraint) {
                return constraintType.isInstance((IConstraint)constraint);
            }}

        /// <summary>
        /// Runs only after ConstraintTypeFilter in the pipeline, so every input is an instance of
        /// the class and the cast succeeds.
        /// </summary>
        private sealed class ConstraintResourceCaster : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly Class constraintType;

            internal ConstraintResourceCaster(Class constraintType) {
                this.constraintType = constraintType;
            }

            public object apply(object constraint) {
                return (IConstraintResource)constraintType.cast((IConstraint)constraint);
            }}

        /// <summary>
        /// Maps a resource constraint to its list of resource ids.
        /// </summary>
        private sealed class ResourceIdSelector : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            internal ResourceIdSelector() { 
            }

            public object apply(object constraint) {
                return ((IConstraintResource)constraint).getResourceIds();
            }}

        /// <summary>
        /// Turns each id list into a stream, so flatMap can merge all ids into one stream.
        /// </summary>
        private sealed class ListStreamer : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            internal ListStreamer() { 
            }

            public object apply(object list) {
                return ((Collection)(List)list).stream();
            }}

        /// <summary>
        /// The computeIfPresent callback: apply gets the key and its current list and returns that
        /// list with the captured element added.
        /// </summary>
        private sealed class MergeAddElement : BiFunction { 
            [SpecialName]
            public BiFunction andThen(Function after) {
                return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal MergeAddElement(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key, object list) {
                return ConnectionMapper.AddToElementList(element, (IOptimizationElement)key, (List)list);
            }}

        /// <summary>
        /// The computeIfAbsent callback: apply gets the missing key and returns a new list holding
        /// only the captured element.
        /// </summary>
        private sealed class InitElementList : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal InitElementList(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key) {
                return ConnectionMapper.CreateElementList(element, (IOptimizationElement)key);
            }}

        /// <summary>
        /// The merge callback for the deputy resource key in the forward direction.
        /// </summary>
        private sealed class MergeAddDeputy : BiFunction { 
            [SpecialName]
            public BiFunction andThen(Function after) {
                return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal MergeAddDeputy(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key, object list) {
                return ConnectionMapper.AddToDeputyList(element, (IOptimizationElement)key, (List)list);
            }}

        private sealed class InitDeputyList : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal InitDeputyList(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key) {
                return ConnectionMapper.CreateDeputyList(element, (IOptimizationElement)key);
            }}

        /// <summary>
        /// The merge callback under other's key, appending element when the reverse direction is
        /// accepted.
        /// </summary>
        private sealed class MergeAddPeer : BiFunction { 
            [SpecialName]
            public BiFunction andThen(Function after) {
                return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal MergeAddPeer(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key, object list) {
                return ConnectionMapper.AddToPeerList(element, (IOptimizationElement)key, (List)list);
            }}

        private sealed class InitPeerList : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal InitPeerList(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key) {
                return ConnectionMapper.CreatePeerList(element, (IOptimizationElement)key);
            }}

        /// <summary>
        /// The merge callback for the deputy resource key in the reverse direction.
        /// </summary>
        private sealed class MergeAddReverse : BiFunction { 
            [SpecialName]
            public BiFunction andThen(Function after) {
                return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal MergeAddReverse(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key, object list) {
                return ConnectionMapper.AddToReverseList(element, (IOptimizationElement)key, (List)list);
            }}

        private sealed class InitReverseList : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal InitReverseList(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key) {
                return ConnectionMapper.CreateReverseList(element, (IOptimizationElement)key);
            }}

        /// <summary>
        /// The merge callback used by LinkNonResourcePair for the forward direction.
        /// </summary>
        private sealed class MergeAddSuccessor : BiFunction { 
            [SpecialName]
            public BiFunction andThen(Function after) {
                return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal MergeAddSuccessor(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key, object list) {
                return ConnectionMapper.AddToSuccessorList(element, (IOptimizationElement)key, (List)list);
            }}

        private sealed class InitSuccessorList : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal InitSuccessorList(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key) {
                return ConnectionMapper.CreateSuccessorList(element, (IOptimizationElement)key);
            }}

        /// <summary>
        /// The merge callback used by LinkNonResourcePair for the reverse direction.
        /// </summary>
        private sealed class MergeAddRemovable : BiFunction { 
            [SpecialName]
            public BiFunction andThen(Function after) {
                return BiFunction.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal MergeAddRemovable(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key, object list) {
                return ConnectionMapper.AddToRemovableList(element, (IOptimizationElement)key, (List)list);
            }}

        /// <summary>
        /// The create callback used by LinkNonResourcePair when other has no list yet.
        /// </summary>
        private sealed class InitRemovableList : Function { 
            [SpecialName]
            public Function compose(Function before) {
                return Function.__n67dba47f1395bfb0dcac5b18(this, before);
            }
            
            [SpecialName]
            public Function andThen(Function after) {
                return Function.__n371e0bbe69d3da72c8a9571a(this, after);
            }
            
            private readonly IOptimizationElement element;

            internal InitRemovableList(IOptimizationElement element) {
                this.element = element;
            }

            public object apply(object key) {
                return ConnectionMapper.CreateRemovableList(element, (IOptimizationElement)key);
            }}
    }
}

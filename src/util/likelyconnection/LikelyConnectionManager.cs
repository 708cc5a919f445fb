/*
 * Turns configuration nodes and resources into optimization elements, groups them into clusters,
 * and reports for each cluster which elements are linked to which, expressed as positions. The
 * set-based entry point converts the resources first and drops any whose result becomes an empty
 * Optional. It then indexes the survivors by id, converts the nodes against that index and drops
 * any empty ones the same way. Next it builds an EntityCostAssessor and hands everything to the
 * element-level entry point. That method plans clusters and turns each cluster into a map from an
 * element to its connected elements. Each map is then rewritten as positions through the shared
 * POSITION_MAPPER, which is set in the static constructor. Every stream step is carried by a small
 * nested Function or Predicate class.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;

namespace com.draravan.jopt.util.likelyconnection {
    [SourceFile(null)]
    public class LikelyConnectionManager : java.lang.Object {
        /// <summary>
        /// Set once, in the static constructor, to an ElementPositionMapper. EntryKeyToPosition and
        /// EntryValuesToPositions both use it, so keys and values get the same position conversion.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final),
            Signature("Ljava/util/function/Function<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/config/types/Position;>;")]
        private static java.util.function.Function POSITION_MAPPER;

        /// <summary>
        /// Has an empty body, so calling it has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void NoOp() {
        }

        /// <summary>
        /// Builds one PropertyCatalog and passes it both straight to the ClusterAnalyzer and inside
        /// the Builders.ClusterAnalyzer restriction, so planner and restriction read the same
        /// properties. PlanClustersForNodes gets the assessor, nodes and resources unchanged. Each
        /// cluster it returns becomes one map from element to connected elements. The list holds
        /// one map per cluster, in the order the returned collection streams them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature(
            "(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/INode;>;Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;)Ljava/util/List<Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;>;")]
        public static List createLikelyConnections(
            com.draravan.jopt.assessment.costassessor.IEntityCostAssessor @as, java.util.Set nodes, java.util.Set ress) {
            com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog propertyCatalog =
                new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
            // ClusterMapper runs on each planned cluster. Collectors.toList keeps the stream
            // order, so index i of the result belongs to the i-th cluster.
            return ((List) ((java.util.Collection)
                ((com.draravan.jopt.framework.analyze.clustering.Clustering.IClusterPlanner)
                new com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer(
                    (com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)propertyCatalog,
                    (com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2)new com.draravan.jopt.framework.analyze.clustering
                        .Builders.ClusterAnalyzer(propertyCatalog))).PlanClustersForNodes(@as, nodes, ress)).stream().map(
                        (java.util.function.Function)(object)new LikelyConnectionManager.ClusterMapper()).collect(java.util.stream.Collectors.toList()));
        }


        /// <summary>
        /// Gives each element a position that carries a location id. If the stored position already
        /// has one, it is returned as is; otherwise the element's own id is put in. Example: an
        /// element with id "N1" whose position has no location id yields that position with
        /// location id "N1".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static com.draravan.jopt.config.types.Position ToPositionWithLocationId(com.draravan.jopt.member.unit.IOptimizationElement a) {
            string str = a.getId();
            com.draravan.jopt.config.types.Position position;
            // The position is stored and tested in one step. The same object is returned unchanged
            // when its location id is present.
            if ((position = a.getPosition()).locationId().isPresent()) {
                return position;
            }

            return position.withLocationId(str);
        }

        /// <summary>
        /// Used as the key mapper when a map of elements is collected into a map of positions. The
        /// entry key is cast to IOptimizationElement before it is mapped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static com.draravan.jopt.config.types.Position EntryKeyToPosition(java.util.Map.Entry a) {
            return (com.draravan.jopt.config.types.Position)POSITION_MAPPER.apply(
                (com.draravan.jopt.member.unit.IOptimizationElement)a.getKey());
        }

        /// <summary>
        /// The entry value must be a List of elements. Mapping it through POSITION_MAPPER and
        /// collecting with toList keeps the list's order and length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static List EntryValuesToPositions(java.util.Map.Entry a) {
            return (List)((java.util.Collection)(List)a.getValue()).stream().map(POSITION_MAPPER)
                .collect(java.util.stream.Collectors.toList());
        }

        /// <summary>
        /// Takes the resource map first but passes it second to toINode, because NodeConverter
        /// supplies it in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
        private static com.draravan.jopt.config.convert.Result ConvertNode(Map a, com.draravan.jopt.config.types.Node b) {
            return com.draravan.jopt.config.convert.transformation.ConvertConfig.toINode(b, a);
        }

        /// <summary>
        /// Rewrites a map from element to connected elements as a map from position to connected
        /// positions. Collectors.toMap throws IllegalStateException if two keys produce equal
        /// positions, for example two elements that share the same location id. The kind of map
        /// returned is whatever toMap chooses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature(
            "(Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;)Ljava/util/Map<Lcom/draravan/jopt/config/types/Position;Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;>;")]
        private static Map map2Positions(Map map) {
            return (Map)((java.util.Collection)map.entrySet()).stream().collect(java.util.stream.Collectors
                .toMap((java.util.function.Function)(object)new LikelyConnectionManager.EntryKeyMapper(),
                    (java.util.function.Function)(object)new LikelyConnectionManager.EntryValuesMapper()));
        }

        /// <summary>
        /// Fills POSITION_MAPPER before any static method can read it.
        /// </summary>
        static LikelyConnectionManager() {
            POSITION_MAPPER = (java.util.function.Function)(object)new LikelyConnectionManager.ElementPositionMapper();
        }

        /// <summary>
        /// Private and empty, so the class cannot be created from outside. Every entry point is
        /// static.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private LikelyConnectionManager() {
        }

        /// <summary>
        /// Entry point for configuration types. It converts resources, then nodes, then returns one
        /// map from position to connected positions per planned cluster. Inputs that convert to an
        /// empty Optional are left out without an error. If no inputs survive, clustering runs on
        /// empty sets.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature(
            "(Ljava/util/Set<Lcom/draravan/jopt/config/types/Node;>;Ljava/util/Set<Lcom/draravan/jopt/config/types/Resource;>;)Ljava/util/List<Ljava/util/Map<Lcom/draravan/jopt/config/types/Position;Ljava/util/List<Lcom/draravan/jopt/config/types/Position;>;>;>;")]
        public static List createLikelyConnections(Set nodes, Set ress) {
            // The ress parameter is replaced with the converted set. Because toSet is used,
            // converted resources that are equal are merged and order is not kept. The filter sits
            // before the unwrap, so Optional.get is only called on present values.
            ress = (Set) ((java.util.Collection) ress).stream().map((java.util.function.Function) (object) new
                LikelyConnectionManager.ResourceConverter()).map((java.util.function.Function)(object) new LikelyConnectionManager
                .ResourceResultToOption()).filter((java.util.function.Predicate)(object) new LikelyConnectionManager.ResourcePresentFilter()).map((
                    java.util.function.Function)(object) new LikelyConnectionManager.OptionalResourceUnwrapper()).collect(java.util.stream
                                .Collectors.toSet());
            // Indexes the converted resources by their id. Collectors.toMap throws
            // IllegalStateException if two resources have the same id. The map is wrapped in a
            // CheckedMap, which is given to every node conversion.
            com.draravan.jopt.config.convert.CheckedMap cheeckedMap = new com.draravan.jopt.config.convert.CheckedMap((
                Map)((java.util.Collection)ress).stream().collect(java.util.stream.Collectors.toMap((
                    java.util.function.Function)(object) new LikelyConnectionManager.ResourceIdKeySelector(),
                    java.util.function.Function.identity())));
            // Nodes have to be converted after the resource map exists, because each NodeConverter
            // holds it. Node results that become an empty Optional are dropped, and toSet merges
            // equal nodes.
            nodes = (Set) ((java.util.Collection) nodes).stream().map((java.util.function.Function)(object) new
                LikelyConnectionManager.NodeConverter(cheeckedMap)).map((java.util.function.Function)(object) new
                LikelyConnectionManager.NodeResultToOption()).filter((java.util.function.Predicate)(object) new LikelyConnectionManager.NodePresentFilter()).map((java.util.function.Function)(object)new LikelyConnectionManager.OptionalNodeUnwrapper()).collect(java.util.stream.Collectors.toSet());
            // Runs after both conversions and before the EntityCostAssessor below is built.
            com.draravan.jopt.assessment.costassessor.EntityCostAssessor.InitializeStatics();

            // The assessor gets its own new PropertyCatalog, which is separate from the one the
            // element-level overload creates for clustering. Each element map that comes back is
            // converted to positions by PositionMapConverter, and list order is kept.
            return (List) ((java.util.Collection) createLikelyConnections(
                (com.draravan.jopt.assessment.costassessor.IEntityCostAssessor) new com.draravan.jopt.assessment.costassessor
                    .EntityCostAssessor(
                        (com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)
                        new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog(),
                        (com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector) new com.draravan.jopt.member.unit.nodeedge
                            .NodeEdgeConnector(),
                        (com.draravan.jopt.member.unit.unassign.INodeUnassigner) new com.draravan.jopt.member.unit.unassign
                            .NodeUnassigner()),
                nodes, ress)).stream().map((java.util.function.Function) (object) new LikelyConnectionManager
                .PositionMapConverter()).collect(java.util.stream.Collectors.toList());
        }

        /// <summary>
        /// Step that turns one cluster into its element connection map. The cluster is cast to
        /// IElementsCluster, and AdjacencyChecker.CreateClusterElementConnectionsMap builds the
        /// map.
        /// </summary>
        [SpecialName]
        private sealed class ClusterMapper : java.util.function.Function {
            internal ClusterMapper() {
            }

            public object apply(object a) {
                return com.draravan.jopt.revision.algorithm.greedy.ConnectionLinking.AdjacencyChecker.CreateClusterElementConnectionsMap(
                    (com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster)a);
            }

            /// <summary>
            /// Passes this and the given function to a static helper on Function. Every nested
            /// Function class in this file has the same compose and andThen bodies.
            /// </summary>
            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// First resource step. Each configuration Resource is passed to ConvertConfig.toIResource,
        /// which returns a Result.
        /// </summary>
        [SpecialName]
        private sealed class ResourceConverter : java.util.function.Function {
            internal ResourceConverter() {
            }

            public object apply(object a) {
                return com.draravan.jopt.config.convert.transformation.ConvertConfig.toIResource(
                    (com.draravan.jopt.config.types.Resource)a);
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Turns a conversion Result into an Optional, so the filter after it can drop empty ones.
        /// </summary>
        [SpecialName]
        private sealed class ResourceResultToOption : java.util.function.Function {
            internal ResourceResultToOption() {
            }

            public object apply(object a) {
                return ((com.draravan.jopt.config.convert.Result)a).toOption();
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Keeps only Optionals that hold a value. OptionalResourceUnwrapper, which comes after it,
        /// relies on this.
        /// </summary>
        [SpecialName]
        private sealed class ResourcePresentFilter : java.util.function.Predicate {
            internal ResourcePresentFilter() {
            }

            public bool test(object a) {
                return ((java.util.Optional)a).isPresent();
            }

            /// <summary>
            /// The and, negate and or methods each pass this, plus the other predicate where there
            /// is one, to a static helper on Predicate. NodePresentFilter has the same bodies.
            /// </summary>
            [SpecialName]
            public java.util.function.Predicate and(java.util.function.Predicate a) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(
                    (java.util.function.Predicate)this, (java.util.function.Predicate)a);
            }

            [SpecialName]
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(
                    (java.util.function.Predicate)this);
            }

            [SpecialName]
            public java.util.function.Predicate or(java.util.function.Predicate a) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (java.util.function.Predicate)this, (java.util.function.Predicate)a);
            }
        }

        /// <summary>
        /// Calls get on an Optional that the filter before it already checked for a value. On an
        /// empty Optional, get would throw NoSuchElementException.
        /// </summary>
        [SpecialName]
        private sealed class OptionalResourceUnwrapper : java.util.function.Function {
            internal OptionalResourceUnwrapper() {
            }

            public object apply(object a) {
                return (com.draravan.jopt.member.unit.resource.IResource)((java.util.Optional)a).get();
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Key selector for the resource map. It reads getId through the IOptimizationElement view
        /// of the resource.
        /// </summary>
        [SpecialName]
        private sealed class ResourceIdKeySelector : java.util.function.Function {
            internal ResourceIdKeySelector() {
            }

            public object apply(object a) {
                return ((com.draravan.jopt.member.unit.IOptimizationElement)((
                    com.draravan.jopt.member.unit.resource.IResource)a)).getId();
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Converts one configuration Node with ConvertNode, using the resource map it was built
        /// with. One instance is shared by every node in the stream.
        /// </summary>
        [SpecialName]
        private sealed class NodeConverter : java.util.function.Function {
            /// <summary>
            /// The CheckedMap from resource id to resource, set once in the constructor.
            /// </summary>
            private readonly Map resourcesById;

            internal NodeConverter(Map a) {
                this.resourcesById = a;
            }

            public object apply(object a) {
                return LikelyConnectionManager.ConvertNode(this.resourcesById, (com.draravan.jopt.config.types.Node)a);
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Same as ResourceResultToOption, used in the node stream.
        /// </summary>
        [SpecialName]
        private sealed class NodeResultToOption : java.util.function.Function {
            internal NodeResultToOption() {
            }

            public object apply(object a) {
                return ((com.draravan.jopt.config.convert.Result)a).toOption();
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Drops empty node Optionals so that OptionalNodeUnwrapper only ever receives present
        /// values.
        /// </summary>
        [SpecialName]
        private sealed class NodePresentFilter : java.util.function.Predicate {
            internal NodePresentFilter() {
            }

            public bool test(object a) {
                return ((java.util.Optional)a).isPresent();
            }

            [SpecialName]
            public java.util.function.Predicate and(java.util.function.Predicate a) {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(
                    (java.util.function.Predicate)this, (java.util.function.Predicate)a);
            }

            [SpecialName]
            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(
                    (java.util.function.Predicate)this);
            }

            [SpecialName]
            public java.util.function.Predicate or(java.util.function.Predicate a) {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(
                    (java.util.function.Predicate)this, (java.util.function.Predicate)a);
            }
        }

        /// <summary>
        /// Unwraps an Optional that is already known to be present and casts its value to INode.
        /// </summary>
        [SpecialName]
        private sealed class OptionalNodeUnwrapper : java.util.function.Function {
            internal OptionalNodeUnwrapper() {
            }

            public object apply(object a) {
                return (com.draravan.jopt.member.unit.node.INode)((java.util.Optional)a).get();
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Final step of the set-based entry point. It turns one map from element to elements into
        /// a map from position to positions through map2Positions.
        /// </summary>
        [SpecialName]
        private sealed class PositionMapConverter : java.util.function.Function {
            internal PositionMapConverter() {
            }

            public object apply(object a) {
                return LikelyConnectionManager.map2Positions((Map)a);
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Key mapper for map2Positions. It passes each entry to EntryKeyToPosition.
        /// </summary>
        [SpecialName]
        private sealed class EntryKeyMapper : java.util.function.Function {
            internal EntryKeyMapper() {
            }

            public object apply(object a) {
                return LikelyConnectionManager.EntryKeyToPosition((java.util.Map.Entry)a);
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// Value mapper for map2Positions. It passes each entry to EntryValuesToPositions, so every
        /// connected element in the list is turned into a position.
        /// </summary>
        [SpecialName]
        private sealed class EntryValuesMapper : java.util.function.Function {
            internal EntryValuesMapper() {
            }

            public object apply(object a) {
                return LikelyConnectionManager.EntryValuesToPositions((java.util.Map.Entry)a);
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }

        /// <summary>
        /// The function stored in POSITION_MAPPER. It casts its input to IOptimizationElement and
        /// applies ToPositionWithLocationId.
        /// </summary>
        [SpecialName]
        private sealed class ElementPositionMapper : java.util.function.Function {
            internal ElementPositionMapper() {
            }

            public object apply(object a) {
                return LikelyConnectionManager.ToPositionWithLocationId((com.draravan.jopt.member.unit.IOptimizationElement)a);
            }

            [SpecialName]
            public java.util.function.Function compose(java.util.function.Function a) {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }

            [SpecialName]
            public java.util.function.Function andThen(java.util.function.Function a) {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(
                    (java.util.function.Function)this, (java.util.function.Function)a);
            }
        }
    }
}

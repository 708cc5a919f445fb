/*
 * Turns an optimization, its result entity, or both into the immutable config types: nodes,
 * resources, node relations, element connections, options, core build properties and a solution
 * made of routes, element details and violations. Nearly every stream step goes through a small
 * private class that implements a Java functional interface and forwards apply, test or accept to
 * a static method here, so a conversion is traced by following each apply into its static target.
 * Conversions that can meet an unknown subtype (nodes, resources, relations, constraints,
 * qualifications, connections) return a Result failure carrying a message instead of throwing. A
 * curried chain of function factories gathers nodes, resources, relations, connections and an
 * extension one list at a time before BuildOptimizationConfig assembles the final config.
 */
namespace com.draravan.jopt.config.convert.transformation
{
    public partial class ConvertOptimization : object
    {
        /// <summary>
        /// Set once in the static constructor. The two log-only consumers write to it, and so does
        /// SelectConnections when route-based connection extraction finds no entity and falls back.
        /// </summary>
        private static readonly org.apache.logging.log4j.Logger logger;

        /// <summary>
        /// Consumer over optimizations that only writes an info message saying the conversion runs
        /// without an entity. The optimization is cast and passed on, but
        /// LogConversionWithoutEntity never reads it, so the consumer has no effect beyond the log
        /// line.
        /// </summary>
        private sealed class LogConversionConsumer : object, java.util.function.Consumer
        {
            internal LogConversionConsumer()
            {
            }

            public void accept(object value)
            {
                // The cast throws for anything that is not an IOptimization, so this consumer only
                // fits a stream or Optional of optimizations.
                ConvertOptimization.LogConversionWithoutEntity((com.draravan.jopt.framework.body.IOptimization)value);
            }

            /// <summary>
            /// Chaining is handed to a static helper on Consumer that receives this consumer and
            /// the follow-up. Every consumer class in this file repeats the same one-line
            /// delegation.
            /// </summary>
            public java.util.function.Consumer andThen(java.util.function.Consumer other)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Entity-side counterpart of LogConversionConsumer: accepting an entity only writes an
        /// info message that optimization settings are ignored and cached connector items are taken
        /// from the elements.
        /// </summary>
        private sealed class LogWithoutOptimizationConsumer : object, java.util.function.Consumer
        {
            internal LogWithoutOptimizationConsumer()
            {
            }

            public void accept(object value)
            {
                ConvertOptimization.LogConversionWithoutOptimization((com.draravan.jopt.member.bucket.entity.IEntity)value);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer other)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an optimization to a consumer of entities. CreateEntityConsumer ignores the
        /// optimization and returns a NoOpEntityConsumer, so each consumer produced this way does
        /// nothing when it accepts an entity.
        /// </summary>
        private sealed class OptimizationConsumerFactory : object, java.util.function.Function
        {
            internal OptimizationConsumerFactory()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.CreateEntityConsumer((com.draravan.jopt.framework.body.IOptimization)value);
            }

            /// <summary>
            /// compose and andThen are passed to static helpers on Function together with this
            /// function and the other one. Every function class below repeats this pair unchanged,
            /// so only apply differs between them.
            /// </summary>
            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an optimization to the list returned by its getAllElements call. The cast requires
        /// an IOptimization input.
        /// </summary>
        private sealed class AllElementsFunction : object, java.util.function.Function
        {
            internal AllElementsFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.framework.body.IOptimization)value).getAllElements();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an entity to its getAllEntityElements result, the same collection whose size
        /// createSolutionHeader reports as totElements.
        /// </summary>
        private sealed class AllEntityElementsFunction : object, java.util.function.Function
        {
            internal AllEntityElementsFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.member.bucket.entity.IEntity)value).getAllEntityElements();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an optimization to the entity arranger held by its optimization setup, through
        /// GetEntityArranger. Chained with ArrangerElementsFunction it yields the arranger's nodes,
        /// resources and pillars as one list.
        /// </summary>
        private sealed class ArrangerOfOptimizationFunction : object, java.util.function.Function
        {
            internal ArrangerOfOptimizationFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.GetEntityArranger((com.draravan.jopt.framework.body.IOptimization)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Entity-side source of an entity arranger: maps an entity to the arranger it holds
        /// itself, without going through an optimization setup.
        /// </summary>
        private sealed class EntityArrangerFunction : object, java.util.function.Function
        {
            internal EntityArrangerFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.member.bucket.entity.IEntity)value).getEntityArranger();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Flattens an entity arranger into a single list through GetArrangerElements, in the order
        /// nodes, resources, pillars.
        /// </summary>
        private sealed class ArrangerElementsFunction : object, java.util.function.Function
        {
            internal ArrangerElementsFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.GetArrangerElements((com.draravan.jopt.framework.firstentitycreation.IEntityArranger)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Keeps only elements that are instances of the class given at construction. A non-element
        /// value makes the cast throw before isInstance runs; a null value passes the cast and then
        /// tests false, because Class.isInstance returns false for null.
        /// </summary>
        private sealed class InstanceOfElementPredicate : object, java.util.function.Predicate
        {
            /// <summary>
            /// Fixed at construction; may be a concrete class or an interface, since isInstance
            /// accepts either.
            /// </summary>
            private readonly java.lang.Class elementType;

            internal InstanceOfElementPredicate(java.lang.Class elementType)
            {
                this.elementType = elementType;
            }

            public bool test(object value)
            {
                // Subclasses and implementers also pass, because isInstance follows the type
                // hierarchy rather than comparing exact classes.
                return this.elementType.isInstance((com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Predicate and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        /// <summary>
        /// Casts an element to the class given at construction and then to INode. Class.cast throws
        /// ClassCastException for a non-null value of another type, so a stream should be filtered
        /// with a predicate for the same class first; the class must also describe an INode type or
        /// the second cast fails.
        /// </summary>
        private sealed class NodeCastFunction : object, java.util.function.Function
        {
            private readonly java.lang.Class nodeType;

            internal NodeCastFunction(java.lang.Class nodeType)
            {
                this.nodeType = nodeType;
            }

            public object apply(object value)
            {
                return (com.draravan.jopt.member.unit.node.INode)this.nodeType.cast((com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Performs exactly the same instance test as InstanceOfElementPredicate; the two classes
        /// can be used interchangeably.
        /// </summary>
        private sealed class ElementInstancePredicate : object, java.util.function.Predicate
        {
            private readonly java.lang.Class elementType;

            internal ElementInstancePredicate(java.lang.Class elementType)
            {
                this.elementType = elementType;
            }

            public bool test(object value)
            {
                return this.elementType.isInstance((com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Predicate and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        /// <summary>
        /// Resource counterpart of NodeCastFunction: Class.cast with the stored class, then a cast
        /// to IResource. Filter with a matching predicate first, since a mismatching non-null
        /// element makes Class.cast throw.
        /// </summary>
        private sealed class ResourceCastFunction : object, java.util.function.Function
        {
            private readonly java.lang.Class resourceType;

            internal ResourceCastFunction(java.lang.Class resourceType)
            {
                this.resourceType = resourceType;
            }

            public object apply(object value)
            {
                return (com.draravan.jopt.member.unit.resource.IResource)this.resourceType.cast((com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Flattens a node into a stream of its node-to-node relations. Used with flatMap over
        /// several nodes, a relation that is listed by two nodes appears twice unless the stream is
        /// deduplicated afterwards.
        /// </summary>
        private sealed class NodeRelationStreamFunction : object, java.util.function.Function
        {
            internal NodeRelationStreamFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.NodeRelationStream((com.draravan.jopt.member.unit.node.INode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Binds an element list and an export target so that an optimization alone can be mapped
        /// to its list of node connections through ConnectionsFromOptimization.
        /// </summary>
        private sealed class ConnectionsFromOptimizationFunction : object, java.util.function.Function
        {
            /// <summary>
            /// Candidate elements whose own connections form the result in HybridSeenMode; in the
            /// other modes this list is not consulted.
            /// </summary>
            private readonly java.util.List elements;
            /// <summary>
            /// Consulted only in HybridRouteBasedMode, where it must yield an entity for
            /// route-based extraction to run.
            /// </summary>
            private readonly ExportTarget target;

            internal ConnectionsFromOptimizationFunction(java.util.List elements, ExportTarget target)
            {
                this.elements = elements;
                this.target = target;
            }

            public object apply(object value)
            {
                return ConvertOptimization.ConnectionsFromOptimization(this.elements, this.target, (com.draravan.jopt.framework.body.IOptimization)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Flattens an element into a stream of its own node connections, for use with flatMap.
        /// </summary>
        private sealed class ElementConnectionStreamFunction : object, java.util.function.Function
        {
            internal ElementConnectionStreamFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ElementConnectionStream((com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a node to a Result through toNode; unknown node types become a failure rather than
        /// an exception.
        /// </summary>
        private sealed class ToNodeFunction : object, java.util.function.Function
        {
            internal ToNodeFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toNode((com.draravan.jopt.member.unit.node.INode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a resource to a Result through toResource; only capacity resources succeed.
        /// </summary>
        private sealed class ToResourceFunction : object, java.util.function.Function
        {
            internal ToResourceFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toResource((com.draravan.jopt.member.unit.resource.IResource)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a node-to-node relation to a Result through toRelation; unknown relation types
        /// become a failure.
        /// </summary>
        private sealed class ToRelationFunction : object, java.util.function.Function
        {
            internal ToRelationFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toRelation((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a connector item to a Result holding an exported element connection, through
        /// toElementConnection.
        /// </summary>
        private sealed class ToElementConnectionFunction : object, java.util.function.Function
        {
            internal ToElementConnectionFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toElementConnection((com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// First link of the curried config chain. Applied to the converted node list it returns
        /// the next function, which takes resources; that returns one taking relations, then one
        /// taking connections, and the last one takes an Optional extension and builds the
        /// OptimizationConfig. The flags, target, timestamp and entity captured here are passed
        /// down every link unchanged.
        /// </summary>
        private sealed class BuildRouteFunctionFactory : object, java.util.function.Function
        {
            /// <summary>
            /// Passed down to toRoute: true exports details for every route element in arrival
            /// order, false only for the route's non-optimizable elements.
            /// </summary>
            private readonly bool attachAllDetails;
            private readonly ExportTarget target;
            /// <summary>
            /// Boxed; it is unboxed with longValue only in BuildOptimizationConfig and
            /// BuildSolution, so a null timestamp fails at the last link rather than here.
            /// </summary>
            private readonly java.lang.Long createdTimeStamp;
            /// <summary>
            /// Decides whether the finished config carries a solution; an empty Optional yields a
            /// config without one.
            /// </summary>
            private readonly java.util.Optional entityOpt;

            internal BuildRouteFunctionFactory(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.Optional entityOpt)
            {
                this.attachAllDetails = attachAllDetails;
                this.target = target;
                this.createdTimeStamp = createdTimeStamp;
                this.entityOpt = entityOpt;
            }

            public object apply(object value)
            {
                return ConvertOptimization.CreateRouteListFunction(this.attachAllDetails, this.target, this.createdTimeStamp, this.entityOpt, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Key mapper for toCoreBuildProperties: the text of a map entry's key through ToString,
        /// which throws on a null key.
        /// </summary>
        private sealed class EntryKeyTextFunction : object, java.util.function.Function
        {
            internal EntryKeyTextFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.EntryKeyText((java.util.Map.Entry)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Value mapper for toCoreBuildProperties: the text of a map entry's value through
        /// ToString.
        /// </summary>
        private sealed class EntryValueTextFunction : object, java.util.function.Function
        {
            internal EntryValueTextFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.EntryValueText((java.util.Map.Entry)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Key mapper for the first pass of toProperties: the validated name of a property item.
        /// </summary>
        private sealed class ValidatedPropNameFunction : object, java.util.function.Function
        {
            internal ValidatedPropNameFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.framework.inputplausibility.properties.validation.PropertyItem)value).getValidatedPropName();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Value mapper for the first pass of toProperties: the validated value of a property item.
        /// </summary>
        private sealed class ValidatedPropValueFunction : object, java.util.function.Function
        {
            internal ValidatedPropValueFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.framework.inputplausibility.properties.validation.PropertyItem)value).getValidatedPropertyValue();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Second pass of toProperties: each property item with a synced value is written into the
        /// map captured here. The map is mutated in place, so it must be mutable; toProperties
        /// supplies the LinkedHashMap built by toLinkedMap.
        /// </summary>
        private sealed class PropertyItemConsumer : object, java.util.function.Consumer
        {
            private readonly java.util.Map properties;

            internal PropertyItemConsumer(java.util.Map properties)
            {
                this.properties = properties;
            }

            public void accept(object value)
            {
                ConvertOptimization.PutSyncedValue(this.properties, (com.draravan.jopt.framework.inputplausibility.properties.validation.PropertyItem)value);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer other)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Merge function for toLinkedMap. It never returns a value, so two items with the same key
        /// abort the whole collect with an exception instead of letting one value win.
        /// </summary>
        private sealed class DuplicateKeyOperator : object, java.util.function.BinaryOperator
        {
            internal DuplicateKeyOperator()
            {
            }

            public object apply(object first, object second)
            {
                return ConvertOptimization.ThrowDuplicateKey(first, second);
            }

            public java.util.function.BiFunction andThen(java.util.function.Function other)
            {
                return java.util.function.BiFunction.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Map factory for toLinkedMap. A LinkedHashMap keeps insertion order, so exported
        /// properties appear in the order the provider lists them.
        /// </summary>
        private sealed class LinkedHashMapSupplier : object, java.util.function.Supplier
        {
            internal LinkedHashMapSupplier()
            {
            }

            public object get()
            {
                return new java.util.LinkedHashMap();
            }
        }

        /// <summary>
        /// Narrows a pillar node to the geo time-window pillar view through
        /// AsPillarTimeWindowGeoNode, so that ToGeoPillarNodeFunction can read the geo-specific
        /// settings.
        /// </summary>
        private sealed class PillarTimeWindowCastFunction : object, java.util.function.Function
        {
            internal PillarTimeWindowCastFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.AsPillarTimeWindowGeoNode((com.draravan.jopt.member.unit.node.IPillarNode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts a geo time-window pillar into the exported GeoPillarNode through
        /// ToGeoPillarNode.
        /// </summary>
        private sealed class ToGeoPillarNodeFunction : object, java.util.function.Function
        {
            internal ToGeoPillarNodeFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToGeoPillarNode((com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Builds an EventPillarNode from a pillar view while keeping the node itself, because the
        /// extendable-end flag is tested on the node. In toNode both refer to the same object seen
        /// through two interfaces.
        /// </summary>
        private sealed class EventPillarNodeFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.unit.node.INode node;

            internal EventPillarNodeFunction(com.draravan.jopt.member.unit.node.INode node)
            {
                this.node = node;
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToEventPillarNode(this.node, (com.draravan.jopt.member.unit.node.IPillarNode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Same as EventPillarNodeFunction but through ToEventPillarNodeWithTermination, which
        /// additionally copies the termination-overwrite and time-adjustable-anchor flags; toNode
        /// uses it for plain event nodes.
        /// </summary>
        private sealed class EventPillarNodeWithTerminationFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.unit.node.INode node;

            internal EventPillarNodeWithTerminationFunction(com.draravan.jopt.member.unit.node.INode node)
            {
                this.node = node;
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToEventPillarNodeWithTermination(this.node, (com.draravan.jopt.member.unit.node.IPillarNode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a qualification to a Result through toQualification; unknown qualification types
        /// become a failure.
        /// </summary>
        private sealed class ToQualificationFunction : object, java.util.function.Function
        {
            internal ToQualificationFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toQualification((com.draravan.jopt.member.unit.condition.IQualification)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Middle step of node conversion. It receives the list of converted qualifications and
        /// continues with the node's constraints through BuildNodeWithConstraints, carrying the
        /// node and its exported type along.
        /// </summary>
        private sealed class BuildNodeWithConstraintsFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.unit.node.INode node;
            private readonly com.draravan.jopt.config.types.NodeType nodeType;

            internal BuildNodeWithConstraintsFunction(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.config.types.NodeType nodeType)
            {
                this.node = node;
                this.nodeType = nodeType;
            }

            public object apply(object value)
            {
                return ConvertOptimization.BuildNodeWithConstraints(this.node, this.nodeType, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Turns one entry of a binding constraint's priority map into a ResourceWithPriority; the
        /// key must be a string and the value an Integer.
        /// </summary>
        private sealed class ResourcePriorityFunction : object, java.util.function.Function
        {
            internal ResourcePriorityFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToResourceWithPriority((java.util.Map.Entry)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Same mapping as ResourcePriorityFunction, applied to the priority map of an excluding
        /// constraint.
        /// </summary>
        private sealed class ExcludingResourcePriorityFunction : object, java.util.function.Function
        {
            internal ExcludingResourcePriorityFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToExcludingResourceWithPriority((java.util.Map.Entry)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Copies a type-with-expertise entry (type, level, min flag) into the exported type; used
        /// by TypeWithExpertiseConstraint conversion.
        /// </summary>
        private sealed class TypeWithExpertiseFunction : object, java.util.function.Function
        {
            internal TypeWithExpertiseFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToTypeWithExpertise((com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Copies a UK post code (area, district, sector, unit) into the exported type; used for
        /// zone constraints on working hours.
        /// </summary>
        private sealed class UKPostCodeFunction : object, java.util.function.Function
        {
            internal UKPostCodeFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToUKPostCode((com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Copies a zone number into the exported type; used for zone constraints on working hours.
        /// </summary>
        private sealed class ZoneNumberFunction : object, java.util.function.Function
        {
            internal ZoneNumberFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToZoneNumber((com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumber)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Copies a pair into a StringIntegerPair; the left part must be a string and the right
        /// part an Integer, or the casts throw.
        /// </summary>
        private sealed class StringIntegerPairFunction : object, java.util.function.Function
        {
            internal StringIntegerPairFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToStringIntegerPair((org.apache.commons.lang3.tuple.Pair)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts a node color limit into a NodeColorCapacity holding the color and its maximum
        /// joinable usage.
        /// </summary>
        private sealed class NodeColorCapacityFunction : object, java.util.function.Function
        {
            internal NodeColorCapacityFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toNodeColorCapacity((com.draravan.jopt.member.unit.color.NodeColorLimit)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Same conversion as StringIntegerPairFunction, used for the penalty pairs of absolute
        /// node color constraints.
        /// </summary>
        private sealed class StringIntegerPairCopyFunction : object, java.util.function.Function
        {
            internal StringIntegerPairCopyFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.CopyStringIntegerPair((org.apache.commons.lang3.tuple.Pair)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts a node color usage into an AbsoluteNodeColorCapacity with the color and both
        /// absolute bounds, minimum and maximum.
        /// </summary>
        private sealed class AbsoluteNodeColorCapacityFunction : object, java.util.function.Function
        {
            internal AbsoluteNodeColorCapacityFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toAbsoluteNodeColorCapacity((com.draravan.jopt.member.unit.color.NodeColorUsage)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Middle step of resource conversion: receives the converted qualifications and continues
        /// with the resource's constraints through BuildResource.
        /// </summary>
        private sealed class ResourceBuildFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.unit.resource.IResource resource;
            private readonly com.draravan.jopt.config.types.ResourceType resourceType;

            internal ResourceBuildFunction(com.draravan.jopt.member.unit.resource.IResource resource, com.draravan.jopt.config.types.ResourceType resourceType)
            {
                this.resource = resource;
                this.resourceType = resourceType;
            }

            public object apply(object value)
            {
                return ConvertOptimization.BuildResource(this.resource, this.resourceType, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Narrows duty hours to working hours using the class given at construction, then casts to
        /// IWorkingHours. Filter with a matching predicate first, since Class.cast throws for a
        /// non-null value of another type.
        /// </summary>
        private sealed class WorkingHoursCastFunction : object, java.util.function.Function
        {
            private readonly java.lang.Class hoursType;

            internal WorkingHoursCastFunction(java.lang.Class hoursType)
            {
                this.hoursType = hoursType;
            }

            public object apply(object value)
            {
                return (com.draravan.jopt.member.unit.hours.IWorkingHours)this.hoursType.cast((com.draravan.jopt.member.unit.hours.IDutyHours)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Copy of TypeWithExpertiseFunction used when converting type-with-expertise
        /// qualifications.
        /// </summary>
        private sealed class TypeWithExpertiseCopyFunction : object, java.util.function.Function
        {
            internal TypeWithExpertiseCopyFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.CopyTypeWithExpertise((com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Copy of UKPostCodeFunction used for the extra codes of a UK post code qualification.
        /// </summary>
        private sealed class UKPostCodeCopyFunction : object, java.util.function.Function
        {
            internal UKPostCodeCopyFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.CopyUKPostCode((com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCode)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Copy of ZoneNumberFunction used for the extra codes of a zone number qualification.
        /// </summary>
        private sealed class ZoneNumberCopyFunction : object, java.util.function.Function
        {
            internal ZoneNumberCopyFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.CopyZoneNumber((com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumber)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts one working-hours entry through ConvertWorkingHours; used by toWorkingHours.
        /// </summary>
        private sealed class WorkingHoursFunction : object, java.util.function.Function
        {
            internal WorkingHoursFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ConvertWorkingHours((com.draravan.jopt.member.unit.hours.IWorkingHours)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts one opening-hours entry through ConvertOpeningHours; used by toOpeningHours.
        /// </summary>
        private sealed class OpeningHoursFunction : object, java.util.function.Function
        {
            internal OpeningHoursFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ConvertOpeningHours((com.draravan.jopt.member.unit.hours.IOpeningHours)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts a route through toRoute with the detail flag fixed at construction; toSolution
        /// maps every route of an entity with it.
        /// </summary>
        private sealed class RouteFunction : object, java.util.function.Function
        {
            private readonly bool attachAllDetails;

            internal RouteFunction(bool attachAllDetails)
            {
                this.attachAllDetails = attachAllDetails;
            }

            public object apply(object value)
            {
                return ConvertOptimization.ConvertRoute(this.attachAllDetails, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an element to its id. Used for unassigned nodes in the solution header and for the
        /// element id lists of a route.
        /// </summary>
        private sealed class ElementIdFunction : object, java.util.function.Function
        {
            internal ElementIdFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.member.unit.IOptimizationElement)value).getId();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts a violation through ConvertViolation; toViolation maps every entry of a list
        /// with it.
        /// </summary>
        private sealed class ViolationFunction : object, java.util.function.Function
        {
            internal ViolationFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ConvertViolation((com.draravan.jopt.member.unit.violation.IViolation)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Selects which elements of a route get element details when all details are requested.
        /// The route is captured at construction and the applied value is passed on but not read;
        /// toRoute applies it to the same route.
        /// </summary>
        private sealed class RouteElementsSortedFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

            internal RouteElementsSortedFunction(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
            {
                this.route = route;
            }

            public object apply(object value)
            {
                return ConvertOptimization.GetSortedRouteElements(this.route, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Selects only the non-optimizable elements of the captured route for element details;
        /// like RouteElementsSortedFunction, the applied value is not read.
        /// </summary>
        private sealed class RouteNoneOptimizableFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

            internal RouteNoneOptimizableFunction(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
            {
                this.route = route;
            }

            public object apply(object value)
            {
                return ConvertOptimization.GetNoneOptimizableElements(this.route, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a pillar node to its element id, used for the pillar id list of a route.
        /// </summary>
        private sealed class PillarIdFunction : object, java.util.function.Function
        {
            internal PillarIdFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.member.unit.IOptimizationElement)(com.draravan.jopt.member.unit.node.IPillarNode)value).getId();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Turns one route element into a stream of element details through GetElementDetails,
        /// using the route's cost controller to look up node violations. The stream holds zero or
        /// one detail.
        /// </summary>
        private sealed class RouteElementDetailFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController costController;
            private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

            internal RouteElementDetailFunction(com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController costController, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
            {
                this.costController = costController;
                this.route = route;
            }

            public object apply(object value)
            {
                return ConvertOptimization.GetElementDetails(this.costController, this.route, (com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a node to its element id, used for the related node ids of a relation.
        /// </summary>
        private sealed class NodeIdFunction : object, java.util.function.Function
        {
            internal NodeIdFunction()
            {
            }

            public object apply(object value)
            {
                return ((com.draravan.jopt.member.unit.IOptimizationElement)(com.draravan.jopt.member.unit.node.INode)value).getId();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Consumer that accepts an entity and does nothing with it, because IgnoreEntity has an
        /// empty body.
        /// </summary>
        private sealed class NoOpEntityConsumer : object, java.util.function.Consumer
        {
            internal NoOpEntityConsumer()
            {
            }

            public void accept(object value)
            {
                ConvertOptimization.IgnoreEntity((com.draravan.jopt.member.bucket.entity.IEntity)value);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer other)
            {
                return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Chooses the connections to export from a node edge connector through SelectConnections,
        /// based on the connector's serialization mode.
        /// </summary>
        private sealed class ConnectorsFunction : object, java.util.function.Function
        {
            private readonly java.util.List elements;
            private readonly ExportTarget target;

            internal ConnectorsFunction(java.util.List elements, ExportTarget target)
            {
                this.elements = elements;
                this.target = target;
            }

            public object apply(object value)
            {
                return ConvertOptimization.SelectConnections(this.elements, this.target, (com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Second link of the curried config chain: holds the converted nodes and, applied to the
        /// resource list, returns the link that takes relations.
        /// </summary>
        private sealed class BuildRouteListFunctionFactory : object, java.util.function.Function
        {
            private readonly bool attachAllDetails;
            private readonly ExportTarget target;
            private readonly java.lang.Long createdTimeStamp;
            private readonly java.util.List nodes;
            private readonly java.util.Optional entityOpt;

            internal BuildRouteListFunctionFactory(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.Optional entityOpt)
            {
                this.attachAllDetails = attachAllDetails;
                this.target = target;
                this.createdTimeStamp = createdTimeStamp;
                this.nodes = nodes;
                this.entityOpt = entityOpt;
            }

            public object apply(object value)
            {
                return ConvertOptimization.CreateSolutionFunction(this.attachAllDetails, this.target, this.createdTimeStamp, this.nodes, this.entityOpt, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a node constraint to a Result through toConstraint; unknown constraint types become
        /// a failure.
        /// </summary>
        private sealed class ToConstraintFunction : object, java.util.function.Function
        {
            internal ToConstraintFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toConstraint((com.draravan.jopt.member.unit.condition.IConstraint)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Last step of node conversion: receives the converted constraints and passes node,
        /// exported type, qualifications and constraints to BuildNode.
        /// </summary>
        private sealed class NodeBuildFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.unit.node.INode node;
            private readonly com.draravan.jopt.config.types.NodeType nodeType;
            private readonly java.util.List qualifications;

            internal NodeBuildFunction(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.config.types.NodeType nodeType, java.util.List qualifications)
            {
                this.node = node;
                this.nodeType = nodeType;
                this.qualifications = qualifications;
            }

            public object apply(object value)
            {
                return ConvertOptimization.BuildNode(this.node, this.nodeType, this.qualifications, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a resource-level constraint to a Result through toResourceConstraint; only location
        /// constraints succeed.
        /// </summary>
        private sealed class ResourceConstraintFunction : object, java.util.function.Function
        {
            internal ResourceConstraintFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toResourceConstraint((com.draravan.jopt.member.unit.condition.resource.IResourceLevelConstraint)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Last step of resource conversion: receives the converted constraints and builds the
        /// exported resource through BuildNewResource.
        /// </summary>
        private sealed class BuildResourceFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.unit.resource.IResource resource;
            private readonly java.util.List qualifications;
            private readonly com.draravan.jopt.config.types.ResourceType resourceType;

            internal BuildResourceFunction(com.draravan.jopt.member.unit.resource.IResource resource, java.util.List qualifications, com.draravan.jopt.config.types.ResourceType resourceType)
            {
                this.resource = resource;
                this.qualifications = qualifications;
                this.resourceType = resourceType;
            }

            public object apply(object value)
            {
                return ConvertOptimization.BuildNewResource(this.resource, this.qualifications, this.resourceType, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts a working-hours constraint through toWorkingHoursConstraint.
        /// </summary>
        private sealed class WorkingHoursConstraintFunction : object, java.util.function.Function
        {
            internal WorkingHoursConstraintFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toWorkingHoursConstraint((com.draravan.jopt.member.unit.condition.workinghour.IWorkingHoursLevelConstraint)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Converts a multi-route working-hours penalty through toWorkingHoursMultiConstraint,
        /// which can yield null; a NonNullConstraintPredicate should follow it.
        /// </summary>
        private sealed class WorkingHoursMultiConstraintFunction : object, java.util.function.Function
        {
            internal WorkingHoursMultiConstraintFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toWorkingHoursMultiConstraint((com.draravan.jopt.member.unit.condition.workinghour.MirrorSync.IWorkingHoursPenalty)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Drops null constraints, which toWorkingHoursMultiConstraint returns for unsupported
        /// subtypes or a missing penalty value.
        /// </summary>
        private sealed class NonNullConstraintPredicate : object, java.util.function.Predicate
        {
            internal NonNullConstraintPredicate()
            {
            }

            public bool test(object value)
            {
                return java.util.Objects.nonNull((com.draravan.jopt.config.types.Constraint)value);
            }

            public java.util.function.Predicate and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        /// <summary>
        /// Copies a pair of Long values into a LongLongPair, used for service-hours offsets of
        /// opening hours.
        /// </summary>
        private sealed class LongLongPairFunction : object, java.util.function.Function
        {
            internal LongLongPairFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToLongLongPair((org.apache.commons.lang3.tuple.Pair)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a route element detail item to the element it describes; used to list route
        /// elements in arrival order.
        /// </summary>
        private sealed class ElementOfDetailItemFunction : object, java.util.function.Function
        {
            internal ElementOfDetailItemFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.GetDetailElement((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Turns a detail item into a one-element stream of RouteElementDetail, using the captured
        /// cost controller for the element's node violations.
        /// </summary>
        private sealed class ElementDetailStreamFunction : object, java.util.function.Function
        {
            private readonly com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController costController;

            internal ElementDetailStreamFunction(com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController costController)
            {
                this.costController = costController;
            }

            public object apply(object value)
            {
                return ConvertOptimization.ToElementDetailStream(this.costController, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Flattens an element into the stream of its node connections; HybridSeenMode flatMaps
        /// every candidate element with it.
        /// </summary>
        private sealed class ElementConnectionsFunction : object, java.util.function.Function
        {
            internal ElementConnectionsFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.ConnectionStreamOf((com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps a route to the connections that stay inside that route, through
        /// RouteInternalConnections.
        /// </summary>
        private sealed class RouteElementsFilteredFunction : object, java.util.function.Function
        {
            internal RouteElementsFilteredFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.RouteInternalConnections((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Turns a list into its stream so that lists of connections can be flattened with flatMap.
        /// </summary>
        private sealed class ListStreamFunction : object, java.util.function.Function
        {
            internal ListStreamFunction()
            {
            }

            public object apply(object value)
            {
                return ((java.util.List)value).stream();
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Third link of the curried config chain: holds nodes and resources and, applied to the
        /// relation list, returns the link that takes connections.
        /// </summary>
        private sealed class BuildSolutionFunctionFactory : object, java.util.function.Function
        {
            private readonly bool attachAllDetails;
            private readonly ExportTarget target;
            private readonly java.lang.Long createdTimeStamp;
            private readonly java.util.List nodes;
            private readonly java.util.List resources;
            private readonly java.util.Optional entityOpt;

            internal BuildSolutionFunctionFactory(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.List resources, java.util.Optional entityOpt)
            {
                this.attachAllDetails = attachAllDetails;
                this.target = target;
                this.createdTimeStamp = createdTimeStamp;
                this.nodes = nodes;
                this.resources = resources;
                this.entityOpt = entityOpt;
            }

            public object apply(object value)
            {
                return ConvertOptimization.CreateNodeSetFunction(this.attachAllDetails, this.target, this.createdTimeStamp, this.nodes, this.resources, this.entityOpt, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Narrows duty hours to opening hours using the class given at construction, then casts to
        /// IOpeningHours; filter with a matching predicate first.
        /// </summary>
        private sealed class OpeningHoursCastFunction : object, java.util.function.Function
        {
            private readonly java.lang.Class hoursType;

            internal OpeningHoursCastFunction(java.lang.Class hoursType)
            {
                this.hoursType = hoursType;
            }

            public object apply(object value)
            {
                return (com.draravan.jopt.member.unit.hours.IOpeningHours)this.hoursType.cast((com.draravan.jopt.member.unit.hours.IDutyHours)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Flattens an element into its node connections; RouteInternalConnections filters this
        /// stream to connections that stay inside the route.
        /// </summary>
        private sealed class ElementConnectionEdgesFunction : object, java.util.function.Function
        {
            internal ElementConnectionEdgesFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.EdgeStreamOf((com.draravan.jopt.member.unit.IOptimizationElement)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Keeps a connector item only if its target element is in the captured list. List.contains
        /// compares by equals and scans linearly, so a route of 50 elements with 10 connections
        /// each needs 500 tests of up to 50 comparisons, 25,000 in the worst case.
        /// </summary>
        private sealed class ConnectorItemInListPredicate : object, java.util.function.Predicate
        {
            private readonly java.util.List elements;

            internal ConnectorItemInListPredicate(java.util.List elements)
            {
                this.elements = elements;
            }

            public bool test(object value)
            {
                return ConvertOptimization.IsTargetInList(this.elements, (com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)value);
            }

            public java.util.function.Predicate and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
            }
        }

        /// <summary>
        /// Fourth link of the curried config chain: holds nodes, resources and relations and,
        /// applied to the connection list, returns the last link, which takes the extension.
        /// </summary>
        private sealed class BuildNodeSetFunctionFactory : object, java.util.function.Function
        {
            private readonly bool attachAllDetails;
            private readonly ExportTarget target;
            private readonly java.lang.Long createdTimeStamp;
            private readonly java.util.List nodes;
            private readonly java.util.List resources;
            private readonly java.util.List relations;
            private readonly java.util.Optional entityOpt;

            internal BuildNodeSetFunctionFactory(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.List resources, java.util.List relations, java.util.Optional entityOpt)
            {
                this.attachAllDetails = attachAllDetails;
                this.target = target;
                this.createdTimeStamp = createdTimeStamp;
                this.nodes = nodes;
                this.resources = resources;
                this.relations = relations;
                this.entityOpt = entityOpt;
            }

            public object apply(object value)
            {
                return ConvertOptimization.CreateOptimizationConfigFunction(this.attachAllDetails, this.target, this.createdTimeStamp, this.nodes, this.resources, this.relations, this.entityOpt, (java.util.List)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Last link of the curried config chain: applied to an Optional extension it builds the
        /// OptimizationConfig from everything gathered by the earlier links.
        /// </summary>
        private sealed class BuildOptimizationConfigFunctionFactory : object, java.util.function.Function
        {
            private readonly bool attachAllDetails;
            private readonly ExportTarget target;
            private readonly java.lang.Long createdTimeStamp;
            private readonly java.util.List nodes;
            private readonly java.util.List resources;
            private readonly java.util.List relations;
            private readonly java.util.List connections;
            private readonly java.util.Optional entityOpt;

            internal BuildOptimizationConfigFunctionFactory(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.List resources, java.util.List relations, java.util.List connections, java.util.Optional entityOpt)
            {
                this.attachAllDetails = attachAllDetails;
                this.target = target;
                this.createdTimeStamp = createdTimeStamp;
                this.nodes = nodes;
                this.resources = resources;
                this.relations = relations;
                this.connections = connections;
                this.entityOpt = entityOpt;
            }

            public object apply(object value)
            {
                // The applied value must be a java.util.Optional, even an empty one; anything else
                // makes the cast throw.
                return ConvertOptimization.BuildOptimizationConfig(this.attachAllDetails, this.target, this.createdTimeStamp, this.nodes, this.resources, this.relations, this.connections, this.entityOpt, (java.util.Optional)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an optimization to its run ident through toOptimizationIdent.
        /// </summary>
        private sealed class IdentFunction : object, java.util.function.Function
        {
            internal IdentFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toOptimizationIdent((com.draravan.jopt.framework.body.IOptimization)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an optimization to its creator name through toOptimizationCreator, which
        /// substitutes a default when none is set.
        /// </summary>
        private sealed class CreatorFunction : object, java.util.function.Function
        {
            internal CreatorFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toOptimizationCreator((com.draravan.jopt.framework.body.IOptimization)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an optimization to its exported options through toOptimizationOptions.
        /// </summary>
        private sealed class OptionsFunction : object, java.util.function.Function
        {
            internal OptionsFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toOptimizationOptions((com.draravan.jopt.framework.body.IOptimization)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps an optimization to its core build options through toCoreBuildOptions.
        /// </summary>
        private sealed class CoreBuildOptionsFunction : object, java.util.function.Function
        {
            internal CoreBuildOptionsFunction()
            {
            }

            public object apply(object value)
            {
                return ConvertOptimization.toCoreBuildOptions((com.draravan.jopt.framework.body.IOptimization)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        /// <summary>
        /// Maps the entity inside entityOpt to a Solution that carries the ident, creator and
        /// timestamp of the export, through BuildSolution.
        /// </summary>
        private sealed class BuildSolutionFunctionFactoryTwo : object, java.util.function.Function
        {
            private readonly bool attachAllDetails;
            private readonly ExportTarget target;
            private readonly java.lang.Long createdTimeStamp;

            internal BuildSolutionFunctionFactoryTwo(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp)
            {
                this.attachAllDetails = attachAllDetails;
                this.target = target;
                this.createdTimeStamp = createdTimeStamp;
            }

            public object apply(object value)
            {
                return ConvertOptimization.BuildSolution(this.attachAllDetails, this.target, this.createdTimeStamp, (com.draravan.jopt.member.bucket.entity.IEntity)value);
            }

            public java.util.function.Function compose(java.util.function.Function other)
            {
                return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
            }

            public java.util.function.Function andThen(java.util.function.Function other)
            {
                return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
            }
        }

        public static void Placeholder()
        {
        }

        /// <summary>
        /// Builds the summary header of an entity's solution: route counts, element count,
        /// unassigned element ids, cost, times, distances and job violations. An unassessed entity
        /// gets no header and the result is an empty Optional.
        /// </summary>
        public static java.util.Optional createSolutionHeader(com.draravan.jopt.member.bucket.entity.IEntity entity)
        {
            // Starts from the total route count and subtracts one for each unscheduled route; for
            // 5 routes of which 2 are not scheduled, numScheduledRoutes is 3 while numRoutes stays
            // 5.
            int num = entity.getRouteCount();
            // Iterates a copy of the route collection, so the loop does not walk the entity's own
            // collection.
            java.util.Iterator iterator = new java.util.ArrayList((java.util.Collection)entity.getRoutes()).iterator();
            while (iterator.hasNext())
            {
                if (!((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)iterator.next()).isScheduled())
                {
                    num--;
                }
            }
            // Total time is transit plus idle plus productive milliseconds; for 4,000,000 +
            // 600,000 + 1,400,000 it is 6,000,000 ms, 100 minutes. Termination transit time is not
            // part of this sum and is reported on its own as totTermiTime.
            long millis = entity.getJoinedDetailController().getCurTransitTime() + entity.getJoinedDetailController().getCurIdleTime() + entity.getJoinedDetailController().getCurProductiveTime();
            com.draravan.jopt.member.bucket.entity.controller.detail.IJoinedEntityDetailController joinedDetailController = entity.getJoinedDetailController();
            com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController entityCostAndViolationController = entity.getEntityCostAndViolationController();

            com.draravan.jopt.config.types.SolutionHeader solHeader = null;

            // Every header value is read only for an assessed entity; otherwise solHeader stays
            // null and becomes an empty Optional.
            if (!entity.isUnassessed())
            {
                // Distances are exported in metres, and toViolation yields an empty list for null
                // job violations, so addAllJobViolations never receives null.
                solHeader = com.draravan.jopt.config.types.SolutionHeader.builder()
                    .numRoutes(entity.getRouteCount())
                    .numScheduledRoutes(num)
                    .totElements(entity.getAllEntityElements().size())
                    .unassignedElementIds((java.lang.Iterable)((java.util.Collection)entity.getJoinedDetailController().getUnassignNodeManager().getUnassignedNodes()).stream()
                        .map(new ElementIdFunction())
                        .collect(java.util.stream.Collectors.toList()))
                    .totCost(entity.getJoinedCost())
                    .totTime(java.time.Duration.ofMillis(millis))
                    .totIdleTime(java.time.Duration.ofMillis(joinedDetailController.getCurIdleTime()))
                    .totProdTime(java.time.Duration.ofMillis(joinedDetailController.getCurProductiveTime()))
                    .totTranTime(java.time.Duration.ofMillis(joinedDetailController.getCurTransitTime()))
                    .totTermiTime(java.time.Duration.ofMillis(joinedDetailController.getTerminationTransitTime()))
                    .totDistance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(joinedDetailController.getCurDistance()), tec.units.ri.unit.Units.METRE))
                    .totTermiDistance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(joinedDetailController.getTerminationTransitDistance()), tec.units.ri.unit.Units.METRE))
                    .addAllJobViolations(toViolation(entityCostAndViolationController.getJobViolations()))
                    .build();
            }

            return java.util.Optional.ofNullable(solHeader);
        }

        /// <summary>
        /// Writes an info message only; the optimization argument is not used.
        /// </summary>
        private static void LogConversionWithoutEntity(com.draravan.jopt.framework.body.IOptimization optimization)
        {
            logger.info("Converting to config without Entity, will use work entity of Optimization if existing.");
        }

        /// <summary>
        /// Writes an info message only; the entity argument is not used.
        /// </summary>
        private static void LogConversionWithoutOptimization(com.draravan.jopt.member.bucket.entity.IEntity entity)
        {
            logger.info("Converting to config without Optimization, will ignore the Optimization settings and will take cached node connector items from elements.");
        }

        private static java.util.stream.Stream NodeRelationStream(com.draravan.jopt.member.unit.node.INode node)
        {
            return ((java.util.Collection)node.getNode2NodeRelations()).stream();
        }

        /// <summary>
        /// A missing node connector yields an empty immutable list instead of a null result;
        /// otherwise SelectConnections chooses what to export.
        /// </summary>
        private static java.util.List ConnectionsFromOptimization(java.util.List elements, ExportTarget target, com.draravan.jopt.framework.body.IOptimization optimization)
        {
            return (java.util.List)java.util.Optional.ofNullable(optimization.getNodeConnector()).map(new ConnectorsFunction(elements, target)).orElse(com.google.common.collect.ImmutableList.of());
        }

        /// <summary>
        /// Chooses which connections to export from the connector's external provider mode. Without
        /// a provider, and for any mode other than the hybrid and skip modes, the result is the
        /// connector's full connection list.
        /// </summary>
        private static java.util.List SelectConnections(java.util.List elements, ExportTarget target, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector connector)
        {
            java.util.Optional ecpO;

            // No external provider means no serialization mode, so the method goes straight to the
            // full list at the end.
            if ((ecpO = connector.getExternalConnectionProvider()).isPresent())
            {
                com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider.JSONConnectionSerializationMode ecpSerializationMode;

                if ((ecpSerializationMode = ((com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider)ecpO.get()).getJSONConnectionSerializationMode()).equals(com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider.JSONConnectionSerializationMode.HybridSeenMode))
                {
                    // HybridSeenMode: the connections owned by the given elements, flattened and
                    // deduplicated by equals, so a connection reached through two elements appears
                    // once.
                    return (java.util.List)elements.stream().flatMap(new ElementConnectionsFunction()).distinct().collect(java.util.stream.Collectors.toList());
                }
                else if (ecpSerializationMode.equals(com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider.JSONConnectionSerializationMode.HybridRouteBasedMode))
                {
                    java.util.Optional entityO;
                    // Route-based extraction needs an entity; the target is asked for one, and the
                    // identity function returns it unchanged when present.
                    if ((entityO = target.matchEntity(java.util.function.Function.identity())).isPresent())
                    {
                        com.draravan.jopt.member.bucket.entity.IEntity entity = (com.draravan.jopt.member.bucket.entity.IEntity)entityO.get();

                        // Each route contributes only connections whose target lies on the same
                        // route; the lists of all routes are joined and deduplicated, so a
                        // connection found on two routes is kept once.
                        return (java.util.List)new java.util.ArrayList((java.util.Collection)entity.getRoutes()).stream().map(new RouteElementsFilteredFunction()).flatMap(new ListStreamFunction()).distinct().collect(java.util.stream.Collectors.toList());
                    }
                    else
                    {
                        // Without an entity there are no routes, so the error is logged and the
                        // full connection list is exported instead.
                        logger.error("HYBRID_ROUTE_BASED extraction failed! Taking full mode as backup.");
                        return connector.getNodeConnections();
                    }
                }
                else if (ecpSerializationMode.equals(com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider.JSONConnectionSerializationMode.SkipMode))
                {
                    // SkipMode exports no connections at all; the immutable empty list cannot be
                    // changed by callers.
                    return com.google.common.collect.ImmutableList.of();
                }
                else if (ecpSerializationMode.equals(com.draravan.jopt.member.unit.nodeedge.externalprovider.IExternalConnectionProvider.JSONConnectionSerializationMode.FullMode))
                {
                    connector.getNodeConnections();
                }
            }

            // Reached with no provider or with any mode not answered above, FullMode included: the
            // connector's complete connection list.
            return connector.getNodeConnections();
        }

        /// <summary>
        /// Used by HybridSeenMode to flatten each candidate element into its connections.
        /// </summary>
        private static java.util.stream.Stream ConnectionStreamOf(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            return ((java.util.Collection)element.getNodeConnections()).stream();
        }

        /// <summary>
        /// Keeps only connections that start from an element of the route and end at an element of
        /// the same route. For a route [A, B, C] where A has connections to B and to D, only A to B
        /// survives; duplicates are removed after filtering.
        /// </summary>
        private static java.util.List RouteInternalConnections(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            java.util.List all = route.getAllElements();
            // Both names refer to the same element list; the filter tests targets against it.
            java.util.List ret = all;
            return (java.util.List)all.stream().flatMap(new ElementConnectionEdgesFunction()).filter(new ConnectorItemInListPredicate(ret)).distinct().collect(java.util.stream.Collectors.toList());
        }

        /// <summary>
        /// The optimization argument is ignored; the returned consumer does nothing when it accepts
        /// an entity.
        /// </summary>
        private static java.util.function.Consumer CreateEntityConsumer(com.draravan.jopt.framework.body.IOptimization optimization)
        {
            return new NoOpEntityConsumer();
        }

        private static java.util.stream.Stream EdgeStreamOf(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            return ((java.util.Collection)element.getNodeConnections()).stream();
        }

        /// <summary>
        /// True when the connection's target element is in the list, compared by equals.
        /// </summary>
        private static bool IsTargetInList(java.util.List elements, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem item)
        {
            return elements.contains(item.getToOptimizationElement());
        }

        private static java.util.stream.Stream ElementConnectionStream(com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            return ((java.util.Collection)element.getNodeConnections()).stream();
        }

        /// <summary>
        /// First factory of the curried chain; its list argument is the node list. Note the
        /// argument order differs from the constructor it calls, which takes nodes before
        /// entityOpt.
        /// </summary>
        private static java.util.function.Function CreateRouteListFunction(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.Optional entityOpt, java.util.List nodes)
        {
            return new BuildRouteListFunctionFactory(attachAllDetails, target, createdTimeStamp, nodes, entityOpt);
        }

        /// <summary>
        /// Second factory; its list argument is the resource list, stored next to the nodes already
        /// gathered.
        /// </summary>
        private static java.util.function.Function CreateSolutionFunction(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.Optional entityOpt, java.util.List resources)
        {
            return new BuildSolutionFunctionFactory(attachAllDetails, target, createdTimeStamp, nodes, resources, entityOpt);
        }

        /// <summary>
        /// Has no body; NoOpEntityConsumer depends on that to do nothing.
        /// </summary>
        private static void IgnoreEntity(com.draravan.jopt.member.bucket.entity.IEntity entity)
        {
        }

        /// <summary>
        /// Third factory; its list argument is the relation list.
        /// </summary>
        private static java.util.function.Function CreateNodeSetFunction(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.List resources, java.util.Optional entityOpt, java.util.List relations)
        {
            return new BuildNodeSetFunctionFactory(attachAllDetails, target, createdTimeStamp, nodes, resources, relations, entityOpt);
        }

        /// <summary>
        /// Fourth factory; its list argument is the connection list, after which only the extension
        /// is missing.
        /// </summary>
        private static java.util.function.Function CreateOptimizationConfigFunction(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.List resources, java.util.List relations, java.util.Optional entityOpt, java.util.List connections)
        {
            return new BuildOptimizationConfigFunctionFactory(attachAllDetails, target, createdTimeStamp, nodes, resources, relations, connections, entityOpt);
        }

        /// <summary>
        /// Assembles the config from the lists gathered by the chain. Ident, creator, options and
        /// core build options are read through target.matchOptimization; the solution is filled
        /// only when entityOpt holds an entity, and the timestamp is unboxed here.
        /// </summary>
        private static com.draravan.jopt.config.types.OptimizationConfig BuildOptimizationConfig(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, java.util.List nodes, java.util.List resources, java.util.List relations, java.util.List connections, java.util.Optional entityOpt, java.util.Optional extension)
        {
            return com.draravan.jopt.config.types.OptimizationConfig.builder()
                .ident(target.matchOptimization(new IdentFunction()))
                .createdTimeStamp(createdTimeStamp.longValue())
                .creator(target.matchOptimization(new CreatorFunction()))
                .addAllNodes(nodes)
                .addAllResources(resources)
                .addAllNodeRelations(relations)
                .addAllElementConnections(connections)
                .optimizationOptions(target.matchOptimization(new OptionsFunction()))
                .coreBuildOptions(target.matchOptimization(new CoreBuildOptionsFunction()))
                .solution(entityOpt.map(new BuildSolutionFunctionFactoryTwo(attachAllDetails, target, createdTimeStamp)))
                .extension(extension)
                .build();
        }

        /// <summary>
        /// Builds the solution with toSolution and then replaces its ident, creator and timestamp
        /// with the values of this export, so the solution carries the same identity as the
        /// surrounding config.
        /// </summary>
        private static com.draravan.jopt.config.types.Solution BuildSolution(bool attachAllDetails, ExportTarget target, java.lang.Long createdTimeStamp, com.draravan.jopt.member.bucket.entity.IEntity entity)
        {
            return toSolution(entity, attachAllDetails).withIdent(target.matchOptimization(new IdentFunction())).withCreator(target.matchOptimization(new CreatorFunction())).withCreatedTimeStamp(createdTimeStamp.longValue());
        }

        /// <summary>
        /// Key text through ToString; a null key throws here.
        /// </summary>
        private static string EntryKeyText(java.util.Map.Entry entry)
        {
            return entry.getKey().ToString();
        }

        /// <summary>
        /// Value text through ToString; a null value throws here.
        /// </summary>
        private static string EntryValueText(java.util.Map.Entry entry)
        {
            return entry.getValue().ToString();
        }

        /// <summary>
        /// Writes an item's synced value under its validated property name, but only when a synced
        /// value exists. put replaces any value collected in the first pass of toProperties for the
        /// same name, so synced values take precedence; the value must be a string or the cast
        /// throws.
        /// </summary>
        private static void PutSyncedValue(java.util.Map properties, com.draravan.jopt.framework.inputplausibility.properties.validation.PropertyItem item)
        {
            java.util.Optional propValO;

            if ((propValO = item.getSyncedValue()).isPresent())
            {
                properties.put(item.getValidatedPropertyName(), (string)propValO.get());
            }
        }

        /// <summary>
        /// Never returns; the object return type only satisfies the operator signature. The
        /// IllegalStateException ends the collect in toLinkedMap.
        /// </summary>
        private static object ThrowDuplicateKey(object first, object second)
        {
            throw new java.lang.IllegalStateException(java.lang.String.format("Duplicate key %s", new object[] { first }));
        }

        /// <summary>
        /// Plain cast; a pillar that is not a geo time-window pillar makes it throw, so toNode
        /// calls this only for TimeWindowGeoNode instances.
        /// </summary>
        private static com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode AsPillarTimeWindowGeoNode(com.draravan.jopt.member.unit.node.IPillarNode pillar)
        {
            return (com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode)pillar;
        }

        private static com.draravan.jopt.config.types.GeoPillarNode ToGeoPillarNode(com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode node)
        {
            // The late margin block exists only when a maximum late margin is set; the factor and
            // both flags are copied into it, and without a maximum they are not exported at all.
            java.util.Optional optional = (node.getConnectionRelatedMaxLateMargin() != null ? java.util.Optional.of(com.draravan.jopt.config.types.ConnectionRelatedLateMargin.builder().maxMargin(node.getConnectionRelatedMaxLateMargin()).marginFactor(node.getConnectionRelatedMarginFactor()).shiftElementConnectionRealtedLateMargin(node.isDoElementShiftConnectionRelatedLateMargin()).applyPartialConnectionRelatedLateMargin(node.isApplyPartialConnectionRelatedLateMargin()).build()) : java.util.Optional.empty());
            // A null attached resource id becomes an empty Optional; all scheduling flags of the
            // pillar are copied one by one.
            return com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractGeoPillarNode.of(java.util.Optional.ofNullable(node.getAttachedResourceId() != null ? node.getAttachedResourceId() : null)).withOnlyScheduledInCompany(node.isOnlyScheduledInCompany()).withIsSchedulableAfterWorkingHours(node.isSchedulableAfterWorkingHours()).withIsSchedulableBeforeWorkingHours(node.isSchedulableBeforeWorkingHours()).withIsForcedStayNode(node.isForcedStayNode()).withIsOverwritingRouteStart(node.isOverwritingRouteStart()).withIsOverwritingRouteTermination(node.isOverwritingRouteTermination()).withIsTimeAdjustableAnchor(node.isTimeAdjustableAnchor()).withIsAutoTransformable2StartAnchor(node.isAutoTransformable2StartAnchor()).withConnectionRelatedLateMargin(optional);
        }

        private static com.draravan.jopt.config.types.EventPillarNode ToEventPillarNode(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.unit.node.IPillarNode pillar)
        {
            // The resource id is exported only when the pillar reports a resource as attached,
            // whatever getAttachedResourceId would return otherwise. Extendable end is true when
            // the node implements IPillarExtendableNode.
            return com.draravan.jopt.config.types.EventPillarNode.of(java.util.Optional.ofNullable(!pillar.isResourceAttached() ? null : pillar.getAttachedResourceId())).withIsExtendableEnd(node is com.draravan.jopt.member.unit.node.@event.IPillarExtendableNode).withOnlyScheduledInCompany(pillar.isOnlyScheduledInCompany()).withIsSchedulableAfterWorkingHours(pillar.isSchedulableAfterWorkingHours()).withIsSchedulableBeforeWorkingHours(pillar.isSchedulableBeforeWorkingHours());
        }

        private static com.draravan.jopt.config.types.EventPillarNode ToEventPillarNodeWithTermination(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.unit.node.IPillarNode pillar)
        {
            // Same as ToEventPillarNode plus the termination-overwrite and time-adjustable-anchor
            // flags, which toNode adds only for plain event nodes.
            return com.draravan.jopt.config.types.EventPillarNode.of(java.util.Optional.ofNullable(!pillar.isResourceAttached() ? null : pillar.getAttachedResourceId())).withIsExtendableEnd(node is com.draravan.jopt.member.unit.node.@event.IPillarExtendableNode).withOnlyScheduledInCompany(pillar.isOnlyScheduledInCompany()).withIsSchedulableAfterWorkingHours(pillar.isSchedulableAfterWorkingHours()).withIsSchedulableBeforeWorkingHours(pillar.isSchedulableBeforeWorkingHours()).withIsOverwritingRouteTermination(pillar.isOverwritingRouteTermination()).withIsTimeAdjustableAnchor(pillar.isTimeAdjustableAnchor());
        }

        /// <summary>
        /// Converts each constraint of the node with toConstraint, combines the Results into one
        /// Result of a list with Result.sequence, and maps that list to the finished node through
        /// NodeBuildFunction.
        /// </summary>
        private static Result BuildNodeWithConstraints(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.config.types.NodeType nodeType, java.util.List qualifications)
        {
            return Result.sequence(((java.util.Collection)node.getConstraints()).stream().map(new ToConstraintFunction())).map(new NodeBuildFunction(node, nodeType, qualifications));
        }

        /// <summary>
        /// Key cast to string and value unboxed from Integer; an entry whose priority is null makes
        /// intValue throw.
        /// </summary>
        private static com.draravan.jopt.config.types.ResourceWithPriority ToResourceWithPriority(java.util.Map.Entry entry)
        {
            return com.draravan.jopt.config.types.ResourceWithPriority.of((string)entry.getKey(), ((java.lang.Integer)entry.getValue()).intValue());
        }

        /// <summary>
        /// Same mapping as ToResourceWithPriority, kept for the excluding constraint.
        /// </summary>
        private static com.draravan.jopt.config.types.ResourceWithPriority ToExcludingResourceWithPriority(java.util.Map.Entry entry)
        {
            return com.draravan.jopt.config.types.ResourceWithPriority.of((string)entry.getKey(), ((java.lang.Integer)entry.getValue()).intValue());
        }

        /// <summary>
        /// Copies type, level and the min flag without changing them.
        /// </summary>
        private static com.draravan.jopt.config.types.TypeWithExpertise ToTypeWithExpertise(com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise type)
        {
            return com.draravan.jopt.config.types.TypeWithExpertise.of(type.getType(), type.getLevel(), type.isMin());
        }

        /// <summary>
        /// Copies the four parts of the code without changing them.
        /// </summary>
        private static com.draravan.jopt.config.types.UKPostCode ToUKPostCode(com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCode code)
        {
            return com.draravan.jopt.config.types.UKPostCode.of(code.getAreadIdent(), code.getDistrictIdent(), code.getSectorIdent(), code.getUnitIdent());
        }

        /// <summary>
        /// Reads the arranger through the optimization setup; a setup without an arranger passes
        /// that on unchanged.
        /// </summary>
        private static com.draravan.jopt.framework.firstentitycreation.IEntityArranger GetEntityArranger(com.draravan.jopt.framework.body.IOptimization optimization)
        {
            return optimization.getOptimizationSetup().getEntityArranger();
        }

        private static com.draravan.jopt.config.types.ZoneNumber ToZoneNumber(com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumber zone)
        {
            return com.draravan.jopt.config.types.ZoneNumber.of(zone.getZoneNumber());
        }

        /// <summary>
        /// Left part must be a string, right part an Integer.
        /// </summary>
        private static com.draravan.jopt.config.types.StringIntegerPair ToStringIntegerPair(org.apache.commons.lang3.tuple.Pair pair)
        {
            return com.draravan.jopt.config.types.StringIntegerPair.of((string)pair.getLeft(), (java.lang.Integer)pair.getRight());
        }

        private static com.draravan.jopt.config.types.StringIntegerPair CopyStringIntegerPair(org.apache.commons.lang3.tuple.Pair pair)
        {
            return com.draravan.jopt.config.types.StringIntegerPair.of((string)pair.getLeft(), (java.lang.Integer)pair.getRight());
        }

        /// <summary>
        /// Converts each resource-level constraint with toResourceConstraint, combines them with
        /// Result.sequence, and maps the constraint list to the finished resource through
        /// BuildResourceFunction.
        /// </summary>
        private static Result BuildResource(com.draravan.jopt.member.unit.resource.IResource resource, com.draravan.jopt.config.types.ResourceType resourceType, java.util.List qualifications)
        {
            return Result.sequence(((java.util.Collection)resource.getConstraints()).stream().map(new ResourceConstraintFunction())).map(new BuildResourceFunction(resource, qualifications, resourceType));
        }

        /// <summary>
        /// Reorders the arguments for buildNewRes, which takes qualifications before constraints
        /// and the resource type last.
        /// </summary>
        private static com.draravan.jopt.config.types.Resource BuildNewResource(com.draravan.jopt.member.unit.resource.IResource resource, java.util.List qualifications, com.draravan.jopt.config.types.ResourceType resourceType, java.util.List constraints)
        {
            return buildNewRes(resource, qualifications, constraints, resourceType);
        }

        private static com.draravan.jopt.config.types.TypeWithExpertise CopyTypeWithExpertise(com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise type)
        {
            return com.draravan.jopt.config.types.TypeWithExpertise.of(type.getType(), type.getLevel(), type.isMin());
        }

        private static com.draravan.jopt.config.types.UKPostCode CopyUKPostCode(com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCode code)
        {
            return com.draravan.jopt.config.types.UKPostCode.of(code.getAreadIdent(), code.getDistrictIdent(), code.getSectorIdent(), code.getUnitIdent());
        }

        private static com.draravan.jopt.config.types.ZoneNumber CopyZoneNumber(com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumber zone)
        {
            return com.draravan.jopt.config.types.ZoneNumber.of(zone.getZoneNumber());
        }

        /// <summary>
        /// Converts working hours into the exported form. Negative max hours or max distance mean
        /// no limit and export as empty; 8.5 hours become 8.5 * 3600 * 1000 = 30,600,000 ms, with
        /// any fraction of a millisecond cut off by the long cast, and distance stays in
        /// kilometres. A stay-out cycle needs both length and start date, and each start reduction
        /// time needs its matching only-for-driving flag present, because that flag is read with
        /// get.
        /// </summary>
        private static com.draravan.jopt.config.types.WorkingHours ConvertWorkingHours(com.draravan.jopt.member.unit.hours.IWorkingHours hours)
        {
            // Optional fields are exported only when present; a missing
            // post-work-driving-on-overtime flag counts as false. Node color capacities appear
            // only while color coding is in use, empty constraint collections export as empty,
            // multi constraints drop null results, and qualifications are combined with
            // Result.sequence and turned into an Optional with toOption.
            com.draravan.jopt.config.types.WorkingHours.BuildFinal startReductionTime = com.draravan.jopt.config.types.WorkingHours.builder()
                .begin(hours.getTimeWindow().getBegin())
                .end(hours.getTimeWindow().getEnd())
                .zoneId(hours.getTimeWindow().getZoneId())
                .maxTime(hours.getMaxHours() >= 0f ? java.util.Optional.of(java.time.Duration.ofMillis((long)(hours.getMaxHours() * 3600d * 1000d))) : java.util.Optional.empty())
                .maxDistance(hours.getMaxDistanceKm() >= 0f ? java.util.Optional.of(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(hours.getMaxDistanceKm()), tec.units.ri.unit.MetricPrefix.KILO(tec.units.ri.unit.Units.METRE))) : java.util.Optional.empty())
                .stayOutCycleDefinition(!hours.getLocalStayOutCycle().isPresent() || !hours.getLocalStayOutCycleStart().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(com.draravan.jopt.config.types.StayOutCycleDefinition.of((java.time.Duration)hours.getLocalStayOutCycle().get(), (java.time.LocalDate)hours.getLocalStayOutCycleStart().get())))
                .startReductionTimeDefinition(!hours.getLocalMaxRouteStartReductionTimeMillis().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(com.draravan.jopt.config.types.StartReductionTimeDefinition.of(java.time.Duration.ofMillis(((java.lang.Long)hours.getLocalMaxRouteStartReductionTimeMillis().get()).longValue()), ((java.lang.Boolean)hours.isLocalReductionTimeOnlyUsedForDriving().get()).booleanValue())))
                .startReductionTimePillarDefinition(!hours.getLocalMaxRouteStartReductionTimeMillisPillar().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(com.draravan.jopt.config.types.StartReductionTimePillarDefinition.of(java.time.Duration.ofMillis(((java.lang.Long)hours.getLocalMaxRouteStartReductionTimeMillisPillar().get()).longValue()), ((java.lang.Boolean)hours.isLocalReductionTimeOnlyUsedForDrivingPillar().get()).booleanValue())))
                .startReductionTimeIncludeDefinition(!hours.isLocalReductionTimeIncludedInWorkingTime().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.of(((java.lang.Boolean)hours.isLocalReductionTimeIncludedInWorkingTime().get()).booleanValue())))
                .localFlexTime(!hours.getLocalFlexTimeMillis().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(java.time.Duration.ofMillis(((java.lang.Long)hours.getLocalFlexTimeMillis().get()).longValue())))
                .localPostFlexTime(!hours.getLocalMaxFreePostWorkDrivingTerminationTimeMillis().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(java.time.Duration.ofMillis(((java.lang.Long)hours.getLocalMaxFreePostWorkDrivingTerminationTimeMillis().get()).longValue())))
                .localPostFlexTimeOnlyOnOvertime(((java.lang.Boolean)hours.isLocalOnlyApplyFreePostWorkDrivingOnOvertime().orElse(java.lang.Boolean.FALSE)).booleanValue())
                .maxLocalPillarAfterHoursTime(!hours.getLocalMaxPillarAfterHoursTime().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(java.time.Duration.ofMillis(((java.lang.Long)hours.getLocalMaxPillarAfterHoursTime().get()).longValue())))
                .isAvailableForStay(hours.getIsAvailableForStay())
                .routeStartTimeHook(!hours.getRouteStartShiftMillisHook().isPresent() ? java.util.Optional.empty() : java.util.Optional.of(java.time.Duration.ofMillis(((java.lang.Long)hours.getRouteStartShiftMillisHook().get()).longValue())))
                .isClosedRoute(hours.isClosedRoute())
                .nodeColorCapacities(!hours.isNodeColorCodingInUse() ? java.util.Optional.empty() : java.util.Optional.of((java.util.List)hours.getNodeColorCapacityMap().values().stream().map(new NodeColorCapacityFunction()).collect(java.util.stream.Collectors.toList())))
                .workingHoursConstraints(hours.getConstraints().isEmpty() ? java.util.Optional.empty() : java.util.Optional.of((java.util.List)((java.util.Collection)hours.getConstraints()).stream().map(new WorkingHoursConstraintFunction()).collect(java.util.stream.Collectors.toList())))
                .multiWorkingHoursConstraints(hours.getMultiConstraints().isEmpty() ? java.util.Optional.empty() : java.util.Optional.of((java.util.List)((java.util.Collection)hours.getMultiConstraints()).stream().map(new WorkingHoursMultiConstraintFunction()).filter(new NonNullConstraintPredicate()).collect(java.util.stream.Collectors.toList())))
                .qualifications(hours.getQualifications().isEmpty() ? java.util.Optional.empty() : Result.sequence(hours.getQualifications().values().stream().map(new ToQualificationFunction())).toOption());
            // Hook connections are the values of the hook map when one exists, else an empty list,
            // so addAllHookElementConnections always receives a collection.
            java.lang.Iterable connHooks = !hours.getConnectionHooks().isPresent() ? new java.util.ArrayList() : (java.lang.Iterable)((java.util.Map)hours.getConnectionHooks().get()).values().stream().collect(java.util.stream.Collectors.toList());

            return startReductionTime.addAllHookElementConnections(connHooks).build();
        }

        private static com.draravan.jopt.config.types.OpeningHours ConvertOpeningHours(com.draravan.jopt.member.unit.hours.IOpeningHours hours)
        {
            // Copies the time window, preference and solo-access flags, and turns each
            // service-hours offset pair into a LongLongPair; both parts of every pair must be
            // Long.
            return com.draravan.jopt.config.types.OpeningHours.builder().begin(hours.getTimeWindow().getBegin()).end(hours.getTimeWindow().getEnd()).zoneId(hours.getTimeWindow().getZoneId()).isPreffered(hours.isPrefferedHour()).isSoloAccessHours(hours.isSoloAccessHour()).serviceHoursOffsets((java.util.List)((java.util.Collection)hours.getServiceHoursOffsets()).stream().map(new LongLongPairFunction()).collect(java.util.stream.Collectors.toList())).build();
        }

        /// <summary>
        /// Joins the arranger's nodes, resources and pillars into one list in that order; for 3
        /// nodes, 2 resources and 1 pillar the pillar ends at index 5.
        /// </summary>
        private static java.util.List GetArrangerElements(com.draravan.jopt.framework.firstentitycreation.IEntityArranger arranger)
        {
            return (java.util.List)java.util.stream.Stream.concat(((java.util.Collection)arranger.getNodesSet()).stream(), java.util.stream.Stream.concat(((java.util.Collection)arranger.getResourcesSet()).stream(), ((java.util.Collection)arranger.getPillars()).stream())).collect(java.util.stream.Collectors.toList());
        }

        private static com.draravan.jopt.config.types.LongLongPair ToLongLongPair(org.apache.commons.lang3.tuple.Pair pair)
        {
            return com.draravan.jopt.config.types.LongLongPair.of((java.lang.Long)pair.getLeft(), (java.lang.Long)pair.getRight());
        }

        /// <summary>
        /// Thin adapter so RouteFunction can call toRoute with its stored flag.
        /// </summary>
        private static com.draravan.jopt.config.types.Route ConvertRoute(bool attachAllDetails, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            return toRoute(route, attachAllDetails);
        }

        /// <summary>
        /// Copies value, description, category, attribute, sub-attribute and code into an exported
        /// violation.
        /// </summary>
        private static com.draravan.jopt.config.types.Violation ConvertViolation(com.draravan.jopt.member.unit.violation.IViolation violation)
        {
            return com.draravan.jopt.config.types.Violation.builder().value(violation.getViolationValue()).desc(violation.getViolationDescription()).category(violation.getCategory()).attribute(violation.getAttribute()).subAttribute(violation.getSubAttribute()).code(violation.getCode()).build();
        }

        /// <summary>
        /// Lists a route's elements in arrival order from its detail controller. With no detail
        /// controller, or when it has no items, the route's own element list is used, so the result
        /// is empty only if the route has no elements.
        /// </summary>
        private static java.util.List GetSortedRouteElements(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.bucket.route.ILogicEntityRoute unused)
        {
            java.util.List result = new java.util.ArrayList();
            com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailController detailController;
            if ((detailController = route.getRouteElementsDetailController()) != null)
            {
                result = (java.util.List)((java.util.Collection)detailController.getAsSortedListByArrival()).stream().map(new ElementOfDetailItemFunction()).collect(java.util.stream.Collectors.toList());
            }

            if (result.isEmpty())
            {
                result.addAll(route.getAllElements());
            }

            return result;
        }

        private static com.draravan.jopt.member.unit.IOptimizationElement GetDetailElement(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item)
        {
            return item.getElement();
        }

        /// <summary>
        /// Lists only the elements the route marks as non-optimizable.
        /// </summary>
        private static java.util.List GetNoneOptimizableElements(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.bucket.route.ILogicEntityRoute unused)
        {
            return route.getRouteNoneOptimizableElements();
        }

        /// <summary>
        /// Elements without detail items contribute nothing instead of failing. A route without a
        /// detail controller also contributes nothing.
        /// </summary>
        private static java.util.stream.Stream GetElementDetails(com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController costController, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.IOptimizationElement element)
        {
            com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailController detailController = route.getRouteElementsDetailController();
            if (detailController == null)
            {
                return java.util.stream.Stream.empty();
            }

            // Each element has at most one detail item, so the stream holds zero or one
            // RouteElementDetail.
            return (java.util.stream.Stream)java.util.Optional.ofNullable(detailController.getElementDetails(element)).map(new ElementDetailStreamFunction(costController)).orElse(java.util.stream.Stream.empty());
        }

        private static java.util.stream.Stream ToElementDetailStream(com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController costController, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item)
        {
            // Violations are looked up by element id; toViolation returns an empty list for null,
            // so the Optional passed on is never empty.
            return java.util.stream.Stream.of((object)toRouteElementDetail(item, java.util.Optional.ofNullable(toViolation(costController.getNodeViolations(item.getElement().getId())))));
        }

        /// <summary>
        /// Color code, color id and count value are copied into a NodeColor; the usage bounds are
        /// copied unchanged.
        /// </summary>
        public static com.draravan.jopt.config.types.AbsoluteNodeColorCapacity toAbsoluteNodeColorCapacity(com.draravan.jopt.member.unit.color.NodeColorUsage item)
        {
            return com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.of(com.draravan.jopt.config.types.NodeColor.of(item.GetNodeColor().getNodeColorCode(), item.GetNodeColor().getNodeColorId(), item.GetNodeColor().getCountValue()), item.GetMinAbsoluteUsage(), item.GetMaxAbsoluteUsage());
        }

        /// <summary>
        /// Converts a node constraint by checking its subtype in a fixed order; the first matching
        /// type decides the exported form. An unmatched type returns a failure whose message
        /// includes the constraint's text, so one unknown constraint does not throw.
        /// </summary>
        public static Result toConstraint(com.draravan.jopt.member.unit.condition.IConstraint constraint)
        {
            com.draravan.jopt.config.types.ConstraintType constraintType;

            if (constraint is com.draravan.jopt.member.unit.condition.resource.BindingResourceConstraint)
            {
                // Each entry of the priority map becomes one ResourceWithPriority, in the
                // iteration order of that map.
                constraintType = com.draravan.jopt.config.types.BindingResourceConstraint.of((java.util.List)((com.draravan.jopt.member.unit.condition.resource.BindingResourceConstraint)constraint).getResPriorityMap().entrySet().stream().map(new ResourcePriorityFunction()).collect(java.util.stream.Collectors.toList()));
            }
            else if (constraint is com.draravan.jopt.member.unit.condition.resource.ExcludingResourceConstraint)
            {
                constraintType = com.draravan.jopt.config.types.ExcludingResourceConstraint.of((java.util.List)((com.draravan.jopt.member.unit.condition.resource.ExcludingResourceConstraint)constraint).getResPriorityMap().entrySet().stream().map(new ExcludingResourcePriorityFunction()).collect(java.util.stream.Collectors.toList()));
            }
            else if (constraint is com.draravan.jopt.member.unit.condition.type.TypeConstraint)
            {
                constraintType = com.draravan.jopt.config.types.TypeConstraint.of(((com.draravan.jopt.member.unit.condition.type.TypeConstraint)constraint).getTypes());
            }
            else if (constraint is com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint)
            {
                com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint twec = (com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseConstraint)constraint;
                java.util.List types = (java.util.List)((java.util.Collection)twec.getTypes()).stream().map(new TypeWithExpertiseFunction()).collect(java.util.stream.Collectors.toList());
                // Types with expertise are copied one by one and the costing model of the
                // constraint is added.
                constraintType = com.draravan.jopt.config.types.TypeWithExpertiseConstraint.builder().addAllTypesWithExpertise(types).costModel(twec.getSkillCostingModel()).build();
            }
            else
            {
                return Result.failure("Unknown IConstraint type in Optimization: " + java.lang.String.valueOf((object)constraint));
            }

            // The hard flag is read only after a type matched; the failure branch above returns
            // first.
            bool isHard = constraint.isHard();

            return Result.success(com.draravan.jopt.config.types.Constraint.of(isHard, constraintType));
        }

        public static com.draravan.jopt.config.types.CoreBuildOptions toCoreBuildOptions(com.draravan.jopt.framework.body.IOptimization opti)
        {
            // The core build options consist solely of the core version properties converted to
            // text.
            return com.draravan.jopt.config.types.CoreBuildOptions.builder().putAllBuildCoreProperties(toCoreBuildProperties(opti)).build();
        }

        public static java.util.Map toCoreBuildProperties(com.draravan.jopt.framework.body.IOptimization opti)
        {
            // Both keys and values go through ToString. Collectors.toMap throws
            // IllegalStateException when two different keys produce the same text.
            return (java.util.Map)((java.util.Hashtable)opti.getCoreVersionProperties()).entrySet().stream().collect(java.util.stream.Collectors.toMap(new EntryKeyTextFunction(), new EntryValueTextFunction()));
        }

        /// <summary>
        /// Exports one connection. An unknown time store type returns a failure instead of
        /// throwing.
        /// </summary>
        public static Result toElementConnection(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connection)
        {
            // A fixed duration is exported only when the time is not auto-calculated and the
            // connection was not created on the fly; a base time of 90,000 ms then exports as 90
            // seconds, otherwise the duration is empty.
            java.util.Optional dur = (!connection.isDoAutoCalculateTime() && !connection.isCreatedOnTheFly() ? java.util.Optional.of(java.time.Duration.ofMillis(connection.getBaseTimeMillis())) : java.util.Optional.empty());
            // The distance is always exported, in metres.
            javax.measure.Quantity dist = tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(connection.getDistanceMeter()), tec.units.ri.unit.Units.METRE);
            java.util.Optional cbts = java.util.Optional.empty();

            com.draravan.jopt.member.unit.nodeedge.ITimeValueSource cbtStore;
            // No time store means no time-dependent data and cbts stays empty; only a
            // TimeDependentMatrix supplies time buckets, times and distances.
            if ((cbtStore = connection.getConnectionByTimeStore()) != null)
            {
                if (cbtStore is com.draravan.jopt.member.unit.nodeedge.TimeDependentMatrix)
                {
                    com.draravan.jopt.member.unit.nodeedge.TimeDependentMatrix matrix = (com.draravan.jopt.member.unit.nodeedge.TimeDependentMatrix)cbtStore;
                    cbts = java.util.Optional.of(com.draravan.jopt.config.types.ConnectionByTime.of(matrix.Indexer().timeBuckets(), matrix.Times(), matrix.Distances()));
                }
                else
                {
                    return Result.failure("Unknown IConnectionByTimeStore type in Optiomization: " + java.lang.String.valueOf((object)cbtStore));
                }
            }

            // Both endpoint positions are exported even though the receiving type holds them as
            // Optional values.
            return Result.success(com.draravan.jopt.config.types.ElementConnection.builder().fromElementId(connection.getFromOptimizationElement().getId()).toElementId(connection.getToOptimizationElement().getId()).type(com.draravan.jopt.config.types.EdgeElementConnection.of(dist, dur, java.util.Optional.of(connection.getFromOptimizationElement().getPosition()), java.util.Optional.of(connection.getToOptimizationElement().getPosition()), cbts)).build());
        }

        /// <summary>
        /// Collector into a LinkedHashMap that keeps encounter order and throws on duplicate keys,
        /// unlike the plain toMap used for core build properties.
        /// </summary>
        private static java.util.stream.Collector toLinkedMap(java.util.function.Function keyMapper, java.util.function.Function valueMapper)
        {
            return java.util.stream.Collectors.toMap(keyMapper, valueMapper, new DuplicateKeyOperator(), new LinkedHashMapSupplier());
        }

        /// <summary>
        /// Converts a node into a Result. Geo, induced idle and event nodes are supported and any
        /// other type returns a failure. A node that is also a pillar carries a pillar block shaped
        /// for its kind; after the type is chosen, qualifications are converted, then constraints,
        /// then BuildNode assembles the node.
        /// </summary>
        public static Result toNode(com.draravan.jopt.member.unit.node.INode node)
        {
            java.util.Optional pillarO = java.util.Optional.empty();

            if (node is com.draravan.jopt.member.unit.node.IPillarNode)
            {
                // The pillar view is the node itself, cast; every later pillar mapping reads the
                // same object.
                pillarO = java.util.Optional.of((com.draravan.jopt.member.unit.node.IPillarNode)node);
            }

            com.draravan.jopt.config.types.NodeType nodeType;
            if (node is com.draravan.jopt.member.unit.node.geo.TimeWindowGeoNode)
            {
                // The position takes the node's location id. Only a pillar geo node gets a pillar
                // block, and that pillar must also be a geo time-window pillar or the cast in
                // AsPillarTimeWindowGeoNode throws.
                nodeType = com.draravan.jopt.config.types.GeoNode.of(node.getPosition().withLocationId(node.getLocationId()), pillarO.map(new PillarTimeWindowCastFunction()).map(new ToGeoPillarNodeFunction()));
            }
            else if (node is com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode)
            {
                // Checked before EventNode, so if an idle event node is also an EventNode it is
                // exported as an idle node with master id, related id and creation timestamp.
                com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode idleNode = (com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode)node;
                nodeType = com.draravan.jopt.config.types.IdleEventNode.of(pillarO.map(new EventPillarNodeFunction(node)), idleNode.getMasterNodeId(), idleNode.getRelatedNodeId(), idleNode.getCreationTimeStamp());
            }
            else if (node is com.draravan.jopt.member.unit.node.@event.EventNode)
            {
                // Plain event nodes use the pillar block with termination flags and also export
                // whether idle time may partly be exchanged for driving time.
                nodeType = com.draravan.jopt.config.types.EventNode.of(pillarO.map(new EventPillarNodeWithTerminationFunction(node))).withIsPartialExchangeIdleForDrivingTime(((com.draravan.jopt.member.unit.node.@event.EventNode)node).isPartialExchangeIdleForDrivingTime());
            }
            else
            {
                // The message includes the node's text so the failing node can be identified in
                // the result.
                return Result.failure("Unknown INode type in Optiomization: " + java.lang.String.valueOf((object)node));
            }

            // Qualifications are converted and combined with Result.sequence; flatMap then hands
            // the list to BuildNodeWithConstraints, which itself returns a Result.
            return Result.sequence(node.getQualifications().values().stream().map(new ToQualificationFunction())).flatMap(new BuildNodeWithConstraintsFunction(node, nodeType));
        }

        public static com.draravan.jopt.config.types.NodeColorCapacity toNodeColorCapacity(com.draravan.jopt.member.unit.color.NodeColorLimit item)
        {
            // Only the maximum joinable usage is exported here; the absolute variant carries both
            // a minimum and a maximum.
            return com.draravan.jopt.config.types.NodeColorCapacity.of(com.draravan.jopt.config.types.NodeColor.of(item.GetColor().getNodeColorCode(), item.GetColor().getNodeColorId(), item.GetColor().getCountValue()), item.GetMaxJoinableUsage());
        }

        public static java.util.List toOpeningHours(java.util.List hoursList)
        {
            return (java.util.List)hoursList.stream().map(new OpeningHoursFunction()).collect(java.util.stream.Collectors.toList());
        }

        public static string toOptimizationCreator(com.draravan.jopt.framework.body.IOptimization opti)
        {
            // A missing creator is exported as "DEFAULT_CREATOR" rather than left empty.
            if (!opti.getOptimizationCreator().isPresent())
            {
                return "DEFAULT_CREATOR";
            }

            return (string)opti.getOptimizationCreator().get();
        }

        public static string toOptimizationIdent(com.draravan.jopt.framework.body.IOptimization opti)
        {
            return opti.getOptimizationRunIdent();
        }

        public static com.draravan.jopt.config.types.OptimizationOptions toOptimizationOptions(com.draravan.jopt.framework.body.IOptimization opti)
        {
            // Options consist only of the provider's properties as built by toProperties.
            return com.draravan.jopt.config.types.OptimizationOptions.builder().putAllProperties(toProperties(opti.getPropertyProvider())).build();
        }

        /// <summary>
        /// Builds the property map in two passes: validated names and values first, in provider
        /// order, where a repeated name throws; then every item with a synced value writes it under
        /// its validated name, replacing the first-pass value or appending a new entry at the end.
        /// </summary>
        public static java.util.Map toProperties(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider provider)
        {
            java.util.Map map = (java.util.Map)((java.util.Collection)provider.getValidatedProperties()).stream().collect(toLinkedMap(new ValidatedPropNameFunction(), new ValidatedPropValueFunction()));
            java.util.Collection itCollection = provider.getPropertyItems();

            // The second pass mutates the map from the first pass, so it must run after the
            // collect.
            itCollection.stream().forEach(new PropertyItemConsumer(map));

            return map;
        }

        /// <summary>
        /// Converts a qualification by subtype; the first matching check returns. Type,
        /// type-with-expertise, UK post code and zone number qualifications are supported, and
        /// anything else becomes a failure.
        /// </summary>
        private static Result toQualification(com.draravan.jopt.member.unit.condition.IQualification qualification)
        {
            if (qualification is com.draravan.jopt.member.unit.condition.type.TypeQualification)
            {
                return Result.success(com.draravan.jopt.config.types.Qualification.of(com.draravan.jopt.config.types.TypeQualification.of(((com.draravan.jopt.member.unit.condition.type.TypeQualification)qualification).getTypes())));
            }

            if (qualification is com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification)
            {
                return Result.success(com.draravan.jopt.config.types.Qualification.of(com.draravan.jopt.config.types.TypeWithExpertiseQualification.of((java.util.List)((java.util.Collection)((com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification)qualification).getTypes()).stream().map(new TypeWithExpertiseCopyFunction()).collect(java.util.stream.Collectors.toList()))));
            }

            if (qualification is com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCodeQualification)
            {
                com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCodeQualification ukPostCodeQualification = (com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCodeQualification)qualification;
                com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCode code = (com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCode)ukPostCodeQualification.getCode();
                // The main code is copied explicitly and each extra code through
                // UKPostCodeCopyFunction; the code read from the qualification must be a UK post
                // code or the cast throws.
                return Result.success(com.draravan.jopt.config.types.Qualification.of(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeQualification.of(com.draravan.jopt.config.types.UKPostCode.of(code.getAreadIdent(), code.getDistrictIdent(), code.getSectorIdent(), code.getUnitIdent()), (java.util.List)((java.util.Collection)ukPostCodeQualification.getExtaCodes()).stream().map(new UKPostCodeCopyFunction()).collect(java.util.stream.Collectors.toList()))));
            }

            if (qualification is com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumberQualification)
            {
                com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumberQualification zoneNumberQualification = (com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumberQualification)qualification;
                // Same pattern for zone numbers: the main zone number is copied and each extra
                // code goes through ZoneNumberCopyFunction.
                return Result.success(com.draravan.jopt.config.types.Qualification.of(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumberQualification.of(com.draravan.jopt.config.types.ZoneNumber.of(((com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumber)zoneNumberQualification.getCode()).getZoneNumber()), (java.util.List)((java.util.Collection)zoneNumberQualification.getExtaCodes()).stream().map(new ZoneNumberCopyFunction()).collect(java.util.stream.Collectors.toList()))));
            }

            return Result.failure("Unknown IQualification type in Optimization: " + java.lang.String.valueOf((object)qualification));
        }

        /// <summary>
        /// Converts a node relation by subtype into its exported type, then adds master id, related
        /// ids and relation mode. Unknown relation types become a failure.
        /// </summary>
        public static Result toRelation(com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation)
        {
            com.draravan.jopt.config.types.NodeRelationType nodeRelType;

            if (relation is com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)
            {
                com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation twr = (com.draravan.jopt.member.unit.relation.node2node.tempus.RelativeTimeWindow2RelatedNodeRelation)relation;
                // Time window relations keep their minimum and maximum deviation plus the
                // working-start flags of master and related node.
                nodeRelType = com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractTimeWindowNodeRelation.of(twr.getMinTimeDeviation(), twr.getMaxTimeDeviation(), com.draravan.jopt.config.types.TimeComparisonJuncture.of(twr.isMasterNodeWorkingStart(), twr.isRelatedNodeWorkingStart()));
            }
            else if (relation is com.draravan.jopt.member.unit.relation.node2node.visitor.RelativeVisitor2RelatedNodeRelation)
            {
                // A visitor relation becomes either a same-visitor or a different-visitor
                // relation; no other value is possible here.
                if (((com.draravan.jopt.member.unit.relation.node2node.visitor.RelativeVisitor2RelatedNodeRelation)relation).isForcedSameVisitor())
                {
                    nodeRelType = com.draravan.jopt.config.types.SameVisitorNodeRelation.builder().build();
                }
                else
                {
                    nodeRelType = com.draravan.jopt.config.types.DifferentVisitorNodeRelation.builder().build();
                }
            }
            else if (relation is com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation)
            {
                com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation twr2 = (com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation)relation;
                // Multi-day relations keep their anchor details and the same-visitor and overlap
                // flags.
                nodeRelType = com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.builder().anchorDetails(twr2.getAnchorDetails()).isNeedSameVisitor(twr2.isForcedSameVisitor()).isOverlapAllowed(twr2.isOverlapAllowed()).build();
            }
            else
            {
                return Result.failure("Unknown INode2NodeRelation type in Optimization: " + java.lang.String.valueOf((object)relation));
            }

            // The relation must also be an INodeRelation, or these casts throw; related node ids
            // keep the order of getRelatedNodes.
            com.draravan.jopt.config.types.NodeRelation.Builder jRelBld = com.draravan.jopt.config.types.NodeRelation.builder().masterNodeId(((com.draravan.jopt.member.unit.IOptimizationElement)((com.draravan.jopt.member.unit.relation.node2node.INodeRelation)relation).getMasterNode()).getId()).relatedNodeIds((java.lang.Iterable)((java.util.Collection)relation.getRelatedNodes()).stream().map(new NodeIdFunction()).collect(java.util.stream.Collectors.toList())).relationMode(((com.draravan.jopt.member.unit.relation.node2node.INodeRelation)relation).getRelationMode());

            return Result.success(jRelBld.type(nodeRelType).build());
        }

        /// <summary>
        /// Converts a resource; only capacity resources are supported. Qualifications are converted
        /// first and combined, then ResourceBuildFunction converts the constraints and builds the
        /// resource.
        /// </summary>
        public static Result toResource(com.draravan.jopt.member.unit.resource.IResource resource)
        {
            com.draravan.jopt.config.types.CapacityResource resourceType;

            if (resource is com.draravan.jopt.member.unit.resource.CapacityResource)
            {
                resourceType = com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractCapacityResource.of();
            }
            else
            {
                return Result.failure("Unknown IResource type in Optimization: " + java.lang.String.valueOf((object)resource));
            }

            // The resource must also be an IBasicResource for its qualifications to be read.
            return Result.sequence(((com.draravan.jopt.member.unit.resource.IBasicResource)resource).getQualifications().values().stream().map(new ToQualificationFunction())).flatMap(new ResourceBuildFunction(resource, resourceType));
        }

        /// <summary>
        /// Converts a resource-level constraint; only location constraints with maximum radius
        /// distance and time are supported.
        /// </summary>
        public static Result toResourceConstraint(com.draravan.jopt.member.unit.condition.resource.IResourceLevelConstraint constraint)
        {
            com.draravan.jopt.config.types.ResourceLocationConstraint rbc;
            if (constraint is com.draravan.jopt.member.unit.condition.resource.ResourceLocationConstraint)
            {
                com.draravan.jopt.member.unit.condition.resource.ResourceLocationConstraint localCons = (com.draravan.jopt.member.unit.condition.resource.ResourceLocationConstraint)constraint;
                rbc = com.draravan.jopt.config.types.ResourceLocationConstraint.of(localCons.getMaxRadiusDistance(), localCons.getMaxRadiusTime());
            }
            else
            {
                return Result.failure("Unknown IResourceLevelConstraint type in Optimization: " + java.lang.String.valueOf((object)constraint));
            }

            return Result.success(com.draravan.jopt.config.types.Constraint.of(((com.draravan.jopt.member.unit.condition.IConstraint)constraint).isHard(), rbc));
        }

        /// <summary>
        /// Converts one route. The detail flag chooses which elements get element details; the end
        /// position depends on an alternate destination or on whether the route is closed; the
        /// header is built only for assessed routes.
        /// </summary>
        public static com.draravan.jopt.config.types.Route toRoute(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, bool attachAllDetails)
        {
            java.util.function.Function rdDelegate;

            // All details: elements in arrival order; otherwise only the non-optimizable elements.
            if (attachAllDetails)
            {
                rdDelegate = new RouteElementsSortedFunction(route);
            }
            else
            {
                rdDelegate = new RouteNoneOptimizableFunction(route);
            }

            com.draravan.jopt.member.bucket.route.controller.costandviolation.ILogicRouteCostAndViolationController rcController = route.getRouteCostAndViolationController();
            com.draravan.jopt.member.bucket.route.controller.detail.IJoinedRouteDetailController joinedRouteDetailController = route.getJoinedDetailController();
            com.draravan.jopt.member.unit.IOptimizationElement rs = route.getRouteStart();
            com.draravan.jopt.config.types.Position sp = rs.getPosition().withLocationId(rs.getLocationId());
            // The visiting resource must be an IBasicResource, or this cast throws.
            bool hasQualAlternateDestination = ((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).hasAlternateDestination();
            com.draravan.jopt.config.types.Position pos = null;
            bool useTermination;
            // An alternate destination applies only when the route terminates at the visiting
            // resource itself, compared by reference.
            if (hasQualAlternateDestination && (object)route.getRouteTermination() == (object)route.getCurrentVisitingResource())
            {
                pos = ((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getDestinationPosition();
                // A missing destination position falls back to the termination position.
                useTermination = pos == null;
            }
            else
            {
                // Without an alternate destination, an open route has no end position, so
                // endPosition becomes an empty Optional.
                useTermination = route.isClosedRoute();
            }

            // For example, a route whose resource has an alternate destination and terminates at
            // that resource, but has no destination position set, exports its termination position
            // with location id.
            if (useTermination)
            {
                com.draravan.jopt.member.unit.IOptimizationElement rt = route.getRouteTermination();
                pos = rt.getPosition().withLocationId(rt.getLocationId());
            }

            com.draravan.jopt.config.types.RouteHeader routeHeader = null;

            // An unassessed route keeps routeHeader null, exported as an empty header.
            if (!route.isUnassessed())
            {
                routeHeader = com.draravan.jopt.config.types.RouteHeader.builder()
                    .cost(rcController.getCost())
                    .time(java.time.Duration.ofMillis(route.getRouteTimeMillis()))
                    .idleTime(java.time.Duration.ofMillis(joinedRouteDetailController.getCurIdleTime()))
                    .prodTime(java.time.Duration.ofMillis(joinedRouteDetailController.getCurProductiveTime()))
                    .tranTime(java.time.Duration.ofMillis(joinedRouteDetailController.getCurTransitTime()))
                    .termiTime(java.time.Duration.ofMillis(joinedRouteDetailController.getTerminationTransitTime()))
                    .distance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(joinedRouteDetailController.getCurDistance()), tec.units.ri.unit.Units.METRE))
                    .termiDistance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(joinedRouteDetailController.getTerminationTransitDistance()), tec.units.ri.unit.Units.METRE))
                    .addAllRouteViolations(toViolation(rcController.getRouteViolations()))
                    .isAlternateDestination(hasQualAlternateDestination).isClosed(route.isClosedRoute())
                    .build();
            }

            // The start time is the begin of the resource's duty hours at the route's
            // working-hours index, which must be a valid index. Element details come from the
            // elements chosen at the start, each giving zero or one detail.
            return com.draravan.jopt.config.types.Route.builder()
                .id(route.getRouteId())
                .resourceId(((com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getId())
                .startTime(((com.draravan.jopt.member.unit.hours.IDutyHours)((com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getDutyHours().get(route.getCurrentVisitingResourceWorkingHoursIndex())).getTimeWindow().getBegin())
                .startElementId(route.getRouteStart().getId())
                .endElementId(route.getRouteTermination().getId())
                .addAllOptimizableElementIds((java.lang.Iterable)((java.util.Collection)route.getRouteOptimizableElements()).stream().map(new ElementIdFunction()).collect(java.util.stream.Collectors.toList()))
                .addAllNonOptimizableElementIds((java.lang.Iterable)((java.util.Collection)route.getRouteNoneOptimizableElements()).stream().map(new ElementIdFunction()).collect(java.util.stream.Collectors.toList()))
                .addAllOptionalOptimizableElementIds((java.lang.Iterable)((java.util.Collection)route.getRouteOptionalOptimizableElements()).stream().map(new ElementIdFunction()).collect(java.util.stream.Collectors.toList()))
                .addAllPillarElementIds((java.lang.Iterable)((java.util.Collection)route.getRoutePillars()).stream().map(new PillarIdFunction()).collect(java.util.stream.Collectors.toList()))
                .addAllElementDetails((java.lang.Iterable)((java.util.List)rdDelegate.apply(route)).stream().flatMap(new RouteElementDetailFunction(rcController, route)).collect(java.util.stream.Collectors.toList()))
                .isFinalized(route.isFinalized())
                .isLockedDown(route.isLockedDown())
                .isInactive(route.isInactive())
                .pillarLatestEffectiveArrivalOffsetMap(route.getEffectivePillarLatestArrivalOffsetMap())
                .flags(route.getFlags())
                .header(java.util.Optional.ofNullable(routeHeader))
                .startPosition(sp)
                .endPosition(java.util.Optional.ofNullable(pos))
                .additionalRouteStartOffset(route.getAdditionalRouteStartOffset())
                .build();
        }

        /// <summary>
        /// Converts one route element detail item. Times are epoch milliseconds and durations are
        /// milliseconds; the start time comes from the element's duty hours at the chosen
        /// opening-hours index.
        /// </summary>
        public static com.draravan.jopt.config.types.RouteElementDetail toRouteElementDetail(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item, java.util.Optional viosOpt)
        {
            java.util.Optional posO;
            // An effective position, when present, takes the element's location id; otherwise posO
            // stays empty.
            if ((posO = java.util.Optional.ofNullable(item.getEffectivePosition())).isPresent())
            {
                posO = java.util.Optional.of(((com.draravan.jopt.config.types.Position)posO.get()).withLocationId(item.getElement().getLocationId()));
            }

            // A missing load change becomes an empty array, so the exported detail always has one.
            return com.draravan.jopt.config.types.RouteElementDetail.builder()
                .elementId(item.getElement().getId())
                .startTime(((com.draravan.jopt.member.unit.hours.IDutyHours)item.getElement().getDutyHours().get(item.getChosenOpeningHoursIndex())).getTimeWindow().getBegin())
                .arrivalTime(java.time.Instant.ofEpochMilli(item.getArrivalTime()))
                .departureTime(java.time.Instant.ofEpochMilli(item.getDepartureTime()))
                .transitionTime(java.time.Duration.ofMillis(item.getTransitionTime()))
                .idleTime(java.time.Duration.ofMillis(item.getIdleTime())).durationTime(java.time.Duration.ofMillis(item.getDurationTime()))
                .transitionDistance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(item.getTransitionDistance()), tec.units.ri.unit.Units.METRE))
                .choosenWorkingHoursIndex(item.getChosenWorkingHoursIndex()).earlyDeviation(java.time.Duration.ofMillis(item.getEarlyDeviation())).lateDeviation(java.time.Duration.ofMillis(item.getLateDeviation())).visitorId(item.getVisitorId()).scheduleStatus(item.getScheduleStatus()).whiteSpaceIdleTime(java.time.Duration.ofMillis(item.getWhiteSpaceIdleTime())).isUnlocatedIdleTime(item.isUnlocatedIdleTime()).beforeVisitNodeDepot(item.getNodeDepotBeforeVisit()).afterVisitNodeDepot(item.getNodeDepotAfterVisit()).nodeViolations(viosOpt)
                .loadChange(item.getLoadChange() == null ? new double[0] : item.getLoadChange())
                .zoneId(com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailItem.extractZoneId(item.getElement()))
                .effectivePosition(posO)
                .build();
        }

        public static com.draravan.jopt.config.types.Solution toSolution(com.draravan.jopt.member.bucket.entity.IEntity entity, bool attachAllDetails)
        {
            // Routes are copied into a new list before they are converted.
            java.util.ArrayList routes = new java.util.ArrayList((java.util.Collection)entity.getRoutes());
            java.util.Optional opHeader = createSolutionHeader(entity);

            // The header is empty when createSolutionHeader finds the entity unassessed; routes
            // are converted even then.
            return com.draravan.jopt.config.types.Solution.builder()
                .addAllRoutes((java.lang.Iterable)routes.stream().map(new RouteFunction(attachAllDetails)).collect(java.util.stream.Collectors.toList()))
                .header(opHeader).build();
        }

        /// <summary>
        /// A null list yields an empty list, so callers never receive null.
        /// </summary>
        public static java.util.List toViolation(java.util.List vios)
        {
            if (vios == null)
            {
                return new java.util.ArrayList();
            }

            return (java.util.List)vios.stream().map(new ViolationFunction()).collect(java.util.stream.Collectors.toList());
        }

        /// <summary>
        /// Converts every entry; each must implement IWorkingHours, or the cast in
        /// WorkingHoursFunction throws.
        /// </summary>
        public static java.util.List toWorkingHours(java.util.List hoursList)
        {
            return (java.util.List)hoursList.stream().map(new WorkingHoursFunction()).collect(java.util.stream.Collectors.toList());
        }

        /// <summary>
        /// Converts a working-hours constraint. UK post code and zone number constraints export
        /// their zone codes, and the hard flag of the constraint is copied.
        /// </summary>
        public static com.draravan.jopt.config.types.Constraint toWorkingHoursConstraint(com.draravan.jopt.member.unit.condition.workinghour.IWorkingHoursLevelConstraint constraint)
        {
            com.draravan.jopt.config.types.ConstraintType constL = null;

            if (constraint is com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCodeConstraint)
            {
                constL = com.draravan.jopt.config.types.UKPostCodeConstraint.of((java.util.List)((java.util.Collection)((com.draravan.jopt.member.unit.condition.workinghour.zone.ukpostcode.UKPostCodeConstraint)constraint).getZoneCodes()).stream().map(new UKPostCodeFunction()).collect(java.util.stream.Collectors.toList()));
            }
            else if (constraint is com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumberConstraint)
            {
                constL = com.draravan.jopt.config.types.ZoneNumberConstraint.of((java.util.List)((java.util.Collection)((com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber.ZoneNumberConstraint)constraint).getZoneCodes()).stream().map(new ZoneNumberFunction()).collect(java.util.stream.Collectors.toList()));
            }

            bool flag = ((com.draravan.jopt.member.unit.condition.IConstraint)constraint).isHard();

            return com.draravan.jopt.config.types.Constraint.of(flag, constL);
        }

        /// <summary>
        /// Always exported as soft. When the subtype is unknown or no penalty value is found the
        /// result is null, and NonNullConstraintPredicate drops it.
        /// </summary>
        public static com.draravan.jopt.config.types.Constraint toWorkingHoursMultiConstraint(com.draravan.jopt.member.unit.condition.workinghour.MirrorSync.IWorkingHoursPenalty constraint)
        {
            com.draravan.jopt.config.types.ConstraintType constL = null;

            // Node color constraints need a penalty value; its pairs and the color limits form the
            // exported constraint.
            if (constraint is com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints.NodeColorMultiRouteConstraint2)
            {
                com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints.NodeColorMultiRouteConstraint2 em = (com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints.NodeColorMultiRouteConstraint2)constraint;
                java.util.Optional tupleOpt;
                if ((tupleOpt = em.FindPenaltyValue()).isPresent())
                {
                    com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem tupleItem = com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.of((java.util.List)((java.util.Collection)((com.draravan.jopt.member.unit.condition.workinghour.MirrorSync.SlaveIdentityRegistry)tupleOpt.get()).GetPairs()).stream().map(new StringIntegerPairFunction()).collect(java.util.stream.Collectors.toList()));
                    java.util.List ncc = (java.util.List)em.GetColorItems().values().stream().map(new NodeColorCapacityFunction()).collect(java.util.stream.Collectors.toList());
                    constL = com.draravan.jopt.config.types.NodeColorMultiRouteConstraint.of(tupleItem, ncc);
                }
            }

            // This check is independent of the one above, so an object matching both types would
            // end up with the absolute variant.
            if (constraint is com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints.AbsoluteNodeColorMultiRouteConstraint2)
            {
                com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints.AbsoluteNodeColorMultiRouteConstraint2 ea = (com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints.AbsoluteNodeColorMultiRouteConstraint2)constraint;
                java.util.Optional tupleOpt2;
                if ((tupleOpt2 = ea.FindPenaltyValue()).isPresent())
                {
                    com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem tupleItem2 = com.draravan.jopt.config.types.IntegerMultiConstraintHelperItem.of((java.util.List)((java.util.Collection)((com.draravan.jopt.member.unit.condition.workinghour.MirrorSync.SlaveIdentityRegistry)tupleOpt2.get()).GetPairs()).stream().map(new StringIntegerPairCopyFunction()).collect(java.util.stream.Collectors.toList()));
                    java.util.List absNcc = (java.util.List)ea.GetColorItems().values().stream().map(new AbsoluteNodeColorCapacityFunction()).collect(java.util.stream.Collectors.toList());
                    constL = com.draravan.jopt.config.types.AbsoluteNodeColorMultiRouteConstraint.of(tupleItem2, absNcc);
                }
            }

            bool flag = false;

            // Constraint.of rejects a null type, so an unknown subtype or a missing penalty value
            // gives null here, which the caller's NonNullConstraintPredicate drops.
            return constL == null ? null : com.draravan.jopt.config.types.Constraint.of(flag, constL);
        }

        /// <summary>
        /// The logger is named after this class.
        /// </summary>
        static ConvertOptimization()
        {
            logger = org.apache.logging.log4j.LogManager.getLogger(ikvm.@internal.ClassLiteral<ConvertOptimization>.Value);
        }

        /// <summary>
        /// No instances are created; every member is static.
        /// </summary>
        private ConvertOptimization()
        {
        }

        /// <summary>
        /// Same as the optimization overload, but reads the properties straight from a property
        /// catalog.
        /// </summary>
        public static com.draravan.jopt.config.types.OptimizationOptions toOptimizationOptions(com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog provider)
        {
            return com.draravan.jopt.config.types.OptimizationOptions.builder().putAllProperties(toProperties(provider)).build();
        }
    }
}

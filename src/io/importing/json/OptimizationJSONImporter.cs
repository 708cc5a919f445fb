/*
 * Loads optimizations from a stream through BZip2JsonOptimizationIO, either as a new optimization
 * or into one the caller already holds. read and the two-argument update pass the stream to a
 * fresh reader and close it after success. They turn ConvertException, SerializationException and
 * IOException into a logged empty Optional or false. The six-argument update reads the stream into
 * a separate snapshot with read and copies its parts into the existing optimization in a fixed
 * order: merged properties, optional solution reset, node connector, then nodes and resources. The
 * nested predicate, function and consumer classes supply the type filtering, casting and key
 * clearing for that copy.
 */
namespace com.draravan.jopt.io.importing.json {
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.io.importing.IOptimizationImporter" })]
    public partial class OptimizationJSONImporter : global::java.lang.Object, global::com.draravan.jopt.io.importing.IOptimizationImporter, global::com.draravan.jopt.io.importing.IImporter {
        // One logger for all instances, set by the static constructor.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        private static global::org.apache.logging.log4j.Logger errorlogger;
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void EnsureInitialized() {
        }
        // Empties the element's node-connection key set in place; update runs it over every
        // snapshot element before those elements are added to the existing optimization.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void clearFirstConnectionKeys(global::com.draravan.jopt.member.unit.IOptimizationElement obj) {
            obj.getNodeConnectionKeySet().clear();
        }
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void clearSecondConnectionKeys(global::com.draravan.jopt.member.unit.IOptimizationElement obj) {
            obj.getNodeConnectionKeySet().clear();
        }
        [global::IKVM.Attributes.Signature("(Ljava/io/InputStream;)Ljava/util/Optional<Lcom/draravan/jopt/framework/body/IOptimization;>;")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public virtual global::java.util.Optional read(global::java.io.InputStream fis) {
            // A new reader is made on each call, so no state carries over between reads.
            global::com.draravan.jopt.io.BZip2JsonOptimizationIO io = new global::com.draravan.jopt.io.BZip2JsonOptimizationIO();
            try {
                global::com.draravan.jopt.framework.body.IOptimization retVal = ((global::com.draravan.jopt.io.IOptimizationIO)io).read(fis);
                // fis is closed only after a successful read; when one of the caught exceptions
                // occurs it is left open for the caller.
                fis.close();
                // Optional.of throws NullPointerException if the reader returned null, and that
                // exception is not caught here.
                return global::java.util.Optional.of((object)retVal);
            }
            catch (global::com.draravan.jopt.config.convert.ConvertException e) {
                OptimizationJSONImporter.errorlogger.error((object)e);
                return global::java.util.Optional.empty();
            }
            catch (global::com.draravan.jopt.config.serialize.SerializationException e) {
                OptimizationJSONImporter.errorlogger.error((object)e);
                return global::java.util.Optional.empty();
            }
            catch (global::java.io.IOException e) {
                OptimizationJSONImporter.errorlogger.error((object)e);
                return global::java.util.Optional.empty();
            }
        }
        static OptimizationJSONImporter() {
            errorlogger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.io.importing.json.OptimizationJSONImporter>.Value);
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OptimizationJSONImporter() {
        }
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti) {
            // The reader's two-argument read configures existingOpti in place. If that step fails
            // midway, this method undoes nothing; it only logs and returns false.
            global::com.draravan.jopt.io.BZip2JsonOptimizationIO io = new global::com.draravan.jopt.io.BZip2JsonOptimizationIO();
            try {
                ((global::com.draravan.jopt.io.IOptimizationIO)io).read(fis, existingOpti);
                // As in read, the stream is closed only on success.
                fis.close();
            }
            catch (global::com.draravan.jopt.config.convert.ConvertException e) {
                OptimizationJSONImporter.errorlogger.error((object)e);
                return false;
            }
            catch (global::com.draravan.jopt.config.serialize.SerializationException e) {
                OptimizationJSONImporter.errorlogger.error((object)e);
                return false;
            }
            catch (global::java.io.IOException e) {
                OptimizationJSONImporter.errorlogger.error((object)e);
                return false;
            }
            // true means reading, configuring and closing all completed.
            return true;
        }
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0 })]
        [global::IKVM.Attributes.Signature("(Ljava/io/InputStream;Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;>;Ljava/util/Properties;Z)Z")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti, global::java.util.Optional existingNodeConnector, global::java.util.Properties existingProperties, bool isOnlyPropertyUpdate) {
            // Forwards with isIgnoreExistingSolution false, so resetInitialEntity is not called.
            return this.update(fis, existingOpti, existingNodeConnector, existingProperties, isOnlyPropertyUpdate, false);
        }
        // The reset here comes before the stream is read, so even a failed read leaves
        // existingOpti without its initial entity; the six-argument overload resets only after a
        // successful read.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
        public virtual bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti, bool isIgnoreExistingSolution) {
            // Dropping the solution first lets the snapshot's own solution (if any) take its place.
            if (isIgnoreExistingSolution) {
                existingOpti.resetInitialEntity();
            }
            return this.update(fis, existingOpti);
        }
        // Returns false only when the snapshot cannot be read; existingNodeConnector may be null
        // or empty, and existingProperties may be null.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0, 0, 0 })]
        [global::IKVM.Attributes.Signature("(Ljava/io/InputStream;Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;>;Ljava/util/Properties;ZZ)Z")]
        public virtual bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti, global::java.util.Optional existingNodeConnector, global::java.util.Properties existingProperties, bool isOnlyPropertyUpdate, bool isIgnoreExistingSolution) {
            // The snapshot is read into an optimization of its own; its parts are then handed on
            // to existingOpti.
            global::java.util.Optional snapshotOpt = this.read(fis);
            // read has already logged the failure, and existingOpti has not been changed yet.
            if (!snapshotOpt.isPresent()) {
                return false;
            }
            global::com.draravan.jopt.framework.body.IOptimization snapshot = (global::com.draravan.jopt.framework.body.IOptimization)snapshotOpt.get();
            // Properties of the snapshot, overridden by the ones the caller holds.
            global::java.util.Properties properties = new global::java.util.Properties();
            global::java.util.Optional snapshotProperties = snapshot.getUserProperties();
            if (snapshotProperties.isPresent()) {
                // putAll copies the snapshot's entries into the fresh Properties, so merging below
                // leaves the snapshot's own properties as they were.
                properties.putAll((global::java.util.Map)snapshotProperties.get());
            }
            // A null existingProperties skips this step. Example: snapshot properties {a=1, b=2}
            // and existing {b=3} merge to {a=1, b=3}, since the later putAll overwrites key b.
            if (existingProperties != null) {
                properties.putAll(existingProperties);
            }
            // With no properties on either side, addElement is not called at all.
            if (!properties.isEmpty()) {
                existingOpti.addElement(properties);
            }
            // A property-only update stops here, before the solution reset and before any
            // connector, node or resource is moved, even when isIgnoreExistingSolution is true.
            if (isOnlyPropertyUpdate) {
                return true;
            }
            if (isIgnoreExistingSolution) {
                // The reset comes after the properties are merged and before nodes and resources
                // are added.
                existingOpti.resetInitialEntity();
            }
            // This one list feeds both the key clearing and the two filters below, so when keys
            // are cleared, the nodes and resources handed over are the cleared ones.
            global::java.util.List elements = snapshot.getAllElements();
            // A null Optional reference is treated the same as an empty one.
            if (existingNodeConnector != null && existingNodeConnector.isPresent()) {
                // The snapshot's connection keys point into the snapshot's connector, not the one
                // kept by the caller.
                ((global::java.lang.Iterable)elements).forEach(new FirstConnectionClearer());
                existingOpti.setNodeConnector((global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector)existingNodeConnector.get());
            }
            else {
                // Without a caller connector, the snapshot's own connector is adopted and the
                // element keys are left as read.
                existingOpti.setNodeConnector(snapshot.getNodeConnector());
            }
            // Nodes and resources are picked by instance test, so an element that is both an INode
            // and an IResource lands in both lists, and an element that is neither is dropped.
            global::java.util.List nodes = (global::java.util.List)elements.stream().filter(new ElementTypePredicate(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.node.INode>.Value)).map(new NodeCaster(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.node.INode>.Value)).collect(global::java.util.stream.Collectors.toList());
            global::java.util.List resources = (global::java.util.List)elements.stream().filter(new ElementTypeMatcher(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.resource.IResource>.Value)).map(new ResourceCaster(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.resource.IResource>.Value)).collect(global::java.util.stream.Collectors.toList());
            // Nodes are added before resources; Collectors.toList keeps the snapshot's element
            // order within each list.
            existingOpti.addNodes(nodes);
            existingOpti.addResources(resources);
            // Exceptions thrown by addNodes or addResources are not caught and reach the caller.
            return true;
        }
        // Keeps stream elements that are instances of the stored class; a null element is rejected
        // because isInstance returns false for null, and a non-element fails at the cast.
        private sealed class ElementTypePredicate : global::java.util.function.Predicate {
            private readonly global::java.lang.Class elementType;
            internal ElementTypePredicate(global::java.lang.Class elementType) {
                this.elementType = elementType;
            }
            public bool test(object o) {
                return elementType.isInstance((global::com.draravan.jopt.member.unit.IOptimizationElement)o);
            }
            /// <summary>
            /// and, negate and or fall back to the Predicate interface defaults.
            /// </summary>
            public global::java.util.function.Predicate and(global::java.util.function.Predicate obj) {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, obj);
            }
            public global::java.util.function.Predicate negate() {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            public global::java.util.function.Predicate or(global::java.util.function.Predicate obj) {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, obj);
            }
        }
        // Narrows an element to IResource; update applies it only after the IResource filter, so
        // the cast cannot fail there.
        private sealed class ResourceCaster : global::java.util.function.Function {
            private readonly global::java.lang.Class resourceType;
            internal ResourceCaster(global::java.lang.Class resourceType) {
                this.resourceType = resourceType;
            }
            public object apply(object o) {
                return (global::com.draravan.jopt.member.unit.resource.IResource)resourceType.cast((global::com.draravan.jopt.member.unit.IOptimizationElement)o);
            }
            /// <summary>
            /// compose and andThen fall back to the Function interface defaults.
            /// </summary>
            public global::java.util.function.Function compose(global::java.util.function.Function obj) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, obj);
            }
            public global::java.util.function.Function andThen(global::java.util.function.Function obj) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, obj);
            }
        }
        // Same instance test on the stored class; update builds it with IResource to pick the
        // resources.
        private sealed class ElementTypeMatcher : global::java.util.function.Predicate {
            private readonly global::java.lang.Class elementType;
            internal ElementTypeMatcher(global::java.lang.Class elementType) {
                this.elementType = elementType;
            }
            public bool test(object o) {
                return elementType.isInstance((global::com.draravan.jopt.member.unit.IOptimizationElement)o);
            }
            public global::java.util.function.Predicate and(global::java.util.function.Predicate obj) {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, obj);
            }
            public global::java.util.function.Predicate negate() {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
            public global::java.util.function.Predicate or(global::java.util.function.Predicate obj) {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, obj);
            }
        }
        // Narrows an element to INode; update applies it only after the INode filter has passed
        // the element.
        private sealed class NodeCaster : global::java.util.function.Function {
            private readonly global::java.lang.Class nodeType;
            internal NodeCaster(global::java.lang.Class nodeType) {
                this.nodeType = nodeType;
            }
            public object apply(object o) {
                return (global::com.draravan.jopt.member.unit.node.INode)nodeType.cast((global::com.draravan.jopt.member.unit.IOptimizationElement)o);
            }
            public global::java.util.function.Function compose(global::java.util.function.Function obj) {
                return global::java.util.function.Function.__DefaultMethods.compose(this, obj);
            }
            public global::java.util.function.Function andThen(global::java.util.function.Function obj) {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, obj);
            }
        }
        // Consumer given to forEach over the snapshot elements; each call empties one element's
        // connection keys through clearFirstConnectionKeys.
        private sealed class FirstConnectionClearer : global::java.util.function.Consumer {
            internal FirstConnectionClearer() {
            }
            public void accept(object obj) {
                OptimizationJSONImporter.clearFirstConnectionKeys((global::com.draravan.jopt.member.unit.IOptimizationElement)obj);
            }
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer obj) {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, obj);
            }
        }
        private sealed class SecondConnectionClearer : global::java.util.function.Consumer {
            internal SecondConnectionClearer() {
            }
            public void accept(object obj) {
                OptimizationJSONImporter.clearSecondConnectionKeys((global::com.draravan.jopt.member.unit.IOptimizationElement)obj);
            }
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer obj) {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, obj);
            }
        }
    }
}

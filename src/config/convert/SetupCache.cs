/*
 * Keeps the string-keyed node map and resource map handed in by the caller, and builds a third map
 * that holds the entries of both, so an element of either kind can be looked up by key in one
 * place. The two input maps are stored by reference, so changes made through them stay visible via
 * nodeMap and resourceMap. elementMap is filled once in the constructor and does not follow later
 * changes to the inputs.
 */
#pragma warning disable CS0626, CS3021, CS1693, CS8981
namespace com.draravan.jopt.config.convert {
    [global::IKVM.Attributes.SourceFile(null)]
    public class SetupCache : global::java.lang.Object {
        
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/node/INode;>;")]
        internal global::java.util.Map nodeEntries;
        
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
        internal global::java.util.Map resourceEntries;
        
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
        internal global::java.util.Map elementEntries;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/node/INode;>;Ljava" +
            "/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/resource/IResource;>;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers)})]
        public SetupCache(global::java.util.Map nodeMap, global::java.util.Map resourceMap) {
            nodeEntries = nodeMap;
            resourceEntries = resourceMap;
            // The merged map is built on a new HashMap of its own rather than on either input map,
            // so the caller's maps are not used as its storage.
            elementEntries = new CheckedMap(new global::java.util.HashMap());
            // Entries are copied now, nodes first and resources second; anything added to the
            // input maps after construction never reaches elementMap.
            elementEntries.putAll(nodeMap);
            elementEntries.putAll(resourceMap);
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
        public global::java.util.Map nodeMap {
            [global::IKVM.Attributes.HideFromJava]get {
                return nodeEntries;
            }
            [global::IKVM.Attributes.HideFromJava]private set {
                nodeEntries = value;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
        public global::java.util.Map resourceMap {
            [global::IKVM.Attributes.HideFromJava]get {
                return resourceEntries;
            }
            [global::IKVM.Attributes.HideFromJava]private set {
                resourceEntries = value;
            }
        }
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final)]
        public global::java.util.Map elementMap {
            [global::IKVM.Attributes.HideFromJava]get {
                return elementEntries;
            }
            [global::IKVM.Attributes.HideFromJava]private set {
                elementEntries = value;
            }
        }
    }
}
#pragma warning restore CS0626, CS3021, CS1693, CS8981

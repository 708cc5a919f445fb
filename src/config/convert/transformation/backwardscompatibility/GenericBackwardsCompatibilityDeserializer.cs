/*
 * Converts configuration JSON written in an older layout, where an object names its type under the
 * key "_", into the current layout that uses "typeName", and then binds the rewritten tree to a
 * fixed target class. asModule produces a Jackson module whose modifier swaps in an instance of
 * this deserializer for twelve specific types. Each instance is bound to the type it replaced.
 * Deserializing reads the whole object as a tree, moves the type id to the new key, and hands the
 * tree to the mapper returned by ConfigSerialization.objectMapper rather than to the context that
 * started the read. Objects without the old key produce null.
 */
#pragma warning disable CS0626, CS3021, CS1693, CS8981
namespace com.draravan.jopt.config.convert.transformation.backwardscompatibility {
    [global::System.Serializable()]
    [global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Lcom/fasterxml/jackson/databind/deser/std/StdDeserializer<TT;" +
        ">;Lcom/fasterxml/jackson/databind/deser/ResolvableDeserializer;")]
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.Implements(new string[] {
            "com.fasterxml.jackson.databind.deser.ResolvableDeserializer"})]
    public class GenericBackwardsCompatibilityDeserializer : global::com.fasterxml.jackson.databind.deser.std.StdDeserializer, global::com.fasterxml.jackson.databind.deser.ResolvableDeserializer {
        
        // Key under which the older format stores an object's type id; its presence is what marks
        // an object as old-format.
        private const string OLD_TYPE_IDENT = "_";
        
        // Key the type id is moved to, so that the current type handling can find it.
        private const string NEW_TYPE_IDENT = "typeName";
        
        private const long serialVersionUID = 4585470442455959361L;
        
        // Deserializer Jackson had built for the target type before this one replaced it; it is
        // handed over by modifyDeserializer.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Lcom/fasterxml/jackson/databind/JsonDeserializer<*>;")]
        private global::com.fasterxml.jackson.databind.JsonDeserializer defaultDeserializer;
        
        // Class the rewritten tree is bound to. It is the bean class that matched in
        // modifyDeserializer, for example NodeType when a NodeType value is read.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Signature("Ljava/lang/Class<+TT;>;")]
        private global::java.lang.Class targetClass;
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void InitializeType() {
        }
        
        // Passes null as the JavaType to the base constructor; the handled class is carried in
        // targetClass instead.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Class<+TT;>;Lcom/fasterxml/jackson/databind/JsonDeserializer<*>;)V" +
            "")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers)})]
        public GenericBackwardsCompatibilityDeserializer(global::java.lang.Class target, global::com.fasterxml.jackson.databind.JsonDeserializer defaultDeserializer) : 
                this(null, target, defaultDeserializer) {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/databind/JavaType;Ljava/lang/Class<+TT;>;Lcom/fasterxml" +
            "/jackson/databind/JsonDeserializer<*>;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers)})]
        protected internal GenericBackwardsCompatibilityDeserializer(global::com.fasterxml.jackson.databind.JavaType fake, global::java.lang.Class target, global::com.fasterxml.jackson.databind.JsonDeserializer defaultDeserializer) : 
                base(fake) {
            // Both arguments are stored as given, without any null check.
            this.defaultDeserializer = defaultDeserializer;
            targetClass = target;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/core/JsonParser;Lcom/fasterxml/jackson/databind/Deserializa" +
            "tionContext;)TT;")]
        [global::IKVM.Attributes.Throws(new string[] { "java.io.IOException", "com.fasterxml.jackson.core.JsonProcessingException" })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                default(global::IKVM.Attributes.Modifiers), 
                default(global::IKVM.Attributes.Modifiers)})]
        public override object deserialize(global::com.fasterxml.jackson.core.JsonParser jp, global::com.fasterxml.jackson.databind.DeserializationContext ctxt) {
            global::com.fasterxml.jackson.core.TreeNode tree;
            global::com.fasterxml.jackson.databind.node.ObjectNode rootNode;
            global::com.fasterxml.jackson.databind.JsonNode oldTypeNode;
            // Reads the complete current value as a tree and leaves the parser positioned past it.
            // The cast fails with ClassCastException when the value is an array or a scalar rather
            // than an object. tree and rootNode are the same node, so the edits below show up in
            // what is later converted.
            rootNode = (global::com.fasterxml.jackson.databind.node.ObjectNode)(tree = jp.getCodec().readTree(jp));
            // get returns null when the key is absent, and that is the test for old versus current
            // format.
            oldTypeNode = rootNode.get(OLD_TYPE_IDENT);
            if (oldTypeNode != null) {
                // The old key is removed before the new one is added, so the tree never holds
                // both. For example, {"_":"X","id":"a"} becomes {"id":"a","typeName":"X"}. asText
                // turns a non-text id such as 5 into "5".
                rootNode.remove(OLD_TYPE_IDENT);
                rootNode.put(NEW_TYPE_IDENT, oldTypeNode.asText());
                // Binding uses the mapper from ConfigSerialization, so that mapper's own
                // configuration and modules decide how the rewritten tree becomes targetClass, not
                // those of the mapper running the outer read.
                return global::com.draravan.jopt.config.serialize.ConfigSerialization.objectMapper().treeToValue(tree, targetClass);
            } else {
                // An object that lacks the old key is not bound at all; the result for it is null.
                return null;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.fasterxml.jackson.databind.module.SimpleModule asModule() {
            global::com.fasterxml.jackson.databind.module.SimpleModule module;
            (module = new global::com.fasterxml.jackson.databind.module.SimpleModule()).setDeserializerModifier(new global::com.draravan.jopt.config.convert.transformation.backwardscompatibility.GenericBackwardsCompatibilityDeserializer.GenericDeserializerModifier());
            return module;
        }
        
        [global::IKVM.Attributes.Throws(new string[] { "com.fasterxml.jackson.databind.JsonMappingException" })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                default(global::IKVM.Attributes.Modifiers)})]
        public virtual void resolve(global::com.fasterxml.jackson.databind.DeserializationContext ctxt) {
        }
        
        [global::IKVM.Attributes.HideFromJava]
        static GenericBackwardsCompatibilityDeserializer() {
            global::com.fasterxml.jackson.databind.deser.std.StdDeserializer.sld();
        }
        
        [global::IKVM.Attributes.HideFromJava]
        protected GenericBackwardsCompatibilityDeserializer(global::System.Runtime.Serialization.SerializationInfo a, global::System.Runtime.Serialization.StreamingContext b) : 
                base(a, b) {
        }
        
        [global::System.Runtime.CompilerServices.SpecialName]
        [global::IKVM.Attributes.InnerClass(null, default(global::IKVM.Attributes.Modifiers))]
        [global::IKVM.Attributes.EnclosingMethod(null, "asModule", "()Lcom.fasterxml.jackson.databind.module.SimpleModule;")]
        [global::IKVM.Attributes.SourceFile(null)]
        internal class GenericDeserializerModifier : global::com.fasterxml.jackson.databind.deser.BeanDeserializerModifier {
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal GenericDeserializerModifier() {
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Lcom/fasterxml/jackson/databind/DeserializationConfig;Lcom/fasterxml/jackson/dat" +
                "abind/BeanDescription;Lcom/fasterxml/jackson/databind/JsonDeserializer<*>;)Lcom/f" +
                "asterxml/jackson/databind/JsonDeserializer<*>;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                    default(global::IKVM.Attributes.Modifiers), 
                    default(global::IKVM.Attributes.Modifiers), 
                    default(global::IKVM.Attributes.Modifiers)})]
            public override global::com.fasterxml.jackson.databind.JsonDeserializer modifyDeserializer(global::com.fasterxml.jackson.databind.DeserializationConfig config, global::com.fasterxml.jackson.databind.BeanDescription beanDesc, global::com.fasterxml.jackson.databind.JsonDeserializer deserializer) {
                // Each check compares Class references by identity, so only these exact types
                // match; a subclass or an implementing class of one of them is not caught here.
                global::java.lang.Class beanClass = beanDesc.getBeanClass();
                // Every matching branch does the same thing: it wraps the type in a new
                // compatibility deserializer that keeps the one Jackson passed in.
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.NodeType>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.ResourceType>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.ElementConnectionType>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.QualificationType>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.ConstraintType>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.NodeRelationType>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.config.types.ZoneCodeType>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                // The remaining types come from the member packages rather than config.types, but
                // they go through the same rewrite of the type key.
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.pnd.load.ILoad>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                if ((object)beanClass == (object)global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.nodeedge.time.DateDef>.Value) {
                    GenericBackwardsCompatibilityDeserializer.InitializeType();
                    return new GenericBackwardsCompatibilityDeserializer(beanClass, deserializer);
                }
                // Any other type keeps the deserializer Jackson built, so the module has no effect
                // on it.
                return deserializer;
            }
        }
    }
}
#pragma warning restore CS0626, CS3021, CS1693, CS8981

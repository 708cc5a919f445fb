/*
 * Holds an immutable value with three attributes: an optional pillar node, a partial-exchange-idle
 * flag and a type name, plus a strict builder and a JSON holder. Every public way to get an
 * instance (builder, `of`, `with*` copies, `fromJson`, `copyOf`) either returns an existing
 * instance or passes a new one through `validate`, which swaps in the shared default `INSTANCE`
 * when the values are equal. When a constructor runs, the flag and the type name are resolved
 * through a temporary `InitShim`. The shim takes values the builder set, or otherwise asks the
 * base class for defaults, and detects defaults that depend on each other in a cycle. `Json`
 * receives properties from Jackson, and `fromJson` feeds only the properties that were present
 * into the builder.
 */
namespace com.draravan.jopt.config.types {
    using System;

    [IKVM.Attributes.SourceFileAttribute(null)]
    [IKVM.Attributes.ConstantPoolAttribute(new object[] {
        (byte)196, 
        "Ljavax/annotation/Nullable;"
    })]
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
        (byte)64, 
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [javax.annotation.CheckReturnValueAttribute(new object[] {
        (byte)64, 
        "Ljavax/annotation/CheckReturnValue;"
    })]
    public sealed class EventNode : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEventNode {
        // Optional pillar node. Null means absent, and `pillarNode()` wraps it in an Optional.
        // Instances that share the default have a null here.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Private)]
        [javax.annotation.NullableAttribute(new object[] {
            (byte)64, 
            "Ljavax/annotation/Nullable;"
        })]
        private com.draravan.jopt.config.types.EventPillarNode pillarNodeValue;
        
        // Resolved flag value. Until the constructor finishes, the accessor reads it through
        // `initShim` instead.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Private)]
        private bool partialExchangeIdleValue;
        
        // Resolved type name. It is never null once construction ends, because every constructor
        // path either checks for null or copies a name that was already checked.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Private)]
        private string typeNameValue;
        
        // Stage markers with the same values the `InitShim` stage bytes use: -1 while a default is
        // being computed, 0 before it is computed, 1 once a value is fixed.
        private const byte STAGE_INITIALIZING = unchecked((byte)(-1));
        
        private const byte STAGE_UNINITIALIZED = ((byte)(0));
        
        private const byte STAGE_INITIALIZED = ((byte)(1));
        
        // Non-null only while a constructor runs, so that accessors called at that time resolve
        // lazily through the shim. Volatile, so that accessors on other threads see the cleared
        // reference.
        [System.NonSerialized()]
        private volatile EventNode.InitShim initShim;
        
        // Shared default instance, built by the static constructor from base-class defaults with
        // no pillar node. `validate` returns it in place of any equal instance, so equal default
        // values share one object.
        [IKVM.Attributes.ModifiersAttribute(((IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static) 
                        | IKVM.Attributes.Modifiers.Final))]
        private static EventNode INSTANCE;
        
        // Empty body. Because the class has a static constructor, calling this forces that
        // constructor to run, and with it the creation of `INSTANCE`.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public static void Touch() {
        }
        
        // Returns the flag. During construction the call is routed to the shim, which may compute
        // the base-class default on first use.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "isPartialExchangeIdleForDrivingTime"})]
        [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/annotation/JsonInclude;", 
            "value", 
            new object[] {
                ((byte)(101)), 
                "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                "CUSTOM"}, 
            "valueFilter", 
            new object[] {
                ((byte)(99)), 
                "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
        public sealed override bool isPartialExchangeIdleForDrivingTime() {
            // The volatile field is read once into a local, so the null check and the call use the
            // same reference even if the constructor clears the field in between.
            com.draravan.jopt.config.types.EventNode.InitShim shim = this.initShim;

            return shim != null ? shim.isPartialExchangeIdleForDrivingTime() : this.partialExchangeIdleValue;
        }
        
        // Exposes the nullable field as an Optional. A null field gives `Optional.empty()`.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "pillarNode"})]
        public sealed override java.util.Optional pillarNode() {

            return java.util.Optional.ofNullable(this.pillarNodeValue);
        }
        
        // Creates an instance with only the pillar node given (an empty Optional means none), and
        // takes the flag and the type name from base-class defaults. The result goes through
        // `validate`, so an empty Optional yields `INSTANCE` when the defaults match it.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;)Lcom/draravan/jopt/config" +
            "/types/EventNode;")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        public static com.draravan.jopt.config.types.EventNode of(java.util.Optional pillarNode) {

            return com.draravan.jopt.config.types.EventNode.validate(new com.draravan.jopt.config.types.EventNode(pillarNode));
        }
        
        // Copy with a new flag, keeping the pillar node and the type name. Returns the same
        // instance when the flag is unchanged.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        public com.draravan.jopt.config.types.EventNode withIsPartialExchangeIdleForDrivingTime(bool value) {
            int isPartialExchangeIdleForDrivingTime = value ? 1 : 0;

            // The flag is compared as 0/1 integers. For example, `true` on an instance whose flag
            // is already `true` compares 1 == 1 and returns `this` without allocating.
            if ((this.partialExchangeIdleValue ? 1 : 0) == isPartialExchangeIdleForDrivingTime) {

                return this;
            }

            // Uses the constructor that takes resolved values directly, so no defaults are
            // consulted for the copy.
            return com.draravan.jopt.config.types.EventNode.validate(new com.draravan.jopt.config.types.EventNode(this.pillarNodeValue, isPartialExchangeIdleForDrivingTime != 0, this.typeNameValue));
        }
        
        // Forwards to the private builder constructor; the second argument is not read.
        // `Builder.build` calls this overload because it can reach it.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
        internal EventNode(com.draravan.jopt.config.types.EventNode.Builder builder, com.draravan.jopt.config.types.EventNode unused) : 
                this(builder) {
        }
        
        // Internal entry point that lets `Builder.build` run the private `validate` step on the
        // new instance.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
        internal static com.draravan.jopt.config.types.EventNode Canonicalize(com.draravan.jopt.config.types.EventNode instance) {

            return com.draravan.jopt.config.types.EventNode.validate(instance);
        }
        
        // Used only by the static constructor to build the default instance. The pillar node is
        // null, and the other two attributes come from the base class through the shim.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private EventNode() {
            // The shim must be in place before any accessor runs, so that calls made while
            // defaults are computed go through it rather than through the unset fields.
            this.initShim = new com.draravan.jopt.config.types.EventNode.InitShim(this, null);
            // Full fence so the write of the shim is ordered before the steps that read it.
            System.Threading.Thread.MemoryBarrier();

            this.pillarNodeValue = default(com.draravan.jopt.config.types.EventPillarNode);
            // The shim finds no explicit value, so it calls the base-class default and caches it
            // at stage 1.
            this.partialExchangeIdleValue = this.initShim.isPartialExchangeIdleForDrivingTime();
            // Throws NullPointerException if the base-class default type name is null.
            this.typeNameValue = this.initShim.typeName();
            // Clearing the shim switches both accessors over to the fields that were just
            // assigned. Without this, later reads would keep going through the shim.
            this.initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }
        
        // Builds from a builder. The pillar node is taken as stored (null if never set). The flag
        // and the type name are seeded into the shim only when the builder marked them set, so
        // unset ones fall back to base-class defaults.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        private EventNode(com.draravan.jopt.config.types.EventNode.Builder builder) {
            this.initShim = new com.draravan.jopt.config.types.EventNode.InitShim(this, null);
            System.Threading.Thread.MemoryBarrier();

            // Read through static helpers on `Builder`, because its fields are private.
            this.pillarNodeValue = com.draravan.jopt.config.types.EventNode.Builder.GetPillarNode(builder);
            // The explicit value is seeded into the shim at stage 1, so the shim skips the default
            // for this attribute.
            if (com.draravan.jopt.config.types.EventNode.Builder.ReadPartialExchangeIdleIsSet(builder)) {

                this.initShim.isPartialExchangeIdleForDrivingTime(com.draravan.jopt.config.types.EventNode.Builder.ReadPartialExchangeIdle(builder));
            }

            if (com.draravan.jopt.config.types.EventNode.Builder.ReadTypeNameIsSet(builder)) {

                this.initShim.typeName(com.draravan.jopt.config.types.EventNode.Builder.GetTypeName(builder));
            }

            // Resolving the flag before the type name sets the order in which the defaults are
            // computed. The cycle check in the shim catches a default that reads the other
            // attribute while that attribute is still at stage -1.
            this.partialExchangeIdleValue = this.initShim.isPartialExchangeIdleForDrivingTime();
            this.typeNameValue = this.initShim.typeName();
            this.initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }
        
        // Takes values that are already resolved, with no defaults or checks. Callers are the
        // `with*` methods, which pass fields of an existing instance or a value that was already
        // checked for null.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0)), 
            ((IKVM.Attributes.Modifiers)(0)), 
            ((IKVM.Attributes.Modifiers)(0))})]
        [IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
            ((byte)(0)), 
            ((byte)(1)), 
            ((byte)(22)), 
            ((byte)(0)), 
            ((byte)(0)), 
            ((byte)(0)), 
            ((byte)(196)), 
            ((byte)(0)), 
            ((byte)(0))})]
        private EventNode([javax.annotation.NullableAttribute(new object[] {
                    ((byte)(64)), 
                    "Ljavax/annotation/Nullable;"})] com.draravan.jopt.config.types.EventPillarNode pillarNode, bool isPartialExchangeIdleForDrivingTime, string typeName) {
            // The shim is created and cleared without being read, because all three fields are
            // assigned directly.
            int partialExchangeIdle = isPartialExchangeIdleForDrivingTime ? 1 : 0;
            this.initShim = new com.draravan.jopt.config.types.EventNode.InitShim(this, null);
            this.pillarNodeValue = pillarNode;
            this.partialExchangeIdleValue = partialExchangeIdle != 0;
            this.typeNameValue = typeName;
            this.initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }
        
        // Backs `of(Optional)`. Same steps as the default constructor, except that the pillar node
        // comes from the Optional.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;)V")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        private EventNode(java.util.Optional pillarNode) {
            this.initShim = new com.draravan.jopt.config.types.EventNode.InitShim(this, null);
            System.Threading.Thread.MemoryBarrier();

            // An empty Optional gives null. An Optional that holds a value gives that pillar node.
            this.pillarNodeValue = (com.draravan.jopt.config.types.EventPillarNode)pillarNode.orElse(null);
            this.partialExchangeIdleValue = this.initShim.isPartialExchangeIdleForDrivingTime();
            this.typeNameValue = this.initShim.typeName();
            this.initShim = null;
            System.Threading.Thread.MemoryBarrier();
        }
        
        // New empty builder with no attribute bits set.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static com.draravan.jopt.config.types.EventNode.Builder builder() {

            return new com.draravan.jopt.config.types.EventNode.Builder(null);
        }
        
        // Compares all three attributes. The first argument is not read.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0)), 
            ((IKVM.Attributes.Modifiers)(0))})]
        private bool equalTo(int synthetic, com.draravan.jopt.config.types.EventNode another) {
            // `Objects.equals` treats two null pillar nodes as equal.
            if (java.util.Objects.equals(this.pillarNodeValue, another.pillarNodeValue)) {
                if (this.partialExchangeIdleValue == another.partialExchangeIdleValue) {
                    // Called on this instance's type name, which is never null once construction
                    // ends.
                    if (java.lang.String.instancehelper_equals(this.typeNameValue, another.typeNameValue)) {

                        return true;
                    }
                }
            }

            return false;
        }
        
        // Canonicalizes: returns `INSTANCE` when it holds the same values as the argument,
        // otherwise the argument itself.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        private static com.draravan.jopt.config.types.EventNode validate(com.draravan.jopt.config.types.EventNode instance) {
            // While the static constructor runs, `INSTANCE` is still null, so the default instance
            // is returned as is and becomes `INSTANCE`.
            if ((object)com.draravan.jopt.config.types.EventNode.INSTANCE != null && com.draravan.jopt.config.types.EventNode.INSTANCE.equalTo(0, instance)) {

                return com.draravan.jopt.config.types.EventNode.INSTANCE;
            }

            return instance;
        }
        
        // Runs once, before any static member is used. It creates the default instance and stores
        // it for `of()` and `validate`.
        static EventNode() {
            com.draravan.jopt.config.types.EventNode.INSTANCE = com.draravan.jopt.config.types.EventNode.validate(new com.draravan.jopt.config.types.EventNode());
        }
        
        // Returns the type name. During construction the call is routed to the shim, which
        // computes the base-class default on first use and rejects null.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "typeName"})]
        public sealed override string typeName() {
            com.draravan.jopt.config.types.EventNode.InitShim shim = this.initShim;

            return shim != null ? shim.typeName() : this.typeNameValue;
        }
        
        // Copy with a non-null pillar node. Returns `this` only when the new node is the same
        // reference as the current one, so an equal but distinct node still produces a new
        // instance.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        public com.draravan.jopt.config.types.EventNode withPillarNode(com.draravan.jopt.config.types.EventPillarNode value) {
            // Throws NullPointerException with message "pillarNode" for null. To clear the node,
            // use the Optional overload with an empty Optional.
            value = (com.draravan.jopt.config.types.EventPillarNode)java.util.Objects.requireNonNull(value, "pillarNode");

            // Reference comparison, not `equals`.
            if ((object)this.pillarNodeValue == (object)value) {

                return this;
            }

            return com.draravan.jopt.config.types.EventNode.validate(new com.draravan.jopt.config.types.EventNode(value, this.partialExchangeIdleValue, this.typeNameValue));
        }
        
        // Copy whose pillar node comes from an Optional. An empty Optional clears it, and may
        // therefore canonicalize to `INSTANCE` if the other values match.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;)Lcom/draravan/jopt/config" +
            "/types/EventNode;")]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        public com.draravan.jopt.config.types.EventNode withPillarNode(java.util.Optional optional) {
            // For example, an empty Optional on an instance whose node is already null makes null
            // == null, so `this` is returned.
            com.draravan.jopt.config.types.EventPillarNode value = (com.draravan.jopt.config.types.EventPillarNode)optional.orElse(null);

            if ((object)this.pillarNodeValue == (object)value) {

                return this;
            }

            return com.draravan.jopt.config.types.EventNode.validate(new com.draravan.jopt.config.types.EventNode(value, this.partialExchangeIdleValue, this.typeNameValue));
        }
        
        // Copy with a non-null type name. Returns `this` when the name is equal by string content.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        public com.draravan.jopt.config.types.EventNode withTypeName(string value) {
            value = (string)java.util.Objects.requireNonNull(value, "typeName");
            // Content equality, so passing an equal but distinct string does not allocate.
            if (java.lang.String.instancehelper_equals(this.typeNameValue, value)) {

                return this;
            }

            return com.draravan.jopt.config.types.EventNode.validate(new com.draravan.jopt.config.types.EventNode(this.pillarNodeValue, this.partialExchangeIdleValue, value));
        }
        
        // Value equality over all three attributes, consistent with `hashCode`.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        [IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
            ((byte)(0)), 
            ((byte)(1)), 
            ((byte)(22)), 
            ((byte)(0)), 
            ((byte)(0)), 
            ((byte)(0)), 
            ((byte)(196)), 
            ((byte)(0)), 
            ((byte)(0))})]
        public sealed override bool equals([javax.annotation.NullableAttribute(new object[] {
                    ((byte)(64)), 
                    "Ljavax/annotation/Nullable;"})] object another) {
            // Fast path for the same reference, which is common because of canonicalization to
            // `INSTANCE`.
            if ((object)this == another) {

                return true;
            }

            // Any other type, null included, is unequal.
            if (another is com.draravan.jopt.config.types.EventNode) {
                if (this.equalTo(0, (com.draravan.jopt.config.types.EventNode)another)) {

                    return true;
                }
            }

            return false;
        }
        
        // Hash in the style of djb2: start at 5381, then for each attribute do `h += (h << 5) +
        // hash`.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            // 172192 is 5381 << 5, which folds in the first step. With a null pillar node (hash
            // 0), h = 5381 + 172192 + 0 = 177573.
            int h = 5381 + (172192 + java.util.Objects.hashCode(this.pillarNodeValue));
            int i = h;
            // Guava's `Booleans.hashCode` gives 1231 for true and 1237 for false. Continuing the
            // example with false: 177573 + 5682336 + 1237 = 5861146.
            h += (i << 5) + com.google.common.primitives.Booleans.hashCode(this.partialExchangeIdleValue);
            i = h;
            h += (i << 5) + java.lang.String.instancehelper_hashCode(this.typeNameValue);

            return h;
        }
        
        // Readable form such as `EventNode{isPartialExchangeIdleForDrivingTime=false,
        // typeName=x}`.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString() {

            // `omitNullValues` drops `pillarNode` when it is null. The flag and the type name are
            // never null, so they always appear.
            return com.google.common.@base.MoreObjects.toStringHelper("EventNode").omitNullValues().@add("pillarNode", this.pillarNodeValue).@add("isPartialExchangeIdleForDrivingTime", this.partialExchangeIdleValue).@add("typeName", this.typeNameValue).toString();
        }
        
        // Jackson creator in delegating mode: the whole JSON value is first bound to a `Json`
        // holder and then converted here.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Obsolete()]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        [java.lang.DeprecatedAttribute(new object[] {
            ((byte)(64)), 
            "Ljava/lang/Deprecated;"})]
        [com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/annotation/JsonCreator;", 
            "mode", 
            new object[] {
                ((byte)(101)), 
                "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                "DELEGATING"}})]
        internal static com.draravan.jopt.config.types.EventNode fromJson(com.draravan.jopt.config.types.EventNode.Json json) {
            // Goes through the strict builder, so properties that are missing keep base-class
            // defaults and the builder's null checks still apply.
            com.draravan.jopt.config.types.EventNode.Builder builder = com.draravan.jopt.config.types.EventNode.builder();
            // The flag is set only when the JSON gave a non-null Optional. A present but empty
            // Optional marks the node as set, but absent.
            if (json.pillarNodeIsSet) {

                builder.pillarNode(json.pillarNodeOptional);
            }

            if (json.isPartialExchangeIdleForDrivingTimeIsSet) {

                builder.isPartialExchangeIdleForDrivingTime(json.partialExchangeIdleValue);
            }

            // A null or missing type name leaves the flag clear, so the base-class default is used
            // instead of null.
            if (json.typeNameIsSet) {

                builder.typeName(json.typeNameValue);
            }

            return builder.build();
        }
        
        // Returns the shared default instance without building.
        public static com.draravan.jopt.config.types.EventNode of() {

            return com.draravan.jopt.config.types.EventNode.INSTANCE;
        }
        
        // Converts any implementation of the abstract type. Returns an `EventNode` argument
        // unchanged, because it is already immutable.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
            ((IKVM.Attributes.Modifiers)(0))})]
        internal static com.draravan.jopt.config.types.EventNode copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEventNode instance) {
            if (instance is com.draravan.jopt.config.types.EventNode) {

                return ((com.draravan.jopt.config.types.EventNode)instance);
            }

            // Other implementations have their three accessors read in turn. The builder then
            // rejects a null type name from them, and also a null pillar Optional when its method
            // is called on it.
            return com.draravan.jopt.config.types.EventNode.builder().pillarNode(instance.pillarNode()).isPartialExchangeIdleForDrivingTime(instance.isPartialExchangeIdleForDrivingTime()).typeName(instance.typeName()).build();
        }
        
        // Static bridge that lets the shim reach the base-class default for the flag.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
        internal static bool ReadIsPartialExchangeIdle(com.draravan.jopt.config.types.EventNode node) {

            return node.BaseIsPartialExchangeIdle();
        }
        
        // Static bridge that lets the shim reach the base-class default type name.
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
        internal static string ReadTypeNameOf(com.draravan.jopt.config.types.EventNode node) {

            return node.BaseTypeName();
        }
        
        // Calls the base implementation directly. Going through this class's override would route
        // back into the shim, where the attribute is at stage -1, and raise the cycle error.
        internal bool BaseIsPartialExchangeIdle() {
            return base.isPartialExchangeIdleForDrivingTime();
        }
        
        internal string BaseTypeName() {
            return base.typeName();
        }
        
        // Strict builder: each attribute may be set at most once, and `build` may be called
        // repeatedly, each call producing an instance that has been through `validate`.
        [IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Builder : java.lang.Object {
            
            /// <summary>
            /// One bit per attribute in `optBits`, recording which setters have run.
            /// </summary>
            private const long OPT_BIT_PILLAR_NODE = unchecked((long)(1L));
            
            private const long OPT_BIT_IS_PARTIAL_EXCHANGE_IDLE_FOR_DRIVING_TIME = unchecked((long)(2L));
            
            private const long OPT_BIT_TYPE_NAME = unchecked((long)(4L));
            
            /// <summary>
            /// Set bits are 1 for the pillar node, 2 for the flag and 4 for the type name. For
            /// example, after `typeName` and `pillarNode` it holds 5.
            /// </summary>
            private long optBits;
            
            /// <summary>
            /// Stays null unless set. The Optional setter may also leave it null while marking it
            /// set.
            /// </summary>
            [javax.annotation.NullableAttribute(new object[] {
                ((byte)(64)), 
                "Ljavax/annotation/Nullable;"})]
            private com.draravan.jopt.config.types.EventPillarNode pillarNodeValue;
            
            private bool partialExchangeIdleValue;
            
            [javax.annotation.NullableAttribute(new object[] {
                ((byte)(64)), 
                "Ljavax/annotation/Nullable;"})]
            private string typeNameValue;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() {
            }
            
            /// <summary>
            /// Throws IllegalStateException naming the attribute if it was already set. For
            /// example, `typeName("a").typeName("b")` fails on the second call.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0)), 
                ((IKVM.Attributes.Modifiers)(0))})]
            private static void checkNotIsSet(bool isSet, string name) {
                int alreadySet = isSet ? 1 : 0;

                if (alreadySet != 0) {
                    string message = java.lang.String.instancehelper_concat("Builder of EventNode is strict, attribute is already set: ", name);

                    throw new java.lang.IllegalStateException(message);
                }
            }
            
            /// <summary>
            /// The three checks test single bits of `optBits`.
            /// </summary>
            private bool isPartialExchangeIdleForDrivingTimeIsSet() {
                if ((this.optBits & 2L) != 0) {

                    return true;
                }

                return false;
            }
            
            private bool pillarNodeIsSet() {
                if ((this.optBits & 1L) != 0) {

                    return true;
                }

                return false;
            }
            
            private bool typeNameIsSet() {
                if ((this.optBits & 4L) != 0) {

                    return true;
                }

                return false;
            }
            
            /// <summary>
            /// Sets a non-null pillar node. A second call on the same builder throws, even if the
            /// value is the same.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            public com.draravan.jopt.config.types.EventNode.Builder pillarNode(com.draravan.jopt.config.types.EventPillarNode pillarNode) {
                // The strictness check comes before the null check, so a repeated call with null
                // reports "already set".
                com.draravan.jopt.config.types.EventNode.Builder.checkNotIsSet(this.pillarNodeIsSet(), "pillarNode");
                this.pillarNodeValue = (com.draravan.jopt.config.types.EventPillarNode)java.util.Objects.requireNonNull(pillarNode, "pillarNode");
                this.optBits |= 1L;

                return this;
            }
            
            /// <summary>
            /// Sets the pillar node from an Optional. Jackson binds "pillarNode" here, and `copyOf`
            /// uses it too.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/EventPillarNode;>;)Lcom/draravan/jopt/config" +
                "/types/EventNode$Builder;")]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "pillarNode"})]
            public com.draravan.jopt.config.types.EventNode.Builder pillarNode(java.util.Optional pillarNode) {
                com.draravan.jopt.config.types.EventNode.Builder.checkNotIsSet(this.pillarNodeIsSet(), "pillarNode");
                // An empty Optional still sets bit 1, which blocks a later call to either
                // `pillarNode` overload.
                this.pillarNodeValue = (com.draravan.jopt.config.types.EventPillarNode)pillarNode.orElse(null);
                this.optBits |= 1L;

                return this;
            }
            
            /// <summary>
            /// Sets the flag once. Without a call, the built instance takes the base-class default
            /// rather than false.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "isPartialExchangeIdleForDrivingTime"})]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonInclude;", 
                "value", 
                new object[] {
                    ((byte)(101)), 
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                    "CUSTOM"}, 
                "valueFilter", 
                new object[] {
                    ((byte)(99)), 
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
            public com.draravan.jopt.config.types.EventNode.Builder isPartialExchangeIdleForDrivingTime(bool isPartialExchangeIdleForDrivingTime) {
                int partialExchangeIdle = isPartialExchangeIdleForDrivingTime ? 1 : 0;
                com.draravan.jopt.config.types.EventNode.Builder.checkNotIsSet(this.isPartialExchangeIdleForDrivingTimeIsSet(), "isPartialExchangeIdleForDrivingTime");
                this.partialExchangeIdleValue = partialExchangeIdle != 0;
                this.optBits |= 2L;

                return this;
            }
            
            /// <summary>
            /// Sets the type name once, rejecting null with NullPointerException with message
            /// "typeName".
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "typeName"})]
            public com.draravan.jopt.config.types.EventNode.Builder typeName(string typeName) {
                com.draravan.jopt.config.types.EventNode.Builder.checkNotIsSet(this.typeNameIsSet(), "typeName");
                this.typeNameValue = (string)java.util.Objects.requireNonNull(typeName, "typeName");
                this.optBits |= 4L;

                return this;
            }
            
            /// <summary>
            /// Each call constructs a new instance from the current builder state. `Canonicalize`
            /// may return `INSTANCE` instead when the values match it.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public com.draravan.jopt.config.types.EventNode build() {

                return com.draravan.jopt.config.types.EventNode.Canonicalize(new com.draravan.jopt.config.types.EventNode(this, null));
            }
            
            /// <summary>
            /// Static accessors like this one let the `EventNode` builder constructor read the
            /// builder's private fields and set-flags.
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
            internal static com.draravan.jopt.config.types.EventPillarNode GetPillarNode(com.draravan.jopt.config.types.EventNode.Builder builder) {

                return builder.pillarNodeValue;
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
            internal static bool ReadPartialExchangeIdleIsSet(com.draravan.jopt.config.types.EventNode.Builder builder) {

                return builder.isPartialExchangeIdleForDrivingTimeIsSet();
            }
            
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
            internal static bool ReadPartialExchangeIdle(com.draravan.jopt.config.types.EventNode.Builder builder) {

                return builder.partialExchangeIdleValue;
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
            internal static bool ReadTypeNameIsSet(com.draravan.jopt.config.types.EventNode.Builder builder) {

                return builder.typeNameIsSet();
            }
            
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static))]
            internal static string GetTypeName(com.draravan.jopt.config.types.EventNode.Builder builder) {

                return builder.typeNameValue;
            }
            
            /// <summary>
            /// Forwards to the private constructor, so `EventNode.builder()` can create builders.
            /// The argument is not read.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(com.draravan.jopt.config.types.EventNode.Builder unused) : 
                    this() {
            }
        }
        
        // Per-construction helper that resolves the flag and the type name lazily. Each attribute
        // moves from stage 0 to -1 while its default is computed, then to 1, or straight to 1 when
        // set explicitly.
        [IKVM.Attributes.InnerClassAttribute(null, (IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final))]
        [IKVM.Attributes.SourceFileAttribute(null)]
        internal sealed class InitShim : java.lang.Object {
            
            /// <summary>
            /// Stage of the flag: 0 not yet resolved, -1 default being computed, 1 value fixed.
            /// </summary>
            private byte isPartialExchangeIdleForDrivingTimeBuildStage;
            
            private bool partialExchangeIdleValue;
            
            /// <summary>
            /// Stage of the type name, with the same encoding as the flag's stage.
            /// </summary>
            private byte typeNameBuildStage;
            
            private string typeNameValue;
            
            /// <summary>
            /// Instance under construction, whose base-class defaults are read through the static
            /// bridges.
            /// </summary>
            [IKVM.Attributes.ModifiersAttribute((IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Final))]
            internal com.draravan.jopt.config.types.EventNode owner;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
            internal InitShim(com.draravan.jopt.config.types.EventNode owner, com.draravan.jopt.config.types.EventNode.InitShim unused) : 
                    this(owner) {
            }
            
            /// <summary>
            /// Returns the cached flag or computes the base-class default once. A re-entrant call
            /// during that computation throws.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool isPartialExchangeIdleForDrivingTime() {
                // Stage -1 means the default for this attribute is already being computed higher
                // in the call stack, so this call is part of a cycle.
                if ((sbyte)this.isPartialExchangeIdleForDrivingTimeBuildStage == unchecked((sbyte)(-1))) {
                    string message = this.formatInitCycleMessage();

                    throw new java.lang.IllegalStateException(message);
                }

                if ((sbyte)this.isPartialExchangeIdleForDrivingTimeBuildStage == 0) {
                    // Marked -1 before calling the default, so that any re-entry through the
                    // owner's accessors is detected by the check above.
                    this.isPartialExchangeIdleForDrivingTimeBuildStage = unchecked((byte)(-1));
                    this.partialExchangeIdleValue = com.draravan.jopt.config.types.EventNode.ReadIsPartialExchangeIdle(this.owner);
                    // Set only after the default returns. If the default throws, the stage stays
                    // -1.
                    this.isPartialExchangeIdleForDrivingTimeBuildStage = unchecked((byte)(1));
                }

                return this.partialExchangeIdleValue;
            }
            
            /// <summary>
            /// Fixes an explicit value from the builder, so the default is never computed.
            /// </summary>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            internal void isPartialExchangeIdleForDrivingTime(bool isPartialExchangeIdleForDrivingTime) {
                int partialExchangeIdle = isPartialExchangeIdleForDrivingTime ? 1 : 0;
                this.partialExchangeIdleValue = partialExchangeIdle != 0;
                this.isPartialExchangeIdleForDrivingTimeBuildStage = unchecked((byte)(1));
            }
            
            /// <summary>
            /// Same logic as the flag getter, plus a null check on the default type name.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal string typeName() {
                if ((sbyte)this.typeNameBuildStage == unchecked((sbyte)(-1))) {
                    string message = this.formatInitCycleMessage();

                    throw new java.lang.IllegalStateException(message);
                }

                if ((sbyte)this.typeNameBuildStage == 0) {
                    this.typeNameBuildStage = unchecked((byte)(-1));
                    string value = com.draravan.jopt.config.types.EventNode.ReadTypeNameOf(this.owner);
                    // A null default aborts construction with NullPointerException with message
                    // "typeName". This is what keeps the type name field non-null.
                    java.util.Objects.requireNonNull(value, "typeName");
                    this.typeNameValue = value;
                    this.typeNameBuildStage = unchecked((byte)(1));
                }

                return this.typeNameValue;
            }
            
            /// <summary>
            /// Fixes the builder's type name, which the builder has already checked for null.
            /// </summary>
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            internal void typeName(string typeName) {
                this.typeNameValue = typeName;
                this.typeNameBuildStage = unchecked((byte)(1));
            }
            
            /// <summary>
            /// Both stages start at 0, so each attribute's default is computed at most once.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                (IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Final)})]
            private InitShim(com.draravan.jopt.config.types.EventNode owner) {
                this.owner = owner;
                this.isPartialExchangeIdleForDrivingTimeBuildStage = unchecked((byte)(0));
                this.typeNameBuildStage = unchecked((byte)(0));
            }
            
            /// <summary>
            /// Lists every attribute whose stage is -1 at the time of the call.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatInitCycleMessage() {
                java.util.ArrayList attributes = new java.util.ArrayList();
                // For example, if the flag's default reads the type name and the type name's
                // default reads the flag, both are at -1 and the message ends with
                // `[isPartialExchangeIdleForDrivingTime, typeName]`.
                if ((sbyte)this.isPartialExchangeIdleForDrivingTimeBuildStage == unchecked((sbyte)(-1))) {

                    attributes.@add("isPartialExchangeIdleForDrivingTime");
                }

                if ((sbyte)this.typeNameBuildStage == unchecked((sbyte)(-1))) {

                    attributes.@add("typeName");
                }

                return java.lang.String.instancehelper_concat("Cannot build EventNode, attribute initializers form cycle ", java.lang.String.valueOf(attributes));
            }
        }
        
        // Mutable holder that Jackson fills by calling the annotated setters (field auto-detection
        // is off). Each setter records whether a value arrived, so that `fromJson` can tell a
        // missing property from a default. Its accessors throw UnsupportedOperationException, so
        // it is read only through its fields.
        [System.Obsolete()]
        [IKVM.Attributes.SourceFileAttribute(null)]
        [java.lang.DeprecatedAttribute(new object[] {
            ((byte)(64)), 
            "Ljava/lang/Deprecated;"})]
        [com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [com.fasterxml.jackson.annotation.JsonTypeInfoAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", 
            "use", 
            new object[] {
                ((byte)(101)), 
                "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                "NONE"}})]
        [com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] {
            ((byte)(64)), 
            "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", 
            "fieldVisibility", 
            new object[] {
                ((byte)(101)), 
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                "NONE"}})]
        internal sealed class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractEventNode {
            
            // Starts as an empty Optional. It becomes whatever Jackson passes, possibly null, in
            // which case the set-flag stays false.
            [IKVM.Attributes.SignatureAttribute("Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
            [javax.annotation.NullableAttribute(new object[] {
                ((byte)(64)), 
                "Ljavax/annotation/Nullable;"})]
            internal java.util.Optional pillarNodeOptional;
            
            // True only when `setPillarNode` received a non-null Optional.
            internal bool pillarNodeIsSet;
            
            internal bool partialExchangeIdleValue;
            
            internal bool isPartialExchangeIdleForDrivingTimeIsSet;
            
            [javax.annotation.NullableAttribute(new object[] {
                ((byte)(64)), 
                "Ljavax/annotation/Nullable;"})]
            internal string typeNameValue;
            
            internal bool typeNameIsSet;
            
            // Default state: nothing marked set, so `fromJson` builds an instance equal to the
            // default unless properties arrive.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() {
                this.pillarNodeOptional = java.util.Optional.empty();
            }
            
            [IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;)V")]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "pillarNode"})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;)V")]
            public void setPillarNode(java.util.Optional pillarNode) {
                this.pillarNodeOptional = pillarNode;
                // A null argument leaves the property unset, so `fromJson` does not pass it to the
                // builder.
                this.pillarNodeIsSet = pillarNode != null ? true : false;
            }
            
            // Any call, true or false, marks the flag set, so an explicit false overrides the
            // base-class default.
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "isPartialExchangeIdleForDrivingTime"})]
            [com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonInclude;", 
                "value", 
                new object[] {
                    ((byte)(101)), 
                    "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                    "CUSTOM"}, 
                "valueFilter", 
                new object[] {
                    ((byte)(99)), 
                    "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultBooleanTrueFilter, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;"}})]
            public void setIsPartialExchangeIdleForDrivingTime(bool isPartialExchangeIdleForDrivingTime) {
                int partialExchangeIdle = isPartialExchangeIdleForDrivingTime ? 1 : 0;
                this.partialExchangeIdleValue = partialExchangeIdle != 0;
                this.isPartialExchangeIdleForDrivingTimeIsSet = true;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {
                ((IKVM.Attributes.Modifiers)(0))})]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "typeName"})]
            public void setTypeName(string typeName) {
                this.typeNameValue = typeName;
                // A JSON null for "typeName" leaves it unset, and the default is used instead of
                // failing the builder's null check.
                this.typeNameIsSet = typeName != null ? true : false;
            }
            
            // The three accessors below always throw, because this holder is not meant to be read
            // as an `EventNode` value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/types/EventPillarNode;>;")]
            public sealed override java.util.Optional pillarNode() {

                throw new java.lang.UnsupportedOperationException();
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isPartialExchangeIdleForDrivingTime() {

                throw new java.lang.UnsupportedOperationException();
            }
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override string typeName() {

                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}

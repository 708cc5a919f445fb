/*
 * Holds an immutable pair of a non-null resource id and an int priority, and offers three ways to
 * create one: the static of factory, a Builder that tracks which of the two required values are
 * still missing, and a Jackson path. On that path a Json holder collects the properties and
 * fromJson feeds them into the Builder. The with methods return this when the value is unchanged
 * and otherwise a new instance, and no method outside the constructors assigns the stored fields.
 * Equality, hashing and string output use just the two stored values, and copyOf turns any
 * instance of the abstract base type into this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 109, 628
namespace com.draravan.jopt.config.types{

/// <summary>
/// The annotations declare parameters non-null unless marked Nullable and flag ignored return
/// values. This matters for the with methods, which return a new instance instead of changing this
/// one.
/// </summary>
[IKVM.Attributes.SourceFileAttribute(null)]
[IKVM.Attributes.ConstantPoolAttribute(new object[] { (byte) 102, "Ljavax/annotation/Nullable;" })]
[javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
[javax.annotation.CheckReturnValueAttribute(new object[] { (byte) 64, "Ljavax/annotation/CheckReturnValue;" })]
public sealed class ResourceWithPriority : AbstractOptimizationConfig.AbstractResourceWithPriority {
    
    // Never null: the of factory and withResourceId check it directly, and the Builder checks it
    // before build can succeed.
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Private)]
    private string storedResourceId;
    
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Private)]
    private int storedPriority;
    
    // Serialized under the JSON name priority; resourceId below is likewise exposed as resourceId.
    [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority" })]
    public sealed override int priority() {
        return this.storedPriority;
    }
    
    [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resourceId" })]
    public sealed override string resourceId() {
        return this.storedResourceId;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0, (IKVM.Attributes.Modifiers) 0 })]
    public static com.draravan.jopt.config.types.ResourceWithPriority of(string resourceId, int priority) {
        return new com.draravan.jopt.config.types.ResourceWithPriority(resourceId, priority);
    }
    
    // Forwards to the three-argument constructor; build passes null for both extra arguments.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
    internal ResourceWithPriority(com.draravan.jopt.config.types.ResourceWithPriority original, string resourceId, int priority, com.draravan.jopt.config.types.ResourceWithPriority marker) : 
            this(original, resourceId, priority)
    {
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0, (IKVM.Attributes.Modifiers) 0, (IKVM.Attributes.Modifiers) 0 })]
    private ResourceWithPriority(com.draravan.jopt.config.types.ResourceWithPriority original, string resourceId, int priority) {
        this.storedResourceId = resourceId;
        this.storedPriority = priority;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0, (IKVM.Attributes.Modifiers) 0 })]
    private ResourceWithPriority(string resourceId, int priority) {
        this.storedResourceId = ((string) java.util.Objects.requireNonNull(resourceId, "resourceId"));
        this.storedPriority = priority;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static com.draravan.jopt.config.types.ResourceWithPriority.Builder builder() {
        return new com.draravan.jopt.config.types.ResourceWithPriority.Builder(null);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0, (IKVM.Attributes.Modifiers) 0 })]
    private bool equalTo(int synthetic, com.draravan.jopt.config.types.ResourceWithPriority another) {
        if (java.lang.String.instancehelper_equals(this.storedResourceId, another.storedResourceId) && this.storedPriority == another.storedPriority) {
            return true;
        }
        return false;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
    public com.draravan.jopt.config.types.ResourceWithPriority withResourceId(string value) {
        value = ((string) java.util.Objects.requireNonNull(value, "resourceId"));
        if (java.lang.String.instancehelper_equals(this.storedResourceId, value)) {
            return this;
        }
        return new com.draravan.jopt.config.types.ResourceWithPriority(this, value, this.storedPriority);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
    public com.draravan.jopt.config.types.ResourceWithPriority withPriority(int value) {
        if (this.storedPriority == value) {
            return this;
        }
        return new com.draravan.jopt.config.types.ResourceWithPriority(this, this.storedResourceId, value);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
    [IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] { (byte) 0, (byte) 1, (byte) 22, (byte) 0, (byte) 0, (byte) 0, (byte) 102, (byte) 0, (byte) 0 })]
    public sealed override bool equals([javax.annotation.NullableAttribute(new object[] { (byte) 64, "Ljavax/annotation/Nullable;" })] object another) {
        if (((object) this) == another) {
            return true;
        }
        if (another is com.draravan.jopt.config.types.ResourceWithPriority && this.equalTo(0, ((com.draravan.jopt.config.types.ResourceWithPriority) another))) {
            return true;
        }
        return false;
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public sealed override int hashCode() {
        // 172192 is 5381 shifted left by 5, so the first line gives 5381 * 33 plus the id's hash.
        // For id "a" (Java hash 97) this is 177670; the result is then 177670 + 5685440 +
        // priority, so priority 3 gives 5863113.
        int hash = 5381 + (172192 + java.lang.String.instancehelper_hashCode(this.storedResourceId));
        return hash + ((hash << 5) + this.storedPriority);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public sealed override string toString() {
        // Because resourceId is never null, omitNullValues drops nothing, and the output looks
        // like ResourceWithPriority{resourceId=a, priority=3}.
        return com.google.common.@base.MoreObjects.toStringHelper("ResourceWithPriority").omitNullValues().@add("resourceId", ((object) this.storedResourceId)).@add("priority", this.storedPriority).toString();
    }
    
    [System.Obsolete]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
    [java.lang.DeprecatedAttribute(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
    [com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "DELEGATING" } })]
    internal static com.draravan.jopt.config.types.ResourceWithPriority fromJson(com.draravan.jopt.config.types.ResourceWithPriority.Json json) {
        com.draravan.jopt.config.types.ResourceWithPriority.Builder builder = com.draravan.jopt.config.types.ResourceWithPriority.builder();
        if (json.resourceIdValue != null) {
            builder.resourceId(json.resourceIdValue);
        }
        // The flag decides, not the value: an explicit priority of 0 is forwarded, while an absent
        // one, which also leaves priorityValue at 0, is not.
        if (json.priorityIsSet) {
            builder.priority(json.priorityValue);
        }
        return builder.build();
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
    internal static com.draravan.jopt.config.types.ResourceWithPriority copyOf(AbstractOptimizationConfig.AbstractResourceWithPriority instance) {
        // An instance of this class is returned as is, with no copy made.
        if (instance is com.draravan.jopt.config.types.ResourceWithPriority) {
            return ((com.draravan.jopt.config.types.ResourceWithPriority) instance);
        }
        // Other implementations are read through their accessors. A null resourceId from one of
        // them throws in Builder.resourceId, and a null instance throws in from.
        return com.draravan.jopt.config.types.ResourceWithPriority.builder().@from(instance).build();
    }
    
    [IKVM.Attributes.SourceFileAttribute(null)]
    public sealed class Builder : java.lang.Object {
        
        /// <summary>
        /// Bit flags kept in initBits: a set bit means that value has not been supplied yet.
        /// </summary>
        private const long INIT_BIT_RESOURCE_ID = 1;
        
        private const long INIT_BIT_PRIORITY = 2;
        
        private long initBits;
        
        [javax.annotation.NullableAttribute(new object[] { (byte) 64, "Ljavax/annotation/Nullable;" })]
        private string pendingResourceId;
        
        private int pendingPriority;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Builder() {
            // 3 sets both flags, so build fails until resourceId and priority have each been
            // given.
            this.initBits = (long) 3;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string formatRequiredAttributesMessage() {
            // Lists the names whose bits are still set, resourceId first and then priority, and
            // renders them with the list's string form. For example, initBits 3 gives the message
            // ending in [resourceId, priority].
            java.util.ArrayList builder = new java.util.ArrayList();
            if ((this.initBits & (long) 1) != (long) 0) {
                ((java.util.List) builder).add("resourceId");
            }
            if ((this.initBits & (long) 2) != (long) 0) {
                ((java.util.List) builder).add("priority");
            }
            return java.lang.String.instancehelper_concat("Cannot build ResourceWithPriority, some of required attributes are not set ", java.lang.String.valueOf(((object) builder)));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
        internal com.draravan.jopt.config.types.ResourceWithPriority.Builder @from(AbstractOptimizationConfig.AbstractResourceWithPriority instance) {
            // Copies both values through the setters, so the same null check and bit clearing
            // apply. It overwrites any values already set on this builder.
            java.util.Objects.requireNonNull(instance, "instance");
            this.resourceId(instance.resourceId());
            this.priority(instance.priority());
            return this;
        }
        
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority" })]
        public com.draravan.jopt.config.types.ResourceWithPriority.Builder priority(int priority) {
            this.pendingPriority = priority;
            // -3 has every bit set except 2, so this clears only the priority flag. Calling the
            // setter again just overwrites the value.
            this.initBits &= -3L;
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resourceId" })]
        public com.draravan.jopt.config.types.ResourceWithPriority.Builder resourceId(string resourceId) {
            // The value is stored only after the null check passes, so a failed call leaves the
            // resourceId flag set.
            this.pendingResourceId = ((string) java.util.Objects.requireNonNull(resourceId, "resourceId"));
            // -2 has every bit set except 1, so this clears only the resourceId flag.
            this.initBits &= -2L;
            return this;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
        public com.draravan.jopt.config.types.ResourceWithPriority.Builder @from(com.draravan.jopt.config.types.ResourceWithPriority instance) {
            // The cast to the base type picks the general overload, so both overloads copy the
            // same way.
            return this.from(((AbstractOptimizationConfig.AbstractResourceWithPriority) instance));
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public com.draravan.jopt.config.types.ResourceWithPriority build() {
            // Any bit still set means a required value was never supplied. build does not reset
            // the builder, so later calls make new instances from the current values.
            if (this.initBits != (long) 0) {
                string builder = this.formatRequiredAttributesMessage();
                throw new java.lang.IllegalStateException(builder);
            }
            return new com.draravan.jopt.config.types.ResourceWithPriority(null, this.pendingResourceId, this.pendingPriority, null);
        }
        
        /// <summary>
        /// Reached from builder() with a null argument; it runs the private constructor, so the
        /// starting flags are the same either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
        internal Builder(com.draravan.jopt.config.types.ResourceWithPriority.Builder marker) : 
                this()
        {
        }
    }
    
    // Mutable holder that Jackson fills through the setters, since JsonAutoDetect turns off field
    // detection. fromJson then reads its fields directly.
    [System.Obsolete]
    [IKVM.Attributes.SourceFileAttribute(null)]
    [java.lang.DeprecatedAttribute(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
    [com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
    [com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE" } })]
    internal sealed class Json : AbstractOptimizationConfig.AbstractResourceWithPriority {
        
        // Null until setResourceId runs. An explicit JSON null also leaves it null, and fromJson
        // treats that the same as an absent value.
        [javax.annotation.NullableAttribute(new object[] { (byte) 64, "Ljavax/annotation/Nullable;" })]
        internal string resourceIdValue;
        
        internal int priorityValue;
        
        // Tells a supplied priority apart from the default 0 held in priorityValue.
        internal bool priorityIsSet;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Json() {
        }
        
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "resourceId" })]
        public void setResourceId(string resourceId) {
            this.resourceIdValue = resourceId;
        }
        
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] { (IKVM.Attributes.Modifiers) 0 })]
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority" })]
        public void setPriority(int priority) {
            this.priorityValue = priority;
            this.priorityIsSet = true;
        }
        
        // These base accessors have no data behind them and throw UnsupportedOperationException,
        // which is why fromJson reads the fields instead of calling them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string resourceId() {
            throw new java.lang.UnsupportedOperationException();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int priority() {
            throw new java.lang.UnsupportedOperationException();
        }
    }
}

}

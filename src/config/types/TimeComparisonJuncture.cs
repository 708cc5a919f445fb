/*
 * Holds an immutable pair of booleans, isMasterNodeWorkingStart and isRelatedNodeWorkingStart,
 * created by of(), by the nested Builder, or by Jackson through the nested Json holder and
 * fromJson. A bool cannot be null, so the Json holder keeps a separate flag per property recording
 * whether its setter ran. fromJson forwards only the flagged values, so a property missing from
 * the JSON makes build() throw rather than default to false. The with-methods return this when
 * nothing changes, and equals, hashCode and toString use both fields.
 */
namespace com.draravan.jopt.config.types {
    [IKVM.Attributes.SourceFileAttribute(null), IKVM.Attributes.ConstantPoolAttribute(new object[] {(byte) 90, "Ljavax/annotation/Nullable;"}), javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {(byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;"}), javax.annotation.CheckReturnValueAttribute(new object[] {(byte) 64, "Ljavax/annotation/CheckReturnValue;"})]
    public sealed partial class TimeComparisonJuncture : 
        AbstractOptimizationConfig.AbstractTimeComparisonJuncture {
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private bool masterNodeWorkingStartValue;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private bool relatedNodeWorkingStartValue;
        
        // The JSON property names keep the "is" prefix, so the serialized keys match the names
        // that the Json and Builder setters accept.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isMasterNodeWorkingStart"})]
        public sealed override bool isMasterNodeWorkingStart() {
            return this.masterNodeWorkingStartValue;
        }
        
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isRelatedNodeWorkingStart"})]
        public sealed override bool isRelatedNodeWorkingStart() {
            return this.relatedNodeWorkingStartValue;
        }
        
        // All four combinations are valid, so unlike build() this factory cannot fail. The
        // conversion to 1 or 0 and back yields the same bool that came in.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None})]
        public static TimeComparisonJuncture of(bool isMasterNodeWorkingStart, bool isRelatedNodeWorkingStart) {
            int masterFlag = isMasterNodeWorkingStart ? 1 : 0;
            int relatedFlag = isRelatedNodeWorkingStart ? 1 : 0;
            return new TimeComparisonJuncture(masterFlag != 0, relatedFlag != 0);
        }
        
        // Used by the builder; the marker only selects this overload.
        internal TimeComparisonJuncture(bool isMasterNodeWorkingStart, bool isRelatedNodeWorkingStart, TimeComparisonJuncture marker)
            : this(isMasterNodeWorkingStart, isRelatedNodeWorkingStart) {
        }
        // The other construction routes end here. There is no validation because every bool value
        // is acceptable.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None})]

        private TimeComparisonJuncture(bool isMasterNodeWorkingStart, bool isRelatedNodeWorkingStart) {
            int masterFlag = isMasterNodeWorkingStart ? 1 : 0;
            int relatedFlag = isRelatedNodeWorkingStart ? 1 : 0;
            this.masterNodeWorkingStartValue = masterFlag != 0;
            this.relatedNodeWorkingStartValue = relatedFlag != 0;
        }
        
        // Returns a fresh Builder with both required bits set; the null argument only selects the
        // internal constructor.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TimeComparisonJuncture.Builder builder() {
            return new TimeComparisonJuncture.Builder((TimeComparisonJuncture.Builder) null);
        }
        
        // A plain comparison of both flags. With only four possible states, two instances are
        // equal exactly when they hold the same combination.
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None})]
        private bool equalTo(int synthetic, TimeComparisonJuncture another) {
            if (this.masterNodeWorkingStartValue == another.masterNodeWorkingStartValue && this.relatedNodeWorkingStartValue == another.relatedNodeWorkingStartValue) {
                return true;
            }
            return false;
        }
        
        // Returns this when the requested value already matches, for example
        // withIsMasterNodeWorkingStart(true) on an instance that is already true. Otherwise a new
        // instance keeps the related flag unchanged.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
        public TimeComparisonJuncture withIsMasterNodeWorkingStart(bool value) {
            int flag = value ? 1 : 0;
            if ((this.masterNodeWorkingStartValue ? 1 : 0) == flag) {
                return this;
            }
            return new TimeComparisonJuncture(flag != 0, this.relatedNodeWorkingStartValue);
        }
        
        // Mirror of withIsMasterNodeWorkingStart: an unchanged value returns this, and otherwise
        // the master flag is copied into the new instance.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
        public TimeComparisonJuncture withIsRelatedNodeWorkingStart(bool value) {
            int flag = value ? 1 : 0;
            if ((this.relatedNodeWorkingStartValue ? 1 : 0) == flag) {
                return this;
            }
            return new TimeComparisonJuncture(this.masterNodeWorkingStartValue, flag != 0);
        }
        
        // Reference equality short-circuits first. Only another TimeComparisonJuncture with the
        // same two flags matches, so null, the Json holder or another implementation of the
        // abstract type gives false.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {0, 1, 22, 0, 0, 0, 90, 0, 0})]
        public sealed override bool equals([javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] object another) {
            if (object.ReferenceEquals((object) this, another)) {
                return true;
            }
            if (another is TimeComparisonJuncture && this.equalTo(0, (TimeComparisonJuncture) another)) {
                return true;
            }
            return false;
        }
        
        // Uses the same multiply-by-33 fold seeded with 5381 as the string pair, with Guava's
        // Booleans.hashCode supplying 1231 for true and 1237 for false.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            // Worked example with both false: hash = 5381 + 172192 + 1237 = 178810, and the result
            // is 178810 + 5721920 + 1237 = 5901967. The four combinations give 5901763, 5901769,
            // 5901961 and 5901967, so distinct states never share a hash.
            int hash = 5381 + (172192 + com.google.common.primitives.Booleans.hashCode(this.masterNodeWorkingStartValue));
            int previous = hash;
            return hash + ((previous << 5) + com.google.common.primitives.Booleans.hashCode(this.relatedNodeWorkingStartValue));
        }
        
        // Renders, for example, TimeComparisonJuncture{isMasterNodeWorkingStart=true,
        // isRelatedNodeWorkingStart=false}; omitNullValues removes nothing because both values are
        // primitive.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("TimeComparisonJuncture").omitNullValues().@add("isMasterNodeWorkingStart", this.masterNodeWorkingStartValue).@add("isRelatedNodeWorkingStart", this.relatedNodeWorkingStartValue).toString();
        }
        
        // Jackson binds the JSON object into a Json holder first. A flag is passed on only if its
        // setter ran, so a missing property leaves its init bit set and build() throws
        // IllegalStateException naming it, while an explicit false is passed on like true.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Obsolete, IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), java.lang.DeprecatedAttribute(new object[] {(byte) 64, "Ljava/lang/Deprecated;"}), com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING"}})]
        internal static TimeComparisonJuncture fromJson(TimeComparisonJuncture.Json json) {
            TimeComparisonJuncture.Builder builder = TimeComparisonJuncture.builder();
            if (json.isMasterNodeWorkingStartIsSet) {
                builder.isMasterNodeWorkingStart(json.masterNodeWorkingStartValue);
            }
            if (json.isRelatedNodeWorkingStartIsSet) {
                builder.isRelatedNodeWorkingStart(json.relatedNodeWorkingStartValue);
            }
            return builder.build();
        }
        
        // Returns the argument itself when it already has this immutable type; any other
        // implementation is read through its two getters into a new instance.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
        internal static TimeComparisonJuncture copyOf(AbstractOptimizationConfig.AbstractTimeComparisonJuncture instance) {
            if ((object) instance is TimeComparisonJuncture) {
                return (TimeComparisonJuncture) (object) instance;
            }
            return TimeComparisonJuncture.builder().from(instance).build();
        }
        
        // Collects both flags before build(). A setter called twice overwrites the earlier value,
        // and build() can be called repeatedly because it reads the current fields each time.
        [IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Builder : java.lang.Object {
            /// <summary>
            /// Each constant is the bit of one required flag in initBits, and each setter clears
            /// its own bit. This bit, not the stored bool, records whether a value was supplied,
            /// because a default false looks the same as an explicit false.
            /// </summary>
            private const long INIT_BIT_IS_MASTER_NODE_WORKING_START = (long) 1;
            private const long INIT_BIT_IS_RELATED_NODE_WORKING_START = (long) 2;
            private long initBits;
            private bool masterNodeWorkingStartValue;
            private bool relatedNodeWorkingStartValue;
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() {
                // 3 is 1 | 2, so a new Builder reports both flags as missing.
                this.initBits = (long) 3;
            }
            
            /// <summary>
            /// Lists the names whose bits are still set, in field order. For example, with only
            /// isRelatedNodeWorkingStart set initBits is 1 and the message ends with
            /// [isMasterNodeWorkingStart].
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage() {
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((this.initBits & (long) 1) != (long) 0) {
                    ((java.util.List) attributes).add((object) "isMasterNodeWorkingStart");
                }
                if ((this.initBits & (long) 2) != (long) 0) {
                    ((java.util.List) attributes).add((object) "isRelatedNodeWorkingStart");
                }
                return java.lang.String.instancehelper_concat("Cannot build TimeComparisonJuncture, some of required attributes are not set ", java.lang.String.valueOf((object) attributes));
            }
            
            /// <summary>
            /// A null instance throws with message "instance". Otherwise both setters run, so the
            /// Builder can build immediately, and either flag can still be overridden before
            /// build().
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
            internal TimeComparisonJuncture.Builder from(AbstractOptimizationConfig.AbstractTimeComparisonJuncture instance) {
                java.util.Objects.requireNonNull((object) instance, "instance");
                this.isMasterNodeWorkingStart(instance.isMasterNodeWorkingStart());
                this.isRelatedNodeWorkingStart(instance.isRelatedNodeWorkingStart());
                return this;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isMasterNodeWorkingStart"})]
            public TimeComparisonJuncture.Builder isMasterNodeWorkingStart(bool isMasterNodeWorkingStart) {
                int flag = isMasterNodeWorkingStart ? 1 : 0;
                this.masterNodeWorkingStartValue = flag != 0;
                // -2 has every bit set except 1, so this clears only the master bit and leaves the
                // related bit as it was.
                this.initBits &= -2;
                return this;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isRelatedNodeWorkingStart"})]
            public TimeComparisonJuncture.Builder isRelatedNodeWorkingStart(bool isRelatedNodeWorkingStart) {
                int flag = isRelatedNodeWorkingStart ? 1 : 0;
                this.relatedNodeWorkingStartValue = flag != 0;
                // -3 has every bit set except 2, so this clears only the related bit.
                this.initBits &= -3;
                return this;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
            public TimeComparisonJuncture.Builder from(TimeComparisonJuncture instance) {
                return this.from((AbstractOptimizationConfig.AbstractTimeComparisonJuncture) instance);
            }
            
            /// <summary>
            /// Unless both setters have run, this throws IllegalStateException listing the missing
            /// flags; otherwise the stored flags go to the marker constructor.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TimeComparisonJuncture build() {
                if (this.initBits != (long) 0) {
                    string message = this.formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(message);
                }
                return new TimeComparisonJuncture(this.masterNodeWorkingStartValue, this.relatedNodeWorkingStartValue, (TimeComparisonJuncture) null);
            }
            
            /// <summary>
            /// builder() targets this constructor; the parameter is ignored and only distinguishes
            /// it from the private no-argument constructor.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(TimeComparisonJuncture.Builder marker) : this() {
            }
        }

        // Field auto-detection is off, so Jackson fills this holder only through the annotated
        // setters, which also record that each property was present. fromJson turns the holder
        // into a real instance.
        [System.Obsolete, IKVM.Attributes.SourceFileAttribute(null), java.lang.DeprecatedAttribute(new object[] {(byte) 64, "Ljava/lang/Deprecated;"}), com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"}), com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE"}})]
        internal sealed class Json : AbstractOptimizationConfig.AbstractTimeComparisonJuncture {
            // Each value has an IsSet companion because the bool alone defaults to false and
            // cannot show whether the JSON supplied it.
            internal bool masterNodeWorkingStartValue;
            internal bool isMasterNodeWorkingStartIsSet;
            internal bool relatedNodeWorkingStartValue;
            internal bool isRelatedNodeWorkingStartIsSet;
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() {
            }
            
            // Marks the property as supplied even when the value is false, so an explicit false in
            // the JSON reaches the Builder.
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isMasterNodeWorkingStart"})]
            public void setIsMasterNodeWorkingStart(bool isMasterNodeWorkingStart) {
                int flag = isMasterNodeWorkingStart ? 1 : 0;
                this.masterNodeWorkingStartValue = flag != 0;
                this.isMasterNodeWorkingStartIsSet = true;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isRelatedNodeWorkingStart"})]
            public void setIsRelatedNodeWorkingStart(bool isRelatedNodeWorkingStart) {
                int flag = isRelatedNodeWorkingStart ? 1 : 0;
                this.relatedNodeWorkingStartValue = flag != 0;
                this.isRelatedNodeWorkingStartIsSet = true;
            }
            
            // This getter and isRelatedNodeWorkingStart() exist only to satisfy the abstract type
            // and throw UnsupportedOperationException, so code must read the internal fields and
            // flags, as fromJson does.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isMasterNodeWorkingStart() {
                throw new java.lang.UnsupportedOperationException();
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isRelatedNodeWorkingStart() {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}

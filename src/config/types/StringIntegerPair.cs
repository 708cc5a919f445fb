/*
 * Holds an immutable pair of a non-null string and a non-null boxed integer, exposed through
 * left() and right() of the abstract pair type it extends. Instances come from of(), from the
 * nested Builder, or from Jackson, which fills the nested Json holder through its setters and
 * passes it to fromJson. fromJson copies only the properties that arrived into a Builder, so
 * build() reports any that are absent. withLeft and withRight return this when the value is
 * unchanged and a new instance otherwise. equals, hashCode and toString all read the same two
 * fields.
 */
namespace com.draravan.jopt.config.types {
    /// <summary>
    /// The class is sealed, and its fields are assigned only in constructors, so an instance does
    /// not change after construction; a different value means a different instance.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute(null), IKVM.Attributes.ConstantPoolAttribute(new object[] {(byte) 101, "Ljavax/annotation/Nullable;"}), javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {(byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;"}), javax.annotation.CheckReturnValueAttribute(new object[] {(byte) 64, "Ljavax/annotation/CheckReturnValue;"})]
    public sealed class StringIntegerPair : AbstractOptimizationConfig.AbstractStringIntegerPair {
        // Both fields are non-null on every construction path shown, because of(), withLeft,
        // withRight and the Builder setters each reject null before a constructor runs.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private string leftValue;
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private java.lang.Integer rightValue;
        
        // Serialized under the JSON name "left"; right() below does the same for "right", which
        // are the names the Json holder's setters read back.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "left"})]
        public sealed override string left() {
            return this.leftValue;
        }
        
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "right"})]
        public sealed override java.lang.Integer right() {
            return this.rightValue;
        }
        
        // This factory cannot produce a half-filled pair: a null argument makes the constructor
        // throw NullPointerException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None})]
        public static StringIntegerPair of(string left, java.lang.Integer right) {
            return new StringIntegerPair(left, right);
        }
        
        // Builder.build() calls this with null as the first and last arguments; the trailing
        // parameter only gives this signature a different shape from the private constructors, and
        // no null check is repeated here.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
        internal StringIntegerPair(StringIntegerPair original, string left, java.lang.Integer right, StringIntegerPair marker) : this(original, left, right) {
        }
        
        // Assigns without null checks, so callers must pass non-null values; withLeft, withRight
        // and the marker constructor above pass only values that were already checked.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None})]
        private StringIntegerPair(StringIntegerPair original, string left, java.lang.Integer right) {
            this.leftValue = left;
            this.rightValue = right;
        }
        
        // requireNonNull checks left first, so when both arguments are null the
        // NullPointerException message is "left", not "right".
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None})]
        private StringIntegerPair(string left, java.lang.Integer right) {
            this.leftValue = (string) (object) java.util.Objects.requireNonNull((object) left, "left");
            this.rightValue = (java.lang.Integer) (object) java.util.Objects.requireNonNull((object) right, "right");
        }
        
        // Each call returns a fresh Builder with both required bits still set.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static StringIntegerPair.Builder builder() {
            return new StringIntegerPair.Builder((StringIntegerPair.Builder) null);
        }
        
        // Compares by value: String equality for left and Integer.equals for right. Two pairs
        // holding equal text and the same number therefore match even when they are distinct
        // objects; both receivers are non-null, so neither call can throw.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None, IKVM.Attributes.Modifiers.None})]
        private bool equalTo(int synthetic, StringIntegerPair another) {
            if (java.lang.String.instancehelper_equals(this.leftValue, (object) another.leftValue) && this.rightValue.equals((object) another.rightValue)) {
                return true;
            }
            return false;
        }
        
        // Null throws NullPointerException with message "left" before any comparison. An equal
        // string returns this, so comparing references shows whether anything changed; otherwise
        // the new pair keeps the current right value.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
        public StringIntegerPair withLeft(string value) {
            value = (string) (object) java.util.Objects.requireNonNull((object) value, "left");
            if (java.lang.String.instancehelper_equals(this.leftValue, (object) value)) {
                return this;
            }
            return new StringIntegerPair(this, value, this.rightValue);
        }
        
        // Integer.equals compares numeric values, so passing a separate Integer holding 7 to a
        // pair whose right is already 7 returns this.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
        public StringIntegerPair withRight(java.lang.Integer value) {
            value = (java.lang.Integer) (object) java.util.Objects.requireNonNull((object) value, "right");
            if (this.rightValue.equals((object) value)) {
                return this;
            }
            return new StringIntegerPair(this, this.leftValue, value);
        }
        
        // Reference equality short-circuits first. Otherwise only another StringIntegerPair with
        // equal fields matches, so null, the Json holder or any other implementation of the
        // abstract pair gives false.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {0, 1, 22, 0, 0, 0, 101, 0, 0})]
        public sealed override bool equals([javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] object another) {
            if (object.ReferenceEquals((object) this, another)) {
                return true;
            }
            if (another is StringIntegerPair && this.equalTo(0, (StringIntegerPair) another)) {
                return true;
            }
            return false;
        }
        
        // Seeds with 5381, then for each field multiplies by 33 and adds that field's hash. 172192
        // is 5381 shifted left by 5, and h + (h << 5) equals 33 * h.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            // Worked example for left "a" and right 3: "a" hashes to 97, so hash = 5381 + 172192 +
            // 97 = 177670, and the result is 177670 + 5685440 + 3 = 5863113.
            int hash = 5381 + (172192 + java.lang.String.instancehelper_hashCode(this.leftValue));
            int previous = hash;
            return hash + ((previous << 5) + this.rightValue.hashCode());
        }
        
        // Renders in Guava's ClassName{key=value, ...} form, for example StringIntegerPair{left=a,
        // right=3}; omitNullValues drops nothing because both fields are non-null.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("StringIntegerPair").omitNullValues().@add("left", (object) this.leftValue).@add("right", (object) this.rightValue).toString();
        }
        
        // Jackson binds the JSON object into a Json holder first, then this method copies only its
        // non-null properties into a Builder. A missing or null property leaves its init bit set,
        // so build() throws IllegalStateException naming it instead of producing a pair with a
        // null field.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), System.Obsolete, IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), java.lang.DeprecatedAttribute(new object[] {(byte) 64, "Ljava/lang/Deprecated;"}), com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING"}})]
        internal static StringIntegerPair fromJson(StringIntegerPair.Json json) {
            StringIntegerPair.Builder builder = StringIntegerPair.builder();
            if (json.leftValue != null) {
                builder.left(json.leftValue);
            }
            if ((object) json.rightValue != null) {
                builder.right(json.rightValue);
            }
            return builder.build();
        }
        
        // Returns the argument itself when it already has this immutable type; any other
        // implementation is read through left() and right() into a new instance, and a null from
        // either getter throws.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
        internal static StringIntegerPair copyOf(AbstractOptimizationConfig.AbstractStringIntegerPair instance) {
            if ((object) instance is StringIntegerPair) {
                return (StringIntegerPair) (object) instance;
            }
            return StringIntegerPair.builder().from(instance).build();
        }
        
        // Collects the two values before build(). A setter called twice overwrites its earlier
        // value, and build() reads the current fields each time it is called.
        [IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Builder : java.lang.Object {
            /// <summary>
            /// Each constant is the bit of one required field in initBits. Every setter clears its
            /// own bit, so a value of zero means both fields are present.
            /// </summary>
            private const long INIT_BIT_LEFT = (long) 1;
            private const long INIT_BIT_RIGHT = (long) 2;
            private long initBits;
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            private string leftValue;
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            private java.lang.Integer rightValue;
            
            /// <summary>
            /// 3 is 1 | 2, so a new Builder reports both fields as missing.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() {
                this.initBits = (long) 3;
            }
            
            /// <summary>
            /// Lists the names whose bits are still set, in field order. For example, with only
            /// left set initBits is 2 and the message ends with [right]; with neither set it ends
            /// with [left, right].
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage() {
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((this.initBits & (long) 1) != (long) 0) {
                    ((java.util.List) attributes).add((object) "left");
                }
                if ((this.initBits & (long) 2) != (long) 0) {
                    ((java.util.List) attributes).add((object) "right");
                }
                return java.lang.String.instancehelper_concat("Cannot build StringIntegerPair, some of required attributes are not set ", java.lang.String.valueOf((object) attributes));
            }
            
            /// <summary>
            /// Copies through the null-checking setters, reading left first. A null instance throws
            /// with message "instance", and a null from either getter throws NullPointerException.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
            internal StringIntegerPair.Builder from(AbstractOptimizationConfig.AbstractStringIntegerPair instance) {
                java.util.Objects.requireNonNull((object) instance, "instance");
                this.left(instance.left());
                this.right(instance.right());
                return this;
            }
            
            /// <summary>
            /// requireNonNull throws before the assignment, so a null argument leaves both the
            /// stored value and the bit unchanged.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "left"})]
            public StringIntegerPair.Builder left(string left) {
                this.leftValue = (string) (object) java.util.Objects.requireNonNull((object) left, "left");
                // -2 has every bit set except 1, so this clears only the left bit; setting left
                // again keeps it cleared.
                this.initBits &= -2;
                return this;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "right"})]
            public StringIntegerPair.Builder right(java.lang.Integer right) {
                this.rightValue = (java.lang.Integer) (object) java.util.Objects.requireNonNull((object) right, "right");
                // -3 has every bit set except 2, so this clears only the right bit.
                this.initBits &= -3;
                return this;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None})]
            public StringIntegerPair.Builder from(StringIntegerPair instance) {
                return this.from((AbstractOptimizationConfig.AbstractStringIntegerPair) instance);
            }
            
            /// <summary>
            /// Unless both setters have run, this throws IllegalStateException listing the fields
            /// that are not set. Once both have run the fields are non-null, which is why the
            /// unchecked constructor path is used.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public StringIntegerPair build() {
                if (this.initBits != (long) 0) {
                    string message = this.formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(message);
                }
                return new StringIntegerPair((StringIntegerPair) null, this.leftValue, this.rightValue, (StringIntegerPair) null);
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining), IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(StringIntegerPair.Builder marker) : this() {
            }
        }
        
        // Field auto-detection is off, so Jackson fills this holder only through the annotated
        // setters, and its fields stay null for properties the JSON lacks. fromJson turns the
        // holder into a real pair.
        [System.Obsolete, IKVM.Attributes.SourceFileAttribute(null), java.lang.DeprecatedAttribute(new object[] {(byte) 64, "Ljava/lang/Deprecated;"}), com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"}), com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE"}})]
        internal sealed class Json : AbstractOptimizationConfig.AbstractStringIntegerPair {
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal string leftValue;
            [javax.annotation.NullableAttribute(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal java.lang.Integer rightValue;
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() {
            }
            
            // Stores the value as given, including null; fromJson and the Builder do the checking.
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "left"})]
            public void setLeft(string left) {
                this.leftValue = left;
            }
            
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[] {IKVM.Attributes.Modifiers.None}), com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "right"})]
            public void setRight(java.lang.Integer right) {
                this.rightValue = right;
            }
            
            // This getter and right() exist only to satisfy the abstract type and throw
            // UnsupportedOperationException, so code must read the internal fields, as fromJson
            // does.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override string left() {
                throw new java.lang.UnsupportedOperationException();
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override java.lang.Integer right() {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}

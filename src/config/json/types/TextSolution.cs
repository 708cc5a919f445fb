/*
 * Holds one required, non-null text value as an immutable object that Jackson can read and write
 * under the property name textSolution. Instances come from three paths: of() checks the value
 * directly, the staged Builder checks it when it is set and again in build(), and
 * withTextSolution() copies an existing instance. When reading JSON, Jackson fills the nested Json
 * holder through its setter and hands it to fromJson. fromJson replays the value into a Builder,
 * so a missing property surfaces as the builder's IllegalStateException. Equality, hashing and
 * toString depend only on the stored string, and unknown JSON properties are ignored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace com.draravan.jopt.config.json.types
{
    /// <summary>
    /// Immutable implementation of <see cref="TextSolution"/>.
    /// <para>
    /// Use the builder to create immutable instances:
    /// {@code TextSolution.builder()}.
    /// </para>
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute("TextSolution.java")]
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] {
        (byte)91, 
        "Ljavax/annotation/Nullable;"
    })]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
        (byte)64, 
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] {
        (byte)64, 
        "Ljavax/annotation/CheckReturnValue;"
    })]
    [global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
        (byte)64, 
        "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", 
        "ignoreUnknown", 
        true
    })]
    public sealed class TextSolution : global::com.draravan.jopt.config.json.types.AbstractTextSolution
    {
        // This is the only attribute, and equals, hashCode and toString all read it. It is
        // non-null for every instance made through of(), the Builder or withTextSolution(),
        // because each of these rejects null before the value reaches a constructor.
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)18U)]
        private readonly string textSolutionValue;
        /// <summary>
        /// Creates a builder for <see cref="TextSolution"/>.
        /// <para><em>Note:</em> The builder is not reusable and you should create a new
        /// instance to build more instances.  This is different from traditional
        /// builders, in which a new instance needed only if you would like to change
        /// some attributes.</para>
        /// <pre>
        /// TextSolution.builder()
        ///     .textSolution(String) // required {@link TextSolution#textSolution() textSolution}
        ///     .build()
        /// </pre>
        /// 
        /// </summary>
        /// <returns>
        /// A new TextSolution builder
        /// </returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.json.types.TextSolution.TextSolutionBuildStage builder() {
            // Returns the Builder typed as its first stage, so the caller can only set the value
            // and then call build(). As long as callers keep to the stage types, building without
            // the value cannot even be written.
            return new global::com.draravan.jopt.config.json.types.TextSolution.Builder((com.draravan.jopt.config.json.types.TextSolution.Builder)null);
        }
        
        // Builder.build() calls this with null for both TextSolution arguments. It forwards to the
        // two-argument constructor, which stores the value without a null check and so depends on
        // build() having already confirmed that the attribute was set.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1000U)]
        internal TextSolution(com.draravan.jopt.config.json.types.TextSolution original, string textSolution, com.draravan.jopt.config.json.types.TextSolution _dummy):this(original, textSolution)
        {
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U, 
            (global::IKVM.Attributes.Modifiers)0U
        })]
        private TextSolution(com.draravan.jopt.config.json.types.TextSolution original, string textSolution) {
            // Stores the value unchecked, so every caller must null-check it first.
            // withTextSolution does this with requireNonNull, and build() does it through the
            // builder's set check.
            this.textSolutionValue = textSolution;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        private TextSolution(string textSolution) {
            // of() reaches this constructor directly, so the null check happens here. A null value
            // raises NullPointerException with the message textSolution.
            this.textSolutionValue = (string)global::java.util.Objects.requireNonNull(textSolution, "textSolution");
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U, 
            (global::IKVM.Attributes.Modifiers)0U
        })]
        private bool equalTo(int synthetic, com.draravan.jopt.config.json.types.TextSolution another) {
            // Compares only the stored strings with String.equals. equals() calls this only after
            // the type test has passed, and the receiver's value is non-null for instances made
            // through this class's factories.
            return global::java.lang.String.instancehelper_equals(this.textSolutionValue, (object)another.textSolutionValue);
        }
        
        /// <returns>
        /// The value of the <code>textSolution</code> attribute
        /// </returns>
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
            (byte)64, 
            "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
            "value", 
            "textSolution"
        })]
        public override string textSolution() {
            return this.textSolutionValue;
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the <see cref="global::com.draravan.jopt.config.json.types.AbstractTextSolution#textSolution() textSolution"/> attribute.
        /// A value strict equality check (equals and hashCode) is used to short-circuit copying and use this.
        /// </summary>
        /// <returns>A modified copy of the <code>this</code> object</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public com.draravan.jopt.config.json.types.TextSolution withTextSolution(string value) {
            // Null is rejected before any comparison, so withTextSolution(null) throws
            // NullPointerException even though no stored value could ever match it.
            string newValue = (string)(global::System.Object)global::java.util.Objects.requireNonNull(value, "textSolution");
            // Short-circuit: an equal string returns this same instance instead of a copy. For
            // example, withTextSolution("a") on an instance holding "a" yields a reference-equal
            // object.
            if (global::java.lang.String.instancehelper_equals(this.textSolutionValue, (object)newValue)) {
                return (com.draravan.jopt.config.json.types.TextSolution)(global::System.Object)this;
            }
            // A different string produces a new instance with the new value, and this instance
            // stays unchanged.
            return new com.draravan.jopt.config.json.types.TextSolution((com.draravan.jopt.config.json.types.TextSolution)(global::System.Object)this, newValue);
        }
        /// <summary>
        /// This instance is equal to all instances of <code>TextSolution</code> that have equal attribute values.
        /// </summary>
        /// <returns>
        /// <code>true</code> if <code>this</code> is equal to <code>another</code> instance
        /// </returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
            (byte)0, 
            (byte)1, 
            (byte)22, 
            (byte)0, 
            (byte)0, 
            (byte)0, 
            (byte)91, 
            (byte)0, 
            (byte)0
        })]
        public override bool equals([global::javax.annotation.NullableAttribute(new object[] {
            (byte)64, 
            "Ljavax/annotation/Nullable;"
        })] object another) {
            // The same reference is equal without any value comparison.
            if ((global::System.Object)(object)this == (global::System.Object)another) {
                return true;
            }
            // Any other type is unequal, and so is null, because the is test fails for null.
            // Another TextSolution is equal when its string matches.
            if (another is com.draravan.jopt.config.json.types.TextSolution && this.equalTo(0, (com.draravan.jopt.config.json.types.TextSolution)another)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Computes a hash code from attributes: <code>textSolution</code>.
        /// </summary>
        /// <returns>
        /// hashCode value
        /// </returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override int hashCode() {
            // Equivalent to h = 5381; h += (h << 5) + hash(textSolution), where 172192 is 5381 <<
            // 5. For "a", whose Java string hash is 97, this gives 5381 + 172192 + 97 = 177670.
            // Large string hashes wrap around in int arithmetic. Equal strings give equal hashes,
            // which keeps this consistent with equals().
            return 5381 + (172192 + global::java.lang.String.instancehelper_hashCode(this.textSolutionValue));
        }
        /// <summary>
        /// Prints the immutable value <code>TextSolution</code> with attribute values.
        /// </summary>
        /// <returns>
        /// A string representation of the value
        /// </returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string toString() {
            // Guava's helper renders ClassName{name=value}, so of("abc") prints
            // TextSolution{textSolution=abc}. omitNullValues would drop the entry only if the
            // value were null.
            return global::com.google.common.@base.MoreObjects.toStringHelper("TextSolution").omitNullValues().@add("textSolution", (object)this.textSolutionValue).toString();
        }
        
        [global::System.Obsolete]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        [global::java.lang.DeprecatedAttribute(new object[] {
            (byte)64, 
            "Ljava/lang/Deprecated;"
        })]
        [global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {
            (byte)64, 
            "Lcom/fasterxml/jackson/annotation/JsonCreator;", 
            "mode", 
            new object[] {
                (byte)101, 
                "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                "DELEGATING"
            }
        })]
        internal static com.draravan.jopt.config.json.types.TextSolution fromJson(com.draravan.jopt.config.json.types.TextSolution.Json json) {
            // Jackson calls this after binding the incoming JSON object into the Json holder. The
            // builder is cast to its concrete type here, so the staged interfaces do not restrict
            // this call.
            com.draravan.jopt.config.json.types.TextSolution.Builder builder = (com.draravan.jopt.config.json.types.TextSolution.Builder)(global::System.Object)com.draravan.jopt.config.json.types.TextSolution.builder();
            // The value is copied only when present. A JSON object without textSolution, or with
            // it set to null, therefore reaches build() with the attribute unset. That fails with
            // IllegalStateException instead of producing an instance with a null value.
            if (json.TextSolutionValue != null) {
                builder.textSolution(json.TextSolutionValue);
            }
            return builder.build();
        }
        /// <summary>
        /// Construct a new immutable <code>TextSolution</code> instance.
        /// </summary>
        /// <param name="textSolution">The value for the <code>textSolution</code> attribute</param>
        /// <returns>
        /// An immutable TextSolution instance
        /// </returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        public static com.draravan.jopt.config.json.types.TextSolution of(string textSolution) {
            // Direct factory that bypasses the builder. Its null check lives in the
            // single-argument constructor.
            return new com.draravan.jopt.config.json.types.TextSolution(textSolution);
        }
        /// <summary>
        /// Creates an immutable copy of a {@link global::com.draravan.jopt.config.json.types.AbstractTextSolution} value.
        /// Uses accessors to get values to initialize the new immutable instance.
        /// If an instance is already immutable, it is returned as is.
        /// </summary>
        /// <param name="instance">The instance to copy</param>
        /// <returns>A copied immutable TextSolution instance</returns>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
            (global::IKVM.Attributes.Modifiers)0U
        })]
        internal static com.draravan.jopt.config.json.types.TextSolution copyOf(com.draravan.jopt.config.json.types.AbstractTextSolution instance) {
            // An existing TextSolution is already immutable, so it is returned as is rather than
            // copied.
            if (instance is com.draravan.jopt.config.json.types.TextSolution) {
                return (com.draravan.jopt.config.json.types.TextSolution)(global::System.Object)instance;
            }
            // Any other AbstractTextSolution is read through its textSolution() accessor and
            // rebuilt, so the builder's checks apply to it. A Json holder cannot be copied this
            // way, because its accessor throws UnsupportedOperationException.
            return (com.draravan.jopt.config.json.types.TextSolution)(global::System.Object)((com.draravan.jopt.config.json.types.TextSolution.Builder)(global::System.Object)com.draravan.jopt.config.json.types.TextSolution.builder()).textSolution(instance.textSolution()).build();
        }
        // Strict builder: the value may be set only once, and build() refuses to run until it has
        // been set. It implements both stage interfaces, so the same object serves as the first
        // stage and as the final stage.
        [global::IKVM.Attributes.SourceFileAttribute("TextSolution.java")]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] {
            "com.draravan.jopt.config.json.types.TextSolution$BuildFinal", 
            "com.draravan.jopt.config.json.types.TextSolution$TextSolutionBuildStage"
        })]
        public sealed class Builder : global::java.lang.Object, com.draravan.jopt.config.json.types.TextSolution.BuildFinal, com.draravan.jopt.config.json.types.TextSolution.TextSolutionBuildStage
        {
            // The bit in initBits that marks textSolution as still missing.
            private const long INIT_BIT_TEXT_SOLUTION = (long)0x1UL;
            
            // Mask of required attributes not yet set. A raised bit means the attribute is
            // missing, and zero means build() may proceed.
            private long initBits;
            // Holds the value once textSolution(...) has accepted it, and is null until then.
            [global::javax.annotation.NullableAttribute(new object[] {
                (byte)64, 
                "Ljavax/annotation/Nullable;"
            })]
            private string textSolutionValue;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() {
                // Starts with the textSolution bit raised, meaning the single required attribute
                // is missing.
                this.initBits = (long)0x1UL;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                (global::IKVM.Attributes.Modifiers)0U, 
                (global::IKVM.Attributes.Modifiers)0U
            })]
            private static void checkNotIsSet(bool isSet, string name) {
                // Because a second set throws, one builder cannot be reused to produce instances
                // with different values. Use a new builder for each distinct value.
                if (isSet) {
                    string text = global::java.lang.String.instancehelper_concat("Builder of TextSolution is strict, attribute is already set: ", name);
                    global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                    throw new global::java.lang.IllegalStateException(text);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes() {
                // Any bit still raised means a required attribute is missing. The message built
                // below lists which attributes those are.
                if (this.initBits != (long)0x0UL) {
                    string text = this.formatRequiredAttributesMessage();
                    global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                    throw new global::java.lang.IllegalStateException(text);
                }
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage() {
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                // Collects the names of missing attributes. With only one attribute, the list is
                // either empty or holds textSolution alone.
                if (!this.textSolutionIsSet()) {
                    ((global::java.util.List)(object)arrayList).add((global::System.Object)"textSolution");
                }
                // For a builder whose value was never set, the text ends with [textSolution],
                // because the list renders its entries in brackets.
                return global::java.lang.String.instancehelper_concat("Cannot build TextSolution, some of required attributes are not set ", global::java.lang.String.valueOf((global::System.Object)arrayList));
            }
            /// <summary>
            /// Initializes the value for the <code>textSolution</code> attribute.
            /// </summary>
            /// <param name="textSolution">The value for textSolution </param>
            /// <returns>
            /// <code>this</code> builder for use in a chained invocation
            /// </returns>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                (global::IKVM.Attributes.Modifiers)0U
            })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                (byte)64, 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "textSolution"
            })]
            public com.draravan.jopt.config.json.types.TextSolution.Builder textSolution(string textSolution) {
                // The set bit is checked before anything is stored, so a second call fails without
                // overwriting the first value.
                com.draravan.jopt.config.json.types.TextSolution.Builder.checkNotIsSet(this.textSolutionIsSet(), "textSolution");
                // Null is rejected with NullPointerException before the bit is cleared, which
                // leaves the builder still unset and usable.
                this.textSolutionValue = (string)(global::System.Object)global::java.util.Objects.requireNonNull(textSolution, "textSolution");
                // Clears the missing bit: 1 & ~1 gives 0. Both textSolutionIsSet() and
                // checkRequiredAttributes() read that 0 as set.
                this.initBits &= ~(long)0x1L;
                return this;
            }
            
            
            private bool textSolutionIsSet() {
                // The attribute counts as set once textSolution(...) has cleared its bit.
                if ((this.initBits & (long)0x1L) == (long)0x0UL) {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Builds a new <see cref="TextSolution TextSolution"/>.
            /// </summary>
            /// <returns>
            /// An immutable instance of TextSolution
            /// </returns>
            /// <exception cref="java.lang.IllegalStateException">
            /// if any required attributes are missing
            /// </exception>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public com.draravan.jopt.config.json.types.TextSolution build() {
                // Must run before construction, because it guarantees the stored value is non-null
                // and the constructor chain below performs no null check of its own.
                this.checkRequiredAttributes();
                // Each call creates a new instance while the builder keeps its state. Repeated
                // build() calls therefore return equal but distinct objects.
                return (com.draravan.jopt.config.json.types.TextSolution)(global::System.Object)new global::com.draravan.jopt.config.json.types.TextSolution((com.draravan.jopt.config.json.types.TextSolution)null, this.textSolutionValue, (com.draravan.jopt.config.json.types.TextSolution)null);
            }
            
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1051U)]
            [global::System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public com.draravan.jopt.config.json.types.TextSolution.BuildFinal SetTextSolutionBridge(string str) {
                // Bridges the staged interface to textSolution(...) and returns the same builder
                // viewed as its final stage. The explicit interface method below routes here.
                return (com.draravan.jopt.config.json.types.TextSolution.BuildFinal)(global::System.Object)this.textSolution(str);
            }
            
            // Constructor used by builder(). It only delegates to the private constructor, so
            // every builder starts with the textSolution bit raised.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1000U)]
            internal Builder(com.draravan.jopt.config.json.types.TextSolution.Builder _dummy) : this()
            {
            }
            // Explicit implementation of TextSolutionBuildStage.textSolution. Callers holding the
            // stage interface get BuildFinal back, which leaves build() as their only next step.
            com.draravan.jopt.config.json.types.TextSolution.BuildFinal TextSolution.TextSolutionBuildStage.textSolution(string value){ return SetTextSolutionBridge(value); }
        }
        /// <summary>
        /// Used by json deserializer.
        /// </summary>
        [global::System.Obsolete]
        [global::IKVM.Attributes.SourceFileAttribute("TextSolution.java")]
        [global::java.lang.DeprecatedAttribute(new object[] {
            (byte)64, 
            "Ljava/lang/Deprecated;"
        })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {
            (byte)64, 
            "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
        })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] {
            (byte)64, 
            "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", 
            "fieldVisibility", 
            new object[] {
                (byte)101, 
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                "NONE"
            }
        })]
        internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractTextSolution
        {
            // Raw value bound by Jackson. It is null both when the property is absent and when it
            // is JSON null, and fromJson treats the two cases alike.
            [global::javax.annotation.NullableAttribute(new object[] {
                (byte)64, 
                "Ljavax/annotation/Nullable;"
            })]
            internal string TextSolutionValue;
            
            // Jackson creates the holder through this no-argument constructor before calling its
            // setter.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() {
            }
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                (global::IKVM.Attributes.Modifiers)0U
            })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                (byte)64, 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "textSolution"
            })]
            public void setTextSolution(string textSolution) {
                // Stores the value unchecked, because validation happens later in fromJson and the
                // builder. Field auto-detection is turned off, so this annotated setter is how
                // Jackson assigns the property.
                this.TextSolutionValue = textSolution;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public override string textSolution() {
                // The holder exists only to carry bound JSON into fromJson. Its accessor therefore
                // throws UnsupportedOperationException instead of returning a value.
                global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
                throw (global::System.Exception)new global::java.lang.UnsupportedOperationException();
            }
        }
        
        // Final builder stage: once the value has been set, only build() remains.
        [global::IKVM.Attributes.SourceFileAttribute("TextSolution.java")]
        public interface BuildFinal
        {
            
            /// <summary>
            /// Builds a new <see cref="TextSolution TextSolution"/>.
            /// </summary>
            /// <returns>
            /// An immutable instance of TextSolution
            /// </returns>
            /// <exception cref="java.lang.IllegalStateException">
            /// if any required attributes are missing
            /// </exception>
            com.draravan.jopt.config.json.types.TextSolution build();
        }
        
        // First builder stage: it exposes only the setter, whose return type moves the caller on
        // to BuildFinal.
        [global::IKVM.Attributes.SourceFileAttribute("TextSolution.java")]
        public interface TextSolutionBuildStage
        {
            
            /// <summary>
            /// Initializes the value for the <code>textSolution</code> attribute.
            /// </summary>
            /// <param name="textSolution">The value for textSolution </param>
            /// <returns>
            /// <code>this</code> builder for use in a chained invocation
            /// </returns>
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                (global::IKVM.Attributes.Modifiers)0U
            })]
            com.draravan.jopt.config.json.types.TextSolution.BuildFinal textSolution(string textSolution);
        }
    }
}

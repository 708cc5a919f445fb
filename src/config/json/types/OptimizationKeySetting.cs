/*
 * Holds one required license string as an immutable value that is read from and written to JSON
 * under the property name "jsonLicense". Instances come from of, from the staged Builder, from
 * withJsonLicense or from copyOf, and each of these paths rejects a null string when it enters.
 * During deserialization Jackson fills the nested Json holder through its setter. The delegating
 * creator fromJson then moves that value into a Builder, whose build checks that a license was
 * supplied. Equality, hashing and text output all depend only on that single string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Collections;

namespace com.draravan.jopt.config.json.types {
    /// <summary>
    /// With ignoreUnknown set to true, unknown JSON properties are skipped instead of failing
    /// deserialization.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] {
            ((byte)92),
            "Ljavax/annotation/Nullable;"})]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
            ((byte)64),
            "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] {
            ((byte)64),
            "Ljavax/annotation/CheckReturnValue;"})]
    [global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
            ((byte)64),
            "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
            "ignoreUnknown",
            true})]
    public sealed class OptimizationKeySetting : global::com.draravan.jopt.config.json.types.AbstractOptimizationKeySetting {
        
        // The only state of an instance; it is never reassigned after construction, which is why
        // withJsonLicense returns a new object instead of modifying this one.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private string jsonLicenseValue;

        // Serialized as the "jsonLicense" property; returns the stored string as it is.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)64),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "jsonLicense"})]
        public sealed override string jsonLicense() {
            return this.jsonLicenseValue;
        }
        
        // Lets the nested Builder reach the private two-argument constructor; Builder.build passes
        // null as the last argument, which only keeps this signature distinct.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
        internal OptimizationKeySetting(OptimizationKeySetting original, string jsonLicense, OptimizationKeySetting _dummy_)
            : this(original, jsonLicense) {
        }
        
        // Stores the string without a null check, because its callers, withJsonLicense and
        // Builder.build, have already made sure it is non-null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None,
                global::IKVM.Attributes.Modifiers.None})]
        private OptimizationKeySetting(OptimizationKeySetting original, string jsonLicense) {
            this.jsonLicenseValue = jsonLicense;
        }
        
        // Used by of; unlike the two-argument form, it does its own null check and throws
        // NullPointerException with the message "jsonLicense" when given null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        private OptimizationKeySetting(string jsonLicense) {
            this.jsonLicenseValue = ((string)(global::java.util.Objects.requireNonNull(jsonLicense, "jsonLicense")));
        }
        
        // Returns the builder typed as its first stage, so the only call available is jsonLicense,
        // which in turn exposes build; a caller cannot reach build without naming a license.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static OptimizationKeySetting.JsonLicenseBuildStage builder() {
            return new OptimizationKeySetting.Builder(null);
        }
        
        // Compares only the stored strings using Java string equality, so two instances built
        // separately from "abc" are equal.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None,
                global::IKVM.Attributes.Modifiers.None})]
        private bool equalTo(int synthetic, OptimizationKeySetting another) {
            return global::java.lang.String.instancehelper_equals(this.jsonLicenseValue, another.jsonLicenseValue);
        }
        
        // Copy-on-write setter: null throws NullPointerException, an equal string returns this
        // unchanged, and any other string yields a new instance while this one keeps its old
        // value.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        public OptimizationKeySetting withJsonLicense(string value) {
            value = ((string)(global::java.util.Objects.requireNonNull(value, "jsonLicense")));
            // This is a value comparison, not identity, so withJsonLicense("abc") on an instance
            // already holding an equal "abc" returns the same object.
            if (global::java.lang.String.instancehelper_equals(this.jsonLicenseValue, value)) {
                return this;
            }
            return new OptimizationKeySetting(this, value);
        }
        
        // Checks reference identity first as a shortcut, then runs a type test that makes null and
        // objects of any other class, including other AbstractOptimizationKeySetting subclasses,
        // compare unequal.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
                ((byte)0),
                ((byte)1),
                ((byte)22),
                ((byte)0),
                ((byte)0),
                ((byte)0),
                ((byte)92),
                ((byte)0),
                ((byte)0)})]
        public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[] {
                ((byte)64),
                "Ljavax/annotation/Nullable;"})] object another) {
            if (((object)this) == another) {
                return true;
            }
            if (((another is global::com.draravan.jopt.config.json.types.OptimizationKeySetting) 
                        && this.equalTo(0, ((global::com.draravan.jopt.config.json.types.OptimizationKeySetting)(another))))) {
                return true;
            }
            return false;
        }
        
        // The result is 177573 plus the string's hash, with ordinary int overflow; a license whose
        // String hash is 10 gives 5381 + 172192 + 10 = 177583. Equal strings give equal hashes,
        // which keeps this consistent with equals.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            return (5381 
                        + (172192 + global::java.lang.String.instancehelper_hashCode(this.jsonLicenseValue)));
        }
        
        // Produces text such as OptimizationKeySetting{jsonLicense=abc}; omitNullValues would drop
        // the field if it were null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return global::com.google.common.@base.MoreObjects.toStringHelper("OptimizationKeySetting").omitNullValues().@add("jsonLicense", ((object)(this.jsonLicenseValue))).toString();
        }
        
        // In delegating mode, Jackson calls this with the populated Json holder and uses the
        // returned instance as the deserialized value. It is marked obsolete and internal; other
        // code uses of or the builder.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute(new object[] {
                ((byte)64),
                "Ljava/lang/Deprecated;"})]
        [global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {
                ((byte)64),
                "Lcom/fasterxml/jackson/annotation/JsonCreator;",
                "mode",
                new object[] {
                        ((byte)101),
                        "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-w" +
                        "ith-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                        "DELEGATING"}})]
        internal static OptimizationKeySetting fromJson(OptimizationKeySetting.Json json) {
            // The cast to the concrete Builder bypasses the staged interfaces, so build can be
            // reached here even when the JSON had no license.
            OptimizationKeySetting.Builder builder = ((OptimizationKeySetting.Builder)(com.draravan.jopt.config.json.types.OptimizationKeySetting.builder()));
            // A missing or null "jsonLicense" property leaves the builder untouched, so build
            // below throws an IllegalStateException naming jsonLicense instead of producing an
            // instance with a null license.
            if (json.jsonLicenseValue != null) {
                builder.jsonLicense(json.jsonLicenseValue);
            }
            return builder.build();
        }
        
        // The shortest path to an instance; a null argument throws NullPointerException from the
        // one-argument constructor.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        public static OptimizationKeySetting of(string jsonLicense) {
            return new OptimizationKeySetting(jsonLicense);
        }
        
        // An instance that is already of this concrete class is returned as it is, not copied,
        // since it cannot change. Any other subclass is read through jsonLicense() and rebuilt. In
        // that case a null result throws NullPointerException, and a Json holder throws
        // UnsupportedOperationException.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        internal static OptimizationKeySetting copyOf(global::com.draravan.jopt.config.json.types.AbstractOptimizationKeySetting instance) {
            if ((instance is com.draravan.jopt.config.json.types.OptimizationKeySetting)) {
                return ((OptimizationKeySetting)(instance));
            }
            return ((OptimizationKeySetting.Builder)(com.draravan.jopt.config.json.types.OptimizationKeySetting.builder())).jsonLicense(instance.jsonLicense()).build();
        }
        
        // A mutable, single-use collector for the one attribute; it implements both stage
        // interfaces, so the same object serves as the first stage and the final stage.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        [global::IKVM.Attributes.ImplementsAttribute(new string[] {
                "com.draravan.jopt.config.json.types.OptimizationKeySetting$BuildFinal",
                "com.draravan.jopt.config.json.types.OptimizationKeySetting$JsonLicenseBuildStage"})]
        public sealed class Builder : java.lang.Object, OptimizationKeySetting.BuildFinal, OptimizationKeySetting.JsonLicenseBuildStage {
            
            // Mask for the jsonLicense attribute; the methods below write the same value directly
            // as 1L << 0.
            private const long INIT_BIT_JSON_LICENSE = (1L << 0);
            
            // Bitmask of required attributes that are still missing: a set bit means not yet
            // supplied, so the builder is complete when the value reaches 0.
            private long initBits;
            
            // Holds the license once accepted; build reads it only after the required-bit check
            // has passed.
            [global::javax.annotation.NullableAttribute(new object[] {
                    ((byte)64),
                    "Ljavax/annotation/Nullable;"})]
            private string jsonLicenseValue;
            
            // Starts with bit 0 set, meaning jsonLicense is still required; initBits stays 1 until
            // jsonLicense clears it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() {
                this.initBits = (1L << 0);
            }
            
            // Throws IllegalStateException when isSet is true, so each attribute can be given at
            // most once per builder.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None,
                    global::IKVM.Attributes.Modifiers.None})]
            private static void checkNotIsSet(bool isSet, string name) {
                int isSet_1 = isSet ? 1 : 0;
                if (isSet_1 != 0) {
                    throw new java.lang.IllegalStateException(global::java.lang.String.instancehelper_concat("Builder of OptimizationKeySetting is strict, attribute is already set: ", name));
                }
            }
            
            // Fails with IllegalStateException if any required bit is still set; for a fresh
            // builder initBits is 1, so calling build without jsonLicense throws.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes() {
                if (this.initBits != 0L) {
                    throw new java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
                }
            }
            
            // Builds the error text by listing every missing attribute name; with jsonLicense
            // missing, the list is rendered as [jsonLicense] after the fixed prefix.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage() {
                global::java.util.ArrayList attributes = new global::java.util.ArrayList();
                if (!this.jsonLicenseIsSet()) {
                    attributes.add("jsonLicense");
                }
                return global::java.lang.String.instancehelper_concat("Cannot build OptimizationKeySetting, some of required attributes are not set " +
                    "", global::java.lang.String.valueOf(((object)(attributes))));
            }
            
            // Strict setter: a second call throws IllegalStateException even with the same value,
            // and null throws NullPointerException before the bit is changed.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None})]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "jsonLicense"})]
            public OptimizationKeySetting.Builder jsonLicense(string jsonLicense) {
                com.draravan.jopt.config.json.types.OptimizationKeySetting.Builder.checkNotIsSet(this.jsonLicenseIsSet(), "jsonLicense");
                this.jsonLicenseValue = ((string)(global::java.util.Objects.requireNonNull(jsonLicense, "jsonLicense")));
                // Clears bit 0 to mark the attribute as supplied: starting from 1, 1 & ~1 gives 0,
                // which lets build pass. This step comes after the null check, so a rejected null
                // leaves the attribute still missing.
                this.initBits &= ~(1L << 0);
                return this;
            }
            
            // Returns true once bit 0 has been cleared, meaning jsonLicense was accepted.
            private bool jsonLicenseIsSet() {
                if (((this.initBits & (1L << 0)) == 0L)) {
                    return true;
                }
                return false;
            }
            
            // Validation runs before construction, so a returned instance always has a non-null
            // license. The builder keeps its state, so calling build again returns another equal
            // instance.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public OptimizationKeySetting build() {
                this.checkRequiredAttributes();
                return new OptimizationKeySetting(null, this.jsonLicenseValue, null);
            }
            
            // Reached from builder(), which always passes null.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(OptimizationKeySetting.Builder _dummy_0)
                : this() {
            }
            
            // Satisfies the first-stage interface by delegating to the public setter and narrowing
            // the return type to BuildFinal.
            OptimizationKeySetting.BuildFinal OptimizationKeySetting.JsonLicenseBuildStage.jsonLicense(string jsonLicense) {
                return this.jsonLicense(jsonLicense);
            }
        }
        
        // The final stage: once the license is given, only build remains.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public interface BuildFinal {
            
            OptimizationKeySetting build();
        }
        
        // The first stage, returned by builder(); its single method is the only way forward to
        // BuildFinal.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public interface JsonLicenseBuildStage {
            
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None})]
            OptimizationKeySetting.BuildFinal jsonLicense(string jsonLicense);
        }
        
        // A mutable target that Jackson fills during deserialization. Because fieldVisibility is
        // NONE, fields are not auto-detected and only the annotated setter binds "jsonLicense".
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute(new object[] {
                ((byte)64),
                "Ljava/lang/Deprecated;"})]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {
                ((byte)64),
                "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] {
                ((byte)64),
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
                "fieldVisibility",
                new object[] {
                        ((byte)101),
                        "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/" +
                        "1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyTok" +
                        "en=null;",
                        "NONE"}})]
        internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractOptimizationKeySetting {
            
            // Stays null when the JSON lacks the property; fromJson treats null as absent.
            [global::javax.annotation.NullableAttribute(new object[] {
                    ((byte)64),
                    "Ljavax/annotation/Nullable;"})]
            internal string jsonLicenseValue;
            
            // Leaves the value null until the setter runs.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() {
            }
            
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None})]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "jsonLicense"})]
            public void setJsonLicense(string jsonLicense) {
                // Accepts null without checking; fromJson decides later what a null means.
                this.jsonLicenseValue = jsonLicense;
            }
            
            // This accessor always throws UnsupportedOperationException, so code must read
            // jsonLicenseValue directly, as fromJson does.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override string jsonLicense() {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}

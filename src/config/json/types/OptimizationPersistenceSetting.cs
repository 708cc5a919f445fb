/*
 * Wraps one optional MongoOptimizationPersistenceSetting as an immutable value that maps to and
 * from JSON under the property "mongoSettings". The value is stored in a nullable field and
 * exposed as a java.util.Optional, so an absent setting is null inside and Optional.empty outside.
 * Instances come from of, from Builder, from the two withMongoSettings overloads or from copyOf.
 * During deserialization Jackson fills the nested Json holder, and fromJson copies its data into a
 * Builder. Nothing here is mandatory, so building never fails because a value is missing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace com.draravan.jopt.config.json.types {
    /// <summary>
    /// Unknown JSON properties are ignored instead of failing deserialization.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] {
            ((byte)106),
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
    public sealed class OptimizationPersistenceSetting : global::com.draravan.jopt.config.json.types.AbstractOptimizationPersistenceSetting {
        
        // Null means there are no Mongo settings; the field is never reassigned after
        // construction.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        [global::javax.annotation.NullableAttribute(new object[] {
                ((byte)64),
                "Ljavax/annotation/Nullable;"})]
        private global::com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting mongoSettingsValue;

        
        // Lets the nested Builder reach the private two-argument constructor; Builder.build passes
        // null as the last argument, which only keeps the signature distinct.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
        internal OptimizationPersistenceSetting(OptimizationPersistenceSetting original, com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting mongoSettings, OptimizationPersistenceSetting _dummy_)
            : this(original, mongoSettings) {
        }
        
        // Stores the given reference directly, including null, so a null here yields an instance
        // with no Mongo settings.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None,
                global::IKVM.Attributes.Modifiers.None})]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
                ((byte)0),
                ((byte)1),
                ((byte)22),
                ((byte)1),
                ((byte)0),
                ((byte)0),
                ((byte)106),
                ((byte)0),
                ((byte)0)})]
        private OptimizationPersistenceSetting(OptimizationPersistenceSetting original, [global::javax.annotation.NullableAttribute(new object[] {
                ((byte)64),
                "Ljavax/annotation/Nullable;"})] com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting mongoSettings) {
            this.mongoSettingsValue = mongoSettings;
        }
        
        // Unwraps the Optional: an empty one becomes a null field, and a present value is kept by
        // reference.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
            ";>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        private OptimizationPersistenceSetting(global::java.util.Optional mongoSettings) {
            this.mongoSettingsValue = ((com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting)(mongoSettings.orElse(null)));
        }
        
        // Returns the plain Builder rather than a staged interface, because no attribute must be
        // set before build.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static OptimizationPersistenceSetting.Builder builder() {
            return new OptimizationPersistenceSetting.Builder(null);
        }
        
        // Uses Objects.equals, which handles null: two instances without settings are equal, and a
        // present setting is compared using its own equals.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None,
                global::IKVM.Attributes.Modifiers.None})]
        private bool equalTo(int synthetic, OptimizationPersistenceSetting another) {
            return global::java.util.Objects.equals(((object)(this.mongoSettingsValue)), ((object)(another.mongoSettingsValue)));
        }
        
        // Serialized as "mongoSettings"; wraps the field anew on every call and gives
        // Optional.empty() when the field is null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
            ";>;")]
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                ((byte)64),
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "mongoSettings"})]
        public sealed override global::java.util.Optional mongoSettings() {
            return global::java.util.Optional.ofNullable(((object)(this.mongoSettingsValue)));
        }
        
        // Null throws NullPointerException, so clearing the setting requires the Optional overload
        // with an empty Optional. Reference identity, not equals, decides the shortcut: passing
        // the same object returns this, while an equal but distinct object yields a new instance.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        public OptimizationPersistenceSetting withMongoSettings(com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting value) {
            value = ((com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting)(global::java.util.Objects.requireNonNull(value, "mongoSettings")));
            if ((this.mongoSettingsValue == value)) {
                return this;
            }
            return new OptimizationPersistenceSetting(this, value);
        }
        
        // An empty Optional clears the setting. On an instance holding a value,
        // withMongoSettings(Optional.empty()) returns a new instance with a null field. On an
        // instance already without settings, it returns this, because null == null.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
            ";>;)Lcom/draravan/jopt/config/json/types/OptimizationPersistenceSetting;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        public OptimizationPersistenceSetting withMongoSettings(global::java.util.Optional optional) {
            global::com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting value = ((com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting)(optional.orElse(null)));
            if ((this.mongoSettingsValue == value)) {
                return this;
            }
            return new OptimizationPersistenceSetting(this, value);
        }
        
        // Checks reference identity first, then runs a type test that makes null and other classes
        // unequal, then compares the field in equalTo.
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
                ((byte)106),
                ((byte)0),
                ((byte)0)})]
        public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[] {
                ((byte)64),
                "Ljavax/annotation/Nullable;"})] object another) {
            if (((object)this) == another) {
                return true;
            }
            if (((another is global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting) 
                        && this.equalTo(0, ((global::com.draravan.jopt.config.json.types.OptimizationPersistenceSetting)(another))))) {
                return true;
            }
            return false;
        }
        
        // Objects.hashCode turns a null field into 0, so an instance without settings hashes to
        // 5381 + 172192 + 0 = 177573. With settings present, the nested object's hash is added
        // instead, with ordinary int overflow.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            return (5381 
                        + (172192 + global::java.util.Objects.hashCode(((object)(this.mongoSettingsValue)))));
        }
        
        // With no settings, omitNullValues drops the field and gives
        // OptimizationPersistenceSetting{}; otherwise the nested object's toString appears after
        // mongoSettings=.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return global::com.google.common.@base.MoreObjects.toStringHelper("OptimizationPersistenceSetting").omitNullValues().@add("mongoSettings", ((object)(this.mongoSettingsValue))).toString();
        }
        
        // The delegating creator for Jackson: it receives the populated Json holder and returns
        // the immutable result. It is marked obsolete; other code goes through of, builder or
        // copyOf.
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
        internal static OptimizationPersistenceSetting fromJson(OptimizationPersistenceSetting.Json json) {
            OptimizationPersistenceSetting.Builder builder = com.draravan.jopt.config.json.types.OptimizationPersistenceSetting.builder();
            // The flag, not the Optional's content, decides whether the builder is touched. A
            // property that arrived as an empty Optional still calls mongoSettings and stores
            // null, which gives the same result as leaving the property out.
            if (json.mongoSettingsIsSet) {
                builder.mongoSettings(json.mongoSettingsOptional);
            }
            // Never throws for missing data, because this builder has no required attributes.
            return builder.build();
        }
        
        // A direct factory: Optional.empty() gives an instance without settings, and a present
        // value is stored by reference.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
            ";>;)Lcom/draravan/jopt/config/json/types/OptimizationPersistenceSetting;")]
        public static OptimizationPersistenceSetting of(global::java.util.Optional mongoSettings) {
            return new OptimizationPersistenceSetting(mongoSettings);
        }
        
        // An instance that is already of this concrete class is returned unchanged, not copied.
        // Other subclasses are read through mongoSettings() and rebuilt, so passing a Json holder
        // here throws UnsupportedOperationException.
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                global::IKVM.Attributes.Modifiers.None})]
        internal static OptimizationPersistenceSetting copyOf(global::com.draravan.jopt.config.json.types.AbstractOptimizationPersistenceSetting instance) {
            if ((instance is com.draravan.jopt.config.json.types.OptimizationPersistenceSetting)) {
                return ((OptimizationPersistenceSetting)(instance));
            }
            return com.draravan.jopt.config.json.types.OptimizationPersistenceSetting.builder().mongoSettings(instance.mongoSettings()).build();
        }
        
        // A mutable, single-use collector: each attribute can be set at most once, and build may
        // be called without setting anything.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Builder : java.lang.Object {
            
            /// <summary>
            /// Mask for the mongoSettings attribute; the methods below write the literal 1L
            /// &lt;&lt; 0 instead.
            /// </summary>
            private const long OPT_BIT_MONGO_SETTINGS = (1L << 0);
            
            /// <summary>
            /// Starts at 0; bit 0 becomes 1 once either mongoSettings overload has been called, so
            /// a set bit here means the attribute was supplied.
            /// </summary>
            private long optBits;
            
            /// <summary>
            /// Stays null unless a setter stores a present value.
            /// </summary>
            [global::javax.annotation.NullableAttribute(new object[] {
                    ((byte)64),
                    "Ljavax/annotation/Nullable;"})]
            private global::com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting mongoSettingsValue;
            
            /// <summary>
            /// Leaves optBits at 0 and the value at null, which build turns into an instance
            /// without settings.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder() {
            }
            
            /// <summary>
            /// Throws IllegalStateException when isSet is true, which enforces one assignment per
            /// attribute.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None,
                    global::IKVM.Attributes.Modifiers.None})]
            private static void checkNotIsSet(bool isSet, string name) {
                int isSet_1 = isSet ? 1 : 0;
                if (isSet_1 != 0) {
                    throw new java.lang.IllegalStateException(global::java.lang.String.instancehelper_concat("Builder of OptimizationPersistenceSetting is strict, attribute is already set" +
                            ": ", name));
                }
            }
            
            /// <summary>
            /// Returns true once either mongoSettings overload has run, even if it stored null from
            /// an empty Optional.
            /// </summary>
            private bool mongoSettingsIsSet() {
                if (((this.optBits & (1L << 0)) != 0L)) {
                    return true;
                }
                return false;
            }
            
            /// <summary>
            /// A second call on the same builder throws IllegalStateException. Null throws
            /// NullPointerException before the bit is set, so a rejected call leaves the attribute
            /// unset.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None})]
            public OptimizationPersistenceSetting.Builder mongoSettings(com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting mongoSettings) {
                com.draravan.jopt.config.json.types.OptimizationPersistenceSetting.Builder.checkNotIsSet(this.mongoSettingsIsSet(), "mongoSettings");
                this.mongoSettingsValue = ((com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting)(global::java.util.Objects.requireNonNull(mongoSettings, "mongoSettings")));
                // Marks the attribute as given: optBits goes from 0 to 1, after which either
                // overload refuses another value.
                this.optBits |= (1L << 0);
                return this;
            }
            
            /// <summary>
            /// The overload Jackson maps to the "mongoSettings" property. An empty Optional stores
            /// null but still sets bit 0, so a later call throws even though no value was kept.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None})]
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<+Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
                ";>;)Lcom/draravan/jopt/config/json/types/OptimizationPersistenceSetting$Builder;")]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "mongoSettings"})]
            public OptimizationPersistenceSetting.Builder mongoSettings(global::java.util.Optional mongoSettings) {
                com.draravan.jopt.config.json.types.OptimizationPersistenceSetting.Builder.checkNotIsSet(this.mongoSettingsIsSet(), "mongoSettings");
                this.mongoSettingsValue = ((com.draravan.jopt.config.json.types.MongoOptimizationPersistenceSetting)(mongoSettings.orElse(null)));
                this.optBits |= (1L << 0);
                return this;
            }
            
            /// <summary>
            /// Has no validation step: with nothing set, the result has a null field, meaning no
            /// settings. Calling it again returns another equal instance.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public OptimizationPersistenceSetting build() {
                return new OptimizationPersistenceSetting(null, this.mongoSettingsValue, null);
            }
            
            /// <summary>
            /// Reached from builder(), which always passes null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(OptimizationPersistenceSetting.Builder _dummy_0)
                : this() {
            }
        }
        
        // Because fieldVisibility is NONE, it receives JSON only through the annotated setter, and
        // it records separately whether the property was seen.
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
        internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractOptimizationPersistenceSetting {
            
            // Starts as Optional.empty() and then holds whatever the setter last received.
            [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
                ";>;")]
            [global::javax.annotation.NullableAttribute(new object[] {
                    ((byte)64),
                    "Ljavax/annotation/Nullable;"})]
            internal global::java.util.Optional mongoSettingsOptional;
            
            // Records whether setMongoSettings received a non-null Optional; fromJson uses it to
            // decide whether to pass anything to the builder.
            internal bool mongoSettingsIsSet;
            
            // Initializing to empty means the field is null only if the setter is handed null.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json() {
                this.mongoSettingsOptional = global::java.util.Optional.empty();
            }
            
            [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
                ";>;)V")]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
                    global::IKVM.Attributes.Modifiers.None})]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
                    ((byte)64),
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                    "value",
                    "mongoSettings"})]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting;>;)V")]
            public void setMongoSettings(global::java.util.Optional mongoSettings) {
                // Stores the Optional without checks. A null argument leaves the field null and
                // the flag false, so fromJson ignores it.
                this.mongoSettingsOptional = mongoSettings;
                this.mongoSettingsIsSet = (((object)mongoSettings) != null);
            }
            
            // This accessor always throws UnsupportedOperationException, so fromJson reads the
            // fields directly.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/config/json/types/MongoOptimizationPersistenceSetting" +
                ";>;")]
            public sealed override global::java.util.Optional mongoSettings() {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}

/*
 * Holds three load settings that cannot change after construction: two required integers and an
 * optional flag, with value equality, a hash, a readable string and with* methods that return
 * changed copies. Instances come from of(), from a Builder that checks the required values before
 * build(), from copyOf(), or from JSON. For JSON, Jackson fills the nested Json holder through its
 * setters, and fromJson passes only the values marked as present on to a Builder. When unloadAll
 * is never supplied, the builder-based constructor takes the base class's unloadAll() instead.
 */
namespace com.draravan.jopt.config.types
{
    [javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    public sealed class LoadDimension
        : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLoadDimension
    {
        // True for the same reference, or for another LoadDimension whose three fields all match.
        // Any other type, including null, gives false.
        public override bool equals([javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
        {
            if (ReferenceEquals(this, another))
            {
                return true;
            }
            if (another is LoadDimension && equalTo(0, (LoadDimension) another))
            {
                return true;
            }
            return false;
        }

        public override int hashCode()
        {
            // Starts at 5381, and each step computes h*33 + field. For (0, 1, false), with Guava's
            // Booleans.hashCode(false) being 1237, h goes 5381 → 177573 → 5859910 → 193378267.
            // Larger values wrap around in unchecked int arithmetic, and the hash stays consistent
            // with equals because it uses the same three fields.
            int h = 5381;
            h += (h << 5) + unloadAllDimension_;
            h += (h << 5) + totalLoadDimension_;
            h += (h << 5) + com.google.common.primitives.Booleans.hashCode(unloadAll_);
            return h;
        }

        public override string toString()
        {
            // All three values are primitives and so are never null, which means omitNullValues()
            // drops nothing. The output always names all three attributes.
            return com.google.common.@base.MoreObjects.toStringHelper("LoadDimension")
                .omitNullValues()
                .@add("unloadAllDimension", unloadAllDimension())
                .@add("totalLoadDimension", totalLoadDimension())
                .@add("unloadAll", unloadAll())
                .toString();
        }

        private readonly int unloadAllDimension_;
        
        private readonly int totalLoadDimension_;
        
        private readonly bool unloadAll_;
        
        [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAllDimension" })]
        public override int unloadAllDimension()
        {
            return unloadAllDimension_;
        }

        [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "totalLoadDimension" })]
        public override int totalLoadDimension()
        {
            return totalLoadDimension_;
        }

        [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAll" })]
        public override bool unloadAll()
        {
            return unloadAll_;
        }

        // Sets all three fields directly and skips the Builder, so no required-attribute check
        // runs and unloadAll is taken exactly as given.
        public static com.draravan.jopt.config.types.LoadDimension of(int unloadAllDimension, int totalLoadDimension, bool unloadAll)
        {
            return new LoadDimension(unloadAllDimension, totalLoadDimension, unloadAll);
        }

        // Used only by Builder.build(), after build() has confirmed that both required values are
        // set.
        internal LoadDimension(com.draravan.jopt.config.types.LoadDimension.Builder builder, LoadDimension _unused)
            : this(builder)
        {
        }

        private LoadDimension(int unloadAllDimension, int totalLoadDimension, bool unloadAll)
        {
            unloadAllDimension_ = unloadAllDimension;
            totalLoadDimension_ = totalLoadDimension;
            unloadAll_ = unloadAll;
        }

        private LoadDimension(com.draravan.jopt.config.types.LoadDimension.Builder builder)
        {
            unloadAllDimension_ = Builder.GetUnloadAllDimension(builder);
            totalLoadDimension_ = Builder.GetTotalLoadDimension(builder);
            // The flag is copied from the builder only if it was set there, whether by unloadAll()
            // or by from(). Otherwise the default comes from the base class.
            unloadAll_ = Builder.IsUnloadAllSet(builder) ? Builder.GetUnloadAll(builder) : base.unloadAll();
        }

        public static com.draravan.jopt.config.types.LoadDimension.Builder builder()
        {
            // The returned builder starts with both required bits pending and with the optional
            // flag unset.
            return new LoadDimension.Builder(null);
        }

        private bool equalTo(int _unused, com.draravan.jopt.config.types.LoadDimension another)
        {
            if (unloadAllDimension_ == another.unloadAllDimension_ && totalLoadDimension_ == another.totalLoadDimension_ && unloadAll_ == another.unloadAll_)
            {
                return true;
            }
            return false;
        }

        // Returns this when the value is unchanged, which avoids an allocation. Otherwise it
        // returns a new instance, and the receiver stays unchanged. The other two with* methods
        // follow the same rule.
        public com.draravan.jopt.config.types.LoadDimension withUnloadAllDimension(int value)
        {
            if (unloadAllDimension_ == value)
            {
                return this;
            }
            return new LoadDimension(value, totalLoadDimension_, unloadAll_);
        }

        public com.draravan.jopt.config.types.LoadDimension withTotalLoadDimension(int value)
        {
            if (totalLoadDimension_ == value)
            {
                return this;
            }
            return new LoadDimension(unloadAllDimension_, value, unloadAll_);
        }

        public com.draravan.jopt.config.types.LoadDimension withUnloadAll(bool value)
        {
            if (unloadAll_ == value)
            {
                return this;
            }
            return new LoadDimension(unloadAllDimension_, totalLoadDimension_, value);
        }

        [System.Obsolete]
        [java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static com.draravan.jopt.config.types.LoadDimension fromJson(com.draravan.jopt.config.types.LoadDimension.Json json)
        {
            // The IsSet checks keep absent JSON properties from reaching the builder. A missing
            // required property therefore makes build() throw, and a missing unloadAll leaves the
            // base-class default in place rather than false.
            Builder dimensionBuilder = builder();
            if (json.unloadAllDimensionIsSet)
            {
                dimensionBuilder.unloadAllDimension(json.UnloadAllDimensionValue);
            }
            if (json.totalLoadDimensionIsSet)
            {
                dimensionBuilder.totalLoadDimension(json.TotalLoadDimensionValue);
            }
            if (json.unloadAllIsSet)
            {
                dimensionBuilder.unloadAll(json.UnloadAllValue);
            }
            return dimensionBuilder.build();
        }

        internal static com.draravan.jopt.config.types.LoadDimension copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLoadDimension instance)
        {
            // An existing LoadDimension is returned as-is, since its fields cannot change. Any
            // other subtype is read through its three accessors. For a Json instance those
            // accessors throw UnsupportedOperationException.
            if (instance is LoadDimension)
            {
                return (LoadDimension) instance;
            }
            return builder().from(instance).build();
        }

        public sealed class Builder
            : global::java.lang.Object
        {
            private const long INIT_BIT_UNLOAD_ALL_DIMENSION = 1L;
            
            private const long INIT_BIT_TOTAL_LOAD_DIMENSION = 2L;
            
            private const long OPT_BIT_UNLOAD_ALL = 1L;

            /// <summary>
            /// Each set bit marks a required attribute that has not been given yet: bit 1 is
            /// unloadAllDimension and bit 2 is totalLoadDimension. Starting at 3 means both are
            /// still pending.
            /// </summary>
            private long initBits = 3L;

            /// <summary>
            /// Bit 1 records whether unloadAll was set explicitly. Without it, an explicit false
            /// could not be told apart from never setting the flag.
            /// </summary>
            private long optBits;

            private int unloadAllDimension_;

            private int totalLoadDimension_;

            private bool unloadAll_;

            private Builder()
            {
            }

            private string formatRequiredAttributesMessage()
            {
                // Collects the names whose bits are still set in initBits. For example, if only
                // unloadAllDimension was given, initBits is 2 and the message lists only
                // totalLoadDimension.
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((initBits & 1L) != 0L)
                {
                    attributes.add((object) "unloadAllDimension");
                }
                if ((initBits & 2L) != 0L)
                {
                    attributes.add((object) "totalLoadDimension");
                }
                return "Cannot build LoadDimension, some of required attributes are not set " + global::System.Convert.ToString(attributes);
            }

            internal Builder from(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLoadDimension instance)
            {
                // A null instance throws here, before any field of this builder is touched.
                java.util.Objects.requireNonNull(instance, "instance");
                unloadAllDimension(instance.unloadAllDimension());
                totalLoadDimension(instance.totalLoadDimension());
                // Copying unloadAll also sets the optional bit, so the source's value wins over
                // the base-class default.
                unloadAll(instance.unloadAll());
                return this;
            }

            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "totalLoadDimension" })]
            public Builder totalLoadDimension(int totalLoadDimension)
            {
                totalLoadDimension_ = totalLoadDimension;
                // Clears only bit 2, so calling this again simply overwrites the value and leaves
                // the state as it was.
                initBits &= ~2L;
                return this;
            }

            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAll" })]
            public Builder unloadAll(bool unloadAll)
            {
                unloadAll_ = unloadAll;
                optBits |= 1L;
                return this;
            }

            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAllDimension" })]
            public Builder unloadAllDimension(int unloadAllDimension)
            {
                unloadAllDimension_ = unloadAllDimension;
                initBits &= ~1L;
                return this;
            }

            private bool unloadAllIsSet()
            {
                if ((optBits & 1L) != 0L)
                {
                    return true;
                }
                return false;
            }

            public Builder from(com.draravan.jopt.config.types.LoadDimension instance)
            {
                return from((com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLoadDimension) instance);
            }

            public LoadDimension build()
            {
                // Any bit left in initBits means a required value was never set, so this throws
                // IllegalStateException naming the missing attributes instead of building.
                if (initBits != 0L)
                {
                    throw new java.lang.IllegalStateException(formatRequiredAttributesMessage());
                }
                return new LoadDimension(this, null);
            }

            /// <summary>
            /// Static accessors that let the outer class's constructor read this builder's private
            /// fields.
            /// </summary>
            internal static int GetUnloadAllDimension(Builder _this)
            {
                return _this.unloadAllDimension_;
            }

            internal static int GetTotalLoadDimension(Builder _this)
            {
                return _this.totalLoadDimension_;
            }

            internal static bool IsUnloadAllSet(Builder _this)
            {
                return _this.unloadAllIsSet();
            }

            internal static bool GetUnloadAll(Builder _this)
            {
                return _this.unloadAll_;
            }

            /// <summary>
            /// Used by LoadDimension.builder(). The argument is ignored.
            /// </summary>
            internal Builder(Builder _param1)
            {
            }
        }

        [System.Obsolete]
        [java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed class Json
            : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractLoadDimension
        {
            // The IsSet flags next to each value separate a property missing from the JSON from
            // one that was present with the value 0 or false.
            internal int UnloadAllDimensionValue;

            internal bool unloadAllDimensionIsSet;

            internal int TotalLoadDimensionValue;

            internal bool totalLoadDimensionIsSet;

            internal bool UnloadAllValue;

            internal bool unloadAllIsSet;

            // With field visibility set to NONE, Jackson binds properties only through these
            // annotated setters, each of which also records that its property was seen.
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAllDimension" })]
            public void setUnloadAllDimension(int unloadAllDimension)
            {
                UnloadAllDimensionValue = unloadAllDimension;
                unloadAllDimensionIsSet = true;
            }

            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "totalLoadDimension" })]
            public void setTotalLoadDimension(int totalLoadDimension)
            {
                TotalLoadDimensionValue = totalLoadDimension;
                totalLoadDimensionIsSet = true;
            }

            [com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "unloadAll" })]
            public void setUnloadAll(bool unloadAll)
            {
                UnloadAllValue = unloadAll;
                unloadAllIsSet = true;
            }

            // The holder carries values only for fromJson. Its accessors throw, so it cannot be
            // read as a real load dimension.
            public override int unloadAllDimension()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override int totalLoadDimension()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override bool unloadAll()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            internal Json()
            {
            }
        }
    }
}

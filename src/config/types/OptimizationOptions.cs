using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.collect;
using java.lang;
using java.util;
using javax.annotation;
using System;
using System.ComponentModel;

namespace com.draravan.jopt.config.types
{
    [ParametersAreNonnullByDefault(new object[] { (byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [CheckReturnValue(new object[] { (byte) 64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed partial class OptimizationOptions : AbstractOptimizationConfig.AbstractOptimizationOptions
    {
		// Fields (declared nowhere else).
		private global::com.google.common.collect.ImmutableMap propertiesValue;

        [JsonProperty(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "properties" })]
        public override ImmutableMap properties()
        {
            return propertiesValue;
        }

        public static OptimizationOptions.Builder builder()
        {
            return new OptimizationOptions.Builder((OptimizationOptions.Builder) null);
        }

        internal OptimizationOptions(OptimizationOptions original, ImmutableMap properties, OptimizationOptions unused)
            : this(original, properties)
        {
        }

        private OptimizationOptions(OptimizationOptions original, ImmutableMap properties)
        {
            // The map is stored without a copy, so callers must pass one that is already
            // immutable, as build() and withProperties do.
            this.propertiesValue = properties;
        }

        private OptimizationOptions(Map properties)
        {
            // Guava's copyOf throws a NullPointerException on null keys or values, so nulls never
            // reach the stored map.
            this.propertiesValue = ImmutableMap.copyOf(properties);
        }

        private bool equalTo(int synthetic, OptimizationOptions another)
        {
            return this.propertiesValue.equals((object) another.propertiesValue);
        }

        public OptimizationOptions withProperties(Map entries)
        {
            // The shortcut applies only to the very same map instance; any other map, even an
            // equal one, is copied into a new object.
            if ((object) this.propertiesValue == (object) entries)
                return this;
            ImmutableMap immutableMap = ImmutableMap.copyOf(entries);
            return new OptimizationOptions(this, immutableMap);
        }

        public override sealed bool equals([javax.annotation.Nullable(new object[] { (byte) 64, "Ljavax/annotation/Nullable;" })] object another)
        {
            if ((object) this == another)
                return true;
            // Only OptimizationOptions instances compare equal, so a Json carrier or another subclass
            // with the same map never does.
            if (another is OptimizationOptions && this.equalTo(0, (OptimizationOptions) another))
                return true;
            else
                return false;
        }

        public override sealed int hashCode()
        {
            // The constant sums to 177573; an empty map (hash 0) gives 177573, and int addition
            // wraps on overflow.
            return 5381 + (172192 + this.propertiesValue.hashCode());
        }

        public override sealed string toString()
        {
            return MoreObjects.toStringHelper("OptimizationOptions").omitNullValues().add("properties", (object) this.propertiesValue).toString();
        }

        [Obsolete]
        [Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
        [JsonCreator(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static OptimizationOptions fromJson(OptimizationOptions.Json json)
        {
            OptimizationOptions.Builder builder = OptimizationOptions.builder();
            // A JSON null for the property leaves the field null; skipping the copy then builds an
            // empty map instead of failing.
            if ((object) json.jsonProperties != null)
                builder.putAllProperties(json.jsonProperties);
            return builder.build();
        }

        public static OptimizationOptions of(Map properties)
        {
            return new OptimizationOptions(properties);
        }

        internal static OptimizationOptions copyOf(AbstractOptimizationConfig.AbstractOptimizationOptions instance)
        {
            // The type is immutable, so an existing instance is returned as is rather than
            // rebuilt.
            if ((object) instance is OptimizationOptions)
                return (OptimizationOptions) (object) instance;
            else
                return OptimizationOptions.builder().from(instance).build();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Map PropertiesAsMap()
        {
            return this.properties();
        }

        public sealed partial class Builder : java.lang.Object
        {
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableMap.Builder propertiesBuilder;

            public OptimizationOptions build()
            {
                // Both null arguments are ignored by the constructor chain.
                return new OptimizationOptions((OptimizationOptions) null, this.propertiesBuilder.build(), (OptimizationOptions) null);
            }

            public OptimizationOptions.Builder putAllProperties(Map entries)
            {
                this.propertiesBuilder.putAll(entries);
                return this;
            }

            private Builder()
            {
                this.propertiesBuilder = ImmutableMap.builder();
            }

            internal OptimizationOptions.Builder from(AbstractOptimizationConfig.AbstractOptimizationOptions instance)
            {
                // A null instance fails here with the message "instance" before any entries are
                // added.
                Objects.requireNonNull((object) instance, "instance");
                this.putAllProperties(instance.properties());
                return this;
            }

            public OptimizationOptions.Builder from(OptimizationOptions instance)
            {
                return this.from((AbstractOptimizationConfig.AbstractOptimizationOptions) instance);
            }

            public OptimizationOptions.Builder putProperties(string key, string value)
            {
                // Entries are only collected here; a key put twice makes build() fail with an
                // IllegalArgumentException instead of keeping the last value.
                this.propertiesBuilder.put((object) key, (object) value);
                return this;
            }

            public OptimizationOptions.Builder putProperties(Map.Entry entry)
            {
                this.propertiesBuilder.put(entry);
                return this;
            }

            [JsonProperty(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "properties" })]
            public OptimizationOptions.Builder properties(Map entries)
            {
                // The builder is replaced so that this setter overwrites earlier entries rather
                // than adding to them.
                this.propertiesBuilder = ImmutableMap.builder();
                return this.putAllProperties(entries);
            }

            internal Builder(OptimizationOptions.Builder unused)
                : this()
            {
            }
        }

        [Obsolete]
        [Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
        [JsonDeserialize(new object[] { (byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [JsonAutoDetect(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractOptimizationOptions
        {
			// Fields (declared nowhere else).
			internal global::java.util.Map jsonProperties;

            internal Json()
            {
                this.jsonProperties = ImmutableMap.of();
            }

            [JsonProperty(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "properties" })]
            [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
            public void setProperties(Map properties)
            {
                this.jsonProperties = properties;
            }

            public override sealed Map properties()
            {
                // This carrier only receives values from Jackson; reading them back always throws,
                // so fromJson takes the stored field directly instead.
                throw new UnsupportedOperationException();
            }
        }
    }
}

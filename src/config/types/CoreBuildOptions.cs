/*
 * Holds an immutable map of string build properties as a value object, with copying factories, a
 * fluent builder and a JSON entry point. Instances come from of, copyOf, the Builder, or fromJson,
 * which takes the map out of the nested Json holder and feeds it through a Builder. Every path
 * stores the map as an ImmutableMap, so equality, hashing and toString depend only on that map.
 * withBuildCoreProperties returns a new instance instead of changing the current one.
 */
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
    public sealed partial class CoreBuildOptions : AbstractOptimizationConfig.AbstractCoreBuildOptions
    {
		// Fields (declared nowhere else).
		private global::com.google.common.collect.ImmutableMap coreProperties;

        [JsonProperty(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "buildCoreProperties" })]
        public override ImmutableMap buildCoreProperties()
        {
            return coreProperties;
        }

        public static CoreBuildOptions.Builder builder()
        {
            // The null argument only selects the internal Builder constructor, which ignores it
            // and starts an empty map builder.
            return new CoreBuildOptions.Builder((CoreBuildOptions.Builder) null);
        }

        // The third argument is ignored; it only gives Builder.build a non-private constructor to
        // call with a map that is already immutable.
        internal CoreBuildOptions(CoreBuildOptions original, ImmutableMap properties, CoreBuildOptions unused)
            : this(original, properties)
        {
        }

        // Stores the map as given without copying, so callers must pass an ImmutableMap; the
        // original argument is not read.
        private CoreBuildOptions(CoreBuildOptions original, ImmutableMap buildCoreProperties)
        {
            this.coreProperties = buildCoreProperties;
        }

        private CoreBuildOptions(Map buildCoreProperties)
        {
            // Copies an arbitrary Map into an ImmutableMap, which rejects null keys or values.
            this.coreProperties = ImmutableMap.copyOf(buildCoreProperties);
        }

        private bool equalTo(int synthetic, CoreBuildOptions another)
        {
            // Equality covers only the property maps; the int argument is not read.
            return this.coreProperties.equals((object) another.coreProperties);
        }

        public CoreBuildOptions withBuildCoreProperties(Map entries)
        {
            // A reference check lets passing the current map back return the same instance; any
            // other map, even with equal contents, is copied into a new object.
            if ((object) this.coreProperties == (object) entries)
                return this;
            ImmutableMap immutableMap = ImmutableMap.copyOf(entries);
            return new CoreBuildOptions(this, immutableMap);
        }

        public override sealed bool equals([javax.annotation.Nullable(new object[] { (byte) 64, "Ljavax/annotation/Nullable;" })] object another)
        {
            if ((object) this == another)
                return true;
            // The type test runs before the cast, so null or any other type gives false.
            if (another is CoreBuildOptions && this.equalTo(0, (CoreBuildOptions) another))
                return true;
            else
                return false;
        }

        public override sealed int hashCode()
        {
            // The constants add up to 177573, so an empty map, whose hash code is 0, gives 177573
            // and every other result is that value plus the map's hash.
            return 5381 + (172192 + this.coreProperties.hashCode());
        }

        public override sealed string toString()
        {
            return MoreObjects.toStringHelper("CoreBuildOptions").omitNullValues().add("buildCoreProperties", (object) this.coreProperties).toString();
        }

        [Obsolete]
        [Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
        [JsonCreator(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static CoreBuildOptions fromJson(CoreBuildOptions.Json json)
        {
            CoreBuildOptions.Builder builder = CoreBuildOptions.builder();
            // The Json setter can store null, so a null map is skipped and gives an instance with
            // no properties.
            if ((object) json.jsonProperties != null)
                builder.putAllBuildCoreProperties(json.jsonProperties);
            return builder.build();
        }

        public static CoreBuildOptions of(Map buildCoreProperties)
        {
            return new CoreBuildOptions(buildCoreProperties);
        }

        internal static CoreBuildOptions copyOf(AbstractOptimizationConfig.AbstractCoreBuildOptions instance)
        {
            // An existing CoreBuildOptions is returned as is; any other implementation has its map
            // copied through a Builder.
            if ((object) instance is CoreBuildOptions)
                return (CoreBuildOptions) (object) instance;
            else
                return CoreBuildOptions.builder().from(instance).build();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public Map BuildCorePropertiesAsMap()
        {
            // Returns the same map object the buildCoreProperties accessor returns.
            return this.buildCoreProperties();
        }

        public sealed partial class Builder : java.lang.Object
        {
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableMap.Builder propertiesBuilder;

            public CoreBuildOptions build()
            {
                // Guava's ImmutableMap builder rejects duplicate keys when built, so repeated puts
                // of one key fail here, not when they are added.
                return new CoreBuildOptions((CoreBuildOptions) null, this.propertiesBuilder.build(), (CoreBuildOptions) null);
            }

            public CoreBuildOptions.Builder putAllBuildCoreProperties(Map entries)
            {
                // Adds to any entries already collected; use buildCoreProperties(Map) to replace
                // them instead.
                this.propertiesBuilder.putAll(entries);
                return this;
            }

            private Builder()
            {
                this.propertiesBuilder = ImmutableMap.builder();
            }

            internal CoreBuildOptions.Builder from(AbstractOptimizationConfig.AbstractCoreBuildOptions instance)
            {
                // A null instance throws a NullPointerException whose message is "instance".
                Objects.requireNonNull((object) instance, "instance");
                // Adds to the builder's current entries, so calling from after other puts merges
                // the maps and any key that repeats fails at build.
                this.putAllBuildCoreProperties(instance.buildCoreProperties());
                return this;
            }

            public CoreBuildOptions.Builder from(CoreBuildOptions instance)
            {
                return this.from((AbstractOptimizationConfig.AbstractCoreBuildOptions) instance);
            }

            public CoreBuildOptions.Builder putBuildCoreProperties(string key, string value)
            {
                this.propertiesBuilder.put((object) key, (object) value);
                return this;
            }

            public CoreBuildOptions.Builder putBuildCoreProperties(Map.Entry entry)
            {
                this.propertiesBuilder.put(entry);
                return this;
            }

            [JsonProperty(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "buildCoreProperties" })]
            public CoreBuildOptions.Builder buildCoreProperties(Map entries)
            {
                // A fresh builder drops every entry added so far, so this call replaces the map
                // rather than merging into it.
                this.propertiesBuilder = ImmutableMap.builder();
                return this.putAllBuildCoreProperties(entries);
            }

            /// <summary>
            /// The argument is ignored; this constructor lets CoreBuildOptions.builder reach the
            /// private one.
            /// </summary>
            internal Builder(CoreBuildOptions.Builder unused)
                : this()
            {
            }
        }

        [Obsolete]
        [Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
        [JsonDeserialize(new object[] { (byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [JsonAutoDetect(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractCoreBuildOptions
        {
			// Fields (declared nowhere else).
			internal global::java.util.Map jsonProperties;

            internal Json()
            {
                // Starts with an empty map, so a JSON object without buildCoreProperties still
                // yields an instance with no entries.
                this.jsonProperties = ImmutableMap.of();
            }

            [JsonProperty(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "buildCoreProperties" })]
            [global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
            public void setBuildCoreProperties(Map buildCoreProperties)
            {
                // The incoming map is stored without a null check; fromJson is what handles null.
                this.jsonProperties = buildCoreProperties;
            }

            public override sealed Map buildCoreProperties()
            {
                // This holder only carries parsed data to fromJson, so reading properties through
                // the base accessor always throws.
                throw new UnsupportedOperationException();
            }
        }
    }
}

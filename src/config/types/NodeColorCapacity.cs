/*
 * Holds one node color together with a maximum usage value as an immutable value object, and
 * offers three ways to create it: the of factory, a Builder, and JSON. The Builder tracks which of
 * the two required attributes have been set in a bit mask, and build refuses to create an instance
 * until both are present. During JSON reading, Jackson fills the nested Json holder through its
 * annotated setters. fromJson then copies only the fields the input actually contained into a
 * Builder, so missing fields are reported the same way as with manual building. The with methods
 * return this when nothing changes and otherwise create a new instance.
 */
using System;
using com.draravan.jopt.config.types;
using com.google.common.@base;
using com.google.common.primitives;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using System.Runtime.CompilerServices;
using Object = System.Object;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using JsonCreator = com.fasterxml.jackson.annotation.JsonCreator;
using JsonProperty = com.fasterxml.jackson.annotation.JsonProperty;
using ArrayList = java.util.ArrayList;
using List = java.util.List;
using Objects = java.util.Objects;

namespace com.draravan.jopt.config.types
{
    [javax.annotation.ParametersAreNonnullByDefault]
    [javax.annotation.CheckReturnValue]
    public sealed class NodeColorCapacity : AbstractOptimizationConfig.AbstractNodeColorCapacity
    {
        /// <summary>
        /// Non-null on every creation path: of checks it, withNodeColor checks it, and the Builder
        /// only builds after nodeColor(...) has checked it.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private NodeColor nodeColorValue;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private double maxUsageValue;
        
        [JsonProperty("maxUsage")]
        public sealed override double maxUsage()
        {
            return this.maxUsageValue;
        }
        
        [JsonProperty("nodeColor")]
        public sealed override NodeColor nodeColor()
        {
            return this.nodeColorValue;
        }

        /// <summary>
        /// Throws NullPointerException for a null nodeColor through the private constructor below;
        /// maxUsage is stored as given, with no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NodeColorCapacity of(NodeColor nodeColor, double maxUsage)
        {
            return new NodeColorCapacity(nodeColor, maxUsage);
        }

        /// <summary>
        /// Entry point for Builder.build; it passes null for both reference arguments and performs
        /// no null check of its own, because build has already verified through initBits that
        /// nodeColor was set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal NodeColorCapacity(NodeColorCapacity original, NodeColor nodeColor, double maxUsage, NodeColorCapacity unused) : this(original, nodeColor, maxUsage)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private NodeColorCapacity(NodeColor nodeColor, double maxUsage)
        {
            this.nodeColorValue = (NodeColor) java.util.Objects.requireNonNull(nodeColor, "nodeColor");
            this.maxUsageValue = maxUsage;
        }

        /// <summary>
        /// Assigns without validation; every caller has already checked nodeColor before reaching
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private NodeColorCapacity(NodeColorCapacity original, NodeColor nodeColor, double maxUsage)
        {
            this.nodeColorValue = nodeColor;
            this.maxUsageValue = maxUsage;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static NodeColorCapacity.Builder builder()
        {
            return new NodeColorCapacity.Builder(null);
        }

        /// <summary>
        /// Colors are compared with equals, and usages are compared by bit pattern, so NaN equals
        /// NaN while 0.0 and -0.0 are unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, NodeColorCapacity another)
        {
            return this.nodeColorValue.equals(another.nodeColorValue)
                && java.lang.Double.doubleToLongBits(this.maxUsageValue) == java.lang.Double.doubleToLongBits(another.maxUsageValue);
        }

        /// <summary>
        /// The shortcut is a reference comparison, so an equal but distinct NodeColor still
        /// produces a new instance; null never matches the stored value and ends in
        /// NullPointerException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NodeColorCapacity withNodeColor(NodeColor value)
        {
            if (this.nodeColorValue == value)
            {
                return this;
            }
            NodeColor newValue = (NodeColor) Objects.requireNonNull(value, "nodeColor");
            return new NodeColorCapacity(this, newValue, this.maxUsageValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public NodeColorCapacity withMaxUsage(double value)
        {
            // Comparing bit patterns means changing 0.0 to -0.0 yields a new instance, while
            // setting NaN on a NaN value returns this.
            if (java.lang.Double.doubleToLongBits(this.maxUsageValue) == java.lang.Double.doubleToLongBits(value))
            {
                return this;
            }
            return new NodeColorCapacity(this, this.nodeColorValue, value);
        }

        /// <summary>
        /// Consistent with hashCode, since both use the same two fields and the same bit-level
        /// double comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([javax.annotation.Nullable] Object another)
        {
            if (this == another)
            {
                return true;
            }
            return another is NodeColorCapacity && this.equalTo(0, (NodeColorCapacity) another);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Example: if nodeColor hashes to 0, num is 177573, num2 << 5 is 5682336, and the
            // result is 5859909 plus the Guava hash of the double; large color hashes wrap around
            // silently in int arithmetic.
            int num = 5381 + 172192 + this.nodeColorValue.hashCode();
            int num2 = num;
            return num + ((num2 << 5) + com.google.common.primitives.Doubles.hashCode(this.maxUsageValue));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Produces text of the form NodeColorCapacity{nodeColor=..., maxUsage=...} through
            // Guava's toStringHelper.
            return com.google.common.@base.MoreObjects.toStringHelper("NodeColorCapacity").omitNullValues().add("nodeColor", this.nodeColorValue).add("maxUsage", this.maxUsageValue).toString();
        }
        
        /// <summary>
        /// Jackson first populates a Json through its setters and then hands it to this method; any
        /// attribute absent from the input leaves its builder bit set, so build throws
        /// IllegalStateException naming it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [Deprecated]
        [JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
        internal static NodeColorCapacity fromJson(NodeColorCapacity.Json json)
        {
            NodeColorCapacity.Builder builder = NodeColorCapacity.builder();
            if (json.nodeColorValue != null)
            {
                builder.nodeColor(json.nodeColorValue);
            }
            if (json.maxUsageIsSet)
            {
                builder.maxUsage(json.maxUsageValue);
            }
            return builder.build();
        }
        
        /// <summary>
        /// Returns the same object when it is already this type; any other implementation is copied
        /// through the builder, which reads both accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static NodeColorCapacity copyOf(AbstractOptimizationConfig.AbstractNodeColorCapacity instance)
        {
            if (instance is NodeColorCapacity)
            {
                return (NodeColorCapacity) instance;
            }
            return NodeColorCapacity.builder().from(instance).build();
        }
        
        /// <summary>
        /// initBits starts with one bit per required attribute, and each setter clears its own bit;
        /// the same builder can be reused, and later calls overwrite earlier values.
        /// </summary>
        public sealed class Builder : java.lang.Object
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public NodeColorCapacity build()
            {
                // Any remaining bit means a required attribute was never supplied.
                if (this.initBits != 0L)
                {
                    throw new IllegalStateException(this.formatRequiredAttributesMessage());
                }
                return new NodeColorCapacity(null, this.nodeColorValue, this.maxUsageValue, null);
            }

            [JsonProperty("maxUsage")]
            public NodeColorCapacity.Builder maxUsage(double maxUsage)
            {
                this.maxUsageValue = maxUsage;
                // -3 is the complement of INIT_BIT_MAX_USAGE (2), so only that bit is cleared.
                this.initBits &= -3L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty("nodeColor")]
            public NodeColorCapacity.Builder nodeColor(NodeColor nodeColor)
            {
                this.nodeColorValue = (NodeColor) Objects.requireNonNull(nodeColor, "nodeColor");
                // -2 is the complement of INIT_BIT_NODE_COLOR (1); the null check happens before
                // the bit is cleared, so a failed call leaves the attribute marked as missing.
                this.initBits &= -2L;
                return this;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public NodeColorCapacity.Builder from(NodeColorCapacity instance)
            {
                return this.from((AbstractOptimizationConfig.AbstractNodeColorCapacity) instance);
            }

            /// <summary>
            /// Reads both values from the source, so a source returning a null nodeColor fails here
            /// rather than in build.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal NodeColorCapacity.Builder from(AbstractOptimizationConfig.AbstractNodeColorCapacity instance)
            {
                Objects.requireNonNull(instance, "instance");
                this.nodeColor(instance.nodeColor());
                this.maxUsage(instance.maxUsage());
                return this;
            }

            /// <summary>
            /// Example: if only nodeColor was set, initBits is 2, and the message ends with
            /// [maxUsage].
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                ArrayList list = new ArrayList();
                if ((this.initBits & 1L) != 0L)
                {
                    list.add("nodeColor");
                }
                if ((this.initBits & 2L) != 0L)
                {
                    list.add("maxUsage");
                }
                return "Cannot build NodeColorCapacity, some of required attributes are not set " + list;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                // 3 = INIT_BIT_NODE_COLOR | INIT_BIT_MAX_USAGE, meaning both attributes start out
                // missing.
                this.initBits = 3L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(NodeColorCapacity.Builder unused) : this()
            {
            }
            
            private const long INIT_BIT_NODE_COLOR = 1L;

            private const long INIT_BIT_MAX_USAGE = 2L;

            private long initBits;
            
            [javax.annotation.Nullable]
            private NodeColor nodeColorValue;

            private double maxUsageValue;
        }

        /// <summary>
        /// A mutable staging object for Jackson; with field detection turned off, only the
        /// annotated setters receive data. Its accessors throw, so it must never be used as a real
        /// configuration value.
        /// </summary>
        [Obsolete]
        [Deprecated]
        [JsonDeserialize]
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
        internal sealed class Json : AbstractOptimizationConfig.AbstractNodeColorCapacity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [JsonProperty("nodeColor")]
            public void setNodeColor(NodeColor nodeColor)
            {
                this.nodeColorValue = nodeColor;
            }

            [JsonProperty("maxUsage")]
            public void setMaxUsage(double maxUsage)
            {
                this.maxUsageValue = maxUsage;
                // A double cannot be null, so this flag is what distinguishes an absent maxUsage
                // from an explicit 0.0.
                this.maxUsageIsSet = true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override NodeColor nodeColor()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override double maxUsage()
            {
                throw new UnsupportedOperationException();
            }

            [javax.annotation.Nullable]
            internal NodeColor nodeColorValue;

            internal double maxUsageValue;

            internal bool maxUsageIsSet;
        }
    }
}

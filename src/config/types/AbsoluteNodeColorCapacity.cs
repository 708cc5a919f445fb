/*
 * Defines an immutable record holding a node color with minimum and maximum usage counts, plus a
 * default base class for core configuration checks. Instances come from four routes: `of`, a
 * `Builder` that tracks which required values are still unset, the `with*` copy methods, and
 * `fromJson`. `fromJson` reads a mutable `Json` holder filled by Jackson and copies only the
 * values it received into a `Builder`. Every route either rejects a null node color up front or
 * only reuses one already checked, so equality, hashing and string output can read the field
 * directly. `AbstractCoreConfig` at the end supplies an empty `checkConfig` hook and lets Jackson
 * skip unknown JSON properties.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Value type for a per-color usage range; fields are only written in constructors, so changing
    /// one value always means creating a new instance through a `with*` method or the `Builder`.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] { (byte)112, "Ljavax/annotation/Nullable;" })]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed class AbsoluteNodeColorCapacity : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractAbsoluteNodeColorCapacity
    {
        #region Fields
        // Non-null on every instance: `of`, `withNodeColor` and `Builder.nodeColor` all reject
        // null before a constructor stores it, and the other creation paths only copy an existing
        // value.
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x12)]
        private global::com.draravan.jopt.config.types.NodeColor nodeColorValue;
        // Stored exactly as given; no constructor or builder step compares it with `maxUsageValue`
        // or limits its range.
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x12)]
        private int minUsageValue;
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x12)]
        private int maxUsageValue;
        #endregion

        #region Methods
        // These property names are the same ones the `Json` holder's setters bind, so Jackson
        // writes and reads each value under the same JSON key.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxUsage" })]
        public override sealed int maxUsage() { return maxUsageValue; }

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minUsage" })]
        public override sealed int minUsage() { return minUsageValue; }

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeColor" })]
        public override sealed global::com.draravan.jopt.config.types.NodeColor nodeColor() { return nodeColorValue; }

        // Direct factory taking all three values at once; it goes through the null-checking
        // constructor, so a null color throws a NullPointerException whose message is "nodeColor".
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0 })]
        public static global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity of(global::com.draravan.jopt.config.types.NodeColor nodeColor, int minUsage, int maxUsage)
        {
            return new global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity(nodeColor, minUsage, maxUsage);
        }

        // Chains to the four-argument constructor and ignores `marker`; `Builder.build` calls it
        // with null for both `original` and `marker`.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1000)]
        internal AbsoluteNodeColorCapacity(global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity original, global::com.draravan.jopt.config.types.NodeColor nodeColor, int minUsage, int maxUsage, global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity marker)
            : this(original, nodeColor, minUsage, maxUsage) { }

        // Stores the values without any null check and never reads `original`, so callers must
        // check the color first; `withNodeColor` does this, and `Builder.nodeColor` guarantees it
        // for `build`.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0 })]
        private AbsoluteNodeColorCapacity(global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity original, global::com.draravan.jopt.config.types.NodeColor nodeColor, int minUsage, int maxUsage)
        {
            this.nodeColorValue = nodeColor;
            this.minUsageValue = minUsage;
            this.maxUsageValue = maxUsage;
        }

        // Used only by `of`; unlike the four-argument constructor, it checks the color for null
        // itself.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0 })]
        private AbsoluteNodeColorCapacity(global::com.draravan.jopt.config.types.NodeColor nodeColor, int minUsage, int maxUsage)
        {
            this.nodeColorValue = (global::com.draravan.jopt.config.types.NodeColor)global::java.util.Objects.requireNonNull(nodeColor, "nodeColor");
            this.minUsageValue = minUsage;
            this.maxUsageValue = maxUsage;
        }

        // Each call returns a fresh `Builder` with all three required bits still set; the null
        // argument only selects the constructor overload.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder builder()
        {
            return new global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder(null);
        }

        // Field-by-field comparison used by `equals` after the type check; the integer first
        // argument is not read. `another` must be non-null, and `nodeColorValue` is never null, so
        // calling `equals` on it cannot fail.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0, (global::IKVM.Attributes.Modifiers)0x0 })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity another)
        {
            return nodeColorValue.equals(another.nodeColorValue)
                && minUsageValue == another.minUsageValue
                && maxUsageValue == another.maxUsageValue;
        }

        // Copy-on-change: returns this instance when the new color is the same reference, and
        // otherwise a new record with the other two values kept.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
        public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity withNodeColor(global::com.draravan.jopt.config.types.NodeColor value)
        {
            // The shortcut compares references, not `equals`, so an equal but distinct `NodeColor`
            // still produces a new object. A null value never matches the stored non-null field,
            // so it reaches the null check.
            if ((object)nodeColorValue == (object)value) return this;
            var newValue = (global::com.draravan.jopt.config.types.NodeColor)global::java.util.Objects.requireNonNull(value, "nodeColor");
            return new global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity(this, newValue, minUsageValue, maxUsageValue);
        }

        // Returns the same object when the value is unchanged, and otherwise a copy with only
        // `minUsage` replaced; any int value is accepted.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
        public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity withMinUsage(int value)
        {
            if (minUsageValue == value) return this;
            return new global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity(this, nodeColorValue, value, maxUsageValue);
        }

        // Mirrors `withMinUsage` for the upper bound: an unchanged value returns this, and a new
        // value yields a copy with the color and `minUsage` kept.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
        public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity withMaxUsage(int value)
        {
            if (maxUsageValue == value) return this;
            return new global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity(this, nodeColorValue, minUsageValue, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] { 0, 1, 22, 0, 0, 0, 112, 0, 0 })]
        public override sealed bool equals([global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
        {
            // The reference shortcut avoids the field comparison for the same object. A null
            // argument fails the type test and returns false before `equalTo` runs.
            if ((object)this == another) return true;
            return another is global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity
                && equalTo(0, (global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity)another);
        }

        // Hashes the same three fields that `equals` compares, so equal records get equal hashes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed int hashCode()
        {
            // Each step computes h = h*33 + field (h + h*32). Example with a color hash of 0,
            // minUsage 1 and maxUsage 2: 5381 becomes 177573, then 5859910, then 193377032. Larger
            // values wrap around in the default unchecked integer context.
            int h = 5381;
            h += (h << 5) + nodeColorValue.hashCode();
            h += (h << 5) + minUsageValue;
            h += (h << 5) + maxUsageValue;
            return h;
        }

        // Uses Guava's `toStringHelper`, giving output such as
        // "AbsoluteNodeColorCapacity{nodeColor=..., minUsage=1, maxUsage=2}". `omitNullValues` has
        // no visible effect because the color is never null and the ints are boxed.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed string toString()
        {
            return global::com.google.common.@base.MoreObjects.toStringHelper("AbsoluteNodeColorCapacity")
                .omitNullValues()
                .@add("nodeColor", (object)nodeColorValue)
                .@add("minUsage", minUsageValue)
                .@add("maxUsage", maxUsageValue)
                .toString();
        }

        // Jackson's delegating creator first deserializes the whole JSON object into the `Json`
        // holder and then passes that holder here, so all validation goes through the `Builder`.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::System.ObsoleteAttribute()]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "DELEGATING" } })]
        internal static global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity fromJson(global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Json json)
        {
            global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder result = builder();
            // A missing `nodeColor` key leaves the holder's field null, so the builder's bit stays
            // set and `build` reports the key as missing instead of throwing a
            // NullPointerException.
            if ((object)json.nodeColorValue != null)
            {
                result.nodeColor(json.nodeColorValue);
            }
            // The presence flags separate an absent key from an explicit 0, which the int field
            // alone cannot show.
            if (json.minUsageIsSet)
            {
                result.minUsage(json.minUsageValue);
            }
            if (json.maxUsageIsSet)
            {
                result.maxUsage(json.maxUsageValue);
            }
            // Throws IllegalStateException if any key was absent. For example, JSON with only
            // `nodeColor` and `minUsage` gives a message that ends "[maxUsage]".
            return result.build();
        }

        // Converts any implementation of the abstract type into this concrete record, reusing the
        // argument when no conversion is needed.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
        internal static global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractAbsoluteNodeColorCapacity instance)
        {
            // An instance already of this type is returned as is, with no copy, which is possible
            // because it cannot change. A null argument fails this test and then fails the null
            // check in `Builder.from`.
            if ((object)instance is global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity)
            {
                return (global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity)(object)instance;
            }
            // Reads the three accessors through `Builder.from`; a `Json` holder passed here would
            // throw UnsupportedOperationException from its accessors.
            return builder().@from(instance).build();
        }
        #endregion

        // Mutable, single-threaded collector of the three values; `build` can be called
        // repeatedly, and each call produces a separate record from the current values.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Builder : global::java.lang.Object
        {
            #region Fields
            /// <summary>
            /// One bit per required value, so a missing value can be found with a mask test;
            /// together the three bits make 7.
            /// </summary>
            private const long INIT_BIT_NODE_COLOR = 1L;
            private const long INIT_BIT_MIN_USAGE = 2L;
            private const long INIT_BIT_MAX_USAGE = 4L;
            /// <summary>
            /// A set bit means the value has not yet been supplied. For example, after `nodeColor`
            /// and `maxUsage` only, `initBits` is 2, meaning `minUsage` is missing.
            /// </summary>
            private long initBits;
            [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private global::com.draravan.jopt.config.types.NodeColor nodeColorValue;
            private int minUsageValue;
            private int maxUsageValue;
            #endregion

            #region Constructors
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                // Starts at 7 so that `build` fails until each setter has run at least once.
                initBits = INIT_BIT_NODE_COLOR | INIT_BIT_MIN_USAGE | INIT_BIT_MAX_USAGE;
            }
            #endregion

            #region Methods
            /// <summary>
            /// Lists the unset values in bit order, producing, for example, "[nodeColor, maxUsage]"
            /// when both are missing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                global::java.util.ArrayList attributes = new global::java.util.ArrayList();
                if ((initBits & INIT_BIT_NODE_COLOR) != 0L) ((global::java.util.List)attributes).@add("nodeColor");
                if ((initBits & INIT_BIT_MIN_USAGE) != 0L) ((global::java.util.List)attributes).@add("minUsage");
                if ((initBits & INIT_BIT_MAX_USAGE) != 0L) ((global::java.util.List)attributes).@add("maxUsage");
                return "Cannot build AbsoluteNodeColorCapacity, some of required attributes are not set " + global::java.lang.String.valueOf((object)attributes);
            }

            /// <summary>
            /// Copies all three values through the public setters, so the color is null-checked and
            /// every bit is cleared; values set earlier on this builder are overwritten.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            internal global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractAbsoluteNodeColorCapacity instance)
            {
                global::java.util.Objects.requireNonNull(instance, "instance");
                nodeColor(instance.nodeColor());
                minUsage(instance.minUsage());
                maxUsage(instance.maxUsage());
                return this;
            }

            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxUsage" })]
            public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder maxUsage(int maxUsage)
            {
                // Storing a value again is allowed; the last value wins and the bit stays cleared.
                this.maxUsageValue = maxUsage;
                // Clears only this value's bit with AND-NOT, leaving the bits for the other two
                // values unchanged.
                initBits &= ~INIT_BIT_MAX_USAGE;
                return this;
            }

            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minUsage" })]
            public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder minUsage(int minUsage)
            {
                this.minUsageValue = minUsage;
                initBits &= ~INIT_BIT_MIN_USAGE;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeColor" })]
            public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder nodeColor(global::com.draravan.jopt.config.types.NodeColor nodeColor)
            {
                // The null check here is what lets `build` use the unchecked constructor; a
                // rejected null leaves the bit set.
                this.nodeColorValue = (global::com.draravan.jopt.config.types.NodeColor)global::java.util.Objects.requireNonNull(nodeColor, "nodeColor");
                initBits &= ~INIT_BIT_NODE_COLOR;
                return this;
            }

            /// <summary>
            /// Public overload for the concrete type; the cast makes the call bind to the internal
            /// overload that takes the abstract type instead of calling itself.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder from(global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity instance)
            {
                return @from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractAbsoluteNodeColorCapacity)instance);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity build()
            {
                // Any non-zero bit means a required value was never set; the check runs before any
                // record is created.
                if (initBits != 0L)
                {
                    throw new global::java.lang.IllegalStateException(formatRequiredAttributesMessage());
                }
                return new global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity(null, nodeColorValue, minUsageValue, maxUsageValue, null);
            }

            /// <summary>
            /// Used by `AbsoluteNodeColorCapacity.builder()`; it ignores `marker` and runs the
            /// private constructor that sets all three bits.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)0x1000)]
            internal Builder(global::com.draravan.jopt.config.types.AbsoluteNodeColorCapacity.Builder marker) : this() { }
            #endregion
        }

        // Mutable holder that Jackson fills through the annotated setters. Field auto-detection is
        // turned off, so only the setters bind values; the holder is never handed out as a real
        // record.
        [global::System.ObsoleteAttribute()]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE" } })]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractAbsoluteNodeColorCapacity
        {
            #region Fields
            // Null here means the `nodeColor` key was absent; `fromJson` relies on that instead of
            // a separate flag.
            [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal global::com.draravan.jopt.config.types.NodeColor nodeColorValue;
            internal int minUsageValue;
            // Set to true by `setMinUsage` even when the value read is 0, so an explicit 0 is
            // treated as present.
            internal bool minUsageIsSet;
            internal int maxUsageValue;
            internal bool maxUsageIsSet;
            #endregion

            #region Constructors
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json() { }
            #endregion

            #region Methods
            // Accepts null without complaint; an explicit JSON null ends up the same as a missing
            // key in `fromJson`.
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "nodeColor" })]
            public void setNodeColor(global::com.draravan.jopt.config.types.NodeColor nodeColor)
            {
                this.nodeColorValue = nodeColor;
            }

            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minUsage" })]
            public void setMinUsage(int minUsage)
            {
                this.minUsageValue = minUsage;
                this.minUsageIsSet = true;
            }

            // Like `setMinUsage`, it records presence separately from the value so that a 0 read
            // from JSON still counts as supplied.
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxUsage" })]
            public void setMaxUsage(int maxUsage)
            {
                this.maxUsageValue = maxUsage;
                this.maxUsageIsSet = true;
            }

            // Every accessor on the holder throws, so it must not be passed to `copyOf` or
            // `Builder.from`; `fromJson` reads its fields directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed global::com.draravan.jopt.config.types.NodeColor nodeColor()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed int minUsage()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed int maxUsage()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            #endregion
        }
    }
}

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Base for core configuration types; the Jackson annotation makes deserialization ignore
    /// unrecognized JSON properties instead of failing on them.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public abstract class AbstractCoreConfig : global::java.lang.Object, global::com.draravan.jopt.config.types.ext.ICheckConfigExtension
    {
        #region Constructors
        // Internal, so only types in the same assembly can derive from this class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal AbstractCoreConfig() { }
        #endregion

        #region Methods
        // Default check that accepts every configuration by doing nothing; subclasses may override
        // it to inspect `config`.
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/config/types/IOptimizationConfig<*>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0x0 })]
        public virtual void checkConfig(global::com.draravan.jopt.config.types.IOptimizationConfig config) { }
        #endregion
    }
}

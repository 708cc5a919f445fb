/*
 * Holds an immutable value made of a color code, a color id and a count, and offers four ways to
 * create one: of() for all three values, the Builder, copyOf from any AbstractNodeColor, and
 * Jackson deserialization. Jackson fills a mutable Json holder that records which properties were
 * present, and fromJson replays those properties into a Builder. The Builder uses bitmasks to
 * track which required fields are set, and build() refuses to run until colorCode and colorId are
 * both present. If countValue was never given, the count falls back to the base class's
 * countValue(). The with* methods return the same instance when nothing changes and a new instance
 * otherwise, while equals and hashCode compare all three fields.
 */
using System;

namespace com.draravan.jopt.config.types{

#region Metadata

[javax.annotation.ParametersAreNonnullByDefault(new object[] {
(byte)64, @"Ljavax/annotation/ParametersAreNonnullByDefault;"})]
[javax.annotation.CheckReturnValue(new object[] {
(byte)64, @"Ljavax/annotation/CheckReturnValue;"})]
public sealed class NodeColor : AbstractOptimizationConfig.AbstractNodeColor
{
    // Set once by a constructor and never changed, so a NodeColor can be shared freely.
    // withColorCode builds a new instance rather than touching this field.
    private readonly int code;

    // Not null when set through of(), the Builder or withColorId, because each of those runs
    // requireNonNull on the id before storing it.
    private readonly string id;

    private readonly int count;

#endregion

#region State Access

    [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
        (byte)64,
        @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
        @"value",
        @"colorCode"})]
    public sealed override int colorCode()
    {
        return code;
    }

    [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
        (byte)64,
        @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
        @"value",
        @"colorId"})]
    public sealed override string colorId()
    {
        return id;
    }

    [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
        (byte)64,
        @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
        @"value",
        @"countValue"})]
    public sealed override int countValue()
    {
        return count;
    }

#endregion

#region Factory Methods

    // Builds an instance from all three values directly, without the Builder, so no default
    // applies to the count. A null colorId throws from the private constructor.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static global::com.draravan.jopt.config.types.NodeColor of(
        int colorCode,
        string colorId,
        int countValue)
    {
        return new global::com.draravan.jopt.config.types.NodeColor(
            colorCode,
            colorId,
            countValue);
    }

#endregion

#region Equality

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public sealed override bool equals([javax.annotation.Nullable(new object[] {
        (byte)64,
        @"Ljavax/annotation/Nullable;"})] object another)
    {
        // Identity shortcut: an object always equals itself, so the field comparison is skipped.
        if ((object)this == another)
        {
            return true;
        }

        // Only another NodeColor can be equal. A Json holder or any other AbstractNodeColor gives
        // false even when it carries the same values.
        if (another is NodeColor
            && equalTo(
                0,
                (NodeColor)another))
        {
            return true;
        }

        return false;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public sealed override int hashCode()
    {
        // Starts at 5381 and, for each field, multiplies by 33 (h + (h << 5)) and then adds the
        // field. For example, code 1 gives 5381 + 172192 + 1 = 177574 after the first step. It
        // uses the same three fields as equalTo, so equal objects produce equal hashes.
        int h = 5381;
        h += (h << 5) + code;
        h += (h << 5) + global::java.lang.String.instancehelper_hashCode(id);
        h += (h << 5) + count;
        return h;
    }

#endregion

#region Constructors

    // Used only by Builder.build(). The second argument is not read, and all the work is done by
    // the single-Builder constructor.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal NodeColor(
        NodeColor.Builder builder,
        global::com.draravan.jopt.config.types.NodeColor unused)
    : this(builder)
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private NodeColor
        (int colorCode, string colorId, int countValue)
    {
        code = colorCode;
        // Rejects a null colorId right away, naming the field in the exception.
        id = (string)global::java.util.Objects.requireNonNull((object)colorId, @"colorId");
        count = countValue;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private NodeColor
        (
    NodeColor.Builder
        builder)
    {
        code = global::com.draravan.jopt.config.types.NodeColor.Builder.CodeOf(builder);
        id = global::com.draravan.jopt.config.types.NodeColor.Builder.IdOf(builder);
        // If countValue was set on the builder, that value is used. Otherwise the count comes from
        // the base class's countValue() implementation, which acts as the default.
        count = global::com.draravan.jopt.config.types.NodeColor.Builder.IsCountSet(builder) ? global::com.draravan.jopt.config.types.NodeColor.Builder.CountOf(builder) : base.countValue();
    }

    // Used by the with* methods, which pass the current fields with one of them replaced. The
    // original argument is not read. This constructor does no null check of its own, so
    // withColorId checks the id before calling it.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private NodeColor
        (
    NodeColor
        original,
        int colorCode,
        string colorId,
        int countValue)
    {
        code = colorCode;
        id = colorId;
        count = countValue;
    }

    // Every call returns a fresh, empty Builder with both required bits still set.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static global::com.draravan.jopt.config.types.NodeColor.Builder builder()
    {
        return new global::com.draravan.jopt.config.types.NodeColor.Builder((global::com.draravan.jopt.config.types.NodeColor.Builder)null);
    }

#endregion

#region Private Helpers

    // Compares all three fields, using string equality for the id. The int argument is not read.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private bool equalTo(
        int synthetic,
        global::com.draravan.jopt.config.types.NodeColor another)
    {
        return code == another.code
                && global::java.lang.String.instancehelper_equals(id, (object)another.id)
                && count == another.count;
    }

#endregion

#region Transformation Methods

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public global::com.draravan.jopt.config.types.NodeColor withColorCode(
        int value)
    {
        // Returns this when the code is unchanged, so callers may get the same reference back.
        if (code == value)
        {
            return this;
        }

        return new global::com.draravan.jopt.config.types.NodeColor(this, value, id, count);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public global::com.draravan.jopt.config.types.NodeColor withColorId(
        string value)
    {
        // The null check runs before the comparison, so a null value throws even though the
        // current id could never match it.
        value = (string)global::java.util.Objects.requireNonNull((object)value, @"colorId");

        if (global::java.lang.String.instancehelper_equals(id, (object)value))
        {
            return this;
        }

        return new global::com.draravan.jopt.config.types.NodeColor(this, code, value, count);
    }

    // Like withColorCode, this returns this when the count is unchanged and otherwise copies the
    // other two fields into a new instance.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public global::com.draravan.jopt.config.types.NodeColor withCountValue(
        int value)
    {
        if (count == value)
        {
            return this;
        }

        return new global::com.draravan.jopt.config.types.NodeColor(this, code, id, value);
    }

#endregion

#region Formatting

    // Produces text in the form NodeColor{colorCode=1, colorId=red, countValue=2}, with the fields
    // in declaration order.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public sealed override string toString()
    {
        return global::com.google.common.@base.MoreObjects.toStringHelper(@"NodeColor").omitNullValues()
            .@add(@"colorCode", code)
            .@add(@"colorId", (object)id)
            .@add(@"countValue", count).toString();
    }

#endregion

#region JSON Compatibility

    // Jackson entry point that turns the Json holder into a real NodeColor. Each property is
    // copied only if the holder saw it, so the Builder enforces which fields are required and
    // supplies the count default.
    [Obsolete]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [java.lang.Deprecated(new object[] {
        (byte)64,
        @"Ljava/lang/Deprecated;"})]
    [com.fasterxml.jackson.annotation.JsonCreator(new object[] {
        (byte)64,
        @"Lcom/fasterxml/jackson/annotation/JsonCreator;",
        @"mode",
        new object[] {
            (byte)101,
            @"Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;",
            "DELEGATING"}})]
    internal static global::com.draravan.jopt.config.types.NodeColor fromJson(global::com.draravan.jopt.config.types.NodeColor.Json json)
    {
        global::com.draravan.jopt.config.types.NodeColor.Builder builder = global::com.draravan.jopt.config.types.NodeColor.builder();
        // The presence flag lets an explicit 0 in the JSON count as set, not as a missing
        // property.
        if (json.colorCodeIsSet)
        {
            builder.colorCode(json.codeValue);
        }

        // Both a missing colorId and an explicit null colorId leave the id unset, so build() then
        // throws and names colorId.
        if (json.idValue != null)
        {
            builder.colorId(json.idValue);
        }

        // A JSON document without countValue leaves the optional bit clear, so the count takes the
        // default from the base class.
        if (json.countValueIsSet)
        {
            builder.countValue(json.countNum);
        }

        // Throws IllegalStateException if colorCode or colorId was absent from the JSON.
        return builder.build();
    }

    // Converts any AbstractNodeColor into this immutable type. A null instance fails the type test
    // and then throws inside Builder.from.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static global::com.draravan.jopt.config.types.NodeColor copyOf(AbstractOptimizationConfig.AbstractNodeColor instance)
    {
        // An instance that is already a NodeColor is returned as is, with no copy made.
        if ((object)instance is NodeColor)
        {
            return (NodeColor)(object)instance;
        }

        // Other implementations are copied by calling their three accessors. A Json holder would
        // throw here, because its accessors throw UnsupportedOperationException.
        return builder().@from(instance).build();
    }

#endregion

#region Builder

    // A mutable, chainable builder. Its setters return the same builder, and build() reads its
    // fields through the static accessors below.
    public sealed class Builder : global::java.lang.Object
    {

#region Initialization Bitmask

        /// <summary>
        /// The two required-field bits, 1 and 2, match the literals that colorCode() and colorId()
        /// clear from initBits.
        /// </summary>
        private const long INIT_BIT_COLOR_CODE = (long)1L;
        private const long INIT_BIT_COLOR_ID = (long)2L;
        /// <summary>
        /// This bit lives in a separate mask, optBits, so it shares the value 1 with
        /// INIT_BIT_COLOR_CODE without any conflict.
        /// </summary>
        private const long OPT_BIT_COUNT_VALUE = (long)1L;
        /// <summary>
        /// Starts as 3, meaning both required fields are missing. Setting colorCode clears bit 1,
        /// giving 2, and setting colorId clears bit 2, giving 0, which is the only value build()
        /// accepts.
        /// </summary>
        private long initBits = (long)3L;
        /// <summary>
        /// Starts at zero, meaning no count was given. countValue() sets bit 1.
        /// </summary>
        private long optBits;

#endregion

#region Fields

        private int code;

        [javax.annotation.Nullable(new object[] {
            (byte)64,
            @"Ljavax/annotation/Nullable;"})]
        private string id;

        private int count;

#endregion

#region Constructors

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Builder()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Builder(global::com.draravan.jopt.config.types.NodeColor.Builder unused)
        : this()
        {
        }

#endregion

#region Builder Interface

        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
            @"value",
            @"colorCode"})]
        public global::com.draravan.jopt.config.types.NodeColor.Builder colorCode(
            int colorCode)
        {
            code = colorCode;
            // Clears the colorCode bit. Calling the setter again keeps the bit cleared and simply
            // overwrites the value.
            initBits &= ~(long)1L;
            return this;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
            @"value",
            @"colorId"})]
        public global::com.draravan.jopt.config.types.NodeColor.Builder colorId(
            string colorId)
        {
            id = (string)global::java.util.Objects.requireNonNull((object)colorId, @"colorId");
            // The bit is cleared only after the null check has passed, so a failed call leaves
            // colorId still marked as missing.
            initBits &= ~(long)2L;
            return this;
        }

        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
            @"value",
            @"countValue"})]
        public global::com.draravan.jopt.config.types.NodeColor.Builder countValue(int countValue)
        {
            count = countValue;
            // Marks the count as explicitly given, so the NodeColor constructor uses it instead of
            // the base class default.
            optBits |= (long)1L;
            return this;
        }

        private bool countValueIsSet()
        {
            return (optBits & (long)1L) != 0L;
        }

        /// <summary>
        /// Lists, in a fixed order, the required fields whose bits are still set in initBits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string formatRequiredAttributesMessage()
        {
            global::java.util.ArrayList builder = new global::java.util.ArrayList();
            if ((initBits & (long)1L) != 0L)
            {
                ((global::java.util.List)builder).add((object)@"colorCode");
            }

            if ((initBits & (long)2L) != 0L)
            {
                ((global::java.util.List)builder).add((object)@"colorId");
            }

            // With only colorCode set, initBits is 2 and the message ends with [colorId]. With
            // neither field set, it ends with [colorCode, colorId].
            return "Cannot build NodeColor, some of required attributes are not set " + global::java.lang.String.valueOf((object)builder);
        }

#endregion

#region Copy From

        /// <summary>
        /// Copies all three values through the normal setters. Afterwards both required bits are
        /// clear and the count bit is set, so build() succeeds and keeps the copied count rather
        /// than the default.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal global::com.draravan.jopt.config.types.NodeColor.Builder from(
            AbstractOptimizationConfig.AbstractNodeColor instance)
        {
            // A null source throws before any builder state is changed.
            global::java.util.Objects.requireNonNull((object)instance, @"instance");
            colorCode(instance.colorCode());
            colorId(instance.colorId());
            countValue(instance.countValue());
            return this;
        }

        /// <summary>
        /// Typed overload for NodeColor sources, which delegates to the general AbstractNodeColor
        /// version.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.NodeColor.Builder from(
            global::com.draravan.jopt.config.types.NodeColor instance)
        {
            return (global::com.draravan.jopt.config.types.NodeColor.Builder)from((AbstractOptimizationConfig.AbstractNodeColor)instance);
        }

#endregion

#region Building

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.NodeColor build()
        {
            // Any remaining bit means a required field was never set. Nothing is built, and the
            // builder stays usable.
            if (initBits != (long)0L)
            {
                throw new global::java.lang.IllegalStateException(formatRequiredAttributesMessage());
            }

            // The new instance reads the current fields, so later setter calls on this builder do
            // not change NodeColor objects that were already built.
            return new NodeColor
                (this,
                    (NodeColor)null);
        }

        /// <summary>
        /// These static accessors give the NodeColor constructor access to the builder's private
        /// fields.
        /// </summary>
        internal static int CodeOf(global::com.draravan.jopt.config.types.NodeColor.Builder builder)
        {
            return builder.code;
        }

        internal static string IdOf(global::com.draravan.jopt.config.types.NodeColor.Builder builder)
        {
            return builder.id;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsCountSet(global::com.draravan.jopt.config.types.NodeColor.Builder builder)
        {
            return builder.countValueIsSet();
        }

        internal static int CountOf(global::com.draravan.jopt.config.types.NodeColor.Builder builder)
        {
            return builder.count;
        }

#endregion
    }

#endregion


#region Json

    // A mutable holder that Jackson fills through its annotated setters. It only carries values,
    // together with flags saying which ones were present, until fromJson converts it.
    [Obsolete]
    [java.lang.Deprecated(new object[] {
        (byte)64,
        @"Ljava/lang/Deprecated;"})]
    [com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] {
        (byte)64,
        @"Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
    [com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] {
        (byte)64,
        @"Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
        @"fieldVisibility",
        new object[] {
            (byte)101,
            @"Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;",
            "NONE"}})]
    internal sealed class Json : AbstractOptimizationConfig.AbstractNodeColor
    {
        // Starts at 0. colorCodeIsSet separates a real 0 from an absent property.
        internal int codeValue;
        internal bool colorCodeIsSet;

        [javax.annotation.Nullable(new object[] {
            (byte)64,
            @"Ljavax/annotation/Nullable;"})]
        internal string idValue;
        // Paired with countValueIsSet for the same reason that codeValue is paired with
        // colorCodeIsSet.
        internal int countNum;
        internal bool countValueIsSet;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Json()
        {
        }

        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
            @"value",
            @"colorCode"})]
        public void setColorCode(int colorCode)
        {
            codeValue = colorCode;
            colorCodeIsSet = true;
        }

        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
            @"value",
            @"colorId"})]
        public void setColorId(string colorId)
        {
            // There is no presence flag for the id: null stands for both "absent" and "explicitly
            // null".
            idValue = colorId;
        }

        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            @"Lcom/fasterxml/jackson/annotation/JsonProperty;",
            @"value",
            @"countValue"})]
        public void setCountValue(int countValue)
        {
            countNum = countValue;
            countValueIsSet = true;
        }

        // The Json holder only carries values and does not answer as an AbstractNodeColor. Each
        // accessor throws, so the holder cannot be passed to copyOf or Builder.from.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int colorCode()
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string colorId()
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int countValue()
        {
            throw new global::java.lang.UnsupportedOperationException();
        }
    }

#endregion
}
}

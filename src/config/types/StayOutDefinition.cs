/*
 * Holds three stay-out limits as a value object: a maximum total count, a maximum count in a row
 * and a minimum recovery Duration. Instances come from the of factory, from the Builder, from
 * copyOf on any other AbstractStayOutDefinition, or from JSON through Jackson. The Builder records
 * in a bit mask which values are still missing, and build refuses to finish until all three are
 * given, so every built instance has a non-null recovery. JSON input first fills the nested Json
 * holder through its annotated setters, then fromJson replays whatever was present into a Builder.
 * The with methods return this when the value is unchanged and otherwise a new instance; equals,
 * hashCode and toString all use the same three values.
 */
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// The fields are private and assigned only in constructors, so an instance never changes after
    /// creation. Parameters count as non-null unless marked Nullable.
    /// </summary>
    [global::IKVM.Attributes.SourceFile("StayOutDefinition.java")]
    [global::IKVM.Attributes.ConstantPool(new object[] {
        (byte)115,
        "Ljavax/annotation/Nullable;"
    })]
    [global::javax.annotation.ParametersAreNonnullByDefault(new object[] {
        (byte)64,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [global::javax.annotation.CheckReturnValue(new object[] {
        (byte)64,
        "Ljavax/annotation/CheckReturnValue;"
    })]
    public sealed class StayOutDefinition : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStayOutDefinition
    {

        // Read back by maxTotalStaysOut. Nothing checks its range, so zero or negative values are
        // stored as given.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private int totalStaysOut;

        // Read back by maxStaysOutInRow and, like the total, stored without any range check.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private int staysOutInRow;

        // Non-null in every instance: each path that sets it either null-checks the value first or
        // copies an already checked one.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Private)]
        private global::java.time.Duration recovery;

        // The JSON name is fixed here and differs from the field name staysOutInRow, so renaming
        // the field leaves the JSON unchanged.
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonProperty;",
        "value",
        "maxStaysOutInRow"
    })]
        public sealed override int maxStaysOutInRow()
        {
            return staysOutInRow;
        }

        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonProperty;",
        "value",
        "maxTotalStaysOut"
    })]
        public sealed override int maxTotalStaysOut()
        {
            return totalStaysOut;
        }

        // Shape STRING asks Jackson to write the Duration in string form rather than as a number.
        // The Builder and Json setters carry the same setting, so reading and writing agree.
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonProperty;",
        "value",
        "minRecovery"
    })]
        [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonFormat;",
        "shape",
        new object[] {
            (byte)101,
            "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
            "STRING"
        }
    })]
        public sealed override global::java.time.Duration minRecovery()
        {
            return recovery;
        }

        // Only minRecovery is validated, with a NullPointerException naming it. For example, of(5,
        // 2, Duration.ofHours(8)) stores 5 as the total and 2 as the in-row limit.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0,
        0,
        0
    })]
        public static global::com.draravan.jopt.config.types.StayOutDefinition of(int maxTotalStaysOut, int maxStaysOutInRow, global::java.time.Duration minRecovery)
        {
            return new global::com.draravan.jopt.config.types.StayOutDefinition(maxTotalStaysOut, maxStaysOutInRow, minRecovery);
        }

        // Forwards to the four-argument constructor: the first argument becomes original and the
        // last is dropped. build passes null for both.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
        internal StayOutDefinition(global::com.draravan.jopt.config.types.StayOutDefinition a, int b, int c, global::java.time.Duration d, global::com.draravan.jopt.config.types.StayOutDefinition e)
            : this(a, b, c, d)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0,
        0,
        0
    })]
        private StayOutDefinition(int maxTotalStaysOut, int maxStaysOutInRow, global::java.time.Duration minRecovery)
        {
            totalStaysOut = maxTotalStaysOut;
            staysOutInRow = maxStaysOutInRow;
            // The check runs before the constructor returns, so a caller never receives an
            // instance with a null recovery.
            recovery = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)minRecovery, "minRecovery");
        }

        // Used by the with methods and, through the forwarding constructor, by build. It does not
        // re-check recovery, so each caller must supply a non-null Duration: the with methods pass
        // the existing field or a value they checked, and build relies on initBits.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0,
        0,
        0,
        0
    })]
        private StayOutDefinition(global::com.draravan.jopt.config.types.StayOutDefinition original, int maxTotalStaysOut, int maxStaysOutInRow, global::java.time.Duration minRecovery)
        {
            totalStaysOut = maxTotalStaysOut;
            staysOutInRow = maxStaysOutInRow;
            recovery = minRecovery;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.StayOutDefinition.Builder builder()
        {
            // The null argument only selects the forwarding Builder constructor. The new builder
            // starts with all three attributes marked as missing.
            return new global::com.draravan.jopt.config.types.StayOutDefinition.Builder((global::com.draravan.jopt.config.types.StayOutDefinition.Builder)null);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0,
        0
    })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.StayOutDefinition another)
        {
            // The two ints are compared first, so Duration.equals runs only when both counts
            // match. recovery is never null here, so no null guard is needed.
            if (totalStaysOut == another.totalStaysOut && staysOutInRow == another.staysOutInRow && recovery.equals((object)another.recovery))
            {
                return true;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0
    })]
        public global::com.draravan.jopt.config.types.StayOutDefinition withMaxTotalStaysOut(int value)
        {
            // Returning this for an unchanged value saves an allocation, so callers cannot count
            // on getting a fresh object.
            if (totalStaysOut == value)
            {
                return this;
            }
            // The other two fields are carried over unchanged through the unchecked copy
            // constructor.
            return new global::com.draravan.jopt.config.types.StayOutDefinition(this, value, staysOutInRow, recovery);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0
    })]
        public global::com.draravan.jopt.config.types.StayOutDefinition withMaxStaysOutInRow(int value)
        {
            // Same shortcut as withMaxTotalStaysOut, here for the in-row limit.
            if (staysOutInRow == value)
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.StayOutDefinition(this, totalStaysOut, value, recovery);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0
    })]
        public global::com.draravan.jopt.config.types.StayOutDefinition withMinRecovery(global::java.time.Duration value)
        {
            // This compares references: the same Duration object returns this, while an equal but
            // distinct Duration still produces a new instance with identical values.
            if (recovery == value)
            {
                return this;
            }
            // A null value always gets past the shortcut, because recovery is never null, and then
            // fails here with a NullPointerException naming minRecovery.
            value = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)value, "minRecovery");
            return new global::com.draravan.jopt.config.types.StayOutDefinition(this, totalStaysOut, staysOutInRow, value);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0
    })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
        (byte)0,
        (byte)1,
        (byte)22,
        (byte)0,
        (byte)0,
        (byte)0,
        (byte)115,
        (byte)0,
        (byte)0
    })]
        public sealed override bool equals([global::javax.annotation.Nullable(new object[] {
        (byte)64,
        "Ljavax/annotation/Nullable;"
    })] object another)
        {
            // Identity shortcut. A null argument falls through and fails the type test below,
            // giving false.
            if (this == another)
            {
                return true;
            }
            // Any other subclass of the abstract type is never equal, even if its accessors return
            // the same three values.
            if (another is global::com.draravan.jopt.config.types.StayOutDefinition && equalTo(0, (global::com.draravan.jopt.config.types.StayOutDefinition)another))
            {
                return true;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Follows the pattern h = h + (h << 5) + field, starting from 5381; 172192 is 5381 <<
            // 5. Example: with total 3 and in-row 2, num is 177576 and num3 is 177576 × 33 + 2 =
            // 5860010. The result is then 5860010 × 33 plus the Duration hash.
            int num = 5381 + (172192 + totalStaysOut);
            int num2 = num;
            int num3 = num + ((num2 << 5) + staysOutInRow);
            num2 = num3;
            // The result uses the same three values as equalTo, so equal instances hash alike.
            return num3 + ((num2 << 5) + recovery.hashCode());
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Produces text like StayOutDefinition{maxTotalStaysOut=3, maxStaysOutInRow=2,
            // minRecovery=PT8H}, since Duration.toString gives the ISO-8601 form.
            return global::com.google.common.@base.MoreObjects.toStringHelper("StayOutDefinition").omitNullValues().add("maxTotalStaysOut", totalStaysOut).add("maxStaysOutInRow", staysOutInRow)
                .add("minRecovery", recovery)
                .toString();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0
    })]
        [global::java.lang.Deprecated(new object[] {
        (byte)64,
        "Ljava/lang/Deprecated;"
    })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonCreator;",
        "mode",
        new object[] {
            (byte)101,
            "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
            "DELEGATING"
        }
    })]
        internal static global::com.draravan.jopt.config.types.StayOutDefinition fromJson(global::com.draravan.jopt.config.types.StayOutDefinition.Json json)
        {
            // Jackson deserializes the JSON into the Json holder first and hands it here. A
            // Builder then applies only the values the holder marks as given.
            global::com.draravan.jopt.config.types.StayOutDefinition.Builder builder = com.draravan.jopt.config.types.StayOutDefinition.builder();
            // The IsSet flags tell an absent number apart from an explicit 0, because the int
            // field holds 0 in both cases.
            if (json.maxTotalStaysOutIsSet)
            {
                builder.maxTotalStaysOut(json.totalStaysOutJson);
            }
            if (json.maxStaysOutInRowIsSet)
            {
                builder.maxStaysOutInRow(json.rowStaysOutJson);
            }
            // For the Duration, null means absent. An explicit JSON null also lands here and
            // leaves minRecovery unset.
            if (json.recoveryJson != null)
            {
                builder.minRecovery(json.recoveryJson);
            }
            // Throws IllegalStateException naming every missing property. For example, JSON with
            // only maxTotalStaysOut yields a message ending in [maxStaysOutInRow, minRecovery].
            return builder.build();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
        0
    })]
        internal static global::com.draravan.jopt.config.types.StayOutDefinition copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStayOutDefinition instance)
        {
            // An instance of the concrete type is already a value object, so it is returned as is
            // rather than copied.
            if (instance is global::com.draravan.jopt.config.types.StayOutDefinition)
            {
                return (global::com.draravan.jopt.config.types.StayOutDefinition)instance;
            }
            // Any other implementation is read through its three accessors. A null instance throws
            // NullPointerException inside Builder.from, and a Json holder would throw
            // UnsupportedOperationException from its accessors.
            return com.draravan.jopt.config.types.StayOutDefinition.builder().from(instance).build();
        }

        // A mutable collector: setters may be called in any order and more than once, with the
        // last value winning. Each build call creates a new instance from the current values.
        [global::IKVM.Attributes.SourceFile("StayOutDefinition.java")]
        public sealed class Builder : global::java.lang.Object
        {

            /// <summary>
            /// One bit per required attribute, matching the literals 1, 2 and 4 that the methods
            /// below test and clear.
            /// </summary>
            private const long INIT_BIT_MAX_TOTAL_STAYS_OUT = 1L;
            private const long INIT_BIT_MAX_STAYS_OUT_IN_ROW = 2L;
            private const long INIT_BIT_MIN_RECOVERY = 4L;
            /// <summary>
            /// A set bit means that attribute is still missing. Each setter clears its own bit, and
            /// build succeeds only when the mask is 0.
            /// </summary>
            private long initBits;
            private int totalStaysOut;
            private int staysOutInRow;
            /// <summary>
            /// Null until minRecovery is called; the null check there keeps it non-null once bit 4
            /// is cleared.
            /// </summary>
            [global::javax.annotation.Nullable(new object[] {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })]
            private global::java.time.Duration recovery;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
                // 7 is 1 | 2 | 4, so every required attribute starts out missing.
                initBits = 7L;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                // Missing names are added in a fixed order: total, in-row, recovery.
                if ((initBits & 1L) != 0)
                {
                    arrayList.add((object)"maxTotalStaysOut");
                }
                if ((initBits & 2L) != 0)
                {
                    arrayList.add((object)"maxStaysOutInRow");
                }
                if ((initBits & 4L) != 0)
                {
                    arrayList.add((object)"minRecovery");
                }
                // The list is rendered as [a, b], giving, for example, "...are not set
                // [minRecovery]".
                return global::java.lang.String.instancehelper_concat("Cannot build StayOutDefinition, some of required attributes are not set ", global::java.lang.String.valueOf((object)arrayList));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            internal global::com.draravan.jopt.config.types.StayOutDefinition.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStayOutDefinition instance)
            {
                // Checked first so a null source fails with a message naming instance, before any
                // accessor is called.
                global::java.util.Objects.requireNonNull((object)instance, "instance");
                maxTotalStaysOut(instance.maxTotalStaysOut());
                maxStaysOutInRow(instance.maxStaysOutInRow());
                // minRecovery null-checks again. If the source returns a null Duration, this
                // throws after the first two values have already been copied into this builder.
                minRecovery(instance.minRecovery());
                return this;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "maxStaysOutInRow"
        })]
            public global::com.draravan.jopt.config.types.StayOutDefinition.Builder maxStaysOutInRow(int maxStaysOutInRow)
            {
                staysOutInRow = maxStaysOutInRow;
                // -3 is the complement of 2, so only the in-row bit is cleared: 7 & -3 = 5.
                initBits &= -3L;
                return this;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "maxTotalStaysOut"
        })]
            public global::com.draravan.jopt.config.types.StayOutDefinition.Builder maxTotalStaysOut(int maxTotalStaysOut)
            {
                totalStaysOut = maxTotalStaysOut;
                // -2 is the complement of 1: 7 & -2 = 6, leaving the in-row and recovery bits set.
                initBits &= -2L;
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "minRecovery"
        })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonFormat;",
            "shape",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "STRING"
            }
        })]
            public global::com.draravan.jopt.config.types.StayOutDefinition.Builder minRecovery(global::java.time.Duration minRecovery)
            {
                // Null is refused here, so bit 4 is cleared only when a real Duration is held;
                // build depends on that.
                recovery = (global::java.time.Duration)global::java.util.Objects.requireNonNull((object)minRecovery, "minRecovery");
                // -5 is the complement of 4: 7 & -5 = 3.
                initBits &= -5L;
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            public global::com.draravan.jopt.config.types.StayOutDefinition.Builder from(global::com.draravan.jopt.config.types.StayOutDefinition instance)
            {
                // The cast selects the overload that takes the abstract type. Without it, this
                // call would resolve back to this same method and recurse until the stack
                // overflows.
                return from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStayOutDefinition)instance);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.StayOutDefinition build()
            {
                // Any non-zero mask means at least one setter was never called.
                if (initBits != 0)
                {
                    string text = formatRequiredAttributesMessage();
                    throw new global::java.lang.IllegalStateException(text);
                }
                // Both null arguments fill the forwarding constructor's extra slots. recovery
                // cannot be null here, because bit 4 is cleared only by minRecovery.
                return new global::com.draravan.jopt.config.types.StayOutDefinition((global::com.draravan.jopt.config.types.StayOutDefinition)null, totalStaysOut, staysOutInRow, recovery, (global::com.draravan.jopt.config.types.StayOutDefinition)null);
            }

            /// <summary>
            /// Ignores its argument and runs the private constructor, so builder() can pass null.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(global::com.draravan.jopt.config.types.StayOutDefinition.Builder a)
                : this()
            {
            }
        }

        // The target Jackson binds JSON into. fieldVisibility NONE stops Jackson from filling the
        // fields directly, so only the annotated setters below take values before fromJson
        // converts the holder.
        [global::System.Obsolete]
        [global::IKVM.Attributes.SourceFile("StayOutDefinition.java")]
        [global::java.lang.Deprecated(new object[] {
        (byte)64,
        "Ljava/lang/Deprecated;"
    })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
    })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] {
        (byte)64,
        "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
        "fieldVisibility",
        new object[] {
            (byte)101,
            "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
            "NONE"
        }
    })]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStayOutDefinition
        {

            // Each int is paired with a flag, because its default of 0 cannot signal that the
            // property was absent.
            internal int totalStaysOutJson;
            internal bool maxTotalStaysOutIsSet;
            internal int rowStaysOutJson;
            internal bool maxStaysOutInRowIsSet;
            [global::javax.annotation.Nullable(new object[] {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })]
            internal global::java.time.Duration recoveryJson;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "maxTotalStaysOut"
        })]
            public void setMaxTotalStaysOut(int maxTotalStaysOut)
            {
                // The flag is set even when the JSON value is 0, so fromJson still forwards it.
                totalStaysOutJson = maxTotalStaysOut;
                maxTotalStaysOutIsSet = true;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "maxStaysOutInRow"
        })]
            public void setMaxStaysOutInRow(int maxStaysOutInRow)
            {
                // Same pairing as for the total: the flag records that maxStaysOutInRow appeared
                // at all.
                rowStaysOutJson = maxStaysOutInRow;
                maxStaysOutInRowIsSet = true;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "minRecovery"
        })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonFormat;",
            "shape",
            new object[] {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "STRING"
            }
        })]
            public void setMinRecovery(global::java.time.Duration minRecovery)
            {
                // No flag is needed here: a null stays stored as is and fromJson treats it as
                // missing.
                recoveryJson = minRecovery;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override int maxTotalStaysOut()
            {
                // The holder only carries values to fromJson, so its accessors are not meant to be
                // read. copyOf on a Json instance would end here.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override int maxStaysOutInRow()
            {
                // Same as maxTotalStaysOut: reading the in-row limit from the holder is refused.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::java.time.Duration minRecovery()
            {
                // Same again for the recovery Duration.
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

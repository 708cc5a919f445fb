/*
 * Holds a pair of settings, a java.time.Duration named maxRouteStartReductionTime and a boolean
 * exposed as isReductionTimeOnlyUsedForDriving, and gives the pair value equality, a hash and a
 * readable string. Instances come from of, which checks the duration itself, or from the nested
 * Builder, which tracks unset properties in a bit mask and refuses to build until both are given.
 * Jackson fills the nested Json holder through its setters and hands it to fromJson, which replays
 * the holder into a Builder. The with methods return this when the value is unchanged and
 * otherwise a new instance, so no method shown changes an existing definition.
 */
namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.ConstantPool(new object[] { (byte)113, "Ljavax/annotation/Nullable;" })]
    [global::IKVM.Attributes.SourceFile(null)]
    [global::javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    public sealed partial class StartReductionTimeDefinition : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeDefinition
    {
        // The duration is not null after construction: of and the builder setter check it with
        // requireNonNull, and the copying constructor only receives a duration that was already
        // checked or was read from an existing instance.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private global::java.time.Duration maxReductionTime;

        // A plain boolean, so it needs no null check and has no unset state inside a finished
        // instance; the Builder and the Json holder each track separately whether it was supplied.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool onlyUsedForDriving;

        // Written to JSON under the same name that the Json holder's setter and the builder method
        // read, so serialized output reads back through fromJson under matching keys.
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDriving" })]
        public sealed override bool isReductionTimeOnlyUsedForDriving()
        {
            return onlyUsedForDriving;
        }

        // Jackson is asked for string shape when writing the duration; the Json holder's setter
        // carries the same format, so the value is read back in the shape it was written.
        [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"
        } })]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxRouteStartReductionTime" })]
        public sealed override global::java.time.Duration maxRouteStartReductionTime()
        {
            return maxReductionTime;
        }

        // Builds an instance in one call without a Builder; the two-argument constructor still
        // rejects a null duration with a NullPointerException that names
        // maxRouteStartReductionTime.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0,
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.StartReductionTimeDefinition of(global::java.time.Duration maxRouteStartReductionTime, bool isReductionTimeOnlyUsedForDriving)
        {
            int a = isReductionTimeOnlyUsedForDriving ? 1 : 0;
            return new global::com.draravan.jopt.config.types.StartReductionTimeDefinition(maxRouteStartReductionTime, a != 0);
        }

        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0,
            0,
            0
        })]
		// Used by the builder: the two markers only select this overload; the values are already checked.
		internal StartReductionTimeDefinition(global::com.draravan.jopt.config.types.StartReductionTimeDefinition original, global::java.time.Duration maxRouteStartReductionTime, bool isReductionTimeOnlyUsedForDriving, global::com.draravan.jopt.config.types.StartReductionTimeDefinition marker)
			: this(original, maxRouteStartReductionTime, isReductionTimeOnlyUsedForDriving)
		{
		}
        // Copying constructor reached from build and from both with methods. It assigns without a
        // null check, which holds because each caller passes either a duration that already went
        // through requireNonNull or the duration of an existing instance.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        private StartReductionTimeDefinition(global::com.draravan.jopt.config.types.StartReductionTimeDefinition original, global::java.time.Duration maxRouteStartReductionTime, bool isReductionTimeOnlyUsedForDriving)
        {
            int a = isReductionTimeOnlyUsedForDriving ? 1 : 0;
            this.maxReductionTime = maxRouteStartReductionTime;
            this.onlyUsedForDriving = a != 0;
        }

        // Constructor behind of; unlike the copying constructor it checks the duration itself,
        // because of takes its values straight from the caller.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0,
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private StartReductionTimeDefinition(global::java.time.Duration maxRouteStartReductionTime, bool isReductionTimeOnlyUsedForDriving)
        {
            int a = isReductionTimeOnlyUsedForDriving ? 1 : 0;
            this.maxReductionTime = (global::java.time.Duration)(object)global::java.util.Objects.requireNonNull((object)maxRouteStartReductionTime, "maxRouteStartReductionTime");
            this.onlyUsedForDriving = a != 0;
        }

        // Returns a Builder with both required bits set; the null argument only selects the
        // internal constructor, which chains to the private one that sets the mask.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder builder()
        {
            return new global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder((global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder)null);
        }

        // Compares the durations by Duration.equals, so two separately created durations of equal
        // length match, and compares the flags by value. equals has already ruled out null and
        // other types before it calls this.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0,
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.StartReductionTimeDefinition another)
        {
            if (this.maxReductionTime.equals((object)another.maxReductionTime) && this.onlyUsedForDriving == another.onlyUsedForDriving)
            {
                return true;
            }

            return false;
        }

        // Returns this when the given duration is the very same object as the stored one;
        // otherwise it null-checks the value and builds a copy that keeps the current flag. An
        // equal but distinct Duration still yields a new instance, which is equal to this one.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.StartReductionTimeDefinition withMaxRouteStartReductionTime(global::java.time.Duration value)
        {
            // Runs before the null check, but a null value cannot match here because the stored
            // duration is not null, so null still reaches requireNonNull and throws.
            if ((object)this.maxReductionTime == (object)value)
            {
                return this;
            }

            value = (global::java.time.Duration)(object)global::java.util.Objects.requireNonNull((object)value, "maxRouteStartReductionTime");
            return new global::com.draravan.jopt.config.types.StartReductionTimeDefinition(this, value, this.onlyUsedForDriving);
        }

        // The flag follows the same pattern: an unchanged value returns this, and any other value
        // returns a copy with the stored duration and the new flag. For example, false on an
        // instance holding true yields a new instance holding false.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.StartReductionTimeDefinition withIsReductionTimeOnlyUsedForDriving(bool value)
        {
            int a = value ? 1 : 0;
            if ((this.onlyUsedForDriving ? 1 : 0) == a)
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.StartReductionTimeDefinition(this, this.maxReductionTime, a != 0);
        }

        // Reference identity short-circuits first. After that only another
        // StartReductionTimeDefinition can match, and null fails the type test, so equals(null)
        // returns false without reaching equalTo.
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
            0,
            1,
            22,
            0,
            0,
            0,
            (byte)113,
            0,
            0
        })]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override bool equals([global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
        {
            if ((object)this == another)
            {
                return true;
            }

            if (((object)another is global::com.draravan.jopt.config.types.StartReductionTimeDefinition) && equalTo(0, (global::com.draravan.jopt.config.types.StartReductionTimeDefinition)another))
            {
                return true;
            }

            return false;
        }

        // Folds the fields in order into a running value that starts at 5381; each step adds the
        // value shifted left by five plus the next field's hash. Equal instances hash alike
        // because equalTo compares exactly the same two fields.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // a is 5381 + (5381 << 5, which is 172192) + the duration's hash; b only keeps a copy,
            // so the next line computes a + (a << 5) + the flag's hash.
            int a = 5381 + (172192 + this.maxReductionTime.hashCode());
            int b = a;
            // Guava's Booleans.hashCode gives 1231 for true and 1237 for false, so two instances
            // with the same duration but different flags differ by 6 in the final hash.
            return a + ((b << 5) + global::com.google.common.primitives.Booleans.hashCode(this.onlyUsedForDriving));
        }

        // Produces Guava toStringHelper output such as
        // StartReductionTimeDefinition{maxRouteStartReductionTime=PT10M,
        // isReductionTimeOnlyUsedForDriving=true}. omitNullValues drops nothing here because the
        // duration is not null and the flag is a primitive.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            return global::com.google.common.@base.MoreObjects.toStringHelper("StartReductionTimeDefinition").omitNullValues().@add("maxRouteStartReductionTime", (object)this.maxReductionTime).@add("isReductionTimeOnlyUsedForDriving", this.onlyUsedForDriving).toString();
        }

        // Works as a Jackson delegating creator: Jackson first binds the JSON object into a Json
        // holder through its annotated setters, then calls this method to turn the holder into a
        // real instance. Only properties that were present are replayed into a fresh Builder, so a
        // JSON object missing either one fails in build with an IllegalStateException listing what
        // is missing.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING"
        } })]
        [global::System.Obsolete]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::com.draravan.jopt.config.types.StartReductionTimeDefinition fromJson(global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Json json)
        {
            global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder instanceBuilder = builder();
            // The holder's duration stays null when the property was absent or given as null.
            // Skipping the setter in that case leaves bit 1 set, so build reports the missing
            // property instead of the setter throwing a NullPointerException.
            if ((object)json.routeStartReductionLimit != null)
            {
                instanceBuilder.maxRouteStartReductionTime(json.routeStartReductionLimit);
            }

            // A boolean cannot signal absence, so the holder's separate IsSet flag decides here;
            // without it, a missing property would silently become false.
            if (json.isReductionTimeOnlyUsedForDrivingIsSet)
            {
                instanceBuilder.isReductionTimeOnlyUsedForDriving(json.onlyUsedForDriving);
            }

            // Throws IllegalStateException if either property was missing. For example, JSON with
            // only maxRouteStartReductionTime leaves mask 2, and the message lists
            // isReductionTimeOnlyUsedForDriving.
            return instanceBuilder.build();
        }

        // Converts any implementation of the abstract definition into this class, returning an
        // instance of this class as the same object without copying. Anything else is read through
        // its two accessors into a builder: a Json holder throws UnsupportedOperationException
        // from those accessors, a null duration from the source throws NullPointerException, and a
        // null instance throws NullPointerException naming instance.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::com.draravan.jopt.config.types.StartReductionTimeDefinition copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeDefinition instance)
        {
            if ((object)instance is global::com.draravan.jopt.config.types.StartReductionTimeDefinition)
            {
                return (global::com.draravan.jopt.config.types.StartReductionTimeDefinition)instance;
            }

            return builder().@from(instance).build();
        }

        // Mutable collector for the two required values. initBits starts with one bit per required
        // property and each setter clears its own bit, so build can tell exactly which properties
        // were never supplied. Setting a property twice keeps the last value.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Builder : global::java.lang.Object
        {
            /// <summary>
            /// Bit 1 marks the duration as still missing and bit 2 marks the flag; the methods
            /// below use the literal values 1, 2, 3, -2 and -3 instead of these names.
            /// </summary>
            private const long INIT_BIT_MAX_ROUTE_START_REDUCTION_TIME = 1L;
            private const long INIT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING = 2L;
            /// <summary>
            /// Zero only after both setters have run at least once, and build accepts exactly zero.
            /// </summary>
            private long initBits;
            /// <summary>
            /// Null until maxRouteStartReductionTime is called; build cannot pass a null on,
            /// because bit 1 stays set until that setter succeeds.
            /// </summary>
            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private global::java.time.Duration maxReductionTime;
            private bool onlyUsedForDriving;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
                // 3 sets both bits, meaning nothing has been supplied yet.
                this.initBits = 3L;
            }

            /// <summary>
            /// Lists the names of properties whose bits are still set, duration first and then
            /// flag. Mask 3 gives [maxRouteStartReductionTime, isReductionTimeOnlyUsedForDriving]
            /// and mask 1 gives [maxRouteStartReductionTime].
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                if ((this.initBits & 1L) != 0L)
                {
                    arrayList.add((object)"maxRouteStartReductionTime");
                }

                if ((this.initBits & 2L) != 0L)
                {
                    arrayList.add((object)"isReductionTimeOnlyUsedForDriving");
                }

                return "Cannot build StartReductionTimeDefinition, some of required attributes are not set " + global::java.lang.String.valueOf((object)arrayList);
            }

            /// <summary>
            /// Copies both values from any implementation through this builder's own setters, so
            /// the duration gets the same null check and both bits are cleared. A null instance
            /// throws NullPointerException naming instance.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeDefinition instance)
            {
                global::java.util.Objects.requireNonNull((object)instance, "instance");
                this.maxRouteStartReductionTime(instance.maxRouteStartReductionTime());
                this.isReductionTimeOnlyUsedForDriving(instance.isReductionTimeOnlyUsedForDriving());
                return this;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDriving" })]
            public global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder isReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving)
            {
                int a = isReductionTimeOnlyUsedForDriving ? 1 : 0;
                this.onlyUsedForDriving = a != 0;
                // -3 has every bit set except bit 2, so this clears only the flag's bit: mask 3
                // becomes 1 and mask 2 becomes 0.
                this.initBits &= -3L;
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {
                (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"
            } })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxRouteStartReductionTime" })]
            public global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder maxRouteStartReductionTime(global::java.time.Duration maxRouteStartReductionTime)
            {
                // A null duration throws here, before the bit is cleared, so the builder keeps its
                // previous state.
                this.maxReductionTime = (global::java.time.Duration)(object)global::java.util.Objects.requireNonNull((object)maxRouteStartReductionTime, "maxRouteStartReductionTime");
                // -2 clears only bit 1: mask 3 becomes 2 and mask 1 becomes 0.
                this.initBits &= -2L;
                return this;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder from(global::com.draravan.jopt.config.types.StartReductionTimeDefinition instance)
            {
                // The cast to the abstract type selects the internal overload; without it,
                // overload resolution would pick this method again and the call would recurse.
                return this.from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeDefinition)instance);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.StartReductionTimeDefinition build()
            {
                // Any remaining bit means a required property was never set, and the exception
                // message names each one.
                if (this.initBits != 0L)
                {
                    throw new global::java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
                }

                // maxReductionTime is not null here, because bit 1 can only be cleared by the
                // null-checking setter, which covers the copying constructor's missing check.
                return new global::com.draravan.jopt.config.types.StartReductionTimeDefinition((global::com.draravan.jopt.config.types.StartReductionTimeDefinition)null, maxReductionTime, onlyUsedForDriving, (global::com.draravan.jopt.config.types.StartReductionTimeDefinition)null);
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Builder(global::com.draravan.jopt.config.types.StartReductionTimeDefinition.Builder unused)
                : this()
            {
            }
        }

        // Mutable holder that Jackson fills while reading JSON. Field auto-detection is off, so
        // values arrive only through the annotated setters, and fromJson then turns the holder
        // into a real instance. It extends the abstract type, but both of its accessors throw
        // UnsupportedOperationException, so its values are read only through its internal fields.
        [global::IKVM.Attributes.SourceFile(null)]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::System.Obsolete]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE"
        } })]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeDefinition
        {
            // Null until the setter runs with a value; fromJson treats null as not supplied.
            [global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal global::java.time.Duration routeStartReductionLimit;
            internal bool onlyUsedForDriving;
            // Becomes true when the setter runs, whether the JSON value was true or false, so
            // fromJson can tell an explicit false from a missing property.
            internal bool isReductionTimeOnlyUsedForDrivingIsSet;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            // Stores the value without a null check; fromJson treats a null stored here the same
            // as an absent property.
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::com.fasterxml.jackson.annotation.JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {
                (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"
            } })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxRouteStartReductionTime" })]
            public void setMaxRouteStartReductionTime(global::java.time.Duration maxRouteStartReductionTime)
            {
                this.routeStartReductionLimit = maxRouteStartReductionTime;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDriving" })]
            public void setIsReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving)
            {
                int a = isReductionTimeOnlyUsedForDriving ? 1 : 0;
                this.onlyUsedForDriving = a != 0;
                this.isReductionTimeOnlyUsedForDrivingIsSet = true;
            }

            // Always throws, so reading the holder through the abstract type, for example via
            // copyOf or Builder.from, raises UnsupportedOperationException.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::java.time.Duration maxRouteStartReductionTime()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            // Throws in the same way; fromJson reads onlyUsedForDriving and its IsSet flag
            // directly instead.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isReductionTimeOnlyUsedForDriving()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

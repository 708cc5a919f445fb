/*
 * Holds an immutable pair of settings, a non-null Duration and a boolean flag, and offers three
 * ways to create it: the of factory, a Builder that tracks which of the two values were set, and
 * Jackson deserialization that binds JSON into the nested Json holder and then replays it through
 * the Builder. The with methods return the same instance when nothing changes and a new copy
 * otherwise, and no method here alters an instance after construction. equals, hashCode and
 * toString all use both values, and copyOf turns any implementation of the abstract base into this
 * concrete type.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using com.draravan.jopt.config.types;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.primitives;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
    [SourceFile(null)]
    [JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
    [ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    [ConstantPool(new object[] { (byte)113, "Ljavax/annotation/Nullable;" })]
    public sealed partial class StartReductionTimePillarDefinition : AbstractOptimizationConfig.AbstractStartReductionTimePillarDefinition
    {
        // The of factory, the Builder and withMaxRouteStartReductionTimePillar each reject null
        // before it reaches this field, so equals, hashCode and toString can dereference it
        // without a check.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private Duration maxRouteStartValue;
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private bool reductionTimeOnlyForDrivingValue;

        // Serialized under this JSON name; the same name is read back through
        // Json.setIsReductionTimeOnlyUsedForDrivingPillar, so the two must stay in step.
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDrivingPillar" })]
        public override sealed bool isReductionTimeOnlyUsedForDrivingPillar()
        {
            return reductionTimeOnlyForDrivingValue;
        }

        // The STRING shape asks Jackson to write the Duration as text rather than a number; the
        // Json setter carries the same shape so the written form can be read back.
        [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxRouteStartReductionTimePillar" })]
        [JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"} })]
        public override sealed Duration maxRouteStartReductionTimePillar()
        {
            return maxRouteStartValue;
        }

        // Builds directly, without the Builder's required-value bookkeeping; a null duration
        // throws NullPointerException from the two-argument constructor, with the property name as
        // the message.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0, (Modifiers) 0})]
        public static StartReductionTimePillarDefinition of(Duration maxRouteStartReductionTimePillar, bool isReductionTimeOnlyUsedForDrivingPillar)
        {
            int num = isReductionTimeOnlyUsedForDrivingPillar ? 1 : 0;
            return new StartReductionTimePillarDefinition(maxRouteStartReductionTimePillar, num != 0);
        }

		// Used by the builder: the two markers only select this overload; the values are already checked.
		internal StartReductionTimePillarDefinition(StartReductionTimePillarDefinition original, Duration maxRouteStartReductionTimePillar, bool isReductionTimeOnlyUsedForDrivingPillar, StartReductionTimePillarDefinition marker)
			: this(original, maxRouteStartReductionTimePillar, isReductionTimeOnlyUsedForDrivingPillar)
		{
		}
        // Copy constructor behind the with methods: it stores the values exactly as passed and
        // checks nothing itself, so each caller must have checked the duration first, as
        // withMaxRouteStartReductionTimePillar does.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0, (Modifiers) 0, (Modifiers) 0})]

        private StartReductionTimePillarDefinition(StartReductionTimePillarDefinition original, Duration maxRouteStartReductionTimePillar, bool isReductionTimeOnlyUsedForDrivingPillar)
        {
            int num = isReductionTimeOnlyUsedForDrivingPillar ? 1 : 0;
            this.maxRouteStartValue = maxRouteStartReductionTimePillar;
            this.reductionTimeOnlyForDrivingValue = num != 0;
        }

        // Only the of factory reaches this constructor, and this is where that factory's null
        // check on the duration happens.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0, (Modifiers) 0})]
        private StartReductionTimePillarDefinition(Duration maxRouteStartReductionTimePillar, bool isReductionTimeOnlyUsedForDrivingPillar)
        {
            int num = isReductionTimeOnlyUsedForDrivingPillar ? 1 : 0;
            this.maxRouteStartValue = (Duration) Objects.requireNonNull((object) maxRouteStartReductionTimePillar, "maxRouteStartReductionTimePillar");
            this.reductionTimeOnlyForDrivingValue = num != 0;
        }

        // The new Builder starts with both required bits set, so build fails until both values
        // have been supplied through the setters or from.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static StartReductionTimePillarDefinition.Builder builder()
        {
            return new StartReductionTimePillarDefinition.Builder((StartReductionTimePillarDefinition.Builder) null);
        }

        // Value comparison behind equals: Duration.equals compares seconds and nanoseconds, so
        // Duration.ofSeconds(60) and Duration.ofMinutes(1) count as equal, and the flags must also
        // match.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0, (Modifiers) 0})]
        private bool equalTo(int synthetic, StartReductionTimePillarDefinition another)
        {
            if (this.maxRouteStartValue.equals((object) another.maxRouteStartValue) && this.reductionTimeOnlyForDrivingValue == another.reductionTimeOnlyForDrivingValue)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0})]
        public StartReductionTimePillarDefinition withMaxRouteStartReductionTimePillar(Duration value)
        {
            // This is a reference check, not equals: passing an equal but distinct Duration still
            // allocates a new instance, which then compares equal to this one.
            if ((object) this.maxRouteStartValue == (object) value)
                return this;
            // Reached only when the references differ, so a null argument is rejected here with
            // NullPointerException instead of being stored.
            Duration duration = (Duration) Objects.requireNonNull((object) value, "maxRouteStartReductionTimePillar");
            return new StartReductionTimePillarDefinition(this, duration, this.reductionTimeOnlyForDrivingValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0})]
        public StartReductionTimePillarDefinition withIsReductionTimeOnlyUsedForDrivingPillar(bool value)
        {
            int num = value ? 1 : 0;
            // An unchanged flag returns this, so repeated calls with the same value allocate
            // nothing.
            if ((this.reductionTimeOnlyForDrivingValue ? 1 : 0) == num)
                return this;
            return new StartReductionTimePillarDefinition(this, this.maxRouteStartValue, num != 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [RuntimeVisibleTypeAnnotations(new byte[] {(byte) 0, (byte) 1, (byte) 22, (byte) 0, (byte) 0, (byte) 0, (byte) 113, (byte) 0, (byte) 0})]
        [MethodParameters(new Modifiers[] {(Modifiers) 0})]
        public override sealed bool equals([Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] object another)
        {
            // Identity shortcut before the type test; a null argument fails the is test and yields
            // false.
            if ((object) this == another)
                return true;
            if (another is StartReductionTimePillarDefinition && this.equalTo(0, (StartReductionTimePillarDefinition) another))
                return true;
            return false;
        }

        // Combines both values with the rule h += (h << 5) + x starting from 5381; 172192 equals
        // 5381 << 5, so the first step is already folded into the constant. For Duration.ZERO,
        // whose hash is 0, and flag true: num1 = 177573, then 177573 + 5682336 + 1231 = 5861140.
        // Sums wrap silently in unchecked int arithmetic.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed int hashCode()
        {
            int num1 = 5381 + (172192 + this.maxRouteStartValue.hashCode());
            int num2 = num1;
            return num1 + ((num2 << 5) + Booleans.hashCode(this.reductionTimeOnlyForDrivingValue));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed string toString()
        {
            // For five minutes and true this gives
            // StartReductionTimePillarDefinition{maxRouteStartReductionTimePillar=PT5M,
            // isReductionTimeOnlyUsedForDrivingPillar=true}.
            return MoreObjects.toStringHelper("StartReductionTimePillarDefinition").omitNullValues().add("maxRouteStartReductionTimePillar", (object) this.maxRouteStartValue).add("isReductionTimeOnlyUsedForDrivingPillar", this.reductionTimeOnlyForDrivingValue).toString();
        }

        // In DELEGATING mode Jackson first binds the whole JSON object into a Json instance
        // through its setters, and then this method copies it into a Builder. A property missing
        // from the JSON leaves its Builder bit set, so build throws IllegalStateException naming
        // it; a JSON null for the duration is treated like a missing one.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0})]
        [Obsolete]
        [JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING"} })]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        internal static StartReductionTimePillarDefinition fromJson(StartReductionTimePillarDefinition.Json json)
        {
            StartReductionTimePillarDefinition.Builder builder1 = builder();
            if ((object) json.maxRouteStartValue != null)
                builder1.maxRouteStartReductionTimePillar(json.maxRouteStartValue);
            // The IsSet flag tells an explicit false apart from a missing property, which the bool
            // field alone cannot do.
            if (json.isReductionTimeOnlyUsedForDrivingPillarIsSet)
            {
                bool flag = json.reductionTimeOnlyForDrivingValue;
                StartReductionTimePillarDefinition.Builder builder2 = builder1;
                int num = flag ? 1 : 0;
                builder2.isReductionTimeOnlyUsedForDrivingPillar(num != 0);
            }
            return builder1.build();
        }

        // Returns the argument itself when it already has this concrete type; otherwise it reads
        // both values through the base getters, so passing a Json instance ends in
        // UnsupportedOperationException.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {(Modifiers) 0})]
        internal static StartReductionTimePillarDefinition copyOf(AbstractOptimizationConfig.AbstractStartReductionTimePillarDefinition instance)
        {
            if (instance is StartReductionTimePillarDefinition)
                return (StartReductionTimePillarDefinition) instance;
            return StartReductionTimePillarDefinition.builder().from(instance).build();
        }

        // Mutable, and each setter returns this for chaining; a Builder can be reused, and each
        // build call makes a new instance from the current values.
        [SourceFile(null)]
        public sealed class Builder : java.lang.Object
        {
            /// <summary>
            /// Each required value owns one bit of initBits: the constructor sets both (3) and each
            /// setter clears only its own bit.
            /// </summary>
            private const long INIT_BIT_MAX_ROUTE_START_REDUCTION_TIME_PILLAR = 1;
            private const long INIT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING_PILLAR = 2;
            private long initBits;
            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private Duration maxRouteStartValue;
            private bool reductionTimeOnlyForDrivingValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
                {
                this.initBits=3L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(StartReductionTimePillarDefinition.Builder synthetic)
                : this()
            {
            }

            /// <summary>
            /// Names every bit still set. For example, after only the duration was set initBits is
            /// 2, and the message ends with [isReductionTimeOnlyUsedForDrivingPillar].
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                ArrayList arrayList = new ArrayList();
                if ((this.initBits & 1L) != 0L)
                    ((List) arrayList).add((object) "maxRouteStartReductionTimePillar");
                if ((this.initBits & 2L) != 0L)
                    ((List) arrayList).add((object) "isReductionTimeOnlyUsedForDrivingPillar");
                return new StringBuilder().append("Cannot build StartReductionTimePillarDefinition, some of required attributes are not set ").append((object) arrayList).toString();
            }

            /// <summary>
            /// Copies both values through the public setters, so both bits are cleared and the
            /// duration gets the same null check as a direct call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {(Modifiers) 0})]
            internal StartReductionTimePillarDefinition.Builder from(AbstractOptimizationConfig.AbstractStartReductionTimePillarDefinition instance)
            {
                Objects.requireNonNull((object) instance, "instance");
                this.maxRouteStartReductionTimePillar(instance.maxRouteStartReductionTimePillar());
                this.isReductionTimeOnlyUsedForDrivingPillar(instance.isReductionTimeOnlyUsedForDrivingPillar());
                return this;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDrivingPillar" })]
            [MethodParameters(new Modifiers[] {(Modifiers) 0})]
            public StartReductionTimePillarDefinition.Builder isReductionTimeOnlyUsedForDrivingPillar(bool isReductionTimeOnlyUsedForDrivingPillar)
            {
                int num = isReductionTimeOnlyUsedForDrivingPillar ? 1 : 0;
                this.reductionTimeOnlyForDrivingValue = num != 0;
                // Clearing the bit, not the stored value, is what marks the flag as provided, so
                // setting false also counts as set.
                this.initBits &= ~INIT_BIT_IS_REDUCTION_TIME_ONLY_USED_FOR_DRIVING_PILLAR;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {(Modifiers) 0})]
            [JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"} })]
            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxRouteStartReductionTimePillar" })]
            public StartReductionTimePillarDefinition.Builder maxRouteStartReductionTimePillar(Duration maxRouteStartReductionTimePillar)
            {
                // Null is rejected before the bit is cleared, so a failed call leaves the Builder
                // still reporting the duration as missing.
                this.maxRouteStartValue = (Duration) Objects.requireNonNull((object) maxRouteStartReductionTimePillar, "maxRouteStartReductionTimePillar");
                this.initBits &= ~INIT_BIT_MAX_ROUTE_START_REDUCTION_TIME_PILLAR;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {(Modifiers) 0})]
            public StartReductionTimePillarDefinition.Builder from(StartReductionTimePillarDefinition instance)
            {
                return this.from((AbstractOptimizationConfig.AbstractStartReductionTimePillarDefinition) instance);
            }

            /// <summary>
            /// Fails while any bit remains; on a fresh Builder initBits is 3, and the message lists
            /// both property names.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public StartReductionTimePillarDefinition build()
            {
                if (this.initBits != 0L)
                {
                    string str = this.formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(str);
                }
                return new StartReductionTimePillarDefinition((StartReductionTimePillarDefinition) null, this.maxRouteStartValue, this.reductionTimeOnlyForDrivingValue, (StartReductionTimePillarDefinition) null);
            }
        }

        // Mutable holder that Jackson fills during deserialization; with field auto-detection set
        // to NONE, values arrive only through the annotated setters.
        [SourceFile(null)]
        [JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE"} })]
        [JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [Obsolete]
        internal sealed class Json : AbstractOptimizationConfig.AbstractStartReductionTimePillarDefinition
        {
            [Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal Duration maxRouteStartValue;
            internal bool reductionTimeOnlyForDrivingValue;
            // Set only by the setter, so it stays false when the JSON has no such property.
            internal bool isReductionTimeOnlyUsedForDrivingPillarIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxRouteStartReductionTimePillar" })]
            [MethodParameters(new Modifiers[] {(Modifiers) 0})]
            [JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING"} })]
            public void setMaxRouteStartReductionTimePillar(Duration maxRouteStartReductionTimePillar)
            {
                // Stores null as given; fromJson later treats a null duration the same as a
                // missing one.
                this.maxRouteStartValue = maxRouteStartReductionTimePillar;
            }

            [JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeOnlyUsedForDrivingPillar" })]
            [MethodParameters(new Modifiers[] {(Modifiers) 0})]
            public void setIsReductionTimeOnlyUsedForDrivingPillar(bool isReductionTimeOnlyUsedForDrivingPillar)
            {
                int num = isReductionTimeOnlyUsedForDrivingPillar ? 1 : 0;
                this.reductionTimeOnlyForDrivingValue = num != 0;
                this.isReductionTimeOnlyUsedForDrivingPillarIsSet = true;
            }

            // Both getters exist only to satisfy the base type and always throw; fromJson reads
            // the internal fields instead.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed Duration maxRouteStartReductionTimePillar()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed bool isReductionTimeOnlyUsedForDrivingPillar()
            {
                throw new UnsupportedOperationException();
            }
        }
    }
}

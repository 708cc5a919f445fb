/*
 * Holds one immutable route element detail: an element id, arrival, duration and departure times,
 * a time zone, a visitor id and an int working-hours index, all exposed as overrides of the
 * abstract base type's accessors. Instances come from four entry points: the staged builder, the
 * null-checking of factory, copyOf, and the Jackson delegating creator fromJson. fromJson lets
 * Jackson fill the mutable Json holder first and then replays its non-null fields into the
 * builder. The builder tracks which of the six required fields are set in a bit mask and will not
 * build while any bit remains; the index is optional and falls back to the base type's default.
 * The with methods return this when nothing changes and otherwise a full copy through the
 * unchecked seven-argument constructor. equals, hashCode and toString cover all seven fields.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types {
    /// <summary>
    /// Sealed immutable implementation of the base route element detail. Jackson is told to ignore
    /// unknown JSON properties, so extra keys in the input do not make deserialization fail.
    /// </summary>
    [SourceFile(null)]
    [ConstantPool(new object[] {(byte) 205, "Ljavax/annotation/Nullable;"})]
    [ParametersAreNonnullByDefault(new object[] {(byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [CheckReturnValue(new object[] {(byte) 64, "Ljavax/annotation/CheckReturnValue;"})]
    [JsonIgnoreProperties(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true})]
    public sealed class MinimalRouteElementDetail : AbstractOptimizationConfig.AbstractMinimalRouteElementDetail {
        // Each field is assigned once in a constructor. The six reference fields are non-null
        // whenever the instance came from the builder, of, copyOf, fromJson or a with method,
        // because each of those paths null-checks a value before storing it.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        readonly string elementIdValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        readonly Instant arrivalTimeValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        readonly Duration durationTimeValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        readonly Instant departureTimeValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        readonly ZoneId zoneIdValue;

        [Modifiers(Modifiers.Private | Modifiers.Final)]
        readonly string visitorIdValue;

        // Unlike the other fields this is a plain int with no null state, so the builder and the
        // Json holder keep a separate flag for whether it was supplied.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        readonly int choosenWorkingHoursIndexValue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        MinimalRouteElementDetail(Builder builder) {
            this.elementIdValue = Builder.ReadElementId(builder);
            this.arrivalTimeValue = Builder.ReadArrivalTime(builder);
            this.durationTimeValue = Builder.ReadDurationTime(builder);
            this.departureTimeValue = Builder.ReadDepartureTime(builder);
            this.zoneIdValue = Builder.ReadZoneId(builder);
            this.visitorIdValue = Builder.ReadVisitorId(builder);
            // If the builder never received an index, the value comes from the base class's
            // choosenWorkingHoursIndex, called through base. Calling the method on this would
            // dispatch to the sealed override, which only returns the field being assigned here
            // and still 0.
            this.choosenWorkingHoursIndexValue = !Builder.ReadChoosenWorkingHoursIndexIsSet(builder)
                ? base.choosenWorkingHoursIndex()
                : Builder.ReadChoosenWorkingHoursIndex(builder);
        }

        // Used by of. Any null argument throws NullPointerException carrying the parameter's name,
        // and the index takes the base default through baseChoosenWorkingHoursIndex for the same
        // reason the builder constructor calls base directly.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U, 0U, 0U, 0U, 0U, 0U})]
        MinimalRouteElementDetail(string elementId, Instant arrivalTime, Duration durationTime, Instant departureTime,
            ZoneId zoneId, string visitorId) {
            this.elementIdValue = (string) Objects.requireNonNull(elementId, "elementId");
            this.arrivalTimeValue = (Instant) Objects.requireNonNull(arrivalTime, "arrivalTime");
            this.durationTimeValue = (Duration) Objects.requireNonNull(durationTime, "durationTime");
            this.departureTimeValue = (Instant) Objects.requireNonNull(departureTime, "departureTime");
            this.zoneIdValue = (ZoneId) Objects.requireNonNull(zoneId, "zoneId");
            this.visitorIdValue = (string) Objects.requireNonNull(visitorId, "visitorId");
            this.choosenWorkingHoursIndexValue = baseChoosenWorkingHoursIndex();
        }

        // Copy constructor for the with methods. It stores its arguments without checks, so
        // callers may pass only values already held by an instance or checked just before the
        // call, as each with method does.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U, 0U, 0U, 0U, 0U, 0U, 0U})]
        MinimalRouteElementDetail(string elementId, Instant arrivalTime, Duration durationTime, Instant departureTime,
            ZoneId zoneId, string visitorId, int choosenWorkingHoursIndex) {
            this.elementIdValue = elementId;
            this.arrivalTimeValue = arrivalTime;
            this.durationTimeValue = durationTime;
            this.departureTimeValue = departureTime;
            this.zoneIdValue = zoneId;
            this.visitorIdValue = visitorId;
            this.choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
        }

        // Entry point of the staged builder. The return type exposes only elementId, and each
        // stage's setter returns the next stage. Code written against these interfaces must
        // therefore set elementId, arrivalTime, durationTime, departureTime, zoneId and visitorId
        // in that order before BuildFinal offers the optional index and build. Internal callers
        // cast the result to Builder so they can set fields in any order.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ElementIdBuildStage builder() {
            return new Builder();
        }

        // Compares all seven fields pairwise. Strings compare by content and time values by their
        // own equals, so two separately built instances with equal data compare equal. This runs
        // only from equals after a type check, so another is never null here.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U, 0U})]
        bool equalTo(int synthetic, MinimalRouteElementDetail another) {
            if (String.instancehelper_equals(elementIdValue, another.elementIdValue) && arrivalTimeValue.equals(another.arrivalTimeValue) &&
                durationTimeValue.equals(another.durationTimeValue) && departureTimeValue.equals(another.departureTimeValue) &&
                zoneIdValue.equals(another.zoneIdValue) && String.instancehelper_equals(visitorIdValue, another.visitorIdValue) &&
                choosenWorkingHoursIndexValue == another.choosenWorkingHoursIndexValue) return true;
            return false;
        }

        // Each accessor returns its stored field unchanged and carries the JSON property name
        // Jackson uses when it writes an instance.
        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "elementId"})]
        public sealed override string elementId() {
            return elementIdValue;
        }

        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "arrivalTime"})]
        public sealed override Instant arrivalTime() {
            return arrivalTimeValue;
        }

        // The STRING shape asks Jackson to write the duration as text rather than as a number.
        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "durationTime"})]
        [JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape",
            new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
        public sealed override Duration durationTime() {
            return durationTimeValue;
        }

        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "departureTime"})]
        public sealed override Instant departureTime() {
            return departureTimeValue;
        }

        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneId"})]
        public sealed override ZoneId zoneId() {
            return zoneIdValue;
        }

        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "visitorId"})]
        public sealed override string visitorId() {
            return visitorIdValue;
        }

        [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "choosenWorkingHoursIndex"}
        )]
        public sealed override int choosenWorkingHoursIndex() {
            return choosenWorkingHoursIndexValue;
        }

        // Every with method follows one pattern: return this when the new value matches the
        // current one, otherwise copy with only that field replaced. Here the null check runs
        // first, and the match test compares string content.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        public MinimalRouteElementDetail withElementId(string value) {
            value = (string) Objects.requireNonNull(value, "elementId");
            if (String.instancehelper_equals(this.elementIdValue, value)) return this;
            return new MinimalRouteElementDetail(value, arrivalTimeValue, durationTimeValue, departureTimeValue, zoneIdValue, visitorIdValue,
                choosenWorkingHoursIndexValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        public MinimalRouteElementDetail withArrivalTime(Instant value) {
            // This shortcut compares references, so an equal but distinct Instant still yields a
            // new, equal instance. A null argument never matches the non-null field, so it reaches
            // the null check and throws.
            if (arrivalTimeValue == value) return this;
            value = (Instant) Objects.requireNonNull(value, "arrivalTime");
            return new MinimalRouteElementDetail(elementIdValue, value, durationTimeValue, departureTimeValue, zoneIdValue, visitorIdValue,
                choosenWorkingHoursIndexValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        public MinimalRouteElementDetail withDurationTime(Duration value) {
            // Same reference shortcut as withArrivalTime: an equal but separate Duration object
            // yields a fresh copy, and null throws at the next line.
            if (durationTimeValue == value) return this;
            value = (Duration) Objects.requireNonNull(value, "durationTime");
            return new MinimalRouteElementDetail(elementIdValue, arrivalTimeValue, value, departureTimeValue, zoneIdValue, visitorIdValue,
                choosenWorkingHoursIndexValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        public MinimalRouteElementDetail withDepartureTime(Instant value) {
            // Reference comparison again, then the null check, then a copy with only departureTime
            // replaced.
            if (departureTimeValue == value) return this;
            value = (Instant) Objects.requireNonNull(value, "departureTime");
            return new MinimalRouteElementDetail(elementIdValue, arrivalTimeValue, durationTimeValue, value, zoneIdValue, visitorIdValue,
                choosenWorkingHoursIndexValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        public MinimalRouteElementDetail withZoneId(ZoneId value) {
            // Reference comparison before the null check, as in the other time-valued with
            // methods.
            if (zoneIdValue == value) return this;
            value = (ZoneId) Objects.requireNonNull(value, "zoneId");
            return new MinimalRouteElementDetail(elementIdValue, arrivalTimeValue, durationTimeValue, departureTimeValue, value, visitorIdValue,
                choosenWorkingHoursIndexValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        public MinimalRouteElementDetail withVisitorId(string value) {
            // Like withElementId: null check first, then a content comparison decides whether this
            // can be returned.
            value = (string) Objects.requireNonNull(value, "visitorId");
            if (String.instancehelper_equals(visitorIdValue, value)) return this;
            return new MinimalRouteElementDetail(elementIdValue, arrivalTimeValue, durationTimeValue, departureTimeValue, zoneIdValue, value,
                choosenWorkingHoursIndexValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        public MinimalRouteElementDetail withChoosenWorkingHoursIndex(int value) {
            // A primitive comparison, so any equal index hits the shortcut and no null check is
            // needed. Example: on an instance whose index is 2, withChoosenWorkingHoursIndex(2)
            // returns the same object, while withChoosenWorkingHoursIndex(3) returns a copy that
            // differs only in the index.
            if (choosenWorkingHoursIndexValue == value) return this;
            return new MinimalRouteElementDetail(elementIdValue, arrivalTimeValue, durationTimeValue, departureTimeValue, zoneIdValue, visitorIdValue,
                value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        [RuntimeVisibleTypeAnnotations(new byte[] {0, 1, 22, 0, 0, 0, 205, 0, 0})]
        public sealed override bool equals(
            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})] object another) {
            // Identity shortcut. Null or any other type, including the Json holder that shares the
            // base type, fails the is test and gives false.
            if ((object) this == another) return true;
            if (another is MinimalRouteElementDetail && equalTo(0, (MinimalRouteElementDetail) another)) return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            // Folds the seven field hashes with h = h * 33 + x, written as h + (h << 5) + x and
            // starting from 5381. The first step is inlined, since 172192 is 5381 << 5. Example:
            // if elementId hashed to 1, i would be 5381 + 172193 = 177574, which equals 5381 * 33
            // + 1. Overflow wraps silently in int, and the index is added raw as the last term, so
            // equal instances always get equal hashes.
            int i = 5381 + (172192 + String.instancehelper_hashCode(elementIdValue));
            int h = i;
            i += (h << 5) + arrivalTimeValue.hashCode();
            h = i;
            i += (h << 5) + durationTimeValue.hashCode();
            h = i;
            i += (h << 5) + departureTimeValue.hashCode();
            h = i;
            i += (h << 5) + zoneIdValue.hashCode();
            h = i;
            i += (h << 5) + String.instancehelper_hashCode(visitorIdValue);
            h = i;
            return i + (h << 5) + choosenWorkingHoursIndexValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            // Produces Guava's usual form: the class name followed by name=value pairs in braces,
            // in field order. omitNullValues would drop a null field, but none of the construction
            // paths leave one null, and the int index is always shown.
            return com.google.common.@base.MoreObjects.toStringHelper("MinimalRouteElementDetail").omitNullValues().add("elementId", elementIdValue)
                .add("arrivalTime", arrivalTimeValue).add("durationTime", durationTimeValue).add("departureTime", departureTimeValue)
                .add("zoneId", zoneIdValue).add("visitorId", visitorIdValue)
                .add("choosenWorkingHoursIndex", choosenWorkingHoursIndexValue).toString();
        }

        // Jackson's delegating creator. Jackson first deserializes the whole JSON object into a
        // Json holder through the holder's annotated setters and then passes that holder here. A
        // required field that was absent or null in the JSON is not replayed, so its bit stays set
        // and build throws IllegalStateException naming it, not NullPointerException. The index is
        // copied only when its setter ran, so an absent index gets the base default while an
        // explicit 0 is kept.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Obsolete]
        [MethodParameters(new Modifiers[] {0U})]
        [Deprecated(new object[] {(byte) 64, "Ljava/lang/Deprecated;"})]
        [JsonCreator(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode",
            new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "DELEGATING"}})]
        internal static MinimalRouteElementDetail fromJson(Json json) {
            // The cast to Builder allows fields to be set out of staged order and skipped when
            // absent.
            MinimalRouteElementDetail.Builder detailBuilder = (MinimalRouteElementDetail.Builder) builder();
            if (json.elementIdValue != null) detailBuilder.elementId(json.elementIdValue);
            if ((object) json.arrivalTimeValue != null) detailBuilder.arrivalTime(json.arrivalTimeValue);
            if ((object) json.durationTimeValue != null) detailBuilder.durationTime(json.durationTimeValue);
            if ((object) json.departureTimeValue != null) detailBuilder.departureTime(json.departureTimeValue);
            if ((object) json.zoneIdValue != null) detailBuilder.zoneId(json.zoneIdValue);
            if (json.visitorIdValue != null) detailBuilder.visitorId(json.visitorIdValue);
            if (json.choosenWorkingHoursIndexIsSet) detailBuilder.choosenWorkingHoursIndex(json.choosenWorkingHoursIndexValue);
            return detailBuilder.build();
        }

        // Creates an instance from all six required values without a builder. Every argument is
        // null-checked, and the index is the base type's default rather than a parameter.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U, 0U, 0U, 0U, 0U, 0U})]
        public static MinimalRouteElementDetail of(string elementId, Instant arrivalTime, Duration durationTime,
            Instant departureTime, ZoneId zoneId, string visitorId) {
            return new MinimalRouteElementDetail(elementId, arrivalTime, durationTime, departureTime, zoneId, visitorId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0U})]
        internal static MinimalRouteElementDetail copyOf(AbstractOptimizationConfig.AbstractMinimalRouteElementDetail instance) {
            // An instance of this type already cannot change, so it is returned as is rather than
            // copied.
            if ((object) instance is MinimalRouteElementDetail)
                return (MinimalRouteElementDetail) (object) instance;
            // Any other implementation is read through its accessors into a fresh builder. The
            // index is passed on too, so the copy keeps it rather than taking the base default,
            // and a null from any accessor makes the matching setter throw NullPointerException.
            return ((Builder) (object) builder()).elementId(instance.elementId()).arrivalTime(instance.arrivalTime())
                .durationTime(instance.durationTime()).departureTime(instance.departureTime())
                .zoneId(instance.zoneId()).visitorId(instance.visitorId())
                .choosenWorkingHoursIndex(instance.choosenWorkingHoursIndex()).build();
        }

        // Gives the constructors the base class's own choosenWorkingHoursIndex, bypassing the
        // sealed override that only returns the stored field.
        internal int baseChoosenWorkingHoursIndex() {
            return base.choosenWorkingHoursIndex();
        }

        /// Builds instances of type {@link MinimalRouteElementDetail MinimalRouteElementDetail}.
        /// Initialize attributes and then invoke the {@link #build()} method to create an
        /// immutable instance.
        /// <p><em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection,
        /// but instead used immediately to create instances.</em>
        [SourceFile(null)]
        [Implements(new string[] {"com.draravan.jopt.config.types.MinimalRouteElementDetail$ArrivalTimeBuildStage",
            "com.draravan.jopt.config.types.MinimalRouteElementDetail$BuildFinal",
            "com.draravan.jopt.config.types.MinimalRouteElementDetail$DepartureTimeBuildStage",
            "com.draravan.jopt.config.types.MinimalRouteElementDetail$DurationTimeBuildStage",
            "com.draravan.jopt.config.types.MinimalRouteElementDetail$ElementIdBuildStage",
            "com.draravan.jopt.config.types.MinimalRouteElementDetail$VisitorIdBuildStage",
            "com.draravan.jopt.config.types.MinimalRouteElementDetail$ZoneIdBuildStage"})]
        public sealed class
            Builder : Object, ArrivalTimeBuildStage, BuildFinal, DepartureTimeBuildStage, DurationTimeBuildStage, ElementIdBuildStage, VisitorIdBuildStage, ZoneIdBuildStage {
            // Each required attribute owns one bit of initBits: 1, 2, 4, 8, 16 and 32 for
            // elementId through visitorId. Together they sum to 63, the value the constructor
            // starts with.
            const long INIT_BIT_ELEMENT_ID = 1L;

            const long INIT_BIT_ARRIVAL_TIME = 2L;

            const long INIT_BIT_DURATION_TIME = 4L;

            const long INIT_BIT_DEPARTURE_TIME = 8L;

            const long INIT_BIT_ZONE_ID = 16L;

            const long INIT_BIT_VISITOR_ID = 32L;

            // The optional index has its own bit in a separate mask, and that bit is set rather
            // than cleared when the value arrives.
            const long OPT_BIT_CHOOSEN_WORKING_HOURS_INDEX = 1L;

            // Bits still set here are required attributes not yet given; a cleared bit means the
            // attribute is set. Example: after elementId and arrivalTime, 63 & ~1 & ~2 leaves 60,
            // so four attributes are missing.
            long initBits;

            // Bit 1 records whether choosenWorkingHoursIndex was called, because the int field
            // alone cannot tell an explicit 0 from no value.
            long optBits;

            // The holding fields stay null until their setters run. build will not hand them to
            // the outer constructor while any of them is unset.
            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            string elementIdValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            Instant arrivalTimeValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            Duration durationTimeValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            Instant departureTimeValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            ZoneId zoneIdValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            string visitorIdValue;

            int choosenWorkingHoursIndexValue;

            // These static readers let the outer constructor pull the builder's state. They return
            // fields as stored and check nothing themselves.
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static string ReadElementId(Builder builder) {
                return builder.elementIdValue;
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static Instant ReadArrivalTime(Builder builder) {
                return builder.arrivalTimeValue;
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static Duration ReadDurationTime(Builder builder) {
                return builder.durationTimeValue;
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static Instant ReadDepartureTime(Builder builder) {
                return builder.departureTimeValue;
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static ZoneId ReadZoneId(Builder builder) {
                return builder.zoneIdValue;
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static string ReadVisitorId(Builder builder) {
                return builder.visitorIdValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool ReadChoosenWorkingHoursIndexIsSet(Builder builder) {
                // Forwards the optional-bit test so the outer constructor can choose between the
                // builder's index and the base default.
                return builder.choosenWorkingHoursIndexIsSet();
            }

            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static int ReadChoosenWorkingHoursIndex(Builder builder) {
                return builder.choosenWorkingHoursIndexValue;
            }

            /// Sets the value for the {@code arrivalTime} attribute.
            /// @param arrivalTime The value for arrivalTime
            /// @return {@code this} builder for use in a chained invocation
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "arrivalTime"}
            )]
            public Builder arrivalTime(Instant arrivalTime) {
                // The strictness check runs before the null check, so a second call throws
                // IllegalStateException even with a null argument. A null first call throws
                // NullPointerException and leaves the bit set, so the attribute still counts as
                // missing.
                checkNotIsSet(arrivalTimeIsSet(), "arrivalTime");
                this.arrivalTimeValue = (Instant) Objects.requireNonNull(arrivalTime, "arrivalTime");
                // -3 is ~2 and clears only the arrivalTime bit.
                initBits &= -3L;
                return this;
            }

            /// Builds a new {@link MinimalRouteElementDetail MinimalRouteElementDetail}.
            /// @return An immutable instance of MinimalRouteElementDetail
            /// @throws java.lang.IllegalStateException if any required attributes are missing
            [MethodImpl(MethodImplOptions.NoInlining)]
            public MinimalRouteElementDetail build() {
                // Fails with an IllegalStateException listing every missing required attribute
                // before any instance is created.
                checkRequiredAttributes();
                return new MinimalRouteElementDetail(this);
            }

            /// Initializes the value for the {@code choosenWorkingHoursIndex} attribute.
            /// <p><em>If not set, this attribute will have the default value of the base type's choosenWorkingHoursIndex().</em>
            /// @param choosenWorkingHoursIndex The value for choosenWorkingHoursIndex
            /// @return {@code this} builder for use in a chained invocation
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "choosenWorkingHoursIndex"}
            )]
            public Builder choosenWorkingHoursIndex(int choosenWorkingHoursIndex) {
                // Strict like the required setters: a second call throws even when it passes the
                // same value.
                checkNotIsSet(choosenWorkingHoursIndexIsSet(), "choosenWorkingHoursIndex");
                this.choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
                // Marks the index as supplied, so the outer constructor takes it instead of the
                // base default.
                optBits |= 1L;
                return this;
            }

            /// Sets the value for the {@code departureTime} attribute.
            /// @param departureTime The value for departureTime
            /// @return {@code this} builder for use in a chained invocation
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "departureTime"}
            )]
            public Builder departureTime(Instant departureTime) {
                checkNotIsSet(departureTimeIsSet(), "departureTime");
                this.departureTimeValue = (Instant) Objects.requireNonNull(departureTime, "departureTime");
                // -9 is ~8 and clears only the departureTime bit.
                initBits &= -9L;
                return this;
            }

            /// Sets the value for the {@code durationTime} attribute.
            /// @param durationTime The value for durationTime
            /// @return {@code this} builder for use in a chained invocation
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "durationTime"}
            )]
            [JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape",
                new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
            public Builder durationTime(Duration durationTime) {
                checkNotIsSet(durationTimeIsSet(), "durationTime");
                this.durationTimeValue = (Duration) Objects.requireNonNull(durationTime, "durationTime");
                // -5 is ~4 and clears only the durationTime bit.
                initBits &= -5L;
                return this;
            }

            /// Sets the value for the {@code elementId} attribute.
            /// @param elementId The value for elementId
            /// @return {@code this} builder for use in a chained invocation
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "elementId"})]
            public Builder elementId(string elementId) {
                checkNotIsSet(elementIdIsSet(), "elementId");
                this.elementIdValue = (string) Objects.requireNonNull(elementId, "elementId");
                // -2 is ~1 and clears only the elementId bit.
                initBits &= -2L;
                return this;
            }

            /// Sets the value for the {@code visitorId} attribute.
            /// @param visitorId The value for visitorId
            /// @return {@code this} builder for use in a chained invocation
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "visitorId"}
            )]
            public Builder visitorId(string visitorId) {
                checkNotIsSet(visitorIdIsSet(), "visitorId");
                this.visitorIdValue = (string) Objects.requireNonNull(visitorId, "visitorId");
                // -33 is ~32 and clears only the visitorId bit.
                initBits &= -33L;
                return this;
            }

            /// Sets the value for the {@code zoneId} attribute.
            /// @param zoneId The value for zoneId
            /// @return {@code this} builder for use in a chained invocation
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneId"})]
            public Builder zoneId(ZoneId zoneId) {
                checkNotIsSet(zoneIdIsSet(), "zoneId");
                this.zoneIdValue = (ZoneId) Objects.requireNonNull(zoneId, "zoneId");
                // -17 is ~16 and clears only the zoneId bit.
                initBits &= -17L;
                return this;
            }

            // Internal, so outside code gets a builder only through builder(), typed as the first
            // stage. All six required bits start set and the optional mask starts at 0.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder() {
                initBits = 63L;
            }

            bool arrivalTimeIsSet() {
                // The required-attribute tests read inverted: the attribute is set once its bit
                // has been cleared.
                if ((initBits & 2L) == 0L) return true;
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {0U, 0U})]
            static void checkNotIsSet(bool isSet, string name) {
                if (isSet) {
                    string message = String.instancehelper_concat(
                        "Builder of MinimalRouteElementDetail is strict, attribute is already set: ", name);
                    throw new IllegalStateException(message);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            void checkRequiredAttributes() {
                // initBits reaches 0 only after all six required setters have completed.
                if (initBits != 0L) {
                    string message = formatRequiredAttributesMessage();
                    throw new IllegalStateException(message);
                }
            }

            bool choosenWorkingHoursIndexIsSet() {
                // The opposite sense to the required tests: the optional bit is set when the value
                // is present.
                if ((optBits & 1L) != 0L) return true;
                return false;
            }

            bool departureTimeIsSet() {
                if ((initBits & 8L) == 0L) return true;
                return false;
            }

            bool durationTimeIsSet() {
                if ((initBits & 4L) == 0L) return true;
                return false;
            }

            bool elementIdIsSet() {
                if ((initBits & 1L) == 0L) return true;
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            string formatRequiredAttributesMessage() {
                // Collects the missing names in declaration order, and String.valueOf renders the
                // list in brackets. Example: with only elementId and arrivalTime set, the message
                // ends in [durationTime, departureTime, zoneId, visitorId].
                ArrayList arrayList = new ArrayList();
                if (!elementIdIsSet()) arrayList.add("elementId");
                if (!arrivalTimeIsSet()) arrayList.add("arrivalTime");
                if (!durationTimeIsSet()) arrayList.add("durationTime");
                if (!departureTimeIsSet()) arrayList.add("departureTime");
                if (!zoneIdIsSet()) arrayList.add("zoneId");
                if (!visitorIdIsSet()) arrayList.add("visitorId");
                return String.instancehelper_concat("Cannot build MinimalRouteElementDetail, some of required attributes are not set ",
                    String.valueOf((object) arrayList));
            }

            bool visitorIdIsSet() {
                if ((initBits & 32L) == 0L) return true;
                return false;
            }

            bool zoneIdIsSet() {
                if ((initBits & 16L) == 0L) return true;
                return false;
            }

            // These bridge methods forward to the public setters and return the same builder typed
            // as the next stage, which is how one mutable object serves as every stage.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public DurationTimeBuildStage ArrivalTimeStage(Instant i) {
                return arrivalTime(i);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public VisitorIdBuildStage ZoneIdStage(ZoneId zi) {
                return zoneId(zi);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public BuildFinal VisitorIdStage(string str) {
                return visitorId(str);
            }

            // The optional index stage returns BuildFinal again, so the index can be set right
            // before build, though a second call still throws.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public BuildFinal ChoosenWorkingHoursIndexStage(int i) {
                return choosenWorkingHoursIndex(i);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public DepartureTimeBuildStage DurationTimeStage(Duration d) {
                return durationTime(d);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public ZoneIdBuildStage DepartureTimeStage(Instant i) {
                return departureTime(i);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public ArrivalTimeBuildStage ElementIdStage(string str) {
                return elementId(str);
            }

            // Each explicit interface implementation routes a stage call through its bridge method
            // to the same strict setter, so staged and direct calls share one set of checks and
            // one state.
            DurationTimeBuildStage ArrivalTimeBuildStage.arrivalTime(Instant a) {
                return ArrivalTimeStage(a);
            }

            BuildFinal BuildFinal.choosenWorkingHoursIndex(int a) {
                return ChoosenWorkingHoursIndexStage(a);
            }

            ZoneIdBuildStage DepartureTimeBuildStage.departureTime(Instant a) {
                return DepartureTimeStage(a);
            }

            DepartureTimeBuildStage DurationTimeBuildStage.durationTime(Duration a) {
                return DurationTimeStage(a);
            }

            ArrivalTimeBuildStage ElementIdBuildStage.elementId(string a) {
                return ElementIdStage(a);
            }

            BuildFinal VisitorIdBuildStage.visitorId(string a) {
                return VisitorIdStage(a);
            }

            VisitorIdBuildStage ZoneIdBuildStage.zoneId(ZoneId a) {
                return ZoneIdStage(a);
            }
        }

        // Mutable holder used only as the input of fromJson. Field detection is switched off, so
        // Jackson fills it only through the annotated setters, and any property the JSON omits
        // stays null, or unflagged for the index.
        [System.Obsolete]
        [SourceFile(null)]
        [Deprecated(new object[] {(byte) 64, "Ljava/lang/Deprecated;"})]
        [JsonDeserialize(new object[] {(byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [JsonAutoDetect(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility",
            new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE"}})]
        internal sealed class Json : AbstractOptimizationConfig.AbstractMinimalRouteElementDetail {
            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal string elementIdValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal Instant arrivalTimeValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal Duration durationTimeValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal Instant departureTimeValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal ZoneId zoneIdValue;

            [Nullable(new object[] {(byte) 64, "Ljavax/annotation/Nullable;"})]
            internal string visitorIdValue;

            // The int defaults to 0 whether or not the JSON held an index, so the flag below
            // records whether it did.
            internal int choosenWorkingHoursIndexValue;

            internal bool choosenWorkingHoursIndexIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json() {
            }

            // Setters store values as given, nulls included. Validation happens later, when
            // fromJson replays the values into the strict builder.
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "elementId"})]
            public void setElementId(string elementId) {
                this.elementIdValue = elementId;
            }

            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "arrivalTime"}
            )]
            public void setArrivalTime(Instant arrivalTime) {
                this.arrivalTimeValue = arrivalTime;
            }

            // Reads the duration in the same string shape the outer accessor writes.
            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "durationTime"}
            )]
            [JsonFormat(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape",
                new object[] {(byte) 101, "Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;", "STRING"}})]
            public void setDurationTime(Duration durationTime) {
                this.durationTimeValue = durationTime;
            }

            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "departureTime"}
            )]
            public void setDepartureTime(Instant departureTime) {
                this.departureTimeValue = departureTime;
            }

            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneId"})]
            public void setZoneId(ZoneId zoneId) {
                this.zoneIdValue = zoneId;
            }

            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "visitorId"})]
            public void setVisitorId(string visitorId) {
                this.visitorIdValue = visitorId;
            }

            [MethodParameters(new Modifiers[] {0U})]
            [JsonProperty(new object[] {(byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "choosenWorkingHoursIndex"}
            )]
            public void setChoosenWorkingHoursIndex(int choosenWorkingHoursIndex) {
                this.choosenWorkingHoursIndexValue = choosenWorkingHoursIndex;
                // The flag separates an explicit index, including 0, from an absent one.
                choosenWorkingHoursIndexIsSet = true;
            }

            // Each accessor throws UnsupportedOperationException instead of returning a value;
            // fromJson reads the holder's fields directly.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string elementId() {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override Instant arrivalTime() {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override Duration durationTime() {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override Instant departureTime() {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override ZoneId zoneId() {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string visitorId() {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int choosenWorkingHoursIndex() {
                throw new UnsupportedOperationException();
            }
        }

        // Second stage, after elementId: only arrivalTime is offered, and it leads to the duration
        // stage.
        [SourceFile(null)]
        public interface ArrivalTimeBuildStage {
            [MethodParameters(new Modifiers[] {0U})]
            DurationTimeBuildStage arrivalTime(Instant arrivalTime);
        }

        // Final stage, reached after visitorId, once all six required values are in. The optional
        // index returns this same stage, and build creates the instance.
        [SourceFile(null)]
        public interface BuildFinal {
            [MethodParameters(new Modifiers[] {0U})]
            BuildFinal choosenWorkingHoursIndex(int choosenWorkingHoursIndex);

            /// <summary>
            /// Through the staged path every required value has been supplied before build can be
            /// called, so the required-attribute check passes.
            /// </summary>
            MinimalRouteElementDetail build();
        }

        // Fourth stage: departureTime, then the zone stage.
        [SourceFile(null)]
        public interface DepartureTimeBuildStage {
            [MethodParameters(new Modifiers[] {0U})]
            ZoneIdBuildStage departureTime(Instant departureTime);
        }

        // Third stage: durationTime, then the departure stage.
        [SourceFile(null)]
        public interface DurationTimeBuildStage {
            [MethodParameters(new Modifiers[] {0U})]
            DepartureTimeBuildStage durationTime(Duration durationTime);
        }

        // First stage, returned by builder(): elementId, then the arrival stage.
        [SourceFile(null)]
        public interface ElementIdBuildStage {
            [MethodParameters(new Modifiers[] {0U})]
            ArrivalTimeBuildStage elementId(string elementId);
        }

        // Sixth stage: visitorId completes the required values and opens BuildFinal.
        [SourceFile(null)]
        public interface VisitorIdBuildStage {
            [MethodParameters(new Modifiers[] {0U})]
            BuildFinal visitorId(string visitorId);
        }

        // Fifth stage: zoneId, then the visitor stage.
        [SourceFile(null)]
        public interface ZoneIdBuildStage {
            [MethodParameters(new Modifiers[] {0U})]
            VisitorIdBuildStage zoneId(ZoneId zoneId);
        }
    }
}

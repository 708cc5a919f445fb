/*
 * Models an immutable constraint with an optional maximum distance, an optional maximum duration
 * and a required type name, and maps it to and from JSON through Jackson annotations. Instances
 * are created by the Optional-based factory, by a strict Builder that accepts each attribute once,
 * or by copying an existing instance with one value changed. Every one of these paths runs the
 * instance's check() before handing it out. JSON input is first bound to the nested Json holder,
 * whose set-flags decide which values fromJson passes to the Builder.
 */
namespace com.draravan.jopt.config.types {
    [javax.annotation.ParametersAreNonnullByDefault]
    [javax.annotation.CheckReturnValue]
    public sealed class ResourceLocationConstraint : AbstractOptimizationConfig.AbstractResourceLocationConstraint {
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "ResourceLocationConstraint";

        /// <summary>
        /// Wraps the nullable field, so an instance with no distance returns an empty Optional
        /// rather than null; Jackson writes it under "maxRadiusDistance".
        /// </summary>
        [com.fasterxml.jackson.annotation.JsonProperty(value: "maxRadiusDistance")]
        public sealed override java.util.Optional maxRadiusDistance() {
            return java.util.Optional.ofNullable(this.radiusDistance);
        }
        /// <summary>
        /// The STRING shape asks Jackson to write the Duration in text form (such as PT30M for
        /// thirty minutes) rather than as a number.
        /// </summary>
        [com.fasterxml.jackson.annotation.JsonProperty(value: "maxRadiusTime")]
        [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.__Enum.STRING)]
        public sealed override java.util.Optional maxRadiusTime() {
            return java.util.Optional.ofNullable(this.radiusTime);
        }
        /// <summary>
        /// Passing two empty Optionals gives an instance with neither limit; the type name always
        /// comes from the base class default here.
        /// </summary>
        public static ResourceLocationConstraint of(java.util.Optional maxRadiusDistance, java.util.Optional maxRadiusTime) {
            return validate(new ResourceLocationConstraint(maxRadiusDistance, maxRadiusTime));
        }
        /// <summary>
        /// When the builder had no typeName call, the base class default is used instead, and
        /// requireNonNull throws if that default is null, so typeNameValue is never null.
        /// </summary>
        private ResourceLocationConstraint(ResourceLocationConstraint.Builder builder) {
            this.radiusDistance = ResourceLocationConstraint.Builder.distanceOf(builder);
            this.radiusTime = ResourceLocationConstraint.Builder.timeOf(builder);
            this.typeNameValue = (ResourceLocationConstraint.Builder.isTypeNameSet(builder)) ?
                    ResourceLocationConstraint.Builder.typeNameOf(builder) :
                    (string)java.util.Objects.requireNonNull(base.typeName(), "typeName");
        }
        /// <summary>
        /// Empty Optionals become null fields; the type name is taken from the base default through
        /// baseTypeName().
        /// </summary>
        private ResourceLocationConstraint(java.util.Optional maxRadiusDistance, java.util.Optional maxRadiusTime) {
            this.radiusDistance = (javax.measure.Quantity)maxRadiusDistance.orElse(null);
            this.radiusTime = (java.time.Duration)maxRadiusTime.orElse(null);
            this.typeNameValue = (string)java.util.Objects.requireNonNull(baseTypeName(), "typeName");
        }
        /// <summary>
        /// Performs no null checks: the with-methods call it with the current fields, and every
        /// value passed as typeName has already passed requireNonNull.
        /// </summary>
        private ResourceLocationConstraint([javax.annotation.Nullable] javax.measure.Quantity maxRadiusDistance, [javax.annotation.Nullable] java.time.Duration maxRadiusTime, string typeName) {
            this.radiusDistance = maxRadiusDistance;
            this.radiusTime = maxRadiusTime;
            this.typeNameValue = typeName;
        }
        public static ResourceLocationConstraint.Builder builder() {
            return new ResourceLocationConstraint.Builder();
        }
        /// <summary>
        /// Distance and time may be null, so they are compared with the null-safe Objects.equals;
        /// typeNameValue can call Equals directly because no constructor leaves it null.
        /// </summary>
        private bool equalTo(int synthetic, ResourceLocationConstraint another) {
            if (java.util.Objects.equals(radiusDistance, another.radiusDistance)
                    && java.util.Objects.equals(radiusTime, another.radiusTime)
                    && typeNameValue.Equals(another.typeNameValue)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Lets construction and checking happen in one expression; if check() throws, the new
        /// instance never escapes.
        /// </summary>
        private static ResourceLocationConstraint validate(ResourceLocationConstraint instance) {
            instance.check();
            return instance;
        }
        [com.fasterxml.jackson.annotation.JsonProperty(value: "typeName")]
        public sealed override string typeName() {
            return typeNameValue;
        }
        /// <summary>
        /// Only the same reference returns this; an equal but distinct Quantity still produces a
        /// new, validated copy.
        /// </summary>
        public ResourceLocationConstraint withMaxRadiusDistance(javax.measure.Quantity value) {
            javax.measure.Quantity newValue = (javax.measure.Quantity)java.util.Objects.requireNonNull(value, "maxRadiusDistance");
            if ((object)this.radiusDistance == (object)newValue) return this;
            return validate(new ResourceLocationConstraint(newValue, this.radiusTime, this.typeNameValue));
        }
        /// <summary>
        /// An empty Optional clears the distance; if the field is already null, null == null holds
        /// and this is returned unchanged.
        /// </summary>
        public ResourceLocationConstraint withMaxRadiusDistance(java.util.Optional optional) {
            javax.measure.Quantity value = (javax.measure.Quantity)optional.orElse(null);
            if ((object)this.radiusDistance == (object)value) return this;
            return validate(new ResourceLocationConstraint(value, this.radiusTime, this.typeNameValue));
        }
        public ResourceLocationConstraint withMaxRadiusTime(java.time.Duration value) {
            java.time.Duration newValue = (java.time.Duration)java.util.Objects.requireNonNull(value, "maxRadiusTime");
            if ((object)this.radiusTime == (object)newValue) return this;
            return validate(new ResourceLocationConstraint(this.radiusDistance, newValue, this.typeNameValue));
        }
        public ResourceLocationConstraint withMaxRadiusTime(java.util.Optional optional) {
            java.time.Duration value = (java.time.Duration)optional.orElse(null);
            if ((object)this.radiusTime == (object)value) return this;
            return validate(new ResourceLocationConstraint(this.radiusDistance, value, this.typeNameValue));
        }
        /// <summary>
        /// Unlike the other with-methods, this compares by value, so passing an equal string
        /// returns the current instance.
        /// </summary>
        public ResourceLocationConstraint withTypeName(string value) {
            string newValue = (string)java.util.Objects.requireNonNull(value, "typeName");
            if (this.typeNameValue.Equals(newValue)) return this;
            return validate(new ResourceLocationConstraint(this.radiusDistance, this.radiusTime, newValue));
        }
        /// <summary>
        /// Matches only this concrete class, so a Json holder or another subclass of the base is
        /// never equal to an instance.
        /// </summary>
        public sealed override bool equals([javax.annotation.Nullable] object another) {
            if ((object)this == another) return true;
            return another is ResourceLocationConstraint
                && equalTo(0, (ResourceLocationConstraint)another);
        }
        public sealed override int hashCode() {
            // Each step computes h*33 + field hash, wrapping on int overflow. With both limits
            // null (hash 0) the value is 5381*33 = 177573, then 177573*33 = 5859909, and finally
            // 5859909*33 plus the type name's hash.
            int h = 5381;
            h += (h << 5) + java.util.Objects.hashCode(radiusDistance);
            h += (h << 5) + java.util.Objects.hashCode(radiusTime);
            h += (h << 5) + java.lang.String.instancehelper_hashCode(typeNameValue);
            return h;
        }
        /// <summary>
        /// Null limits are left out, so a constraint with only a 30-minute limit prints as
        /// ResourceLocationConstraint{maxRadiusTime=PT30M, typeName=...}.
        /// </summary>
        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME)
                .omitNullValues()
                .add("maxRadiusDistance", radiusDistance)
                .add("maxRadiusTime", radiusTime)
                .add("typeName", typeNameValue)
                .toString();
        }
        /// <summary>
        /// Jackson's delegating creator binds the JSON to a Json holder first and then calls this.
        /// Only properties whose setters received a non-null value reach the strict builder, so
        /// absent keys fall back to empty limits and the default type name.
        /// </summary>
        [System.Obsolete]
        [com.fasterxml.jackson.annotation.JsonCreator(mode = com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
        internal static ResourceLocationConstraint fromJson(ResourceLocationConstraint.Json json) {
            ResourceLocationConstraint.Builder builder = ResourceLocationConstraint.builder();
            if (json.maxRadiusDistanceIsSet) {
                builder.maxRadiusDistance(json.distanceOptional);
            }
            if (json.maxRadiusTimeIsSet) {
                builder.maxRadiusTime(json.timeOptional);
            }
            if (json.typeNameIsSet) {
                builder.typeName(json.typeNameValue);
            }
            return builder.build();
        }
        /// <summary>
        /// Returns an existing instance as is. Any other implementation is copied through the
        /// builder, which throws if its typeName() returns null.
        /// </summary>
        internal static ResourceLocationConstraint copyOf(AbstractOptimizationConfig.AbstractResourceLocationConstraint instance) {
            if (instance is ResourceLocationConstraint) {
                return (ResourceLocationConstraint)instance;
            }
            return ResourceLocationConstraint.builder()
                .maxRadiusDistance(instance.maxRadiusDistance())
                .maxRadiusTime(instance.maxRadiusTime())
                .typeName(instance.typeName())
                .build();
        }
        /// <summary>
        /// Gives the Optional-based constructor access to the inherited default type name.
        /// </summary>
        internal string baseTypeName() {
            return base.typeName();
        }
        [javax.annotation.Nullable]
        private readonly javax.measure.Quantity radiusDistance;
        [javax.annotation.Nullable]
        private readonly java.time.Duration radiusTime;
        /// <summary>
        /// Non-null in every instance; equality, hashing and withTypeName depend on this.
        /// </summary>
        private readonly string typeNameValue;
        /// <summary>
        /// A builder is meant for one build: each setter throws on a second call for the same
        /// attribute, including the Optional overloads.
        /// </summary>
        public sealed class Builder : java.lang.Object {
            internal Builder() {
            }
            /// <summary>
            /// Records which attributes were supplied, one bit per attribute. Setting time and then
            /// distance leaves 0x3; adding typeName makes it 0x7.
            /// </summary>
            private long optBits;

            private bool maxRadiusDistanceIsSet() {
                return (optBits & OPT_BIT_MAX_RADIUS_DISTANCE) != 0;
            }

            private bool maxRadiusTimeIsSet() {
                return (optBits & OPT_BIT_MAX_RADIUS_TIME) != 0;
            }

            private bool typeNameIsSet() {
                return (optBits & OPT_BIT_TYPE_NAME) != 0;
            }

            /// <summary>
            /// Throws IllegalStateException naming the attribute, so building from duplicated input
            /// fails instead of silently keeping the last value.
            /// </summary>
            private static void checkNotIsSet(bool isSet, string name) {
                if (isSet) throw new java.lang.IllegalStateException("Builder of ResourceLocationConstraint is strict, attribute is already set: " + name);
            }
            /// <summary>
            /// Distinct single bits, so each attribute's flag can be tested and set without
            /// disturbing the others.
            /// </summary>
            private const long OPT_BIT_MAX_RADIUS_DISTANCE = 0x1L;
            private const long OPT_BIT_MAX_RADIUS_TIME = 0x2L;
            private const long OPT_BIT_TYPE_NAME = 0x4L;
            [javax.annotation.Nullable]
            private javax.measure.Quantity distanceValue;
            [javax.annotation.Nullable]
            private java.time.Duration timeValue;
            [javax.annotation.Nullable]
            private string typeNameValue;
            /**
             * Initializes the value for the {@link AbstractOptimizationConfig.AbstractResourceLocationConstraint#maxRadiusDistance() maxRadiusDistance} attribute.
             * @param maxRadiusDistance The value for maxRadiusDistance 
             * @return {@code this} builder for use in a chained invocation
             */
            public ResourceLocationConstraint.Builder maxRadiusDistance(javax.measure.Quantity maxRadiusDistance) {
                checkNotIsSet(maxRadiusDistanceIsSet(), "maxRadiusDistance");
                this.distanceValue = (javax.measure.Quantity)java.util.Objects.requireNonNull(maxRadiusDistance, "maxRadiusDistance");
                optBits |= OPT_BIT_MAX_RADIUS_DISTANCE;
                return this;
            }

            /**
             * Initializes the optional value {@link AbstractOptimizationConfig.AbstractResourceLocationConstraint#maxRadiusDistance() maxRadiusDistance} to maxRadiusDistance.
             * @param maxRadiusDistance The value for maxRadiusDistance
             * @return {@code this} builder for use in a chained invocation
             */
            [com.fasterxml.jackson.annotation.JsonProperty(value: "maxRadiusDistance")]
            public ResourceLocationConstraint.Builder maxRadiusDistance(java.util.Optional maxRadiusDistance) {
                // An empty Optional stores null but still sets the flag, so a later call for the
                // same attribute still throws.
                checkNotIsSet(maxRadiusDistanceIsSet(), "maxRadiusDistance");
                this.distanceValue = (javax.measure.Quantity)maxRadiusDistance.orElse(null);
                optBits |= OPT_BIT_MAX_RADIUS_DISTANCE;
                return this;
            }

            /**
             * Initializes the value for the {@link AbstractOptimizationConfig.AbstractResourceLocationConstraint#maxRadiusTime() maxRadiusTime} attribute.
             * @param maxRadiusTime The value for maxRadiusTime 
             * @return {@code this} builder for use in a chained invocation
             */
            public ResourceLocationConstraint.Builder maxRadiusTime(java.time.Duration maxRadiusTime) {
                checkNotIsSet(maxRadiusTimeIsSet(), "maxRadiusTime");
                this.timeValue = (java.time.Duration)java.util.Objects.requireNonNull(maxRadiusTime, "maxRadiusTime");
                optBits |= OPT_BIT_MAX_RADIUS_TIME;
                return this;
            }

            /**
             * Initializes the optional value {@link AbstractOptimizationConfig.AbstractResourceLocationConstraint#maxRadiusTime() maxRadiusTime} to maxRadiusTime.
             * @param maxRadiusTime The value for maxRadiusTime
             * @return {@code this} builder for use in a chained invocation
             */
            [com.fasterxml.jackson.annotation.JsonProperty(value: "maxRadiusTime")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.__Enum.STRING)]
            public ResourceLocationConstraint.Builder maxRadiusTime(java.util.Optional maxRadiusTime) {
                // As with distance, an empty Optional leaves the time unset in the result yet
                // counts as a call.
                checkNotIsSet(maxRadiusTimeIsSet(), "maxRadiusTime");
                this.timeValue = (java.time.Duration)maxRadiusTime.orElse(null);
                optBits |= OPT_BIT_MAX_RADIUS_TIME;
                return this;
            }

            /**
             * Initializes the value for the {@link AbstractOptimizationConfig.AbstractResourceLocationConstraint#typeName() typeName} attribute.
             * @param typeName The value for typeName 
             * @return {@code this} builder for use in a chained invocation
             */
            [com.fasterxml.jackson.annotation.JsonProperty(value: "typeName")]
            public ResourceLocationConstraint.Builder typeName(string typeName) {
                checkNotIsSet(typeNameIsSet(), "typeName");
                this.typeNameValue = (string)java.util.Objects.requireNonNull(typeName, "typeName");
                optBits |= OPT_BIT_TYPE_NAME;
                return this;
            }

            /**
             * Builds a new {@link ResourceLocationConstraint ResourceLocationConstraint}.
             * @return An immutable instance of ResourceLocationConstraint
             */
            public ResourceLocationConstraint build() {
                // Builds and checks in one step; this builder can still be called again to produce
                // another instance from the same values.
                return ResourceLocationConstraint.validate(new ResourceLocationConstraint(this));
            }

            internal static javax.measure.Quantity distanceOf(ResourceLocationConstraint.Builder builder) {
                return builder.distanceValue;
            }

            internal static java.time.Duration timeOf(ResourceLocationConstraint.Builder builder) {
                return builder.timeValue;
            }

            /// <summary>
            /// The typeName flag is the only one the constructor consults, because an unset
            /// distance or time is simply the null field value.
            /// </summary>
            internal static bool isTypeNameSet(ResourceLocationConstraint.Builder builder) {
                return builder.typeNameIsSet();
            }

            internal static string typeNameOf(ResourceLocationConstraint.Builder builder) {
                return builder.typeNameValue;
            }
        }

        /// <summary>
        /// Holds values exactly as Jackson delivers them, with a flag per property. Auto-detected
        /// fields are turned off, so only the annotated setters are bound, and no type id is read
        /// or written.
        /// </summary>
        [System.Obsolete]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize]
        [com.fasterxml.jackson.annotation.JsonTypeInfo(use = com.fasterxml.jackson.annotation.JsonTypeInfo.Id.__Enum.NONE)]
        [com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.__Enum.NONE)]
        internal sealed class Json : AbstractOptimizationConfig.AbstractResourceLocationConstraint {
            [javax.annotation.Nullable]
            internal java.util.Optional distanceOptional;
            internal bool maxRadiusDistanceIsSet;
            [javax.annotation.Nullable]
            internal java.util.Optional timeOptional;
            internal bool maxRadiusTimeIsSet;
            [javax.annotation.Nullable]
            internal string typeNameValue;
            internal bool typeNameIsSet;
            /// <summary>
            /// Starts both limits as empty Optionals, so a holder whose setters were never called
            /// still carries no limits.
            /// </summary>
            internal Json() {
                distanceOptional = java.util.Optional.empty();
                timeOptional = java.util.Optional.empty();
            }
            [com.fasterxml.jackson.annotation.JsonProperty(value: "maxRadiusDistance")]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
            public void setMaxRadiusDistance(java.util.Optional maxRadiusDistance) {
                this.distanceOptional = maxRadiusDistance;
                // The flag follows whether Jackson passed a non-null Optional; an empty Optional
                // still counts as set and reaches the builder.
                this.maxRadiusDistanceIsSet = maxRadiusDistance != null;
            }
            [com.fasterxml.jackson.annotation.JsonProperty(value: "maxRadiusTime")]
            [com.fasterxml.jackson.annotation.JsonFormat(shape = com.fasterxml.jackson.annotation.JsonFormat.Shape.__Enum.STRING)]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
            public void setMaxRadiusTime(java.util.Optional maxRadiusTime) {
                this.timeOptional = maxRadiusTime;
                this.maxRadiusTimeIsSet = maxRadiusTime != null;
            }
            [com.fasterxml.jackson.annotation.JsonProperty(value: "typeName")]
            public void setTypeName(string typeName) {
                this.typeNameValue = typeName;
                // A null or missing typeName leaves the flag false, so fromJson skips it and the
                // base default applies.
                this.typeNameIsSet = typeName != null;
            }
            /// <summary>
            /// The holder only carries input for fromJson, so reading it through the base accessors
            /// throws UnsupportedOperationException.
            /// </summary>
            public sealed override java.util.Optional maxRadiusDistance() { throw new java.lang.UnsupportedOperationException(); }
            public sealed override java.util.Optional maxRadiusTime() { throw new java.lang.UnsupportedOperationException(); }
            public sealed override string typeName() { throw new java.lang.UnsupportedOperationException(); }
        }
    }
}

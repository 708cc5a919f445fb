/*
 * Holds an immutable, ordered list of ResourceTrip values and offers several ways to make one. The
 * of factories copy any Iterable, the Builder collects elements before building, and withTrips
 * returns a changed copy. Each of these ends in a constructor that stores an ImmutableList, so an
 * instance never changes after it is made. Equality, hashing and toString all rest on that single
 * list. For JSON input, Jackson fills the nested Json holder through setTrips, and the delegating
 * creator fromJson passes its list through the Builder; output goes through the trips accessor
 * under the property name trips.
 */
namespace com.draravan.jopt.config.types
{
    [IKVM.Attributes.SourceFileAttribute(null)]
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[]{(byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [javax.annotation.CheckReturnValueAttribute(new object[]{(byte)64, "Ljavax/annotation/CheckReturnValue;"})]
    [IKVM.Attributes.ConstantPoolAttribute(new object[]{(byte)105, "Ljavax/annotation/Nullable;"})]
    public sealed partial class RouteTrip : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractRouteTrip
    {
		// Fields (declared nowhere else).
		private global::com.google.common.collect.ImmutableList tripList;

        // Entry point for Builder.build, which passes null for both RouteTrip arguments. It
        // forwards the freshly built list to the two-argument constructor.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
        internal RouteTrip(RouteTrip original, com.google.common.collect.ImmutableList trips, RouteTrip unused)
            : this(original, trips)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0, (IKVM.Attributes.Modifiers)0})]
        [IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/config/types/RouteTrip;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ResourceTrip;>;)V")]
        private RouteTrip(com.draravan.jopt.config.types.RouteTrip original, com.google.common.collect.ImmutableList trips)
        {
            // Stores the list reference as is, without copying, so every caller must pass an
            // ImmutableList it has just made; withTrips and Builder.build both do.
            this.tripList = trips;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceTrip;>;)V")]
        private RouteTrip(java.lang.Iterable trips)
        {
            // ImmutableList.copyOf takes a snapshot, so later changes to the caller's collection
            // don't reach this instance. It throws NullPointerException if trips or any element is
            // null.
            this.tripList = com.google.common.collect.ImmutableList.copyOf(trips);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static com.draravan.jopt.config.types.RouteTrip.Builder builder()
        {
            // The null argument only selects the Builder overload that can be reached from here;
            // each call returns a fresh, empty builder.
            return new com.draravan.jopt.config.types.RouteTrip.Builder(null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0, (IKVM.Attributes.Modifiers)0})]
        private bool equalTo(int synthetic, com.draravan.jopt.config.types.RouteTrip another)
        {
            // Compares only the trip lists, element by element and in order, so two instances that
            // hold the same trips in a different order are not equal.
            return tripList.equals(another.tripList);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceTrip;>;)Lcom/draravan/jopt/config/types/RouteTrip;")]
        public static com.draravan.jopt.config.types.RouteTrip of(java.lang.Iterable trips)
        {
            // Order and duplicates are kept as iterated, so a source holding a, b, a gives a
            // RouteTrip with those three trips in that order.
            return new com.draravan.jopt.config.types.RouteTrip(trips);
        }

        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "trips"})]
        [IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/ResourceTrip;>;")]
        public override com.google.common.collect.ImmutableList trips()
        {
            // Returns the stored list itself; because it is immutable, callers can't change this
            // instance through it. Jackson writes this value under the property name trips.
            return tripList;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        public com.draravan.jopt.config.types.RouteTrip withTrips(params com.draravan.jopt.config.types.ResourceTrip[] elements)
        {
            // Always builds a new instance, even when the elements match the current trips; a null
            // element makes copyOf throw.
            com.google.common.collect.ImmutableList newValue = com.google.common.collect.ImmutableList.copyOf(elements);
            return new com.draravan.jopt.config.types.RouteTrip(this, newValue);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceTrip;>;)Lcom/draravan/jopt/config/types/RouteTrip;")]
        public com.draravan.jopt.config.types.RouteTrip withTrips(java.lang.Iterable elements)
        {
            // This is a reference check only. Passing back the exact list returned by trips()
            // returns this unchanged, while an equal but distinct list still produces a new
            // instance.
            if (this.tripList == elements) return this;
            com.google.common.collect.ImmutableList newValue = com.google.common.collect.ImmutableList.copyOf(elements);
            return new com.draravan.jopt.config.types.RouteTrip(this, newValue);
        }

        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        [IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[]{(byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)105, (byte)0, (byte)0})]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed bool equals([javax.annotation.NullableAttribute(new object[]{(byte)64, "Ljavax/annotation/Nullable;"})] object another)
        {
            // Fast path for the same reference. A null argument fails the type test below and
            // yields false.
            if (this == another) return true;
            // The type test also rules out the nested Json class and any other AbstractRouteTrip,
            // so only RouteTrip instances can compare equal.
            if (another is com.draravan.jopt.config.types.RouteTrip && equalTo(0, (com.draravan.jopt.config.types.RouteTrip)another)) return true;
            return false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed int hashCode()
        {
            // Adds the list hash to a fixed sum of 177573. An empty list, whose List hash is 1,
            // gives 177574. Large list hashes wrap around silently. Equal lists always give equal
            // results, which keeps this consistent with equals.
            return 5381 + (172192 + tripList.hashCode());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override sealed string toString()
        {
            // Produces text of the form RouteTrip{trips=[...]}, so an empty instance prints
            // RouteTrip{trips=[]}.
            return com.google.common.@base.MoreObjects.toStringHelper("RouteTrip").omitNullValues().@add("trips", tripList).toString();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [java.lang.DeprecatedAttribute(new object[]{(byte)64, "Ljava/lang/Deprecated;"})]
        [System.Obsolete]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        [com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "DELEGATING"}})]
        internal static com.draravan.jopt.config.types.RouteTrip fromJson(com.draravan.jopt.config.types.RouteTrip.Json json)
        {
            // Goes through the Builder so that a deserialized list gets the same null checks and
            // immutable copy as any built instance.
            com.draravan.jopt.config.types.RouteTrip.Builder tripBuilder = builder();
            // A JSON null for trips reaches setTrips and leaves tripList null; skipping the add
            // then yields an empty RouteTrip rather than an error.
            if (json.tripList != null)
            {
                tripBuilder.addAllTrips(json.tripList);
            }
            return tripBuilder.build();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceTrip;>;)Lcom/draravan/jopt/config/types/RouteTrip;")]
        public static com.draravan.jopt.config.types.RouteTrip of(java.util.List trips)
        {
            // The cast selects the Iterable overload; without it, the call would resolve to this
            // same method and recurse without end.
            return of((java.lang.Iterable)trips);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
        internal static com.draravan.jopt.config.types.RouteTrip copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractRouteTrip instance)
        {
            if (instance is com.draravan.jopt.config.types.RouteTrip)
            {
                // An existing RouteTrip is already immutable, so it is returned as is rather than
                // copied.
                return (com.draravan.jopt.config.types.RouteTrip)instance;
            }
            // Any other subtype is rebuilt from its trips() list. For a Json holder, trips()
            // throws UnsupportedOperationException, so that case fails here.
            return builder().addAllTrips(instance.trips()).build();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
        public java.util.List TripsForJava()
        {
            // Returns the same object as trips(), typed as java.util.List for callers that expect
            // that type.
            return trips();
        }

        [IKVM.Attributes.SourceFileAttribute(null)]
        public sealed partial class Builder : java.lang.Object
        {
			// Fields (declared nowhere else).
			internal global::com.google.common.collect.ImmutableList.Builder trips;

            /// <summary>
            /// Reached through RouteTrip.builder(). The argument only selects this overload, and
            /// the private constructor sets up the empty list builder.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(com.draravan.jopt.config.types.RouteTrip.Builder unused)
                : this()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
            public com.draravan.jopt.config.types.RouteTrip.Builder addTrips(com.draravan.jopt.config.types.ResourceTrip element)
            {
                // ImmutableList.Builder rejects null with NullPointerException. Duplicates are
                // kept, so adding the same trip twice stores it twice.
                trips.add(element);
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
            public com.draravan.jopt.config.types.RouteTrip.Builder addTrips(params com.draravan.jopt.config.types.ResourceTrip[] elements)
            {
                // Appends the array elements in their order; a null element throws
                // NullPointerException.
                trips.add(elements);
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
            [IKVM.Attributes.SignatureAttribute("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/ResourceTrip;>;)Lcom/draravan/jopt/config/types/RouteTrip$Builder;")]
            public com.draravan.jopt.config.types.RouteTrip.Builder addAllTrips(java.lang.Iterable elements)
            {
                // Accepts any Iterable, such as another RouteTrip's trips(), and appends its
                // elements after those already added.
                trips.addAll(elements);
                return this;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public com.draravan.jopt.config.types.RouteTrip build()
            {
                // Takes a snapshot of the elements added so far. The builder stays usable, so
                // calling build again after more adds yields a second, larger RouteTrip and leaves
                // the first one unchanged.
                return new com.draravan.jopt.config.types.RouteTrip(null, trips.build(), null);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
                // Each builder starts with its own empty list builder, so separate builders never
                // share elements.
                trips = com.google.common.collect.ImmutableList.builder();
            }
        }

        [com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE"}})]
        [com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [java.lang.DeprecatedAttribute(new object[]{(byte)64, "Ljava/lang/Deprecated;"})]
        [IKVM.Attributes.SourceFileAttribute(null)]
        [System.Obsolete]
        internal sealed partial class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractRouteTrip
        {
			// Fields (declared nowhere else).
			internal global::java.util.List tripList;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
                // Starts with an empty list, so JSON without a trips property still deserializes
                // to an empty RouteTrip.
                tripList = com.google.common.collect.ImmutableList.of();
            }

            [IKVM.Attributes.MethodParametersAttribute(new IKVM.Attributes.Modifiers[]{(IKVM.Attributes.Modifiers)0})]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "trips"})]
            [IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceTrip;>;)V")]
            public void setTrips(java.util.List trips)
            {
                // Stores the deserialized list as given; fromJson copies it through the Builder
                // afterwards, so no copy is made here.
                this.tripList = trips;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [IKVM.Attributes.SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/ResourceTrip;>;")]
            public override sealed java.util.List trips()
            {
                // Reading trips from the holder always throws. fromJson reads the data straight
                // from the tripList field instead.
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }

}

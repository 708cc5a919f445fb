/*
 * Holds three values: an immutable list of DateDef time definitions, an array of millisecond times
 * and an array of distances in meters. Instances are made through static of factories,
 * copy-on-change with-methods, a Builder, or Jackson, which fills a Json holder that fromJson
 * passes through the Builder. The of factories, the with-methods that create an object, and
 * Builder.build all pass the new object through validate, which runs check() before it is
 * returned. Arrays are cloned on the way in through public methods and again on the way out, so
 * callers never share the stored arrays. Equality, hashing and toString work on contents, not
 * identity.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.SourceFile((string)null)]
    [global::IKVM.Attributes.ConstantPool(new object[] { (byte)157, "Ljavax/annotation/Nullable;" })]
    [global::javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed partial class ConnectionByTime : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractConnectionByTime
    {
		// Fields (declared nowhere else).
		private double[] distanceMetersArray;
		// Filled by a constructor and never reassigned afterwards; the timeMillis getter hands out
		// only a clone.
		private long[] timeMillisArray;
		// Guava ImmutableList, so it can be returned directly without copying and cannot be
		// altered by callers.
		private global::com.google.common.collect.ImmutableList timeDefinitionList;

        // Returns a fresh clone on each call, so writing into the result never changes this
        // instance or its hash code.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "distanceMeters" })]
        public sealed override double[] distanceMeters()
        {
            return (double[])distanceMetersArray.Clone();
        }
        
        // Returns the stored list itself; ImmutableList rejects mutation, so no defensive copy is
        // needed here, unlike the two array getters.
        [global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>" +
            ";")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeDefinitions" })]
        public override global::com.google.common.collect.ImmutableList timeDefinitions()
        {
            return timeDefinitionList;
        }
        
        // Each call allocates a new copy of the stored array; callers that read it in a loop
        // should keep one result rather than call it repeatedly.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeMillis" })]
        public sealed override long[] timeMillis()
        {
            return (long[])timeMillisArray.Clone();
        }
        
        // Casts to Iterable only to pick the Iterable overload of of, which does the copying and
        // validation.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;[J" +
            "[D)Lcom/draravan/jopt/config/types/ConnectionByTime;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        public static global::com.draravan.jopt.config.types.ConnectionByTime of(global::java.util.List timeDefinitions, long[] timeMillis, double[] distanceMeters)
        {
            return of((global::java.lang.Iterable)timeDefinitions, timeMillis, distanceMeters);
        }
        
        // Extra constructor reached from Builder.build; its last argument is never read and only
        // selects this overload, which forwards to the private four-argument constructor.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4096)]
        internal ConnectionByTime(global::com.draravan.jopt.config.types.ConnectionByTime @__outerThis, global::com.google.common.collect.ImmutableList @timeDefinitions, long[] @timeMillis, double[] @distanceMeters, global::com.draravan.jopt.config.types.ConnectionByTime @_1)
            : this(@__outerThis, @timeDefinitions, @timeMillis, @distanceMeters)
        {
        }
                
        // Internal bridge that lets Builder.build reach the private validate, so built instances
        // get the same check() as the factories.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4104)]
        internal static global::com.draravan.jopt.config.types.ConnectionByTime ValidateInstance(global::com.draravan.jopt.config.types.ConnectionByTime @instance)
        {
            return validate(@instance);
        }
        
        // Stores the arguments as given without cloning; every caller passes an ImmutableList and
        // arrays that are already private copies (fresh clones or the fields of an existing
        // instance).
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/config/types/ConnectionByTime;Lcom/google/common/collect/" +
            "ImmutableList<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;[J[D)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private ConnectionByTime(global::com.draravan.jopt.config.types.ConnectionByTime @__outerThis, global::com.google.common.collect.ImmutableList @timeDefinitions, long[] @timeMillis, double[] @distanceMeters)
        {
            // Sharing the list with another instance is harmless because ImmutableList cannot
            // change.
            this.timeDefinitionList = @timeDefinitions;
            this.timeMillisArray = @timeMillis;
            this.distanceMetersArray = @distanceMeters;
        }
        
        // Constructor behind the public of factories; it takes caller-owned inputs and so copies
        // everything before storing it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;[J" +
            "[D)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private ConnectionByTime(global::java.lang.Iterable timeDefinitions, long[] timeMillis, double[] distanceMeters)
        {
            // Guava's copyOf throws NullPointerException on a null iterable or any null element,
            // so null DateDef entries never reach an instance.
            this.timeDefinitionList = global::com.google.common.collect.ImmutableList.copyOf(timeDefinitions);
            // Cloning cuts the link to the caller's array; a null array fails here before check()
            // runs.
            this.timeMillisArray = (long[])timeMillis.Clone();
            this.distanceMetersArray = (double[])distanceMeters.Clone();
        }
        
        // Starts with both required arrays unset, so build throws until timeMillis and
        // distanceMeters are both supplied.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.ConnectionByTime.Builder builder()
        {
            // The null argument only selects the internal Builder constructor; it is not stored.
            return new global::com.draravan.jopt.config.types.ConnectionByTime.Builder((global::com.draravan.jopt.config.types.ConnectionByTime.Builder)null);
        }
        
        // Compares all three fields by content; called from equals only after the type test, so
        // another is never null here.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.ConnectionByTime @another)
        {
            // Arrays.equals compares element by element; for doubles it matches by bit pattern, so
            // NaN equals NaN but 0.0 and -0.0 differ.
            if (this.timeDefinitionList.equals((object)@another.timeDefinitionList) && global::java.util.Arrays.equals(this.timeMillisArray, @another.timeMillisArray) && global::java.util.Arrays.equals(this.distanceMetersArray, @another.distanceMetersArray))
            {
                return true;
            }
            return false;
        }
        
        // Main factory: copies the inputs, then runs check() through validate, so an invalid
        // combination throws instead of producing an instance.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;[J" +
            "[D)Lcom/draravan/jopt/config/types/ConnectionByTime;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        public static global::com.draravan.jopt.config.types.ConnectionByTime of(global::java.lang.Iterable timeDefinitions, long[] timeMillis, double[] distanceMeters)
        {
            // Whatever check() throws propagates to the caller unchanged.
            return validate(new global::com.draravan.jopt.config.types.ConnectionByTime(timeDefinitions, timeMillis, distanceMeters));
        }
        
        // Single funnel for construction-time checks; returns the same instance it was given so
        // calls can be chained.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        private static global::com.draravan.jopt.config.types.ConnectionByTime validate(global::com.draravan.jopt.config.types.ConnectionByTime @instance)
        {
            // check() is inherited from the abstract base; any exception it raises aborts the
            // factory or with-method that called validate.
            @instance.check();
            return @instance;
        }
        
        // Replaces the time definitions with the given elements while keeping both arrays; this
        // instance is left untouched and a new validated one is returned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        public global::com.draravan.jopt.config.types.ConnectionByTime withTimeDefinitions(params global::com.draravan.jopt.member.unit.nodeedge.time.DateDef[] elements)
        {
            // copyOf on the array throws on null elements, matching the Iterable path.
            global::com.google.common.collect.ImmutableList newvalue = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
            // The arrays are shared with this instance rather than cloned, which is sound because
            // neither object ever hands out its own array.
            return validate(new global::com.draravan.jopt.config.types.ConnectionByTime(this, newvalue, timeMillisArray, distanceMetersArray));
        }
        
        // Iterable overload of the time-definition change; passing a list identical to the stored
        // one returns this without copying or re-checking.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;)Lco" +
            "m/draravan/jopt/config/types/ConnectionByTime;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        public global::com.draravan.jopt.config.types.ConnectionByTime withTimeDefinitions(global::java.lang.Iterable elements)
        {
            // Reference comparison only: an equal but distinct list still creates and validates a
            // new instance.
            if ((object)this.timeDefinitionList == (object)elements)
            {
                return this;
            }
            // Copying freezes the caller's elements, so later changes to a mutable source list do
            // not reach the result.
            global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf(elements);
            return validate(new global::com.draravan.jopt.config.types.ConnectionByTime(this, newValue, timeMillisArray, distanceMetersArray));
        }
        
        // Returns a new validated instance with these millisecond times; with no arguments, params
        // yields an empty array, which check() then sees.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        public global::com.draravan.jopt.config.types.ConnectionByTime withTimeMillis(params long[] elements)
        {
            // Clone before storing so the caller can keep reusing its own array; a null argument
            // fails at this call.
            elements = (long[])elements.Clone();
            return validate(new global::com.draravan.jopt.config.types.ConnectionByTime(this, timeDefinitionList, elements, distanceMetersArray));
        }
        
        // Same pattern as withTimeMillis, for the distance array: clone, keep the other two
        // fields, validate.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        public global::com.draravan.jopt.config.types.ConnectionByTime withDistanceMeters(params double[] elements)
        {
            // Clone first, since the private constructor stores the array it receives as is.
            elements = (double[])elements.Clone();
            return validate(new global::com.draravan.jopt.config.types.ConnectionByTime(this, timeDefinitionList, timeMillisArray, elements));
        }
        
        // Value equality: two instances are equal when their lists and both arrays match element
        // by element, regardless of how they were built.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)157, (byte)0, (byte)0 })]
        public sealed override bool equals([global::javax.annotation.Nullable(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object @another)
        {
            // Identity shortcut avoids comparing arrays when an object is compared with itself.
            if ((object)this == @another)
            {
                return true;
            }
            // The type test rejects null and any other subclass of the abstract base, including
            // the Json holder.
            if (@another is global::com.draravan.jopt.config.types.ConnectionByTime && equalTo(0, (global::com.draravan.jopt.config.types.ConnectionByTime)@another))
            {
                return true;
            }
            return false;
        }
        
        // Folds the three field hashes as h = h * 33 + x, starting from 5381; (h << 5) + h is h *
        // 33, and 172192 is 5381 << 5.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Example: an empty list hashes to 1, so h = 5381 + 172192 + 1 = 177574 before the
            // arrays are mixed in.
            int h = 5381 + (172192 + timeDefinitionList.hashCode());
            int h_1 = h;
            // Arrays.hashCode is content-based, so equal arrays give equal hashes, consistent with
            // equalTo.
            h += (h_1 << 5) + global::java.util.Arrays.hashCode(timeMillisArray);
            h_1 = h;
            // Same step for distances; sums may overflow int and wrap, which is acceptable for a
            // hash.
            h += (h_1 << 5) + global::java.util.Arrays.hashCode(distanceMetersArray);
            return h;
        }
        
        // Builds text such as ConnectionByTime{timeDefinitions=[...], timeMillis=[0, 3600000],
        // distanceMeters=[...]}.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // The arrays are rendered with Arrays.toString because the default array text would
            // show an identity rather than the elements.
            return com.google.common.@base.MoreObjects.toStringHelper("ConnectionByTime").omitNullValues().@add("timeDefinitions", (object)timeDefinitionList).@add("timeMillis", (object)global::java.util.Arrays.toString(timeMillisArray)).@add("distanceMeters", (object)global::java.util.Arrays.toString(distanceMetersArray)).toString();
        }
        
        // Jackson entry point in delegating mode: Jackson first binds the JSON object to a Json
        // holder, and this method converts the holder into a validated instance through the
        // Builder.
        [global::System.ObsoleteAttribute]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg" +
                    "-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static global::com.draravan.jopt.config.types.ConnectionByTime fromJson(global::com.draravan.jopt.config.types.ConnectionByTime.Json @json)
        {
            // Goes through the Builder so that missing required arrays surface as the same
            // IllegalStateException that hand-built instances get.
            global::com.draravan.jopt.config.types.ConnectionByTime.Builder b = builder();
            // jsonTimeDefinitions starts as an empty list, so it is null only if the JSON
            // explicitly sets it to null; either way the list ends up empty.
            if ((object)@json.jsonTimeDefinitions != null)
            {
                ((global::com.draravan.jopt.config.types.ConnectionByTime.Builder)b).addAllTimeDefinitions(@json.jsonTimeDefinitions);
            }
            // A missing timeMillis leaves its init bit set, so build below throws and names it.
            if (@json.jsonTimeMillis != null)
            {
                ((global::com.draravan.jopt.config.types.ConnectionByTime.Builder)b).timeMillis(@json.jsonTimeMillis);
            }
            // Same for distanceMeters: if absent in the JSON, the build call fails naming this
            // attribute.
            if (@json.jsonDistanceMeters != null)
            {
                ((global::com.draravan.jopt.config.types.ConnectionByTime.Builder)b).distanceMeters(@json.jsonDistanceMeters);
            }
            // build also runs check() through ValidateInstance, so JSON input gets the same
            // validation as the factories.
            return ((global::com.draravan.jopt.config.types.ConnectionByTime.Builder)b).build();
        }
        
        // Returns the argument itself when it is already this concrete type; any other
        // implementation is copied field by field through the Builder and validated.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        internal static global::com.draravan.jopt.config.types.ConnectionByTime copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractConnectionByTime @instance)
        {
            // Instances are immutable, so reusing one costs nothing; note that this branch does
            // not re-run check().
            if ((object)@instance is global::com.draravan.jopt.config.types.ConnectionByTime)
            {
                return (global::com.draravan.jopt.config.types.ConnectionByTime)(object)@instance;
            }
            // Builder.from reads all three accessors; passing a Json holder would therefore throw
            // UnsupportedOperationException.
            return builder().@from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractConnectionByTime)@instance).build();
        }
        
        // Exposes the same list typed as java.util.List for callers that need that type; hidden
        // from IDE completion.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4177)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::java.util.List TimeDefinitionsAsList()
        {
            return this.timeDefinitions();
        }
        
        [global::IKVM.Attributes.SourceFile((string)null)]
        public sealed partial class Builder : java.lang.Object
        {
			// Fields (declared nowhere else).
			internal double[] distanceMetersBuffer;
			/// <summary>
			/// Bit mask of required attributes not yet set: bit 1 (value 1) is timeMillis and bit 2
			/// (value 2) is distanceMeters; build requires it to be 0.
			/// </summary>
			internal long initBits;
			/// <summary>
			/// Accumulates time definitions across calls; optional, so it has no bit in initBits
			/// and may end up empty.
			/// </summary>
			internal global::com.google.common.collect.ImmutableList.Builder timeDefinitionsBuilder;
			/// <summary>
			/// Holds a clone of the last array passed to timeMillis; later calls overwrite it.
			/// </summary>
			internal long[] timeMillisBuffer;

            /// <summary>
            /// 3L sets both required bits, marking timeMillis and distanceMeters as missing.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                this.initBits = 3L;
                // Fresh Guava builder; add and addAll append to it, and the timeDefinitions setter
                // replaces it.
                this.timeDefinitionsBuilder = global::com.google.common.collect.ImmutableList.builder();
            }
            
            /// <summary>
            /// Appends to any definitions already added; it does not clear them first.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>" +
                ";)Lcom/draravan/jopt/config/types/ConnectionByTime$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public global::com.draravan.jopt.config.types.ConnectionByTime.Builder addAllTimeDefinitions(global::java.lang.Iterable elements)
            {
                // Guava's builder throws NullPointerException on a null element.
                this.timeDefinitionsBuilder.addAll(elements);
                return this;
            }
            
            /// <summary>
            /// Setter used directly and by Jackson under the JSON name distanceMeters; it can be
            /// called again to replace the previous value.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "distanceMeters" })]
            public global::com.draravan.jopt.config.types.ConnectionByTime.Builder distanceMeters(params double[] @distanceMeters)
            {
                // Clone so later edits to the caller's array do not change what build stores.
                this.distanceMetersBuffer = (double[])@distanceMeters.Clone();
                // -3L is every bit except value 2, so this clears only the distanceMeters bit: 3
                // becomes 1, or 2 becomes 0.
                this.initBits &= -3L;
                return this;
            }
            
            /// <summary>
            /// Lists the names whose bits are still set, in a fixed order: timeMillis, then
            /// distanceMeters.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                global::java.util.ArrayList builder = new global::java.util.ArrayList();
                // Example: only distanceMeters was set, so initBits is 1, and the message ends
                // with [timeMillis].
                if ((this.initBits & 1L) != 0L)
                {
                    ((global::java.util.List)builder).add((object)"timeMillis");
                }
                if ((this.initBits & 2L) != 0L)
                {
                    ((global::java.util.List)builder).add((object)"distanceMeters");
                }
                // String.valueOf on the ArrayList gives its bracketed text, such as [timeMillis,
                // distanceMeters] when neither array was set.
                return global::java.lang.String.instancehelper_concat("Cannot build " +
                    "ConnectionByTime, some of required attributes are not set ", global::java.lang.String.valueOf((object)builder));
            }
            
            /// <summary>
            /// Seeds the builder from any implementation of the abstract base; time definitions are
            /// appended to ones already added, while both arrays are overwritten.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            internal global::com.draravan.jopt.config.types.ConnectionByTime.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractConnectionByTime @instance)
            {
                // Fails early with a NullPointerException that names instance, before any state is
                // changed.
                global::java.util.Objects.requireNonNull((object)@instance, "instance");
                // The accessors are called in this order, so an implementation whose accessors
                // throw stops the copy at that point.
                this.addAllTimeDefinitions(@instance.timeDefinitions());
                this.timeMillis(@instance.timeMillis());
                this.distanceMeters(@instance.distanceMeters());
                return this;
            }
            
            /// <summary>
            /// Setter for the millisecond times; it clears the timeMillis bit, and calling it again
            /// replaces the previous array.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeMillis" })]
            public global::com.draravan.jopt.config.types.ConnectionByTime.Builder timeMillis(params long[] @timeMillis)
            {
                this.timeMillisBuffer = (long[])@timeMillis.Clone();
                // -2L clears only the lowest bit: 3 becomes 2, or 1 becomes 0.
                this.initBits &= -2L;
                return this;
            }
            
            /// <summary>
            /// Public typed overload; the cast only picks the internal overload that takes the
            /// abstract base.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public global::com.draravan.jopt.config.types.ConnectionByTime.Builder @from(global::com.draravan.jopt.config.types.ConnectionByTime @instance)
            {
                return @from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractConnectionByTime)@instance);
            }
            
            /// <summary>
            /// Adds one definition to the end of the list being built.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public global::com.draravan.jopt.config.types.ConnectionByTime.Builder addTimeDefinitions(global::com.draravan.jopt.member.unit.nodeedge.time.DateDef @element)
            {
                this.timeDefinitionsBuilder.add((object)@element);
                return this;
            }
            
            /// <summary>
            /// Varargs form; elements are appended in the given order after any already added.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            public global::com.draravan.jopt.config.types.ConnectionByTime.Builder addTimeDefinitions(params global::com.draravan.jopt.member.unit.nodeedge.time.DateDef[] elements)
            {
                this.timeDefinitionsBuilder.add((object[])elements);
                return this;
            }
            
            /// <summary>
            /// Jackson-facing setter: unlike addAllTimeDefinitions, it discards earlier definitions
            /// by starting a fresh Guava builder.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>" +
                ";)Lcom/draravan/jopt/config/types/ConnectionByTime$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeDefinitions" })]
            public global::com.draravan.jopt.config.types.ConnectionByTime.Builder timeDefinitions(global::java.lang.Iterable elements)
            {
                // Replacing the builder clears previous additions, so a repeated JSON property or
                // a second call overrides rather than appends.
                this.timeDefinitionsBuilder = global::com.google.common.collect.ImmutableList.builder();
                return this.addAllTimeDefinitions(elements);
            }
            
            /// <summary>
            /// Fails if any required attribute is missing; otherwise it creates the instance from
            /// the current buffers and validates it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.ConnectionByTime build()
            {
                // A nonzero mask means timeMillis, distanceMeters, or both were never set.
                if (this.initBits != 0L)
                {
                    string attributes = this.formatRequiredAttributesMessage();
                    throw new global::java.lang.IllegalStateException(attributes);
                }
                // The buffers were cloned when set, so no additional clone happens here;
                // ImmutableList.Builder.build snapshots the definitions added so far.
                return global::com.draravan.jopt.config.types.ConnectionByTime.ValidateInstance(new global::com.draravan.jopt.config.types.ConnectionByTime((global::com.draravan.jopt.config.types.ConnectionByTime)null, this.timeDefinitionsBuilder.build(), this.timeMillisBuffer, this.distanceMetersBuffer, (global::com.draravan.jopt.config.types.ConnectionByTime)null));
            }
            
            /// <summary>
            /// Internal route to the private constructor for the static builder() method; the
            /// argument is ignored.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4096)]
            internal Builder(global::com.draravan.jopt.config.types.ConnectionByTime.Builder @__outerThis)
                : this()
            {
            }
        }
        
        [global::System.ObsoleteAttribute]
        [global::IKVM.Attributes.SourceFile((string)null)]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSH" +
                    "OT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed partial class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractConnectionByTime
        {
			// Fields (declared nowhere else).
			internal double[] jsonDistanceMeters;
			// Bound by Jackson through setTimeDefinitions; it starts as an empty list so that an
			// absent property means no definitions.
			internal global::java.util.List jsonTimeDefinitions;
			// Stays null when the JSON has no timeMillis, which fromJson uses to leave the builder
			// bit set; the same holds for jsonDistanceMeters.
			internal long[] jsonTimeMillis;

            // Jackson creates the holder through this constructor and then calls the setters for
            // the properties present.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
                // Guava's empty ImmutableList is the default when the JSON omits timeDefinitions.
                this.jsonTimeDefinitions = global::com.google.common.collect.ImmutableList.of();
            }
            
            // Stores the list Jackson produced as is; fromJson copies its elements into the
            // builder later.
            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;)V" +
                "")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeDefinitions" })]
            public void setTimeDefinitions(global::java.util.List @timeDefinitions)
            {
                // Assigns the parameter, whose escaped name matches the unescaped one here.
                this.jsonTimeDefinitions = timeDefinitions;
            }
            
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "timeMillis" })]
            public void setTimeMillis(long[] @timeMillis)
            {
                // No clone here; fromJson passes the array to Builder.timeMillis, which clones it.
                this.jsonTimeMillis = timeMillis;
            }
            
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "distanceMeters" })]
            public void setDistanceMeters(double[] @distanceMeters)
            {
                this.jsonDistanceMeters = distanceMeters;
            }
            
            // The holder implements the abstract base only to satisfy its shape; each accessor
            // throws, so the holder is only meant to be read through its fields in fromJson.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/time/DateDef;>;")]
            public sealed override global::java.util.List timeDefinitions()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override long[] timeMillis()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override double[] distanceMeters()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

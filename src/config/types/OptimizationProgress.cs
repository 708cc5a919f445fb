/*
 * Holds one immutable progress report made of a caller id, a numeric progress value, a stage
 * number and a description, and gives three ways to create it: the `of` factory, a `Builder` that
 * tracks which fields were set, and JSON input that goes through the `Json` holder into `fromJson`
 * and then the builder. Once built, an instance never changes, and each `with*` method returns
 * either the same object or a fresh copy with one field replaced. Equality, hashing and `toString`
 * cover all four fields. JSON output uses the `JsonProperty` accessors.
 */
namespace com.draravan.jopt.config.types
{
    using com.fasterxml.jackson.annotation;
    using com.fasterxml.jackson.databind.annotation;
    using javax.annotation;

    #pragma warning disable 0109

    [ParametersAreNonnullByDefault]
    [CheckReturnValue]
    public sealed class OptimizationProgress : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationProgress
    {
        /// <summary>
        /// These four fields are only assigned in constructors, which is what makes instances safe
        /// to share between readers.
        /// </summary>
        private string callerIdValue;
        private double curProgressValue;
        private int stageValue;
        private string descValue;
        
        /// <summary>
        /// Only `Builder.build` uses this constructor, passing null for both instance arguments; it
        /// forwards the four values to the private constructor below.
        /// </summary>
        internal OptimizationProgress(global::com.draravan.jopt.config.types.OptimizationProgress original, string callerId, double curProgress, int stage, string desc, global::com.draravan.jopt.config.types.OptimizationProgress unused) : this(original, callerId, (double) curProgress, stage, desc)
        {
        }
        
        /// <summary>
        /// Copy constructor used by the `with*` methods and by `build`; it does no null checks
        /// because every caller has already checked or holds values that were checked.
        /// </summary>
        private OptimizationProgress(global::com.draravan.jopt.config.types.OptimizationProgress original, string callerId, double curProgress, int stage, string desc)
        {
            this.callerIdValue = callerId;
            this.curProgressValue = (double) curProgress;
            this.stageValue = stage;
            this.descValue = desc;
        }
        
        /// <summary>
        /// Used by `of`; unlike the copy path it checks both strings itself, throwing a
        /// NullPointerException naming "callerId" or "desc".
        /// </summary>
        private OptimizationProgress(string callerId, double curProgress, int stage, string desc)
        {
            this.callerIdValue = (string) global::java.util.Objects.requireNonNull((object) callerId, "callerId");
            this.curProgressValue = (double) curProgress;
            this.stageValue = stage;
            this.descValue = (string) global::java.util.Objects.requireNonNull((object) desc, "desc");
        }
        
        /// <summary>
        /// Returns a new builder with all four required bits set, so the caller must set every
        /// field before `build` succeeds.
        /// </summary>
        public static com.draravan.jopt.config.types.OptimizationProgress.Builder builder()
        {
            return new global::com.draravan.jopt.config.types.OptimizationProgress.Builder((global::com.draravan.jopt.config.types.OptimizationProgress.Builder) null);
        }
        
        /// <summary>
        /// Compares field by field; `equals` only calls it after checking the type, so `another` is
        /// never null here.
        /// </summary>
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.OptimizationProgress another)
        {
            // Doubles are compared through `doubleToLongBits`, so two NaN progress values count as
            // equal while 0.0 and -0.0 do not, which keeps `equals` consistent with `hashCode`.
            if (global::java.lang.String.instancehelper_equals(this.callerIdValue, (object) another.callerIdValue) && global::java.lang.Double.doubleToLongBits(this.curProgressValue) == global::java.lang.Double.doubleToLongBits(another.curProgressValue) && this.stageValue == another.stageValue && global::java.lang.String.instancehelper_equals(this.descValue, (object) another.descValue))
            {
                return true;
            }
            return false;
        }
        
        [JsonProperty("callerId")]
        public sealed override string callerId()
        {
            return this.callerIdValue;
        }
        
        [JsonProperty("curProgress")]
        public sealed override double curProgress()
        {
            return this.curProgressValue;
        }
        
        [JsonProperty("stage")]
        public sealed override int stage()
        {
            return this.stageValue;
        }
        
        [JsonProperty("desc")]
        public sealed override string desc()
        {
            return this.descValue;
        }
        
        /// <summary>
        /// Each `with*` method follows the same pattern: validate, return `this` if the value is
        /// unchanged, otherwise build a copy that differs in one field.
        /// </summary>
        public com.draravan.jopt.config.types.OptimizationProgress withCallerId(string value)
        {
            value = (string) global::java.util.Objects.requireNonNull((object) value, "callerId");
            // Returning the same instance when the value is equal avoids an allocation, so callers
            // must not rely on getting a distinct object back.
            if (global::java.lang.String.instancehelper_equals(this.callerIdValue, (object) value))
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.OptimizationProgress(this, value, this.curProgressValue, this.stageValue, this.descValue);
        }
        
        public com.draravan.jopt.config.types.OptimizationProgress withCurProgress(double value)
        {
            // Uses the same bit comparison as `equalTo`; for example, replacing 0.0 with -0.0
            // yields a new instance because the bit patterns differ.
            if (global::java.lang.Double.doubleToLongBits(this.curProgressValue) == global::java.lang.Double.doubleToLongBits((double) value))
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.OptimizationProgress(this, this.callerIdValue, (double) value, this.stageValue, this.descValue);
        }
        
        /// <summary>
        /// Any int is accepted, including negative stages; no range is enforced here.
        /// </summary>
        public com.draravan.jopt.config.types.OptimizationProgress withStage(int value)
        {
            if (this.stageValue == value)
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.OptimizationProgress(this, this.callerIdValue, this.curProgressValue, value, this.descValue);
        }
        
        /// <summary>
        /// A null argument throws before the comparison runs, so `descValue` stays non-null.
        /// </summary>
        public com.draravan.jopt.config.types.OptimizationProgress withDesc(string value)
        {
            value = (string) global::java.util.Objects.requireNonNull((object) value, "desc");
            if (global::java.lang.String.instancehelper_equals(this.descValue, (object) value))
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.OptimizationProgress(this, this.callerIdValue, this.curProgressValue, this.stageValue, value);
        }
        
        /// <summary>
        /// Checks for the same reference first and then for the exact `OptimizationProgress` type;
        /// other implementations of the abstract progress type are never equal, even with identical
        /// values.
        /// </summary>
        public sealed override bool equals([Nullable] object another)
        {
            if ((object) this == another)
            {
                return true;
            }
            if (another is global::com.draravan.jopt.config.types.OptimizationProgress && this.equalTo(0, (global::com.draravan.jopt.config.types.OptimizationProgress) another))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Uses a running hash where each step adds `(hash &lt;&lt; 5)` plus the next field, which
        /// amounts to `hash * 33 + field`, folding in the fields in the same order `equalTo`
        /// compares them.
        /// </summary>
        public sealed override int hashCode()
        {
            // Seeds the hash with the callerId hash plus two fixed constants.
            int hash = global::java.lang.String.instancehelper_hashCode(this.callerIdValue) + 172192 + 5381;
            int previous = hash;
            // `Doubles.hashCode` agrees with the bit-level comparison in `equalTo`, so equal
            // instances always hash alike.
            hash = hash + ((previous << 5) + global::com.google.common.primitives.Doubles.hashCode(this.curProgressValue));
            previous = hash;
            hash = hash + ((previous << 5) + this.stageValue);
            previous = hash;
            return hash + ((previous << 5) + global::java.lang.String.instancehelper_hashCode(this.descValue));
        }
        
        /// <summary>
        /// Prints the four fields in declaration order under the name "OptimizationProgress";
        /// `omitNullValues` would skip any null, though the construction paths keep the strings
        /// non-null.
        /// </summary>
        public sealed override string toString()
        {
            return global::com.google.common.@base.MoreObjects.toStringHelper("OptimizationProgress").omitNullValues().@add("callerId", (object) this.callerIdValue).@add("curProgress", this.curProgressValue).@add("stage", this.stageValue).@add("desc", (object) this.descValue).toString();
        }
        
        /// <summary>
        /// Jackson calls this with a populated `Json` holder; each field is forwarded only if JSON
        /// supplied it, so missing fields leave builder bits set and `build` throws an
        /// IllegalStateException that lists them.
        /// </summary>
        [System.Obsolete]
        [JsonCreator(mode=JsonCreator.Mode.__Enum.DELEGATING)]
        internal static global::com.draravan.jopt.config.types.OptimizationProgress fromJson(global::com.draravan.jopt.config.types.OptimizationProgress.Json json)
        {
            global::com.draravan.jopt.config.types.OptimizationProgress.Builder builder = global::com.draravan.jopt.config.types.OptimizationProgress.builder();
            // A JSON null for callerId or desc leaves the text null and is treated the same as a
            // missing field.
            if (json.CallerIdText != null)
            {
                builder.callerId(json.CallerIdText);
            }
            // Primitive fields rely on the `IsSet` flags because a default of 0 cannot be told
            // apart from an explicit 0 in the JSON.
            if (json.curProgressIsSet)
            {
                builder.curProgress(json.CurProgressValue);
            }
            if (json.stageIsSet)
            {
                builder.stage(json.StageValue);
            }
            if (json.DescText != null)
            {
                builder.desc(json.DescText);
            }
            return builder.build();
        }
        
        /// <summary>
        /// Direct factory that skips the builder; null strings throw a NullPointerException from
        /// the constructor.
        /// </summary>
        public static com.draravan.jopt.config.types.OptimizationProgress of(string callerId, double curProgress, int stage, string desc)
        {
            return new global::com.draravan.jopt.config.types.OptimizationProgress(callerId, (double) curProgress, stage, desc);
        }
        
        /// <summary>
        /// Turns any implementation of the abstract progress type into this concrete class.
        /// </summary>
        internal static com.draravan.jopt.config.types.OptimizationProgress copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationProgress instance)
        {
            // Already immutable, so it is returned as is and no copy is made.
            if (instance is global::com.draravan.jopt.config.types.OptimizationProgress)
            {
                return (global::com.draravan.jopt.config.types.OptimizationProgress) instance;
            }
            return global::com.draravan.jopt.config.types.OptimizationProgress.builder().from(instance).build();
        }
        
        /// <summary>
        /// Mutable and not synchronized; meant to be filled in and built by one caller.
        /// </summary>
        public sealed class Builder : global::java.lang.Object
        {
            /// <summary>
            /// Each required field owns one bit; `initBits` starts with all four set, and each
            /// setter clears its bit.
            /// </summary>
            private const long INIT_BIT_CALLER_ID = 1L;
            private const long INIT_BIT_CUR_PROGRESS = 2L;
            private const long INIT_BIT_STAGE = 4L;
            private const long INIT_BIT_DESC = 8L;
            /// <summary>
            /// A non-zero value means at least one required field has not been set yet.
            /// </summary>
            private long initBits;
            [Nullable]
            private string callerIdValue;
            private double curProgressValue;
            private int stageValue;
            [Nullable]
            private string descValue;
            
            private Builder()
            {
                // 15 is the four INIT_BIT constants ORed together (1 + 2 + 4 + 8).
                this.initBits = (long) 15;
            }
            
            [JsonProperty("callerId")]
            public com.draravan.jopt.config.types.OptimizationProgress.Builder callerId(string callerId)
            {
                this.callerIdValue = (string) global::java.util.Objects.requireNonNull((object) callerId, "callerId");
                // -2 is the bitwise complement of 1 and clears only the callerId bit; likewise -3,
                // -5 and -9 clear bits 2, 4 and 8.
                this.initBits &= (long) (-2);
                return this;
            }
            
            [JsonProperty("curProgress")]
            public com.draravan.jopt.config.types.OptimizationProgress.Builder curProgress(double curProgress)
            {
                this.curProgressValue = (double) curProgress;
                this.initBits &= (long) (-3);
                return this;
            }
            
            [JsonProperty("desc")]
            public com.draravan.jopt.config.types.OptimizationProgress.Builder desc(string desc)
            {
                this.descValue = (string) global::java.util.Objects.requireNonNull((object) desc, "desc");
                this.initBits &= (long) (-9);
                return this;
            }
            
            /// <summary>
            /// Lists the names of fields whose bits are still set; for example, after setting only
            /// callerId and stage, initBits is 15 &amp; ~1 &amp; ~4 = 10, so the message lists
            /// curProgress and desc.
            /// </summary>
            private string formatRequiredAttributesMessage()
            {
                global::java.util.ArrayList attributes = new global::java.util.ArrayList();
                if ((this.initBits & (long) 1) != 0L)
                {
                    ((global::java.util.List) attributes).add((object) "callerId");
                }
                if ((this.initBits & (long) 2) != 0L)
                {
                    ((global::java.util.List) attributes).add((object) "curProgress");
                }
                if ((this.initBits & (long) 4) != 0L)
                {
                    ((global::java.util.List) attributes).add((object) "stage");
                }
                if ((this.initBits & (long) 8) != 0L)
                {
                    ((global::java.util.List) attributes).add((object) "desc");
                }
                // The list is appended in its `toString` form, such as "[curProgress, desc]".
                return global::java.lang.String.instancehelper_concat("Cannot build OptimizationProgress, some of required attributes are not set ", global::java.lang.String.valueOf((object) attributes));
            }
            
            /// <summary>
            /// Copies all four values through the normal setters, so each one is null-checked and
            /// every bit is cleared; later setter calls can still override single fields.
            /// </summary>
            internal com.draravan.jopt.config.types.OptimizationProgress.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationProgress instance)
            {
                global::java.util.Objects.requireNonNull((object) instance, "instance");
                this.callerId(instance.callerId());
                this.curProgress(instance.curProgress());
                this.stage(instance.stage());
                this.desc(instance.desc());
                return this;
            }
            
            [JsonProperty("stage")]
            public com.draravan.jopt.config.types.OptimizationProgress.Builder stage(int stage)
            {
                this.stageValue = stage;
                this.initBits &= (long) (-5);
                return this;
            }
            
            /// <summary>
            /// Public overload for the concrete type; it casts up and reuses the copy logic above.
            /// </summary>
            public com.draravan.jopt.config.types.OptimizationProgress.Builder from(com.draravan.jopt.config.types.OptimizationProgress instance)
            {
                return this.from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationProgress) instance);
            }
            
            /// <summary>
            /// Can be called more than once; each call creates a new instance from the builder's
            /// current values.
            /// </summary>
            public com.draravan.jopt.config.types.OptimizationProgress build()
            {
                // Fails with the list of missing fields instead of creating an instance with
                // default or null values.
                if (this.initBits != (long) 0)
                {
                    string message = this.formatRequiredAttributesMessage();
                    throw new global::java.lang.IllegalStateException(message);
                }
                // All bits are clear at this point, so both strings were set through null-checking
                // setters.
                return new global::com.draravan.jopt.config.types.OptimizationProgress((com.draravan.jopt.config.types.OptimizationProgress) null, this.callerIdValue, this.curProgressValue, this.stageValue, this.descValue, (com.draravan.jopt.config.types.OptimizationProgress) null);
            }
            
            internal Builder(global::com.draravan.jopt.config.types.OptimizationProgress.Builder unused) : this()
            {
            }
        }
        
        /// <summary>
        /// Used only during deserialization: Jackson fills it through the setters below, with field
        /// detection turned off, and `fromJson` then reads its fields directly.
        /// </summary>
        [System.Obsolete]
        [JsonDeserialize]
        [JsonAutoDetect(fieldVisibility=JsonAutoDetect.Visibility.__Enum.NONE)]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractOptimizationProgress
        {
            /// <summary>
            /// The strings use null to mean "not present", while the two primitives pair each value
            /// with an explicit flag.
            /// </summary>
            [Nullable]
            internal string CallerIdText;
            internal double CurProgressValue;
            internal bool curProgressIsSet;
            internal int StageValue;
            internal bool stageIsSet;
            [Nullable]
            internal string DescText;
            
            internal Json()
            {
            }
            
            /// <summary>
            /// Setters accept any value, including null strings; validation is left to the builder
            /// inside `fromJson`.
            /// </summary>
            [JsonProperty("callerId")]
            public void setCallerId(string callerId)
            {
                this.CallerIdText = callerId;
            }
            
            [JsonProperty("curProgress")]
            public void setCurProgress(double curProgress)
            {
                this.CurProgressValue = (double) curProgress;
                this.curProgressIsSet = true;
            }
            
            [JsonProperty("stage")]
            public void setStage(int stage)
            {
                this.StageValue = stage;
                this.stageIsSet = true;
            }
            
            [JsonProperty("desc")]
            public void setDesc(string desc)
            {
                this.DescText = desc;
            }
            
            /// <summary>
            /// The abstract accessors are only there to satisfy the base type; this holder is never
            /// read through them, and each one throws an UnsupportedOperationException if called.
            /// </summary>
            public sealed override string callerId()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            public sealed override double curProgress()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            public sealed override int stage()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
            
            public sealed override string desc()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

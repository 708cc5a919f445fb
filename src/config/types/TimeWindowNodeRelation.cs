/*
 * Holds a minimum and a maximum time deviation, a comparison juncture and a type name as one
 * immutable value, and offers several ways to create it: a staged builder, the of factories,
 * copyOf, the with-style copy methods and a Jackson delegating creator fed by the nested Json
 * holder. Each path that constructs a new instance in this file passes it through validate, which
 * calls check() before the instance is returned. When the juncture or type name is not supplied,
 * the value comes from the base class's own accessor, read once during construction through
 * InitShim, which also turns a recursive read into an IllegalStateException. The builder records
 * missing required attributes in initBits and supplied optional ones in optBits, and it refuses
 * any attribute set twice.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.draravan.jopt.config.types {
    
    
    /// <summary>
    /// Immutable value type: every field is assigned once in a constructor. Equality, hashing and
    /// toString use all four attributes, and the three kinds of constructor are reached only
    /// through builder(), of, copyOf, fromJson and the with methods.
    /// </summary>
    [SourceFile(null)]
    [ConstantPool(new object[] {
            ((byte)(182)), 
            "Ljavax/annotation/Nullable;"})]
    [javax.annotation.ParametersAreNonnullByDefault(new object[] {
            ((byte)(64)), 
            "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
    [javax.annotation.CheckReturnValue(new object[] {
            ((byte)(64)), 
            "Ljavax/annotation/CheckReturnValue;"})]
    public sealed class TimeWindowNodeRelation : AbstractOptimizationConfig.AbstractTimeWindowNodeRelation {
        
        // Required attribute, non-null after construction: the builder refuses to build without it
        // and the two-argument constructor rejects null.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private java.time.Duration minTimeDeviationValue;
        
        // Required attribute with the same rules as the minimum; the pair is not compared or
        // ordered here, so any bound on their relation is left to check().
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private java.time.Duration maxTimeDeviationValue;
        
        // Either the value supplied by the caller or, when none was given, the non-null default
        // read from the base class through InitShim during construction.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private TimeComparisonJuncture comparisonJunctureValue;
        
        // Holds the type name with the same fallback rule as the juncture: either the given value
        // or the base class default, never null once construction has finished.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private string typeNameValue;
        
        // Marks an attribute whose default is being computed; as a byte this is 255, which
        // InitShim reads back as -1 after casting to sbyte.
        private const byte STAGE_INITIALIZING = 255;
        
        private const byte STAGE_UNINITIALIZED = 0;
        
        private const byte STAGE_INITIALIZED = 1;
        
        // Non-null only while a builder or of constructor is running, so that accessors called
        // during construction, including from base class defaults, go through the shim; it is set
        // to null at the end of those constructors. Volatile so a reader sees either the shim or
        // the final fields, not a stale mix.
        [NonSerialized()]
        private volatile InitShim initShim;
        
        // Returns the stored minimum; Jackson writes it under the name maxTimeDeviation's sibling
        // key minTimeDeviation is set on the next accessor, while this one is named
        // maxTimeDeviation and asked for string shape.
        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "maxTimeDeviation"})]
        [com.fasterxml.jackson.annotation.JsonFormat(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
                "shape", 
                new object[] {
                    ((byte)(101)), 
                    "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                    "STRING"}})]
        public sealed override java.time.Duration maxTimeDeviation() {
            return this.maxTimeDeviationValue;
        }
        
        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "minTimeDeviation"})]
        [com.fasterxml.jackson.annotation.JsonFormat(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
                "shape", 
                new object[] {
                    ((byte)(101)), 
                    "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                    "STRING"}})]
        public sealed override java.time.Duration minTimeDeviation() {
            return this.minTimeDeviationValue;
        }
        
        // While construction is in progress the shim answers, so a base class default that reads
        // the juncture gets the computed or supplied value instead of the still unset field.
        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "timeComparisonJuncture"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override TimeComparisonJuncture timeComparisonJuncture() {
            // Reads the volatile field once into a local so the null test and the call use the
            // same reference even if construction clears the field in between.
            InitShim localInitShim = this.initShim;
            if ((localInitShim != null)) {
                return localInitShim.timeComparisonJuncture();
            }
            return this.comparisonJunctureValue;
        }
        
        // Entry point for the staged builder. The declared return type exposes only the minimum
        // setter, so callers must give minimum, then maximum, and only then reach build and the
        // optional setters.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TimeWindowNodeRelation.MinTimeDeviationBuildStage builder() {
            return new TimeWindowNodeRelation.Builder(null);
        }
        
        // Only reachable from Builder.build; the marker argument is ignored and serves to
        // distinguish this overload from the private one it forwards to.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal TimeWindowNodeRelation(TimeWindowNodeRelation.Builder builder, TimeWindowNodeRelation marker) : 
                this(builder) {
        }
        
        // Lets Builder.build reach the private validate, so builder output passes the same check()
        // as the other creation paths.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static TimeWindowNodeRelation ValidateAndReturn(TimeWindowNodeRelation instance) {
            return TimeWindowNodeRelation.validate(instance);
        }
        
        // Builder path: copies the two required durations, hands any optional values the builder
        // holds to the shim, then asks the shim for both optional attributes, which yields either
        // the given value or the base class default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0})]
        private TimeWindowNodeRelation(TimeWindowNodeRelation.Builder builder) {
            // The shim must exist before any accessor can run, because the base class defaults
            // read through timeComparisonJuncture() and typeName(), which check initShim first.
            this.initShim = new InitShim(this, null);
            // Full fence so that the shim reference is written before the attribute fields are
            // filled in.
            Thread.MemoryBarrier();
            this.minTimeDeviationValue = TimeWindowNodeRelation.Builder.ReadMinTimeDeviation(builder);
            this.maxTimeDeviationValue = TimeWindowNodeRelation.Builder.ReadMaxTimeDeviation(builder);
            // Supplied values go into the shim first and mark it initialized, so the shim does not
            // ask the base class for a default for these attributes.
            if (TimeWindowNodeRelation.Builder.IsComparisonJunctureSet(builder)) {
                this.initShim.timeComparisonJuncture(TimeWindowNodeRelation.Builder.ReadComparisonJunctureValue(builder));
            }
            if (TimeWindowNodeRelation.Builder.IsTypeNameSet(builder)) {
                this.initShim.typeName(TimeWindowNodeRelation.Builder.ReadTypeNameValue(builder));
            }
            // Order matters: the juncture is resolved before the type name, so a type name default
            // that reads the juncture finds it already resolved, while a juncture default that
            // reads the type name triggers the type name's own default first.
            this.comparisonJunctureValue = this.initShim.timeComparisonJuncture();
            this.typeNameValue = this.initShim.typeName();
            // Clearing the shim switches the accessors to the plain fields; the fence after it
            // publishes the final field values before the constructor returns.
            this.initShim = null;
            Thread.MemoryBarrier();
        }
        
        // Used by the two-argument of: both durations are checked for null, and both optional
        // attributes always come from the base class defaults because nothing is handed to the
        // shim.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0, 
                0})]
        private TimeWindowNodeRelation(java.time.Duration minTimeDeviation, java.time.Duration maxTimeDeviation) {
            this.initShim = new InitShim(this, null);
            Thread.MemoryBarrier();
            // A null minimum or maximum fails here with a NullPointerException naming the
            // attribute, before any default is computed.
            this.minTimeDeviationValue = (java.time.Duration)java.util.Objects.requireNonNull((object)minTimeDeviation, "minTimeDeviation");
            this.maxTimeDeviationValue = (java.time.Duration)java.util.Objects.requireNonNull((object)maxTimeDeviation, "maxTimeDeviation");
            // The shim is in its uninitialized stage for both attributes, so these calls read the
            // base class defaults, each of which must be non-null.
            this.comparisonJunctureValue = this.initShim.timeComparisonJuncture();
            this.typeNameValue = this.initShim.typeName();
            this.initShim = null;
            Thread.MemoryBarrier();
        }
        
        // Copy constructor used by the with methods: the four values are already resolved and
        // non-null, so they are stored directly and the shim is never consulted for defaults.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0, 
                0, 
                0, 
                0})]
        private TimeWindowNodeRelation(java.time.Duration minTimeDeviation, java.time.Duration maxTimeDeviation, TimeComparisonJuncture timeComparisonJuncture, string typeName) {
            this.initShim = new InitShim(this, null);
            this.minTimeDeviationValue = minTimeDeviation;
            this.maxTimeDeviationValue = maxTimeDeviation;
            this.comparisonJunctureValue = timeComparisonJuncture;
            this.typeNameValue = typeName;
            this.initShim = null;
            Thread.MemoryBarrier();
        }
        
        // Compares all four attributes with equals; the caller has already ruled out null and
        // other types, and every field is non-null after construction, so none of the calls is
        // made on null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0, 
                0})]
        private bool equalTo(int synthetic, TimeWindowNodeRelation another) {
            if ((this.minTimeDeviationValue.equals((object)another.minTimeDeviationValue) && (this.maxTimeDeviationValue.equals((object)another.maxTimeDeviationValue) && (this.comparisonJunctureValue.equals((object)another.comparisonJunctureValue) && java.lang.String.instancehelper_equals(this.typeNameValue, (object)another.typeNameValue))))) {
                return true;
            }
            return false;
        }
        
        // Runs check() on the new instance and returns that same instance, so any exception from
        // check() stops the value from ever reaching the caller.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0})]
        private static TimeWindowNodeRelation validate(TimeWindowNodeRelation instance) {
            instance.check();
            return instance;
        }
        
        // Same routing as the juncture accessor: during construction the shim supplies the value
        // or default, afterwards the stored field is returned.
        [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                "value", 
                "typeName"})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string typeName() {
            InitShim localInitShim = this.initShim;
            if ((localInitShim != null)) {
                return localInitShim.typeName();
            }
            return this.typeNameValue;
        }
        
        // Returns a new validated copy with a different minimum, or this instance when the
        // argument is the very same object.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0})]
        public TimeWindowNodeRelation withMinTimeDeviation(java.time.Duration value) {
            // Reference comparison, not equals: an equal Duration held in a different object still
            // produces a new instance, which is equal to this one.
            if ((this.minTimeDeviationValue == value)) {
                return this;
            }
            // The null check follows the identity test; since the stored minimum is never null, a
            // null argument cannot match and always ends up here with a NullPointerException.
            value = (java.time.Duration)java.util.Objects.requireNonNull((object)value, "minTimeDeviation");
            return TimeWindowNodeRelation.validate(new TimeWindowNodeRelation(value, this.maxTimeDeviationValue, this.comparisonJunctureValue, this.typeNameValue));
        }
        
        // Same pattern as withMinTimeDeviation for the maximum: identity shortcut, null check,
        // then a validated copy with the other three values carried over.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0})]
        public TimeWindowNodeRelation withMaxTimeDeviation(java.time.Duration value) {
            if ((this.maxTimeDeviationValue == value)) {
                return this;
            }
            value = (java.time.Duration)java.util.Objects.requireNonNull((object)value, "maxTimeDeviation");
            return TimeWindowNodeRelation.validate(new TimeWindowNodeRelation(this.minTimeDeviationValue, value, this.comparisonJunctureValue, this.typeNameValue));
        }
        
        // Replaces the juncture; a caller-given value here replaces even a default that came from
        // the base class, and the result still passes check().
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0})]
        public TimeWindowNodeRelation withTimeComparisonJuncture(TimeComparisonJuncture value) {
            // Identity comparison; for enum-like juncture values this matches equality, otherwise
            // distinct but equal objects yield a new copy.
            if ((this.comparisonJunctureValue == value)) {
                return this;
            }
            value = (TimeComparisonJuncture)java.util.Objects.requireNonNull((object)value, "timeComparisonJuncture");
            return TimeWindowNodeRelation.validate(new TimeWindowNodeRelation(this.minTimeDeviationValue, this.maxTimeDeviationValue, value, this.typeNameValue));
        }
        
        // Unlike the other with methods, rejects null before comparing, and compares by string
        // content, so an equal name in a different string object returns this instance.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0})]
        public TimeWindowNodeRelation withTypeName(string value) {
            value = (string)java.util.Objects.requireNonNull((object)value, "typeName");
            if (java.lang.String.instancehelper_equals(this.typeNameValue, (object)value)) {
                return this;
            }
            return TimeWindowNodeRelation.validate(new TimeWindowNodeRelation(this.minTimeDeviationValue, this.maxTimeDeviationValue, this.comparisonJunctureValue, value));
        }
        
        // Equality over all four attributes; a null argument or an object of any other type,
        // including other implementations of the same base class, compares unequal.
        [RuntimeVisibleTypeAnnotations(new byte[] {
                0, 
                1, 
                22, 
                0, 
                0, 
                0, 
                182, 
                0, 
                0})]
        [MethodParameters(new Modifiers[] {
                0})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([javax.annotation.Nullable(new object[] {
                    ((byte)(64)), 
                    "Ljavax/annotation/Nullable;"})] object another) {
            // Identity shortcut that avoids comparing attributes when the same reference is
            // passed.
            if ((this == (object)another)) {
                return true;
            }
            // The type test also handles null, since a null reference is not an instance of any
            // type.
            if (((another is TimeWindowNodeRelation) && this.equalTo(0, (TimeWindowNodeRelation)another))) {
                return true;
            }
            return false;
        }
        
        // Combines the four attribute hashes by repeatedly multiplying by 33 and adding the next
        // hash, starting from 5381.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode() {
            // 172192 is 5381 shifted left by 5, so this line is 5381 times 33 plus the minimum's
            // hash; for example a minimum hash of 7 gives 177573 + 7 = 177580.
            int hash = 5381 + (172192 + this.minTimeDeviationValue.hashCode());
            // hash plus hash shifted left by 5 equals hash times 33; for example 177580 becomes
            // 5860140 before the maximum's hash is added.
            hash += (hash << 5) + this.maxTimeDeviationValue.hashCode();
            hash += (hash << 5) + this.comparisonJunctureValue.hashCode();
            return hash + ((hash << 5) + java.lang.String.instancehelper_hashCode(this.typeNameValue));
        }
        
        // Builds text such as TimeWindowNodeRelation{minTimeDeviation=..., maxTimeDeviation=...,
        // timeComparisonJuncture=..., typeName=...} with Guava's MoreObjects helper;
        // omitNullValues would drop null fields, though after construction none are null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString() {
            return com.google.common.@base.MoreObjects.toStringHelper("TimeWindowNodeRelation").omitNullValues().@add("minTimeDeviation", (object)this.minTimeDeviationValue).@add("maxTimeDeviation", (object)this.maxTimeDeviationValue).@add("timeComparisonJuncture", (object)this.comparisonJunctureValue).@add("typeName", (object)this.typeNameValue).toString();
        }
        
        // Jackson entry point: Jackson first fills a Json holder through its setters, then this
        // method converts it through the builder, so deserialized values get the same required,
        // strict and validation rules as code-built ones.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete()]
        [java.lang.Deprecated(new object[] {
                ((byte)(64)), 
                "Ljava/lang/Deprecated;"})]
        [com.fasterxml.jackson.annotation.JsonCreator(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonCreator;", 
                "mode", 
                new object[] {
                    ((byte)(101)), 
                    "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                    "DELEGATING"}})]
        [MethodParameters(new Modifiers[] {
                0})]
        internal static TimeWindowNodeRelation fromJson(TimeWindowNodeRelation.Json json) {
            // Cast to the concrete Builder so the setters can be called in any order and only when
            // a value is present, bypassing the staged interfaces.
            TimeWindowNodeRelation.Builder builder = ((TimeWindowNodeRelation.Builder)TimeWindowNodeRelation.builder());
            // A missing or null duration in the input is simply not passed on, which makes build
            // fail listing that attribute as required.
            if ((json.minTimeDeviationValue != null)) {
                builder.minTimeDeviation(json.minTimeDeviationValue);
            }
            if ((json.maxTimeDeviationValue != null)) {
                builder.maxTimeDeviation(json.maxTimeDeviationValue);
            }
            // The flag is true only when the input held a non-null juncture, so an absent or null
            // value falls back to the base class default.
            if (json.timeComparisonJunctureIsSet) {
                builder.timeComparisonJuncture(json.comparisonJunctureValue);
            }
            if (json.typeNameIsSet) {
                builder.typeName(json.typeNameValue);
            }
            // Throws IllegalStateException if a required duration was missing, and whatever
            // check() throws if the values are rejected.
            return builder.build();
        }
        
        // Shortcut for the two required values with default juncture and type name; null for
        // either argument throws NullPointerException before check() runs.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0, 
                0})]
        public static TimeWindowNodeRelation of(java.time.Duration minTimeDeviation, java.time.Duration maxTimeDeviation) {
            return TimeWindowNodeRelation.validate(new TimeWindowNodeRelation(minTimeDeviation, maxTimeDeviation));
        }
        
        // Converts any implementation of the base class into this type, reusing the argument
        // unchanged when it already is one.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {
                0})]
        internal static TimeWindowNodeRelation copyOf(AbstractOptimizationConfig.AbstractTimeWindowNodeRelation instance) {
            // Already immutable and validated, so no copy is needed and the same reference is
            // returned.
            if ((instance is TimeWindowNodeRelation)) {
                return ((TimeWindowNodeRelation)instance);
            }
            // Reads all four accessors of the source and passes them to the builder, so each must
            // return non-null or the builder throws; the result passes check().
            return ((TimeWindowNodeRelation.Builder)TimeWindowNodeRelation.builder()).minTimeDeviation(instance.minTimeDeviation()).maxTimeDeviation(instance.maxTimeDeviation()).timeComparisonJuncture(instance.timeComparisonJuncture()).typeName(instance.typeName()).build();
        }
        
        // Gives the shim access to the base class default for the juncture on the given instance;
        // it bypasses this class's override, which would route back to the shim.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static TimeComparisonJuncture ReadComparisonJuncture(TimeWindowNodeRelation relation) {
            return relation.GetBaseComparisonJuncture();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static string ReadTypeName(TimeWindowNodeRelation relation) {
            return relation.GetBaseTypeName();
        }
        
        // Calls the base class implementation directly rather than the override; InitShim relies
        // on this to obtain the default without recursion through initShim.
        internal TimeComparisonJuncture GetBaseComparisonJuncture() {
            return base.timeComparisonJuncture();
        }
        
        internal string GetBaseTypeName() {
            return base.typeName();
        }
        
        // Three-argument factory that forwards to the static of declared on the base class; what
        // that method builds is decided there, not by the constructors above.
        [NameSig("<accessstub>0|of", "(Ljava.time.Duration;Ljava.time.Duration;Lcom.draravan.jopt.config.types.TimeComparisonJuncture;)Lcom.draravan.jopt.config.types.TimeWindowNodeRelation;")]
        [HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
        public static TimeWindowNodeRelation of(java.time.Duration minTimeDeviation, java.time.Duration maxTimeDeviation, TimeComparisonJuncture timeComparisonJuncture) {
            return AbstractOptimizationConfig.AbstractTimeWindowNodeRelation.of(minTimeDeviation, maxTimeDeviation, timeComparisonJuncture);
        }
        
        // Mutable, single-use builder that implements all three stage interfaces on one object;
        // each setter returns the same builder, and each attribute may be set at most once.
        [SourceFile(null)]
        [Implements(new string[] {
                "com.draravan.jopt.config.types.TimeWindowNodeRelation$BuildFinal", 
                "com.draravan.jopt.config.types.TimeWindowNodeRelation$MaxTimeDeviationBuildStage", 
                "com.draravan.jopt.config.types.TimeWindowNodeRelation$MinTimeDeviationBuildStage"})]
        public sealed class Builder : java.lang.Object, BuildFinal, MaxTimeDeviationBuildStage, MinTimeDeviationBuildStage {
            
            // Bit in initBits that stays set until the minimum is given; the two required bits
            // together make the starting value 3.
            private const long INIT_BIT_MIN_TIME_DEVIATION = 1L;
            
            private const long INIT_BIT_MAX_TIME_DEVIATION = 2L;
            
            // Optional attributes use separate bits in optBits, set when given, the reverse of
            // initBits where a cleared bit means given.
            private const long OPT_BIT_TIME_COMPARISON_JUNCTURE = 1L;
            
            private const long OPT_BIT_TYPE_NAME = 2L;
            
            // Bit mask of required attributes still missing; build is allowed only when it reaches
            // 0.
            private long initBits;
            
            // Bit mask of optional attributes already given; starts at 0, so nothing is passed to
            // the shim unless a setter ran.
            private long optBits;
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            private java.time.Duration minTimeDeviationValue;
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            private java.time.Duration maxTimeDeviationValue;
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            private TimeComparisonJuncture comparisonJunctureValue;
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            private string typeNameValue;
            
            // Private: new builders come from builder() via the marker constructor, so callers
            // start at the first stage.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder() {
                // Both required bits set: 1 for the minimum plus 2 for the maximum.
                this.initBits = 3L;
            }
            
            // Enforces the strict rule that a second call for the same attribute fails, even with
            // an equal value, instead of overwriting the first.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    0, 
                    0})]
            private static void checkNotIsSet(bool isSet, string name) {
                if (isSet) {
                    string message = java.lang.String.instancehelper_concat("Builder of TimeWindowNodeRelation is strict, attribute is already set: ", name);
                    throw new java.lang.IllegalStateException(message);
                }
            }
            
            // Runs before construction so a missing required duration is reported here rather than
            // by a null check inside the constructor.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes() {
                if ((this.initBits != 0)) {
                    string message = this.formatRequiredAttributesMessage();
                    throw new java.lang.IllegalStateException(message);
                }
            }
            
            // Lists each required attribute whose bit is still set, in minimum then maximum order.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage() {
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((!this.minTimeDeviationIsSet())) {
                    attributes.@add((object)"minTimeDeviation");
                }
                if ((!this.maxTimeDeviationIsSet())) {
                    attributes.@add((object)"maxTimeDeviation");
                }
                // For example, with only the minimum given initBits is 2 and the message ends with
                // not set [maxTimeDeviation].
                return java.lang.String.instancehelper_concat("Cannot build TimeWindowNodeRelation, some of required attributes are not " +
                        "set ", java.lang.String.valueOf((object)attributes));
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "maxTimeDeviation"})]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
                    "shape", 
                    new object[] {
                        ((byte)(101)), 
                        "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                        "STRING"}})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    0})]
            public TimeWindowNodeRelation.Builder maxTimeDeviation(java.time.Duration maxTimeDeviation) {
                // The strictness check comes before the null check, so setting an attribute twice
                // fails with IllegalStateException even if the second value is null.
                checkNotIsSet(this.maxTimeDeviationIsSet(), "maxTimeDeviation");
                this.maxTimeDeviationValue = (java.time.Duration)java.util.Objects.requireNonNull((object)maxTimeDeviation, "maxTimeDeviation");
                // Clears only the maximum's bit; for example initBits 3 becomes 1, and 2 becomes
                // 0, which then allows build.
                this.initBits &= ~INIT_BIT_MAX_TIME_DEVIATION;
                return this;
            }
            
            // A cleared bit means the value was given, so this returns true once the setter has
            // run.
            private bool maxTimeDeviationIsSet() {
                if (((this.initBits & INIT_BIT_MAX_TIME_DEVIATION) == 0L)) {
                    return true;
                }
                return false;
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "minTimeDeviation"})]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
                    "shape", 
                    new object[] {
                        ((byte)(101)), 
                        "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                        "STRING"}})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    0})]
            public TimeWindowNodeRelation.Builder minTimeDeviation(java.time.Duration minTimeDeviation) {
                // Same strict and non-null rules as the maximum setter; clearing bit 1 turns a
                // starting 3 into 2.
                checkNotIsSet(this.minTimeDeviationIsSet(), "minTimeDeviation");
                this.minTimeDeviationValue = (java.time.Duration)java.util.Objects.requireNonNull((object)minTimeDeviation, "minTimeDeviation");
                this.initBits &= ~INIT_BIT_MIN_TIME_DEVIATION;
                return this;
            }
            
            private bool minTimeDeviationIsSet() {
                if (((this.initBits & INIT_BIT_MIN_TIME_DEVIATION) == 0L)) {
                    return true;
                }
                return false;
            }
            
            // Optional setter: the value replaces the base class default; null is rejected, so
            // leaving the setter uncalled is the only way to get the default.
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "timeComparisonJuncture"})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    0})]
            public TimeWindowNodeRelation.Builder timeComparisonJuncture(TimeComparisonJuncture timeComparisonJuncture) {
                checkNotIsSet(this.timeComparisonJunctureIsSet(), "timeComparisonJuncture");
                this.comparisonJunctureValue = (TimeComparisonJuncture)java.util.Objects.requireNonNull((object)timeComparisonJuncture, "timeComparisonJuncture");
                // Sets bit 1 in optBits, which the constructor reads through
                // IsComparisonJunctureSet to decide whether to pass the value to the shim.
                this.optBits |= OPT_BIT_TIME_COMPARISON_JUNCTURE;
                return this;
            }
            
            // Reports true after timeComparisonJuncture has stored a value; the typeName pair
            // below works the same way with bit 2.
            private bool timeComparisonJunctureIsSet() {
                if (((this.optBits & OPT_BIT_TIME_COMPARISON_JUNCTURE) != 0L)) {
                    return true;
                }
                return false;
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "typeName"})]
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    0})]
            public TimeWindowNodeRelation.Builder typeName(string typeName) {
                checkNotIsSet(this.typeNameIsSet(), "typeName");
                this.typeNameValue = (string)java.util.Objects.requireNonNull((object)typeName, "typeName");
                this.optBits |= OPT_BIT_TYPE_NAME;
                return this;
            }
            
            private bool typeNameIsSet() {
                if (((this.optBits & OPT_BIT_TYPE_NAME) != 0L)) {
                    return true;
                }
                return false;
            }
            
            // Each call builds a new instance from the current state; the builder is not reset
            // afterwards, and its setters would reject the attributes already given.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public TimeWindowNodeRelation build() {
                // Must precede the constructor, which reads the duration fields without null
                // checks of its own.
                this.checkRequiredAttributes();
                return TimeWindowNodeRelation.ValidateAndReturn(new TimeWindowNodeRelation(this, null));
            }
            
            // Bridges the stage interface method to the concrete setter; the staged and concrete
            // paths share the same checks and state.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public MaxTimeDeviationBuildStage StepMinTimeDeviation(java.time.Duration d) {
                return this.minTimeDeviation(d);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public BuildFinal StepComparisonJuncture(TimeComparisonJuncture tcj) {
                return this.timeComparisonJuncture(tcj);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public BuildFinal StepTypeName(string str) {
                return this.typeName(str);
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            public BuildFinal StepMaxTimeDeviation(java.time.Duration d) {
                return this.maxTimeDeviation(d);
            }
            
            // Static readers let the outer class's constructor read the builder's private fields
            // and flags without making them public.
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static java.time.Duration ReadMinTimeDeviation(TimeWindowNodeRelation.Builder builder) {
                return builder.minTimeDeviationValue;
            }
            
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static java.time.Duration ReadMaxTimeDeviation(TimeWindowNodeRelation.Builder builder) {
                return builder.maxTimeDeviationValue;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool IsComparisonJunctureSet(TimeWindowNodeRelation.Builder builder) {
                return builder.timeComparisonJunctureIsSet();
            }
            
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static TimeComparisonJuncture ReadComparisonJunctureValue(TimeWindowNodeRelation.Builder builder) {
                return builder.comparisonJunctureValue;
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static bool IsTypeNameSet(TimeWindowNodeRelation.Builder builder) {
                return builder.typeNameIsSet();
            }
            
            [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
            internal static string ReadTypeNameValue(TimeWindowNodeRelation.Builder builder) {
                return builder.typeNameValue;
            }
            
            // Reached only from builder(); the marker argument is ignored and only selects this
            // overload.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(TimeWindowNodeRelation.Builder marker) : 
                    this() {
            }
            
            // Explicit stage interface implementations route through the Step methods to the
            // concrete setters, so each returns this same builder typed as the next stage.
            BuildFinal TimeWindowNodeRelation.BuildFinal.timeComparisonJuncture(TimeComparisonJuncture value) {
                return this.StepComparisonJuncture(value);
            }
            
            BuildFinal TimeWindowNodeRelation.BuildFinal.typeName(string value) {
                return this.StepTypeName(value);
            }
            
            // Giving the maximum moves the caller to the final stage, where build and the two
            // optional setters are available.
            BuildFinal TimeWindowNodeRelation.MaxTimeDeviationBuildStage.maxTimeDeviation(java.time.Duration value) {
                return this.StepMaxTimeDeviation(value);
            }
            
            MaxTimeDeviationBuildStage TimeWindowNodeRelation.MinTimeDeviationBuildStage.minTimeDeviation(java.time.Duration value) {
                return this.StepMinTimeDeviation(value);
            }
        }
        
        // Per-construction helper that resolves the two optional attributes on demand. Each has a
        // stage byte: 0 not yet resolved, 255 being resolved, 1 resolved; reading an attribute in
        // stage 255 means its default depends on itself, directly or through the other attribute.
        [SourceFile(null)]
        [InnerClass(null, Modifiers.Private | Modifiers.Final)]
        internal sealed class InitShim : java.lang.Object {
            
            /// <summary>
            /// Compared after a cast to sbyte, so the stored 255 reads as -1 in the tests below.
            /// </summary>
            private byte timeComparisonJunctureBuildStage;
            
            private TimeComparisonJuncture comparisonJunctureValue;
            
            private byte typeNameBuildStage;
            
            private string typeNameValue;
            
            /// <summary>
            /// The instance under construction; its base class accessors supply the defaults.
            /// </summary>
            [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
            internal TimeWindowNodeRelation owner;
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal InitShim(TimeWindowNodeRelation owner, TimeWindowNodeRelation.InitShim marker) : 
                    this(owner) {
            }
            
            /// <summary>
            /// Returns a value set by the builder if there was one, otherwise computes the base
            /// class default once and caches it.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal TimeComparisonJuncture timeComparisonJuncture() {
                // Stage -1 means this default is already being computed further up the call stack,
                // so reading it again would recurse forever; it fails with a message listing the
                // attributes in progress.
                if ((((sbyte)(this.timeComparisonJunctureBuildStage)) == -1)) {
                    string message = this.formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }
                // Only an unresolved attribute computes a default; stage 1 falls through to the
                // cached or supplied value.
                if ((((sbyte)(this.timeComparisonJunctureBuildStage)) == 0)) {
                    // Mark in progress before calling the base class so any re-entrant read of
                    // this attribute is caught by the check above.
                    this.timeComparisonJunctureBuildStage = 255;
                    // The base class default must not be null; a null default fails here with a
                    // NullPointerException naming the attribute.
                    this.comparisonJunctureValue = (TimeComparisonJuncture)java.util.Objects.requireNonNull((object)TimeWindowNodeRelation.ReadComparisonJuncture(this.owner), "timeComparisonJuncture");
                    this.timeComparisonJunctureBuildStage = 1;
                }
                return this.comparisonJunctureValue;
            }
            
            /// <summary>
            /// Stores a builder-supplied value and marks it resolved, so the getter never asks the
            /// base class for a default.
            /// </summary>
            [MethodParameters(new Modifiers[] {
                    0})]
            internal void timeComparisonJuncture(TimeComparisonJuncture timeComparisonJuncture) {
                this.comparisonJunctureValue = timeComparisonJuncture;
                this.timeComparisonJunctureBuildStage = 1;
            }
            
            /// <summary>
            /// Same resolution steps as the juncture getter, for the type name.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal string typeName() {
                if ((((sbyte)(this.typeNameBuildStage)) == -1)) {
                    string message = this.formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(message);
                }
                if ((((sbyte)(this.typeNameBuildStage)) == 0)) {
                    this.typeNameBuildStage = 255;
                    this.typeNameValue = (string)java.util.Objects.requireNonNull((object)TimeWindowNodeRelation.ReadTypeName(this.owner), "typeName");
                    this.typeNameBuildStage = 1;
                }
                return this.typeNameValue;
            }
            
            [MethodParameters(new Modifiers[] {
                    0})]
            internal void typeName(string typeName) {
                this.typeNameValue = typeName;
                this.typeNameBuildStage = 1;
            }
            
            /// <summary>
            /// Both attributes start unresolved; the owner is fixed for the life of the shim.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[] {
                    Modifiers.Final | Modifiers.Synthetic})]
            private InitShim(TimeWindowNodeRelation owner) {
                this.owner = owner;
                this.timeComparisonJunctureBuildStage = 0;
                this.typeNameBuildStage = 0;
            }
            
            /// <summary>
            /// Names every attribute currently in stage -1; for example, if the juncture default
            /// reads the type name and the type name default reads the juncture back, both are
            /// listed as [timeComparisonJuncture, typeName].
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatInitCycleMessage() {
                java.util.ArrayList attributes = new java.util.ArrayList();
                if ((((sbyte)(this.timeComparisonJunctureBuildStage)) == -1)) {
                    attributes.@add((object)"timeComparisonJuncture");
                }
                if ((((sbyte)(this.typeNameBuildStage)) == -1)) {
                    attributes.@add((object)"typeName");
                }
                return java.lang.String.instancehelper_concat("Cannot build TimeWindowNodeRelation, attribute initializers form cycle ", java.lang.String.valueOf((object)attributes));
            }
        }
        
        // Mutable holder that Jackson fills through the annotated setters only, since field
        // auto-detection is off; fromJson then turns it into a real instance. Its accessors exist
        // only to satisfy the base class and always throw.
        [SourceFile(null)]
        [Obsolete()]
        [java.lang.Deprecated(new object[] {
                ((byte)(64)), 
                "Ljava/lang/Deprecated;"})]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [com.fasterxml.jackson.annotation.JsonTypeInfo(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", 
                "use", 
                new object[] {
                    ((byte)(101)), 
                    "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                    "NONE"}})]
        [com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] {
                ((byte)(64)), 
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", 
                "fieldVisibility", 
                new object[] {
                    ((byte)(101)), 
                    "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                    "NONE"}})]
        internal sealed class Json : AbstractOptimizationConfig.AbstractTimeWindowNodeRelation {
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            internal java.time.Duration minTimeDeviationValue;
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            internal java.time.Duration maxTimeDeviationValue;
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            internal TimeComparisonJuncture comparisonJunctureValue;
            
            // True only when a non-null juncture was given, so fromJson can tell an absent value
            // apart from one to pass on.
            internal bool timeComparisonJunctureIsSet;
            
            [javax.annotation.Nullable(new object[] {
                        ((byte)(64)), 
                        "Ljavax/annotation/Nullable;"})]
            internal string typeNameValue;
            
            internal bool typeNameIsSet;
            
            // Parameterless constructor so Jackson can create the holder before calling the
            // setters.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json() {
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "minTimeDeviation"})]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
                    "shape", 
                    new object[] {
                        ((byte)(101)), 
                        "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                        "STRING"}})]
            [MethodParameters(new Modifiers[] {
                    0})]
            public void setMinTimeDeviation(java.time.Duration minTimeDeviation) {
                this.minTimeDeviationValue = minTimeDeviation;
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "maxTimeDeviation"})]
            [com.fasterxml.jackson.annotation.JsonFormat(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
                    "shape", 
                    new object[] {
                        ((byte)(101)), 
                        "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
                        "STRING"}})]
            [MethodParameters(new Modifiers[] {
                    0})]
            public void setMaxTimeDeviation(java.time.Duration maxTimeDeviation) {
                this.maxTimeDeviationValue = maxTimeDeviation;
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "timeComparisonJuncture"})]
            [MethodParameters(new Modifiers[] {
                    0})]
            public void setTimeComparisonJuncture(TimeComparisonJuncture timeComparisonJuncture) {
                // A null from the input clears the flag, which makes fromJson fall back to the
                // base class default instead of passing null to the builder.
                this.comparisonJunctureValue = timeComparisonJuncture;
                this.timeComparisonJunctureIsSet = ((object)timeComparisonJuncture != null);
            }
            
            [com.fasterxml.jackson.annotation.JsonProperty(new object[] {
                    ((byte)(64)), 
                    "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
                    "value", 
                    "typeName"})]
            [MethodParameters(new Modifiers[] {
                    0})]
            public void setTypeName(string typeName) {
                this.typeNameValue = typeName;
                // Same rule as the juncture: a null name leaves the default in place.
                this.typeNameIsSet = (typeName != null);
            }
            
            // The holder is never a usable value; any code calling its accessors gets
            // UnsupportedOperationException.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override java.time.Duration minTimeDeviation() {
                throw new java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override java.time.Duration maxTimeDeviation() {
                throw new java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override TimeComparisonJuncture timeComparisonJuncture() {
                throw new java.lang.UnsupportedOperationException();
            }
            
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string typeName() {
                throw new java.lang.UnsupportedOperationException();
            }
        }
        
        // First stage returned by builder(): only the minimum can be given, and the result exposes
        // the maximum stage next.
        [SourceFile(null)]
        public interface MinTimeDeviationBuildStage {
            
            [MethodParameters(new Modifiers[] {
                    0})]
            MaxTimeDeviationBuildStage minTimeDeviation(java.time.Duration minTimeDeviation);
        }
        
        // Second stage: giving the maximum completes the required attributes and opens the final
        // stage.
        [SourceFile(null)]
        public interface MaxTimeDeviationBuildStage {
            
            [MethodParameters(new Modifiers[] {
                    0})]
            BuildFinal maxTimeDeviation(java.time.Duration maxTimeDeviation);
        }
        
        // Final stage: build can be called at once, or after either optional setter, each of which
        // returns this stage again; a second call for the same attribute still throws.
        [SourceFile(null)]
        public interface BuildFinal {
            
            TimeWindowNodeRelation build();
            
            [MethodParameters(new Modifiers[] {
                    0})]
            BuildFinal timeComparisonJuncture(TimeComparisonJuncture timeComparisonJuncture);
            
            [MethodParameters(new Modifiers[] {
                    0})]
            BuildFinal typeName(string typeName);
        }
    }
}

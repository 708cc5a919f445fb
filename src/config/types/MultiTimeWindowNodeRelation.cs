/*
 * Defines an immutable value with four attributes: a type name, an optional list of anchor details
 * and two flags. It comes with a strict one-shot Builder, a JSON holder class and a
 * construction-time InitShim. Instances come from Builder.build, from fromJson (which feeds the
 * set JSON fields into a Builder), from of(Optional) and copyOf, or from the with* methods. The
 * with* methods copy all four values into a new instance unless the value is unchanged. During
 * builder construction, any attribute the builder left unset is filled from the base class's
 * accessor through the InitShim, which caches each value and detects initializer cycles. Once
 * construction ends, the shim is cleared and every accessor returns its stored field.
 */
namespace com.draravan.jopt.config.types
{
    using global::java.util;
    using global::javax.annotation;

    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute()]
    [global::javax.annotation.CheckReturnValueAttribute()]
    public sealed class MultiTimeWindowNodeRelation : AbstractOptimizationConfig.AbstractMultiTimeWindowNodeRelation
    {

        /// <summary>
        /// Final type name; it is only assigned from the shim or from a with* copy, both of which
        /// reject null.
        /// </summary>
        private readonly string typeNameValue;

        /// <summary>
        /// Null when there are no anchor details; anchorDetails() wraps it in an Optional, so
        /// callers see empty instead of null.
        /// </summary>
        [global::javax.annotation.NullableAttribute()]
        private readonly List anchorDetailsValue;

        private readonly bool isNeedSameVisitorValue;

        private readonly bool isOverlapAllowedValue;

        /// <summary>
        /// Build stages used by the shim; 255 read as an sbyte is -1, which is the value the shim
        /// tests to detect a cycle.
        /// </summary>
        private const byte STAGE_INITIALIZING = 255;
        private const byte STAGE_UNINITIALIZED = 0;
        private const byte STAGE_INITIALIZED = 1;

        /// <summary>
        /// Non-null only while a constructor is running; it is not serialized, and clearing it
        /// switches the accessors over to the stored fields.
        /// </summary>
        [global::System.NonSerialized]
        private volatile InitShim initShim;

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "anchorDetails")]
        public override Optional anchorDetails()
        {
            // Anchor details never go through the shim, so this accessor reads the field directly
            // even during construction.
            return Optional.ofNullable(anchorDetailsValue);
        }

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "isNeedSameVisitor")]
        public override bool isNeedSameVisitor()
        {
            // Reading the volatile field once into a local keeps the null check and the call on
            // the same reference; while it is non-null, base-class default code that calls this
            // accessor gets the shim's cached or lazily computed value.
            InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.isNeedSameVisitor();
            }

            return isNeedSameVisitorValue;
        }

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "isOverlapAllowed")]
        public override bool isOverlapAllowed()
        {
            InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.isOverlapAllowed();
            }

            return isOverlapAllowedValue;
        }

        /// <summary>
        /// Starts an empty strict Builder; each attribute can be set at most once before build().
        /// </summary>
        public static global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder()
        {
            return new Builder((global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder)null);
        }

        /// <summary>
        /// The second argument is ignored; Builder.build calls this with null, and the work is done
        /// by the private constructor below.
        /// </summary>
        internal MultiTimeWindowNodeRelation(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder, global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation unused) : this(builder)
        {
        }

        /// <summary>
        /// Fills attributes the builder set into the shim, then reads every attribute back through
        /// the shim so that unset ones are computed from the base class defaults.
        /// </summary>
        private MultiTimeWindowNodeRelation(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
        {
            // The shim must exist before any value is read, because base default code may call
            // this instance's accessors, which route through it.
            initShim = new InitShim(this, (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.InitShim)null);
            // Full fence so the shim reference is ordered before the field writes that follow.
            global::System.Threading.Thread.MemoryBarrier();
            // Taken straight from the builder; this is null if anchorDetails was never set or was
            // set to an empty Optional.
            anchorDetailsValue = global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder.GetAnchorDetails(builder);
            // A value the builder set is stored in the shim at stage 1, so the read below returns
            // it without consulting the base default.
            if (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder.CheckTypeNameIsSet(builder))
            {
                initShim.typeName(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder.GetTypeNameValue(builder));
            }

            if (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder.CheckIsNeedSameVisitorIsSet(builder))
            {
                initShim.isNeedSameVisitor(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder.GetIsNeedSameVisitorValue(builder));
            }

            if (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder.CheckIsOverlapAllowedIsSet(builder))
            {
                initShim.isOverlapAllowed(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder.GetIsOverlapAllowedValue(builder));
            }

            // Reads run in this order. An unset attribute triggers its base default, which may
            // call other accessors and get their shim values. For example, if the base
            // isNeedSameVisitor() reads typeName(), it receives the builder's type name.
            typeNameValue = initShim.typeName();
            isNeedSameVisitorValue = initShim.isNeedSameVisitor();
            isOverlapAllowedValue = initShim.isOverlapAllowed();
            // From here on, every accessor returns the stored fields; the trailing fence orders
            // that switch before later reads.
            initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }

        /// <summary>
        /// Used by the with* methods: all four values are assigned directly, so no base defaults
        /// run and the shim is created and cleared unused.
        /// </summary>
        private MultiTimeWindowNodeRelation(string _typeName, [global::javax.annotation.NullableAttribute()] List _anchorDetails, bool _isNeedSameVisitor, bool _isOverlapAllowed)
        {
            this.initShim = new InitShim(this, (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.InitShim)null);
            this.typeNameValue = _typeName;
            this.anchorDetailsValue = _anchorDetails;
            this.isNeedSameVisitorValue = _isNeedSameVisitor;
            this.isOverlapAllowedValue = _isOverlapAllowed;
            this.initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }

        /// <summary>
        /// Backs of(Optional): anchor details come from the argument, and the other three
        /// attributes are all computed from base defaults through the shim.
        /// </summary>
        private MultiTimeWindowNodeRelation(Optional anchorDetails)
        {
            this.initShim = new InitShim(this, (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.InitShim)null);
            global::System.Threading.Thread.MemoryBarrier();
            // An empty Optional becomes null, which anchorDetails() later reports as empty again.
            this.anchorDetailsValue = (List)anchorDetails.orElse((object)null);
            this.typeNameValue = initShim.typeName();
            this.isNeedSameVisitorValue = initShim.isNeedSameVisitor();
            this.isOverlapAllowedValue = initShim.isOverlapAllowed();
            this.initShim = null;
            global::System.Threading.Thread.MemoryBarrier();
        }

        /// <summary>
        /// The int argument is not read. Equality covers all four stored attributes and nothing
        /// else.
        /// </summary>
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation another)
        {
            // Objects.equals treats two null anchor lists as equal; the flags compare by value and
            // the type name by String equals.
            if ((!java.lang.String.instancehelper_equals(typeNameValue, (object)another.typeNameValue)) || (!Objects.equals((object)anchorDetailsValue, (object)another.anchorDetailsValue)) || (isNeedSameVisitorValue != another.isNeedSameVisitorValue) || (isOverlapAllowedValue != another.isOverlapAllowedValue))
            {
                return false;
            }

            return true;
        }

        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "typeName")]
        public override string typeName()
        {
            InitShim shim;
            if ((object)(shim = initShim) != null)
            {
                return shim.typeName();
            }

            return typeNameValue;
        }

        /// <summary>
        /// Null is rejected with a NullPointerException naming "typeName" before any comparison is
        /// made.
        /// </summary>
        public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation withTypeName(string value)
        {
            value = (string)Objects.requireNonNull((object)value, "typeName");
            // An equal string returns this same instance, so withTypeName("a") on an instance
            // whose name is "a" allocates nothing.
            if (java.lang.String.instancehelper_equals(typeNameValue, (object)value))
            {
                return this;
            }

            return new MultiTimeWindowNodeRelation(value, anchorDetailsValue, isNeedSameVisitorValue, isOverlapAllowedValue);
        }

        /// <summary>
        /// Null is rejected here; to clear the details, use the Optional overload with an empty
        /// Optional.
        /// </summary>
        public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation withAnchorDetails(List value)
        {
            value = (List)Objects.requireNonNull((object)value, "anchorDetails");
            // This is a reference comparison: an equal but distinct list still yields a new
            // instance, and the list is stored as passed, so later changes to it show through
            // anchorDetails().
            if ((object)anchorDetailsValue == (object)value)
            {
                return this;
            }

            return new MultiTimeWindowNodeRelation(typeNameValue, value, isNeedSameVisitorValue, isOverlapAllowedValue);
        }

        /// <summary>
        /// This overload allows clearing: an empty Optional maps to null.
        /// </summary>
        public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation withAnchorDetails(Optional optional)
        {
            List list;
            // If the details are already null, an empty Optional returns this unchanged.
            list = (List)optional.orElse((object)null);
            if ((object)anchorDetailsValue == (object)list)
            {
                return this;
            }

            return new MultiTimeWindowNodeRelation(typeNameValue, list, isNeedSameVisitorValue, isOverlapAllowedValue);
        }

        /// <summary>
        /// Returns this when the flag already matches; otherwise it copies the other three values
        /// into a new instance.
        /// </summary>
        public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation withIsNeedSameVisitor(bool value)
        {
            if (isNeedSameVisitorValue == value)
            {
                return this;
            }

            return new MultiTimeWindowNodeRelation(typeNameValue, anchorDetailsValue, value, isOverlapAllowedValue);
        }

        public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation withIsOverlapAllowed(bool value)
        {
            if (isOverlapAllowedValue == value)
            {
                return this;
            }

            return new MultiTimeWindowNodeRelation(typeNameValue, anchorDetailsValue, isNeedSameVisitorValue, value);
        }

        /// <summary>
        /// Identity short-cuts to true; a null or an object of another type gives false through the
        /// type test.
        /// </summary>
        public override bool equals([global::javax.annotation.NullableAttribute()] object another)
        {
            if (((object)this) == another)
            {
                return true;
            }

            return (another is global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation) && equalTo(0, (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation)another);
        }

        /// <summary>
        /// The hash is a running h = h*33 + x over the four attributes, seeded with 5381, so it
        /// stays consistent with equalTo.
        /// </summary>
        public override int hashCode()
        {
            int hash;
            // The first step unrolls 5381 + (5381 << 5) + x; 5381 << 5 is 172192, hence the
            // constant.
            hash = 5381 + (172192 + java.lang.String.instancehelper_hashCode(typeNameValue));
            // hash << 5 plus hash is hash*33; int overflow simply wraps, and a null anchor list
            // contributes 0.
            hash = hash + ((hash << 5) + Objects.hashCode((object)anchorDetailsValue));
            hash = hash + ((hash << 5) + global::com.google.common.primitives.Booleans.hashCode(isNeedSameVisitorValue));
            return hash + ((hash << 5) + global::com.google.common.primitives.Booleans.hashCode(isOverlapAllowedValue));
        }

        /// <summary>
        /// omitNullValues drops anchorDetails from the text when it is null; the other three
        /// attributes always appear.
        /// </summary>
        public override string toString()
        {
            return global::com.google.common.@base.MoreObjects.toStringHelper("MultiTimeWindowNodeRelation").omitNullValues().add("typeName", (object)typeNameValue).add("anchorDetails", (object)anchorDetailsValue).add("isNeedSameVisitor", isNeedSameVisitorValue).add("isOverlapAllowed", isOverlapAllowedValue).toString();
        }

        /// <summary>
        /// Jackson deserializes a Json holder first and passes it here. Only the fields the JSON
        /// actually supplied are set on the builder, so absent ones fall back to base defaults.
        /// </summary>
        [global::System.ObsoleteAttribute]
        [global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(mode = global::com.fasterxml.jackson.annotation.JsonCreator.Mode.DELEGATING)]
        [global::java.lang.DeprecatedAttribute()]
        internal static global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation fromJson(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Json json)
        {
            global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builderInstance = builder();
            // A JSON null or missing typeName leaves this unset, so the base default must then
            // supply a non-null name or construction throws.
            if (json.typeNameIsSet)
            {
                builderInstance.typeName(json.typeNameValue);
            }

            if (json.anchorDetailsIsSet)
            {
                builderInstance.anchorDetails(json.anchorDetailsValue);
            }

            if (json.isNeedSameVisitorIsSet)
            {
                builderInstance.isNeedSameVisitor(json.isNeedSameVisitorValue);
            }

            if (json.isOverlapAllowedIsSet)
            {
                builderInstance.isOverlapAllowed(json.isOverlapAllowedValue);
            }

            // build() does not require every attribute. Gaps are filled through the shim, and a
            // base default cycle throws IllegalStateException.
            return builderInstance.build();
        }

        /// <summary>
        /// Only anchor details are given; the type name and both flags come from base defaults.
        /// </summary>
        public static global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation of(Optional anchorDetails)
        {
            return new MultiTimeWindowNodeRelation(anchorDetails);
        }

        /// <summary>
        /// Converts any implementation of the base type into this immutable class.
        /// </summary>
        internal static global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractMultiTimeWindowNodeRelation instance)
        {
            // Already this type, and immutable, so the same reference is returned.
            if (instance is global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation)
            {
                return (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation)instance;
            }

            // All four attributes are set explicitly, so no base defaults run; an empty
            // anchorDetails Optional becomes null.
            return builder().typeName(instance.typeName()).anchorDetails(instance.anchorDetails()).isNeedSameVisitor(instance.isNeedSameVisitor()).isOverlapAllowed(instance.isOverlapAllowed()).build();
        }

        /// <summary>
        /// These helpers give the shim access to the base-class implementations. Calling the
        /// overridden accessors instead would re-enter the shim and hit its in-progress stage.
        /// </summary>
        internal static string PeekTypeName(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation relation)
        {
            return relation.BaseTypeName();
        }

        internal static bool PeekIsNeedSameVisitor(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation relation)
        {
            return relation.BaseIsNeedSameVisitor();
        }

        internal static bool PeekIsOverlapAllowed(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation relation)
        {
            return relation.BaseIsOverlapAllowed();
        }

        /// <summary>
        /// base.typeName() bypasses this class's override, so it yields the inherited default
        /// rather than the stored or shimmed value.
        /// </summary>
        internal string BaseTypeName()
        {
            return base.typeName();
        }

        internal bool BaseIsNeedSameVisitor()
        {
            return base.isNeedSameVisitor();
        }

        internal bool BaseIsOverlapAllowed()
        {
            return base.isOverlapAllowed();
        }

        /// <summary>
        /// Hides the base class's parameterless of() and returns whatever that method produces.
        /// </summary>
        public static new global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation of()
        {
            return AbstractOptimizationConfig.AbstractMultiTimeWindowNodeRelation.of();
        }

        /// <summary>
        /// Strict, mutable builder: each attribute may be set once, and optBits records which ones
        /// were set so that build can tell them apart from defaults.
        /// </summary>
        public sealed class Builder : global::java.lang.Object
        {
            /// <summary>
            /// One bit per attribute; the setters and the *IsSet checks below use the same literal
            /// values.
            /// </summary>
            private const long OPT_BIT_TYPE_NAME = 1L;
            private const long OPT_BIT_ANCHOR_DETAILS = 2L;
            private const long OPT_BIT_IS_NEED_SAME_VISITOR = 4L;
            private const long OPT_BIT_IS_OVERLAP_ALLOWED = 8L;
            /// <summary>
            /// Starts at 0, so every attribute is unset.
            /// </summary>
            private long optBits;

            [javax.annotation.NullableAttribute()]
            private string typeNameValue;

            [javax.annotation.NullableAttribute()]
            private List anchorDetailsValue;

            private bool isNeedSameVisitorValue;

            private bool isOverlapAllowedValue;

            public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder anchorDetails(List anchorDetails)
            {
                // A second call throws IllegalStateException naming "anchorDetails". Both
                // overloads share bit 2, so mixing them throws as well.
                checkNotIsSet(anchorDetailsIsSet(), "anchorDetails");
                anchorDetailsValue = (List)java.util.Objects.requireNonNull((object)anchorDetails, "anchorDetails");
                // The bit is set only after requireNonNull succeeds, so a null argument leaves the
                // attribute unset.
                optBits |= 2L;
                return this;
            }

            /// <summary>
            /// Reads the builder's current state; calling it again makes another instance from the
            /// same values.
            /// </summary>
            public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation build()
            {
                return new MultiTimeWindowNodeRelation(this, (global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation)null);
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "isNeedSameVisitor")]
            public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder isNeedSameVisitor(bool isNeedSameVisitor)
            {
                // The flag is marked set even when it is false, so an explicit false overrides the
                // base default.
                checkNotIsSet(isNeedSameVisitorIsSet(), "isNeedSameVisitor");
                isNeedSameVisitorValue = isNeedSameVisitor;
                optBits |= 4L;
                return this;
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "isOverlapAllowed")]
            public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder isOverlapAllowed(bool isOverlapAllowed)
            {
                checkNotIsSet(isOverlapAllowedIsSet(), "isOverlapAllowed");
                isOverlapAllowedValue = isOverlapAllowed;
                optBits |= 8L;
                return this;
            }

            private Builder()
            {
            }

            private bool anchorDetailsIsSet()
            {
                if ((optBits & 2L) != 0L)
                {
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Shared guard for every setter; the message ends with the attribute name, for example
            /// "...already set: typeName".
            /// </summary>
            private static void checkNotIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    string str = java.lang.String.instancehelper_concat("Builder of MultiTimeWindowNodeRelation is strict, attribute is already set: ", name);
                    throw new java.lang.IllegalStateException(str);
                }
            }

            private bool isNeedSameVisitorIsSet()
            {
                if ((optBits & 4L) != 0L)
                {
                    return true;
                }

                return false;
            }

            private bool isOverlapAllowedIsSet()
            {
                if ((optBits & 8L) != 0L)
                {
                    return true;
                }

                return false;
            }

            private bool typeNameIsSet()
            {
                if ((optBits & 1L) != 0L)
                {
                    return true;
                }

                return false;
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "typeName")]
            public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder typeName(string typeName)
            {
                checkNotIsSet(typeNameIsSet(), "typeName");
                // Null is rejected before the bit is set, so a failed call can be retried.
                typeNameValue = (string)java.util.Objects.requireNonNull((object)typeName, "typeName");
                optBits |= 1L;
                return this;
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "anchorDetails")]
            public global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder anchorDetails(Optional anchorDetails)
            {
                checkNotIsSet(anchorDetailsIsSet(), "anchorDetails");
                // An empty Optional stores null but still marks the attribute as set, so a later
                // anchorDetails call throws.
                anchorDetailsValue = (List)anchorDetails.orElse((object)null);
                optBits |= 2L;
                return this;
            }

            /// <summary>
            /// These static accessors let the outer constructor read the private builder state;
            /// anchor details have no set-check and are read as-is.
            /// </summary>
            internal static List GetAnchorDetails(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
            {
                return builder.anchorDetailsValue;
            }

            internal static bool CheckTypeNameIsSet(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
            {
                return builder.typeNameIsSet();
            }

            internal static string GetTypeNameValue(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
            {
                return builder.typeNameValue;
            }

            internal static bool CheckIsNeedSameVisitorIsSet(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
            {
                return builder.isNeedSameVisitorIsSet();
            }

            internal static bool GetIsNeedSameVisitorValue(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
            {
                return builder.isNeedSameVisitorValue;
            }

            internal static bool CheckIsOverlapAllowedIsSet(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
            {
                return builder.isOverlapAllowedIsSet();
            }

            internal static bool GetIsOverlapAllowedValue(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder builder)
            {
                return builder.isOverlapAllowedValue;
            }

            /// <summary>
            /// The argument is ignored; builder() calls this with null.
            /// </summary>
            internal Builder(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.Builder unused) : this()
            {
            }
        }

        /// <summary>
        /// Per-construction helper. For each of the three defaulted attributes it holds a value and
        /// a stage: 0 means not computed, 255 (-1 as sbyte) means computing, and 1 means ready.
        /// </summary>
        internal sealed class InitShim : java.lang.Object
        {
            private byte typeNameBuildStage;
            private string typeNameValue;
            private byte isNeedSameVisitorBuildStage;
            private bool isNeedSameVisitorValue;
            private byte isOverlapAllowedBuildStage;
            private bool isOverlapAllowedValue;

            /// <summary>
            /// The instance under construction; its Base* methods supply the defaults.
            /// </summary>
            internal readonly global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation owner;

            internal InitShim(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation owner, global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.InitShim unused) : this(owner)
            {
            }

            internal bool isNeedSameVisitor()
            {
                // Seeing -1 means this attribute's default is already being computed further up
                // the call stack, so a default depends on itself.
                if ((sbyte)isNeedSameVisitorBuildStage == -1)
                {
                    string str = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(str);
                }

                // Stage 0 computes the value once, and later reads hit stage 1 and return the
                // cache.
                if ((sbyte)isNeedSameVisitorBuildStage == 0)
                {
                    // The stage is marked before the base call, so a re-entrant read of the same
                    // attribute throws instead of recursing forever.
                    this.isNeedSameVisitorBuildStage = (byte)(255);
                    this.isNeedSameVisitorValue = global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.PeekIsNeedSameVisitor(owner);
                    this.isNeedSameVisitorBuildStage = (byte)(1);
                }

                return this.isNeedSameVisitorValue;
            }

            /// <summary>
            /// Builder-supplied values go straight to stage 1, which skips the base default
            /// entirely.
            /// </summary>
            internal void isNeedSameVisitor(bool _isNeedSameVisitor)
            {
                this.isNeedSameVisitorValue = _isNeedSameVisitor;
                this.isNeedSameVisitorBuildStage = (byte)(1);
            }

            internal bool isOverlapAllowed()
            {
                if ((sbyte)isOverlapAllowedBuildStage == -1)
                {
                    string str = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(str);
                }

                if ((sbyte)isOverlapAllowedBuildStage == 0)
                {
                    this.isOverlapAllowedBuildStage = (byte)(255);
                    this.isOverlapAllowedValue = global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation.PeekIsOverlapAllowed(owner);
                    this.isOverlapAllowedBuildStage = (byte)(1);
                }

                return this.isOverlapAllowedValue;
            }

            internal void isOverlapAllowed(bool _isOverlapAllowed)
            {
                this.isOverlapAllowedValue = _isOverlapAllowed;
                this.isOverlapAllowedBuildStage = (byte)(1);
            }

            internal string typeName()
            {
                if ((sbyte)typeNameBuildStage == -1)
                {
                    string str = formatInitCycleMessage();
                    throw new java.lang.IllegalStateException(str);
                }

                if ((sbyte)typeNameBuildStage == 0)
                {
                    this.typeNameBuildStage = (byte)(255);
                    // The base default for typeName must not be null; otherwise a
                    // NullPointerException names "typeName".
                    this.typeNameValue = (string)Objects.requireNonNull((object)MultiTimeWindowNodeRelation.PeekTypeName(owner), "typeName");
                    this.typeNameBuildStage = (byte)(1);
                }

                return this.typeNameValue;
            }

            internal void typeName(string _typeName)
            {
                this.typeNameValue = _typeName;
                this.typeNameBuildStage = (byte)(1);
            }

            /// <summary>
            /// All stages start at 0, so each attribute is computed on first read unless a setter
            /// fills it first.
            /// </summary>
            private InitShim(global::com.draravan.jopt.config.types.MultiTimeWindowNodeRelation owner)
            {
                this.owner = owner;
                this.typeNameBuildStage = (byte)0;
                this.isNeedSameVisitorBuildStage = (byte)0;
                this.isOverlapAllowedBuildStage = (byte)0;
            }

            /// <summary>
            /// Lists every attribute currently at stage -1, in the fixed order typeName,
            /// isNeedSameVisitor, isOverlapAllowed.
            /// </summary>
            private string formatInitCycleMessage()
            {
                ArrayList arrayList = new ArrayList();
                if ((int)((sbyte)(typeNameBuildStage)) == -1)
                {
                    arrayList.add((object)"typeName");
                }

                if ((int)((sbyte)(isNeedSameVisitorBuildStage)) == -1)
                {
                    arrayList.add((object)"isNeedSameVisitor");
                }

                if ((int)((sbyte)(isOverlapAllowedBuildStage)) == -1)
                {
                    arrayList.add((object)"isOverlapAllowed");
                }

                // For example, if the typeName default reads isOverlapAllowed and that default
                // reads typeName, the message ends "cycle [typeName, isOverlapAllowed]".
                return java.lang.String.instancehelper_concat("Cannot build MultiTimeWindowNodeRelation, attribute initializers form cycle ", java.lang.String.valueOf((object)arrayList));
            }
        }

        /// <summary>
        /// Mutable holder that Jackson fills through the annotated setters; fromJson copies it into
        /// a Builder.
        /// </summary>
        [global::System.ObsoleteAttribute]
        [global::java.lang.DeprecatedAttribute()]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.NONE)]
        [global::com.fasterxml.jackson.annotation.JsonTypeInfoAttribute(use = global::com.fasterxml.jackson.annotation.JsonTypeInfo.Id.NONE)]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute()]
        internal sealed class Json : AbstractOptimizationConfig.AbstractMultiTimeWindowNodeRelation
        {

            [global::javax.annotation.NullableAttribute()]
            internal string typeNameValue;

            /// <summary>
            /// Tracks whether the JSON supplied the attribute, so that fromJson sets only those
            /// attributes on the builder.
            /// </summary>
            internal bool typeNameIsSet;

            [global::javax.annotation.NullableAttribute()]
            internal Optional anchorDetailsValue;

            internal bool anchorDetailsIsSet;

            internal bool isNeedSameVisitorValue;

            internal bool isNeedSameVisitorIsSet;

            internal bool isOverlapAllowedValue;

            internal bool isOverlapAllowedIsSet;

            /// <summary>
            /// Starts as an empty Optional, so an unset field is empty rather than null unless the
            /// setter stores null.
            /// </summary>
            internal Json()
            {
                anchorDetailsValue = java.util.Optional.empty();
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "typeName")]
            public void setTypeName(string typeName)
            {
                typeNameValue = typeName;
                // A JSON null counts as absent, leaving the builder free to use the base default.
                typeNameIsSet = typeName != null;
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "anchorDetails")]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/RouteElementDetail;>;>;)V")]
            public void setAnchorDetails(Optional anchorDetails)
            {
                anchorDetailsValue = anchorDetails;
                // Only a null Optional counts as absent; an empty Optional is passed on, and the
                // builder turns it into null.
                anchorDetailsIsSet = anchorDetails != null;
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "isNeedSameVisitor")]
            public void setIsNeedSameVisitor(bool isNeedSameVisitor)
            {
                isNeedSameVisitorValue = isNeedSameVisitor;
                // Any call marks the flag as supplied, so an explicit false in the JSON overrides
                // the default.
                isNeedSameVisitorIsSet = true;
            }

            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value = "isOverlapAllowed")]
            public void setIsOverlapAllowed(bool isOverlapAllowed)
            {
                isOverlapAllowedValue = isOverlapAllowed;
                isOverlapAllowedIsSet = true;
            }

            /// <summary>
            /// The holder only carries parsed values; fromJson reads its fields directly, so these
            /// accessors throw UnsupportedOperationException.
            /// </summary>
            public override string typeName()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override Optional anchorDetails()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override bool isNeedSameVisitor()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            public override bool isOverlapAllowed()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}

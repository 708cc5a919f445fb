using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Immutable implementation of <see cref="AbstractOptimizationConfig.AbstractElementConnection" />.
    /// <para>Use the builder to create immutable instances:
    /// <code>ElementConnection.builder()</code>.
    /// </para>
    /// <para>Use the static factory method to create immutable instances:
    /// <code>ElementConnection.of()</code>.
    /// </para>
    /// </summary>
    [CheckReturnValue]
    [ParametersAreNonnullByDefault]
    public sealed class ElementConnection : AbstractOptimizationConfig.AbstractElementConnection
    {
        private string fromElementIdValue;

        private string toElementIdValue;

        private ElementConnectionType typeValue;

        /// <returns>The value of the <code>fromElementId</code> attribute</returns>
        [JsonProperty("fromElementId")]
        override public string fromElementId()
        {
            return fromElementIdValue;
        }

        /// <returns>The value of the <code>toElementId</code> attribute</returns>
        [JsonProperty("toElementId")]
        override public string toElementId()
        {
            return toElementIdValue;
        }

        /// <returns>The value of the <code>type</code> attribute</returns>
        [JsonProperty("type")]
        override public ElementConnectionType type()
        {
            return typeValue;
        }

        /// <summary>
        /// Creates a builder for <see cref="ElementConnection" />.
        /// </summary>
        /// <returns>A new ElementConnection builder</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ElementConnection.Builder builder()
        {
            // The null argument only selects the internal constructor overload, since the
            // parameterless one is private.
            return new ElementConnection.Builder((ElementConnection.Builder)null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal ElementConnection(ElementConnection original, string fromElementId, string toElementId, ElementConnectionType type, ElementConnection ignored):this(original, fromElementId, toElementId, type)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ElementConnection(ElementConnection original, string fromElementId, string toElementId, ElementConnectionType type)
        {
            fromElementIdValue = fromElementId;
            toElementIdValue = toElementId;
            typeValue = type;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private ElementConnection(string fromElementId, string toElementId, ElementConnectionType type)
        {
            // This constructor backs the of factory method and checks each argument itself,
            // because it does not pass through the builder.
            fromElementIdValue = (string)Objects.requireNonNull((object)fromElementId, "fromElementId");
            toElementIdValue = (string)Objects.requireNonNull((object)toElementId, "toElementId");
            typeValue = (ElementConnectionType)Objects.requireNonNull((object)type, "type");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, ElementConnection another)
        {
            // Ids are compared by string content and type by its own equals. The callers guarantee
            // that this instance's fields and those of the other instance are non-null.
            if (fromElementIdValue.Equals(another.fromElementIdValue) && toElementIdValue.Equals(another.toElementIdValue) && typeValue.equals((object)another.typeValue))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the <see cref="AbstractOptimizationConfig.AbstractElementConnection.fromElementId()" /> attribute.
        /// A value equality check is used to prevent copying of unchanged value.
        /// </summary>
        /// <param name="value">A new value for fromElementId</param>
        /// <returns>A modified copy of the <code>this</code> object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ElementConnection withFromElementId(string value)
        {
            value = (string)Objects.requireNonNull((object)value, "fromElementId");
            // If the new value equals the current one, the same instance is returned, so callers
            // must not rely on getting a distinct object back.
            if (fromElementIdValue.Equals(value))
            {
                // Returning this is valid because the instance is immutable.
                return this;
            }
            // The private constructor skips null checks, so the values passed here must already be
            // non-null. Here, value was checked above and the other fields came from a built
            // instance.
            return new ElementConnection(this, value, toElementIdValue, typeValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the <see cref="AbstractOptimizationConfig.AbstractElementConnection.toElementId()" /> attribute.
        /// A value equality check is used to prevent copying of unchanged value.
        /// </summary>
        /// <param name="value">A new value for toElementId</param>
        /// <returns>A modified copy of the <code>this</code> object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ElementConnection withToElementId(string value)
        {
            value = (string)Objects.requireNonNull((object)value, "toElementId");
            if (toElementIdValue.Equals(value))
            {
                return this;
            }
            return new ElementConnection(this, fromElementIdValue, value, typeValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a value for the <see cref="AbstractOptimizationConfig.AbstractElementConnection.type()" /> attribute.
        /// A value equality check is used to prevent copying of unchanged value.
        /// </summary>
        /// <param name="value">A new value for type</param>
        /// <returns>A modified copy of the <code>this</code> object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ElementConnection withType(ElementConnectionType value)
        {
            // Reference comparison is used for the type. If the values are the same reference, the
            // existing instance is returned without copying.
            if (typeValue == value)
            {
                return this;
            }
            value = (ElementConnectionType)Objects.requireNonNull((object)value, "type");
            return new ElementConnection(this, fromElementIdValue, toElementIdValue, value);
        }

        /// <summary>
        /// This instance is equal to all instances of <code>ElementConnection</code> that have equal attribute values.
        /// </summary>
        /// <returns><code>true</code> if <code>this</code> is equal to <code>another</code> instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool equals([Nullable] object another)
        {
            if (this == another)
            {
                return true;
            }
            // Only another ElementConnection can compare equal. Other implementations of the
            // abstract type never do, even when their accessor values match.
            if (another is ElementConnection && equalTo(0, (ElementConnection)another))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Computes a hash code from attributes: {@code fromElementId}, {@code toElementId}, {@code type}.
        /// </summary>
        /// <returns>hashCode value</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override int hashCode()
        {
            // The hash starts at 5381 and folds each attribute in as h = h + (h << 5) +
            // attributeHash, which is h * 33 + attributeHash. The constant 172192 is 5381 << 5, so
            // this line is 5381 * 33 + the hash of fromElementId.
            int num = 5381 + (172192 + java.lang.String.instancehelper_hashCode(fromElementIdValue));
            int num2 = num;
            // This folds in toElementId the same way, using the running value. Attribute order
            // matters: swapping the from and to ids usually gives a different hash, which fits
            // equality treating the direction as significant.
            int num3 = num + ((num2 << 5) + java.lang.String.instancehelper_hashCode(toElementIdValue));
            num2 = num3;
            // The type hash is folded in last. Int overflow wraps silently, which is fine for a
            // hash. Equal instances always produce equal hashes because the same three attributes
            // drive both this and equalTo.
            return num3 + ((num2 << 5) + typeValue.hashCode());
        }

        /// <summary>
        /// Prints the immutable value <code>ElementConnection</code> with attribute values.
        /// </summary>
        /// <returns>A string representation of the value</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
        {
            // Because every field is non-null, omitNullValues never drops an attribute here. The
            // output takes the form ElementConnection{fromElementId=..., toElementId=...,
            // type=...}.
            return MoreObjects.toStringHelper("ElementConnection").omitNullValues().add("fromElementId", (object)fromElementIdValue).add("toElementId", (object)toElementIdValue).add("type", (object)typeValue).toString();
        }

        /// <summary>
        /// Creates an instance from the JSON delegate used for deserialization.
        /// </summary>
        /// <param name="json">The JSON-bound delegate object</param>
        /// <returns>An immutable ElementConnection instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Obsolete]
        [Deprecated]
        [JsonCreator(mode = JsonCreator.Mode.DELEGATING)]
        internal static ElementConnection fromJson(Json json)
        {
            ElementConnection.Builder a = builder();
            // JSON fields that are missing or null are skipped rather than passed on, because the
            // builder setters throw on null. The gap is then reported together with any others by
            // build as an IllegalStateException naming every unset attribute.
            if (json.pendingFromElementId != null)
            {
                a.fromElementId(json.pendingFromElementId);
            }
            if (json.pendingToElementId != null)
            {
                a.toElementId(json.pendingToElementId);
            }
            if (json.pendingType != null)
            {
                a.type(json.pendingType);
            }
            // If any of the three properties is absent from the input, deserialization fails here.
            return a.build();
        }

        /// <summary>
        /// Construct a new immutable <code>ElementConnection</code> instance.
        /// </summary>
        /// <param name="fromElementId">The fromElementId for the new instance</param>
        /// <param name="toElementId">The toElementId for the new instance</param>
        /// <param name="type">The type for the new instance</param>
        /// <returns>An immutable ElementConnection instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ElementConnection of(string fromElementId, string toElementId, ElementConnectionType type)
        {
            return new ElementConnection(fromElementId, toElementId, type);
        }

        /// <summary>
        /// Creates an immutable copy of a {@link AbstractOptimizationConfig.AbstractElementConnection} value.
        /// Uses accessors to get values to initialize the new immutable instance.
        /// If an instance is already immutable, it is returned as is.
        /// </summary>
        /// <param name="instance">The instance to copy</param>
        /// <returns>A copied immutable ElementConnection instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ElementConnection copyOf(AbstractOptimizationConfig.AbstractElementConnection instance)
        {
            // An instance that is already of this class is immutable, so it is returned as is
            // rather than copied.
            if (instance is ElementConnection)
            {
                return (ElementConnection)instance;
            }
            // Other implementations go through the builder, so a null accessor result fails in the
            // builder setter with that attribute's name.
            return builder().@from(instance).build();
        }

        public sealed class Builder : Object
        {
            private const long INIT_BIT_FROM_ELEMENT_ID = 1L;

            private const long INIT_BIT_TO_ELEMENT_ID = 2L;

            private const long INIT_BIT_TYPE = 4L;

            /// <summary>
            /// Bits 1, 2 and 4 start set, one for each required attribute, so 7 means nothing has
            /// been assigned yet. Each setter clears its own bit, and build succeeds only once all
            /// three are cleared.
            /// </summary>
            private long initBits = 7L;

            [Nullable]
            private string fromElementIdValue;

            [Nullable]
            private string toElementIdValue;

            [Nullable]
            private ElementConnectionType typeValue;

            /// <summary>
            /// Builds a new <see cref="ElementConnection" />.
            /// </summary>
            /// <returns>An immutable instance of ElementConnection</returns>
            /// <exception cref="IllegalStateException">If some of required attributes are not set</exception>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ElementConnection build()
            {
                // Any remaining bit names an attribute that was never set. Because every setter
                // rejects null, clear bits guarantee that all three fields are non-null when the
                // instance is built.
                if (initBits != 0L)
                {
                    string a = formatRequiredAttributesMessage();
                    throw new IllegalStateException(a);
                }
                // The unchecked constructor is reached here only after the initBits check, so it
                // receives values the setters already null-checked. The trailing null argument
                // only selects this constructor overload.
                return new ElementConnection((ElementConnection)null, fromElementIdValue, toElementIdValue, typeValue, (ElementConnection)null);
            }

            /// <summary>
            /// Initializes the value for the <see cref="AbstractOptimizationConfig.AbstractElementConnection.fromElementId()" /> attribute.
            /// </summary>
            /// <returns><code>this</code> builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty("fromElementId")]
            public ElementConnection.Builder fromElementId(string fromElementId)
            {
                fromElementIdValue = (string)Objects.requireNonNull((object)fromElementId, "fromElementId");
                // Masking with -2 (all bits except 1) clears only the fromElementId bit. Calling
                // the setter again keeps it cleared and replaces the stored value.
                initBits &= -2L;
                return this;
            }

            /// <summary>
            /// Initializes the value for the <see cref="AbstractOptimizationConfig.AbstractElementConnection.toElementId()" /> attribute.
            /// </summary>
            /// <returns><code>this</code> builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty("toElementId")]
            public ElementConnection.Builder toElementId(string toElementId)
            {
                toElementIdValue = (string)Objects.requireNonNull((object)toElementId, "toElementId");
                // Masking with -3 (all bits except 2) clears only the toElementId bit.
                initBits &= -3L;
                return this;
            }

            /// <summary>
            /// Initializes the value for the <see cref="AbstractOptimizationConfig.AbstractElementConnection.type()" /> attribute.
            /// </summary>
            /// <returns><code>this</code> builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty("type")]
            public ElementConnection.Builder type(ElementConnectionType type)
            {
                typeValue = (ElementConnectionType)Objects.requireNonNull((object)type, "type");
                // Masking with -5 (all bits except 4) clears only the type bit.
                initBits &= -5L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                ArrayList a = new ArrayList();
                // Each set bit adds its attribute name in declaration order. For example, initBits
                // of 5 lists fromElementId and type.
                if ((initBits & 1L) != 0L)
                {
                    ((List)a).add((object)"fromElementId");
                }
                if ((initBits & 2L) != 0L)
                {
                    ((List)a).add((object)"toElementId");
                }
                if ((initBits & 4L) != 0L)
                {
                    ((List)a).add((object)"type");
                }
                // The list's text form is appended, giving a message such as "...not set
                // [toElementId]".
                return "Cannot build ElementConnection, some of required attributes are not set " + ((Object)a).toString();
            }

            /// <summary>
            /// Fill a builder with attribute values from the provided <code>AbstractElementConnection</code> instance.
            /// Regular attribute values will be replaced with those from the given instance.
            /// </summary>
            /// <param name="instance">The instance from which to copy values</param>
            /// <returns><code>this</code> builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal ElementConnection.Builder @from(AbstractOptimizationConfig.AbstractElementConnection instance)
            {
                // The instance is checked first so a null argument is reported as "instance"
                // rather than as a failure inside an accessor call.
                Objects.requireNonNull((object)instance, "instance");
                fromElementId(instance.fromElementId());
                toElementId(instance.toElementId());
                type(instance.type());
                return this;
            }

            /// <summary>
            /// Fill a builder with attribute values from the provided <code>ElementConnection</code> instance.
            /// Regular attribute values will be replaced with those from the given instance.
            /// </summary>
            /// <param name="instance">The instance from which to copy values</param>
            /// <returns><code>this</code> builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public ElementConnection.Builder @from(ElementConnection instance)
            {
                return @from((AbstractOptimizationConfig.AbstractElementConnection)instance);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder(ElementConnection.Builder ignored):this()
            {
            }
        }

        [Deprecated]
        [JsonDeserialize]
        [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
        [System.Obsolete]
        internal sealed class Json : AbstractOptimizationConfig.AbstractElementConnection
        {
            /// <summary>
            /// These hold raw values bound by the JSON setters until fromJson moves them into the
            /// builder. They may stay null when the input omits a property.
            /// </summary>
            [Nullable]
            internal string pendingFromElementId;

            [Nullable]
            internal string pendingToElementId;

            [Nullable]
            internal ElementConnectionType pendingType;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [JsonProperty("fromElementId")]
            public void setFromElementId(string fromElementId)
            {
                pendingFromElementId = fromElementId;
            }

            [JsonProperty("toElementId")]
            public void setToElementId(string toElementId)
            {
                pendingToElementId = toElementId;
            }

            [JsonProperty("type")]
            public void setType(ElementConnectionType type)
            {
                pendingType = type;
            }

            /// <summary>
            /// This type only gathers JSON input and is never handed out as a value, so the value
            /// accessors deliberately refuse to answer.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string fromElementId()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override string toElementId()
            {
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override ElementConnectionType type()
            {
                throw new UnsupportedOperationException();
            }
        }
    }
}

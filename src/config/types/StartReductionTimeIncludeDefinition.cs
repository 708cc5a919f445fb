/*
 * Wraps one boolean setting, exposed as isReductionTimeIncludedInWorkingTime, with value equality,
 * a hash and a readable string. Instances come from of or from the nested Builder, which refuses
 * to build until the flag has been set. Jackson fills the nested Json holder and passes it to
 * fromJson, which replays it into a Builder. withIsReductionTimeIncludedInWorkingTime returns this
 * for an unchanged value and a new instance otherwise, so no method shown changes an existing
 * definition.
 */
namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.ConstantPool(new object[] { (byte)81, "Ljavax/annotation/Nullable;" })]
    [global::IKVM.Attributes.SourceFile(null)]
    [global::javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed partial class StartReductionTimeIncludeDefinition : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeIncludeDefinition
    {
        // The only state, so any two instances holding the same value are equal and hash alike,
        // and the type has just two distinct values.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool includedInWorkingTime;

        // Written to JSON under the same property name that the Json holder's setter and the
        // builder method read, so serialized output reads back through fromJson.
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeIncludedInWorkingTime" })]
        public sealed override bool isReductionTimeIncludedInWorkingTime()
        {
            return includedInWorkingTime;
        }

        // Shortcut around the builder; with a boolean as the only field there is nothing to
        // validate, so it calls the private constructor directly.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition of(bool isReductionTimeIncludedInWorkingTime)
        {
            int a = isReductionTimeIncludedInWorkingTime ? 1 : 0;
            return new global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition(a != 0);
        }

        // Used by the builder; the marker only selects this overload.
        internal StartReductionTimeIncludeDefinition(bool isReductionTimeIncludedInWorkingTime, global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition marker)
            : this(isReductionTimeIncludedInWorkingTime)
        {
        }
        // Plain assignment. of, withIsReductionTimeIncludedInWorkingTime and the builder's route
        // through the marker constructor all end here.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

        private StartReductionTimeIncludeDefinition(bool isReductionTimeIncludedInWorkingTime)
        {
            int a = isReductionTimeIncludedInWorkingTime ? 1 : 0;
            this.includedInWorkingTime = a != 0;
        }

        // Returns a Builder whose single required bit is set; the null argument only selects the
        // internal constructor, which chains to the private one.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder builder()
        {
            return new global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder((global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder)null);
        }

        // Compares the one field; equals has already ruled out null and other types before calling
        // this.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0,
            0
        })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition another)
        {
            if (this.includedInWorkingTime == another.includedInWorkingTime)
            {
                return true;
            }

            return false;
        }

        // Returns this when the flag already matches, for example true on an instance holding
        // true. Otherwise it returns a new instance holding value, built directly because a
        // boolean needs no checking.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition withIsReductionTimeIncludedInWorkingTime(bool value)
        {
            int a = value ? 1 : 0;
            if ((this.includedInWorkingTime ? 1 : 0) == a)
            {
                return this;
            }

            return new global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition(a != 0);
        }

        // Checks identity first, then the type test, which also makes equals(null) false, then the
        // field comparison in equalTo.
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
            0,
            1,
            22,
            0,
            0,
            0,
            (byte)81,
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

            if (((object)another is global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition) && equalTo(0, (global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)another))
            {
                return true;
            }

            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Starts from 5381 and adds 5381 shifted left by five (172192) plus the flag's Guava
            // hash, 1231 for true and 1237 for false. So true hashes to 178804 and false to
            // 178810, and equal instances share a hash.
            return 5381 + (172192 + global::com.google.common.primitives.Booleans.hashCode(this.includedInWorkingTime));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Gives output such as
            // StartReductionTimeIncludeDefinition{isReductionTimeIncludedInWorkingTime=true};
            // omitNullValues drops nothing because the one value is a primitive.
            return global::com.google.common.@base.MoreObjects.toStringHelper("StartReductionTimeIncludeDefinition").omitNullValues().@add("isReductionTimeIncludedInWorkingTime", includedInWorkingTime).toString();
        }

        // Works as a delegating creator: Jackson binds the JSON object into a Json holder, then
        // this method replays the flag into a fresh Builder only when the property was present. A
        // JSON object without isReductionTimeIncludedInWorkingTime therefore fails in build with
        // an IllegalStateException naming it, rather than defaulting to false.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING"
        } })]
        [global::System.Obsolete]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition fromJson(global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Json json)
        {
            global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder instanceBuilder = builder();
            if (json.isReductionTimeIncludedInWorkingTimeIsSet)
            {
                instanceBuilder.isReductionTimeIncludedInWorkingTime(json.includedInWorkingTime);
            }

            return instanceBuilder.build();
        }

        // Returns an instance of this class as the same object; any other implementation is read
        // through its accessor into a builder. A Json holder therefore throws
        // UnsupportedOperationException, and null throws NullPointerException naming instance.
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
            0
        })]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeIncludeDefinition instance)
        {
            if ((object)instance is global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)
            {
                return (global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)instance;
            }

            return builder().@from(instance).build();
        }

        // One-bit form of the required-property tracking: initBits starts at 1 and the setter
        // clears it, so build succeeds only after the flag has been set at least once, whichever
        // value it was given.
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Builder : global::java.lang.Object
        {
            /// <summary>
            /// Names bit 1; the methods use the literals 1 and -2 directly instead.
            /// </summary>
            private const long INIT_BIT_IS_REDUCTION_TIME_INCLUDED_IN_WORKING_TIME = 1L;
            private long initBits;
            private bool includedInWorkingTime;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
                // 1 means the flag has not been supplied yet.
                this.initBits = 1L;
            }

            /// <summary>
            /// While the bit is set this gives [isReductionTimeIncludedInWorkingTime]; build calls
            /// it only in that case, so the list it reports is never empty.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                if ((this.initBits & 1L) != 0L)
                {
                    arrayList.add((object)"isReductionTimeIncludedInWorkingTime");
                }

                return "Cannot build StartReductionTimeIncludeDefinition, some of required attributes are not set " + global::java.lang.String.valueOf((object)arrayList);
            }

            /// <summary>
            /// Copies the flag through this builder's own setter so its bit is cleared as well; a
            /// null instance throws NullPointerException naming instance.
            /// </summary>
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder from(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeIncludeDefinition instance)
            {
                global::java.util.Objects.requireNonNull((object)instance, "instance");
                this.isReductionTimeIncludedInWorkingTime(instance.isReductionTimeIncludedInWorkingTime());
                return this;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeIncludedInWorkingTime" })]
            public global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder isReductionTimeIncludedInWorkingTime(bool isReductionTimeIncludedInWorkingTime)
            {
                int a = isReductionTimeIncludedInWorkingTime ? 1 : 0;
                this.includedInWorkingTime = a != 0;
                // -2 clears bit 1 and keeps any others, so the mask drops from 1 to 0; repeated
                // calls leave it at 0 and keep the last value.
                this.initBits &= -2L;
                return this;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            public global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder from(global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition instance)
            {
                // The cast picks the internal overload; with the concrete type, this.from would
                // otherwise resolve to this method again and recurse.
                return this.from((global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeIncludeDefinition)instance);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition build()
            {
                // A non-zero mask means the flag was never set.
                if (this.initBits != 0L)
                {
                    throw new global::java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
                }

                // Reaching here means the setter ran, so includedInWorkingTime holds a supplied
                // value and not just the field's default of false.
                return new global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition(includedInWorkingTime, (global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition)null);
            }

            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Builder(global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition.Builder unused)
                : this()
            {
            }
        }

        // Mutable holder that Jackson fills while reading JSON. Field auto-detection is off, so
        // the value arrives only through the annotated setter, and fromJson then converts the
        // holder. Its accessor throws UnsupportedOperationException, so the value is read only
        // through its fields.
        [global::IKVM.Attributes.SourceFile(null)]
        [global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::System.Obsolete]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE"
        } })]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractStartReductionTimeIncludeDefinition
        {
            internal bool includedInWorkingTime;
            // Becomes true when the setter runs, for either value, so fromJson can tell an
            // explicit false from a missing property.
            internal bool isReductionTimeIncludedInWorkingTimeIsSet;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {
                0
            })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isReductionTimeIncludedInWorkingTime" })]
            public void setIsReductionTimeIncludedInWorkingTime(bool isReductionTimeIncludedInWorkingTime)
            {
                int a = isReductionTimeIncludedInWorkingTime ? 1 : 0;
                this.includedInWorkingTime = a != 0;
                this.isReductionTimeIncludedInWorkingTimeIsSet = true;
            }

            // Always throws, so reading the holder through the abstract type, as copyOf or
            // Builder.from would, raises UnsupportedOperationException.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isReductionTimeIncludedInWorkingTime()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

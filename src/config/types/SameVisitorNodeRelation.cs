/*
 * Holds one non-null type-name string as an immutable value, built through a strict nested builder
 * or read from JSON through a mutable holder. JSON input fills the holder, fromJson copies its
 * value into a builder only when one was given, and build hands the builder to the private
 * constructor. That constructor takes the builder's value or, if none was set, the base class's
 * typeName(). Equality, hashing and text output all depend only on that one string, and
 * withTypeName or copyOf produce further instances without a builder.
 */
using System;

#pragma warning disable CS1718

namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    [global::IKVM.Attributes.ConstantPoolAttribute(new object[] { (byte)92, "Ljavax/annotation/Nullable;" })]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed class SameVisitorNodeRelation : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractSameVisitorNodeRelation
    {
        // Set once in a constructor and never changed afterwards; every constructor path rejects
        // null except the one taking a raw string, which only withTypeName calls after its own
        // null check.
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string typeNameValue;
        // Each call returns a new, empty builder, so builders are never shared between callers.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder builder()
        {
            return new global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder(null);
        }

        // Entry point used by Builder.build; the second argument is ignored and only selects this
        // overload, which forwards to the private constructor.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
        internal SameVisitorNodeRelation(global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder a, global::com.draravan.jopt.config.types.SameVisitorNodeRelation b) : this(a)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
        private SameVisitorNodeRelation(global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder builder)
        {
            // If the builder never received typeName, the value comes from the base class's
            // typeName() and requireNonNull throws NullPointerException with message "typeName"
            // when that is null. Otherwise the builder's stored value is used; it is already
            // non-null because Builder.typeName rejects null.
            this.typeNameValue = !global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder.isTypeNameSet(builder) ? (global::System.String)(object)global::java.util.Objects.requireNonNull(base.typeName(), "typeName") : global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder.getTypeName(builder);
        }

        // Skips the builder entirely, so callers must pass a non-null value themselves.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
        private SameVisitorNodeRelation(global::System.String typeName)
        {
            this.typeNameValue = typeName;
        }

        // Compares only the type names with String equality; equals calls this only after its
        // instanceof check, so another is never null here. The int argument plays no part in the
        // result.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers) })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.SameVisitorNodeRelation another)
        {
            return global::java.lang.String.instancehelper_equals(this.typeNameValue, (object)another.typeNameValue);
        }

        // The JSON property name "typeName" maps to this accessor, so serialized output carries
        // the stored string under that key.
        [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
        public sealed override global::System.String typeName()
        {
            return this.typeNameValue;
        }

        // Returns a copy with a different type name and leaves this instance unchanged.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
        public global::com.draravan.jopt.config.types.SameVisitorNodeRelation withTypeName(global::System.String value)
        {
            // Null is rejected before the comparison, so a null argument throws
            // NullPointerException and never yields an instance.
            value = (global::System.String)(object)global::java.util.Objects.requireNonNull(value, "typeName");
            // An equal string returns the same object rather than a new one, so callers cannot
            // rely on getting a distinct instance back.
            if (global::java.lang.String.instancehelper_equals(this.typeNameValue, (object)value))
            {
                return this;
            }
            return new global::com.draravan.jopt.config.types.SameVisitorNodeRelation(value);
        }

        // Instances with equal type-name strings are equal, whether or not they are the same
        // object.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)92, (byte)0, (byte)0 })]
        public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
        global::System.Object another)
        {
            // Identity check first, so comparing an instance with itself returns true without
            // comparing strings.
            if ((global::System.Object)this == another)
            {
                return true;
            }
            // A null argument or an object of another type fails instanceof and falls through to
            // false.
            if (another is global::com.draravan.jopt.config.types.SameVisitorNodeRelation && this.equalTo(0, (global::com.draravan.jopt.config.types.SameVisitorNodeRelation)another))
            {
                return true;
            }
            return false;
        }

        // Consistent with equals because both use only typeNameValue.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // The constants are added to the string's own hash in 32-bit arithmetic that wraps on
            // overflow. For a string whose hash is 10, the result is 5381 + 172192 + 10 = 177583.
            return 5381 + (172192 + global::java.lang.String.instancehelper_hashCode(this.typeNameValue));
        }

        // Produces output such as SameVisitorNodeRelation{typeName=foo} through Guava's
        // MoreObjects helper.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override global::System.String toString()
        {
            // omitNullValues would drop a null typeName from the text, but the constructors always
            // store a non-null value.
            return global::com.google.common.@base.MoreObjects.toStringHelper("SameVisitorNodeRelation").omitNullValues().add("typeName", (global::System.Object)this.typeNameValue).toString();
        }

        // Jackson uses this as a delegating creator: it first binds the whole JSON value into a
        // Json holder, then this method turns that holder into an immutable instance.
        [global::System.Obsolete]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static global::com.draravan.jopt.config.types.SameVisitorNodeRelation fromJson(global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Json json)
        {
            global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder a = global::com.draravan.jopt.config.types.SameVisitorNodeRelation.builder();
            // A missing or null typeName leaves the builder unset, so build falls back to the base
            // class's typeName().
            if (json.typeNameIsSet)
            {
                a.typeName(json.typeNameValue);
            }
            // A fresh builder is used per call, so the strict check in Builder.typeName cannot
            // trip here.
            return a.build();
        }

        // Turns any implementation of the abstract type into this class.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
        internal static global::com.draravan.jopt.config.types.SameVisitorNodeRelation copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractSameVisitorNodeRelation instance)
        {
            // An instance of this class is returned as it is, with no copy.
            if ((global::System.Object)instance is global::com.draravan.jopt.config.types.SameVisitorNodeRelation)
            {
                return (global::com.draravan.jopt.config.types.SameVisitorNodeRelation)(global::System.Object)instance;
            }
            // Other implementations are rebuilt from their typeName(); a null there makes
            // Builder.typeName throw NullPointerException.
            return global::com.draravan.jopt.config.types.SameVisitorNodeRelation.builder().typeName(instance.typeName()).build();
        }

        // Passes the call on to the base class's of() and returns its result as it is.
        [global::IKVM.Attributes.HideFromJavaAttribute(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
        [global::IKVM.Attributes.NameSigAttribute("<accessstub>0|of", "()Lcom.draravan.jopt.config.types.SameVisitorNodeRelation;")]
        public static global::com.draravan.jopt.config.types.SameVisitorNodeRelation of()
        {
            return global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractSameVisitorNodeRelation.of();
        }

        // Single-use per attribute: typeName may be set at most once, and build may be called
        // repeatedly, each call making a new instance from the same state.
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public sealed class Builder : global::java.lang.Object
        {
            /// <summary>
            /// Bit in optBits that records whether typeName has been set.
            /// </summary>
            private const global::System.Int64 OPT_BIT_TYPE_NAME = 1L;
            /// <summary>
            /// Starts at zero; the only bit ever set is 1L, and it is never cleared.
            /// </summary>
            private global::System.Int64 optBits;
            /// <summary>
            /// Stays null until typeName is called; the constructor reads it only when the set bit
            /// is on.
            /// </summary>
            [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            private global::System.String typeNameValue;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.SameVisitorNodeRelation build()
            {
                return new global::com.draravan.jopt.config.types.SameVisitorNodeRelation(this, (global::com.draravan.jopt.config.types.SameVisitorNodeRelation)null);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
            }

            /// <summary>
            /// Throws IllegalStateException when isSet is true, naming the attribute in the
            /// message; when it is false the call has no effect.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers) })]
            private static void checkNotIsSet(global::System.Boolean isSet, global::System.String name)
            {
                global::System.Int32 a = isSet ? 1 : 0;
                if (a != 0)
                {
                    global::System.String b = global::java.lang.String.instancehelper_concat("Builder of SameVisitorNodeRelation is strict, attribute is already set: ", name);
                    throw new global::java.lang.IllegalStateException(b);
                }
            }

            /// <summary>
            /// Reports whether bit 1L of optBits is on, which typeName turns on after storing a
            /// value.
            /// </summary>
            private global::System.Boolean typeNameIsSet()
            {
                if ((this.optBits & 1L) != (global::System.Int64)0L)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Stores the type name and returns this builder so calls can be chained.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            public global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder typeName(global::System.String typeName)
            {
                // The repeat check runs first, so a second call throws IllegalStateException even
                // if the new value is null.
                global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder.checkNotIsSet(this.typeNameIsSet(), "typeName");
                // A null value throws NullPointerException before the set bit is turned on, so a
                // failed call leaves the builder unset and a later call can still succeed.
                this.typeNameValue = (global::System.String)(object)global::java.util.Objects.requireNonNull(typeName, "typeName");
                // The bit is set only after a value has been stored, so isTypeNameSet being true
                // always means typeNameValue holds a non-null string.
                this.optBits |= 1L;
                return this;
            }

            /// <summary>
            /// Lets the outer class's constructor read the builder's private set flag.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal static global::System.Boolean isTypeNameSet(global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder a)
            {
                return a.typeNameIsSet();
            }

            /// <summary>
            /// Lets the outer class's constructor read the stored value; it is null unless the set
            /// flag is on.
            /// </summary>
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal static global::System.String getTypeName(global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder a)
            {
                return a.typeNameValue;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(global::com.draravan.jopt.config.types.SameVisitorNodeRelation.Builder a) : this()
            {
            }
        }

        // Mutable holder that Jackson fills from JSON before fromJson converts it; field
        // auto-detection is turned off, so only the annotated setter receives data.
        [global::System.Obsolete]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonTypeInfoAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractSameVisitorNodeRelation
        {
            [global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })]
            internal global::System.String typeNameValue;
            // True only after setTypeName received a non-null value; an explicit JSON null counts
            // as not set.
            internal global::System.Boolean typeNameIsSet;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            // Called by Jackson for the "typeName" JSON property. A later call overwrites an
            // earlier one, and passing null clears the flag again.
            [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { default(global::IKVM.Attributes.Modifiers) })]
            [global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            public void setTypeName(global::System.String typeName)
            {
                this.typeNameValue = typeName;
                this.typeNameIsSet = (typeName == null ? 0 : 1) != 0;
            }

            // Throws UnsupportedOperationException, so the holder carries data only into fromJson
            // and cannot serve as a relation value itself.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override global::System.String typeName()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

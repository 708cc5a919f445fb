using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.config;
using com.draravan.jopt.config.types;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Immutable implementation of <seealso cref="AbstractOptimizationConfig.AbstractUKPostCodeConstraint"/>.
    /// <para>
    /// Use the builder to create immutable instances:
    /// {@code UKPostCodeConstraint.builder()}.
    /// </para>
    /// </summary>
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.ConstantPool(new object[] { (byte)138, "Ljavax/annotation/Nullable;" })]
    [global::javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [global::javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed class UKPostCodeConstraint : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeConstraint
    {
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "UKPostCodeConstraint";

        private readonly global::com.google.common.collect.ImmutableList zoneCodesValue;

        private readonly string typeNameValue;

        [global::IKVM.Attributes.Signature("()Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneCodes" })]
        public override global::com.google.common.collect.ImmutableList zoneCodes()
        {
            return zoneCodesValue;
        }

        /// <summary>
        /// Construct a new immutable {@code UKPostCodeConstraint} instance.
        /// </summary>
        /// <param name="zoneCodes">The value for the zoneCodes attribute</param>
        /// <returns>An immutable UKPostCodeConstraint instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeConstraint;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        public static global::com.draravan.jopt.config.types.UKPostCodeConstraint of(global::java.util.List zoneCodes)
        {
            return of((global::java.lang.Iterable)zoneCodes);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4096)]
        internal UKPostCodeConstraint(global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder builder, global::com.draravan.jopt.config.types.UKPostCodeConstraint unused)
            : this(builder)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        private UKPostCodeConstraint(global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder builder)
        {
            // Building the list here freezes the elements added so far; later additions to the
            // same builder do not affect this instance, but a second build() call yields a new
            // instance that also contains them.
            zoneCodesValue = global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder.GetZoneCodesBuilder(builder).build();
            // When the builder never set typeName, the inherited default from the abstract base is
            // used and must be non-null, otherwise construction fails with a NullPointerException
            // naming "typeName". An explicitly set value was already null-checked by
            // Builder.typeName, so it is taken as is.
            typeNameValue = !global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder.ReadTypeNameIsSet(builder) ? (string)global::java.util.Objects.requireNonNull((object)base.typeName(), "typeName") : global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder.ReadTypeName(builder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/config/types/UKPostCode;>;Ljava/lang/String;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private UKPostCodeConstraint(global::com.google.common.collect.ImmutableList zoneCodes, string typeName)
        {
            zoneCodesValue = zoneCodes;
            typeNameValue = typeName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/UKPostCode;>;)V")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        private UKPostCodeConstraint(global::java.lang.Iterable zoneCodes)
        {
            // The input is copied, so later changes to the caller's iterable are not seen. A null
            // element in it makes the copy throw.
            zoneCodesValue = global::com.google.common.collect.ImmutableList.copyOf(zoneCodes);
            // Instances made through of() never carry a custom type label; the default from the
            // base accessor is always used and must not be null.
            typeNameValue = (string)global::java.util.Objects.requireNonNull((object)BaseTypeName(), "typeName");
        }

        /// <summary>
        /// @returns a new UKPostCodeConstraint builder
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UKPostCodeConstraint.Builder builder()
        {
            return new UKPostCodeConstraint.Builder((global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder)null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private bool equalTo(int synthetic, global::com.draravan.jopt.config.types.UKPostCodeConstraint another)
        {
            // Zone code order matters: the lists compare element by element, so the same zones in
            // another order are not equal.
            if (zoneCodesValue.equals((object)another.zoneCodesValue) && global::java.lang.String.instancehelper_equals(typeNameValue, (object)another.typeNameValue))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Construct a new immutable {@code UKPostCodeConstraint} instance from an iterable of zone codes.
        /// </summary>
        /// <param name="zoneCodes">The value for the zoneCodes attribute</param>
        /// <returns>An immutable UKPostCodeConstraint instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeConstraint;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        public static global::com.draravan.jopt.config.types.UKPostCodeConstraint of(global::java.lang.Iterable zoneCodes)
        {
            return new global::com.draravan.jopt.config.types.UKPostCodeConstraint(zoneCodes);
        }

        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
        public sealed override string typeName()
        {
            return typeNameValue;
        }

        /// <summary>
        /// Copy the current immutable object with elements that replace the content of <seealso cref="com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeConstraint.zoneCodes()"/>.
        /// </summary>
        /// <param name="elements">The elements to set</param>
        /// <returns>A modified copy of the {@code this} object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        public global::com.draravan.jopt.config.types.UKPostCodeConstraint withZoneCodes(params global::com.draravan.jopt.config.types.UKPostCode[] elements)
        {
            global::com.google.common.collect.ImmutableList newZoneCodes = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
            return new global::com.draravan.jopt.config.types.UKPostCodeConstraint(newZoneCodes, typeNameValue);
        }

        /// <summary>
        /// Copy the current immutable object with elements that replace the content of <seealso cref="com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeConstraint.zoneCodes()"/>.
        /// A shallow reference equality check is used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="elements">An iterable of zoneCodes elements to set</param>
        /// <returns>A modified copy of {@code this} object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeConstraint;")]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        public global::com.draravan.jopt.config.types.UKPostCodeConstraint withZoneCodes(global::java.lang.Iterable elements)
        {
            // Only reference identity short-circuits here. An iterable with equal contents but a
            // different identity still produces a new instance, so callers relying on "same object
            // back" must pass this instance's own list.
            if ((object)zoneCodesValue == (object)elements) return this;

            global::com.google.common.collect.ImmutableList newZoneCodes = global::com.google.common.collect.ImmutableList.copyOf(elements);
            return new global::com.draravan.jopt.config.types.UKPostCodeConstraint(newZoneCodes, typeNameValue);
        }

        /// <summary>
        /// Copy the current immutable object by setting a <emphasis>non-null</emphasis> value for the <seealso cref="com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeConstraint.typeName()"/> attribute.
        /// An equals check used to prevent copying of the same value by returning {@code this}.
        /// </summary>
        /// <param name="value">A new value for typeName</param>
        /// <returns>A modified copy of the {@code this} object</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        public global::com.draravan.jopt.config.types.UKPostCodeConstraint withTypeName(string value)
        {
            // The null check runs before the equality check, so passing null always throws even
            // though the current label can never be null.
            value = (string)global::java.util.Objects.requireNonNull((object)value, "typeName");
            // An equal label returns this same instance rather than a copy, so callers cannot use
            // reference inequality to detect that a with-call happened.
            if (global::java.lang.String.instancehelper_equals(typeNameValue, (object)value)) return this;
            return new global::com.draravan.jopt.config.types.UKPostCodeConstraint(zoneCodesValue, value);
        }

        /// <summary>
        /// This instance is equal to all instances of {@code UKPostCodeConstraint} that have equal attribute values.
        /// </summary>
        /// <param name="another"/>
        /// <returns>{@code true} if {@code this} is equal to {@code another} instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] { (byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)138, (byte)0, (byte)0 })]
        public sealed override bool equals([global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another)
        {
            // The identity check is a fast path; equalTo alone would also return true for the same
            // instance.
            if ((object)this == another) return true;
            // Only the concrete immutable type is accepted, so another implementation of the
            // abstract constraint with equal values is never equal to this one.
            if (another is global::com.draravan.jopt.config.types.UKPostCodeConstraint && equalTo(0, (UKPostCodeConstraint)another)) return true;
            return false;
        }

        /// <summary>
        /// Computes a hash code from attributes: {@code zoneCodes}, {@code typeName}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Hash follows the djb2-style pattern h = h * 33 + x, seeded with 5381; 172192 equals
            // 5381 shifted left by 5, so the first step is 5381 * 33 + zoneCodes hash. The second
            // step repeats it for typeName. Keep this consistent with equalTo, which compares
            // exactly these two fields.
            int h = 5381 + (172192 + zoneCodesValue.hashCode());
            return h + ((h << 5) + global::java.lang.String.instancehelper_hashCode(typeNameValue));
        }

        /// <summary>
        /// Prints the immutable value {@code UKPostCodeConstraint} with attribute values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Attributes print in declaration order, zoneCodes then typeName; omitNullValues has
            // no effect in practice because neither field can be null.
            return global::com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME).omitNullValues().@add("zoneCodes", (object)zoneCodesValue).@add("typeName", (object)typeNameValue).toString();
        }

        /// <summary>
        /// Used to deserialize into an instance of immutable object.
        /// </summary>
        [global::System.ObsoleteAttribute()]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static UKPostCodeConstraint fromJson(UKPostCodeConstraint.Json json)
        {
            UKPostCodeConstraint.Builder jsonBuilder = builder();
            // Null appears only if JSON explicitly sets zoneCodes to null, since the Json holder
            // starts with an empty list; in both that case and the absent case the result has no
            // zone codes.
            if (json.zoneCodesValue != null)
            {
                jsonBuilder.addAllZoneCodes(json.zoneCodesValue);
            }

            // A typeName given as JSON null counts as not set, so the base default applies instead
            // of failing the builder's null check.
            if (json.typeNameIsSet)
            {
                jsonBuilder.typeName(json.typeNameValue);
            }

            return jsonBuilder.build();
        }

        /// <summary>
        /// Creates an immutable copy of a <seealso cref="AbstractOptimizationConfig.AbstractUKPostCodeConstraint"/> value.
        /// Uses accessors to get values to initialize the new immutable instance.
        /// If an instance is already immutable, it is returned as is.
        /// </summary>
        /// <param name="instance">The instance to copy</param>
        /// <returns>A copied immutable UKPostCodeConstraint instance</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
        internal static global::com.draravan.jopt.config.types.UKPostCodeConstraint copyOf(global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeConstraint instance)
        {
            // Instances already of this immutable type are returned unchanged instead of being
            // copied, because they cannot change.
            if ((object)instance is UKPostCodeConstraint) return (UKPostCodeConstraint)(object)instance;
            // Any other implementation is read through its accessors; its typeName must be
            // non-null or the builder throws.
            return builder().addAllZoneCodes(instance.zoneCodes()).typeName(instance.typeName()).build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4177)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::java.util.List ZoneCodesJavaList()
        {
            return zoneCodes();
        }

        internal string BaseTypeName()
        {
            return base.typeName();
        }

        /// <summary>
        /// Builds instances of type {@code UKPostCodeConstraint}.
        /// Initialize attributes and then invoke the <seealso cref="#build()"/> method to create an
        /// immutable instance.
        /// 
        /// <para><em>{@code UKPostCodeConstraint.Builder} is not thread safe and generally should not be stored in a field or collection,
        /// but instead used immediately to create instances.</em></para>
        /// </summary>
        [global::IKVM.Attributes.SourceFile(null)]
        public sealed class Builder : global::java.lang.Object
        {
            private global::com.google.common.collect.ImmutableList.Builder zoneCodes;

            private string typeNameValue;

            /// <summary>
            /// Bit 0 records whether typeName was set; a set flag separate from the value lets the
            /// builder tell "not set" apart from a default.
            /// </summary>
            private long optBits;

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                zoneCodes = global::com.google.common.collect.ImmutableList.builder();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
            private static void checkNotIsSet(bool isSet, string name)
            {
                // The builder is strict: each single-valued attribute may be set at most once, and
                // a second attempt fails rather than silently overwriting.
                if (isSet)
                {
                    string message = global::java.lang.String.instancehelper_concat("Builder of UKPostCodeConstraint is strict, attribute is already set: ", name);
                    throw new global::java.lang.IllegalStateException(message);
                }
            }

            private bool typeNameIsSet()
            {
                // Only bit 0 is used, for typeName; zone codes need no flag since adding to them
                // is always allowed.
                if ((optBits & 1L) != 0L) return true;
                return false;
            }

            /// <summary>
            /// Adds one element to <seealso cref="AbstractOptimizationConfig.AbstractUKPostCodeConstraint.zoneCodes()"/> list.
            /// </summary>
            /// <param name="element">A zoneCodes element</param>
            /// <returns>{@code this} builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
            public global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder addZoneCodes(global::com.draravan.jopt.config.types.UKPostCode element)
            {
                // Elements accumulate in call order and duplicates are kept; the Guava list
                // builder rejects a null element.
                zoneCodes.@add((object)element);
                return this;
            }

            /// <summary>
            /// Adds elements to <seealso cref="AbstractOptimizationConfig.AbstractUKPostCodeConstraint.zoneCodes()"/> list.
            /// </summary>
            /// <param name="elements">An array of zoneCodes elements</param>
            /// <returns>{@code this} builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
            public global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder addZoneCodes(params global::com.draravan.jopt.config.types.UKPostCode[] elements)
            {
                zoneCodes.@add((object[])elements);
                return this;
            }

            /// <summary>
            /// Adds elements to <seealso cref="AbstractOptimizationConfig.AbstractUKPostCodeConstraint.zoneCodes()"/> list.
            /// </summary>
            /// <param name="elements">An iterable of zoneCodes elements</param>
            /// <returns>{@code this} builder for use in a chained invocation</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/UKPostCode;>;)Lcom/draravan/jopt/config/types/UKPostCodeConstraint$Builder;")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
            public global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder addAllZoneCodes(global::java.lang.Iterable elements)
            {
                zoneCodes.addAll((global::java.lang.Iterable)elements);
                return this;
            }

            /// <summary>
            /// Initializes the value for the <seealso cref="AbstractOptimizationConfig.AbstractUKPostCodeConstraint.typeName()"/> attribute.
            /// 
            /// <para><em>If not set, this attribute will have a default value as returned by the initializer of <seealso cref="AbstractOptimizationConfig.AbstractUKPostCodeConstraint.typeName()"/>.</em></para> </summary>
            /// <param name="typeName">The value for typeName </param>
            /// <returns>{@code this} builder for use in a chained invocation </returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            public global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder typeName(string typeName)
            {
                // The strictness check runs before the null check, so a second call throws
                // IllegalStateException even when its argument is null.
                checkNotIsSet(typeNameIsSet(), "typeName");
                typeNameValue = (string)global::java.util.Objects.requireNonNull((object)typeName, "typeName");
                // The flag is set only after the null check succeeds, so a rejected null leaves
                // the attribute unset and a later valid call is still allowed.
                optBits |= 1L;
                return this;
            }

            /// <summary>
            /// Builds a new <seealso cref="UKPostCodeConstraint UKPostCodeConstraint"/>.
            /// </summary>
            /// <returns>An immutable instance of UKPostCodeConstraint</returns>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UKPostCodeConstraint build()
            {
                // The second argument is only a marker to reach the private constructor and is
                // always null.
                return new global::com.draravan.jopt.config.types.UKPostCodeConstraint(this, (global::com.draravan.jopt.config.types.UKPostCodeConstraint)null);
            }

            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4104)]
            internal static global::com.google.common.collect.ImmutableList.Builder GetZoneCodesBuilder(global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder builder)
            {
                return builder.zoneCodes;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4104)]
            internal static bool ReadTypeNameIsSet(global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder builder)
            {
                return builder.typeNameIsSet();
            }

            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4104)]
            internal static string ReadTypeName(global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder builder)
            {
                return builder.typeNameValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers((global::IKVM.Attributes.Modifiers)4096)]
            internal Builder(global::com.draravan.jopt.config.types.UKPostCodeConstraint.Builder unused)
                : this()
            {
            }
        }

        /// <summary>
        /// Utility type used to correctly read immutable object from JSON representation.
        /// </summary>
        [global::System.ObsoleteAttribute()]
        [global::IKVM.Attributes.SourceFile(null)]
        [global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonTypeInfoAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractUKPostCodeConstraint
        {
            internal global::java.util.List zoneCodesValue;

            internal string typeNameValue;

            internal bool typeNameIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
                // Starting with an empty list means a JSON document without zoneCodes still yields
                // an instance with zero zones.
                zoneCodesValue = global::com.google.common.collect.ImmutableList.of();
            }

            [global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;)V")]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneCodes" })]
            public void setZoneCodes(global::java.util.List zoneCodes)
            {
                zoneCodesValue = zoneCodes;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            public void setTypeName(string typeName)
            {
                typeNameValue = typeName;
                // Tracks presence separately so that an absent or null typeName leaves the default
                // in place during fromJson.
                typeNameIsSet = typeName != null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/UKPostCode;>;")]
            public sealed override global::java.util.List zoneCodes()
            {
                // This holder exists only to collect JSON input; reading values through the
                // abstract accessors is not supported, and fromJson reads the fields directly.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string typeName()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

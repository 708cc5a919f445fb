/*
 * Defines an immutable value holding a list of type names and a single type name, with a strict
 * builder, copy-on-change "with" methods and a JSON binding path. Every public way of making an
 * instance ends in validate, which runs check() before the instance is handed out. The builder
 * collects names in a Guava list builder and records in a bit whether typeName was given; the
 * private constructor reads that state and otherwise uses the base class's typeName(). Jackson
 * first fills the nested Json holder, then fromJson replays its values into a builder.
 */
using com.draravan.jopt.config;
using com.draravan.jopt.config.types;
using com.google.common.@base;
using com.google.common.collect;
using IKVM.Attributes;
using java.lang;
using java.util;
using javax.annotation;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#pragma warning disable 109


namespace com.draravan.jopt.config.types
{
    [SourceFile(null)]
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte) 64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [javax.annotation.CheckReturnValueAttribute(new object[] { (byte) 64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed partial class TypeConstraint : AbstractOptimizationConfig.AbstractTypeConstraint
    {
		// Fields (declared nowhere else).
		internal global::com.google.common.collect.ImmutableList typeNameList;
		// Never null once construction finishes, because both paths that fill it go through
		// requireNonNull or an existing instance's value.
		internal string typeNameText;

        // Serialized as the "typeNames" JSON property; returns the stored immutable list itself,
        // not a copy.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeNames" })]
        [Signature("()Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;")]
        public override com.google.common.collect.ImmutableList typeNames() => this.typeNameList;

        // Forwards to the Iterable overload so both entry points copy and validate in the same
        // way.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/List<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/TypeConstraint;")]
        public static TypeConstraint of(java.util.List typeNames) => TypeConstraint.of((Iterable)typeNames);

        // The second argument is ignored; this constructor only gives the nested Builder a way to
        // reach the private builder constructor.
        [Modifiers(Modifiers.Synthetic)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal TypeConstraint(TypeConstraint.Builder builder, TypeConstraint unused) : this(builder)
        {
        }

        // The builder path's last step: runs the instance's check() through validate and returns
        // the same instance.
        [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TypeConstraint FinishBuild(TypeConstraint instance) => TypeConstraint.validate(instance);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private TypeConstraint(TypeConstraint.Builder builder)
        {
            // build() takes a snapshot, so names the builder gets after this call do not change
            // this instance.
            this.typeNameList = TypeConstraint.Builder.GetTypeNamesBuilder(builder).build();
            string typeName;
            // If the builder never received typeName, the base class's typeName() supplies the
            // value, and a null there fails with NullPointerException naming "typeName".
            if (!TypeConstraint.Builder.HasTypeName(builder))
                typeName = (string) java.util.Objects.requireNonNull((object) base.typeName(), "typeName");
            else
                typeName = TypeConstraint.Builder.GetTypeNameValue(builder);
            this.typeNameText = typeName;
        }

        // Used by the with-methods; it trusts its arguments, so callers have already copied the
        // list and null-checked the name.
        [Signature("(Lcom/google/common/collect/ImmutableList<Ljava/lang/String;>;Ljava/lang/String;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TypeConstraint(
            ImmutableList typeNames,
            string typeName)
        {
            this.typeNameList = typeNames;
            this.typeNameText = typeName;
        }

        [Signature("(Ljava/lang/Iterable<Ljava/lang/String;>;)V")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TypeConstraint(Iterable typeNames)
        {
            // Guava copyOf rejects null elements and may reuse an input that is already an
            // ImmutableList.
            this.typeNameList = com.google.common.collect.ImmutableList.copyOf(typeNames);
            // typeNameList is assigned first, so the base class's typeName() runs while
            // typeNameText is still null.
            this.typeNameText = (string) java.util.Objects.requireNonNull((object) this.BaseTypeName(), "typeName");
        }

        // Value comparison: lists compare element by element in order, and the names compare as
        // strings.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int seed, TypeConstraint another)
        {
            if (this.typeNameList.equals((object) another.typeNameList)
                && java.lang.String.instancehelper_equals(this.typeNameText, (object) another.typeNameText))
                return true;
            return false;
        }

        // Each call starts a fresh builder with an empty name list and no typeName set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TypeConstraint.Builder builder() => new TypeConstraint.Builder((TypeConstraint.Builder) null);

        // Unlike the builder, this path never takes an explicit typeName; the base class's
        // typeName() always supplies it.
        [Signature("(Ljava/lang/Iterable<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/TypeConstraint;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TypeConstraint of(Iterable typeNames) =>
            TypeConstraint.validate(new TypeConstraint(typeNames));

        // Shared by every factory and with-method, so no instance leaves this class without
        // check() having run on it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static TypeConstraint validate(TypeConstraint instance)
        {
            instance.check();
            return instance;
        }

        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
        public sealed override string typeName() => this.typeNameText;

        // Always builds a new instance, even when the given elements equal the current list; there
        // is no shortcut as in the Iterable overload.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeConstraint withTypeNames(params string[] elements) =>
            TypeConstraint.validate(new TypeConstraint(
                com.google.common.collect.ImmutableList.copyOf((object[]) elements), this.typeNameText));

        [Signature("(Ljava/lang/Iterable<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/TypeConstraint;")]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeConstraint withTypeNames(Iterable elements)
        {
            // A reference check only: passing this instance's own list returns this, while an
            // equal but different list still yields a new validated copy.
            if ((object) this.typeNameList == (object) elements)
                return this;
            return TypeConstraint.validate(new TypeConstraint(com.google.common.collect.ImmutableList.copyOf(elements),
                this.typeNameText));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TypeConstraint withTypeName(string value)
        {
            // Null is rejected before the comparison, so the equality test below never sees a null
            // argument.
            value = (string) java.util.Objects.requireNonNull((object) value, "typeName");
            // An equal name returns the same instance, skipping both allocation and validation.
            if (java.lang.String.instancehelper_equals(this.typeNameText, (object) value))
                return this;
            return TypeConstraint.validate(new TypeConstraint(this.typeNameList, value));
        }

        [RuntimeVisibleTypeAnnotations(new byte[]
            {
                (byte) 0,
                (byte) 1,
                (byte) 22,
                (byte) 0,
                (byte) 0,
                (byte) 0,
                (byte) 143,
                (byte) 0,
                (byte) 0
            })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override bool equals([javax.annotation.NullableAttribute(new object[] { (byte) 64, "Ljavax/annotation/Nullable;" })] object another)
        {
            // Identity is tested first; any other TypeConstraint falls through to the
            // field-by-field comparison, and objects of other types are never equal.
            if ((object) this == another)
                return true;
            if (another is TypeConstraint && this.equalTo(0, (TypeConstraint) another))
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Combines the fields in the style h * 33 + next. For example, an empty list (List
            // hash 1) gives hashAuto = 5381 + 172193 = 177574, and the result is 177574 * 33 + the
            // name's hash = 5859942 + the name's hash.
            int hashAuto = 5381 + (172192 + this.typeNameList.hashCode());
            return hashAuto + (hashAuto << 5) + java.lang.String.instancehelper_hashCode(this.typeNameText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Produces text such as TypeConstraint{typeNames=[a, b], typeName=x}; fields that are
            // null would be left out.
            return MoreObjects.toStringHelper("TypeConstraint").omitNullValues().@add("typeNames", (object) this.typeNameList)
                .@add("typeName", (object) this.typeNameText).toString();
        }

        // Jackson's delegating creator: the JSON is first bound to the Json holder, and this
        // method turns that holder into a validated instance.
        [Obsolete]
        [java.lang.DeprecatedAttribute(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TypeConstraint fromJson(TypeConstraint.Json json)
        {
            TypeConstraint.Builder builder = TypeConstraint.builder();
            // setTypeNames can store null, so the list is copied only when it is present; a
            // missing property leaves the holder's empty default list.
            if ((object) json.typeNameList != null)
                builder.addAllTypeNames(json.typeNameList);
            // A typeName that is absent or null in the JSON leaves the builder unset, so the base
            // class's typeName() supplies it.
            if (json.typeNameIsSet)
                builder.typeName(json.typeNameText);
            return builder.build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static TypeConstraint copyOf(AbstractOptimizationConfig.AbstractTypeConstraint instance)
        {
            // An existing TypeConstraint is returned as is, without running validation again.
            if ((object) instance is TypeConstraint)
                return (TypeConstraint) (object) instance;
            TypeConstraint.Builder builder = TypeConstraint.builder();
            // Other implementations are copied through the builder, so their list is copied,
            // checked for nulls and validated.
            builder.addAllTypeNames(instance.typeNames());
            builder.typeName(instance.typeName());
            return builder.build();
        }

        // Returns the same list object as typeNames(), typed as java.util.List.
        [Modifiers(Modifiers.Synthetic | Modifiers.Public | Modifiers.Final | Modifiers.Bridge)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public java.util.List TypeNamesList() => this.typeNames();

        // Lets the constructors reach the inherited typeName() even though this class overrides
        // typeName().
        internal string BaseTypeName() => base.typeName();

        [SourceFile(null)]
        public sealed partial class Builder : java.lang.Object
        {
			// Fields (declared nowhere else).
			internal long optBits;
			/// <summary>
			/// Collects names across every add call in insertion order; duplicates are kept.
			/// </summary>
			internal global::com.google.common.collect.ImmutableList.Builder typeNames;
			/// <summary>
			/// Meaningful only while bit 1 of optBits is set.
			/// </summary>
			internal string typeNameValue;

            /// <summary>
            /// Private, so the only way to get a builder is TypeConstraint.builder().
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder() => this.typeNames = com.google.common.collect.ImmutableList.builder();

            /// <summary>
            /// Enforces the builder's rule that a single-valued attribute may be set once; a
            /// repeated set throws IllegalStateException.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool isSet, string name)
            {
                if (!isSet)
                    return;
                string msg = java.lang.String.instancehelper_concat("Builder of TypeConstraint is strict, attribute is already set: ", name);
                throw new IllegalStateException(msg);
            }

            /// <summary>
            /// Bit 1 of optBits records whether typeName was called.
            /// </summary>
            private bool typeNameIsSet()
            {
                if (((long) this.optBits & 1L) != 0L)
                    return true;
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addTypeNames(string element)
            {
                // Guava's list builder throws on a null element, so bad input fails here rather
                // than at build().
                this.typeNames.@add((object) element);
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addTypeNames(params string[] elements)
            {
                // Adds the array elements in their order.
                this.typeNames.@add((object[]) elements);
                return this;
            }

            [Signature("(Ljava/lang/Iterable<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/TypeConstraint$Builder;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder addAllTypeNames(Iterable elements)
            {
                // Accepts any Iterable; the elements are appended after those already collected.
                this.typeNames.addAll(elements);
                return this;
            }

            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public Builder typeName(string typeName)
            {
                // The check comes before the assignment, so a second call throws and the first
                // value is kept.
                checkNotIsSet(typeNameIsSet(), "typeName");
                this.typeNameValue = (string) java.util.Objects.requireNonNull((object) typeName, "typeName");
                // The bit is set only after the null check succeeds, so a rejected null leaves
                // typeName unset.
                this.optBits |= 1L;
                return this;
            }

            /// <summary>
            /// The builder stays usable; each call makes and validates a new instance from its
            /// current contents.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public TypeConstraint build() => TypeConstraint.FinishBuild(new TypeConstraint(this, (TypeConstraint) null));

            /// <summary>
            /// Read-only accessors that let the outer class's constructor reach the builder's
            /// private state.
            /// </summary>
            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static ImmutableList.Builder GetTypeNamesBuilder(Builder builder) => builder.typeNames;

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool HasTypeName(Builder builder) => builder.typeNameIsSet();

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static string GetTypeNameValue(Builder builder) => builder.typeNameValue;

            /// <summary>
            /// The argument is ignored; this constructor only makes the private no-argument
            /// constructor reachable from TypeConstraint.builder().
            /// </summary>
            [Modifiers(Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Builder(Builder builder)
            : this()
            {
            }
        }

        [Obsolete]
        [SourceFile(null)]
        [java.lang.DeprecatedAttribute(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [com.fasterxml.jackson.annotation.JsonTypeInfoAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        [com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte) 101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed partial class Json : AbstractOptimizationConfig.AbstractTypeConstraint
        {
			// Fields (declared nowhere else).
			internal bool typeNameIsSet;
			// Starts as an empty list, but Jackson may set it to null.
			internal global::java.util.List typeNameList;
			// Kept together with typeNameIsSet so that fromJson can tell a missing name from a
			// present one.
			internal string typeNameText;

            // The empty default means a JSON object with no typeNames property yields an empty
            // list instead of null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json() => this.typeNameList = com.google.common.collect.ImmutableList.of();

            [Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeNames" })]
            public void setTypeNames(java.util.List typeNames) => this.typeNameList = typeNames;

            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte) 64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            public void setTypeName(string typeName)
            {
                // A null name is stored but counted as unset, so it acts the same as an absent
                // property.
                this.typeNameText = typeName;
                this.typeNameIsSet = typeName != null;
            }

            [Signature("()Ljava/util/List<Ljava/lang/String;>;")]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed java.util.List typeNames()
            {
                // The holder is read only through its fields by fromJson; its value accessors
                // always throw.
                throw new UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed string typeName()
            {
                // Same as typeNames(): this accessor always throws, because fromJson reads
                // typeNameText directly instead.
                throw new UnsupportedOperationException();
            }
        }
    }
}

/*
 * Holds an immutable zone-number constraint: a list of ZoneNumber codes plus a type name.
 * Instances come from the static of factories, from the strict Builder, from copyOf on any
 * AbstractZoneNumberConstraint, or from Jackson. For Jackson, the input is first bound into the
 * mutable Json holder, and fromJson then replays it into a Builder. Each path ends in a private
 * constructor that stores an ImmutableList and a non-null type name, using the base class's
 * typeName() when no name is supplied. The with methods return this when nothing changes and
 * otherwise a new instance, so no instance is changed after construction.
 */
using com.draravan.jopt.config.types;
using com.google.common.collect;
using System;
using com.fasterxml.jackson.annotation;
using System.ComponentModel;
using com.google.common.@base;
using java.util;
using com.fasterxml.jackson.databind.annotation;

namespace com.draravan.jopt.config.types {
    /// <summary>
    /// Both fields are assigned once in a constructor. Equality, hashing and toString are all built
    /// from the same two fields: zone codes first, then type name.
    /// </summary>
    [javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
    [javax.annotation.CheckReturnValueAttribute(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed class ZoneNumberConstraint : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumberConstraint {
        // Never null: every constructor fills it from ImmutableList.copyOf, from an
        // ImmutableList.Builder, or from another instance's list. Guava rejects null elements on
        // each of these paths.
        private readonly global::com.google.common.collect.ImmutableList zoneCodesValue;
        // Non-null on every constructed instance, because each path either runs it through
        // requireNonNull or copies it from an instance that already holds one. equalTo and
        // withTypeName call equals on it directly and rely on this.
        private readonly string typeNameValue;

        // Returns the stored list itself rather than a copy; callers still cannot change it
        // because it is an ImmutableList.
        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneCodes" })]
        public new global::com.google.common.collect.ImmutableList zoneCodes() {
            return zoneCodesValue;
        }

        // The cast to Iterable selects the Iterable overload of of; without it the call would
        // resolve back to this method and recurse.
        public static global::com.draravan.jopt.config.types.ZoneNumberConstraint of(global::java.util.List zoneCodes) {
            return global::com.draravan.jopt.config.types.ZoneNumberConstraint.of((global::java.lang.Iterable)zoneCodes);
        }

        // Entry point for Builder.build(); the second argument only selects this overload and is
        // never read.
        internal ZoneNumberConstraint(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder, global::com.draravan.jopt.config.types.ZoneNumberConstraint ignored) : this(builder) {
        }

        // Reads the builder's private state through its static accessors. If no codes were added,
        // the result is an empty list.
        private ZoneNumberConstraint(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder) {
            this.zoneCodesValue = global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder.GetZoneCodesBuilder(builder).build();
            // A type name set on the builder wins. Otherwise the base class default is used, and
            // requireNonNull throws NullPointerException with the message typeName if that default
            // is null.
            this.typeNameValue = !global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder.IsTypeNameSet(builder) ? (string)global::java.util.Objects.requireNonNull((object)base.typeName(), "typeName") : global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder.GetTypeNameInput(builder);
        }

        // Stores both arguments as given, with no copy and no null check. The with methods pass a
        // list that is already immutable and a name already known to be non-null.
        private ZoneNumberConstraint(global::com.google.common.collect.ImmutableList zoneCodes, string typeName) {
            this.zoneCodesValue = zoneCodes;
            this.typeNameValue = typeName;
        }

        // Backs the of factories: it copies the codes and always takes the base class's default
        // type name, because this path has no way to supply one.
        private ZoneNumberConstraint(global::java.lang.Iterable zoneCodes) {
            this.zoneCodesValue = global::com.google.common.collect.ImmutableList.copyOf(zoneCodes);
            // BaseTypeName is used instead of typeName() because this class overrides typeName()
            // to return typeNameValue, which is still unassigned at this point.
            this.typeNameValue = (string)global::java.util.Objects.requireNonNull((object)this.BaseTypeName(), "typeName");
        }

        // Each call returns a fresh, empty builder; the null argument only selects the internal
        // constructor.
        public static global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder() {
            return new global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder((global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder)null);
        }

        // Zone codes are compared with list equality, so order and duplicates matter: [A, B] and
        // [B, A] are not equal. The name comparison calls equals on this instance's name, which
        // the constructors keep non-null.
        private bool equalTo(int synthetic, com.draravan.jopt.config.types.ZoneNumberConstraint another) {
            return global::java.util.Objects.equals((object)this.zoneCodesValue, (object)another.zoneCodesValue) && global::java.lang.String.instancehelper_equals(this.typeNameValue, (object)another.typeNameValue);
        }

        // Copies the iterable into a new ImmutableList, so later changes to the caller's
        // collection do not reach the constraint.
        public static global::com.draravan.jopt.config.types.ZoneNumberConstraint of(global::java.lang.Iterable zoneCodes) {
            return new com.draravan.jopt.config.types.ZoneNumberConstraint(zoneCodes);
        }

        [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
        public override string typeName() {
            return this.typeNameValue;
        }

        // Always builds a new instance, even when the array holds the same codes; an empty array
        // yields an empty list.
        public com.draravan.jopt.config.types.ZoneNumberConstraint withZoneCodes(params com.draravan.jopt.config.types.ZoneNumber[] elements) {
            global::com.google.common.collect.ImmutableList a = global::com.google.common.collect.ImmutableList.copyOf((object[])elements);
            return new com.draravan.jopt.config.types.ZoneNumberConstraint(a, this.typeNameValue);
        }

        public com.draravan.jopt.config.types.ZoneNumberConstraint withZoneCodes(global::java.lang.Iterable elements) {
            // A reference check only. Passing the exact list this instance holds returns this, but
            // an equal list from elsewhere is still copied into a new instance.
            if ((object)this.zoneCodesValue == (object)elements) {
                return this;
            } else {
                global::com.google.common.collect.ImmutableList a = global::com.google.common.collect.ImmutableList.copyOf(elements);
                return new com.draravan.jopt.config.types.ZoneNumberConstraint(a, this.typeNameValue);
            }
        }

        // Rejects null with NullPointerException before comparing. When the name is unchanged it
        // returns this, so no new object is made.
        public com.draravan.jopt.config.types.ZoneNumberConstraint withTypeName(string value) {
            value = (string)global::java.util.Objects.requireNonNull((object)value, "typeName");
            return global::java.lang.String.instancehelper_equals(this.typeNameValue, (object)value) ? this : new com.draravan.jopt.config.types.ZoneNumberConstraint(this.zoneCodesValue, value);
        }

        // Checks identity first, then the type. Null or any other type, including other
        // AbstractZoneNumberConstraint implementations, gives false.
        public override bool equals([global::javax.annotation.NullableAttribute(new object[] { (byte)64, "Ljavax/annotation/Nullable;" })] object another) {
            if ((object) this == another) {
                return true;
            } else {
                return another is com.draravan.jopt.config.types.ZoneNumberConstraint && this.equalTo(0, (com.draravan.jopt.config.types.ZoneNumberConstraint)another) ? true : false;
            }
        }

        public override int hashCode() {
            // 172192 is 5381 shifted left by 5, so a = 5381 + (5381 << 5) + list hash. The return
            // repeats the same mix with the name: a + (a << 5) + name hash, wrapping on int
            // overflow. Both parts come from the fields that equalTo compares, so equal instances
            // hash equally.
            int a = 5381 + (172192 + global::java.util.Objects.hashCode((object)this.zoneCodesValue));
            int b = a;
            return a + ((b << 5) + global::java.util.Objects.hashCode((object)this.typeNameValue));
        }

        // omitNullValues drops null fields from the output, although both fields are non-null on a
        // constructed instance. TYPE_NAME supplies the leading label.
        public override string toString() {
            return global::com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME).omitNullValues().@add("zoneCodes", (object)this.zoneCodesValue).@add("typeName", (object)this.typeNameValue).toString();
        }

        // Jackson delegating creator: once the input is bound into a Json holder, this method
        // replays it into a Builder, so JSON input gets the same defaults and checks as build().
        [System.Obsolete]
        [java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "DELEGATING" } })]
        internal static com.draravan.jopt.config.types.ZoneNumberConstraint fromJson(com.draravan.jopt.config.types.ZoneNumberConstraint.Json json) {
            com.draravan.jopt.config.types.ZoneNumberConstraint.Builder a = global::com.draravan.jopt.config.types.ZoneNumberConstraint.builder();
            // A JSON null for zoneCodes makes setZoneCodes store null; skipping it leaves the
            // builder's list empty. An absent property keeps the empty default from the Json
            // constructor.
            if (json.zoneCodesValue != null) {
                a.addAllZoneCodes(json.zoneCodesValue);
            }

            // Only a non-null name counts as set, so a missing or null typeName falls back to the
            // base class default in the constructor.
            if (json.typeNameIsSet) {
                a.typeName(json.typeNameValue);
            }

            return a.build();
        }

        // Returns the argument itself when it is already this class. Otherwise it copies the codes
        // and name through the builder, which throws NullPointerException if instance.typeName()
        // or any code is null.
        internal static com.draravan.jopt.config.types.ZoneNumberConstraint copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumberConstraint instance) {
            return instance is com.draravan.jopt.config.types.ZoneNumberConstraint ? (com.draravan.jopt.config.types.ZoneNumberConstraint)instance : global::com.draravan.jopt.config.types.ZoneNumberConstraint.builder().addAllZoneCodes(instance.zoneCodes()).typeName(instance.typeName()).build();
        }

        // Returns the same ImmutableList as zoneCodes(), typed as java.util.List and hidden from
        // editor browsing.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::java.util.List ZoneCodesList() {
            return this.zoneCodes();
        }

        // Gives the constructors the base class's typeName() without going through this class's
        // override.
        internal string BaseTypeName() {
            return base.typeName();
        }

        // Mutable collector. Zone codes may be added any number of times and accumulate in call
        // order, while typeName may be set at most once.
        public sealed class Builder : object {
            /// <summary>
            /// Its build() is called by the outer constructor. Adding a null element fails at the
            /// add call with NullPointerException.
            /// </summary>
            private global::com.google.common.collect.ImmutableList.Builder zoneCodes;
            /// <summary>
            /// Bit 1 records that typeName was set. This flag, not a null check on typeNameValue,
            /// decides whether the constructor uses the default.
            /// </summary>
            private long optBits;
            private string typeNameValue;

            private Builder() {
                this.zoneCodes = global::com.google.common.collect.ImmutableList.builder();
            }

            /// <summary>
            /// Enforces the strict rule: setting the same attribute a second time throws
            /// IllegalStateException naming that attribute.
            /// </summary>
            private static void checkNotIsSet(bool isSet, string name) {
                if (isSet) {
                    string a = string.Concat("Builder of ZoneNumberConstraint is strict, attribute is already set: " , name);
                    throw new global::java.lang.IllegalStateException(a);
                }
            }

            private bool typeNameIsSet() {
                return (this.optBits & 1L) != 0L;
            }

            public com.draravan.jopt.config.types.ZoneNumberConstraint.Builder addZoneCodes(com.draravan.jopt.config.types.ZoneNumber element) {
                this.zoneCodes.add((object)element);
                return this;
            }

            /// <summary>
            /// Appends the array's elements in order; an empty array adds nothing.
            /// </summary>
            public com.draravan.jopt.config.types.ZoneNumberConstraint.Builder addZoneCodes(params com.draravan.jopt.config.types.ZoneNumber[] elements) {
                this.zoneCodes.add((object[])elements);
                return this;
            }

            /// <summary>
            /// Appends in iteration order after any codes already added; it does not replace them.
            /// </summary>
            public com.draravan.jopt.config.types.ZoneNumberConstraint.Builder addAllZoneCodes(global::java.lang.Iterable elements) {
                this.zoneCodes.addAll(elements);
                return this;
            }

            /// <summary>
            /// The strictness check runs first, and the bit is set only after the value is stored.
            /// A null argument therefore throws NullPointerException and leaves the name unset, so
            /// a later call can still set it.
            /// </summary>
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            public com.draravan.jopt.config.types.ZoneNumberConstraint.Builder typeName(string typeName) {
                com.draravan.jopt.config.types.ZoneNumberConstraint.Builder.checkNotIsSet(this.typeNameIsSet(), "typeName");
                this.typeNameValue = (string)global::java.util.Objects.requireNonNull((object)typeName, "typeName");
                this.optBits |= 1L;
                return this;
            }

            /// <summary>
            /// Each call builds a new instance from the current state; codes added afterwards
            /// affect only later builds.
            /// </summary>
            public com.draravan.jopt.config.types.ZoneNumberConstraint build() {
                return new com.draravan.jopt.config.types.ZoneNumberConstraint(this, (com.draravan.jopt.config.types.ZoneNumberConstraint)null);
            }

            /// <summary>
            /// These static accessors expose the builder's private state to the outer class's
            /// constructor.
            /// </summary>
            internal static global::com.google.common.collect.ImmutableList.Builder GetZoneCodesBuilder(com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder) {
                return builder.zoneCodes;
            }

            internal static bool IsTypeNameSet(com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder) {
                return builder.typeNameIsSet();
            }

            internal static string GetTypeNameInput(com.draravan.jopt.config.types.ZoneNumberConstraint.Builder builder) {
                return builder.typeNameValue;
            }

            internal Builder(global::com.draravan.jopt.config.types.ZoneNumberConstraint.Builder ignored) : this() {
            }
        }

        // Mutable holder used only for Jackson input. Field auto-detection is off, so Jackson
        // fills it through the annotated setters, and fromJson turns it into a real constraint.
        [System.Obsolete]
        [java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
        [com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [com.fasterxml.jackson.annotation.JsonTypeInfoAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        [com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
        internal sealed class Json : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumberConstraint {
            internal global::java.util.List zoneCodesValue;
            internal string typeNameValue;
            internal bool typeNameIsSet;

            internal Json() {
                // Defaults to an empty list, so a JSON object without zoneCodes still produces a
                // constraint with no codes.
                this.zoneCodesValue = global::com.google.common.collect.ImmutableList.of();
            }

            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneCodes" })]
            public void setZoneCodes(global::java.util.List zoneCodes) {
                this.zoneCodesValue = zoneCodes;
            }

            // The flag becomes true only for a non-null value, so an explicit JSON null behaves
            // like a missing property.
            [com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
            public void setTypeName(string typeName) {
                this.typeNameValue = typeName;
                this.typeNameIsSet = typeName != null;
            }

            // The holder is never used as a constraint value, so both accessors throw
            // UnsupportedOperationException.
            public override global::java.util.List zoneCodes() {
                throw new global::java.lang.UnsupportedOperationException();
            }

            public override string typeName() {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

/*
 * Holds an immutable zone number paired with a type name, and offers three ways to create it: the
 * static of factory, a strict staged builder, and Jackson JSON deserialization through the nested
 * Json holder. The builder is the central path: fromJson and copyOf both feed values into it, and
 * build hands it to the private builder constructor, which reads the builder's fields through its
 * static helpers. A type name left unset falls back to the base class's typeName, and a null
 * fallback throws. The withZoneNumber and withTypeName methods return this when the value is
 * unchanged and otherwise a new instance, so existing objects are never mutated.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.google.common.@base;
using AbstractOptimizationConfig = com.draravan.jopt.config.types.AbstractOptimizationConfig;
using ArrayList = java.util.ArrayList;
using List = java.util.List;
using Objects = java.util.Objects;

namespace com.draravan.jopt.config.types {
[IKVM.Attributes.SourceFile((string)null)] [IKVM.Attributes.ConstantPool(new object[]{(byte)117, "Ljavax/annotation/Nullable;"})] [javax.annotation.ParametersAreNonnullByDefault(new object[]{(byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})] [javax.annotation.CheckReturnValue(new object[]{(byte)64, "Ljavax/annotation/CheckReturnValue;"})]
    public sealed class ZoneNumber : com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumber
    {
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "ZoneNumber";

        // Set once in a constructor and never changed; for builder-made instances, zoneNumber must
        // have been supplied or build throws before construction.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)] private int zoneNumberValue;
        // Never null once construction finishes, because every path into the two-argument
        // constructor has already checked its type name for null.
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)] private string typeNameValue;
        // Jackson serializes this value under the property name zoneNumber; Json.setZoneNumber
        // reads the same name back in.
        [com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneNumber"})]
        public sealed override int zoneNumber()
        {
            return this.zoneNumberValue;
        }

        // Creates an instance with the given number and the base class's default type name; unlike
        // the builder, it performs no required-attribute check.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        public static global::com.draravan.jopt.config.types.ZoneNumber of(int zoneNumber)
        {
            return new global::com.draravan.jopt.config.types.ZoneNumber(zoneNumber);
        }

        // Lets Builder.build reach the private builder constructor; the second argument is ignored
        // and build passes null for it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
        internal ZoneNumber(global::com.draravan.jopt.config.types.ZoneNumber.Builder builder, global::com.draravan.jopt.config.types.ZoneNumber unused)
            : this(builder)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        private ZoneNumber(int zoneNumber)
        {
            this.zoneNumberValue = zoneNumber;
            // Reads the default type name from the base class; a null default makes requireNonNull
            // throw NullPointerException with the message typeName.
            this.typeNameValue = (string)Objects.requireNonNull(this.BaseTypeName(), "typeName");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0), ((IKVM.Attributes.Modifiers)0)})]
        private ZoneNumber(int zoneNumber, string typeName)
        {
            // Stores both values as given without a null check, so callers must pass an already
            // validated type name: withZoneNumber passes the current one and withTypeName passes a
            // checked one.
            this.zoneNumberValue = zoneNumber;
            this.typeNameValue = typeName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        private ZoneNumber(ZoneNumber.Builder builder)
        {
            this.zoneNumberValue = global::com.draravan.jopt.config.types.ZoneNumber.Builder.ReadZoneNumber(builder);
            // An explicitly set type name from the builder wins; otherwise the base class default
            // is used, and it must be non-null. For example, builder().zoneNumber(4).build() takes
            // the base default, while adding .typeName("zone") stores "zone".
            this.typeNameValue = !global::com.draravan.jopt.config.types.ZoneNumber.Builder.IsTypeNameSet(builder) ? (string)Objects.requireNonNull(base.typeName(), "typeName") : global::com.draravan.jopt.config.types.ZoneNumber.Builder.ReadTypeName(builder);
        }

        // Returns the builder typed as its first stage, so the compiler forces callers to supply
        // zoneNumber before typeName or build become reachable.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static global::com.draravan.jopt.config.types.ZoneNumber.ZoneNumberBuildStage builder()
        {
            return new global::com.draravan.jopt.config.types.ZoneNumber.Builder((ZoneNumber.Builder)null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0), ((IKVM.Attributes.Modifiers)0)})]
        private bool equalTo(int synthetic, ZoneNumber another)
        {
            // Instances match only if both the number and the type name match, comparing the type
            // name by string content. typeNameValue is never null, so the call cannot fail on a
            // null receiver.
            return this.zoneNumberValue == another.zoneNumberValue && java.lang.String.instancehelper_equals(this.typeNameValue, (object)another.typeNameValue);
        }

        [com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
        public sealed override string typeName()
        {
            return this.typeNameValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        public global::com.draravan.jopt.config.types.ZoneNumber withZoneNumber(int value)
        {
            // Returns the same instance when the number is unchanged, so repeated calls with the
            // current value allocate nothing; the type name carries over as is.
            return this.zoneNumberValue == value ? this : new global::com.draravan.jopt.config.types.ZoneNumber(value, this.typeNameValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        public global::com.draravan.jopt.config.types.ZoneNumber withTypeName(string value)
        {
            string typeName = (string)Objects.requireNonNull(value, "typeName");
            // The null check runs before the comparison, so passing null always throws even though
            // the current name can never be null; an equal string returns this.
            return java.lang.String.instancehelper_equals(this.typeNameValue, (object)typeName) ? this : new global::com.draravan.jopt.config.types.ZoneNumber(this.zoneNumberValue, typeName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        [IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[]{(byte)0, (byte)1, (byte)22, (byte)0, (byte)0, (byte)0, (byte)117, (byte)0, (byte)0})]
        public sealed override bool equals([javax.annotation.Nullable(new object[]{(byte)64, "Ljavax/annotation/Nullable;"})] object another)
        {
            // Identical references short-circuit before the type check and field comparison.
            if ((object)this == another)
                return true;
            // Requires the other object to be a ZoneNumber, so a different subclass of the
            // abstract base with the same values is not equal.
            return another is global::com.draravan.jopt.config.types.ZoneNumber && this.equalTo(0, (global::com.draravan.jopt.config.types.ZoneNumber)another);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Mixes the number and the type name hash so that it agrees with equals. Traced for
            // zoneNumber 0: num is 5381 + 172192 = 177573, the shift gives 177573 * 32, and the
            // result is 177573 * 33 plus the string hash, which is 5859909 plus the hash. Overflow
            // wraps silently as usual for int arithmetic.
            int num = 5381 + (172192 + this.zoneNumberValue);
            int hashCode = num << 5;
            return num + (hashCode + java.lang.String.instancehelper_hashCode(this.typeNameValue));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // Builds text through Guava's MoreObjects helper under the TYPE_NAME label, for
            // example ZoneNumber{zoneNumber=3, typeName=zone} for of(3).withTypeName("zone").
            // omitNullValues would drop a null type name, but constructed instances never hold
            // one.
            return MoreObjects.toStringHelper(global::com.draravan.jopt.config.types.ZoneNumber.TYPE_NAME).omitNullValues().@add("zoneNumber", this.zoneNumberValue).@add("typeName", (object)this.typeNameValue).toString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        [java.lang.Deprecated(new object[]{(byte)64, "Ljava/lang/Deprecated;"})]
        [com.fasterxml.jackson.annotation.JsonCreator(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", "mode", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator$Mode;", "DELEGATING"}})]
        internal static global::com.draravan.jopt.config.types.ZoneNumber fromJson(ZoneNumber.Json json)
        {
            // The cast to Builder gives access to both setters at once, bypassing the staged
            // interfaces, which would only allow zoneNumber first.
            global::com.draravan.jopt.config.types.ZoneNumber.Builder builder = (global::com.draravan.jopt.config.types.ZoneNumber.Builder)global::com.draravan.jopt.config.types.ZoneNumber.builder();
            if (json.zoneNumberIsSet)
                builder.zoneNumber(json.ZoneNumberValue);
            if (json.typeNameIsSet)
                builder.typeName(json.TypeNameValue);
            return builder.build();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
        internal static global::com.draravan.jopt.config.types.ZoneNumber copyOf(AbstractOptimizationConfig.AbstractZoneNumber instance)
        {
            // Returns the argument itself when it is already a ZoneNumber, so no copy is made. Any
            // other implementation is rebuilt from its accessors, and a null typeName from it
            // makes the builder throw NullPointerException.
            return !(instance is global::com.draravan.jopt.config.types.ZoneNumber) ? ((global::com.draravan.jopt.config.types.ZoneNumber.Builder)global::com.draravan.jopt.config.types.ZoneNumber.builder()).zoneNumber(instance.zoneNumber()).typeName(instance.typeName()).build() : (global::com.draravan.jopt.config.types.ZoneNumber)instance;
        }

        // Gives the private int constructor access to the base class's typeName rather than the
        // sealed override here, which would return the not-yet-assigned field.
        internal string BaseTypeName()
        {
            return base.typeName();
        }

        // Strict builder: each attribute may be set at most once, and build refuses to run until
        // zoneNumber is present. It implements both stage interfaces, so one object serves every
        // stage of the chain.
        [IKVM.Attributes.SourceFile((string)null)]
        [IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.config.types.ZoneNumber$BuildFinal", "com.draravan.jopt.config.types.ZoneNumber$ZoneNumberBuildStage"})]
        public sealed class Builder : java.lang.Object, global::com.draravan.jopt.config.types.ZoneNumber.BuildFinal, global::com.draravan.jopt.config.types.ZoneNumber.ZoneNumberBuildStage
        {
            // Bit 1 of initBits means zoneNumber is still missing, and bit 1 of optBits means
            // typeName was supplied. The methods test these bits with the literal 1L.
            private const long INIT_BIT_ZONE_NUMBER = 1;
            private const long OPT_BIT_TYPE_NAME = 1;
            private long initBits;
            private long optBits;
            private int zoneNumberValue;
            [javax.annotation.Nullable(new object[]{(byte)64, "Ljavax/annotation/Nullable;"})]
            private string typeNameValue;

            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                // Starts with the zoneNumber bit raised, so checkRequiredAttributes fails until
                // zoneNumber clears it.
                this.initBits = 1L;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0), ((IKVM.Attributes.Modifiers)0)})]
            private static void checkNotIsSet(bool isSet, string name)
            {
                if (!isSet)
                    return;
                // Fires on the second attempt to set the same attribute, for example calling
                // typeName twice on one builder.
                throw new java.lang.IllegalStateException(java.lang.String.instancehelper_concat("Builder of ZoneNumber is strict, attribute is already set: ", name));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes()
            {
                // Any raised bit means a required attribute is still missing, and the exception
                // message lists each missing name.
                if (this.initBits != 0L)
                    throw new java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                ArrayList arrayList = new ArrayList();
                if (!this.zoneNumberIsSet())
                    ((List)arrayList).add((object)"zoneNumber");
                // With zoneNumber unset, the message ends with the list rendering [zoneNumber].
                return java.lang.String.instancehelper_concat("Cannot build ZoneNumber, some of required attributes are not set ", java.lang.String.valueOf((object)arrayList));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
            public global::com.draravan.jopt.config.types.ZoneNumber.Builder typeName(string typeName)
            {
                ZoneNumber.Builder.checkNotIsSet(this.typeNameIsSet(), "typeName");
                // The duplicate check runs before the null check, so a second call throws
                // IllegalStateException even when the argument is null. A null first call throws
                // NullPointerException and leaves the attribute unset.
                this.typeNameValue = (string)Objects.requireNonNull(typeName, "typeName");
                // Records that typeName was given, which makes the built instance use it instead
                // of the base default.
                this.optBits |= 1L;
                return this;
            }

            private bool typeNameIsSet()
            {
                if ((this.optBits & 1L) != 0L)
                    return true;
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneNumber"})]
            public global::com.draravan.jopt.config.types.ZoneNumber.Builder zoneNumber(int zoneNumber)
            {
                ZoneNumber.Builder.checkNotIsSet(this.zoneNumberIsSet(), "zoneNumber");
                this.zoneNumberValue = zoneNumber;
                // -2L has every bit set except the lowest, so this clears only the zoneNumber bit:
                // 1 & -2 is 0, which lets build pass.
                this.initBits &= -2L;
                return this;
            }

            private bool zoneNumberIsSet()
            {
                // The logic is inverted relative to typeNameIsSet because this bit tracks what is
                // still missing rather than what was supplied.
                if ((this.initBits & 1L) == 0L)
                    return true;
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public global::com.draravan.jopt.config.types.ZoneNumber build()
            {
                this.checkRequiredAttributes();
                // Construction happens only after the required check, so the constructor can read
                // zoneNumberValue without testing whether it was set.
                return new global::com.draravan.jopt.config.types.ZoneNumber(this, null);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public global::com.draravan.jopt.config.types.ZoneNumber.BuildFinal SetTypeNameFinal(string str)
            {
                return this.typeName(str);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Bridge | IKVM.Attributes.Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public global::com.draravan.jopt.config.types.ZoneNumber.BuildFinal SetZoneNumberFinal(int i)
            {
                return this.zoneNumber(i);
            }

            // Static accessors that let the private builder constructor of ZoneNumber read this
            // builder's private state.
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            internal static string ReadTypeName(ZoneNumber.Builder builder)
            {
                return builder.typeNameValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            internal static bool IsTypeNameSet(ZoneNumber.Builder builder)
            {
                return builder.typeNameIsSet();
            }

            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic | IKVM.Attributes.Modifiers.Static)]
            internal static int ReadZoneNumber(ZoneNumber.Builder builder)
            {
                return builder.zoneNumberValue;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(ZoneNumber.Builder unused)
                : this()
            {
            }

            // The staged-interface entry point: after zoneNumber, callers see only the BuildFinal
            // methods typeName and build.
            ZoneNumber.BuildFinal global::com.draravan.jopt.config.types.ZoneNumber.ZoneNumberBuildStage.zoneNumber(int zoneNumber)
            {
                return this.SetZoneNumberFinal(zoneNumber);
            }

            ZoneNumber.BuildFinal global::com.draravan.jopt.config.types.ZoneNumber.BuildFinal.typeName(string typeName)
            {
                return this.SetTypeNameFinal(typeName);
            }
        }

        [IKVM.Attributes.SourceFile((string)null)]
        [Obsolete]
        [java.lang.Deprecated(new object[]{(byte)64, "Ljava/lang/Deprecated;"})]
        [com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[]{(byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
        [com.fasterxml.jackson.annotation.JsonAutoDetect(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect$Visibility;", "NONE"}})]
        [com.fasterxml.jackson.annotation.JsonTypeInfo(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", "use", new object[]{(byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo$Id;", "NONE"}})]
        internal sealed class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractZoneNumber
        {
            internal int ZoneNumberValue;
            internal bool zoneNumberIsSet;
            [javax.annotation.Nullable(new object[]{(byte)64, "Ljavax/annotation/Nullable;"})]
            internal string TypeNameValue;
            internal bool typeNameIsSet;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "zoneNumber"})]
            public void setZoneNumber(int zoneNumber)
            {
                this.ZoneNumberValue = zoneNumber;
                this.zoneNumberIsSet = true;
            }

            [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
            [com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
            public void setTypeName(string typeName)
            {
                this.TypeNameValue = typeName;
                // An explicit JSON null for typeName counts as absent, so fromJson leaves the
                // builder's typeName unset and the base default applies.
                this.typeNameIsSet = typeName != null;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int zoneNumber()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override string typeName()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }

        [IKVM.Attributes.SourceFile((string)null)]
        public interface BuildFinal
        {
            [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
            global::com.draravan.jopt.config.types.ZoneNumber.BuildFinal typeName(string typeName);

            global::com.draravan.jopt.config.types.ZoneNumber build();
        }

        [IKVM.Attributes.SourceFile((string)null)]
        public interface ZoneNumberBuildStage
        {
            [IKVM.Attributes.MethodParameters(new IKVM.Attributes.Modifiers[]{((IKVM.Attributes.Modifiers)0)})]
            global::com.draravan.jopt.config.types.ZoneNumber.BuildFinal zoneNumber(int zoneNumber);
        }
    }



}

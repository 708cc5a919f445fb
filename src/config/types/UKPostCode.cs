/*
 * Holds an immutable post-code value made of a required area identifier, optional district and
 * sector numbers, an optional unit string and a type name, and maps it to and from JSON through
 * Jackson. Instances come from three routes. The static of factory is one. The staged Builder
 * reached through builder() is another. Jackson is the third: it fills the mutable Json holder and
 * passes it to fromJson, which replays the fields that were set into a Builder. Every route ends
 * in validate, which runs the base type's check on the new instance, and so does each with method
 * that changes a value. When no type name is given, the base type's own typeName supplies it.
 */
using IKVM.Attributes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Immutable value class: all five fields are readonly, and every change goes through a with
    /// method that returns either this or a fresh validated instance. Equality, hashing and
    /// toString all use the same five fields.
    /// </summary>
    [SourceFile(null)]
    [ConstantPool(new object[]
    {
        (byte)184,
        "Ljavax/annotation/Nullable;"
    })]
    [javax.annotation.ParametersAreNonnullByDefault(new object[]
    {
        (byte)64,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [javax.annotation.CheckReturnValue(new object[]
    {
        (byte)64,
        "Ljavax/annotation/CheckReturnValue;"
    })]
    public sealed class UKPostCode : AbstractOptimizationConfig.AbstractUKPostCode
    {
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "UKPostCode";

        // Required part. Each construction path gives it a non-null value: of and withAreaIdent
        // call requireNonNull, and build refuses to run until the builder's areaIdent setter has
        // stored a non-null string.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly string areaIdentValue;
        // Null means the district was not given; districtIdentOpt wraps this as an empty Optional.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })]
        private readonly java.lang.Integer districtIdentOptValue;
        // Null means the sector was not given; the accessor and the with methods treat null as the
        // empty state.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })]
        private readonly java.lang.Integer sectorIdentOptValue;
        // Null means the unit was not given; the string overloads of the builder and
        // withUnitIdentOpt reject null, so only the Optional overloads can leave it null.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        [javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })]
        private readonly string unitIdentOptValue;
        // Either the value given to the builder or withTypeName, or the base type's typeName
        // default; it is not null on any path shown here.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private readonly string typeNameValue;

        [JsonProperty(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "areaIdent"
        })]
        public override sealed string areaIdent()
        {
            return this.areaIdentValue;
        }

        // The optional accessors turn the nullable fields back into Optionals: a null field
        // becomes Optional.empty, a set one becomes Optional.of the boxed value. The JsonProperty
        // names match those on the Json setters, so written and read JSON use the same keys.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
        [JsonProperty(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "districtIdentOpt"
        })]
        public override sealed java.util.Optional districtIdentOpt()
        {
            return java.util.Optional.ofNullable(this.districtIdentOptValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
        [JsonProperty(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "sectorIdentOpt"
        })]
        public override sealed java.util.Optional sectorIdentOpt()
        {
            return java.util.Optional.ofNullable(this.sectorIdentOptValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
        [JsonProperty(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "unitIdentOpt"
        })]
        public override sealed java.util.Optional unitIdentOpt()
        {
            return java.util.Optional.ofNullable(this.unitIdentOptValue);
        }

        // Builds directly from an area identifier and three Optionals, with no way to pass a type
        // name, so the result always carries the base default. Each Optional must be a non-null
        // object because the constructor calls orElse on it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/UKPostCode;")]
        public static UKPostCode of(string areaIdent, java.util.Optional districtIdentOpt, java.util.Optional sectorIdentOpt, java.util.Optional unitIdentOpt)
        {
            UKPostCode postCode = new UKPostCode(areaIdent, districtIdentOpt, sectorIdentOpt, unitIdentOpt);
            // Runs the base check before the instance is handed out; an exception there means of
            // returns nothing.
            UKPostCode validated = UKPostCode.ValidateForBuild(postCode);
            return validated;
        }

        // Used only by Builder.build through the internal two-argument constructor. It copies the
        // builder's raw fields, so any optional the builder never received stays null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UKPostCode(UKPostCode.Builder builder)
        {
            this.areaIdentValue = UKPostCode.Builder.ReadAreaIdentValue(builder);
            this.districtIdentOptValue = UKPostCode.Builder.ReadDistrictIdentOpt(builder);
            this.sectorIdentOptValue = UKPostCode.Builder.ReadSectorIdentOpt(builder);
            this.unitIdentOptValue = UKPostCode.Builder.ReadUnitIdentOpt(builder);
            // If the builder never received typeName, the base type's typeName() supplies the
            // value and must be non-null; otherwise the builder's value wins. A builder given only
            // areaIdent takes the first branch.
            this.typeNameValue = (!UKPostCode.Builder.CheckTypeNameSet(builder)) ? ((string)java.util.Objects.requireNonNull((object)base.typeName(), "typeName")) : UKPostCode.Builder.ReadTypeNameValue(builder);
        }

        // Stores its arguments as given, with no null checks. Only the with methods call it. They
        // pass either a value they have just checked or the current instance's own fields, so the
        // invariants of the source instance carry over.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [RuntimeVisibleTypeAnnotations(new byte[]
        {
            0,
            3,
            22,
            1,
            0,
            0,
            184,
            0,
            0,
            22,
            2,
            0,
            0,
            184,
            0,
            0,
            22,
            3,
            0,
            0,
            184,
            0,
            0
        })]
        private UKPostCode(string areaIdent, [javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })] java.lang.Integer districtIdentOpt, [javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })] java.lang.Integer sectorIdentOpt, [javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })] string unitIdentOpt, string typeName)
        {
            this.areaIdentValue = areaIdent;
            this.districtIdentOptValue = districtIdentOpt;
            this.sectorIdentOptValue = sectorIdentOpt;
            this.unitIdentOptValue = unitIdentOpt;
            this.typeNameValue = typeName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/lang/String;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/Integer;>;Ljava/util/Optional<Ljava/lang/String;>;)V")]
        private UKPostCode(string areaIdent, java.util.Optional districtIdentOpt, java.util.Optional sectorIdentOpt, java.util.Optional unitIdentOpt)
        {
            // Fails at once on a null area identifier rather than leaving an invalid instance for
            // check to find.
            this.areaIdentValue = (string)java.util.Objects.requireNonNull((object)areaIdent, "areaIdent");
            // Unwraps each Optional to the nullable field form: Optional.empty becomes null, and
            // Optional.of(7) becomes the boxed 7.
            this.districtIdentOptValue = (java.lang.Integer)districtIdentOpt.orElse((object)null);
            this.sectorIdentOptValue = (java.lang.Integer)sectorIdentOpt.orElse((object)null);
            this.unitIdentOptValue = (string)unitIdentOpt.orElse((object)null);
            // Calls the base typeName through BaseTypeName after the four fields above are
            // assigned, so a base implementation that reads them sees their final values.
            this.typeNameValue = (string)java.util.Objects.requireNonNull((object)this.BaseTypeName(), "typeName");
        }

        // Returns the builder typed as its first stage. Code that keeps that type must call
        // areaIdent before any optional setter or build becomes reachable.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UKPostCode.AreaIdentBuildStage builder()
        {
            // The argument carries no data; the internal constructor simply delegates to the
            // private one, which marks areaIdent as missing.
            UKPostCode.AreaIdentBuildStage result = new UKPostCode.Builder((UKPostCode.Builder)null);
            return result;
        }

        // Compares every field: string.Equals for the two strings that are never null, and
        // Objects.equals for the nullable ones, where two nulls count as equal.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool equalTo(int synthetic, UKPostCode another)
        {
            if (string.Equals(this.areaIdentValue, another.areaIdentValue) && java.util.Objects.equals((object)this.districtIdentOptValue, (object)another.districtIdentOptValue) && java.util.Objects.equals((object)this.sectorIdentOptValue, (object)another.sectorIdentOptValue) && java.util.Objects.equals((object)this.unitIdentOptValue, (object)another.unitIdentOptValue) && string.Equals(this.typeNameValue, another.typeNameValue))
            {
                bool result = true;
                return result;
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static UKPostCode validate(UKPostCode instance)
        {
            // check is inherited from the base type; whatever it throws propagates unchanged out
            // of of, build, copyOf, fromJson and every with method that creates a new instance.
            instance.check();
            return instance;
        }

        // Returns the stored value, not the base default; the two differ only when the builder or
        // withTypeName supplied a value.
        [JsonProperty(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonProperty;",
            "value",
            "typeName"
        })]
        public override sealed string typeName()
        {
            return this.typeNameValue;
        }

        // Copy-on-write: the other four fields are copied as they are and only the area changes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UKPostCode withAreaIdent(string value)
        {
            string areaIdent = (string)java.util.Objects.requireNonNull((object)value, "areaIdent");
            UKPostCode result;
            // An equal value returns this without building or validating anything, so calling with
            // the current value costs nothing and cannot fail check.
            if (string.Equals(this.areaIdentValue, areaIdent))
            {
                result = this;
            }
            else
            {
                // A different value yields a new instance that goes through validate like any
                // other; this instance is left unchanged.
                result = UKPostCode.ValidateForBuild(new UKPostCode(areaIdent, this.districtIdentOptValue, this.sectorIdentOptValue, this.unitIdentOptValue, this.typeNameValue));
            }
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UKPostCode withDistrictIdentOpt(int value)
        {
            // Boxes the int. Objects.equals then compares by value, so withDistrictIdentOpt(5) on
            // an instance already holding 5 returns this.
            java.lang.Integer districtIdentOpt = java.lang.Integer.valueOf(value);
            UKPostCode result;
            if (java.util.Objects.equals((object)this.districtIdentOptValue, (object)districtIdentOpt))
            {
                result = this;
            }
            else
            {
                result = UKPostCode.ValidateForBuild(new UKPostCode(this.areaIdentValue, districtIdentOpt, this.sectorIdentOptValue, this.unitIdentOptValue, this.typeNameValue));
            }
            return result;
        }

        // An empty Optional clears the district to null; if the district is already null, the
        // method returns this.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode;")]
        public UKPostCode withDistrictIdentOpt(java.util.Optional optional)
        {
            // A null Optional, as opposed to an empty one, fails here on the orElse call.
            java.lang.Integer districtIdentOpt = (java.lang.Integer)optional.orElse((object)null);
            UKPostCode result;
            if (java.util.Objects.equals((object)this.districtIdentOptValue, (object)districtIdentOpt))
            {
                result = this;
            }
            else
            {
                result = UKPostCode.ValidateForBuild(new UKPostCode(this.areaIdentValue, districtIdentOpt, this.sectorIdentOptValue, this.unitIdentOptValue, this.typeNameValue));
            }
            return result;
        }

        // Same pattern as the int district overload: box, compare by value, and copy only when the
        // value differs.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UKPostCode withSectorIdentOpt(int value)
        {
            java.lang.Integer sectorIdentOpt = java.lang.Integer.valueOf(value);
            UKPostCode result;
            if (java.util.Objects.equals((object)this.sectorIdentOptValue, (object)sectorIdentOpt))
            {
                result = this;
            }
            else
            {
                result = UKPostCode.ValidateForBuild(new UKPostCode(this.areaIdentValue, this.districtIdentOptValue, sectorIdentOpt, this.unitIdentOptValue, this.typeNameValue));
            }
            return result;
        }

        // Optional.empty clears the sector, while Optional.of(n) sets it; an unchanged result
        // returns this.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode;")]
        public UKPostCode withSectorIdentOpt(java.util.Optional optional)
        {
            java.lang.Integer sectorIdentOpt = (java.lang.Integer)optional.orElse((object)null);
            UKPostCode result;
            if (java.util.Objects.equals((object)this.sectorIdentOptValue, (object)sectorIdentOpt))
            {
                result = this;
            }
            else
            {
                result = UKPostCode.ValidateForBuild(new UKPostCode(this.areaIdentValue, this.districtIdentOptValue, sectorIdentOpt, this.unitIdentOptValue, this.typeNameValue));
            }
            return result;
        }

        // Unlike the Optional overload, this overload cannot clear the unit, because a null
        // argument fails the requireNonNull check.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UKPostCode withUnitIdentOpt(string value)
        {
            string unitIdentOpt = (string)java.util.Objects.requireNonNull((object)value, "unitIdentOpt");
            UKPostCode result;
            if (java.util.Objects.equals((object)this.unitIdentOptValue, (object)unitIdentOpt))
            {
                result = this;
            }
            else
            {
                result = UKPostCode.ValidateForBuild(new UKPostCode(this.areaIdentValue, this.districtIdentOptValue, this.sectorIdentOptValue, unitIdentOpt, this.typeNameValue));
            }
            return result;
        }

        // This is the only with method that can take the unit back to null: pass Optional.empty.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/UKPostCode;")]
        public UKPostCode withUnitIdentOpt(java.util.Optional optional)
        {
            string unitIdentOpt = (string)optional.orElse((object)null);
            UKPostCode result;
            if (java.util.Objects.equals((object)this.unitIdentOptValue, (object)unitIdentOpt))
            {
                result = this;
            }
            else
            {
                result = UKPostCode.ValidateForBuild(new UKPostCode(this.areaIdentValue, this.districtIdentOptValue, this.sectorIdentOptValue, unitIdentOpt, this.typeNameValue));
            }
            return result;
        }

        // Replaces the stored type name. A null value fails before any comparison is made.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UKPostCode withTypeName(string value)
        {
            string typeName = (string)java.util.Objects.requireNonNull((object)value, "typeName");
            UKPostCode result;
            if (string.Equals(this.typeNameValue, typeName))
            {
                result = this;
            }
            else
            {
                result = UKPostCode.ValidateForBuild(new UKPostCode(this.areaIdentValue, this.districtIdentOptValue, this.sectorIdentOptValue, this.unitIdentOptValue, typeName));
            }
            return result;
        }

        // Only another UKPostCode can be equal: a different subclass of the same base type with
        // the same values returns false.
        [RuntimeVisibleTypeAnnotations(new byte[]
        {
            0,
            1,
            22,
            0,
            0,
            0,
            184,
            0,
            0
        })]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed bool equals([javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })] object another)
        {
            bool result;
            // Identity shortcut: the same reference is equal without comparing fields.
            if ((object)this == another)
            {
                result = true;
            }
            else
            {
                // The type test guards the cast, so null and foreign objects fall through to
                // false.
                if (another is UKPostCode && this.equalTo(0, (UKPostCode)another))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }

        // Hashes the same five fields that equals compares, so instances that are equal have equal
        // hashes.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed int hashCode()
        {
            // 5381 is the seed, and each step below multiplies by 33 and adds the next field's
            // hash.
            int acc = 5381;
            // (acc << 5) + acc is acc*33. The first step gives 5381*33 = 177573, plus the area's
            // string hash.
            acc += (acc << 5) + java.lang.String.instancehelper_hashCode(this.areaIdentValue);
            // Null optional fields add 0 through Objects.hashCode, so an unset district still
            // changes the result through the *33 mix.
            acc += (acc << 5) + java.util.Objects.hashCode((object)this.districtIdentOptValue);
            acc += (acc << 5) + java.util.Objects.hashCode((object)this.sectorIdentOptValue);
            acc += (acc << 5) + java.util.Objects.hashCode((object)this.unitIdentOptValue);
            // The last step folds in typeName the same way and returns the sum without storing it.
            return acc + ((acc << 5) + java.lang.String.instancehelper_hashCode(this.typeNameValue));
        }

        // Guava's MoreObjects builds output of the form UKPostCode{areaIdent=..., ...}.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed string toString()
        {
            // omitNullValues leaves unset optionals out of the text entirely. For example, a value
            // with only an area and a type name prints just those two entries.
            string result = com.google.common.@base.MoreObjects.toStringHelper(TYPE_NAME).omitNullValues().add("areaIdent", (object)this.areaIdentValue).add("districtIdentOpt", (object)this.districtIdentOptValue).add("sectorIdentOpt", (object)this.sectorIdentOptValue).add("unitIdentOpt", (object)this.unitIdentOptValue).add("typeName", (object)this.typeNameValue).toString();
            return result;
        }

        // Jackson's DELEGATING mode first binds the whole JSON object to a Json holder and then
        // calls this method with it. The cast to Builder lets fields be replayed in any order
        // without the stage interfaces.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete]
        [java.lang.Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [JsonCreator(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonCreator;",
            "mode",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "DELEGATING"
            }
        })]
        internal static UKPostCode fromJson(UKPostCode.Json json)
        {
            UKPostCode.Builder builder = (UKPostCode.Builder)UKPostCode.builder();
            // A missing or null areaIdent is simply not forwarded. The builder then still has its
            // required bit set, and build throws an IllegalStateException that names areaIdent.
            if (json.AreaIdentValue != null)
            {
                builder.areaIdent(json.AreaIdentValue);
            }
            // Only keys the setters actually received are forwarded. The holder's default empty
            // Optionals are skipped, so the builder bits match what the JSON contained.
            if (json.districtIdentOptIsSet)
            {
                builder.districtIdentOpt(json.DistrictIdentOptValue);
            }
            if (json.sectorIdentOptIsSet)
            {
                builder.sectorIdentOpt(json.SectorIdentOptValue);
            }
            if (json.unitIdentOptIsSet)
            {
                builder.unitIdentOpt(json.UnitIdentOptValue);
            }
            // Without a typeName key the builder leaves its type-name bit clear, and the
            // constructor falls back to the base default.
            if (json.typeNameIsSet)
            {
                builder.typeName(json.TypeNameValue);
            }
            // build performs both the required-attribute check and validate, so JSON input passes
            // the same rules as code that uses the builder.
            return builder.build();
        }

        // Normalises any implementation of the base type into this class.
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static UKPostCode copyOf(AbstractOptimizationConfig.AbstractUKPostCode instance)
        {
            UKPostCode result;
            // An instance of this class is already immutable and validated, so it is returned as
            // it is rather than copied.
            if (instance is UKPostCode)
            {
                result = (UKPostCode)instance;
            }
            else
            {
                // The source's Optional accessors must return non-null Optionals, because the
                // builder unwraps them with orElse. The type name is always copied, so the
                // source's typeName must be non-null, and the copy keeps it rather than the
                // default.
                result = ((UKPostCode.Builder)UKPostCode.builder()).areaIdent(instance.areaIdent()).districtIdentOpt(instance.districtIdentOpt()).sectorIdentOpt(instance.sectorIdentOpt()).unitIdentOpt(instance.unitIdentOpt()).typeName(instance.typeName()).build();
            }
            return result;
        }

        // Called only by Builder.build. The second argument carries nothing; the constructor
        // delegates to the private builder constructor.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal UKPostCode(UKPostCode.Builder builder, UKPostCode marker) : this(builder)
        {
        }

        // Gives the nested Builder and the static factories a shared internal path to the private
        // validate.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
        internal static UKPostCode ValidateForBuild(UKPostCode instance)
        {
            return UKPostCode.validate(instance);
        }

        // Reaches the base typeName past this class's override. The override returns
        // typeNameValue, which is not yet assigned while a constructor is choosing the default.
        internal string BaseTypeName()
        {
            return base.typeName();
        }

        // A mutable, strict builder. Each attribute may be set once, and the bit fields record
        // which attributes have been given.
        [SourceFile(null)]
        [Implements(new string[]
        {
            "com.draravan.jopt.config.types.UKPostCode$AreaIdentBuildStage",
            "com.draravan.jopt.config.types.UKPostCode$BuildFinal"
        })]
        public sealed class Builder : UKPostCode.AreaIdentBuildStage, UKPostCode.BuildFinal
        {
            // Bit layout: initBits holds required attributes still missing, and optBits holds
            // optional attributes already given. The methods below use these same values as
            // literals.
            private const long INIT_BIT_AREA_IDENT = 1L;
            private const long OPT_BIT_DISTRICT_IDENT_OPT = 1L;
            private const long OPT_BIT_SECTOR_IDENT_OPT = 2L;
            private const long OPT_BIT_UNIT_IDENT_OPT = 4L;
            private const long OPT_BIT_TYPE_NAME = 8L;
            // Starts at 1, meaning areaIdent is missing. build accepts the builder only when this
            // has dropped to 0.
            private long initBits;
            // Starts at 0. Each optional setter ORs in its bit, so setting the district and the
            // typeName gives 1|8 = 9.
            private long optBits;

            // Builder fields stay null until their setter runs; an empty Optional passed to a
            // setter also leaves the field null while still marking it as given.
            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private string areaIdentValue;

            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private java.lang.Integer districtIdentOptValue;

            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private java.lang.Integer sectorIdentOptValue;

            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private string unitIdentOptValue;

            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private string typeNameValue;

            // The entry used by builder(); it delegates to the private constructor so that the
            // initial required bit is set.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic)]
            internal Builder(UKPostCode.Builder marker) : this()
            {
            }

            // These static readers let the outer class's private constructor copy the raw builder
            // fields, which may be null, into the immutable instance.
            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static java.lang.Integer ReadSectorIdentOpt(UKPostCode.Builder builder)
            {
                return builder.sectorIdentOptValue;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static string ReadUnitIdentOpt(UKPostCode.Builder builder)
            {
                return builder.unitIdentOptValue;
            }

            // Lets the outer constructor decide between the builder's type name and the base
            // default.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static bool CheckTypeNameSet(UKPostCode.Builder builder)
            {
                return builder.typeNameIsSet();
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static string ReadTypeNameValue(UKPostCode.Builder builder)
            {
                return builder.typeNameValue;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static string ReadAreaIdentValue(UKPostCode.Builder builder)
            {
                return builder.areaIdentValue;
            }

            [Modifiers(Modifiers.Synthetic | Modifiers.Static)]
            internal static java.lang.Integer ReadDistrictIdentOpt(UKPostCode.Builder builder)
            {
                return builder.districtIdentOptValue;
            }

            // Rejects a second call and a null value, then clears the required bit so that build
            // can proceed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "areaIdent"
            })]
            public UKPostCode.Builder areaIdent(string areaIdent)
            {
                checkNotIsSet(this.areaIdentIsSet(), "areaIdent");
                this.areaIdentValue = (string)java.util.Objects.requireNonNull((object)areaIdent, "areaIdent");
                // -2L has every bit set except bit 0, so initBits 1 & -2 = 0, which marks the area
                // as given.
                this.initBits &= -2L;
                return this;
            }

            // Fails first if areaIdent is missing, and only then constructs and validates. Calling
            // build again on the same builder yields another, equal instance.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UKPostCode build()
            {
                this.checkRequiredAttributes();
                // The marker argument is null and only selects the internal constructor that reads
                // from this builder.
                UKPostCode result = UKPostCode.ValidateForBuild(new UKPostCode(this, (UKPostCode)null));
                return result;
            }

            // An empty Optional still counts as setting the district: it stores null but sets the
            // bit, so a later district call on the same builder throws.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode$Builder;")]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "districtIdentOpt"
            })]
            public UKPostCode.Builder districtIdentOpt(java.util.Optional districtIdentOpt)
            {
                checkNotIsSet(this.districtIdentOptIsSet(), "districtIdentOpt");
                this.districtIdentOptValue = (java.lang.Integer)districtIdentOpt.orElse((object)null);
                // Bit 1 records the district. checkNotIsSet reads it on the next attempt.
                this.optBits |= 1L;
                return this;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode$Builder;")]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "sectorIdentOpt"
            })]
            public UKPostCode.Builder sectorIdentOpt(java.util.Optional sectorIdentOpt)
            {
                checkNotIsSet(this.sectorIdentOptIsSet(), "sectorIdentOpt");
                this.sectorIdentOptValue = (java.lang.Integer)sectorIdentOpt.orElse((object)null);
                this.optBits |= 2L;
                return this;
            }

            // The value is required to be non-null here. Setting bit 8 makes the constructor use
            // this value instead of the base default.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "typeName"
            })]
            public UKPostCode.Builder typeName(string typeName)
            {
                checkNotIsSet(this.typeNameIsSet(), "typeName");
                this.typeNameValue = (string)java.util.Objects.requireNonNull((object)typeName, "typeName");
                this.optBits |= 8L;
                return this;
            }

            // Optional overload: Optional.empty stores null, and bit 4 is set either way.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/UKPostCode$Builder;")]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "unitIdentOpt"
            })]
            public UKPostCode.Builder unitIdentOpt(java.util.Optional unitIdentOpt)
            {
                checkNotIsSet(this.unitIdentOptIsSet(), "unitIdentOpt");
                this.unitIdentOptValue = (string)unitIdentOpt.orElse((object)null);
                this.optBits |= 4L;
                return this;
            }

            // The required bit for areaIdent is set from the start, so a builder that is never
            // given an area cannot build.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Builder()
            {
                this.initBits = 1L;
            }

            // The sense is inverted compared with the optional checks: the area counts as set when
            // its bit has been cleared from initBits.
            private bool areaIdentIsSet()
            {
                bool result;
                if ((this.initBits & 1L) == 0L)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }

            // This is what makes the builder strict: a second assignment of any attribute throws
            // IllegalStateException naming that attribute, rather than silently overwriting it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private static void checkNotIsSet(bool isSet, string name)
            {
                if (isSet)
                {
                    throw new java.lang.IllegalStateException("Builder of UKPostCode is strict, attribute is already set: " + name);
                }
            }

            // Any bit still set in initBits aborts build before an instance exists.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes()
            {
                if (this.initBits != 0L)
                {
                    throw new java.lang.IllegalStateException(this.formatRequiredAttributesMessage());
                }
            }

            // Boxes the int. It shares bit 1 with the Optional overload, so mixing the two
            // overloads on one builder also throws.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UKPostCode.Builder districtIdentOpt(int districtIdentOpt)
            {
                checkNotIsSet(this.districtIdentOptIsSet(), "districtIdentOpt");
                this.districtIdentOptValue = java.lang.Integer.valueOf(districtIdentOpt);
                this.optBits |= 1L;
                return this;
            }

            // Optional attributes count as set when their bit in optBits is 1.
            private bool districtIdentOptIsSet()
            {
                bool result;
                if ((this.optBits & 1L) != 0L)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }

            // The list can only ever contain areaIdent, the sole required attribute, so the
            // message names it whenever build fails this check.
            [MethodImpl(MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                java.util.ArrayList builder = new java.util.ArrayList();
                if (!this.areaIdentIsSet())
                {
                    builder.add((object)"areaIdent");
                }
                return "Cannot build UKPostCode, some of required attributes are not set " + builder;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public UKPostCode.Builder sectorIdentOpt(int sectorIdentOpt)
            {
                checkNotIsSet(this.sectorIdentOptIsSet(), "sectorIdentOpt");
                this.sectorIdentOptValue = java.lang.Integer.valueOf(sectorIdentOpt);
                this.optBits |= 2L;
                return this;
            }

            private bool sectorIdentOptIsSet()
            {
                bool result;
                if ((this.optBits & 2L) != 0L)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }

            private bool typeNameIsSet()
            {
                bool result;
                if ((this.optBits & 8L) != 0L)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }

            // String overload: null is rejected here, unlike the Optional overload, which accepts
            // an empty Optional.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UKPostCode.Builder unitIdentOpt(string unitIdentOpt)
            {
                checkNotIsSet(this.unitIdentOptIsSet(), "unitIdentOpt");
                this.unitIdentOptValue = (string)java.util.Objects.requireNonNull((object)unitIdentOpt, "unitIdentOpt");
                this.optBits |= 4L;
                return this;
            }

            private bool unitIdentOptIsSet()
            {
                bool result;
                if ((this.optBits & 4L) != 0L)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
                return result;
            }

            // The explicit stage-interface methods below route into these hidden methods and then
            // into the public setters. The strict once-only checks and the bit updates therefore
            // apply whichever type the caller holds.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal SectorIdentOptStage(java.util.Optional optional)
            {
                return this.sectorIdentOpt(optional);
            }
            UKPostCode.BuildFinal UKPostCode.BuildFinal.sectorIdentOpt(java.util.Optional sectorIdentOpt)
            {
                return this.SectorIdentOptStage(sectorIdentOpt);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal SectorIdentOptStage(int value)
            {
                return this.sectorIdentOpt(value);
            }
            UKPostCode.BuildFinal UKPostCode.BuildFinal.sectorIdentOpt(int sectorIdentOpt)
            {
                return this.SectorIdentOptStage(sectorIdentOpt);
            }

            // This completes the first stage: the area is set, and the caller receives the
            // BuildFinal view with the optional setters and build.
            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal AreaIdentStage(string value)
            {
                return this.areaIdent(value);
            }
            UKPostCode.BuildFinal UKPostCode.AreaIdentBuildStage.areaIdent(string areaIdent)
            {
                return this.AreaIdentStage(areaIdent);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal DistrictIdentOptStage(java.util.Optional optional)
            {
                return this.districtIdentOpt(optional);
            }
            UKPostCode.BuildFinal UKPostCode.BuildFinal.districtIdentOpt(java.util.Optional districtIdentOpt)
            {
                return this.DistrictIdentOptStage(districtIdentOpt);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal DistrictIdentOptStage(int value)
            {
                return this.districtIdentOpt(value);
            }
            UKPostCode.BuildFinal UKPostCode.BuildFinal.districtIdentOpt(int districtIdentOpt)
            {
                return this.DistrictIdentOptStage(districtIdentOpt);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal TypeNameStage(string value)
            {
                return this.typeName(value);
            }
            UKPostCode.BuildFinal UKPostCode.BuildFinal.typeName(string typeName)
            {
                return this.TypeNameStage(typeName);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal UnitIdentOptStage(java.util.Optional optional)
            {
                return this.unitIdentOpt(optional);
            }
            UKPostCode.BuildFinal UKPostCode.BuildFinal.unitIdentOpt(java.util.Optional unitIdentOpt)
            {
                return this.UnitIdentOptStage(unitIdentOpt);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public UKPostCode.BuildFinal UnitIdentOptStage(string value)
            {
                return this.unitIdentOpt(value);
            }
            UKPostCode.BuildFinal UKPostCode.BuildFinal.unitIdentOpt(string unitIdentOpt)
            {
                return this.UnitIdentOptStage(unitIdentOpt);
            }
        }

        // A mutable holder that Jackson fills through the annotated setters. Field auto-detection
        // is off, so only those setters bind values, and fromJson reads the holder's fields
        // directly.
        [SourceFile(null)]
        [Obsolete]
        [java.lang.Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [JsonDeserialize(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
        })]
        [JsonTypeInfo(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
            "use",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "NONE"
            }
        })]
        [JsonAutoDetect(new object[]
        {
            (byte)64,
            "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
            "fieldVisibility",
            new object[]
            {
                (byte)101,
                "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
                "NONE"
            }
        })]
        internal sealed class Json : AbstractOptimizationConfig.AbstractUKPostCode
        {
            // Stays null when the JSON has no areaIdent key; fromJson then leaves the builder
            // incomplete.
            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal string AreaIdentValue;

            // Each Optional value has a matching isSet flag. The flag separates a key that was
            // missing from one that arrived, so the default empty Optional is never mistaken for
            // input.
            [Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal java.util.Optional DistrictIdentOptValue;
            // True only after setDistrictIdentOpt has received a non-null Optional.
            internal bool districtIdentOptIsSet;

            [Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal java.util.Optional SectorIdentOptValue;
            internal bool sectorIdentOptIsSet;

            [Signature("Ljava/util/Optional<Ljava/lang/String;>;")]
            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal java.util.Optional UnitIdentOptValue;
            internal bool unitIdentOptIsSet;

            [javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal string TypeNameValue;
            internal bool typeNameIsSet;

            // The empty defaults keep the value fields non-null, but the isSet flags stay false,
            // so fromJson ignores them.
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Json()
            {
                this.DistrictIdentOptValue = java.util.Optional.empty();
                this.SectorIdentOptValue = java.util.Optional.empty();
                this.UnitIdentOptValue = java.util.Optional.empty();
            }

            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "areaIdent"
            })]
            public void setAreaIdent(string areaIdent)
            {
                this.AreaIdentValue = areaIdent;
            }

            [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "districtIdentOpt"
            })]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
            public void setDistrictIdentOpt(java.util.Optional districtIdentOpt)
            {
                this.DistrictIdentOptValue = districtIdentOpt;
                // A null Optional leaves the flag false, so the district is treated as absent
                // rather than forwarded.
                this.districtIdentOptIsSet = (districtIdentOpt != null);
            }

            [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "sectorIdentOpt"
            })]
            [global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)V")]
            public void setSectorIdentOpt(java.util.Optional sectorIdentOpt)
            {
                this.SectorIdentOptValue = sectorIdentOpt;
                this.sectorIdentOptIsSet = (sectorIdentOpt != null);
            }

            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "unitIdentOpt"
            })]
            public void setUnitIdentOpt(java.util.Optional unitIdentOpt)
            {
                this.UnitIdentOptValue = unitIdentOpt;
                this.unitIdentOptIsSet = (unitIdentOpt != null);
            }

            // A null type name leaves the flag false; the built instance then takes the base
            // default.
            [JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "typeName"
            })]
            public void setTypeName(string typeName)
            {
                this.TypeNameValue = typeName;
                this.typeNameIsSet = (typeName != null);
            }

            // The accessors throw UnsupportedOperationException, so a Json holder cannot be used
            // as a post-code value through the base type. Its data is read only through the fields
            // above.
            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed string areaIdent()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
            public override sealed java.util.Optional districtIdentOpt()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/Integer;>;")]
            public override sealed java.util.Optional sectorIdentOpt()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
            public override sealed java.util.Optional unitIdentOpt()
            {
                throw new java.lang.UnsupportedOperationException();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override sealed string typeName()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }

        // The first build stage: only areaIdent is offered, and it returns BuildFinal. Through
        // these types, a value cannot be built without an area.
        [SourceFile(null)]
        public interface AreaIdentBuildStage
        {
            UKPostCode.BuildFinal areaIdent(string areaIdent);
        }

        // The second stage, which offers every optional setter and build. Each setter returns the
        // same builder, so calls can be chained in any order, but each attribute may be set only
        // once.
        [SourceFile(null)]
        public interface BuildFinal
        {
            UKPostCode.BuildFinal districtIdentOpt(int districtIdentOpt);

            [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode$BuildFinal;")]
            UKPostCode.BuildFinal districtIdentOpt(java.util.Optional districtIdentOpt);

            UKPostCode.BuildFinal sectorIdentOpt(int sectorIdentOpt);

            [Signature("(Ljava/util/Optional<Ljava/lang/Integer;>;)Lcom/draravan/jopt/config/types/UKPostCode$BuildFinal;")]
            UKPostCode.BuildFinal sectorIdentOpt(java.util.Optional sectorIdentOpt);

            UKPostCode.BuildFinal unitIdentOpt(string unitIdentOpt);

            [Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/UKPostCode$BuildFinal;")]
            UKPostCode.BuildFinal unitIdentOpt(java.util.Optional unitIdentOpt);

            UKPostCode.BuildFinal typeName(string typeName);

            /// <summary>
            /// On the staged path areaIdent was already given, so the required check passes and
            /// only validate can reject the instance.
            /// </summary>
            UKPostCode build();
        }
    }
}

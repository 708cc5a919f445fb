/*
 * Defines an immutable value holding a type name, a numeric level and an isMin flag, the concrete
 * form of AbstractOptimizationConfig.AbstractTypeWithExpertise. Values come from of, from the
 * staged Builder (type, then level, then isMin, then build), from copyOf, or from Jackson via
 * fromJson. fromJson receives a mutable Json holder and replays into a Builder only the attributes
 * the holder saw. The Builder tracks set attributes in a three-bit mask and throws
 * IllegalStateException when an attribute is repeated or missing. The with methods return the same
 * object when nothing changes and a new copy otherwise, and equality and hashing both work on the
 * level's bit pattern so they agree.
 */
using System;
using global::com.draravan.jopt.config;

namespace com.draravan.jopt.config.types
{
    [global::IKVM.Attributes.SourceFile(null)]
    [global::IKVM.Attributes.ConstantPool(new object[]
    {
        (byte)139,
        "Ljavax/annotation/Nullable;"
    })]
    [global::javax.annotation.ParametersAreNonnullByDefault(new object[]
    {
        (byte)64,
        "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
    [global::javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
    public sealed partial class TypeWithExpertise : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractTypeWithExpertise
    {
        // Set from of, the Builder's type setter or withType, each of which rejects null with
        // requireNonNull before the value gets here.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private string typeValue;

        // Any double is kept as given, including negatives, infinities and NaN; nothing here
        // checks a range.
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private double levelValue;

        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
        private bool isMinValue;

        // This accessor and the two below override the abstract base. Their JsonProperty names
        // give the JSON keys isMin, level and type when Jackson writes this object.
        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isMin" })]
        public sealed override bool isMin()
        {
            return isMinValue;
        }

        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "level" })]
        public sealed override double level()
        {
            return levelValue;
        }

        [global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
        public sealed override string type()
        {
            return typeValue;
        }

        // Shortcut around the Builder. A null type throws NullPointerException with message "type"
        // in the three-argument constructor, while level and isMin are stored as given.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
        public static TypeWithExpertise of(string type, double level, bool isMin)
        {
            int _ = isMin ? 1 : 0;
            return new TypeWithExpertise(type, (double)level, _ != 0);
        }

		// Used by the builder: the two markers only select this overload; the values are already checked.
		internal TypeWithExpertise(TypeWithExpertise original, string type, double level, bool isMin, TypeWithExpertise marker)
			: this(original, type, level, isMin)
		{
		}
        // Copy path shared by build and the with methods. It assigns the values without a null
        // check, since build and the with methods each hand it a type that was already checked.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0, 0 })]

        private TypeWithExpertise(TypeWithExpertise original, string type, double level, bool isMin)
        {
            int _ = isMin ? 1 : 0;
            this.typeValue = type;
            this.levelValue = level;
            this.isMinValue = _ != 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
        private TypeWithExpertise(string type, double level, bool isMin)
        {
            int _ = isMin ? 1 : 0;
            // A null type fails here with NullPointerException, message "type", before any field
            // is set.
            this.typeValue = (string)global::java.util.Objects.requireNonNull(type, "type");
            this.levelValue = level;
            this.isMinValue = _ != 0;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TypeBuildStage builder()
        {
            // Returns a new Builder typed as its first stage, so a chain must call type, level and
            // isMin in that order before build. fromJson and copyOf cast the result back to
            // Builder to reach its public setters, which return Builder and so allow any order.
            return new Builder((Builder)null);
        }

        // Field comparison behind equals; another must be non-null. Levels are compared by their
        // raw bits via doubleToLongBits, so two NaN levels are equal while 0.0 and -0.0 are not,
        // the same rule Doubles.hashCode follows.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
        private bool equalTo(int _, TypeWithExpertise another)
        {
            if (global::java.lang.String.instancehelper_equals(typeValue, (object)another.typeValue) && global::java.lang.Double.doubleToLongBits(levelValue) == global::java.lang.Double.doubleToLongBits(another.levelValue))
            {
                return isMinValue == another.isMinValue;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public TypeWithExpertise withType(string value)
        {
            // Null throws NullPointerException first. An equal string returns this same object;
            // otherwise the copy keeps the current level and isMin.
            value = (string)global::java.util.Objects.requireNonNull(value, "type");
            if (global::java.lang.String.instancehelper_equals(typeValue, (object)value))
            {
                return this;
            }
            return new TypeWithExpertise(this, value, levelValue, isMinValue);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public TypeWithExpertise withLevel(double value)
        {
            // Compares bit patterns, like equals. With level 0.0, withLevel(-0.0) makes a new
            // instance, while with level NaN, withLevel(NaN) returns this.
            if (global::java.lang.Double.doubleToLongBits(levelValue) == global::java.lang.Double.doubleToLongBits((double)value))
            {
                return this;
            }
            return new TypeWithExpertise(this, typeValue, value, isMinValue);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public TypeWithExpertise withIsMin(bool value)
        {
            int _ = value ? 1 : 0;
            // Returns this when the flag is unchanged, so repeated calls with the same value
            // allocate nothing.
            if ((isMinValue ? 1 : 0) == _)
            {
                return this;
            }
            return new TypeWithExpertise(this, typeValue, levelValue, _ != 0);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[]
        {
            0,
            1,
            22,
            0,
            0,
            0,
            139,
            0,
            0
        })]
        public sealed override bool equals([global::javax.annotation.Nullable(new object[]
        {
            (byte)64,
            "Ljavax/annotation/Nullable;"
        })] object another)
        {
            // Identity check first. Null or any object that is not a TypeWithExpertise fails the
            // is test and yields false. Because the class is sealed, the is test admits only this
            // exact type, so equality stays symmetric.
            if ((object)this == another)
            {
                return true;
            }
            if (another is TypeWithExpertise && equalTo(0, (TypeWithExpertise)another))
            {
                return true;
            }
            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override int hashCode()
        {
            // Each step computes h + (h << 5) + fieldHash, that is h * 33 + fieldHash, starting
            // from 5381; 172192 is 5381 << 5, so after the type step h = 177573 + type.hashCode().
            // The level step adds Doubles.hashCode(level), built from the same bits equals
            // compares, and the isMin step adds Booleans.hashCode(isMin), so equal objects always
            // give equal hashes.
            int _ = 5381 + (172192 + global::java.lang.String.instancehelper_hashCode(typeValue));
            int _2 = _;
            int num = _ + ((_2 << 5) + global::com.google.common.primitives.Doubles.hashCode(levelValue));
            _2 = num;
            return num + ((_2 << 5) + global::com.google.common.primitives.Booleans.hashCode(isMinValue));
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public sealed override string toString()
        {
            // For type "A", level 2.0 and isMin true this produces TypeWithExpertise{type=A,
            // level=2.0, isMin=true}. omitNullValues would drop type if it were null.
            return global::com.google.common.@base.MoreObjects.toStringHelper("TypeWithExpertise").omitNullValues().@add("type", (object)typeValue).@add("level", levelValue).@add("isMin", isMinValue).toString();
        }

        // Jackson entry point: with the DELEGATING creator mode, Jackson first binds the JSON
        // object to a Json holder and then passes it here. Only attributes the holder saw are
        // forwarded, so a missing key or a null type leaves its bit set, and build throws
        // IllegalStateException naming it. For example, {"type":"A","level":1} fails with
        // "[isMin]".
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Obsolete]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        [global::java.lang.Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [global::com.fasterxml.jackson.annotation.JsonCreator(new object[]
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
        internal static TypeWithExpertise fromJson(Json json)
        {
            Builder _ = (Builder)(object)builder();
            if (json.TypeValue != null)
            {
                _.type(json.TypeValue);
            }
            // level and isMin are primitives, so the holder's flags, not their values, tell
            // whether the JSON contained them; a JSON level of 0 is still forwarded.
            if (json.levelIsSet)
            {
                _.level(json.LevelValue);
            }
            if (json.isMinIsSet)
            {
                _.isMin(json.MinFlag);
            }
            return _.build();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        internal static TypeWithExpertise copyOf(AbstractOptimizationConfig.AbstractTypeWithExpertise instance)
        {
            // An instance already of this type is returned as is, which is sound because it is
            // immutable. Any other implementation is read through its three accessors and rebuilt,
            // so a null type from it throws NullPointerException in the Builder's type setter.
            if (instance is TypeWithExpertise)
            {
                return (TypeWithExpertise)instance;
            }
            return ((Builder)(object)builder()).type(instance.type()).level(instance.level()).isMin(instance.isMin()).build();
        }

        // Mutable assembler for one value. Setting any attribute twice throws
        // IllegalStateException, and build throws while any attribute is missing. build does not
        // reset the state, so further build calls return new, equal instances.
        [global::IKVM.Attributes.SourceFile(null)]
        [global::IKVM.Attributes.Implements(new string[]
        {
            "com.draravan.jopt.config.types.TypeWithExpertise$BuildFinal",
            "com.draravan.jopt.config.types.TypeWithExpertise$IsMinBuildStage",
            "com.draravan.jopt.config.types.TypeWithExpertise$LevelBuildStage",
            "com.draravan.jopt.config.types.TypeWithExpertise$TypeBuildStage"
        })]
        public sealed class Builder : global::java.lang.Object, BuildFinal, IsMinBuildStage, LevelBuildStage, TypeBuildStage
        {
            // Bit assignment for initBits: type 1, level 2, isMin 4. The setters and isSet checks
            // use the same numbers as literals, clearing them with the masks -2, -3 and -5, which
            // are ~1, ~2 and ~4.
            private const long INIT_BIT_TYPE = 1L;

            private const long INIT_BIT_LEVEL = 2L;

            private const long INIT_BIT_IS_MIN = 4L;

            // Bits still set mark attributes not yet given. The mask starts at 7 (binary 111) and
            // reaches 0 only when all three setters have run.
            private long initBits;

            // Null until type is called. build can't see it null, because it requires the type bit
            // cleared first and the setter rejects null.
            [global::javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            private string typeValue;

            // The defaults 0.0 here and false below never reach an instance unsupplied, since
            // build refuses while their bits are set.
            private double levelValue;

            private bool isMinValue;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private Builder()
            {
                this.initBits = 7L;
            }

            // Guard each setter runs before it writes, so a rejected second call leaves the first
            // value intact. The message names the attribute, for example "...already set: level".
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0, 0 })]
            private static void checkNotIsSet(bool isSet, string name)
            {
                int _ = isSet ? 1 : 0;
                if (_ != 0)
                {
                    string str = global::java.lang.String.instancehelper_concat("Builder of TypeWithExpertise is strict, attribute is already set: ", name);
                    throw new global::java.lang.IllegalStateException(str);
                }
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private void checkRequiredAttributes()
            {
                // Any remaining bit means a missing attribute; the message is built only on this
                // failure path.
                if (initBits != 0)
                {
                    string str = formatRequiredAttributesMessage();
                    throw new global::java.lang.IllegalStateException(str);
                }
            }

            // Lists unset attributes in the fixed order type, level, isMin, and
            // java.util.ArrayList prints them like "[level, isMin]". For example, after only type
            // is called initBits is 6, and the message ends with "not set [level, isMin]".
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private string formatRequiredAttributesMessage()
            {
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                if (!typeIsSet())
                {
                    ((global::java.util.List)arrayList).@add((object)"type");
                }
                if (!levelIsSet())
                {
                    ((global::java.util.List)arrayList).@add((object)"level");
                }
                if (!isMinIsSet())
                {
                    ((global::java.util.List)arrayList).@add((object)"isMin");
                }
                return global::java.lang.String.instancehelper_concat("Cannot build TypeWithExpertise, some of required attributes are not set ", global::java.lang.String.valueOf((object)arrayList));
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isMin"
            })]
            public Builder isMin(bool isMin)
            {
                int _ = isMin ? 1 : 0;
                checkNotIsSet(isMinIsSet(), "isMin");
                this.isMinValue = _ != 0;
                // -5 is ~4, so this clears only the isMin bit.
                initBits &= -5L;
                return this;
            }

            private bool isMinIsSet()
            {
                // True once bit 4 has been cleared, that is after isMin ran; the other two checks
                // work the same way with bits 2 and 1.
                if ((initBits & 4) == 0)
                {
                    return true;
                }
                return false;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "level"
            })]
            public Builder level(double level)
            {
                checkNotIsSet(levelIsSet(), "level");
                this.levelValue = level;
                initBits &= -3L;
                return this;
            }

            private bool levelIsSet()
            {
                if ((initBits & 2) == 0)
                {
                    return true;
                }
                return false;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "type"
            })]
            public Builder type(string type)
            {
                // The steps run in order: the duplicate check first, then requireNonNull, and only
                // then is the bit cleared. So type(null) throws NullPointerException and leaves
                // type unset for a later call.
                checkNotIsSet(typeIsSet(), "type");
                this.typeValue = (string)global::java.util.Objects.requireNonNull(type, "type");
                initBits &= -2L;
                return this;
            }

            private bool typeIsSet()
            {
                if ((initBits & 1) == 0)
                {
                    return true;
                }
                return false;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public TypeWithExpertise build()
            {
                // Throws IllegalStateException listing missing attributes. Otherwise it passes the
                // collected values to the internal constructor, with null in both
                // TypeWithExpertise slots.
                checkRequiredAttributes();
                return new TypeWithExpertise((TypeWithExpertise)null, typeValue, levelValue, isMinValue, (TypeWithExpertise)null);
            }

            // Stage adapters: this one and the two below forward to the public setter of the same
            // attribute and return the builder typed as the next stage. So type leads to level,
            // level to isMin, and isMin to build.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public BuildFinal IsMinStage(bool b)
            {
                int _ = b ? 1 : 0;
                return isMin(_ != 0);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public IsMinBuildStage LevelStage(double d)
            {
                return level(d);
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public LevelBuildStage TypeStage(string str)
            {
                return type(str);
            }

            // Runs the private constructor so initBits starts at 7; builder() calls it with null.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Synthetic)]
            internal Builder(Builder a)
                : this()
            {
            }

            // Explicit stage-interface implementations, reached only through a stage-typed
            // reference such as the one builder() returns. Each delegates to the adapter above for
            // its attribute.
            BuildFinal global::com.draravan.jopt.config.types.TypeWithExpertise.IsMinBuildStage.isMin(bool a)
            {
                return IsMinStage(a);
            }

            IsMinBuildStage global::com.draravan.jopt.config.types.TypeWithExpertise.LevelBuildStage.level(double a)
            {
                return LevelStage(a);
            }

            LevelBuildStage global::com.draravan.jopt.config.types.TypeWithExpertise.TypeBuildStage.type(string a)
            {
                return TypeStage(a);
            }
        }

        // Mutable holder that Jackson fills before fromJson runs. Field auto-detection is off, so
        // data arrives only through the three annotated setters. levelIsSet and isMinIsSet record
        // whether level and isMin appeared, because their defaults 0.0 and false can't signal
        // absence, while an unset type stays null.
        [global::System.Obsolete]
        [global::IKVM.Attributes.SourceFile(null)]
        [global::java.lang.Deprecated(new object[]
        {
            (byte)64,
            "Ljava/lang/Deprecated;"
        })]
        [global::com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
        [global::com.fasterxml.jackson.annotation.JsonAutoDetect(new object[]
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
        internal sealed class Json : AbstractOptimizationConfig.AbstractTypeWithExpertise
        {
            [global::javax.annotation.Nullable(new object[]
            {
                (byte)64,
                "Ljavax/annotation/Nullable;"
            })]
            internal string TypeValue;

            internal double LevelValue;

            internal bool levelIsSet;

            internal bool MinFlag;

            internal bool isMinIsSet;

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal Json()
            {
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "type"
            })]
            public void setType(string type)
            {
                // A JSON null is stored as null, which fromJson treats like an absent key.
                this.TypeValue = type;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "level"
            })]
            public void setLevel(double level)
            {
                // Marks level present even when the value is 0.0.
                this.LevelValue = (double)level;
                this.levelIsSet = true;
            }

            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]
            {
                (byte)64,
                "Lcom/fasterxml/jackson/annotation/JsonProperty;",
                "value",
                "isMin"
            })]
            public void setIsMin(bool isMin)
            {
                int _ = isMin ? 1 : 0;
                this.MinFlag = _ != 0;
                // Marks isMin present, including an explicit false.
                this.isMinIsSet = true;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override string type()
            {
                // All three accessors throw UnsupportedOperationException. fromJson reads the
                // holder only through its fields, so passing it anywhere that calls type, level or
                // isMin, copyOf included, fails.
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override double level()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override bool isMin()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }

        // Last stage: all three attributes are set, and only build remains.
        [global::IKVM.Attributes.SourceFile(null)]
        public interface BuildFinal
        {
            TypeWithExpertise build();
        }

        // Third stage, reached after level; isMin returns the final stage.
        [global::IKVM.Attributes.SourceFile(null)]
        public interface IsMinBuildStage
        {
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            BuildFinal isMin(bool isMin);
        }

        // Second stage, reached after type.
        [global::IKVM.Attributes.SourceFile(null)]
        public interface LevelBuildStage
        {
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            IsMinBuildStage level(double level);
        }

        // First stage, returned by builder(); the chain must start with type.
        [global::IKVM.Attributes.SourceFile(null)]
        public interface TypeBuildStage
        {
            [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
            LevelBuildStage type(string type);
        }
    }
}

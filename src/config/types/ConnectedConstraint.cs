/*
 * Holds an immutable value made of two constraints, a connection kind and a type name, with value
 * equality, a strict staged builder and a JSON entry point. Instances come from builder(), of(),
 * copyOf() or fromJson(), and each path ends in a constructor that stores the four fields. The
 * with* methods return a modified copy, or the same instance when nothing would change. The
 * builder tracks the three required attributes as bits in initBits and the optional type name in
 * optBits, and build() refuses to create an instance while any required bit remains. JSON input is
 * first collected by the nested Json class, and fromJson() feeds it through the builder so the
 * same required-attribute checks apply.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using com.google.common.@base;
using java.lang;
using java.util;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using ConnectionType = com.draravan.jopt.member.unit.condition.connectedconstraint.ConnectedConstraint.ConnectionType;

namespace com.draravan.jopt.config.types
{
/**
 * Immutable implementation of {@link AbstractOptimizationConfig.AbstractConnectedConstraint}.
 * <p>
 * Use the builder to create immutable instances:
 * {@code ConnectedConstraint.builder()}.
 */
[SourceFile(null)]
[ConstantPool(new object[] {
    (byte)153, "Ljavax/annotation/Nullable;"})]
[ParametersAreNonnullByDefault(new object[] {
    (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"})]
[CheckReturnValue(new object[] {
    (byte)64, "Ljavax/annotation/CheckReturnValue;"})]
public sealed class ConnectedConstraint : AbstractOptimizationConfig.AbstractConnectedConstraint
{
		// Fields (declared nowhere else).
		private const string TYPE_NAME = "ConnectedConstraint";

    // Assigned once in a constructor and never changed; equals, hashCode and toString read this
    // field together with the other three.
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private readonly Constraint firstConstraint;

    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private readonly ConnectionType connectionKind;

    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private readonly Constraint secondConstraint;
    // Either the explicit name given to the builder or withTypeName, or the inherited typeName()
    // default when none was given.
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    private readonly string typeNameValue;

    // Each accessor overrides the abstract one and returns the stored field; the JsonProperty
    // value is the JSON key used for the attribute.
    [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "connectionType"})]
    public override ConnectionType connectionType() => this.connectionKind;

    [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraintOne"})]
    public override Constraint constraintOne() => this.firstConstraint;

    [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraintTwo"})]
    public override Constraint constraintTwo() => this.secondConstraint;

    // Entry point used by Builder.build(), which passes null as the second argument; the argument
    // is ignored and the work is delegated to the builder constructor.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Modifiers(Modifiers.Synthetic)]
    internal ConnectedConstraint(ConnectedConstraint.Builder builder, ConnectedConstraint unused) : this(builder)
    {
    }

    // Null checks are not repeated here because every builder setter rejects null and build() has
    // already confirmed that all three required attributes were set.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    private ConnectedConstraint(ConnectedConstraint.Builder builder)
    {
        this.firstConstraint = ConnectedConstraint.Builder.GetFirstConstraint(builder);
        this.secondConstraint = ConnectedConstraint.Builder.GetSecondConstraint(builder);
        this.connectionKind = ConnectedConstraint.Builder.GetConnectionKind(builder);
        // When the builder never received a type name, this falls back to the inherited base
        // typeName(); if that returns null, requireNonNull throws NullPointerException with the
        // message typeName.
        this.typeNameValue = !ConnectedConstraint.Builder.IsTypeNameSet(builder) ? (string)(object)Objects.requireNonNull((object)base.typeName(), "typeName") : ConnectedConstraint.Builder.GetTypeNameValue(builder);
    }

    // Constructor behind of(): each argument is null-checked here, and the type name always comes
    // from the inherited default through BaseTypeName().
    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
    private ConnectedConstraint(Constraint constraintOne, Constraint constraintTwo, ConnectionType connectionType)
    {
        this.firstConstraint = (Constraint)(object)Objects.requireNonNull((object)constraintOne, "constraintOne");
        this.secondConstraint = (Constraint)(object)Objects.requireNonNull((object)constraintTwo, "constraintTwo");
        this.connectionKind = (ConnectionType)(object)Objects.requireNonNull((object)connectionType, "connectionType");
        this.typeNameValue = (string)(object)Objects.requireNonNull((object)this.BaseTypeName(), "typeName");
    }

    // Copy constructor for the with* methods; it skips checks because the caller validates the one
    // changed value and the other three come from an existing instance.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0, 0, 0, 0 })]
    private ConnectedConstraint(Constraint constraintOne, Constraint constraintTwo, ConnectionType connectionType, string typeName)
    {
        this.firstConstraint = constraintOne;
        this.secondConstraint = constraintTwo;
        this.connectionKind = connectionType;
        this.typeNameValue = typeName;
    }

    // Returns the builder typed as its first stage, so a caller must set constraintOne, then
    // constraintTwo, then connectionType before typeName and build() become reachable. The null
    // argument is ignored by the Builder constructor.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ConnectedConstraint.ConstraintOneBuildStage builder() => new ConnectedConstraint.Builder((ConnectedConstraint.Builder)null);

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0, 0 })]
    private bool equalTo(int synthetic, ConnectedConstraint another)
    {
        // Compares all four fields with equals, so two instances with the same constraints and
        // connection kind but different type names are unequal; the caller must pass a non-null
        // instance.
        return this.firstConstraint.equals((object)another.firstConstraint) && this.secondConstraint.equals((object)another.secondConstraint) && this.connectionKind.equals((object)another.connectionKind) && String.instancehelper_equals(this.typeNameValue, (object)another.typeNameValue);
    }

    [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
    public override string typeName() => this.typeNameValue;

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    public ConnectedConstraint withConstraintOne(Constraint value)
    {
        // The reference check runs before the null check, so passing the current reference returns
        // this without allocating. A null argument fails the identity test against the non-null
        // field and then throws in requireNonNull.
        if ((object)this.firstConstraint == (object)value)
            return this;
        value = (Constraint)(object)Objects.requireNonNull((object)value, "constraintOne");
        return new ConnectedConstraint(value, this.secondConstraint, this.connectionKind, this.typeNameValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    public ConnectedConstraint withConstraintTwo(Constraint value)
    {
        if ((object)this.secondConstraint == (object)value)
            return this;
        value = (Constraint)(object)Objects.requireNonNull((object)value, "constraintTwo");
        return new ConnectedConstraint(this.firstConstraint, value, this.connectionKind, this.typeNameValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    public ConnectedConstraint withConnectionType(ConnectionType value)
    {
        // This method checks null first and only then compares by reference; passing the current
        // value returns this.
        value = (ConnectionType)(object)Objects.requireNonNull((object)value, "connectionType");
        if ((object)this.connectionKind == (object)value)
            return this;
        return new ConnectedConstraint(this.firstConstraint, this.secondConstraint, value, this.typeNameValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    public ConnectedConstraint withTypeName(string value)
    {
        // Compares by string content, so a distinct but equal string returns this and does not
        // create a copy.
        value = (string)(object)Objects.requireNonNull((object)value, "typeName");
        if (String.instancehelper_equals(this.typeNameValue, (object)value))
            return this;
        return new ConnectedConstraint(this.firstConstraint, this.secondConstraint, this.connectionKind, value);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    [RuntimeVisibleTypeAnnotations(new byte[] {
        (byte)0,
        (byte)1,
        (byte)22,
        (byte)0,
        (byte)0,
        (byte)0,
        (byte)153,
        (byte)0,
        (byte)0 })]
    public override bool equals([Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})] object another)
    {
        // Reference equality short-circuits; otherwise only another ConnectedConstraint can be
        // equal, so a null argument or another implementation of the abstract type returns false.
        if ((object)this == another)
            return true;
        if (another is ConnectedConstraint && this.equalTo(0, (ConnectedConstraint)another))
            return true;
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int hashCode()
    {
        // Each step computes h = h + (h << 5) + fieldHash, which equals h * 33 + fieldHash,
        // starting from h = 5381. Here 172192 is 5381 << 5, so num1 = 5381 * 33 + hash(first) =
        // 177573 + hash(first). The next steps fold in the second constraint, then the connection
        // kind, then the type name in that order.
        int num1 = 5381 + (172192 + this.firstConstraint.hashCode());
        int num2 = num1;
        int num3 = num1 + (num2 << 5) + this.secondConstraint.hashCode();
        int num4 = num3;
        int num5 = num3 + (num4 << 5) + this.connectionKind.hashCode();
        int num6 = num5;
        return num5 + (num6 << 5) + String.instancehelper_hashCode(this.typeNameValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string toString()
    {
        // Produces text of the form ConnectedConstraint{constraintOne=..., constraintTwo=...,
        // connectionType=..., typeName=...}; omitNullValues drops any field that is null.
        return MoreObjects.toStringHelper(TYPE_NAME)
            .omitNullValues()
            .@add("constraintOne", (object)this.firstConstraint)
            .@add("constraintTwo", (object)this.secondConstraint)
            .@add("connectionType", (object)this.connectionKind)
            .@add("typeName", (object)this.typeNameValue)
            .toString();
    }

    // Delegating JSON creator: Jackson binds the input to Json first, and this method converts it.
    // Values that are absent or null are not passed to the builder, so build() reports them as
    // missing with IllegalStateException instead of the setters throwing NullPointerException.
    [System.Obsolete]
    [DeprecatedAttribute(new object[] {
    (byte)64,
    "Ljava/lang/Deprecated;"})]
    [JsonCreator(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/annotation/JsonCreator;",
    "mode",
    new object[]
    {
    (byte)101,
    "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
    "DELEGATING"
    }})]
    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    internal static ConnectedConstraint fromJson(ConnectedConstraint.Json json)
    {
        // Casting to Builder exposes the unordered public setters, which lets each attribute be
        // set conditionally instead of in the fixed stage order.
        ConnectedConstraint.Builder jsonBuilder = (ConnectedConstraint.Builder)(object)ConnectedConstraint.builder();
        if ((object)json.firstConstraint != null)
            jsonBuilder.constraintOne(json.firstConstraint);
        if ((object)json.secondConstraint != null)
            jsonBuilder.constraintTwo(json.secondConstraint);
        if ((object)json.connectionKind != null)
            jsonBuilder.connectionType(json.connectionKind);
        // The type name is forwarded only when JSON supplied a non-null value; otherwise the built
        // instance uses the inherited default.
        if (json.typeNameIsSet)
            jsonBuilder.typeName(json.typeNameValue);
        return jsonBuilder.build();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0, 0, 0 })]
    public static ConnectedConstraint of(Constraint constraintOne, Constraint constraintTwo, ConnectionType connectionType)
    {
        // Each argument must be non-null, or the constructor throws NullPointerException; the type
        // name is not a parameter and comes from the inherited default.
        return new ConnectedConstraint(constraintOne, constraintTwo, connectionType);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
    internal static ConnectedConstraint copyOf(AbstractOptimizationConfig.AbstractConnectedConstraint instance)
    {
        // An existing ConnectedConstraint is returned as it is, because it cannot change. Any
        // other implementation is copied field by field through the builder. Because typeName is
        // set explicitly here, that instance's typeName() must return non-null or the builder
        // throws.
        return instance is ConnectedConstraint ? (ConnectedConstraint)(object)instance : ((ConnectedConstraint.Builder)(object)ConnectedConstraint.builder()).constraintOne(instance.constraintOne()).constraintTwo(instance.constraintTwo()).connectionType(instance.connectionType()).typeName(instance.typeName()).build();
    }

    // Gives the constructors access to the inherited typeName() implementation, because this class
    // overrides typeName() to return the stored field.
    internal string BaseTypeName() => base.typeName();

    /**
     * Builds instances of type {@link ConnectedConstraint ConnectedConstraint}.
     * Initialize attributes and then invoke the {@link #build()} method to create an
     * immutable instance.
     * <p><em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection,
     * but instead used immediately to create instances.</em>
     */
    [SourceFile(null)]
    [Implements(new string[]
    {
        "com.draravan.jopt.config.types.ConnectedConstraint$BuildFinal",
        "com.draravan.jopt.config.types.ConnectedConstraint$ConnectionTypeBuildStage",
        "com.draravan.jopt.config.types.ConnectedConstraint$ConstraintOneBuildStage",
        "com.draravan.jopt.config.types.ConnectedConstraint$ConstraintTwoBuildStage"
    })]
    public sealed class Builder : Object, ConnectedConstraint.BuildFinal, ConnectedConstraint.ConnectionTypeBuildStage, ConnectedConstraint.ConstraintOneBuildStage, ConnectedConstraint.ConstraintTwoBuildStage
    {
        // Each required attribute owns one bit of initBits. The value 7 (1 | 2 | 4) marks all
        // three as missing, each setter clears its own bit, and build() requires the result to be
        // 0. The optional type name instead sets bit 1 in optBits.
        private const long INIT_BIT_CONSTRAINT_ONE = 1;
        private const long INIT_BIT_CONSTRAINT_TWO = 2;
        private const long INIT_BIT_CONNECTION_TYPE = 4;
        private const long OPT_BIT_TYPE_NAME = 1;
        // For example, after constraintOne and connectionType have been set, 7 & -2 & -5 = 2, so
        // only the constraintTwo bit remains and build() fails.
        private long initBits = 7L;
        private long optBits;
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        private Constraint firstConstraint;
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        private Constraint secondConstraint;
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        private ConnectionType connectionKind;
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        private string typeNameValue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Builder()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0, 0 })]
        private static void checkNotIsSet(bool isSet, string name)
        {
            // Makes every attribute assignable once per builder: a second assignment throws
            // IllegalStateException naming the attribute.
            int num = isSet ? 1 : 0;
            if (num == 0)
                return;
            string message = String.instancehelper_concat("Builder of ConnectedConstraint is strict, attribute is already set: ", name);
            throw new IllegalStateException(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void checkRequiredAttributes()
        {
            // Zero means all three required bits were cleared; otherwise the exception message
            // lists which attributes are still missing.
            if (this.initBits == 0L)
                return;
            string message = this.formatRequiredAttributesMessage();
            throw new IllegalStateException(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        [JsonProperty(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
    "value",
    "connectionType"})]
        public ConnectedConstraint.Builder connectionType(ConnectionType connectionType)
        {
            // The order matters. The duplicate check runs first, then the null check, and the bit
            // is cleared last, so a null argument throws while the attribute stays unset and may
            // still be set later.
            ConnectedConstraint.Builder.checkNotIsSet(this.connectionTypeIsSet(), "connectionType");
            this.connectionKind = (ConnectionType)(object)Objects.requireNonNull((object)connectionType, "connectionType");
            // -5L is the complement of 4, so only the connectionType bit is cleared; for example,
            // 7 & -5 = 3.
            this.initBits &= -5L;
            return this;
        }

        private bool connectionTypeIsSet()
        {
            // A required attribute counts as set when its bit has been cleared, which is the
            // reverse of how optBits works.
            return (this.initBits & 4L) == 0L;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        [JsonProperty(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
    "value",
    "constraintOne"})]
        public ConnectedConstraint.Builder constraintOne(Constraint constraintOne)
        {
            ConnectedConstraint.Builder.checkNotIsSet(this.constraintOneIsSet(), "constraintOne");
            this.firstConstraint = (Constraint)(object)Objects.requireNonNull((object)constraintOne, "constraintOne");
            // -2L is the complement of 1, so only the constraintOne bit is cleared.
            this.initBits &= -2L;
            return this;
        }

        private bool constraintOneIsSet()
        {
            return (this.initBits & 1L) == 0L;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        [JsonProperty(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
    "value",
    "constraintTwo"})]
        public ConnectedConstraint.Builder constraintTwo(Constraint constraintTwo)
        {
            ConnectedConstraint.Builder.checkNotIsSet(this.constraintTwoIsSet(), "constraintTwo");
            this.secondConstraint = (Constraint)(object)Objects.requireNonNull((object)constraintTwo, "constraintTwo");
            // -3L is the complement of 2, so only the constraintTwo bit is cleared.
            this.initBits &= -3L;
            return this;
        }

        private bool constraintTwoIsSet()
        {
            return (this.initBits & 2L) == 0L;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string formatRequiredAttributesMessage()
        {
            // Missing names are listed in declaration order. For example, with only constraintOne
            // set, the message ends with [constraintTwo, connectionType].
            ArrayList arrayList = new ArrayList();
            if (!this.constraintOneIsSet())
                ((List)arrayList).add((object)"constraintOne");
            if (!this.constraintTwoIsSet())
                ((List)arrayList).add((object)"constraintTwo");
            if (!this.connectionTypeIsSet())
                ((List)arrayList).add((object)"connectionType");
            return String.instancehelper_concat("Cannot build ConnectedConstraint, some of required attributes are not set ", String.valueOf((object)arrayList));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        [JsonProperty(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/annotation/JsonProperty;",
    "value",
    "typeName"})]
        public ConnectedConstraint.Builder typeName(string typeName)
        {
            ConnectedConstraint.Builder.checkNotIsSet(this.typeNameIsSet(), "typeName");
            this.typeNameValue = (string)(object)Objects.requireNonNull((object)typeName, "typeName");
            // Optional attribute: its presence is recorded by setting bit 1 in optBits rather than
            // by clearing a bit in initBits.
            this.optBits |= 1L;
            return this;
        }

        private bool typeNameIsSet()
        {
            return (this.optBits & 1L) != 0L;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConnectedConstraint build()
        {
            // A second build() call returns another, equal instance, but setting any attribute
            // again after building throws because it is already set.
            this.checkRequiredAttributes();
            return new ConnectedConstraint(this, (ConnectedConstraint)null);
        }

        // These adapters send the stage-interface calls to the public setters and cast the same
        // builder to the next stage type, which Builder already implements.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ConnectedConstraint.ConstraintTwoBuildStage StageConstraintOne(Constraint constraint)
        {
            return (ConnectedConstraint.ConstraintTwoBuildStage)this.constraintOne(constraint);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ConnectedConstraint.BuildFinal StageConnectionType(ConnectionType connectionType)
        {
            return (ConnectedConstraint.BuildFinal)this.connectionType(connectionType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ConnectedConstraint.BuildFinal StageTypeName(string typeName)
        {
            return (ConnectedConstraint.BuildFinal)this.typeName(typeName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Bridge | Modifiers.Synthetic)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ConnectedConstraint.ConnectionTypeBuildStage StageConstraintTwo(Constraint constraint)
        {
            return (ConnectedConstraint.ConnectionTypeBuildStage)this.constraintTwo(constraint);
        }

        // These static accessors let the outer constructor read the builder's private fields and
        // its optional-bit state.
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static Constraint GetFirstConstraint(ConnectedConstraint.Builder builder) => builder.firstConstraint;

        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static Constraint GetSecondConstraint(ConnectedConstraint.Builder builder) => builder.secondConstraint;

        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static ConnectionType GetConnectionKind(ConnectedConstraint.Builder builder) => builder.connectionKind;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static bool IsTypeNameSet(ConnectedConstraint.Builder builder) => builder.typeNameIsSet();

        [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
        internal static string GetTypeNameValue(ConnectedConstraint.Builder builder) => builder.typeNameValue;

        // Used by builder(), which passes null; the argument is ignored and construction leaves
        // initBits at 7 and optBits at 0.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Modifiers(Modifiers.Synthetic)]
        internal Builder(ConnectedConstraint.Builder unused) : this()
        {
        }

        // Explicit interface implementations tie each stage method to its Stage* adapter, so code
        // that holds only a stage type reaches the same strict setters.
        ConnectedConstraint.BuildFinal ConnectedConstraint.BuildFinal.typeName(string typeName)
        {
            return this.StageTypeName(typeName);
        }

        ConnectedConstraint.BuildFinal ConnectedConstraint.ConnectionTypeBuildStage.connectionType(ConnectionType connectionType)
        {
            return this.StageConnectionType(connectionType);
        }

        ConnectedConstraint.ConstraintTwoBuildStage ConnectedConstraint.ConstraintOneBuildStage.constraintOne(Constraint constraintOne)
        {
            return this.StageConstraintOne(constraintOne);
        }

        ConnectedConstraint.ConnectionTypeBuildStage ConnectedConstraint.ConstraintTwoBuildStage.constraintTwo(Constraint constraintTwo)
        {
            return this.StageConstraintTwo(constraintTwo);
        }
    }

    /**
     * JSON API access class for ConnectedConstraint
     */
    [System.Obsolete]
    [SourceFile(null)]
    [Deprecated(new object[] {
    (byte)64,
    "Ljava/lang/Deprecated;"})]
    [JsonDeserialize(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"})]
    [JsonTypeInfo(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
    "use",
    new object[]
    {
    (byte)101,
    "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
    "NONE"
    }})]
    [JsonAutoDetect(new object[] {
    (byte)64,
    "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;",
    "fieldVisibility",
    new object[]
    {
    (byte)101,
    "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;",
    "NONE"
    }})]
    internal sealed class Json : AbstractOptimizationConfig.AbstractConnectedConstraint
    {
        // These fields are filled only by the annotated setters during deserialization; null means
        // the key was absent or given as null.
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        internal Constraint firstConstraint;
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        internal Constraint secondConstraint;
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        internal ConnectionType connectionKind;
        [Nullable(new object[] {
    (byte)64, "Ljavax/annotation/Nullable;"})]
        internal string typeNameValue;
        internal bool typeNameIsSet;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Json()
        {
        }

        [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraintOne"})]
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        public void setConstraintOne(Constraint constraintOne)
        {
            this.firstConstraint = constraintOne;
        }

        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "constraintTwo"})]
        public void setConstraintTwo(Constraint constraintTwo)
        {
            this.secondConstraint = constraintTwo;
        }

        [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "connectionType"})]
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        public void setConnectionType(ConnectionType connectionType)
        {
            this.connectionKind = connectionType;
        }

        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        [JsonProperty(new object[] {
    (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
        public void setTypeName(string typeName)
        {
            this.typeNameValue = typeName;
            // A JSON null type name counts as not set, so fromJson leaves the builder's default in
            // effect instead of failing on null.
            this.typeNameIsSet = (typeName == null ? 0 : 1) != 0;
        }

        // Json only carries values into fromJson, which reads its fields directly; the abstract
        // accessors are not meant to be called and throw UnsupportedOperationException.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Constraint constraintOne()
        {
            throw new UnsupportedOperationException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Constraint constraintTwo()
        {
            throw new UnsupportedOperationException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override ConnectionType connectionType()
        {
            throw new UnsupportedOperationException();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string typeName()
        {
            throw new UnsupportedOperationException();
        }
    }

    // Final stage: typeName may be set at most once and returns the same stage, and build()
    // creates the instance.
    [SourceFile(null)]
    public interface BuildFinal
    {
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        ConnectedConstraint.BuildFinal typeName(string typeName);

        ConnectedConstraint build();
    }

    // Third stage: setting the connection kind is the only step that unlocks BuildFinal.
    [SourceFile(null)]
    public interface ConnectionTypeBuildStage
    {
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        ConnectedConstraint.BuildFinal connectionType(ConnectionType connectionType);
    }

    // First stage returned by builder(), so constraintOne is always the first attribute set in a
    // staged chain.
    [SourceFile(null)]
    public interface ConstraintOneBuildStage
    {
        /**
        * Initializes the value for the {@link AbstractOptimizationConfig.AbstractConnectedConstraint#constraintOne() constraintOne} attribute.
        * <p><em>Regular attribute, mandatory</em>
        * @return {@code this} builder for use in a chained invocation
        */
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        ConnectedConstraint.ConstraintTwoBuildStage constraintOne(Constraint constraintOne);
    }

    // Second stage: constraintTwo must follow constraintOne and leads to the connection kind
    // stage.
    [SourceFile(null)]
    public interface ConstraintTwoBuildStage
    {
        [MethodParameters(new IKVM.Attributes.Modifiers[] { 0 })]
        ConnectedConstraint.ConnectionTypeBuildStage constraintTwo(Constraint constraintTwo);
    }
}
}

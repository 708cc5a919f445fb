/*
 * Holds a persistence configuration of five attributes (a persistence flag, a secret string, a
 * Duration expiry and two strategy settings) as an immutable value with a strict builder, JSON
 * binding and copy-on-change methods. Values enter through Builder.build, through fromJson
 * (Jackson fills the Json carrier, whose set fields go to a Builder) or through the withX methods
 * (which call the all-values constructor directly). While the builder constructor runs, a
 * temporary InitShim answers every getter: attributes the builder set come back as given, and
 * unset ones are taken from the base class defaults, reached through the ReadX and BaseX bridges.
 * A default may read other attributes this way, and the shim detects when those reads loop back on
 * themselves. Once every field is filled the shim is dropped and the getters return the stored
 * fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.primitives;
using com.fasterxml.jackson.databind.annotation;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using javax.annotation;


namespace com.draravan.jopt.config.json.types
{

/// <summary>
/// Immutable, sealed value type. Equality, hashing and the string form cover all five attributes.
/// Jackson deserializes it through fromJson and ignores unknown JSON properties. The getters carry
/// the JSON property names used when it is written out.
/// </summary>
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.ConstantPoolAttribute(new object[] {
        (byte)225, "Ljavax/annotation/Nullable;"
    })]
[javax.annotation.ParametersAreNonnullByDefaultAttribute(new object[] {
        (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;"
    })]
[javax.annotation.CheckReturnValueAttribute(new object[] {
        (byte)64, "Ljavax/annotation/CheckReturnValue;"
    })]
[com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", 
        "ignoreUnknown", true
    })]
public sealed class MongoOptimizationPersistenceSetting : global::com.draravan.jopt.config.json.types.AbstractMongoOptimizationPersistenceSetting
{
// Final storage for the five attributes. Each constructor assigns them exactly once. The getters
// read them only after initShim has been cleared.
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
private bool enablePersistenceValue;
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
private string secretValue;
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
private java.time.Duration expiryValue;
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
private OptimizationPersistenceStratgySetting optimizationStrategyValue;
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
private StreamPersistenceStratgySetting streamStrategyValue;
// The stage fields are bytes, so 255 is stored here. InitShim casts a stage to sbyte before
// comparing, and 255 then reads as -1, which is the value its checks look for: (sbyte)255 == -1.
private const byte STAGE_INITIALIZING = 255;
// Every attribute starts at stage 0 in a new InitShim, meaning its value has not yet been
// resolved. Stage 1 means it has been stored.
private const byte STAGE_UNINITIALIZED = 0;
private const byte STAGE_INITIALIZED = 1;
// Non-null only while the builder constructor is filling fields. The getters test it to decide
// between the shim and the stored fields. Being volatile, a getter on another thread sees either
// the shim or null, not a stale reference. It is marked NonSerialized, so it is never carried
// along with the object.
[global::System.NonSerialized()]
private volatile MongoOptimizationPersistenceSetting.InitShim initShim;
// Gives Builder.build access to the private builder constructor. build passes null for the second
// argument, and it is not read.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
internal MongoOptimizationPersistenceSetting(MongoOptimizationPersistenceSetting.Builder builder, MongoOptimizationPersistenceSetting unused) : this(builder)
{
}

// Resolves each attribute in two passes. The first pass pushes every builder-set value into the
// shim, which marks it stage 1. The second pass reads each attribute back through the shim, which
// runs the base default for anything still at stage 0. Because initShim is non-null during this,
// any getter a default calls is also answered by the shim, so defaults see the builder's values
// and each other's results rather than unset fields.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
private MongoOptimizationPersistenceSetting(MongoOptimizationPersistenceSetting.Builder builder)
{
// The shim must exist before any value is pushed or read; otherwise a base default calling a
// getter would find initShim null and read an unassigned field.
initShim = new MongoOptimizationPersistenceSetting.InitShim(this, (MongoOptimizationPersistenceSetting.InitShim)null);
// Publishes the new shim before the attribute reads start.
System.Threading.Thread.MemoryBarrier();
// Only attributes whose builder bit is set are pushed. For example, a builder holding only secret
// leaves the other four at stage 0, so their values come from the base class in the reads below.
if (MongoOptimizationPersistenceSetting.Builder.ReadEnablePersistenceIsSet(builder)) {
    initShim.enablePersistence(MongoOptimizationPersistenceSetting.Builder.ReadEnablePersistenceValue(builder));
}
if (MongoOptimizationPersistenceSetting.Builder.ReadSecretIsSet(builder)) {
    initShim.secret(MongoOptimizationPersistenceSetting.Builder.ReadSecretValue(builder));
}
if (MongoOptimizationPersistenceSetting.Builder.ReadExpiryIsSet(builder)) {
    initShim.expiry(MongoOptimizationPersistenceSetting.Builder.ReadExpiryValue(builder));
}
if (MongoOptimizationPersistenceSetting.Builder.ReadOptimizationStrategyIsSet(builder)) {
    initShim.optimizationPersistenceStratgySetting(MongoOptimizationPersistenceSetting.Builder.ReadOptimizationStrategyValue(builder));
}
if (MongoOptimizationPersistenceSetting.Builder.ReadStreamStrategyIsSet(builder)) {
    initShim.streamPersistenceStratgySetting(MongoOptimizationPersistenceSetting.Builder.ReadStreamStrategyValue(builder));
}
// Reads run in field order, but a default may pull in another attribute early. The shim then
// caches that result, so it is computed only once. Each non-boolean result passes a requireNonNull
// in the shim, so a default that yields null stops construction with a NullPointerException naming
// the attribute.
enablePersistenceValue = initShim.enablePersistence();
secretValue = initShim.secret();
expiryValue = initShim.expiry();
optimizationStrategyValue = initShim.optimizationPersistenceStratgySetting();
streamStrategyValue = initShim.streamPersistenceStratgySetting();
// From here the getters return the fields. The barrier after the last write keeps the field stores
// and the cleared shim visible together.
initShim = (MongoOptimizationPersistenceSetting.InitShim)null;
System.Threading.Thread.MemoryBarrier();
}

// Used by the withX methods. It stores the five values as passed and resolves no defaults, so
// callers must hand in non-null values; each withX does this for its own argument, and the rest
// come from an already built instance.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0,
    0,
    0,
    0,
    0})]
private MongoOptimizationPersistenceSetting(bool enablePersistence, string secret, java.time.Duration expiry, OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting, StreamPersistenceStratgySetting streamPersistenceStratgySetting)
{
int flag = enablePersistence ? 1 : 0;
initShim = new MongoOptimizationPersistenceSetting.InitShim(this, (MongoOptimizationPersistenceSetting.InitShim)null);
enablePersistenceValue = flag != 0;
secretValue = secret;
expiryValue = expiry;
optimizationStrategyValue = optimizationPersistenceStratgySetting;
streamStrategyValue = streamPersistenceStratgySetting;
initShim = (MongoOptimizationPersistenceSetting.InitShim)null;
// Orders the field writes before later reads of the new instance.
System.Threading.Thread.MemoryBarrier();
}

// Returns a Builder with no attributes set (optBits is 0). Anything left unset is filled from the
// base class defaults when build runs.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static MongoOptimizationPersistenceSetting.Builder builder()
{
return new MongoOptimizationPersistenceSetting.Builder((MongoOptimizationPersistenceSetting.Builder)null);
}

// Field-by-field comparison that does not touch the getters, so the shim is never consulted.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0,
    0})]
private bool equalTo(int synthetic, MongoOptimizationPersistenceSetting another)
{
// secret is compared by string content; expiry and the two strategies use their own equals. All
// five must match, so, for example, two instances differing only in enablePersistence are unequal.
if (enablePersistenceValue == another.enablePersistenceValue && java.lang.String.instancehelper_equals(secretValue, (object)another.secretValue) && expiryValue.equals((object)another.expiryValue) && optimizationStrategyValue.equals((object)another.optimizationStrategyValue) && streamStrategyValue.equals((object)another.streamStrategyValue)) {
    return true;
}
return false;
}

// While initShim is set (during construction), the call goes to the shim so that base defaults can
// read this attribute. Afterwards the stored field is returned.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "enablePersistence"
    })]
public sealed override bool enablePersistence()
{
// The volatile field is read once into a local, so a shim cleared between the null test and the
// call cannot be dereferenced as null.
MongoOptimizationPersistenceSetting.InitShim shim;
if ((object)(shim = initShim) != null) {
    return shim.enablePersistence();
}
return enablePersistenceValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "secret"
    })]
public sealed override string secret()
{
MongoOptimizationPersistenceSetting.InitShim shim;
if ((object)(shim = initShim) != null) {
    return shim.secret();
}
return secretValue;
}

// The JsonFormat attribute asks Jackson for the string shape of the Duration; apart from that it
// follows the same shim-or-field pattern as the other getters.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "expiry"
    })]
[com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
        "shape", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
            "STRING"
        }
    })]
public sealed override java.time.Duration expiry()
{
MongoOptimizationPersistenceSetting.InitShim shim;
if ((object)(shim = initShim) != null) {
    return shim.expiry();
}
return expiryValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "optimizationPersistenceStratgySetting"
    })]
public sealed override OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting()
{
MongoOptimizationPersistenceSetting.InitShim shim;
if ((object)(shim = initShim) != null) {
    return shim.optimizationPersistenceStratgySetting();
}
return optimizationStrategyValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "streamPersistenceStratgySetting"
    })]
public sealed override StreamPersistenceStratgySetting streamPersistenceStratgySetting()
{
MongoOptimizationPersistenceSetting.InitShim shim;
if ((object)(shim = initShim) != null) {
    return shim.streamPersistenceStratgySetting();
}
return streamStrategyValue;
}

// Returns this when the flag would not change; otherwise it returns a copy that differs only in
// the flag.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
public MongoOptimizationPersistenceSetting withEnablePersistence(bool value)
{
int flag = value ? 1 : 0;
// Both sides are reduced to 0 or 1 and XORed, giving 0 only when they match. For example, stored
// true and argument true give 1 ^ 1 = 0, so this is returned; an argument of false gives 1 ^ 0 =
// 1, so a new instance is built.
if (((uint)(enablePersistenceValue ? 1 : 0) ^ (uint)flag) == 0) {
    return this;
}
return new MongoOptimizationPersistenceSetting(flag != 0, secretValue, expiryValue, optimizationStrategyValue, streamStrategyValue);
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
public MongoOptimizationPersistenceSetting withSecret(string value)
{
// The null check comes before the comparison, so withSecret(null) throws a NullPointerException
// with message "secret" even though the stored value is non-null.
value = (string)(object)java.util.Objects.requireNonNull((object)value, "secret");
// String content is compared, so an equal string held in a different object still returns this.
if (java.lang.String.instancehelper_equals(secretValue, (object)value)) {
    return this;
}
return new MongoOptimizationPersistenceSetting(enablePersistenceValue, value, expiryValue, optimizationStrategyValue, streamStrategyValue);
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
public MongoOptimizationPersistenceSetting withExpiry(java.time.Duration value)
{
// This is a reference comparison: the same Duration object returns this, while an equal Duration
// in a different object produces a new instance. The null check runs only after this test.
if ((object)expiryValue == (object)value) {
    return this;
}
value = (java.time.Duration)(object)java.util.Objects.requireNonNull((object)value, "expiry");
return new MongoOptimizationPersistenceSetting(enablePersistenceValue, secretValue, value, optimizationStrategyValue, streamStrategyValue);
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
public MongoOptimizationPersistenceSetting withOptimizationPersistenceStratgySetting(OptimizationPersistenceStratgySetting value)
{
// Same pattern as withExpiry: reference identity returns this, and anything else is null-checked
// and copied into a new instance.
if ((object)optimizationStrategyValue == (object)value) {
    return this;
}
value = (OptimizationPersistenceStratgySetting)(object)java.util.Objects.requireNonNull((object)value, "optimizationPersistenceStratgySetting");
return new MongoOptimizationPersistenceSetting(enablePersistenceValue, secretValue, expiryValue, value, streamStrategyValue);
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
public MongoOptimizationPersistenceSetting withStreamPersistenceStratgySetting(StreamPersistenceStratgySetting value)
{
// Same reference-identity test as above, for the stream strategy.
if ((object)streamStrategyValue == (object)value) {
    return this;
}
value = (StreamPersistenceStratgySetting)(object)java.util.Objects.requireNonNull((object)value, "streamPersistenceStratgySetting");
return new MongoOptimizationPersistenceSetting(enablePersistenceValue, secretValue, expiryValue, optimizationStrategyValue, value);
}

// Identity gives true at once. Otherwise the other object must be this exact sealed type, so
// another subclass of the abstract base with the same values is never equal.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[global::IKVM.Attributes.RuntimeVisibleTypeAnnotationsAttribute(new byte[] {
    (byte)0, (byte)1, (byte)22, (byte)0, 
    (byte)0, (byte)0, (byte)225, (byte)0, 
    (byte)0})]
public sealed override bool equals([javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })] object another)
{
if ((object)this == another) {
    return true;
}
// The type check also handles null: a null argument fails the is test and yields false.
if (another is MongoOptimizationPersistenceSetting && equalTo(0, (MongoOptimizationPersistenceSetting)another)) {
    return true;
}
return false;
}

// Starts at 5381, and for each attribute multiplies the running value by 33 and adds that
// attribute's hash: h << 5 is h * 32, plus h itself. For example, enablePersistence true
// contributes Booleans.hashCode(true) = 1231, so after the first step h = 5381 * 33 + 1231 =
// 178804; false gives 177573 + 1237 = 178810.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public sealed override int hashCode()
{
int h = 5381;
// The order of these steps matters: because of the repeated multiplication, reordering them
// changes the result for the same values.
h += (h << 5) + com.google.common.primitives.Booleans.hashCode(enablePersistenceValue);
h += (h << 5) + java.lang.String.instancehelper_hashCode(secretValue);
h += (h << 5) + expiryValue.hashCode();
h += (h << 5) + optimizationStrategyValue.hashCode();
h += (h << 5) + streamStrategyValue.hashCode();
return h;
}

// Produces text such as MongoOptimizationPersistenceSetting{enablePersistence=true, secret=...,
// expiry=..., ...}. All five attributes are written, including secret. omitNullValues drops any
// attribute whose value is null.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public sealed override string toString()
{
return com.google.common.@base.MoreObjects.toStringHelper("MongoOptimizationPersistenceSetting").omitNullValues().@add("enablePersistence", enablePersistenceValue).@add("secret", (object)secretValue).@add("expiry", (object)expiryValue).@add("optimizationPersistenceStratgySetting", (object)optimizationStrategyValue).@add("streamPersistenceStratgySetting", (object)streamStrategyValue).toString();
}

// Jackson's delegating entry point: Jackson first binds the incoming JSON into a Json instance,
// then this turns it into a real instance through the strict Builder.
[global::System.ObsoleteAttribute]
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[java.lang.DeprecatedAttribute(new object[] {
        (byte)64, "Ljava/lang/Deprecated;"
    })]
[com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;", 
        "mode", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonCreator+Mode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
            "DELEGATING"
        }
    })]
internal static MongoOptimizationPersistenceSetting fromJson(MongoOptimizationPersistenceSetting.Json json)
{
MongoOptimizationPersistenceSetting.Builder result = builder();
// Only attributes the JSON supplied are forwarded. A property that is missing, or present as JSON
// null (for the non-boolean ones), stays unset, so build takes its value from the base class
// default.
if (json.enablePersistenceIsSet) {
    result.enablePersistence(json.enablePersistenceValue);
}
if (json.secretIsSet) {
    result.secret(json.secretValue);
}
if (json.expiryIsSet) {
    result.expiry(json.expiryValue);
}
if (json.optimizationPersistenceStratgySettingIsSet) {
    result.optimizationPersistenceStratgySetting(json.optimizationStrategyValue);
}
if (json.streamPersistenceStratgySettingIsSet) {
    result.streamPersistenceStratgySetting(json.streamStrategyValue);
}
// Any exception from default resolution, including the cycle error or a NullPointerException for a
// null default, surfaces from deserialization here.
return result.build();
}

// Converts any implementation of the abstract base into this type.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
internal static MongoOptimizationPersistenceSetting copyOf(global::com.draravan.jopt.config.json.types.AbstractMongoOptimizationPersistenceSetting instance)
{
// An instance of this type is already immutable, so it is returned as is rather than copied.
if ((object)instance is MongoOptimizationPersistenceSetting) {
    return (MongoOptimizationPersistenceSetting)(object)instance;
}
// All five getters of the source are read and passed to the Builder, so none is left to a default.
// A null from any of them makes the matching Builder setter throw a NullPointerException.
return builder().enablePersistence(instance.enablePersistence()).secret(instance.secret()).expiry(instance.expiry()).optimizationPersistenceStratgySetting(instance.optimizationPersistenceStratgySetting()).streamPersistenceStratgySetting(instance.streamPersistenceStratgySetting()).build();
}

// Static bridges that let InitShim reach the base class defaults of its owner. Each forwards to
// the matching BaseX method.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static bool ReadEnablePersistence(MongoOptimizationPersistenceSetting instance)
{
return instance.BaseEnablePersistence();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static string ReadSecret(MongoOptimizationPersistenceSetting instance)
{
return instance.BaseSecret();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static java.time.Duration ReadExpiry(MongoOptimizationPersistenceSetting instance)
{
return instance.BaseExpiry();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static OptimizationPersistenceStratgySetting ReadOptimizationStrategy(MongoOptimizationPersistenceSetting instance)
{
return instance.BaseOptimizationStrategy();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static StreamPersistenceStratgySetting ReadStreamStrategy(MongoOptimizationPersistenceSetting instance)
{
return instance.BaseStreamStrategy();
}

// Calls the base class implementation non-virtually, bypassing this class's sealed override. Going
// through the override instead would send the call back into the shim, where this attribute is at
// stage 255, and raise the cycle exception.
internal bool BaseEnablePersistence()
{
return base.enablePersistence();
}

internal string BaseSecret()
{
return base.secret();
}

internal java.time.Duration BaseExpiry()
{
return base.expiry();
}

internal OptimizationPersistenceStratgySetting BaseOptimizationStrategy()
{
return base.optimizationPersistenceStratgySetting();
}

internal StreamPersistenceStratgySetting BaseStreamStrategy()
{
return base.streamPersistenceStratgySetting();
}



// Collects attribute values for build. It is strict: each attribute may be set at most once. Each
// set attribute is recorded as one bit in optBits, which the outer constructor reads to decide
// what to push into the shim.
[global::IKVM.Attributes.SourceFileAttribute(null)]
public sealed class Builder : java.lang.Object
{
/// <summary>
/// One bit per attribute: 1, 2, 4, 8 and 16. For example, setting secret and expiry leaves optBits
/// at 2 | 4 = 6.
/// </summary>
private const long OPT_BIT_ENABLE_PERSISTENCE = (long)1;
private const long OPT_BIT_SECRET = (long)2;
private const long OPT_BIT_EXPIRY = (long)4;
private const long OPT_BIT_OPTIMIZATION_PERSISTENCE_STRATGY_SETTING = (long)8;
private const long OPT_BIT_STREAM_PERSISTENCE_STRATGY_SETTING = (long)16;
/// <summary>
/// Zero for a new Builder. Bits are only ever ORed in, so an attribute cannot be unset once set.
/// </summary>
private long optBits;
private bool enablePersistenceValue;
/// <summary>
/// Stays null until its setter succeeds. The outer constructor reads it only when the matching bit
/// is set.
/// </summary>
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
private string secretValue;
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
private java.time.Duration expiryValue;
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
private OptimizationPersistenceStratgySetting optimizationStrategyValue;
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
private StreamPersistenceStratgySetting streamStrategyValue;

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private Builder()
{
}

/// <summary>
/// Throws IllegalStateException when the attribute was already set; the message names the
/// attribute.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0,
    0})]
private static void checkNotIsSet(bool isSet, string name)
{
if (isSet) {
    string message = java.lang.String.instancehelper_concat("Builder of MongoOptimizationPersistenceSetting is strict, attribute is already set: ", name);
    throw new java.lang.IllegalStateException(message);
}
}

/// <summary>
/// Tests the attribute's bit. For example, with optBits = 6, 6 &amp; 1 = 0 gives false here, while
/// expiryIsSet computes 6 &amp; 4 = 4 and gives true.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private bool enablePersistenceIsSet()
{
if ((optBits & 1L) != (long)0) {
    return true;
}
return false;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private bool expiryIsSet()
{
if ((optBits & 4L) != (long)0) {
    return true;
}
return false;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private bool optimizationPersistenceStratgySettingIsSet()
{
if ((optBits & 8L) != (long)0) {
    return true;
}
return false;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private bool secretIsSet()
{
if ((optBits & 2L) != (long)0) {
    return true;
}
return false;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private bool streamPersistenceStratgySettingIsSet()
{
if ((optBits & 16L) != (long)0) {
    return true;
}
return false;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "enablePersistence"
    })]
public MongoOptimizationPersistenceSetting.Builder enablePersistence(bool enablePersistence)
{
// A boolean has no null case, so any call counts as setting it, including false. A second call
// throws through checkNotIsSet.
int flag = enablePersistence ? 1 : 0;
checkNotIsSet(enablePersistenceIsSet(), "enablePersistence");
enablePersistenceValue = flag != 0;
optBits |= 1L;
return this;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "secret"
    })]
public MongoOptimizationPersistenceSetting.Builder secret(string secret)
{
// The strict check runs before the null check, and the bit is set only after both pass. So
// secret(null) throws a NullPointerException, leaves the bit clear, and a later secret("x") still
// succeeds.
checkNotIsSet(secretIsSet(), "secret");
secretValue = (string)(object)java.util.Objects.requireNonNull((object)secret, "secret");
optBits |= 2L;
return this;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "expiry"
    })]
[com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
        "shape", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
            "STRING"
        }
    })]
public MongoOptimizationPersistenceSetting.Builder expiry(java.time.Duration expiry)
{
// Same order as secret: a repeated call gives IllegalStateException, a null gives
// NullPointerException, and a failed call leaves the bit clear.
checkNotIsSet(expiryIsSet(), "expiry");
expiryValue = (java.time.Duration)(object)java.util.Objects.requireNonNull((object)expiry, "expiry");
optBits |= 4L;
return this;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "optimizationPersistenceStratgySetting"
    })]
public MongoOptimizationPersistenceSetting.Builder optimizationPersistenceStratgySetting(OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting)
{
// Same strict-then-null order as the other object setters.
checkNotIsSet(optimizationPersistenceStratgySettingIsSet(), "optimizationPersistenceStratgySetting");
optimizationStrategyValue = (OptimizationPersistenceStratgySetting)(object)java.util.Objects.requireNonNull((object)optimizationPersistenceStratgySetting, "optimizationPersistenceStratgySetting");
optBits |= 8L;
return this;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "streamPersistenceStratgySetting"
    })]
public MongoOptimizationPersistenceSetting.Builder streamPersistenceStratgySetting(StreamPersistenceStratgySetting streamPersistenceStratgySetting)
{
// Same strict-then-null order as the other object setters.
checkNotIsSet(streamPersistenceStratgySettingIsSet(), "streamPersistenceStratgySetting");
streamStrategyValue = (StreamPersistenceStratgySetting)(object)java.util.Objects.requireNonNull((object)streamPersistenceStratgySetting, "streamPersistenceStratgySetting");
optBits |= 16L;
return this;
}

/// <summary>
/// Does not reset the Builder, so calling it again builds another instance from the same values.
/// Unset attributes are resolved afresh each time.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public MongoOptimizationPersistenceSetting build()
{
return new MongoOptimizationPersistenceSetting(this, (MongoOptimizationPersistenceSetting)null);
}

/// <summary>
/// Static accessors through which the outer constructor reads the Builder's private bits and
/// values.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static bool ReadEnablePersistenceIsSet(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.enablePersistenceIsSet();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static bool ReadEnablePersistenceValue(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.enablePersistenceValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static bool ReadSecretIsSet(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.secretIsSet();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static string ReadSecretValue(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.secretValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static bool ReadExpiryIsSet(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.expiryIsSet();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static java.time.Duration ReadExpiryValue(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.expiryValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static bool ReadOptimizationStrategyIsSet(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.optimizationPersistenceStratgySettingIsSet();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static OptimizationPersistenceStratgySetting ReadOptimizationStrategyValue(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.optimizationStrategyValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static bool ReadStreamStrategyIsSet(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.streamPersistenceStratgySettingIsSet();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
internal static StreamPersistenceStratgySetting ReadStreamStrategyValue(MongoOptimizationPersistenceSetting.Builder builder)
{
return builder.streamStrategyValue;
}

/// <summary>
/// Used by the static builder() method; the argument is ignored.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
internal Builder(MongoOptimizationPersistenceSetting.Builder unused) : this()
{
}

}



// Per-construction resolver for the five attributes. Each attribute has a stage byte: 0 means not
// yet resolved, 255 means resolution is in progress, and 1 means stored. Its getters fetch a base
// default only for attributes still at stage 0. When a getter is re-entered for an attribute at
// 255, that reveals a default that depends on itself, directly or through others.
[global::IKVM.Attributes.SourceFileAttribute(null)]
[global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
internal sealed class InitShim : java.lang.Object
{
/// <summary>
/// Each stage byte sits beside the value it guards. The value is meaningful only at stage 1.
/// </summary>
private byte enablePersistenceBuildStage;
private bool enablePersistenceValue;
private byte secretBuildStage;
private string secretValue;
private byte expiryBuildStage;
private java.time.Duration expiryValue;
private byte optimizationPersistenceStratgySettingBuildStage;
private OptimizationPersistenceStratgySetting optimizationStrategyValue;
private byte streamPersistenceStratgySettingBuildStage;
private StreamPersistenceStratgySetting streamStrategyValue;
/// <summary>
/// The instance under construction, whose base class defaults are read through the ReadX bridges.
/// </summary>
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
internal MongoOptimizationPersistenceSetting owner;

/// <summary>
/// Used by the outer constructors; the second argument is ignored.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
internal InitShim(MongoOptimizationPersistenceSetting owner, MongoOptimizationPersistenceSetting.InitShim unused) : this(owner)
{
}

/// <summary>
/// Resolves enablePersistence at most once. A value pushed by the builder (stage 1) is returned
/// directly. At stage 0 the base default is computed and cached.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal bool enablePersistence()
{
// Reaching this getter again while the attribute is still being computed means its default depends
// on itself.
if ((sbyte)enablePersistenceBuildStage == (sbyte)-1) {
    string message = formatInitCycleMessage();
    throw new java.lang.IllegalStateException(message);
}
if ((sbyte)enablePersistenceBuildStage == (sbyte)0) {
    // The stage is set to 255 before the default runs, so a re-entrant call from inside that
    // default hits the check above instead of recursing without end. If the default throws, the
    // stage stays 255 and the exception leaves the constructor.
    enablePersistenceBuildStage = STAGE_INITIALIZING;
    // A boolean result needs no null check, unlike the four object attributes.
    enablePersistenceValue = MongoOptimizationPersistenceSetting.ReadEnablePersistence(owner);
    enablePersistenceBuildStage = (byte)(sbyte)1;
}
return enablePersistenceValue;
}

/// <summary>
/// Stores a value from the builder and marks it stage 1, so the base default for this attribute is
/// never consulted.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
internal void enablePersistence(bool enablePersistence)
{
int flag = enablePersistence ? 1 : 0;
enablePersistenceValue = flag != 0;
enablePersistenceBuildStage = (byte)(sbyte)1;
}

/// <summary>
/// Same resolution as enablePersistence, with a null check on the default.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal java.time.Duration expiry()
{
if ((sbyte)expiryBuildStage == (sbyte)-1) {
    string message = formatInitCycleMessage();
    throw new java.lang.IllegalStateException(message);
}
if ((sbyte)expiryBuildStage == (sbyte)0) {
    expiryBuildStage = STAGE_INITIALIZING;
    // A null default for expiry throws a NullPointerException with message "expiry", and the stage
    // stays 255.
    expiryValue = (java.time.Duration)(object)java.util.Objects.requireNonNull((object)MongoOptimizationPersistenceSetting.ReadExpiry(owner), "expiry");
    expiryBuildStage = (byte)(sbyte)1;
}
return expiryValue;
}

/// <summary>
/// Stores the value without a check; the Builder's setter has already rejected null.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
internal void expiry(java.time.Duration expiry)
{
expiryValue = expiry;
expiryBuildStage = (byte)(sbyte)1;
}

/// <summary>
/// Same resolution pattern, for the optimization strategy setting.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting()
{
if ((sbyte)optimizationPersistenceStratgySettingBuildStage == (sbyte)-1) {
    string message = formatInitCycleMessage();
    throw new java.lang.IllegalStateException(message);
}
if ((sbyte)optimizationPersistenceStratgySettingBuildStage == (sbyte)0) {
    optimizationPersistenceStratgySettingBuildStage = STAGE_INITIALIZING;
    optimizationStrategyValue = (OptimizationPersistenceStratgySetting)(object)java.util.Objects.requireNonNull((object)MongoOptimizationPersistenceSetting.ReadOptimizationStrategy(owner), "optimizationPersistenceStratgySetting");
    optimizationPersistenceStratgySettingBuildStage = (byte)(sbyte)1;
}
return optimizationStrategyValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
internal void optimizationPersistenceStratgySetting(OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting)
{
optimizationStrategyValue = optimizationPersistenceStratgySetting;
optimizationPersistenceStratgySettingBuildStage = (byte)(sbyte)1;
}

/// <summary>
/// Same resolution pattern. A null default throws a NullPointerException with message "secret".
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal string secret()
{
if ((sbyte)secretBuildStage == (sbyte)-1) {
    string message = formatInitCycleMessage();
    throw new java.lang.IllegalStateException(message);
}
if ((sbyte)secretBuildStage == (sbyte)0) {
    secretBuildStage = STAGE_INITIALIZING;
    secretValue = (string)(object)java.util.Objects.requireNonNull((object)MongoOptimizationPersistenceSetting.ReadSecret(owner), "secret");
    secretBuildStage = (byte)(sbyte)1;
}
return secretValue;
}

/// <summary>
/// Stores the Builder's already checked value and marks it stage 1.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
internal void secret(string secret)
{
secretValue = secret;
secretBuildStage = (byte)(sbyte)1;
}

/// <summary>
/// Same resolution pattern, for the stream strategy setting.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal StreamPersistenceStratgySetting streamPersistenceStratgySetting()
{
if ((sbyte)streamPersistenceStratgySettingBuildStage == (sbyte)-1) {
    string message = formatInitCycleMessage();
    throw new java.lang.IllegalStateException(message);
}
if ((sbyte)streamPersistenceStratgySettingBuildStage == (sbyte)0) {
    streamPersistenceStratgySettingBuildStage = STAGE_INITIALIZING;
    streamStrategyValue = (StreamPersistenceStratgySetting)(object)java.util.Objects.requireNonNull((object)MongoOptimizationPersistenceSetting.ReadStreamStrategy(owner), "streamPersistenceStratgySetting");
    streamPersistenceStratgySettingBuildStage = (byte)(sbyte)1;
}
return streamStrategyValue;
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
internal void streamPersistenceStratgySetting(StreamPersistenceStratgySetting streamPersistenceStratgySetting)
{
streamStrategyValue = streamPersistenceStratgySetting;
streamPersistenceStratgySettingBuildStage = (byte)(sbyte)1;
}

/// <summary>
/// Every stage starts at 0, so no attribute counts as resolved until a setter or a default
/// resolution stores it.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic})]
private InitShim(MongoOptimizationPersistenceSetting owner)
{
this.owner = owner;
enablePersistenceBuildStage = (byte)(sbyte)0;
secretBuildStage = (byte)(sbyte)0;
expiryBuildStage = (byte)(sbyte)0;
optimizationPersistenceStratgySettingBuildStage = (byte)(sbyte)0;
streamPersistenceStratgySettingBuildStage = (byte)(sbyte)0;
}

/// <summary>
/// Lists every attribute whose stage is 255, which are the attributes on the chain of defaults
/// still being computed. For example, if secret's default reads expiry and expiry's default reads
/// secret, both are at 255 when secret is re-entered, and the list is [secret, expiry], in field
/// order.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
private string formatInitCycleMessage()
{
java.util.ArrayList attributes = new java.util.ArrayList();
if ((sbyte)enablePersistenceBuildStage == (sbyte)-1) {
    ((java.util.List)attributes).@add((object)"enablePersistence");
}
if ((sbyte)secretBuildStage == (sbyte)-1) {
    ((java.util.List)attributes).@add((object)"secret");
}
if ((sbyte)expiryBuildStage == (sbyte)-1) {
    ((java.util.List)attributes).@add((object)"expiry");
}
if ((sbyte)optimizationPersistenceStratgySettingBuildStage == (sbyte)-1) {
    ((java.util.List)attributes).@add((object)"optimizationPersistenceStratgySetting");
}
if ((sbyte)streamPersistenceStratgySettingBuildStage == (sbyte)-1) {
    ((java.util.List)attributes).@add((object)"streamPersistenceStratgySetting");
}
// Gives a message such as "Cannot build MongoOptimizationPersistenceSetting, attribute
// initializers form cycle [secret, expiry]".
return java.lang.String.instancehelper_concat("Cannot build MongoOptimizationPersistenceSetting, attribute initializers form cycle ", java.lang.String.valueOf((object)attributes));
}

}



// A carrier that Jackson fills through its annotated setters, with field auto-detection turned
// off. It records, for each attribute, a value and whether that value was supplied, and fromJson
// reads both. It is never used as a settings value itself.
[global::System.ObsoleteAttribute]
[global::IKVM.Attributes.SourceFileAttribute(null)]
[java.lang.DeprecatedAttribute(new object[] {
        (byte)64, "Ljava/lang/Deprecated;"
    })]
[com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;"
    })]
[com.fasterxml.jackson.annotation.JsonAutoDetectAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", 
        "fieldVisibility", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
            "NONE"
        }
    })]
internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractMongoOptimizationPersistenceSetting
{
// Each value is paired with an IsSet flag, so fromJson can tell a supplied value from an absent
// one. For the boolean, false and "not given" would otherwise look the same.
internal bool enablePersistenceValue;
internal bool enablePersistenceIsSet;
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
internal string secretValue;
internal bool secretIsSet;
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
internal java.time.Duration expiryValue;
internal bool expiryIsSet;
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
internal OptimizationPersistenceStratgySetting optimizationStrategyValue;
internal bool optimizationPersistenceStratgySettingIsSet;
[javax.annotation.NullableAttribute(new object[] {
        (byte)64, "Ljavax/annotation/Nullable;"
    })]
internal StreamPersistenceStratgySetting streamStrategyValue;
internal bool streamPersistenceStratgySettingIsSet;

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal Json()
{
}

[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "enablePersistence"
    })]
public void setEnablePersistence(bool enablePersistence)
{
// Any call, with true or false, marks the flag as supplied.
int flag = enablePersistence ? 1 : 0;
enablePersistenceValue = flag != 0;
enablePersistenceIsSet = true;
}

[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "secret"
    })]
public void setSecret(string secret)
{
// A JSON null stores null and leaves secretIsSet false, so it is treated exactly like a missing
// property, and the base class default applies.
secretValue = secret;
secretIsSet = (object)secret != null;
}

[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "expiry"
    })]
[com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", 
        "shape", new object[] {
            (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
            "STRING"
        }
    })]
public void setExpiry(java.time.Duration expiry)
{
// As with secret, a null Duration counts as not supplied.
expiryValue = expiry;
expiryIsSet = (object)expiry != null;
}

[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "optimizationPersistenceStratgySetting"
    })]
public void setOptimizationPersistenceStratgySetting(OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting)
{
// A null strategy counts as not supplied, so fromJson skips it.
optimizationStrategyValue = optimizationPersistenceStratgySetting;
optimizationPersistenceStratgySettingIsSet = (object)optimizationPersistenceStratgySetting != null;
}

[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {
    0})]
[com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
        (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", 
        "value", "streamPersistenceStratgySetting"
    })]
public void setStreamPersistenceStratgySetting(StreamPersistenceStratgySetting streamPersistenceStratgySetting)
{
// A null strategy counts as not supplied, so fromJson skips it.
streamStrategyValue = streamPersistenceStratgySetting;
streamPersistenceStratgySettingIsSet = (object)streamPersistenceStratgySetting != null;
}

// The carrier only holds raw JSON input. Reading attributes from it throws
// UnsupportedOperationException, and fromJson reads the fields directly instead.
[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public sealed override bool enablePersistence()
{
throw new java.lang.UnsupportedOperationException();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public sealed override string secret()
{
throw new java.lang.UnsupportedOperationException();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public sealed override java.time.Duration expiry()
{
throw new java.lang.UnsupportedOperationException();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public sealed override OptimizationPersistenceStratgySetting optimizationPersistenceStratgySetting()
{
throw new java.lang.UnsupportedOperationException();
}

[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public sealed override StreamPersistenceStratgySetting streamPersistenceStratgySetting()
{
throw new java.lang.UnsupportedOperationException();
}

}

}

}

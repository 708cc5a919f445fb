/*
 * Holds one immutable creator string for the optimization config, with value-based equality, a
 * strict staged builder and a JSON entry point. Direct creation goes through of() or
 * withCreator(), and both reject a null creator. builder() hands out a Builder typed only as
 * CreatorBuildStage, so callers must supply the creator before build() becomes reachable. The
 * Builder records the missing creator as a bit in initBits, and it throws when the creator is set
 * twice or when build() is called without it. Jackson first fills the Json holder, and fromJson
 * then passes that value through the same builder checks.
 */
using System;
using System.ComponentModel;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using java.lang;
using java.util;
using javax.annotation;
using Object = java.lang.Object;

namespace com.draravan.jopt.config
{
    namespace json
    {
        namespace types
        {
            /// <summary>
            /// A JSON object representation of the creator configuration for optimizations.
            /// </summary>
            [CheckReturnValue]
            [ParametersAreNonnullByDefault]
            [JsonIgnoreProperties(ignoreUnknown = true)]
            public sealed class CreatorSetting : global::com.draravan.jopt.config.json.types.AbstractCreatorSetting
            {
                private string creatorValue;

                /// <summary>
                /// Used by Builder.build(), which passes null for both original and the last
                /// argument; it forwards to the two-argument constructor.
                /// </summary>
                internal CreatorSetting(CreatorSetting original, string creator, CreatorSetting @__1) : this(original, creator)
                {
                }

                /// <summary>
                /// Does no null check of its own; withCreator checks the value before calling it,
                /// and the original instance is not used.
                /// </summary>
                private CreatorSetting(CreatorSetting original, string creator)
                {
                    this.creatorValue = creator;
                }

                private CreatorSetting(string creator)
                {
                    this.creatorValue = (string)Objects.requireNonNull(creator, "creator");
                }

                /// <summary>
                /// Typed as CreatorBuildStage, so the chain that compiles is
                /// builder().creator(x).build().
                /// </summary>
                public static CreatorSetting.CreatorBuildStage builder()
                {
                    return new CreatorSetting.Builder(null);
                }

                /// <summary>
                /// The int argument is not used; equality depends only on the creator string.
                /// </summary>
                private bool equalTo(int synthetic, CreatorSetting another)
                {
                    return creatorValue.Equals(another.creatorValue);
                }

                [JsonProperty("creator")]
                public sealed override string creator()
                {
                    return this.creatorValue;
                }

                /// <summary>
                /// Returns the same instance when the value is unchanged, so no new object is made;
                /// a null value throws before the comparison.
                /// </summary>
                public CreatorSetting withCreator(string value)
                {
                    value = (string)Objects.requireNonNull(value, "creator");
                    if (this.creatorValue.Equals(value))
                    {
                        return this;
                    }
                    return new CreatorSetting(this, value);
                }

                /// <summary>
                /// A null argument or another type fails the type test and yields false.
                /// </summary>
                public sealed override bool equals([Nullable] object another)
                {
                    if (this == another)
                    {
                        return true;
                    }
                    if (another is CreatorSetting && equalTo(0, (CreatorSetting)another))
                    {
                        return true;
                    }
                    return false;
                }

                public override sealed int hashCode()
                {
                    // Mixes only the creator's hash, so settings that equal each other hash alike;
                    // the constants sum to 177573, giving 177573 plus the string hash.
                    return 5381 + 172192 + java.lang.String.instancehelper_hashCode(this.creatorValue);
                }

                public override sealed string toString()
                {
                    // Renders as CreatorSetting{creator=value}, and the creator entry is left out
                    // if it is null.
                    return MoreObjects.toStringHelper("CreatorSetting").omitNullValues().add("creator", this.creatorValue).toString();
                }

                /// <summary>
                /// Delegating creator: Jackson builds a Json holder first; if the JSON has no
                /// creator or a null one, the builder stays unset and build() throws
                /// IllegalStateException.
                /// </summary>
                [Obsolete]
                [Deprecated]
                [JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)]
                internal static CreatorSetting fromJson(CreatorSetting.Json json)
                {
                    CreatorSetting.Builder @this = (CreatorSetting.Builder)builder();
                    if (json.creatorValue != null)
                    {
                        @this = ((CreatorSetting.Builder)@this.creator(json.creatorValue));
                    }
                    return @this.build();
                }

                public static CreatorSetting of(string creator)
                {
                    return new CreatorSetting(creator);
                }

                /// <summary>
                /// An existing CreatorSetting is returned as is; any other subtype is rebuilt from
                /// creator(), so a Json instance would throw UnsupportedOperationException here.
                /// </summary>
                internal static CreatorSetting copyOf(global::com.draravan.jopt.config.json.types.AbstractCreatorSetting instance)
                {
                    if (instance is CreatorSetting)
                    {
                        return (CreatorSetting)instance;
                    }
                    return ((CreatorSetting.Builder)builder().creator(instance.creator())).build();
                }

                /// <summary>
                /// Implements both stage interfaces, so one mutable object serves every step of the
                /// staged chain.
                /// </summary>
                public sealed class Builder : Object, BuildFinal, CreatorBuildStage
                {
                    /// <summary>
                    /// Explicit stage method; it goes through CreatorViaStage to creator() and
                    /// narrows the return type to BuildFinal.
                    /// </summary>
                    CreatorSetting.BuildFinal CreatorSetting.CreatorBuildStage.creator(string creator)
                    {
                        return this.CreatorViaStage(creator);
                    }

                    internal Builder(CreatorSetting.Builder @__1) : this()
                    {
                    }

                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public BuildFinal CreatorViaStage(string str)
                    {
                        return this.creator(str);
                    }

                    [JsonProperty("creator")]
                    public CreatorSetting.Builder creator(string creator)
                    {
                        // The builder is strict: a second call throws even when the value is the
                        // same.
                        checkNotIsSet(this.creatorIsSet(), "creator");
                        this.creatorValue = (string)Objects.requireNonNull(creator, "creator");
                        // Clears bit 0 (INIT_BIT_CREATOR); for example, 1 & -2 gives 0, which
                        // marks the creator as set.
                        this.initBits &= -2L;
                        return this;
                    }

                    private bool creatorIsSet()
                    {
                        // A cleared bit means the attribute has been set.
                        return (this.initBits & 1L) == 0L;
                    }

                    private string formatRequiredAttributesMessage()
                    {
                        ArrayList arrayList = new ArrayList();
                        if (!this.creatorIsSet())
                        {
                            arrayList.add("creator");
                        }
                        // With no creator, the message ends in "[creator]".
                        return "Cannot build CreatorSetting, some of required attributes are not set " + java.lang.String.valueOf(arrayList);
                    }

                    public CreatorSetting build()
                    {
                        // Throws unless every required bit has been cleared.
                        this.checkRequiredAttributes();
                        return new CreatorSetting(null, this.creatorValue, null);
                    }

                    private void checkRequiredAttributes()
                    {
                        if (this.initBits != 0L)
                        {
                            throw new IllegalStateException(this.formatRequiredAttributesMessage());
                        }
                    }

                    private static void checkNotIsSet(bool isSet, string name)
                    {
                        int num = isSet ? 1 : 0;
                        if (num != 0)
                        {
                            throw new IllegalStateException("Builder of CreatorSetting is strict, attribute is already set: " + name);
                        }
                    }

                    private Builder()
                    {
                        // Starts with the creator bit set, meaning it is required and not yet
                        // given.
                        this.initBits = 1L;
                    }

                    private const long INIT_BIT_CREATOR = 1L;

                    private long initBits;

                    [Nullable]
                    private string creatorValue;
                }

                /// <summary>
                /// Mutable deserialization target. Field auto-detection is off, so Jackson fills it
                /// only through the annotated setter.
                /// </summary>
                [Obsolete]
                [Deprecated]
                [JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
                [JsonDeserialize]
                internal sealed class Json : global::com.draravan.jopt.config.json.types.AbstractCreatorSetting
                {
                    internal Json()
                    {
                    }

                    [JsonProperty("creator")]
                    public void setCreator(string creator)
                    {
                        this.creatorValue = creator;
                    }

                    [Nullable]
                    internal string creatorValue;

                    /// <summary>
                    /// Throws because values are read straight from the creatorValue field in
                    /// fromJson.
                    /// </summary>
                    public sealed override string creator()
                    {
                        throw new UnsupportedOperationException();
                    }
                }

                /// <summary>
                /// Final stage: it exposes only build().
                /// </summary>
                public interface BuildFinal
                {
                    CreatorSetting build();
                }

                /// <summary>
                /// First stage: it exposes only the creator setter.
                /// </summary>
                public interface CreatorBuildStage
                {
                    CreatorSetting.BuildFinal creator(string creator);
                }
            }
        }
    }
}

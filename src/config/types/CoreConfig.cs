/*
 * Represents a configuration with no attributes as one shared instance. The static constructor
 * creates it once, and of(), Builder.build(), fromJson and copyOf all hand back that object, so
 * identity equality suffices and the hash code and string form are fixed. Deserialization ignores
 * every property in the input, because unknown properties are ignored and the Json holder declares
 * none.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using java.lang;
using IKVM.Attributes;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.config.types
{
  [SourceFile((string) null)]
  [ParametersAreNonnullByDefault]
  [JsonIgnoreProperties(IgnoreUnknown = true)]
  [ConstantPool(Data = new object[] {((byte) 53), (object) "Ljavax/annotation/Nullable;"})]
  [CheckReturnValue]
  public sealed class CoreConfig : AbstractCoreConfig
  {
    // Assigned once in the static constructor; the private constructor keeps other code from
    // creating more instances.
    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)] private static CoreConfig INSTANCE;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void NoOp()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static CoreConfig.Builder builder()
    {
      return new CoreConfig.Builder((CoreConfig.Builder) null);
    }

    public static CoreConfig of()
    {
      return CoreConfig.INSTANCE;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private CoreConfig()
    {
    }

    static CoreConfig()
    {
      CoreConfig.INSTANCE = new CoreConfig();
    }

    [RuntimeVisibleTypeAnnotations(Data = new byte[] {(byte) 0, (byte) 1, (byte) 22, (byte) 0, (byte) 0, (byte) 0, (byte) 53, (byte) 0, (byte) 0})]
    public override bool equals([Nullable] object another)
    {
      // Reference comparison is enough because every factory path returns INSTANCE.
      return this == another;
    }

    [Modifiers(Modifiers.Private)]
    private bool equalTo(int synthetic, CoreConfig another)
    {
      return true;
    }

    public override int hashCode()
    {
      // A fixed value, consistent with equals since all equal instances are the same object.
      return 877551330;
    }

    public override string toString()
    {
      return "CoreConfig{}";
    }

    [JsonCreator(Mode = JsonCreator.Mode.__Enum.DELEGATING)]
    [Deprecated]
    [Obsolete]
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static CoreConfig fromJson(CoreConfig.Json json)
    {
      // The json argument is not read, since there are no attributes to copy.
      return CoreConfig.builder().build();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static CoreConfig copyOf(
      AbstractCoreConfig instance)
    {
      // Any other AbstractCoreConfig implementation carries no attributes this type keeps, so the
      // shared instance stands in for it.
      if (instance is CoreConfig)
        return (CoreConfig) instance;
      return CoreConfig.builder().build();
    }

    [SourceFile((string) null)]
    public sealed class Builder : java.lang.Object
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      public CoreConfig build()
      {
        // Returns the shared instance instead of allocating, so every builder produces the same
        // object.
        return CoreConfig.of();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private Builder()
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal Builder(CoreConfig.Builder obj0)
        : this()
      {
      }
    }

    [JsonAutoDetect(FieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
    [JsonDeserialize]
    [Deprecated]
    [Obsolete]
    [SourceFile((string) null)]
    internal sealed class Json : AbstractCoreConfig
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal Json()
      {
      }
    }
  }
}

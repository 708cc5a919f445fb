/*
 * Defines a two-member Java-style enumeration, usable as a FactoryKind, built on IKVM's
 * java.lang.Enum so that Java and .NET callers share the same two instances. The static
 * constructor creates both instances with their names and ordinals and stores them in fields that
 * the public properties return. valueOf and values read that same state. Any static member access,
 * including the empty initializer method, runs that constructor first, so the instances exist
 * before anything reads them.
 */
namespace com.draravan.jopt.util.spawn.enums
{
  using System;
  using IKVM.Attributes;

  [global::IKVM.Attributes.SourceFile((string) null), global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
  [global::System.Serializable, global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.util.spawn.enums.FactoryKind" }), global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/draravan/jopt/util/spawn/enums/OPTIMIZATION_TYPE;>;Lcom/draravan/jopt/util/spawn/enums/FactoryKind;")]
  public sealed class OPTIMIZATION_TYPE : global::java.lang.Enum, global::com.draravan.jopt.util.spawn.enums.FactoryKind
  {
    // Plain .NET mirror of the constants, hidden from Java. Its member order matches the ordinals
    // set in the static constructor, so Optimization is 0 and SMOptimization is 1.
    [global::System.Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum
    {
      Optimization,
      SMOptimization
    }

    // Returns the single instance stored by the static constructor, so two reads of this property
    // give the same reference and can be compared with ==.
    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    public static OPTIMIZATION_TYPE Optimization
    {
        [global::IKVM.Attributes.HideFromJava]
        get
        {
          return global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.OptimizationConstant;
        }
    }

    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    public static OPTIMIZATION_TYPE SMOptimization
    {
        [global::IKVM.Attributes.HideFromJava]
        get
        {
          return global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.SmOptimizationConstant;
        }
    }

    // Looks up a constant by its exact name through java.lang.Enum.valueOf for this class. For
    // example, "SMOptimization" gives the ordinal-1 instance. A name that matches neither
    // constant, even one that differs only in case, raises Java's IllegalArgumentException.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Mandated})]
    public static OPTIMIZATION_TYPE valueOf(string name)
    {
      return (global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE>.Value, name);
    }

    // Each call returns a new two-element array in ordinal order. A caller that writes into the
    // result therefore leaves AllValues, and so every later call, unchanged.
    public static OPTIMIZATION_TYPE[] values()
    {
      global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE[] source = global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.AllValues;
      int length = source.Length;
      global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE[] copy = new global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE[length];
      global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast((global::System.Array) source, 0, (global::System.Array) copy, 0, length);
      return copy;
    }

    // Only the static constructor calls this. It passes the name that valueOf matches and the
    // ordinal that sets the position in values.
    [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Synthetic, global::IKVM.Attributes.Modifiers.Synthetic})]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private OPTIMIZATION_TYPE(string name, int ordinal)
      : base(name, ordinal)
    {
      global::System.GC.KeepAlive((object) this);
    }
    
    // Both constants must be assigned before AllValues is built. Reversing these steps would leave
    // null entries in the array that values copies.
    static OPTIMIZATION_TYPE()
    {
      global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.OptimizationConstant = new global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE("Optimization", 0);
      global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.SmOptimizationConstant = new global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE("SMOptimization", 1);
      global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.AllValues = new global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE[2]
      {
        global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.OptimizationConstant,
        global::com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.SmOptimizationConstant
      };
    }

    // Has no body. Calling it only forces the static constructor to run, because C# runs an
    // explicit static constructor before the first access to any static member.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
    public static void RunOptimizationInitializer()
    {
    }

    // Master list in ordinal order. values hands out copies of it and never the array itself.
    [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static | Modifiers.Synthetic)]
    private static OPTIMIZATION_TYPE[] AllValues;

    // Backing fields for the public properties, assigned only in the static constructor.
    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    internal static OPTIMIZATION_TYPE OptimizationConstant;

    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    internal static OPTIMIZATION_TYPE SmOptimizationConstant;
  }
}

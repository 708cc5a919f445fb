/*
 * Defines a two-member Java-style enumeration, usable as a FactoryKind, on top of IKVM's
 * java.lang.Enum, with one shared instance per constant. The static constructor builds the
 * instances and the ordered master array. The properties, valueOf and values then only read these.
 * The Java-visible names come from the constructor arguments, not from the field names, so lookups
 * must use the strings passed there.
 */
namespace com.draravan.jopt.util.spawn.enums
{
  using System;
  using IKVM.Attributes;

  [global::IKVM.Attributes.SourceFile((string) null), global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
  [global::System.Serializable, global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.util.spawn.enums.FactoryKind" }), global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/draravan/jopt/util/spawn/enums/SCHEME_TYPE;>;Lcom/draravan/jopt/util/spawn/enums/FactoryKind;")]
  public sealed class SCHEME_TYPE : global::java.lang.Enum, global::com.draravan.jopt.util.spawn.enums.FactoryKind
  {
    // Hidden .NET counterpart of the constants. Member order follows the ordinals, giving
    // SingleAssessment 0 and DefaultOptimizationScheme 1.
    [global::System.Serializable]
    [global::IKVM.Attributes.HideFromJava]
    public enum __Enum
    {
      SingleAssessment,
      DefaultOptimizationScheme
    }

    // Returns the instance created once in the static constructor, so identity comparison is
    // enough to test for this constant.
    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    public static SCHEME_TYPE SingleAssessment
    {
        [global::IKVM.Attributes.HideFromJava]
        get
        {
          return global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.SingleAssessmentConstant;
        }
    }

    // The backing field is named DefaultSchemeConstant, but the instance's Java name is
    // "DefaultOptimizationScheme".
    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    public static SCHEME_TYPE DefaultOptimizationScheme
    {
        [global::IKVM.Attributes.HideFromJava]
        get
        {
          return global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.DefaultSchemeConstant;
        }
    }

    // Resolves a name through java.lang.Enum.valueOf for this class. "DefaultOptimizationScheme"
    // returns the ordinal-1 instance, while "DefaultSchemeConstant" matches nothing and raises
    // Java's IllegalArgumentException.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Mandated})]
    public static SCHEME_TYPE valueOf(string name)
    {
      return (global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE) global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE>.Value, name);
    }

    // Copies the master array into a fresh array of length 2 on each call, so changes a caller
    // makes to the result never reach AllValues.
    public static SCHEME_TYPE[] values()
    {
      global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE[] source = global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.AllValues;
      int length = source.Length;
      global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE[] copy = new global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE[length];
      global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast((global::System.Array) source, 0, (global::System.Array) copy, 0, length);
      return copy;
    }

    // Reached only from the static constructor. It hands the Java name and ordinal to the base
    // class, which uses them for valueOf lookups and ordering.
    [global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Synthetic, global::IKVM.Attributes.Modifiers.Synthetic})]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private SCHEME_TYPE(string name, int ordinal)
      : base(name, ordinal)
    {
      global::System.GC.KeepAlive((object) this);
    }
    
    // Order matters here. The array initializer reads both constant fields, so they must be set
    // before it runs, or values would return nulls.
    static SCHEME_TYPE()
    {
      global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.SingleAssessmentConstant = new global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE("SingleAssessment", 0);
      global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.DefaultSchemeConstant = new global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE("DefaultOptimizationScheme", 1);
      global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.AllValues = new global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE[2]
      {
        global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.SingleAssessmentConstant,
        global::com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.DefaultSchemeConstant
      };
    }

    // Empty method. Invoking it triggers the static constructor, so both constants and AllValues
    // are ready afterwards.
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
    public static void RunSchemeInitializer()
    {
    }

    // Ordered list of every constant. It is copied, never exposed, by values.
    [global::IKVM.Attributes.Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static | Modifiers.Synthetic)]
    private static SCHEME_TYPE[] AllValues;

    // Read by the public properties and filled only by the static constructor.
    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    internal static SCHEME_TYPE SingleAssessmentConstant;

    [global::IKVM.Attributes.Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
    internal static SCHEME_TYPE DefaultSchemeConstant;
  }
}

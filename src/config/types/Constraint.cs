/*
 * Holds an immutable pair made of a hard-or-soft flag and a constraint type, with value equality,
 * hashing and a readable string form. Instances come from three places: of(), a Builder, or the
 * with-methods. The Builder tracks which of the two required attributes were set in a bit mask and
 * refuses to build until both are. The with-methods return this when nothing changes and a copy
 * otherwise. Jackson input is read into the nested Json holder, and fromJson replays its values
 * into a Builder, so missing attributes fail the same way as with the Builder.
 */
using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.primitives;
using java.lang;
using java.util;
using IKVM.Attributes;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;
using MoreObjects = com.google.common.@base.MoreObjects;

namespace com.draravan.jopt.config.types
{
  [SourceFile((string) null)]
  [ParametersAreNonnullByDefault]
  [CheckReturnValue]
  [ConstantPool(Data = new object[] {((byte) 108), (object) "Ljavax/annotation/Nullable;"})]
  public sealed partial class Constraint : AbstractOptimizationConfig.AbstractConstraint
  {
    // Set once in a constructor and never changed; the with-methods build new instances instead.
    [Modifiers(Modifiers.Private | Modifiers.Final)] private bool isHardValue;
    [Modifiers(Modifiers.Private | Modifiers.Final)] private ConstraintType typeValue;

    [JsonProperty(Value = "isHard")]
    public override bool isHard()
    {
      return this.isHardValue;
    }

    [JsonProperty(Value = "type")]
    public override ConstraintType type()
    {
      return this.typeValue;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Constraint of(bool isHard, ConstraintType type)
    {
      bool flag = isHard;
      return new Constraint(flag, type);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [RuntimeVisibleTypeAnnotations(Data = new byte[] {(byte) 0, (byte) 1, (byte) 22, (byte) 0, (byte) 0, (byte) 0, (byte) 108, (byte) 0, (byte) 0})]
    public override bool equals([Nullable] object another)
    {
      // The identity check is a shortcut; otherwise only another Constraint with the same flag and
      // an equal type counts as equal, so null or any other AbstractConstraint implementation
      // gives false.
      if (this == another)
        return true;
      return another is Constraint && this.equalTo(0, (Constraint) another) ? true : false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override int hashCode()
    {
      // Starts from a fixed seed plus the Guava Boolean hash (1231 for true, 1237 for false); with
      // isHard true this gives 177573 + 1231 = 178804.
      int num1 = (int) ((long) (5381 + 172192 + Booleans.hashCode(this.isHardValue)));
      int num2 = num1;
      // Mixes in the type hash as h + (h << 5) + type.hashCode(), that is h * 33 plus it, keeping
      // only the low 32 bits; equal fields give equal hashes, matching equals.
      return (int) ((long) num1 + ((long) (num2 << 5) + (long) this.typeValue.hashCode()));
    }

		// Used by the builder: the two markers only select this overload; the values are already checked.
		internal Constraint(Constraint original, bool isHard, ConstraintType type, Constraint marker)
			: this(original, isHard, type)
		{
		}
    // Used by the with-methods and, through the marker overload, by build(); it does not
    // null-check type, so each caller passes a type that is already known to be non-null.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Modifiers(Modifiers.Private)]

    private Constraint(
      Constraint original,
      bool isHard,
      ConstraintType type)
    {
      bool flag = isHard;
      this.isHardValue = flag;
      this.typeValue = type;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Modifiers(Modifiers.Private)]
    private Constraint(
      bool isHard,
      ConstraintType type)
    {
      bool flag = isHard;
      this.isHardValue = flag;
      // Rejects a null type with a NullPointerException naming the attribute, so instances made
      // through of() always hold a type.
      this.typeValue = (ConstraintType) Objects.requireNonNull((object) type, "type");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Constraint.Builder builder()
    {
      return new Constraint.Builder((Constraint.Builder) null);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Modifiers(Modifiers.Private)]
    private bool equalTo(int synthetic, Constraint another)
    {
      // Compares the flag by value and the type with equals, so two distinct but equal type
      // objects still make the constraints equal.
      return this.isHardValue == another.isHardValue && this.typeValue.equals((object) another.typeValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Constraint withIsHard(
      bool value)
    {
      bool flag = value;
      // Returning this when the flag is unchanged avoids an allocation; for example,
      // withIsHard(true) on a hard constraint gives back the same instance.
      if (this.isHardValue == flag)
        return this;
      return new Constraint(this, flag, this.typeValue);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Constraint withType(
      ConstraintType value)
    {
      // The reference check comes before the null check, so passing the current type returns this,
      // while a null value reaches requireNonNull and throws.
      if (this.typeValue == value)
        return this;
      value = (ConstraintType) Objects.requireNonNull((object) value, "type");
      return new Constraint(this, this.isHardValue, value);
    }

    // Produces text like Constraint{isHard=true, type=...}; omitNullValues changes nothing here
    // because type is always set.
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string toString()
    {
      return MoreObjects.toStringHelper("Constraint").omitNullValues().add("isHard", this.isHardValue).add("type", (object) this.typeValue).toString();
    }

    // Entry point for Jackson: the input is first read into a Json holder, then copied into a
    // Builder, so an absent isHard or type makes build() throw IllegalStateException instead of
    // yielding a partial object.
    [MethodImpl(MethodImplOptions.NoInlining)]
    [JsonCreator(Mode = JsonCreator.Mode.__Enum.DELEGATING)]
    [Obsolete]
    [Deprecated]
    internal static Constraint fromJson(
      Constraint.Json json)
    {
      Constraint.Builder builder = Constraint.builder();
      // A bool cannot signal absence, so the separate isHardIsSet flag decides whether isHard was
      // present; an explicit false still counts as set.
      if (json.isHardIsSet)
        builder.isHard(json.isHardValue);
      // A null type means the property was missing or given as null; it is left unset so build()
      // reports it.
      if (json.typeValue != null)
        builder.type(json.typeValue);
      return builder.build();
    }

    // Returns the argument itself when it is already this immutable type; any other implementation
    // is copied through Builder.from, which throws on a null instance or a null type.
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Constraint copyOf(
      AbstractOptimizationConfig.AbstractConstraint instance)
    {
      if (instance is Constraint)
        return (Constraint) instance;
      return Constraint.builder().from(instance).build();
    }

    // Mutable and meant for one build sequence; setters may be called in any order and more than
    // once, each call overwriting the value.
    [SourceFile((string) null)]
    public sealed class Builder : java.lang.Object
    {
      /// <summary>
      /// One bit per required attribute; a set bit in initBits means that attribute has not been
      /// given yet.
      /// </summary>
      private const long INIT_BIT_IS_HARD = 1;
      private const long INIT_BIT_TYPE = 2;
      private long initBits;
      private bool isHardValue;
      [Nullable]
      private ConstraintType typeValue;

      [MethodImpl(MethodImplOptions.NoInlining)]
      private Builder()
      {
        // Both bits start set (1 | 2 = 3), so a fresh builder has nothing provided.
        this.initBits = 3L;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private string formatRequiredAttributesMessage()
      {
        ArrayList arrayList = new ArrayList();
        // Tests each bit on its own so the message lists every missing attribute, for example
        // [type] when only isHard was called.
        if (((long) (int) this.initBits & 1L) != 0L)
          ((List) arrayList).add((object) "isHard");
        if (((long) (int) this.initBits & 2L) != 0L)
          ((List) arrayList).add((object) "type");
        return "Cannot build Constraint, some of required attributes are not set " + java.lang.String.valueOf((object) arrayList);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal Constraint.Builder from(
        AbstractOptimizationConfig.AbstractConstraint instance)
      {
        Objects.requireNonNull((object) instance, "instance");
        this.isHard(instance.isHard());
        this.type(instance.type());
        return this;
      }

      [JsonProperty(Value = "isHard")]
      public Constraint.Builder isHard(bool isHard)
      {
        this.isHardValue = isHard;
        long num1 = 1;
        // ~1 is -2 as an int, which widens to a long with every bit set except bit 0, so the AND
        // clears only the isHard bit; from 3 this leaves 2.
        int num2 = (int) ~num1;
        long num3 = (long) num2 & this.initBits;
        this.initBits = (long) num3;
        return this;
      }

      [JsonProperty(Value = "type")]
      [MethodImpl(MethodImplOptions.NoInlining)]
      public Constraint.Builder type(ConstraintType type)
      {
        // A null type throws here, before its bit is cleared, so the builder stays incomplete.
        this.typeValue = (ConstraintType) Objects.requireNonNull((object) type, "type");
        long num1 = 2;
        // Same masking for bit 1: after both setters initBits goes from 3 to 0, whichever order
        // they are called in.
        int num2 = (int) ~num1;
        long num3 = (long) num2 & this.initBits;
        this.initBits = (long) num3;
        return this;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public Constraint.Builder from(Constraint instance)
      {
        return this.from((AbstractOptimizationConfig.AbstractConstraint) instance);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public Constraint build()
      {
        // Any remaining bit means a required attribute was never set, and the exception text names
        // it.
        if (this.initBits != 0L)
        {
          string requiredAttributesMessage = this.formatRequiredAttributesMessage();
          throw new IllegalStateException(requiredAttributesMessage);
        }
        // Both values are present here because initBits is zero and type() rejected null.
        return new Constraint((Constraint) null, this.isHardValue, this.typeValue, (Constraint) null);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal Builder(Constraint.Builder obj0)
        : this()
      {
      }
    }

    // Only a holder for Jackson to fill through the annotated setters; its accessors throw
    // UnsupportedOperationException, so it reaches callers only through fromJson and is never used
    // as a constraint itself.
    [SourceFile((string) null)]
    [JsonAutoDetect(FieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
    [JsonDeserialize]
    [Deprecated]
    [Obsolete]
    internal sealed class Json : AbstractOptimizationConfig.AbstractConstraint
    {
      internal bool isHardValue;
      internal bool isHardIsSet;
      [Nullable]
      internal ConstraintType typeValue;

      [MethodImpl(MethodImplOptions.NoInlining)]
      internal Json()
      {
      }

      [JsonProperty(Value = "isHard")]
      public void setIsHard(bool isHard)
      {
        this.isHardValue = isHard;
        this.isHardIsSet = true;
      }

      [JsonProperty(Value = "type")]
      public void setType(ConstraintType type)
      {
        // No set flag is needed for type because a null reference already marks it as absent.
        this.typeValue = type;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override bool isHard()
      {
        throw new UnsupportedOperationException();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public override ConstraintType type()
      {
        throw new UnsupportedOperationException();
      }
    }
  }
}

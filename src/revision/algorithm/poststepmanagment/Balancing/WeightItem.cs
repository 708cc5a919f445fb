/*
 * Holds one named weight property as an immutable pairing of a name, a function that reads a
 * Double from a PropertyProviderHelper, and a BiConsumer that writes one back, exposed through the
 * PropertyDefinition overrides Name, GetValueFunction and GetValueApplier. Instances come from a
 * strict staged builder: CreateBuilder hands out the name step, each step interface returns the
 * next, and Build yields the item once all three attributes are present. The builder tracks
 * missing attributes in a bit mask, rejects setting any attribute twice, and rejects nulls.
 * Equality, hashing and the string form all cover the same three fields.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

using com.draravan.jopt.framework.inputplausibility.properties;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using javax.annotation;
using NullableAttribute = javax.annotation.NullableAttribute;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[SourceFile(null)]
	[ConstantPool(new object[] { (byte)109, "Ljavax/annotation/Nullable;" })]
	public sealed class WeightItem : PropertyDefinition
	{
		// Required and never null once an instance exists, because every construction path either
		// checks it or takes it from a builder that did.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string name;

		// Reads the weight from a PropertyProviderHelper; handed out unchanged by
		// GetValueFunction.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
		private Function getterFunction;

		// Writes a weight into a PropertyProviderHelper; handed out unchanged by GetValueApplier.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
		private BiConsumer setterFunction;

		public sealed override string Name()
		{
			return this.name;
		}

		// Value equality over all three fields, kept consistent with hashCode, which mixes in the
		// same three fields.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		[RuntimeVisibleTypeAnnotations(new byte[] { 0, 1, 22, 0, 0, 0, 109, 0, 0 })]
		public sealed override bool equals([Nullable] object another)
		{
			// A reference match short-circuits before any field comparison.
			if ((object)this == another)
			{
				return true;
			}
			// Any object that is not a WeightItem, null included, falls through to false.
			if (another is WeightItem)
			{
				WeightItem other = (WeightItem)another;
				// The two function fields are compared through their own equals, so whether two
				// separately created lambdas match depends on their equals implementation.
				if (String.instancehelper_equals(this.name, (object)other.name) && Object.instancehelper_equals((object)this.getterFunction, (object)other.getterFunction) && Object.instancehelper_equals((object)this.setterFunction, (object)other.setterFunction))
				{
					return true;
				}
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			// Seeds with 5381 and folds in the name as h += (h << 5) + name.hashCode(); the
			// constant 172192 is 5381 << 5, so this line is that step applied to the seed.
			int num = 5381 + (172192 + String.instancehelper_hashCode(this.name));
			int num2 = num;
			// Same fold for the getter: the running value plus itself shifted left by five plus
			// the getter's hash, wrapping silently on int overflow.
			int num3 = num + ((num2 << 5) + Object.instancehelper_hashCode((object)this.getterFunction));
			num2 = num3;
			// Last fold adds the setter's hash; swapping the getter and setter changes the result
			// because each step scales the previous value.
			return num3 + ((num2 << 5) + Object.instancehelper_hashCode((object)this.setterFunction));
		}

		// Entry point used by WeightItemBuilder.Build; the first argument is ignored and only
		// selects this overload, which forwards to the unchecked constructor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Synthetic)]
		internal WeightItem(WeightItem unused, string name, Function getterFunction, BiConsumer setterFunction)
			: this(name, getterFunction, setterFunction, (byte)0)
		{
		}

		// Checked constructor used by Of: each argument goes through requireNonNull, which throws
		// a NullPointerException naming the field.
		[Signature("(Ljava/lang/String;Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)V")]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers), default(Modifiers) })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private WeightItem(string name, Function getterFunction, BiConsumer setterFunction)
		{
			this.name = (string)(object)Objects.requireNonNull((object)name, "name");
			this.getterFunction = (Function)(object)Objects.requireNonNull((object)getterFunction, "getterFunction");
			this.setterFunction = (BiConsumer)(object)Objects.requireNonNull((object)setterFunction, "setterFunction");
		}

		// Unchecked constructor: the trailing byte only picks this overload, and callers must have
		// already ensured no argument is null.
		[Signature("(Ljava/lang/String;Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;B)V")]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers), default(Modifiers), default(Modifiers) })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private WeightItem(string name, Function getterFunction, BiConsumer setterFunction, byte unused)
		{
			this.name = name;
			this.getterFunction = getterFunction;
			this.setterFunction = setterFunction;
		}

		// Starts the staged build; the returned INameStep only offers WithName, so callers must
		// supply name, getter and setter in that order before Build.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static INameStep CreateBuilder()
		{
			return new WeightItemBuilder((byte)0);
		}

		[Signature("()Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
		internal sealed override Function GetValueFunction()
		{
			return this.getterFunction;
		}

		[Signature("()Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
		internal sealed override BiConsumer GetValueApplier()
		{
			return this.setterFunction;
		}

		// Copy-on-write update: returns this when the new name equals the current one, otherwise a
		// new item sharing both functions.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		private WeightItem WithName(string value)
		{
			// The null check runs first, so a null name always throws, even though the equality
			// check would otherwise reject it.
			value = (string)(object)Objects.requireNonNull((object)value, "name");
			if (String.instancehelper_equals(this.name, (object)value))
			{
				return this;
			}
			return new WeightItem(value, this.getterFunction, this.setterFunction, (byte)0);
		}

		// Returns this when the same getter instance is passed, otherwise a new item; unlike
		// WithName, sameness is by reference, not equals.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)Lcom/draravan/jopt/revision/algorithm/poststepmanagment/d/w;")]
		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		private WeightItem WithGetterFunction(Function value)
		{
			if ((object)this.getterFunction == (object)value)
			{
				return this;
			}
			// Reached only when the reference differs, so a null argument throws here with the
			// field name.
			value = (Function)(object)Objects.requireNonNull((object)value, "getterFunction");
			return new WeightItem(this.name, value, this.setterFunction, (byte)0);
		}

		// Mirrors WithGetterFunction for the setter: reference match returns this, anything else
		// is null-checked and copied into a new item.
		[Signature("(Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)Lcom/draravan/jopt/revision/algorithm/poststepmanagment/d/w;")]
		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private WeightItem WithSetterFunction(BiConsumer value)
		{
			if ((object)this.setterFunction == (object)value)
			{
				return this;
			}
			value = (BiConsumer)(object)Objects.requireNonNull((object)value, "setterFunction");
			return new WeightItem(this.name, this.getterFunction, value, (byte)0);
		}

		// Field-by-field comparison matching the body of equals, without the type check or
		// reference shortcut; the argument must not be null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers) })]
		private bool EqualTo(WeightItem another)
		{
			if (String.instancehelper_equals(this.name, (object)another.name) && Object.instancehelper_equals((object)this.getterFunction, (object)another.getterFunction) && Object.instancehelper_equals((object)this.setterFunction, (object)another.setterFunction))
			{
				return true;
			}
			return false;
		}

		// Builds a labelled form such as WeightItem{name=..., getterFunction=...,
		// setterFunction=...} through MoreObjects.toStringHelper; omitNullValues drops any null
		// field from the output.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			return (string)com.google.common.@base.MoreObjects.toStringHelper("WeightItem").omitNullValues().add("name", (object)this.name)
				.add("getterFunction", (object)this.getterFunction)
				.add("setterFunction", (object)this.setterFunction)
				.toString();
		}

		// Builds an item directly from three values, applying the checked constructor's null
		// checks.
		[Signature("(Ljava/lang/String;Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)Lcom/draravan/jopt/revision/algorithm/poststepmanagment/d/w;")]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers), default(Modifiers) })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static WeightItem Of(string name, Function getterFunction, BiConsumer setterFunction)
		{
			return new WeightItem(name, getterFunction, setterFunction);
		}

		// Returns the argument itself when it already is a WeightItem; any other
		// PropertyDefinition is rebuilt from its Name, GetValueFunction and GetValueApplier.
		[MethodParameters(new Modifiers[] { default(Modifiers) })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static WeightItem CopyOf(PropertyDefinition instance)
		{
			if ((object)instance is WeightItem)
			{
				return (WeightItem)(object)instance;
			}
			// The cast to WeightItemBuilder gives access to its Set methods, which can be called
			// in any order; Build then throws if any of the three values came back null.
			return ((WeightItemBuilder)CreateBuilder()).SetName(instance.Name()).SetGetterFunction(instance.GetValueFunction()).SetSetterFunction(instance.GetValueApplier())
				.Build();
		}

		// Mutable, single-use assembler for WeightItem that implements every step interface on one
		// object, so each step returns the same builder.
		[SourceFile(null)]
		[Implements(new string[] { "com.draravan.jopt.revision.algorithm.poststepmanagment.d.w$a", "com.draravan.jopt.revision.algorithm.poststepmanagment.d.w$c", "com.draravan.jopt.revision.algorithm.poststepmanagment.d.w$d", "com.draravan.jopt.revision.algorithm.poststepmanagment.d.w$e" })]
		public sealed class WeightItemBuilder : Object, IBuildStep, IGetterStep, INameStep, ISetterStep
		{
			// Each required attribute owns one bit: name 1, getter 2, setter 4; together they make
			// the starting mask 7.
			private const long InitBitName = 1L;

			private const long InitBitGetterFunction = 2L;

			private const long InitBitSetterFunction = 4L;

			// Bits still set mark attributes not yet supplied; zero means the builder is complete.
			private long initBits;

			[Nullable]
			private string name;

			[Signature("Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
			[Nullable]
			private Function getterFunction;

			[Signature("Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
			[Nullable]
			private BiConsumer setterFunction;

			[MethodImpl(MethodImplOptions.NoInlining)]
			private WeightItemBuilder()
			{
				// All three bits start set, meaning nothing has been supplied yet.
				initBits = 7L;
			}

			// Throws IllegalStateException if the name was already set and NullPointerException on
			// null, so each attribute can be given exactly once.
			[MethodParameters(new Modifiers[] { default(Modifiers) })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public WeightItemBuilder SetName(string name)
			{
				CheckNotIsSet(this.NameIsSet(), "name");
				this.name = (string)(object)Objects.requireNonNull((object)name, "name");
				// And-ing with -2 clears only bit 1; for example the mask 7 becomes 6, which
				// leaves getter and setter still marked missing.
				initBits &= -2L;
				return this;
			}

			[Signature("(Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)Lcom/draravan/jopt/revision/algorithm/poststepmanagment/d/w$b;")]
			[MethodParameters(new Modifiers[] { default(Modifiers) })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public WeightItemBuilder SetSetterFunction(BiConsumer setterFunction)
			{
				CheckNotIsSet(this.SetterFunctionIsSet(), "setterFunction");
				this.setterFunction = (BiConsumer)(object)Objects.requireNonNull((object)setterFunction, "setterFunction");
				// And-ing with -5 clears only bit 4, so from 7 the mask becomes 3.
				initBits &= -5L;
				return this;
			}

			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)Lcom/draravan/jopt/revision/algorithm/poststepmanagment/d/w$b;")]
			[MethodParameters(new Modifiers[] { default(Modifiers) })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public WeightItemBuilder SetGetterFunction(Function getterFunction)
			{
				CheckNotIsSet(this.GetterFunctionIsSet(), "getterFunction");
				this.getterFunction = (Function)(object)Objects.requireNonNull((object)getterFunction, "getterFunction");
				// And-ing with -3 clears only bit 2, so from 7 the mask becomes 5.
				initBits &= -3L;
				return this;
			}

			// Guards the strict builder: a second call for the same attribute fails with a message
			// naming that attribute.
			[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers) })]
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void CheckNotIsSet(bool isSet, string name)
			{
				int num = isSet ? 1 : 0;
				if (num != 0)
				{
					string text = String.instancehelper_concat("Builder of WeightItem is strict, attribute is already set: ", name);
					throw new IllegalStateException(text);
				}
			}

			// An attribute counts as set when its bit has been cleared, which is the reverse of a
			// usual flag; the two checks below follow the same rule.
			private bool NameIsSet()
			{
				long num = initBits & 1L;
				return num == 0L;
			}

			private bool GetterFunctionIsSet()
			{
				long num = initBits & 2L;
				return num == 0L;
			}

			private bool SetterFunctionIsSet()
			{
				long num = initBits & 4L;
				return num == 0L;
			}

			// Lists the missing attributes in the fixed order name, getterFunction,
			// setterFunction; with only the name given, the mask is 6 and the message ends in
			// [getterFunction, setterFunction].
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string FormatRequiredAttributesMessage()
			{
				ArrayList val = new ArrayList();
				if (!NameIsSet())
				{
					((List)val).add((object)"name");
				}
				if (!GetterFunctionIsSet())
				{
					((List)val).add((object)"getterFunction");
				}
				if (!SetterFunctionIsSet())
				{
					((List)val).add((object)"setterFunction");
				}
				return String.instancehelper_concat("Cannot build WeightItem, some of required attributes are not set ", String.valueOf((object)val));
			}

			// Fails with the missing-attribute message unless all three bits are cleared, so a
			// partially filled builder never yields an item.
			[MethodImpl(MethodImplOptions.NoInlining)]
			public WeightItem Build()
			{
				if (initBits != 0L)
				{
					string text = FormatRequiredAttributesMessage();
					throw new IllegalStateException(text);
				}
				// The non-zero check above guarantees every field passed here was null-checked
				// when set, which is why the unchecked constructor path is used.
				return new WeightItem(null, name, getterFunction, setterFunction);
			}

			// Same completeness check as Build, without producing an item.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void CheckRequiredAttributes()
			{
				if (initBits != 0L)
				{
					string text = FormatRequiredAttributesMessage();
					throw new IllegalStateException(text);
				}
			}

			// Staged-interface method for ISetterStep; delegates to SetSetterFunction, so the same
			// duplicate and null checks apply.
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IBuildStep WithSetterFunction(BiConsumer bc)
			{
				return SetSetterFunction(bc);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public IGetterStep WithName(string str)
			{
				return SetName(str);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public ISetterStep WithGetterFunction(Function f)
			{
				return SetGetterFunction(f);
			}

			// Used by CreateBuilder; the byte argument only selects this overload and leads to the
			// constructor that sets the mask to 7.
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Modifiers(Modifiers.Synthetic)]
			internal WeightItemBuilder(byte unused)
				: this()
			{
			}
		}

		// Final step, reached only after name, getter and setter have been supplied through the
		// staged interfaces.
		[SourceFile(null)]
		public interface IBuildStep
		{
			WeightItem Build();
		}

		// Second step: after the name, only the getter can be supplied, and the setter step is
		// returned.
		[SourceFile(null)]
		public interface IGetterStep
		{
			[Signature("(Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)Lcom/draravan/jopt/revision/algorithm/poststepmanagment/d/w$e;")]
			[MethodParameters(new Modifiers[] { default(Modifiers) })]
			ISetterStep WithGetterFunction(Function getterFunction);
		}

		// First step returned by CreateBuilder; supplying the name moves on to the getter step.
		[SourceFile(null)]
		public interface INameStep
		{
			[MethodParameters(new Modifiers[] { default(Modifiers) })]
			IGetterStep WithName(string name);
		}

		// Third step: after the getter, only the setter can be supplied, and the build step is
		// returned.
		[SourceFile(null)]
		public interface ISetterStep
		{
			[Signature("(Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;)Lcom/draravan/jopt/revision/algorithm/poststepmanagment/d/w$a;")]
			[MethodParameters(new Modifiers[] { default(Modifiers) })]
			IBuildStep WithSetterFunction(BiConsumer setterFunction);
		}
	}
}

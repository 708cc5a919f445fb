/*
 * Reads and writes one numeric property through a PropertyProviderHelper, with the getter and
 * setter supplied by subclasses as functions. ResolveProperty captures the current value,
 * ApplyValue writes a value, and ApplyFunction reads, transforms and writes back.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util.function;
using com.draravan.jopt.framework.inputplausibility.properties;
using IKVM.Attributes;
using ikvm.runtime;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	[SourceFile("CostDescriptions.java")]
	public abstract class PropertyDefinition : Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PropertyDefinition()
		{
		}

		public abstract string Name();

		[Signature("()Ljava/util/function/Function<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
		internal virtual Function GetValueFunction()
		{
			// Subclasses must override this, because the base throws AbstractMethodError and
			// ReadValue, ResolveProperty and ApplyFunction would all fail.
			throw new AbstractMethodError("com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.PropertyDefinition.GetValueFunction()Ljava.util.function.Function;");
		}

		[Signature("()Ljava/util/function/BiConsumer<Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/lang/Double;>;")]
		internal virtual BiConsumer GetValueApplier()
		{
			// Subclasses must override this too, or ApplyValue and ApplyFunction throw
			// AbstractMethodError.
			throw new AbstractMethodError("com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing.PropertyDefinition.GetValueApplier()Ljava.util.function.BiConsumer;");
		}

		[MethodParameters(new Modifiers[] { 0 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WeightAssignment ResolveProperty(PropertyProviderHelper ph)
		{
			// Casts this to WeightItem, so a concrete subclass must also be a WeightItem.
			return WeightAssignment.Create((WeightItem)(object)this, this.ReadValue(ph));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		[Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/PropertyProviderHelper;Ljava/util/function/Function<Ljava/lang/Double;Ljava/lang/Double;>;)V")]
		public void ApplyFunction(PropertyProviderHelper ph, Function f)
		{
			// For example, a stored 2.0 with an f that doubles its input writes back 4.0. f must
			// return a java.lang.Double.
			this.ApplyValue(ph, ((java.lang.Double)f.apply(java.lang.Double.valueOf(this.ReadValue(ph)))).doubleValue());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0,
			0
		})]
		public void ApplyValue(PropertyProviderHelper ph, double value)
		{
			this.GetValueApplier().accept(ph, java.lang.Double.valueOf(value));
		}

		[MethodParameters(new Modifiers[] { 0 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double ReadValue(PropertyProviderHelper ph)
		{
			return ((java.lang.Double)this.GetValueFunction().apply(ph)).doubleValue();
		}
	}
}

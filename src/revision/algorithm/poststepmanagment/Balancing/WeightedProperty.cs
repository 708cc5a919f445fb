/*
 * Pairs a WeightItem with a fixed weight. Apply writes that weight into the helper as the
 * property's value, through the item's ApplyValue.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.inputplausibility.properties;
using ikvm.runtime;
using IKVM.Attributes;
using java.lang;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	[SourceFile("ImmutableCostDescription.java")]
	public abstract class WeightedProperty : Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WeightedProperty()
		{
		}

		public abstract WeightItem Property();

		public abstract double Weight();

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		public void Apply(PropertyProviderHelper ph)
		{
			this.Property().ApplyValue(ph, this.Weight());
		}
	}
}

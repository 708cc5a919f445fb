/*
 * Describes a good with a length, a width and an optional height, and counts how many copies of it
 * fit in an ICargoSpace. It first turns itself so that its longer side runs along the space's
 * longer side. It then counts the whole copies that fit along each floor side. When the good is
 * stackable and the space has a height, it multiplies by the number of stack layers, capped by an
 * optional maxStack. All measurements are compared in millimetres.
 */
using System.Runtime.CompilerServices;

using global::IKVM.Attributes;

using global::javax.measure;

using global::tec.units.ri.unit;

using global::java.lang;

using global::java.util;

namespace com.draravan.jopt.member.unit.pnd.util
{
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.util.ICargoSpaceGood" })]
	[SourceFile((string)null)]
	public class CargoSpaceGood : Dimensions, ICargoSpaceGood, ICargoDimensions
	{
		// Only the four-argument constructor can set this to true; the two-argument constructor
		// always leaves it false.
		[Modifiers(Modifiers.Final)]
		internal bool isStackable;

		// Stays empty until setMaxStack is called; once set, it caps the number of stack layers.
		[Signature("Ljava/util/Optional<Ljava/lang/Integer;>;")]
		private Optional maxStack;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isLengthOriented(ICargoSpace space)
		{
			double g = (double)space.getLength().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			double h = (double)space.getWidth().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			double i = (double)getLength().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			double j = (double)getWidth().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			int k = 1;
			// The good counts as misaligned only when the space and the good have their longer
			// sides on different axes. A 1000 by 2000 space and a 600 by 400 good give false, and
			// equal sides on either give true.
			if (g < h && i > j)
			{
				k = 0;
			}

			if (g > h && i < j)
			{
				k = 0;
			}

			return k != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public CargoSpaceGood(Quantity length, Quantity width) : base(length, width)
		{
			maxStack = Optional.empty();
			isStackable = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Z)V")]
		public CargoSpaceGood(Quantity length, Quantity width, Quantity height, bool isStackable) : base(length, width, height)
		{
			int g = isStackable ? 1 : 0;
			maxStack = Optional.empty();
			this.isStackable = g != 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setMaxStack(int maxStack)
		{
			// Zero or a negative count throws IllegalStateException, so a maxStack that is present
			// is always at least 1.
			if ((double)maxStack <= (double)0f)
			{
				string g = "MaxStack need to bigger than zero.";
				throw new IllegalStateException(g);
			}

			this.maxStack = Optional.of((object)java.lang.Integer.valueOf(maxStack));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int calculateMaxIndividualLoading(ICargoSpace space)
		{
			double g = (double)space.getLength().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			double h = (double)space.getWidth().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			double i = (double)getLength().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			double j = (double)getWidth().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			// Swaps the good's sides so its longer side lines up with the space's longer side.
			if (!isLengthOriented(space))
			{
				i = (double)getWidth().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
				j = (double)getLength().to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			}

			// The casts truncate to whole copies: a 2400 by 1200 space and an 800 by 600 good give
			// 3 × 2 = 6 floor positions, and a side longer than the space gives 0.
			int k = (int)(g / i);
			int l = (int)(h / j);
			k *= l;
			// Reuses l as the layer count, which stays 1 unless the stacking branch below applies.
			l = 1;
			if (isStackable && space.getHeight().isPresent())
			{
				double m = (double)((javax.measure.Quantity)(object)space.getHeight().get()).to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
				double n = (double)((javax.measure.Quantity)(object)getHeight().get()).to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
				// The space height divided by the good height is truncated: 2000 mm over 900 mm
				// gives 2 layers, so the example yields 12, or 6 when maxStack is 1. A maxStack
				// larger than the computed layers has no effect.
				l = (int)(m / n);
				if (maxStack.isPresent() && ((java.lang.Integer)(object)maxStack.get()).intValue() < l)
				{
					l = ((java.lang.Integer)(object)maxStack.get()).intValue();
				}
			}

			return k * l;
		}
	}
}

/*
 * Models a cargo area with a length, a width and an optional height taken from Dimensions. It
 * works out the floor area in a chosen length unit. It then divides that area by the number of
 * copies of a good that fit, a count the good computes from this space. The overloads without a
 * unit use metres.
 */
using System;

using System.Runtime.CompilerServices;

using global::IKVM.Attributes;

using global::javax.measure;

using global::java.lang;

using global::java.util;

namespace com.draravan.jopt.member.unit.pnd.util
{
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.util.ICargoSpace" })]
	[SourceFile((string)null)]
	public class CargoSpace : Dimensions, ICargoSpace, ICargoDimensions
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/pnd/util/ICargoSpaceGood;Ljavax/measure/Unit<Ljavax/measure/quantity/Length;>;)Ljava/util/Optional<Ljava/lang/Double;>;")]
		public virtual Optional calculateLoadingCapacityFactor(ICargoSpaceGood good, Unit groundUnit)
		{
			double g;
			// A good that reports zero fitting copies yields an empty Optional instead of a
			// division by zero; any nonzero count goes on to the division.
			if ((g = good.calculateMaxIndividualLoading(this)) == 0f)
			{
				return Optional.empty();
			}

			double i = calculateMaxTotalLoadingCapacity(groundUnit);
			// For example, a 2 m by 3 m floor has area 6, and a good that fits 12 times gives a
			// factor of 0.5.
			double j = i / g;
			return Optional.of((object)java.lang.Double.valueOf(j));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Unit<Ljavax/measure/quantity/Length;>;)D")]
		public virtual double calculateMaxTotalLoadingCapacity(Unit groundUnit)
		{
			// Both sides are converted to groundUnit before multiplying, so the area is in square
			// groundUnit: 2400 mm by 1200 mm in metres gives 2.4 × 1.2 = 2.88.
			double g = (double)getLength().to(groundUnit).getValue().doubleValue();
			double h = (double)getWidth().to(groundUnit).getValue().doubleValue();
			return g * h;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public CargoSpace(Quantity length, Quantity width, Quantity height) : base(length, width, height)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public CargoSpace(Quantity length, Quantity width) : base(length, width)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/pnd/util/ICargoSpaceGood;)Ljava/util/Optional<Ljava/lang/Double;>;")]
		public virtual Optional calculateLoadingCapacityFactor(ICargoSpaceGood good)
		{
			// Defaults the area unit to metres, so the factor is square metres per fitted copy.
			return calculateLoadingCapacityFactor(good, tec.units.ri.unit.Units.METRE);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double calculateMaxTotalLoadingCapacity()
		{
			return calculateMaxTotalLoadingCapacity(tec.units.ri.unit.Units.METRE);
		}
	}
}

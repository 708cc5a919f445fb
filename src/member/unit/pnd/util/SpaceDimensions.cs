/*
 * Stores a length, a width and an optional height, each converted once to millimetre doubles and
 * checked to be greater than zero. The getters rebuild millimetre Quantity objects from those
 * numbers, so they always report millimetres whatever unit was passed in. The two-argument
 * constructor leaves the object without a height, and getHeight then returns an empty Optional.
 */
using System;

using System.Runtime.CompilerServices;

using global::IKVM.Attributes;

using global::tec.units.ri.quantity;

using global::tec.units.ri.unit;

using global::javax.measure;

using global::java.lang;

using global::java.util;

namespace com.draravan.jopt.member.unit.pnd.util
{
	[SourceFile((string)null)]
	public class SpaceDimensions : java.lang.Object, ICargoDimensions
	{
		/// <summary>
		/// All three fields hold millimetres, for example 2.4 m is stored as 2400.
		/// </summary>
		private double length;

		private double height;

		private double width;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public SpaceDimensions(Quantity length, Quantity width, Quantity height)
		{
			this.length = (double)length.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			this.width = (double)width.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			this.height = (double)height.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			// A zero or negative side throws IllegalStateException before hasHeight is set, so no
			// object with a non-positive side is ever returned.
			if (this.length <= 0f || this.width <= 0f || this.height <= 0f)
			{
				string f = "All Dimenesion must be greater than zero.";
				throw new IllegalStateException(f);
			}

			hasHeight = true;
		}

		/// <summary>
		/// Set only by the constructors and read by getHeight; when it is false the height field
		/// stays 0 and is never exposed.
		/// </summary>
		[Modifiers(Modifiers.Final)]
		internal bool hasHeight;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public SpaceDimensions(Quantity length, Quantity width)
		{
			this.length = (double)length.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			this.width = (double)width.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			// Only the length and width are checked here because no height is stored.
			if (this.length <= 0f || this.width <= 0f)
			{
				string d = "All Dimenesion must be greater than zero.";
				throw new IllegalStateException(d);
			}

			hasHeight = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public virtual Quantity getLength()
		{
			// Each call builds a new Quantity in millimetres from the stored number.
			return tec.units.ri.quantity.Quantities.getQuantity((java.lang.Number)java.lang.Double.valueOf(length), tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public virtual Quantity getWidth()
		{
			return tec.units.ri.quantity.Quantities.getQuantity((java.lang.Number)java.lang.Double.valueOf(width), tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		public virtual Optional getHeight()
		{
			// Returns the height only when the three-argument constructor supplied one; otherwise
			// callers get an empty Optional instead of the unused zero.
			if (hasHeight)
			{
				return Optional.of((object)tec.units.ri.quantity.Quantities.getQuantity((java.lang.Number)java.lang.Double.valueOf(height), tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)));
			}

			return Optional.empty();
		}
	}
}

using System.Runtime.CompilerServices;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.util.cluster.b;
using IKVM.Attributes;
using javax.measure;
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.util.cluster.a
{
	/// <summary>
	/// The distance functions, epsilon tests and neighbour orders handed to MeasureComparer,
	/// GenericDBSCAN and IncrementalDbscan. Points are gatherers wrapping IOptimizationElements.
	/// Quantity distances are in metres; Long distances are whole kilometres.
	/// </summary>
	[SourceFile(null)]
	public sealed class DistanceMeasures : java.lang.Object
	{
		/// <summary>Orders (point, Quantity distance) pairs by ascending distance.</summary>
		public static java.util.Comparator QuantityDistanceOrder;

		/// <summary>Orders (point, Long distance) pairs by ascending distance.</summary>
		public static java.util.Comparator LongDistanceOrder;

		/// <summary>Flat-earth distance of two gatherers' elements, as a Quantity in metres.</summary>
		public static java.util.function.BiFunction FlatEarthDistanceMetres;

		/// <summary>True when a Quantity distance is not larger than the epsilon Quantity.</summary>
		public static java.util.function.BiPredicate QuantityWithinEpsilon;

		/// <summary>True when a Long distance is not larger than the epsilon Long.</summary>
		public static java.util.function.BiPredicate LongWithinEpsilon;

		/// <summary>Flat-earth distance of two gatherers' elements, rounded to whole kilometres
		/// (Long).</summary>
		public static java.util.function.BiFunction FlatEarthDistanceKilometres;

		static DistanceMeasures()
		{
			QuantityDistanceOrder = new QuantityPairComparator();
			LongDistanceOrder = new LongPairComparator();
			FlatEarthDistanceMetres = new FlatEarthMetreMeasure();
			QuantityWithinEpsilon = new QuantityEpsilonTest();
			LongWithinEpsilon = new LongEpsilonTest();
			FlatEarthDistanceKilometres = new FlatEarthKilometreMeasure();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private DistanceMeasures()
		{
		}

		internal static double Metres(Quantity quantity)
		{
			return quantity.to(Units.METRE).getValue().doubleValue();
		}

		private static double FlatEarthMetres(IClusterGatherer p1, IClusterGatherer p2)
		{
			return NodeEdgeConnector.distancePlacePlaceFlatEarth((IOptimizationElement)p1.GetElement(), (IOptimizationElement)p2.GetElement());
		}

		private sealed class QuantityPairComparator : java.util.Comparator
		{
			public int compare(object o1, object o2)
			{
				Quantity d1 = (Quantity)((org.apache.commons.lang3.tuple.Pair)o1).getRight();
				Quantity d2 = (Quantity)((org.apache.commons.lang3.tuple.Pair)o2).getRight();
				return java.lang.Double.compare(Metres(d1), Metres(d2));
			}
		}

		private sealed class LongPairComparator : java.util.Comparator
		{
			public int compare(object o1, object o2)
			{
				java.lang.Long d1 = (java.lang.Long)((org.apache.commons.lang3.tuple.Pair)o1).getRight();
				java.lang.Long d2 = (java.lang.Long)((org.apache.commons.lang3.tuple.Pair)o2).getRight();
				return java.lang.Long.compare(d1.longValue(), d2.longValue());
			}
		}

		private sealed class FlatEarthMetreMeasure : java.util.function.BiFunction
		{
			public object apply(object p1, object p2)
			{
				return Quantities.getQuantity(java.lang.Double.valueOf(FlatEarthMetres((IClusterGatherer)p1, (IClusterGatherer)p2)), Units.METRE);
			}
		}

		private sealed class FlatEarthKilometreMeasure : java.util.function.BiFunction
		{
			public object apply(object p1, object p2)
			{
				return java.lang.Long.valueOf(java.lang.Math.round(FlatEarthMetres((IClusterGatherer)p1, (IClusterGatherer)p2) / 1000.0));
			}
		}

		private sealed class QuantityEpsilonTest : java.util.function.BiPredicate
		{
			public bool test(object r, object compareValue)
			{
				return Metres((Quantity)r) <= Metres((Quantity)compareValue);
			}
		}

		private sealed class LongEpsilonTest : java.util.function.BiPredicate
		{
			public bool test(object r, object compareValue)
			{
				return ((java.lang.Long)r).longValue() <= ((java.lang.Long)compareValue).longValue();
			}
		}
	}
}

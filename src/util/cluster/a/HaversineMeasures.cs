using System.Runtime.CompilerServices;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.util.cluster.b;
using IKVM.Attributes;
using tec.units.ri.quantity;
using tec.units.ri.unit;

namespace com.draravan.jopt.util.cluster.a
{
	/// <summary>
	/// Great-circle distance of two gatherers' elements, handed to MeasureComparer by
	/// ElementClusterer.
	/// </summary>
	[SourceFile(null)]
	public sealed class HaversineMeasures : java.lang.Object
	{
		/// <summary>Haversine distance of two gatherers' elements, as a Quantity in metres.</summary>
		public static java.util.function.BiFunction HaversineDistanceMetres;

		static HaversineMeasures()
		{
			HaversineDistanceMetres = new HaversineMetreMeasure();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private HaversineMeasures()
		{
		}

		private sealed class HaversineMetreMeasure : java.util.function.BiFunction
		{
			public object apply(object p1, object p2)
			{
				// Both arguments must be IClusterGatherer instances holding an
				// IOptimizationElement; anything else fails the cast.
				IOptimizationElement e1 = (IOptimizationElement)((IClusterGatherer)p1).GetElement();
				IOptimizationElement e2 = (IOptimizationElement)((IClusterGatherer)p2).GetElement();
				// Longitude comes before latitude for each place; swapping them gives a wrong
				// distance without an error. The result is labelled METRE below.
				double metres = NodeEdgeConnector.distancePlacePlaceHaversine(e1.getLongitude(), e1.getLatitude(), e2.getLongitude(), e2.getLatitude());
				return Quantities.getQuantity(java.lang.Double.valueOf(metres), Units.METRE);
			}
		}
	}
}

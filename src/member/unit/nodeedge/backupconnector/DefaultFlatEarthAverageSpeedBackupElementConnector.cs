/*
 * Estimates travel between two elements when no other connection is known. Distance is a
 * flat-earth approximation returned in metres, and duration is the distance divided by the
 * visitor's average speed. Neither method uses the element ids.
 */
namespace com.draravan.jopt.member.unit.nodeedge.backupconnector
{
	using System;
	using Duration = java.time.Duration;
	using Quantity = javax.measure.Quantity;
	using IResource = com.draravan.jopt.member.unit.resource.IResource;
	using Quantities = tec.units.ri.quantity.Quantities;
	using Units = tec.units.ri.unit.Units;

	[Serializable]
	public class DefaultFlatEarthAverageSpeedBackupElementConnector : java.lang.Object, IBackupElementConnector, java.io.Serializable.__Interface
	{
		private new const long serialVersionUID = -7443642819610325580L;

		/// <summary>
		/// Only reported through isRecalculateElement2ElementDuration. The constructor always
		/// overwrites the initial value.
		/// </summary>
		private bool doRecalculateElement2ElementDuration = true;

		public DefaultFlatEarthAverageSpeedBackupElementConnector(bool doRecalculateElement2ElementDuration)
		{
			this.doRecalculateElement2ElementDuration = doRecalculateElement2ElementDuration;
		}

		public virtual bool isRecalculateElement2ElementDuration()
		{
			return doRecalculateElement2ElementDuration;
		}

		public virtual Quantity getElement2ElementDistance(string fromElementId, double fromElementLon,
				double fromElementLat, string toElementId, double toElementLon, double toElementLat, IResource visitor)
		{
			// Coordinates are passed longitude before latitude for each point, matching this
			// method's own parameter order.
			double distanceMeter = NodeEdgeConnector.distancePlacePlaceFlatEarth(fromElementLon, fromElementLat, toElementLon,
					toElementLat);
			return Quantities.getQuantity(java.lang.Double.valueOf(distanceMeter), Units.METRE);
		}

		public virtual Duration getElement2ElementDuration(string fromElementId, string toElementId, double distanceMeter,
				IResource visitor)
		{
			// The quotient is taken as seconds and scaled to milliseconds, then truncated by the
			// long cast. 1000 m at an average speed of 10 gives 100, and times 1000 gives 100000
			// ms, which is 100 s.
			return Duration.ofMillis((long) (distanceMeter / visitor.getAvgSpeed() * 1000d));
		}
	}

}

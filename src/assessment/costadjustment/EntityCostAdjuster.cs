/*
 * Converts a raw cost figure into a weighted cost according to a unit code, and maps those codes
 * to display labels. When a route is given, the per-kilometer and per-hour rates come from the
 * resource currently visiting it. Without a route, both rates default to 1. The private helpers
 * each apply one conversion for the unit branch that calls them.
 */
using com.draravan.jopt.member.bucket.route;

namespace com.draravan.jopt.assessment.costadjustment
{
	public class EntityCostAdjuster : ICostAdjuster
	{
		/// <summary> Gets the unit. </summary>
		/// <param name="ident">TIME_UNIT_MIN, CAPACITY_UNLOADALL_VIO DISTANCE_UNIT_METER
		/// RAW_COST, etc.
		/// </param>
		/// <returns> to display unit as string.
		/// </returns>
		public static System.String getUnit(int ident)
		{
			// Codes 3 and 4 have no label here, so they yield "[unknown]".
			if (ident == TIME_UNIT_MIN) return "[min]";
			else if (ident == TIME_UNIT_H) return "[h]";
			else if (ident == DISTANCE_UNIT_METER) return "[m]";
			else if (ident == DISTANCE_UNIT_KM) return "[km]";
			else if (ident == RAW_COST) return "[raw]";
			else return "[unknown]";
		}

		public virtual double getAdjustedCost(double rawcost, int costUnit)
		{
			// With no route both rates stay 1, so 120 minutes becomes 2 and 3000 meters becomes 3.
			return getAdjustedCost(null, rawcost, costUnit);
		}

		private double time2cost(ILogicEntityRoute route, double basecost, double perHoursCost)
		{
			// Converts minutes to hours, then applies the rate: 90 minutes at 20 per hour gives 90
			// / 60 * 20 = 30.
			return (double)((double)basecost / 60d * perHoursCost);
		}

		private double distance2cost(ILogicEntityRoute route, double basecost, double perKilometerCost)
		{
			// Converts meters to kilometers: 2500 meters at 0.4 per kilometer gives 1.0.
			return (double)(((double)basecost / 1000 * perKilometerCost));
		}

		private double capacity2cost(ILogicEntityRoute route, double basecost, double perKilometerCost)
		{
			return (double)(((double)basecost * perKilometerCost));
		}

		private double nodeType2cost(ILogicEntityRoute route, double basecost, double perKilometerCost)
		{
			return (double)(((double)basecost * perKilometerCost));
		}

		public virtual double getAdjustedCost(ILogicEntityRoute route, double rawcost, int costUnit)
		{
			double distanceCost = 1;
			double timeCost = 1;
			if (route != null)
			{
				// The route's current visiting resource must implement IBasicResource, or the cast
				// throws.
				distanceCost = ((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getPerKilometerCost();
				timeCost = ((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getPerHourCost();
			}

			if (costUnit == TIME_UNIT_MIN)
			{
				return time2cost(route, rawcost, timeCost);
			}
			else if (costUnit == DISTANCE_UNIT_METER)
			{
				return distance2cost(route, rawcost, distanceCost);
			}
			else if (costUnit == CAPACITY_UNLOADALL_VIO)
			{
				// Capacity and node-type values are multiplied by the per-kilometer rate directly,
				// with no unit conversion.
				return capacity2cost(route, rawcost, distanceCost);
			}
			else if (costUnit == NODETYPE)
			{
				return nodeType2cost(route, rawcost, distanceCost);
			}
			else
			{
				// Hour, kilometer, raw and unrecognised codes return the raw cost unchanged.
				return rawcost;
			}
		}
		public const int TIME_UNIT_MIN = 1;
		public const int DISTANCE_UNIT_METER = 2;
		public const int CAPACITY_UNLOADALL_VIO = 3;
		public const int NODETYPE = 4;
		public const int RAW_COST = 5;
		public const int TIME_UNIT_H = 6;
		public const int DISTANCE_UNIT_KM = 7;
	}
}

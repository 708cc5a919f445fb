using java.util;
using org.apache.commons.lang3.tuple;

namespace com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints
{
	internal static class MultiRouteCosts
	{
		// The (route cost, optional violation) pairs MirroredWorkingHourCondition.ApplyCostAndViolations
		// books: one per route, in route order; the violations ride on the first pairs, so each
		// is reported once.
		internal static List ToCostAndViolations(double[] routeCosts, List violations)
		{
			ArrayList pairs = new ArrayList();
			int count = System.Math.Max(routeCosts.Length, violations.size());
			for (int i = 0; i < count; i++)
			{
				double cost = i < routeCosts.Length ? routeCosts[i] : 0.0;
				Optional violation = i < violations.size() ? Optional.of(violations.get(i)) : Optional.empty();
				pairs.add(Pair.of(java.lang.Double.valueOf(cost), violation));
			}
			return pairs;
		}
	}
}

/*
 * Scores how much of a route consists of short, thinly used stops. The route's distances and
 * per-stop productive times become CityLegs, and combine merges each leg into the next while its
 * out-distance falls below the mean in-distance clamped to 4000–20000. For the MULTI_PATTERN
 * target, every resulting leg judged low-utilization adds a penalty, and the penalties are summed.
 * The filter stores each leg's utilization, which the penalty step reads afterwards, so filtering
 * must come before mapping. Other targets, and routes with no distances, score 0.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using cli =  global::System;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance
{
	public sealed partial class RoutePatternDistanceHelper : global::java.lang.Object
	{
		/// <summary>
		/// These bounds match the literals combine uses to clamp the comparison distance.
		/// </summary>
		private const double MinCompareDistance = 4000.0;

		private const double MaxCompareDistance = 20000.0;

		/// <summary>
		/// These three values match the literals used in isLowUtilization (the 0.2 ratio and 2
		/// hours) and in toPenalty (the 0.5 target).
		/// </summary>
		private const double MaxLowUtilization = 0.2;

		private const double TargetUtilization = 0.5;

		private const double MaxLowUtilizationHours = 2.0;

		public RoutePatternDistanceHelper()
		{
		}

		/// <summary>
		/// Returns 0 unless legs exist and targetPattern is MULTI_PATTERN. Otherwise it sums
		/// toPenalty over the merged legs that pass isLowUtilization. Each kept leg contributes
		/// between 2400 and 4000, so the total grows with the number of such legs.
		/// </summary>
		public static double CalculatePatternDistance(global::java.util.List allDistances, global::java.util.List allProdTimesMillis, double maxRouteHours, bool isClosedRoute, global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RoutePatternDistanceHelper.CityPattern targetPattern)
		{
			int num = (isClosedRoute ? 1 : 0);
			double result = default(double);
			global::java.util.Optional val;
			// When isClosedRoute is true, a list with exactly one distance makes
			// getCurOrderedCities throw IllegalStateException rather than return empty.
			if ((val = RoutePatternDistanceHelper.getCurOrderedCities(allDistances, allProdTimesMillis, num != 0)).isPresent())
			{
				int num2 = (allDistances = (global::java.util.List)val.get()).size();
				if (targetPattern.equals((object)RoutePatternDistanceHelper.CityPattern.MultiPatternInstance))
				{
					// Streams are lazy per element, so for each leg the filter sets its
					// utilization before the mapper reads it.
					result = (double)((global::java.util.Collection)allDistances).stream().filter((global::java.util.function.Predicate)new RoutePatternDistanceHelper.MaxHoursFilter(maxRouteHours)).map((global::java.util.function.Function)new RoutePatternDistanceHelper.PenaltyMapper(num2)).mapToDouble((global::java.util.function.ToDoubleFunction)new RoutePatternDistanceHelper.DoubleValueConverter()).sum();
				}
			}
			return result;
		}

		/// <summary>
		/// A leg counts as low in two cases. The first is a productive time of at most 60000 ms
		/// (one minute) or a route limit under 2 hours; then utilization is forced to 0. The second
		/// is a share of the route limit under 0.2 with at most 2 productive hours. For example, 90
		/// minutes against 10 hours gives 1.5 h and 0.15, which is low. 3 hours against 20 hours
		/// also gives 0.15, but 3 h is more than 2, so it is not low.
		/// </summary>
		private static bool isLowUtilization(double maxRouteHours, global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RoutePatternDistanceHelper.CityLeg it)
		{
			long productiveTimeMillis = it.ProductiveTimeMillis;
			if (productiveTimeMillis <= 60000 || (double)maxRouteHours < 2.0)
			{
				it.SetUtilization(0.0);
				return true;
			}
			// Converts milliseconds to hours: 5400000 ms / 1000 / 3600 = 1.5.
			double num = (double)productiveTimeMillis / 1000.0 / 3600.0;
			double hours = num;
			double utilization = (double)(num / (double)maxRouteHours);
			it.SetUtilization(utilization);
			if (utilization < 0.2 && hours <= 2.0)
			{
				return true;
			}
			return false;
		}

		private static global::java.lang.Double[] newDoubleArray(int size)
		{
			return new java.lang.Double[size];
		}

		/// <summary>
		/// Scales the gap to the 0.5 target utilization by 8000. A kept leg has utilization 0 up to
		/// just under 0.2, so its penalty is 4000 down to just over 2400; for example, 0.1 gives
		/// 0.4 × 8000 = 3200.
		/// </summary>
		private static object toPenalty(int size, global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RoutePatternDistanceHelper.CityLeg it)
		{
			RoutePatternDistanceHelper.CityLeg city = it;
			double deviation = (double)(0.5 - city.GetUtilization());
			return global::java.lang.Double.valueOf(deviation * 8000.0);
		}

		/// <summary>
		/// Builds the leg at index it from distance[it] and distance[it + 1], using 0.0 as the
		/// out-distance for the last index, with prodTimes[it] and a count of 1. prodTimes needs at
		/// least as many entries as there are legs built.
		/// </summary>
		private static global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RoutePatternDistanceHelper.CityLeg createCity(int size, global::java.util.List allDistances, global::java.util.List allProdTimes, int it)
		{
			global::java.util.List list = allDistances;
			int idx = it + 1;
			global::java.lang.Double val = global::java.lang.Double.valueOf(0.0);
			if (idx < size)
			{
				val = (global::java.lang.Double)list.get(idx);
			}
			return new RoutePatternDistanceHelper.CityLeg(((global::java.lang.Double)allDistances.get(it)).doubleValue(), val.doubleValue(), ((global::java.lang.Long)allProdTimes.get(it)).longValue(), 1);
		}

		/// <summary>
		/// Despite the name, the statistic is taken over the legs' in-distances, and combine uses
		/// its mean.
		/// </summary>
		private static global::org.apache.commons.math3.stat.descriptive.DescriptiveStatistics getCityUtilizationStat(global::java.util.List cities)
		{
			return RoutePatternDistanceHelper.getCityStats(cities, (global::java.util.function.Function)new RoutePatternDistanceHelper.InDistanceMapper());
		}

		/// <summary>
		/// Empty distances give an empty Optional. Small cases build one leg directly: a closed
		/// route with 2 distances gives (d0, d1, p0), and an open route with 1 distance gives (d0,
		/// 0, p0). A closed route with 1 distance throws. Otherwise an open route yields n legs and
		/// a closed route yields n − 1, because the final distance only serves as the last leg's
		/// out-distance.
		/// </summary>
		private static global::java.util.Optional getCurOrderedCities(global::java.util.List allDistances, global::java.util.List allProdTimes, bool isClosedRoute)
		{
			int num = (isClosedRoute ? 1 : 0);
			if (allDistances.isEmpty())
			{
				return global::java.util.Optional.empty();
			}
			if (num != 0)
			{
				if (allDistances.size() == 1)
				{
					string detailMessage = "Missing distances";
					throw new global::java.lang.IllegalStateException((string)detailMessage);
				}
				if (allDistances.size() == 2)
				{
					return global::java.util.Optional.of((object)global::java.util.Collections.singletonList((object)new RoutePatternDistanceHelper.CityLeg(((global::java.lang.Double)allDistances.get(0)).doubleValue(), ((global::java.lang.Double)allDistances.get(1)).doubleValue(), ((global::java.lang.Long)allProdTimes.get(0)).longValue(), 1)));
				}
			}
			else if (allDistances.size() == 1)
			{
				return global::java.util.Optional.of((object)global::java.util.Collections.singletonList((object)new RoutePatternDistanceHelper.CityLeg(((global::java.lang.Double)allDistances.get(0)).doubleValue(), 0.0, ((global::java.lang.Long)allProdTimes.get(0)).longValue(), 1)));
			}
			int num2 = allDistances.size();
			// For a closed route with 3 distances, the legs are built for indices 0 and 1, and leg
			// 1 takes d2 as its out-distance. This path always yields at least two legs, which
			// combine requires.
			global::org.apache.commons.math3.stat.descriptive.DescriptiveStatistics cityUtilizationStat = RoutePatternDistanceHelper.getCityUtilizationStat(allDistances = (global::java.util.List)global::java.util.stream.IntStream.range(0, num2 + ((num != 0) ? (-1) : 0)).mapToObj((global::java.util.function.IntFunction)new RoutePatternDistanceHelper.CityBuilder(num2, allDistances, allProdTimes)).collect(global::java.util.stream.Collectors.toList()));
			return global::java.util.Optional.of((object)RoutePatternDistanceHelper.combine(allDistances, cityUtilizationStat));
		}

		private static global::org.apache.commons.math3.stat.descriptive.DescriptiveStatistics getCityStats(global::java.util.List cities, global::java.util.function.Function mapper)
		{
			// The legs are mapped to boxed Doubles and collected into a Double[], then unboxed to
			// a double[], because DescriptiveStatistics takes primitives.
			global::java.lang.Double[] array = (global::java.lang.Double[])((object[])((global::java.util.Collection)cities).stream().map((global::java.util.function.Function)mapper).toArray((global::java.util.function.IntFunction)new RoutePatternDistanceHelper.DoubleArrayFactory()));
			return new global::org.apache.commons.math3.stat.descriptive.DescriptiveStatistics(global::org.apache.commons.lang3.ArrayUtils.toPrimitive((java.lang.Double[])array));
		}

		/// <summary>
		/// The input must hold at least two legs: get(0) fails on an empty list, and a single leg
		/// would produce an empty result.
		/// </summary>
		private static global::java.util.List combine(global::java.util.List curOrderedCities, global::org.apache.commons.math3.stat.descriptive.DescriptiveStatistics cityStat)
		{
			int num = curOrderedCities.size();
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList(num);
			RoutePatternDistanceHelper.CityLeg current = (RoutePatternDistanceHelper.CityLeg)curOrderedCities.get(0);
			double mean = cityStat.getMean();
			double compareDistance = mean;
			// The mean in-distance is clamped to the range 4000–20000. A mean of 3000 becomes
			// 4000, 25000 becomes 20000, and 9000 stays unchanged.
			if (mean < 4000.0)
			{
				compareDistance = 4000.0;
			}
			else if (mean > 20000.0)
			{
				compareDistance = 20000.0;
			}
			// Each pass compares the running leg with the next one and either merges them or emits
			// the running leg. For example, with a comparison distance of 4000, legs A (out 1000),
			// B (out 5000) and C give the following. On the first pass A and B merge, because 1000
			// < 4000. On the second pass the merged AB has out-distance 5000, so AB is emitted and
			// C is appended. The result is [AB, C].
			for (int i = 0; i < num - 1; i++)
			{
				RoutePatternDistanceHelper.CityLeg next = (RoutePatternDistanceHelper.CityLeg)curOrderedCities.get(i + 1);
				RoutePatternDistanceHelper.CityLeg one = current;
				RoutePatternDistanceHelper.CityLeg before = next;
				double compareValue = compareDistance;
				next = before;
				current = one;
				global::java.util.ArrayList arrayList2;
				global::java.util.List list;
				// The merge condition compares the running leg's out-distance, which after a merge
				// is that of the last leg absorbed.
				if (one.GetOutDistance() < compareValue)
				{
					RoutePatternDistanceHelper.CityLeg first = current;
					before = next;
					current = first;
					list = global::java.util.Collections.singletonList((object)new RoutePatternDistanceHelper.CityLeg(current.GetInDistance(), before.GetOutDistance(), current.ProductiveTimeMillis + before.ProductiveTimeMillis, current.GetElementCount() + before.GetElementCount()));
				}
				else
				{
					((global::java.util.List)(arrayList2 = new global::java.util.ArrayList(2))).add((object)current);
					((global::java.util.List)arrayList2).add((object)next);
					list = arrayList2;
				}
				object created = list;
				global::java.util.List list2 = ((created != null) ? (created as global::java.util.List) : null);
				// The size tells the two branches apart: two elements mean no merge, so the first
				// is emitted and the second becomes the running leg. One element is the merged
				// leg, which stays running and may absorb further legs.
				if (list2.size() == 2)
				{
					global::java.util.ArrayList arrayList3 = arrayList;
					object obj = created;
					int num2 = 0;
					global::java.util.List list3 = ((obj != null) ? (obj as global::java.util.List) : null);
					((global::java.util.List)arrayList3).add((object)(RoutePatternDistanceHelper.CityLeg)list3.get(num2));
					object obj2 = created;
					num2 = 1;
					global::java.util.List list4 = ((obj2 != null) ? (obj2 as global::java.util.List) : null);
					current = (RoutePatternDistanceHelper.CityLeg)list4.get(num2);
				}
				else
				{
					object obj3 = created;
					int num2 = 0;
					global::java.util.List list5 = ((obj3 != null) ? (obj3 as global::java.util.List) : null);
					current = (RoutePatternDistanceHelper.CityLeg)list5.get(num2);
				}
				// On the last pass, the running leg has not yet been emitted by any branch, so it
				// is appended here.
				if (i == num - 2)
				{
					((global::java.util.List)arrayList).add((object)current);
				}
			}
			return arrayList;
		}

		private static object toInDistance(RoutePatternDistanceHelper.CityLeg it)
		{
			return global::java.lang.Double.valueOf(it.GetInDistance());
		}

		/// <summary>
		/// Reads the route's distances, productive times, working-hour limit and closed flag, then
		/// passes them to the static calculation. It uses no instance state.
		/// </summary>
		public double CalculateRoutePatternDistance(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RoutePatternDistanceHelper.CityPattern ca)
		{
			global::java.util.List distances = ((global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getDistances();
			global::java.util.List productiveTimes = route.getJoinedDetailController().getProductiveTimes();
			double maxWorkingHours = (double)route.getMaxWorkingHours();
			return RoutePatternDistanceHelper.CalculatePatternDistance(distances, productiveTimes, maxWorkingHours, route.isClosedRoute(), ca);
		}

		/// <summary>
		/// Wraps isLowUtilization as a stream predicate. Calling it has the side effect of storing
		/// utilization on the tested leg.
		/// </summary>
		private sealed class MaxHoursFilter : global::java.util.function.Predicate
		{
			private readonly double maxRouteHours;

			internal MaxHoursFilter(double maxRouteHours)
			{
				this.maxRouteHours = maxRouteHours;
			}

			public bool test(object city)
			{
				return RoutePatternDistanceHelper.isLowUtilization(maxRouteHours, (RoutePatternDistanceHelper.CityLeg)city);
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and((global::java.util.function.Predicate)this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate((global::java.util.function.Predicate)this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or((global::java.util.function.Predicate)this, other);
			}
		}

		private sealed class PenaltyMapper : global::java.util.function.Function
		{
			private readonly int size;

			internal PenaltyMapper(int size)
			{
				this.size = size;
			}

			public object apply(object city)
			{
				return RoutePatternDistanceHelper.toPenalty(size, (RoutePatternDistanceHelper.CityLeg)city);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose((global::java.util.function.Function)this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen((global::java.util.function.Function)this, after);
			}
		}

		private sealed class DoubleValueConverter : global::java.util.function.ToDoubleFunction
		{
			internal DoubleValueConverter()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((global::java.lang.Double)value).doubleValue();
			}
		}

		/// <summary>
		/// Adapts createCity to IntStream.mapToObj, capturing the original distance count and both
		/// lists. It runs before the local list variable is reassigned to the built legs.
		/// </summary>
		private sealed class CityBuilder : global::java.util.function.IntFunction
		{
			private readonly int size;

			private readonly global::java.util.List allDistances;

			private readonly global::java.util.List allProdTimes;

			internal CityBuilder(int size, global::java.util.List allDistances, global::java.util.List allProdTimes)
			{
				this.size = size;
				this.allDistances = allDistances;
				this.allProdTimes = allProdTimes;
			}

			public object apply(int index)
			{
				return RoutePatternDistanceHelper.createCity(size, allDistances, allProdTimes, index);
			}
		}

		private sealed class InDistanceMapper : global::java.util.function.Function
		{
			internal InDistanceMapper()
			{
			}

			public object apply(object city)
			{
				return RoutePatternDistanceHelper.toInDistance((RoutePatternDistanceHelper.CityLeg)city);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose((global::java.util.function.Function)this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen((global::java.util.function.Function)this, after);
			}
		}

		/// <summary>
		/// Supplies the Double[] that getCityStats casts the stream's toArray result to, because a
		/// plain object array would fail that cast.
		/// </summary>
		private sealed class DoubleArrayFactory : global::java.util.function.IntFunction
		{
			internal DoubleArrayFactory()
			{
			}

			public object apply(int size)
			{
				return RoutePatternDistanceHelper.newDoubleArray(size);
			}
		}
	}
}

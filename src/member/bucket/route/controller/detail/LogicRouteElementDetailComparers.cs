/*
 * Provides shared comparators that order route detail items by a single numeric field. Arrival
 * time sorts ascending; transition distance, late deviation, idle time, transition time and early
 * deviation sort descending. Each comparator casts both arguments to ILogicRouteElementDetailItem
 * and delegates to Double.compare, so a list holding any other type throws on the cast. Only the
 * arrival-time and transition-distance comparators are exposed through public properties, and the
 * controller's getAsSortedList accepts any of them.
 */
namespace com.draravan.jopt.member.bucket.route.controller.detail
{
	//
	//	 * A utility class with different comparators for different items in the route detail item.
	//
	public sealed class LogicRouteElementDetailComparers
	{
		/// <summary>
		/// A single stateless instance is shared by every caller and sorts ascending, so the
		/// earliest arrival comes first.
		/// </summary>
		internal static java.util.Comparator ArrivalTimeComparer = new ArrivalTimeSorter();

		/// <summary>
		/// Sorts by descending transition distance, so the longest leg comes first.
		/// </summary>
		internal static java.util.Comparator TransitionDistanceComparer = new TransitionDistanceSorter();

		private static java.util.Comparator LateDeviationComparer = new LateDeviationSorter();

		private static java.util.Comparator IdleTimeComparer = new IdleTimeSorter();

		private static java.util.Comparator TransitionTimeComparer = new TransitionTimeSorter();

		private static java.util.Comparator EarlyDeviationComparer = new EarlyDeviationSorter();

		/// <summary>
		/// The class only holds static comparators, so this constructor is private to prevent
		/// instances.
		/// </summary>
		private LogicRouteElementDetailComparers()
		{
		}

		public static java.util.Comparator ByArrivalTime
		{
			get
			{
				return ArrivalTimeComparer;
			}
		}

		public static java.util.Comparator ByTransitionDistance
		{
			get
			{
				return TransitionDistanceComparer;
			}
		}

		/// <summary>
		/// Base type that forwards every Comparator default method to the Java defaults, so each
		/// subclass only has to implement compare. equals is identity-based, so two separate
		/// sorters of the same kind are not equal.
		/// </summary>
		private abstract class DetailComparator : java.util.Comparator
		{
			public abstract int compare(object first, object second);

			public bool equals(object other)
			{
				return ReferenceEquals(this, other);
			}

			public java.util.Comparator reversed()
			{
				return java.util.Comparator.__DefaultMethods.reversed(this);
			}

			public java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return java.util.Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor, java.util.Comparator keyComparator)
			{
				return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public java.util.Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public java.util.Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return java.util.Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public java.util.Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return java.util.Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public java.util.Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return java.util.Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		private sealed class ArrivalTimeSorter : DetailComparator
		{
			public override int compare(object first, object second)
			{
				ILogicRouteElementDetailItem g = (ILogicRouteElementDetailItem)first;
				ILogicRouteElementDetailItem h = (ILogicRouteElementDetailItem)second;
				// Ascending order: arrivals of 100 and 250 give a negative result, so the item
				// arriving at 100 sorts first. Double.compare also gives a total order for NaN and
				// signed zero.
				return java.lang.Double.compare(g.getArrivalTime(), h.getArrivalTime());
			}
		}

		private sealed class TransitionDistanceSorter : DetailComparator
		{
			public override int compare(object first, object second)
			{
				ILogicRouteElementDetailItem g = (ILogicRouteElementDetailItem)first;
				ILogicRouteElementDetailItem h = (ILogicRouteElementDetailItem)second;
				// The arguments are swapped (h before g) to sort descending. For distances 3.5 and
				// 8.0 the call is compare(8.0, 3.5), which is positive, so the 8.0 item comes
				// first.
				return java.lang.Double.compare(h.getTransitionDistance(), g.getTransitionDistance());
			}
		}

		private sealed class LateDeviationSorter : DetailComparator
		{
			public override int compare(object first, object second)
			{
				ILogicRouteElementDetailItem g = (ILogicRouteElementDetailItem)first;
				ILogicRouteElementDetailItem h = (ILogicRouteElementDetailItem)second;
				// The same h-before-g swap puts the larger late deviation first.
				return java.lang.Double.compare(h.getLateDeviation(), g.getLateDeviation());
			}
		}

		private sealed class IdleTimeSorter : DetailComparator
		{
			public override int compare(object first, object second)
			{
				ILogicRouteElementDetailItem g = (ILogicRouteElementDetailItem)first;
				ILogicRouteElementDetailItem h = (ILogicRouteElementDetailItem)second;
				// The swapped arguments put the longest idle time first.
				return java.lang.Double.compare(h.getIdleTime(), g.getIdleTime());
			}
		}

		private sealed class TransitionTimeSorter : DetailComparator
		{
			public override int compare(object first, object second)
			{
				ILogicRouteElementDetailItem g = (ILogicRouteElementDetailItem)first;
				ILogicRouteElementDetailItem h = (ILogicRouteElementDetailItem)second;
				// The swapped arguments put the longest transition time first.
				return java.lang.Double.compare(h.getTransitionTime(), g.getTransitionTime());
			}
		}

		private sealed class EarlyDeviationSorter : DetailComparator
		{
			public override int compare(object first, object second)
			{
				ILogicRouteElementDetailItem g = (ILogicRouteElementDetailItem)first;
				ILogicRouteElementDetailItem h = (ILogicRouteElementDetailItem)second;
				// The swapped arguments put the largest early deviation first.
				return java.lang.Double.compare(h.getEarlyDeviation(), g.getEarlyDeviation());
			}
		}
	}
}

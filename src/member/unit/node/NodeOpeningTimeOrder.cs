/*
 * Sorts pillar nodes by when their first opening window begins. The one shared Comparator instance
 * is held in a static field. Its compare method casts both arguments to IPillarNode and passes
 * them to CompareByOpeningTime. Its other methods forward to the Comparator default methods, so
 * reversed or chained orderings can be built from it.
 */
namespace com.draravan.jopt.member.unit.node
{
	using Comparator = java.util.Comparator;
	using Long = java.lang.Long;
	using IDutyHours = com.draravan.jopt.member.unit.hours.IDutyHours;

	public sealed class NodeOpeningTimeOrder : java.lang.Object
	{
		internal static Comparator openingTimeComparer = new OpeningTimeComparer2();

		/// <summary>
		/// Private, so the class is never instantiated and is used only through its static members.
		/// </summary>
		private NodeOpeningTimeOrder()
		{
		}

		private static int CompareByOpeningTime(IPillarNode de1, IPillarNode de2)
		{
			// Reads only entry 0 of each node's duty hours, so an empty list makes
			// java.util.List.get throw. Long.compare gives the sign without subtracting: begins of
			// 3600000 and 7200000 give a negative result, which puts the earlier opening first.
			return Long.compare(((IDutyHours) de1.getDutyHours().get(0)).getTimeWindow().getHoursBeginInMillis(),
					((IDutyHours) de2.getDutyHours().get(0)).getTimeWindow().getHoursBeginInMillis());
		}

		public static Comparator OpeningTimeComparer
		{
			get
			{
				return openingTimeComparer;
			}
		}

		private sealed class OpeningTimeComparer2 : java.lang.Object, Comparator
		{
			internal OpeningTimeComparer2()
			{
			}

			public int compare(object first, object second)
			{
				// Any argument that is not an IPillarNode makes the cast throw
				// InvalidCastException.
				return CompareByOpeningTime((IPillarNode) first, (IPillarNode) second);
			}

			public bool equals(object other)
			{
				return java.lang.Object.instancehelper_equals(this, other);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public Comparator thenComparing(java.util.function.Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(java.util.function.Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(java.util.function.ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(java.util.function.ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(java.util.function.ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}
	}
}

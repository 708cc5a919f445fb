using java.util;

namespace com.draravan.jopt.member.unit.resource
{
	/// <summary>
	/// Shared comparators for resources.
	/// </summary>
	public sealed class ResourceComparers : java.lang.Object
	{
		/// <summary>
		/// The resources' own order (their Comparable compareTo): by id, consistent with equals, so
		/// sorting a set of resources gives the same order on every run.
		/// </summary>
		public static readonly Comparator ByResourceOrder = new ResourceOrderComparer();

		private ResourceComparers()
		{
		}

		private sealed class ResourceOrderComparer : java.lang.Object, Comparator
		{
			public int compare(object first, object second)
			{
				return ((java.lang.Comparable)(IBasicResource)first).compareTo(second);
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

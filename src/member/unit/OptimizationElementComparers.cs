/*
 * Holds three shared comparators over IOptimizationElement items: ascending by id, descending by
 * id, and one that checks whether two elements share a location. The static constructor creates
 * one instance of each nested comparer class and stores it in a private static field, so every use
 * shares that object. Each nested class's compare casts both arguments to IOptimizationElement and
 * passes them to one of the private static Compare methods, which hold all the comparison logic;
 * an argument of another type makes the cast throw InvalidCastException. The other members of each
 * nested class pass the Comparator chaining calls on to Comparator helpers, with the comparer
 * itself as the first argument.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.util;
using java.util.function;

namespace com.draravan.jopt.member.unit
{
	[SourceFile("IOptimizationElement.java")]
	public sealed class OptimizationElementComparers : java.lang.Object
	{
		/// <summary>
		/// Shared ascending-id comparer, assigned once by the static constructor and not reassigned
		/// anywhere in this class.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private static Comparator ascendingIdComparer;

		/// <summary>
		/// Shared descending-id comparer, assigned once by the static constructor.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private static Comparator descendingIdComparer;

		/// <summary>
		/// Shared location comparer, assigned once by the static constructor; its results come from
		/// CompareLocations.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private static Comparator locationComparer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeComparers()
		{
		}

		/// <summary>
		/// Orders by id with Java String.compareTo, which compares UTF-16 code units and is
		/// case-sensitive, so "A10" sorts before "A9" and "Z" before "a".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareIdsAscending(IOptimizationElement d, IOptimizationElement e)
		{
			return java.lang.String.instancehelper_compareTo(d.getId(), e.getId());
		}

		/// <summary>
		/// Swaps the arguments of CompareIdsAscending rather than negating its result, so the two
		/// comparers give exactly mirrored orders.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareIdsDescending(IOptimizationElement d, IOptimizationElement e)
		{
			return java.lang.String.instancehelper_compareTo(e.getId(), d.getId());
		}

		/// <summary>
		/// Answers "same place or not" rather than which element comes first: it yields 0 for a
		/// match and 1 otherwise, and never a negative value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareLocations(IOptimizationElement d, IOptimizationElement e)
		{
			// If either element lacks a real geo location, the pair counts as equal, so an element
			// without coordinates matches every other element.
			if (!d.hasRealGeoLocation() || !e.hasRealGeoLocation())
			{
				return 0;
			}
			if (d.hasRealGeoLocation() && e.hasRealGeoLocation())
			{
				double f = java.lang.Math.abs(d.getLatitude() - e.getLatitude());
				double g = java.lang.Math.abs(d.getLongitude() - e.getLongitude());
				// Both coordinate differences must be under 1E-05: latitudes 48.000000 and
				// 48.000004 with equal longitudes differ by 4E-06 and give 0, while a difference
				// of 2E-05 on either axis gives 1.
				if (f < 1E-05 && g < 1E-05)
				{
					return 0;
				}
			}
			return 1;
		}

		/// <summary>
		/// Runs once before the class is first used and creates the single instance that each
		/// private field holds.
		/// </summary>
		static OptimizationElementComparers()
		{
			ascendingIdComparer = new AscendingIdComparer();
			descendingIdComparer = new DescendingIdComparer();
			locationComparer = new LocationComparer();
		}

		/// <summary>
		/// Private and empty, so the class is used only through its static members.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private OptimizationElementComparers()
		{
		}

		[SpecialName]
		private sealed class AscendingIdComparer : java.util.Comparator
		{
			internal AscendingIdComparer()
			{
			}

			/// <summary>
			/// A null argument passes the cast and fails only when CompareIdsAscending calls getId
			/// on it.
			/// </summary>
			public int compare(object d, object e)
			{
				return OptimizationElementComparers.CompareIdsAscending((IOptimizationElement)d, (IOptimizationElement)e);
			}

			[SpecialName]
			public Comparator thenComparing(Comparator d)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d);
			}

			[SpecialName]
			public bool equals(object d)
			{
				// Uses java.lang.Object equality, which is reference identity, so only the same
				// instance compares equal.
				return java.lang.Object.instancehelper_equals((object)this, d);
			}

			[SpecialName]
			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47((Comparator)(object)this);
			}

			[SpecialName]
			public Comparator thenComparing(Function d, Comparator e)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d, e);
			}

			[SpecialName]
			public Comparator thenComparing(Function d)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingInt(ToIntFunction d)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingLong(ToLongFunction d)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingDouble(ToDoubleFunction d)
			{
				return Comparator.__nf585929e0bbd59de4c59f838((Comparator)(object)this, d);
			}
		}

		[SpecialName]
		private sealed class DescendingIdComparer : java.util.Comparator
		{
			internal DescendingIdComparer()
			{
			}

			public int compare(object d, object e)
			{
				// The arguments keep their order here; the reversal happens inside
				// CompareIdsDescending.
				return OptimizationElementComparers.CompareIdsDescending((IOptimizationElement)d, (IOptimizationElement)e);
			}

			[SpecialName]
			public Comparator thenComparing(Comparator d)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d);
			}

			[SpecialName]
			public bool equals(object d)
			{
				return java.lang.Object.instancehelper_equals((object)this, d);
			}

			[SpecialName]
			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47((Comparator)(object)this);
			}

			[SpecialName]
			public Comparator thenComparing(Function d, Comparator e)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d, e);
			}

			[SpecialName]
			public Comparator thenComparing(Function d)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingInt(ToIntFunction d)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingLong(ToLongFunction d)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingDouble(ToDoubleFunction d)
			{
				return Comparator.__nf585929e0bbd59de4c59f838((Comparator)(object)this, d);
			}
		}

		[SpecialName]
		private sealed class LocationComparer : java.util.Comparator
		{
			internal LocationComparer()
			{
			}

			public int compare(object d, object e)
			{
				// Passes on CompareLocations' result unchanged, so sorting with this comparer sees
				// only 0 or 1.
				return OptimizationElementComparers.CompareLocations((IOptimizationElement)d, (IOptimizationElement)e);
			}

			[SpecialName]
			public Comparator thenComparing(Comparator d)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d);
			}

			[SpecialName]
			public bool equals(object d)
			{
				return java.lang.Object.instancehelper_equals((object)this, d);
			}

			[SpecialName]
			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47((Comparator)(object)this);
			}

			[SpecialName]
			public Comparator thenComparing(Function d, Comparator e)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d, e);
			}

			[SpecialName]
			public Comparator thenComparing(Function d)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingInt(ToIntFunction d)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingLong(ToLongFunction d)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac((Comparator)(object)this, d);
			}

			[SpecialName]
			public Comparator thenComparingDouble(ToDoubleFunction d)
			{
				return Comparator.__nf585929e0bbd59de4c59f838((Comparator)(object)this, d);
			}
		}
	}
}

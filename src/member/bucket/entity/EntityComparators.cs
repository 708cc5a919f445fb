/*
 * Provides four shared comparators for IEntity values: ascending joined cost, descending joined
 * cost, ascending build timestamp, and ascending joined cost with build timestamp as the
 * tie-breaker. The static constructor builds each comparator once and stores it in an internal
 * field, and the public properties hand back those same instances. The combined comparator looks
 * up the cost and timestamp comparators each time it compares. The three nested comparator classes
 * route compare into private static helpers and pass every other Comparator method to the shared
 * default implementations.
 */
using System.Runtime.CompilerServices;

using com.draravan.jopt.member.bucket.entity;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.member.bucket.entity
{
	public class EntityComparators : Object
	{
		/// <summary>
		/// Ascending by joined cost, built with Comparator.comparingDouble over CostSelector, so
		/// Double.compare rules apply: -0.0 sorts before 0.0, and NaN sorts after every other
		/// value.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		internal static Comparator CostOrder;

		/// <summary>
		/// Descending by joined cost, and shared by every caller of REVERSE_COST.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		internal static Comparator ReverseCostOrder;

		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		internal static Comparator TimestampOrder;

		/// <summary>
		/// Orders by cost first and then by build timestamp, using CostOrder and TimestampOrder.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		internal static Comparator LowestCostHighestAgeOrder;

		/// <summary>
		/// The body is empty, so a call does nothing beyond running the static constructor if it
		/// has not run yet.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Returns the instance stored by the static constructor, so every read gives the same
		/// object; the other three properties work the same way.
		/// </summary>
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Comparator COST
		{
			[HideFromJava]
			get
			{
				return CostOrder;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Comparator REVERSE_COST
		{
			[HideFromJava]
			get
			{
				return ReverseCostOrder;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Comparator TIMESTAMP
		{
			[HideFromJava]
			get
			{
				return TimestampOrder;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static Comparator LOWEST_COST_HIGHEST_AGE_FIRST
		{
			[HideFromJava]
			get
			{
				return LowestCostHighestAgeOrder;
			}
		}

		/// <summary>
		/// Passes the arguments to Double.compare in swapped order to invert the cost order. For
		/// costs 5.0 and 3.0 this is Double.compare(3.0, 5.0) = -1, so the entity costing 5.0 sorts
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int CompareReverseCost(IEntity first, IEntity second)
		{
			return Double.compare(second.getJoinedCost(), first.getJoinedCost());
		}

		/// <summary>
		/// Long.compare gives the sign without subtracting, so timestamps that are far apart cannot
		/// overflow the result; smaller timestamps sort first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int CompareTimestamp(IEntity first, IEntity second)
		{
			return Long.compare(first.getBuildTimeStamp(), second.getBuildTimeStamp());
		}

		/// <summary>
		/// Uses the timestamp only when the costs compare equal. For costs 2.0 and 2.0 with
		/// timestamps 100 and 50, the cost result is 0 and Long.compare(100, 50) = 1, so the entity
		/// with timestamp 50 sorts first. Both static fields are read on each call, so they must be
		/// assigned before any comparison runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int CompareCostThenTimestamp(IEntity first, IEntity second)
		{
			int result;
			return (result = CostOrder.compare(first, second)) != 0 ? result : TimestampOrder.compare(first, second);
		}

		/// <summary>
		/// Key extractor behind CostOrder; the cast throws InvalidCastException if the argument is
		/// not an IEntity.
		/// </summary>
		[SpecialName]
		private sealed class CostSelector : ToDoubleFunction
		{
			internal CostSelector()
			{
			}

			public double applyAsDouble(object entity)
			{
				return ((IEntity)entity).getJoinedCost();
			}
		}

		/// <summary>
		/// Its compare casts both arguments to IEntity and passes them to CompareReverseCost. Its
		/// remaining members call Comparator's shared default implementations with this instance as
		/// the receiver.
		/// </summary>
		[SpecialName]
		private sealed class ReverseCostComparator : Comparator
		{
			internal ReverseCostComparator()
			{
			}

			public int compare(object first, object second)
			{
				return EntityComparators.CompareReverseCost((IEntity) first, (IEntity) second);
			}

			[SpecialName]
			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			[SpecialName]
			public bool equals(object other)
			{
				return Object.instancehelper_equals(this, other);
			}

			[SpecialName]
			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			[SpecialName]
			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Orders by build timestamp alone through CompareTimestamp, and its other members forward
		/// to the defaults in the same way as ReverseCostComparator.
		/// </summary>
		[SpecialName]
		private sealed class TimestampComparator : Comparator
		{
			internal TimestampComparator()
			{
			}

			public int compare(object first, object second)
			{
				return EntityComparators.CompareTimestamp((IEntity) first, (IEntity) second);
			}

			[SpecialName]
			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			[SpecialName]
			public bool equals(object other)
			{
				return Object.instancehelper_equals(this, other);
			}

			[SpecialName]
			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			[SpecialName]
			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Wraps CompareCostThenTimestamp, so calling reversed() on it inverts the cost order and
		/// the timestamp tie-break together.
		/// </summary>
		[SpecialName]
		private sealed class LowestCostHighestAgeComparator : Comparator
		{
			internal LowestCostHighestAgeComparator()
			{
			}

			public int compare(object first, object second)
			{
				return EntityComparators.CompareCostThenTimestamp((IEntity) first, (IEntity) second);
			}

			[SpecialName]
			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			[SpecialName]
			public bool equals(object other)
			{
				return Object.instancehelper_equals(this, other);
			}

			[SpecialName]
			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			[SpecialName]
			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			[SpecialName]
			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Runs once, before any static member is used. The combined comparator reads CostOrder and
		/// TimestampOrder only when compare is called, so the order of these four assignments does
		/// not matter.
		/// </summary>
		static EntityComparators()
		{
			CostOrder = Comparator.comparingDouble(new EntityComparators.CostSelector());
			ReverseCostOrder = new EntityComparators.ReverseCostComparator();
			TimestampOrder = new EntityComparators.TimestampComparator();
			LowestCostHighestAgeOrder = new EntityComparators.LowestCostHighestAgeComparator();
		}

		/// <summary>
		/// Private, so code outside the class cannot create instances.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private EntityComparators()
		{
		}
	}
}

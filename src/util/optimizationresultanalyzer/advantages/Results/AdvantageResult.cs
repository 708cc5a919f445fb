/*
 * Compares base data with compare data for one kind of advantage. Subclasses supply the name, a
 * KPI value and a cost for each side, and a unit type code. This class derives the differences,
 * formats them as a text report and supplies a comparator. JoinAll folds a list of per-route
 * results into one RoutesSingleAdvantageResult by summing their values, and refuses to mix results
 * with different names.
 */
using System;
using System.Runtime.CompilerServices;

using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis.Entries;

using IKVM.Attributes;
using IKVM.Runtime;

using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Results
{
	public abstract partial class AdvantageResult : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
		}

		/// <summary>
		/// Positive when the compare data costs less than the base: base 25 and compare 22 give 3.
		/// toString and the default comparator both depend on this sign.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public double CostDifference()
		{
			return CostBase() - CostCompare();
		}

		/// <summary>
		/// Uses the same base-minus-compare order as CostDifference, for the KPI; toString prints
		/// it with the unit label.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double KpiDifference()
		{
			return KpiBase() - KpiCompare();
		}

		/// <summary>
		/// The abstract members below supply every value the rest of the class works from.
		/// </summary>
		public abstract string Name();

		public abstract double KpiBase();

		public abstract double KpiCompare();

		public abstract double CostBase();

		public abstract double CostCompare();

		public abstract int UnitType();

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/a/c/d;>;)Ljava/util/Optional<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/a/a/b;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Optional JoinAll(List items)
		{
			// A null or empty list gives an empty Optional rather than an exception.
			if (items == null || items.isEmpty())
			{
				return Optional.empty();
			}
			// Every item is cast to RouteSingleAdvantageResult; the first one seeds the running
			// total with its own name, values and unit type.
			RouteSingleAdvantageResult first = (RouteSingleAdvantageResult)items.@get(0);
			RoutesSingleAdvantageResult joined = RoutesSingleAdvantageResult.CreateBuilder().WithName(first.Name()).WithBaseKpiValue(first.BaseKpi()).WithCompareKpiValue(first.CompareKpi()).WithBaseCost(first.BaseCost()).WithCompareCost(first.CompareCost()).WithUnitIdent(first.KpiUnitType()).Build();
			// Folds the remaining items in list order; a name that differs from the first one's
			// throws from Join and ends the whole join.
			for (int index = 1; index < items.size(); index++)
			{
				joined = Join(joined, (RouteSingleAdvantageResult)items.@get(index));
			}
			return Optional.of((object)joined);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static RoutesSingleAdvantageResult Join(RoutesSingleAdvantageResult curOverallRoutesResult, RouteSingleAdvantageResult two)
		{
			if (curOverallRoutesResult == null || two == null)
			{
				string i = "Only containers of same type can be joined as at least one of the is null.";
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalStateException(i);
			}
			// Only results with equal names are summed; any other pair raises
			// IllegalStateException with both names in the message.
			if (!java.lang.String.instancehelper_equals(curOverallRoutesResult.Name(), (object)two.Name()))
			{
				string j = new StringBuilder("Only containers of same type can be joined. First container type: ").append(curOverallRoutesResult.Name()).append(", second container type: ").append(two.Name()).toString();
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalStateException(j);
			}
			// Sums all four values and keeps the name and unit type of the running total. E.g.
			// base costs 10 and 15 with compare costs 8 and 14 join to 25 and 22, a cost
			// difference of 3.
			return RoutesSingleAdvantageResult.CreateBuilder().WithName(curOverallRoutesResult.Name()).WithBaseKpiValue(curOverallRoutesResult.KpiBase() + two.BaseKpi()).WithCompareKpiValue(curOverallRoutesResult.KpiCompare() + two.CompareKpi()).WithBaseCost(curOverallRoutesResult.CostBase() + two.BaseCost()).WithCompareCost(curOverallRoutesResult.CostCompare() + two.CompareCost()).WithUnitIdent(curOverallRoutesResult.UnitType()).Build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			StringBuilder i;
			(i = new StringBuilder()).append("\n======================================");
			i.append(new StringBuilder("\nType         : ").append(this.Name()).toString());
			i.append(new StringBuilder("\nCost Base    : ").append(this.CostBase()).toString());
			i.append(new StringBuilder("\nCost Compare : ").append(this.CostCompare()).toString());
			i.append(new StringBuilder("\nCost Diff    : ").append(this.CostDifference()).toString());
			i.append(new StringBuilder("\nKPI Base     : ").append(this.KpiBase()).append(" ").append(com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster.getUnit(this.UnitType())).toString());
			i.append(new StringBuilder("\nKPI Compare  : ").append(this.KpiCompare()).append(" ").append(com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster.getUnit(this.UnitType())).toString());
			i.append(new StringBuilder("\nKPI Diff     : ").append(this.KpiDifference()).append(" ").append(com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster.getUnit(this.UnitType())).toString());
			i.append("\nResult       : ");
			// Only a negative difference names the base data as cheaper, so a difference of
			// exactly zero is reported as the compare data having lower cost.
			i.append(!(this.CostDifference() < 0f) ? "Compare data has lower cost." : "Base data has lower cost.");
			return i.toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AdvantageResult()
		{
		}

		/// <summary>
		/// Shared comparator instance, set in the static constructor and exposed as
		/// DefaultComparator.
		/// </summary>
		[Signature("Ljava/util/Comparator<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/a/a/b;>;")]
		internal static java.util.Comparator CostDiffComparator;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int CompareByCostDifference(RoutesSingleAdvantageResult first, RoutesSingleAdvantageResult second)
		{
			// The arguments are swapped so results sort from largest to smallest cost difference:
			// differences 5 and 2 give Double.compare(2, 5) = -1, so the 5 comes first.
			return java.lang.Double.compare(second.CostDifference(), first.CostDifference());
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static java.util.Comparator DefaultComparator
		{
			[HideFromJava]
			get
			{
				return CostDiffComparator;
			}
		}

		static AdvantageResult()
		{
			CostDiffComparator = (java.util.Comparator)(object)new ResultComparator();
		}

		[SpecialName]
		private sealed class ResultComparator : java.util.Comparator
		{
			internal ResultComparator()
			{
			}

			/// <summary>
			/// Both arguments are cast to RoutesSingleAdvantageResult, the type JoinAll produces.
			/// </summary>
			public int compare(object first, object second)
			{
				return AdvantageResult.CompareByCostDifference((RoutesSingleAdvantageResult)first, (RoutesSingleAdvantageResult)second);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(java.util.Comparator other)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((java.util.Comparator)this, other);
			}

			[SpecialName]
			public bool equals(object other)
			{
				return java.lang.Object.instancehelper_equals((object)this, other);
			}

			[SpecialName]
			public java.util.Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47((java.util.Comparator)this);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(Function keyExtractor, java.util.Comparator keyComparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((java.util.Comparator)this, keyExtractor, keyComparator);
			}

			[SpecialName]
			public java.util.Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((java.util.Comparator)this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf((java.util.Comparator)this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac((java.util.Comparator)this, keyExtractor);
			}

			[SpecialName]
			public java.util.Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__nf585929e0bbd59de4c59f838((java.util.Comparator)this, keyExtractor);
			}
		}
	}
}

/*
 * Compares a base job with a compare job through abstract accessors for costs, violations, rank
 * and notes, and derives the cost difference and a printable report from them. Combine folds a
 * list of per-route results into one summed result. The first item seeds the totals, and Join then
 * adds each later item's base and compare costs in list order.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Results;
using java.util;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Cost
{

	public abstract class JobCostComparison : Object
	{

        [SignatureAttribute("()Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/a/a/b;>;>;")]
		public abstract Optional CostItems();

		[SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/a;>;")]
		public abstract Optional BaseViolation();

		[SignatureAttribute("()Ljava/util/Optional<Ljava/util/Map<Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/a/c/d;>;>;>;")]
		public abstract Optional ItemsByGroup();

		public abstract double BaseCost();

		/// <summary>
		/// Positive when the compare job is cheaper: a base of 120 and a compare of 100 give 20.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public double CostDifference()
		{
			return BaseCost() - CompareCost();
		}

		[SignatureAttribute("()Ljava/util/List<Ljava/lang/String;>;")]
		public abstract List Notes();

		public abstract double CompareCost();

		public abstract int Rank();

		[SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/a;>;")]
		public abstract Optional CompareViolation();

		[SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/a;>;")]
		public abstract Optional Violation();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public JobCostComparison()
		{
		}

		/// <summary>
		/// Returns empty for a null or empty list, and every element must be a
		/// RoutesSingleAdvantageResult or its cast fails. Items with base and compare costs of (10,
		/// 8) and (5, 7) yield one result of 15 and 15.
		/// </summary>
		[SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/a/a/b;>;)Ljava/util/Optional<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/a/b/b;>;"), MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None })]
		public static Optional Combine(List items)
		{
			if (items == null || items.isEmpty())
			{
				return Optional.empty();
			}
			// Only the first item's costs carry over, not its name or KPI values, and the unit
			// ident is set to 5 here just as in Join.
			JobAdvantageResult curOverallRoutesResult = JobAdvantageResult.NewBuilder().WithBaseCost(((RoutesSingleAdvantageResult)items.get(0)).CostBase()).WithCompareCost(((RoutesSingleAdvantageResult)items.get(0)).CostCompare())
				.WithUnitIdent(5)
				.Build();
			for (int index = 1; index < items.size(); index++)
			{
				// A null element is passed on to Join, which raises IllegalStateException for it.
				curOverallRoutesResult = Join(curOverallRoutesResult, (RoutesSingleAdvantageResult)items.get(index));
			}
			return Optional.of(curOverallRoutesResult);
		}

		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(modifiers = new Modifiers[] { Modifiers.None, Modifiers.None })]
		private static JobAdvantageResult Join(JobAdvantageResult curOverallRoutesResult, RoutesSingleAdvantageResult two)
		{
			if (curOverallRoutesResult == null || two == null)
			{
				throw new IllegalStateException("Only containers of same type can be joined as at least one of the is null.");
			}
			// Builds a new result rather than changing the running one, adding base to base and
			// compare to compare.
			return JobAdvantageResult.NewBuilder().WithBaseCost(curOverallRoutesResult.BaseCost() + two.CostBase()).WithCompareCost(curOverallRoutesResult.CompareCost() + two.CostCompare())
				.WithUnitIdent(5)
				.Build();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			StringBuilder stringBuilder;
			(stringBuilder = new StringBuilder()).append("\n=========== JOB COST COMPARISSON ==================");
			stringBuilder.append(new StringBuilder().append("\nCost Base    : ").append(BaseCost())
				.toString());
			stringBuilder.append(new StringBuilder().append("\nCost Compare : ").append(CompareCost())
				.toString());
			stringBuilder.append(new StringBuilder().append("\nCost Diff    : ").append(CostDifference())
				.toString());
			stringBuilder.append("\nResult       : ");
			// A difference of exactly zero takes the second branch and reports that the compare
			// job has lower cost.
			stringBuilder.append((CostDifference() < 0f) ? "Base job has lower cost." : "Compare job has lower cost.");
			if (CostItems().isPresent())
			{
				// The list is appended through its own string form, after the cost summary lines.
				List costItems = (List)CostItems().get();
				stringBuilder.append("\n\n=========== COST ITEMS ==================\n");
				stringBuilder.append(costItems);
			}
			return stringBuilder.toString();
		}
	}
}

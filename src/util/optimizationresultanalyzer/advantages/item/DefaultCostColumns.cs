using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.member.unit.violation;
using IKVM.Attributes;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.item
{
	/// <summary>
	/// The default report columns of the advantage analysis: one per cost share of a route's
	/// violation summary (the shares ViolationSummary adds up to its total cost), each compared
	/// as the cost itself (MODE_VALUE_EQUALS_ABSTRACT_COST, raw cost unit).
	/// </summary>
	[SourceFile(null)]
	public sealed class DefaultCostColumns : java.lang.Object
	{
		[Signature("Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/util/optimizationresultanalyzer/advantages/item/b;>;")]
		public static com.google.common.collect.ImmutableList Columns;

		static DefaultCostColumns()
		{
			Columns = com.google.common.collect.ImmutableList.copyOf(new object[]
			{
				CostItem("Cost Distance", m => m.DoubleMetric6()),
				CostItem("Cost Pattern Distance", m => m.DoubleMetric27()),
				CostItem("Cost RouteTime", m => m.DoubleMetric11()),
				CostItem("Cost Capacity", m => m.DoubleMetric4()),
				CostItem("Cost Capacity Overload", m => m.DoubleMetric28()),
				CostItem("Cost Rel.", m => m.DoubleMetric5()),
				CostItem("Cost Late", m => m.DoubleMetric3()),
				CostItem("Cost Early", m => m.DoubleMetric2()),
				CostItem("Cost MaxRouteDistance", m => m.DoubleMetric7()),
				CostItem("Cost MaxRouteTime", m => m.DoubleMetric8()),
				CostItem("Cost NodeType", m => m.DoubleMetric9()),
				CostItem("Cost PreferredRes", m => m.DoubleMetric10()),
				CostItem("Cost UnPreferredRes", m => m.DoubleMetric12()),
				CostItem("Cost MandatoryRes", m => m.DoubleMetric13()),
				CostItem("Cost BannedRes", m => m.DoubleMetric14()),
				CostItem("Cost ResourceFixCost", m => m.DoubleMetric16()),
				CostItem("Cost CompactInTime", m => m.DoubleMetric15()),
				CostItem("Cost StayOut", m => m.DoubleMetric19()),
				CostItem("Cost NodeFixCost", m => m.DoubleMetric20()),
				CostItem("Cost ResourceOutOfWork", m => m.DoubleMetric21()),
				CostItem("Cost StayOvertime", m => m.DoubleMetric22()),
				CostItem("Cost InjectedRestriction", m => m.DoubleMetric23()),
				CostItem("Cost MiscCost", m => m.DoubleMetric24()),
				CostItem("Cost ColorCapacityUsage", m => m.DoubleMetric25()),
				CostItem("Cost AfterEndAnchor", m => m.DoubleMetric26()),
				CostItem("Cost MissedServiceHours", m => m.DoubleMetric1())
			});
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private DefaultCostColumns()
		{
		}

		private static CostComparisonAdvantageItem CostItem(string name, System.Func<IViolationMetrics, double> cost)
		{
			return CostComparisonAdvantageItem.NewBuilder().WithName(name).WithCostGetterFunction(new CostGetter(cost))
				.WithOptionalRouteElementsViolationExtractorFunction(new NoElementViolations())
				.WithOptionalRouteViolationExtractorFunction(new NoValue())
				.WithOptionalDirectRouteValueExtractorFunction(new NoValue())
				.WithValueExtractionMode(ValueExtractionMode.AbstractCostValue)
				.WithValueUnitIdent(EntityCostAdjuster.RAW_COST)
				.Build();
		}

		/// <summary>Reads one cost share of a violation summary, boxed as java.lang.Double.</summary>
		private sealed class CostGetter : java.util.function.Function
		{
			private readonly System.Func<IViolationMetrics, double> cost;

			internal CostGetter(System.Func<IViolationMetrics, double> cost)
			{
				this.cost = cost;
			}

			public object apply(object summary)
			{
				return java.lang.Double.valueOf(cost((IViolationMetrics)summary));
			}
		}

		/// <summary>These columns take their values from the costs, not from element violations.</summary>
		private sealed class NoElementViolations : java.util.function.BiFunction
		{
			public object apply(object controller, object details)
			{
				return java.util.Optional.empty();
			}
		}

		/// <summary>These columns take their values from the costs, not from route violations or
		/// route values.</summary>
		private sealed class NoValue : java.util.function.Function
		{
			public object apply(object input)
			{
				return java.util.Optional.empty();
			}
		}
	}
}

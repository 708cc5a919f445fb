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
				CostItem("Cost Distance", m => m.GetCostDistance()),
				CostItem("Cost Pattern Distance", m => m.GetCostRouteDistancePattern()),
				CostItem("Cost RouteTime", m => m.GetCostRouteTime()),
				CostItem("Cost Capacity", m => m.GetCostCapacity()),
				CostItem("Cost Capacity Overload", m => m.GetCostCapacityOverload()),
				CostItem("Cost Rel.", m => m.GetCostRelationship()),
				CostItem("Cost Late", m => m.GetCostLate()),
				CostItem("Cost Early", m => m.GetCostEarly()),
				CostItem("Cost MaxRouteDistance", m => m.GetCostMaxRouteDistance()),
				CostItem("Cost MaxRouteTime", m => m.GetCostMaxRouteTime()),
				CostItem("Cost NodeType", m => m.GetCostNodeType()),
				CostItem("Cost PreferredRes", m => m.GetCostPreferredResource()),
				CostItem("Cost UnPreferredRes", m => m.GetCostUnPreferredResource()),
				CostItem("Cost MandatoryRes", m => m.GetCostMandatoryResource()),
				CostItem("Cost BannedRes", m => m.GetCostBannedResource()),
				CostItem("Cost ResourceFixCost", m => m.GetResourceFixCost()),
				CostItem("Cost CompactInTime", m => m.GetCostTimeCompactness()),
				CostItem("Cost StayOut", m => m.GetStayOutFixCost()),
				CostItem("Cost NodeFixCost", m => m.GetNodeFixCost()),
				CostItem("Cost ResourceOutOfWork", m => m.GetCostResourceOutOfWork()),
				CostItem("Cost StayOvertime", m => m.GetCostStayOvertime()),
				CostItem("Cost InjectedRestriction", m => m.GetCostInjectedRestriction()),
				CostItem("Cost MiscCost", m => m.GetMiscCost()),
				CostItem("Cost ColorCapacityUsage", m => m.GetCostColorCapacityUsage()),
				CostItem("Cost AfterEndAnchor", m => m.GetCostAfterEndAnchor()),
				CostItem("Cost MissedServiceHours", m => m.GetCostMissedServiceHour())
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

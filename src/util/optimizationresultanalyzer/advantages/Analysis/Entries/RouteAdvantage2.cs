using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.util;
using com.draravan.jopt.util.cluster.c;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.item;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis.Entries
{
	/// <summary>
	/// All work happens in the constructor, so each instance holds a finished comparison for one
	/// criterion and one route pair, and the public getters only expose what it stored.
	/// </summary>
	public sealed class RouteAdvantage2 : Object
	{
		/// <summary>
		/// Cost of the criterion taken from the diff summary; a value of exactly 0.0 means no
		/// result is built.
		/// </summary>
		private double diffValue;

		/// <summary>
		/// Base-route cost of the criterion; it is also used as the base KPI in AbstractCostValue
		/// mode.
		/// </summary>
		private double baseCost;

		/// <summary>
		/// Compare-route cost of the criterion; it is also used as the compare KPI in
		/// AbstractCostValue mode.
		/// </summary>
		private double compareCost;

		/// <summary>
		/// Holds whatever the item's ViolationSummarySelector returns for the base route, which is
		/// later read as a collection of ElementViolations.
		/// </summary>
		private Optional baseElementViolations = Optional.empty();

		private Optional compareElementViolations = Optional.empty();

		/// <summary>
		/// Holds whatever the item's ClusterSelector returns for the base route, which is later
		/// read as a ViolationList.
		/// </summary>
		private Optional baseRouteViolations = Optional.empty();

		private Optional compareRouteViolations = Optional.empty();

		/// <summary>
		/// Takes the item's header, so the name and the result's name always match.
		/// </summary>
		private string name = string.Empty;

		/// <summary>
		/// Stays null when the diff cost is 0.0, because the constructor then skips every builder
		/// branch.
		/// </summary>
		private RouteSingleAdvantageResult result;

		/// <summary>
		/// Can return null for a route pair whose diff cost is 0.0, so callers must check before
		/// use.
		/// </summary>
		public RouteSingleAdvantageResult GetResult()
		{
			return result;
		}

		/// <summary>
		/// Steps run in a fixed order: costs first, then violation collections, then the result,
		/// because the element and route modes read the violation fields assigned just above. Any
		/// exception from a selector, a cast or parsing aborts construction.
		/// </summary>
		public RouteAdvantage2(CostComparisonAdvantageItem item, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, IViolationMetrics baseRouteSummary, IViolationMetrics compareRouteSummary, IViolationMetrics diffRouteSummary)
		{
			name = item.Header();
			// The same cost selector is applied to all three summaries, so base, compare and diff
			// costs describe the same criterion.
			baseCost = ((Double)item.ViolationCostSelector().apply(baseRouteSummary)).doubleValue();
			compareCost = ((Double)item.ViolationCostSelector().apply(compareRouteSummary)).doubleValue();
			diffValue = ((Double)item.ViolationCostSelector().apply(diffRouteSummary)).doubleValue();
			// Elements are handed to the summary selector sorted by arrival.
			List baseElements = baseRoute.getRouteElementsDetailController().getAsSortedListByArrival();
			baseElementViolations = (Optional)item.ViolationSummarySelector().apply(baseRoute.getRouteCostAndViolationController(), baseElements);
			baseRouteViolations = (Optional)item.ClusterSelector().apply(baseRoute.getRouteCostAndViolationController());
			List compareElements = compareRoute.getRouteElementsDetailController().getAsSortedListByArrival();
			compareElementViolations = (Optional)item.ViolationSummarySelector().apply(compareRoute.getRouteCostAndViolationController(), compareElements);
			compareRouteViolations = (Optional)item.ClusterSelector().apply(compareRoute.getRouteCostAndViolationController());
			// Uses an exact comparison: a diff of 0.0 skips all KPI extraction, while any non-zero
			// difference, however small, builds a result.
			if (diffValue != 0.0)
			{
				ValueExtractionMode valueExtractionMode = item.ExtractionMode();
				// In DirectRouteValue mode the KPI values come from the item's RouteCostSelector
				// applied to each route object itself.
				if (valueExtractionMode.equals(ValueExtractionMode.DirectRouteValue))
				{
					Optional baseValue = (Optional)item.RouteCostSelector().apply(baseRoute);
					Optional compareValue = (Optional)item.RouteCostSelector().apply(compareRoute);
					// Both routes must yield a value; if either selector result is empty, the
					// item's selectors do not fit this mode and construction fails.
					if (baseValue.isPresent() && compareValue.isPresent())
					{
						result = RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(((Double)baseValue.get()).doubleValue()).WithCompareKpiValue(((Double)compareValue.get()).doubleValue()).WithBaseRoute(baseRoute)
							.WithCompareRoute(compareRoute)
							.WithBaseCost(baseCost)
							.WithCompareCost(compareCost)
							.WithUnitIdent(item.DisplayWidth())
							.Build();
					}
					else
					{
						string msg = "Extractor definition is not matching!!";
						throw new IllegalStateException(msg);
					}
				}
				else if (valueExtractionMode.equals(ValueExtractionMode.ElementViolationValue))
				{
					// Each ElementViolations entry is reduced to the sum of its parsed violation
					// values, and those per-element sums are then added. For example, base
					// elements holding values {"2","3"} and {"1.5"} give 5.0 + 1.5 = 6.5.
					if (baseElementViolations.isPresent())
					{
						double num = ((Collection)baseElementViolations.get()).stream().map(new BaseElementSumFunction()).mapToDouble(new BaseElementValueUnboxer()).sum();
						double num2 = ((Collection)compareElementViolations.get()).stream().map(new CompareElementSumFunction()).mapToDouble(new CompareElementValueUnboxer()).sum();
						result = RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(num).WithCompareKpiValue(num2).WithBaseRoute(baseRoute)
							.WithCompareRoute(compareRoute)
							.WithBaseCost(baseCost)
							.WithCompareCost(compareCost)
							.WithUnitIdent(item.DisplayWidth())
							.Build();
					}
					else
					{
						string msg2 = "Extractor definition is not matching!!";
						throw new IllegalStateException(msg2);
					}
				}
				else if (valueExtractionMode.equals(ValueExtractionMode.RouteViolationValue))
				{
					// Route-level violations are parsed and summed directly. For example,
					// violation values "4" and "0.5" give a KPI of 4.5, and an empty violation
					// list gives 0.0.
					if (baseRouteViolations.isPresent())
					{
						double num3 = ((Collection)((ViolationList)baseRouteViolations.get()).GetViolations()).stream().map(new BaseViolationValueFunction()).mapToDouble(new BaseViolationValueUnboxer()).sum();
						double num4 = ((Collection)((ViolationList)compareRouteViolations.get()).GetViolations()).stream().map(new CompareViolationValueFunction()).mapToDouble(new CompareViolationValueUnboxer()).sum();
						result = RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(num3).WithCompareKpiValue(num4).WithBaseRoute(baseRoute)
							.WithCompareRoute(compareRoute)
							.WithBaseCost(baseCost)
							.WithCompareCost(compareCost)
							.WithUnitIdent(item.DisplayWidth())
							.Build();
					}
					else
					{
						string msg3 = "Extractor definition is not matching!!";
						throw new IllegalStateException(msg3);
					}
				}
				else if (valueExtractionMode.equals(ValueExtractionMode.AbstractCostValue))
				{
					// In AbstractCostValue mode the KPI values are simply the two costs, so each
					// KPI equals its cost.
					result = RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(baseCost).WithCompareKpiValue(compareCost).WithBaseRoute(baseRoute)
						.WithCompareRoute(compareRoute)
						.WithBaseCost(baseCost)
						.WithCompareCost(compareCost)
						.WithUnitIdent(item.DisplayWidth())
						.Build();
				}
				else
				{
					// Any mode without a branch here fails construction, so a new
					// ValueExtractionMode constant needs its own branch.
					string msg4 = "Extractor mode not known!!";
					throw new IllegalStateException(msg4);
				}
			}
		}

		/// <summary>
		/// Returns the diff cost even when no result was built, which lets callers tell zero-diff
		/// pairs apart.
		/// </summary>
		public double GetDiffValue()
		{
			return diffValue;
		}

		public string GetName()
		{
			return name;
		}

		/// <summary>
		/// Violation values are stored as strings; Double.parseDouble throws NumberFormatException
		/// on non-numeric text, and it accepts forms such as "1e3", which gives 1000.0.
		/// </summary>
		private static Double ParseBaseViolationValue(IViolation violation)
		{
			string violationValue = violation.getViolationValue();
			return Double.valueOf(Double.parseDouble(violationValue));
		}

		/// <summary>
		/// Sums the parsed values of one element's violations; an element with no violations
		/// contributes 0.0.
		/// </summary>
		private static Double SumBaseElementViolations(ElementViolations elementViolations)
		{
			return Double.valueOf(((Collection)elementViolations.GetViolations()).stream().map(new DiffElementSumFunction()).mapToDouble(new DoubleUnboxer()).sum());
		}

		/// <summary>
		/// Produces the same result as the constructor's AbstractCostValue branch, using the stored
		/// costs, so it is only meaningful after the constructor has assigned them.
		/// </summary>
		private RouteSingleAdvantageResult BuildAbstractCostResult(CostComparisonAdvantageItem item, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute)
		{
			return RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(baseCost).WithCompareKpiValue(compareCost).WithBaseRoute(baseRoute)
				.WithCompareRoute(compareRoute)
				.WithBaseCost(baseCost)
				.WithCompareCost(compareCost)
				.WithUnitIdent(item.DisplayWidth())
				.Build();
		}

		/// <summary>
		/// Parses the same way as ParseBaseViolationValue.
		/// </summary>
		private static Double ParseCompareViolationValue(IViolation violation)
		{
			string violationValue = violation.getViolationValue();
			return Double.valueOf(Double.parseDouble(violationValue));
		}

		/// <summary>
		/// Performs the same per-element summation as SumBaseElementViolations, reached through
		/// ThirdViolationValueFunction.
		/// </summary>
		private static Double SumCompareElementViolations(ElementViolations elementViolations)
		{
			return Double.valueOf(((Collection)elementViolations.GetViolations()).stream().map(new ThirdViolationValueFunction()).mapToDouble(new DoubleUnboxer()).sum());
		}

		/// <summary>
		/// Mirrors the constructor's RouteViolationValue branch and depends on both route-violation
		/// fields having been filled first.
		/// </summary>
		private RouteSingleAdvantageResult BuildRouteViolationResult(CostComparisonAdvantageItem item, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute)
		{
			if (baseRouteViolations.isPresent())
			{
				double num = ((Collection)((ViolationList)baseRouteViolations.get()).GetViolations()).stream().map(new ClusterBaseViolationValueFunction()).mapToDouble(new DoubleUnboxer()).sum();
				double num2 = ((Collection)((ViolationList)compareRouteViolations.get()).GetViolations()).stream().map(new ClusterCompareViolationValueFunction()).mapToDouble(new DoubleUnboxer()).sum();
				return RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(num).WithCompareKpiValue(num2)
					.WithBaseRoute(baseRoute)
					.WithCompareRoute(compareRoute)
					.WithBaseCost(baseCost)
					.WithCompareCost(compareCost)
					.WithUnitIdent(item.DisplayWidth())
					.Build();
			}
			string msg = "Extractor definition is not matching!!";
			throw new IllegalStateException(msg);
		}

		/// <summary>
		/// Parses the same way as the other parse helpers; DiffElementSumFunction calls it for each
		/// violation of an element.
		/// </summary>
		private static Double ParseElementViolationValue(IViolation violation)
		{
			string violationValue = violation.getViolationValue();
			return Double.valueOf(Double.parseDouble(violationValue));
		}

		/// <summary>
		/// Mirrors the constructor's ElementViolationValue branch: each element is reduced to a
		/// sum, and those sums are added per route.
		/// </summary>
		private RouteSingleAdvantageResult BuildElementViolationResult(CostComparisonAdvantageItem item, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute)
		{
			if (baseElementViolations.isPresent())
			{
				double num = ((Collection)baseElementViolations.get()).stream().map(new BaseElementCostSumFunction()).mapToDouble(new DoubleUnboxer()).sum();
				double num2 = ((Collection)compareElementViolations.get()).stream().map(new CompareElementCostSumFunction()).mapToDouble(new DoubleUnboxer()).sum();
				return RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(num).WithCompareKpiValue(num2)
					.WithBaseRoute(baseRoute)
					.WithCompareRoute(compareRoute)
					.WithBaseCost(baseCost)
					.WithCompareCost(compareCost)
					.WithUnitIdent(item.DisplayWidth())
					.Build();
			}
			string msg = "Extractor definition is not matching!!";
			throw new IllegalStateException(msg);
		}

		/// <summary>
		/// Parses the same way as the other parse helpers; ThirdViolationValueFunction calls it.
		/// </summary>
		private static Double ParseCompareElementViolationValue(IViolation violation)
		{
			string violationValue = violation.getViolationValue();
			return Double.valueOf(Double.parseDouble(violationValue));
		}

		/// <summary>
		/// Applies the route selector again to both routes and requires both results to be present,
		/// as the constructor's DirectRouteValue branch does.
		/// </summary>
		private RouteSingleAdvantageResult BuildDirectRouteResult(CostComparisonAdvantageItem item, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute)
		{
			Optional optional = (Optional)item.RouteCostSelector().apply(baseRoute);
			Optional optional2 = (Optional)item.RouteCostSelector().apply(compareRoute);
			if (optional.isPresent() && optional2.isPresent())
			{
				return RouteSingleAdvantageResult.NewBuilder().WithName(item.Header()).WithBaseKpiValue(((Double)optional.get()).doubleValue()).WithCompareKpiValue(((Double)optional2.get()).doubleValue())
					.WithBaseRoute(baseRoute)
					.WithCompareRoute(compareRoute)
					.WithBaseCost(baseCost)
					.WithCompareCost(compareCost)
					.WithUnitIdent(item.DisplayWidth())
					.Build();
			}
			string msg = "Extractor definition is not matching!!";
			throw new IllegalStateException(msg);
		}

		/// <summary>
		/// Dispatches on the extraction mode to the matching Build method, stores the outcome in
		/// result and returns it. It has no zero-diff check, so it builds a result whatever the
		/// diff cost is.
		/// </summary>
		private RouteSingleAdvantageResult CalculateResult(CostComparisonAdvantageItem item, ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, IViolationMetrics baseRouteSummary, IViolationMetrics compareRouteSummary, IViolationMetrics diffRouteSummary)
		{
			ValueExtractionMode valueExtractionMode = item.ExtractionMode();
			if (valueExtractionMode.equals(ValueExtractionMode.DirectRouteValue))
			{
				result = BuildDirectRouteResult(item, baseRoute, compareRoute);
			}
			else if (valueExtractionMode.equals(ValueExtractionMode.ElementViolationValue))
			{
				result = BuildElementViolationResult(item, baseRoute, compareRoute);
			}
			else if (valueExtractionMode.equals(ValueExtractionMode.RouteViolationValue))
			{
				result = BuildRouteViolationResult(item, baseRoute, compareRoute);
			}
			else if (valueExtractionMode.equals(ValueExtractionMode.AbstractCostValue))
			{
				result = BuildAbstractCostResult(item, baseRoute, compareRoute);
			}
			else
			{
				string msg = "Extractor mode not known!!";
				throw new IllegalStateException(msg);
			}
			return result;
		}

		private double GetCompareCost()
		{
			return compareCost;
		}

		private double GetBaseCost()
		{
			return baseCost;
		}

		/// <summary>
		/// An empty Optional here means the item's selector returned empty for the base route.
		/// </summary>
		private Optional GetBaseElementViolations()
		{
			return baseElementViolations;
		}

		private Optional GetCompareElementViolations()
		{
			return compareElementViolations;
		}

		private Optional GetBaseRouteViolations()
		{
			return baseRouteViolations;
		}

		private Optional GetCompareRouteViolations()
		{
			return compareRouteViolations;
		}

		/// <summary>
		/// Map stage that turns each base ElementViolations into a boxed Double holding the sum of
		/// that element's violations.
		/// </summary>
		private sealed class BaseElementSumFunction : Function
		{
			internal BaseElementSumFunction()
			{
			}

			public object apply(object value)
			{
				return SumBaseElementViolations((ElementViolations)value);
			}

			/// <summary>
			/// Delegates to the interface's shared default implementation, so the stage can be
			/// chained like any Function.
			/// </summary>
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Unboxes the Double produced by BaseElementSumFunction, so mapToDouble can sum it.
		/// </summary>
		private sealed class BaseElementValueUnboxer : ToDoubleFunction
		{
			internal BaseElementValueUnboxer()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((Double)value).doubleValue();
			}
		}

		/// <summary>
		/// Map stage for compare-route elements; it sums each element through
		/// SumCompareElementViolations.
		/// </summary>
		private sealed class CompareElementSumFunction : Function
		{
			internal CompareElementSumFunction()
			{
			}

			public object apply(object value)
			{
				return SumCompareElementViolations((ElementViolations)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Unboxes the per-element sums produced for the compare route.
		/// </summary>
		private sealed class CompareElementValueUnboxer : ToDoubleFunction
		{
			internal CompareElementValueUnboxer()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((Double)value).doubleValue();
			}
		}

		/// <summary>
		/// Map stage that parses one base-route violation into a Double for the constructor's
		/// route-level sum.
		/// </summary>
		private sealed class BaseViolationValueFunction : Function
		{
			internal BaseViolationValueFunction()
			{
			}

			public object apply(object value)
			{
				return ParseBaseViolationValue((IViolation)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Unboxes the parsed base violation values for summing.
		/// </summary>
		private sealed class BaseViolationValueUnboxer : ToDoubleFunction
		{
			internal BaseViolationValueUnboxer()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((Double)value).doubleValue();
			}
		}

		/// <summary>
		/// Map stage that parses one compare-route violation into a Double for the constructor's
		/// route-level sum.
		/// </summary>
		private sealed class CompareViolationValueFunction : Function
		{
			internal CompareViolationValueFunction()
			{
			}

			public object apply(object value)
			{
				return ParseCompareViolationValue((IViolation)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Unboxes the parsed compare violation values for summing.
		/// </summary>
		private sealed class CompareViolationValueUnboxer : ToDoubleFunction
		{
			internal CompareViolationValueUnboxer()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((Double)value).doubleValue();
			}
		}

		/// <summary>
		/// Parses base-route violations for BuildRouteViolationResult, using the same parsing as
		/// BaseViolationValueFunction.
		/// </summary>
		private sealed class ClusterBaseViolationValueFunction : Function
		{
			internal ClusterBaseViolationValueFunction()
			{
			}

			public object apply(object value)
			{
				return ParseBaseViolationValue((IViolation)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Shared unboxing stage used by the Build methods and by both per-element sum helpers;
		/// every map stage it follows emits Double.
		/// </summary>
		private sealed class DoubleUnboxer : ToDoubleFunction
		{
			internal DoubleUnboxer()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((Double)value).doubleValue();
			}
		}

		/// <summary>
		/// Parses compare-route violations for BuildRouteViolationResult.
		/// </summary>
		private sealed class ClusterCompareViolationValueFunction : Function
		{
			internal ClusterCompareViolationValueFunction()
			{
			}

			public object apply(object value)
			{
				return ParseCompareViolationValue((IViolation)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Per-element summing stage for base elements in BuildElementViolationResult.
		/// </summary>
		private sealed class BaseElementCostSumFunction : Function
		{
			internal BaseElementCostSumFunction()
			{
			}

			public object apply(object value)
			{
				return SumBaseElementViolations((ElementViolations)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Per-element summing stage for compare elements in BuildElementViolationResult.
		/// </summary>
		private sealed class CompareElementCostSumFunction : Function
		{
			internal CompareElementCostSumFunction()
			{
			}

			public object apply(object value)
			{
				return SumCompareElementViolations((ElementViolations)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Inner stage of SumBaseElementViolations that parses each violation of one element.
		/// </summary>
		private sealed class DiffElementSumFunction : Function
		{
			internal DiffElementSumFunction()
			{
			}

			public object apply(object value)
			{
				return ParseElementViolationValue((IViolation)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Inner stage of SumCompareElementViolations that parses each violation of one element.
		/// </summary>
		private sealed class ThirdViolationValueFunction : Function
		{
			internal ThirdViolationValueFunction()
			{
			}

			public object apply(object value)
			{
				return ParseCompareElementViolationValue((IViolation)value);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}

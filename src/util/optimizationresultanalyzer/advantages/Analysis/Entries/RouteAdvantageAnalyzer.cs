/*
 * Compares two routes and builds a map of per-item cost comparison results between them. The
 * constructor first checks the pair through CheckRouteMatch, which wraps each route in a
 * one-element list and reuses the list check in CheckRoutesMatch; any mismatch throws
 * ResultStructureNotMatchingException. It then reads each route's violation summary and merges the
 * two into a third summary. Finally it streams the chosen items through SummaryAdvantageMapper,
 * AdvantagePresenceFilter and Collectors.toMap, keeping only items with a nonzero difference,
 * keyed by name. The nested classes are the stream functions used by those pipelines and by
 * toString.
 */
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.item;
using com.draravan.jopt.util.optimizationresultanalyzer.exceptions;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis.Entries
{
	public sealed class RouteAdvantageAnalyzer : Object
	{
		private IViolationMetrics baseSummary;

		private IViolationMetrics compareSummary;

		/// <summary>
		/// Combined summary from CreateDiffSummary, handed to every RouteAdvantage2 together with
		/// the two route summaries.
		/// </summary>
		private IViolationMetrics diffSummary;

		/// <summary>
		/// Maps advantage name (RouteAdvantage2.GetName) to RouteAdvantage2 and holds only entries
		/// whose diff value is nonzero; it is set once, in the constructor.
		/// </summary>
		private Map advantages;

		private ILogicEntityRoute baseRoute;

		private ILogicEntityRoute compareRoute;

		/// <summary>
		/// Shared by both checks: raised for a null route and for an empty route list.
		/// </summary>
		private const string RoutesNullOrEmptyMessage = "Result Routes are null or empty.";

		public RouteAdvantageAnalyzer(ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, List choosenItems)
		{
			this.baseRoute = baseRoute;
			this.compareRoute = compareRoute;
			// Runs before either route is dereferenced, so a null route surfaces as
			// ResultStructureNotMatchingException rather than a null dereference; the two fields
			// above are already set when it throws, but the object is never handed out.
			RouteAdvantageAnalyzer.CheckRouteMatch(baseRoute, compareRoute);
			this.baseSummary = baseRoute.getRouteCostAndViolationController().getViolationSummary();
			this.compareSummary = compareRoute.getRouteCostAndViolationController().getViolationSummary();
			this.diffSummary = RouteAdvantageAnalyzer.CreateDiffSummary(baseRoute, compareRoute);
			this.advantages = RouteAdvantageAnalyzer.CreateAdvantages(
				baseRoute,
				compareRoute,
				this.baseSummary,
				this.compareSummary,
				this.diffSummary,
				choosenItems);
		}

		/// <summary>
		/// Returns the stored map itself, not a copy.
		/// </summary>
		public Map GetAdvantages()
		{
			return this.advantages;
		}

		private static RouteAdvantage2 CreateAdvantage(ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, IViolationMetrics baseRouteSummary, IViolationMetrics compareRouteSummary, IViolationMetrics diffRouteSummary, CostComparisonAdvantageItem item)
		{
			return new RouteAdvantage2(item, baseRoute, compareRoute, baseRouteSummary, compareRouteSummary, diffRouteSummary);
		}

		/// <summary>
		/// Exact float comparison: 0f and -0f are dropped, while NaN is not equal to 0f and so is
		/// kept.
		/// </summary>
		private static bool HasDifference(RouteAdvantage2 advantage)
		{
			return advantage.GetDiffValue() != 0f;
		}

		/// <summary>
		/// Returns true or throws, and never returns false. The checks run in order: either list
		/// empty, then differing sizes, then the first mismatching pair. From CheckRouteMatch both
		/// lists hold one route, so only the pair test at index 0 can fail there.
		/// </summary>
		private static bool CheckRoutesMatch(List routesOne, List routesTwo)
		{
			bool condition0 = routesOne.isEmpty() || routesTwo.isEmpty();
			if (condition0)
			{
				throw new ResultStructureNotMatchingException(RouteAdvantageAnalyzer.RoutesNullOrEmptyMessage);
			}
			bool condition2 = routesOne.size() != routesTwo.size();
			if (condition2)
			{
				throw new ResultStructureNotMatchingException("Results have a different number of routes.");
			}
			OptionalInt mismatchIndex;
			// rangeClosed(0, size - 1) visits each index once; for size 3 it tests 0, 1, 2, and
			// findFirst stops at the first index whose pair mismatches.
			bool condition3 = (mismatchIndex = IntStream.rangeClosed(0,
					routesOne.size() - 1).filter(new RouteAdvantageAnalyzer.RoutePairMismatchPredicate(
					routesOne, routesTwo)).findFirst())
				.isPresent();
			if (condition3)
			{
				// Only the first mismatching index is reported, even when later pairs also
				// mismatch.
				int asInt = mismatchIndex.getAsInt();
				string message = new StringBuilder("Results shows at least one route with different visitors or w" +
						"orkinghour indcies. Violating route index: ").append(
						asInt).toString();
				throw new ResultStructureNotMatchingException(message);
			}
			return true;
		}

		/// <summary>
		/// A pair mismatches when the visiting resources' ids differ under Equals or, with equal
		/// ids, when the working-hours indices differ; for example, equal ids with indices 0 and 1
		/// give true. A failure in the casts or the resource lookup throws out of the stream in
		/// CheckRoutesMatch.
		/// </summary>
		private static bool IsRouteMismatch(List routesOne, List routesTwo, int index)
		{
			ILogicEntityRoute routeOne = (ILogicEntityRoute)routesOne.get(index);
			ILogicEntityRoute routeTwo = (ILogicEntityRoute)routesTwo.get(index);
			bool flag = !((IOptimizationElement)routeOne.getCurrentVisitingResource()).getId()
				.Equals(((IOptimizationElement)routeTwo.getCurrentVisitingResource()).getId());
			bool result;
			if (flag)
			{
				result = true;
			}
			else
			{
				bool flag2 = routeOne.getCurrentVisitingResourceWorkingHoursIndex() != routeTwo
					.getCurrentVisitingResourceWorkingHoursIndex();
				if (flag2)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			return result;
		}

		private static RouteAdvantage2 PassThrough(RouteAdvantage2 advantage)
		{
			return advantage;
		}

		private IViolationMetrics GetBaseSummary()
		{
			return this.baseSummary;
		}

		private IViolationMetrics GetCompareSummary()
		{
			return this.compareSummary;
		}

		private IViolationMetrics GetDiffSummary()
		{
			return this.diffSummary;
		}

		/// <summary>
		/// Reads the same summaries the constructor stores and combines them with
		/// ViolationSummary.Add, base summary first.
		/// </summary>
		private static IViolationMetrics CreateDiffSummary(ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute)
		{
			IViolationMetrics violationSummary = baseRoute
				.getRouteCostAndViolationController().getViolationSummary();
			IViolationMetrics violationSummary2 = compareRoute
				.getRouteCostAndViolationController().getViolationSummary();
			return ViolationSummary.Add(violationSummary, violationSummary2);
		}

		/// <summary>
		/// Each item becomes one RouteAdvantage2 sharing the same routes and summaries, and
		/// zero-diff results are dropped. toMap keys the rest by GetName, so two kept advantages
		/// with the same name make toMap throw IllegalStateException. An empty item list gives an
		/// empty map.
		/// </summary>
		private static Map CreateAdvantages(ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, IViolationMetrics baseRouteSummary, IViolationMetrics compareRouteSummary, IViolationMetrics diffRouteSummary, List choosenItems)
		{
			return (Map)((Collection)choosenItems).stream().map(new RouteAdvantageAnalyzer.SummaryAdvantageMapper(
				baseRoute,
				compareRoute,
				baseRouteSummary,
				compareRouteSummary,
				diffRouteSummary)).filter(
				new RouteAdvantageAnalyzer.AdvantagePresenceFilter()).collect(Collectors.toMap(
				new RouteAdvantageAnalyzer.CompareSummaryKeySelector(),
				new RouteAdvantageAnalyzer.PassThroughEntryValueMapper()));
		}

		/// <summary>
		/// Maps each stored advantage to its GetResult value and then to a string. An empty map
		/// gives "" rather than "[]"; otherwise it returns the list's own string, such as "[r1,
		/// r2]", in the map's iteration order.
		/// </summary>
		public sealed override string toString()
		{
			List list;
			bool condition0 = (list = (List)this.advantages.values().stream().map(
				new RouteAdvantageAnalyzer.AdvantageIdSelector()).map(new RouteAdvantageAnalyzer.EntryToStringMapper()).collect(
				Collectors.toList())).isEmpty();
			if (condition0)
			{
				return "";
			}
			return Object.instancehelper_toString((Object)list);
		}

		private RouteAdvantage2 GetAdvantage(string ident)
		{
			return (RouteAdvantage2)this.advantages.get(ident);
		}

		private ILogicEntityRoute GetBaseRoute()
		{
			return this.baseRoute;
		}

		private ILogicEntityRoute GetCompareRoute()
		{
			return this.compareRoute;
		}

		/// <summary>
		/// Rejects nulls first, then wraps each route in a single-element list so the list check
		/// compares exactly one pair, at index 0.
		/// </summary>
		private static bool CheckRouteMatch(ILogicEntityRoute routeOne, ILogicEntityRoute routeTwo)
		{
			bool condition0 = routeOne == null || routeTwo == null;
			if (condition0)
			{
				throw new ResultStructureNotMatchingException(RouteAdvantageAnalyzer.RoutesNullOrEmptyMessage);
			}
			ArrayList routesOne;
			((List)(routesOne = new ArrayList())).add(routeOne);
			ArrayList routesTwo;
			((List)(routesTwo = new ArrayList())).add(routeTwo);
			return RouteAdvantageAnalyzer.CheckRoutesMatch((List)routesOne, (List)routesTwo);
		}

		/// <summary>
		/// Stream map step that turns each chosen CostComparisonAdvantageItem into a
		/// RouteAdvantage2. It holds the shared routes and summaries so every item is measured
		/// against the same data.
		/// </summary>
		private sealed class SummaryAdvantageMapper : Function
		{
			private readonly ILogicEntityRoute baseRoute;

			private readonly ILogicEntityRoute compareRoute;

			private readonly IViolationMetrics baseRouteSummary;

			private readonly IViolationMetrics compareRouteSummary;

			private readonly IViolationMetrics diffRouteSummary;

			internal SummaryAdvantageMapper(ILogicEntityRoute baseRoute, ILogicEntityRoute compareRoute, IViolationMetrics baseRouteSummary, IViolationMetrics compareRouteSummary, IViolationMetrics diffRouteSummary)
			{
				this.baseRoute = baseRoute;
				this.compareRoute = compareRoute;
				this.baseRouteSummary = baseRouteSummary;
				this.compareRouteSummary = compareRouteSummary;
				this.diffRouteSummary = diffRouteSummary;
			}

			public object apply(object h)
			{
				// The cast means any element of choosenItems that is not a
				// CostComparisonAdvantageItem throws here and aborts construction.
				return RouteAdvantageAnalyzer.CreateAdvantage(
					this.baseRoute,
					this.compareRoute,
					this.baseRouteSummary,
					this.compareRouteSummary,
					this.diffRouteSummary,
					(CostComparisonAdvantageItem)h);
			}

			public Function compose(Function h)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, h);
			}

			public Function andThen(Function h)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, h);
			}
		}

		/// <summary>
		/// Stream filter that keeps advantages for which HasDifference is true.
		/// </summary>
		private sealed class AdvantagePresenceFilter : Predicate
		{
			internal AdvantagePresenceFilter()
			{
			}

			public bool test(object h)
			{
				return RouteAdvantageAnalyzer.HasDifference((RouteAdvantage2)h);
			}

			public Predicate @and(Predicate h)
			{
				return Predicate.__n25bf7eae7cd432260432898c(this, h);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public Predicate @or(Predicate h)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, h);
			}
		}

		/// <summary>
		/// Key function for toMap: the advantage's name, which must be unique among kept
		/// advantages.
		/// </summary>
		private sealed class CompareSummaryKeySelector : Function
		{
			internal CompareSummaryKeySelector()
			{
			}

			public object apply(object h)
			{
				return ((RouteAdvantage2)h).GetName();
			}

			public Function compose(Function h)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, h);
			}

			public Function andThen(Function h)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, h);
			}
		}

		/// <summary>
		/// Value function for toMap: stores the advantage unchanged.
		/// </summary>
		private sealed class PassThroughEntryValueMapper : Function
		{
			internal PassThroughEntryValueMapper()
			{
			}

			public object apply(object h)
			{
				return RouteAdvantageAnalyzer.PassThrough((RouteAdvantage2)h);
			}

			public Function compose(Function h)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, h);
			}

			public Function andThen(Function h)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, h);
			}
		}

		/// <summary>
		/// First toString step: replaces each advantage with its GetResult value.
		/// </summary>
		private sealed class AdvantageIdSelector : Function
		{
			internal AdvantageIdSelector()
			{
			}

			public object apply(object h)
			{
				return ((RouteAdvantage2)h).GetResult();
			}

			public Function compose(Function h)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, h);
			}

			public Function andThen(Function h)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, h);
			}
		}

		private sealed class EntryToStringMapper : Function
		{
			internal EntryToStringMapper()
			{
			}

			public object apply(object h)
			{
				// The cast requires GetResult to yield a RouteSingleAdvantageResult, or this step
				// throws.
				return Object.instancehelper_toString((Object)(RouteSingleAdvantageResult)h);
			}

			public Function compose(Function h)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, h);
			}

			public Function andThen(Function h)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, h);
			}
		}

		/// <summary>
		/// Index predicate over two parallel route lists. Each tested index must exist in both
		/// lists, which the size check in CheckRoutesMatch ensures before the stream runs.
		/// </summary>
		private sealed class RoutePairMismatchPredicate : IntPredicate
		{
			private readonly List routesOne;

			private readonly List routesTwo;

			internal RoutePairMismatchPredicate(List routesOne, List routesTwo)
			{
				this.routesOne = routesOne;
				this.routesTwo = routesTwo;
			}

			public bool test(int h)
			{
				// Delegates to IsRouteMismatch, so true marks the index as a mismatch and ends the
				// search.
				return RouteAdvantageAnalyzer.IsRouteMismatch(this.routesOne, this.routesTwo, h);
			}

			public IntPredicate @and(IntPredicate h)
			{
				return IntPredicate.__n25bf7eae7cd432260432898c(this, h);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public IntPredicate @or(IntPredicate h)
			{
				return IntPredicate.__n5ac97d0c1e6e613eb5ff74ff(this, h);
			}
		}
	}
}

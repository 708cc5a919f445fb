/*
 * Compares two optimization results route by route and builds one job-level advantage result. The
 * constructor requires non-empty route lists of equal length whose routes match, index by index,
 * in visitor id and working-hours index; otherwise it throws ResultStructureNotMatchingException.
 * It then sums the violation summaries for each side, runs a RouteAdvantageAnalyzer on every route
 * pair, and files each per-route result under its cost-column header. The lists for each header
 * are joined and combined, and if the combine step yields a value it is stored in finalData. The
 * nested classes adapt static and instance methods to stream interfaces.
 */
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis.Entries;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Cost;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.item;
using com.draravan.jopt.util.optimizationresultanalyzer.advantages.Results;
using com.draravan.jopt.util.optimizationresultanalyzer.exceptions;
using com.google.common.collect;

namespace com.draravan.jopt.util.optimizationresultanalyzer.advantages.Analysis
{
    public sealed class ResultAdvantageAnalyzer
    {
        /// <summary>
        /// Holds every RouteAdvantageAnalyzer whose advantages map is non-empty, in route index
        /// order. Pairs with no advantages are left out.
        /// </summary>
        private java.util.List componentAdvantages;

        /// <summary>
        /// Headers of the default cost columns, in column order. Set by EvaluateComponents and
        /// attached to the final result.
        /// </summary>
        private java.util.List invokedRestrictionIds;

        /// <summary>
        /// Maps each header to a list of per-route results for that column. Every header starts
        /// with an empty list, and CollectAdvantageEntry only appends to keys that already exist.
        /// </summary>
        private java.util.Map restrictionIdAdvantagesMap;

        /// <summary>
        /// Stays empty unless the constructor gets a value back from JobCostComparison.Combine.
        /// </summary>
        private java.util.Optional finalData;

        /// <summary>
        /// Used by BaseViolationSummaryMapper. It reads the violation summary held by the route's
        /// cost and violation controller.
        /// </summary>
        private static IViolationMetrics GetBaseViolationSummary(ILogicEntityRoute route)
        {
            return route.getRouteCostAndViolationController().getViolationSummary();
        }

        /// <summary>
        /// Files one route's result under its Name, which must be one of the headers set up by
        /// EvaluateComponents. A name with no list throws IllegalStateException instead of adding a
        /// new key.
        /// </summary>
        private void CollectAdvantageEntry(RouteAdvantage2 entry)
        {
            RouteSingleAdvantageResult result = entry.GetResult();
            java.util.List entries;
            if ((entries = (java.util.List)this.restrictionIdAdvantagesMap.get(result.Name())) == null)
            {
                throw new java.lang.IllegalStateException(new java.lang.StringBuilder("Entity ").append((object)result.Name()).append(" is not valid in the collection.").toString());
            }
            entries.add(result);
        }

        /// <summary>
        /// Key function for Collectors.toMap in EvaluateComponents: each header is its own key.
        /// </summary>
        private static string Identity(string key)
        {
            return key;
        }

        private void EvaluateComponents(java.util.List baseRoutes, java.util.List compareRoutes)
        {
            // The same column list is used both to build the map keys and to drive every
            // RouteAdvantageAnalyzer.
            ImmutableList items = global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.DefaultCostColumns.Columns;
            this.invokedRestrictionIds = (java.util.List)((java.util.Collection)items).stream().map(new ItemIdSelector()).collect(java.util.stream.Collectors.toList());
            // Collectors.toMap throws IllegalStateException on duplicate keys, so two columns with
            // the same header stop the analysis here. Each value is a new ArrayList from
            // EmptyListFactory.
            this.restrictionIdAdvantagesMap = (java.util.Map)this.invokedRestrictionIds.stream().collect(java.util.stream.Collectors.toMap(new KeyIdentityMapper(), new EmptyListFactory()));
            // Indexes compareRoutes with the bound of baseRoutes. The constructor has already
            // checked that both lists have the same size and matching visitors.
            for (int index = 0; index < baseRoutes.size(); index++)
            {
                RouteAdvantageAnalyzer analyzer = new RouteAdvantageAnalyzer((ILogicEntityRoute)baseRoutes.get(index), (ILogicEntityRoute)compareRoutes.get(index), items);
                // Route pairs with no advantage are neither kept nor filed.
                if (!analyzer.GetAdvantages().isEmpty())
                {
                    this.componentAdvantages.add(analyzer);
                    // Each value of the advantages map goes to CollectAdvantageEntry, in the map's
                    // iteration order.
                    analyzer.GetAdvantages().values().stream().forEach(new AdvantageEntryCollector(this));
                }
            }
        }

        /// <summary>
        /// Two routes at the same index mismatch if their visiting resources have different ids or
        /// if they use different working-hours indexes. For example, the same visitor id with
        /// indexes 0 and 1 counts as a mismatch.
        /// </summary>
        private static bool IsRouteMismatch(java.util.List routesOne, java.util.List routesTwo, int index)
        {
            ILogicEntityRoute routeOne = (ILogicEntityRoute)routesOne.get(index);
            ILogicEntityRoute routeTwo = (ILogicEntityRoute)routesTwo.get(index);
            if (!((IOptimizationElement)routeOne.getCurrentVisitingResource()).getId().Equals(((IOptimizationElement)routeTwo.getCurrentVisitingResource()).getId()))
            {
                return true;
            }
            if (routeOne.getCurrentVisitingResourceWorkingHoursIndex() != routeTwo.getCurrentVisitingResourceWorkingHoursIndex())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same lookup as GetBaseViolationSummary, used by CompareViolationSummaryMapper for the
        /// compare side.
        /// </summary>
        private static IViolationMetrics GetCompareViolationSummary(ILogicEntityRoute route)
        {
            return route.getRouteCostAndViolationController().getViolationSummary();
        }

        /// <summary>
        /// Value factory for Collectors.toMap. It ignores the key and returns a new list for each
        /// header, so no two headers share a list.
        /// </summary>
        private static java.util.List CreateEmptyList(string key)
        {
            return new java.util.ArrayList();
        }

        /// <summary>
        /// The steps run in a fixed order: field defaults, structure checks, violation summaries,
        /// component evaluation, then joining. EvaluateComponents must run before the join because
        /// it fills restrictionIdAdvantagesMap.
        /// </summary>
        private ResultAdvantageAnalyzer(IOptimizationResult baseResult, IOptimizationResult compareResult)
        {
            this.componentAdvantages = new java.util.ArrayList();
            this.invokedRestrictionIds = new java.util.ArrayList();
            this.restrictionIdAdvantagesMap = new java.util.HashMap();
            this.finalData = java.util.Optional.empty();
            java.util.List baseRoutes = ((IOptimizationOutcome)baseResult).getResultEntity().getRoutes();
            java.util.List compareRoutes = ((IOptimizationOutcome)compareResult).getResultEntity().getRoutes();
            // Either side being empty is rejected here, which also keeps rangeClosed below from
            // getting an upper bound of -1.
            if (baseRoutes == null || baseRoutes.isEmpty() || compareRoutes == null || compareRoutes.isEmpty())
            {
                throw new ResultStructureNotMatchingException("Result Routes are null or empty.");
            }
            if (baseRoutes.size() != compareRoutes.size())
            {
                throw new ResultStructureNotMatchingException("Results have a different number of routes.");
            }
            java.util.OptionalInt mismatch;
            // rangeClosed(0, size - 1) visits every index, and findFirst reports the lowest
            // mismatching one. For example, routes that match at 0 and 1 but not at 2 give index 2
            // in the message.
            if ((mismatch = java.util.stream.IntStream.rangeClosed(0, baseRoutes.size() - 1).filter(new RouteMismatchPredicate(baseRoutes, compareRoutes)).findFirst()).isPresent())
            {
                throw new ResultStructureNotMatchingException(new java.lang.StringBuilder("Results shows at least one route with different visitors or workinghour indcies. Violating route index: ").append(mismatch.getAsInt()).toString());
            }
            // The per-route summaries of each side are collected in route order and summed into
            // one summary.
            IViolationMetrics baseSummary = ViolationSummary.SumSummaries((java.util.List)baseRoutes.stream().map(new BaseViolationSummaryMapper()).collect(java.util.stream.Collectors.toList()));
            IViolationMetrics compareSummary = ViolationSummary.SumSummaries((java.util.List)compareRoutes.stream().map(new CompareViolationSummaryMapper()).collect(java.util.stream.Collectors.toList()));
            // diffSummary is built by ViolationSummary.Add from the base and compare totals.
            IViolationMetrics diffSummary = ViolationSummary.Add(baseSummary, compareSummary);
            this.EvaluateComponents(baseRoutes, compareRoutes);
            // Each header's list goes to AdvantageResult.JoinAll, which returns an Optional. Empty
            // ones are dropped and the rest are unwrapped. The order follows the HashMap's value
            // iteration, which is not the column order.
            java.util.List joinedResults = (java.util.List)this.restrictionIdAdvantagesMap.values().stream().map(new GroupAdvantageMapper()).filter(new PresentOptionalPredicate()).map(new UnwrapOptionalMapper()).collect(java.util.stream.Collectors.toList());
            java.util.Optional comparison;
            // If Combine returns empty, finalData stays empty and nothing is thrown.
            if ((comparison = JobCostComparison.Combine(joinedResults)).isPresent())
            {
                // The combined job result is extended through the With chain, each call's return
                // value feeding the next. This attaches the joined list, the header map, the
                // header list and the three summaries.
                JobAdvantageResult result = ((JobAdvantageResult)comparison.get()).WithRoutesSingleAdvantagesResults(joinedResults).WithRestrictionIdSingleAdvantagesMap(this.restrictionIdAdvantagesMap).WithInvokedRestrictionIds(this.invokedRestrictionIds).WithJoinedBaseRoutesSummary(baseSummary).WithJoinedCompareRoutesSummary(compareSummary).WithJoinedDiffRoutesSummary(diffSummary);
                this.finalData = java.util.Optional.of(result);
            }
        }

        /// <summary>
        /// Returns the Optional as the constructor left it. It is empty when the combine step
        /// produced nothing.
        /// </summary>
        private java.util.Optional GetFinalData()
        {
            return this.finalData;
        }

        /// <summary>
        /// Returns the same column list that EvaluateComponents reads.
        /// </summary>
        private static java.util.List GetItems()
        {
            return global::com.draravan.jopt.util.optimizationresultanalyzer.advantages.item.DefaultCostColumns.Columns;
        }

        /// <summary>
        /// Runs the same three checks as the constructor, with RouteDifferencePredicate as the
        /// per-index test. It returns true or throws, and never returns false.
        /// </summary>
        private static bool ValidateRoutes(java.util.List routesOne, java.util.List routesTwo)
        {
            if (routesOne == null || routesOne.isEmpty() || routesTwo == null || routesTwo.isEmpty())
            {
                throw new ResultStructureNotMatchingException("Result Routes are null or empty.");
            }
            if (routesOne.size() != routesTwo.size())
            {
                throw new ResultStructureNotMatchingException("Results have a different number of routes.");
            }
            java.util.OptionalInt mismatch;
            if ((mismatch = java.util.stream.IntStream.rangeClosed(0, routesOne.size() - 1).filter(new RouteDifferencePredicate(routesOne, routesTwo)).findFirst()).isPresent())
            {
                throw new ResultStructureNotMatchingException(new java.lang.StringBuilder("Results shows at least one route with different visitors or workinghour indcies. Violating route index: ").append(mismatch.getAsInt()).toString());
            }
            return true;
        }

        /// <summary>
        /// Binds the two route lists so that IsRouteMismatch can run as an IntPredicate over
        /// indexes. The and, negate and or members use the default IntPredicate implementations.
        /// </summary>
        private sealed class RouteMismatchPredicate : java.util.function.IntPredicate
        {
            private readonly java.util.List baseRoutes;
            private readonly java.util.List compareRoutes;

            internal RouteMismatchPredicate(java.util.List baseRoutes, java.util.List compareRoutes)
            {
                this.baseRoutes = baseRoutes;
                this.compareRoutes = compareRoutes;
            }

            public bool test(int index)
            {
                return ResultAdvantageAnalyzer.IsRouteMismatch(baseRoutes, compareRoutes, index);
            }

            public java.util.function.IntPredicate @and(java.util.function.IntPredicate other)
            {
                return java.util.function.IntPredicate.__DefaultMethods.and(this, other);
            }

            public java.util.function.IntPredicate negate()
            {
                return java.util.function.IntPredicate.__DefaultMethods.negate(this);
            }

            public java.util.function.IntPredicate @or(java.util.function.IntPredicate other)
            {
                return java.util.function.IntPredicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Function adapter for the base-side violation summary lookup. compose and andThen use the
        /// default implementations.
        /// </summary>
        private sealed class BaseViolationSummaryMapper : java.util.function.Function
        {
            internal BaseViolationSummaryMapper()
            {
            }

            public object apply(object route)
            {
                return ResultAdvantageAnalyzer.GetBaseViolationSummary((ILogicEntityRoute)route);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Function adapter for the compare-side violation summary lookup, built the same way as
        /// the base-side mapper.
        /// </summary>
        private sealed class CompareViolationSummaryMapper : java.util.function.Function
        {
            internal CompareViolationSummaryMapper()
            {
            }

            public object apply(object route)
            {
                return ResultAdvantageAnalyzer.GetCompareViolationSummary((ILogicEntityRoute)route);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Turns one header's list of per-route results into the Optional returned by
        /// AdvantageResult.JoinAll. A header with an empty list is passed on as is.
        /// </summary>
        private sealed class GroupAdvantageMapper : java.util.function.Function
        {
            internal GroupAdvantageMapper()
            {
            }

            public object apply(object group)
            {
                return AdvantageResult.JoinAll((java.util.List)group);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Keeps only Optionals that hold a value, so get in UnwrapOptionalMapper never sees an
        /// empty one.
        /// </summary>
        private sealed class PresentOptionalPredicate : java.util.function.Predicate
        {
            internal PresentOptionalPredicate()
            {
            }

            public bool test(object value)
            {
                return ((java.util.Optional)value).isPresent();
            }

            public java.util.function.Predicate @and(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public java.util.function.Predicate negate()
            {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate @or(java.util.function.Predicate other)
            {
                return java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Casts the unwrapped value to RoutesSingleAdvantageResult. A value of any other type
        /// throws InvalidCastException here.
        /// </summary>
        private sealed class UnwrapOptionalMapper : java.util.function.Function
        {
            internal UnwrapOptionalMapper()
            {
            }

            public object apply(object value)
            {
                return (RoutesSingleAdvantageResult)((java.util.Optional)value).get();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Maps a cost column to its Header, the string used as the key in
        /// restrictionIdAdvantagesMap and as the entry in invokedRestrictionIds.
        /// </summary>
        private sealed class ItemIdSelector : java.util.function.Function
        {
            internal ItemIdSelector()
            {
            }

            public object apply(object item)
            {
                return ((CostComparisonAdvantageItem)item).Header();
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Adapter that lets Identity serve as the key mapper for Collectors.toMap.
        /// </summary>
        private sealed class KeyIdentityMapper : java.util.function.Function
        {
            internal KeyIdentityMapper()
            {
            }

            public object apply(object key)
            {
                return ResultAdvantageAnalyzer.Identity((string)key);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Adapter that lets CreateEmptyList serve as the value mapper for Collectors.toMap.
        /// </summary>
        private sealed class EmptyListFactory : java.util.function.Function
        {
            internal EmptyListFactory()
            {
            }

            public object apply(object key)
            {
                return ResultAdvantageAnalyzer.CreateEmptyList((string)key);
            }

            public java.util.function.Function compose(java.util.function.Function before)
            {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after)
            {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Holds the analyzer instance so that each streamed advantage entry is appended to that
        /// instance's map.
        /// </summary>
        private sealed class AdvantageEntryCollector : java.util.function.Consumer
        {
            private readonly ResultAdvantageAnalyzer owner;

            internal AdvantageEntryCollector(ResultAdvantageAnalyzer owner)
            {
                this.owner = owner;
            }

            public void accept(object entry)
            {
                // Each entry must be a RouteAdvantage2. CollectAdvantageEntry files its result.
                owner.CollectAdvantageEntry((RouteAdvantage2)entry);
            }

            public java.util.function.Consumer andThen(java.util.function.Consumer after)
            {
                return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Same per-index test as RouteMismatchPredicate, used by ValidateRoutes.
        /// </summary>
        private sealed class RouteDifferencePredicate : java.util.function.IntPredicate
        {
            private readonly java.util.List routesOne;
            private readonly java.util.List routesTwo;

            internal RouteDifferencePredicate(java.util.List routesOne, java.util.List routesTwo)
            {
                this.routesOne = routesOne;
                this.routesTwo = routesTwo;
            }

            public bool test(int index)
            {
                return ResultAdvantageAnalyzer.IsRouteMismatch(routesOne, routesTwo, index);
            }

            public java.util.function.IntPredicate @and(java.util.function.IntPredicate other)
            {
                return java.util.function.IntPredicate.__DefaultMethods.and(this, other);
            }

            public java.util.function.IntPredicate negate()
            {
                return java.util.function.IntPredicate.__DefaultMethods.negate(this);
            }

            public java.util.function.IntPredicate @or(java.util.function.IntPredicate other)
            {
                return java.util.function.IntPredicate.__DefaultMethods.or(this, other);
            }
        }
    }
}

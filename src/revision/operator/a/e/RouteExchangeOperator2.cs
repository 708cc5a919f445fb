/*
 * Local search operator that picks one route of each entity at random and tries to lower the
 * entity's joined cost by exchanging element segments across that route and the routes whose
 * duty-hour time windows overlap it. invoke maps every input entity through OptimizeRandomRoute,
 * which works on a partial copy holding the chosen route and passes it to CanExceedThreshold. That
 * method assesses a baseline cost and lets a RouteExchangeOperator index the elements of the
 * overlapping routes. It then tries segment pairs through TryExchangeSegments and copies any
 * improved routes back. When there are more elements than the threshold, the pair search is
 * usually limited to a random window of at most threshold positions.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.revision.@operator.e;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.@operator.a.e
{
    public class RouteExchangeOperator2 : ProbabilisticOperator, IRouteEntityChecker
    {
        /// <summary>
        /// Sets up the shared logger and one stateless function instance that every operator reuses
        /// to find overlapping routes.
        /// </summary>
        static RouteExchangeOperator2()
        {
            logger = LogManager.getLogger(ikvm.@internal.ClassLiteral<RouteExchangeOperator2>.Value);
            overlappingRoutesFunction = new OverlappingRoutesFunction();
        }

        /// <summary>

        /// Empty hook a user calls before constructing the operator, so its statics are set up first.

        /// </summary>

        public static void EmptyStaticHook()

        {

        }


        /// <summary>
        /// Starts with a probability score of 10000 and a window threshold of 10 elements for the
        /// random-route path.
        /// </summary>
        public RouteExchangeOperator2(IEntityCostAssessor ca) : base(ca)
        {
            this.maxAssignableProbabilityScore = 10000;
            this.ballisticThreshold = 10;
        }

        /// <summary>
        /// Returns the same entity when it has no routes. Otherwise it returns a partial copy built
        /// from one randomly chosen route, whether or not CanExceedThreshold improved it, so the
        /// input entity is not changed here.
        /// </summary>
        private IEntity OptimizeRandomRoute(IEntity curEntity)
        {
            int num;
            if ((num = curEntity.getRouteCount()) > 0)
            {
                num = nextInt(num).intValue();
            }
            else
            {
                return curEntity;
            }
            List route = new ArrayList(1);
            route.add(curEntity.getRoute(num));
            curEntity = curEntity.partialCopy(route);
            // The boolean result is ignored, because any improvement has already been written into
            // the copy.
            this.CanExceedThreshold(curEntity, num, this.ballisticThreshold);
            return curEntity;
        }

        /// <summary>
        /// Keeps, in entity order, each route of the entity that IsOverlappingRoute accepts against
        /// the given route's duty-hour window.
        /// </summary>
        private static List GetOverlappingRoutes(IEntity entity, ILogicEntityRoute route)
        {
            TimeWindow timeWindow = route.getRouteDutyHours().getTimeWindow();
            return (List)((Collection)entity.getRoutes()).stream().filter(new OverlappingRoutePredicate(route, timeWindow)).collect(Collectors.toList());
        }

        /// <summary>
        /// Routes with no optimizable elements are rejected, including the reference route itself.
        /// Otherwise the reference route is accepted by identity, without a window check.
        /// </summary>
        private static bool IsOverlappingRoute(ILogicEntityRoute route, TimeWindow timeWindow, ILogicEntityRoute candidate)
        {
            if (candidate.getRouteOptimizableElements().isEmpty())
            {
                return false;
            }
            if (candidate == route)
            {
                return true;
            }
            return TimeWindow.hasOverlap(timeWindow, candidate.getRouteDutyHours().getTimeWindow());
        }

        /// <summary>
        /// Returns true only when the final joined cost is strictly below the baseline assessed at
        /// the start. curEntity is re-assessed and, on improvement, its overlapping routes are
        /// replaced in place.
        /// </summary>
        public bool CanExceedThreshold(IEntity curEntity, int routeIndex, int threshold)
        {
            BiFunction routesFunction = overlappingRoutesFunction;
            int num = curEntity.getRouteCount();
            ILogicEntityRoute logicEntityRoute = curEntity.getRoute(routeIndex);
            List list = new ArrayList();
            // With a single route there is nothing to overlap, so only that route is used, and
            // only if it has optimizable elements.
            if (num > 1)
            {
                list = (List)routesFunction.apply(curEntity, logicEntityRoute);
            }
            else if (!logicEntityRoute.getRouteOptimizableElements().isEmpty())
            {
                list.add(logicEntityRoute);
            }
            if (list.isEmpty())
            {
                return false;
            }
            curEntity.setIsUnassessed(true);
            this.getAssessor().assess(curEntity, false);
            double baseLineEntityCost = (double)curEntity.getJoinedCost();
            double baseLineEntityCostOrg = baseLineEntityCost;
            RouteExchangeOperator admin = new RouteExchangeOperator(curEntity, list);
            int start = 0;
            int count = admin.GetTotalElementCount();
            int end = count;
            bool fullRun = true;
            // Above the threshold, a full run happens only when nextInt(count * 1000) draws below
            // 10; for count 50 that bound is 50000.
            if (count > threshold && end > 0)
            {
                fullRun = nextInt(count * BallisticFactor).intValue() < 10;
            }
            if (count > threshold && !fullRun)
            {
                // Window example: count 50, threshold 10, start drawn as 20 and length drawn as 25
                // give end 45. Since 45 - 10 > 20, start becomes 35, so only positions 35 to 45
                // are searched. A drawn length of 0 ends the attempt with no change.
                start = nextInt(count + 1).intValue();
                if ((count = nextInt(count - start + 1).intValue()) == 0)
                {
                    return false;
                }
                end = start + count;
                if (end - threshold > start)
                {
                    start = end - threshold;
                }
            }
            IEntity entity2 = curEntity;
            for (int index = start; index < end; index++)
            {
                // selectedIndex may equal end, so the last pair reaches the window's final
                // position. After each try the baseline is reset to the cost of the entity that
                // was kept, so later tries must beat the latest accepted cost.
                for (int selectedIndex = index + 1; selectedIndex <= end; selectedIndex++)
                {
                    entity2 = this.TryExchangeSegments(entity2, admin, baseLineEntityCost, index, selectedIndex);
                    baseLineEntityCost = (double)entity2.getJoinedCost();
                }
            }
            bool improved = baseLineEntityCostOrg > baseLineEntityCost;
            if (improved)
            {
                // Each overlapping route is found by its index in curEntity and swapped for the
                // route at the same index in the best entity found.
                for (int i = 0; i < list.size(); i++)
                {
                    logicEntityRoute = (ILogicEntityRoute)list.get(i);
                    routeIndex = curEntity.getRoutes().indexOf(logicEntityRoute);
                    curEntity.exchangeExistingRouteWithExistingRoute(curEntity.getRoute(routeIndex), entity2.getRoute(routeIndex));
                }
            }
            logger.debug(new StringBuilder("baseLineEntityCostOrg: ").append(baseLineEntityCostOrg).append(" baseLineEntityCost: ").append(baseLineEntityCost).append(" improved: ").append(improved).toString());
            return improved;
        }

        /// <summary>
        /// Pairs fewer than two positions apart are skipped. A candidate costing no more than the
        /// baseline is accepted, so equal-cost exchanges also move the search on. After acceptance,
        /// the index admin is updated for the affected routes so that later positions match the new
        /// entity.
        /// </summary>
        private IEntity TryExchangeSegments(IEntity curEntity, RouteExchangeOperator indexAdmin, double baseLineEntityCost, int ii, int kk)
        {
            if (kk - ii < 2)
            {
                return curEntity;
            }
            Optional routeLstOptional;
            if (!(routeLstOptional = indexAdmin.GetElementsBetween(ii, kk)).isPresent())
            {
                return curEntity;
            }
            List routeLst = (List)routeLstOptional.get();
            com.draravan.jopt.revision.@operator.e.ReversalRecord changedEntityWrapper;
            IEntity entity;
            (entity = (changedEntityWrapper = indexAdmin.ExchangeRouteSegments(this.getAssessor(), curEntity, routeLst)).GetReversedEntity()).setIsUnassessed(true);
            this.getAssessor().assess(entity, false);
            double joinedCost = (double)entity.getJoinedCost();
            if (joinedCost > baseLineEntityCost)
            {
                return curEntity;
            }
            indexAdmin.UpdateRoutes(entity, changedEntityWrapper.GetAffectedRouteIndices());
            return entity;
        }

        /// <summary>
        /// Rejects null or empty input with IllegalArgumentException. Each entity is mapped on its
        /// own, so the output keeps the input's size and order.
        /// </summary>
        public override List invoke(List orginalEntities)
        {
            if (orginalEntities == null || orginalEntities.isEmpty())
            {
                string message = "Entities can't be empty or null!";
                throw new IllegalArgumentException(message);
            }
            return (List)((Collection)orginalEntities).stream().map(new RandomRouteOptimizer(this)).collect(Collectors.toList());
        }

        public override int getMaxAssignableProbabilityScore()
        {
            return this.maxAssignableProbabilityScore;
        }

        public override void setMaxAssignableProbabilityScore(int propabilityScore)
        {
            this.maxAssignableProbabilityScore = propabilityScore;
        }

        /// <summary>
        /// Works on one entity at a time.
        /// </summary>
        public override int getNumRequiredEntites()
        {
            return 1;
        }

        /// <summary>
        /// Runs the same search on a partial copy holding only the route at routeIndex, using that
        /// same index in the copy. On success it copies the improved route back into curEntity.
        /// </summary>
        public bool CanMeetThreshold(IEntity curEntity, int routeIndex, int threshold)
        {
            List list = new ArrayList(1);
            list.add(curEntity.getRoute(routeIndex));
            IEntity entity = curEntity.partialCopy(list);
            bool flag = this.CanExceedThreshold(entity, routeIndex, threshold);
            if (flag)
            {
                curEntity.exchangeExistingRouteWithExistingRoute(curEntity.getRoute(routeIndex), entity.getRoute(routeIndex));
            }
            return flag;
        }

        /// <summary>
        /// Element count above which CanExceedThreshold usually limits its pair search to a random
        /// window.
        /// </summary>
        private int ballisticThreshold;

        /// <summary>
        /// Multiplier on the element count in the full-run draw, so larger routes rarely get an
        /// exhaustive search.
        /// </summary>
        private const int BallisticFactor = 1000;

        private int maxAssignableProbabilityScore;

        private static Logger logger;

        private static BiFunction overlappingRoutesFunction;

        /// <summary>
        /// Adapter that lets invoke's stream call OptimizeRandomRoute on each entity.
        /// </summary>
        private sealed class RandomRouteOptimizer : Function
        {
            private readonly RouteExchangeOperator2 owner;

            internal RandomRouteOptimizer(RouteExchangeOperator2 owner)
            {
                this.owner = owner;
            }

            public object apply(object entity)
            {
                return this.owner.OptimizeRandomRoute((IEntity)entity);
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
        /// Stream filter that captures the reference route and its time window for
        /// IsOverlappingRoute.
        /// </summary>
        private sealed class OverlappingRoutePredicate : Predicate
        {
            private readonly ILogicEntityRoute route;

            private readonly TimeWindow timeWindow;

            internal OverlappingRoutePredicate(ILogicEntityRoute route, TimeWindow timeWindow)
            {
                this.route = route;
                this.timeWindow = timeWindow;
            }

            public bool test(object candidate)
            {
                return IsOverlappingRoute(this.route, this.timeWindow, (ILogicEntityRoute)candidate);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Shared function that CanExceedThreshold applies to get an entity's overlapping routes.
        /// </summary>
        private sealed class OverlappingRoutesFunction : BiFunction
        {
            public object apply(object entity, object route)
            {
                return GetOverlappingRoutes((IEntity)entity, (ILogicEntityRoute)route);
            }

            public BiFunction andThen(Function after)
            {
                return BiFunction.__DefaultMethods.andThen(this, after);
            }
        }
    }
}

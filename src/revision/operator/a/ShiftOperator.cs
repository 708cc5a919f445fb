/*
 * Moves elements between two routes of one entity, working on a partial copy and keeping the copy
 * only if the joined cost strictly drops. A random non-empty, busy, unfinalized seed route is
 * chosen. The target route's index is the seed index offset by the difference between the seed's
 * current working-hours index and a randomly drawn duty-hours index. Only seed elements whose
 * merged duty hours overlap the target route's duty-hours window move. invoke applies this to
 * every entity independently. One watchdog instance is shared by all calls.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.revision.@operator.e;
using com.draravan.jopt.revision.@operator.helper.condition;
using com.draravan.jopt.util.RouteCopy;

namespace com.draravan.jopt.revision.@operator.a {
    public class ShiftOperator : ProbabilisticOperator {
        private int maxProbabilityScore = 0;
        private const int SeedRouteTries = 5;
        /// <summary>
        /// Created once per operator and used in every ShiftEntity call through auditRoute2Route.
        /// </summary>
        private readonly IConditionWatchdog watchdog;

        public ShiftOperator(IEntityCostAssessor ca)
            : base(ca) {
            this.maxProbabilityScore = 10000;
            this.watchdog = new ConditionWatchdog();
        }

        /// <summary>
        /// Returns curEntity unchanged in these cases: no routes, no qualifying seed route, a
        /// target index out of range or equal to the seed, a finalized target, no overlapping
        /// elements, or no cost drop. Otherwise it returns the modified copy.
        /// </summary>
        private IEntity ShiftEntity(IEntity curEntity) {
            if (curEntity.getRouteCount() == 0) {
                return curEntity;
            }
            // A seed route must pass all three filters: non-empty, busy and unfinalized.
            java.util.function.Predicate routeHoursPredicate = RouteFinder.NonEmptyRouteFilter2.and(RouteFinder.BusyRouteFilter).and(RouteFinder.UnfinalizedRouteFilter);
            int randomInitialRouteSeedIndex;
            // A negative index means no route passed the filter.
            if ((randomInitialRouteSeedIndex = RouteFinder.RandomFilteredRouteIndex(curEntity, java.util.Optional.of((object)routeHoursPredicate), 5)) < 0) {
                return curEntity;
            }
            ILogicEntityRoute initialRoute;
            int visitingResourceWorkingHoursIndex = (initialRoute = curEntity.getRoute(randomInitialRouteSeedIndex)).getCurrentVisitingResourceWorkingHoursIndex();
            int dutyHoursCount = ((IOptimizationElement)initialRoute.getCurrentVisitingResource()).getDutyHours().size();
            // With no duty hours the drawn index stays 0, so the offset equals the current
            // working-hours index.
            int dutyHoursIndexShiftRangeRandomNumber = 0;
            if (dutyHoursCount > 0) {
                dutyHoursIndexShiftRangeRandomNumber = nextInt(dutyHoursCount).intValue();
                // Drawing the current index would give a zero offset and target the seed itself.
                // Stepping down avoids that unless the index is 0, and that case is then rejected
                // below.
                if (visitingResourceWorkingHoursIndex == dutyHoursIndexShiftRangeRandomNumber && dutyHoursIndexShiftRangeRandomNumber > 0) {
                    dutyHoursIndexShiftRangeRandomNumber--;
                }
            }
            // For example, seed 7 with working-hours index 3 and drawn index 1 gives target 7 - (3
            // - 1) = 5. A drawn index above the current one moves the target to a higher index.
            int randomNewRouteSeedIndex = randomInitialRouteSeedIndex - (visitingResourceWorkingHoursIndex - dutyHoursIndexShiftRangeRandomNumber);
            if (randomNewRouteSeedIndex < 0 || randomNewRouteSeedIndex >= curEntity.getRouteCount() || randomNewRouteSeedIndex == randomInitialRouteSeedIndex) {
                return curEntity;
            }
            ILogicEntityRoute newRoute;
            if ((newRoute = curEntity.getRoute(randomNewRouteSeedIndex)).isFinalized()) {
                return curEntity;
            }
            // The partial copy is built from the target and the seed, so only those routes are
            // meant to change in the copy.
            java.util.ArrayList routesToCopy = new java.util.ArrayList(4);
            routesToCopy.add(newRoute);
            routesToCopy.add(initialRoute);
            IEntity copyEntity = curEntity.partialCopy((java.util.List)routesToCopy);
            // The baseline is the cost cached on the original entity, read without reassessing it.
            double isBaseLineEntityCost = curEntity.getJoinedCost();
            IEntityCostAssessor assessor = this.getAssessor();
            IConditionWatchdog operatorConditionWatchdog = this.watchdog;
            // The copy is indexed with the same route positions as the original.
            ILogicEntityRoute copiedInitialRoute = copyEntity.getRoute(randomInitialRouteSeedIndex);
            ILogicEntityRoute copiedNewRoute = copyEntity.getRoute(randomNewRouteSeedIndex);
            // The snapshot is filtered and then removed from the live list, so the live list is
            // not streamed while it changes.
            java.util.ArrayList initialElements = new java.util.ArrayList((java.util.Collection)copiedInitialRoute.getRouteOptimizableElements());
            // The watchdog sees both routes and the snapshot before any element moves.
            operatorConditionWatchdog.auditRoute2Route(assessor, copiedInitialRoute, copiedNewRoute, initialElements);
            java.util.List fitOptimizableElements = (java.util.List)((java.util.Collection)initialElements).stream().filter(new OverlapFilter(copiedNewRoute)).collect(java.util.stream.Collectors.toList());
            double finalCostDiff;
            // With nothing to move, the difference is 0, which the check below treats as no
            // improvement.
            if (fitOptimizableElements.isEmpty()) {
                finalCostDiff = 0.0;
            }
            else {
                // The move runs on the copy only; all three unassessed flags make assess recompute
                // the changed routes.
                copiedNewRoute.addAllToOptimizableElements(fitOptimizableElements);
                copiedNewRoute.setIsUnassessed(true);
                copiedInitialRoute.removeAllFromOptimizableElements(fitOptimizableElements);
                copiedInitialRoute.setIsUnassessed(true);
                copyEntity.setIsUnassessed(true);
                assessor.assess(copyEntity, false);
                double finalCost = copyEntity.getJoinedCost();
                finalCostDiff = finalCost - isBaseLineEntityCost;
            }
            // Ties are rejected, so the original is returned unless the copy is strictly cheaper.
            if (finalCostDiff >= 0.0) {
                return curEntity;
            }
            return copyEntity;
        }

        /// <summary>
        /// Merges the element's duty hours into one window and tests it against the route's
        /// duty-hours window.
        /// </summary>
        private static bool HasOverlap(ILogicEntityRoute route, IOptimizationElement element) {
            return TimeWindow.hasOverlap(RouteCopier.MergeTimeWindows(element.getDutyHours()), route.getRouteDutyHours().getTimeWindow());
        }

        /// <summary>
        /// Performs the same move as ShiftEntity's inline steps on copyEntity, filtering with
        /// SeedOverlapFilter. It returns the new cost minus the baseline, so a negative value means
        /// cheaper. It returns 0.0 without touching the routes when no element fits.
        /// </summary>
        private static double AssessShift(int randomInitialRouteSeedIndex, int randomNewRouteSeedIndex, IEntity copyEntity, double isBaseLineEntityCost, IEntityCostAssessor assessor, IConditionWatchdog operatorConditionWatchdog) {
            ILogicEntityRoute initialRoute = copyEntity.getRoute(randomInitialRouteSeedIndex);
            ILogicEntityRoute newRoute = copyEntity.getRoute(randomNewRouteSeedIndex);
            java.util.ArrayList initialElements = new java.util.ArrayList((java.util.Collection)initialRoute.getRouteOptimizableElements());
            operatorConditionWatchdog.auditRoute2Route(assessor, initialRoute, newRoute, initialElements);
            java.util.List optimizableElements = (java.util.List)((java.util.Collection)initialElements).stream().filter(new SeedOverlapFilter(newRoute)).collect(java.util.stream.Collectors.toList());
            if (optimizableElements.isEmpty()) {
                return 0.0;
            }
            newRoute.addAllToOptimizableElements(optimizableElements);
            newRoute.setIsUnassessed(true);
            initialRoute.removeAllFromOptimizableElements(optimizableElements);
            initialRoute.setIsUnassessed(true);
            copyEntity.setIsUnassessed(true);
            assessor.assess(copyEntity, false);
            double newCost = copyEntity.getJoinedCost();
            return newCost - isBaseLineEntityCost;
        }
        /**
     * @param List<IEntity>
     * @return List<IEntity>
     */
        public override java.util.List invoke(java.util.List orginalEntities) {
            // Null or empty input raises IllegalArgumentException. Otherwise each entity maps
            // through ShiftEntity in order.
            if (orginalEntities == null || orginalEntities.isEmpty()) {
                string message = "Entities can't be empty or null!";
                throw new java.lang.IllegalArgumentException(message);
            }
            return (java.util.List)((java.util.Collection)orginalEntities).stream().map(new ShiftEntityMapper(this)).collect(java.util.stream.Collectors.toList());
        }

        public override int getMaxAssignableProbabilityScore() => maxProbabilityScore;

        public override void setMaxAssignableProbabilityScore(int propabilityScore) {
            this.maxProbabilityScore = propabilityScore;
        }

        public override int getNumRequiredEntites() => 1;

        /// <summary>
        /// Keeps elements that overlap the target route, through HasOverlap. The and, negate and or
        /// methods delegate to the Predicate defaults.
        /// </summary>
        private sealed class OverlapFilter : java.util.function.Predicate {
            private readonly ILogicEntityRoute route;

            internal OverlapFilter(ILogicEntityRoute route) {
                this.route = route;
            }

            public bool test(object obj) {
                return ShiftOperator.HasOverlap(route, (IOptimizationElement)obj);
            }

            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Tests exactly as OverlapFilter does; it is used by AssessShift.
        /// </summary>
        private sealed class SeedOverlapFilter : java.util.function.Predicate {
            private readonly ILogicEntityRoute route;

            internal SeedOverlapFilter(ILogicEntityRoute route) {
                this.route = route;
            }

            public bool test(object obj) {
                return ShiftOperator.HasOverlap(route, (IOptimizationElement)obj);
            }

            public java.util.function.Predicate and(java.util.function.Predicate other) {
                return java.util.function.Predicate.__DefaultMethods.and(this, other);
            }

            public java.util.function.Predicate negate() {
                return java.util.function.Predicate.__DefaultMethods.negate(this);
            }

            public java.util.function.Predicate or(java.util.function.Predicate other) {
                return java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Adapts ShiftEntity to a java Function for invoke's stream.
        /// </summary>
        private sealed class ShiftEntityMapper : java.util.function.Function {
            private readonly ShiftOperator owner;

            internal ShiftEntityMapper(ShiftOperator owner) {
                this.owner = owner;
            }

            public object apply(object obj) {
                return owner.ShiftEntity((IEntity)obj);
            }

            public java.util.function.Function compose(java.util.function.Function before) {
                return java.util.function.Function.__DefaultMethods.compose(this, before);
            }

            public java.util.function.Function andThen(java.util.function.Function after) {
                return java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    }
}

/*
 * Tries to lower an entity's joined cost by reversing runs of optimizable elements inside one
 * route, keeping each reversal that does not raise the cost. invoke sends each entity to
 * ReverseEntity, which picks a random route, takes a partial copy and runs CanExceedThreshold on
 * it. CanExceedThreshold reassesses after every trial reversal and undoes the worse ones.
 * CanMeetThreshold runs the same search on a copy and swaps an improved route back into the
 * caller's entity.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;

namespace com.draravan.jopt.revision.@operator.a {
    public class ReversalOperator : ProbabilisticOperator, IRouteEntityChecker {
        /// <summary>
        /// Caps the length of the searched window on long routes. Zero or less makes ReverseEntity
        /// return its input unchanged. The one-argument constructor sets it to 10.
        /// </summary>
        private int ballisticThreshold = 0;
        private const int BallisticScale = 1000;
        private int maxProbabilityScore = 0;
        private const int MinElementCount = 4;

        public ReversalOperator(IEntityCostAssessor ca)
            : base(ca) {
            this.maxProbabilityScore = 10000;
            this.ballisticThreshold = 10;
        }

        /// <summary>
        /// Mutates curEntity in place and returns true only if the final cost is strictly below the
        /// cost assessed on entry. Entities without routes, finalized routes and routes with at
        /// most one optimizable element give false untouched.
        /// </summary>
        public bool CanExceedThreshold(IEntity curEntity, int routeIndex, int threshold) {
            if (curEntity.getRouteCount() == 0) {
                return false;
            }
            ILogicEntityRoute route = curEntity.getRoute(routeIndex);
            if (route.isFinalized()) {
                return false;
            }
            int elementCount = route.getRouteOptimizableElementCount();
            if (elementCount <= 1) {
                return false;
            }
            // Marking entity and route unassessed forces assess to recompute, so initialCost
            // matches the route's current order.
            curEntity.setIsUnassessed(true);
            route.setIsUnassessed(true);
            this.getAssessor().assess(curEntity, false);
            double bestCost = curEntity.getJoinedCost();
            double initialCost = bestCost;
            int start = 0;
            int end = elementCount;
            bool fullScan = true;
            // Routes no longer than threshold are always scanned fully. Longer ones get a full
            // scan only when nextInt(elementCount * 1000) returns a value below 10.
            if (elementCount > threshold && elementCount > 0) {
                fullScan = nextInt(elementCount * BallisticScale).intValue() < 10;
            }
            if (elementCount > threshold && !fullScan) {
                // The window spans threshold elements from a drawn start and is clamped at the
                // route's end. For example, with 20 elements, threshold 5 and a drawn start of 18,
                // the window covers 18 to 20.
                if ((end = (start = nextInt(elementCount + 1).intValue()) + threshold) > elementCount) {
                    end = elementCount;
                }
                if (end - threshold > start) {
                    start = end - threshold;
                }
            }
            // kk is subList's exclusive end, so it may equal end. bestCost carries the lowest
            // accepted cost into each later trial.
            for (int ii = start; ii < end; ii++) {
                for (int kk = ii + 1; kk <= end; kk++) {
                    bestCost = ReverseSegment(curEntity, route, bestCost, ii, kk);
                }
            }
            return initialCost > bestCost;
        }

        /// <summary>
        /// A threshold of zero or less returns false. Otherwise the search runs on a partial copy,
        /// so the caller's entity changes only when the copy improved, and then by exchanging in
        /// the copied route.
        /// </summary>
        public bool CanMeetThreshold(IEntity curEntity, int routeIndex, int threshold) {
            if (threshold <= 0) {
                return false;
            }
            java.util.ArrayList list = new java.util.ArrayList(1);
            list.add(curEntity.getRoute(routeIndex));
            IEntity entityCopy = curEntity.partialCopy((java.util.List)list);
            bool entityBestImproved = CanExceedThreshold(entityCopy, routeIndex, threshold);
            threshold = entityBestImproved ? 1 : 0;
            if (entityBestImproved) curEntity.exchangeExistingRouteWithExistingRoute(curEntity.getRoute(routeIndex), entityCopy.getRoute(routeIndex));

            return threshold != 0;
        }

        public ReversalOperator(IEntityCostAssessor ca, int ballisticThreshold)
            : base(ca) {
            this.maxProbabilityScore = 10000;
            this.ballisticThreshold = ballisticThreshold;
        }

        /// <summary>
        /// Returns the input, or a partial copy whose random route went through CanExceedThreshold;
        /// the copy is returned even when its cost did not drop.
        /// </summary>
        private IEntity ReverseEntity(IEntity curEntity) {
            if (ballisticThreshold <= 0) {
                return curEntity;
            }
            int routeCount = curEntity.getRouteCount();
            int routeIndex = routeCount;
            if (routeCount > 0) {
                routeIndex = nextInt(routeIndex).intValue();
            }
            else {
                return curEntity;
            }
            ILogicEntityRoute curRoute = curEntity.getRoute(routeIndex);
            // About one call in five (Math.random below 0.2) proceeds even for routes with fewer
            // than MinElementCount elements; otherwise such short routes are skipped.
            bool shouldExecute = java.lang.Math.random() < 0.2;
            if (!shouldExecute && curRoute.getRouteOptimizableElementCount() < MinElementCount) {
                return curEntity;
            }
            java.util.ArrayList list = new java.util.ArrayList(1);
            list.add(curEntity.getRoute(routeIndex));
            curEntity = curEntity.partialCopy((java.util.List)list);
            CanExceedThreshold(curEntity, routeIndex, ballisticThreshold);
            return curEntity;
        }

        /// <summary>
        /// A segment of fewer than two elements returns the baseline unchanged. A reversal that
        /// costs more is reversed back and leaves entity and route unassessed, so the next assess
        /// recomputes. Ties keep the reversal.
        /// </summary>
        private double ReverseSegment(IEntity curEntity, ILogicEntityRoute route, double baseLineEntityCost, int ii, int kk) {
            if (kk - ii < 2) {
                return baseLineEntityCost;
            }
            java.util.Collections.reverse(route.getRouteOptimizableElements().subList(ii, kk));
            route.setIsUnassessed(true);
            curEntity.setIsUnassessed(true);
            this.getAssessor().assess(curEntity, false);
            double newCost = curEntity.getJoinedCost();
            if (newCost > baseLineEntityCost) {
                java.util.Collections.reverse(route.getRouteOptimizableElements().subList(ii, kk));
                curEntity.setIsUnassessed(true);
                route.setIsUnassessed(true);
                return baseLineEntityCost;
            }
            else {
                return newCost;
            }
        }
        /**
     * @param List<IEntity>
     * @return List<IEntity>
     */
        public override java.util.List invoke(java.util.List orginalEntities) {
            // Each entity maps through ReverseEntity, and the result keeps the input's order and
            // length.
            if (orginalEntities == null || orginalEntities.isEmpty()) {
                string message = "Entities can't be empty or null!";
                throw new java.lang.IllegalArgumentException(message);
            }
            return (java.util.List)((java.util.Collection)orginalEntities).stream().map(new ReversalEntityMapper(this)).collect(java.util.stream.Collectors.toList());
        }

        public override int getMaxAssignableProbabilityScore() => maxProbabilityScore;

        public override void setMaxAssignableProbabilityScore(int maxPropabilityScore) {
            this.maxProbabilityScore = maxPropabilityScore;
        }
        public override int getNumRequiredEntites() => 1;

        /// <summary>
        /// Adapts ReverseEntity to a java Function for invoke's stream.
        /// </summary>
        private sealed class ReversalEntityMapper : java.util.function.Function {
            private readonly ReversalOperator owner;

            internal ReversalEntityMapper(ReversalOperator owner) {
                this.owner = owner;
            }

            public object apply(object obj) {
                return owner.ReverseEntity((IEntity)obj);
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

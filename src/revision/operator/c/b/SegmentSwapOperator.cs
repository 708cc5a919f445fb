/*
 * Exchanges a random segment of one route with a random segment of another. When both picks land
 * on the same route, it instead moves the segment to the opposite end of that route. invoke maps
 * each input entity through SwapMapper to SwapSegments, which picks a source and a target route
 * with RouteFinder filters and copies only the routes it edits with partialCopy. It then has the
 * shared ConditionWatchdog audit the segments, edits the copies and marks them unassessed. Results
 * come back in input order.
 */
using EntityCostAssessment = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
using ConditionWatchdog = com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog;
using IConditionWatchdog = com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog;
using RouteFinder = com.draravan.jopt.revision.@operator.e.RouteFinder;

namespace com.draravan.jopt.revision.@operator.c.b
{

    using IKVM.Attributes;

    [SourceFile(null)]
    public class SegmentSwapOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
    {
        public SegmentSwapOperator(EntityCostAssessment ca) : base(ca)
        {
        }

        /// <summary>
        /// Reported by getMaxAssignableProbabilityScore; defaults to 10000, and the setter replaces
        /// it without checks.
        /// </summary>
        private int maxProbabilityScore = 10000;
        /// <summary>
        /// Shared by every SwapSegments call to audit segments before they change routes.
        /// </summary>
        private IConditionWatchdog watchdog = new ConditionWatchdog();

        /// <summary>
        /// Picks a random segment of a non-empty route and a random segment of a
        /// second route and exchanges them. If both routes are the same, the
        /// segment is moved to the start or the end of the route. Entities are
        /// partial copies and modified locally.
        /// </summary>
        private com.draravan.jopt.member.bucket.entity.IEntity SwapSegments(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
        {
            int routeCount = curEntity.getRouteCount();
            // no exception, simply pending operation
            if (routeCount == 0)
            {
                return curEntity;
            }

            // The source must pass both RouteFinder's NonEmptyRouteFilter2 and
            // UnfinalizedRouteFilter; a negative index means no route qualified, and the entity is
            // returned unchanged.
            java.util.function.Predicate sourceFilter = RouteFinder.NonEmptyRouteFilter2.and(RouteFinder.UnfinalizedRouteFilter);
            int sourceIndex = RouteFinder.RandomFilteredRouteIndex(curEntity, java.util.Optional.of(sourceFilter), routeCount);
            if (sourceIndex < 0)
            {
                return curEntity;
            }

            // The target only has to pass the unfinalized filter, so it may be empty and may be
            // the same route as the source.
            java.util.function.Predicate targetFilter = RouteFinder.UnfinalizedRouteFilter;
            int targetIndex = RouteFinder.RandomFilteredRouteIndex(curEntity, java.util.Optional.of(targetFilter), routeCount);
            if (targetIndex < 0)
            {
                return curEntity;
            }

            com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute = curEntity.getRoute(sourceIndex);
            com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute = curEntity.getRoute(targetIndex);
            int sourceCount = sourceRoute.getRouteOptimizableElementCount();
            int targetCount = targetRoute.getRouteOptimizableElementCount();

            // pick a random segment of the source route, at least one element long
            int sourceStart = nextInt(sourceCount).intValue();
            // sourceStart lies in 0..sourceCount-1 and sourceLength in 0..sourceCount-sourceStart,
            // so their sum never passes sourceCount; with 5 elements and start 3 the length is 0,
            // 1 or 2.
            int sourceLength = nextInt(sourceCount - sourceStart + 1).intValue();
            // A zero length is widened to one element: for a start above 1 the segment shifts back
            // one, so start 3 becomes the single element at index 2; for start 0 or 1 it stays
            // put.
            if (sourceLength == 0)
            {
                if (sourceStart > 1)
                {
                    sourceLength = 1;
                    sourceStart = sourceStart - 1;
                }
                else
                {
                    sourceLength = 1;
                }
            }

            java.util.ArrayList routesToCopy;
            com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceCopy;
            // Reference comparison: equal indices give the same route object and take the
            // single-route branch below.
            if (sourceRoute != targetRoute)
            {
                routesToCopy = new java.util.ArrayList(2);
                routesToCopy.add(sourceRoute);
                routesToCopy.add(targetRoute);

                // only partial copy
                curEntity = curEntity.partialCopy(routesToCopy);
                // Routes are fetched again from the copy by index, so the edits hit the copied
                // routes and leave the input entity's routes intact.
                sourceCopy = curEntity.getRoute(sourceIndex);
                com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetCopy = curEntity.getRoute(targetIndex);

                int targetStart = 0;
                int targetLength = 0;
                // An empty target keeps start and length at 0 and gives an empty segment, so the
                // swap becomes a one-way move; a drawn target length of 0 has the same effect,
                // since it is not widened.
                if (targetCount > 0)
                {
                    targetStart = nextInt(targetCount).intValue();
                    targetLength = nextInt(targetCount - targetStart + 1).intValue();
                }

                // Both segments are copied into new lists before either route changes, so the
                // removals and inserts below do not alter them.
                java.util.ArrayList sourceSegment = new java.util.ArrayList(sourceCopy.getOptimizableElementsSubList(sourceStart, sourceStart + sourceLength));
                java.util.ArrayList targetSegment = new java.util.ArrayList(targetCopy.getOptimizableElementsSubList(targetStart, targetStart + targetLength));
                // Both audits run before any element moves, each in the direction its segment will
                // travel.
                watchdog.auditRoute2Route(getAssessor(), sourceCopy, targetCopy, sourceSegment);
                watchdog.auditRoute2Route(getAssessor(), targetCopy, sourceCopy, targetSegment);

                // exchange the segments, each one at the start or the end of the other route
                sourceCopy.removeAllFromOptimizableElements(sourceSegment);
                // Where a segment is inserted is decided by its own Math.random coin flip: front
                // of the route or end.
                if (java.lang.Math.random() < 0.5)
                {
                    sourceCopy.addAllToOptimizableElements(0, targetSegment);
                }
                else
                {
                    sourceCopy.addAllToOptimizableElements(targetSegment);
                }
                sourceCopy.setIsUnassessed(true);

                // targetCopy is changed the same way, receiving the source segment at a randomly
                // chosen end.
                targetCopy.removeAllFromOptimizableElements(targetSegment);
                if (java.lang.Math.random() < 0.5)
                {
                    targetCopy.addAllToOptimizableElements(0, sourceSegment);
                }
                else
                {
                    targetCopy.addAllToOptimizableElements(sourceSegment);
                }
                targetCopy.setIsUnassessed(true);
                return curEntity;
            }

            // Same route: only that one route is copied.
            routesToCopy = new java.util.ArrayList(2);
            routesToCopy.add(sourceRoute);

            // only partial copy
            curEntity = curEntity.partialCopy(routesToCopy);
            sourceCopy = curEntity.getRoute(sourceIndex);

            // move the segment to the opposite end of the route
            java.util.ArrayList segment = new java.util.ArrayList(sourceCopy.getOptimizableElementsSubList(sourceStart, sourceStart + sourceLength));
            sourceCopy.removeAllFromOptimizableElements(segment);
            // The segment moves to the end it is farther from. With 6 elements, start 3 meets 3 >=
            // 3 and moves to the front, while start 2 moves to the end. With 5 elements the
            // integer half is 2, so start 2 already moves to the front.
            if (sourceStart >= sourceCount / 2)
            {
                sourceCopy.addAllToOptimizableElements(0, segment);
            }
            else
            {
                sourceCopy.addAllToOptimizableElements(segment);
            }
            sourceCopy.setIsUnassessed(true);
            return curEntity;
        }

        public override java.util.List invoke(java.util.List orginalEntities)
        {
            // Null or empty input is rejected before any entity is touched.
            if (orginalEntities == null || orginalEntities.isEmpty())
            {
            throw new java.lang.IllegalArgumentException("Entities can't be empty or null!"); 
            }
            // Each entity is mapped on its own into a new list of the same size and order.
            java.util.List newSelection = (java.util.List)orginalEntities.stream().map(new SwapMapper(this)).collect(java.util.stream.Collectors.toList());
            return newSelection;
        }

        /// <summary>
        /// {@inheritDoc} 
        /// </summary>
        public override int getMaxAssignableProbabilityScore()
        {
            return maxProbabilityScore;
        }

        public override void setMaxAssignableProbabilityScore(int propabilityScore)
        {
            maxProbabilityScore = propabilityScore;
        }

        /// <summary>
        /// {@inheritDoc} 
        /// </summary>
        public override int getNumRequiredEntites()
        {
            // The operator works on one entity at a time.
            return 1;
        }

        /// <summary>
        /// Adapts SwapSegments to the Java Function interface used by invoke; compose and andThen
        /// delegate to the interface's default implementations.
        /// </summary>
        private sealed class SwapMapper : java.util.function.Function
        {
            private readonly SegmentSwapOperator owner;

            internal SwapMapper(SegmentSwapOperator owner)
            {
                this.owner = owner;
            }

            public object apply(object entity)
            {
                return owner.SwapSegments((com.draravan.jopt.member.bucket.entity.IEntity)entity);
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
    }
}

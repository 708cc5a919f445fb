/*
 * Randomly pulls the hard-constrained elements out of up to two routes of each entity and scatters
 * them back among the routes that lost any. invoke streams every input entity through
 * ReinsertMapper, which calls ReinsertHardNodes. That method copies only the chosen routes with
 * partialCopy and uses the shared ConditionWatchdog to find the hard nodes. It then removes them,
 * shuffles them and re-adds each one to a randomly picked freed route, marking every touched route
 * as unassessed. Results come back in input order.
 */
using EntityCostAssessment = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
using ConditionWatchdog = com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog;
using IConditionWatchdog = com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog;

namespace com.draravan.jopt.revision.@operator.c.b
{

    using IKVM.Attributes;
    using java.util.stream;

    [SourceFile(null)]
    public class HardNodeReinsertOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
    {

        /// <summary>
        /// Reported by getMaxAssignableProbabilityScore; starts at 10000, and the setter replaces
        /// it with no range check.
        /// </summary>
        private int maxProbabilityScore = 10000;
        /// <summary>
        /// One watchdog per operator instance, which ReinsertHardNodes uses to pick out the
        /// hard-constrained elements of a route.
        /// </summary>
        private IConditionWatchdog watchdog = new ConditionWatchdog();

        public override java.util.List invoke(java.util.List orginalEntities)
        {
            // Null and empty input are rejected before any work, so the stream below always has at
            // least one entity.
            if (orginalEntities == null || orginalEntities.isEmpty())
            {
                throw new java.lang.IllegalArgumentException("Entities can't be empty or null!"); 
            }
            // Each entity is mapped on its own, so the result has as many entries as the input and
            // in the same order; a null entry comes back as null.
            java.util.List newSelection = (java.util.List)orginalEntities.stream().map(new ReinsertMapper(this)).collect(java.util.stream.Collectors.toList());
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
            return 1;
        }

        /// <summary>
        /// {@inheritDoc} 
        /// </summary>
        /// <param name="ca">
        ///            the entity cost assessor to use for assessing incremental
        ///            modifications </param>
        public HardNodeReinsertOperator(EntityCostAssessment ca) : base(ca)
        {
        }

        /// <summary>
        /// Operator implementation. Removes the hard constrained elements of two
        /// random routes and reinserts them randomly into the routes they were
        /// taken from. Entities are partial copies (deep structure copy only of
        /// routes and elements which are mutated) and modified locally.
        /// </summary>
        private com.draravan.jopt.member.bucket.entity.IEntity ReinsertHardNodes(com.draravan.jopt.member.bucket.entity.IEntity entity)
        {
            // freedElements only gains entries in the same step that adds their route to
            // freedRoutes, so whenever the reinsertion loop has an element there is a route to put
            // it in.
            java.util.ArrayList freedElements = new java.util.ArrayList();
            java.util.ArrayList freedRoutes = new java.util.ArrayList();

            if (entity == null)
            {
                return entity;
            }

            int routeCount = entity.getRouteCount();
            // no exception, simply pending operation
            if (routeCount == 0)
            {
                return entity;
            }

            // pick two random routes
            // then remove their hard constrained elements
            // and insert them inside the freed routes randomly
            int randRouteIndex1 = nextInt(routeCount).intValue();
            // The two indices are drawn independently from 0 to routeCount - 1 and can be equal.
            int randRouteIndex2 = nextInt(routeCount).intValue();
            // These are routes of the input entity, naming what partialCopy has to duplicate.
            java.util.ArrayList routesToCopy = new java.util.ArrayList(2);
            routesToCopy.add(entity.getRoute(randRouteIndex1));
            routesToCopy.add(entity.getRoute(randRouteIndex2));

            // only partial copy
            entity = entity.partialCopy(routesToCopy);

            // The list is rebuilt from the copy by the same indices, so the edits below land on
            // the copied routes and not on the routes of the entity passed in.
            routesToCopy = new java.util.ArrayList(2);
            routesToCopy.add(entity.getRoute(randRouteIndex1));
            routesToCopy.add(entity.getRoute(randRouteIndex2));

            // operate on partial copies
            java.util.Iterator it = routesToCopy.iterator();
            while (it.hasNext())
            {
                com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) it.next();
                // Finalized routes keep their elements and their assessment flag.
                if (route.isFinalized())
                {
                    continue;
                }
                // The watchdog gets a separate list, because the route's own elements are changed
                // right after by removeAllFromOptimizableElements.
                java.util.ArrayList optList = new java.util.ArrayList(route.getRouteOptimizableElements());
                java.util.List filteredHardNodes = watchdog.filterHardNode(getAssessor(), route, optList, true, false);
                if (!filteredHardNodes.isEmpty())
                {
                    freedElements.addAll(filteredHardNodes);
                    route.removeAllFromOptimizableElements(filteredHardNodes);
                    // A route is only flagged and recorded as freed when it actually lost
                    // elements.
                    route.setIsUnassessed(true);
                    freedRoutes.add(route);
                }
            }

            // shuffle freed elements
            long seed = java.lang.System.nanoTime();
            // A time-seeded Random sets the insertion order independently of the operator's
            // nextInt draws.
            java.util.Collections.shuffle(freedElements, new java.util.Random(seed));

            // add randomly the freed elements
            java.util.Iterator freedIt = freedElements.iterator();
            while (freedIt.hasNext())
            {
                com.draravan.jopt.member.unit.IOptimizationElement element = (com.draravan.jopt.member.unit.IOptimizationElement) freedIt.next();
                int indxRoute = 0;
                if (!freedRoutes.isEmpty())
                {
                    indxRoute = nextInt(freedRoutes.size()).intValue();
                }
                com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) freedRoutes.get(indxRoute);
                // Each element goes to a uniformly chosen freed route, so with two freed routes it
                // may land in the route it did not come from.
                route.addOptimizableElement(element);
                route.setIsUnassessed(true);
            }

            // For a null entity or zero routes the argument itself was returned above; otherwise
            // this is the partial copy.
            return entity;
        }

        /// <summary>
        /// Adapts ReinsertHardNodes to the Java Function interface for the stream in invoke;
        /// compose and andThen delegate to the interface's default implementations.
        /// </summary>
        private sealed class ReinsertMapper : java.util.function.Function
        {
            private readonly HardNodeReinsertOperator owner;

            internal ReinsertMapper(HardNodeReinsertOperator owner)
            {
                this.owner = owner;
            }

            public object apply(object entity)
            {
                return owner.ReinsertHardNodes((com.draravan.jopt.member.bucket.entity.IEntity)entity);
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

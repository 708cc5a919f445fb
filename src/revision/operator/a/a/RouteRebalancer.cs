/*
 * Moves nodes out of open routes that break route-time rules and into open routes that break none,
 * for each entity separately. invoke maps every entity through Rebalance. Rebalance assesses the
 * entity and ranks the violating routes by max-route-time cost, highest first. It ranks the
 * violation-free routes by route-time cost, lowest first, and then hands violating routes one by
 * one to TryRelocateElements until a per-entity number of them succeed. TryRelocateElements asks
 * CollectRemovableNodes which nodes to pull out and TryInsertIntoRoute where each can go, then
 * swaps the changed route copies into a partial copy of the entity. One receiving-route list is
 * shared across all violating routes of an entity, so later relocations see the routes that
 * earlier ones extended.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.revision.@operator;
using com.draravan.jopt.revision.@operator.helper.condition;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.revision.@operator.a.a
{
    /// <summary>
    /// Works on one entity at a time. The nested classes below implement the Java-style functional
    /// interfaces by forwarding to the private helpers of this class.
    /// </summary>
    public sealed class RouteRebalancer : ProbabilisticOperator
    {
        /// <summary>
        /// Vetoes an insertion whenever auditNode2Route returns any non-null result.
        /// </summary>
        private IConditionWatchdog conditionWatchdog;
        /// <summary>
        /// Stateful and shared by every call on this operator: HasOverlap sets its input and then
        /// reads the overlap, so those two calls must stay paired.
        /// </summary>
        private IDutyHourCorrelator dutyHourCorrelator;
        /// <summary>
        /// Starts at 10000 and changes only through setMaxAssignableProbabilityScore.
        /// </summary>
        private int maxAssignableProbabilityScore;

        public RouteRebalancer(IEntityCostAssessor costAssessor) : base(costAssessor)
        {
            this.conditionWatchdog = new ConditionWatchdog();
            this.dutyHourCorrelator = new DutyHoursCorrelator();
            this.maxAssignableProbabilityScore = 10000;
        }

        /// <summary>
        /// Returns a new list with one result per input entity, in input order; each result is
        /// either the entity itself or a rebalanced partial copy.
        /// </summary>
        public override List invoke(List orginalEntities)
        {
            // A null or empty list is rejected with IllegalArgumentException before any entity is
            // touched.
            if (orginalEntities == null || orginalEntities.isEmpty())
            {
                string message = "Entities can't be empty or null!";
                throw new java.lang.IllegalArgumentException(message);
            }
            // A null entry passes through map as null, because Rebalance returns null for it.
            return (List)((Collection)orginalEntities).stream().map(new EntityRebalanceFunction(this)).collect(Collectors.toList());
        }

        /// <summary>
        /// Reverses the arguments to sort descending: with costs 5 and 8, the route costing 8 comes
        /// first.
        /// </summary>
        private static int CompareByMaxRouteTimeCostDescending(ILogicEntityRoute first, ILogicEntityRoute second)
        {
            return java.lang.Double.compare(second.getRouteCostAndViolationController().getCostMaxRouteTime(), first.getRouteCostAndViolationController().getCostMaxRouteTime());
        }

        /// <summary>
        /// Used after relocation to strip moved nodes from the reduced copy of a violating route.
        /// </summary>
        private static void RemoveElement(ILogicEntityRoute route, INode node)
        {
            route.removeOptimizableElement((IOptimizationElement)node);
        }

        /// <summary>
        /// True only for a strictly positive overlap, so windows that merely touch with zero
        /// overlap do not count. The element hours go in first and the route hours second.
        /// </summary>
        private bool HasOverlap(IDutyHours routeDutyHours, IDutyHours elementDutyHours)
        {
            this.dutyHourCorrelator.setCorrelationInput(elementDutyHours, routeDutyHours);
            return this.dutyHourCorrelator.getOverlap() > 0L;
        }

        /// <summary>
        /// Same test as IsOpen; the two are used by different filters.
        /// </summary>
        private static bool IsUnfinalized(ILogicEntityRoute route)
        {
            return !route.isFinalized();
        }

        /// <summary>
        /// Ascending by route-time cost, so the cheapest receiving route is tried first.
        /// </summary>
        private static int CompareByRouteTimeCost(ILogicEntityRoute first, ILogicEntityRoute second)
        {
            return java.lang.Double.compare(first.getRouteCostAndViolationController().getCostRouteTime(), second.getRouteCostAndViolationController().getCostRouteTime());
        }

        /// <summary>
        /// Marks a route as a candidate to give up nodes.
        /// </summary>
        private static bool HasRouteTimeViolations(ILogicEntityRoute route)
        {
            return route.getRouteCostAndViolationController().getNumViolationsRouteTime() > 0;
        }

        private static bool IsOpen(ILogicEntityRoute route)
        {
            return !route.isFinalized();
        }

        /// <summary>
        /// Marks a route as a candidate to receive nodes.
        /// </summary>
        private static bool IsFreeOfRouteTimeViolations(ILogicEntityRoute route)
        {
            return route.getRouteCostAndViolationController().getNumViolationsRouteTime() == 0;
        }

        /// <summary>
        /// Returns the input entity unchanged when there is nothing to do or no relocation
        /// succeeds; otherwise it returns the partial copy that received the exchanges.
        /// </summary>
        private IEntity Rebalance(IEntity curEntity)
        {
            if (curEntity == null)
            {
                return curEntity;
            }
            // Fewer than two routes leaves no other route to receive nodes.
            if (curEntity.getRoutes().size() < 2)
            {
                return curEntity;
            }
            // Allows one successful relocation per ten routes, rounded down, with a floor of one:
            // 25 routes give 2, and 5 routes give 0, which becomes 1.
            int maxExchanges;
            if ((maxExchanges = curEntity.getRoutes().size() / 10) == 0)
            {
                maxExchanges = 1;
            }
            // Forces a fresh assessment so the violation counts and costs read by the filters
            // below are current. This flag is set on the input entity even when it is later
            // returned unchanged.
            curEntity.setIsUnassessed(true);
            base.getAssessor().assess(curEntity, false);
            // Violating routes, worst max-route-time cost first, so the heaviest overloads are
            // relieved first.
            List badRoutes = (List)((Collection)curEntity.getRoutes())
                .stream()
                .filter(new UnfinalizedRouteFilter())
                .filter(new ViolatingRouteFilter())
                .sorted(new RouteMaxCostComparator())
                .collect(Collectors.toList());
            // Without a violating route no node needs to move.
            if (badRoutes.isEmpty())
            {
                return curEntity;
            }
            // Receiving routes, cheapest first. TryRelocateElements replaces entries of this list
            // in place as routes are extended.
            List topRoutes = (List)((Collection)curEntity.getRoutes())
                .stream()
                .filter(new OpenRouteFilter())
                .filter(new ViolationFreeRouteFilter())
                .sorted(new RouteTimeCostComparator())
                .collect(Collectors.toList());
            // All exchanges go into this copy rather than into curEntity.
            IEntity entityCopy = curEntity.partialCopy(new ArrayList());
            // The stream is lazy and limit short-circuits, so relocation, done as a side effect of
            // the filter, stops once maxExchanges routes have succeeded. Failures do not count:
            // with a limit of 2, if A fails and B and C succeed, route D is never tried.
            if (((List)((Collection)badRoutes).stream().filter(new TopRouteExchangeFilter(this, topRoutes, entityCopy)).limit((long)maxExchanges).collect(Collectors.toList())).isEmpty())
            {
                // When no relocation succeeded, the copy is dropped and the input entity is
                // returned.
                return curEntity;
            }
            return entityCopy;
        }

        /// <summary>
        /// Returns true only if at least one node of badRoute found a receiving route. In that case
        /// the entity holds extended receiving routes and a reduced copy of badRoute.
        /// </summary>
        private bool TryRelocateElements(ILogicEntityRoute badRoute, List topRoutes, IEntity en)
        {
            List removableNodes = this.CollectRemovableNodes(badRoute);
            if (removableNodes.isEmpty())
            {
                return false;
            }
            // Only nodes that were actually placed are later removed from the violating route.
            ArrayList movedNodes = new ArrayList();
            Iterator nodeIterator = removableNodes.iterator();
            while (nodeIterator.hasNext())
            {
                INode node = (INode)nodeIterator.next();
                ILogicEntityRoute replacedRoute = null;
                ILogicEntityRoute extendedRoute = null;
                // First fit: the first receiving route in ascending cost order that accepts the
                // node takes it.
                Iterator routeIterator = topRoutes.iterator();
                while (routeIterator.hasNext())
                {
                    ILogicEntityRoute topRoute = (ILogicEntityRoute)routeIterator.next();
                    Optional candidate = this.TryInsertIntoRoute(node, topRoute);
                    if (candidate.isPresent())
                    {
                        movedNodes.add(node);
                        replacedRoute = topRoute;
                        extendedRoute = (ILogicEntityRoute)candidate.get();
                        // Puts the extended copy in place of the old receiving route inside the
                        // entity and marks the entity for reassessment.
                        en.exchangeExistingRouteWithExistingRoute(topRoute, extendedRoute);
                        en.setIsUnassessed(true);
                        // Each node is placed into at most one receiving route.
                        break;
                    }
                }
                // Puts the extended route at the replaced route's position. It is added before the
                // old one is removed so the index is still valid, and later nodes and later
                // violating routes then try the extended route.
                if (replacedRoute != null && extendedRoute != null)
                {
                    int index = topRoutes.indexOf(replacedRoute);
                    topRoutes.add(index, extendedRoute);
                    topRoutes.remove((object)replacedRoute);
                }
            }
            // No node fit anywhere, so the violating route stays as it is in the entity.
            if (movedNodes.isEmpty())
            {
                return false;
            }
            // Works on a copy of the violating route; nodes that found no receiver stay in it.
            ILogicEntityRoute reducedRoute = badRoute.copy();
            ((java.lang.Iterable)movedNodes).forEach(new ElementRemovalConsumer(reducedRoute));
            en.exchangeExistingRouteWithExistingRoute(badRoute, reducedRoute);
            // The reduced route is not assessed here, only marked for later assessment.
            reducedRoute.setIsUnassessed(true);
            return true;
        }

        /// <summary>
        /// Returns an assessed copy of target with the node added, or empty when the node is out of
        /// hours, vetoed, or leaves any max-route-time cost.
        /// </summary>
        private Optional TryInsertIntoRoute(INode dropElement, ILogicEntityRoute target)
        {
            List elementDutyHours = ((IOptimizationElement)dropElement).getDutyHours();
            IDutyHours routeDutyHours = target.getRouteDutyHours();
            // At least one of the element's duty-hour windows must overlap the route's duty hours
            // with positive length.
            if (!((Collection)elementDutyHours).stream().anyMatch(new DutyHoursOverlapFilter(this, routeDutyHours)))
            {
                return Optional.empty();
            }
            // Any non-null audit result rejects the insertion before a copy is made.
            if (this.conditionWatchdog.auditNode2Route(base.getAssessor(), target, dropElement, true) != null)
            {
                return Optional.empty();
            }
            // target is left untouched; only the copy gains the node.
            ILogicEntityRoute extendedRoute = target.copy();
            extendedRoute.addOptimizableElement((IOptimizationElement)dropElement);
            extendedRoute.setIsUnassessed(true);
            // Assessed on its own, without entity-level cost, so the result reflects only this
            // route.
            base.getAssessor().assessRouteIgnoreEntity(extendedRoute);
            // Accepts only an exact zero max-route-time cost; any positive cost, however small,
            // rejects the insertion.
            if (extendedRoute.getRouteCostAndViolationController().getCostMaxRouteTime() == 0d)
            {
                return Optional.of(extendedRoute);
            }
            return Optional.empty();
        }

        /// <summary>
        /// Picks nodes whose single removal lowers the route's max-route-time cost or brings it
        /// near its working-hour limit. Combined removal of all picked nodes is never assessed
        /// here.
        /// </summary>
        private List CollectRemovableNodes(ILogicEntityRoute route)
        {
            ArrayList removableNodes = new ArrayList();
            // An empty route yields an empty list, and TryRelocateElements then reports failure.
            if (route.getRouteOptimizableElements().isEmpty())
            {
                return removableNodes;
            }
            // Sets the baseline cost that each trial removal must beat.
            base.getAssessor().assessRouteIgnoreEntity(route);
            double bestCost = (double)route.getRouteCostAndViolationController().getCostMaxRouteTime();
            // Trials run from the last element to the first.
            ArrayList reversedElements = new ArrayList((Collection)route.getRouteOptimizableElements());
            Collections.reverse(reversedElements);
            Iterator elementIterator = reversedElements.iterator();
            while (elementIterator.hasNext())
            {
                IOptimizationElement element = (IOptimizationElement)elementIterator.next();
                // Each trial starts from a fresh copy of the full route, so every cost reflects
                // one removal alone, not a running total.
                ILogicEntityRoute reducedRoute = route.copy();
                reducedRoute.removeOptimizableElement(element);
                reducedRoute.setIsUnassessed(true);
                base.getAssessor().assessRouteIgnoreEntity(reducedRoute);
                double reducedCost = (double)reducedRoute.getRouteCostAndViolationController().getCostMaxRouteTime();
                // Converts milliseconds to hours: 37800000 ms is 10.5 h.
                double routeHours = reducedRoute.getRouteTimeMillis() / 1000d / 3600d;
                double overtimeHours = (double)(routeHours - reducedRoute.getMaxWorkingHours());
                // Stops at the first removal that clears the cost or leaves under one hour of
                // overtime: a route of 10.5 h against 9 h that drops to 9.8 h has 0.8 h over, so
                // the node is taken and the scan ends.
                if (reducedCost == 0d || overtimeHours < 1d)
                {
                    removableNodes.add((INode)element);
                    break;
                }
                // Otherwise keeps the node only if it beats the best cost so far: baseline 50,
                // then 40 is kept, 45 is skipped, and 30 is kept.
                if (reducedCost < bestCost)
                {
                    bestCost = reducedCost;
                    removableNodes.add((INode)element);
                }
            }
            return removableNodes;
        }

        /// <summary>
        /// Rebalancing needs exactly one entity per call.
        /// </summary>
        public override int getNumRequiredEntites()
        {
            return 1;
        }

        public override void setMaxAssignableProbabilityScore(int maxPropabilityScore)
        {
            this.maxAssignableProbabilityScore = maxPropabilityScore;
        }

        public override int getMaxAssignableProbabilityScore()
        {
            return this.maxAssignableProbabilityScore;
        }

        /// <summary>
        /// Adapter that selects routes which are not finalized, used for the violating-route list.
        /// </summary>
        private sealed class UnfinalizedRouteFilter : Predicate
        {
            internal UnfinalizedRouteFilter()
            {
            }

            public bool test(object route)
            {
                return RouteRebalancer.IsUnfinalized((ILogicEntityRoute)route);
            }

            /// <summary>
            /// The composition methods delegate to the interface's default implementations.
            /// </summary>
            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.@and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Adapter that selects routes with at least one route-time violation.
        /// </summary>
        private sealed class ViolatingRouteFilter : Predicate
        {
            internal ViolatingRouteFilter()
            {
            }

            public bool test(object route)
            {
                return RouteRebalancer.HasRouteTimeViolations((ILogicEntityRoute)route);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.@and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Adapter that orders routes by max-route-time cost, highest first.
        /// </summary>
        private sealed class RouteMaxCostComparator : Comparator
        {
            internal RouteMaxCostComparator()
            {
            }

            /// <summary>
            /// Casts both arguments, so the stream must contain only routes.
            /// </summary>
            public int compare(object first, object second)
            {
                return RouteRebalancer.CompareByMaxRouteTimeCostDescending((ILogicEntityRoute)first, (ILogicEntityRoute)second);
            }

            public Comparator thenComparing(Comparator other)
            {
                return Comparator.__DefaultMethods.thenComparing(this, other);
            }

            public bool equals(object other)
            {
                return java.lang.Object.instancehelper_equals(this, other);
            }

            public Comparator reversed()
            {
                return Comparator.__DefaultMethods.reversed(this);
            }

            public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
            {
                return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
            }

            public Comparator thenComparing(Function keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
            }

            public Comparator thenComparingInt(ToIntFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
            }

            public Comparator thenComparingLong(ToLongFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
            }

            public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
            }
        }

        /// <summary>
        /// Adapter that selects routes which are not finalized, used for the receiving-route list.
        /// </summary>
        private sealed class OpenRouteFilter : Predicate
        {
            internal OpenRouteFilter()
            {
            }

            public bool test(object route)
            {
                return RouteRebalancer.IsOpen((ILogicEntityRoute)route);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.@and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Adapter that selects routes with zero route-time violations.
        /// </summary>
        private sealed class ViolationFreeRouteFilter : Predicate
        {
            internal ViolationFreeRouteFilter()
            {
            }

            public bool test(object route)
            {
                return RouteRebalancer.IsFreeOfRouteTimeViolations((ILogicEntityRoute)route);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.@and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Adapter that orders routes by route-time cost, lowest first.
        /// </summary>
        private sealed class RouteTimeCostComparator : Comparator
        {
            internal RouteTimeCostComparator()
            {
            }

            public int compare(object first, object second)
            {
                return RouteRebalancer.CompareByRouteTimeCost((ILogicEntityRoute)first, (ILogicEntityRoute)second);
            }

            public Comparator thenComparing(Comparator other)
            {
                return Comparator.__DefaultMethods.thenComparing(this, other);
            }

            public bool equals(object other)
            {
                return java.lang.Object.instancehelper_equals(this, other);
            }

            public Comparator reversed()
            {
                return Comparator.__DefaultMethods.reversed(this);
            }

            public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
            {
                return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
            }

            public Comparator thenComparing(Function keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
            }

            public Comparator thenComparingInt(ToIntFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
            }

            public Comparator thenComparingLong(ToLongFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
            }

            public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
            {
                return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
            }
        }

        /// <summary>
        /// Predicate with side effects: each test attempts a relocation and, when it succeeds,
        /// changes both the shared topRoutes list and the entity copy.
        /// </summary>
        private sealed class TopRouteExchangeFilter : Predicate
        {
            private readonly RouteRebalancer owner;
            /// <summary>
            /// The same list object is shared by every test call for one entity.
            /// </summary>
            private readonly List topRoutes;
            private readonly IEntity entity;

            internal TopRouteExchangeFilter(RouteRebalancer owner, List topRoutes, IEntity entity)
            {
                this.owner = owner;
                this.topRoutes = topRoutes;
                this.entity = entity;
            }

            public bool test(object route)
            {
                return this.owner.TryRelocateElements((ILogicEntityRoute)route, this.topRoutes, this.entity);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.@and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Removes each given node from the captured route; used on the reduced copy of a violating
        /// route.
        /// </summary>
        private sealed class ElementRemovalConsumer : Consumer
        {
            private readonly ILogicEntityRoute route;

            internal ElementRemovalConsumer(ILogicEntityRoute route)
            {
                this.route = route;
            }

            public void accept(object node)
            {
                RouteRebalancer.RemoveElement(this.route, (INode)node);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        /// <summary>
        /// Matches a duty-hour window that overlaps the captured route duty hours. It goes through
        /// the owner's shared correlator.
        /// </summary>
        private sealed class DutyHoursOverlapFilter : Predicate
        {
            private readonly RouteRebalancer owner;
            private readonly IDutyHours routeDutyHours;

            internal DutyHoursOverlapFilter(RouteRebalancer owner, IDutyHours routeDutyHours)
            {
                this.owner = owner;
                this.routeDutyHours = routeDutyHours;
            }

            public bool test(object dutyHours)
            {
                return this.owner.HasOverlap(this.routeDutyHours, (IDutyHours)dutyHours);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.@and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.@or(this, other);
            }
        }

        /// <summary>
        /// Maps one entity to its rebalanced result for the stream in invoke.
        /// </summary>
        private sealed class EntityRebalanceFunction : Function
        {
            private readonly RouteRebalancer owner;

            internal EntityRebalanceFunction(RouteRebalancer owner)
            {
                this.owner = owner;
            }

            public object apply(object entity)
            {
                return this.owner.Rebalance((IEntity)entity);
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

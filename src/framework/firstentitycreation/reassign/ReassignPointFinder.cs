/*
 * Finds the best place to insert one unplaced node into an entity of routes, inserts it there and
 * reassesses the entity. Reassign first asks FindCandidates for at most one candidate per route. A
 * route yields a candidate only when it is not finalized, is at most 7200 seconds over its maximum
 * working hours, and has a duty window that overlaps one of the node's duty hours. For each
 * candidate route, FindReassignPoints tries the node at every position on a partial copy of the
 * entity and assesses that copy, giving points sorted by joined cost. Reassign takes the first
 * valid point and applies it through InjectAtPoint. The nested classes are function objects for
 * the java.util.stream pipelines, and every overlap test goes through the instance's one duty-hour
 * correlator.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.revision.@operator.helper.condition;
using ikvm.@internal;
using java.util;
using java.util.function;
using org.apache.logging.log4j;

namespace com.draravan.jopt.framework.firstentitycreation.reassign
{
    /// <summary>
    /// Apart from the static logger and comparator, each instance owns its helpers. The duty-hour
    /// correlator is mutable and reconfigured by every overlap test, so calls that run at the same
    /// time on one instance would share its input.
    /// </summary>
    public class ReassignPointFinder : java.lang.Object
    {
        /// <summary>
        /// Audits whether a route can take the node at all; FindReassignPoints drops a route as
        /// soon as this audit returns a non-null result.
        /// </summary>
        private ConditionWatchdog conditionWatchdog;

        private IPillarDropper pillarDropper;

        /// <summary>
        /// Shared by all instances, set in the static constructor, and written to only when a node
        /// is handed to the unassigner.
        /// </summary>
        private static Logger logger;

        /// <summary>
        /// Holds whatever pair was last passed to setCorrelationInput; HasOverlap sets the pair and
        /// reads the overlap back in one step, so its state between calls carries no meaning.
        /// </summary>
        private IDutyHourCorrelator dutyHourCorrelator;

        /// <summary>
        /// Orders reassign points by ascending joined cost. Collections.sort in FindReassignPoints
        /// uses it directly, and the stream sort in Reassign uses it through
        /// ReassignPointComparerWrapper.
        /// </summary>
        private static Comparator joinedCostComparator;

        /// <summary>
        /// Has an empty body, but calling any static method first makes the runtime run the static
        /// constructor, which sets the logger and the comparator.
        /// </summary>
        public static void RunStaticInitializer()
        {
        }

        /// <summary>
        /// Each finder gets its own watchdog, dropper and correlator, so two finders never share
        /// correlator state.
        /// </summary>
        public ReassignPointFinder()
        {
            conditionWatchdog = new ConditionWatchdog();
            pillarDropper = new PillarDroper();
            dutyHourCorrelator = new DutyHoursCorrelator();
        }

        static ReassignPointFinder()
        {
            // Obtained once per type through the class literal, so all instances log under the
            // same logger.
            logger = LogManager.getLogger(ClassLiteral<ReassignPointFinder>.Value);
            // comparingDouble over the joined cost gives ascending order: the cheapest point sorts
            // first, and points priced at double.MaxValue sort last.
            joinedCostComparator = Comparator.comparingDouble(new JoinedCostComparer());
        }

        /// <summary>
        /// Reassigns one left-over node into the entity at the best point found on the routes
        /// whose duty hours overlap the node's opening hours, and reassesses the entity. Without
        /// doLazy the cheapest valid point over all these routes is taken. With doLazy the routes
        /// that already have stops are tried before the empty ones, and the cheapest valid point
        /// of the first route that has one is taken. When no valid point exists the node goes to
        /// the unassigner if directlyUnassign is set, and otherwise stays out of the entity.
        /// </summary>
        public void Reassign(IEntity en, INode node, IEntityCostAssessor ca, com.draravan.jopt.member.unit.unassign.INodeUnassigner unassigner, bool doLazy, bool directlyUnassign)
        {
            // Holds at most one candidate per route, in route index order. An entity with no
            // fitting route gives an empty list, hence no points, and control falls through to the
            // unassign branch below.
            List candidates = FindCandidates(en, node);
            java.util.stream.Stream routes = candidates.stream();
            // Concatenation keeps each group in route index order: candidates on routes with stops
            // or pillars come first, then routes with neither. Example: routes 0 (empty), 1 (busy)
            // and 2 (busy) are visited as 1, 2, 0.
            if (doLazy)
                routes = java.util.stream.Stream.concat(candidates.stream().filter(new NonEmptyCandidatePredicate()), candidates.stream().filter(new NonEmptyCandidatePredicate().negate()));
            // Each route's points come sorted by cost. The stream is lazy, so a lazy reassign
            // stops at the first route with a valid point; otherwise all points are sorted again.
            java.util.stream.Stream points = routes.mapToInt(new CandidateIndexSelector())
                .mapToObj(new ReassignPointsMapper(this, ca, node, en))
                .filter(new NonNullListPredicate())
                .flatMap(new ListToStreamFunction());
            // Without lazy mode the points of every candidate route go into one global sort, so
            // sorted() must consume the whole stream. FindReassignPoints, with its per-position
            // assessments, then runs on each candidate route.
            if (!doLazy)
                points = points.sorted(new ReassignPointComparerWrapper(joinedCostComparator));
            // Points marked invalid, such as those caught by the arrival-time check in
            // FindReassignPoints, are skipped. Equal joined costs keep stream order, because
            // sorting an ordered stream is stable.
            Optional best = points.filter(new ValidPointPredicate()).findFirst();
            if (best.isPresent())
            {
                // The real entity is changed only here; every earlier assessment ran on entities
                // returned by partialCopy.
                InjectAtPoint(ca, en, node, (IReassignPoint)best.get());
                return;
            }
            // When directlyUnassign is false or no unassigner is given, the method simply returns:
            // the node is neither placed nor recorded by this code.
            if (directlyUnassign && unassigner != null)
            {
                logger.debug("No reassign point found for node " + ((IOptimizationElement)node).getId() + ", unassigning it.");
                // The node is passed on as a one-element immutable list.
                unassigner.addUnassignedNodes(Collections.singletonList(node));
            }
        }

        /// <summary>
        /// Boxes value plus offset as a new Integer; for example, offset 2 and value 5 give 7.
        /// IntegerOffsetOperator calls it.
        /// </summary>
        private static java.lang.Integer AddOffset(int offset, java.lang.Integer value)
        {
            return java.lang.Integer.valueOf(value.intValue() + offset);
        }

        /// <summary>
        /// Builds one reassign point for each insertion position of the node in route routeIndex
        /// and returns the points sorted by ascending joined cost. A finalized route, or one the
        /// watchdog rejects, yields a new empty list rather than null. A route with n optimizable
        /// elements gives n + 1 points, and each costs one partial copy and one full assessment.
        /// </summary>
        private List FindReassignPoints(IEntityCostAssessor costAssessor, INode node, IEntity entity, int routeIndex)
        {
            ILogicEntityRoute route = entity.getRoute(routeIndex);
            ArrayList reassignPoints = new ArrayList();
            if (route.isFinalized())
                return new ArrayList();
            // The watchdog is given the assessor, route and node; any non-null result rejects the
            // whole route before any copy is made.
            if (conditionWatchdog.auditNode2Route(costAssessor, route, node, true) != null)
                return new ArrayList();
            // Positions run from n down to 0: n puts the node after the last element and 0 before
            // the first. With three elements, points are added for positions 3, 2, 1, 0.
            // Collections.sort is stable, so equal costs keep this order and the later position
            // wins a tie.
            for (int position = route.getRouteOptimizableElementCount(); position >= 0; position--)
            {
                // A new copy is taken for every position, so each trial starts from the entity's
                // own route and not from the route changed in the previous pass.
                ILogicEntityRoute originalRoute = entity.getRoute(routeIndex);
                IEntity clonedEntity = entity.partialCopy(new ArrayList(Collections.singletonList(originalRoute)));
                ILogicEntityRoute clonedRoute = clonedEntity.getRoute(routeIndex);
                bool isFirstPosition = position == 0;
                // The count is read from the original route; the cloned route grows by one once
                // the node is added.
                bool isLastPosition = position == route.getRouteOptimizableElementCount();
                // Inserting at position shifts the element that held it, if there is one, to
                // position + 1.
                clonedRoute.addOptimizableElement((IOptimizationElement)node, position);
                clonedRoute.setIsUnassessed(true);
                IOptimizationElement subsequentElement = null;
                if (!isLastPosition)
                    subsequentElement = clonedRoute.getRouteOptimizableElement(position + 1);
                // The details request is set before assess because CreateReassignPoint reads
                // per-element detail items, for the node and its follower, from this route
                // afterwards.
                clonedRoute.setRequestElementDetails(true);
                // Both the route and the entity are flagged as unassessed before the assessor runs
                // on the copy.
                clonedEntity.setIsUnassessed(true);
                costAssessor.assess(clonedEntity, false);
                // Argument order matters here: routeIndex, then position, then the first and last
                // flags. The nine-parameter overload stores them as route index, element position
                // and would-be-first and would-be-last flags.
                IReassignPoint reassignPoint = CreateReassignPoint(node, entity, clonedEntity, clonedRoute, subsequentElement, routeIndex, position, isFirstPosition, isLastPosition);
                reassignPoints.add(reassignPoint);
                // The point stays in the list but is marked invalid with the lockdown disqualifier
                // when the injected node's arrival time plus 1000 is below zero. For example, an
                // arrival of -5000 gives -4000. Its cost of double.MaxValue sends it to the end of
                // the sort below.
                if (reassignPoint.getInjectedNodeDetailItem().getArrivalTime() + 1000L < 0L)
                {
                    reassignPoint.setIsValid(false);
                    reassignPoint.setDisqualifier(IReassignPoint.Disqualifier.LockdownValue);
                    reassignPoint.setJoinedCost(double.MaxValue);
                }
            }
            // Sorting runs after the loop, so points forced to double.MaxValue end up last.
            Collections.sort(reassignPoints, joinedCostComparator);
            return reassignPoints;
        }

        /// <summary>
        /// Reads the flag that the nine-parameter CreateReassignPoint sets to true and that the
        /// arrival-time check may clear.
        /// </summary>
        private static bool IsValidPoint(IReassignPoint point)
        {
            return point.isValid();
        }

        /// <summary>
        /// True for a route with optimizable elements or pillars; Reassign uses this split for lazy
        /// ordering.
        /// </summary>
        private static bool IsOnNonEmptyRoute(ReassignCandidate candidate)
        {
            if (candidate.IsEmptyRoute)
                return false;
            return true;
        }

        /// <summary>
        /// Decides whether route routeIndex may receive the node and which of the node's duty hours
        /// it matches. It rejects a finalized route, a route more than 7200 seconds over its
        /// maximum working hours, and a node with no duty hours. It also rejects a route whose duty
        /// window lies wholly outside the node's span. Otherwise it returns a candidate for an
        /// overlapping duty hour, chosen as described below, or empty when none overlaps.
        /// </summary>
        private Optional FindCandidate(IEntity entity, INode node, int routeIndex)
        {
            ILogicEntityRoute route = (ILogicEntityRoute)entity.getRoutes().get(routeIndex);
            double routeTimeHours = route.getRouteTimeMillis() / 1000d / 3600d;
            // Example: a route time of 36,000,000 ms is 10 hours. With a maximum of 7.5 hours the
            // overtime is 2.5 hours, or 9000 s, above 7200, so the route is rejected. A maximum of
            // 8.5 hours leaves 5400 s and passes.
            double overtimeSeconds = (routeTimeHours - route.getMaxWorkingHours()) * 3600d;
            if (overtimeSeconds > 7200d || route.isFinalized())
                return Optional.empty();
            IDutyHours routeDutyHours = route.getRouteDutyHours();
            List dutyHours = ((IOptimizationElement)node).getDutyHours();
            int dutyHourCount = dutyHours.size();
            if (dutyHourCount == 0)
                return Optional.empty();
            // The span runs from the begin of element 0 to the end of the last element, so the
            // list is read as time ordered. All four bounds are truncated to whole seconds.
            long firstBegin = ((IDutyHours)dutyHours.get(0)).getTimeWindow().getHoursBeginInMillis() / 1000L;
            long lastEnd = ((IDutyHours)dutyHours.get(dutyHourCount - 1)).getTimeWindow().getHoursEndInMillis() / 1000L;
            long routeBegin = routeDutyHours.getTimeWindow().getHoursBeginInMillis() / 1000L;
            long routeEnd = routeDutyHours.getTimeWindow().getHoursEndInMillis() / 1000L;
            // Example: a node span of 1000 to 5000 s against a route window of 6000 to 9000 s is
            // rejected because 5000 < 6000. Windows that only touch pass this quick test and are
            // left to HasOverlap.
            if (firstBegin > routeEnd || lastEnd < routeBegin)
                return Optional.empty();
            // A route counts as empty only when it has neither optimizable elements nor pillars.
            bool isEmptyRoute = route.getRouteOptimizableElements().isEmpty() && route.getRoutePillars().isEmpty();
            int workingHoursIndex = route.getCurrentVisitingResourceWorkingHoursIndex();
            IResource resource = route.getCurrentVisitingResource();
            // With fewer than ten duty hours, each is tested in list order and the first
            // overlapping one becomes the candidate; CreateCandidate looks up its index.
            if (dutyHours.size() < 10)
                return ((Collection)dutyHours).stream()
                    .filter(new DutyHoursOverlapFilter(this, routeDutyHours))
                    .map(new IndexedDutyHoursCandidateMapper(this, dutyHours, node, resource, workingHoursIndex, routeIndex, isEmptyRoute))
                    .findFirst();
            // From ten duty hours on, the index is estimated as if the duty hours were spread
            // evenly over the span. Example: a span of 0 to 864000 s over 10 entries gives 86400 s
            // each, and a route starting at 259200 s estimates index 3.
            long averageSeconds = (lastEnd - firstBegin) / dutyHourCount;
            int estimatedIndex = (int)((routeBegin - firstBegin) / averageSeconds);
            // A route starting before the span gives a negative estimate, and one starting far
            // after it an index past the end; both are clamped into 0 to count - 1.
            estimatedIndex = System.Math.Max(0, System.Math.Min(estimatedIndex, dutyHourCount - 1));
            int matchIndex = -1;
            if (HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex)))
                matchIndex = estimatedIndex;
            // Searches outward from the estimate, trying estimate - offset before estimate +
            // offset at each distance. With estimate 3 the order is 3, 2, 4, 1, 5, 0, 6 and so on,
            // skipping indices outside the list. The nearest overlap wins, and the lower index
            // wins at equal distance; offsets up to count - 1 reach every index.
            for (int offset = 1; matchIndex < 0 && offset < dutyHourCount; offset++)
            {
                if (estimatedIndex - offset >= 0 && HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex - offset)))
                    matchIndex = estimatedIndex - offset;
                else if (estimatedIndex + offset < dutyHourCount && HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex + offset)))
                    matchIndex = estimatedIndex + offset;
            }
            if (matchIndex < 0)
                return Optional.empty();
            // With a preferred day, the node's preferred-hours controller derives the delta from
            // the matched index; otherwise the delta is the matched index itself.
            bool hasPreferredHours = ((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay();
            int deltaPreferredMatch = matchIndex;
            if (hasPreferredHours)
                deltaPreferredMatch = ((IOptimizationElement)node).getPreferredHoursInteractionController().getDeltaPreferreIndex(matchIndex);
            return Optional.of(new ReassignCandidate(this, resource, workingHoursIndex, matchIndex, routeIndex, isEmptyRoute, hasPreferredHours, deltaPreferredMatch));
        }

        /// <summary>
        /// Loads the pair into the shared correlator and asks for its overlap. Only a strictly
        /// positive overlap counts, so an overlap of zero is no match.
        /// </summary>
        private bool HasOverlap(IDutyHours routeDutyHours, IDutyHours elementDutyHours)
        {
            dutyHourCorrelator.setCorrelationInput(elementDutyHours, routeDutyHours);
            if (dutyHourCorrelator.getOverlap() > 0L)
                return true;
            return false;
        }

        /// <summary>
        /// Fills a new point from an assessed route that already contains the node. joinedCost is
        /// the cost after injection and baseCost the cost before it. routeBeforeInjection may be
        /// null, which leaves the before-summary and the subsequent-node details unset.
        /// </summary>
        private static IReassignPoint CreateReassignPoint(INode node,
            ILogicEntityRoute routeAfterInjection,
            double joinedCost,
            double baseCost,
            IOptimizationElement subsequentElement,
            ILogicEntityRoute routeBeforeInjection)
        {
            IReassignPoint reassignPoint = new ReassignPoint();
            // The node's detail item in the assessed copy; it also supplies the element id used
            // below to look up the node's violations.
            ILogicRouteElementDetailItem virtuallyInjectedItem = routeAfterInjection.getRouteElementsDetailController().getElementDetails(node);
            reassignPoint.setCurrentVisitingResource(routeAfterInjection.getCurrentVisitingResource());
            reassignPoint.setCurrentVisitingResourceWorkingHourIndex(routeAfterInjection.getCurrentVisitingResourceWorkingHoursIndex());
            reassignPoint.setJoinedCost(joinedCost);
            reassignPoint.setOriginalJoinedCost(baseCost);
            reassignPoint.setViolationSummaryAfterInjection(routeAfterInjection.getRouteCostAndViolationController().getViolationSummary());
            if (routeBeforeInjection != null)
                reassignPoint.setViolationSummaryBeforeInjection(routeBeforeInjection.getRouteCostAndViolationController().getViolationSummary());
            ILogicRouteElementDetailItem recalculatedDetailItem;
            ILogicRouteElementDetailItem originalItem;
            // Runs only when the node was inserted before an existing element; at the last
            // position subsequentElement is null and these details stay unset.
            if (subsequentElement != null && routeBeforeInjection != null)
            {
                recalculatedDetailItem = routeAfterInjection.getRouteElementsDetailController().getElementDetails(subsequentElement);
                originalItem = routeBeforeInjection.getRouteElementsDetailController().getElementDetails(subsequentElement);
                reassignPoint.invokeSubseqeuntNodeDetailsOld(originalItem);
                reassignPoint.invokeSubsequentNodeDetailsNew(recalculatedDetailItem);
            }

            // Set on every point, whatever the position, because the arrival-time check in
            // FindReassignPoints reads this item.
            reassignPoint.invokeInjectedNodeDetails(virtuallyInjectedItem);
            List injectedViolations = routeAfterInjection.getRouteCostAndViolationController().getNodeViolations(virtuallyInjectedItem.getElement().getId());
            // A null or empty violation list is replaced by a new empty ArrayList, so callers
            // always receive a list object.
            if (injectedViolations == null || injectedViolations.isEmpty())
                reassignPoint.setInjectedNodeViolations(new ArrayList());
            else
                reassignPoint.setInjectedNodeViolations(injectedViolations);
            return reassignPoint;
        }

        /// <summary>
        /// Builds a candidate for the duty hours picked by the short-list scan. indexOf returns the
        /// first equal entry, so with duplicate duty hours the lower index is recorded.
        /// </summary>
        private ReassignCandidate CreateCandidate(List dutyHours, INode node, IResource resource, int workingHoursIndex, int routeIntraIndex, bool isEmptyRoute, IDutyHours matchingDutyHours)
        {
            int elementIndex = dutyHours.indexOf(matchingDutyHours);
            bool hasPreferedHours = ((IOptimizationElement)node).getPreferredHoursInteractionController().hasPreferredDay();
            int deltaPreferedMatch = elementIndex;
            if (hasPreferedHours)
                deltaPreferedMatch = ((IOptimizationElement)node).getPreferredHoursInteractionController().getDeltaPreferreIndex(elementIndex);
            return new ReassignCandidate(this, resource, workingHoursIndex, elementIndex, routeIntraIndex, isEmptyRoute, hasPreferedHours, deltaPreferedMatch);
        }

        /// <summary>
        /// Method form of isPresent behind the two optional-filter predicates.
        /// </summary>
        private static bool IsPresent(Optional candidate)
        {
            return candidate.isPresent();
        }

        /// <summary>
        /// Returns the candidate's route index for CandidateRouteIntraIndexSelector.
        /// </summary>
        private static int GetRouteIntraIndex(ReassignCandidate candidate)
        {
            return candidate.RouteIntraIndex;
        }

        /// <summary>
        /// Calls get without a check; the pipelines reach it only after a presence filter, and an
        /// empty optional would throw.
        /// </summary>
        private static ReassignCandidate UnwrapCandidate(Optional candidate)
        {
            return (ReassignCandidate)candidate.get();
        }

        /// <summary>
        /// Returns the same route index as GetRouteIntraIndex, for CandidateIndexSelector, which
        /// Reassign uses.
        /// </summary>
        private static int ReadRouteIntraIndex(ReassignCandidate candidate)
        {
            return candidate.RouteIntraIndex;
        }

        /// <summary>
        /// Runs the same per-position trial as the four-parameter overload on route routeIndex of
        /// ten and returns its points sorted by ascending joined cost, or a new empty list for a
        /// finalized or rejected route.
        /// </summary>
        private List FindReassignPoints(IEntityCostAssessor ca,
            INode e,
            IEntity ten,
            int routeIndex,
            long curLDStopMillis)
        {
            ILogicEntityRoute route = ten.getRoute(routeIndex);
            ArrayList reassignPoints = new ArrayList();
            if (route.isFinalized())
                return new ArrayList();
            if (conditionWatchdog.auditNode2Route(ca, route, e, true) != null)
                return new ArrayList();
            // As above, positions run from the element count down to 0, each on a fresh partial
            // copy, so the later position keeps a cost tie after the stable sort.
            for (int position = route.getRouteOptimizableElementCount(); position >= 0; position--)
            {
                ILogicEntityRoute originalRoute = ten.getRoute(routeIndex);
                IEntity clonedEntity = ten.partialCopy(new ArrayList(Collections.singletonList(originalRoute)));
                ILogicEntityRoute clonedRoute = clonedEntity.getRoute(routeIndex);
                bool isFirstPosition = position == 0;
                bool isLastPosition = position == route.getRouteOptimizableElementCount();
                clonedRoute.addOptimizableElement((IOptimizationElement)e, position);
                clonedRoute.setIsUnassessed(true);
                IOptimizationElement subsequentElement = null;
                if (!isLastPosition)
                    subsequentElement = clonedRoute.getRouteOptimizableElement(position + 1);
                clonedRoute.setRequestElementDetails(true);
                clonedEntity.setIsUnassessed(true);
                ca.assess(clonedEntity, false);
                IReassignPoint reassignPoint = CreateReassignPoint(e, ten, clonedEntity, clonedRoute, subsequentElement, routeIndex, position, isFirstPosition, isLastPosition);
                reassignPoints.add(reassignPoint);
                // Same arrival-time rule: the point is kept, marked invalid with the lockdown
                // disqualifier and priced at double.MaxValue so that it sorts last.
                if (reassignPoint.getInjectedNodeDetailItem().getArrivalTime() + 1000L < 0L)
                {
                    reassignPoint.setIsValid(false);
                    reassignPoint.setDisqualifier(IReassignPoint.Disqualifier.LockdownValue);
                    reassignPoint.setJoinedCost(double.MaxValue);
                }
            }
            Collections.sort(reassignPoints, joinedCostComparator);
            return reassignPoints;
        }

        /// <summary>
        /// Wraps the six-parameter overload, taking costs from the copied and original entities.
        /// The trailing parameters receive, in order, the route index, the insertion position, the
        /// first-position flag and the last-position flag, and the setters below store them in that
        /// order. Every point starts valid.
        /// </summary>
        private static IReassignPoint CreateReassignPoint(
          INode node,
          IEntity orgEntity,
          IEntity clonedInjectedEntity,
          ILogicEntityRoute clonedInjectedRoute,
          IOptimizationElement subsequentElement,
          int clonedRouteOfferedNodeAfterInjectionIndices,
          int clonedEntityRouteIndex,
          bool elementInterRouteIndex,
          bool isFirstElement)
        {
            // orgEntity.getRoute returns the route without the node, so its violation summary and
            // detail items serve as the before-injection state.
            IReassignPoint reassignPoint = CreateReassignPoint(node, clonedInjectedRoute, clonedInjectedEntity.getJoinedCost(), orgEntity.getJoinedCost(), subsequentElement, orgEntity.getRoute(clonedRouteOfferedNodeAfterInjectionIndices));
            reassignPoint.setWouldBeFirstItem(elementInterRouteIndex);
            reassignPoint.setWouldBeLastItem(isFirstElement);
            reassignPoint.setRouteIndex(clonedRouteOfferedNodeAfterInjectionIndices);
            reassignPoint.setElemetInterRouteIndex(clonedEntityRouteIndex);
            reassignPoint.setIsValid(true);
            return reassignPoint;
        }

        /// <summary>
        /// Applies a chosen point to the real entity and reassesses it. If the route already holds
        /// the node, nothing is inserted and no reassessment runs.
        /// </summary>
        private static void InjectAtPoint(
          IEntityCostAssessor ca,
          IEntity en,
          INode e,
          IReassignPoint bestOverAllPoint)
        {
            ILogicEntityRoute route1 = en.getRoute(bestOverAllPoint.getRouteIndex());
            if (!route1.getRouteOptimizableElements().contains(e))
            {
                // The stored position is used when the route has it, "after the last element"
                // included. In every other case the node goes to the front of the route.
                if (route1.getRouteOptimizableElementCount() >= bestOverAllPoint.getElemetInterRouteIndex())
                {
                    // Example: on a route with four elements, a stored position of 4 appends the
                    // node. A stored position of 6 on that route fails the test, and the node goes
                    // to index 0.
                    route1.addOptimizableElement((IOptimizationElement)e, bestOverAllPoint.getElemetInterRouteIndex());
                    route1.setIsUnassessed(true);
                }
                else
                {
                    route1.addOptimizableElement((IOptimizationElement)e, 0);
                    route1.setIsUnassessed(true);
                }

                // The entity flag is set as well as the route flag before assess, the same
                // preparation FindReassignPoints makes on its copies.
                en.setIsUnassessed(true);
                ca.assess(en, false);
            }
        }

        /// <summary>
        /// Maps each route index from 0 to getRouteCount() - 1 through FindCandidate, drops empty
        /// optionals and unwraps the rest. The list keeps route index order and holds at most one
        /// candidate per route.
        /// </summary>
        private List FindCandidates(IEntity ten, INode e)
        {
            return (List)java.util.stream.IntStream.range(0, ten.getRouteCount())
                .mapToObj(new RouteIndexToCandidateListMapper(this, ten, e))
                .filter(new NonEmptyOptionalPredicate())
                .map(new OptionalToCandidateMapper())
                .collect(java.util.stream.Collectors.toList());
        }

        /// <summary>
        /// Applies the same tests and builds the same candidate as FindCandidate, but takes the
        /// route object and the index to record directly, and checks the overtime limit and the
        /// finalized flag as separate steps.
        /// </summary>
        private Optional FindCandidateWithinWorkingHours(
          ILogicEntityRoute r,
          int routeIntraIndex,
          INode e)
        {
            double routeTimeHours = r.getRouteTimeMillis() / 1000d / 3600d;
            double overtimeSeconds = (routeTimeHours - r.getMaxWorkingHours()) * 3600d;
            // Same arithmetic as in FindCandidate: overtime in seconds above 7200 rejects the
            // route, for example 10 hours worked against a 7.5-hour maximum.
            if (overtimeSeconds > 7200d)
                return Optional.empty();
            if (r.isFinalized())
                return Optional.empty();
            IDutyHours routeDutyHours = r.getRouteDutyHours();
            List dutyHours = ((IOptimizationElement)e).getDutyHours();
            int dutyHourCount = dutyHours.size();
            if (dutyHourCount == 0)
                return Optional.empty();
            long firstBegin = ((IDutyHours)dutyHours.get(0)).getTimeWindow().getHoursBeginInMillis() / 1000L;
            long lastEnd = ((IDutyHours)dutyHours.get(dutyHourCount - 1)).getTimeWindow().getHoursEndInMillis() / 1000L;
            long routeBegin = routeDutyHours.getTimeWindow().getHoursBeginInMillis() / 1000L;
            long routeEnd = routeDutyHours.getTimeWindow().getHoursEndInMillis() / 1000L;
            if (firstBegin > routeEnd || lastEnd < routeBegin)
                return Optional.empty();
            bool isEmptyRoute = r.getRouteOptimizableElements().isEmpty() && r.getRoutePillars().isEmpty();
            int workingHoursIndex = r.getCurrentVisitingResourceWorkingHoursIndex();
            IResource currentVisitingResource = r.getCurrentVisitingResource();
            // The short-list path keeps the first overlapping duty hour in list order; the longer
            // path below keeps the one nearest the estimated index.
            if (dutyHours.size() < 10)
                return ((Collection)dutyHours).stream()
                    .filter(new RouteDutyHoursOverlapPredicate(this, routeDutyHours))
                    .map(new DutyHoursCandidateMapper(this, dutyHours, e, currentVisitingResource, workingHoursIndex, routeIntraIndex, isEmptyRoute))
                    .findFirst();
            long averageSeconds = (lastEnd - firstBegin) / dutyHourCount;
            int estimatedIndex = (int)((routeBegin - firstBegin) / averageSeconds);
            // Estimates outside the list are clamped into range before the first overlap test.
            estimatedIndex = System.Math.Max(0, System.Math.Min(estimatedIndex, dutyHourCount - 1));
            int matchIndex = -1;
            if (HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex)))
                matchIndex = estimatedIndex;
            for (int offset = 1; matchIndex < 0 && offset < dutyHourCount; offset++)
            {
                if (estimatedIndex - offset >= 0 && HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex - offset)))
                    matchIndex = estimatedIndex - offset;
                else if (estimatedIndex + offset < dutyHourCount && HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex + offset)))
                    matchIndex = estimatedIndex + offset;
            }
            if (matchIndex < 0)
                return Optional.empty();
            bool hasPreferredHours = ((IOptimizationElement)e).getPreferredHoursInteractionController().hasPreferredDay();
            int deltaPreferredMatch = matchIndex;
            if (hasPreferredHours)
                deltaPreferredMatch = ((IOptimizationElement)e).getPreferredHoursInteractionController().getDeltaPreferreIndex(matchIndex);
            return Optional.of(new ReassignCandidate(this, currentVisitingResource, workingHoursIndex, matchIndex, routeIntraIndex, isEmptyRoute, hasPreferredHours, deltaPreferredMatch));
        }

        /// <summary>
        /// Like FindCandidateWithinWorkingHours but with no overtime limit, so a route far past its
        /// maximum working hours can still yield a candidate here.
        /// </summary>
        private Optional FindCandidateForRoute(
          ILogicEntityRoute r,
          int routeIntraIndex,
          INode e)
        {
            if (r.isFinalized())
                return Optional.empty();
            IDutyHours routeDutyHours = r.getRouteDutyHours();
            List dutyHours = ((IOptimizationElement)e).getDutyHours();
            int dutyHourCount = dutyHours.size();
            if (dutyHourCount == 0)
                return Optional.empty();
            long firstBegin = ((IDutyHours)dutyHours.get(0)).getTimeWindow().getHoursBeginInMillis() / 1000L;
            long lastEnd = ((IDutyHours)dutyHours.get(dutyHourCount - 1)).getTimeWindow().getHoursEndInMillis() / 1000L;
            long routeBegin = routeDutyHours.getTimeWindow().getHoursBeginInMillis() / 1000L;
            long routeEnd = routeDutyHours.getTimeWindow().getHoursEndInMillis() / 1000L;
            if (firstBegin > routeEnd || lastEnd < routeBegin)
                return Optional.empty();
            // Empty means no optimizable elements and no pillars, matching the other candidate
            // finders.
            bool isEmptyRoute = r.getRouteOptimizableElements().isEmpty() && r.getRoutePillars().isEmpty();
            int workingHoursIndex = r.getCurrentVisitingResourceWorkingHoursIndex();
            IResource resource = r.getCurrentVisitingResource();
            if (dutyHours.size() < 10)
                return ((Collection)dutyHours).stream()
                    .filter(new RouteDutyHoursOverlapFilter(this, routeDutyHours))
                    .map(new ElementDutyHoursCandidateMapper(this, dutyHours, e, resource, workingHoursIndex, routeIntraIndex, isEmptyRoute))
                    .findFirst();
            long averageSeconds = (lastEnd - firstBegin) / dutyHourCount;
            int estimatedIndex = (int)((routeBegin - firstBegin) / averageSeconds);
            estimatedIndex = System.Math.Max(0, System.Math.Min(estimatedIndex, dutyHourCount - 1));
            int matchIndex = -1;
            if (HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex)))
                matchIndex = estimatedIndex;
            // Same outward search: estimate - offset is tried before estimate + offset, so the
            // nearer overlapping duty hour wins, and the lower index on a tie.
            for (int offset = 1; matchIndex < 0 && offset < dutyHourCount; offset++)
            {
                if (estimatedIndex - offset >= 0 && HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex - offset)))
                    matchIndex = estimatedIndex - offset;
                else if (estimatedIndex + offset < dutyHourCount && HasOverlap(routeDutyHours, (IDutyHours)dutyHours.get(estimatedIndex + offset)))
                    matchIndex = estimatedIndex + offset;
            }
            if (matchIndex < 0)
                return Optional.empty();
            bool hasPreferredHours = ((IOptimizationElement)e).getPreferredHoursInteractionController().hasPreferredDay();
            int deltaPreferredMatch = matchIndex;
            if (hasPreferredHours)
                deltaPreferredMatch = ((IOptimizationElement)e).getPreferredHoursInteractionController().getDeltaPreferreIndex(matchIndex);
            return Optional.of(new ReassignCandidate(this, resource, workingHoursIndex, matchIndex, routeIntraIndex, isEmptyRoute, hasPreferredHours, deltaPreferredMatch));
        }

        /// <summary>
        /// Returns the shared correlator instance itself, the same object every HasOverlap call
        /// reconfigures.
        /// </summary>
        private IDutyHourCorrelator GetDutyHourCorrelator()
        {
            return dutyHourCorrelator;
        }

        /// <summary>
        /// Describes one route a node may go to: the route's current visiting resource, the route's
        /// index in the entity, whether the route is empty, and the preferred-hours delta. Reassign
        /// reads RouteIntraIndex to look up points and IsEmptyRoute for lazy ordering.
        /// </summary>
        internal sealed class ReassignCandidate : java.lang.Object
        {
            public IResource Resource;
            private int visitorIndex;
            private int elementIndex;
            /// <summary>
            /// The route's index within the entity, as given to the candidate finder.
            /// </summary>
            public int RouteIntraIndex;
            public bool IsEmptyRoute;
            private bool hasPreferredHours;
            /// <summary>
            /// Equals the matched duty-hours index unless the node has a preferred day, in which
            /// case the node's preferred-hours controller derives it from that index.
            /// </summary>
            public int DeltaPreferredMatch;
            private ReassignPointFinder finder;

            public ReassignCandidate(
              ReassignPointFinder owner,
              IResource visitor,
              int visitorIndex,
              int elementIndex,
              int routeIntraIndex,
              bool isEmptyRoute,
              bool hasPreferedHours,
              int deltaPreferedMatch)
            {
                this.Resource = visitor;
                this.RouteIntraIndex = routeIntraIndex;
                this.IsEmptyRoute = isEmptyRoute;
                this.DeltaPreferredMatch = deltaPreferedMatch;
            }
        }

        /// <summary>
        /// Turns a route index into that route's sorted point list. Each apply call runs the full
        /// per-position trial, with one partial copy and assessment per position.
        /// </summary>
        private sealed class ReassignPointsMapper : IntFunction
        {
            private readonly ReassignPointFinder finder;
            private readonly IEntityCostAssessor costAssessor;
            private readonly INode node;
            private readonly IEntity entity;

            internal ReassignPointsMapper(
              ReassignPointFinder finder,
              IEntityCostAssessor costAssessor,
              INode node,
              IEntity entity)
            {
                this.finder = finder;
                this.costAssessor = costAssessor;
                this.node = node;
                this.entity = entity;
            }

            public object apply(int routeIndex)
            {
                return finder.FindReassignPoints(costAssessor, node, entity, routeIndex);
            }
        }

        /// <summary>
        /// Drops null lists before flatMap. Its and, negate and or members delegate to the
        /// Predicate default implementations, as in every predicate class below.
        /// </summary>
        private sealed class NonNullListPredicate : Predicate
        {
            internal NonNullListPredicate()
            {
            }

            public bool test(object value)
            {
                return Objects.nonNull((List)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Flattens a route's point list into a stream of points, keeping the list's cost order,
        /// which lazy mode relies on.
        /// </summary>
        private sealed class ListToStreamFunction : Function
        {
            internal ListToStreamFunction()
            {
            }

            public object apply(object value)
            {
                return ((Collection)(List)value).stream();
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
        /// Lets the untyped stream sort use joinedCostComparator by casting both items to
        /// IReassignPoint; an item of another type throws an InvalidCastException. The remaining
        /// members delegate to the Comparator defaults or to base Object equality.
        /// </summary>
        private sealed class ReassignPointComparerWrapper : Comparator
        {
            private readonly Comparator comparator;

            internal ReassignPointComparerWrapper(Comparator comparator)
            {
                this.comparator = comparator;
            }

            public int compare(object first, object second)
            {
                return comparator.compare((IReassignPoint)first, (IReassignPoint)second);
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
        /// Keeps only points whose valid flag is set; Reassign applies it after the optional sort.
        /// </summary>
        private sealed class ValidPointPredicate : Predicate
        {
            internal ValidPointPredicate()
            {
            }

            public bool test(object value)
            {
                return IsValidPoint((IReassignPoint)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Maps a route index to FindCandidate's optional result for the captured entity and node.
        /// </summary>
        private sealed class RouteIndexToCandidateMapper : IntFunction
        {
            private readonly ReassignPointFinder finder;
            private readonly IEntity entity;
            private readonly INode node;

            internal RouteIndexToCandidateMapper(ReassignPointFinder finder, IEntity entity, INode node)
            {
                this.finder = finder;
                this.entity = entity;
                this.node = node;
            }

            public object apply(int routeIndex)
            {
                return finder.FindCandidate(entity, node, routeIndex);
            }
        }

        /// <summary>
        /// Keeps optionals that hold a value, through IsPresent.
        /// </summary>
        private sealed class PresentOptionalPredicate : Predicate
        {
            internal PresentOptionalPredicate()
            {
            }

            public bool test(object value)
            {
                return IsPresent((Optional)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Unwraps an optional known to be present into its ReassignCandidate, through
        /// UnwrapCandidate.
        /// </summary>
        private sealed class OptionalToCandidateFunction : Function
        {
            internal OptionalToCandidateFunction()
            {
            }

            public object apply(object value)
            {
                return UnwrapCandidate((Optional)value);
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
        /// Reassign uses this predicate and its negation to split candidates into routes with stops
        /// or pillars and routes with neither.
        /// </summary>
        private sealed class NonEmptyCandidatePredicate : Predicate
        {
            internal NonEmptyCandidatePredicate()
            {
            }

            public bool test(object value)
            {
                return IsOnNonEmptyRoute((ReassignCandidate)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Adds a fixed offset to each boxed Integer through AddOffset; an offset of -1 maps 4 to
        /// 3.
        /// </summary>
        private sealed class IntegerOffsetOperator : UnaryOperator
        {
            private readonly int offset;

            internal IntegerOffsetOperator(int offset)
            {
                this.offset = offset;
            }

            public object apply(object value)
            {
                return AddOffset(offset, (java.lang.Integer)value);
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
        /// Maps a boxed index to the candidate at that position of the captured list; an index
        /// outside the list makes List.get throw.
        /// </summary>
        private sealed class CandidateListGetter : Function
        {
            private readonly List candidates;

            internal CandidateListGetter(List candidates)
            {
                this.candidates = candidates;
            }

            public object apply(object index)
            {
                return (ReassignCandidate)candidates.get(((java.lang.Integer)index).intValue());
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
        /// Extracts a candidate's route index as an int for IntStream mapping.
        /// </summary>
        private sealed class CandidateRouteIntraIndexSelector : ToIntFunction
        {
            internal CandidateRouteIntraIndexSelector()
            {
            }

            public int applyAsInt(object value)
            {
                return GetRouteIntraIndex((ReassignCandidate)value);
            }
        }

        /// <summary>
        /// Feeds route indices into ReassignPointsMapper in Reassign, preserving the candidate
        /// order chosen there.
        /// </summary>
        private sealed class CandidateIndexSelector : ToIntFunction
        {
            internal CandidateIndexSelector()
            {
            }

            public int applyAsInt(object value)
            {
                return ReadRouteIntraIndex((ReassignCandidate)value);
            }
        }

        /// <summary>
        /// Returns FindCandidate's Optional for each route index; FindCandidates filters and
        /// unwraps these results next.
        /// </summary>
        private sealed class RouteIndexToCandidateListMapper : IntFunction
        {
            private readonly ReassignPointFinder finder;
            private readonly IEntity entity;
            private readonly INode node;

            internal RouteIndexToCandidateListMapper(ReassignPointFinder finder, IEntity entity, INode node)
            {
                this.finder = finder;
                this.entity = entity;
                this.node = node;
            }

            public object apply(int routeIndex)
            {
                return finder.FindCandidate(entity, node, routeIndex);
            }
        }

        /// <summary>
        /// Removes empty optionals in FindCandidates, so routes without a candidate leave no trace
        /// in the list.
        /// </summary>
        private sealed class NonEmptyOptionalPredicate : Predicate
        {
            internal NonEmptyOptionalPredicate()
            {
            }

            public bool test(object value)
            {
                return IsPresent((Optional)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Unwraps the present optionals in FindCandidates into plain candidates.
        /// </summary>
        private sealed class OptionalToCandidateMapper : Function
        {
            internal OptionalToCandidateMapper()
            {
            }

            public object apply(object value)
            {
                return UnwrapCandidate((Optional)value);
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
        /// Tests a node duty hour against one fixed route window through HasOverlap;
        /// FindCandidateWithinWorkingHours uses it in its short-list scan.
        /// </summary>
        private sealed class RouteDutyHoursOverlapPredicate : Predicate
        {
            private readonly ReassignPointFinder finder;
            private readonly IDutyHours routeDutyHours;

            internal RouteDutyHoursOverlapPredicate(ReassignPointFinder finder, IDutyHours routeDutyHours)
            {
                this.finder = finder;
                this.routeDutyHours = routeDutyHours;
            }

            public bool test(object value)
            {
                return finder.HasOverlap(routeDutyHours, (IDutyHours)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Builds a candidate from the overlapping duty hour chosen in
        /// FindCandidateWithinWorkingHours, passing along the route data captured at construction.
        /// </summary>
        private sealed class DutyHoursCandidateMapper : Function
        {
            private readonly ReassignPointFinder finder;
            private readonly List dutyHours;
            private readonly INode node;
            private readonly IResource resource;
            private readonly int workingHoursIndex;
            private readonly int routeIntraIndex;
            private readonly bool isEmptyRoute;

            internal DutyHoursCandidateMapper(
              ReassignPointFinder finder,
              List dutyHours,
              INode node,
              IResource resource,
              int workingHoursIndex,
              int routeIntraIndex,
              bool isEmptyRoute)
            {
                this.finder = finder;
                this.dutyHours = dutyHours;
                this.node = node;
                this.resource = resource;
                this.workingHoursIndex = workingHoursIndex;
                this.routeIntraIndex = routeIntraIndex;
                this.isEmptyRoute = isEmptyRoute;
            }

            public object apply(object value)
            {
                return finder.CreateCandidate(dutyHours, node, resource, workingHoursIndex, routeIntraIndex, isEmptyRoute, (IDutyHours)value);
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
        /// Same overlap test as RouteDutyHoursOverlapPredicate, used by the short-list scan in
        /// FindCandidateForRoute.
        /// </summary>
        private sealed class RouteDutyHoursOverlapFilter : Predicate
        {
            private readonly ReassignPointFinder finder;
            private readonly IDutyHours routeDutyHours;

            internal RouteDutyHoursOverlapFilter(ReassignPointFinder finder, IDutyHours routeDutyHours)
            {
                this.finder = finder;
                this.routeDutyHours = routeDutyHours;
            }

            public bool test(object value)
            {
                return finder.HasOverlap(routeDutyHours, (IDutyHours)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Builds the candidate for FindCandidateForRoute's short-list scan from the captured route
        /// data and the matched duty hour.
        /// </summary>
        private sealed class ElementDutyHoursCandidateMapper : Function
        {
            private readonly ReassignPointFinder finder;
            private readonly List dutyHours;
            private readonly INode node;
            private readonly IResource resource;
            private readonly int workingHoursIndex;
            private readonly int routeIntraIndex;
            private readonly bool isEmptyRoute;

            internal ElementDutyHoursCandidateMapper(
              ReassignPointFinder finder,
              List dutyHours,
              INode node,
              IResource resource,
              int workingHoursIndex,
              int routeIntraIndex,
              bool isEmptyRoute)
            {
                this.finder = finder;
                this.dutyHours = dutyHours;
                this.node = node;
                this.resource = resource;
                this.workingHoursIndex = workingHoursIndex;
                this.routeIntraIndex = routeIntraIndex;
                this.isEmptyRoute = isEmptyRoute;
            }

            public object apply(object value)
            {
                return finder.CreateCandidate(dutyHours, node, resource, workingHoursIndex, routeIntraIndex, isEmptyRoute, (IDutyHours)value);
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
        /// Same overlap test, used by the short-list scan in FindCandidate.
        /// </summary>
        private sealed class DutyHoursOverlapFilter : Predicate
        {
            private readonly ReassignPointFinder finder;
            private readonly IDutyHours routeDutyHours;

            internal DutyHoursOverlapFilter(ReassignPointFinder finder, IDutyHours routeDutyHours)
            {
                this.finder = finder;
                this.routeDutyHours = routeDutyHours;
            }

            public bool test(object value)
            {
                return finder.HasOverlap(routeDutyHours, (IDutyHours)value);
            }

            public Predicate and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Builds the candidate for FindCandidate's short-list scan; CreateCandidate finds the duty
        /// hour's index with indexOf.
        /// </summary>
        private sealed class IndexedDutyHoursCandidateMapper : Function
        {
            private readonly ReassignPointFinder finder;
            private readonly List dutyHours;
            private readonly INode node;
            private readonly IResource resource;
            private readonly int workingHoursIndex;
            private readonly int routeIntraIndex;
            private readonly bool isEmptyRoute;

            internal IndexedDutyHoursCandidateMapper(
              ReassignPointFinder finder,
              List dutyHours,
              INode node,
              IResource resource,
              int workingHoursIndex,
              int routeIntraIndex,
              bool isEmptyRoute)
            {
                this.finder = finder;
                this.dutyHours = dutyHours;
                this.node = node;
                this.resource = resource;
                this.workingHoursIndex = workingHoursIndex;
                this.routeIntraIndex = routeIntraIndex;
                this.isEmptyRoute = isEmptyRoute;
            }

            public object apply(object value)
            {
                return finder.CreateCandidate(dutyHours, node, resource, workingHoursIndex, routeIntraIndex, isEmptyRoute, (IDutyHours)value);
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
        /// A key extractor rather than a comparator: it gives a point's joined cost, which
        /// Comparator.comparingDouble in the static constructor compares in ascending order.
        /// </summary>
        private sealed class JoinedCostComparer : ToDoubleFunction
        {
            internal JoinedCostComparer()
            {
            }

            public double applyAsDouble(object value)
            {
                return ((IReassignPoint)value).getJoinedCost();
            }
        }
    }
}

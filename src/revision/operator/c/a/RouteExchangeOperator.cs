/*
 * Recombines two entities by exchanging one random window of optimizable elements, given by a
 * start position and a length, between partial clones of them. ExchangeRoutes drives the run. It
 * calls CreateExchangeState once per entity, with the same start and length, to collect the
 * window's slice of each touched non-finalized route, the matching clone routes and a map from
 * hard nodes to their clone route; ExchangeState carries these until the end. If either state is
 * null, no element is moved. Otherwise RemoveExchangedElements strips incoming elements from clone
 * routes that already hold them, the slices of both sides are merged list by list, and each
 * touched clone route gets its merged list back. Elements the condition audit rejects go to the
 * route recorded for them in the hard-node map.
 */
#pragma warning disable 1591, 0109, 0627
namespace com.draravan.jopt.revision.@operator.c.a {
    [global::IKVM.Attributes.SourceFile(null)]
    public partial class RouteExchangeOperator : global::com.draravan.jopt.revision.@operator.ProbabilisticOperator {
        /// <summary>
        /// One watchdog per operator instance. It filters hard nodes out of element lists while
        /// windows are gathered and stripped, and it audits each touched route before the merged
        /// elements are added back.
        /// </summary>
        private global::com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;
        /// <summary>
        /// Default 10000; it is read and replaced only through the two probability-score overrides
        /// near the end.
        /// </summary>
        private int maxAssignableProbabilityScore;
        private bool optionFlag;
        /// <summary>
        /// Percent of the smaller entity's element total that a window may cover; ExchangeRoutes
        /// compares this share with exchangeLimit and keeps the larger.
        /// </summary>
        private int exchangePercentage;
        /// <summary>
        /// Floor for the window cap. With the default 20, a window may cover up to 20 elements even
        /// in small entities, but never more than the smaller element total.
        /// </summary>
        private int exchangeLimit;
        /// <summary>
        /// Passed as numMaxRoutes to CreateExchangeState, so one window takes slices from at most
        /// this many routes of an entity.
        /// </summary>
        private int maxRoutesPerExchange;
        /// <summary>
        /// Sets the defaults ExchangeRoutes reads: 2 percent, a limit of 20, at most 10 routes per
        /// window, and a probability score of 10000. ca is handed to the base constructor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        public RouteExchangeOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
        : base(ca)
        {
            conditionWatchdog = new global::com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
            maxAssignableProbabilityScore = 10000;
            this.optionFlag = false;
            this.exchangePercentage = 2;
            this.exchangeLimit = 20;
            maxRoutesPerExchange = 10;
        }
        /// <summary>
        /// Walks en's routes in order and counts the optimizable elements of non-finalized routes
        /// only; a window position is an offset into that running count. Each route that reaches
        /// position cop gives a slice, until ssl is used up, the end cop + ssl is covered or
        /// numMaxRoutes slices exist. Returns null when no route reaches cop. Otherwise the state
        /// points at routes of a partial copy of en, not at en's own routes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState CreateExchangeState(global::com.draravan.jopt.member.bucket.entity.IEntity en, int cop, int ssl, int numMaxRoutes)
        {
            // Maps each hard node to the original route holding it; a copy of it is repointed to
            // the clone routes before it goes into the state.
            global::java.util.HashMap hardNodesMap = new global::java.util.HashMap();
            global::java.util.ArrayList tempElementsLists = new global::java.util.ArrayList();
            global::java.util.ArrayList affectedRoutes = new global::java.util.ArrayList();
            // Positions in en.getRoutes(), used afterwards to fetch the same routes out of the
            // partial copy.
            global::java.util.ArrayList routeIndices = new global::java.util.ArrayList();
            // Advanced for every route, finalized or not, so it stays a true position in
            // en.getRoutes().
            int routeIndex = 0;
            // Running total of optimizable elements over the non-finalized routes seen so far.
            int elementCount = 0;
            int routeCount = 0;
            // Window room still unused; it shrinks by each slice's index span.
            int remaining = ssl;
            global::java.util.Iterator routeIterator = en.getRoutes().iterator();
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
            int routeElementCount;
            int fromIndex;
            int toIndex;
            global::java.util.ArrayList subList;
            global::java.util.List hardNodes;
            global::java.util.Iterator hardNodeIterator;
            global::com.draravan.jopt.member.unit.IOptimizationElement hardNode;
            while (routeIterator.hasNext())
            {
                route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)routeIterator.next();
                // Tested before the route is used, so at most numMaxRoutes slices are taken; a
                // window that would span more routes is cut short.
                if (routeCount >= numMaxRoutes)
                {
                    break;
                }
                // Finalized routes add nothing to the running total and give no slice, but they
                // still advance routeIndex below.
                if (!route.isFinalized())
                {
                    routeElementCount = route.getRouteOptimizableElementCount();
                    // True once the running total reaches cop, meaning this route holds the window
                    // start or lies after it.
                    if ((elementCount = elementCount + routeElementCount) >= cop)
                    {
                        fromIndex = 0;
                        // Only the route where the window starts gets a non-zero offset; later
                        // routes are sliced from their first element.
                        if (elementCount - routeElementCount < cop)
                        {
                            // Example: routes of 5, 4 and 6 elements, cop 7, ssl 5. The first
                            // route gives a total of 5, below 7. The second gives 9 with 5 before
                            // it, so fromIndex is 7 - 5 = 2, toIndex 2 + 5 - 1 = 6 is clamped to
                            // 4, and remaining becomes 3. The third gives 15, so fromIndex is 0,
                            // toIndex is 2 and remaining is 1; 15 >= 12 ends the walk.
                            fromIndex = cop - (elementCount - routeElementCount);
                        }
                        // Clamped to the route's element count so the slice never runs past the
                        // route's end.
                        if ((toIndex = fromIndex + remaining - 1) > routeElementCount)
                        {
                            toIndex = routeElementCount;
                        }
                        // The ArrayList constructor copies the sublist, so the later removeAll and
                        // addAll calls act on this separate list.
                        subList = new global::java.util.ArrayList(route.getOptimizableElementsSubList(fromIndex, toIndex));
                        // Hard nodes in the slice are recorded with their route, so the final
                        // placement step can send them back there if the audit refuses them.
                        if (!(hardNodes = conditionWatchdog.filterHardNode(getAssessor(), route, subList, false, true)).isEmpty())
                        {
                            hardNodeIterator = hardNodes.iterator();
                            while (hardNodeIterator.hasNext())
                            {
                                hardNode = (global::com.draravan.jopt.member.unit.IOptimizationElement)(object)hardNodeIterator.next();
                                hardNodesMap.put(hardNode, route);
                            }
                        }
                        // These three lists grow together, so entry k of each refers to the same
                        // route; ExchangeRoutes and toString rely on that alignment.
                        tempElementsLists.add(subList);
                        affectedRoutes.add(route);
                        routeIndices.add(global::java.lang.Integer.valueOf(routeIndex));
                        routeCount++;
                        // The next route's toIndex is computed from whatever room is left after
                        // this slice's index span.
                        remaining -= toIndex - fromIndex;
                    }
                    // Stops once the running total covers the window end cop + ssl; later routes
                    // are never inspected.
                    if (elementCount >= cop + ssl)
                    {
                        break;
                    }
                }
                routeIndex++;
            }
            // Stays null when no non-finalized route reached position cop, for example when cop
            // lies beyond this entity's element total.
            global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState state = null;
            if (!affectedRoutes.isEmpty())
            {
                // Partial copy made from the touched routes only; its routes are looked up next by
                // the recorded positions.
                global::com.draravan.jopt.member.bucket.entity.IEntity partialClone = en.partialCopy(affectedRoutes);
                // Each stored position is resolved against the partial copy, and
                // GetUnassessedRoute flags each fetched route as unassessed. The result lines up
                // with affectedRoutes by index.
                global::java.util.List clonedRoutes = (global::java.util.List)(object)((global::java.util.Collection)routeIndices).stream().map(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.RouteByIndexFunction(partialClone)).collect(global::java.util.stream.Collectors.toList());
                // In the copied map, each value is switched from en's route to the clone at the
                // same index, found with indexOf on affectedRoutes; the keys stay the same
                // elements.
                global::java.util.HashMap hardNodesCopy;
                (hardNodesCopy = new global::java.util.HashMap(hardNodesMap)).entrySet().forEach(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.EntryRouteUpdater(affectedRoutes, clonedRoutes));
                // The clone routes are stored in the state's affectedRoutes field, so every later
                // step works only on the partial copy's routes.
                state = new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState(this, partialClone, tempElementsLists, clonedRoutes, hardNodesCopy);
            }
            return state;
        }
        /// <summary>
        /// Mapping step for the route-position stream. It returns the entity's route at that
        /// position and flags it unassessed as a side effect of the lookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4106)]
        private static global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute GetUnassessedRoute(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::java.lang.Integer index)
        {
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
            (route = entity.getRoute(index.intValue())).setIsUnassessed(true);
            return route;
        }
        /// <summary>
        /// True when the route has at least one optimizable element. NonEmptyRoutePredicate uses it
        /// to skip empty routes when searching for candidates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4106)]
        private static bool HasOptimizableElements(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            if (route.getRouteOptimizableElements().isEmpty())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses only the first two entities. Returns the input list itself when there is nothing to
        /// exchange: the same object twice, both totals zero, a zero-length window, or a window one
        /// entity cannot reach. Otherwise returns a new list of the two partial clones, the first
        /// entity's clone first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        private global::java.util.List ExchangeRoutes(global::java.util.List orginalEntities)
        {
            global::com.draravan.jopt.member.bucket.entity.IEntity firstEntity = (global::com.draravan.jopt.member.bucket.entity.IEntity)(object)orginalEntities.get(0);
            global::com.draravan.jopt.member.bucket.entity.IEntity secondEntity = (global::com.draravan.jopt.member.bucket.entity.IEntity)(object)orginalEntities.get(1);
            // The same object in both slots gives no exchange, so the input list is returned
            // unchanged.
            if (firstEntity == secondEntity)
            {
                return orginalEntities;
            }
            int count = firstEntity.getTotalRoutesOptimizableElementsCount();
            int secondCount = secondEntity.getTotalRoutesOptimizableElementsCount();
            if (count == 0 && secondCount == 0)
            {
                return orginalEntities;
            }
            // count becomes the smaller of the two totals; the window start and length are both
            // drawn from it.
            if (count > secondCount)
            {
                count = secondCount;
            }
            int crossoverPoint = 0;
            int segmentLength = 0;
            // If either entity has no elements, count is 0 and no draw is made. The zero
            // segmentLength then returns the input below.
            if (count > 0)
            {
                // Start and length come from the base class's nextInt; the length is drawn against
                // what remains after the start.
                crossoverPoint = nextInt(count).intValue();
                segmentLength = nextInt(count - crossoverPoint).intValue();
            }
            // A drawn length of 0 means no exchange.
            if (segmentLength == 0)
            {
                return orginalEntities;
            }
            // The cap is the larger of count * exchangePercentage / 100 and exchangeLimit, cut to
            // int. With the defaults, count 3000 gives 60 against 20, so 60; count 500 gives 10
            // against 20, so 20.
            double percentageLength = (double)((double)count * (double)this.exchangePercentage / 100d);
            double lengthBound = this.exchangeLimit;
            int maxSegmentLength = (int)(percentageLength > lengthBound ? percentageLength : lengthBound);
            if (segmentLength > maxSegmentLength)
            {
                segmentLength = maxSegmentLength;
            }
            // Keeps the window no longer than count even when exchangeLimit is larger than count.
            if (segmentLength > count)
            {
                segmentLength = count;
            }
            // Both states get the same start and length, so the two windows line up by element
            // position across the entities.
            global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState firstState = this.CreateExchangeState(firstEntity, crossoverPoint, segmentLength, maxRoutesPerExchange);
            global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState secondState = this.CreateExchangeState(secondEntity, crossoverPoint, segmentLength, maxRoutesPerExchange);
            // If either entity has no route at the window start, there is no pair to exchange and
            // the input is returned; a state already built for the other entity goes unused.
            if (firstState == null || secondState == null)
            {
                return orginalEntities;
            }
            // From here on, every change is made to the partial clones and to the clone routes
            // stored as affected routes.
            global::com.draravan.jopt.member.bucket.entity.IEntity firstClone = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetPartialClone(firstState);
            global::com.draravan.jopt.member.bucket.entity.IEntity secondClone = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetPartialClone(secondState);
            global::java.util.List firstLists = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetTempElementsLists(firstState);
            global::java.util.List secondLists = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetTempElementsLists(secondState);
            global::java.util.List firstRoutes = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetAffectedRoutes(firstState);
            global::java.util.List secondRoutes = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetAffectedRoutes(secondState);
            int firstSize = firstLists.size();
            int secondSize = secondLists.size();
            // Number of list pairs merged index by index; surplus lists on the longer side are
            // handled after that.
            int commonSize = (firstSize <= secondSize ? firstSize : secondSize);
            global::java.util.Iterator firstIterator = firstLists.iterator();
            global::java.util.List firstList;
            global::java.util.Iterator secondIterator;
            global::java.util.List secondList;
            // Each first-side list is compared with every second-side list, not only the one at
            // the same index. Elements present on both sides are taken out of the first side's
            // lists, so afterwards no element is listed on both sides.
            while (firstIterator.hasNext())
            {
                firstList = (global::java.util.List)(object)firstIterator.next();
                secondIterator = secondLists.iterator();
                while (secondIterator.hasNext())
                {
                    secondList = (global::java.util.List)(object)secondIterator.next();
                    firstList.removeAll(secondList);
                    secondList.removeAll(firstList);
                }
            }
            // Flattened window elements per side; they are used only to find which clone routes
            // already hold elements arriving from the other side.
            global::java.util.List firstElements = (global::java.util.List)(object)firstLists.stream().flatMap(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ToStreamFunction()).collect(global::java.util.stream.Collectors.toList());
            global::java.util.List secondElements = (global::java.util.List)(object)secondLists.stream().flatMap(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ToStreamFunction()).collect(global::java.util.stream.Collectors.toList());
            // Routes of each clone that hold any of the other side's window elements. The set
            // inside is drained as routes match, so an element counts only for the first route
            // found holding it.
            global::java.util.List firstCandidates = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.FindRoutesSharingElements(firstClone.getRoutes(), secondElements);
            global::java.util.List secondCandidates = global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.FindRoutesSharingElements(secondClone.getRoutes(), firstElements);
            global::java.util.List firstExchanged = new global::java.util.ArrayList();
            global::java.util.List secondExchanged = new global::java.util.ArrayList();
            // Skipped when neither clone holds an incoming element; both exchanged lists then stay
            // empty, and RemoveExchangedElements does nothing.
            if (!firstCandidates.isEmpty() || !secondCandidates.isEmpty())
            {
                // Window routes are taken out of the candidates before
                // exchangeExistingRoutesWithClones is called on the rest; removeAll reports
                // whether any window route was among them.
                bool firstRemoved = firstCandidates.removeAll(firstRoutes);
                bool secondRemoved = secondCandidates.removeAll(secondRoutes);
                firstExchanged = firstClone.exchangeExistingRoutesWithClones(firstCandidates);
                secondExchanged = secondClone.exchangeExistingRoutesWithClones(secondCandidates);
                // If any window route was a candidate, every window route of that side, not only
                // the matching ones, is appended to the exchanged list, so their incoming elements
                // are stripped too.
                if (firstRemoved)
                {
                    firstExchanged.addAll(firstRoutes);
                }
                if (secondRemoved)
                {
                    secondExchanged.addAll(secondRoutes);
                }
            }
            // Runs before the merge below, while each side's lists still hold only that side's
            // window elements, so only incoming elements are stripped. Hard nodes found go into
            // the receiving side's map for the final loops.
            this.RemoveExchangedElements(secondLists, firstState, firstExchanged);
            this.RemoveExchangedElements(firstLists, secondState, secondExchanged);
            // Pair k: the first list gains the second's elements, and the second list gains
            // firstCopy, taken before that extension. Both lists end up with the union of the two
            // slices.
            for (int index = 0; index < commonSize; index++)
            {
                global::java.util.ArrayList firstCopy = new global::java.util.ArrayList((global::java.util.List)(object)firstLists.get(index));
                ((global::java.util.List)(object)firstLists.get(index)).addAll((global::java.util.List)(object)secondLists.get(index));
                ((global::java.util.List)(object)secondLists.get(index)).addAll(firstCopy);
            }
            // Surplus lists of the longer side are added, from the last one backwards, to the
            // shorter side's last list. Example: firstSize 3, secondSize 1 means second list 0
            // gains first lists 2 and then 1, on top of list 0 merged above. Both states are
            // non-null, so each side has at least one list.
            if (firstSize > secondSize)
            {
                for (int index = 0; index < firstSize - secondSize; index++)
                {
                    ((global::java.util.List)(object)secondLists.get(secondSize - 1)).addAll((global::java.util.List)(object)firstLists.get(firstSize - index - 1));
                }
            }
            else if (firstSize < secondSize)
            {
                // Mirror case for a longer second side: surplus second lists go into the first
                // side's last list.
                for (int index = 0; index < secondSize - firstSize; index++)
                {
                    ((global::java.util.List)(object)firstLists.get(firstSize - 1)).addAll((global::java.util.List)(object)secondLists.get(secondSize - index - 1));
                }
            }
            // List k belongs to route k of the same side, by the alignment set up in
            // CreateExchangeState.
            int listIndex = 0;
            global::java.util.Iterator routeIterator = firstRoutes.iterator();
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;
            global::java.util.List rejected;
            global::java.util.Iterator rejectedIterator;
            global::com.draravan.jopt.member.unit.IOptimizationElement element;
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute ownerRoute;
            // Each window route first loses every element of its merged list, so none of those
            // elements is held twice once the list is added back below.
            while (routeIterator.hasNext())
            {
                (route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)routeIterator.next()).removeAllFromOptimizableElements((global::java.util.List)(object)firstLists.get(listIndex));
                // The audit runs on the route after that removal. Each element it rejects that has
                // an entry in the hard-node map is added to the mapped route, and that route is
                // flagged unassessed.
                if (!(rejected = conditionWatchdog.auditRoute2Route(getAssessor(), (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)null, route, (global::java.util.List)(object)firstLists.get(listIndex))).isEmpty())
                {
                    rejectedIterator = rejected.iterator();
                    while (rejectedIterator.hasNext())
                    {
                        element = (global::com.draravan.jopt.member.unit.IOptimizationElement)(object)rejectedIterator.next();
                        if ((ownerRoute = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetHardNodesMap(firstState).get(element)) != null)
                        {
                            ownerRoute.addOptimizableElement(element);
                            ownerRoute.setIsUnassessed(true);
                        }
                    }
                }
                // The audit has already taken the rejected elements out of the list, so only the
                // accepted ones are added; rejected hard nodes went back to their home route above.
                route.addAllToOptimizableElements((global::java.util.List)(object)firstLists.get(listIndex));
                listIndex++;
            }
            // Same placement for the second side, using secondState's hard-node map.
            listIndex = 0;
            routeIterator = secondRoutes.iterator();
            while (routeIterator.hasNext())
            {
                (route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)routeIterator.next()).removeAllFromOptimizableElements((global::java.util.List)(object)secondLists.get(listIndex));
                if (!(rejected = conditionWatchdog.auditRoute2Route(getAssessor(), (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)null, route, (global::java.util.List)(object)secondLists.get(listIndex))).isEmpty())
                {
                    rejectedIterator = rejected.iterator();
                    while (rejectedIterator.hasNext())
                    {
                        element = (global::com.draravan.jopt.member.unit.IOptimizationElement)(object)rejectedIterator.next();
                        if ((ownerRoute = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetHardNodesMap(secondState).get(element)) != null)
                        {
                            ownerRoute.addOptimizableElement(element);
                            ownerRoute.setIsUnassessed(true);
                        }
                    }
                }
                route.addAllToOptimizableElements((global::java.util.List)(object)secondLists.get(listIndex));
                listIndex++;
            }
            // Holds the two partial clones in input order; the input list itself is left as it
            // was.
            global::java.util.ArrayList result = new global::java.util.ArrayList();
            result.add(firstClone);
            result.add(secondClone);
            return result;
        }
        /// <summary>
        /// For each route in recombineHelper and each element list in en, removes those elements
        /// from the route. When the route held any of them, the hard nodes the watchdog finds for
        /// that list and route are mapped to this route in cleanLists' map, and the route is
        /// flagged unassessed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;Lcom/draravan/jopt/revision/operator/c/a/RouteExchangeOperator$ExchangeState;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private void RemoveExchangedElements(global::java.util.List en, global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState cleanLists, global::java.util.List recombineHelper)
        {
            global::java.util.Iterator routeIterator = recombineHelper.iterator();
            while (routeIterator.hasNext())
            {
                global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)routeIterator.next();
                global::java.util.Iterator listIterator = en.iterator();
                while (listIterator.hasNext())
                {
                    global::java.util.List elements = (global::java.util.List)(object)listIterator.next();
                    // removeAllFromOptimizableElements reports whether the route changed; an
                    // unchanged route gets no map entries and no flag.
                    if (route.removeAllFromOptimizableElements(elements))
                    {
                        // The filter receives the whole list together with this route. Reassigning
                        // the local variable to its result leaves the list in en in place.
                        if (!(elements = conditionWatchdog.filterHardNode(getAssessor(), route, elements, false, true)).isEmpty())
                        {
                            global::java.util.Iterator hardNodeIterator = elements.iterator();
                            while (hardNodeIterator.hasNext())
                            {
                                global::com.draravan.jopt.member.unit.IOptimizationElement hardNode = (global::com.draravan.jopt.member.unit.IOptimizationElement)(object)hardNodeIterator.next();
                                // put replaces an existing value, so a later route with the same
                                // hard node overwrites the earlier mapping.
                                global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState.GetHardNodesMap(cleanLists).put(hardNode, route);
                            }
                        }
                        route.setIsUnassessed(true);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the non-empty routes that hold at least one of the given elements, in route
        /// order; an empty element list gives an empty result without scanning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private static global::java.util.List FindRoutesSharingElements(global::java.util.List routes, global::java.util.List joinedcleanLists)
        {
            if (joinedcleanLists.isEmpty())
            {
                return new global::java.util.ArrayList();
            }
            // A fresh set is built for each call because SharesElements removes matched elements
            // from it; the caller's list is not changed.
            global::java.util.HashSet elementSet = new global::java.util.HashSet(joinedcleanLists);
            return (global::java.util.List)(object)routes.stream().filter(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.NonEmptyRoutePredicate()).filter(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.SharedElementsPredicate(elementSet)).collect(global::java.util.stream.Collectors.toList());
        }
        /// <summary>
        /// Points a hard-node entry at the clone route whose position in clonedRoutes equals the
        /// position of its current route in originalRoutes. Each value was put into the map in the
        /// same step that added its route to originalRoutes, so indexOf finds it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4106)]
        private static void ReplaceWithClonedRoute(global::java.util.List originalRoutes, global::java.util.List clonedRoutes, global::java.util.Map.Entry entry)
        {
            int index = originalRoutes.indexOf(entry.getValue());
            global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute clonedRoute = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)clonedRoutes.get(index);
            entry.setValue(clonedRoute);
        }
        /// <summary>
        /// True when the set still has elements and removing the route's elements from it removed
        /// at least one. Example: set {a, b}; a route holding a passes and leaves {b}; a next route
        /// holding only a fails; a route holding b passes and empties the set, so every later route
        /// fails.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4106)]
        private static bool SharesElements(global::java.util.Set elements, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            return !elements.isEmpty() && elements.removeAll(route.getRouteOptimizableElements());
        }
        /// <summary>
        /// True when the route holds at least one of the given elements.
        /// </summary>
        private static bool IsRouteInList(global::java.util.List elements, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            // anyMatch stops at the first element of the route that is found in the list.
            return route.getRouteOptimizableElements().stream().anyMatch(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ElementInListPredicate(elements));
        }
        /// <summary>
        /// Same test as HasOptimizableElements; used through PopulatedRoutePredicate.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4106)]
        private static bool IsPopulated(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            if (route.getRouteOptimizableElements().isEmpty())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// invoke rejects lists shorter than this; ExchangeRoutes reads only the first two entries.
        /// </summary>
        public override int getNumRequiredEntites()
        {
            return 2;
        }
        /// <summary>
        /// Keeps the routes of en that have elements and hold at least one entry of the given list.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
        private static global::java.util.List FindPopulatedRoutesWithElements(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::java.util.List routes)
        {
            return (global::java.util.List)(object)en.getRoutes().stream().filter(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.PopulatedRoutePredicate()).filter(new global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.RouteInListPredicate(routes)).collect(global::java.util.stream.Collectors.toList());
        }
        /// <summary>
        /// Validates the list, then delegates to ExchangeRoutes. A null or empty list, or fewer
        /// than two entries, throws IllegalArgumentException; entries beyond the first two are
        /// accepted and ignored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        public override global::java.util.List invoke(global::java.util.List orginalEntities)
        {
            if (orginalEntities == null || orginalEntities.isEmpty())
            {
                string emptyMessage = "Entities can\'t be empty or null!";
                throw new global::java.lang.IllegalArgumentException(emptyMessage);
            }
            if (orginalEntities.size() < getNumRequiredEntites())
            {
                // Built from getNumRequiredEntites, so it reads "At least 2 are required."
                string countMessage = new global::java.lang.StringBuilder().append("At least ").append(getNumRequiredEntites()).append(" are required.").ToString();
                throw new global::java.lang.IllegalArgumentException(countMessage);
            }
            return this.ExchangeRoutes(orginalEntities);
        }
        /// <summary>
        /// Returns 10000 unless the setter has changed it.
        /// </summary>
        public override int getMaxAssignableProbabilityScore()
        {
            return maxAssignableProbabilityScore;
        }
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
        public override void setMaxAssignableProbabilityScore(int propabilityScore)
        {
            maxAssignableProbabilityScore = propabilityScore;
        }
        /// <summary>
        /// Holds what CreateExchangeState gathered for one entity: the partial clone, the window
        /// slice per touched route, the matching clone routes and the hard-node map. Only
        /// references are stored, so ExchangeRoutes changes these objects in place through the
        /// static getters.
        /// </summary>
        [global::IKVM.Attributes.InnerClass(null, (global::IKVM.Attributes.Modifiers)0)]
        [global::IKVM.Attributes.SourceFile(null)]
        internal sealed class ExchangeState : global::java.lang.Object {
            /// <summary>
            /// Entry k is the slice taken from route k of affectedRoutes. It is merged with the
            /// other side's list and then added back to that route.
            /// </summary>
            [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;")]
            private global::java.util.List tempElementsLists;
            [global::IKVM.Attributes.SignatureAttribute("Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
            private global::java.util.List affectedRoutes;
            /// <summary>
            /// Maps an element to the clone route that takes it back if the audit rejects it. It is
            /// filled in CreateExchangeState and extended by RemoveExchangedElements.
            /// </summary>
            [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
            private global::java.util.Map hardNodesMap;
            /// <summary>
            /// Entity copy that owns the clone routes; ExchangeRoutes returns it as part of its
            /// result.
            /// </summary>
            private global::com.draravan.jopt.member.bucket.entity.IEntity partialClone;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
            public ExchangeState(global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator owner, global::com.draravan.jopt.member.bucket.entity.IEntity partialClone, global::java.util.List tempElementsLists, global::java.util.List affectedRoutes, global::java.util.Map hardNodesMap)
            {
                this.partialClone = partialClone;
                this.tempElementsLists = tempElementsLists;
                this.affectedRoutes = affectedRoutes;
                this.hardNodesMap = hardNodesMap;
            }
            /// <summary>
            /// Debug text: the route count, then for each route the visiting resource id, its duty
            /// hours at the current working-hours index, and the element list at the same position.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public sealed override string toString()
            {
                global::java.lang.StringBuilder builder;
                (builder = new global::java.lang.StringBuilder()).append(new global::java.lang.StringBuilder().append("\nNum affected routes: ").append(affectedRoutes.size()).ToString());
                int listIndex = 0;
                global::java.util.Iterator routeIterator = affectedRoutes.iterator();
                while (routeIterator.hasNext())
                {
                    global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)routeIterator.next();
                    builder.append(new global::java.lang.StringBuilder().append("\nVisitor: ").append(((global::com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getId()).ToString());
                    builder.append(new global::java.lang.StringBuilder().append("\nWorkingHour: ").append(((global::com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getDutyHours().get(route.getCurrentVisitingResourceWorkingHoursIndex())).ToString());
                    global::java.lang.StringBuilder target = builder;
                    global::java.lang.StringBuilder line = new global::java.lang.StringBuilder().append("\n");
                    global::java.util.List lists = tempElementsLists;
                    // Takes the element list at the route's position, relying on both lists
                    // keeping the same order.
                    int currentIndex = listIndex;
                    listIndex++;
                    target.append(line.append(lists.get(currentIndex)).ToString());
                }
                builder.append("\n");
                return builder.ToString();
            }
            /// <summary>
            /// These accessors return the state's live objects, so changes made through them remain
            /// in the state.
            /// </summary>
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4104)]
            internal static global::java.util.Map GetHardNodesMap(global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState state)
            {
                return state.hardNodesMap;
            }
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4104)]
            internal static global::com.draravan.jopt.member.bucket.entity.IEntity GetPartialClone(global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState state)
            {
                return state.partialClone;
            }
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4104)]
            internal static global::java.util.List GetTempElementsLists(global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState state)
            {
                return state.tempElementsLists;
            }
            [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)4104)]
            internal static global::java.util.List GetAffectedRoutes(global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ExchangeState state)
            {
                return state.affectedRoutes;
            }
        }
    
        /// <summary>
        /// Stream mapper from a boxed route position to the route at that position in entity, by
        /// way of GetUnassessedRoute.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class RouteByIndexFunction : global::java.util.function.Function {
            private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
            internal RouteByIndexFunction(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
            : base()
            {
                this.entity = entity;
            }
            public object apply(object value)
            {
                return global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.GetUnassessedRoute(entity, (global::java.lang.Integer)value);
            }
            /// <summary>
            /// compose and andThen forward to the standard Function default methods.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    
        /// <summary>
        /// Consumer for the entries of the hard-node map copy; ReplaceWithClonedRoute repoints each
        /// entry from an original route to its clone.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class EntryRouteUpdater : global::java.util.function.Consumer {
            private readonly global::java.util.List originalRoutes;
            private readonly global::java.util.List clonedRoutes;
            internal EntryRouteUpdater(global::java.util.List originalRoutes, global::java.util.List clonedRoutes)
            : base()
            {
                this.originalRoutes = originalRoutes;
                this.clonedRoutes = clonedRoutes;
            }
            public void accept(object value)
            {
                global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.ReplaceWithClonedRoute(originalRoutes, clonedRoutes, (global::java.util.Map.Entry)value);
            }
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
            {
                return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
            }
        }
    
        /// <summary>
        /// First filter in FindRoutesSharingElements. It runs before SharedElementsPredicate, so
        /// empty routes never reach the set-draining test.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class NonEmptyRoutePredicate : global::java.util.function.Predicate {
            internal NonEmptyRoutePredicate()
            : base()
            {
            }
            public bool test(object value)
            {
                return global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.HasOptimizableElements((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }
            /// <summary>
            /// and, negate and or forward to the standard Predicate default methods, as in the
            /// other predicate classes below.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
    
        /// <summary>
        /// Holds one set for the whole stream, so the matches of earlier routes change the answer
        /// for later ones; see SharesElements.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class SharedElementsPredicate : global::java.util.function.Predicate {
            private readonly global::java.util.Set elements;
            internal SharedElementsPredicate(global::java.util.Set elements)
            : base()
            {
                this.elements = elements;
            }
            public bool test(object value)
            {
                return global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.SharesElements(elements, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
    
        /// <summary>
        /// Wraps IsPopulated as a stream filter.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class PopulatedRoutePredicate : global::java.util.function.Predicate {
            internal PopulatedRoutePredicate()
            : base()
            {
            }
            public bool test(object value)
            {
                return global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.IsPopulated((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
    
        /// <summary>
        /// Wraps IsRouteInList. The list it holds is of elements, and a route passes when it holds
        /// any of them.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class RouteInListPredicate : global::java.util.function.Predicate {
            private readonly global::java.util.List elements;
            internal RouteInListPredicate(global::java.util.List elements)
            : base()
            {
                this.elements = elements;
            }
            public bool test(object value)
            {
                return global::com.draravan.jopt.revision.@operator.c.a.RouteExchangeOperator.IsRouteInList(elements, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
            }
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
    
        /// <summary>
        /// flatMap step that turns each element list into a stream, so a side's lists are joined
        /// into one flat list in list order.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ToStreamFunction : global::java.util.function.Function {
            internal ToStreamFunction()
            : base()
            {
            }
            public object apply(object value)
            {
                return ((global::java.util.List)value).stream();
            }
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function compose(global::java.util.function.Function before)
            {
                return global::java.util.function.Function.__DefaultMethods.compose(this, before);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Function andThen(global::java.util.function.Function after)
            {
                return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
            }
        }
    
        /// <summary>
        /// True when the element is in the captured list; List.contains compares with equals.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class ElementInListPredicate : global::java.util.function.Predicate {
            private readonly global::java.util.List elements;
            internal ElementInListPredicate(global::java.util.List elements)
            : base()
            {
                this.elements = elements;
            }
            public bool test(object value)
            {
                return elements.contains((global::com.draravan.jopt.member.unit.IOptimizationElement)value);
            }
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate negate()
            {
                return global::java.util.function.Predicate.__DefaultMethods.negate(this);
            }
    
            [global::System.Runtime.CompilerServices.SpecialName]
            public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
            {
                return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
            }
        }
    }
}
#pragma warning restore 1591, 0109, 0627

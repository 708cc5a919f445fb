/*
 * Gives every optimizable element of a chosen set of an entity's routes a running number across
 * those routes, and uses the numbering to rearrange elements between the routes on a result of
 * partialCopy. The constructor walks the routes in the given order and records each route's
 * ExchangeIndices (route index, position within the route, running number) and, for each running
 * number, the route that holds it; UpdateRoutes renumbers listed routes after they change.
 * GetElementsBetween turns a range of running numbers into the coordinates inside it.
 * ExchangeRouteSegments and SwapCoordinates take such coordinates and pair the touched routes or
 * positions from both ends inward. Every move between routes is audited by the shared condition
 * watchdog, and changed routes and the copy are flagged as unassessed.
 */
namespace com.draravan.jopt.revision.@operator.a.e
{
	public sealed class RouteExchangeOperator : java.lang.Object
	{
		/// <summary>
		/// Audits each element move between routes; one instance serves ExchangeRouteSegments
		/// (passed on to ExchangeSegment), MoveElement and SwapElements.
		/// </summary>
		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog watchdog;

		/// <summary>
		/// Sum of the optimizable element counts of the routes given to the constructor, e.g.
		/// routes of 3 and 2 elements give 5; UpdateRoutes leaves it as it is.
		/// </summary>
		private int totalElementCount;

		/// <summary>
		/// Route index (position in the entity's route list) to that route's ExchangeIndices in
		/// element order, with consecutive running numbers.
		/// </summary>
		private java.util.Map coordinatesByRoute;

		/// <summary>
		/// Running number to the route index holding that element; the inverse of the lists in
		/// coordinatesByRoute.
		/// </summary>
		private java.util.Map routeByInterIndex;

		/// <summary>
		/// True when the coordinate's running number lies in start..end, both ends included.
		/// </summary>
		private static bool IsInterIndexInRange(int start, int end, com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices indices)
		{
			if (indices.InterIndex() >= start && indices.InterIndex() <= end)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Coordinates of one route whose running numbers fall in start..end; a route with no entry
		/// yields an empty list rather than failing.
		/// </summary>
		private java.util.List GetRouteElementsBetween(int start, int end, java.lang.Integer routeIndex)
		{
			return (java.util.List)(object)((java.util.Collection)(java.util.List)(object)this.coordinatesByRoute.getOrDefault((object)routeIndex, (object)new java.util.ArrayList())).stream().filter((java.util.function.Predicate)(object)new RouteExchangeOperator.CoordinateRangeFilter(start, end)).collect(java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Resolves a route index against the entity passed in; GetRouteByKey does the same lookup.
		/// </summary>
		private static com.draravan.jopt.member.bucket.route.ILogicEntityRoute GetRouteByIndex(com.draravan.jopt.member.bucket.entity.IEntity entity, java.lang.Integer routeIndex)
		{
			return entity.getRoute(routeIndex.intValue());
		}

		/// <summary>
		/// The segment's route index is where this route sits in the entity's full route list
		/// (indexOf, so -1 if absent), and its count is the route's optimizable element count.
		/// </summary>
		private static com.draravan.jopt.revision.@operator.a.b.RouteSegment CreateRouteSegment(com.draravan.jopt.member.bucket.entity.IEntity entity, java.util.List routes, int index)
		{
			int routeIndex = entity.getRoutes().indexOf((object)routes.get(index));
			return new com.draravan.jopt.revision.@operator.a.b.RouteSegment(routeIndex, ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)routes.get(index)).getRouteOptimizableElements().size());
		}

		/// <summary>
		/// Boxes the route index so it can serve as a map key and be deduplicated by distinct().
		/// </summary>
		private static java.lang.Integer GetRouteIndex(com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices indices)
		{
			return java.lang.Integer.valueOf(indices.RouteIndex());
		}

		private static int GetElementCount(com.draravan.jopt.revision.@operator.a.b.RouteSegment segment)
		{
			return segment.ElementCount();
		}

		/// <summary>
		/// Drops a route from both maps: its coordinate list, and every running number mapped to
		/// it, found by scanning all entries of routeByInterIndex.
		/// </summary>
		private void RemoveRoute(java.lang.Integer routeIndex)
		{
			coordinatesByRoute.remove((object)routeIndex);
			((java.util.Collection)routeByInterIndex.entrySet()).removeIf((java.util.function.Predicate)(object)new RouteExchangeOperator.EntryValueMatcher(routeIndex));
		}

		/// <summary>
		/// Compares unboxed values, inclusive at both ends; route indices, not running numbers, are
		/// tested here.
		/// </summary>
		private static bool IsRouteInRange(java.lang.Integer firstRoute, java.lang.Integer lastRoute, java.lang.Integer routeIndex)
		{
			if (routeIndex.intValue() >= firstRoute.intValue() && routeIndex.intValue() <= lastRoute.intValue())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Objects.equals compares the boxed route index by value and tolerates a null entry value.
		/// </summary>
		private static bool HasRouteValue(java.lang.Integer routeIndex, java.util.Map.Entry entry)
		{
			if (java.util.Objects.equals((object)routeIndex, entry.getValue()))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Membership uses equals of ExchangeIndices, so a stored coordinate matches only if it
		/// equals one in the given list.
		/// </summary>
		private static bool ContainsCoordinate(java.util.List coordinates, com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices indices)
		{
			return coordinates.contains((object)indices);
		}

		/// <summary>
		/// Result keeps the stored order, ascending position in the route, whatever order the given
		/// list has; unlike GetRouteElementsBetween there is no default here, so the route must
		/// have an entry.
		/// </summary>
		private java.util.List GetCoordinatesOfRoute(java.util.List coordinates, java.lang.Integer routeIndex)
		{
			return (java.util.List)(object)((java.util.Collection)(java.util.List)(object)this.coordinatesByRoute.get((object)routeIndex)).stream().filter((java.util.function.Predicate)(object)new RouteExchangeOperator.CoordinateMembershipFilter(coordinates)).collect(java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Same lookup as GetRouteByIndex; used by SwapCoordinates.
		/// </summary>
		private static com.draravan.jopt.member.bucket.route.ILogicEntityRoute GetRouteByKey(com.draravan.jopt.member.bucket.entity.IEntity entity, java.lang.Integer routeIndex)
		{
			return entity.getRoute(routeIndex.intValue());
		}

		/// <summary>
		/// Same as GetRouteIndex; used by SwapCoordinates.
		/// </summary>
		private static java.lang.Integer GetRouteKey(com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices indices)
		{
			return java.lang.Integer.valueOf(indices.RouteIndex());
		}

		public RouteExchangeOperator(com.draravan.jopt.member.bucket.entity.IEntity en, java.util.List routes)
		{
			watchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
			this.coordinatesByRoute = new java.util.HashMap();
			routeByInterIndex = new java.util.HashMap();
			// One RouteSegment per entry of routes, in that order; this order fixes how running
			// numbers are handed out.
			java.util.List segments = (java.util.List)(object)java.util.stream.IntStream.range(0, routes.size()).mapToObj((java.util.function.IntFunction)(object)new RouteExchangeOperator.RouteSpanMapper(en, routes)).collect(java.util.stream.Collectors.toList());
			totalElementCount = ((java.util.Collection)segments).stream().mapToInt((java.util.function.ToIntFunction)(object)new RouteExchangeOperator.ElementCountMapper()).sum();
			// Example: routes at entity indices 4 and 7 with 3 and 2 elements get running numbers
			// 0-2 and 3-4; route 7's list is (7,0,3),(7,1,4).
			int interIndex = 0;
			java.util.Iterator iterator = segments.iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.revision.@operator.a.b.RouteSegment segment = (com.draravan.jopt.revision.@operator.a.b.RouteSegment)(object)iterator.next();
				java.util.ArrayList coordinates = new java.util.ArrayList();
				for (int intraIndex = 0; intraIndex < segment.ElementCount(); intraIndex++)
				{
					// Each running number goes into both maps so lookups work in either direction.
					routeByInterIndex.put(java.lang.Integer.valueOf(interIndex), java.lang.Integer.valueOf(segment.RouteIndex()));
					coordinates.add(new com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices(segment.RouteIndex(), intraIndex, interIndex));
					interIndex++;
				}
				this.coordinatesByRoute.put(java.lang.Integer.valueOf(segment.RouteIndex()), coordinates);
			}
		}

		public int GetTotalElementCount()
		{
			return totalElementCount;
		}

		public void UpdateRoutes(com.draravan.jopt.member.bucket.entity.IEntity en, java.util.List updateRouteIndices)
		{
			// Renumbering restarts at the running number of the first element of the first listed
			// route, so that route must still have a non-empty stored list; it is read before
			// RouteRemover clears it.
			int interIndex = ((com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)(object)((java.util.List)(object)coordinatesByRoute.get(updateRouteIndices.get(0))).get(0)).InterIndex();
			((java.util.Collection)updateRouteIndices).stream().forEach((java.util.function.Consumer)(object)new RouteExchangeOperator.RouteRemover(this));
			java.util.Iterator iterator = updateRouteIndices.iterator();
			// Listed routes are renumbered consecutively in list order from the saved start, using
			// each route's current element count in en; routes not listed keep their numbers.
			// Example: first listed route started at 3 and now has 4 elements, so it gets 3-6 and
			// the next listed route starts at 7.
			while (iterator.hasNext())
			{
				int routeIndex = ((java.lang.Integer)(object)iterator.next()).intValue();
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = en.getRoute(routeIndex);
				java.util.ArrayList coordinates = new java.util.ArrayList();
				for (int intraIndex = 0; intraIndex < route.getRouteOptimizableElements().size(); intraIndex++)
				{
					routeByInterIndex.put(java.lang.Integer.valueOf(interIndex), java.lang.Integer.valueOf(routeIndex));
					coordinates.add(new com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices(routeIndex, intraIndex, interIndex));
					interIndex++;
				}
				this.coordinatesByRoute.put(java.lang.Integer.valueOf(routeIndex), coordinates);
			}
		}

		public java.util.Optional GetElementsBetween(int absii, int abskk)
		{
			// -1 marks a running number that no route owns.
			java.lang.Integer firstRoute = (java.lang.Integer)(object)routeByInterIndex.getOrDefault(java.lang.Integer.valueOf(absii), java.lang.Integer.valueOf(-1));
			java.lang.Integer lastRoute = (java.lang.Integer)(object)routeByInterIndex.getOrDefault(java.lang.Integer.valueOf(abskk), java.lang.Integer.valueOf(-1));
			// If either end is unknown the result is an empty Optional, not a partial list.
			if (firstRoute.intValue() >= 0 && lastRoute.intValue() >= 0)
			{
				// Takes each distinct route index between the two ends' routes, then that route's
				// coordinates whose running number is in absii..abskk, and flattens them. Example
				// with route 0 holding 0-2 and route 1 holding 3-4: absii 1, abskk 3 gives
				// (0,1,1),(0,2,2),(1,0,3). Route order follows routeByInterIndex.values() with
				// duplicates dropped; the route test is by index value, so a route whose numbers
				// lie outside the range adds nothing.
				return java.util.Optional.of((object)(java.util.List)(object)((java.util.Collection)(java.util.List)(object)routeByInterIndex.values().stream().filter((java.util.function.Predicate)(object)new RouteExchangeOperator.IndexRangeFilter(firstRoute, lastRoute)).distinct().collect(java.util.stream.Collectors.toList())).stream().map((java.util.function.Function)(object)new RouteExchangeOperator.ElementsBetweenMapper(this, absii, abskk)).flatMap((java.util.function.Function)(object)new RouteExchangeOperator.ListToStreamMapper()).collect(java.util.stream.Collectors.toList()));
			}
			return java.util.Optional.empty();
		}

		public com.draravan.jopt.revision.@operator.e.ReversalRecord ExchangeRouteSegments(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.entity.IEntity curEntity, java.util.List coordinates)
		{
			// Distinct route indices in the order they first appear among the coordinates; the
			// same list goes into the returned ReversalRecord.
			java.util.List routeIndices = (java.util.List)(object)((java.util.Collection)coordinates).stream().map((java.util.function.Function)(object)new RouteExchangeOperator.RouteIndexMapper()).distinct().collect(java.util.stream.Collectors.toList());
			java.util.List routes = (java.util.List)(object)((java.util.Collection)routeIndices).stream().map((java.util.function.Function)(object)new RouteExchangeOperator.RouteLookup(curEntity)).collect(java.util.stream.Collectors.toList());
			// From here on curEntity is the result of partialCopy; routes are fetched from it by
			// their original route indices and all edits below are made on those routes.
			curEntity = curEntity.partialCopy(routes);
			// For each route, the selected coordinates in stored order, so each inner list runs
			// from lowest to highest position in its route.
			java.util.List coordinatesPerRoute = (java.util.List)(object)((java.util.Collection)routeIndices).stream().map((java.util.function.Function)(object)new RouteExchangeOperator.CoordinatesByRouteMapper(this, coordinates)).collect(java.util.stream.Collectors.toList());
			// Ceiling of half the route count: 4 routes give pairs (0,3) and (1,2); 3 routes give
			// (0,2) and (1,1), the last pairing the middle route with itself.
			int pairCount = coordinatesPerRoute.size() / 2 + coordinatesPerRoute.size() % 2;
			for (int pair = 0; pair < pairCount; pair++)
			{
				java.util.List firstCoordinates = (java.util.List)(object)coordinatesPerRoute.get(pair);
				java.util.List lastCoordinates = (java.util.List)(object)coordinatesPerRoute.get(coordinatesPerRoute.size() - pair - 1);
				// The pair spans from the first selected coordinate of the front route to the last
				// selected coordinate of the mirrored back route.
				com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices start = (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)(object)firstCoordinates.get(0);
				com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices stop = (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)(object)lastCoordinates.get(lastCoordinates.size() - 1);
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute startRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)curEntity.getRoutes().get(start.RouteIndex());
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute stopRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)curEntity.getRoutes().get(stop.RouteIndex());
				// For the same route this reverses the stretch; otherwise the front route's tail
				// moves into the back route and the back route's head into the front route.
				ExchangeSegment(ca, watchdog, curEntity, startRoute, start.IntraIndex(), stopRoute, stop.IntraIndex());
			}
			return new com.draravan.jopt.revision.@operator.e.ReversalRecord(curEntity, routeIndices);
		}

		/// <summary>
		/// Edits both routes in place; indices must lie within the routes, and on the same-route
		/// path route1StartIndex must not exceed route2StopIndex.
		/// </summary>
		private static void ExchangeSegment(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog wd, com.draravan.jopt.member.bucket.entity.IEntity partialClone, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route1, int route1StartIndex, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route2, int route2StopIndex)
		{
			if ((object)route1 == (object)route2)
			{
				// Example: A B C D E with start 1 and stop 3 becomes A D C B E.
				java.util.Collections.reverse(route1.getRouteOptimizableElements().subList(route1StartIndex, route2StopIndex + 1));
				route1.setIsUnassessed(true);
				partialClone.setIsUnassessed(true);
				return;
			}
			java.util.List route1Elements = route1.getRouteOptimizableElements();
			java.util.ArrayList movedToRoute2 = new java.util.ArrayList();
			// Elements from route1StartIndex to the end of route1 are offered to route2; nothing
			// is removed inside the loop, so indices stay stable while iterating.
			for (int index = route1StartIndex; index < route1Elements.size(); index++)
			{
				com.draravan.jopt.member.unit.IOptimizationElement element = (com.draravan.jopt.member.unit.IOptimizationElement)(object)route1Elements.get(index);
				com.draravan.jopt.member.unit.hours.TimeWindow elementHours = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
				com.draravan.jopt.member.unit.hours.TimeWindow routeHours = route2.getRouteDutyHours().getTimeWindow();
				bool accepted;
				// With the hours-overlap property on, an element whose merged duty hours miss
				// route2's duty window is rejected without asking the watchdog; this check runs
				// only in this direction.
				if (ca.getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap() && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementHours, routeHours))
				{
					accepted = false;
				}
				else
				{
					accepted = wd.auditRoute2Route(ca, route1, route2, element);
				}
				if (accepted)
				{
					// Each accepted element goes to position 0, so the moved tail lands reversed:
					// tail X Y Z becomes Z Y X at the head of route2.
					route2.addOptimizableElement(element, 0);
					movedToRoute2.add(element);
				}
			}
			if (!movedToRoute2.isEmpty())
			{
				// Removal happens once, after the loop, so iteration above saw route1 unchanged.
				route1.removeAllFromOptimizableElements(movedToRoute2);
			}
			java.util.List route2Elements = route2.getRouteOptimizableElements();
			// Route2's original elements now sit behind the inserted ones, so original positions
			// 0..route2StopIndex are read at offset..route2StopIndex+offset. Example: 2 moved in
			// and stop 1 reads positions 2 and 3.
			int offset = movedToRoute2.size();
			java.util.ArrayList movedToRoute1 = new java.util.ArrayList();
			for (int index = offset; index <= route2StopIndex + offset; index++)
			{
				com.draravan.jopt.member.unit.IOptimizationElement element = (com.draravan.jopt.member.unit.IOptimizationElement)(object)route2Elements.get(index);
				// This direction is decided by the watchdog alone, with route2 as source and
				// route1 as target.
				if (wd.auditRoute2Route(ca, route2, route1, element))
				{
					// Every accepted element is inserted at the same route1StartIndex, so this
					// head also ends up reversed, ahead of any route1 elements rejected earlier.
					route1.addOptimizableElement(element, route1StartIndex);
					movedToRoute1.add(element);
				}
			}
			if (!movedToRoute1.isEmpty())
			{
				route2.removeAllFromOptimizableElements(movedToRoute1);
			}
			// The copy and both routes are flagged for reassessment unless both element lists are
			// empty, even when no element moved.
			if (!route1Elements.isEmpty() || !route2Elements.isEmpty())
			{
				partialClone.setIsUnassessed(true);
				route1.setIsUnassessed(true);
				route2.setIsUnassessed(true);
			}
		}

		/// <summary>
		/// Moves the element at index route1 of the route partialClone to index route2 of the route
		/// pos1 if the watchdog accepts it; same route object does nothing, negative indices count
		/// as 0, and an empty source route moves nothing.
		/// </summary>
		private void MoveElement(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.route.ILogicEntityRoute partialClone, int route1, com.draravan.jopt.member.bucket.route.ILogicEntityRoute pos1, int route2)
		{
			if ((object)partialClone == (object)pos1)
			{
				return;
			}
			if (route1 < 0)
			{
				route1 = 0;
			}
			if (route2 < 0)
			{
				route2 = 0;
			}
			com.draravan.jopt.member.unit.IOptimizationElement element = null;
			bool accepted = false;
			if (partialClone.getRouteOptimizableElementCount() > 0)
			{
				element = partialClone.getRouteOptimizableElement(route1);
				// The audit runs before any change, so it sees both routes as they were.
				accepted = watchdog.auditRoute2Route(ca, partialClone, pos1, element);
			}
			if (element != null && accepted)
			{
				partialClone.removeOptimizableElement(element);
				pos1.addOptimizableElement(element, route2);
				pos1.setIsUnassessed(true);
				partialClone.setIsUnassessed(true);
			}
		}

		/// <summary>
		/// Pairs the given coordinates from both ends inward and swaps each pair's elements on the
		/// result of partialCopy for the touched routes, which is returned.
		/// </summary>
		private com.draravan.jopt.member.bucket.entity.IEntity SwapCoordinates(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.entity.IEntity curEntity, java.util.List coordinates)
		{
			java.util.List routes = (java.util.List)(object)((java.util.Collection)(java.util.List)(object)((java.util.Collection)coordinates).stream().map((java.util.function.Function)(object)new RouteExchangeOperator.RouteKeyMapper()).distinct().collect(java.util.stream.Collectors.toList())).stream().map((java.util.function.Function)(object)new RouteExchangeOperator.RouteByKeyLookup(curEntity)).collect(java.util.stream.Collectors.toList());
			curEntity = curEntity.partialCopy(routes);
			java.util.ArrayList reversedHalf;
			// Example: 4 coordinates give reversedHalf c3 c2 and pairs (c0,c3),(c1,c2); 5 give c4
			// c3 c2 and pairs (c0,c4),(c1,c3),(c2,c2), where the middle pair names one position
			// and SwapElements leaves it unchanged.
			if (coordinates.size() % 2 == 0)
			{
				java.util.Collections.reverse(reversedHalf = new java.util.ArrayList((java.util.Collection)coordinates.subList(coordinates.size() / 2, coordinates.size())));
			}
			else
			{
				java.util.Collections.reverse(reversedHalf = new java.util.ArrayList((java.util.Collection)coordinates.subList((coordinates.size() - 1) / 2, coordinates.size())));
			}
			for (int index = 0; index < reversedHalf.size(); index++)
			{
				com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices first = (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)(object)coordinates.get(index);
				com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices second = (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)(object)reversedHalf.get(index);
				// Routes are fetched from the copy by their original route index; positions are
				// taken from the coordinates as given.
				SwapElements(ca, curEntity.getRoute(first.RouteIndex()), first.IntraIndex(), curEntity.getRoute(second.RouteIndex()), second.IntraIndex());
			}
			return curEntity;
		}

		/// <summary>
		/// Exchanges the element at index route1 of route partialClone with the element at index
		/// route2 of route pos1; within one route it is a plain positional swap, skipped when the
		/// indices are equal or either is out of range.
		/// </summary>
		private void SwapElements(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.route.ILogicEntityRoute partialClone, int route1, com.draravan.jopt.member.bucket.route.ILogicEntityRoute pos1, int route2)
		{
			if ((object)partialClone == (object)pos1)
			{
				if (route1 != route2 && route1 >= 0 && route2 >= 0 && route1 < partialClone.getRouteOptimizableElementCount() && route2 < partialClone.getRouteOptimizableElementCount())
				{
					java.util.Collections.swap(partialClone.getRouteOptimizableElements(), route1, route2);
					partialClone.setIsUnassessed(true);
				}
				return;
			}
			// Negative indices become 0 before the clamping below.
			if (route1 < 0)
			{
				route1 = 0;
			}
			if (route2 < 0)
			{
				route2 = 0;
			}
			// Positions past the end of a route are clamped to its last element.
			if (route1 >= partialClone.getRouteOptimizableElementCount())
			{
				route1 = global::System.Math.Max(0, partialClone.getRouteOptimizableElementCount() - 1);
			}
			if (route2 >= pos1.getRouteOptimizableElementCount())
			{
				route2 = global::System.Math.Max(0, pos1.getRouteOptimizableElementCount() - 1);
			}
			com.draravan.jopt.member.unit.IOptimizationElement firstElement = null;
			com.draravan.jopt.member.unit.IOptimizationElement secondElement = null;
			bool firstAccepted = false;
			bool secondAccepted = false;
			// Both elements are read and audited before either route changes, so each audit sees
			// the original routes; an empty route contributes no element.
			if (partialClone.getRouteOptimizableElementCount() > 0)
			{
				firstElement = partialClone.getRouteOptimizableElement(route1);
				firstAccepted = watchdog.auditRoute2Route(ca, partialClone, pos1, firstElement);
			}
			if (pos1.getRouteOptimizableElementCount() > 0)
			{
				secondElement = pos1.getRouteOptimizableElement(route2);
				secondAccepted = watchdog.auditRoute2Route(ca, pos1, partialClone, secondElement);
			}
			// Each direction is applied on its own: if only one element is accepted it moves
			// alone, e.g. first accepted and second rejected leaves pos1 one element longer.
			if (secondElement != null && secondAccepted)
			{
				pos1.removeOptimizableElement(secondElement);
				// Inserting at route1 pushes firstElement one place right; that does no harm
				// because it is removed below by element, not by position.
				partialClone.addOptimizableElement(secondElement, route1);
				partialClone.setIsUnassessed(true);
				pos1.setIsUnassessed(true);
			}
			if (firstElement != null && firstAccepted)
			{
				partialClone.removeOptimizableElement(firstElement);
				pos1.addOptimizableElement(firstElement, route2);
				pos1.setIsUnassessed(true);
				partialClone.setIsUnassessed(true);
			}
		}

		/// <summary>
		/// Adapts CreateRouteSegment to IntFunction for the constructor's IntStream over route
		/// positions.
		/// </summary>
		private sealed class RouteSpanMapper : java.util.function.IntFunction
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly java.util.List routes;

			internal RouteSpanMapper(com.draravan.jopt.member.bucket.entity.IEntity entity, java.util.List routes)
			{
				this.entity = entity;
				this.routes = routes;
			}

			public object apply(int index)
			{
				return RouteExchangeOperator.CreateRouteSegment(entity, routes, index);
			}
		}

		/// <summary>
		/// Reads a segment's element count for the sum in the constructor.
		/// </summary>
		private sealed class ElementCountMapper : java.util.function.ToIntFunction
		{
			internal ElementCountMapper()
			{
			}

			public int applyAsInt(object segment)
			{
				return RouteExchangeOperator.GetElementCount((com.draravan.jopt.revision.@operator.a.b.RouteSegment)segment);
			}
		}

		/// <summary>
		/// Removes one route from both maps per index it receives; used by UpdateRoutes.
		/// </summary>
		private sealed class RouteRemover : java.util.function.Consumer
		{
			private readonly RouteExchangeOperator owner;

			internal RouteRemover(RouteExchangeOperator owner)
			{
				this.owner = owner;
			}

			public void accept(object routeIndex)
			{
				owner.RemoveRoute((java.lang.Integer)routeIndex);
			}

			/// <summary>
			/// Forwards to the interface's default composition; the compose, andThen, and, or and
			/// negate members of the other adapters do the same.
			/// </summary>
			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps route indices between the two end routes, inclusive; used by GetElementsBetween.
		/// </summary>
		private sealed class IndexRangeFilter : java.util.function.Predicate
		{
			private readonly java.lang.Integer firstRoute;

			private readonly java.lang.Integer lastRoute;

			internal IndexRangeFilter(java.lang.Integer firstRoute, java.lang.Integer lastRoute)
			{
				this.firstRoute = firstRoute;
				this.lastRoute = lastRoute;
			}

			public bool test(object routeIndex)
			{
				return RouteExchangeOperator.IsRouteInRange(firstRoute, lastRoute, (java.lang.Integer)routeIndex);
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
		/// Maps a route index to its coordinates within the running-number range, for
		/// GetElementsBetween.
		/// </summary>
		private sealed class ElementsBetweenMapper : java.util.function.Function
		{
			private readonly RouteExchangeOperator owner;

			private readonly int start;

			private readonly int end;

			internal ElementsBetweenMapper(RouteExchangeOperator owner, int start, int end)
			{
				this.owner = owner;
				this.start = start;
				this.end = end;
			}

			public object apply(object routeIndex)
			{
				return owner.GetRouteElementsBetween(start, end, (java.lang.Integer)routeIndex);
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
		/// Turns each per-route list into a stream so flatMap concatenates them in route order.
		/// </summary>
		private sealed class ListToStreamMapper : java.util.function.Function
		{
			internal ListToStreamMapper()
			{
			}

			public object apply(object list)
			{
				return ((java.util.Collection)(java.util.List)list).stream();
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
		/// Extracts the route index from a coordinate; used by ExchangeRouteSegments.
		/// </summary>
		private sealed class RouteIndexMapper : java.util.function.Function
		{
			internal RouteIndexMapper()
			{
			}

			public object apply(object indices)
			{
				return RouteExchangeOperator.GetRouteIndex((com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)indices);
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
		/// Resolves route indices to routes of the given entity, before partialCopy is called.
		/// </summary>
		private sealed class RouteLookup : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			internal RouteLookup(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object routeIndex)
			{
				return RouteExchangeOperator.GetRouteByIndex(entity, (java.lang.Integer)routeIndex);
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
		/// Selects, per route, the stored coordinates that were passed to ExchangeRouteSegments.
		/// </summary>
		private sealed class CoordinatesByRouteMapper : java.util.function.Function
		{
			private readonly RouteExchangeOperator owner;

			private readonly java.util.List coordinates;

			internal CoordinatesByRouteMapper(RouteExchangeOperator owner, java.util.List coordinates)
			{
				this.owner = owner;
				this.coordinates = coordinates;
			}

			public object apply(object routeIndex)
			{
				return owner.GetCoordinatesOfRoute(coordinates, (java.lang.Integer)routeIndex);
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
		/// Counterpart of RouteIndexMapper used by SwapCoordinates.
		/// </summary>
		private sealed class RouteKeyMapper : java.util.function.Function
		{
			internal RouteKeyMapper()
			{
			}

			public object apply(object indices)
			{
				return RouteExchangeOperator.GetRouteKey((com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)indices);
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
		/// Counterpart of RouteLookup used by SwapCoordinates.
		/// </summary>
		private sealed class RouteByKeyLookup : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			internal RouteByKeyLookup(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object routeIndex)
			{
				return RouteExchangeOperator.GetRouteByKey(entity, (java.lang.Integer)routeIndex);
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
		/// Matches map entries whose value is the route index; drives the removeIf in RemoveRoute.
		/// </summary>
		private sealed class EntryValueMatcher : java.util.function.Predicate
		{
			private readonly java.lang.Integer routeIndex;

			internal EntryValueMatcher(java.lang.Integer routeIndex)
			{
				this.routeIndex = routeIndex;
			}

			public bool test(object entry)
			{
				return RouteExchangeOperator.HasRouteValue(routeIndex, (java.util.Map.Entry)entry);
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
		/// Keeps coordinates whose running number is in start..end.
		/// </summary>
		private sealed class CoordinateRangeFilter : java.util.function.Predicate
		{
			private readonly int start;

			private readonly int end;

			internal CoordinateRangeFilter(int start, int end)
			{
				this.start = start;
				this.end = end;
			}

			public bool test(object indices)
			{
				return RouteExchangeOperator.IsInterIndexInRange(start, end, (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)indices);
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
		/// Keeps stored coordinates that appear in the given list.
		/// </summary>
		private sealed class CoordinateMembershipFilter : java.util.function.Predicate
		{
			private readonly java.util.List coordinates;

			internal CoordinateMembershipFilter(java.util.List coordinates)
			{
				this.coordinates = coordinates;
			}

			public bool test(object indices)
			{
				return RouteExchangeOperator.ContainsCoordinate(coordinates, (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)indices);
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
	}
}

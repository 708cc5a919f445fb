/*
 * Numbers the optimizable elements of a chosen list of an entity's routes with one running index
 * across all of them, then exchanges elements at positions picked from that numbering. The
 * constructor walks the routes in list order, builds a RouteSegment per route and fills two maps:
 * running index to route index, and route index to that route's ExchangeIndices entries.
 * GetElementsBetween turns a running-index range into those entries, and ExchangeRouteSegments
 * pairs the entries from both ends inward on a partial copy of the entity, passing each pair to
 * ExchangeElements. A move between routes must pass an optional duty-hours overlap check and a
 * ConditionWatchdog audit, and every route it changes is flagged unassessed. Both maps are written
 * only in the constructor and only read afterward.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.revision.@operator.a.e
{
	/// <summary>
	/// Holds the numbering for one entity and route list; it is built once by the private
	/// constructor and then queried and used for exchanges.
	/// </summary>
	public sealed class ElementExchanger : java.lang.Object
	{
		/// <summary>
		/// Created in the constructor and asked by ExchangeElements whether an element may move
		/// from one route to another.
		/// </summary>
		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;

		/// <summary>
		/// Sum of the element counts of all segments, so it is one more than the highest running
		/// index, or 0 when there are no routes.
		/// </summary>
		private int totalElementCount;

		/// <summary>
		/// Route index to the list of ExchangeIndices built for that route, in position order; each
		/// entry also carries the running index assigned to it.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/a/a;>;>;")]
		private global::java.util.Map indicesByRoute;

		/// <summary>
		/// Running index to the route index it falls in; GetElementsBetween uses it to find the
		/// routes at both ends of a range.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/Integer;>;")]
		private global::java.util.Map routeByIndex;

		/// <summary>
		/// Inclusive test on both ends: with fromIndex 2 and toIndex 6, an entry whose InterIndex
		/// is 2 or 6 is kept and one with 7 is not.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsInRange(int fromIndex, int toIndex, com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices indices)
		{
			if (indices.InterIndex() >= fromIndex && indices.InterIndex() <= toIndex)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns a new list of the given route's entries whose InterIndex lies in the range; a
		/// route with no entry in indicesByRoute gives an empty list instead of null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private global::java.util.List GetRouteElementsInRange(int fromIndex, int toIndex, java.lang.Integer routeIndex)
		{
			return (global::java.util.List)((global::java.util.Collection)(global::java.util.List)indicesByRoute.getOrDefault((object)routeIndex, (object)new global::java.util.ArrayList())).stream().filter((java.util.function.Predicate)new CoordinateInRangeFilter(fromIndex, toIndex)).collect((java.util.stream.Collector)global::java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Unboxes the route index and asks the entity for that route; RouteSegment and
		/// ExchangeIndices carry the index as it was found in entity.getRoutes().
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.member.bucket.route.ILogicEntityRoute GetRoute(com.draravan.jopt.member.bucket.entity.IEntity entity, java.lang.Integer routeIndex)
		{
			return entity.getRoute(((global::java.lang.Number)routeIndex).intValue());
		}

		/// <summary>
		/// The segment's route index is the route's position in the entity's own route list, found
		/// with indexOf, so it is -1 when the route isn't in that list; the count is the size of
		/// the route's optimizable element list at construction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.revision.@operator.a.b.RouteSegment CreateRouteSegment(com.draravan.jopt.member.bucket.entity.IEntity entity, global::java.util.List routes, int index)
		{
			int routeIndex = entity.getRoutes().indexOf(routes.get(index));
			return new com.draravan.jopt.revision.@operator.a.b.RouteSegment(routeIndex, ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)routes.get(index)).getRouteOptimizableElements().size());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static java.lang.Integer GetRouteIndex(com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices indices)
		{
			return global::java.lang.Integer.valueOf(indices.RouteIndex());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static int GetElementCount(com.draravan.jopt.revision.@operator.a.b.RouteSegment segment)
		{
			return segment.ElementCount();
		}

		/// <summary>
		/// Inclusive on both ends; when lowerRoute is greater than upperRoute no route passes, so
		/// the result is empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsRouteInRange(java.lang.Integer lowerRoute, java.lang.Integer upperRoute, java.lang.Integer route)
		{
			if (((global::java.lang.Number)route).intValue() >= ((global::java.lang.Number)lowerRoute).intValue() && ((global::java.lang.Number)route).intValue() <= ((global::java.lang.Number)upperRoute).intValue())
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
		private ElementExchanger(com.draravan.jopt.member.bucket.entity.IEntity en, global::java.util.List routes)
		{
			conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
			indicesByRoute = new global::java.util.HashMap();
			this.routeByIndex = new global::java.util.HashMap();
			// One segment per route, in the order of the routes list, which fixes the order of the
			// running numbering.
			global::java.util.List segments = (global::java.util.List)global::java.util.stream.IntStream.range(0, routes.size()).mapToObj((java.util.function.IntFunction)new RouteSummaryMapper(en, routes)).collect((java.util.stream.Collector)global::java.util.stream.Collectors.toList());
			totalElementCount = ((global::java.util.Collection)segments).stream().mapToInt((java.util.function.ToIntFunction)new ElementCountSelector()).sum();
			// The running index is not reset per route: element counts 3, 2 and 4 give running
			// indices 0–2, 3–4 and 5–8.
			int index = 0;
			global::java.util.Iterator iterator = segments.iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.revision.@operator.a.b.RouteSegment segment = (com.draravan.jopt.revision.@operator.a.b.RouteSegment)iterator.next();
				global::java.util.ArrayList indices = new global::java.util.ArrayList();
				for (int position = 0; position < segment.ElementCount(); position++)
				{
					// Every position is entered in both maps, giving each running index exactly
					// one route.
					this.routeByIndex.put((object)global::java.lang.Integer.valueOf(index), (object)global::java.lang.Integer.valueOf(segment.RouteIndex()));
					// Each entry carries the route index, the position inside the route and the
					// running index.
					indices.add(new com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices(segment.RouteIndex(), position, index));
					index++;
				}
				// A later segment with the same route index replaces the earlier list here, while
				// routeByIndex keeps the running indices of both.
				indicesByRoute.put((object)global::java.lang.Integer.valueOf(segment.RouteIndex()), (object)indices);
			}
		}

		/// <summary>
		/// Returns the sum computed in the constructor; it is not recomputed if the routes change
		/// later.
		/// </summary>
		private int GetTotalElementCount()
		{
			return totalElementCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(II)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/a/a;>;>;")]
		private global::java.util.Optional GetElementsBetween(int fromIndex, int toIndex)
		{
			// Running indices outside 0 to totalElementCount minus one are not in the map and fall
			// back to -1.
			java.lang.Integer fromRoute = (java.lang.Integer)routeByIndex.getOrDefault((object)global::java.lang.Integer.valueOf(fromIndex), (object)global::java.lang.Integer.valueOf(-1));
			java.lang.Integer toRoute = (java.lang.Integer)routeByIndex.getOrDefault((object)global::java.lang.Integer.valueOf(toIndex), (object)global::java.lang.Integer.valueOf(-1));
			// Both ends must fall inside the numbering; a route index of -1 from
			// CreateRouteSegment also fails this test.
			if (((global::java.lang.Number)fromRoute).intValue() >= 0 && ((global::java.lang.Number)toRoute).intValue() >= 0)
			{
				// With counts 3, 2 and 4, fromIndex 2 and toIndex 6 give routes 0 and 2, so routes
				// 0, 1 and 2 are visited and each route's entries are cut to InterIndex 2 to 6
				// before being joined into one list; fromIndex above toIndex yields an empty list,
				// not an empty Optional.
				return global::java.util.Optional.of((object)(global::java.util.List)((global::java.util.Collection)(global::java.util.List)routeByIndex.values().stream().filter((java.util.function.Predicate)new IndexInRangeFilter(fromRoute, toRoute)).distinct().collect((java.util.stream.Collector)global::java.util.stream.Collectors.toList())).stream().map((java.util.function.Function)new RangeElementsMapper(this, fromIndex, toIndex)).flatMap((java.util.function.Function)new ListToStreamMapper())
					.collect((java.util.stream.Collector)global::java.util.stream.Collectors.toList()));
			}
			// Empty Optional tells the caller that one end of the range was outside the numbering.
			return global::java.util.Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/a/a;>;)Lcom/draravan/jopt/member/bucket/entity/IEntity;")]
		private com.draravan.jopt.member.bucket.entity.IEntity ExchangeRouteSegments(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.entity.IEntity curEntity, global::java.util.List coordinates)
		{
			// Collects the distinct route indices named by the coordinates and looks each one up
			// on the incoming entity, so only those routes are handed to partialCopy.
			global::java.util.List routes = (global::java.util.List)((global::java.util.Collection)(global::java.util.List)((global::java.util.Collection)coordinates).stream().map((java.util.function.Function)new CoordinateRouteIdMapper())
				.distinct().collect((java.util.stream.Collector)global::java.util.stream.Collectors.toList())).stream().map((java.util.function.Function)new EntityRouteMapper(curEntity)).collect((java.util.stream.Collector)global::java.util.stream.Collectors.toList());
			// From here on every route fetched and changed comes from the entity returned by
			// partialCopy, and that entity is what the method returns.
			curEntity = curEntity.partialCopy(routes);
			// Second half keeps the middle entry when the count is odd: for 4 entries [a,b,c,d] it
			// is [c,d]; for 5 entries [a,b,c,d,e] it is [c,d,e].
			global::java.util.ArrayList secondHalf = (((coordinates.size() % 2 == 0) ? 1 : 0) != 0) ? new global::java.util.ArrayList((global::java.util.Collection)coordinates.subList(coordinates.size() / 2, coordinates.size())) : new global::java.util.ArrayList((global::java.util.Collection)coordinates.subList((coordinates.size() - 1) / 2, coordinates.size()));
			// After reversing, position i holds the entry mirrored to coordinates position i:
			// [d,c] for 4 entries, [e,d,c] for 5.
			global::java.util.Collections.reverse((global::java.util.List)secondHalf);
			// Runs once per second-half entry, pairing (a,d),(b,c) for 4 entries and
			// (a,e),(b,d),(c,c) for 5; the middle entry paired with itself lands in the same-route
			// branch with equal positions and changes nothing, and an empty list makes no pair.
			for (int i = 0; i < secondHalf.size(); i++)
			{
				com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices first = (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)coordinates.get(i);
				com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices second = (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)secondHalf.get(i);
				// Positions come from the coordinates as numbered at construction; after earlier
				// pairs move elements between routes, ExchangeElements clamps any position that no
				// longer exists.
				ExchangeElements(ca, curEntity.getRoute(first.RouteIndex()), first.IntraIndex(), curEntity.getRoute(second.RouteIndex()), second.IntraIndex());
			}
			return curEntity;
		}

		/// <summary>
		/// For two different routes, each element is checked on its own and moved into the other
		/// route at the other's position; for the same route, the two positions are swapped in
		/// place.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExchangeElements(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.route.ILogicEntityRoute partialClone, int route1, com.draravan.jopt.member.bucket.route.ILogicEntityRoute pos1, int route2)
		{
			// Reference comparison: the cross-route path runs only when the two arguments are
			// distinct route objects.
			if ((global::System.Object)(object)partialClone != (object)pos1)
			{
				// Negative positions are raised to 0 so getRouteOptimizableElement gets a valid
				// index.
				if (route1 < 0)
				{
					route1 = 0;
				}
				if (route2 < 0)
				{
					route2 = 0;
				}
				// Positions past the end of a route are clamped to its last element.
				int firstCount = ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).getRouteOptimizableElementCount();
				if (route1 >= firstCount)
				{
					// For an empty route Math.Max gives 0, and the count check further down then
					// skips that route.
					route1 = global::System.Math.Max(0, firstCount - 1);
				}
				int secondCount = ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).getRouteOptimizableElementCount();
				if (route2 >= secondCount)
				{
					route2 = global::System.Math.Max(0, secondCount - 1);
				}
				// Null element and 0 acceptance mean no move from a route that is empty or whose
				// element is rejected.
				com.draravan.jopt.member.unit.IOptimizationElement firstElement = null;
				com.draravan.jopt.member.unit.IOptimizationElement secondElement = null;
				int firstAccepted = 0;
				int secondAccepted = 0;
				if (((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).getRouteOptimizableElementCount() > 0)
				{
					firstElement = (com.draravan.jopt.member.unit.IOptimizationElement)((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).getRouteOptimizableElement(route1);
					// The element's duty hours are merged into one window and compared with the
					// receiving route's duty-hours window.
					com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(firstElement.getDutyHours());
					com.draravan.jopt.member.unit.hours.TimeWindow timeWindow = ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).getRouteDutyHours().getTimeWindow();
					// The overlap check applies only when the property provider requires hours
					// overlap; otherwise the audit alone decides.
					if (ca.getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap() && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, timeWindow))
					{
						firstAccepted = 0;
					}
					else
					{
						// Audits moving firstElement from partialClone into pos1, made on the
						// routes before either move happens.
						firstAccepted = (conditionWatchdog.auditRoute2Route(ca, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1, firstElement) ? 1 : 0);
					}
				}
				// Mirror of the check above: pos1's element is tested for a move into
				// partialClone.
				if (((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).getRouteOptimizableElementCount() > 0)
				{
					secondElement = (com.draravan.jopt.member.unit.IOptimizationElement)((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).getRouteOptimizableElement(route2);
					com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(secondElement.getDutyHours());
					com.draravan.jopt.member.unit.hours.TimeWindow timeWindow = ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).getRouteDutyHours().getTimeWindow();
					if (ca.getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap() && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, timeWindow))
					{
						secondAccepted = 0;
					}
					else
					{
						secondAccepted = (conditionWatchdog.auditRoute2Route(ca, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone, secondElement) ? 1 : 0);
					}
				}
				// Both decisions are made before anything moves, so one element can move without
				// the other, turning the swap into a one-way move; any move flags both routes
				// unassessed.
				if (secondElement != null && secondAccepted != 0)
				{
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).removeOptimizableElement(secondElement);
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).addOptimizableElement(secondElement, route1);
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).setIsUnassessed(true);
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).setIsUnassessed(true);
				}
				// firstElement is removed by passing the element itself, not its position, which
				// the insertion into partialClone above may have moved one place later.
				if (firstElement != null && firstAccepted != 0)
				{
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).removeOptimizableElement(firstElement);
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).addOptimizableElement(firstElement, route2);
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)pos1).setIsUnassessed(true);
					((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)partialClone).setIsUnassessed(true);
				}
			}
			else if (route1 != route2 && route1 >= 0 && route2 >= 0 && route1 < partialClone.getRouteOptimizableElementCount() && route2 < partialClone.getRouteOptimizableElementCount())
			{
				// Same route: no clamping and no audit here; positions that are equal, negative or
				// past the end leave the route unchanged.
				global::java.util.List routeOptimizableElements = partialClone.getRouteOptimizableElements();
				global::java.util.Collections.swap(routeOptimizableElements, route1, route2);
				partialClone.setIsUnassessed(true);
			}
		}

		/// <summary>
		/// Builds the RouteSegment for each position of the routes list by calling
		/// CreateRouteSegment with the captured entity and list.
		/// </summary>
		private sealed class RouteSummaryMapper : global::java.util.function.IntFunction
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly global::java.util.List routes;

			internal RouteSummaryMapper(com.draravan.jopt.member.bucket.entity.IEntity entity, global::java.util.List routes)
			{
				this.entity = entity;
				this.routes = routes;
			}

			public object apply(int index)
			{
				return CreateRouteSegment(entity, routes, index);
			}
		}

		/// <summary>
		/// Reads a segment's element count so the constructor can sum them into totalElementCount.
		/// </summary>
		private sealed class ElementCountSelector : global::java.util.function.ToIntFunction
		{
			internal ElementCountSelector()
			{
			}

			public int applyAsInt(object segment)
			{
				return GetElementCount((com.draravan.jopt.revision.@operator.a.b.RouteSegment)segment);
			}
		}

		/// <summary>
		/// Keeps route indices between the two captured route indices, inclusive, for
		/// GetElementsBetween.
		/// </summary>
		private sealed class IndexInRangeFilter : global::java.util.function.Predicate
		{
			private readonly java.lang.Integer lowerRoute;

			private readonly java.lang.Integer upperRoute;

			internal IndexInRangeFilter(java.lang.Integer lowerRoute, java.lang.Integer upperRoute)
			{
				this.lowerRoute = lowerRoute;
				this.upperRoute = upperRoute;
			}

			public bool test(object route)
			{
				return IsRouteInRange(lowerRoute, upperRoute, (java.lang.Integer)route);
			}

			/// <summary>
			/// and, negate and or delegate to the Predicate default implementations.
			/// </summary>
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Turns one route index into its entries within the captured running-index range, through
		/// the captured exchanger.
		/// </summary>
		private sealed class RangeElementsMapper : global::java.util.function.Function
		{
			private readonly ElementExchanger exchanger;

			private readonly int fromIndex;

			private readonly int toIndex;

			internal RangeElementsMapper(ElementExchanger exchanger, int fromIndex, int toIndex)
			{
				this.exchanger = exchanger;
				this.fromIndex = fromIndex;
				this.toIndex = toIndex;
			}

			public object apply(object routeIndex)
			{
				return exchanger.GetRouteElementsInRange(fromIndex, toIndex, (java.lang.Integer)routeIndex);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Turns each per-route list into a stream so flatMap can join them into one list.
		/// </summary>
		private sealed class ListToStreamMapper : global::java.util.function.Function
		{
			internal ListToStreamMapper()
			{
			}

			public object apply(object list)
			{
				return ((global::java.util.Collection)(global::java.util.List)list).stream();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Reads the route index from a coordinate so ExchangeRouteSegments can collect distinct
		/// routes.
		/// </summary>
		private sealed class CoordinateRouteIdMapper : global::java.util.function.Function
		{
			internal CoordinateRouteIdMapper()
			{
			}

			public object apply(object coordinate)
			{
				return GetRouteIndex((com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)coordinate);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Looks up a route by index on the captured entity, which is the entity before
		/// partialCopy.
		/// </summary>
		private sealed class EntityRouteMapper : global::java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			internal EntityRouteMapper(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object routeIndex)
			{
				return GetRoute(entity, (java.lang.Integer)routeIndex);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps entries whose InterIndex lies inside the captured range, inclusive on both ends.
		/// </summary>
		private sealed class CoordinateInRangeFilter : global::java.util.function.Predicate
		{
			private readonly int fromIndex;

			private readonly int toIndex;

			internal CoordinateInRangeFilter(int fromIndex, int toIndex)
			{
				this.fromIndex = fromIndex;
				this.toIndex = toIndex;
			}

			public bool test(object coordinate)
			{
				return IsInRange(fromIndex, toIndex, (com.draravan.jopt.member.unit.pnd.Visiting.ExchangeIndices)coordinate);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}

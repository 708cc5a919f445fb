/*
 * Perturbs one entity by swapping two elements inside a single route or by exchanging elements
 * between two routes. invoke maps each input entity through SwapOrMoveElements, which picks a
 * non-empty, unfinalized first route. It then picks an unfinalized second route, either the
 * nearest one with the same resource or one at random. All changes are made on a partial copy
 * holding only the touched routes. Cross-route moves are gated by a duty-hours overlap test and by
 * the condition watchdog, once per direction.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.revision.@operator.helper.condition;
using com.draravan.jopt.util.RouteCopy;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.revision.@operator.c.b
{
	public class SwapMoveOperator : ProbabilisticOperator
	{
		private int maxAssignableProbabilityScore;

		private IConditionWatchdog conditionWatchdog;

		private bool unusedFlag;

		/// <summary>
		/// Read once from the property provider at construction; when true, the first route's
		/// element must overlap the second route's hours before the watchdog is asked.
		/// </summary>
		private readonly bool requireHoursOverlap;

		/// <summary>
		/// Passed to the route finder for both random route searches.
		/// </summary>
		private const int RouteSearchLimit = 10;

		public SwapMoveOperator(IEntityCostAssessor ca) : base(ca)
		{
			maxAssignableProbabilityScore = 10000;
			conditionWatchdog = new ConditionWatchdog();
			requireHoursOverlap = getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap();
		}

		/// <summary>
		/// Returns curEntity unchanged when no usable pair of routes or positions is found;
		/// otherwise it returns a partial copy with the change applied.
		/// </summary>
		private IEntity SwapOrMoveElements(IEntity curEntity)
		{
			int routeCount;
			if ((routeCount = curEntity.getRouteCount()) == 0)
			{
				return curEntity;
			}
			Predicate routeFilter = com.draravan.jopt.revision.@operator.e.RouteFinder.NonEmptyRouteFilter2.@and(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter);
			int foundIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, Optional.of(routeFilter), RouteSearchLimit);
			int firstIndex = foundIndex;
			if (foundIndex < 0)
			{
				return curEntity;
			}
			ILogicEntityRoute firstRoute = curEntity.getRoute(firstIndex);
			// The second route only has to be unfinalized. It may be empty, in which case only the
			// first route gives up an element, and it may be the first route itself.
			routeFilter = com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter;
			// Half of the time the second route must share the first route's resource and is
			// searched near firstIndex, with the count of that resource's duty hours passed as the
			// last argument.
			if (java.lang.Math.random() < 0.5)
			{
				routeFilter = routeFilter.@and((Predicate)com.draravan.jopt.revision.@operator.e.RouteFinder.SameResourceFilterMapper.apply(firstRoute));
				foundIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.FindNearestMatchingIndex(curEntity, routeFilter, firstIndex, ((IOptimizationElement)firstRoute.getCurrentVisitingResource()).getDutyHours().size());
			}
			else
			{
				foundIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, Optional.of(routeFilter), RouteSearchLimit);
			}
			if (foundIndex < 0)
			{
				return curEntity;
			}
			ILogicEntityRoute secondRoute = curEntity.getRoute(foundIndex);
			if (firstRoute.isFinalized() || secondRoute.isFinalized())
			{
				return curEntity;
			}
			int routeOptimizableElementCount = firstRoute.getRouteOptimizableElementCount();
			var routeOptimizableElementCount2 = secondRoute.getRouteOptimizableElementCount();
			if (routeOptimizableElementCount <= 0 && routeOptimizableElementCount2 <= 0)
			{
				return curEntity;
			}
			int firstPosition = 0;
			int secondPosition = 0;
			ArrayList routesToCopy;
			ILogicEntityRoute copiedFirstRoute;
			// In the same-route case, two distinct positions are swapped on a copy of that route.
			if (firstRoute == secondRoute)
			{
				if (routeOptimizableElementCount > 0)
				{
					firstPosition = nextInt(routeOptimizableElementCount).intValue();
				}
				if (routeOptimizableElementCount2 > 1)
				{
					secondPosition = nextInt(routeOptimizableElementCount2).intValue();
				}
				// Equal picks move firstPosition one step down, or to 1 when that goes negative.
				// Example: count 3 with both picks at 0 gives firstPosition 1. A single-element
				// route also gives 1, which exceeds the last index 0, so nothing is swapped.
				if (firstPosition == secondPosition)
				{
					firstPosition--;
					if (firstPosition < 0)
					{
						firstPosition += 2;
					}
					if (firstPosition > routeOptimizableElementCount - 1)
					{
						return curEntity;
					}
					if (firstPosition < 0)
					{
						firstPosition = 0;
					}
					if (secondPosition < 0)
					{
						secondPosition = 0;
					}
				}
				ArrayList sameRouteList = new ArrayList(2);
				routesToCopy = sameRouteList;
				sameRouteList.add(firstRoute);
				IEntity sameRouteCopy = curEntity.partialCopy(routesToCopy);
				curEntity = sameRouteCopy;
				copiedFirstRoute = sameRouteCopy.getRoute(firstIndex);
				if (firstPosition >= 0 && secondPosition >= 0)
				{
					Collections.swap(copiedFirstRoute.getRouteOptimizableElements(), firstPosition, secondPosition);
					copiedFirstRoute.setIsUnassessed(true);
				}
				return curEntity;
			}
			// For different routes, positions can go up to the element count inclusive, so a
			// position can mark the end of the route for insertion; when it picks an element it is
			// clamped to the last one below. A second route with one element keeps position 0.
			if (routeOptimizableElementCount > 0)
			{
				firstPosition = nextInt(routeOptimizableElementCount + 1).intValue();
			}
			if (routeOptimizableElementCount2 > 1)
			{
				secondPosition = nextInt(routeOptimizableElementCount2 + 1).intValue();
			}
			ArrayList routePairList = new ArrayList(2);
			routesToCopy = routePairList;
			routePairList.add(firstRoute);
			routesToCopy.add(secondRoute);
			// The copied routes are fetched by the original indices, and every change below
			// touches only these copies.
			IEntity entityCopy = curEntity.partialCopy(routesToCopy);
			curEntity = entityCopy;
			copiedFirstRoute = entityCopy.getRoute(firstIndex);
			ILogicEntityRoute copiedSecondRoute = curEntity.getRoute(foundIndex);
			if (firstPosition < 0)
			{
				firstPosition = 0;
			}
			if (secondPosition < 0)
			{
				secondPosition = 0;
			}
			IOptimizationElement firstElement = null;
			IOptimizationElement secondElement = null;
			// The count variables are reused as flags for whether each direction of the move was
			// accepted.
			routeOptimizableElementCount = 0;
			routeOptimizableElementCount2 = 0;
			TimeWindow elementWindow;
			TimeWindow routeWindow;
			if (copiedFirstRoute.getRouteOptimizableElementCount() > 0)
			{
				if (firstPosition >= copiedFirstRoute.getRouteOptimizableElementCount())
				{
					firstElement = copiedFirstRoute.getRouteOptimizableElement(copiedFirstRoute.getRouteOptimizableElementCount() - 1);
				}
				else
				{
					firstElement = copiedFirstRoute.getRouteOptimizableElement(firstPosition);
				}
				elementWindow = RouteCopier.MergeTimeWindows(firstElement.getDutyHours());
				routeWindow = copiedSecondRoute.getRouteDutyHours().getTimeWindow();
				// Only this direction honours requireHoursOverlap; the second element's overlap is
				// checked in every case.
				if (requireHoursOverlap && !TimeWindow.hasOverlap(elementWindow, routeWindow))
				{
					routeOptimizableElementCount = 0;
				}
				else
				{
					routeOptimizableElementCount = conditionWatchdog.auditRoute2Route(getAssessor(), copiedFirstRoute, copiedSecondRoute, firstElement) ? 1 : 0;
				}
			}
			if (copiedSecondRoute.getRouteOptimizableElementCount() > 0)
			{
				if (secondPosition >= copiedSecondRoute.getRouteOptimizableElementCount())
				{
					secondElement = copiedSecondRoute.getRouteOptimizableElement(copiedSecondRoute.getRouteOptimizableElementCount() - 1);
				}
				else
				{
					secondElement = copiedSecondRoute.getRouteOptimizableElement(secondPosition);
				}
				elementWindow = RouteCopier.MergeTimeWindows(secondElement.getDutyHours());
				routeWindow = copiedFirstRoute.getRouteDutyHours().getTimeWindow();
				if (!TimeWindow.hasOverlap(elementWindow, routeWindow))
				{
					routeOptimizableElementCount2 = 0;
				}
				else
				{
					routeOptimizableElementCount2 = conditionWatchdog.auditRoute2Route(getAssessor(), copiedSecondRoute, copiedFirstRoute, secondElement) ? 1 : 0;
				}
			}
			// The second-to-first move runs first, and both moves remove by element, so the
			// insertion into the first route does not disturb the later removal. Example: first
			// [a, b, c] at position 1 and second [x, y] at position 0. x goes into first, giving
			// [a, x, b, c]. Then b is removed and inserted at 0 of [y], ending with [a, x, c] and
			// [b, y].
			if (secondElement != null && routeOptimizableElementCount2 != 0)
			{
				copiedSecondRoute.removeOptimizableElement(secondElement);
				copiedFirstRoute.addOptimizableElement(secondElement, firstPosition);
				copiedFirstRoute.setIsUnassessed(true);
				copiedSecondRoute.setIsUnassessed(true);
			}
			if (firstElement != null && routeOptimizableElementCount != 0)
			{
				copiedFirstRoute.removeOptimizableElement(firstElement);
				copiedSecondRoute.addOptimizableElement(firstElement, secondPosition);
				copiedSecondRoute.setIsUnassessed(true);
				copiedFirstRoute.setIsUnassessed(true);
			}
			return curEntity;
		}

		/// <summary>
		/// Throws IllegalArgumentException on null or empty input; otherwise it returns one result
		/// per entity, in input order.
		/// </summary>
		public override java.util.List invoke(java.util.List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message;
				throw new IllegalArgumentException(message = "Entities can't be empty or null!");
			}
			return (java.util.List)orginalEntities.stream().map(new EntityMapper(this)).collect(java.util.stream.Collectors.toList());
		}

		public override int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}

		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}

		public override int getNumRequiredEntites()
		{
			return 1;
		}

		/// <summary>
		/// Adapter that lets the stream call the instance method SwapOrMoveElements.
		/// </summary>
		private sealed class EntityMapper : Function
		{
			private readonly SwapMoveOperator owner;

			internal EntityMapper(SwapMoveOperator owner)
			{
				this.owner = owner;
			}

			public object apply(object input)
			{
				return owner.SwapOrMoveElements((IEntity)input);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}

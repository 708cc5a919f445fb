/*
 * Wraps one route to pick candidate elements from it: it caches the route's cost per element,
 * returns a short tail of the optimizable elements, and can collect a run of elements with short
 * transition distances in arrival order. The cached average is computed in the constructor and
 * refreshed only by updateAverageCost, so it reflects the route as it was at construction until
 * that is called.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.revision.algorithm.greedy.util
{
	public sealed class RouteElementSelector : global::java.lang.Object
	{
		private global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

		/// <summary>
		/// Route cost divided by the count of all route elements, or 0 for a route with no
		/// elements.
		/// </summary>
		private double averageCost;

		public RouteElementSelector(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute baseRoute)
		{
			route = baseRoute;
			double cost = (double)route.getRouteCostAndViolationController().getCost();
			int elementCount = route.getAllElements().size();
			double average = 0;
			// Dividing only when the count is positive keeps an empty route from producing an
			// infinite or NaN average.
			if (elementCount > 0)
			{
				average = (double)(cost / elementCount);
			}
			averageCost = (double)average;
		}

		public global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute Route()
		{
			return route;
		}

		public double AverageCost()
		{
			return averageCost;
		}

		public global::java.util.List TailElements()
		{
			global::java.util.List elements;
			int count;
			// Takes half the optimizable elements rounded down, capped at 4, and returns an empty
			// list below 2. Example: 3 elements give 1 and so an empty list, 5 give the last 2, 12
			// give the last 4. The result is a subList view over the route's own list.
			if ((count = (elements = route.getRouteOptimizableElements()).size() * 5 / 10) > 4)
			{
				count = 4;
			}
			if (count < 2)
			{
				return new global::java.util.ArrayList();
			}
			return elements.subList(elements.size() - count, elements.size());
		}

		private static double transitionDistanceOf(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item)
		{
			return item.getTransitionDistance();
		}

		private void updateAverageCost()
		{
			// Same computation as the constructor, run against the route's current cost and
			// element count.
			double cost = (double)route.getRouteCostAndViolationController().getCost();
			int elementCount = route.getAllElements().size();
			double average = 0;
			if (elementCount > 0)
			{
				average = (double)(cost / elementCount);
			}
			averageCost = (double)average;
		}

		private global::java.util.List collectTailElements()
		{
			global::java.util.List elements;
			int count;
			// Same rule as TailElements: half rounded down, capped at 4, empty below 2.
			if ((count = (elements = route.getRouteOptimizableElements()).size() * 5 / 10) > 4)
			{
				count = 4;
			}
			if (count < 2)
			{
				return new global::java.util.ArrayList();
			}
			return elements.subList(elements.size() - count, elements.size());
		}

		/// <summary>
		/// Starts from the element with the smallest transition distance and walks forward in
		/// arrival order, keeping elements until one exceeds the route's average transition
		/// distance. Example: distances in arrival order 5, 1, 2, 9, 3 average 4; the walk starts
		/// at 1, keeps 2 and stops at 9, giving two elements.
		/// </summary>
		private global::java.util.List collectCloseElements()
		{
			global::java.util.List byDistance;
			if ((byDistance = route.getRouteElementsDetailController().getAsSortedList(global::com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.TransitionDistanceComparer)).isEmpty())
			{
				return new global::java.util.ArrayList();
			}
			global::java.util.List byArrival = route.getRouteElementsDetailController().getAsSortedList(global::com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer);
			global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item = (global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(object)byDistance.@get(0);
			global::java.util.OptionalDouble averageDistance = ((global::java.util.Collection)byDistance).stream().mapToDouble(new global::com.draravan.jopt.revision.algorithm.greedy.util.RouteElementSelector.TransitionDistanceFunction()).average();
			// byDistance is non-empty here, so the average is present and the 0 fallback does not
			// arise.
			double limit = !averageDistance.isPresent() ? 0 : averageDistance.getAsDouble();
			// If the item is not in the arrival list, indexOf gives -1 and the walk begins at the
			// first element in arrival order.
			int index = byArrival.indexOf((object)item);
			global::java.util.ArrayList selected;
			((global::java.util.List)(selected = new global::java.util.ArrayList())).@add((object)item.getElement());
			index++;
			for (; index < byArrival.size(); index++)
			{
				if ((item = (global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)(object)byArrival.@get(index)).getTransitionDistance() > limit)
				{
					break;
				}
				((global::java.util.List)selected).@add((object)item.getElement());
			}
			return selected;
		}

		/// <summary>
		/// Adapter that lets the stream's mapToDouble read each detail item's transition distance.
		/// </summary>
		private sealed class TransitionDistanceFunction : global::java.util.function.ToDoubleFunction
		{
			internal TransitionDistanceFunction()
			{
			}

			public double applyAsDouble(object item)
			{
				return global::com.draravan.jopt.revision.algorithm.greedy.util.RouteElementSelector.transitionDistanceOf((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)item);
			}
		}
	}
}
#pragma warning restore 1591

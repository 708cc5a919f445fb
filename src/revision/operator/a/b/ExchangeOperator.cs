/*
 * Applies random route edits to each entity passed to invoke and returns one result per input.
 * Each entity goes through ExchangeRouteSegments, which picks two random non-empty, unfinalized
 * routes; when both hold more than three optimizable elements, it passes them to
 * RouteSegment.IntersectRoutes and returns the same entity. RelocateElement moves one optimizable
 * element, either within a route or to another route, working on a partial copy. That move depends
 * on the hours-overlap flag, read once at construction, and on the single watchdog instance this
 * operator keeps.
 */
namespace com.draravan.jopt.revision.@operator.a.b 
{
	public sealed class ExchangeOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		/// <summary>
		/// Adapts ExchangeRouteSegments to java.util.function.Function so invoke can pass it to
		/// Stream.map; apply casts each stream item to IEntity.
		/// </summary>
		private sealed class ExchangeEntityMapper : java.util.function.Function
		{
			private readonly com.draravan.jopt.revision.@operator.a.b.ExchangeOperator owner;
			
			internal ExchangeEntityMapper(com.draravan.jopt.revision.@operator.a.b.ExchangeOperator owner)
			{
				this.owner = owner;
			}
			
			public object apply(object candidate)
			{
				return owner.ExchangeRouteSegments(((com.draravan.jopt.member.bucket.entity.IEntity) candidate));
			}
			
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}
			
			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
		
		private int maxProbabilityScore;
		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;
		/// <summary>
		/// Set only in the constructor, so later changes to that property don't reach an existing
		/// operator.
		/// </summary>
		private readonly bool requireHoursOverlap;
		
		private com.draravan.jopt.member.bucket.entity.IEntity ExchangeRouteSegments(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int routeCount;
			if ((routeCount = curEntity.getRouteCount()) == 0)
			{
				return curEntity;
			}
			// Both predicates join the same two route filters in swapped order, so each index is
			// drawn from non-empty, unfinalized routes. A negative index means no route matched,
			// and the entity comes back unchanged.
			java.util.function.Predicate optimizableElementCountMeetsAndExceedsSubstitutionThreshold = com.draravan.jopt.revision.@operator.e.RouteFinder.NonEmptyRouteFilter2.and(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter);
			int n2RouteIndex;
			if ((n2RouteIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, java.util.Optional.of(optimizableElementCountMeetsAndExceedsSubstitutionThreshold), routeCount)) < 0)
			{
				return curEntity;
			}
			java.util.function.Predicate exceedsAndOptimizableElementCountMeetsSubstitutionThreshold = com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter.and(com.draravan.jopt.revision.@operator.e.RouteFinder.NonEmptyRouteFilter2);
			// routeCount is reused from here on to hold the second route's index.
			if ((routeCount = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, java.util.Optional.of(exceedsAndOptimizableElementCountMeetsSubstitutionThreshold), routeCount)) < 0)
			{
				return curEntity;
			}
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute route1 = curEntity.getRoute(n2RouteIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute route2 = curEntity.getRoute(routeCount);
			int route1OptimizableElementCount = route1.getRouteOptimizableElementCount();
			int route2OptimizableElementCount = route2.getRouteOptimizableElementCount();
			// A route needs at least four optimizable elements; otherwise the entity is returned
			// untouched.
			if (route1OptimizableElementCount > 3 && route2OptimizableElementCount > 3)
			{
				com.draravan.jopt.revision.@operator.a.b.RouteSegment.IntersectRoutes(route1, route2);
			}
			return curEntity;
		}
		
		private ExchangeOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			maxProbabilityScore = 10000;
			conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
			this.requireHoursOverlap = getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap();
		}
		
		/// <summary>
		/// Throws IllegalArgumentException on a null or empty list; otherwise each entity is mapped
		/// on its own and the results are collected in input order.
		/// </summary>
		public sealed override java.util.List invoke(java.util.List orginalEntities)
		{
			if (((object) orginalEntities) == null || orginalEntities.isEmpty())
			{
				string msg = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(msg);
			}
			return ((java.util.List) ((java.util.Collection) orginalEntities).stream().map(new com.draravan.jopt.revision.@operator.a.b.ExchangeOperator.ExchangeEntityMapper(this)).collect(java.util.stream.Collectors.toList()));
		}
		
		private com.draravan.jopt.member.bucket.entity.IEntity RelocateElement(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int routeCount;
			if ((routeCount = curEntity.getRouteCount()) == 0)
			{
				return curEntity;
			}
			int n1RouteIndex;
			// A negative index means no non-empty route was found. That, a finalized source route
			// or a source route with no optimizable elements each ends the move with the entity
			// unchanged.
			if ((n1RouteIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomNonEmptyRouteIndex(curEntity, 10)) < 0)
			{
				return curEntity;
			}
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n1Route;
			if ((n1Route = curEntity.getRoute(n1RouteIndex)).isFinalized())
			{
				return curEntity;
			}
			int n1OptimizableElementCount;
			if ((n1OptimizableElementCount = n1Route.getRouteOptimizableElementCount()) == 0)
			{
				return curEntity;
			}
			int n1ElementIndex = base.nextInt(n1OptimizableElementCount).intValue();
			// With overlap required, the target route is looked up for the chosen element;
			// otherwise any route index is drawn, including the source route. routeCount now holds
			// the target route index.
			if (requireHoursOverlap)
			{
				routeCount = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomOverlappingRouteIndex(curEntity, n1Route.getRouteOptimizableElement(n1ElementIndex), 10);
			}
			else
			{
				routeCount = base.nextInt(routeCount).intValue();
			}
			if (routeCount < 0)
			{
				return curEntity;
			}
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n2Route;
			if ((n2Route = curEntity.getRoute(routeCount)).isFinalized())
			{
				return curEntity;
			}
			int n2OptimizableElementCount = n2Route.getRouteOptimizableElementCount();
			if (n1OptimizableElementCount == 0 && n2OptimizableElementCount == 0)
			{
				return curEntity;
			}
			// The insert position lies in 0..count inclusive, so the element can also go after the
			// last one; an empty target gets position 0.
			int n2ElementIndex = 0;
			if (n2OptimizableElementCount > 0)
			{
				n2ElementIndex = base.nextInt(n2OptimizableElementCount + 1).intValue();
			}
			// Within one route, a single element has nowhere to go. When both indices match, the
			// insert position moves down one, or to 1 if that would be negative: source 2, target
			// 2 gives 1; source 0, target 0 gives 1.
			if (((object) n1Route) == ((object) n2Route))
			{
				if (n1OptimizableElementCount == 1)
				{
					return curEntity;
				}
				if (n1ElementIndex == n2ElementIndex)
				{
					n2ElementIndex += -1;
					if (n2ElementIndex < 0)
					{
						n2ElementIndex += 2;
					}
				}
			}
			java.util.List originalRoutes;
			(originalRoutes = new java.util.ArrayList(2)).add(n1Route);
			originalRoutes.add(n2Route);
			// curEntity becomes the partial copy for these two routes, and the routes are re-read
			// from it by the same indices, so the edits below touch only routes of the returned
			// entity.
			curEntity = curEntity.partialCopy(originalRoutes);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n1PartialCopyRoute = curEntity.getRoute(n1RouteIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute n2PartialCopyRoute = curEntity.getRoute(routeCount);
			com.draravan.jopt.member.unit.IOptimizationElement n1OptimizableElement;
			if (((object) n1PartialCopyRoute) == ((object) n2PartialCopyRoute))
			{
				// Removal comes before insertion, so the insert position counts positions in the
				// list without the moved element.
				if ((n1OptimizableElement = n1PartialCopyRoute.removeOptimizableElement(n1ElementIndex)) != null)
				{
					n1PartialCopyRoute.addOptimizableElement(n1OptimizableElement, n2ElementIndex);
					curEntity.setIsUnassessed(true);
					n1PartialCopyRoute.setIsUnassessed(true);
				}
				return curEntity;
			}
			n1OptimizableElement = null;
			bool condition66RequireAddRejectedElement = false;
			// Between routes, the element's merged duty hours must overlap the target route's duty
			// window when overlap is required, and the watchdog's route-to-route audit must agree.
			if (n1PartialCopyRoute.getRouteOptimizableElementCount() > 0)
			{
				com.draravan.jopt.member.unit.hours.TimeWindow n1OptimizableElementTw = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows((n1OptimizableElement = n1PartialCopyRoute.getRouteOptimizableElement(n1ElementIndex)).getDutyHours());
				com.draravan.jopt.member.unit.hours.TimeWindow n2RouteAgencyTimeWindow = n2PartialCopyRoute.getRouteDutyHours().getTimeWindow();
				if (requireHoursOverlap && ! com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(n1OptimizableElementTw, n2RouteAgencyTimeWindow))
				{
					condition66RequireAddRejectedElement = false;
				}
				else
				{
					condition66RequireAddRejectedElement = conditionWatchdog.auditRoute2Route(base.getAssessor(), n1PartialCopyRoute, n2PartialCopyRoute, n1OptimizableElement);
				}
			}
			if (condition66RequireAddRejectedElement)
			{
				com.draravan.jopt.member.unit.IOptimizationElement removedN1OptimizableElement;
				// The element is removed by reference and inserted at the chosen position; the
				// entity and both routes are flagged for reassessment. A rejected move still
				// returns the partial copy.
				if ((removedN1OptimizableElement = n1PartialCopyRoute.removeOptimizableElement(n1OptimizableElement)) != null)
				{
					n2PartialCopyRoute.addOptimizableElement(removedN1OptimizableElement, n2ElementIndex);
					curEntity.setIsUnassessed(true);
					n1PartialCopyRoute.setIsUnassessed(true);
					n2PartialCopyRoute.setIsUnassessed(true);
				}
			}
			return curEntity;
		}
		
		public sealed override int getMaxAssignableProbabilityScore()
		{
			return maxProbabilityScore;
		}
		
		public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxProbabilityScore = propabilityScore;
		}
		
		public sealed override int getNumRequiredEntites()
		{
			return 1;
		}
	}
}

/*
 * Four probabilistic revision operators, each mapping every entity of a non-empty list to a
 * possibly changed entity. BulkMoveOperator moves the approved elements of one route into an empty
 * route that starts earlier. ShuffleReinsertOperator pulls the watchdog's hard nodes out of
 * unfinalized routes and scatters them again. SingleMoveOperator relocates one element, and
 * RouteSizeOperator shifts elements from the largest to the smallest of a few sampled routes.
 * Every invoke rejects a null or empty list, every getNumRequiredEntites returns 1, and the score
 * starts at 10000 per instance; moves between routes pass the optional hours-overlap test and then
 * auditRoute2Route, and edits go to a copy from copy or partialCopy whose changed routes are
 * flagged unassessed.
 */
using System;

namespace com.draravan.jopt.revision.@operator.c.b
{
	/// <summary>
	/// Per entity, moves every element of one non-empty unfinalized route that passes
	/// CanMoveElement into an empty unfinalized route chosen relative to it; one watchdog instance
	/// serves all calls.
	/// </summary>
	public sealed class BulkMoveOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		public BulkMoveOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			// Default score returned by getMaxAssignableProbabilityScore until
			// setMaxAssignableProbabilityScore replaces it.
			maxProbabilityScore = 10000;
			this.conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
		}

		/// <summary>
		/// Returns the input entity unchanged when no source route, no target route or no movable
		/// element is found; otherwise returns a partial copy in which the filtered elements have
		/// left the copied source and joined the copied target.
		/// </summary>
		private com.draravan.jopt.member.bucket.entity.IEntity MoveElementsToEarlierRoute(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int sourceIndex;
			// The source must be non-empty and unfinalized, with 5 passed to RouteFinder as the
			// search limit; a negative index is treated as not found.
			if ((sourceIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, java.util.Optional.of((object)com.draravan.jopt.revision.@operator.e.RouteFinder.NonEmptyRouteFilter2.and(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter)), 5)) < 0)
			{
				return curEntity;
			}

			com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute = curEntity.getRoute(sourceIndex);
			int targetIndex;
			// The target must be empty, unfinalized and pass the predicate
			// EarlierStartFilterMapper builds from the source route, so this search can only run
			// after the source is fixed.
			if ((targetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, java.util.Optional.of((object)com.draravan.jopt.revision.@operator.e.RouteFinder.EmptyRouteFilter.and(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter).and((java.util.function.Predicate)com.draravan.jopt.revision.@operator.e.RouteFinder.EarlierStartFilterMapper.apply((object)sourceRoute))), 5)) < 0)
			{
				return curEntity;
			}

			com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute = curEntity.getRoute(targetIndex);
			java.util.List movableElements;
			// The filter runs on the original routes before any copy is made; elements
			// CanMoveElement rejects stay behind, so a source can end up split, part moved and
			// part kept.
			if ((movableElements = (java.util.List)((java.util.Collection)sourceRoute.getRouteOptimizableElements()).stream().filter((java.util.function.Predicate)new MovableElementFilter(this, targetRoute, sourceRoute)).collect(java.util.stream.Collectors.toList())).isEmpty())
			{
				return curEntity;
			}

			// Only the two involved routes go to partialCopy; the routes are then read back from
			// the copy by the same indices so the edits apply to the returned entity's routes.
			java.util.ArrayList copyRoutes = new java.util.ArrayList(2);
			((java.util.List)copyRoutes).add((object)sourceRoute);
			((java.util.List)copyRoutes).add((object)targetRoute);
			curEntity = curEntity.partialCopy(copyRoutes);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedSource = curEntity.getRoute(sourceIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedTarget = curEntity.getRoute(targetIndex);
			// Both calls use the one movableElements list taken from the original source. Both
			// copied routes are flagged unassessed, but the entity itself is not flagged here.
			copiedTarget.addAllToOptimizableElements(movableElements);
			copiedSource.removeAllFromOptimizableElements(movableElements);
			copiedTarget.setIsUnassessed(true);
			copiedSource.setIsUnassessed(true);
			return curEntity;
		}

		/// <summary>
		/// Per-instance score, replaced and read through the override pair at the end of the class.
		/// </summary>
		private int maxProbabilityScore;

		/// <summary>
		/// Checker asked through auditRoute2Route whether a given element may go from one route to
		/// another.
		/// </summary>
		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;

		private const int RouteSearchAttempts = 5;

		/// <summary>
		/// Two gates in order: when the assessor's overlap property is on, the element's merged
		/// duty hours must overlap the target's duty window, and only then is the watchdog asked.
		/// With the property off, the watchdog alone decides. The property is read again on every
		/// call.
		/// </summary>
		private bool CanMoveElement(com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute, com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute, com.draravan.jopt.member.unit.IOptimizationElement element)
		{
			// MergeTimeWindows yields a single TimeWindow from the element's duty hours, so one
			// hasOverlap test covers them.
			com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
			com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = targetRoute.getRouteDutyHours().getTimeWindow();
			if (base.getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap() && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow))
			{
				return false;
			}

			return this.conditionWatchdog.auditRoute2Route(base.getAssessor(), sourceRoute, targetRoute, element);
		}

		private bool CanMoveAllElements(com.draravan.jopt.member.bucket.route.ILogicEntityRoute oldRoute, com.draravan.jopt.member.bucket.route.ILogicEntityRoute newRoute)
		{
			if (oldRoute == null || newRoute == null)
			{
				return false;
			}

			if ((object)oldRoute == (object)newRoute)
			{
				return false;
			}

			if (!newRoute.getRouteOptimizableElements().isEmpty() || oldRoute.getRouteOptimizableElements().isEmpty())
			{
				return false;
			}

			if (newRoute.getRouteStopTime() > oldRoute.getRouteStartTime())
			{
				return false;
			}

			if (oldRoute.isFinalized() || newRoute.isFinalized())
			{
				return false;
			}

			if (!java.lang.Object.instancehelper_equals((object)oldRoute.getRouteStart(), (object)oldRoute.getCurrentVisitingResource()))
			{
				return false;
			}

			if (!java.lang.Object.instancehelper_equals((object)oldRoute.getRouteTermination(), (object)oldRoute.getCurrentVisitingResource()))
			{
				return false;
			}

			if (!java.lang.Object.instancehelper_equals((object)newRoute.getRouteStart(), (object)newRoute.getCurrentVisitingResource()))
			{
				return false;
			}

			if (!java.lang.Object.instancehelper_equals((object)newRoute.getRouteTermination(), (object)newRoute.getCurrentVisitingResource()))
			{
				return false;
			}

			java.util.Iterator elementIterator = oldRoute.getRouteOptimizableElements().iterator();
			while (elementIterator.hasNext())
			{
				com.draravan.jopt.member.unit.IOptimizationElement element = (com.draravan.jopt.member.unit.IOptimizationElement)elementIterator.next();
				com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
				com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = newRoute.getRouteDutyHours().getTimeWindow();
				bool movable;
				if (base.getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap() && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow))
				{
					movable = false;
				}
				else
				{
					movable = this.conditionWatchdog.auditRoute2Route(base.getAssessor(), oldRoute, newRoute, element);
				}

				if (!movable)
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// A null or empty list throws IllegalArgumentException before any work; otherwise each
		/// entity is mapped on its own through TransferEntityMapper and collected in input order
		/// into a new list.
		/// </summary>
		public sealed override java.util.List invoke(java.util.List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(message);
			}

			return (java.util.List)((java.util.Collection)orginalEntities).stream().map((java.util.function.Function)new TransferEntityMapper(this)).collect(java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Predicate adapter binding this operator and the route pair, so the private
		/// CanMoveElement can run inside the stream filter.
		/// </summary>
		private sealed class MovableElementFilter : java.util.function.Predicate
		{
			private readonly BulkMoveOperator outer;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute;

			internal MovableElementFilter(BulkMoveOperator outer, com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute, com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute)
			{
				this.outer = outer;
				this.targetRoute = targetRoute;
				this.sourceRoute = sourceRoute;
			}

			public bool test(object element)
			{
				// The stream comes from getRouteOptimizableElements of the source route, so each
				// item is cast to IOptimizationElement.
				return this.outer.CanMoveElement(this.targetRoute, this.sourceRoute, (com.draravan.jopt.member.unit.IOptimizationElement)element);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c((java.util.function.Predicate)this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((java.util.function.Predicate)this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((java.util.function.Predicate)this, other);
			}
		}

		/// <summary>
		/// Function adapter letting the stream in invoke call the private
		/// MoveElementsToEarlierRoute once per entity.
		/// </summary>
		private sealed class TransferEntityMapper : java.util.function.Function
		{
			private readonly BulkMoveOperator outer;

			internal TransferEntityMapper(BulkMoveOperator outer)
			{
				this.outer = outer;
			}

			public object apply(object entity)
			{
				return this.outer.MoveElementsToEarlierRoute((com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxProbabilityScore = propabilityScore;
		}

		public sealed override int getNumRequiredEntites()
		{
			// Returns 1, yet invoke maps every entity it is given.
			return 1;
		}

		public sealed override int getMaxAssignableProbabilityScore()
		{
			return this.maxProbabilityScore;
		}
	}

	/// <summary>
	/// Strips the watchdog's hard nodes from every unfinalized route of a full entity copy and
	/// redistributes them, in shuffled order, over the routes they came from.
	/// </summary>
	public sealed class ShuffleReinsertOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		public ShuffleReinsertOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			maxProbabilityScore = 10000;
			conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
		}

		/// <summary>
		/// Always returns a copy, even when no route yields hard nodes. An element may go back to
		/// its own route or to another affected route; finalized routes are skipped, and routes
		/// without hard nodes receive nothing.
		/// </summary>
		private com.draravan.jopt.member.bucket.entity.IEntity ShuffleReinsertHardNodes(com.draravan.jopt.member.bucket.entity.IEntity entity)
		{
			java.util.ArrayList removedElements = new java.util.ArrayList();
			java.util.ArrayList affectedRoutes = new java.util.ArrayList();
			// The copy is taken first, so the removals and additions below act on the copy's
			// routes.
			entity = entity.copy();
			java.util.Iterator routeIterator = entity.getRoutes().iterator();
			while (routeIterator.hasNext())
			{
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)routeIterator.next();
				if (route.isFinalized())
				{
					continue;
				}

				// The watchdog receives a snapshot list of the route's elements rather than the
				// route's own collection.
				java.util.ArrayList routeElements = new java.util.ArrayList((java.util.Collection)route.getRouteOptimizableElements());
				java.util.List hardNodes = this.conditionWatchdog.filterHardNode(base.getAssessor(), route, routeElements, true, false);
				// Removed elements are gathered route by route; each route that lost some is
				// flagged unassessed and recorded as a place to reinsert into.
				if (!hardNodes.isEmpty())
				{
					((java.util.List)removedElements).addAll((java.util.Collection)hardNodes);
					route.removeAllFromOptimizableElements(hardNodes);
					route.setIsUnassessed(true);
					((java.util.List)affectedRoutes).add((object)route);
				}
			}

			// The shuffle is seeded from nanoTime, so its order does not come from the operator's
			// own random source, unlike the route choice below, which uses base.nextInt.
			long seed = java.lang.System.nanoTime();
			java.util.Collections.shuffle((java.util.List)removedElements, new java.util.Random(seed));
			java.util.Iterator elementIterator = ((java.util.List)removedElements).iterator();
			while (elementIterator.hasNext())
			{
				com.draravan.jopt.member.unit.IOptimizationElement element = (com.draravan.jopt.member.unit.IOptimizationElement)elementIterator.next();
				// routeIndex stays 0 only when affectedRoutes is empty, which cannot happen with
				// an element in hand, because every collected element came from a route added to
				// affectedRoutes. Example: three affected routes give nextInt(3), so index 0 to 2,
				// with repeats allowed; one route can receive every element.
				int routeIndex = 0;
				if (((java.util.List)affectedRoutes).size() > 0)
				{
					routeIndex = base.nextInt(((java.util.List)affectedRoutes).size()).intValue();
				}

				com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)((java.util.List)affectedRoutes).get(routeIndex);
				// Added without a position argument, unlike the move operators, which pass one;
				// the route is flagged again on each addition.
				targetRoute.addOptimizableElement(element);
				targetRoute.setIsUnassessed(true);
			}

			return entity;
		}

		private com.draravan.jopt.member.bucket.entity.IEntity ReinsertHardNodes(com.draravan.jopt.member.bucket.entity.IEntity curEntityOrg)
		{
			java.util.ArrayList collectedElements = new java.util.ArrayList();
			java.util.ArrayList touchedRoutes = new java.util.ArrayList();
			curEntityOrg = curEntityOrg.copy();
			java.util.Iterator routes = curEntityOrg.getRoutes().iterator();
			while (routes.hasNext())
			{
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute currentRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)routes.next();
				if (currentRoute.isFinalized())
				{
					continue;
				}

				java.util.ArrayList candidates = new java.util.ArrayList((java.util.Collection)currentRoute.getRouteOptimizableElements());
				java.util.List filtered = this.conditionWatchdog.filterHardNode(base.getAssessor(), currentRoute, candidates, true, false);
				if (!filtered.isEmpty())
				{
					((java.util.List)collectedElements).addAll((java.util.Collection)filtered);
					currentRoute.removeAllFromOptimizableElements(filtered);
					currentRoute.setIsUnassessed(true);
					((java.util.List)touchedRoutes).add((object)currentRoute);
				}
			}

			long shuffleSeed = java.lang.System.nanoTime();
			java.util.Collections.shuffle((java.util.List)collectedElements, new java.util.Random(shuffleSeed));
			java.util.Iterator elements = ((java.util.List)collectedElements).iterator();
			while (elements.hasNext())
			{
				com.draravan.jopt.member.unit.IOptimizationElement current = (com.draravan.jopt.member.unit.IOptimizationElement)elements.next();
				int chosenIndex = 0;
				if (((java.util.List)touchedRoutes).size() > 0)
				{
					chosenIndex = base.nextInt(((java.util.List)touchedRoutes).size()).intValue();
				}

				com.draravan.jopt.member.bucket.route.ILogicEntityRoute chosenRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)((java.util.List)touchedRoutes).get(chosenIndex);
				chosenRoute.addOptimizableElement(current);
				chosenRoute.setIsUnassessed(true);
			}

			return curEntityOrg;
		}

		private int maxProbabilityScore;

		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;

		public sealed override java.util.List invoke(java.util.List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(message);
			}

			// Same contract as the other operators, mapping each entity through
			// ShuffleEntityMapper into a new list.
			return (java.util.List)((java.util.Collection)orginalEntities).stream().map((java.util.function.Function)new ShuffleEntityMapper(this)).collect(java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Function adapter letting the stream in invoke call the private ShuffleReinsertHardNodes
		/// for each entity.
		/// </summary>
		private sealed class ShuffleEntityMapper : java.util.function.Function
		{
			private readonly ShuffleReinsertOperator outer;

			internal ShuffleEntityMapper(ShuffleReinsertOperator outer)
			{
				this.outer = outer;
			}

			public object apply(object entity)
			{
				return this.outer.ShuffleReinsertHardNodes((com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxProbabilityScore = propabilityScore;
		}

		public sealed override int getNumRequiredEntites()
		{
			return 1;
		}

		public sealed override int getMaxAssignableProbabilityScore()
		{
			return this.maxProbabilityScore;
		}
	}

	/// <summary>
	/// Picks one random element of a random non-empty unfinalized route and reinserts it at a
	/// random position, either inside the same route or in another unfinalized route that passes
	/// the overlap and watchdog checks.
	/// </summary>
	public sealed class SingleMoveOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		public SingleMoveOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			maxProbabilityScore = 10000;
			this.conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
			// The overlap property is read once here and kept in a readonly field, so this
			// instance ignores later changes to it; RouteSizeOperator instead rereads it for each
			// entity.
			this.requireHoursOverlap = base.getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap();
		}

		/// <summary>
		/// Returns the input entity on every early exit. After partialCopy it returns the copy even
		/// if the watchdog then rejects the move; in that case the copy is unchanged and not
		/// flagged.
		/// </summary>
		private com.draravan.jopt.member.bucket.entity.IEntity MoveSingleElement(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int routeCount = curEntity.getRouteCount();
			if (routeCount == 0)
			{
				return curEntity;
			}

			// 10 is passed as the search limit; a negative index is treated as not found.
			int sourceIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomNonEmptyRouteIndex(curEntity, 10);
			if (sourceIndex < 0)
			{
				return curEntity;
			}

			com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute = curEntity.getRoute(sourceIndex);
			if (sourceRoute.isFinalized())
			{
				return curEntity;
			}

			int sourceCount = sourceRoute.getRouteOptimizableElementCount();
			if (sourceCount == 0)
			{
				return curEntity;
			}

			// The element is drawn before the target is chosen, in [0, sourceCount), because the
			// overlap search below needs the concrete element.
			int elementIndex = base.nextInt(sourceCount).intValue();
			int targetIndex;
			// With overlap required, RouteFinder looks for a route overlapping the chosen element;
			// otherwise any index may be drawn, including the source itself or a finalized route,
			// and the checks that follow filter it.
			if (this.requireHoursOverlap)
			{
				targetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomOverlappingRouteIndex(curEntity, sourceRoute.getRouteOptimizableElement(elementIndex), 10);
			}
			else
			{
				targetIndex = base.nextInt(routeCount).intValue();
			}

			if (targetIndex < 0)
			{
				return curEntity;
			}

			com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute = curEntity.getRoute(targetIndex);
			if (targetRoute.isFinalized())
			{
				return curEntity;
			}

			int targetCount = targetRoute.getRouteOptimizableElementCount();
			if (sourceCount == 0 && targetCount == 0)
			{
				return curEntity;
			}

			// For a target with n elements the position is drawn from [0, n], so insertion at the
			// end is possible; an empty target uses 0. Example: n = 3 gives nextInt(4), so a
			// position from 0 to 3.
			int insertPosition = 0;
			if (targetCount > 0)
			{
				insertPosition = base.nextInt(targetCount + 1).intValue();
			}

			// Same route: a lone element has nowhere else to go. When the drawn position equals
			// the element's own index, it shifts down by one, or to 1 if that goes negative.
			// Example: elementIndex 0 and insertPosition 0 give -1, then -1 + 2 = 1.
			if ((object)sourceRoute == (object)targetRoute)
			{
				if (sourceCount == 1)
				{
					return curEntity;
				}

				if (elementIndex == insertPosition)
				{
					insertPosition += -1;
					if (insertPosition < 0)
					{
						insertPosition += 2;
					}
				}
			}

			// When source and target coincide, partialCopy receives the same route twice; the
			// identity test on the copies below then picks the same-route branch.
			java.util.ArrayList copyRoutes = new java.util.ArrayList(2);
			((java.util.List)copyRoutes).add((object)sourceRoute);
			((java.util.List)copyRoutes).add((object)targetRoute);
			curEntity = curEntity.partialCopy(copyRoutes);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedSource = curEntity.getRoute(sourceIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedTarget = curEntity.getRoute(targetIndex);
			if ((object)copiedSource == (object)copiedTarget)
			{
				// The element is removed by index and re-added in the same route; the entity and
				// route are flagged only if the removal returned an element.
				com.draravan.jopt.member.unit.IOptimizationElement moved = copiedSource.removeOptimizableElement(elementIndex);
				if (moved != null)
				{
					copiedSource.addOptimizableElement(moved, insertPosition);
					curEntity.setIsUnassessed(true);
					copiedSource.setIsUnassessed(true);
				}
			}
			else
			{
				com.draravan.jopt.member.unit.IOptimizationElement candidate = null;
				bool canMove = false;
				// The candidate is looked up again on the copied source at the same elementIndex,
				// and tested against the copied target's duty window with the stored overlap flag
				// before the watchdog is asked.
				if (copiedSource.getRouteOptimizableElementCount() > 0)
				{
					candidate = copiedSource.getRouteOptimizableElement(elementIndex);
					com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(candidate.getDutyHours());
					com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = copiedTarget.getRouteDutyHours().getTimeWindow();
					if (this.requireHoursOverlap && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow))
					{
						canMove = false;
					}
					else
					{
						canMove = this.conditionWatchdog.auditRoute2Route(base.getAssessor(), copiedSource, copiedTarget, candidate);
					}
				}

				if (canMove)
				{
					// Removed by object rather than by index, then inserted at insertPosition,
					// which was drawn from the target's size before the move; entity, source and
					// target are flagged only when the removal succeeds.
					com.draravan.jopt.member.unit.IOptimizationElement removed = copiedSource.removeOptimizableElement(candidate);
					if (removed != null)
					{
						copiedTarget.addOptimizableElement(removed, insertPosition);
						curEntity.setIsUnassessed(true);
						copiedSource.setIsUnassessed(true);
						copiedTarget.setIsUnassessed(true);
					}
				}
			}

			return curEntity;
		}

		public sealed override java.util.List invoke(java.util.List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(message);
			}

			// Same contract as the other operators; each entity goes through
			// SingleMoveEntityMapper.
			return (java.util.List)((java.util.Collection)orginalEntities).stream().map((java.util.function.Function)new SingleMoveEntityMapper(this)).collect(java.util.stream.Collectors.toList());
		}

		private int maxProbabilityScore;

		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;

		private readonly bool requireHoursOverlap;

		/// <summary>
		/// Function adapter letting the stream in invoke call the private MoveSingleElement for
		/// each entity.
		/// </summary>
		private sealed class SingleMoveEntityMapper : java.util.function.Function
		{
			private readonly SingleMoveOperator outer;

			internal SingleMoveEntityMapper(SingleMoveOperator outer)
			{
				this.outer = outer;
			}

			public object apply(object entity)
			{
				return this.outer.MoveSingleElement((com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxProbabilityScore = propabilityScore;
		}

		public sealed override int getNumRequiredEntites()
		{
			return 1;
		}

		public sealed override int getMaxAssignableProbabilityScore()
		{
			return this.maxProbabilityScore;
		}
	}

	public partial class RouteSizeOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		/// <summary>
		/// Caps how many distinct routes are sampled; SearchLimit * AttemptLimit = 25 is passed as
		/// the last argument of RandomDistinctRoutes.
		/// </summary>
		private const int SearchLimit = 5;

		private com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;

		/// <summary>
		/// Not readonly, because ProcessEntity refreshes it from the assessor's property provider
		/// at the start of each call.
		/// </summary>
		private bool requireHoursOverlap;

		private int maxProbabilityScore;

		/// <summary>
		/// Upper bound on draws in the move loop; a rejected draw also uses up one, so at most 5
		/// elements move per entity.
		/// </summary>
		private const int CandidateLimit = 5;

		private const int AttemptLimit = 5;

		public RouteSizeOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
			this.maxProbabilityScore = 10000;
		}

		public override java.util.List invoke(java.util.List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				throw new java.lang.IllegalArgumentException(message);
			}

			// Same contract as the other operators; each entity goes through AssessEntityMapper.
			return (java.util.List)((java.util.Collection)orginalEntities).stream().map((java.util.function.Function)new AssessEntityMapper(this)).collect(java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Evens out route sizes: among up to SearchLimit random unfinalized routes, up to
		/// CandidateLimit random stops move from the largest to the smallest route while that
		/// route stays smaller, each stop accepted by the condition watchdog (and the hours
		/// overlap when required). The entity is returned unchanged when nothing moved.
		/// </summary>
		private com.draravan.jopt.member.bucket.entity.IEntity ProcessEntity(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			this.requireHoursOverlap = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap();
			// Requests min(5, route count) distinct unfinalized routes; fewer than two means there
			// is no pair to balance. Example: an entity with 3 routes requests 3, and one with 8
			// requests 5.
			java.util.List indices = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomDistinctRoutes(curEntity, java.util.Optional.of(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter), java.lang.Math.min(SearchLimit, curEntity.getRouteCount()), SearchLimit * AttemptLimit);
			if (indices.size() < 2)
			{
				return curEntity;
			}
			java.util.List routes = (java.util.List)((java.util.Collection)indices).stream().map((java.util.function.Function)new RouteByIndexMapper(curEntity)).collect(java.util.stream.Collectors.toList());
			// Size means the optimizable element count read by RouteSizeSelector; when all sampled
			// sizes are equal, largest and smallest can be the same route, and the gap test below
			// exits.
			java.util.Comparator bySize = java.util.Comparator.comparingInt(new RouteSizeSelector());
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute largest = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)((java.util.Collection)routes).stream().max(bySize).get();
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute smallest = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)((java.util.Collection)routes).stream().min(bySize).get();
			// A gap under 2 exits, since moving one element, say from sizes 5 and 4, would only
			// swap which route is larger. Example: sizes 7 and 3 give a gap of 4, so the loop may
			// run.
			if (largest.getRouteOptimizableElementCount() - smallest.getRouteOptimizableElementCount() < 2)
			{
				return curEntity;
			}
			// Positions are looked up in the original entity's route list before copying, so the
			// copies can be fetched from the partial copy at the same positions.
			int largestIndex = curEntity.getRoutes().indexOf(largest);
			int smallestIndex = curEntity.getRoutes().indexOf(smallest);
			java.util.ArrayList copyRoutes = new java.util.ArrayList(2);
			copyRoutes.add(largest);
			copyRoutes.add(smallest);
			com.draravan.jopt.member.bucket.entity.IEntity entity = curEntity.partialCopy(copyRoutes);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute source = entity.getRoute(largestIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute target = entity.getRoute(smallestIndex);
			// The target window is read once and used for every draw, even as elements are added
			// to the target.
			com.draravan.jopt.member.unit.hours.TimeWindow targetWindow = target.getRouteDutyHours().getTimeWindow();
			bool moved = false;
			// Stops when the gap falls below 2 or after CandidateLimit draws. Example: sizes 7 and
			// 3 allow two moves, 7/3 to 6/4 to 5/5, where the gap of 0 stops it.
			for (int i = 0; i < CandidateLimit && source.getRouteOptimizableElementCount() - target.getRouteOptimizableElementCount() >= 2; i++)
			{
				// Draws with replacement from the source's current elements, so an element the
				// checks rejected can be drawn again and use up another attempt.
				com.draravan.jopt.member.unit.IOptimizationElement element = source.getRouteOptimizableElement(this.nextInt(source.getRouteOptimizableElementCount()).intValue());
				if (this.requireHoursOverlap && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours()), targetWindow))
				{
					continue;
				}
				if (!this.conditionWatchdog.auditRoute2Route(this.getAssessor(), source, target, element))
				{
					continue;
				}
				source.removeOptimizableElement(element);
				// The insert position is drawn from [0, size] of the target at that moment, so the
				// end is included.
				target.addOptimizableElement(element, this.nextInt(target.getRouteOptimizableElementCount() + 1).intValue());
				moved = true;
			}
			// Without any move the copy is dropped and the caller gets back the same instance it
			// passed in.
			if (!moved)
			{
				return curEntity;
			}
			source.setIsUnassessed(true);
			target.setIsUnassessed(true);
			entity.setIsUnassessed(true);
			return entity;
		}

		/// <summary>
		/// Key extractor for Comparator.comparingInt: a route's optimizable element count.
		/// </summary>
		private sealed class RouteSizeSelector : java.util.function.ToIntFunction
		{
			internal RouteSizeSelector()
			{
			}

			public int applyAsInt(object route)
			{
				return ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)route).getRouteOptimizableElementCount();
			}
		}

		/// <summary>
		/// Turns each boxed index returned by RandomDistinctRoutes into the original entity's route
		/// at that position.
		/// </summary>
		private sealed class RouteByIndexMapper : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			internal RouteByIndexMapper(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object index)
			{
				return this.entity.getRoute(((java.lang.Integer)index).intValue());
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		/// <summary>
		/// Function adapter letting the stream in invoke call the private ProcessEntity for each
		/// entity.
		/// </summary>
		private sealed class AssessEntityMapper : java.util.function.Function
		{
			private readonly RouteSizeOperator outer;

			internal AssessEntityMapper(RouteSizeOperator outer)
			{
				this.outer = outer;
			}

			public object apply(object entity)
			{
				return this.outer.ProcessEntity((com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18((java.util.function.Function)this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a((java.util.function.Function)this, after);
			}
		}

		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxProbabilityScore = propabilityScore;
		}

		public override int getNumRequiredEntites()
		{
			return 1;
		}

		public override int getMaxAssignableProbabilityScore()
		{
			// Returns the score last set, which is 10000 until setMaxAssignableProbabilityScore
			// changes it.
			return this.maxProbabilityScore;
		}
	}
}

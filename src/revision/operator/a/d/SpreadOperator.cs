namespace com.draravan.jopt.revision.@operator.a.d
{
	/// <summary>
	/// Spreads the load of the busiest route: a random share (at most half) of the elements of the
	/// unfinalized route holding the most elements is moved to other routes that may take them.
	/// </summary>
	public class SpreadOperator : global::com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		public SpreadOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
			this.maxAssignableProbabilityScore = 10000;
			this.conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
		}

		private global::com.draravan.jopt.member.bucket.entity.IEntity SpreadBusiestRoute(global::com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			if (curEntity.getRouteCount() < 2)
			{
				return curEntity;
			}
			int sourceIndex = -1;
			int sourceCount = 1;
			for (int i = 0; i < curEntity.getRouteCount(); i++)
			{
				global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = curEntity.getRoute(i);
				if (!route.isFinalized() && route.getRouteOptimizableElementCount() > sourceCount)
				{
					sourceIndex = i;
					sourceCount = route.getRouteOptimizableElementCount();
				}
			}
			// A route needs at least two elements to give some away and keep some.
			if (sourceIndex < 0)
			{
				return curEntity;
			}
			global::com.draravan.jopt.member.bucket.entity.IEntity entity = curEntity.copy();
			global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute = entity.getRoute(sourceIndex);
			int numToMove = 1 + this.nextInt(sourceCount / 2).intValue();
			bool moved = false;
			for (int i = 0; i < numToMove && sourceRoute.getRouteOptimizableElementCount() > 0; i++)
			{
				int elementIndex = this.nextInt(sourceRoute.getRouteOptimizableElementCount()).intValue();
				if (this.MoveToOtherRoute(entity, sourceRoute, sourceRoute.getRouteOptimizableElement(elementIndex)))
				{
					moved = true;
				}
			}
			return moved ? entity : curEntity;
		}

		private int maxAssignableProbabilityScore;

		private readonly com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;

		private const int TargetSearchAttempts = 10;

		/// <summary>
		/// Moves one element of the source route to a random position of another unfinalized
		/// route that may take it: with overlapping hours when the properties require it, and
		/// accepted by the condition watchdog. Returns false when no such route was found within
		/// the search attempts; the element then stays where it is.
		/// </summary>
		private bool MoveToOtherRoute(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute, com.draravan.jopt.member.unit.IOptimizationElement element)
		{
			java.util.function.Predicate targetFilter = com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter.and((java.util.function.Predicate)com.draravan.jopt.revision.@operator.e.RouteFinder.OtherRouteFilterMapper.apply(sourceRoute));
			bool requireOverlap = this.getAssessor().getPropertyProvider().getPropertyProviderHelper().isOperatorRequireHoursOverlap();
			com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(element.getDutyHours());
			for (int i = 0; i < TargetSearchAttempts; i++)
			{
				int targetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(entity, java.util.Optional.of(targetFilter), 1);
				if (targetIndex < 0)
				{
					continue;
				}
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute = entity.getRoute(targetIndex);
				if (requireOverlap && !com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, targetRoute.getRouteDutyHours().getTimeWindow()))
				{
					continue;
				}
				if (!this.conditionWatchdog.auditRoute2Route(this.getAssessor(), sourceRoute, targetRoute, element))
				{
					continue;
				}
				int insertPosition = this.nextInt(targetRoute.getRouteOptimizableElementCount() + 1).intValue();
				sourceRoute.removeOptimizableElement(element);
				targetRoute.addOptimizableElement(element, insertPosition);
				sourceRoute.setIsUnassessed(true);
				targetRoute.setIsUnassessed(true);
				entity.setIsUnassessed(true);
				return true;
			}
			return false;
		}

		public override global::java.util.List invoke(global::java.util.List orginalEntities)
		{
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				throw new global::java.lang.IllegalArgumentException("Entities can't be empty or null!");
			}
			// One result per input, in the same order: a changed copy or the untouched original.
			return (global::java.util.List)((global::java.util.Collection)orginalEntities).stream()
				.map(new EntityFunction(this))
				.collect(global::java.util.stream.Collectors.toList());
		}

		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxAssignableProbabilityScore = propabilityScore;
		}

		public override int getMaxAssignableProbabilityScore()
		{
			return this.maxAssignableProbabilityScore;
		}

		public override int getNumRequiredEntites()
		{
			return 1;
		}

		private sealed class EntityFunction : global::java.util.function.Function
		{
			private readonly SpreadOperator owner;

			internal EntityFunction(SpreadOperator owner)
			{
				this.owner = owner;
			}

			public object apply(object entity)
			{
				return this.owner.SpreadBusiestRoute((global::com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}

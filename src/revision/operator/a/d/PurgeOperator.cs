namespace com.draravan.jopt.revision.@operator.a.d
{
	/// <summary>
	/// Purges a route of the elements that do not fit it: the elements of a random non-empty,
	/// unfinalized route whose hours do not overlap the route's hours are moved to other routes
	/// that may take them.
	/// </summary>
	public class PurgeOperator : global::com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		public PurgeOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
			this.maxAssignableProbabilityScore = 10000;
			this.conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
		}

		private global::com.draravan.jopt.member.bucket.entity.IEntity PurgeRoute(global::com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			if (curEntity.getRouteCount() < 2)
			{
				return curEntity;
			}
			int sourceIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, global::java.util.Optional.of(com.draravan.jopt.revision.@operator.e.RouteFinder.NonEmptyRouteFilter2.and(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter)), 5);
			if (sourceIndex < 0)
			{
				return curEntity;
			}
			global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute originalRoute = curEntity.getRoute(sourceIndex);
			com.draravan.jopt.member.unit.hours.TimeWindow routeWindow = originalRoute.getRouteDutyHours().getTimeWindow();
			global::java.util.ArrayList misfitIndices = new global::java.util.ArrayList();
			for (int i = 0; i < originalRoute.getRouteOptimizableElementCount(); i++)
			{
				com.draravan.jopt.member.unit.hours.TimeWindow elementWindow = com.draravan.jopt.util.RouteCopy.RouteCopier.MergeTimeWindows(originalRoute.getRouteOptimizableElement(i).getDutyHours());
				if (!com.draravan.jopt.member.unit.hours.TimeWindow.hasOverlap(elementWindow, routeWindow))
				{
					misfitIndices.add(global::java.lang.Integer.valueOf(i));
				}
			}
			if (misfitIndices.isEmpty())
			{
				return curEntity;
			}
			global::com.draravan.jopt.member.bucket.entity.IEntity entity = curEntity.copy();
			global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute = entity.getRoute(sourceIndex);
			// The misfits are looked up before any of them moves, so the indices stay valid.
			global::java.util.ArrayList misfits = new global::java.util.ArrayList();
			for (int i = 0; i < misfitIndices.size(); i++)
			{
				misfits.add(sourceRoute.getRouteOptimizableElement(((global::java.lang.Integer)misfitIndices.get(i)).intValue()));
			}
			bool moved = false;
			for (int i = 0; i < misfits.size(); i++)
			{
				if (this.MoveToOtherRoute(entity, sourceRoute, (global::com.draravan.jopt.member.unit.IOptimizationElement)misfits.get(i)))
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
			private readonly PurgeOperator owner;

			internal EntityFunction(PurgeOperator owner)
			{
				this.owner = owner;
			}

			public object apply(object entity)
			{
				return this.owner.PurgeRoute((global::com.draravan.jopt.member.bucket.entity.IEntity)entity);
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

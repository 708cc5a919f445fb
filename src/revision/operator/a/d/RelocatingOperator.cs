namespace com.draravan.jopt.revision.@operator.a.d
{
	/// <summary>
	/// Base of the operators that move elements of one route to other routes (PurgeOperator,
	/// SpreadOperator, DrainOperator): each input entity is relocated on a copy, or returned
	/// unchanged when nothing moved.
	/// </summary>
	public abstract class RelocatingOperator : global::com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		protected RelocatingOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
			this.maxAssignableProbabilityScore = 10000;
			this.conditionWatchdog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
		}

		protected abstract global::com.draravan.jopt.member.bucket.entity.IEntity Relocate(global::com.draravan.jopt.member.bucket.entity.IEntity curEntity);

		private int maxAssignableProbabilityScore;

		private readonly com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog conditionWatchdog;

		private const int TargetSearchAttempts = 10;

		/// <summary>
		/// Moves one element of the source route to a random position of another unfinalized
		/// route that may take it: with overlapping hours when the properties require it, and
		/// accepted by the condition watchdog. Returns false when no such route was found within
		/// the search attempts; the element then stays where it is.
		/// </summary>
		protected bool MoveToOtherRoute(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute, com.draravan.jopt.member.unit.IOptimizationElement element)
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
			private readonly RelocatingOperator owner;

			internal EntityFunction(RelocatingOperator owner)
			{
				this.owner = owner;
			}

			public object apply(object entity)
			{
				return this.owner.Relocate((global::com.draravan.jopt.member.bucket.entity.IEntity)entity);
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

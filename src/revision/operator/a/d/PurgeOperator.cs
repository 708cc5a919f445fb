namespace com.draravan.jopt.revision.@operator.a.d
{
	/// <summary>
	/// Purges a route of the elements that do not fit it: the elements of a random non-empty,
	/// unfinalized route whose hours do not overlap the route's hours are moved to other routes
	/// that may take them.
	/// </summary>
	public class PurgeOperator : global::com.draravan.jopt.revision.@operator.a.d.RelocatingOperator
	{
		public PurgeOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
		}

		protected override global::com.draravan.jopt.member.bucket.entity.IEntity Relocate(global::com.draravan.jopt.member.bucket.entity.IEntity curEntity)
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
	}
}

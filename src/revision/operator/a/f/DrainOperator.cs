namespace com.draravan.jopt.revision.@operator.a.f
{
	/// <summary>
	/// Empties one route: every element of a random non-empty, unfinalized route is moved to other
	/// routes that may take it, so that route can be left unused. Elements no other route takes
	/// stay on it.
	/// </summary>
	public class DrainOperator : global::com.draravan.jopt.revision.@operator.a.d.RelocatingOperator
	{
		public DrainOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
		}

		protected override global::com.draravan.jopt.member.bucket.entity.IEntity Relocate(global::com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			// Draining needs at least one other route to take the elements.
			if (curEntity.getRouteCount() < 2)
			{
				return curEntity;
			}
			int sourceIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(curEntity, global::java.util.Optional.of(com.draravan.jopt.revision.@operator.e.RouteFinder.NonEmptyRouteFilter2.and(com.draravan.jopt.revision.@operator.e.RouteFinder.UnfinalizedRouteFilter)), 5);
			if (sourceIndex < 0)
			{
				return curEntity;
			}
			global::com.draravan.jopt.member.bucket.entity.IEntity entity = curEntity.copy();
			global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute = entity.getRoute(sourceIndex);
			global::java.util.ArrayList elements = new global::java.util.ArrayList(sourceRoute.getRouteOptimizableElements());
			bool moved = false;
			for (int i = 0; i < elements.size(); i++)
			{
				if (this.MoveToOtherRoute(entity, sourceRoute, (global::com.draravan.jopt.member.unit.IOptimizationElement)elements.get(i)))
				{
					moved = true;
				}
			}
			return moved ? entity : curEntity;
		}
	}
}

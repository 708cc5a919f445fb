namespace com.draravan.jopt.revision.@operator.a.d
{
	/// <summary>
	/// Spreads the load of the busiest route: a random share (at most half) of the elements of the
	/// unfinalized route holding the most elements is moved to other routes that may take them.
	/// </summary>
	public class SpreadOperator : global::com.draravan.jopt.revision.@operator.a.d.RelocatingOperator
	{
		public SpreadOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
		}

		protected override global::com.draravan.jopt.member.bucket.entity.IEntity Relocate(global::com.draravan.jopt.member.bucket.entity.IEntity curEntity)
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
	}
}

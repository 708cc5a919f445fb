/*
 * Adds a compactness cost to scheduled routes that grows with the number of elements on the route.
 * The cost is the resource's working-hours index, times the compact-at-beginning weight, times the
 * combined size of three element lists. The amount goes to the route's total cost and to its
 * compactness bucket. Unscheduled routes cost nothing, and no violation object is created.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel
{
	using EntityCostAdjuster = com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster;
	using ICostAdjuster = com.draravan.jopt.assessment.costadjustment.ICostAdjuster;
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using IEntityRestrictionResult = com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult;
	using EntityRestrictionResult = com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	using PropertyCatalog = com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;

	public class TimeCompactnessRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction
	{

		private IEntityRestrictionResult result;
		private ICostAdjuster costAdjuster;
		private IPropertyProvider propertyProvider;

		public TimeCompactnessRestriction(IPropertyProvider propertyProvider)
		{
			setPropertyProvider(propertyProvider);

			costAdjuster = new com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster();
		}

		private void setPropertyProvider(IPropertyProvider propertyProvider)
		{
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propertyProvider;
			}
		}

		private IPropertyProvider getPropertyProvider()
		{
			return propertyProvider;
		}

		public virtual IEntityRestrictionResult invokeRestriction(java.util.Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested)
		{
			EntityRestrictionResult res = new EntityRestrictionResult();
			res.addViolation(null);

			if (route.isScheduled())
			{
				// The three list sizes are summed unchanged, so each element counts once toward
				// the multiplier, and a route with all three lists empty adds zero.
				int numPillars = route.getRoutePillars().size();
				int numNonOptimizableElements = route.getRouteOptimizableElements().size();
				int numOptimizableNontimedElements = route.getRouteNoneOptimizableElements().size();

				// Example: an index of 2, a weight of 0.5 and list sizes 3, 1 and 0 give 2 × 0.5 ×
				// 4 = 4.
				double compactCost = route.getCurrentVisitingResourceWorkingHoursIndex() * propertyProvider.getPropertyProviderHelper().getjOptWeightCompactAtBeginning() * (numPillars + numNonOptimizableElements + numOptimizableNontimedElements);

				route.getRouteCostAndViolationController().addCost(compactCost);
				// The same amount goes into the compactness bucket so that the total and its
				// breakdown stay in step.
				route.getRouteCostAndViolationController().setCostTimeCompactness(route.getRouteCostAndViolationController().getCostTimeCompactness() + compactCost);
			}

			result = res;
			return result;
		}

		/// <summary>
		/// Does nothing; all the cost work happens in invokeRestriction.
		/// </summary>
		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}
	}

}

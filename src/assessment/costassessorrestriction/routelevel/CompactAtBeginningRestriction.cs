/*
 * Adds a time-compactness cost to scheduled routes. The current resource's working-hours index is
 * multiplied by a configured weight, and the result is added to the route's total cost and to its
 * compactness bucket. Unscheduled routes cost nothing, no violation object is created, and
 * updateRoute does nothing.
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

	public sealed class CompactAtBeginningRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction
	{
		private IEntityRestrictionResult result;
		private ICostAdjuster costAdjuster;
		private IPropertyProvider propertyProvider;

		/// <summary>
		/// A null provider is replaced by a new PropertyCatalog, so the weight lookup in
		/// invokeRestriction always has a provider.
		/// </summary>
		private CompactAtBeginningRestriction(IPropertyProvider propertyProvider)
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

		public IEntityRestrictionResult invokeRestriction(java.util.Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested)
		{
			EntityRestrictionResult res = new EntityRestrictionResult();
			// No violation object is made here; null is passed in its place.
			res.addViolation(null);

			if (route.isScheduled())
			{
				// Example: a working-hours index of 3 and a weight of 10 give a cost of 30, so the
				// cost grows in proportion to the index.
				double compactCost = route.getCurrentVisitingResourceWorkingHoursIndex() * propertyProvider.getPropertyProviderHelper().getjOptWeightCompactAtBeginning();

				route.getRouteCostAndViolationController().addCost(compactCost);
				// The same amount goes into the compactness bucket so that the total and its
				// breakdown stay in step.
				route.getRouteCostAndViolationController().setCostTimeCompactness(route.getRouteCostAndViolationController().getCostTimeCompactness() + compactCost);
			}

			// The field keeps only the last result; each call overwrites it.
			result = res;
			return result;
		}

		public void updateRoute(ILogicEntityRoute route)
		{
		}
	}

}

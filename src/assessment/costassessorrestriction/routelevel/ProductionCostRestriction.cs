/*
 * Charges scheduled routes for their productive time at the resource's per-hour production cost.
 * The productive time from the joined detail controller is converted from milliseconds to hours
 * and multiplied by the hourly rate. The amount is added to the route's total cost and to its
 * resource fixed-cost bucket. Routes that are unscheduled, or whose rate is zero or negative, cost
 * nothing.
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
	using IJoinedDetailController = com.draravan.jopt.member.bucket.shared.IJoinedDetailController;

	public class ProductionCostRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction
	{

		private IEntityRestrictionResult result;
		private ICostAdjuster costAdjuster;
		private IPropertyProvider propertyProvider;

		public ProductionCostRestriction(IPropertyProvider propertyProvider)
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
			// No violation object is made here; null is passed in its place.
			res.addViolation(null);

			// Checking the rate first skips the time conversion when there is nothing to charge.
			if (route.isScheduled() && route.getCurrentVisitingResource().getPerHourProductionCost() > 0)
			{
				double perHourProductionCost = getTotalPerHourProductionCost(route);

				route.getRouteCostAndViolationController().addCost(perHourProductionCost);
				// The amount is neither weighted nor passed through the cost adjuster, so the
				// bucket receives exactly the computed rate times hours.
				route.getRouteCostAndViolationController().setResourceFixCost(route.getRouteCostAndViolationController().getResourceFixCost() + perHourProductionCost);
			}

			result = res;
			return result;
		}

		///
		/// <param name="route"> Based on this route the current total production cost are calculated. </param>
		/// <returns> The total production cost for route onstart to end. </returns>
		private static double getTotalPerHourProductionCost(ILogicEntityRoute route)
		{
			// Elapsed DrivingTime + elapsed service time in millis: Therefore / 1000 --> sconds / 3600 --> hour
			double productiveDuration = route.getJoinedDetailController().getCurProductiveTime() / 1000.0 / 3600.0;
			// Example: 5,400,000 ms of productive time is 1.5 hours, which at a rate of 20 gives
			// 30.
			return route.getCurrentVisitingResource().getPerHourProductionCost() * productiveDuration;
		}

		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}
	}

}

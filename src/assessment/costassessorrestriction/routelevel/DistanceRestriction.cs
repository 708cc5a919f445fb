/*
 * Prices a route's driven distance and, when the distance exceeds the route's maximum, adds an
 * overdistance penalty. The base cost comes from getRouteDistanceCosts, which is weighted distance
 * plus an optional CO2 term. The penalty comes from getMaxDistanceViolationCosts. Both pass
 * through the cost adjuster in meter units and are then added to the route's total cost and to
 * separate distance and max-distance buckets. A MaxDistanceExceeded violation is built only when a
 * result is requested, while the violation counters rise on every overrun.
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
	using IViolation = com.draravan.jopt.member.unit.violation.IViolation;
	using ViolationFactory = com.draravan.jopt.member.unit.violation.ViolationFactory;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using IJoinedDetailController = com.draravan.jopt.member.bucket.shared.IJoinedDetailController;

	public class DistanceRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction
	{

		private IEntityRestrictionResult result;
		private ICostAdjuster costAdjuster;
		private IPropertyProvider propertyProvider;

		public DistanceRestriction(IPropertyProvider propertyProvider)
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
			// resultRequested becomes 0 or 1, and a violation object is built only at 1, so
			// evaluations without a requested result skip the copy and the string formatting.
			int violationCount = resultRequested ? 1 : 0;

			IViolation violation = null;

			// Route distances and costs
			double currentDistanceCosts = getRouteDistanceCosts(route);

			double routeDistanceCosts = currentDistanceCosts;

			// Stays zero unless the limit is exceeded, so the sums further down can add it
			// unconditionally.
			double routeDistanceMaxDistanceViolation = 0f;

			// The current distance is compared with the limit in kilometres times 1000; a distance
			// exactly equal to the limit is not an overrun.
			if (route.getJoinedDetailController().getCurDistance() > route.getMaxDistanceKilometer() * 1000)
			{
				// Both the overall constraint counter and the distance-specific counter go up by
				// one per overrun, whether or not a result was requested.
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteDistance(route.getRouteCostAndViolationController().getNumViolationsRouteDistance() + 1);

				routeDistanceMaxDistanceViolation = getMaxDistanceViolationCosts(route);
				routeDistanceMaxDistanceViolation = this.costAdjuster.getAdjustedCost(route, routeDistanceMaxDistanceViolation, EntityCostAdjuster.DISTANCE_UNIT_METER);

				if (violationCount > 0)
				{
					violation = ViolationFactory.MaxDistanceExceeded.copy();
					// Example: a distance of 125000 against a 100 km limit gives (125000 - 100000)
					// / 1000 = 25 km.
					double overdistance = (route.getJoinedDetailController().getCurDistance() - route.getMaxDistanceKilometer() * 1000) / 1000d;
					// The violation receives a readable label and the bare number as two separate
					// values.
					violation.setValue(" Overdistance [km]: " + java.lang.String.valueOf(overdistance), java.lang.String.valueOf(overdistance));
				}
			}

			// The base cost is adjusted after the overrun branch and does not depend on it.
			routeDistanceCosts = this.costAdjuster.getAdjustedCost(route, routeDistanceCosts, EntityCostAdjuster.DISTANCE_UNIT_METER);

			EntityRestrictionResult res = new EntityRestrictionResult();
			res.addViolation(violation);

			// The total receives base plus penalty, while each bucket receives only its own part,
			// so the two buckets add up to what was added here.
			route.getRouteCostAndViolationController().addCost(routeDistanceCosts + routeDistanceMaxDistanceViolation);
			route.getRouteCostAndViolationController().setCostDistance(route.getRouteCostAndViolationController().getCostDistance() + routeDistanceCosts);
			route.getRouteCostAndViolationController().setCostMaxRouteDistance(route.getRouteCostAndViolationController().getCostMaxRouteDistance() + routeDistanceMaxDistanceViolation);

			result = res;
			return result;
		}

		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}

		private double getRouteDistanceCosts(ILogicEntityRoute route)
		{
			// Distance is multiplied by the total-distance and route-distance weights. When the
			// CO2 weight is zero or negative, the emission term is left out.
			double distanceCosts = route.getJoinedDetailController().getCurDistance() * propertyProvider.getPropertyProviderHelper().getjOptWeightTotalDistance() * propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance();

			// Calculate CO2-emissions in gram
			if (propertyProvider.getPropertyProviderHelper().getjOptWeightCO2() > 0f)
			{
				// The emission from CalculateCo2Emission is scaled by 1000 and by the CO2 weight
				// before being added to the distance cost.
				double co2 = propertyProvider.getPropertyProviderHelper().getjOptWeightCO2() * CalculateCo2Emission(route) * 1000; // Kilogram --> gram
				distanceCosts += co2;
			}

			return distanceCosts;
		}

		private double getMaxDistanceViolationCosts(ILogicEntityRoute route)
		{
			// The distance beyond the limit, multiplied by the weights, is cast to int, so the
			// fraction is dropped toward zero: a product of 12.7 becomes 12.
			return (int)((route.getJoinedDetailController().getCurDistance() - route.getMaxDistanceKilometer() * 1000) * propertyProvider.getPropertyProviderHelper().getjOptWeightMaxDistanceExceeded() * propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance() * propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance());
		}

		///
		/// <param name="route"> The route to calculate CO2-emissions for. </param>
		/// <returns> The amount of CO2 produced by driving the route from start to finish. </returns>
		public static double CalculateCo2Emission(ILogicEntityRoute route)
		{
			// Current distance times the resource's average emission factor, divided by 1000.
			// Being public and static, it can be called without an instance.
			return (route.getJoinedDetailController().getCurDistance() * route.getCurrentVisitingResource().getAverageCO2EmissionFactor() / 1000.0);
		}

	}

}

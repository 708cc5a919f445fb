/*
 * Charges each scheduled route the fixed cost of its current resource, adding it to the route's
 * total cost and to its resource fixed-cost bucket. Unscheduled routes add nothing, no violation
 * object is created, and updateRoute does nothing.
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
	using IBasicResource = com.draravan.jopt.member.unit.resource.IBasicResource;

	public class FixedCostRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction
	{

		private IEntityRestrictionResult result;
		private ICostAdjuster costAdjuster;
		private IPropertyProvider propertyProvider;

		/// <summary>
		/// A null provider is replaced by a new PropertyCatalog, so the instance always holds a
		/// provider.
		/// </summary>
		public FixedCostRestriction(IPropertyProvider propertyProvider)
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
			// The fixed cost is read before the scheduled check, so the route must have a current
			// resource even when it is unscheduled.
			double fixCost = route.getCurrentVisitingResource().getFixCost();

			EntityRestrictionResult res = new EntityRestrictionResult();
			res.addViolation(null);

			// Only scheduled routes pay. The amount is neither weighted nor adjusted, so a fixed
			// cost of 50 adds exactly 50 to both the total and the bucket.
			if (route.isScheduled())
			{
				route.getRouteCostAndViolationController().addCost(fixCost);
				route.getRouteCostAndViolationController().setResourceFixCost(route.getRouteCostAndViolationController().getResourceFixCost() + fixCost);
			}

			// The field keeps only the last result; each call overwrites it.
			result = res;
			return result;
		}

		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}
	}

}

/*
 * Charges a route a capacity cost when its resource has to be empty at the end of the route. For
 * each load dimension, the gap between the resource capacity and the current visitor load is
 * summed. The sum is weighted, passed through the cost adjuster, and added both to the route's
 * total cost and to its capacity cost bucket. No violation object is created, and updateRoute does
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
	using IResource = com.draravan.jopt.member.unit.resource.IResource;

	public class CapacityRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction
	{

		/// <summary>
		/// Holds the result of the most recent call; each call replaces it, so an instance carries
		/// state from one call to the next.
		/// </summary>
		private IEntityRestrictionResult result;
		private ICostAdjuster costAdjuster;
		private IPropertyProvider propertyProvider;

		/// <summary>
		/// A null provider is replaced by a fresh PropertyCatalog, so later weight lookups always
		/// have a provider to read from.
		/// </summary>
		public CapacityRestriction(IPropertyProvider propertyProvider)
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

		private ICostAdjuster getCostAdjuster()
		{
			return costAdjuster;
		}

		public virtual IEntityRestrictionResult invokeRestriction(java.util.Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested)
		{
			IResource resource = route.getCurrentVisitingResource();
			double[] curVisitorLoad = route.getJoinedDetailController().getCurVisitorLoad();

			// Routes whose resource need not be empty at the end, or that have no load vector, get
			// a new result and no cost at all, not even a zero addCost.
			if (!resource.isEmptyAtEndOfRoute() || curVisitorLoad == null)
			{
				return new EntityRestrictionResult();
			}

			// Let's calculate the violation value in the sense of route capacity violation
			double violationValueRouteCapacityViolation = 0f;

			// The capacity array is indexed by load position, so it needs at least as many entries
			// as curVisitorLoad. Gaps count in both directions: capacity {10, 5} against load {7,
			// 5} gives 3 + 0 = 3.
			for (int i = 0; i < curVisitorLoad.Length; i++)
			{
				violationValueRouteCapacityViolation += System.Math.Abs(resource.getCapacity()[i] - curVisitorLoad[i]);
			}

			// Has to be done to make the weighting comparable to the timing violations
			double violatedCapacity = 0f;

			// A total gap of 0.1 or less counts as none and leaves the cost at zero; a gap of 3
			// costs 3 times the capacity weight before adjustment.
			if (violationValueRouteCapacityViolation > 0.1)
			{
				violatedCapacity = java.lang.Math.abs(violationValueRouteCapacityViolation) * propertyProvider.getPropertyProviderHelper().getjOptWeightCapacity();
				violatedCapacity = this.costAdjuster.getAdjustedCost(route, violatedCapacity, EntityCostAdjuster.CAPACITY_UNLOADALL_VIO);

				route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + violatedCapacity);
			}

			// Runs even when no gap was found, in which case it adds zero.
			route.getRouteCostAndViolationController().addCost(violatedCapacity);

			result = new EntityRestrictionResult();
			return result;
		}

		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}
	}

}

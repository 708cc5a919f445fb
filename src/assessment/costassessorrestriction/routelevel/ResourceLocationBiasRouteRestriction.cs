/*
 * Adds a distance cost when a route follows an earlier route of the same visiting resource and
 * starts away from where that route ended. The distance comes from the node connector, between the
 * last geo element of the previous route and the first geo element of the current one. It is
 * weighted, adjusted and booked into the route's total and distance costs. Every path returns an
 * empty EntityRestrictionResult, so the restriction acts only through cost.
 */
using System;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel
{
	public class ResourceLocationBiasRouteRestriction : global::java.lang.Object, global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction, global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction
	{
		private global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult restrictionResult;

		private global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster costAdjuster;

		private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;

		private ResourceLocationBiasRouteRestriction(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new global::com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster();
			this.SetPropertyProvider(propertyProvider);
		}

		private void SetPropertyProvider(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			bool flag = propertyProvider == null;
			if (flag)
			{
				this.propertyProvider = new global::com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propertyProvider;
			}
		}

		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(global::java.util.Optional prevRouteOpt, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, bool resultRequested)
		{
			// The bias only applies between consecutive routes, and only when its weight is
			// positive; a weight of 0 turns it off.
			if (!prevRouteOpt.isPresent())
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			if (this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceLocationBias() <= 0f)
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute prevRoute = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute)prevRouteOpt.@get();
			// This compares references, so two distinct resource objects count as different
			// resources and no cost is charged.
			if ((object)prevRoute.getCurrentVisitingResource() != (object)curRoute.getCurrentVisitingResource())
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			global::com.draravan.jopt.member.unit.IOptimizationElement lastElement = prevRoute.getLastGeoElementWithinRoute();
			global::com.draravan.jopt.member.unit.IOptimizationElement firstElement = curRoute.getFirstGeoElementWithinRoute();
			if (lastElement == null || firstElement == null)
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			global::com.draravan.jopt.config.types.Position position = lastElement.getPosition();
			global::com.draravan.jopt.config.types.Position position2 = firstElement.getPosition();
			// Identical end and start positions mean no repositioning and no cost. If either
			// position is null, the check falls through to the connector lookup.
			if (position != null && position2 != null && position.exactMatchesOtherPosition(position2))
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem nodeConnection = ca.getNodeConnector().getNodeConnection(lastElement, firstElement, curRoute);
			if (nodeConnection == null)
			{
				return new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			// For example, 5000 m with all three weights at 1 gives 5000 × 0.1 = 500 before
			// adjustment type 2 is applied.
			double distanceMeter = (double)nodeConnection.getDistanceMeter();
			double cost = this.CalculateBiasCost(distanceMeter);
			cost = (double)this.costAdjuster.getAdjustedCost(curRoute, cost, 2);
			global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult entityRestrictionResult = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			// The adjusted cost is added to both the route's total and its distance cost, so the
			// two stay consistent. The returned result itself carries no violation.
			curRoute.getRouteCostAndViolationController().addCost(cost);
			double costDistance = curRoute.getRouteCostAndViolationController().getCostDistance();
			curRoute.getRouteCostAndViolationController().setCostDistance(costDistance + cost);
			this.restrictionResult = entityRestrictionResult;
			return this.restrictionResult;
		}

		private double CalculateBiasCost(double distanceMeter)
		{
			return distanceMeter * 0.1 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceLocationBias() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightTotalDistance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance();
		}

		public virtual void updateRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
		}
	}
}

/*
 * Adds a route's cluster cost to its costs. invokeRestriction asks the route's cluster controller
 * to calculate the cost using the property provider. It adds that value to both the route's total
 * cost and its miscellaneous cost, then returns an empty result with no violations. The property
 * provider defaults to a new PropertyCatalog when none is given.
 */
using System;
using IKVM.Attributes;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using System.Runtime.CompilerServices;
using java.util;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel.a
{
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction"})]
	public class ClusterRouteRestriction : Object, IEntityCostAssessorRouteRestriction, IEntityCostAssessorRestriction
	{
		private IPropertyProvider propertyProvider;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public ClusterRouteRestriction(IPropertyProvider propertyProvider)
		{
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		private void setPropertyProvider(IPropertyProvider propertyProvider)
		{
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		private IPropertyProvider getPropertyProvider()
		{
			return this.propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		[MethodParameters(new object[]{0, 0, 0, 0})]
		public virtual IEntityRestrictionResult invokeRestriction(Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested)
		{
			// The cluster controller does the calculation; this class only books the value it
			// returns, whatever its sign.
			double clusterCost = (double)route.getRouteClusterController().CalculateCost(this.propertyProvider);
			route.getRouteCostAndViolationController().addCost(clusterCost);
			// Booking the same value into misc keeps the misc share in step with the total.
			route.getRouteCostAndViolationController().setCostMisc(route.getRouteCostAndViolationController().getCostMisc() + clusterCost);
			EntityRestrictionResult result = new EntityRestrictionResult();
			return result;
		}

		[MethodParameters(new object[]{0})]
		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0, 0})]
		private static double getJointVisitBonusCost(int costMultiplier, IPropertyProvider pproivder)
		{
			// The bonus is returned negated so that adding it lowers cost. Example: multiplier 3
			// and factor 0.5 give 3 × 10 × 0.5 = 15, returned as -15.
			double bonus = (double)costMultiplier * 10.0 * pproivder.getPropertyProviderHelper().getJointVisitDurationRouteTimeBonusFactor();
			return -bonus;
		}
	}
}

/*
 * Charges a late penalty when a node is reached after the begin of its chosen duty-hours time
 * window. The penalty is linear in the minutes late and scaled by node importance and two weights.
 * Cost and counts go onto the route's controller, but the returned result never holds a violation
 * object.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom
{
	public sealed class TimeWindowLateRestriction : AbstractCustomNodeLevelRestriction
	{
		/// <summary>
		/// Because the constructor is private, code outside this class can't create an instance
		/// with new.
		/// </summary>
		private TimeWindowLateRestriction(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider) : base(propertyProvider)
		{
		}
		public sealed override com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.unit.IOptimizationElement lastGeoLocationElement, com.draravan.jopt.member.unit.IOptimizationElement prevElement, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, bool resultRequested)
		{
			int importance = node.getImportance();
			// Lateness is measured from the window begin of the duty-hours entry whose index the
			// holder selected.
			long linTimestampMillis = ((com.draravan.jopt.member.unit.hours.IDutyHours)((com.draravan.jopt.member.unit.IOptimizationElement)node).getDutyHours().get(holder.getChoosenOpeningHoursIndex())).getTimeWindow().getHoursBeginInMillis();
			long deltaMillis = holder.getArrivalTime() - linTimestampMillis;
			double cost = 0.0;
			// Arriving at or before that instant costs nothing and changes no counters.
			if (deltaMillis > 0L)
			{
				cost = ComputeLateCost(deltaMillis, importance, route);
			}
			if (cost > 0.0)
			{
				route.getRouteCostAndViolationController().setCostLate(route.getRouteCostAndViolationController().getCostLate() + cost);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeTimewindowLate(route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowLate() + 1);
			}
			com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			// The cost is added even when it is zero.
			route.getRouteCostAndViolationController().addCost(cost);
			return result;
		}
		private double ComputeLateCost(long deltaMillis, int curNodeImportante, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			// For example, 90,000 ms late is 1.5 minutes; with importance 2, importance weight 1
			// and late weight 4 the raw cost is 2*1*4*1.5 = 12 before route adjustment.
			return base.getCostAdjuster().getAdjustedCost(route, (double)(curNodeImportante * base.getPropertyProvider().getPropertyProviderHelper().getjOptWeightNodeImportance() * base.getPropertyProvider().getPropertyProviderHelper().getWeightLateArrival() * deltaMillis / 1000.0 / 60.0), 1);
		}
	}
}

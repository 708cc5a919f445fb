/*
 * Charges a late penalty for nodes whose id starts with "M" when the arrival falls after 11:00 on
 * the same local calendar day. The penalty is the minutes late times a steeply rising factor from
 * FastExp, adjusted for the route. It is added to the route's late cost, its violation counts and
 * its overall cost.
 */
using System;
using IKVM.Runtime;

namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom
{
	public sealed class LateArrivalRestriction : AbstractCustomNodeLevelRestriction
	{
		/// <summary>
		/// Builds a double from a bit pattern. The linear value is converted to a long and shifted
		/// into the upper 32 bits, which include the exponent, so the result rises steeply as val
		/// grows.
		/// </summary>
		private static double FastExp(double val)
		{
			return BitConverter.Int64BitsToDouble(ByteCodeHelper.d2l(val * 1512775.0 + 1072632447.0) << 32);
		}
		public LateArrivalRestriction(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider) : base(propertyProvider)
		{
		}
		public sealed override com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.unit.IOptimizationElement lastGeoLocationElement, com.draravan.jopt.member.unit.IOptimizationElement prevElement, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, bool resultRequested)
		{
			// This is an ordinal, case-sensitive prefix check. Any other node gets an empty
			// result, with no cost charged and no counters changed.
			if (!((com.draravan.jopt.member.unit.IOptimizationElement)node).getId().StartsWith("M", StringComparison.Ordinal))
			{
				return new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			// The arrival time in milliseconds is read in the machine's default time zone, so the
			// 11:00 cutoff is local wall-clock time and depends on that setting.
			java.time.LocalDateTime localDateTime = java.time.LocalDateTime.ofInstant(java.time.Instant.ofEpochMilli(holder.getArrivalTime()), java.time.ZoneId.systemDefault());
			// The duration is negative for an arrival before 11:00 on its own date. An arrival
			// after midnight is measured against that new day's 11:00.
			java.time.Duration duration = java.time.Duration.between(java.time.LocalDateTime.of(localDateTime.getYear(), localDateTime.getMonth(), localDateTime.getDayOfMonth(), 11, 0, 0, 0), localDateTime);
			double cost = 0.0;
			// Only whole seconds count, so positive lateness under one second gives getSeconds 0
			// and no cost.
			if (duration.getSeconds() > 0L)
			{
				cost = ComputeLateCost(duration, route);
			}
			com.draravan.jopt.member.unit.violation.IViolation iViolation = null;
			if (cost > 0.0)
			{
				route.getRouteCostAndViolationController().setCostLate(route.getRouteCostAndViolationController().getCostLate() + cost);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeTimewindowLate(route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowLate() + 1);
				if (resultRequested && cost > 0.0)
				{
					iViolation = com.draravan.jopt.member.unit.violation.ViolationFactory.TimeConstraintLate.copy();
					// Lateness is reported in minutes; for example, 1800 s late shows as 30.0.
					double value = duration.getSeconds() / 60.0;
					iViolation.setValue(" Late M Violation time [min]: " + global::java.lang.String.valueOf(value), global::java.lang.String.valueOf(value));
				}
			}
			com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			// iViolation is still null here when the arrival was not late or no result was
			// requested.
			result.addViolation(iViolation);
			// The cost is added to the overall cost even when it is zero.
			route.getRouteCostAndViolationController().addCost(cost);
			return result;
		}
		private double ComputeLateCost(java.time.Duration delta, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			// For example, 1800 s late gives 10 * weight * 30 minutes * FastExp(0.162), and the
			// route adjustment is then applied with argument 1.
			double cost = 10.0 * base.getPropertyProvider().getPropertyProviderHelper().getWeightLateArrival() * delta.getSeconds() / 60.0 * FastExp(9.0E-05 * delta.getSeconds());
			return base.getCostAdjuster().getAdjustedCost(route, cost, 1);
		}
	}
}

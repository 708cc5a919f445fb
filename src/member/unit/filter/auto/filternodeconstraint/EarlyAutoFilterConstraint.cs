/*
 * Rates and prices the early-arrival constraint for automatic node filtering. getQuotient turns
 * the collector's early violation and non-violation counts into a violated share, and both
 * threshold getters return 0.8. getAttachedCost returns the route's early cost only for a node
 * whose own early deviation is above the configured margin. Unlike the other constraints shown
 * here, it reports that average filtering is not allowed.
 */
#nullable enable
namespace com.draravan.jopt.member.unit.filter.auto.filternodeconstraint
{
	using System;
	using com.draravan.jopt.framework.inputplausibility.properties;
	using IAutoFilterViolationAndConstrainCollector = com.draravan.jopt.member.unit.filter.auto.collecting.IAutoFilterViolationAndConstrainCollector;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using ILogicRouteElementDetailItem = com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
	using StreamingContext = System.Runtime.Serialization.StreamingContext;

	[Serializable]
	public class EarlyAutoFilterConstraint : AbstractAutoFilterConstraint
	{

	  private const long serialVersionUID = 2122122601340762736L;

	  public const string MYREASON = "EARLY";

	  public EarlyAutoFilterConstraint() : base()
	  {
	  }

	  public override string getTitle()
	  {
		return MYREASON;
	  }

	  /// <summary>
	  /// Share of early checks that were violated: 3 violations and 1 non-violation give 3 / (3 +
	  /// 1) = 0.75. Zero violations return 0 at once, which also avoids 0 / 0 when both counts are
	  /// zero.
	  /// </summary>
	  public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
	  {
		double violation = collector.getNumEarlyViolations();
		if (violation == 0)
		{
		  return 0;
		}

		double allConstraints = collector.getNumEarlyNoViolations();
		double result = violation / (violation + allConstraints);
		return result;

	  }

	  public override double getThreshold()
	  {
		return 0.8;
	  }

	  public override double getThresholdLastRun()
	  {
		return 0.8;
	  }

	  public override double getAttachedCost(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider)
	  {
		if (curRoute != null)
		{
		  ILogicRouteElementDetailItem elementDetail = curRoute.getRouteElementsDetailController().getElementDetails(node);
		  // The deviation is divided by 1000 before it is compared with the margin. A node without
		  // detail data, or one at or below the margin, adds no cost.
		  if (elementDetail != null && (elementDetail.getEarlyDeviation() / 1000L) > provider.getPropertyProviderHelper().getJoptAutoFilterEarlyMargin())
		  {
			return curRoute.getRouteCostAndViolationController().getCostEarly();
		  }
		}

		return 0;
	  }

	  public override bool isAverageFilteringAllowed()
	  {
		return false;
	  }

	  protected EarlyAutoFilterConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }
	}

}

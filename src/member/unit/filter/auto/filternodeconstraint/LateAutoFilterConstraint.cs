/*
 * Rates and prices the late-arrival constraint for automatic node filtering. It works like the
 * early constraint but reads the collector's late counts and the route's late deviation, margin
 * and cost. The quotient is the violated share of late checks. The normal threshold is 0.8 and the
 * last-run threshold is lowered to 0.4.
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
	public class LateAutoFilterConstraint : AbstractAutoFilterConstraint
	{

	  private const long serialVersionUID = 2271679223408218592L;

	  public const string MYREASON = "LATE";


	  public LateAutoFilterConstraint() : base()
	  {
	  }

	  public override string getTitle()
	  {
		return MYREASON;
	  }

	  /// <summary>
	  /// Violated share of late checks: 2 violations and 8 non-violations give 2 / 10 = 0.2. No
	  /// violations return 0 early, so an empty collector never divides by zero.
	  /// </summary>
	  public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
	  {
		double violation = collector.getNumLateViolations();
		if (violation == 0)
		{
		  return 0;
		}

		double allConstraints = collector.getNumLateNoViolations();
		double result = violation / (violation + allConstraints);
		return result;

	  }

	  public override double getThreshold()
	  {
		return 0.8;
	  }

	  public override double getThresholdLastRun()
	  {
		return 0.4;
	  }

	  public override double getAttachedCost(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider)
	  {
		if (curRoute != null)
		{
		  ILogicRouteElementDetailItem elementDetail = curRoute.getRouteElementsDetailController().getElementDetails(node);
		  // The route's whole late cost is attached only when the late deviation, divided by 1000,
		  // is strictly above the configured late margin. A null route or missing node details
		  // give 0.
		  if (elementDetail != null && (elementDetail.getLateDeviation() / 1000L) > provider.getPropertyProviderHelper().getJoptAutoFilterLateMargin())
		  {
			return curRoute.getRouteCostAndViolationController().getCostLate();
		  }
		}
		return 0;
	  }

	  protected LateAutoFilterConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }
	}

}

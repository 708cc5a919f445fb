/*
 * Rates and prices routes that exceed their working hours for automatic node filtering. The
 * quotient is the violated share of working-hours checks, with thresholds 0.9 and 0.8.
 * getAttachedCost converts the route's duration and limit into an overtime in seconds. It returns
 * the route's max-route-time cost only when that overtime is beyond the allowed tolerance.
 */
#nullable enable
namespace com.draravan.jopt.member.unit.filter.auto.filternodeconstraint
{
	using System;
	using com.draravan.jopt.framework.inputplausibility.properties;
	using IAutoFilterViolationAndConstrainCollector = com.draravan.jopt.member.unit.filter.auto.collecting.IAutoFilterViolationAndConstrainCollector;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
	using StreamingContext = System.Runtime.Serialization.StreamingContext;

	[Serializable]
	public class WorkingHoursExceededAutoFilterConstraint : AbstractAutoFilterConstraint
	{

	  private const long serialVersionUID = -8011798096043610257L;

	  public const string MYREASON = "WORKINGHOURS EXCEEDED";

	  public WorkingHoursExceededAutoFilterConstraint() : base()
	  {
	  }

	  public override string getTitle()
	  {
		return MYREASON;
	  }

	  public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
	  {
		double violation = collector.getNumWorkingHoursExceededViolations();
		if (violation == 0)
		{
		  return 0;
		}

		double allConstraints = collector.getNumWorkingHoursExceededNoViolations();
		double result = violation / (violation + allConstraints);
		return result;

	  }

	  public override double getThreshold()
	  {
		return 0.9;
	  }

	  public override double getThresholdLastRun()
	  {
		return 0.8;
	  }

	  public override double getAttachedCost(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider)
	  {
		if (curRoute != null)
		{
		  double maxWorkingHours = curRoute.getMaxWorkingHours();
		  double routeDurationInHours = curRoute.getRouteTimeMillis() / 1000.0 / 3600.0;
		  // Overtime in seconds: a 9.5 hour route (34,200,000 ms) with a limit of 8 gives (9.5 -
		  // 8) * 3600 = 5400. A route under its limit gives a negative value.
		  double routeDeviation = (routeDurationInHours - maxWorkingHours) * 3600.0;
		  double tolerance = provider.getPropertyProviderHelper().getJoptAutoFilterWorkingHoursExceedMargin();
		  // An acceptable overtime of zero or more on the visiting resource replaces the
		  // configured margin, so a value of 0 makes any overtime count. A negative value keeps
		  // the margin.
		  if (curRoute.getCurrentVisitingResource().getAcceptableOvertimeSeconds() >= 0)
		  {
			tolerance = curRoute.getCurrentVisitingResource().getAcceptableOvertimeSeconds();
		  }

		  // Continuing the example, an acceptable overtime of 3600 seconds leaves 5400 - 3600 =
		  // 1800 > 0, so the route-time cost is returned. An overtime exactly equal to the
		  // tolerance gives 0.
		  if ((routeDeviation - tolerance) > 0)
		  {
			return curRoute.getRouteCostAndViolationController().getCostMaxRouteTime();
		  }

		  return 0;
		}

		return 0;
	  }

	  protected WorkingHoursExceededAutoFilterConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }
	}

}

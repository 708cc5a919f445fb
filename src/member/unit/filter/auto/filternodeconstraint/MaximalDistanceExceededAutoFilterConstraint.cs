/*
 * Rates and prices the maximal-route-distance constraint for automatic node filtering. The
 * quotient is the share of distance checks the collector counted as violated, with a normal
 * threshold of 0.99 and a last-run threshold of 0.8. The attached cost ignores the node and the
 * entity and is the route's whole max-distance cost.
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
	public class MaximalDistanceExceededAutoFilterConstraint : AbstractAutoFilterConstraint
	{

	  private const long serialVersionUID = -8011798096043610257L;

	  public const string MYREASON = "MAX DISTANCE EXCEEDED";

	  public MaximalDistanceExceededAutoFilterConstraint() : base()
	  {
	  }

	  public override string getTitle()
	  {
		return MYREASON;
	  }

	  public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
	  {
		// With 99 violations and 1 non-violation the quotient is 0.99, exactly the normal
		// threshold. Zero violations return 0 before any division.
		double violation = collector.getNumMaxRouteDistanceExceededViolations();
		if (violation == 0)
		{
		  return 0;
		}

		double allConstraints = collector.getNumMaxRouteDistanceExceededNoViolations();
		double result = violation / (violation + allConstraints);
		return result;

	  }

	  public override double getThreshold()
	  {
		return 0.99;
	  }

	  public override double getThresholdLastRun()
	  {
		return 0.8;
	  }

	  public override double getAttachedCost(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider)
	  {
		// The node is not checked here, so every node on a non-null route carries the same
		// distance cost.
		if (curRoute != null)
		{
		  return curRoute.getRouteCostAndViolationController().getCostMaxRouteDistance();
		}

		return 0;
	  }

	  protected MaximalDistanceExceededAutoFilterConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }

	}

}

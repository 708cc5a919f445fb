/*
 * Rates and prices resource mismatches for automatic node filtering. The quotient is the violated
 * share of resource-mismatch checks counted by the collector, with thresholds 0.8 and 0.4. The
 * attached cost is taken from the route as a whole, without looking at the given node or entity.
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
	public class ResourceMismatchAutoFilterConstraint : AbstractAutoFilterConstraint
	{

	  private const long serialVersionUID = -3177469596226866442L;

	  public const string MYREASON = "RESOURCE MISMATCH";

	  public ResourceMismatchAutoFilterConstraint() : base()
	  {
	  }

	  public override string getTitle()
	  {
		return MYREASON;
	  }

	  public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
	  {
		// For example, 1 violation and 1 non-violation give 0.5. Zero violations return 0, so no
		// division happens on an empty collector.
		double violation = collector.getNumResourceMismatchViolations();
		if (violation == 0)
		{
		  return 0;
		}

		double allConstraints = collector.getNumResourceMismatchNoViolations();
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
		  // The route's preferred-resource cost and unpreferred-resource cost are added, so either
		  // kind of mismatch contributes. A route with 3 and 2 attaches 5.
		  return curRoute.getRouteCostAndViolationController().getCostPreferredResource() + curRoute.getRouteCostAndViolationController().getCostUnPreferredResource();
		}

		return 0;
	  }

	  protected ResourceMismatchAutoFilterConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }
	}

}

/*
 * Rates and prices condition violations for automatic node filtering, using the collector's
 * condition counts for the quotient with thresholds 0.8 and 0.4. The attached cost does not look
 * at the node or the entity. Any non-null route contributes its node-type cost, and a null route
 * contributes 0.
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
	public class RequiredSkillAutoFilterConstraint : AbstractAutoFilterConstraint
	{

	  private const long serialVersionUID = 3835624240097918285L;

	  public const string MYREASON = "CONDITION";

	  public RequiredSkillAutoFilterConstraint() : base()
	  {
	  }

	  public override string getTitle()
	  {
		return MYREASON;
	  }

	  public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
	  {
		// With 4 violations and 1 non-violation the quotient is 4 / 5 = 0.8, equal to the normal
		// threshold. Zero violations return 0 immediately, so an empty collector causes no
		// division.
		double violation = collector.getNumConditionViolations();
		if (violation == 0)
		{
		  return 0;
		}

		double allConstraints = collector.getNumConditionNoViolations();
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
		  // Every node on the same route gets this same route-wide node-type cost.
		  return curRoute.getRouteCostAndViolationController().getCostNodeType();
		}

		return 0;
	  }

	  protected RequiredSkillAutoFilterConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }
	}

}

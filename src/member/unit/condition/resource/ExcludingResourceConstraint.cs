/*
 * Penalises the resource currently visiting a route when it appears in the inherited priority map.
 * The lookup key is the resource's constraint alias id, or its own id when there is no alias.
 * isSatisfied gives a yes/no answer from that lookup. assessConstraint writes a priority-scaled
 * cost and violation counts into the route's cost and violation controller and can return a
 * violation. Both return at once when the map is empty.
 */
using IKVM.Attributes;
using java.io;
using java.util;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.condition.resource
{
	[Implements(new string[] { "com.draravan.jopt.member.unit.condition.resource.IConstraintResource" })]
	[System.Serializable]
	public class ExcludingResourceConstraint : AbstractResourceConstraint, IConstraintResource, Serializable.__Interface
	{
		private const long serialVersionUID = -8136177117478952753L;

		private const string MY_TITLE = "EXCLUDING RESOURCE";

		public ExcludingResourceConstraint()
		{
		}

		// Satisfied when the map is empty, when the key is absent (default -1) or when the stored
		// priority is zero or below; only a positive priority fails.
		public override bool isSatisfied(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			if (getResPriorityMap().isEmpty())
			{
				return true;
			}
			com.draravan.jopt.member.unit.resource.IResource currentVisitingResource = route.getCurrentVisitingResource();
			if (((java.lang.Integer)getResPriorityMap().getOrDefault(currentVisitingResource.getConstraintAliasId().orElse(currentVisitingResource.getId()), java.lang.Integer.valueOf(-1))).intValue() <= 0)
			{
				return true;
			}
			return false;
		}

		// Cost grows linearly with priority: priority 3 with weight 1.5 gives 3 × 2000 × 1.5 =
		// 9000. The int cast truncates, so priority 1 with weight 0.0001 gives 0.2 and returns 0.
		private double getNodeTypeMatchCost(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, double priority)
		{
			return (int)(priority * 2000.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightUnPreferableResource());
		}

		public override string getTitle()
		{
			return "EXCLUDING RESOURCE";
		}

		public override string toString()
		{
			return getResPriorityMap().ToString();
		}

		public override com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.assessment.costadjustment.ICostAdjuster cad, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, bool resultRequested)
		{
			int num = resultRequested ? 1 : 0;
			com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult entityRestrictionResult = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			if (getResPriorityMap().isEmpty())
			{
				return entityRestrictionResult;
			}
			com.draravan.jopt.member.unit.resource.IResource currentVisitingResource = route.getCurrentVisitingResource();
			int num2;
			// A missing key yields -1 and leaves the route's cost untouched. Unlike isSatisfied, a
			// priority of exactly 0 gets past this test and is booked at a cost of 0.
			if ((num2 = ((java.lang.Integer)getResPriorityMap().getOrDefault(currentVisitingResource.getConstraintAliasId().orElse(currentVisitingResource.getId()), java.lang.Integer.valueOf(-1))).intValue()) < 0)
			{
				// The node's auto-filter collector records the non-match only when the global
				// auto-filter property calls for it.
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseResourceMismatchNoViolation();
				}
				return entityRestrictionResult;
			}
			double adjustedCost = (double)cad.getAdjustedCost(route, getNodeTypeMatchCost(propertyProvider, (double)num2), 4);
			// The unpreferred-resource cost is raised by this adjustment.
			route.getRouteCostAndViolationController().setCostUnPreferredResource(route.getRouteCostAndViolationController().getCostUnPreferredResource() + adjustedCost);
			// Besides the cost, the total and node-type violation counters each rise by one per
			// assessment, so repeated calls on the same route accumulate.
			route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
			route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
			route.getRouteCostAndViolationController().addCost(adjustedCost);
			if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				node.getAutoFilterViolationCollector().increaseResourceMismatchViolation();
			}
			// The violation object is built only when the caller requests a result; the counters
			// above change either way.
			if (num != 0)
			{
				com.draravan.jopt.member.unit.violation.IViolation violation = com.draravan.jopt.member.unit.violation.ViolationFactory.NodeTypeResourceNotAllowed.copy();
				entityRestrictionResult.addViolation(violation);
			}
			return entityRestrictionResult;
		}

		// Deserialisation constructor; restoring state is left to the base class.
		[HideFromJava]
		protected ExcludingResourceConstraint(SerializationInfo A_1, StreamingContext A_2) : base(A_1, A_2)
		{
		}
	}
}

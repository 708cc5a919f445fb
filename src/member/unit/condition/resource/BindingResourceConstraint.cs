/*
 * Checks the resource a route is currently visiting against the inherited id-to-priority map.
 * isSatisfied gives a plain pass or fail, while assessConstraint charges costs to the route's cost
 * and violation controller: a flat cost plus violation counts when the resource is unlisted, or a
 * cost that grows with how far its priority falls below maxPriority when it is listed. Both read
 * the map, so resources must be added before assessing, and an empty map lets every resource pass
 * at no cost. The inherited hard flag is not consulted.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.condition.resource
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.unit.condition.resource.IConstraintResource"})]
	public class BindingResourceConstraint : global::com.draravan.jopt.member.unit.condition.resource.AbstractResourceConstraint, global::com.draravan.jopt.member.unit.condition.resource.IConstraintResource, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface
	{
		
		// Java-style serialization version for this subclass.
		private const long serialVersionUID = (long)(-8136177117478952753L);
		
		public const string MY_TITLE = "BINDING RESOURCE";
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BindingResourceConstraint() : base()
		{
		}
		
		// Passes when no resources are listed. Otherwise it looks up the visiting resource's alias
		// id, or its plain id when there is no alias, and fails only when that key is missing. The
		// priority value plays no part, so A=1 passes just as A=9 does.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public override bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			if (this.getResPriorityMap().isEmpty())
			{
				return true;
			}
			global::com.draravan.jopt.member.unit.resource.IResource ress;
			ress = route.getCurrentVisitingResource();
			int i;
			i = ((global::java.lang.Integer)this.getResPriorityMap().getOrDefault(ress.getConstraintAliasId().orElse(ress.getId()), global::java.lang.Integer.valueOf(-1))).intValue();
			if (i < 0)
			{
				return false;
			}
			return true;
		}
		
		// Cost for a listed resource: deltaPriority times 100 times the preferable-resource
		// weight, with the fraction dropped by the int conversion and the result returned as a
		// double. With delta 3 and weight 0.333, 3*100*0.333 = 99.9 becomes 99.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		private double getNodeTypeMatchCost(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, double deltaPriority)
		{
			return global::IKVM.Runtime.ByteCodeHelper.d2i(deltaPriority * (double)100 * propertyProvider.getPropertyProviderHelper().getjOptWeightPreferableResource());
		}
		
		// Flat cost for an unlisted resource: 2000 times the same weight, with the fraction
		// dropped; a weight of 1.5 gives 3000.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		private double getNodeTypeNoMatchCost(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			return global::IKVM.Runtime.ByteCodeHelper.d2i((double)2000 * propertyProvider.getPropertyProviderHelper().getjOptWeightPreferableResource());
		}
		
		public override string getTitle()
		{
			return "BINDING RESOURCE";
		}
		
		// Prints only the id-to-priority map, for example {A=5, B=2}, in map order.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return global::java.lang.Object.instancehelper_toString(this.getResPriorityMap());
		}
		
		// Always returns a result object, which stays empty unless a violation is added. Other
		// effects go to the route's cost controller and, when the global auto-filter property is
		// set, to the node's auto-filter collector.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public override global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster cad, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, bool resultRequested)
		{
			int i;
			i = resultRequested ? (int)1 : (int)0;
			global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result;
			result = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			// With no listed resources, nothing is charged and the empty result is returned.
			if (this.getResPriorityMap().isEmpty())
			{
				return result;
			}
			global::com.draravan.jopt.member.unit.resource.IResource ress;
			ress = route.getCurrentVisitingResource();
			int resPrio;
			// Uses the same alias-or-id key as isSatisfied; -1 marks an unlisted resource.
			resPrio = ((global::java.lang.Integer)this.getResPriorityMap().getOrDefault(ress.getConstraintAliasId().orElse(ress.getId()), global::java.lang.Integer.valueOf(-1))).intValue();
			if (resPrio < 0)
			{
				double noMatchCost;
				// For an unlisted resource, the flat cost after adjustment by the cost adjuster is
				// added to both the preferred-resource total and the overall cost.
				noMatchCost = (double)cad.getAdjustedCost(route, this.getNodeTypeNoMatchCost(propertyProvider), 4);
				route.getRouteCostAndViolationController().setCostPreferredResource(route.getRouteCostAndViolationController().getCostPreferredResource() + noMatchCost);
				// Both the general violation counter and the node-type violation counter rise by
				// one.
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
				route.getRouteCostAndViolationController().addCost(noMatchCost);
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseResourceMismatchViolation();
				}
				// The violation from NodeTypeResourceNotAllowed.copy() is added only when the
				// caller asked for a result; costs and counters are charged either way.
				if (i != 0)
				{
					global::com.draravan.jopt.member.unit.violation.IViolation violation;
					violation = (global::com.draravan.jopt.member.unit.violation.IViolation)global::com.draravan.jopt.member.unit.violation.ViolationFactory.NodeTypeResourceNotAllowed.copy();
					result.addViolation(violation);
				}
				return result;
			}
			// For a listed resource, the cost grows with its gap below maxPriority. With A=5 and
			// B=2, A gives delta 0 and a cost of 0 before adjustment, while B gives delta 3, which
			// is 300 at weight 1. No violation counters change.
			double matchCost;
			matchCost = (double)cad.getAdjustedCost(route, this.getNodeTypeMatchCost(propertyProvider, (double)this.getMaxPriority() - (double)resPrio), 4);
			route.getRouteCostAndViolationController().setCostPreferredResource(route.getRouteCostAndViolationController().getCostPreferredResource() + matchCost);
			route.getRouteCostAndViolationController().addCost(matchCost);
			// Records a match without a violation for the auto-filter.
			if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				node.getAutoFilterViolationCollector().increaseResourceMismatchNoViolation();
			}
			return result;
		}
		
		// Implicit conversion so instances can be used as java.io.Serializable.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.member.unit.condition.resource.BindingResourceConstraint value)
		{
			return global::java.io.Serializable.Cast(value);
		}
		
		// Deserialization constructor; the stored fields are restored by the base constructor.
		[global::IKVM.Attributes.HideFromJava]
		protected BindingResourceConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}

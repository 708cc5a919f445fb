/*
 * Declares a serializable, cloneable holder for an entity's cost and violation figures: two double
 * costs, one for multi-route restriction and one for relationships, two int violation counters, a
 * list of IViolation items and a single IViolationMetrics summary. The figures have getters and
 * setters, two no-argument reset methods return void, and copy returns the same interface type.
 */
using System;

namespace com.draravan.jopt.member.bucket.entity.controller.costandviolation
{
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable", "java.lang.Cloneable" })]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IEntityCostAndViolationController : global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setCostMultiRouteRestriction(double costMultiRouteRestriction);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setCostRelationship(double costRelationship);
		
		// The Signature attribute types this raw List as List<IViolation>, the same type
		// getJobViolations returns.
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setJobViolations(global::java.util.List routeViolations);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		global::java.util.List getJobViolations();
		
		global::com.draravan.jopt.member.unit.violation.IViolationMetrics getViolationSummary();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setNumJobConstraintViolations(int numConstraintViolations);
		
		int getNumJobConstraintViolations();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setNumViolationsRelationships(int numViolationsRelationships);
		
		int getNumViolationsRelationships();
		
		// Neither reset method takes an argument; the interface does not say which counters and
		// costs each one touches, or whether getViolationSummary changes with them.
		void resetViolationCounter();
		
		void resetCosts();
		
		global::com.draravan.jopt.member.bucket.entity.controller.costandviolation.IEntityCostAndViolationController copy();
		
		double getCostRelationship();
		
		double getCostMultiRouteRestriction();
	}
}

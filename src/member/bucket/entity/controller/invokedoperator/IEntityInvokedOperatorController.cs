/*
 * Declares a serializable record of operator invocations on an entity: the last IOperator invoked,
 * the last one counted as beneficial, two cost values set around an invocation, a cost advantage,
 * a last beneficial advantage and a benefit count. Operators come back as Optional<IOperator>, so
 * an entity with no invocation can report none without null.
 */
using System;

namespace com.draravan.jopt.member.bucket.entity.controller.invokedoperator
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	public interface IEntityInvokedOperatorController : global::java.io.Serializable.__Interface
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setCostAfterInvocation(double costAfterInvocation);
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		global::java.util.Optional getLastInvokedOperator();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setLastInvokedOperator(global::com.draravan.jopt.revision.@operator.IOperator op);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setLastJoinedCost(double lastJoinedCost);
		
		// Has no matching setter on this interface, so its value has to come from state the
		// implementation holds, such as the costs passed to setLastJoinedCost and
		// setCostAfterInvocation.
		double getCostAdvantage();
		
		global::com.draravan.jopt.member.bucket.entity.controller.invokedoperator.IEntityInvokedOperatorController copy();
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/revision/operator/IOperator;>;")]
		global::java.util.Optional getLastBeneficialInvokedOperator();
		
		double getLastBeneficialCostAdvantage();
		
		int getBenefitCounter();
	}
}

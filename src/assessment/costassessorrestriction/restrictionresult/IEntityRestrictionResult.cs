/*
 * Declares a serializable collector for restriction outcomes. Failing nodes are added one at a
 * time, violations are added either singly or as a list, and getInvalidNodes and getViolations
 * return what has been gathered. Because it extends java.io.Serializable, implementations and
 * their contents have to be serializable too.
 */
using System;
using System.Collections.Generic;

namespace com.draravan.jopt.assessment.costassessorrestriction.restrictionresult
{
	using com.draravan.jopt.member.unit.node;
	using com.draravan.jopt.member.unit.violation;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	[Implements(new string[] {"java.io.Serializable"})]
	public interface IEntityRestrictionResult : global::java.io.Serializable.__Interface
	{
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void addInvalidNode(INode node);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		[SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		void addViolations(global::java.util.List violations);
		
		
		[SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		global::java.util.List getInvalidNodes();
		
		
		[SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		global::java.util.List getViolations();
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void addViolation(IViolation violation);
	}
}

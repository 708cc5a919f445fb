/*
 * Base for restriction results: it collects the violations and invalid nodes a restriction
 * reports, in two lists that the constructor creates empty. The getters return the lists
 * themselves, so changes made through them change this result.
 */
using System;
using IKVM.Attributes;
using java.util;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.violation;
using java.io;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.assessment.costassessorrestriction.restrictionresult
{
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult"})]
	[Serializable]
	public abstract class AbstractEntityRestrictionResult : Object, IEntityRestrictionResult, Serializable.__Interface
	{
		private const long serialVersionUID = 5188876044218876562L;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private List violations;

		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		private List invalidNodes;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public virtual void addViolation(IViolation violation)
		{
			// A null violation is ignored, so callers can pass a violation they never built
			// without checking it first.
			if (violation != null)
			{
				this.violations.add(violation);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		[MethodParameters(new object[]{0})]
		public virtual void addViolations(List violations)
		{
			// A null list is ignored; otherwise every element is appended in list order.
			if (violations != null)
			{
				this.violations.addAll(violations);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractEntityRestrictionResult()
		{
			// The violations list starts with room for ten entries and grows as needed.
			this.violations = new ArrayList(10);
			this.invalidNodes = new ArrayList();
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		public virtual List getInvalidNodes()
		{
			return this.invalidNodes;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public virtual void addInvalidNode(INode node)
		{
			// Unlike addViolation, this method does no null check, so a null node is stored as
			// given.
			this.invalidNodes.add(node);
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public virtual List getViolations()
		{
			return this.violations;
		}
	}
}

/*
 * Wraps a node together with either a constraint or a violation as a warning event. Its
 * description is built from the node's id and the text of whichever of the two was supplied, and
 * getCode returns a fixed info code. Each constructor sets one of the constraint and violation
 * fields and nulls the other, and toString relies on that to choose its source.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.util.b;
using IKVM.Attributes;
using java.lang;
using Exception = System.Exception;
using Object = java.lang.Object;

namespace com.draravan.jopt.util.Events
{
	[SourceFile(null)]
	[Implements(new string[] { "com.draravan.jopt.framework.codedefinition.IWarningEvent" })]
	public class ActionRequiredEvent : Object, IWarningEvent, IInfoEvent
	{
		private INode node;

		private IConstraint constraint;

		private IViolation violation;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionRequiredEvent(INode node, IConstraint constraint)
		{
			this.node = node;
			this.constraint = constraint;
			// Leaving violation null marks this event as constraint-based for toString.
			violation = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ActionRequiredEvent(INode node, IViolation violation)
		{
			this.node = node;
			constraint = null;
			// With constraint null, toString takes its text from this violation.
			this.violation = violation;
		}

		public INode GetNode()
		{
			return node;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// A null constraint selects the violation's toString, otherwise the constraint's
			// string form is used.
			string text = (constraint == null) ? violation.toString() : Object.instancehelper_toString(constraint);
			// The node is cast to IOptimizationElement to read its id, so node id "N1" with
			// constraint text "C" gives "Action Required on node: N1, constraint: C".
			return new StringBuilder("Action Required on node: ").append(((com.draravan.jopt.member.unit.IOptimizationElement)node).getId()).append(", constraint: ").append(text).toString();
		}

		private IConstraint GetConstraint()
		{
			return constraint;
		}

		private IViolation GetViolation()
		{
			return violation;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getDescription()
		{
			// The description is the toString text, so both change together.
			return toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IInfoCode getCode()
		{
			return WarningCode.CannotVisitNodeWarning;
		}
	}

}

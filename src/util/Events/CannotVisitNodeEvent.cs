/*
 * Reports a single node as a warning event whose description gives the node's id and its duty
 * hours, with a fixed info code.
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
	public sealed class CannotVisitNodeEvent : Object, IWarningEvent, IInfoEvent
	{
		// Set once by the constructor; toString casts it to IOptimizationElement, so it must
		// implement that interface or the cast throws.
		private INode node;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// The duty hours are appended as an object, so their own string form appears; node id
			// "N7" gives "CanNotVisitNode: on node  N7 can not be visited: " followed by that
			// text.
			return new StringBuilder("CanNotVisitNode: on node  ").append(((com.draravan.jopt.member.unit.IOptimizationElement)node).getId()).append(" can not be visited: ").append((object)((com.draravan.jopt.member.unit.IOptimizationElement)node).getDutyHours()).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CannotVisitNodeEvent(INode node)
		{
			this.node = node;
		}

		private INode GetNode()
		{
			return node;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getDescription()
		{
			// Delegates to toString, so the message text is defined in one place.
			return toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IInfoCode getCode()
		{
			return WarningCode.CannotVisitNodeWarning;
		}
	}

}

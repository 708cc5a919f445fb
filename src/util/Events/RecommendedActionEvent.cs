/*
 * Wraps a node as a warning event whose description gives the node's id and duty hours. Its only
 * constructor is private, so instances can be created only from inside this class.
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
	public sealed class RecommendedActionEvent : Object, IWarningEvent, IInfoEvent
	{
		private INode node;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// The id and the duty hours both come from casting the node to IOptimizationElement,
			// which throws if the node does not implement it.
			return new StringBuilder("Action Recommended: on node  ").append(((com.draravan.jopt.member.unit.IOptimizationElement)node).getId()).append(" can not be visited: ").append((object)((com.draravan.jopt.member.unit.IOptimizationElement)node).getDutyHours()).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private RecommendedActionEvent(INode node)
		{
			this.node = node;
		}

		private INode GetNode()
		{
			// A private accessor; apart from this, only toString reads the node.
			return node;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getDescription()
		{
			// Returns the toString text unchanged.
			return toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IInfoCode getCode()
		{
			return WarningCode.CannotVisitNodeWarning;
		}
	}

}

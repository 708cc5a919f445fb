/*
 * Base for auto-filter constraints. Each subclass supplies a title, a cost for a node on a route,
 * a quotient computed from the node's violation collector, and two threshold values. The base
 * class turns the cost into a yes-or-no constraint state and packages the title and quotient into
 * a filter reason. Average filtering is allowed unless a subclass overrides it.
 */
using IKVM.Attributes;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.filter.auto.collecting;
using com.draravan.jopt.member.unit.filter.auto.reason;
using com.draravan.jopt.member.unit.node;
using ikvm.io;
using ikvm.lang;
using ikvm.@internal;

namespace com.draravan.jopt.member.unit.filter.auto.filternodeconstraint
{
	[SourceFile(null)]
	[Serializable]
	[Implements(new string[] { "com.draravan.jopt.member.unit.filter.auto.filternodeconstraint.IAutoFilterNodeConstraint" })]
	public abstract class AbstractAutoFilterConstraint : java.lang.Object, IAutoFilterNodeConstraint, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 5464675990032409402L;

		// A result above zero is what isInConstraintState treats as the constraint being hit; the
		// shown subclasses return 0 when the route is null.
		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0,
			0
		})]
		public abstract double getAttachedCost(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider);

		// In the shown subclasses this is violations / (violations + noViolations) from the
		// collector's counters, or 0 when there are no violations.
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public abstract double getQuotient(IAutoFilterViolationAndConstrainCollector collector);

		public abstract string getTitle();

		// In each shown subclass the regular threshold is higher than the last-run one, for
		// example 0.8 and 0.4.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract double getThreshold();

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract double getThresholdLastRun();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractAutoFilterConstraint()
		{
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual INodeFilterReason getFilterReason(INode node)
		{
			// The reason carries the constraint title and the node, with an empty string as its
			// third argument.
			INodeFilterReason nodeFilterReason = new DefaultFilterReason(getTitle(), node, "");
			// The quotient always comes from the node's own collector, so it reflects the counters
			// gathered for that node.
			double quotient = getQuotient(node.getAutoFilterViolationCollector());
			nodeFilterReason.setQuotient(quotient);
			return nodeFilterReason;
		
		}

		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0,
			0
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isInConstraintState(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider)
		{
			// The comparison is strict, so a cost of zero or a negative cost yields false.
			if (getAttachedCost(node, curRoute, en, provider) > 0f)
			{
				return true;
			}
			return false;
		}

		/// <summary>average filtering is default behavior, but some
		/// constraints causing big problems in the system, so that you can overwrite it
		/// 
		/// </summary>
		public virtual bool isAverageFilteringAllowed()
		{
			return true;
		}

		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected AbstractAutoFilterConstraint(SerializationInfo _, StreamingContext context)
		{
			Serialization.readObject(this, _);
		}
	}
}

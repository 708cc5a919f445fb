/*
 * Auto-filter constraint for the after-end-anchor category. Its cost is the route controller's
 * after-end-anchor cost, its quotient uses the collector's after-end-anchor counters, and its
 * thresholds are 0.8 and 0.4 for the last run.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.filter.auto.collecting;
using com.draravan.jopt.member.unit.node;
using ikvm.io;
using ikvm.lang;
using ikvm.@internal;

namespace com.draravan.jopt.member.unit.filter.auto.filternodeconstraint
{
	[SourceFile(null)]
	[Serializable]
	public class AfterEndPillarAutoFilterConstraint : AbstractAutoFilterConstraint
	{
		private const long serialVersionUID = -8071975101883447148L;

		/// <summary>
		/// Holds the same text that getTitle returns.
		/// </summary>
		public const string MYREASON = "AFTER_END_ANCHOR";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AfterEndPillarAutoFilterConstraint()
		{
		}

		public override string getTitle()
		{
			return "AFTER_END_ANCHOR";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
		{
			int violations;
			// Zero violations return 0 right away, before the no-violation count is read, which
			// avoids a 0/0 division that would give NaN.
			if ((violations = collector.getNumAfterEndAnchorViolations()) == 0f)
			{
				return 0f;
			}
			double num = (double)collector.getNumAfterEndAnchorNoViolations();
			// num is a double, so this is floating-point division with no truncation; 3 violations
			// and 1 non-violation give 3 / (3 + 1) = 0.75.
			double num2 = violations / (violations + num);
			return num2;
		}

		public override double getThreshold()
		{
			return 0.8;
		}

		public override double getThresholdLastRun()
		{
			return 0.4;
		}

		[MethodParameters(new Modifiers[]
		{
			0,
			0,
			0,
			0
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override double getAttachedCost(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider)
		{
			// Without a route the cost is 0, so isInConstraintState reports false.
			if (curRoute != null)
			{
				return curRoute.getRouteCostAndViolationController().getCostAfterEndAnchor();
			}
			return 0f;
		}

		[HideFromJava]
		protected AfterEndPillarAutoFilterConstraint(SerializationInfo _, StreamingContext context) : base(_, context)
		{
		}
	}
}

/*
 * Auto-filter constraint for the potential double-booking category. Its quotient uses the
 * collector's double-booking counters, its cost is read from the route's cost and violation
 * controller, and its thresholds are 0.99 and 0.7 for the last run.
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
	public class DoubleBookingAutoFilterConstraint : AbstractAutoFilterConstraint
	{
		private const long serialVersionUID = 5983197927120168165L;

		/// <summary>
		/// Holds the same text that getTitle returns.
		/// </summary>
		public const string MYREASON = "POTENTIAL DOUBLEBOOKING";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DoubleBookingAutoFilterConstraint()
		{
		}

		public override string getTitle()
		{
			return "POTENTIAL DOUBLEBOOKING";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
		{
			int violations;
			// Zero violations return 0, so the division below never sees a zero denominator.
			if ((violations = collector.getNumDoubleBookingViolations()) == 0f)
			{
				return 0f;
			}
			double num = (double)collector.getNumDoubleBookingNoViolations();
			// This is double division; 1 violation and 99 non-violations give 1 / 100 = 0.01.
			double num2 = violations / (violations + num);
			return num2;
		}

		public override double getThreshold()
		{
			return 0.99;
		}

		public override double getThresholdLastRun()
		{
			return 0.7;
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
			// A null route gives a cost of 0, so isInConstraintState reports false.
			if (curRoute != null)
			{
				return curRoute.getRouteCostAndViolationController().getCostMaxRouteTime();
			}
			return 0f;
		}

		[HideFromJava]
		protected DoubleBookingAutoFilterConstraint(SerializationInfo _, StreamingContext context) : base(_, context)
		{
		}
	}
}

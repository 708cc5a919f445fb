/*
 * Auto-filter constraint for the capacity-overload category. Its cost is the route controller's
 * capacity-overload cost, its quotient uses the collector's capacity-overload counters, and its
 * thresholds are 0.7 and 0.5 for the last run. Unlike the base class default, it disallows average
 * filtering.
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
	public class CapacityOverloadAutoFilterConstraint : AbstractAutoFilterConstraint
	{
		private const long serialVersionUID = 2122122601340762736L;

		/// <summary>
		/// Holds the same text that getTitle returns.
		/// </summary>
		public const string MYREASON = "CAPACITY_OVERLOAD";

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CapacityOverloadAutoFilterConstraint()
		{
		}

		public override string getTitle()
		{
			return "CAPACITY_OVERLOAD";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
		{
			int violations;
			// Zero violations return 0 before any division takes place.
			if ((violations = collector.getNumCapacityOverloadViolations()) == 0f)
			{
				return 0f;
			}
			double num = (double)collector.getNumCapacityOverloadNoViolations();
			// This is double division; 2 violations and 6 non-violations give 2 / (2 + 6) = 0.25.
			double num2 = violations / (violations + num);
			return num2;
		}

		public override double getThreshold()
		{
			return 0.7;
		}

		public override double getThresholdLastRun()
		{
			return 0.5;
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
			// A null route gives a cost of 0, so the constraint is not in its constraint state.
			if (curRoute != null)
			{
				return curRoute.getRouteCostAndViolationController().getCostCapacityOverload();
			}
			return 0f;
		}

		public override bool isAverageFilteringAllowed()
		{
			// Overrides the base class default of true.
			return false;
		}

		[HideFromJava]
		protected CapacityOverloadAutoFilterConstraint(SerializationInfo _, StreamingContext context) : base(_, context)
		{
		}
	}
}

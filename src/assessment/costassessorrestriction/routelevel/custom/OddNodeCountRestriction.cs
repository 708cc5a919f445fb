/*
 * A custom route-level restriction that penalises a route whose number of optimizable elements is
 * even. For an even count, each call adds a fixed 1000 to the route's injected-restriction cost
 * and to its total cost. When a result is requested, it also reports a copy of a shared violation
 * template that carries the count.
 */
using System;
using IKVM.Attributes;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.violation;
using java.util;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom
{
	public sealed class OddNodeCountRestriction : AbstractCustomRouteLevelRestriction
	{
		/// <summary>
		/// A shared template built once in the static constructor; each report sets its value on a
		/// copy made by copy(), not on this instance.
		/// </summary>
		private static IViolation notOddViolation;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeStatics()
		{
		}

		static OddNodeCountRestriction()
		{
			OddNodeCountRestriction.notOddViolation = new Violation("CONSTRAINTVIOLATION", "ROUTE SIZE", "NOT ODD NUMBER OF ELEMENTS", 999);
		}

		/// <summary>
		/// The constructor is private, so instances can be created only from inside this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		private OddNodeCountRestriction(IPropertyProvider propertyProvider) : base(propertyProvider)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		[MethodParameters(new object[]{0, 0, 0, 0})]
		public sealed override IEntityRestrictionResult invokeRestriction(Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested)
		{
			EntityRestrictionResult result = new EntityRestrictionResult();
			int count = route.getRouteOptimizableElements().size();
			double cost = 0.0;
			IViolation violation = null;
			// Zero counts as even, so an empty route is charged too. Example: 4 elements cost
			// 1000, while 3 elements cost nothing.
			if (count % 2 == 0)
			{
				cost = 1000.0;
				route.getRouteCostAndViolationController().setCostInjectedRestriction(route.getRouteCostAndViolationController().getCostInjectedRestriction() + 1000.0);
			}
			// The violation text is built only when a result is asked for and a penalty applies.
			if (resultRequested && cost > 0.0)
			{
				(violation = OddNodeCountRestriction.notOddViolation.copy()).setValue(" Not odd number of nodes restriction. Count: " + java.lang.String.valueOf(count), java.lang.String.valueOf(count));
			}
			// When no violation was built, null is passed and the result ignores it.
			result.addViolation(violation);
			// addCost is called even when cost is 0.0, which leaves the total unchanged.
			route.getRouteCostAndViolationController().addCost(cost);
			return result;
		}
	}
}

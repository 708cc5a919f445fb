/*
 * Charges a route for how its distances are distributed, using RoutePatternDistanceHelper's
 * pattern calculation. invokeRestriction returns an empty result and leaves the route untouched
 * when the distance-variation-pattern weight is zero. Otherwise it passes the joined detail
 * controller's distances and productive times, the maximum working hours and the closed-route flag
 * to the helper. It scales that value by the total-distance and route-distance weights, runs it
 * through the cost adjuster, and adds it to both the route's total cost and its distance-pattern
 * cost. The property provider supplies every weight and falls back to a PropertyCatalog when none
 * is given.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.routelevel;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance
{
	[Implements(new string[]
	{
		"com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction"
	})]
	[SourceFile(null)]
	public class RouteDistancePatternRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction, IEntityCostAssessorRestriction
	{
		// Set only on the enabled path of invokeRestriction; the disabled path returns a new
		// result without storing it.
		private IEntityRestrictionResult lastResult;

		private ICostAdjuster costAdjuster;

		private IPropertyProvider propertyProvider;

		private RoutePatternDistanceHelper patternDistanceHelper;

		private const double DistanceScale = 10000.0;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None
		})]
		public RouteDistancePatternRestriction(IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new EntityCostAdjuster();
			// A null provider is replaced by a new PropertyCatalog so that weight lookups have a
			// provider.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propertyProvider;
			}
			this.patternDistanceHelper = new RoutePatternDistanceHelper();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None
		})]
		private void SetPropertyProvider(IPropertyProvider propertyProvider)
		{
			// Same null fallback as the constructor.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		private IPropertyProvider GetPropertyProvider()
		{
			return this.propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None,
			Modifiers.None,
			Modifiers.None,
			Modifiers.None
		})]
		public virtual IEntityRestrictionResult invokeRestriction(Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested)
		{
			// A zero weight switches the restriction off before any route data is read.
			bool isDisabled = this.propertyProvider.getPropertyProviderHelper().getjOptWeightDistanceVariationPattern() == 0f;
			IEntityRestrictionResult result;
			if (isDisabled)
			{
				result = new EntityRestrictionResult();
			}
			else
			{
				// The helper is invoked with MultiPatternInstance as its pattern.
				RoutePatternDistanceHelper.CityPattern pattern = RoutePatternDistanceHelper.CityPattern.MultiPatternInstance;
				List distances = ((IJoinedDetailController)route.getJoinedDetailController()).getDistances();
				List productiveTimes = route.getJoinedDetailController().getProductiveTimes();
				double maxWorkingHours = (double)route.getMaxWorkingHours();
				// The helper value is multiplied by the total-distance and route-distance weights;
				// e.g. a helper value of 5 with both weights at 1 costs 5 before adjustment.
				double cost = RoutePatternDistanceHelper.CalculatePatternDistance(distances, productiveTimes, maxWorkingHours, route.isClosedRoute(), pattern) * this.propertyProvider.getPropertyProviderHelper().getjOptWeightTotalDistance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance();
				// Adjusted with argument 2, whereas the working-time restriction passes 1 for its
				// costs.
				cost = (double)this.costAdjuster.getAdjustedCost(route, cost, 2);
				EntityRestrictionResult restrictionResult = new EntityRestrictionResult();
				((IEntityRestrictionResult)restrictionResult).addViolation(null);
				route.getRouteCostAndViolationController().addCost(cost);
				// The cost goes into both the overall route cost and its distance-pattern cost.
				route.getRouteCostAndViolationController().setCostRouteDistancePattern(route.getRouteCostAndViolationController().getCostRouteDistancePattern() + cost);
				this.lastResult = restrictionResult;
				result = this.lastResult;
			}
			return result;
		}

		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None
		})]
		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None
		})]
		private double CalculateDistanceCost(ILogicEntityRoute route)
		{
			// Current distance times the total-distance and route-distance weights.
			return (double)((IJoinedDetailController)route.getJoinedDetailController()).getCurDistance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightTotalDistance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None
		})]
		private double CalculateMaxDistanceExceededCost(ILogicEntityRoute route)
		{
			// Distance beyond the maximum (kilometres multiplied by 1000) times the
			// max-distance-exceeded weight and the route-distance weight applied twice, truncated
			// to int; negative when under the limit.
			return ByteCodeHelper.d2i((((IJoinedDetailController)route.getJoinedDetailController()).getCurDistance() - route.getMaxDistanceKilometer() * 1000.0) * this.propertyProvider.getPropertyProviderHelper().getjOptWeightMaxDistanceExceeded() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteDistance());
		}
	}
}

/*
 * Charges a route for load still held on its resource depot at the end of the route.
 * invokeRestriction takes the current resource depot from the route's joined detail controller. It
 * maps each depot item to its current load times the depot's empty-at-end factor for that item's
 * id, sums these values and passes the sum through the cost adjuster. The adjusted cost is added
 * to the route's total cost and to its capacity cost. The nested classes adapt toLoadCost and
 * unboxing to the java.util.function interfaces that the stream calls take. No violations are
 * reported.
 */
using System;
using IKVM.Attributes;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit.pnd.capacity;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using java.util;
using java.util.function;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel
{
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction"})]
	public class ResourceCapacityRouteRestriction : Object, IEntityCostAssessorRouteRestriction, IEntityCostAssessorRestriction
	{
		[SpecialName]
		private sealed class LoadCostMapper : Function
		{
			private readonly ResourceCapacityRouteRestriction restriction;

			private readonly IResourceDepot depot;

			internal LoadCostMapper(ResourceCapacityRouteRestriction restriction, IResourceDepot depot)
			{
				this.restriction = restriction;
				this.depot = depot;
			}

			public object apply(object loadCapacity)
			{
				return this.restriction.toLoadCost(this.depot, (ILoadCapacity)loadCapacity);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				// compose and andThen forward to the interface's default implementations.
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		[SpecialName]
		private sealed class LoadCostDoubleSelector : ToDoubleFunction
		{
			internal LoadCostDoubleSelector()
			{
			}

			/// <summary>
			/// Unboxes each cost produced by LoadCostMapper so that mapToDouble can sum the values.
			/// </summary>
			public double applyAsDouble(object value)
			{
				return ((java.lang.Double)value).doubleValue();
			}
		}

		[SpecialName]
		private sealed class FinalDepotCostMapper : Function
		{
			private readonly ResourceCapacityRouteRestriction restriction;

			private readonly IResourceDepot depot;

			internal FinalDepotCostMapper(ResourceCapacityRouteRestriction restriction, IResourceDepot depot)
			{
				this.restriction = restriction;
				this.depot = depot;
			}

			public object apply(object loadCapacity)
			{
				return this.restriction.toLoadCost(this.depot, (ILoadCapacity)loadCapacity);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		[SpecialName]
		private sealed class FinalDepotDoubleSelector : ToDoubleFunction
		{
			internal FinalDepotDoubleSelector()
			{
			}

			public double applyAsDouble(object value)
			{
				return ((java.lang.Double)value).doubleValue();
			}
		}

		// Holds the result last returned by invokeRestriction; it is replaced on each call that
		// finds a depot.
		private IEntityRestrictionResult restrictionResult;

		private ICostAdjuster costAdjuster;

		private IPropertyProvider propertyProvider;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public ResourceCapacityRouteRestriction(IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new EntityCostAdjuster();
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private java.lang.Double toLoadCost(IResourceDepot depot, ILoadCapacity loadCapacity)
		{
			// Example: a current load of 4 with a factor of 2.5 gives 10.0, and a factor of 0
			// makes that item cost nothing.
			return java.lang.Double.valueOf(loadCapacity.getCurrentLoad() * depot.getEmtpyAtEndOfRouteFactor(loadCapacity.getId()));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		private void setPropertyProvider(IPropertyProvider propertyProvider)
		{
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		private IPropertyProvider getPropertyProvider()
		{
			return this.propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		[MethodParameters(new object[]{0, 0, 0, 0})]
		public virtual IEntityRestrictionResult invokeRestriction(Optional prevRouteOpt, ILogicEntityRoute curRoute, IEntityCostAssessor ca, bool resultRequested)
		{
			Optional optional;
			// Without a current resource depot there is nothing to charge, so an empty result is
			// returned and the route's costs stay unchanged.
			if (!(optional = ((IJoinedDetailController)curRoute.getJoinedDetailController()).getCurResourceDepot()).isPresent())
			{
				EntityRestrictionResult result = new EntityRestrictionResult();
				return result;
			}
			IResourceDepot finalDepot = (IResourceDepot)optional.get();
			// Example: items with loads 4 and 2 and factors 10 and 0 sum to 40.0. A depot with no
			// items sums to 0.
			double cost = ((Collection)finalDepot.getItems()).stream().map(new LoadCostMapper(this, finalDepot)).mapToDouble(new LoadCostDoubleSelector()).sum();
			// The adjusted value, not the raw sum, is the amount charged below.
			cost = (double)this.costAdjuster.getAdjustedCost(curRoute, cost, 3);
			EntityRestrictionResult entityRestrictionResult = new EntityRestrictionResult();
			curRoute.getRouteCostAndViolationController().addCost(cost);
			// The same amount goes into the total and into the capacity cost, so the capacity
			// share stays in step with the total.
			curRoute.getRouteCostAndViolationController().setCostCapacity(curRoute.getRouteCostAndViolationController().getCostCapacity() + cost);
			this.restrictionResult = entityRestrictionResult;
			return this.restrictionResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		private double sumFinalDepotLoadCost(IResourceDepot finalDepot)
		{
			// Computes the same sum as the stream in invokeRestriction, before any cost
			// adjustment.
			return ((Collection)finalDepot.getItems()).stream().map(new FinalDepotCostMapper(this, finalDepot)).mapToDouble(new FinalDepotDoubleSelector()).sum();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0, 0})]
		private static double getFinalDepotLoadCost(IResourceDepot finalDepot, ILoadCapacity loadCap)
		{
			// The unboxed form of toLoadCost for a single item.
			return loadCap.getCurrentLoad() * finalDepot.getEmtpyAtEndOfRouteFactor(loadCap.getId());
		}

		// Nothing is kept per route, so there is nothing to update.
		[MethodParameters(new object[]{0})]
		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}
	}
}

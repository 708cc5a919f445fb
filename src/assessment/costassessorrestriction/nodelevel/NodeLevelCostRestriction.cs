/*
 * Turns the load exchanges that a node visit flags as violating into route costs and, on request,
 * into violation records. invokeRestriction takes the LoadExchangeContext from the evaluated node
 * data and passes each violating exchange to collectViolationByOverEmptyLoad. That method prices
 * overload, total overload, underload and transport overtime, and adds each positive cost to the
 * route's cost and violation controller. When the global auto filter is needed, it also counts
 * violations on the node's auto filter collector. The property provider set in the constructor
 * supplies every weight used.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel
{
	using System.Runtime.CompilerServices;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	using PropertyCatalog = com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog;
	using ICostAdjuster = com.draravan.jopt.assessment.costadjustment.ICostAdjuster;
	using EntityCostAdjuster = com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster;
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using EvaluatedNodeDataHolder = com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder;
	using IEntityRestrictionResult = com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult;
	using EntityRestrictionResult = com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using VisitLoadCapacityExchangeHelper = com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper;
	using LoadExchangeContext = com.draravan.jopt.member.unit.pnd.loadexchange.LoadExchangeContext;
	using IViolation = com.draravan.jopt.member.unit.violation.IViolation;
	using ViolationFactory = com.draravan.jopt.member.unit.violation.ViolationFactory;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using Object = java.lang.Object;
	using Optional = java.util.Optional;

	/// <summary>
	/// A node level restriction that adds the costs of capacity overloads, underloads and transport overtimes
	/// of the load exchanges at a visited node to the route and collects the related violations on request.
	/// </summary>
	public class NodeLevelCostRestriction : Object, IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
		/// <summary>
		/// Each restriction instance has its own adjuster, which turns weighted overload and
		/// underload values into route costs.
		/// </summary>
		private ICostAdjuster costAdjuster = new EntityCostAdjuster();
		/// <summary>
		/// Never null after construction, because the constructor falls back to a new
		/// PropertyCatalog.
		/// </summary>
		private IPropertyProvider propertyProvider;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeLevelCostRestriction(IPropertyProvider propertyProvider)
		{
			// A null provider is replaced, so the cost methods can read weights without null
			// checks.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propertyProvider;
			}
		}


		/// <summary>
		/// Adds the costs of overload, total overload, underload and transport overtime of one exchange to the route.
		/// </summary>
		/// <param name="resultRequested"> if set to true, the violations will be collected </param>
		private void collectViolationByOverEmptyLoad(ILogicEntityRoute route, INode node, bool resultRequested, java.util.List violations, VisitLoadCapacityExchangeHelper violatingExchange)
		{
			// Mirrors resultRequested; violation objects are only built and returned when it is
			// non-zero.
			sbyte traversePath = resultRequested ? (sbyte)1 : (sbyte)0;
			// Violations are gathered here first and appended to the caller's list at the end, in
			// the order overload, total overload, underload, overtime.
			java.util.List tempResult = new java.util.ArrayList();

			// The costs are computed before any branch, so each check below compares a finished
			// cost with zero and not the raw delta.
			double deltaOverload = getCostOfResourceOverload(node, route, violatingExchange.GetDeltaOverload());
			double deltaTotalOverload = getCostOfResourceOverload(node, route, violatingExchange.GetDeltaTotalMatchedOverLoad());
			double deltaUnderload = getCostOfResourceUnderload(node, route, violatingExchange.GetDeltaUnderload());
			double deltaOvertime = getCostOfTransportOvertime(violatingExchange.GetTransportMaxTimeMillis());


			// Each positive cost raises the constraint count and the route capacity violation
			// count by one, adds to a capacity cost bucket and adds to the route's total cost.
			if (deltaOverload > 0)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
				route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + deltaOverload);
				route.getRouteCostAndViolationController().addCost(deltaOverload);
				if (traversePath != 0)
				{
					IViolation violation = ViolationFactory.CapacityOverload.copy();
					// The message quotes the raw overload value, and the second argument holds the
					// same value as a plain string.
					violation.setValue("" + " Overload of id \"" + violatingExchange.GetLoad().getId() + "\" with reason: " + VisitLoadCapacityExchangeHelper.ExchangeCode.OverloadCode + "  overload value: " + java.lang.String.valueOf(violatingExchange.GetDeltaOverload()), java.lang.String.valueOf(violatingExchange.GetDeltaOverload()));
					tempResult.add(violation);
				}
			}
			// Total overload is counted like the other cases, but its cost goes to the separate
			// capacity overload bucket instead of the general capacity cost.
			if (deltaTotalOverload > 0)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
				route.getRouteCostAndViolationController().setCostCapacityOverload(route.getRouteCostAndViolationController().getCostCapacityOverload() + deltaTotalOverload);
				route.getRouteCostAndViolationController().addCost(deltaTotalOverload);
				if (traversePath != 0)
				{
					IViolation violation = ViolationFactory.CapacityOverload.copy();
					violation.setValue("" + " Total Overload of id \"" + violatingExchange.GetLoad().getId() + "\" with reason: " + VisitLoadCapacityExchangeHelper.ExchangeCode.TotalOverloadCode + "  overload value: " + java.lang.String.valueOf(violatingExchange.GetDeltaTotalMatchedOverLoad()), java.lang.String.valueOf(violatingExchange.GetDeltaTotalMatchedOverLoad()));
					tempResult.add(violation);
				}
				// Only the total overload case reports to the auto filter collector; plain
				// overload, underload and overtime do not.
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseCapacityOverloadViolation();
				}
			}
			else if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				// With the auto filter needed, every exchange without a positive total overload
				// cost counts as a no-violation for capacity overload.
				node.getAutoFilterViolationCollector().increaseCapacityOverloadNoViolation();
			}

			if (deltaUnderload > 0)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
				route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + deltaUnderload);
				route.getRouteCostAndViolationController().addCost(deltaUnderload);
				if (traversePath != 0)
				{
					IViolation violation = ViolationFactory.CapacityUnderload.copy();
					// Unlike the other messages, the underload reason comes from the exchange's
					// own codes, not a fixed code.
					violation.setValue("" + " Underload of id \"" + violatingExchange.GetLoad().getId() + "\" with reason: " + violatingExchange.GetExchangeCodes() + "  underload value: " + java.lang.String.valueOf(violatingExchange.GetDeltaUnderload()), java.lang.String.valueOf(violatingExchange.GetDeltaUnderload()));
					tempResult.add(violation);
				}

			}

			// Transport overtime is recorded as a route capacity violation and its cost goes into
			// the general capacity cost.
			if (deltaOvertime > 0)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
				route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + deltaOvertime);
				route.getRouteCostAndViolationController().addCost(deltaOvertime);
				if (traversePath != 0)
				{
					IViolation violation = ViolationFactory.CapacityTransportOvertime.copy();
					// Turns milliseconds into minutes rounded to two decimals, e.g. 90500 ms gives
					// 1.508333 min, then 150.8333 scaled, rounded to 151, so 1.51.
					double overtime = java.lang.Math.round(violatingExchange.GetTransportMaxTimeMillis() / 1000d / 60d * 100d) / 100d;
					violation.setValue("" + " Overtime of maxTransport time of id \"" + violatingExchange.GetLoad().getId() + "\" with reason: " + VisitLoadCapacityExchangeHelper.ExchangeCode.MaxTimeCode + "  overtime: " + java.lang.String.valueOf(overtime) + " [min]", java.lang.String.valueOf(violatingExchange.GetTransportMaxTimeMillis()));
					tempResult.add(violation);
				}
			}

			// Without a result request tempResult stays empty, yet the costs and counters above
			// are still applied.
			if (traversePath != 0)
			{
				violations.addAll(tempResult);
			}
		}

		/// <param name="curDeltaResourceOverload"> overload value to transform into a cost value </param>
		private double getCostOfResourceOverload(INode node, ILogicEntityRoute route, double curDeltaResourceOverload)
		{
			// Cost is |delta| × capacity weight × node importance × importance weight, e.g. delta
			// −2, weight 5, importance 1, importance weight 1 gives 10 before adjustment.
			double @base = System.Math.Abs(curDeltaResourceOverload) * propertyProvider.getPropertyProviderHelper().getjOptWeightCapacity();
			double adjustedCapacityVal = @base * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			// The route-dependent adjustment happens here, so the cost added to the route can
			// differ from the plain weighted value.
			double capOverloadCost = costAdjuster.getAdjustedCost(route, adjustedCapacityVal, 3);
			return capOverloadCost;
		}

		public virtual IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested)
		{
			sbyte traversePath = resultRequested ? (sbyte)1 : (sbyte)0;
			// Without an exchange context for this visit there is nothing to price, so an empty
			// result is returned and no counters change.
			Optional associatedExchangeHelper = holder.getVisitDepotExchangeHelper();
			if (!associatedExchangeHelper.isPresent())
			{
				return new EntityRestrictionResult();
			}
			LoadExchangeContext helper = (LoadExchangeContext)associatedExchangeHelper.get();

			// Only the violating exchanges are priced; the rest of the context is not read here.
			java.util.List violatingDeltaExchanges = helper.GetViolatingExchanges();

			java.util.List violations = new java.util.ArrayList(20);
			java.util.Iterator exchangeIterator = violatingDeltaExchanges.iterator();
			while (exchangeIterator.hasNext())
			{
				// Each list element must be a VisitLoadCapacityExchangeHelper, or the cast fails;
				// costs build up on the route exchange by exchange.
				collectViolationByOverEmptyLoad(route, node, traversePath != 0, violations, (VisitLoadCapacityExchangeHelper)exchangeIterator.next());
			}

			// When no exchange violates, the node gets a single no-violation count for the whole
			// visit instead of one count per exchange.
			if (violatingDeltaExchanges.isEmpty() && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				node.getAutoFilterViolationCollector().increaseCapacityOverloadNoViolation();
			}

			// The result always holds the violations list, which is empty when no result was
			// requested.
			EntityRestrictionResult restResult = new EntityRestrictionResult();
			restResult.addViolations(violations);
			return restResult;
		}

		/// <param name="curDeltaResourceUnderload"> underload value to transform into a cost value </param>
		private double getCostOfResourceUnderload(INode node, ILogicEntityRoute route, double curDeltaResourceUnderload)
		{
			// Same weighting and adjustment as the overload cost, so equal overload and underload
			// deltas cost the same.
			double @base = System.Math.Abs(curDeltaResourceUnderload) * propertyProvider.getPropertyProviderHelper().getjOptWeightCapacity();
			double adjustedCapacityVal = @base * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			double capUnderloadCost = costAdjuster.getAdjustedCost(route, adjustedCapacityVal, 3);
			return capUnderloadCost;
		}

		private double getCostOfTransportOvertime(long node)
		{
			// A non-positive maximum transport time means no overtime, so it costs nothing and the
			// caller skips the overtime branch.
			if (node <= 0)
			{
				return 0.0;
			}
			// the time in seconds is weighted with the capacity weight and converted to hours
			double adjustedTime = (node / 1000) * propertyProvider.getPropertyProviderHelper().getjOptWeightCapacity();
			// Integer division drops sub-second millis first, e.g. 5400000 ms gives 5400 s, times
			// weight w, divided by 3600 is 1.5w.
			return adjustedTime / 60.0 / 60.0;
		}
	}

}

/*
 * Scores a node visit against route capacity. When the evaluated node data says capacity matters,
 * it charges a penalty for a useless unload-all stop and one for each load index whose delta is
 * below or above zero. Those costs and violation counts are added to the route's
 * cost-and-violation controller. Each penalty is a weighted amount scaled by node importance and
 * then passed through the cost adjuster. invokeRestriction and EvaluateCapacity run the same
 * steps, and the property provider supplies every weight and the auto-filter switch.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel
{
	public class CapacityRestriction : global::java.lang.Object, IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
		/// <summary>
		/// Holds the result of the latest evaluation. Each call builds a new result object and
		/// replaces this field, so an object a caller already got back is not changed by later
		/// calls.
		/// </summary>
		private com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult lastResult;
		/// <summary>
		/// Assigned only in the constructor. All three penalty helpers pass their raw cost through
		/// it with the same third argument, 3.
		/// </summary>
		private com.draravan.jopt.assessment.costadjustment.ICostAdjuster costAdjuster;
		/// <summary>
		/// Never null after construction, because both the constructor and SetPropertyProvider put
		/// a new PropertyCatalog in place of a null argument.
		/// </summary>
		private com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;
		/// <summary>
		/// Always creates its own EntityCostAdjuster. Because a null provider falls back to a
		/// PropertyCatalog, later weight lookups need no null check.
		/// </summary>
		public CapacityRestriction(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster();
			if (propertyProvider != null)
			{
				this.propertyProvider = propertyProvider;
			}
			else
			{
				this.propertyProvider = new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
			}
		}
		/// <summary>
		/// The penalty for an unload-all stop that does nothing useful is a fixed weight times node
		/// importance times the importance weight, adjusted for the route. Unlike the load
		/// penalties, it does not depend on any load amount.
		/// </summary>
		private double GetUselessUnloadAllCost(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			double val = this.propertyProvider.getPropertyProviderHelper().getjOptWeightUselessUnloadAll();
			double cost = (double)(val * (double)node.getImportance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance());
			return this.costAdjuster.getAdjustedCost(route, cost, 3);
		}
		/// <summary>
		/// The overload penalty is the absolute delta times the capacity weight times node
		/// importance times the importance weight, adjusted for the route. For example, delta 3,
		/// capacity weight 5, importance 2 and importance weight 1 give a raw cost of 3*5*2*1 = 30.
		/// </summary>
		private double GetOverloadCost(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double curDeltaResourceOverload)
		{
			double weighted = global::System.Math.Abs(curDeltaResourceOverload) * this.propertyProvider.getPropertyProviderHelper().getjOptWeightCapacity();
			double cost = (double)(weighted * (double)node.getImportance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance());
			return this.costAdjuster.getAdjustedCost(route, cost, 3);
		}
		/// <summary>
		/// Uses the same formula as GetOverloadCost. Math.Abs turns the negative underload delta
		/// into a positive cost, so delta -2 with the same weights gives 2*5*2*1 = 20.
		/// </summary>
		private double GetUnderloadCost(com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double curDeltaResourceUnderload)
		{
			double weighted = global::System.Math.Abs(curDeltaResourceUnderload) * this.propertyProvider.getPropertyProviderHelper().getjOptWeightCapacity();
			double cost = (double)(weighted * (double)node.getImportance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance());
			return this.costAdjuster.getAdjustedCost(route, cost, 3);
		}
		private void SetPropertyProvider(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			// A null argument gets the same fallback as in the constructor.
			if (propertyProvider == null)
			{
				this.propertyProvider = new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}
		private com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider GetPropertyProvider()
		{
			return this.propertyProvider;
		}
		private com.draravan.jopt.assessment.costadjustment.ICostAdjuster GetCostAdjuster()
		{
			return this.costAdjuster;
		}
		/// <summary>
		/// The assessor's entry point for one node. Costs and counts are always charged to the
		/// route controller as a side effect. Violation objects are built only when resultRequested
		/// is true, so with false the result has no violations even though costs were charged. Only
		/// route, node, holder and resultRequested are read; the other parameters are ignored.
		/// </summary>
		public virtual com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.member.unit.IOptimizationElement lastGeoLocationElement, com.draravan.jopt.member.unit.IOptimizationElement prevElement, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, bool resultRequested)
		{
			// With no capacity meaning, the result is empty and the route and auto-filter counters
			// are not touched.
			if (!holder.getHasCapacityMeaning())
			{
				this.lastResult = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			else
			{
				global::java.util.ArrayList violations = new global::java.util.ArrayList();
				double unloadAllCost = 0.0;
				double overloadCost = 0.0;
				double underloadCost = 0.0;
				// A useless unload-all adds to the general capacity cost, the total violation
				// count and its own counter, apart from the per-index loop below.
				if (holder.getIsUnloadAll() && !holder.getCapacityVisitationUseful())
				{
					unloadAllCost = this.GetUselessUnloadAllCost(node, route);
					route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + unloadAllCost);
					route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
					route.getRouteCostAndViolationController().setNumViolationsUselessUnloadAll(route.getRouteCostAndViolationController().getNumViolationsUselessUnloadAll() + 1);
				}
				int overloadFound = 0;
				// If this flag is false the loop is skipped and overloadFound stays 0, so the
				// no-violation auto-filter counter is raised below.
				if (holder.getHasCapacityOverloadOrUnderload())
				{
					route.getCurrentVisitingResource();
					// The visitor load array only sets the loop length. The values checked come
					// from the holder's delta array, which must have at least as many entries or
					// indexing throws.
					double[] curVisitorLoad = ((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurVisitorLoad();
					double[] curDeltaUnderOverLoad = holder.getCurDeltaUnderOverLoad();
					int loadIndex = 0;
					int length = curVisitorLoad.Length;
					// loadIndex always equals i, and each index is checked on its own. For
					// example, deltas [-2, 0, 3] give an underload at index 0, nothing at index 1
					// and an overload at index 2, so two violations are counted.
					for (int i = 0; i < length; i++)
					{
						// A negative delta is an underload, and its cost goes into the general
						// capacity cost.
						if (curDeltaUnderOverLoad[loadIndex] < 0.0)
						{
							double cost = this.GetUnderloadCost(node, route, curDeltaUnderOverLoad[loadIndex]);
							route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
							route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
							route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + cost);
							underloadCost += cost;
							if (resultRequested)
							{
								com.draravan.jopt.member.unit.violation.IViolation iViolation = com.draravan.jopt.member.unit.violation.ViolationFactory.CapacityUnderload.copy();
								iViolation.setValue(" Underload of " + global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]) + " for load index: " + global::java.lang.Integer.toString(loadIndex), global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]));
								violations.add(iViolation);
							}
						}
						else if (curDeltaUnderOverLoad[loadIndex] > 0.0)
						{
							// A positive delta is an overload. A delta of exactly zero is neither
							// and costs nothing.
							overloadFound = 1;
							double cost = this.GetOverloadCost(node, route, curDeltaUnderOverLoad[loadIndex]);
							route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
							route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
							if (resultRequested)
							{
								com.draravan.jopt.member.unit.violation.IViolation iViolation2 = com.draravan.jopt.member.unit.violation.ViolationFactory.CapacityOverload.copy();
								iViolation2.setValue(" Overload of " + global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]) + " for load index: " + global::java.lang.Integer.toString(loadIndex), global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]));
								violations.add(iViolation2);
							}
							// Overload cost is booked under the overload capacity cost, not the
							// general capacity cost that takes underload and unload-all.
							route.getRouteCostAndViolationController().setCostCapacityOverload(route.getRouteCostAndViolationController().getCostCapacityOverload() + cost);
							overloadCost += cost;
							// With auto-filtering on, the node gets one overload violation count
							// per overloaded index.
							if (this.propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
							{
								node.getAutoFilterViolationCollector().increaseCapacityOverloadViolation();
							}
						}
						loadIndex++;
					}
				}
				// This is counted at most once per call, and only when no index was overloaded,
				// which includes the case where the loop did not run.
				if (overloadFound == 0 && this.propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					node.getAutoFilterViolationCollector().increaseCapacityOverloadNoViolation();
				}
				// The sum of all three parts also goes into the route's overall cost, on top of
				// the category totals set above.
				route.getRouteCostAndViolationController().addCost(unloadAllCost + overloadCost + underloadCost);
				// The violations list is empty when resultRequested was false or nothing was
				// violated.
				com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
				result.addViolations(violations);
				this.lastResult = result;
			}
			return this.lastResult;
		}
		/// <summary>
		/// Runs the same checks and side effects as invokeRestriction. The one difference is that
		/// in the no-capacity case it returns a new empty result without storing it in lastResult.
		/// </summary>
		private com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult EvaluateCapacity(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode node, com.draravan.jopt.assessment.costassessor.EvaluatedNodeDataHolder holder, bool resultRequested)
		{
			if (!holder.getHasCapacityMeaning())
			{
				return new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			global::java.util.ArrayList violations = new global::java.util.ArrayList();
			double unloadAllCost = 0.0;
			double overloadCost = 0.0;
			double underloadCost = 0.0;
			if (holder.getIsUnloadAll() && !holder.getCapacityVisitationUseful())
			{
				unloadAllCost = this.GetUselessUnloadAllCost(node, route);
				route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + unloadAllCost);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsUselessUnloadAll(route.getRouteCostAndViolationController().getNumViolationsUselessUnloadAll() + 1);
			}
			int overloadFound = 0;
			if (holder.getHasCapacityOverloadOrUnderload())
			{
				route.getCurrentVisitingResource();
				double[] curVisitorLoad = ((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurVisitorLoad();
				double[] curDeltaUnderOverLoad = holder.getCurDeltaUnderOverLoad();
				int loadIndex = 0;
				int length = curVisitorLoad.Length;
				for (int i = 0; i < length; i++)
				{
					if (curDeltaUnderOverLoad[loadIndex] < 0.0)
					{
						double cost = this.GetUnderloadCost(node, route, curDeltaUnderOverLoad[loadIndex]);
						route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
						route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
						route.getRouteCostAndViolationController().setCostCapacity(route.getRouteCostAndViolationController().getCostCapacity() + cost);
						underloadCost += cost;
						if (resultRequested)
						{
							com.draravan.jopt.member.unit.violation.IViolation iViolation = com.draravan.jopt.member.unit.violation.ViolationFactory.CapacityUnderload.copy();
							iViolation.setValue(" Underload of " + global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]) + " for load index: " + global::java.lang.Integer.toString(loadIndex), global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]));
							violations.add(iViolation);
						}
					}
					else if (curDeltaUnderOverLoad[loadIndex] > 0.0)
					{
						overloadFound = 1;
						double cost = this.GetOverloadCost(node, route, curDeltaUnderOverLoad[loadIndex]);
						route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
						route.getRouteCostAndViolationController().setNumViolationsRouteCapacity(route.getRouteCostAndViolationController().getNumViolationsRouteCapacity() + 1);
						if (resultRequested)
						{
							com.draravan.jopt.member.unit.violation.IViolation iViolation2 = com.draravan.jopt.member.unit.violation.ViolationFactory.CapacityOverload.copy();
							iViolation2.setValue(" Overload of " + global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]) + " for load index: " + global::java.lang.Integer.toString(loadIndex), global::java.lang.Double.toString(curDeltaUnderOverLoad[loadIndex]));
							violations.add(iViolation2);
						}
						route.getRouteCostAndViolationController().setCostCapacityOverload(route.getRouteCostAndViolationController().getCostCapacityOverload() + cost);
						overloadCost += cost;
						if (this.propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
						{
							node.getAutoFilterViolationCollector().increaseCapacityOverloadViolation();
						}
					}
					loadIndex++;
				}
			}
			if (overloadFound == 0 && this.propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				node.getAutoFilterViolationCollector().increaseCapacityOverloadNoViolation();
			}
			route.getRouteCostAndViolationController().addCost(unloadAllCost + overloadCost + underloadCost);
			com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult result = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			result.addViolations(violations);
			this.lastResult = result;
			return this.lastResult;
		}
	}
}

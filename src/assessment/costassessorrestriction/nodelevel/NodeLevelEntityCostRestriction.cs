/*
 * Charges a penalty when a node has a first-in-route or last-in-route importance but the holder
 * reports that it is not in that position. invokeRestriction reads both importances and the
 * holder's first and last flags, then prices each misplaced end through computeImportanceCost.
 * That method scales the importance by the property provider's weights and passes the result
 * through the cost adjuster. A positive cost raises the route's violation counters and adds to its
 * total and node-type cost. Violation objects are collected only when resultRequested is true, and
 * a null property provider is replaced by a new PropertyCatalog.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel
{
	using IKVM.Attributes;
	using com.draravan.jopt.member.bucket.entity;
	using com.draravan.jopt.member.bucket.route;
	using com.draravan.jopt.member.unit.node;
	using com.draravan.jopt.member.unit;
	using com.draravan.jopt.assessment.costadjustment;
	using com.draravan.jopt.assessment.costassessor;
	using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
	using java.lang;
	using com.draravan.jopt.assessment.costassessorrestriction;
	using com.draravan.jopt.member.unit.violation;
	using java.util;
	using com.draravan.jopt.framework.inputplausibility.properties;
	
	
	[Implements(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestri" +
		"ction"})]
	[SourceFile(null)]
	public class NodeLevelEntityCostRestriction : java.lang.Object, IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public  NodeLevelEntityCostRestriction(IPropertyProvider propertyProvider) : base()
		{
			// Each restriction instance owns its own adjuster, and computeImportanceCost uses it
			// for every cost it returns.
			this.costAdjuster = new com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster();
			IPropertyProvider iPropertyProvider = propertyProvider;
			// A null provider falls back to a new PropertyCatalog, so later weight lookups always
			// have a provider to read from.
			if (iPropertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
			}
			else
			{
				this.propertyProvider = iPropertyProvider;
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double computeImportanceCost(INode node, int importanceMuliplier, ILogicEntityRoute route)
		{
			// The multiplier is the node's first-in-route or last-in-route importance, whichever
			// end is being priced.
			double jOptWeightNodeType = importanceMuliplier * this.propertyProvider.getPropertyProviderHelper().getjOptWeightNodeType();
			// Importance and the importance weight enter once, on the second line. For example,
			// multiplier 2, importance 3, type weight 1 and importance weight 2 give 2*1=2
			// here, then 2*3*2=12 before adjustment.
			double importance = jOptWeightNodeType * node.getImportance() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			// The weighted value is adjusted against the route, and the adjusted figure is what
			// invokeRestriction charges and compares with zero.
			return this.costAdjuster.getAdjustedCost(route, importance, 4);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setPropertyProvider(IPropertyProvider propertyProvider)
		{
			// This uses the same null fallback as the constructor.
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
		public virtual IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested)
		{
			int i = resultRequested ? 1 : 0;
			// A node with neither importance returns an empty result without touching the route's
			// counters or costs.
			if ((node.getFirstNodeInRouteImportance() == 0 && node.getLastNodeInRouteImportance() == 0))
			{
				return new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			int i2 = holder.isFirstNode() ? 1 : 0;
			int i3 = holder.isLastNode() ? 1 : 0;
			double num = 0d;
			// Cost arises only for a positive importance on a node that is not first. For example,
			// a first importance of 2 on a middle node is priced with multiplier 2.
			if ((node.getFirstNodeInRouteImportance() > 0 && i2 == 0))
			{
				num = this.computeImportanceCost(node, node.getFirstNodeInRouteImportance(), route);
			}
			double num2 = 0d;
			if ((node.getLastNodeInRouteImportance() > 0 && i3 == 0))
			{
				num2 = this.computeImportanceCost(node, node.getLastNodeInRouteImportance(), route);
			}
			ArrayList arrayList = new ArrayList();
			// A cost that is zero after adjustment charges nothing, even if the node is misplaced.
			if ((num2 > 0f || num > 0f))
			{
				if ((num > 0f))
				{
					// Each misplaced end counts separately, so a node that should be both first
					// and last, but is neither, adds two violations.
					route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
					route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
					// Counters and costs change whether or not a result is requested. Only the
					// violation list depends on resultRequested.
					if ((i != 0))
					{
						IViolation violation = com.draravan.jopt.member.unit.violation.ViolationFactory.NotFirstNode.copy();
						((List) arrayList).add(violation);
					}
				}
				if ((num2 > 0f))
				{
					route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
					route.getRouteCostAndViolationController().setNumViolationsNodeType(route.getRouteCostAndViolationController().getNumViolationsNodeType() + 1);
					if ((i != 0))
					{
						IViolation violation = com.draravan.jopt.member.unit.violation.ViolationFactory.NotLastNode.copy();
						((List) arrayList).add(violation);
					}
				}
				// The sum of both costs goes into the route total and also into the node-type cost
				// subtotal.
				route.getRouteCostAndViolationController().addCost(num + num2);
				route.getRouteCostAndViolationController().setCostNodeType(route.getRouteCostAndViolationController().getCostNodeType() + num + num2);
			}
			// The violation list is empty when nothing was charged or when no result was
			// requested.
			com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult entityRestrictionResult = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			entityRestrictionResult.addViolations(arrayList);
			return entityRestrictionResult;
		}
		
		private ICostAdjuster costAdjuster;
		
		private IPropertyProvider propertyProvider;
	}
}

/*
 * Charges a penalty when the gap between the first related node and the master node falls inside
 * the configured window, which is the reverse of the base class. The gap is computed the same way
 * as in the base class. The penalty is the distance to the nearer window edge, converted to a
 * linear cost. The method then writes the cost into the entity's relationship controller and
 * updates its violation counters and the nodes' auto-filter collectors. When asked, it also
 * returns a wrong-order violation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.entity.controller.relationship;
using com.draravan.jopt.member.bucket.entity.controller.relationship;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.framework;
using java.time;
using java.util;
using java.util.stream;
using Object = java.lang.Object;
using java.lang;
using IKVM.Attributes;
using com.draravan.jopt.assessment.costadjustment;


namespace com.draravan.jopt.member.unit.relation.node2node.tempus 
{
	
	[Serializable]
    [SourceFile(null)]
    
    public class NegativeRelativeTimeWindow2RelatedNodeRelation : RelativeTimeWindow2RelatedNodeRelation
	{
		/// <summary>
		/// The base constructor keeps only the whole seconds of each Duration, so any fractional
		/// part is dropped before the window test.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0, 0})]

        public NegativeRelativeTimeWindow2RelatedNodeRelation(Duration minimalDeviation, Duration maximalDeviation) : base(minimalDeviation, maximalDeviation)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
        [MethodParameters(new Modifiers[] {0, 0, 0, 0, 0, 0})]

        public override IEntityRestrictionResult checkRelation(IEntity en, IPropertyProvider propertyProvider, ICostAdjuster cad, ILogicRouteElementDetailItem masterDetails, List relatedDetailss, bool resultRequested)
		{
			// num mirrors resultRequested, arrayList collects violations to return, and num2
			// becomes 1 once the gap lands inside the window.
			int num = (resultRequested) ? 1 : 0;
			ArrayList arrayList = new ArrayList();
			int num2 = 0;
			ILogicRouteElementDetailItem iLogicRouteElementDetailItem;
			// Only the first related detail is compared. An empty list makes get(0) fail, so
			// callers must pass at least one related detail.
			long num3 = (iLogicRouteElementDetailItem = (ILogicRouteElementDetailItem) relatedDetailss.get(0)).getDepartureTime();
			long departureTime = masterDetails.getDepartureTime();
			if (this.isRelatedNodeWorkingStart())
			{
				// Subtracting the duration moves the related node from its departure to its
				// working start. For example, a departure at 10:30 with a 30-minute duration
				// becomes 10:00.
				num3 -= iLogicRouteElementDetailItem.getDurationTime();
			}
			if (this.isMasterNodeWorkingStart())
			{
				departureTime -= masterDetails.getDurationTime();
			}
			// The gap is related minus master in milliseconds, and long division truncates it
			// toward zero when converting to seconds, so -1500 ms becomes -1 s.
			long num4 = num3 - departureTime;
			num4 /= (long)1000;
			long num5 = num4;
			// Both bounds are inclusive here, so a gap equal to min or max counts as a violation,
			// while the base class treats it as allowed.
			if (num4 >= this.getMinTimeDeviationSeconds() && num5 <= this.getMaxTimeDeviationSeconds())
			{
				if (this.isDebug)
				{
					java.lang.System.@out.println(new StringBuilder("Vio, deltatime: ").append(num5).append("\n   MASTER: ").append(masterDetails).append("\n   RELATED: ").append(iLogicRouteElementDetailItem).toString());
				}
				num2 = 1;
				// The penalty is the smaller of the two distances to the window edges. For example,
				// with min 0, max 600 and gap 100, the distances are 100 and 500, so 100 s is
				// charged.
				long num6 = num5 - this.getMinTimeDeviationSeconds();
				long num7 = this.getMaxTimeDeviationSeconds() - num5;
				long num9;
				long num8 = ((num9 = num6) < num7) ? num6 : num7;
				// A gap within 2 s of either edge is forgiven. The method stores a zero cost and
				// returns an empty result, even when resultRequested is true, and it skips the
				// no-violation auto-filter counters below.
				if (num8 <= (long)2)
				{
					en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
					return new EntityRestrictionResult();
				}
				// The penalty in minutes, times 10, times the relationship weight. With the 100 s
				// example this is 100/60*10, about 16.7 times the weight, before the adjuster is
				// applied.
				double num10 = cad.getAdjustedCost((double)num8 / (double)60 * (double)10 * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships(), 1);
				// Each charged violation counts once as a job constraint violation and once as a
				// relationship violation on the entity.
				en.getEntityCostAndViolationController().setNumJobConstraintViolations(en.getEntityCostAndViolationController().getNumJobConstraintViolations() + 1);
				en.getEntityCostAndViolationController().setNumViolationsRelationships(en.getEntityCostAndViolationController().getNumViolationsRelationships() + 1);
				// The cost is stored per relation and also added to the entity's running
				// relationship cost, so both views stay in step.
				en.getRelationshipController().putRelation2CostItem(this, CostItem.FromHardCost(num10));
				en.getRelationshipController().addRelationShipCost(num10);
				// Auto-filter counters are only touched for event or geo master nodes, and only
				// when the global auto-filter is needed.
				if (masterDetails.getElement().getFlavour() == (object) IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue || masterDetails.getElement().getFlavour() == (object) IOptimizationElement.OptimizationElementFlavour.GeoNodeFlavourValue)
				{
					if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
					{
						((INode) masterDetails.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchViolation();
						if (this.isFilterRelatedNodes())
						{
							((INode) iLogicRouteElementDetailItem.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchViolation();
						}
					}
				}
				// Actors are listed with the master node first, then all related nodes. The value
				// is the penalty distance in minutes.
				if (num != 0)
				{
					IViolation iViolation = ViolationFactory.RelationshipWrongOrder.copy();
					ArrayList arrayList2 = new ArrayList(2);
					(arrayList2).add(this.getMasterNode());
					(arrayList2).addAll(this.getRelatedNodes());
					iViolation.setViolationActors(arrayList2);
					iViolation.setValue(new StringBuilder("Penalty Time deviation [min]: ").append((double) num8 / (double)60).toString(), java.lang.String.valueOf((double) num8 / (double)60));
					(arrayList).add(iViolation);
				}
			}
			else
			{
				// Gaps outside the window cost nothing, and a zero cost item replaces any earlier
				// cost stored for this relation.
				en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
			}
			// This reached only when the gap is outside the window, so the nodes are counted as
			// relation matches without a violation.
			if (num2 == 0 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				((INode) masterDetails.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
				if (this.isFilterRelatedNodes())
				{
					((INode) iLogicRouteElementDetailItem.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
				}
			}
			EntityRestrictionResult result = new EntityRestrictionResult();
			if (num != 0)
			{
				result.addViolations(arrayList);
			}
			return result;
		}

        [HideFromJava]
        protected NegativeRelativeTimeWindow2RelatedNodeRelation(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}

		private const long serialVersionUID = 4411288605737791802L;

        private bool isDebug;
	}
}

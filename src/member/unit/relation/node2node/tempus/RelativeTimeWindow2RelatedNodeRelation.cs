/*
 * Checks that the time gap between a related node and a master node on a route lies within a
 * window of minimum and maximum seconds. The gap runs from the master node to the first related
 * node and is measured at either departure or working start. A gap below the minimum or above the
 * maximum becomes a hard cost. That cost grows linearly with the miss, is multiplied by a growth
 * factor, and is written into the entity's relationship controller and violation counters.
 * toString and the two function helpers render the relation as a class name, the master id and the
 * related ids.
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
using java.util.function;
using java.util.stream;
using Object = java.lang.Object;
using Runtime = java.lang.Runtime;
using java.lang;
using IKVM.Attributes;
using com.draravan.jopt.assessment.costadjustment;


namespace com.draravan.jopt.member.unit.relation.node2node.tempus 
{
	/// <summary>
	/// Window bounds are held as whole seconds and can be negative, so a related node may be
	/// required to come before the master node.
	/// </summary>
	[Serializable]
    [SourceFile(null)]
    
    public class RelativeTimeWindow2RelatedNodeRelation : AbstractNode2NodeTempusRelation
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0, 0})]

        public RelativeTimeWindow2RelatedNodeRelation(Duration minimalDeviation, Duration maximalDeviation) : this(minimalDeviation.getSeconds(), maximalDeviation.getSeconds())
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        
        public virtual Duration getMaxTimeDeviation()
		{
			return Duration.ofSeconds(this.maximalDeviationSeconds);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        
        public virtual Duration getMinTimeDeviation()
		{
			return Duration.ofSeconds(this.minimalDeviationSeconds);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[] {0, 0})]

        public RelativeTimeWindow2RelatedNodeRelation(long minimalDeviationSeconds, long maximalDeviationSeconds)
		{
			this.minimalDeviationSeconds = -9223372036854775807L;
			this.maximalDeviationSeconds = 9223372036854775807L;
			this.minimalDeviationSeconds = minimalDeviationSeconds;
			this.maximalDeviationSeconds = maximalDeviationSeconds;
		}

        [MethodParameters(new Modifiers[] {0})]

        private static double exp(double val)
		{
			// The result is built by writing a linear function of val into the upper 32 bits of a
			// double's bit pattern and leaving the lower 32 bits zero. It serves as the growth
			// curve for penalties in checkRelation.
			return java.lang.Double.longBitsToDouble(((long) (val * 1.512775E+06 + 1.072632447E+09)) << 32);
		}

		public virtual long getMinTimeDeviationSeconds()
		{
			return this.minimalDeviationSeconds;
		}

		public virtual long getMaxTimeDeviationSeconds()
		{
			return this.maximalDeviationSeconds;
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        [Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
        [MethodParameters(new Modifiers[] {0, 0, 0, 0, 0, 0})]

        public override IEntityRestrictionResult checkRelation(IEntity en, IPropertyProvider propertyProvider, ICostAdjuster cad, ILogicRouteElementDetailItem masterDetails, List relatedDetailss, bool resultRequested)
		{
			// num mirrors resultRequested, arrayList holds violations to return, and num2 becomes
			// 1 once either bound is broken.
			int num = (resultRequested) ? 1 : 0;
			ArrayList arrayList = new ArrayList();
			int num2 = 0;
			ILogicRouteElementDetailItem iLogicRouteElementDetailItem;
			// Only the first related detail is compared. get(0) on an empty list fails, so at
			// least one related detail is required.
			long num3 = (iLogicRouteElementDetailItem = (ILogicRouteElementDetailItem) relatedDetailss.get(0)).getDepartureTime();
			long departureTime = masterDetails.getDepartureTime();
			if (this.isRelatedNodeWorkingStart())
			{
				num3 -= iLogicRouteElementDetailItem.getDurationTime();
			}
			if (this.isMasterNodeWorkingStart())
			{
				departureTime -= masterDetails.getDurationTime();
			}
			// The gap is related minus master in milliseconds, truncated toward zero to seconds.
			// For example, master 10:00 and related 10:45 give 2700 s.
			long num4 = num3 - departureTime;
			num4 /= (long)1000;
			long num5 = num4;
			// Bounds are inclusive, so gap == min or gap == max is allowed.
			if (num4 < this.minimalDeviationSeconds || num5 > this.maximalDeviationSeconds)
			{
				if (num5 < this.minimalDeviationSeconds)
				{
					num2 = 1;
					// num6 is 1 only when both details share a visitor and a chosen working-hours
					// index, which means they sit on the same working shift.
					int num6 = (!iLogicRouteElementDetailItem.getVisitorId().Equals(masterDetails.getVisitorId()) || iLogicRouteElementDetailItem.getChosenWorkingHoursIndex() != masterDetails.getChosenWorkingHoursIndex()) ? 0 : 1;
					long num7;
					// A miss of at most 2 s is forgiven. The method stores zero cost and returns
					// an empty result without violations, even if they were requested, and it
					// skips the auto-filter counters below.
					if ((num7 = java.lang.Math.abs(this.minimalDeviationSeconds - num5)) <= (long)2)
					{
						en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
						return new EntityRestrictionResult();
					}
					long num8 = 0L;
					// Idle time of both nodes is added to the miss when they share a shift and
					// both working-start flags are equal, either both set or both clear.
					if (this.isRelatedNodeWorkingStart() && this.isMasterNodeWorkingStart() && num6 != 0)
					{
						num8 = masterDetails.getIdleTime() / (long)1000 + iLogicRouteElementDetailItem.getIdleTime() / (long)1000;
					}
					if (!this.isRelatedNodeWorkingStart() && !this.isMasterNodeWorkingStart() && num6 != 0)
					{
						num8 = masterDetails.getIdleTime() / (long)1000 + iLogicRouteElementDetailItem.getIdleTime() / (long)1000;
					}
					double num9 = (double) ((double) num7 + (double) num8);
					// The linear part is minutes times 10 times the relationship weight. For
					// example, min 600 and gap 300 give a 300 s miss, which is 50 times the weight
					// before adjustment.
					double num10 = cad.getAdjustedCost(num9 / (double)60 * (double)10 * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships(), 1);
					// The multiplier is exp(seconds * 9e-5) - 1, raised to at least 0.5. Small
					// misses therefore cost half the adjusted linear amount, and larger ones grow
					// with the curve.
					double num2342 = exp(num9 * 9E-05) - 1f;
					double num11 = (double)  num2342;
					if (num2342 < 0.5)
					{
						num11 = 0.5;
					}
					num10 = (double)(num10 * num11);
					// Each charged violation increments both the job-constraint and relationship
					// violation counters of the entity.
					en.getEntityCostAndViolationController().setNumJobConstraintViolations(en.getEntityCostAndViolationController().getNumJobConstraintViolations() + 1);
					en.getEntityCostAndViolationController().setNumViolationsRelationships(en.getEntityCostAndViolationController().getNumViolationsRelationships() + 1);
					// The cost is recorded per relation and accumulated into the entity's total
					// relationship cost.
					en.getRelationshipController().putRelation2CostItem(this, CostItem.FromHardCost(num10));
					en.getRelationshipController().addRelationShipCost(num10);
					// Mismatch counting applies only to event or geo master nodes, and only when
					// the global auto-filter is needed.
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
					// The reported deviation is the raw miss in minutes, without the idle time
					// that was added for costing.
					if (num != 0)
					{
						IViolation iViolation = ViolationFactory.RelationshipWrongOrder.copy();
						ArrayList arrayList2 = new ArrayList(2);
						(arrayList2).add(this.getMasterNode());
						(arrayList2).addAll(this.getRelatedNodes());
						iViolation.setViolationActors(arrayList2);
						iViolation.setValue(new StringBuilder("Penalty Time deviation [min]: ").append((double) num7 / (double)60).toString(), java.lang.String.valueOf((double) num7 / (double)60));
						(arrayList).add(iViolation);
					}
				}
				else if (num5 > this.maximalDeviationSeconds)
				{
					num2 = 1;
					long num7;
					// The same 2 s tolerance as the lower branch applies, with the same early
					// return of an empty result.
					if ((num7 = java.lang.Math.abs(num5 - this.maximalDeviationSeconds)) <= (long)2)
					{
						en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
						return new EntityRestrictionResult();
					}
					long num12 = 0L;
					int num6 = (!iLogicRouteElementDetailItem.getVisitorId().Equals(masterDetails.getVisitorId()) || iLogicRouteElementDetailItem.getChosenWorkingHoursIndex() != masterDetails.getChosenWorkingHoursIndex()) ? 0 : 1;
					// Unlike the lower branch, idle time is added here only when both
					// working-start flags are set.
					if (this.isRelatedNodeWorkingStart() && this.isMasterNodeWorkingStart() && num6 != 0)
					{
						num12 = masterDetails.getIdleTime() / (long)1000 + iLogicRouteElementDetailItem.getIdleTime() / (long)1000;
					}
					double num9 = (double) ((double) num7 + (double) num12);
					double num10 = cad.getAdjustedCost(num9 / (double)60 * (double)10 * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships(), 1);
					double num2342 = exp(num9 * 9E-05) - 1f;
					double num11 = (double)  num2342;
					if (num2342 < 0.5)
					{
						num11 = 0.5;
					}
					num10 = (double)(num10 * num11);
					en.getEntityCostAndViolationController().setNumJobConstraintViolations(en.getEntityCostAndViolationController().getNumJobConstraintViolations() + 1);
					en.getEntityCostAndViolationController().setNumViolationsRelationships(en.getEntityCostAndViolationController().getNumViolationsRelationships() + 1);
					en.getRelationshipController().putRelation2CostItem(this, CostItem.FromHardCost(num10));
					en.getRelationshipController().addRelationShipCost(num10);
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
					if (num != 0)
					{
						IViolation iViolation = ViolationFactory.RelationshipWrongOrder.copy();
						ArrayList arrayList2 = new ArrayList(2);
						(arrayList2).add(this.getMasterNode());
						(arrayList2).addAll(this.getRelatedNodes());
						iViolation.setViolationActors(arrayList2);
						iViolation.setValue(new StringBuilder("Penalty Time deviation [min]: ").append((double) num7 / (double)60).toString(), java.lang.String.valueOf((double) num7 / (double)60));
						(arrayList).add(iViolation);
					}
				}
			}
			// A gap inside the window counts as a match without a violation for the master node,
			// and also for the related node if related-node filtering is on.
			if (num2 == 0 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				((INode) masterDetails.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
				if (this.isFilterRelatedNodes())
				{
					((INode) iLogicRouteElementDetailItem.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
				}
			}
			// A zero cost item replaces any cost stored for this relation by an earlier
			// evaluation.
			if (num2 == 0)
			{
				en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
			}
			EntityRestrictionResult result = new EntityRestrictionResult();
			// The violations list is returned only when requested, and it holds at most one entry.
			if (num != 0)
			{
				result.addViolations(arrayList);
			}
			return result;
		}

        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public override string toString()
		{
			// The text has the form "ClassName :: masterId -> [id1, id2]", with "null" standing in
			// for a missing master or related list.
			INode masterNode = this.getMasterNode();
			List relatedNodes = this.getRelatedNodes();
			string text = "null";
			string text2 = "null";
			if (masterNode != null)
			{
				text = masterNode.getId();
			}
			if (relatedNodes != null)
			{
				text2 = Object.instancehelper_toString(relatedNodes.stream().map(new NodeIdMapper()).collect(Collectors.toList()));
			}
			return new StringBuilder(Object.instancehelper_getClass(this).getSimpleName()).append(" :: ").append(text).append(" -> ").append(text2).toString();
		}

		public override bool needsFullJobLevelEvaluation()
		{
			// Returning true marks this relation as needing a full job-level evaluation.
			return true;
		}

        [HideFromJava]
        protected RelativeTimeWindow2RelatedNodeRelation(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
        /// <summary>
        /// Maps a node to its id for the stream in toString. apply casts its input to INode.
        /// </summary>
        private sealed class NodeIdMapper : Function
        {
            internal NodeIdMapper()
            {
            }

            public object apply(object node)
            {
                return ((INode) node).getId();
            }


            [HideFromJava]
            public Function compose(Function before)
            {
                java.util.Objects.requireNonNull(before);
                // compose runs before first, then this mapper.
                return new ChainedFunction(before, this);
            }


            [HideFromJava]
            public Function andThen(Function after)
            {
                java.util.Objects.requireNonNull(after);
                return new ChainedFunction(this, after);
            }
        }

        /// <summary>
        /// Joins two functions so that apply feeds the output of first into second.
        /// </summary>
        private sealed class ChainedFunction : Function
        {
            private readonly Function first;

            private readonly Function second;

            internal ChainedFunction(Function first, Function second)
            {
                this.first = first;
                this.second = second;
            }

            public object apply(object value)
            {
                return this.second.apply(this.first.apply(value));
            }

            [HideFromJava]
            public Function compose(Function before)
            {
                java.util.Objects.requireNonNull(before);
                return new ChainedFunction(before, this);
            }

            [HideFromJava]
            public Function andThen(Function after)
            {
                java.util.Objects.requireNonNull(after);
                return new ChainedFunction(this, after);
            }
        }

        protected internal const int FIXED_PENALTY_MULTIPILCATOR = 10;
        

        private const long serialVersionUID = -3629160074887712161L;

        /// <summary>
        /// Inclusive lower bound of the allowed gap in seconds, and it may be negative.
        /// </summary>
        private long minimalDeviationSeconds;

        /// <summary>
        /// Inclusive upper bound of the allowed gap in seconds.
        /// </summary>
        private long maximalDeviationSeconds;
	}
}

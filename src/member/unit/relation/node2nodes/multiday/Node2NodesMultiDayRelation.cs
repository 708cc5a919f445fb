/*
 * Scores a multi-day relation between a master route element, its related elements and fixed
 * anchor elements, and turns each neighbouring pair into costs and possibly violations.
 * checkRelation joins the related details, the mapped anchor details and the master detail, sorts
 * them by arrival time and passes each consecutive pair to getCostSortedItems. That method calls
 * sameVisitorCost or differentVisitorCost to fill a RelationCostSummary. Pairs with violations
 * raise the entity's violation counters and, when requested, add entries to the restriction
 * result, and the summed costs are stored on the entity's relationship controller. Anchors must be
 * set through setAnchorDetails or setMinimalAnchorDetails beforehand, since the checks read only
 * the mapped list.
 */
namespace com.draravan.jopt.member.unit.relation.node2nodes.multiday
{
	using com.draravan.jopt.assessment.costadjustment;
	using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
	using com.draravan.jopt.config.types;
	using com.draravan.jopt.framework.inputplausibility.properties;
	using com.draravan.jopt.member.bucket.entity;
	using com.draravan.jopt.member.bucket.entity.controller.relationship;
	using com.draravan.jopt.member.bucket.route.controller.detail;
	using com.draravan.jopt.member.unit.node;
	using com.draravan.jopt.member.unit.relation.node2node;
	using com.draravan.jopt.member.unit.violation;
	using java.io;
	using java.lang;
	using java.time;
	using java.util;
	using java.util.stream;
	using tec.units.ri.quantity;
	using tec.units.ri.unit;
	using java.util.function;


	[global::System.Serializable]
	public class Node2NodesMultiDayRelation : AbstracNode2NodeRelation, INode2NodesMultiDayRelation
	{
		private const long serialVersionUID = -2810339769038055663L;

		/// <summary>
		/// When true, a pair served by different visitors is charged a flat five days as a penalty
		/// and raises a different-resource violation; the default is true.
		/// </summary>
		private bool needsSameVisitor;
		/// <summary>
		/// When false, a different-visitor pair whose second arrival comes before the first
		/// departure is tripled and raised as an overlap; the default is false.
		/// </summary>
		private bool overlapAllowed;
		/// <summary>
		/// When true, a same-visitor pair whose working-hours indexes differ by more than one is
		/// charged to the penalty cost instead of the gap cost; the default is true.
		/// </summary>
		private bool filterForGap;

		/// <summary>
		/// Anchor details converted to ILogicRouteElementDetailItem form. checkRelation reads only
		/// this list, and unlike anchorDetails it takes part in serialization.
		/// </summary>
		private List mappedAnchorDetails;

		/// <summary>
		/// Anchor details as they were passed in, returned by getAnchorDetails and left out of
		/// serialization.
		/// </summary>
		[global::System.NonSerialized]
		private List anchorDetails;

		/// <summary>
		/// Working-hours value passed as the duty-hour index of every item built by
		/// toLogicRouteElementDetailItem.
		/// </summary>
		private static int dutyHourIndexOfElement = -1;
		/// <summary>
		/// Constant values that toRouteElementDetail writes into the builder fields not copied from
		/// the minimal detail: zero times and deviations, zero distance in kilometres, an empty
		/// capacity array and an in-time schedule status.
		/// </summary>
		private static double[] dummyCapacity = new double[0];
		private static long dummyTransitionTimeMillis = 0L;
		private static long dummyIdleTimeMillis = 0L;
		private static bool dummyIsUnlocatedIdleTime = false;
		private static Duration dummyLateDeviationMillis = Duration.ZERO;
		private static Duration dummyEarlyDeviationMillis = Duration.ZERO;
		private static long dummyWhitespaceIdleTimeMillis = 0L;
		private static javax.measure.Quantity dummyTransitionDistance = Quantities.getQuantity(Double.valueOf((double)0), MetricPrefix.KILO(Units.METRE));
		private static ILogicRouteElementDetailItem.ScheduleStatus dummyScheduleStatus = ILogicRouteElementDetailItem.ScheduleStatus.InTimeValue;

		/// <summary>
		/// The defaults require one visitor, forbid overlap and charge distant same-visitor day
		/// gaps as penalties. Both anchor lists start empty, so checks can run without anchors.
		/// </summary>
		public Node2NodesMultiDayRelation()
		{
			needsSameVisitor = true;
			overlapAllowed = false;
			filterForGap = true;
			mappedAnchorDetails = new ArrayList();
			anchorDetails = new ArrayList();
		}

		/// <summary>
		/// Starts from the defaults above, then maps the given anchors; a null or empty list leaves
		/// both anchor lists empty.
		/// </summary>
		public Node2NodesMultiDayRelation(List anchorDetails) : this()
		{
			setAnchorDetails(anchorDetails);
		}

		public virtual List getAnchorDetails()
		{
			return anchorDetails;
		}

		public virtual void setAnchorDetails(List anchorDetails)
		{
			// A null or empty argument is ignored, so earlier anchors stay in place. Otherwise the
			// raw list is stored and each RouteElementDetail is mapped, in the same order, into
			// mappedAnchorDetails.
			if (anchorDetails != null && !anchorDetails.isEmpty())
			{
				this.anchorDetails = anchorDetails;
				this.mappedAnchorDetails = (List) anchorDetails.stream().map(new RouteDetailToItemMapper()).collect(Collectors.toList());
			}
		}

		public override bool hasValidRelatedItem()
		{
			// Valid when there is at least one related node or one anchor, since either gives the
			// master element something to pair with.
			if (getRelatedNodes().isEmpty() && mappedAnchorDetails.isEmpty())
			{
				return false;
			}
			return true;
		}

		public virtual void setIsForcedSameVisitor(bool isForcedSameVisitor)
		{
			this.needsSameVisitor = isForcedSameVisitor;
		}

		public virtual void setIsOverlapAllowed(bool isOverlapAllowed)
		{
			this.overlapAllowed = isOverlapAllowed;
		}

		public virtual bool isForcedSameVisitor()
		{
			return needsSameVisitor;
		}

		public virtual bool isOverlapAllowed()
		{
			return overlapAllowed;
		}

		/// <summary>
		/// Sets the same flag that sameVisitorCost receives through getCostSortedItems.
		/// </summary>
		public virtual void filterForWorkingHoursGap(bool filterForGap)
		{
			this.filterForGap = filterForGap;
		}

		public virtual void setMinimalAnchorDetails(List anchorDetails)
		{
			// Expands each MinimalRouteElementDetail into a full RouteElementDetail, then stores
			// the result as setAnchorDetails does; null or empty input is ignored.
			if (anchorDetails != null && !anchorDetails.isEmpty())
			{
				anchorDetails = (List)anchorDetails.stream().map(new MinimalToRouteDetailMapper()).collect(Collectors.toList());
				setAnchorDetails(anchorDetails);
			}
		}

		/// <summary>
		/// A full case auto filter evaluation is needed. </summary>
		public override bool needsFullJobLevelEvaluation()
		{
			return true;
		}

		/// <summary>
		/// Returns violations only when resultRequested is true, but writes a cost item for this
		/// relation to the entity's relationship controller on both exit paths.
		/// </summary>
		public override IEntityRestrictionResult checkRelation(IEntity en, IPropertyProvider propertyProvider, ICostAdjuster cad, ILogicRouteElementDetailItem masterDetails, List relatedDetails, bool resultRequested)
		{
			double costSumJSP = 0;
			double costSumRes = 0;
			IEntityRestrictionResult restrictionResult = new EntityRestrictionResult();

			// Copying keeps the caller's relatedDetails untouched by the adds and the sort. The
			// master detail is appended last, but the sort then places it by its arrival time.
			List j2njLogicDetailRouteElements = new ArrayList(relatedDetails);
			j2njLogicDetailRouteElements.addAll(mappedAnchorDetails);
			j2njLogicDetailRouteElements.add(masterDetails);

			//Nothing to check
			if (j2njLogicDetailRouteElements.isEmpty() || j2njLogicDetailRouteElements.size() == 1)
			{
				// One element, which is the master alone when there are neither related details
				// nor anchors, forms no pair, so a zero cost item is stored.
				en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
				return restrictionResult;
			}

			//Sort journey by arrival time ascending of both elements
			Collections.sort(j2njLogicDetailRouteElements, LogicRouteElementDetailComparers.ArrivalTimeComparer);

			// Only neighbours in arrival order are compared, so n elements give n - 1 pairs: for
			// A, B, C the pairs are (A,B) and (B,C), never (A,C).
			for (int i = 0; i < j2njLogicDetailRouteElements.size() - 1; i++)
			{
				ILogicRouteElementDetailItem curI1 = (ILogicRouteElementDetailItem) j2njLogicDetailRouteElements.get(i);
				ILogicRouteElementDetailItem curI2 = (ILogicRouteElementDetailItem) j2njLogicDetailRouteElements.get(i + 1);
				INode curI1Node = (INode) curI1.getElement();
				INode curI2Node = (INode) curI2.getElement();

				RelationCostSummary helper = getCostSortedItems(cad, propertyProvider, needsSameVisitor, overlapAllowed, filterForGap, curI1, curI2);

				if (helper.HasAnyViolation())
				{
					if (resultRequested)
					{
						helper.BuildViolationList().forEach(new RelationViolationRecorder(curI1Node,curI2Node,restrictionResult));
					}
					// Only a positive penalty cost raises the entity's violation counters. A day
					// gap charged to the gap cost because filterForGap is false leaves penaltyCost
					// at zero, so it is reported but not counted.
					if (helper.penaltyCost > 0)
					{
						invokeAutoFilterViolation(en, curI1Node, curI2Node, propertyProvider, helper.penaltyCost);
					}
				}
				else if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					// A pair without violations still tells the auto filter that it was checked:
					// always for the first node, and for the second only when related nodes are
					// filtered.
					if (curI1Node != null)
					{
						curI1Node.getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
					}
					if (curI2Node != null && isFilterRelatedNodes())
					{
						curI2Node.getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
					}
				}

				// Penalty and gap costs are summed separately over all pairs and stored as the two
				// parts of one CostItem, and the entity's relationship cost grows by that item's
				// total.
				costSumJSP = costSumJSP + helper.penaltyCost;
				costSumRes = costSumRes + helper.gapCost;
			}

			CostItem relationPenalty = new CostItem(costSumJSP, costSumRes);
			en.getRelationshipController().putRelation2CostItem(this, relationPenalty);
			en.getRelationshipController().addRelationShipCost(relationPenalty.GetTotalCost());

			return restrictionResult;
		}

		/// <summary>
		/// Picks the cost rule by whether both items share a visitor id. The summary is new for
		/// each pair, so its costs start at zero.
		/// </summary>
		private static RelationCostSummary getCostSortedItems(ICostAdjuster cad, IPropertyProvider propertyProvider, bool needsSameVisitor, bool isAllowedToOverlap, bool filterForGap, ILogicRouteElementDetailItem i1, ILogicRouteElementDetailItem i2)
		{
			int filterForGapInt = filterForGap ? 1 : 0;
			int needsSameVisitorInt = needsSameVisitor ? 1 : 0;
			int isAllowedToOverlapInt = isAllowedToOverlap ? 1 : 0;

			RelationCostSummary helper = new RelationCostSummary();
			if (i1.getVisitorId().Equals(i2.getVisitorId()))
			{
				sameVisitorCost(cad, propertyProvider, filterForGapInt == 1, i1, i2, helper);
			}
			else
			{
				differentVisitorCost(cad, propertyProvider, needsSameVisitorInt == 1, isAllowedToOverlapInt == 1, i1, i2, helper);
			}

			return helper;
		}

		/// <summary>
		/// Charges a pair served by different visitors. If one visitor is required, the base is
		/// five days (432,000,000 ms) and counts as a penalty; otherwise it is |delta| / 100 plus
		/// one day per gap index and goes to the gap cost. Example: a 2-hour gap gives 72,000 +
		/// 86,400,000 = 86,472,000 ms, about 1441.2 minutes before weighting.
		/// </summary>
		private static RelationCostSummary differentVisitorCost(ICostAdjuster cad, IPropertyProvider propertyProvider, bool needsSameVisitor, bool isAllowedToOverlap, ILogicRouteElementDetailItem i1, ILogicRouteElementDetailItem i2, RelationCostSummary helper)
		{
			int needsSameVisitorInt = needsSameVisitor ? 1 : 0;
			int isAllowedToOverlapInt = isAllowedToOverlap ? 1 : 0;
			int oneHardCostFlag = 0;
			// Negative when the second element arrives before the first one departs, which is what
			// the overlap check below tests.
			long delta = i2.getArrivalTime() - i1.getDepartureTime();
			int requiredNotFound = 0;
			int overlaps = 0;
			long penalty;

			if (needsSameVisitorInt == 1)
			{
				requiredNotFound = 1;
				penalty = Duration.ofDays(5).toMillis();
				oneHardCostFlag = 1;
			}
			else
			{
				int extractGapCostIndex_1 = extractGapCostIndex(Math.abs(delta));
				penalty = Math.abs(delta) / 100L + Duration.ofDays(1).toMillis() * extractGapCostIndex_1;
			}


			// An overlap triples whichever base was chosen and makes the whole charge a penalty,
			// even when one visitor is not required. Example: a gap of minus one hour gives
			// (36,000 + 86,400,000) * 3 = 259,308,000 ms.
			if (delta < 0 && isAllowedToOverlapInt == 0)
			{
				overlaps = 1;
				penalty *= 3;
				oneHardCostFlag = 1;
			}


			helper.overlapViolation = overlaps == 1;
			helper.sameVisitorViolation = requiredNotFound == 1;
			// Milliseconds become minutes, are scaled by the relationship weight and are then
			// passed to the cost adjuster; for instance 432,000,000 ms becomes 7,200 minutes times
			// the weight.
			double penaltyCost = cad.getAdjustedCost(((double)penalty / 1000 / 60) * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships(), 1);

			// The cost is added to the existing value rather than assigned, so one summary could
			// take several charges; here it comes fresh from getCostSortedItems.
			if (oneHardCostFlag == 1)
			{
				helper.penaltyCost = helper.penaltyCost + penaltyCost;
			}
			else
			{
				helper.gapCost = helper.gapCost + penaltyCost;

			}

			return helper;
		}

		/// <summary>
		/// Charges a pair served by one visitor by comparing their chosen working-hours indexes.
		/// Equal indexes charge the plain gap in milliseconds, so a 30-minute gap costs 30 weighted
		/// minutes. Any difference uses the per-day formula below, and only a difference above one
		/// is a violation.
		/// </summary>
		private static RelationCostSummary sameVisitorCost(ICostAdjuster cad, IPropertyProvider propertyProvider, bool isFilterForGap, ILogicRouteElementDetailItem i1, ILogicRouteElementDetailItem i2, RelationCostSummary helper)
		{
			int isFilterForGapInt = isFilterForGap ? 1 : 0;
			long penalty = 0;
			int penaltyCostType = 0;
			int deltaIndex;
			// deltaIndex is the distance between the two working-hours indexes and is never
			// negative; it stays set for the checks further down.
			if ((deltaIndex = Math.abs(i1.getChosenWorkingHoursIndex() - i2.getChosenWorkingHoursIndex())) == 0)
			{
				penalty = Math.abs(i2.getArrivalTime() - i1.getDepartureTime());
			}

			// Different working periods are charged per started day of gap. Example: with a
			// 26-hour gap and 3 hours of total duration, the index is 2 and gap is 4 hours, so
			// penalty = 936,000 + (14,400,000 + 28,800,000) * 2 ms.
			if (deltaIndex > 0)
			{
				long bothDuration = i1.getDurationTime() + i2.getDurationTime();
				long delta = Math.abs(i2.getArrivalTime() - i1.getDepartureTime());
				int extractGapCostIndex_1 = extractGapCostIndex(delta);
				long gap = 0;
				// The gap term fills the two durations up to seven hours, so with seven or more
				// hours of combined duration it stays zero.
				if (bothDuration < Duration.ofHours(7).toMillis())
				{
					gap = Duration.ofHours(7).toMillis() - bothDuration;
				}

				penalty = delta / 100 + (gap + Duration.ofHours(8).toMillis()) * extractGapCostIndex_1;
			}

			// Neighbouring working periods (a difference of one) are charged but not flagged;
			// periods two or more apart set the day-gap violation.
			if (deltaIndex > 1)
			{
				penaltyCostType = 1;
			}

			double penaltyCost = cad.getAdjustedCost(((double)penalty / 1000 / 60) * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships(), 1);

			helper.hasDayGapViolation = penaltyCostType == 1;
			// With filterForGap off, even a flagged day gap is charged to the gap cost, so
			// checkRelation reports it without counting it.
			if (isFilterForGapInt == 1 && penaltyCostType == 1)
			{
				helper.penaltyCost = helper.penaltyCost + penaltyCost;
			}
			else
			{
				helper.gapCost = helper.gapCost + penaltyCost;
			}

			return helper;
		}


		/// <summary>
		/// Counts whole days in delta and adds one: 0 to 86,399,999 ms gives 1, and 86,400,000 ms
		/// gives 2. Integer division truncates toward zero, so a negative delta shorter than one
		/// day also gives 1.
		/// </summary>
		private static int extractGapCostIndex(long delta)
		{
			return (int)(delta / Duration.ofDays(1).toMillis()) + 1;
		}


		/// <summary>
		/// Uses a different rule set from sameVisitorCost and differentVisitorCost. A required
		/// visitor costs 80 hours, and a free change of visitor costs |delta| / 10 plus eight hours
		/// per gap index. Every charge is assigned to penaltyCost and the gap cost is left at zero.
		/// </summary>
		private static RelationCostSummary getCostSortedItemsOld(ICostAdjuster cad, IPropertyProvider propertyProvider, bool needsSameVisitor, bool isAllowedToOverlap, ILogicRouteElementDetailItem i1, ILogicRouteElementDetailItem i2, IEntityRestrictionResult restrictionResult, bool resultRequested)
		{
			int needsSameVisitorInt = needsSameVisitor ? 1 : 0;
			int isAllowedToOverlapInt = isAllowedToOverlap ? 1 : 0;
			int sameVisitorFlag = i1.getVisitorId().Equals(i2.getVisitorId()) ? 1 : 0;
			int penaltyCostFlag = 0;
			int requiredNotFound = 0;
			int overlaps = 0;
			long penalty;

			RelationCostSummary helper = new RelationCostSummary();

			if (sameVisitorFlag == 1)
			{
				int deltaIndex;
				int comparison = (deltaIndex = Math.abs(i1.getChosenWorkingHoursIndex() - i2.getChosenWorkingHoursIndex()));

				if (comparison < 0)
				{
					deltaIndex *= -1;
				}

				if (deltaIndex == 0)
				{
					long delta = i2.getArrivalTime() - i1.getDepartureTime();

					if (delta < 0)
					{
						delta *= -1;
					}
					penalty = delta;
				}
				else
				{
					// For different working periods, a combined duration below eight hours or an
					// index difference above one takes the full rate; otherwise both terms are
					// divided by 1000. Example: a 20-hour gap with 9 hours of duration in
					// neighbouring periods gives 72,000 + 28,800 = 100,800 ms.
					comparison = i1.getDurationTime() + i2.getDurationTime() >= Duration.ofHours(8).toMillis() ? 1 : 0;
					long delta = i2.getArrivalTime() - i1.getDepartureTime();

					if (delta < 0)
					{
						delta *= -1;
					}
					int extractGapCostIndex_1 = extractGapCostIndex(delta);

					if (comparison == 0 || deltaIndex > 1)
					{
						penalty = delta / 10 + Duration.ofHours(8).toMillis() * extractGapCostIndex_1;
					}
					else
					{
						penalty = delta / 1000 + Duration.ofHours(8).toMillis() * extractGapCostIndex_1 / 1000;
					}
				}

				if (deltaIndex > 1)
				{
					penaltyCostFlag = 1;
				}
			}
			else
			{

				long delta = i2.getArrivalTime() - i1.getDepartureTime();

				if (needsSameVisitorInt == 1)
				{
					penalty = Duration.ofHours(80).toMillis();
					requiredNotFound = 1;
				}
				else
				{
					int extractGapCostIndex_1 = extractGapCostIndex(delta);
					penalty = Math.abs(delta) / 10 + Duration.ofHours(8).toMillis() * extractGapCostIndex_1;
				}


				// An overlap triples the base, as in differentVisitorCost.
				if (delta < 0 && isAllowedToOverlapInt == 0)
				{
					overlaps = 1;
					penalty *= 3;
				}
			}

			double penaltyCost = cad.getAdjustedCost(((double)penalty / 1000 / 60) * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships(), 1);

			helper.hasDayGapViolation = penaltyCostFlag == 1;
			helper.sameVisitorViolation = requiredNotFound == 1;
			helper.overlapViolation = overlaps == 1;
			helper.penaltyCost = penaltyCost;

			return helper;
		}

		/// <summary>
		/// Pairs and counts the elements as checkRelation does, but sums only penaltyCost and
		/// stores it as a hard cost item. Gap costs are not recorded, and a zero sum stores a zero
		/// item without adding relationship cost.
		/// </summary>
		public virtual IEntityRestrictionResult checkRelationOld(IEntity en, IPropertyProvider propertyProvider, ICostAdjuster cad, ILogicRouteElementDetailItem masterDetails, List relatedDetails, bool resultRequested)
		{
			IEntityRestrictionResult restrictionResult = new EntityRestrictionResult();
			double costSum = 0;
			List violationsToCollect = new ArrayList();

			List j2njLogicDetailRouteElements = new ArrayList(relatedDetails);
			j2njLogicDetailRouteElements.addAll(mappedAnchorDetails);
			j2njLogicDetailRouteElements.add(masterDetails);

			//Nothing to check
			if (j2njLogicDetailRouteElements.isEmpty() || j2njLogicDetailRouteElements.size() == 1)
			{
				en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
				return restrictionResult;
			}

			j2njLogicDetailRouteElements.stream().collect(Collectors.groupingBy(new VisitorIdSelector()));

			//Sort journey by arrival time ascending of both elements
			Collections.sort(j2njLogicDetailRouteElements, LogicRouteElementDetailComparers.ArrivalTimeComparer);

			for (int i = 0; i < j2njLogicDetailRouteElements.size() - 1; i++)
			{
				ILogicRouteElementDetailItem curI1 = (ILogicRouteElementDetailItem) j2njLogicDetailRouteElements.get(i);
				ILogicRouteElementDetailItem curI2 = (ILogicRouteElementDetailItem) j2njLogicDetailRouteElements.get(i + 1);
				INode curI1Node = (INode) curI1.getElement();
				INode curI2Node = (INode) curI2.getElement();

				RelationCostSummary helper = getCostSortedItems(cad, propertyProvider, needsSameVisitor, overlapAllowed, filterForGap, curI1, curI2);

				if (helper.HasAnyViolation())
				{
					if (resultRequested)
					{
						helper.BuildViolationList().forEach(new RelationViolationRecorderAlt(curI1Node, curI2Node, restrictionResult));
					}
					// Counts the violation unless filterForGap is false and a day gap is the only
					// violation, so with the filter off a pure day gap is reported but not
					// counted.
					if (filterForGap || !(helper.hasDayGapViolation && !helper.sameVisitorViolation && !helper.overlapViolation))
					{
						invokeAutoFilterViolation(en, curI1Node, curI2Node, propertyProvider, helper.penaltyCost);
					}
				}
				else if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					if (curI1Node != null)
					{
						curI1Node.getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
					}
					if (curI2Node != null && isFilterRelatedNodes())
					{
						curI2Node.getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
					}
				}

				costSum = costSum + helper.penaltyCost;
			}

			if (costSum > 0)
			{
				en.getRelationshipController().putRelation2CostItem(this, CostItem.FromHardCost(costSum));
				en.getRelationshipController().addRelationShipCost(costSum);
			}
			else
			{
				en.getRelationshipController().putRelation2CostItem(this, CostItem.CreateZero());
			}

			if (resultRequested)
			{
				restrictionResult.addViolations(violationsToCollect);
			}

			return restrictionResult;
		}


		/// <summary>
		/// Each call raises both the job-constraint and the relationship violation counts by one,
		/// so a violating pair counts once however many kinds of violation it carries. The
		/// auto-filter collectors are updated only when the global auto filter is needed.
		/// </summary>
		private void invokeAutoFilterViolation(IEntity en, INode curI1Node, INode curI2Node, IPropertyProvider propertyProvider, double cost)
		{
			en.getEntityCostAndViolationController().setNumJobConstraintViolations(en.getEntityCostAndViolationController().getNumJobConstraintViolations() + 1);
			en.getEntityCostAndViolationController().setNumViolationsRelationships(en.getEntityCostAndViolationController().getNumViolationsRelationships() + 1);
			if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				if (curI1Node != null)
				{
					curI1Node.getAutoFilterViolationCollector().increaseRelationMismatchViolation();
				}
				if (isFilterRelatedNodes() && curI2Node != null)
				{
					curI2Node.getAutoFilterViolationCollector().increaseRelationMismatchViolation();
				}
			}
		}

		/// <summary>
		/// Result for one pair: three violation flags and two cost buckets. penaltyCost only
		/// receives charges from pairs that also set a violation flag, while gapCost holds ordinary
		/// gap charges.
		/// </summary>
		private class RelationCostSummary : Object
		{
			internal bool hasPendingChange = false;
			internal int violationCount;
			internal bool hasDayGapViolation = false;
			internal bool sameVisitorViolation = false;
			internal bool overlapViolation = false;
			internal double penaltyCost = 0;
			internal double gapCost = 0;

			public virtual bool HasAnyViolation()
			{
				if (hasDayGapViolation == false && sameVisitorViolation == false && overlapViolation == false)
				{
					return false;
				}
				return true;
			}

			public virtual bool HasOnlyDayGapViolation()
			{
				if (hasDayGapViolation == true && sameVisitorViolation == false && overlapViolation == false)
				{
					return true;
				}
				return false;
			}

			public virtual List BuildViolationList()
			{
				// Adds one violation per set flag, in the order day gap, different resource,
				// overlap; the list is empty when no flag is set.
				List violations = new ArrayList();
				if (this.HasAnyViolation() == false)
				{
					return violations;
				}
				if (hasDayGapViolation)
				{
					violations.add(ViolationFactory.RelationshipWohGap.copy());
				}
				if (sameVisitorViolation)
				{
					violations.add(ViolationFactory.RelationshipDifferentResourceRoute.copy());
				}
				if (overlapViolation)
				{
					violations.add(ViolationFactory.RelationshipOverlap.copy());
				}
				return violations;
			}
		}

		/// <summary>
		/// Adapts toRouteElementDetail to the stream map step in setMinimalAnchorDetails.
		/// </summary>
		private sealed class MinimalToRouteDetailMapper : Function
		{
			public MinimalToRouteDetailMapper()
			{
			}

			public object apply(object detail)
			{
				return toRouteElementDetail((com.draravan.jopt.config.types.MinimalRouteElementDetail) detail);
			}

			public Function compose(Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Adapts toLogicRouteElementDetailItem to the stream map step in setAnchorDetails.
		/// </summary>
		private sealed class RouteDetailToItemMapper : Function
		{
			public RouteDetailToItemMapper()
			{
			}

			public object apply(object detail)
			{
				return toLogicRouteElementDetailItem((com.draravan.jopt.config.types.RouteElementDetail) detail);
			}

			public Function compose(Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Holds the pair's two nodes and the target result, so that forEach can record each
		/// violation from BuildViolationList against them.
		/// </summary>
		private sealed class RelationViolationRecorder : Consumer
		{
			private readonly INode first;
			private readonly INode second;
			private readonly IEntityRestrictionResult result;

			internal RelationViolationRecorder(INode first, INode second, IEntityRestrictionResult result)
			{
				this.first = first;
				this.second = second;
				this.result = result;
			}

			public void accept(object violation)
			{
				recordViolation(this.first, this.second, this.result, (com.draravan.jopt.member.unit.violation.IViolation) violation);
			}

			public Consumer andThen(Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Keys each detail by its visitor id for the grouping in checkRelationOld.
		/// </summary>
		private sealed class VisitorIdSelector : Function
		{
			public VisitorIdSelector()
			{
			}

			public object apply(object detail)
			{
				return ((com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem) detail).getVisitorId();
			}

			public Function compose(Function before)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public Function andThen(Function after)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Does the same as RelationViolationRecorder but goes through recordViolationAlt;
		/// checkRelationOld uses it.
		/// </summary>
		private sealed class RelationViolationRecorderAlt : Consumer
		{
			private readonly INode first;
			private readonly INode second;
			private readonly IEntityRestrictionResult result;

			internal RelationViolationRecorderAlt(INode first, INode second, IEntityRestrictionResult result)
			{
				this.first = first;
				this.second = second;
				this.result = result;
			}

			public void accept(object violation)
			{
				recordViolationAlt(this.first, this.second, this.result, (com.draravan.jopt.member.unit.violation.IViolation) violation);
			}

			public Consumer andThen(Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Copies the id, times, duration, zone, visitor and working-hours index from the minimal
		/// detail. startTime is set to the arrival time, and the other fields take the class's
		/// constant values.
		/// </summary>
		private static RouteElementDetail toRouteElementDetail(MinimalRouteElementDetail means)
		{
			return com.draravan.jopt.config.types.RouteElementDetail.builder().elementId(means.elementId()).startTime(means.arrivalTime()).arrivalTime(means.arrivalTime()).departureTime(means.departureTime()).transitionTime(Duration.ofMillis(dummyTransitionTimeMillis)).idleTime(Duration.ofMillis(dummyIdleTimeMillis)).durationTime(means.durationTime()).transitionDistance(dummyTransitionDistance).zoneId(means.zoneId()).earlyDeviation(dummyEarlyDeviationMillis).lateDeviation(dummyLateDeviationMillis).visitorId(means.visitorId()).scheduleStatus(dummyScheduleStatus).curCapacity(dummyCapacity).choosenWorkingHoursIndex(means.choosenWorkingHoursIndex()).isUnlocatedIdleTime(dummyIsUnlocatedIdleTime).whiteSpaceIdleTime(Duration.ofMillis(dummyWhitespaceIdleTimeMillis)).build();
		}

		/// <summary>
		/// Turns instants into epoch milliseconds and durations into milliseconds, converts the
		/// distance to metres, and passes dutyHourIndexOfElement as the duty-hour index.
		/// </summary>
		private static LogicRouteElementDetailItem toLogicRouteElementDetailItem(RouteElementDetail means)
		{
			return new LogicRouteElementDetailItem(means.zoneId(), means.arrivalTime().toEpochMilli(), means.departureTime().toEpochMilli(), means.transitionTime().toMillis(), means.idleTime().toMillis(), means.isUnlocatedIdleTime(), means.whiteSpaceIdleTime().toMillis(), means.durationTime().toMillis(), means.transitionDistance().to(Units.METRE).getValue().doubleValue(), means.earlyDeviation().toMillis(), means.lateDeviation().toMillis(), dutyHourIndexOfElement, means.choosenWorkingHoursIndex(), means.visitorId(), means.scheduleStatus(), means.curCapacity());
		}

		/// <summary>
		/// Sets the non-null nodes of the pair as the violation's actors, so the list holds zero,
		/// one or two nodes, then adds the violation to the result.
		/// </summary>
		private static void recordViolation(INode first, INode second, IEntityRestrictionResult result, IViolation violation)
		{
			ArrayList nodes = new ArrayList(2);
			if (first != null)
			{
				nodes.add(first);
			}
			if (second != null)
			{
				nodes.add(second);
			}
			violation.setViolationActors(nodes);
			result.addViolation(violation);
		}

		/// <summary>
		/// Takes the same steps as recordViolation.
		/// </summary>
		private static void recordViolationAlt(INode first, INode second, IEntityRestrictionResult result, IViolation violation)
		{
			ArrayList nodes = new ArrayList(2);
			if (first != null)
			{
				nodes.add(first);
			}
			if (second != null)
			{
				nodes.add(second);
			}
			violation.setViolationActors(nodes);
			result.addViolation(violation);
		}
	}
}

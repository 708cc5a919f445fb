/*
 * Prices how well a node visit on a route fits its time windows, and adds the result to the
 * route's running cost and violation counters. invokeRestriction hands off to EvaluateTimeWindows,
 * which calls private helpers for early arrival, late arrival, flex time, induced idle,
 * compactness, service-hour offsets and departure after an end anchor. Each amount is then written
 * into the route's cost-and-violation controller and, when the global auto filter is on, into the
 * node's auto-filter collector. Most helpers turn a millisecond deviation into minutes, return
 * zero below one minute, scale by property weights and node importance, and pass the sum through
 * the shared cost adjuster. Violation objects are built only when resultRequested is true, while
 * costs and counters are updated either way.
 */
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.@event;
using com.draravan.jopt.member.unit.violation;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;
using org.apache.commons.lang3.tuple;

namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel
{
	/// <summary>
	/// The instance is stateful: it keeps the latest result plus the property provider and cost
	/// adjuster that the cost helpers read.
	/// </summary>
	public class EntityNodeCostRestriction : Object, IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
		/// <summary>
		/// Overwritten on every evaluation, so it only ever holds the result of the most recent
		/// node.
		/// </summary>
		private IEntityRestrictionResult restrictionResult;

		private ICostAdjuster costAdjuster;

		private IPropertyProvider propertyProvider;

		/// <summary>
		/// 43,200,000 ms is 12 hours. Past this cap the exponential factor stops growing, and
		/// EarlyCost and LateCost instead add the excess hours divided by ten.
		/// </summary>
		private long maxEarlyMillis;

		private long maxLateMillis;

		public EntityNodeCostRestriction(IPropertyProvider propertyProvider)
		{
			maxEarlyMillis = 43200000L;
			maxLateMillis = 43200000L;
			// Each restriction owns its own adjuster. Every adjusted cost below passes it the
			// route and the constant 1.
			costAdjuster = new EntityCostAdjuster();
			// A null provider is replaced by a default PropertyCatalog, so the helpers can
			// dereference propertyProvider without checks.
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
		/// The value is scaled and shifted linearly, truncated to a long, and moved into the upper
		/// 32 bits. Those bits are then read as a double through DoubleConverter. For positive
		/// inputs in the capped range, a larger val yields a larger factor.
		/// </summary>
		private static double ApproximateExp(double val)
		{
			DoubleConverter converter = default(DoubleConverter);
			return DoubleConverter.ToDouble(ByteCodeHelper.d2l(val * 1512775.0 + 1072632447.0) << 32, ref converter);
		}

		private double AfterEndAnchorCost(long anchorDeparture, EvaluatedNodeDataHolder holder, ILogicEntityRoute route)
		{
			long overrun = holder.getDepartureTime() - anchorDeparture;
			// The overrun is capped at maxLateMillis (12 hours) so the exponential factor stays
			// bounded. A negative overrun costs nothing.
			if (overrun <= 0L)
			{
				return 0.0;
			}
			if (overrun > maxLateMillis)
			{
				overrun = maxLateMillis;
			}
			// d2i truncates the weight product toward zero before it multiplies the minutes. For
			// example, a 30-minute overrun with a product of 2.7 gives 30 × 2 = 60, and any
			// product below 1 makes the cost zero.
			double baseCost = overrun / 1000.0 / 60.0 * ByteCodeHelper.d2i(propertyProvider.getPropertyProviderHelper().getWeightLateArrival() * propertyProvider.getPropertyProviderHelper().getjOptWeightTimeWindow() * propertyProvider.getPropertyProviderHelper().getjOptWeightAfterEndAnchor());
			// The factor's input is 9E-05 per second of overrun. At the 12-hour cap that is 43,200
			// s × 9E-05 = 3.888.
			double factor = ApproximateExp(9E-05 * overrun / 1000.0);
			double cost = baseCost * factor;
			return costAdjuster.getAdjustedCost(route, cost, 1);
		}

		/// <summary>
		/// Charges 10 per minute of deviation times the truncated weight product, then scales by
		/// node importance. Offered nodes are further scaled by the global and per-node offered
		/// multipliers. Deviations under one minute cost nothing.
		/// </summary>
		private double ServiceHoursCost(long deviation, INode node, ILogicEntityRoute route)
		{
			if (deviation / 1000.0 / 60.0 < 1.0)
			{
				return 0.0;
			}
			double baseCost = deviation / 1000.0 / 60.0 * 10.0 * ByteCodeHelper.d2i(propertyProvider.getPropertyProviderHelper().getjOptWeightTimeWindow() * propertyProvider.getPropertyProviderHelper().getjOptWeightServiceHours());
			double cost = baseCost * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			if (node.isOfferedNode())
			{
				cost = propertyProvider.getPropertyProviderHelper().getJoptOfferedNodesCostMultiplierWhenViolatingTimeWindow() * cost * node.getIndividualOfferedNodeMultiplier();
			}
			return costAdjuster.getAdjustedCost(route, cost, 1);
		}

		/// <summary>
		/// Turns one (start, end) service-hour offset pair into a (start, end) deviation pair. Each
		/// offset counts only when it is positive, and both results are clamped to zero or more.
		/// For example, a 10-minute start offset on a visit that is 5 minutes early gives a start
		/// deviation of 15 minutes.
		/// </summary>
		private static Pair ToServiceHoursDeviation(EvaluatedNodeDataHolder holder, long earlyDeviation, IOpeningHours openingHours, long lateDeviation, Pair offsets)
		{
			long startOffset = ((Long)offsets.getLeft()).longValue();
			long endOffset = ((Long)offsets.getRight()).longValue();
			long startDeviation = 0L;
			if (startOffset > 0L)
			{
				// A late visit leaves the start deviation at zero unless the opening hours are a
				// solo access hour.
				if (holder.isInTime() || holder.isEarly())
				{
					startDeviation = startOffset + earlyDeviation;
				}
				// For a solo access hour, the start deviation is the offset alone, and any early
				// deviation is ignored.
				if (openingHours.isSoloAccessHour())
				{
					startDeviation = startOffset;
				}
			}
			long endDeviation = 0L;
			if (endOffset > 0L)
			{
				// The end deviation grows by the late deviation only when the visit is in time or
				// late.
				if (holder.isInTime() || holder.isLate())
				{
					endDeviation = endOffset + lateDeviation;
				}
			}
			if (startDeviation <= 0L)
			{
				startDeviation = 0L;
			}
			if (endDeviation <= 0L)
			{
				endDeviation = 0L;
			}
			return Pair.of(Long.valueOf(startDeviation), Long.valueOf(endDeviation));
		}

		/// <summary>
		/// Combines a preference-index term with a per-minute lateness term. The exponential factor
		/// uses the deviation capped at maxLateMillis, while the per-minute term uses the uncapped
		/// value. EvaluateTimeWindows also reuses this method to price departure past the route
		/// stop time.
		/// </summary>
		private double LateCost(INode node, long lateDeviation, int choosenOpeningHoursIndex, ILogicEntityRoute route)
		{
			bool capped = false;
			double excessHours = 0.0;
			if (lateDeviation / 1000.0 / 60.0 < 1.0)
			{
				return 0.0;
			}
			// The caller's opening-hours index is replaced by its distance from the preferred
			// index, as reported by the node's controller.
			choosenOpeningHoursIndex = node.getPreferredHoursInteractionController().getDeltaPreferreIndex(choosenOpeningHoursIndex);
			// For example, with delta index 1 and 30 minutes late, the cost is compactWeight × 1 ×
			// 10 × timeWindowWeight + 30 × d2i(lateWeight × timeWindowWeight).
			double baseCost = propertyProvider.getPropertyProviderHelper().getjOptWeightNodeCompactAtBeginning() * choosenOpeningHoursIndex * 10.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightTimeWindow() + lateDeviation / 1000.0 / 60.0 * ByteCodeHelper.d2i(propertyProvider.getPropertyProviderHelper().getWeightLateArrival() * propertyProvider.getPropertyProviderHelper().getjOptWeightTimeWindow());
			double cost = baseCost * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			long cappedDeviation = lateDeviation;
			if (cappedDeviation > maxLateMillis)
			{
				excessHours = (cappedDeviation - maxLateMillis) / 1000.0 / 3600.0;
				capped = true;
				cappedDeviation = maxLateMillis;
			}
			if (node.isOfferedNode())
			{
				cost = propertyProvider.getPropertyProviderHelper().getJoptOfferedNodesCostMultiplierWhenViolatingTimeWindow() * cost * node.getIndividualOfferedNodeMultiplier();
			}
			double factor = ApproximateExp(9E-05 * cappedDeviation / 1000.0);
			double total = cost * factor;
			// The excess is added only when the weighted total is positive. A 14-hour lateness
			// gives 2 excess hours, so it adds 0.2.
			if (capped && total > 0.0)
			{
				total += excessHours / 10.0;
			}
			return costAdjuster.getAdjustedCost(route, total, 1);
		}

		/// <summary>
		/// Unlike the other helpers, this has no minimum threshold, no exponential factor and no
		/// cost adjuster. The compact-at-beginning weight appears squared, and the cost is zero
		/// when the chosen hours are the preferred ones.
		/// </summary>
		private double CompactnessCost(INode node, EvaluatedNodeDataHolder holder)
		{
			int deltaPreferredIndex = node.getPreferredHoursInteractionController().getDeltaPreferreIndex(holder.getChoosenOpeningHoursIndex());
			double baseCost = propertyProvider.getPropertyProviderHelper().getjOptWeightNodeCompactAtBeginning() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeCompactAtBeginning() * deltaPreferredIndex;
			double cost = baseCost * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			if (node.isOfferedNode())
			{
				cost = propertyProvider.getPropertyProviderHelper().getJoptOfferedNodesCostMultiplierWhenViolatingTimeWindow() * cost * node.getIndividualOfferedNodeMultiplier();
			}
			return cost;
		}

		/// <summary>
		/// Early deviation and idle time are summed into one deviation. For example, 20 minutes
		/// early plus 10 minutes idle is priced as 30 minutes, both in the per-minute term and in
		/// the capped exponential factor.
		/// </summary>
		private double EarlyCost(INode node, EvaluatedNodeDataHolder holder, ILogicEntityRoute route)
		{
			bool capped = false;
			double excessHours = 0.0;
			double earlyMinutes = (holder.getEarlyDeviation() + holder.getIdleTime()) / 1000.0 / 60.0;
			if (earlyMinutes < 1.0)
			{
				return 0.0;
			}
			int deltaPreferredIndex = node.getPreferredHoursInteractionController().getDeltaPreferreIndex(holder.getChoosenOpeningHoursIndex());
			double baseCost = propertyProvider.getPropertyProviderHelper().getjOptWeightNodeCompactAtBeginning() * deltaPreferredIndex + (holder.getEarlyDeviation() + holder.getIdleTime()) / 1000.0 / 60.0 * ByteCodeHelper.d2i(propertyProvider.getPropertyProviderHelper().getWeightEarlyArrival() * propertyProvider.getPropertyProviderHelper().getjOptWeightTimeWindow());
			double cost = baseCost * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			long cappedDeviation = holder.getEarlyDeviation() + holder.getIdleTime();
			if (cappedDeviation > maxEarlyMillis)
			{
				excessHours = (cappedDeviation - maxEarlyMillis) / 1000.0 / 3600.0;
				capped = true;
				cappedDeviation = maxEarlyMillis;
			}
			if (node.isOfferedNode())
			{
				cost = propertyProvider.getPropertyProviderHelper().getJoptOfferedNodesCostMultiplierWhenViolatingTimeWindow() * cost * node.getIndividualOfferedNodeMultiplier();
			}
			double factor = ApproximateExp(9E-05 * cappedDeviation / 1000.0);
			double total = cost * factor;
			if (capped && total > 0.0)
			{
				total += excessHours / 10.0;
			}
			return costAdjuster.getAdjustedCost(route, total, 1);
		}

		/// <summary>
		/// Looks up the chosen opening hours and picks the offset pair with the smallest total
		/// deviation. It prices the start and end sides separately, adding each to the
		/// missed-service-hour bucket and counting a violation only for a side whose cost is
		/// positive. It returns an empty list when the hours define no offsets.
		/// </summary>
		private List EvaluateServiceHours(INode node, EvaluatedNodeDataHolder holder, ILogicEntityRoute route, bool resultRequested)
		{
			IOpeningHours openingHours = (IOpeningHours)node.getDutyHours().@get(holder.getChoosenOpeningHoursIndex());
			ArrayList violations = new ArrayList();
			List serviceHoursOffsets = openingHours.getServiceHoursOffsets();
			if (serviceHoursOffsets.isEmpty())
			{
				return violations;
			}
			long early = holder.getEarlyDeviation();
			long late = holder.getLateDeviation();
			Comparator comparator = new ArrivalPairComparer();
			// Each offset pair is mapped to a deviation pair, filtered through IsNonNegative, and
			// reduced with min by deviation sum. A tie keeps whichever pair min picks.
			Optional optional = serviceHoursOffsets.stream().map(new DeparturePairMapper(holder, early, openingHours, late)).filter(new ServiceHoursPairFilter()).min(comparator);
			if (!optional.isPresent())
			{
				return violations;
			}
			Pair pair = (Pair)optional.@get();
			long startDeviation = ((Long)pair.getLeft()).longValue();
			long endDeviation = ((Long)pair.getRight()).longValue();
			double startCost = 0.0;
			double endCost = 0.0;
			if (startDeviation > 0L)
			{
				startCost = ServiceHoursCost(startDeviation, node, route);
				route.getRouteCostAndViolationController().setCostMissedServiceHour(route.getRouteCostAndViolationController().getCostMissedServiceHour() + startCost);
			}
			// The counters depend on the cost rather than the deviation. A deviation under one
			// minute, or a weight product that truncates to zero, raises no violation.
			if (startCost > 0.0)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsMissedServiceHours(route.getRouteCostAndViolationController().getNumViolationsMissedServiceHours() + 1);
				if (resultRequested)
				{
					IViolation violation = ViolationFactory.MissedServiceHours.copy();
					double minutes = startDeviation / 1000.0 / 60.0;
					violation.setValue(" Arrival before service hours start [min]: " + String.valueOf(minutes), String.valueOf(minutes));
					violations.@add(violation);
				}
			}
			if (endDeviation > 0L)
			{
				endCost = ServiceHoursCost(endDeviation, node, route);
				route.getRouteCostAndViolationController().setCostMissedServiceHour(route.getRouteCostAndViolationController().getCostMissedServiceHour() + endCost);
			}
			if (endCost > 0.0)
			{
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsMissedServiceHours(route.getRouteCostAndViolationController().getNumViolationsMissedServiceHours() + 1);
				if (resultRequested)
				{
					IViolation violation = ViolationFactory.MissedServiceHours.copy();
					double minutes = endDeviation / 1000.0 / 60.0;
					violation.setValue(" Departure after service hours end [min]: " + String.valueOf(minutes), String.valueOf(minutes));
					violations.@add(violation);
				}
			}
			// Both sides reach the route's total cost in this single call; the per-side amounts
			// were already added to the missed-service-hour bucket above.
			route.getRouteCostAndViolationController().addCost(endCost + startCost);
			return violations;
		}

		/// <summary>
		/// The route parameter is named holder here. The cost is the visit duration in units of ten
		/// minutes, times the truncated early-arrival and time-window weight product, times node
		/// importance.
		/// </summary>
		private double InducedIdleCost(InducedIdleEventNode node, ILogicEntityRoute holder)
		{
			double minutes = node.getVisitDurationMillis(holder) / 1000.0 / 60.0;
			if (minutes < 1.0)
			{
				return 0.0;
			}
			double baseCost = node.getVisitDurationMillis(holder) / 1000.0 / 60.0 / 10.0 * ByteCodeHelper.d2i(propertyProvider.getPropertyProviderHelper().getWeightEarlyArrival() * propertyProvider.getPropertyProviderHelper().getjOptWeightTimeWindow());
			double cost = baseCost * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			return costAdjuster.getAdjustedCost(holder, cost, 1);
		}

		private static bool IsNonNegative(Pair pair)
		{
			// Both parts are clamped to zero by ToServiceHoursDeviation before this test runs.
			return ((Long)pair.getLeft()).longValue() + ((Long)pair.getRight()).longValue() >= 0L;
		}

		private static int CompareBySum(Pair first, Pair second)
		{
			// Long.compare orders the pair sums without a subtraction that could overflow an int
			// result.
			return Long.compare(((Long)first.getLeft()).longValue() + ((Long)first.getRight()).longValue(), ((Long)second.getLeft()).longValue() + ((Long)second.getRight()).longValue());
		}

		/// <summary>
		/// Measures how long after the start of the vehicle's current working hours the first node
		/// is reached, capped at 12 hours. Below 10 minutes it costs nothing. For example, 40
		/// minutes gives 4 × d2i(flexWeight), before importance and adjustment.
		/// </summary>
		private double FlexTimeCost(INode node, EvaluatedNodeDataHolder holder, ILogicEntityRoute route)
		{
			long timeWindow = holder.getArrivalTime() - ((IDutyHours)route.getCurrentVisitingResource().getDutyHours().@get(route.getCurrentVisitingResourceWorkingHoursIndex())).getTimeWindow().getHoursBeginInMillis();
			if (timeWindow > maxLateMillis)
			{
				timeWindow = maxLateMillis;
			}
			if (timeWindow / 1000.0 / 60.0 < 10.0)
			{
				return 0.0;
			}
			double baseCost = timeWindow / 1000.0 / 60.0 / 10.0 * ByteCodeHelper.d2i(propertyProvider.getPropertyProviderHelper().getjOptWeightFlexTimePenalty());
			double cost = baseCost * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			return costAdjuster.getAdjustedCost(route, cost, 1);
		}

		private void SetPropertyProvider(IPropertyProvider propertyProvider)
		{
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propertyProvider;
			}
		}

		private IPropertyProvider GetPropertyProvider()
		{
			return propertyProvider;
		}

		private ICostAdjuster GetCostAdjuster()
		{
			return costAdjuster;
		}

		/// <summary>
		/// Only route, node, holder and resultRequested are used; the remaining arguments are
		/// ignored.
		/// </summary>
		public virtual IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested)
		{
			restrictionResult = EvaluateTimeWindows(route, node, holder, resultRequested);
			return restrictionResult;
		}

		private IEntityRestrictionResult EvaluateTimeWindows(ILogicEntityRoute route, INode node, EvaluatedNodeDataHolder holder, bool resultRequested)
		{
			double earlyCost = 0.0;
			double lateCost = 0.0;
			double flexCost = 0.0;
			ArrayList violations = new ArrayList();
			// The node is registered with the route's cluster controller before any cost is
			// computed.
			route.getRouteClusterController().AddNode(node, holder, propertyProvider);
			bool jointVisit = false;
			// A joint visit is one whose node uses joint visit duration and whose transition
			// distance is within the configured radius. A joint visit skips the route-stop overrun
			// cost at the end.
			if (node.isUseJointVisitDuration() && holder.getTransitionDistance() <= propertyProvider.getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter())
			{
				jointVisit = true;
			}
			// Induced idle events seed flexCost, and the flex-time penalty is added on top only
			// for the first node.
			if (node is InducedIdleEventNode)
			{
				flexCost = InducedIdleCost((InducedIdleEventNode)node, route);
			}
			if (propertyProvider.getPropertyProviderHelper().getjOptWeightFlexTimePenalty() > 0.0 && holder.isFirstNode())
			{
				flexCost += FlexTimeCost(node, holder, route);
			}
			if (holder.isEarly())
			{
				earlyCost = EarlyCost(node, holder, route);
				if (resultRequested)
				{
					IViolation violation = ViolationFactory.TimeConstraintEarly.copy();
					// The message reports early time when it is nonzero, and idle time otherwise.
					// If both are zero, the violation is still added without a value.
					if (holder.getEarlyDeviation() != 0L)
					{
						double minutes = holder.getEarlyDeviation() / 1000.0 / 60.0;
						violation.setValue(" Early time [min]: " + String.valueOf(minutes), String.valueOf(minutes));
					}
					else if (holder.getIdleTime() != 0L)
					{
						double minutes = holder.getIdleTime() / 1000.0 / 60.0;
						violation.setValue(" Idle time [min]: " + String.valueOf(minutes), String.valueOf(minutes));
					}
					violations.@add(violation);
				}
				// When the node does not cause idle-time cost, the early cost is replaced by idle
				// hours divided by 8 times the early weight, skipping importance and adjustment.
				// For example, 4 hours idle gives 0.5 × weight.
				if (holder.getIdleTime() != 0L && !node.isCausingIdleTimeCost())
				{
					earlyCost = holder.getIdleTime() / 1000.0 / 60.0 / 60.0 / 8.0 * propertyProvider.getPropertyProviderHelper().getWeightEarlyArrival();
				}
			}
			if (holder.isLate())
			{
				lateCost = LateCost(node, holder.getLateDeviation(), holder.getChoosenOpeningHoursIndex(), route);
				if (resultRequested)
				{
					IViolation violation = ViolationFactory.TimeConstraintLate.copy();
					double minutes = holder.getLateDeviation() / 1000.0 / 60.0;
					violation.setValue(" Late time [min]: " + String.valueOf(minutes), String.valueOf(minutes));
					violations.@add(violation);
				}
			}
			// Compactness is added to both the total and the compactness bucket on every visit,
			// even when it is zero.
			double compactnessCost = CompactnessCost(node, holder);
			route.getRouteCostAndViolationController().addCost(compactnessCost);
			route.getRouteCostAndViolationController().setCostTimeCompactness(route.getRouteCostAndViolationController().getCostTimeCompactness() + compactnessCost);
			List serviceHourViolations = EvaluateServiceHours(node, holder, route, resultRequested);
			violations.addAll(serviceHourViolations);
			Optional endAnchorDeparture = route.getJoinedDetailController().getEndAnchorDepature();
			if (endAnchorDeparture.isPresent())
			{
				long anchorDeparture = ((Long)endAnchorDeparture.@get()).longValue();
				// The reported minutes use arrival time, while AfterEndAnchorCost prices the
				// departure time.
				long arrivalAfterAnchor = holder.getArrivalTime() - anchorDeparture;
				double afterEndAnchorCost = 0.0;
				// Pillar-extendable nodes are exempt from the after-end-anchor cost; the
				// violation counters below are raised only when a cost arises.
				if (!(node is IPillarExtendableNode))
				{
					afterEndAnchorCost = AfterEndAnchorCost(anchorDeparture, holder, route);
				}
				route.getRouteCostAndViolationController().addCost(afterEndAnchorCost);
				route.getRouteCostAndViolationController().setCostAfterEndAnchor(route.getRouteCostAndViolationController().getCostAfterEndAnchor() + afterEndAnchorCost);
				if (afterEndAnchorCost > 0.0)
				{
					route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
					route.getRouteCostAndViolationController().setNumViolationsAterEndAnchor(route.getRouteCostAndViolationController().getNumViolationsAfterEndAnchor() + 1);
				}
				// With the auto filter on, every visit on a route with an end anchor counts once
				// as either a violation or a non-violation.
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					if (afterEndAnchorCost > 0.0)
					{
						node.getAutoFilterViolationCollector().increaseAfterEndAnchorViolations();
					}
					else
					{
						node.getAutoFilterViolationCollector().increaseAfterEndAnchorNoViolations();
					}
				}
				if (resultRequested && afterEndAnchorCost > 0.0)
				{
					IViolation violation = ViolationFactory.TimeConstraintAfterEndAnchor.copy();
					double minutes = arrivalAfterAnchor / 1000.0 / 60.0;
					violation.setValue(" Arrival after end anchor departure [min]: " + String.valueOf(minutes), String.valueOf(minutes));
					violations.@add(violation);
				}
			}
			EntityRestrictionResult result = new EntityRestrictionResult();
			result.addViolations(violations);
			// Late, early and flex costs reach the route total together. The per-category buckets
			// and counters are updated separately below.
			route.getRouteCostAndViolationController().addCost(lateCost + earlyCost + flexCost);
			if (flexCost > 0.0)
			{
				// Flex cost is booked under the early bucket, but it raises no violation counters.
				route.getRouteCostAndViolationController().setCostEarly(route.getRouteCostAndViolationController().getCostEarly() + flexCost);
			}
			if (earlyCost > 0.0)
			{
				route.getRouteCostAndViolationController().setCostEarly(route.getRouteCostAndViolationController().getCostEarly() + earlyCost);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeTimewindowEarly(route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowEarly() + 1);
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					// The deviation is in milliseconds, so dividing by 1000 gives whole seconds
					// for comparison with the early margin.
					if (holder.getEarlyDeviation() / 1000 > propertyProvider.getPropertyProviderHelper().getJoptAutoFilterEarlyMargin())
					{
						node.getAutoFilterViolationCollector().increaseEarlyViolation();
					}
					else
					{
						node.getAutoFilterViolationCollector().increaseEarlyNoViolation();
					}
				}
			}
			else if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				// Any visit without a positive early cost counts as an early non-violation for the
				// auto filter.
				node.getAutoFilterViolationCollector().increaseEarlyNoViolation();
			}
			if (holder.isLate() && lateCost > 0.0)
			{
				route.getRouteCostAndViolationController().setCostLate(route.getRouteCostAndViolationController().getCostLate() + lateCost);
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsNodeTimewindowLate(route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowLate() + 1);
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					if (holder.getLateDeviation() / 1000 > propertyProvider.getPropertyProviderHelper().getJoptAutoFilterLateMargin())
					{
						node.getAutoFilterViolationCollector().increaseLateViolation();
					}
					else
					{
						node.getAutoFilterViolationCollector().increaseLateNoViolation();
					}
				}
			}
			else if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				node.getAutoFilterViolationCollector().increaseLateNoViolation();
			}
			int dutyHoursCount = route.getCurrentVisitingResource().getDutyHours().size();
			// The double-booking check needs a following working-hours block. It flags a departure
			// after that block's begin time.
			if (dutyHoursCount > 1 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary() && route.getCurrentVisitingResourceWorkingHoursIndex() < dutyHoursCount - 1)
			{
				if (holder.getDepartureTime() > ((IDutyHours)route.getCurrentVisitingResource().getDutyHours().@get(route.getCurrentVisitingResourceWorkingHoursIndex() + 1)).getTimeWindow().getHoursBeginInMillis())
				{
					node.getAutoFilterViolationCollector().increaseDoubleBookingViolation();
				}
				else
				{
					node.getAutoFilterViolationCollector().increaseDoubleBookingNoViolation();
				}
			}
			if (!jointVisit)
			{
				// Departure past the route stop time is priced with LateCost. A negative or
				// sub-minute overrun yields zero.
				double overrunCost = LateCost(node, holder.getDepartureTime() - route.getRouteStopTime(), holder.getChoosenOpeningHoursIndex(), route);
				if (overrunCost > 0.0)
				{
					route.getRouteCostAndViolationController().addCost(overrunCost);
					route.getRouteCostAndViolationController().setCostLate(route.getRouteCostAndViolationController().getCostLate() + overrunCost);
				}
			}
			restrictionResult = result;
			return restrictionResult;
		}

		/// <summary>
		/// Computes a bonus from the node's base visit duration and the working-time weights. When
		/// the flag is true the bonus is subtracted from the route total and route-time cost;
		/// otherwise it is added.
		/// </summary>
		private void ApplyJointVisitDurationBonus(ILogicEntityRoute route, INode node, bool holder)
		{
			// The 1000L division is integer division, so the milliseconds are truncated to whole
			// seconds before converting to minutes.
			double bonus = node.getBaseVisitDurationMillis() / 1000L / 60.0 * propertyProvider.getPropertyProviderHelper().getJointVisitDurationRouteTimeBonusFactor() * propertyProvider.getPropertyProviderHelper().getjOptWeightTotalTime() * propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime();
			bonus = costAdjuster.getAdjustedCost(route, bonus, 1);
			if (holder)
			{
				route.getRouteCostAndViolationController().addCost(-bonus);
				route.getRouteCostAndViolationController().setCostRouteTime(route.getRouteCostAndViolationController().getCostRouteTime() - bonus);
			}
			else
			{
				route.getRouteCostAndViolationController().addCost(bonus);
				route.getRouteCostAndViolationController().setCostRouteTime(route.getRouteCostAndViolationController().getCostRouteTime() + bonus);
			}
		}

		/// <summary>
		/// Charges 2 per 100 idle minutes times the truncated product of the flex, early and
		/// time-window weights, then scales by importance. Idle time under one minute costs
		/// nothing.
		/// </summary>
		private double IdleTimeCost(INode node, EvaluatedNodeDataHolder holder, ILogicEntityRoute route)
		{
			long idleTime = holder.getIdleTime();
			if (idleTime / 1000.0 / 60.0 < 1.0)
			{
				return 0.0;
			}
			double baseCost = 2.0 * idleTime / 1000.0 / 60.0 / 100.0 * ByteCodeHelper.d2i(propertyProvider.getPropertyProviderHelper().getjOptWeightFlexTimePenalty() * propertyProvider.getPropertyProviderHelper().getWeightEarlyArrival() * propertyProvider.getPropertyProviderHelper().getjOptWeightTimeWindow());
			double cost = baseCost * node.getImportance() * propertyProvider.getPropertyProviderHelper().getjOptWeightNodeImportance();
			return costAdjuster.getAdjustedCost(route, cost, 1);
		}

		/// <summary>
		/// A negative slack means the node departs after the route stop time. For example,
		/// departing 15 minutes late gives 15 × totalTime weight × workingTime weight before
		/// adjustment.
		/// </summary>
		private double OvertimeCost(long nodeDeparture, ILogicEntityRoute route)
		{
			long slack = route.getRouteStopTime() - nodeDeparture;
			if (slack >= 0L)
			{
				return 0.0;
			}
			double minutes = -slack / 1000.0 / 60.0;
			double cost = minutes * propertyProvider.getPropertyProviderHelper().getjOptWeightTotalTime() * propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime();
			return costAdjuster.getAdjustedCost(route, cost, 1);
		}

		/// <summary>
		/// Returns the excess hours divided by ten, the same linear term EarlyCost and LateCost add
		/// beyond their cap.
		/// </summary>
		private static double ScaleExcessHours(double lateEarlyHours)
		{
			return lateEarlyHours / 10.0;
		}

		/// <summary>
		/// Orders deviation pairs by the sum of both sides; EvaluateServiceHours uses it to choose
		/// the smallest total deviation.
		/// </summary>
		private sealed class ArrivalPairComparer : Comparator
		{
			internal ArrivalPairComparer()
			{
			}

			public int compare(object first, object second)
			{
				return CompareBySum((Pair)first, (Pair)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)this, other);
			}

			public bool equals(object other)
			{
				return Object.instancehelper_equals((object)this, other);
			}

			public Comparator reversed()
			{
				return Comparator.__n0fc25931f46fc65a052dbe47((Comparator)this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__n992a14a2cb15bee3f22bad92((Comparator)this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__nb04b953c84fde04b7646fdaf((Comparator)this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__na9863834c1fecd6e3862a9ac((Comparator)this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__nf585929e0bbd59de4c59f838((Comparator)this, keyExtractor);
			}
		}

		/// <summary>
		/// Captures the node's holder, deviations and opening hours once, so every offset pair in
		/// the stream is mapped against the same visit.
		/// </summary>
		private sealed class DeparturePairMapper : Function
		{
			private readonly EvaluatedNodeDataHolder holder;

			private readonly long earlyDeviation;

			private readonly IOpeningHours openingHours;

			private readonly long lateDeviation;

			internal DeparturePairMapper(EvaluatedNodeDataHolder holder, long earlyDeviation, IOpeningHours openingHours, long lateDeviation)
			{
				this.holder = holder;
				this.earlyDeviation = earlyDeviation;
				this.openingHours = openingHours;
				this.lateDeviation = lateDeviation;
			}

			public object apply(object value)
			{
				return ToServiceHoursDeviation(holder, earlyDeviation, openingHours, lateDeviation, (Pair)value);
			}

			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, after);
			}
		}

		/// <summary>
		/// Keeps a deviation pair whose two sides sum to zero or more.
		/// </summary>
		private sealed class ServiceHoursPairFilter : Predicate
		{
			internal ServiceHoursPairFilter()
			{
			}

			public bool test(object value)
			{
				return IsNonNegative((Pair)value);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}
	}
}

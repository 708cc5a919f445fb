/*
 * Evaluates one route node: it updates the visiting resource's load and capacity, and it times the
 * visit against the node's duty hours. All results go into an EvaluatedNodeDataHolder.
 * ApplyNodeLoadChange sends a node either to unload-all handling or to per-dimension load
 * handling. When a route is given, the new load and any degraded capacity are written back into
 * the route's joined detail controller. CalculateNodeTiming derives arrival from clock plus
 * travel, can turn the previous element's idle time into driving, and picks the best duty-hours
 * window. It then applies flex time, route-start reduction, white-space idle, visit-duration,
 * small-deviation and pillar late-margin corrections, in that order.
 */
using com.draravan.jopt.assessment;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.@event;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using java.lang;
using java.util;
using Object = java.lang.Object;

namespace com.draravan.jopt.assessment.costassessor
{
	/// <summary>
	/// Holds an assessor and an optimization only for callers to read back; the static load methods
	/// and CalculateNodeTiming do not use either field.
	/// </summary>
	public sealed class NodeCostEvaluator : Object, IEntityCostAssessorHelper
	{
		private IEntityCostAssessor costAssessor;

		/// <summary>
		/// May stay null; GetOptionalOptimization wraps it so callers need no null check.
		/// </summary>
		private IOptimization optimization;

		/// <summary>
		/// Subtracts the node's per-dimension load from the visitor load and clamps the result to
		/// the range from 0 to capacity. It also degrades capacity per stop. With a route, both the
		/// resource and the capacities passed in are replaced by the route's current ones, so null
		/// arguments are accepted in that case. The load array is changed in place and the possibly
		/// degraded capacity array is returned.
		/// </summary>
		private static double[] ComputeNodeCapacity(ILogicEntityRoute route, double[] curCapacities, IResource curResource, INode node, double[] curResourceLoad, EvaluatedNodeDataHolder curEvaluatedNodeDataHolder)
		{
			bool capacityDegraded = false;
			if (route != null)
			{
				curResource = route.getCurrentVisitingResource();
			}
			bool visitationUseful = false;
			bool hasOverOrUnderload = false;
			double[] deltaUnderOverLoad = new double[curResourceLoad.Length];
			double[] loadChange = new double[curResourceLoad.Length];
			if (route != null)
			{
				curCapacities = ((IJoinedDetailController)route.getJoinedDetailController()).getCurVisitorCapacity();
			}
			// Runs over the visitor load's dimensions; a node whose load array is shorter leaves
			// the extra dimensions unchanged, but capacity degradation still applies to them.
			int dimension = 0;
			while (dimension < curResourceLoad.Length)
			{
				// Capacity is read before this dimension degrades, so the overload check uses the
				// capacity as it stood on arrival.
				double capacity = curCapacities[dimension];
				if (node.getLoad().Length > dimension)
				{
					double previousLoad = curResourceLoad[dimension];
					curResourceLoad[dimension] -= node.getLoad()[dimension];
					loadChange[dimension] = -node.getLoad()[dimension];
					// Underload example: load 5, node load 8 gives -3, so the delta is -3, the
					// load is clamped to 0 and the load change is -8 - (-3) = -5. Only 5 units
					// were actually removed.
					if (curResourceLoad[dimension] < 0.0)
					{
						deltaUnderOverLoad[dimension] = curResourceLoad[dimension];
						hasOverOrUnderload = true;
						visitationUseful = true;
						curResourceLoad[dimension] = 0.0;
						loadChange[dimension] = -node.getLoad()[dimension] - deltaUnderOverLoad[dimension];
					}
					else if (curResourceLoad[dimension] > capacity)
					{
						deltaUnderOverLoad[dimension] = curResourceLoad[dimension] - capacity;
						hasOverOrUnderload = true;
						if (previousLoad < capacity)
						{
							visitationUseful = true;
						}
						curResourceLoad[dimension] = capacity;
						loadChange[dimension] = -node.getLoad()[dimension] - deltaUnderOverLoad[dimension];
					}
					else if (node.getLoad()[dimension] != 0.0)
					{
						visitationUseful = true;
					}
				}
				// Degradation example: capacity 10, degradation 3 and a minimal capacity of 8 give
				// 7, which is raised to 8. Without a minimal-capacity array the floor is 0.
				if (curResource.getCapacityDegradationPerStop() != null)
				{
					double degradation = curResource.getCapacityDegradationPerStop()[dimension];
					double minimalCapacity = 0.0;
					if (curResource.getMinimalDegratedCapacity() != null)
					{
						minimalCapacity = curResource.getMinimalDegratedCapacity()[dimension];
					}
					double degradedCapacity = capacity - degradation;
					if (degradedCapacity < minimalCapacity)
					{
						degradedCapacity = minimalCapacity;
					}
					capacityDegraded = true;
					curCapacities[dimension] = degradedCapacity;
				}
				dimension++;
			}
			curEvaluatedNodeDataHolder.setHasCapacityMeaning(true);
			curEvaluatedNodeDataHolder.setCapacityVisitationUseful(visitationUseful);
			curEvaluatedNodeDataHolder.setHasCapacityOverloadOrUnderload(hasOverOrUnderload);
			curEvaluatedNodeDataHolder.setIsUnloadAll(false);
			curEvaluatedNodeDataHolder.setCurDeltaUnderOverLoad(deltaUnderOverLoad);
			curEvaluatedNodeDataHolder.setCurVisitorLoadChange(loadChange);
			// The holder gets a copy of the degraded capacities while the controller keeps the
			// live array, so later changes to the returned array do not alter the holder's record.
			if (capacityDegraded && route != null)
			{
				curEvaluatedNodeDataHolder.setCurVisitorCapacity((double[])curCapacities.Clone());
				((IJoinedDetailController)route.getJoinedDetailController()).setCurVisitorCapacity(curCapacities);
			}
			if (route != null)
			{
				((IJoinedDetailController)route.getJoinedDetailController()).setCurVisitorLoad(curResourceLoad);
			}
			return curCapacities;
		}

		/// <summary>
		/// Handles unload-all nodes and is applied in place. With the node-wide flag, every
		/// dimension is emptied and its previous value is recorded as the load change. With an
		/// unload-all dimension, only that dimension is zeroed. Each other dimension inside the
		/// resource's capacity is filled to capacity. That fill counts as a useful visit only when
		/// the load was below capacity, and its load change stays 0. Dimensions beyond the capacity
		/// array are left as they are.
		/// </summary>
		public static double[] ClampLoadToCapacity(IResource curResource, INode node, double[] curResourceLoad, EvaluatedNodeDataHolder curEvaluatedNodeDataHolder)
		{
			bool visitationUseful = false;
			bool unloadAll = false;
			double[] loadChange = new double[curResourceLoad.Length];
			for (int i = 0; i < curResourceLoad.Length; i++)
			{
				if (node.isUnloadAll())
				{
					visitationUseful = true;
					unloadAll = true;
					loadChange[i] = curResourceLoad[i];
					curResourceLoad[i] = 0.0;
				}
				else
				{
					if (i == node.getUnloadAllDimension() && curResource.getCapacity().Length > i)
					{
						curResourceLoad[node.getUnloadAllDimension()] = 0.0;
						visitationUseful = true;
						unloadAll = true;
						continue;
					}
					else
					{
						if (curResource.getCapacity().Length <= i)
						{
							continue;
						}
						if (curResourceLoad[i] < curResource.getCapacity()[i])
						{
							visitationUseful = true;
						}
					}
					curResourceLoad[i] = curResource.getCapacity()[i];
				}
			}
			curEvaluatedNodeDataHolder.setHasCapacityMeaning(true);
			curEvaluatedNodeDataHolder.setCapacityVisitationUseful(visitationUseful);
			curEvaluatedNodeDataHolder.setHasCapacityOverloadOrUnderload(false);
			curEvaluatedNodeDataHolder.setIsUnloadAll(unloadAll);
			curEvaluatedNodeDataHolder.setCurVisitorLoadChange(loadChange);
			return curResourceLoad;
		}

		public void SetCostAssessor(IEntityCostAssessor assessor)
		{
			costAssessor = assessor;
		}

		public IEntityCostAssessor GetCostAssessor()
		{
			return costAssessor;
		}

		public void SetOptimization(IOptimization optimization)
		{
			this.optimization = optimization;
		}

		/// <summary>
		/// Returns an empty Optional while no optimization has been set.
		/// </summary>
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/framework/body/IOptimization;>;")]
		public Optional GetOptionalOptimization()
		{
			return Optional.ofNullable(optimization);
		}

		/// <summary>
		/// Computes arrival, idle time, departure and early, late or in-time status for the node,
		/// and fills curHolder. prevHolder and prevElement carry the previous stop's idle time.
		/// When resultRequested is set and this is not a test call, the previous element's stored
		/// detail item is also edited.
		/// </summary>
		public EvaluatedNodeDataHolder CalculateNodeTiming(IPropertyProvider pp, ILogicEntityRoute route, double curDistance, long curTravelTime, IOptimizationElement prevElement, EvaluatedNodeDataHolder prevHolder, INode node, EvaluatedNodeDataHolder curHolder, long curAbsoluteRouteClockTime, bool isFirstNode, bool resultRequested, bool isCallFromTestDataHolder)
		{
			// The unadjusted travel time and distance are kept so that the keep-zero-drive option
			// can report them at the end.
			long originalTravelTime = curTravelTime;
			double originalDistance = curDistance;
			long arrivalTime = curAbsoluteRouteClockTime + curTravelTime;
			// For the first node, the start-shift hook and the additional start offset both push
			// arrival later; the additional offset is added to flex usage again near the end.
			if (isFirstNode)
			{
				Optional routeStartShiftMillisHook = route.getRouteStartShiftMillisHook();
				if (routeStartShiftMillisHook.isPresent())
				{
					arrivalTime += ((Long)routeStartShiftMillisHook.get()).longValue();
				}
			}
			if (isFirstNode)
			{
				Optional additionalRouteStartOffset = route.getAdditionalRouteStartOffset();
				if (additionalRouteStartOffset.isPresent())
				{
					arrivalTime += ((Long)additionalRouteStartOffset.get()).longValue();
				}
			}
			bool movingEventNodes = pp.getPropertyProviderHelper().isMovingEventNodes();
			bool keepZeroDrive = pp.getPropertyProviderHelper().isKeepZeroDriveForEventNodes();
			// When the previous element has no real location and ends with idle time, that idle is
			// spent driving toward this node instead of waiting. This moves this node's arrival
			// earlier.
			if (movingEventNodes && prevHolder != null && prevElement != null && !prevElement.hasRealGeoLocation() && prevHolder.getIdleTime() > 0L)
			{
				bool exchangeIdleForDriving = true;
				if (prevElement is EventNode)
				{
					exchangeIdleForDriving = ((EventNode)prevElement).isPartialExchangeIdleForDrivingTime();
				}
				bool unlocatedIdleTime = pp.getPropertyProviderHelper().isUnlocatedIdleTime();
				// Idle covers the whole drive. Example: idle 600 and travel 200 move arrival back
				// by 200, leave the previous item with 400 idle, and give this node zero travel
				// and distance. When idle equals travel, neither branch runs.
				if (prevHolder.getIdleTime() > curTravelTime)
				{
					arrivalTime -= curTravelTime;
					if (resultRequested && !isCallFromTestDataHolder)
					{
						// The stored detail item is edited only if its idle still equals the
						// holder's idle, which keeps results from another evaluation untouched.
						LogicRouteElementDetailItem prevDetailItem = (LogicRouteElementDetailItem)route.getRouteElementsDetailController().getElementDetails(prevElement);
						bool idleMatches = prevDetailItem.getIdleTime() == prevHolder.getIdleTime();
						if (idleMatches)
						{
							if (!unlocatedIdleTime)
							{
								prevDetailItem.setArrivalTime(prevDetailItem.getArrivalTime() + curTravelTime);
							}
							prevDetailItem.setIdleTime(prevDetailItem.getIdleTime() - curTravelTime);
							if (!keepZeroDrive)
							{
								prevDetailItem.setTransitionTime(curTravelTime);
								prevDetailItem.setDistance2prevElement(curDistance);
							}
							prevDetailItem.setOriginalTransitionTime(curTravelTime);
						}
					}
					if (!keepZeroDrive)
					{
						curHolder.setCorrectionTransitionTime(curTravelTime);
					}
					curHolder.setCorrectionIdleTime(-curTravelTime);
					curTravelTime = 0L;
					curDistance = 0.0;
				}
				else if (prevHolder.getIdleTime() < curTravelTime && exchangeIdleForDriving)
				{
					arrivalTime -= prevHolder.getIdleTime();
					double idleShare = 0.0;
					if (curTravelTime > 0.0)
					{
						idleShare = prevHolder.getIdleTime() / (double)curTravelTime;
					}
					if (resultRequested && !isCallFromTestDataHolder)
					{
						LogicRouteElementDetailItem prevDetailItem = (LogicRouteElementDetailItem)route.getRouteElementsDetailController().getElementDetails(prevElement);
						bool idleMatches = prevDetailItem.getIdleTime() == prevHolder.getIdleTime();
						if (idleMatches)
						{
							if (!unlocatedIdleTime)
							{
								prevDetailItem.setArrivalTime(prevDetailItem.getArrivalTime() + prevDetailItem.getIdleTime());
							}
							if (!keepZeroDrive)
							{
								prevDetailItem.setTransitionTime(prevDetailItem.getIdleTime());
								prevDetailItem.setDistance2prevElement(curDistance * idleShare);
							}
							prevDetailItem.setOriginalTransitionTime(prevDetailItem.getIdleTime());
							prevDetailItem.setIdleTime(0L);
						}
					}
					if (!keepZeroDrive)
					{
						curHolder.setCorrectionTransitionTime(prevHolder.getIdleTime());
					}
					curHolder.setCorrectionIdleTime(-prevHolder.getIdleTime());
					curTravelTime -= prevHolder.getIdleTime();
					curDistance *= 1.0 - idleShare;
				}
			}
			// The joint visit duration applies only when the node uses it, the distance is within
			// the configured radius and the node is not the first one.
			long visitDuration = (!(curDistance > pp.getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter()) && node.isUseJointVisitDuration() && !isFirstNode) ? node.getJointVisitDurationMillis(route) : node.getVisitDurationMillis(route);
			bool waitOnEarlyArrival = node.isWaitOnEarlyArrival();
			// A node that does not wait on early arrival may still wait if the holder marks it as
			// a first node and its first-node waiting flag is set.
			bool mayWait = waitOnEarlyArrival;
			if (!waitOnEarlyArrival && curHolder.isFirstNode())
			{
				mayWait = node.isWaitOnEarlyArrivalFirstNode();
			}
			bool dutyHoursIncludeVisitDuration = node.isDutyHoursIncludesVisitDuration();
			bool inTime = false;
			long departureTime = 0L;
			long earlyDepartureTime = 0L;
			long lateDepartureTime = 0L;
			int earlyIndex = 0;
			int hoursIndex = 0;
			int lateIndex = 0;
			int chosenIndex = 0;
			// Both deviations start at the long maximum so the first early or late window always
			// replaces them.
			long lateDeviation = long.MaxValue;
			long earlyDeviation = long.MaxValue;
			long idleTime = 0L;
			// Windows are checked in list order. The first one that fits without waiting ends the
			// loop; otherwise the best early and best late candidates are remembered with their
			// indices.
			Iterator dutyHoursIterator = ((IOptimizationElement)node).getDutyHours().iterator();
			while (dutyHoursIterator.hasNext())
			{
				IDutyHours dutyHours = (IDutyHours)dutyHoursIterator.next();
				long hoursBeginInMillis = dutyHours.getTimeWindow().getHoursBeginInMillis();
				long hoursEndInMillis = dutyHours.getTimeWindow().getHoursEndInMillis();
				// A positive start margin means arrival is after the window begins. A positive end
				// margin means the visit finishes before the window ends.
				long startMargin = arrivalTime - hoursBeginInMillis;
				long endMargin = hoursEndInMillis - (arrivalTime + visitDuration);
				long pillarAfterHoursTime = 0L;
				Optional maxPillarAfterHoursTime = route.getMaxPillarAfterHoursTime();
				if (node.isPillarNode() && maxPillarAfterHoursTime.isPresent())
				{
					pillarAfterHoursTime = ((Long)maxPillarAfterHoursTime.get()).longValue();
				}
				long pillarStartReduction = 0L;
				long nodeStartReduction = 0L;
				long appliedStartReduction = 0L;
				// A first node that would overrun the window end may have its route start pulled
				// earlier. At most one of the pillar or non-pillar reductions is non-zero, since
				// each depends on the pillar flag. Example: start margin 300, end margin -100 and
				// a reduction of 500 apply 300, giving margins 0 and 200.
				if (endMargin < 0L && startMargin >= endMargin && isFirstNode)
				{
					Optional maxRouteStartReductionTimeMillisPillar = route.getMaxRouteStartReductionTimeMillisPillar();
					if (node.isPillarNode() && maxRouteStartReductionTimeMillisPillar.isPresent())
					{
						pillarStartReduction = ((Long)maxRouteStartReductionTimeMillisPillar.get()).longValue();
					}
					Optional maxRouteStartReductionTimeMillis = route.getMaxRouteStartReductionTimeMillis();
					if (!node.isPillarNode() && maxRouteStartReductionTimeMillis.isPresent())
					{
						nodeStartReduction = ((Long)maxRouteStartReductionTimeMillis.get()).longValue();
					}
					if (pillarStartReduction > 0L)
					{
						appliedStartReduction = ((pillarStartReduction >= startMargin) ? startMargin : pillarStartReduction);
						endMargin += appliedStartReduction;
						startMargin -= appliedStartReduction;
					}
					if (nodeStartReduction > 0L)
					{
						appliedStartReduction = ((nodeStartReduction >= startMargin) ? startMargin : nodeStartReduction);
						endMargin += appliedStartReduction;
						startMargin -= appliedStartReduction;
					}
				}
				// Waiting is allowed only when the route stop time is not before the window begin,
				// less any pillar after-hours allowance.
				bool routeStopsAfterHoursBegin = route.getRouteStopTime() >= hoursBeginInMillis - pillarAfterHoursTime;
				long waitTime;
				// The start reduction is taken back out, and the early amount becomes wait time
				// that also uses up end margin. Example: arriving 200 early with end margin 1000
				// gives a wait of 200 and an end margin of 800.
				if (mayWait && startMargin < 0L && routeStopsAfterHoursBegin)
				{
					endMargin -= appliedStartReduction;
					startMargin += appliedStartReduction;
					endMargin += startMargin;
					waitTime = -startMargin;
					startMargin = 0L;
				}
				else
				{
					waitTime = 0L;
				}
				// Only a window reached without waiting counts as in time. Deviations are recorded
				// after the start reduction is removed from the margins.
				if (startMargin >= 0L && endMargin >= 0L && 0L == waitTime)
				{
					endMargin -= appliedStartReduction;
					startMargin += appliedStartReduction;
					inTime = true;
					lateDeviation = -endMargin;
					earlyDeviation = -startMargin;
					chosenIndex = hoursIndex;
					idleTime = waitTime;
					departureTime = arrivalTime + visitDuration + idleTime;
					break;
				}
				endMargin -= appliedStartReduction;
				startMargin += appliedStartReduction;
				inTime = false;
				bool isLateHere = endMargin < 0L;
				bool isEarlyHere = startMargin < 0L || waitTime > 0L;
				// A late candidate replaces the stored one when its lateness plus wait is smaller
				// than the stored lateness plus the current idle time. idleTime is shared by the
				// early and late candidate tracking.
				if (-endMargin + waitTime < lateDeviation + idleTime && isLateHere)
				{
					lateDeviation = -endMargin;
					lateIndex = hoursIndex;
					if (waitTime > 0L)
					{
						idleTime = waitTime;
					}
					lateDepartureTime = arrivalTime + visitDuration + idleTime;
				}
				if (-startMargin + waitTime < earlyDeviation + idleTime && isEarlyHere)
				{
					earlyDeviation = -startMargin;
					earlyIndex = hoursIndex;
					if (waitTime > 0L)
					{
						idleTime = waitTime;
					}
					earlyDepartureTime = arrivalTime + visitDuration + idleTime;
				}
				hoursIndex++;
			}
			// With no fitting window, the smaller deviation decides, ties go to early, and the
			// other deviation is reset to 0.
			if (inTime)
			{
				curHolder.setIsLate(false);
				curHolder.setIsEarly(false);
				curHolder.setIsInTime(true);
			}
			else if (earlyDeviation <= lateDeviation)
			{
				chosenIndex = earlyIndex;
				departureTime = earlyDepartureTime;
				lateDeviation = 0L;
				curHolder.setIsLate(false);
				curHolder.setIsEarly(true);
				curHolder.setIsInTime(false);
			}
			else
			{
				chosenIndex = lateIndex;
				departureTime = lateDepartureTime;
				earlyDeviation = 0L;
				curHolder.setIsLate(true);
				curHolder.setIsEarly(false);
				curHolder.setIsInTime(false);
			}
			curHolder.setNode(node);
			curHolder.setChoosenOpeningHourIndex(chosenIndex);
			curHolder.setChoosenWorkingHoursIndex(route.getCurrentVisitingResourceWorkingHoursIndex());
			curHolder.setLateDeviation(lateDeviation);
			curHolder.setEarlyDeviation(earlyDeviation);
			curHolder.setIdleTime(idleTime);
			curHolder.setDepartureTime(departureTime);
			curHolder.setProductiveVisitDuration(visitDuration);
			curHolder.setArrivalTime(arrivalTime);
			// A first node that is early and idling may use flex time to start later. Example:
			// idle 300 and flex 500 move arrival 300 later and make the node in time. Idle 800 and
			// flex 500 move arrival 500 later and leave 300 idle while the node stays early.
			if (isFirstNode)
			{
				Optional flexTimeMillis = route.getFlexTimeMillis();
				if (flexTimeMillis.isPresent() && ((Long)flexTimeMillis.get()).longValue() > 0L && curHolder.isEarly() && idleTime > 0L)
				{
					long flexTime = ((Long)flexTimeMillis.get()).longValue();
					long remainingIdleTime = idleTime - flexTime;
					if (remainingIdleTime <= 0L)
					{
						curHolder.setArrivalTime(curHolder.getArrivalTime() + idleTime);
						curHolder.setFlexTimeUsage(idleTime);
						curHolder.setIdleTime(0L);
						curHolder.setIsEarly(false);
						curHolder.setIsInTime(true);
					}
					else
					{
						curHolder.setArrivalTime(curHolder.getArrivalTime() + flexTime);
						curHolder.setFlexTimeUsage(flexTime);
						curHolder.setIdleTime(remainingIdleTime);
					}
				}
			}
			// Mode 0 means no reduction limits, 1 only the node limit, 2 both limits, and 3 only
			// the pillar limit.
			int reductionMode = 0;
			bool hasStartReduction = route.getMaxRouteStartReductionTimeMillis().isPresent();
			bool hasPillarStartReduction = route.getMaxRouteStartReductionTimeMillisPillar().isPresent();
			if (hasStartReduction && !hasPillarStartReduction)
			{
				reductionMode = 1;
			}
			else if (hasStartReduction && hasPillarStartReduction)
			{
				reductionMode = 2;
			}
			else if (!hasStartReduction && hasPillarStartReduction)
			{
				reductionMode = 3;
			}
			Optional maxStartReduction = Optional.empty();
			Optional reductionOnlyForDriving = Optional.empty();
			bool applyReduction = false;
			bool applyNodeReduction = false;
			bool applyPillarReduction = false;
			// In mode 1 only the first node is considered, always with the node limit. The pillar
			// and node flags merely record which kind of node it is.
			if (reductionMode == 1)
			{
				if (isFirstNode)
				{
					maxStartReduction = route.getMaxRouteStartReductionTimeMillis();
					reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDriving();
				}
				applyReduction = isFirstNode;
				if (node.isPillarNode())
				{
					if (applyReduction)
					{
						applyPillarReduction = true;
					}
				}
				else if (applyReduction)
				{
					applyNodeReduction = true;
				}
			}
			// In modes 2 and 3, a reduction also applies to the first pillar, or, on routes with
			// pillars, to the first non-optimizable element (else the first optimizable one). In
			// mode 3 a non-pillar node fetches no limit, so it falls into the unlimited branch
			// below.
			if (reductionMode == 2 || reductionMode == 3)
			{
				if (isFirstNode && !node.isPillarNode())
				{
					applyReduction = true;
					applyNodeReduction = true;
				}
				else if (isFirstNode && node.isPillarNode())
				{
					applyReduction = true;
					applyPillarReduction = true;
				}
				else if (!isFirstNode && !node.isPillarNode() && route.hasRoutePillars())
				{
					if (!route.getRouteNoneOptimizableElements().isEmpty())
					{
						bool isFirstElement = route.getRouteNoneOptimizableElements().get(0).Equals(node);
						applyReduction = isFirstElement;
						applyNodeReduction = isFirstElement;
					}
					else if (!route.getRouteOptimizableElements().isEmpty())
					{
						bool isFirstElement = route.getRouteOptimizableElements().get(0).Equals(node);
						applyReduction = isFirstElement;
						applyNodeReduction = isFirstElement;
					}
				}
				else if (!isFirstNode && node.isPillarNode())
				{
					bool isFirstPillar = route.getRoutePillars().get(0).Equals(node);
					applyReduction = isFirstPillar;
					applyPillarReduction = isFirstPillar;
				}
				if (applyReduction)
				{
					if (reductionMode == 2)
					{
						if (applyNodeReduction)
						{
							maxStartReduction = route.getMaxRouteStartReductionTimeMillis();
							reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDriving();
						}
						else if (applyPillarReduction)
						{
							maxStartReduction = route.getMaxRouteStartReductionTimeMillisPillar();
							reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDrivingPillar();
						}
					}
					if (reductionMode == 3 && applyPillarReduction)
					{
						maxStartReduction = route.getMaxRouteStartReductionTimeMillisPillar();
						reductionOnlyForDriving = route.isReductionTimeOnlyUsedForDrivingPillar();
					}
				}
			}
			long whiteSpaceIdleTime = 0L;
			// The route start used for offsets includes the start-shift hook, matching the shift
			// added to first-node arrival.
			long routeStartTime = route.getRouteStartTime() + ((Long)route.getRouteStartShiftMillisHook().orElse(Long.valueOf(0L))).longValue();
			if (applyReduction)
			{
				// For a later node with a limit, white-space idle is the part of this stop's
				// timing that the start reduction cannot absorb. Example with reduction only for
				// driving: offset 1000, travel 700 and limit 500 give 200. Offset -300 with travel
				// 400 gives 300.
				if (!isFirstNode && maxStartReduction.isPresent())
				{
					long arrivalOffset = curHolder.getArrivalTime() - routeStartTime;
					bool onlyForDriving = true;
					long maxReductionTime = ((Long)maxStartReduction.get()).longValue();
					if (reductionOnlyForDriving.isPresent())
					{
						onlyForDriving = ((Boolean)reductionOnlyForDriving.get()).booleanValue();
					}
					if (onlyForDriving)
					{
						if (arrivalOffset >= 0L && curTravelTime <= maxReductionTime)
						{
							whiteSpaceIdleTime = 0L;
						}
						else if (arrivalOffset >= 0L && curTravelTime > maxReductionTime)
						{
							whiteSpaceIdleTime = curTravelTime - maxReductionTime;
						}
						else if (arrivalOffset < 0L && curTravelTime <= maxReductionTime)
						{
							whiteSpaceIdleTime = -arrivalOffset;
						}
						else if (arrivalOffset < 0L && curTravelTime > maxReductionTime)
						{
							long excessTravelTime = curTravelTime - maxReductionTime;
							whiteSpaceIdleTime = -arrivalOffset + excessTravelTime;
						}
					}
					else
					{
						// When the reduction is not only for driving, the start of this leg is
						// measured against route start. Leaving 800 before start with a limit of
						// 500 gives 300 of white space.
						long leaveOffset = curHolder.getArrivalTime() - curTravelTime - routeStartTime;
						if (-leaveOffset <= maxReductionTime)
						{
							whiteSpaceIdleTime = 0L;
						}
						else if (-leaveOffset > maxReductionTime)
						{
							whiteSpaceIdleTime = -leaveOffset - maxReductionTime;
						}
					}
				}
				else if (!isFirstNode)
				{
					long leaveOffset = curHolder.getArrivalTime() - curTravelTime - routeStartTime;
					if (leaveOffset < 0L)
					{
						whiteSpaceIdleTime = -leaveOffset;
					}
				}
				// White space pushes arrival later. It uses up idle time and early deviation on an
				// early node, and it adds to late deviation on a late node.
				if (whiteSpaceIdleTime > 0L)
				{
					long previousEarlyDeviation = curHolder.getEarlyDeviation();
					long previousIdleTime = curHolder.getIdleTime();
					if (curHolder.isEarly())
					{
						long remainingIdleTime = previousIdleTime - whiteSpaceIdleTime;
						if (remainingIdleTime > 0L)
						{
							curHolder.setIdleTime(remainingIdleTime);
							curHolder.setIsIdling(true);
						}
						else
						{
							curHolder.setIdleTime(0L);
							curHolder.setIsIdling(false);
							curHolder.setIsInTime(true);
						}
						long remainingEarlyDeviation = previousEarlyDeviation - whiteSpaceIdleTime;
						if (remainingEarlyDeviation > 0L)
						{
							curHolder.setEarlyDeviation(remainingEarlyDeviation);
							curHolder.setIsEarly(true);
						}
						else
						{
							curHolder.setEarlyDeviation(0L);
							curHolder.setIsEarly(false);
							curHolder.setIsInTime(true);
						}
					}
					if (curHolder.isLate())
					{
						long increasedLateDeviation = curHolder.getLateDeviation() + whiteSpaceIdleTime;
						if (increasedLateDeviation <= 0L)
						{
							curHolder.setLateDeviation(0L);
							curHolder.setIsLate(false);
							curHolder.setIsInTime(true);
						}
						else
						{
							curHolder.setLateDeviation(increasedLateDeviation);
						}
					}
					curHolder.setArrivalTime(curHolder.getArrivalTime() + whiteSpaceIdleTime);
					curHolder.setWhiteSpaceIdleTime(whiteSpaceIdleTime);
					// Departure moves only by white space beyond the old idle time. Example: idle
					// 100 and white space 300 push departure 200 later. With no idle, departure
					// moves by the full white space; if idle remains, departure stays put.
					if (previousIdleTime > 0L && curHolder.getIdleTime() == 0L)
					{
						long uncoveredIdleTime = previousIdleTime - whiteSpaceIdleTime;
						if (uncoveredIdleTime < 0L)
						{
							curHolder.setDepartureTime(curHolder.getDepartureTime() - uncoveredIdleTime);
						}
					}
					if (previousIdleTime == 0L)
					{
						curHolder.setDepartureTime(curHolder.getDepartureTime() + whiteSpaceIdleTime);
					}
				}
				// A first node may move earlier toward its window begin. The limit is the time
				// since route start, or the lateness when the reduction is not only for driving,
				// and the configured maximum also caps it. Example: offset 3000, reducible time
				// 5000 and maximum 2500 apply 2500. The integer division requires a shift of at
				// least 2000.
				if (isFirstNode && maxStartReduction.isPresent() && ((Long)maxStartReduction.get()).longValue() > 0L)
				{
					long maxReductionTime = ((Long)maxStartReduction.get()).longValue();
					long hoursBeginOffset = curHolder.getArrivalTime() - ((IDutyHours)((IOptimizationElement)node).getDutyHours().get(chosenIndex)).getTimeWindow().getHoursBeginInMillis();
					long reducibleTime = curHolder.getArrivalTime() - routeStartTime;
					bool onlyForDriving = true;
					if (reductionOnlyForDriving.isPresent())
					{
						onlyForDriving = ((Boolean)reductionOnlyForDriving.get()).booleanValue();
					}
					if (!onlyForDriving)
					{
						long currentLateDeviation = curHolder.getLateDeviation();
						if (currentLateDeviation > maxReductionTime)
						{
							reducibleTime = maxReductionTime;
						}
						else
						{
							reducibleTime = currentLateDeviation;
						}
					}
					long possibleShift = (hoursBeginOffset < reducibleTime) ? hoursBeginOffset : reducibleTime;
					if (possibleShift / 1000L > 1L)
					{
						long appliedShift;
						if (possibleShift - maxReductionTime <= 0L)
						{
							appliedShift = possibleShift;
						}
						else
						{
							appliedShift = maxReductionTime;
						}
						curHolder.setArrivalTime(curHolder.getArrivalTime() - appliedShift);
						curHolder.setFlexTimeUsage(-appliedShift);
						curHolder.setDepartureTime(curHolder.getDepartureTime() - appliedShift);
						if (curHolder.isLate())
						{
							long reducedLateDeviation = curHolder.getLateDeviation() - appliedShift;
							if (reducedLateDeviation <= 0L)
							{
								curHolder.setLateDeviation(0L);
								curHolder.setIsLate(false);
								curHolder.setIsInTime(true);
							}
							else
							{
								curHolder.setLateDeviation(reducedLateDeviation);
							}
						}
					}
				}
			}
			// When duty hours need not cover the visit itself, the visit duration is forgiven from
			// the lateness.
			if (!dutyHoursIncludeVisitDuration && curHolder.isLate())
			{
				if (curHolder.getLateDeviation() <= visitDuration)
				{
					curHolder.setLateDeviation(0L);
					curHolder.setIsLate(false);
					curHolder.setIsEarly(false);
					curHolder.setIsInTime(true);
				}
				else
				{
					curHolder.setLateDeviation(curHolder.getLateDeviation() - visitDuration);
				}
			}
			if (curHolder.getIdleTime() > 0L)
			{
				curHolder.setIsIdling(true);
			}
			// Deviations under 500 clear the early or late flag, after which a node that is
			// neither early nor late is marked in time.
			if (curHolder.isLate() && curHolder.getLateDeviation() < 500L)
			{
				curHolder.setIsLate(false);
			}
			if (curHolder.isEarly() && curHolder.getEarlyDeviation() < 500L)
			{
				curHolder.setIsEarly(false);
			}
			if (!curHolder.isEarly() && !curHolder.isLate())
			{
				curHolder.setIsInTime(true);
			}
			// Pillar nodes may forgive lateness up to the smaller of the connection margin and the
			// travel time. A larger lateness is reduced only when partial application is enabled,
			// and the node is shifted earlier by the forgiven amount only when element shifting is
			// enabled.
			if (node is IPillarTimeWindowGeoNode && curHolder.isLate())
			{
				IPillarTimeWindowGeoNode pillarTimeWindowGeoNode = (IPillarTimeWindowGeoNode)node;
				Optional connectionRelatedLateMargin = pillarTimeWindowGeoNode.getConnectionRelatedLateMargin(curTravelTime);
				if (connectionRelatedLateMargin.isPresent())
				{
					long connectionMargin = ((Long)connectionRelatedLateMargin.get()).longValue();
					long usableMargin = (connectionMargin < curTravelTime) ? connectionMargin : curTravelTime;
					bool applyPartialMargin = pillarTimeWindowGeoNode.isApplyPartialConnectionRelatedLateMargin();
					long appliedMargin = 0L;
					if (curHolder.getLateDeviation() <= usableMargin)
					{
						appliedMargin = curHolder.getLateDeviation();
						curHolder.setLateDeviation(0L);
						curHolder.setIsLate(false);
						curHolder.setIsEarly(false);
						curHolder.setIsInTime(true);
					}
					else if (curHolder.getLateDeviation() > usableMargin && applyPartialMargin)
					{
						curHolder.setLateDeviation(curHolder.getLateDeviation() - usableMargin);
						appliedMargin = usableMargin;
					}
					if (pillarTimeWindowGeoNode.isDoElementShiftConnectionRelatedLateMargin())
					{
						curHolder.setArrivalTime(curHolder.getArrivalTime() - appliedMargin);
						curHolder.setDepartureTime(curHolder.getDepartureTime() - appliedMargin);
						curTravelTime -= appliedMargin;
					}
				}
			}
			// With keep-zero-drive, the reported transition is the original leg, even if idle was
			// exchanged for driving above.
			if (keepZeroDrive)
			{
				curHolder.setTransitionDistance(originalDistance);
				curHolder.setTransitionTime(originalTravelTime);
			}
			else
			{
				curHolder.setTransitionDistance(curDistance);
				curHolder.setTransitionTime(curTravelTime);
			}
			// Flex usage also counts the additional start offset added to arrival at the top,
			// whatever the flex and reduction steps stored before.
			if (isFirstNode)
			{
				Optional additionalRouteStartOffset = route.getAdditionalRouteStartOffset();
				if (additionalRouteStartOffset.isPresent())
				{
					curHolder.setFlexTimeUsage(curHolder.getFlexTimeUsage() + ((Long)additionalRouteStartOffset.get()).longValue());
				}
			}
			return curHolder;
		}

		/// <summary>
		/// Returns its argument unchanged.
		/// </summary>
		public long IdentityMillis(long millis)
		{
			return millis;
		}

		/// <summary>
		/// Applies the node's load to the route's current visitor. Nothing happens when no load is
		/// tracked or the resource has no capacity. Unload-all nodes go through
		/// ClampLoadToCapacity, with the result written back to the controller. Nodes with a load
		/// go through the route overload, which takes the resource and capacities from the route
		/// and writes the new load back itself.
		/// </summary>
		public void ApplyNodeLoadChange(ILogicEntityRoute route, INode node, EvaluatedNodeDataHolder curEvaluatedTimeWindowDataHolder)
		{
			double[] curVisitorLoad = ((IJoinedDetailController)route.getJoinedDetailController()).getCurVisitorLoad();
			IResource currentVisitingResource = route.getCurrentVisitingResource();
			if (curVisitorLoad == null || currentVisitingResource.getCapacity() == null)
			{
				return;
			}
			bool unloadAll = node.isUnloadAll() || node.getUnloadAllDimension() >= 0;
			bool hasLoad = node.getLoad() != null;
			if (unloadAll)
			{
				((IJoinedDetailController)route.getJoinedDetailController()).setCurVisitorLoad(ClampLoadToCapacity(route.getCurrentVisitingResource(), node, curVisitorLoad, curEvaluatedTimeWindowDataHolder));
			}
			else if (hasLoad)
			{
				ComputeNodeCapacity(route, null, null, node, curVisitorLoad, curEvaluatedTimeWindowDataHolder);
			}
		}

		/// <summary>
		/// Route-less overload: the caller must supply capacities and the resource. The load array
		/// and holder are updated, no controller is touched, and the possibly degraded capacities
		/// come back only as the return value.
		/// </summary>
		public static double[] ComputeNodeCapacity(double[] curCapacities, IResource curResource, INode node, double[] curResourceLoad, EvaluatedNodeDataHolder curEvaluatedNodeDataHolder)
		{
			return ComputeNodeCapacity(null, curCapacities, curResource, node, curResourceLoad, curEvaluatedNodeDataHolder);
		}

		/// <summary>
		/// Route overload: passes null capacities and resource because the core method reads both
		/// from the route.
		/// </summary>
		private static double[] ComputeNodeCapacity(ILogicEntityRoute route, INode node, double[] curResourceLoad, EvaluatedNodeDataHolder curEvaluatedNodeDataHolder)
		{
			return ComputeNodeCapacity(route, null, null, node, curResourceLoad, curEvaluatedNodeDataHolder);
		}
	}
}

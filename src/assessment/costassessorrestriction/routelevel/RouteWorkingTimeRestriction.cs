/*
 * Scores one route's working time and records the results on the route's cost-and-violation
 * controller. invokeRestriction reads maximum working hours, productive time and total route time.
 * From these it adds a base time cost (stretched for overnight stays), a working-time-balance
 * cost, a utilization cost and, for a route with zero route time, an unused-time cost. When route
 * time exceeds the maximum by more than the tolerance, it also counts a violation and adds an
 * overtime cost with an exponential term. Every helper scales its value by weights read from the
 * shared property provider, and each total passes through the cost adjuster before it is booked.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel
{
	[Implements(new string[]
	{
		"com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction"
	})]
	[SourceFile(null)]
	public class RouteWorkingTimeRestriction : java.lang.Object, IEntityCostAssessorRouteRestriction, IEntityCostAssessorRestriction
	{
		// Holds the result most recently returned by invokeRestriction and is overwritten on every
		// call.
		private IEntityRestrictionResult lastResult;

		private ICostAdjuster costAdjuster;

		private IPropertyProvider propertyProvider;

		// Cap in hours on both the overtime and the unacceptable overtime used in
		// CalculateOvertimeCost, which bounds the exponential term.
		private double maxExceedingHours = 1000.0;

		// Overtime of up to this many seconds beyond the maximum working hours is not treated as a
		// violation.
		private double routeTimeToleranceSeconds = 1.0;

		// Used as a literal threshold twice: total utilization below it triggers utilization cost,
		// and a remaining productive share below it marks a route as over-utilized in the balance
		// cost.
		private const double MinTotalUtilization = 0.3;

		private const double MinEffectiveUtilization = 0.5;

		// Routes whose maximum is under one hour get no balance cost, which also keeps the
		// division by maxHours away from zero.
		private const double MinMaxHours = 1.0;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None
		})]
		public RouteWorkingTimeRestriction(IPropertyProvider propertyProvider)
		{
			// A null provider falls back to a new PropertyCatalog, so every weight lookup below
			// has a provider to read from.
			this.costAdjuster = new EntityCostAdjuster();
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None
		})]
		private static double ApproximateExp(double val)
		{
			DoubleConverter converter = default(DoubleConverter);
			// Converts a linear function of val to a long, shifts it into the upper 32 bits of a
			// 64-bit pattern and reinterprets those bits as a double; the overtime and balance
			// costs use this as their exponential growth term.
			return DoubleConverter.ToDouble(ByteCodeHelper.d2l(val * 1512775.0 + 1072632447.0) << 32, ref converter);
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
			IViolation violation = null;
			double maxHours = (double)route.getMaxWorkingHours();
			// Productive time and route time both arrive in milliseconds and are converted to
			// hours, e.g. 27,000,000 ms becomes 7.5 h.
			long productiveTimeMillis = ((IJoinedDetailController)route.getJoinedDetailController()).getCurProductiveTime();
			double productiveTimeHours = productiveTimeMillis / 1000.0 / 3600.0;
			// True when the route termination is not the very same object as the current visiting
			// resource (a reference comparison). This makes CalculateTotalTimeCost bill at least
			// the full maximum hours.
			bool hasOvernightStay = !object.ReferenceEquals(route.getRouteTermination(), route.getCurrentVisitingResource());
			double timeCost = this.CalculateTotalTimeCost(route, hasOvernightStay, maxHours);
			double overtimeCost = 0.0;
			long routeTimeMillis = route.getRouteTimeMillis();
			double routeTimeHours = routeTimeMillis / 1000.0 / 3600.0;
			// Positive when the route runs past its maximum, e.g. an 8.5 h route against an 8 h
			// maximum gives 1800 s.
			double overtimeSeconds = (routeTimeHours - maxHours) * 3600.0;
			double effectiveUtilization = 0.0;
			double totalUtilization = 0.0;
			// Both ratios stay 0 when their denominator is zero, so an empty route or a zero
			// maximum never divides by zero.
			if (routeTimeMillis > 0L)
			{
				effectiveUtilization = (double)productiveTimeMillis / (double)routeTimeMillis;
			}
			if (maxHours > 0.0)
			{
				totalUtilization = productiveTimeHours / maxHours;
			}
			timeCost = timeCost + this.CalculateWorkingTimeBalanceCost(productiveTimeHours, routeTimeHours, maxHours);
			bool withinMaxTime;
			// Overtime of 1 s or less passes; the 1800 s from the example above counts as a
			// violation.
			if (overtimeSeconds > this.routeTimeToleranceSeconds)
			{
				// The counters are incremented whether or not a result is requested; only building
				// the violation object depends on resultRequested.
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteTime(route.getRouteCostAndViolationController().getNumViolationsRouteTime() + 1);
				// The overtime helper's value is multiplied by 60 before adjustment, unlike the
				// other cost terms.
				overtimeCost = this.CalculateOvertimeCost(route, routeTimeHours, maxHours) * 60.0;
				overtimeCost = (double)this.costAdjuster.getAdjustedCost(route, overtimeCost, 1);
				if (resultRequested)
				{
					IOptimizationElement lastElement = route.getLastGeoElementWithinRoute();
					// When the termination is overridden and is not the last geo element, the last
					// element is taken instead from the route items sorted by arrival.
					if (route.hasOverriddenRouteTermination() && !object.ReferenceEquals(route.getRouteTermination(), lastElement))
					{
						List sortedItems = route.getRouteElementsDetailController().getAsSortedListByArrival();
						lastElement = ((ILogicRouteElementDetailItem)sortedItems.get(sortedItems.size() - 1)).getElement();
					}
					// A pillar node that overwrites the route termination gets the end-anchor
					// variant of the violation; any other end gets the plain max-time violation.
					if (lastElement is IPillarNode && ((IPillarNode)lastElement).isOverwritingRouteTermination())
					{
						violation = ViolationFactory.MaxTimeWithEndAnchorExceeded.copy();
					}
					else
					{
						violation = ViolationFactory.MaxTimeExceeded.copy();
					}
					double overtimeHours = routeTimeHours - maxHours;
					// Records the overtime in hours, e.g. 0.5 for an 8.5 h route on an 8 h limit.
					violation.setValue(" Overtime [h]: " + java.lang.String.valueOf(overtimeHours), java.lang.String.valueOf(overtimeHours));
				}
				withinMaxTime = false;
			}
			else
			{
				withinMaxTime = true;
			}
			// Utilization cost is charged on every call, whether the route is within or beyond its
			// maximum time.
			double utilizationCost = this.CalculateUtilizationCost(totalUtilization, effectiveUtilization);
			utilizationCost = (double)this.costAdjuster.getAdjustedCost(route, utilizationCost, 1);
			double unusedTimeCost = 0.0;
			// Applies only to a route with zero route time, so CalculateUnusedTimeCost always
			// receives 0 h and charges the whole maximum.
			if (routeTimeMillis == 0L)
			{
				unusedTimeCost = this.CalculateUnusedTimeCost(routeTimeHours, maxHours);
				unusedTimeCost = (double)this.costAdjuster.getAdjustedCost(route, unusedTimeCost, 1);
			}
			timeCost = (double)this.costAdjuster.getAdjustedCost(route, timeCost, 1);
			EntityRestrictionResult result = new EntityRestrictionResult();
			// The violation is null when there is no overtime or when no result was requested.
			result.addViolation(violation);
			// Time, utilization and unused-time cost go to the total and to the route-time cost;
			// overtime is booked separately below.
			route.getRouteCostAndViolationController().addCost(timeCost + utilizationCost + unusedTimeCost);
			route.getRouteCostAndViolationController().setCostRouteTime(route.getRouteCostAndViolationController().getCostRouteTime() + timeCost + utilizationCost + unusedTimeCost);
			if (!withinMaxTime)
			{
				// The overtime is added to the total cost and to the max-route-time cost.
				route.getRouteCostAndViolationController().addCost(overtimeCost);
				route.getRouteCostAndViolationController().setCostMaxRouteTime(route.getRouteCostAndViolationController().getCostMaxRouteTime() + overtimeCost);
			}
			this.lastResult = result;
			return this.lastResult;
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
			Modifiers.None,
			Modifiers.None,
			Modifiers.None
		})]
		private double CalculateTotalTimeCost(ILogicEntityRoute route, bool hasOvernightOvernightStay, double curRouteMaxWohHours)
		{
			// Without an overnight stay, the cost is route minutes times the total-time and
			// working-time weights. With one, route time is raised to at least the maximum hours.
			// It is then multiplied by the whole days between the end of this duty window and the
			// end of the next one, when that exceeds one. E.g. 6 h against an 8 h maximum becomes
			// 480 minutes, and a next window ending 3 days later makes it 1440 minutes.
			long routeTimeMillis = route.getRouteTimeMillis();
			if (hasOvernightOvernightStay)
			{
				int dutyHoursCount = route.getCurrentVisitingResource().getDutyHours().size();
				int dayFactor = 1;
				// No following duty window is used when the resource has at most one or this is
				// its last index; dayFactor then stays 1.
				bool isLastDutyHours = dutyHoursCount <= 1 || route.getCurrentVisitingResourceWorkingHoursIndex() >= dutyHoursCount - 1;
				if (!isLastDutyHours)
				{
					IDutyHours nextDutyHours = (IDutyHours)route.getCurrentVisitingResource().getDutyHours().get(route.getCurrentVisitingResourceWorkingHoursIndex() + 1);
					long secondsToNextEnd = java.time.Duration.between(route.getRouteDutyHours().getTimeWindow().getEnd(), nextDutyHours.getTimeWindow().getEnd()).getSeconds();
					// Integer division truncates, so 36 h gives 1 day and leaves the factor at 1.
					int days = (int)(secondsToNextEnd / 3600L / 24L);
					if (days > 1)
					{
						dayFactor = days;
					}
				}
				long maxMillis = ByteCodeHelper.d2l(curRouteMaxWohHours * 3600.0 * 1000.0);
				if (maxMillis > routeTimeMillis)
				{
					routeTimeMillis = maxMillis;
				}
				routeTimeMillis *= (long)dayFactor;
			}
			return (double)routeTimeMillis / 1000.0 / 60.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightTotalTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None,
			Modifiers.None,
			Modifiers.None
		})]
		private double CalculateOvertimeCost(ILogicEntityRoute route, double routeTimeHours, double curRouteMaxWohHours)
		{
			// The acceptable overtime comes from the global margin property, unless the resource
			// sets a non-negative value of its own, which takes precedence.
			double acceptableOvertimeSeconds = (double)this.propertyProvider.getPropertyProviderHelper().getJoptAutoFilterWorkingHoursExceedMargin();
			bool hasResourceOvertime = route.getCurrentVisitingResource().getAcceptableOvertimeSeconds() >= 0f;
			if (hasResourceOvertime)
			{
				acceptableOvertimeSeconds = (double)route.getCurrentVisitingResource().getAcceptableOvertimeSeconds();
			}
			double overtimeHours = routeTimeHours - curRouteMaxWohHours;
			double acceptableOvertimeHours = acceptableOvertimeSeconds / 3600.0;
			// E.g. 2 h of overtime with 1 h acceptable leaves 1 h unacceptable; the value is
			// negative when overtime stays within the acceptable amount.
			double unacceptableOvertimeHours = overtimeHours - acceptableOvertimeHours;
			double result;
			if (overtimeHours <= 0.0)
			{
				result = 0.0;
			}
			else
			{
				if (overtimeHours > this.maxExceedingHours)
				{
					overtimeHours = this.maxExceedingHours;
				}
				if (unacceptableOvertimeHours > this.maxExceedingHours)
				{
					unacceptableOvertimeHours = this.maxExceedingHours;
				}
				double baseCost = overtimeHours * this.propertyProvider.getPropertyProviderHelper().getjOptWeightMaxTimeExceeded() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime();
				double acceptableFactor = 0.0;
				// The linear part is a tenth of the overtime while within the acceptable amount,
				// otherwise a tenth of the acceptable amount, and zero when no overtime is
				// acceptable. For 2 h over with 1 h acceptable, the factor is 0.1.
				if (acceptableOvertimeHours > 0.0 && overtimeHours <= acceptableOvertimeHours)
				{
					acceptableFactor = overtimeHours / 10.0;
				}
				if (acceptableOvertimeHours > 0.0 && overtimeHours > acceptableOvertimeHours)
				{
					acceptableFactor = acceptableOvertimeHours / 10.0;
				}
				double exceedFactor = 0.0;
				// The exponential part applies only to unacceptable hours, converted to seconds
				// and scaled by 9E-05, so 1 h gives an argument of 0.324.
				if (unacceptableOvertimeHours > 0.0)
				{
					exceedFactor = ApproximateExp(unacceptableOvertimeHours * 9E-05 * 3600.0);
				}
				result = baseCost * acceptableFactor + baseCost * exceedFactor;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None,
			Modifiers.None,
			Modifiers.None
		})]
		private double CalculateWorkingTimeBalanceCost(double prodTimeHours, double workingHoursHours, double maxHours)
		{
			// The balance cost is skipped when its weight is zero, when there is no productive
			// time, or when the maximum is under one hour.
			bool isInactive = this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceWorkingTimeBalance() == 0f || prodTimeHours == 0.0 || maxHours < MinMaxHours;
			double result;
			if (isInactive)
			{
				result = 0.0;
			}
			else
			{
				double remainingWorkingHours = maxHours - workingHoursHours;
				double remainingProductiveHours = maxHours - prodTimeHours;
				bool isOverUtilized = false;
				// Share of the maximum not yet spent productively. Below 0.3, that is more than
				// 70% productive, the route counts as over-utilized; e.g. 6 h productive of 8 h
				// leaves 0.25.
				double remainingProductiveRatio = remainingProductiveHours / maxHours;
				if (remainingProductiveRatio < MinTotalUtilization)
				{
					isOverUtilized = true;
				}
				// Routes that already fill or exceed their maximum and are not over-utilized cost
				// nothing here.
				if (remainingWorkingHours <= 0.0 && !isOverUtilized)
				{
					result = 0.0;
				}
				else
				{
					double exponentHours = remainingWorkingHours;
					if (isOverUtilized)
					{
						// Negative remaining hours are clamped to zero before they feed both the
						// exponent and the base cost.
						if (remainingWorkingHours < 0.0)
						{
							remainingWorkingHours = 0.0;
						}
						// Over-utilized routes add half the remaining productive hours to the
						// exponent; an 8 h maximum with a 0.25 ratio adds 1 h.
						double utilizationPenaltyHours = maxHours * remainingProductiveRatio * 0.5;
						exponentHours = remainingWorkingHours + utilizationPenaltyHours;
					}
					double baseCost = remainingWorkingHours * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceWorkingTimeBalance();
					double exponentFactor = 0.0;
					if (exponentHours > 0.0)
					{
						exponentFactor = ApproximateExp(exponentHours * 9E-05 * 3600.0);
					}
					// Base cost times one plus the exponential factor, so the result scales with
					// the remaining working hours.
					result = baseCost + baseCost * exponentFactor;
				}
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None,
			Modifiers.None
		})]
		private double CalculateUnusedTimeCost(double routeTimeHours, double maxHours)
		{
			// Called only with zero route time, so an 8 h maximum gives 80 times the three
			// weights.
			return (maxHours - routeTimeHours) * 10.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceActive();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new Modifiers[]
		{
			Modifiers.None,
			Modifiers.None,
			Modifiers.None
		})]
		private double CalculateUtilizationCost(double curTotalUtilization, double curEffectiveUtilization)
		{
			double result;
			// Utilization at or above 0.3 costs nothing. Below it a linear penalty applies, plus a
			// second one when productive time is under half the route time; e.g. total 0.1 and
			// effective 0.4 give (20 + 10) times the three weights.
			if (curTotalUtilization >= MinTotalUtilization)
			{
				result = 0.0;
			}
			else
			{
				double totalUtilizationCost = (MinTotalUtilization - curTotalUtilization) * 100.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceActive();
				double effectiveUtilizationCost = 0.0;
				if (curEffectiveUtilization < 0.5)
				{
					effectiveUtilizationCost = (0.5 - curEffectiveUtilization) * 100.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceActive();
				}
				result = totalUtilizationCost + effectiveUtilizationCost;
			}
			return result;
		}
	}
}

/*
 * Scores a route's working time against the route's maximum working hours, and adds the resulting
 * costs and violation counts to the route's cost-and-violation controller. invokeRestriction first
 * takes a base time cost from ComputeTotalTimeCost. It then takes either the overtime branch
 * (ComputeOvertimePenalty, counter increments, an optional violation) or the undertime branch
 * (ComputeUndertimeCost), and may add an idle-time cost; each piece passes through the cost
 * adjuster before being summed. All weights come from the property provider, which the constructor
 * replaces with a PropertyCatalog when it is given null.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel
{
	[global::IKVM.Attributes.SourceFileAttribute("EntityCostAssessorRouteRestrictionMaxWorkingTimePreload.java")]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction"})]
	sealed public class RouteTimeRestriction : java.lang.Object, com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction, global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction
	{
		
		// Holds the result of the most recent invokeRestriction call and is overwritten on every
		// call.
		private com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult restrictionResult;
		
		private com.draravan.jopt.assessment.costadjustment.ICostAdjuster costAdjuster;
		
		private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;
		
		// Cap, in hours, on both the overtime and the part beyond the flex margin used by
		// ComputeOvertimePenalty.
		private double maxOvertimeHours = (double)1000.0;
		
		// Overtime of up to this many seconds is still scored as undertime, because
		// invokeRestriction compares with a strict greater-than.
		private double overtimeToleranceSeconds = (double)1.0F;
		
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		private static double FastExp(double val)
		{
			global::IKVM.Runtime.DoubleConverter converter = default(global::IKVM.Runtime.DoubleConverter);
			// Scales and offsets val, truncates it to a long, and shifts it into the high 32 bits.
			// The resulting 64-bit pattern is then read back as a double.
			return global::IKVM.Runtime.DoubleConverter.ToDouble(global::IKVM.Runtime.ByteCodeHelper.d2l((double)val * 1.512775E+06 + 1072632447.0) << 32, ref converter);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		private RouteTimeRestriction(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			// Every instance starts with an EntityCostAdjuster; no other adjuster is set anywhere
			// in this class.
			costAdjuster = (com.draravan.jopt.assessment.costadjustment.ICostAdjuster) new com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster();
			this.SetPropertyProvider(propertyProvider);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		private void SetPropertyProvider(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			// A null provider is replaced by a new PropertyCatalog, so the weight lookups in the
			// cost methods always have a provider to call.
			if (propertyProvider == null)
			{
				this.propertyProvider = (global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider) new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
				return ;
			}
			else
			{
				this.propertyProvider = propertyProvider;
				return ;
			}
		}
		
		private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider GetPropertyProvider()
		{
			return propertyProvider;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Lcom/draravan/jopt/" +
		   "member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costassessor/IEnt" +
		   "ityCostAssessor;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionr" +
		   "esult/IEntityRestrictionResult;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		public global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(java.util.Optional prevRouteOpt, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, bool resultRequested)
		{
			com.draravan.jopt.member.unit.violation.IViolation violation = (com.draravan.jopt.member.unit.violation.IViolation) null;
			double maxWorkingHours = (double)route.getMaxWorkingHours();
			// An overnight stay is assumed whenever the termination object is not the same
			// reference as the visiting resource; equal-valued but distinct objects still count as
			// an overnight stay.
			bool hasOvernightStay = !object.ReferenceEquals(route.getRouteTermination(), route.getCurrentVisitingResource());
			double totalTimeCost = this.ComputeTotalTimeCost(route, hasOvernightStay, maxWorkingHours);
			// Milliseconds to hours, e.g. 36,000,000 ms gives 10 h; with an 8 h maximum,
			// overTimeSeconds is 7200.
			double routeTimeHours = (double)(route.getRouteTimeMillis() / 1000.0 / 3600.0);
			double overTimeSeconds = (double)((routeTimeHours - maxWorkingHours) * 3600.0);
			double routeTimeCost;
			bool withinMaxTime;
			// The 7200 s example exceeds the 1 s tolerance and takes this branch; a route under
			// its maximum gives negative seconds and takes the else branch.
			if (overTimeSeconds > this.overtimeToleranceSeconds)
			{
				// The counters are incremented on each call, so scoring the same overtime route
				// twice counts it twice.
				route.getRouteCostAndViolationController().setNumConstraintViolations(route.getRouteCostAndViolationController().getNumConstraintViolations() + 1);
				route.getRouteCostAndViolationController().setNumViolationsRouteTime(route.getRouteCostAndViolationController().getNumViolationsRouteTime() + 1);
				// The penalty is multiplied by 60 before adjustment, the same scaling used for the
				// undertime and idle costs.
				routeTimeCost = (double)(this.ComputeOvertimePenalty(route, routeTimeHours, maxWorkingHours) * 60.0);
				routeTimeCost = (double)this.costAdjuster.getAdjustedCost(route, routeTimeCost, 1);
				if (resultRequested)
				{
					// The violation is only built when resultRequested is true; otherwise the
					// result carries a null violation even on overtime.
					violation = (com.draravan.jopt.member.unit.violation.IViolation) com.draravan.jopt.member.unit.violation.ViolationFactory.MaxTimeExceeded.copy();
					double overTimeHours = (double)(routeTimeHours - maxWorkingHours);
					violation.setValue(" Overtime [h]: " + java.lang.String.valueOf(overTimeHours), java.lang.String.valueOf(overTimeHours));
				}
				withinMaxTime = false;
			}
			else
			{
				// Within tolerance but slightly over the maximum, maxWorkingHours minus
				// routeTimeHours is negative, so this cost can come out below zero; unlike idle
				// cost, it is not clamped.
				routeTimeCost = (double)(this.ComputeUndertimeCost(routeTimeHours, maxWorkingHours) * 60.0);
				routeTimeCost = (double)this.costAdjuster.getAdjustedCost(route, routeTimeCost, 1);
				withinMaxTime = true;
			}
			double idleTimeCost = (double)0.0;
			// Pillars or non-optimizable elements trigger idle cost even on an overtime route. In
			// that case the idle formula yields a negative value, which is then clamped to zero.
			if ((routeTimeHours < maxWorkingHours && route.getRouteOptimizableElements().size() != 0) || route.getRoutePillars().size() != 0 || route.getRouteNoneOptimizableElements().size() != 0)
			{
				idleTimeCost = (double)(this.ComputeIdleTimeCost(routeTimeHours, maxWorkingHours) * 60.0);
				idleTimeCost = (double)this.costAdjuster.getAdjustedCost(route, idleTimeCost, 1);
				if (idleTimeCost < 0)
				{
					idleTimeCost = (double)0.0;
				}
				// Setting this true means an overtime route with pillars or non-optimizable
				// elements skips the max-route-time cost update below.
				withinMaxTime = true;
			}
			// The base time cost is adjusted here, after the branch costs, and is then added to
			// both cost totals.
			totalTimeCost = (double)this.costAdjuster.getAdjustedCost(route, totalTimeCost, 1);
			com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult entityRestriction;
			(entityRestriction = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult()).addViolation((com.draravan.jopt.member.unit.violation.IViolation)violation);
			// The same sum goes into the overall cost and is added on top of the running
			// route-time cost.
			route.getRouteCostAndViolationController().addCost((double)((double)(totalTimeCost + routeTimeCost) + idleTimeCost));
			route.getRouteCostAndViolationController().setCostRouteTime((double)((double)(route.getRouteCostAndViolationController().getCostRouteTime() + totalTimeCost + routeTimeCost) + idleTimeCost));
			if (!withinMaxTime)
			{
				route.getRouteCostAndViolationController().setCostMaxRouteTime((double)((double)(route.getRouteCostAndViolationController().getCostMaxRouteTime() + routeTimeCost) + idleTimeCost));
			}
			this.restrictionResult = (com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult)entityRestriction;
			return this.restrictionResult;
		}
		
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
		public void updateRoute(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		private double ComputeTotalTimeCost(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, bool hasOvernightOvernightStay, double curMaxWorkingHours)
		{
			long timeFrameMs = (long)route.getRouteTimeMillis();
			if (hasOvernightOvernightStay)
			{
				int dutyHoursCount = ((com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getDutyHours().size();
				int workingDays = 1;
				if (dutyHoursCount > 1 && route.getCurrentVisitingResourceWorkingHoursIndex() < dutyHoursCount - 1)
				{
					com.draravan.jopt.member.unit.hours.IDutyHours nextDutyHours = (com.draravan.jopt.member.unit.hours.IDutyHours)((com.draravan.jopt.member.unit.IOptimizationElement)route.getCurrentVisitingResource()).getDutyHours().get(route.getCurrentVisitingResourceWorkingHoursIndex() + 1);
					// Whole days between the end of the current duty window and the end of the
					// next one, from seconds by integer division. For example, 72 h gives 3;
					// anything under 48 h gives 1 or 0 and leaves workingDays at 1.
					int daysToNextDutyEnd = (int)(java.time.Duration.between((java.time.temporal.Temporal)route.getRouteDutyHours().getTimeWindow().getEnd(), (java.time.temporal.Temporal)nextDutyHours.getTimeWindow().getEnd()).getSeconds() / 3600L / 24L);
					if (daysToNextDutyEnd > 1)
					{
						workingDays = daysToNextDutyEnd;
					}
				}
				// The frame is stretched to at least the maximum working time. For example, a 6 h
				// route with an 8 h maximum and 3 working days gives 24 h, which is 1440 minutes
				// times the two weights.
				long maxWorkingMs = (long)global::IKVM.Runtime.ByteCodeHelper.d2l((double)curMaxWorkingHours * 3600.0 * 1000.0);
				if (maxWorkingMs > timeFrameMs)
				{
					timeFrameMs = maxWorkingMs;
				}
				timeFrameMs *= workingDays;
			}
			// Without an overnight stay, this is simply the route's minutes times the total-time
			// and working-time weights.
			return (double)((double)timeFrameMs / 1000.0 / 60.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightTotalTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		private double ComputeOvertimePenalty(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double routeTimeHours, double curMaxWorkingHours)
		{
			double flexMarginSec = (double)this.GetPropertyProvider().getPropertyProviderHelper().getJoptAutoFilterWorkingHoursExceedMargin();
			// A resource value of zero or more overrides the global margin; zero disables the flex
			// part (p1x stays 0), while a negative value keeps the global margin.
			if (((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds() >= 0)
			{
				flexMarginSec = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds();
			}
			double overTimeHours = (double)((double)routeTimeHours - (double)curMaxWorkingHours);
			double flexMarginHours = (double)(flexMarginSec / 3600.0);
			// The part of the overtime beyond the flex margin; it is positive only when overtime
			// exceeds the margin.
			double flexMarginStart = (double)(overTimeHours - flexMarginHours);
			if (overTimeHours <= 0)
			{
				return (double)0.0;
			}
			else
			{
				if (overTimeHours > this.maxOvertimeHours)
				{
					overTimeHours = (double)this.maxOvertimeHours;
				}
				if (flexMarginStart > this.maxOvertimeHours)
				{
					flexMarginStart = (double)this.maxOvertimeHours;
				}
				// Linear base, e.g. 2 h overtime times the max-time-exceeded, route-time and
				// working-time weights.
				double overTimePenalty = (double)(overTimeHours * this.propertyProvider.getPropertyProviderHelper().getjOptWeightMaxTimeExceeded() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime());
				double p1x = (double)0.0;
				// p1x is one tenth of the overtime that falls inside the margin. With a 1 h margin
				// and 2 h overtime, p1x = 0.1 and flexMarginStart = 1.
				if (flexMarginHours > 0 && overTimeHours <= flexMarginHours)
				{
					p1x = (double)(overTimeHours / 10.0);
				}
				if (flexMarginHours > 0 && overTimeHours > flexMarginHours)
				{
					p1x = (double)(flexMarginHours / 10.0);
				}
				double p0xt = (double)0.0;
				if (flexMarginStart > 0)
				{
					// Only overtime beyond the margin feeds FastExp, scaled by 9E-05 per second.
					// In the example above, the argument is 1 × 9E-05 × 3600 = 0.324.
					p0xt = (double)FastExp(flexMarginStart * 9E-05 * 3600.0);
				}
				// Both factors multiply the same linear base, so the result is overTimePenalty ×
				// (p1x + p0xt).
				double p = (double)(overTimePenalty * p1x + overTimePenalty * p0xt);
				return p;
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		private double ComputeUndertimeCost(double routeTimeHours, double maxWorkingHours)
		{
			// The hours difference times 10 and three weights is truncated toward zero to an int.
			// For example, 2 h under the maximum with all weights 1 gives 20, which the caller
			// multiplies by 60 to get 1200.
			return (double)global::IKVM.Runtime.ByteCodeHelper.d2i(((double)maxWorkingHours - (double)routeTimeHours) * 10.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceActive());
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
		private double ComputeIdleTimeCost(double routeTimeHours, double maxWorkingHours)
		{
			// This uses the same formula as ComputeUndertimeCost, so on an undertime route that
			// also qualifies for idle cost, both terms get equal pre-adjustment values.
			return (double)global::IKVM.Runtime.ByteCodeHelper.d2i(((double)maxWorkingHours - (double)routeTimeHours) * 10.0 * this.propertyProvider.getPropertyProviderHelper().getjOptWeightRouteTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime() * this.propertyProvider.getPropertyProviderHelper().getjOptWeightResourceActive());
		}
	}
}

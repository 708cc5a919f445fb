/*
 * Route filter that adds up six violation counts from the route's controller and accepts the route
 * only when the sum is zero. Two kinds of small overrun are forgiven first: distance violations
 * drop to zero within 50000 of the limit, and route-time violations drop to zero within the
 * visiting resource's acceptable overtime.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

#pragma warning disable 109

namespace com.draravan.jopt.revision.algorithm.greedy.Filter.Route2
{
	[SourceFile(null)]
	public sealed class RouteFeasibilityFilter : global::java.lang.Object, IRouteFilter
	{
		private IEntityCostAssessor costAssessor;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteFeasibilityFilter(IEntityCostAssessor ca)
		{
			costAssessor = ca;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Accepts(ILogicEntityRoute route)
		{
			int numTimewindowLateViolations = route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowLate();
			int numRouteDistanceViolations;
			if ((numRouteDistanceViolations = route.getRouteCostAndViolationController().getNumViolationsRouteDistance()) > 0)
			{
				double curDistance = ((IJoinedDetailController)route.getJoinedDetailController()).getCurDistance();
				// The kilometer limit is multiplied by 1000 to match the units of getCurDistance;
				// with a 100 km limit and a current distance of 140000, the excess is 40000, which
				// is within the 50000 tolerance, so the violations are cleared.
				double exceededDistance = curDistance - route.getMaxDistanceKilometer() * 1000d;
				if (exceededDistance <= 50000d)
				{
					numRouteDistanceViolations = 0;
				}
			}
			int numRouteTimeViolations;
			if ((numRouteTimeViolations = route.getRouteCostAndViolationController().getNumViolationsRouteTime()) > 0)
			{
				double acceptableOvertimeSeconds = (double)((IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds();
				double allowedOvertimeSeconds = acceptableOvertimeSeconds + 0f;
				// Route time is in milliseconds, so 34,200,000 ms gives 9.5 hours; against 9
				// working hours that is 1800 s of overtime, which is cleared if the resource
				// accepts at least that many seconds.
				double routeHours = route.getRouteTimeMillis() / 1000d / 3600d;
				double overtimeSeconds = (routeHours - route.getMaxWorkingHours()) * 3600d;
				if (overtimeSeconds <= allowedOvertimeSeconds)
				{
					numRouteTimeViolations = 0;
				}
			}
			int numViolationsNodeTimewindowEarly = route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowEarly();
			int numViolationsNodeType = route.getRouteCostAndViolationController().getNumViolationsNodeType();
			int numViolationsColorNodeCapacity = route.getRouteCostAndViolationController().getNumViolationsColorNodeCapacity();
			if (numRouteDistanceViolations + numRouteTimeViolations + numTimewindowLateViolations + numViolationsNodeType + numViolationsNodeTimewindowEarly + numViolationsColorNodeCapacity <= 0)
			{
				return true;
			}
			return false;
		}
	}
}

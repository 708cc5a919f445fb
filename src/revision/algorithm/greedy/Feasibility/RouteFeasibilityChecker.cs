/*
 * Decides whether a route is feasible by reading the violation counters of the route's
 * cost-and-violation controller and accepting only when their adjusted sum is zero or less.
 * Route-distance violations are forgiven when the excess over the scaled distance limit is at most
 * 50000. Route-time violations are forgiven when the overtime stays within the visiting resource's
 * acceptable overtime seconds. The other five counters (late and early time windows, node type,
 * color-node capacity, route capacity) count in full, and the route is only read.
 */
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.assessment.costassessor;
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using generics = java.util;
using lang = java.lang;

namespace com.draravan.jopt.revision.algorithm.greedy.Feasibility
{
    /// <summary>
    /// Route filter used as a yes/no gate; the instance keeps the cost assessor it was built with,
    /// while Accepts looks only at the route it is given.
    /// </summary>
    [global::IKVM.Attributes.SourceFile((string)null)]
    public sealed class RouteFeasibilityChecker : lang::Object, com.draravan.jopt.revision.algorithm.greedy.Filter.Route2.IRouteFilter
    {
        private com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public RouteFeasibilityChecker(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
        {
            costAssessor = ca;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new global::IKVM.Attributes.Modifiers[] { 0 })]
        public bool Accepts(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
        {
            int numViolationsNodeTimewindowLate = route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowLate();
            int numViolationsRouteDistance;
            // The distance counter is re-examined only when it is positive; the limit from
            // getMaxDistanceKilometer is multiplied by 1000 and compared with getCurDistance.
            // Example: a limit of 200 and a current distance of 240000 give an excess of 40000, so
            // the whole count drops to 0; at 260000 the excess is 60000 and the count stays.
            if ((numViolationsRouteDistance = route.getRouteCostAndViolationController().getNumViolationsRouteDistance()) > 0)
            {
                double curDistance = ((com.draravan.jopt.member.bucket.shared.IJoinedDetailController)route.getJoinedDetailController()).getCurDistance();
                double excessDistance = curDistance - route.getMaxDistanceKilometer() * 1000.0;
                if (excessDistance <= 50000.0)
                {
                    numViolationsRouteDistance = 0;
                }
            }

            int numViolationsRouteTime;
            double acceptableOvertimeSeconds;
            double overtimeTolerance;
            // Overtime in seconds is (route hours minus max working hours) times 3600, with the
            // hours derived from milliseconds. Example: 36,000,000 ms is 10 h; against 9 h that is
            // 3600 s, which is forgiven when the acceptable overtime is at least 3600 and counted
            // otherwise.
            if ((numViolationsRouteTime = route.getRouteCostAndViolationController().getNumViolationsRouteTime()) > 0)
            {
                acceptableOvertimeSeconds = (double)((com.draravan.jopt.member.unit.resource.IBasicResource)route.getCurrentVisitingResource()).getAcceptableOvertimeSeconds();
                overtimeTolerance = (double)(acceptableOvertimeSeconds + 0f);
                double routeHours = route.getRouteTimeMillis() / 1000.0 / 3600.0;
                double overtimeSeconds = (routeHours - route.getMaxWorkingHours()) * 3600.0;
                if (overtimeSeconds <= overtimeTolerance)
                {
                    numViolationsRouteTime = 0;
                }
            }

            int numViolationsNodeTimewindowEarly = route.getRouteCostAndViolationController().getNumViolationsNodeTimewindowEarly();
            int numViolationsNodeType = route.getRouteCostAndViolationController().getNumViolationsNodeType();
            int numViolationsColorNodeCapacity = route.getRouteCostAndViolationController().getNumViolationsColorNodeCapacity();
            int numViolationsRouteCapacity = route.getRouteCostAndViolationController().getNumViolationsRouteCapacity();
            // Any violation left after the two tolerances, of any kind, rejects the route.
            if (numViolationsRouteDistance + numViolationsRouteTime + numViolationsNodeTimewindowLate + numViolationsNodeType + numViolationsNodeTimewindowEarly + numViolationsColorNodeCapacity + numViolationsRouteCapacity <= 0)
            {
                return true;
            }
            return false;
        }
    }
}

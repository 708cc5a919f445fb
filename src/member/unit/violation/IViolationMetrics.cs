/*
 * Exposes a summary's violation figures through getters only: integer counts for each violation
 * kind, integer early and late time totals, and double costs for each penalty kind. Nothing here
 * sets a value or links one getter to another, so how totals combine is left to the
 * implementation.
 */
namespace com.draravan.jopt.member.unit.violation
{
    /// <summary>
    /// The violation counts, times and costs of a summary; each getter returns the value its name gives.
    /// </summary>
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public interface IViolationMetrics
    {
        /// <summary>
        /// No member shows whether this count is the sum of the per-kind counts below, so callers
        /// should not rely on that.
        /// </summary>
        int GetNumViolations();

        int GetNumViolationsRouteTime();

        int GetNumViolationsRouteDistance();

        int GetNumViolationsRouteCapacity();

        int GetNumViolationsNodeTimewindow();

        int GetNumViolationsNodeTimewindowEarly();

        int GetNumViolationsNodeTimewindowLate();

        int GetNumViolationsNodeType();

        int GetNumViolationsRelationships();

        /// <summary>
        /// Obsolete for both .NET and Java, as are GetCostGeoUnclustered and GetCostIMove, so calls
        /// to any of them raise deprecation warnings.
        /// </summary>
        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute]
        int GetNumViolationsDailyBreak();

        int GetNumViolationsColorNodeCapacity();

        int GetNumViolationsAfterEndAnchor();

        int GetNumViolationsMissedServiceHours();

        double GetCostMissedServiceHour();

        /// <summary>
        /// These time totals return int while every cost returns double, so fractional time cannot
        /// be reported through them, and the type gives no unit.
        /// </summary>
        int GetTotalLateTime();

        int GetTotalEarlyTime();

        double GetCostEarly();

        double GetCostLate();

        double GetCostCapacity();

        double GetCostRelationship();

        double GetCostDistance();

        double GetCostMaxRouteDistance();

        double GetCostMaxRouteTime();

        double GetCostNodeType();

        double GetCostPreferredResource();

        double GetCostRouteTime();

        double GetCostUnPreferredResource();

        double GetCostMandatoryResource();

        double GetCostBannedResource();

        double GetCostTimeCompactness();

        double GetResourceFixCost();

        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute]
        double GetCostGeoUnclustered();

        [global::System.Obsolete]
        [global::java.lang.DeprecatedAttribute]
        double GetCostIMove();

        double GetStayOutFixCost();

        double GetNodeFixCost();

        double GetCostResourceOutOfWork();

        double GetCostStayOvertime();

        double GetCostInjectedRestriction();

        double GetMiscCost();

        double GetCostColorCapacityUsage();

        double GetCostAfterEndAnchor();

        double GetCostRouteDistancePattern();

        double GetCostCapacityOverload();
    }
}

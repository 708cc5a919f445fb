using System.Collections.Generic;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit.filter.auto.filternodeconstraint;
using com.draravan.jopt.member.unit.filter.auto.reason;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node.geo;
using Xunit;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// The auto filter the genetic evolution runs as its post step, begun right behind the licence
    /// check (BehindLicence): the 8 customers around Cologne and one at Aachen that no van reaches
    /// in time.
    /// </summary>
    public class AutoFilterTests
    {
        /// <summary>
        /// Records what the optimizer reports during the run, so the tests can check which nodes
        /// were filtered, why, and which status codes came up.
        /// </summary>
        private sealed class FilterListeningOptimization : Optimization
        {
            public readonly List<INodeFilterReason> Reasons = new List<INodeFilterReason>();
            public readonly List<IInfoCode> StatusCodes = new List<IInfoCode>();

            public override void onNodeFiltering(int code, string message, java.util.List filterReasons)
            {
                // List<T> is not thread-safe, so the lock keeps concurrent callbacks from
                // interleaving their adds.
                lock (Reasons) for (int i = 0; i < filterReasons.size(); i++) Reasons.Add((INodeFilterReason)filterReasons.get(i));
            }

            public override void onStatus(IStatusEvent statusEvent)
            {
                lock (StatusCodes) StatusCodes.Add(statusEvent.getCode());
            }
        }

        /// <summary>A late-arrival constraint whose thresholds no violation quotient (at most 1) passes.</summary>
        private sealed class NeverByQuotient : LateAutoFilterConstraint
        {
            /// <summary>
            /// This is above any quotient, so neither the regular runs nor the last run filter by
            /// quotient.
            /// </summary>
            public override double getThreshold() => 2.0;

            public override double getThresholdLastRun() => 2.0;
        }

        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        /// <summary>At Aachen, an hour's drive from the vans' home, open from 08:00 on the first day
        /// (by default only for 10 minutes).</summary>
        private static TimeWindowGeoNode Aachen(string id, int openMinutes = 10)
        {
            java.util.List hours = new java.util.ArrayList();
            // This is 08:00 Berlin time on 1 March 2027. With the default 10 minutes the window
            // closes at 08:10, 600 seconds later.
            java.time.Instant opening = java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone).toInstant();
            hours.add(new OpeningHours(opening, opening.plusSeconds(60L * openMinutes), Zone));
            // Each visit takes 30 minutes.
            return new TimeWindowGeoNode(id, 50.78, 6.08, hours, java.time.Duration.ofMinutes(30), 1);
        }

        /// <summary>The default scheme with the late-arrival auto filter on; the genetic evolution
        /// runs long enough (100 generations) to reach the filter's scheduled percentages.</summary>
        private static IOptimizationResult Run(FilterListeningOptimization optimization, params string[] settings)
        {
            AlgorithmTests.AroundCologne(optimization);
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", "200");
            properties.setProperty("JOptExitCondition.JOptGenerationCount", "100");
            properties.setProperty("JOpt.SelectiveAutoFilter", "true");
            properties.setProperty("JOpt.SelectiveAutoFilter.TimeWindow.Late", "true");
            // Settings come in name/value pairs, and an odd count throws IndexOutOfRangeException.
            // They are set after the defaults, so a pair can override one, as the strict-last-run
            // test does with the late filter.
            for (int i = 0; i < settings.Length; i += 2) properties.setProperty(settings[i], settings[i + 1]);
            optimization.addElement(properties);
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization));
            return BehindLicence.Run(optimization);
        }

        /// <summary>
        /// The ids are flattened over all routes, so the count is the total of routed visits.
        /// </summary>
        private static List<string> RoutedIds(IOptimizationResult result)
        {
            List<string> ids = new List<string>();
            for (java.util.Iterator routes = result.getRoutes().iterator(); routes.hasNext();)
            {
                java.util.List items = result.getOrderedRouteItems((ILogicEntityRoute)routes.next());
                for (int i = 0; i < items.size(); i++) ids.Add(((ILogicRouteElementDetailItem)items.get(i)).getElement().getId());
            }
            return ids;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheNodeThatBreaksItsConstraint_IsFilteredOutAndReportedFirst_UnlessProtected(bool isProtected)
        {
            FilterListeningOptimization optimization = new FilterListeningOptimization();
            TimeWindowGeoNode aachen = Aachen("Aachen");
            // With protected executions the filter may not drop Aachen and reports that all nodes
            // are protected. With none, Aachen is open to filtering.
            aachen.setMinAutoFilterProtectedExecutions(isProtected ? 10 : 0);
            optimization.addElement(aachen);

            // The strict last run is off, so only the regular filter runs decide.
            List<string> routed = RoutedIds(Run(optimization, "JOpt.AutoFilter.useStrictFilterOnLastExecution", "false"));

            Assert.Equal(isProtected, routed.Contains("Aachen"));
            // The 8 Cologne customers, plus Aachen when it is kept.
            Assert.Equal(isProtected ? 9 : 8, routed.Count);
            if (isProtected)
            {
                Assert.Empty(optimization.Reasons);
                Assert.Contains(StatusCode.AUTOFILTER_ALL_NODES_PROTECTED, optimization.StatusCodes);
                return;
            }
            Assert.Equal("Aachen", optimization.Reasons[0].getNode().getId());
            Assert.Equal("LATE", optimization.Reasons[0].getDescription());
            Assert.True(optimization.Reasons[0].getQuotient() > 0.8);
        }

        [Fact]
        public void StrictLastRun_FiltersTheLateNodeTheRegularRunsKeep()
        {
            FilterListeningOptimization optimization = new FilterListeningOptimization();
            TimeWindowGeoNode aachen = Aachen("Aachen");
            java.util.List constraints = new java.util.ArrayList();
            constraints.add(new NeverByQuotient());
            aachen.setAutoFilterConstraints(constraints);
            optimization.addElement(aachen);

            // This turns the regular late filter off. With NeverByQuotient's thresholds, only the
            // strict last run, left at its default, remains to drop Aachen.
            List<string> routed = RoutedIds(Run(optimization, "JOpt.SelectiveAutoFilter.TimeWindow.Late", "false"));

            Assert.DoesNotContain("Aachen", routed);
            Assert.Single(optimization.Reasons);
            Assert.Equal("Aachen", optimization.Reasons[0].getNode().getId());
            Assert.Equal("LATE", optimization.Reasons[0].getDescription());
        }

        [Fact]
        public void JoinedCluster_KeepsItsLateNode_AndFiltersASubstitute()
        {
            FilterListeningOptimization optimization = new FilterListeningOptimization();
            TimeWindowGeoNode aachen = Aachen("Aachen");
            // 540 minutes keeps the neighbour open from 08:00 to 17:00, so only Aachen is late.
            TimeWindowGeoNode neighbour = Aachen("AachenNeighbour", 540);
            aachen.setJointVisitDuration(java.time.Duration.ofMinutes(20));
            neighbour.setJointVisitDuration(java.time.Duration.ofMinutes(20));
            optimization.addElement(aachen);
            optimization.addElement(neighbour);

            List<string> routed = RoutedIds(Run(optimization, "JOpt.AutoFilter.tryAvoidSplittingJoinedClusters", "true", "JOpt.AutoFilter.useStrictFilterOnLastExecution", "false"));

            // The late node and its neighbour stay; each run filters another node of their route instead.
            Assert.Contains("Aachen", routed);
            Assert.Contains("AachenNeighbour", routed);
            Assert.NotEmpty(optimization.Reasons);
            Assert.All(optimization.Reasons, reason => Assert.Equal("SUBSTITUTED", reason.getDescription()));
            // Each of the ten nodes (8 + Aachen + neighbour) is either routed or reported once as
            // substituted.
            Assert.Equal(10, routed.Count + optimization.Reasons.Count);
        }
    }
}

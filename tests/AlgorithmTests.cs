using System.Collections.Generic;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;
using Xunit;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// The optimizing run and its algorithms, begun right behind the licence check (BehindLicence).
    /// </summary>
    public class AlgorithmTests
    {
        private sealed class RecordingOptimization : Optimization
        {
            public readonly List<IInfoCode> StatusCodes = new List<IInfoCode>();
            public readonly List<string> ProgressCallers = new List<string>();

            public override void onStatus(IStatusEvent statusEvent)
            {
                lock (StatusCodes) StatusCodes.Add(statusEvent.getCode());
            }

            public override void onProgress(IOptimizationProgress progress)
            {
                lock (ProgressCallers) ProgressCallers.Add(progress.getCallerId());
            }
        }

        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        private static TimeWindowGeoNode Customer(string id, double latitude, double longitude)
        {
            java.util.List openingHours = new java.util.ArrayList();
            for (int day = 1; day <= 2; day++)
            {
                openingHours.add(new OpeningHours(
                    java.time.ZonedDateTime.of(2027, 3, day, 8, 0, 0, 0, Zone).toInstant(),
                    java.time.ZonedDateTime.of(2027, 3, day, 17, 0, 0, 0, Zone).toInstant(), Zone));
            }
            return new TimeWindowGeoNode(id, latitude, longitude, openingHours, java.time.Duration.ofMinutes(30), 1);
        }

        private static CapacityResource Van(string id)
        {
            WorkingHours[] workingHours =
            {
                new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone)),
                new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 2, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 2, 17, 0, 0, 0, Zone)),
            };
            return new CapacityResource(id, 50.9333, 6.95, 9.0, 1200.0, workingHours);
        }

        internal static T AroundCologne<T>(T optimization) where T : Optimization
        {
            string[] names = { "Koeln", "Bonn", "Leverkusen", "Duesseldorf", "Bergheim", "Bruehl", "Frechen", "Troisdorf" };
            double[,] positions = { { 50.94, 6.96 }, { 50.73, 7.10 }, { 51.03, 6.98 }, { 51.23, 6.78 }, { 50.96, 6.64 }, { 50.83, 6.90 }, { 50.91, 6.81 }, { 50.82, 7.16 } };
            for (int i = 0; i < names.Length; i++)
            {
                optimization.addElement(Customer(names[i], positions[i, 0], positions[i, 1]));
            }
            optimization.addElement(Van("Jack"));
            optimization.addElement(Van("John"));
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", "2000");
            properties.setProperty("JOptExitCondition.JOptGenerationCount", "20");
            optimization.addElement(properties);
            return optimization;
        }

        internal static int RoutedNodeCount(IOptimizationResult result)
        {
            int count = 0;
            java.util.Iterator routes = result.getRoutes().iterator();
            while (routes.hasNext())
            {
                count += result.getOrderedRouteItems((ILogicEntityRoute)routes.next()).size();
            }
            return count;
        }

        [Fact]
        public void DefaultScheme_RoutesEveryNode_NoDearerThanTheFirstEntity_WithStatusAndProgress()
        {
            RecordingOptimization optimization = AroundCologne(new RecordingOptimization());
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization));

            OptimizationRunner runner = BehindLicence.Prepare(optimization);
            optimization.getOptimizationScheme().getCostAssessor().assess(optimization.getWorkEntity(), true);
            double firstCost = optimization.getWorkEntity().getJoinedCost();
            runner.run();
            IOptimizationResult result = (IOptimizationResult)optimization.getOptimizationEvents().resultFuture().get(120, java.util.concurrent.TimeUnit.SECONDS);

            Assert.Equal(8, RoutedNodeCount(result));
            Assert.True(result.getJobCost() <= firstCost, result.getJobCost() + " > " + firstCost);
            Assert.Contains(StatusCode.OPTIMIZATION_ALGO_STARTING, optimization.StatusCodes);
            Assert.Contains(StatusCode.OPTIMIZATION_ALGO_REPDONE, optimization.StatusCodes);
            System.Console.WriteLine(string.Join(",", new HashSet<string>(optimization.ProgressCallers)));
        }
    }
}

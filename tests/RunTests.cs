using System.Collections.Generic;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.exception.caught;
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
    /// The run path as a caller uses it: an Optimization subclass, a scheme, startRunAsync().get().
    /// </summary>
    public class RunTests
    {
        private sealed class RecordingOptimization : Optimization
        {
            public readonly List<IInfoCode> StatusCodes = new List<IInfoCode>();

            public override void onStatus(IStatusEvent statusEvent)
            {
                StatusCodes.Add(statusEvent.getCode());
            }
        }

        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        internal static TimeWindowGeoNode Customer(string id, double latitude, double longitude)
        {
            java.util.List openingHours = new java.util.ArrayList();
            openingHours.add(new OpeningHours(
                java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone).toInstant(),
                java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone).toInstant(), Zone));
            return new TimeWindowGeoNode(id, latitude, longitude, openingHours, java.time.Duration.ofMinutes(30), 1);
        }

        private static CapacityResource Van(string id)
        {
            java.util.List workingHours = new java.util.ArrayList();
            workingHours.add(new WorkingHours(
                java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone),
                java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone)));
            // Every van starts from the same point, with a 9-hour limit and a 1200 km range.
            return new CapacityResource(id, 50.775346, 6.083887, java.time.Duration.ofHours(9),
                tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(1200.0), tec.units.ri.unit.MetricPrefix.KILO(tec.units.ri.unit.Units.METRE)), workingHours);
        }

        private static IOptimizationResult RunSingleAssessment(Optimization optimization)
        {
            // This scheme runs no algorithm, only the single assessment. The
            // SINGLEASSESS_LICENSE_SKIP status shows it runs without the licence check.
            optimization.setOptimizationScheme(new EmptyOptimizationScheme(optimization));
            // The 30-second bound turns a hung run into a TimeoutException instead of a stalled
            // test.
            return (IOptimizationResult)optimization.startRunAsync().get(30, java.util.concurrent.TimeUnit.SECONDS);
        }

        private static List<string> RoutedNodeIds(IOptimizationResult result)
        {
            List<string> ids = new List<string>();
            java.util.Iterator routes = result.getRoutes().iterator();
            while (routes.hasNext())
            {
                java.util.Iterator items = result.getOrderedRouteItems((ILogicEntityRoute)routes.next()).iterator();
                while (items.hasNext())
                {
                    ids.Add(((ILogicRouteElementDetailItem)items.next()).getElement().getId());
                }
            }
            // Sorted, so the comparison does not depend on the order of routes or stops.
            ids.Sort();
            return ids;
        }

        [Fact]
        public void SingleAssessment_RoutesAllNodes_PricesTheJob_AndDeliversStatusEvents()
        {
            RecordingOptimization optimization = new RecordingOptimization();
            optimization.addElement(Customer("Koeln", 50.9333, 6.95));
            optimization.addElement(Customer("Essen", 51.4508, 7.0131));
            optimization.addElement(Customer("Bonn", 50.73, 7.1));
            optimization.addElement(Van("Jack"));
            optimization.addElement(Van("John"));

            IOptimizationResult result = RunSingleAssessment(optimization);

            // One route per van, two in all.
            Assert.Equal(2, result.getRoutes().size());
            Assert.Equal(new List<string> { "Bonn", "Essen", "Koeln" }, RoutedNodeIds(result));
            Assert.True(result.getJobCost() > 0.0);
            // The job-done future completes only after every event stream has been delivered.
            Assert.Contains(StatusCode.SINGLEASSESS_LICENSE_SKIP, optimization.StatusCodes);
        }

        [Fact]
        public void AlgorithmRun_WithAnInvalidLicence_IsRefused()
        {
            Optimization optimization = new Optimization();
            optimization.addElement(Customer("Koeln", 50.9333, 6.95));
            optimization.addElement(Van("Jack"));
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization));
            // This JSON is not a valid licence. startRunAsync throws at once rather than through
            // the returned future.
            optimization.setLicenseJSON("{\"title\":\"not a licence\"}");

            Assert.Throws<InvalidLicenceException>(() => optimization.startRunAsync());
        }

        [Fact]
        public void SecondRun_OnTheResultEntity_ReassignsAddedNodeAndResource()
        {
            Optimization first = new Optimization();
            first.addElement(Customer("Koeln", 50.9333, 6.95));
            first.addElement(Van("Jack"));
            IOptimizationResult firstResult = RunSingleAssessment(first);

            Optimization second = new Optimization();
            // The second run starts from the first result's entity. Essen and John are added only
            // through the reassign lists.
            second.setInitialEntity(firstResult.getResultEntity());
            java.util.List nodes = new java.util.ArrayList();
            nodes.add(Customer("Essen", 51.4508, 7.0131));
            second.addReassignNodes(nodes);
            java.util.List resources = new java.util.ArrayList();
            resources.add(Van("John"));
            second.addReassignResources(resources);
            IOptimizationResult secondResult = RunSingleAssessment(second);

            Assert.Equal(2, secondResult.getRoutes().size());
            Assert.Equal(new List<string> { "Essen", "Koeln" }, RoutedNodeIds(secondResult));
            // Both nodes must end up on a route, with none left over.
            Assert.True(secondResult.getUnassignedNodes().isEmpty());
        }

        private sealed class ResultListeningOptimization : Optimization
        {
            public readonly System.Threading.Tasks.TaskCompletionSource<IOptimizationResult> Delivered = new System.Threading.Tasks.TaskCompletionSource<IOptimizationResult>();

            public override void onAsynchronousOptimizationResult(IOptimizationResult rapoptResult)
            {
                // TrySetResult, so a second delivery does not throw.
                Delivered.TrySetResult(rapoptResult);
            }
        }

        [Fact]
        public void SingleAssessment_HandsTheResultToTheListener()
        {
            ResultListeningOptimization optimization = new ResultListeningOptimization();
            optimization.addElement(Customer("Koeln", 50.9333, 6.95));
            optimization.addElement(Van("Jack"));

            IOptimizationResult result = RunSingleAssessment(optimization);

            // The listener is called from the completing thread, possibly just after get() returns.
            Assert.True(optimization.Delivered.Task.Wait(5000));
            // The listener must get the very instance the future returned, not just an equal one.
            Assert.Same(result, optimization.Delivered.Task.Result);
        }
    }
}

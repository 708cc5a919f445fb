using System.Collections.Generic;
using System.Linq;
using Position = com.draravan.jopt.config.types.Position;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit.converter.openlocation;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.pnd.capacity.simple;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.depot.node.simple;
using com.draravan.jopt.member.unit.pnd.depot.resource.simple;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.load.flexload;
using com.draravan.jopt.member.unit.pnd.load.simple;
using com.draravan.jopt.member.unit.pnd.load.timed;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using Xunit;
using ScheduleStatus = com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus;

namespace TourOptimizer.Tests
{
    // The problem model (src/member/): nodes, resources, hours, loads and the per-stop results a
    // single assessment (a scheme without algorithms) gives back.
    public class ModelTests
    {
        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");
        private const long Minute = 60000L;

        private sealed class Run : Optimization
        {
            public override void onProgress(IOptimizationProgress progress) { }
            public override void onStatus(IStatusEvent statusEvent) { }
            public override void onWarning(IWarningEvent warningEvent) { }
            public override void onError(IErrorEvent errorEvent) { }
        }

        private static java.time.ZonedDateTime At(int day, int hour, int minute = 0)
        {
            return java.time.ZonedDateTime.of(2027, 3, day, hour, minute, 0, 0, Zone);
        }

        private static OpeningHours Open(int day, int fromHour, int fromMinute, int toHour, int toMinute)
        {
            return new OpeningHours(At(day, fromHour, fromMinute), At(day, toHour, toMinute));
        }

        private static TimeWindowGeoNode Node(string id, double latitude, double longitude, int visitMinutes, params OpeningHours[] hours)
        {
            java.util.List openingHours = new java.util.ArrayList();
            foreach (OpeningHours h in hours)
            {
                openingHours.add(h);
            }
            return new TimeWindowGeoNode(id, latitude, longitude, openingHours, java.time.Duration.ofMinutes(visitMinutes), 1);
        }

        private static CapacityResource Van(params int[] workingDays)
        {
            WorkingHours[] hours = workingDays.Select(d => new WorkingHours(At(d, 8), At(d, 17))).ToArray();
            return new CapacityResource("Van", 50.775, 6.08, 9.0, 1200.0, hours);
        }

        // Runs the single assessment and returns the per-stop details of the only route that has
        // stops, with the route itself.
        private static (IOptimizationResult result, ILogicEntityRoute route, List<ILogicRouteElementDetailItem> stops) Assess(CapacityResource van, params TimeWindowGeoNode[] nodes)
        {
            Run run = new Run();
            foreach (TimeWindowGeoNode node in nodes)
            {
                run.addElement(node);
            }
            run.addElement(van);
            run.setOptimizationScheme(new EmptyOptimizationScheme(run));
            IOptimizationResult result = (IOptimizationResult)run.startRunAsync().get();
            java.util.Iterator routes = result.getRoutes().iterator();
            while (routes.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                List<ILogicRouteElementDetailItem> stops = new List<ILogicRouteElementDetailItem>();
                java.util.Iterator items = result.getOrderedRouteItems(route).iterator();
                while (items.hasNext())
                {
                    stops.Add((ILogicRouteElementDetailItem)items.next());
                }
                if (stops.Count > 0)
                {
                    return (result, route, stops);
                }
            }
            return (result, null, new List<ILogicRouteElementDetailItem>());
        }

        private static List<IViolation> Violations(ILogicEntityRoute route, string nodeId)
        {
            List<IViolation> list = new List<IViolation>();
            java.util.List found = route.getRouteCostAndViolationController().getNodeViolations(nodeId);
            if (found != null)
            {
                java.util.Iterator it = found.iterator();
                while (it.hasNext())
                {
                    list.Add((IViolation)it.next());
                }
            }
            return list;
        }

        private static SimpleNodeDepot Depot(string id, params ILoad[] loads)
        {
            SimpleNodeDepot depot = new SimpleNodeDepot(id);
            foreach (ILoad load in loads)
            {
                depot.add(load);
            }
            return depot;
        }

        // --- jobs through the program's start ---

        [Fact]
        public void SingleAssessmentGivesConsistentPerStopDetails()
        {
            // A in time, B open only 08:00-08:30 (reached later: late), C opens at 14:00 (reached
            // before: the van waits).
            var (_, route, stops) = Assess(Van(1),
                Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0)),
                Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 8, 30)),
                Node("C", 50.78, 6.10, 20, Open(1, 14, 0, 17, 0)));

            Assert.Equal(new[] { "A", "B", "C" }, stops.Select(s => s.getElement().getId()).ToArray());
            long previousDeparture = At(1, 8).toInstant().toEpochMilli();
            foreach (ILogicRouteElementDetailItem stop in stops)
            {
                Assert.Equal(previousDeparture + stop.getTransitionTime(), stop.getArrivalTime());
                Assert.Equal(stop.getArrivalTime() + stop.getIdleTime() + stop.getDurationTime(), stop.getDepartureTime());
                Assert.True(stop.getTransitionTime() > 0 && stop.getTransitionDistance() > 0);
                Assert.Equal("Van", stop.getVisitorId());
                Assert.Equal(0, stop.getChosenWorkingHoursIndex());
                Assert.Equal(Zone, ((LogicRouteElementDetailItem)stop).getZoneId());
                previousDeparture = stop.getDepartureTime();
            }
            Assert.Equal(30 * Minute, stops[0].getDurationTime());

            ILogicRouteElementDetailItem b = stops[1];
            Assert.Equal(ScheduleStatus.LATE, b.getScheduleStatus());
            Assert.Equal(b.getDepartureTime() - At(1, 8, 30).toInstant().toEpochMilli(), b.getLateDeviation());
            Assert.Contains(Violations(route, "B"), v => v.getSubAttribute() == "LATE");
            Assert.Empty(Violations(route, "A"));

            ILogicRouteElementDetailItem c = stops[2];
            Assert.Equal(At(1, 14).toInstant().toEpochMilli() - c.getArrivalTime(), c.getIdleTime());
            Assert.Equal(0L, c.getLateDeviation());
            Assert.Empty(Violations(route, "C"));
        }

        [Fact]
        public void LoadWithoutMatchingCapacityOnTheResourceIsACapacityViolation()
        {
            TimeWindowGeoNode node = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            node.setNodeDepot(Depot("A-depot", new SimpleLoad("Water", 5, 1, true, false)));
            CapacityResource van = Van(1);
            van.setResourceDepot(new SimpleResourceDepot("Van-depot", 10));

            var (_, route, stops) = Assess(van, node);

            IViolation violation = Assert.Single(Violations(route, "A"));
            Assert.Equal("CAPACITY", violation.getAttribute());
            Assert.Equal("UNDERLOAD", violation.getSubAttribute());
            INodeDepot after = (INodeDepot)stops[0].getNodeDepotAfterVisit().get();
            Assert.Equal(5.0, ((ILoad)after.getItems().get(0)).getLoadValue());
        }

        [Fact]
        public void DeliveryFromCapacityResourceMeetsTheNodesRequest()
        {
            // The van carries 10 Fuel. A asks for 5 (met in full); B asks for 8 and takes what is
            // left (fuzzy): 5 delivered, 3 short; C hands over 4 (pickup) into the empty van.
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            a.setNodeDepot(Depot("A-depot", new SimpleLoad("Fuel", 5, 1, true, false)));
            TimeWindowGeoNode b = Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0));
            b.setNodeDepot(Depot("B-depot", new SimpleLoad("Fuel", 8, 1, true, true)));
            TimeWindowGeoNode c = Node("C", 50.78, 6.10, 20, Open(1, 8, 0, 17, 0));
            c.setNodeDepot(Depot("C-depot", new SimpleLoad("Fuel", 4, 1, false, false)));
            CapacityResource van = Van(1);
            SimpleResourceDepot vanDepot = new SimpleResourceDepot("Van-depot", 10);
            vanDepot.add(new SimpleLoadCapacity("Fuel", 10, 10));
            van.setResourceDepot(vanDepot);

            var (_, route, stops) = Assess(van, a, b, c);

            double LeftAt(int i) => ((ILoad)((INodeDepot)stops[i].getNodeDepotAfterVisit().get()).getItems().get(0)).getLoadValue();
            Assert.Equal(0.0, LeftAt(0));
            Assert.Empty(Violations(route, "A"));
            Assert.Equal(3.0, LeftAt(1));
            Assert.Contains(Violations(route, "B"), v => v.getSubAttribute() == "UNDERLOAD");
            Assert.Equal(0.0, LeftAt(2));
            Assert.Empty(Violations(route, "C"));
        }

        [Fact]
        public void PositionEncodedToOpenLocationCodeDecodesBackToIt()
        {
            Position cologne = Position.builder().latitude(50.9333).longitude(6.95).build();

            string code = OpenLocationConverter.EncodePosition(cologne);
            Position decoded = OpenLocation.Of(code).toPos();

            Assert.Equal(11, code.Length);
            // A ten-digit code is a cell of 1/8000 degree; its centre is within half of that.
            Assert.InRange(System.Math.Abs(decoded.latitude() - cologne.latitude()), 0.0, 0.0000625);
            Assert.InRange(System.Math.Abs(decoded.longitude() - cologne.longitude()), 0.0, 0.0000625);
        }

        // --- rules the model rests on ---

        [Fact]
        public void OpeningHoursOfTheVisitorsWorkingDayAreChosen()
        {
            // Open on the 1st and the 2nd; the van works only on the 2nd, so the second window is
            // taken and the stop is in time, not a day early.
            var (_, route, stops) = Assess(Van(2),
                Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0), Open(2, 9, 0, 17, 0)));

            ILogicRouteElementDetailItem a = stops.Single();
            Assert.Equal(1, a.getChosenOpeningHoursIndex());
            Assert.Equal(2, java.time.Instant.ofEpochMilli(a.getArrivalTime()).atZone(Zone).getDayOfMonth());
            Assert.True(a.getArrivalTime() + a.getIdleTime() >= At(2, 9).toInstant().toEpochMilli());
            Assert.Equal(0L, a.getLateDeviation());
            Assert.DoesNotContain(Violations(route, "A"), v => v.getAttribute() == "TIMECONSTRAINT");
        }

        [Fact]
        public void LoadsOfOneIdAddedToANodeDepotMergeKeepingKindAndDirection()
        {
            SimpleNodeDepot simple = Depot("s", new SimpleLoad("Fuel", 3, 2, false, true), new SimpleLoad("Fuel", 4, 1, false, false));
            ILoad merged = (ILoad)Assert.Single((IEnumerable<object>)simple.getItems().toArray());
            Assert.IsType<SimpleLoad>(merged);
            Assert.Equal(7.0, merged.getLoadValue());
            Assert.False(merged.isRequest());

            SimpleNodeDepot timed = Depot("t", new TimedLoad("Milk", 2, 1, 3600000L, true, false), new TimedLoad("Milk", 5, 1, 7200000L, true, false));
            TimedLoad timedMerged = Assert.IsType<TimedLoad>(Assert.Single((IEnumerable<object>)timed.getItems().toArray()));
            Assert.Equal(7.0, timedMerged.getLoadValue());
            // The load added last merges the one already held, so its own transport time stays.
            Assert.Equal(7200000L, timedMerged.getMaxTransportTimeMillis());
            Assert.True(timed.hasTimedLoad());

            SimpleNodeDepot flex = Depot("f", new RequestFlexLoad("Box", 2), new RequestFlexLoad("Box", 3, true),
                new SupplyFlexLoad("Crate", 1), new SupplyFlexLoad("Crate", 6));
            Assert.True(flex.hasFlexLoad());
            object[] items = flex.getItems().toArray();
            RequestFlexLoad box = Assert.Single(items.OfType<RequestFlexLoad>());
            Assert.Equal(5.0, box.getLoadValue());
            Assert.True(box.isRequest());
            Assert.True(box.isFuzzyVisit());
            SupplyFlexLoad crate = Assert.Single(items.OfType<SupplyFlexLoad>());
            Assert.Equal(7.0, crate.getLoadValue());
            Assert.False(crate.isRequest());
        }
    }
}

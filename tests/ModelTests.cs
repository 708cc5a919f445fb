using System.Collections.Generic;
using System.Linq;
using Position = com.draravan.jopt.config.types.Position;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.condition.workinghour.zone.zonenumber;
using com.draravan.jopt.member.unit.converter.openlocation;
using com.draravan.jopt.member.unit.Lockdown;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.@event;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.nodeedge.time;
using com.draravan.jopt.member.unit.relation.node2node.tempus;
using com.draravan.jopt.member.unit.relation.node2node.visitor;
using com.draravan.jopt.member.unit.relation.node2nodes.multiday;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.pnd.capacity.degrading;
using com.draravan.jopt.member.unit.pnd.capacity.simple;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.depot.node.simple;
using com.draravan.jopt.member.unit.pnd.depot.resource.simple;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.load.flexload;
using com.draravan.jopt.member.unit.pnd.load.simple;
using com.draravan.jopt.member.unit.pnd.load.timed;
using com.draravan.jopt.member.unit.pnd.loadexchange;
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
            var (result, routes) = AssessAll(run);
            var first = routes.FirstOrDefault(r => r.stops.Count > 0);
            return (result, first.route, first.stops ?? new List<ILogicRouteElementDetailItem>());
        }

        // Runs the single assessment of a prepared run and returns every route with its per-stop
        // details, in route order.
        private static (IOptimizationResult result, List<(ILogicEntityRoute route, List<ILogicRouteElementDetailItem> stops)> routes) AssessAll(Run run)
        {
            run.setOptimizationScheme(new EmptyOptimizationScheme(run));
            IOptimizationResult result = (IOptimizationResult)run.startRunAsync().get();
            var all = new List<(ILogicEntityRoute, List<ILogicRouteElementDetailItem>)>();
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
                all.Add((route, stops));
            }
            return (result, all);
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
        public void DegradingCapacityVanDeliversOnItsRoute()
        {
            // The van carries 10 Fuel in a capacity that loses 1 per stop; A asks for 5, B for 3.
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            a.setNodeDepot(Depot("A-depot", new SimpleLoad("Fuel", 5, 1, true, false)));
            TimeWindowGeoNode b = Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0));
            b.setNodeDepot(Depot("B-depot", new SimpleLoad("Fuel", 3, 1, true, false)));
            CapacityResource van = Van(1);
            SimpleResourceDepot vanDepot = new SimpleResourceDepot("Van-depot", 10);
            vanDepot.add(new DegradingLoadCapacity("Fuel", 10, 10, 1, 0));
            van.setResourceDepot(vanDepot);

            var (_, route, stops) = Assess(van, a, b);

            double LeftAt(int i) => ((ILoad)((INodeDepot)stops[i].getNodeDepotAfterVisit().get()).getItems().get(0)).getLoadValue();
            Assert.Equal(0.0, LeftAt(0));
            Assert.Equal(0.0, LeftAt(1));
            Assert.Empty(Violations(route, "B"));
        }

        [Fact]
        public void PickupIntoADegradingCapacityFillsTheVan()
        {
            // A van holding 2 Fuel in a degrading capacity takes 4 Fuel (a pickup) from a stop.
            VisitLoadCapacityExchangeHelper visit = new DegradingLoadCapacity("Fuel", 10, 2, 0, 0).visit(new SimpleLoad("Fuel", 4, 1, false, false), null, 10.0, null, 0L);

            Assert.Equal(6.0, visit.GetLoadCapacity().getCurrentLoad());
            Assert.Equal(0.0, visit.GetLoad().getLoadValue());
            Assert.Equal(0.0, visit.GetDeltaUnderload());
            Assert.Equal(0.0, visit.GetDeltaOverload());
        }

        [Fact]
        public void UnassigningANodeAlreadyListedAsUnassignedTakesItOffItsRoute()
        {
            Run run = new Run();
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            run.addElement(a);
            run.addElement(Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0)));
            run.addElement(Van(1));
            var (_, routes) = AssessAll(run);
            ILogicEntityRoute route = routes.Single().route;
            Assert.True(route.getRouteOptimizableElements().contains(a));
            java.util.List justA = new java.util.ArrayList();
            justA.add(a);
            java.util.List entities = new java.util.ArrayList();
            entities.add(run.getWorkEntity());

            // A is listed as unassigned first, and then unassigned from the entity.
            run.getUnassignNodeManager().addUnassignedNodes(justA);
            run.getUnassignNodeManager().unassignNodes(entities, justA);

            Assert.False(route.getRouteOptimizableElements().contains(a));
            Assert.Single((System.Collections.IEnumerable)run.getUnassignNodeManager().getUnassignedNodes());
        }

        [Fact]
        public void DeliveryBeyondTheLoadRecordsOnlyWhatWasDelivered()
        {
            // The van holds 5: A takes 3, B asks for 8 and gets the 2 left.
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            a.setLoad(new double[] { 3.0 });
            TimeWindowGeoNode b = Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0));
            b.setLoad(new double[] { 8.0 });
            CapacityResource van = Van(1);
            van.setCapacity(new double[] { 10.0 });
            van.setInitialLoad(new double[] { 5.0 });

            var (_, _, stops) = Assess(van, a, b);

            Assert.Equal(new[] { "A", "B" }, stops.Select(s => s.getElement().getId()).ToArray());
            Assert.Equal(-3.0, stops[0].getLoadChange()[0]);
            Assert.Equal(-2.0, stops[1].getLoadChange()[0]);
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

        [Fact]
        public void PillarAndEventNodesAreScheduledInTheirWindows()
        {
            // P (a located pillar, 12:00-13:00) and Q (an event pillar without location,
            // 14:00-15:00) are attached to the van; E is a plain event node.
            CapacityResource van = Van(1);
            Run run = new Run();
            run.addElement(Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0)));
            java.util.List eventHours = new java.util.ArrayList();
            eventHours.add(Open(1, 8, 0, 17, 0));
            run.addElement(new EventNode("E", eventHours, java.time.Duration.ofMinutes(45), 1));
            PillarTimeWindowGeoNode p = new PillarTimeWindowGeoNode("P", 51.45, 7.01, Open(1, 12, 0, 13, 0), java.time.Duration.ofMinutes(30));
            p.attachResource(van);
            run.addElement((IPillarNode)p);
            PillarEventNode q = new PillarEventNode("Q", Open(1, 14, 0, 15, 0), java.time.Duration.ofMinutes(30));
            q.attachResource(van);
            run.addElement((IPillarNode)q);
            // R lies on a day the van does not work: it fits no route and is left unassigned.
            PillarTimeWindowGeoNode r = new PillarTimeWindowGeoNode("R", 51.45, 7.01, Open(3, 12, 0, 13, 0), java.time.Duration.ofMinutes(30));
            r.attachResource(van);
            run.addElement((IPillarNode)r);
            run.addElement(van);

            var (_, routes) = AssessAll(run);

            Assert.Equal("R", ((IOptimizationElement)Assert.Single((System.Collections.IEnumerable)run.getUnassignNodeManager().getUnassignedNodes())).getId());

            var (route, stops) = Assert.Single(routes);
            Assert.Equal(new[] { "A", "E", "P", "Q" }, stops.Select(s => s.getElement().getId()).OrderBy(id => id).ToArray());
            ILogicRouteElementDetailItem Stop(string id) => stops.Single(s => s.getElement().getId() == id);
            foreach (var (id, hour) in new[] { ("P", 12), ("Q", 14) })
            {
                Assert.Equal(At(1, hour).toInstant().toEpochMilli(), Stop(id).getArrivalTime() + Stop(id).getIdleTime());
                Assert.Equal(At(1, hour, 30).toInstant().toEpochMilli(), Stop(id).getDepartureTime());
            }
            foreach (string id in new[] { "E", "Q" })
            {
                // Event nodes have no location: no way to them, they start where the van is.
                Assert.Equal(0L, Stop(id).getTransitionTime());
                Assert.Equal(0.0, Stop(id).getTransitionDistance());
            }
            Assert.Equal(45 * Minute, Stop("E").getDurationTime());
            Assert.All(stops, s => Assert.Empty(Violations(route, s.getElement().getId())));
        }

        [Fact]
        public void NodeRelationsArePenalizedByTheirRules()
        {
            // B has to start at most 30 minutes after A starts.
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            TimeWindowGeoNode b = Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0));
            RelativeTimeWindow2RelatedNodeRelation within = new RelativeTimeWindow2RelatedNodeRelation(java.time.Duration.ZERO, java.time.Duration.ofMinutes(30));
            within.setMasterNode(a);
            within.setRelatedNode(b);
            a.addNode2NodeRelation(within);

            var (result, route, stops) = Assess(Van(1), a, b);

            long startGap = (stops[1].getDepartureTime() - stops[1].getDurationTime()) - (stops[0].getDepartureTime() - stops[0].getDurationTime());
            IViolation late = Assert.Single(Violations(route, "B"));
            Assert.Equal("RELATIONSHIP", late.getAttribute());
            Assert.Equal((startGap / 1000 - 1800) / 60.0, double.Parse(late.getViolationValue(), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Single(Violations(route, "A"));
            Assert.True(result.getJobCost() > route.getRouteCostAndViolationController().getCost());

            // Multi-day: A on day 1 and B two working days later with the same van is a gap
            // breach; on two vans the same day the visits overlap and the visitor differs.
            string[] MultiDay(CapacityResource[] vans, params TimeWindowGeoNode[] nodes)
            {
                Node2NodesMultiDayRelation relation = new Node2NodesMultiDayRelation();
                relation.setMasterNode(nodes[0]);
                java.util.List related = new java.util.ArrayList();
                related.add(nodes[nodes.Length - 1]);
                relation.setRelatedNodes(related);
                nodes[0].addNode2NodeRelation(relation);
                Run run = new Run();
                foreach (TimeWindowGeoNode node in nodes)
                {
                    run.addElement(node);
                }
                foreach (CapacityResource v in vans)
                {
                    run.addElement(v);
                }
                var (_, routes) = AssessAll(run);
                string[] Of(INode node) => routes.SelectMany(r => Violations(r.route, node.getId())).Select(v => v.getSubAttribute()).OrderBy(x => x).ToArray();
                // Master and related node carry the same violations.
                Assert.Equal(Of(nodes[0]), Of(nodes[nodes.Length - 1]));
                return Of(nodes[0]);
            }
            Assert.Equal(new[] { "RELATIONSHIP_WOH_GAP_VIOLATION" }, MultiDay(new[] { Van(1, 2, 3) },
                Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0)), Node("C", 51.45, 7.01, 30, Open(2, 8, 0, 17, 0)), Node("B", 51.45, 7.01, 30, Open(3, 8, 0, 17, 0))));
            Assert.Equal(new[] { "RELATIONSHIP_DIFFERENT_RESOURCE_ROUTE_VIOLATION", "RELATIONSHIP_OVERLAP_VIOLATION" }, MultiDay(
                new[] { Van(1), new CapacityResource("Van2", 50.775, 6.08, 9.0, 1200.0, new[] { new WorkingHours(At(1, 8), At(1, 17)) }) },
                Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0)), Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0))));
        }

        [Fact]
        public void SameRouteRelationHoldsWhenTheMasterUsesItsSecondOpeningDay()
        {
            // The van works on the 2nd only; A (open on the 1st and the 2nd) is visited on its
            // second opening day, B on the same route, as the relation asks.
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0), Open(2, 8, 0, 17, 0));
            TimeWindowGeoNode b = Node("B", 51.45, 7.01, 30, Open(2, 8, 0, 17, 0));
            RelativeVisitor2RelatedNodeRelation sameRoute = new RelativeVisitor2RelatedNodeRelation();
            sameRoute.setIsForcedSameRoute();
            sameRoute.setMasterNode(a);
            sameRoute.setRelatedNode(b);
            a.addNode2NodeRelation(sameRoute);

            var (_, route, stops) = Assess(Van(2), a, b);

            Assert.Equal(2, stops.Count);
            Assert.Equal(1, stops.Single(s => s.getElement().getId() == "A").getChosenOpeningHoursIndex());
            Assert.DoesNotContain(Violations(route, "A"), v => v.getAttribute() == "RELATIONSHIP");
            Assert.DoesNotContain(Violations(route, "B"), v => v.getAttribute() == "RELATIONSHIP");
        }

        [Fact]
        public void ZoneNumberOfANodeIsMatchedAgainstTheWorkingHoursZoneCodes()
        {
            ZoneNumberConstraint zones = new ZoneNumberConstraint();
            zones.addZoneCode(new ZoneNumber(5));
            WorkingHours hours = new WorkingHours(At(1, 8), At(1, 17));
            hours.addConstraint(zones);
            CapacityResource van = new CapacityResource("Van", 50.775, 6.08, 9.0, 1200.0, new[] { hours });
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            a.addQualification(new ZoneNumberQualification(new ZoneNumber(5)));
            TimeWindowGeoNode b = Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0));
            b.addQualification(new ZoneNumberQualification(new ZoneNumber(9)));
            TimeWindowGeoNode c = Node("C", 50.78, 6.10, 20, Open(1, 8, 0, 17, 0));

            var (_, route, _) = Assess(van, a, b, c);

            Assert.Empty(Violations(route, "A"));
            // The penalty is the distance to the nearest zone code; a node without a zone number
            // counts as the largest assumed distance.
            Assert.Equal("4", Assert.Single(Violations(route, "B")).getViolationValue());
            Assert.Equal("50", Assert.Single(Violations(route, "C")).getViolationValue());
        }

        [Fact]
        public void ResourceDetachedFromABindingLeavesTheNextOneAsTopPriority()
        {
            // A is bound to Van2 (priority 5) and Van (priority 3); once Van2 is detached, Van
            // is the top priority left, and its visit costs nothing for the binding.
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0));
            BindingResourceConstraint binding = new BindingResourceConstraint();
            binding.addResource("Van2", 5);
            binding.addResource("Van", 3);
            binding.setIsHard(true);
            a.addConstraint(binding);
            a.detachResourceConstraints("Van2");

            var (_, route, stops) = Assess(Van(1), a);

            Assert.Equal("A", stops.Single().getElement().getId());
            Assert.Equal(0.0, route.getRouteCostAndViolationController().getCostPreferredResource());
        }

        [Fact]
        public void TimeDependentConnectionGivesTransitByTimeOfDay()
        {
            // Before 09:00 the way takes 10 minutes over 1 km, from 09:00 on 60 minutes over 5 km;
            // without an entry the static 30 minutes / 20 km would hold.
            long[] times = new long[24];
            double[] metres = new double[24];
            for (int hour = 0; hour < 24; hour++)
            {
                times[hour] = (hour < 9 ? 10 : 60) * Minute;
                metres[hour] = hour < 9 ? 1000 : 5000;
            }
            CapacityResource van = Van(1);
            TimeWindowGeoNode a = Node("A", 50.94, 6.96, 60, Open(1, 8, 0, 17, 0));
            TimeWindowGeoNode b = Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0));
            Run run = new Run();
            run.addElement(a);
            run.addElement(b);
            run.addElement(van);
            foreach (var (from, to) in new (IOptimizationElement, IOptimizationElement)[] { (van, a), (a, b) })
            {
                NodeEdgeConnectorItem connection = new NodeEdgeConnectorItem();
                connection.setFromOptimizationElement(from);
                connection.setToOptimizationElement(to);
                connection.setDistance(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(20000.0), tec.units.ri.unit.Units.METRE));
                connection.setDrivingTime(java.time.Duration.ofMinutes(30));
                java.util.List everyDay = new java.util.ArrayList();
                everyDay.add(EveryDayDef.of());
                connection.setConnectionByTimeStore(new TimeDependentMatrix(new TimeIndexer(everyDay), times, metres));
                run.getNodeConnector().putNodeConnection(connection);
            }

            var (_, routes) = AssessAll(run);

            var stops = Assert.Single(routes).stops;
            Assert.Equal(new[] { "A", "B" }, stops.Select(s => s.getElement().getId()).ToArray());
            // The van leaves at 08:00 (10 minutes), A is left at 09:10 (60 minutes).
            Assert.Equal(10 * Minute, stops[0].getTransitionTime());
            Assert.Equal(1000.0, stops[0].getTransitionDistance());
            Assert.Equal(At(1, 9, 10).toInstant().toEpochMilli(), stops[0].getDepartureTime());
            Assert.Equal(60 * Minute, stops[1].getTransitionTime());
            Assert.Equal(5000.0, stops[1].getTransitionDistance());
            Assert.Equal(At(1, 10, 10).toInstant().toEpochMilli(), stops[1].getArrivalTime());
        }

        [Fact]
        public void LockedDownRouteKeepsItsStops()
        {
            // The van works on the 1st and the 2nd; the first day's route (A, C and pillar P) is
            // locked down at 12:00 after the single assessment.
            CapacityResource van = Van(1, 2);
            Run run = new Run();
            foreach (string id in new[] { "A", "B", "C" })
            {
                run.addElement(Node(id, 50.94 + (id[0] - 'A') * 0.2, 6.96, 30, Open(1, 8, 0, 17, 0), Open(2, 8, 0, 17, 0)));
            }
            PillarTimeWindowGeoNode p = new PillarTimeWindowGeoNode("P", 51.45, 7.01, Open(1, 12, 0, 13, 0), java.time.Duration.ofMinutes(30));
            p.attachResource(van);
            run.addElement((IPillarNode)p);
            run.addElement(van);
            var (_, routes) = AssessAll(run);
            var (locked, before) = routes[0];
            var open = routes[1].route;
            long lockTime = At(1, 12).toInstant().toEpochMilli();
            java.util.List entities = new java.util.ArrayList();
            entities.add(run.getWorkEntity());
            IEntityCostAssessor assessor = run.getOptimizationScheme().getCostAssessor();

            RouteLockdownProcessor lockdown = new RouteLockdownProcessor();
            lockdown.LockdownEntities(entities, locked, assessor, java.util.Optional.of(java.lang.Long.valueOf(lockTime)), java.util.Optional.empty(), true);
            run.getWorkEntity().setIsUnassessed(true);
            assessor.assess(run.getWorkEntity(), true);

            Assert.True(locked.isLockedDown());
            Assert.False(open.isLockedDown());
            Assert.Empty((IEnumerable<object>)locked.getRouteOptimizableElements().toArray());
            Assert.Equal(new[] { "A", "C", "P" }, before.Select(s => s.getElement().getId()).ToArray());
            foreach (ILogicRouteElementDetailItem stop in before)
            {
                ILogicRouteElementDetailItem now = locked.getRouteElementsDetailController().getElementDetails(stop.getElement());
                Assert.Equal(stop.getArrivalTime(), now.getArrivalTime());
                Assert.Equal(stop.getDepartureTime(), now.getDepartureTime());
                Assert.False(((INode)stop.getElement()).isOptimizable());
            }
            Assert.Equal(lockTime, (long)((java.lang.Long)p.getLockdownTime().get()).longValue());
            Assert.True(((INode)routes[1].stops.Single().getElement()).isOptimizable());
            // A locked-down route never blocks finalizing its index.
            Assert.True(lockdown.TryFinalizeRoute(entities, 0, assessor, java.util.Optional.of(java.lang.Long.valueOf(lockTime))));
            Assert.True(locked.isLockedDown());
        }

        [Fact]
        public void EntityReadBackFromItsContainerCanBeCopied()
        {
            // The solution is saved as an entity container and read back; the copy an
            // optimization step makes of it holds the same stops and cost.
            Run run = new Run();
            run.addElement(Node("A", 50.94, 6.96, 30, Open(1, 8, 0, 17, 0)));
            run.addElement(Node("B", 51.45, 7.01, 30, Open(1, 8, 0, 17, 0)));
            run.addElement(Van(1));
            var (result, _) = AssessAll(run);
            var bytes = new java.io.ByteArrayOutputStream();
            Assert.True(new com.draravan.jopt.io.exporting.container.EntityContainerExporter().export(result.getContainer(), bytes));
            var importer = new com.draravan.jopt.io.importing.container.EntityContainerImporter();
            Assert.True(importer.read(new java.io.ByteArrayInputStream(bytes.toByteArray())).isPresent());

            com.draravan.jopt.member.bucket.entity.IEntity copy = importer.getEntityContainer().getEntity().copy();

            ILogicEntityRoute route = (ILogicEntityRoute)copy.getRoutes().get(0);
            Assert.Equal(new[] { "A", "B" }, ((IEnumerable<object>)route.getRouteOptimizableElements().toArray()).Select(e => ((IOptimizationElement)e).getId()).ToArray());
            Assert.Equal(result.getJobCost(), copy.getJoinedCost());
        }

        [Fact]
        public void OverviewOfAFreshEntityWithoutUnassignManagerIsGiven()
        {
            com.draravan.jopt.member.bucket.entity.Entity entity = new com.draravan.jopt.member.bucket.entity.Entity();

            Assert.Contains("RESULTS", entity.toOverviewResult());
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
        public void SummedViolationSummariesKeepColourCapacityAfterEndAnchorAndDailyBreakCounts()
        {
            java.util.List summaries = new java.util.ArrayList();
            for (int i = 1; i <= 2; i++)
            {
                ViolationSummary summary = new ViolationSummary();
                summary.SetNumViolationsColorNodeCapacity(i);
                summary.SetNumViolationsAfterEndAnchor(2 * i);
                summary.SetNumViolationsDailyBreak(3 * i);
                summaries.add(summary);
            }

            IViolationMetrics sum = ViolationSummary.SumSummaries(summaries);

            Assert.Equal(3, sum.GetNumViolationsColorNodeCapacity());
            Assert.Equal(6, sum.GetNumViolationsAfterEndAnchor());
            Assert.Equal(9, sum.GetNumViolationsDailyBreak());
            Assert.StartsWith(",CCC: 3,CAA: 6\n", ((java.lang.Object)sum).toString());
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

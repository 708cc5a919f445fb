using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.relation.node2nodes.multiday;
using com.draravan.jopt.revision.algorithm.heuristic.Annealing;
using com.draravan.jopt.revision.@operator;
using com.draravan.jopt.revision.@operator.a;
using com.draravan.jopt.revision.@operator.a.d;
using Xunit;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// Operators as a run reaches them: inside a heuristic, begun right behind the licence check.
    /// </summary>
    public class OperatorTests
    {
        /// <summary>The route swap as simulated annealing calls it; counts the visitor changes of two stops.</summary>
        private sealed class WatchedSwap : RouteSwapOperator
        {
            public IOptimizationElement P, Q;
            public int Moved, Split;

            public WatchedSwap(IEntityCostAssessor ca) : base(ca) { }

            private string Visitor(java.util.List entities, IOptimizationElement node)
            {
                java.util.Iterator routes = ((IEntity)entities.get(0)).getRoutes().iterator();
                while (routes.hasNext())
                {
                    ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                    if (route.getRouteOptimizableElements().contains(node)) return route.getCurrentVisitingResource().getId();
                }
                return null;
            }

            public override java.util.List invoke(java.util.List entities)
            {
                string p = Visitor(entities, P), q = Visitor(entities, Q);
                java.util.List result = base.invoke(entities);
                bool pMoved = p != Visitor(result, P), qMoved = q != Visitor(result, Q);
                if (pMoved) Moved++;
                if (pMoved != qMoved) Split++;
                return result;
            }
        }

        /// <summary>Simulated annealing with one operator, which the factory builds when the run creates the scheme.</summary>
        private sealed class AnnealingScheme : OptimizationSchemeBase
        {
            private readonly System.Func<IEntityCostAssessor, IOperator> operatorFactory;
            public IOperator Operator;

            public AnnealingScheme(IOptimization optimization, System.Func<IEntityCostAssessor, IOperator> operatorFactory) : base(optimization)
            {
                this.operatorFactory = operatorFactory;
            }

            public override void create()
            {
                Operator = operatorFactory(getCostAssessor());
                SimulatedAnnealingAlgorithm annealing = new SimulatedAnnealingAlgorithm(getCostAssessor(), getOptimization(), java.util.Optional.of(com.google.common.collect.ImmutableList.of(Operator)));
                annealing.init();
                java.util.ArrayList algorithms = new java.util.ArrayList();
                algorithms.add(annealing);
                setOptimizationAlgorithms(algorithms);
            }
        }

        private static TimeWindowGeoNode OnDay(string id, int day, double latitude, double longitude)
        {
            java.time.ZoneId zone = java.time.ZoneId.of("Europe/Berlin");
            java.util.List hours = new java.util.ArrayList();
            hours.add(new OpeningHours(java.time.ZonedDateTime.of(2027, 3, day, 8, 0, 0, 0, zone).toInstant(), java.time.ZonedDateTime.of(2027, 3, day, 17, 0, 0, 0, zone).toInstant(), zone));
            return new TimeWindowGeoNode(id, latitude, longitude, hours, java.time.Duration.ofMinutes(30), 1);
        }

        /// <summary>Two routes without stops, one from south-west to north-east, one from south-east to north-west.</summary>
        [Fact]
        public void RouteSegment_TwoEmptyRoutesWhoseLinesCross_IntersectWithoutThrowing()
        {
            ILogicEntityRoute one = new LogicEntityRoute(), two = new LogicEntityRoute();
            one.setRouteStart(OnDay("SW", 1, 50.0, 7.0));
            one.setRouteTermination(OnDay("NE", 1, 51.0, 8.0));
            two.setRouteStart(OnDay("SE", 1, 50.0, 8.0));
            two.setRouteTermination(OnDay("NW", 1, 51.0, 7.0));

            Assert.Null(com.draravan.jopt.revision.@operator.a.b.RouteSegment.IntersectRoutes(one, two));
        }

        /// <summary>Route one's stop pokes east across route two; moving that stop leaves the trips apart.</summary>
        [Fact]
        public void RouteSegment_AStopThatMakesTheTripsCross_IsMovedAndTheReducedTripsDoNotIntersect()
        {
            ILogicEntityRoute one = new LogicEntityRoute(), two = new LogicEntityRoute();
            one.setRouteStart(OnDay("S", 1, 50.0, 7.0));
            one.addAllToOptimizableElements(new java.util.ArrayList(java.util.Collections.singletonList(OnDay("X", 1, 50.5, 8.0))));
            one.setRouteTermination(OnDay("N", 1, 51.0, 7.0));
            two.setRouteStart(OnDay("W", 1, 50.4, 7.5));
            two.setRouteTermination(OnDay("E", 1, 50.4, 9.0));

            Assert.True(com.draravan.jopt.revision.@operator.a.b.RouteSegment.IntersectRoutes(one, two).isEmpty());
        }

        /// <summary>Two crossing trips with a stop each, which the reduction hands back and forth.</summary>
        [Fact]
        public void RouteSegment_TripsThatTradeTheirStopsBackAndForth_StillIntersectAndReturn()
        {
            ILogicEntityRoute one = new LogicEntityRoute(), two = new LogicEntityRoute();
            one.setRouteStart(OnDay("SW", 1, 50.0, 7.0));
            one.addAllToOptimizableElements(new java.util.ArrayList(java.util.Collections.singletonList(OnDay("A", 1, 50.4, 7.6))));
            one.setRouteTermination(OnDay("NE", 1, 51.0, 8.0));
            two.setRouteStart(OnDay("SE", 1, 50.0, 8.0));
            two.addAllToOptimizableElements(new java.util.ArrayList(java.util.Collections.singletonList(OnDay("B", 1, 50.6, 7.4))));
            two.setRouteTermination(OnDay("NW", 1, 51.0, 7.0));

            var intersecting = System.Threading.Tasks.Task.Run(() => com.draravan.jopt.revision.@operator.a.b.RouteSegment.IntersectRoutes(one, two));
            Assert.True(intersecting.Wait(System.TimeSpan.FromSeconds(60)), "no answer within 60 s");
            Assert.Null(intersecting.Result);
        }

        [Fact]
        public void ConditionWatchdog_AuditOfStopsStayingOnTheirRoute_RejectsNone()
        {
            Optimization optimization = AlgorithmTests.AroundCologne(new Optimization());
            optimization.setOptimizationScheme(new EmptyOptimizationScheme(optimization));
            optimization.startRunAsync().get(30, java.util.concurrent.TimeUnit.SECONDS);
            ILogicEntityRoute route = optimization.getWorkEntity().getRoute(0);
            java.util.List stops = new java.util.ArrayList(route.getRouteOptimizableElements());
            Assert.False(stops.isEmpty());

            java.util.List rejected = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog().auditRoute2Route(optimization.getOptimizationScheme().getCostAssessor(), route, route, stops);

            Assert.True(rejected.isEmpty());
            Assert.Equal(route.getRouteOptimizableElements().size(), stops.size());
        }

        [Fact]
        public void RouteSwap_InAnnealing_MovesAMultiDayRelatedPairTogether()
        {
            // P opens on day 1 only and Q on day 2 only; their multi-day relation is registered on
            // both, as the config conversion does.
            Optimization optimization = AlgorithmTests.AroundCologne(new Optimization());
            TimeWindowGeoNode p = OnDay("P", 1, 50.88, 7.05), q = OnDay("Q", 2, 50.88, 7.05);
            Node2NodesMultiDayRelation relation = new Node2NodesMultiDayRelation();
            relation.setMasterNode(p);
            relation.setRelatedNode(q);
            p.addNode2NodeRelation(relation);
            q.addNode2NodeRelation(relation);
            optimization.addElement(p);
            optimization.addElement(q);
            AnnealingScheme scheme = new AnnealingScheme(optimization, ca => new WatchedSwap(ca));
            optimization.setOptimizationScheme(scheme);
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", "300");
            optimization.addElement(properties);

            OptimizationRunner runner = BehindLicence.Prepare(optimization);
            WatchedSwap swap = (WatchedSwap)scheme.Operator;
            swap.P = p;
            swap.Q = q;
            runner.run();

            Assert.True(swap.Moved > 0, "P never changed vans");
            Assert.Equal(0, swap.Split);
        }

        [Fact]
        public void LateSwap_InAnnealing_MovesALateVisitToTheFront()
        {
            // The van reaches Early (open 8:00-9:00, next to its start) only after a trip to
            // Duesseldorf, about an hour late; visited first, Early is on time.
            Optimization optimization = new Optimization();
            java.time.ZoneId zone = java.time.ZoneId.of("Europe/Berlin");
            java.util.List earlyHours = new java.util.ArrayList();
            earlyHours.add(new OpeningHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, zone).toInstant(), java.time.ZonedDateTime.of(2027, 3, 1, 9, 0, 0, 0, zone).toInstant(), zone));
            optimization.addElement(OnDay("Far", 1, 51.23, 6.78));
            optimization.addElement(new TimeWindowGeoNode("Early", 50.94, 6.96, earlyHours, java.time.Duration.ofMinutes(30), 1));
            WorkingHours[] day = { new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, zone), java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, zone)) };
            optimization.addElement(new CapacityResource("Jack", 50.9333, 6.95, 9.0, 1200.0, day));
            optimization.setOptimizationScheme(new AnnealingScheme(optimization, ca => new LateSwapOperator(ca)));
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", "300");
            optimization.addElement(properties);

            IOptimizationResult result = BehindLicence.Run(optimization);

            ILogicEntityRoute route = (ILogicEntityRoute)result.getRoutes().get(0);
            Assert.Equal("Early", ((ILogicRouteElementDetailItem)result.getOrderedRouteItems(route).get(0)).getElement().getId());
        }
    }
}

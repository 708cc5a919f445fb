using System;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.color;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.condition.type;
using com.draravan.jopt.member.unit.condition.typewithexpertise;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using Xunit;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// The restrictions of the cost assessment, each priced in a single assessment run
    /// (EmptyOptimizationScheme) against the same problem without the rule.
    /// </summary>
    public class AssessmentTests
    {
        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        private static TimeWindowGeoNode Customer(string id, double latitude, double longitude, int closingHour = 17)
        {
            java.util.List openingHours = new java.util.ArrayList();
            openingHours.add(new OpeningHours(
                java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone).toInstant(),
                java.time.ZonedDateTime.of(2027, 3, 1, closingHour, 0, 0, 0, Zone).toInstant(), Zone));
            return new TimeWindowGeoNode(id, latitude, longitude, openingHours, java.time.Duration.ofMinutes(60), 1);
        }

        private static TimeWindowGeoNode Koeln(int closingHour = 17) => Customer("Koeln", 50.9333, 6.95, closingHour);

        private static TimeWindowGeoNode Essen(int closingHour = 17) => Customer("Essen", 51.4508, 7.0131, closingHour);

        private static WorkingHours Day() => new WorkingHours(
            java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone),
            java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone));

        private static CapacityResource Van(string id = "Jack", double maxHours = 9.0, double maxKilometres = 1200.0, WorkingHours hours = null)
        {
            java.util.List workingHours = new java.util.ArrayList();
            workingHours.add(hours ?? Day());
            return new CapacityResource(id, 50.775346, 6.083887, java.time.Duration.ofMinutes((long)(maxHours * 60)),
                tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(maxKilometres), tec.units.ri.unit.MetricPrefix.KILO(tec.units.ri.unit.Units.METRE)), workingHours);
        }

        private static IOptimizationResult Assess(Func<Optimization, IOptimizationScheme> scheme, params object[] elements)
        {
            Optimization optimization = new Optimization();
            foreach (object element in elements)
            {
                if (element is IResource resource)
                {
                    optimization.addElement(resource);
                }
                else if (element is java.util.Properties properties)
                {
                    optimization.addElement(properties);
                }
                else
                {
                    optimization.addElement((INode)element);
                }
            }
            optimization.setOptimizationScheme(scheme(optimization));
            return (IOptimizationResult)optimization.startRunAsync().get(30, java.util.concurrent.TimeUnit.SECONDS);
        }

        private static IOptimizationResult Assess(params object[] elements) => Assess(o => new EmptyOptimizationScheme(o), elements);

        private static ILogicEntityRoute Route(IOptimizationResult result, string resourceId)
        {
            java.util.Iterator routes = result.getRoutes().iterator();
            while (routes.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                if (result.getResourceId(route) == resourceId)
                {
                    return route;
                }
            }
            throw new InvalidOperationException("No route of " + resourceId);
        }

        private static bool Has(java.util.List violations, string attribute)
        {
            java.util.Iterator iterator = violations.iterator();
            while (iterator.hasNext())
            {
                if (((IViolation)iterator.next()).getAttribute() == attribute)
                {
                    return true;
                }
            }
            return false;
        }

        private static bool NodeHas(IOptimizationResult result, string nodeId, string attribute) =>
            Has(Route(result, "Jack").getRouteCostAndViolationController().getNodeViolations(nodeId), attribute);

        private static bool RouteHas(IOptimizationResult result, string attribute) =>
            Has(result.getRouteViolations(Route(result, "Jack")), attribute);

        [Fact]
        public void LateArrival_CostsMoreThanOnTime_AndIsReportedOnTheNode()
        {
            IOptimizationResult onTime = Assess(Koeln(), Essen(), Van());
            IOptimizationResult late = Assess(Koeln(), Essen(closingHour: 9), Van());

            Assert.False(NodeHas(onTime, "Essen", "TIMECONSTRAINT"));
            Assert.True(NodeHas(late, "Essen", "TIMECONSTRAINT"));
            Assert.False(NodeHas(late, "Koeln", "TIMECONSTRAINT"));
            Assert.True(late.getJobCost() > onTime.getJobCost());
        }

        [Fact]
        public void ExceededWorkingHoursAndRouteDistance_CostAndGiveRouteViolations()
        {
            IOptimizationResult within = Assess(Koeln(), Essen(), Van());
            IOptimizationResult overtime = Assess(Koeln(), Essen(), Van(maxHours: 1.0));
            IOptimizationResult overDistance = Assess(Koeln(), Essen(), Van(maxKilometres: 10.0));

            Assert.False(RouteHas(within, "MAXTIME") || RouteHas(within, "MAXDISTANCE"));
            Assert.True(RouteHas(overtime, "MAXTIME"));
            Assert.True(RouteHas(overDistance, "MAXDISTANCE"));
            Assert.True(overtime.getJobCost() > within.getJobCost());
            Assert.True(overDistance.getJobCost() > within.getJobCost());
        }

        [Fact]
        public void DeliveringMoreThanTheLoad_CostsAndGivesAnUnderloadViolation()
        {
            IOptimizationResult Deliver(double initialLoad)
            {
                TimeWindowGeoNode koeln = Koeln();
                koeln.setLoad(new double[] { 5.0 });
                TimeWindowGeoNode essen = Essen();
                essen.setLoad(new double[] { 5.0 });
                CapacityResource van = Van();
                van.setCapacity(new double[] { 10.0 });
                van.setInitialLoad(new double[] { initialLoad });
                return Assess(koeln, essen, van);
            }

            IOptimizationResult enough = Deliver(10.0);
            IOptimizationResult short_ = Deliver(5.0);

            Assert.False(NodeHas(enough, "Koeln", "CAPACITY") || NodeHas(enough, "Essen", "CAPACITY"));
            Assert.True(NodeHas(short_, "Koeln", "CAPACITY") || NodeHas(short_, "Essen", "CAPACITY"));
            Assert.True(short_.getJobCost() > enough.getJobCost());
        }

        [Fact]
        public void NodeTypeAndResourceLocationConstraints_CostAndAreReportedOnTheNodes()
        {
            IOptimizationResult plain = Assess(Koeln(), Essen(), Van());

            TimeWindowGeoNode craneJob = Koeln();
            TypeConstraint needsCrane = new TypeConstraint();
            needsCrane.addType("crane");
            craneJob.addConstraint(needsCrane);
            IOptimizationResult typed = Assess(craneJob, Essen(), Van());

            CapacityResource nearOnly = Van();
            nearOnly.addConstraint(new ResourceLocationConstraint(
                tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(80.0), tec.units.ri.unit.MetricPrefix.KILO(tec.units.ri.unit.Units.METRE))));
            IOptimizationResult located = Assess(Koeln(), Essen(), nearOnly);

            Assert.True(NodeHas(typed, "Koeln", "NODETYPE"));
            Assert.False(NodeHas(typed, "Essen", "NODETYPE"));
            Assert.True(typed.getJobCost() > plain.getJobCost());
            // Koeln lies within 80 km of the van's home, Essen beyond.
            Assert.False(NodeHas(located, "Koeln", "MAXDISTANCERADIUS"));
            Assert.True(NodeHas(located, "Essen", "MAXDISTANCERADIUS"));
            Assert.True(located.getJobCost() > plain.getJobCost());
        }

        [Fact]
        public void EachUnmetExpertise_IsChargedOnce()
        {
            double NodeTypeCost(params string[] demanded)
            {
                TimeWindowGeoNode craneJob = Koeln();
                TypeWithExpertiseConstraint expertise = new TypeWithExpertiseConstraint();
                foreach (string type in demanded) expertise.addType(type, 5.0, true);
                craneJob.addConstraint(expertise);
                CapacityResource van = Van();
                TypeWithExpertiseQualification skills = new TypeWithExpertiseQualification();
                skills.addType("welding", 3.0);
                van.addQualification(skills);
                return Route(Assess(craneJob, Essen(), van), "Jack").getRouteCostAndViolationController().getCostNodeType();
            }

            double one = NodeTypeCost("crane");

            Assert.True(one > 0.0);
            Assert.Equal(2 * one, NodeTypeCost("crane", "forklift"), 6);
        }

        [Fact]
        public void UnpreferredVan_ChargesEachStopToTheUnpreferredResourceCost()
        {
            TimeWindowGeoNode NotByJack(TimeWindowGeoNode node)
            {
                UnPreferredResourceConstraint notJack = new UnPreferredResourceConstraint();
                notJack.addResource("Jack", 1);
                node.addConstraint(notJack);
                return node;
            }

            var one = Route(Assess(NotByJack(Koeln()), Essen(), Van()), "Jack").getRouteCostAndViolationController();
            var two = Route(Assess(NotByJack(Koeln()), NotByJack(Essen()), Van()), "Jack").getRouteCostAndViolationController();

            Assert.True(one.getCostUnPreferredResource() > 0.0);
            Assert.Equal(2 * one.getCostUnPreferredResource(), two.getCostUnPreferredResource(), 6);
            Assert.Equal(0.0, two.getCostPreferredResource());
        }

        [Fact]
        public void JointVisitsAtTheVansHome_FormOneClusterAndEarnItsBonus()
        {
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.JointVisitDuration.routeTimeBonusFactor", "1.0");
            TimeWindowGeoNode[] nodes = new TimeWindowGeoNode[3];
            for (int i = 0; i < nodes.Length; i++)
            {
                nodes[i] = Customer("Home" + i, 50.775346, 6.083887);
                nodes[i].setJointVisitDuration(java.time.Duration.ofMinutes(20));
            }

            IOptimizationResult result = Assess(nodes[0], nodes[1], nodes[2], Van(), properties);

            // One cluster of three scores 3 * 3 = 9, a bonus of 9 * 10 * 1.0.
            Assert.Equal(-90.0, Route(result, "Jack").getRouteCostAndViolationController().getCostMisc(), 6);
        }

        [Fact]
        public void LastNodeRadiusLimit_ChargesTheLastNodeOnly()
        {
            // Essen, the last stop, lies about 100 km from the van's home, Koeln about 65 km.
            CapacityResource van = Van();
            van.setMaxDrivingDistanceLastNode(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(80.0), tec.units.ri.unit.MetricPrefix.KILO(tec.units.ri.unit.Units.METRE)));
            IOptimizationResult plain = Assess(Koeln(), Essen(), Van());
            IOptimizationResult limited = Assess(Koeln(), Essen(), van);

            Assert.False(NodeHas(limited, "Koeln", "MAXDISTANCERADIUS"));
            Assert.True(NodeHas(limited, "Essen", "MAXDISTANCERADIUS"));
            Assert.True(limited.getJobCost() > plain.getJobCost());
        }

        [Fact]
        public void MultiRouteColourLimitOnSharedWorkingHours_ChargesTheJoinedOveruse()
        {
            NodeColor red = new NodeColor(7, "red");
            IOptimizationResult Run(IWorkingHoursPenalty penalty)
            {
                TimeWindowGeoNode koeln = Koeln();
                koeln.setNodeColor(red);
                TimeWindowGeoNode essen = Essen();
                essen.setNodeColor(red);
                WorkingHours jackHours = Day();
                WorkingHours johnHours = Day();
                if (penalty != null)
                {
                    jackHours.addConstraint(penalty);
                    johnHours.addConstraint(penalty);
                    penalty.MatchesOwnerHours("Jack", jackHours);
                    penalty.MatchesOwnerHours("John", johnHours);
                }
                return Assess(koeln, essen, Van("Jack", hours: jackHours), Van("John", hours: johnHours));
            }

            // Two red hours against 18 joined working hours is 11 %, over the 5 % limit.
            NodeColorMultiRouteConstraint2 limit = new NodeColorMultiRouteConstraint2();
            limit.AddColorItem(new NodeColorLimit(red, 0.05));
            IOptimizationResult free = Run(null);
            IOptimizationResult limited = Run(limit);

            Assert.True(Has(limited.getRouteViolations(Route(limited, "Jack")), "OVERUSAGE OF COLOR CODED NODES"));
            Assert.True(Has(limited.getRouteViolations(Route(limited, "John")), "OVERUSAGE OF COLOR CODED NODES"));
            Assert.True(limited.getJobCost() > free.getJobCost());
        }

        private sealed class FlatNodeCost : AbstractCustomNodeLevelRestriction
        {
            public FlatNodeCost() : base(null)
            {
            }

            public override IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested)
            {
                route.getRouteCostAndViolationController().addCost(100.0);
                return new EntityRestrictionResult();
            }
        }

        private sealed class FlatRouteCost : AbstractCustomRouteLevelRestriction
        {
            public FlatRouteCost() : base(null)
            {
            }

            public override IEntityRestrictionResult invokeRestriction(java.util.Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested)
            {
                route.getRouteCostAndViolationController().addCost(1000.0);
                return new EntityRestrictionResult();
            }
        }

        /// <summary>A caller's scheme without algorithms that attaches custom restrictions.</summary>
        private sealed class CustomRestrictionsScheme : OptimizationSchemeBase
        {
            public CustomRestrictionsScheme(IOptimization optimization) : base(optimization)
            {
            }

            public override void create()
            {
                setOptimizationAlgorithms(new java.util.ArrayList());
                postCreate();
            }

            public override void postCreate()
            {
                attachCustomNodeLevelRestriction(new FlatNodeCost());
                attachCustomRouteLevelRestriction(new FlatRouteCost());
            }
        }

        [Fact]
        public void AttachedCustomNodeAndRouteRestrictions_AddTheirCost()
        {
            IOptimizationResult plain = Assess(Koeln(), Essen(), Van());
            IOptimizationResult custom = Assess(o => new CustomRestrictionsScheme(o), Koeln(), Essen(), Van());

            // Two nodes at 100 each and one route at 1000.
            Assert.Equal(plain.getJobCost() + 1200.0, custom.getJobCost(), 6);
        }

        [Fact]
        public void SelectiveAutoFilter_CountsWorkingHoursExceedanceOnTheNode()
        {
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.AutoFilter", "true");
            properties.setProperty("JOpt.SelectiveAutoFilter.WorkingHoursExceeded", "true");
            TimeWindowGeoNode far = Customer("Stuttgart", 48.7667, 9.1833);

            Assess(Koeln(), far, Van(maxHours: 1.0), properties);

            Assert.True(far.getAutoFilterViolationCollector().getNumWorkingHoursExceededViolations() > 0);
        }

        [Fact]
        public void RouteClock_StopsWhereTheRouteStops_AfterTheWayHome()
        {
            // The van drives back home after Essen; the way home moves the clock once.
            ILogicEntityRoute route = Route(Assess(Koeln(), Essen(), Van()), "Jack");

            Assert.True(route.getJoinedDetailController().getTerminationTransitTime() > 0L);
            Assert.Equal(route.getEffectiveRouteStopTime(), route.getJoinedDetailController().getCurAbsoluteClockTime());
        }
    }
}

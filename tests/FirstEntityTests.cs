using System.Collections.Generic;
using System.Linq;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.body.scheme.helper;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;
using Xunit;
using Construction = com.draravan.jopt.framework.body.scheme.helper.AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// Placing nodes into an entity: reassigning left-over nodes, the improvement rounds after a
    /// construction, and exporting an entity alone.
    /// </summary>
    public class FirstEntityTests
    {
        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        private static java.time.ZonedDateTime At(int day, int hour)
        {
            return java.time.ZonedDateTime.of(2027, 3, day, hour, 0, 0, 0, Zone);
        }

        private static CapacityResource Van(string id, double latitude, double longitude)
        {
            java.util.List workingHours = new java.util.ArrayList();
            workingHours.add(new WorkingHours(At(1, 8), At(1, 17)));
            return new CapacityResource(id, latitude, longitude, java.time.Duration.ofHours(9),
                tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(1200.0), tec.units.ri.unit.MetricPrefix.KILO(tec.units.ri.unit.Units.METRE)), workingHours);
        }

        private static IOptimizationResult Assess(Optimization optimization)
        {
            optimization.setOptimizationScheme(new EmptyOptimizationScheme(optimization));
            return (IOptimizationResult)optimization.startRunAsync().get(30, java.util.concurrent.TimeUnit.SECONDS);
        }

        private static List<string> Stops(IOptimizationResult result, ILogicEntityRoute route)
        {
            return ((IEnumerable<object>)result.getOrderedRouteItems(route).toArray()).Select(i => ((ILogicRouteElementDetailItem)i).getElement().getId()).ToList();
        }

        [Fact]
        public void ReassignedNodes_LandWhereThePointFinderPicks()
        {
            // Jack (Aachen) already serves Koeln and Bonn; John (Munich) joins with an empty
            // route. Augsburg, next to Munich, is cheapest on John's route; Koblenz, beyond Bonn,
            // right behind Jack's last stop.
            Optimization first = new Optimization();
            first.addElement(RunTests.Customer("Koeln", 50.94, 6.96));
            first.addElement(RunTests.Customer("Bonn", 50.73, 7.10));
            first.addElement(Van("Jack", 50.78, 6.08));
            IOptimizationResult firstResult = Assess(first);

            Optimization second = new Optimization();
            second.setInitialEntity(firstResult.getResultEntity());
            second.addReassignResources(java.util.Collections.singletonList(Van("John", 48.14, 11.58)));
            second.addReassignNodes(java.util.Arrays.asList(RunTests.Customer("Augsburg", 48.37, 10.90), RunTests.Customer("Koblenz", 50.36, 7.59)));
            IOptimizationResult result = Assess(second);

            List<string> RouteOf(string resource) => Stops(result, ((IEnumerable<object>)result.getRoutes().toArray()).Cast<ILogicEntityRoute>()
                .Single(r => ((IOptimizationElement)r.getCurrentVisitingResource()).getId() == resource));
            Assert.Equal(new[] { "Augsburg" }, RouteOf("John"));
            Assert.Equal(new[] { "Koeln", "Bonn", "Koblenz" }, RouteOf("Jack"));
        }

        [Fact]
        public void ImprovementRoundsAfterTheAssignmentConstruction_KeepEveryNodeOnce()
        {
            // One van, one day, eight stops: the rounds after the construction take the tail stops
            // of the route out and put them back in at the points the point finder picks.
            Optimization optimization = new Optimization();
            string[] names = { "Koeln", "Bonn", "Leverkusen", "Duesseldorf", "Bergheim", "Bruehl", "Frechen", "Troisdorf" };
            double[,] positions = { { 50.94, 6.96 }, { 50.73, 7.10 }, { 51.03, 6.98 }, { 51.23, 6.78 }, { 50.96, 6.64 }, { 50.83, 6.90 }, { 50.91, 6.81 }, { 50.82, 7.16 } };
            for (int i = 0; i < names.Length; i++)
            {
                optimization.addElement(RunTests.Customer(names[i], positions[i, 0], positions[i, 1]));
            }
            optimization.addElement(Van("Jack", 50.94, 6.96));
            ConstructionOptimizationAlgorithmConfig construction = ConstructionOptimizationAlgorithmConfig.builder().algorithm(Construction.FULL_ASSIGNMENT_BASED_ALGO).build();
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization, java.util.Optional.of(construction), java.util.Optional.of(new java.util.ArrayList())));

            IOptimizationResult result = BehindLicence.Run(optimization);

            List<string> stops = ((IEnumerable<object>)result.getRoutes().toArray()).SelectMany(r => Stops(result, (ILogicEntityRoute)r)).OrderBy(id => id).ToList();
            Assert.Equal(names.OrderBy(id => id).ToList(), stops);
        }

        [Fact]
        public void ConditionArranger_NodeFailingAHardConditionWhileEveryRouteIsFinalized_EndsUnassigned()
        {
            Optimization optimization = AlgorithmTests.AroundCologne(new Optimization());
            Assess(optimization);
            com.draravan.jopt.member.bucket.entity.IEntity entity = optimization.getWorkEntity();
            List<ILogicEntityRoute> routes = ((IEnumerable<object>)entity.getRoutes().toArray()).Cast<ILogicEntityRoute>().ToList();
            INode craneJob = (INode)routes.First(r => !r.getRouteOptimizableElements().isEmpty()).getRouteOptimizableElements().get(0);
            com.draravan.jopt.member.unit.condition.type.TypeConstraint needsCrane = new com.draravan.jopt.member.unit.condition.type.TypeConstraint();
            needsCrane.addType("crane");
            needsCrane.setIsHard(true);
            craneJob.addConstraint(needsCrane);
            routes.ForEach(r => r.setIsInactive(true));

            new com.draravan.jopt.framework.firstentitycreation.EntityConditionArranger().arrangeConditions(entity, optimization.getOptimizationScheme().getCostAssessor(), optimization.getUnassignNodeManager(), null);

            Assert.DoesNotContain(routes, r => r.getRouteOptimizableElements().contains(craneJob));
            Assert.Contains(craneJob, (IEnumerable<object>)optimization.getUnassignNodeManager().getUnassignedNodes().toArray());
        }

        [Fact]
        public void MovePillarTask_ToARouteThatReachesThePillarLate_KeepsEveryRoutesStops()
        {
            // R (Essen, 9:00-10:00) is Jack's only pillar; John starts in Munich and cannot be in
            // Essen before 10:00, so no latest-arrival map exists on his route after the move, nor
            // on Jack's, which has no pillar left.
            Optimization optimization = new Optimization();
            optimization.addElement(RunTests.Customer("Koeln", 50.94, 6.96));
            optimization.addElement(RunTests.Customer("Augsburg", 48.37, 10.90));
            CapacityResource jack = Van("Jack", 50.94, 6.96);
            PillarTimeWindowGeoNode r = new PillarTimeWindowGeoNode("R", 51.45, 7.01, new OpeningHours(At(1, 9), At(1, 10)), java.time.Duration.ofMinutes(30));
            r.attachResource(jack);
            optimization.addElement((IPillarNode)r);
            optimization.addElement(jack);
            optimization.addElement(Van("John", 48.14, 11.58));
            Assess(optimization);
            com.draravan.jopt.member.bucket.entity.IEntity entity = optimization.getWorkEntity();

            com.draravan.jopt.member.bucket.entity.IEntity moved = com.draravan.jopt.util.EntityTasks.EntityTaskApplier.ApplyTasks(entity, optimization.getOptimizationScheme().getCostAssessor(),
                java.util.Collections.singletonList(new com.draravan.jopt.util.EntityTasks.MovePillarTask("R", "John", 0, java.util.Optional.empty())));

            Dictionary<string, string> Holders(com.draravan.jopt.member.bucket.entity.IEntity e) => ((IEnumerable<object>)e.getRoutes().toArray()).Cast<ILogicEntityRoute>()
                .SelectMany(route => ((IEnumerable<object>)route.getRouteOptimizableElements().toArray()).Select(n => (((IOptimizationElement)n).getId(), ((IOptimizationElement)route.getCurrentVisitingResource()).getId())))
                .ToDictionary(p => p.Item1, p => p.Item2);
            Assert.Equal(2, Holders(entity).Count);
            Assert.Equal(Holders(entity), Holders(moved));
            Assert.Contains(r, (IEnumerable<object>)moved.getRoute(1).getRoutePillars().toArray());
        }

        [Fact]
        public void EntityExportedAlone_CarriesThePillarNoRouteHolds()
        {
            // R lies on a day the van does not work, so no route of the entity holds it; the
            // entity's arranger still knows it.
            Optimization optimization = new Optimization();
            optimization.addElement(RunTests.Customer("A", 50.94, 6.96));
            CapacityResource van = Van("Jack", 50.94, 6.96);
            PillarTimeWindowGeoNode r = new PillarTimeWindowGeoNode("R", 51.45, 7.01, new OpeningHours(At(3, 12), At(3, 13)), java.time.Duration.ofMinutes(30));
            r.attachResource(van);
            optimization.addElement((IPillarNode)r);
            optimization.addElement(van);
            Assess(optimization);

            com.draravan.jopt.config.types.OptimizationConfig config = com.draravan.jopt.config.convert.OptimizationConfiguration.exportConfig(
                com.draravan.jopt.config.convert.ExportTarget.of(optimization.getWorkEntity()), new com.draravan.jopt.config.types.ext.CoreExtensionManifest(), false);

            Assert.Equal(new[] { "A", "R" }, ((IEnumerable<object>)config.nodes().toArray()).Select(n => ((com.draravan.jopt.config.types.Node)n).id()).OrderBy(id => id).ToArray());
        }
    }
}

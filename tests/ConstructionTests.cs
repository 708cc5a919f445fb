using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.body.scheme.helper;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.revision.algorithm.greedy.Clustering;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.io.importing.json;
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
    /// The clustered constructions, begun right behind the licence check (BehindLicence).
    /// </summary>
    public class ConstructionTests
    {
        /// <summary>
        /// Every opening and working hour in this class is built in this zone, so all the time
        /// windows line up on the same local day.
        /// </summary>
        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        /// <summary>
        /// Three customers around Cologne and three around Munich, a van in each city: the
        /// construction alone (no heuristic) gives each group to the van near it. Null stands for
        /// the default, the smart construction. The state exported after it reads back (no deputy left behind).
        /// </summary>
        [Theory]
        [InlineData("CLUSTERED_SEQUENTIAL_SPACE_SAVINGS_ALGO")]
        [InlineData("CLUSTERED_SEQUENTIAL_SPACE_SAVINGS_WITH_REASSIGNMENT_ALGO")]
        [InlineData("CLUSTERED_MULTI_LAYER_SEQUENTIAL_SPACE_SAVINGS_ALGO")]
        [InlineData(null)]
        public void ClusteredConstruction_GivesEachFarApartGroupToTheVanNearIt(string algorithm)
        {
            Optimization optimization = TwoGroups();
            // An empty Optional leaves the choice of construction to the scheme, which is what the
            // null case of the theory exercises.
            java.util.Optional construction = algorithm == null ? java.util.Optional.empty()
                : java.util.Optional.of(ConstructionOptimizationAlgorithmConfig.of(AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm.valueOf(algorithm)));
            // The empty list is the third argument, so the routes checked below show what the
            // construction alone built.
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization, construction, java.util.Optional.of(new java.util.ArrayList())));

            IOptimizationResult result = BehindLicence.Run(optimization);

            // All six customers must be routed. A construction that drops a customer fails here
            // before the grouping is checked.
            Assert.Equal(6, AlgorithmTests.RoutedNodeCount(result));
            java.util.Iterator routes = result.getRoutes().iterator();
            while (routes.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                java.util.Iterator items = result.getOrderedRouteItems(route).iterator();
                while (items.hasNext())
                {
                    string node = ((ILogicRouteElementDetailItem)items.next()).getElement().getId();
                    // Only the first character of the ids is compared. A stop named "K-…" must sit
                    // on the route of "K-Van", and an "M-…" stop on "M-Van".
                    Assert.True(node[0] == route.getCurrentVisitingResource().getId()[0], node + " on " + route.getCurrentVisitingResource().getId());
                }
            }
            java.io.ByteArrayOutputStream snapshot = new java.io.ByteArrayOutputStream();
            optimization.requestExportState(snapshot, "snap");
            // 8 is the six customers plus the two vans. Reading the export back must give exactly
            // these elements.
            Assert.Equal(8, ((IOptimization)new OptimizationJSONImporter().read(new java.io.ByteArrayInputStream(snapshot.toByteArray())).get()).getAllElements().size());
        }

        /// <summary>The greedy cluster planner, as a caller uses it on an assessed entity.</summary>
        [Fact]
        public void GreedyClusterer_PlansEachFarApartGroupWithTheVanNearIt()
        {
            Optimization optimization = TwoGroups();
            optimization.setOptimizationScheme(new EmptyOptimizationScheme(optimization));
            // This is an assessment-only run, used just to get a result entity for the clusterer.
            // It waits at most 30 seconds.
            IOptimizationResult result = (IOptimizationResult)optimization.startRunAsync().get(30, java.util.concurrent.TimeUnit.SECONDS);

            java.util.List clusters = new GreedyClusterer(optimization.getPropertyProvider()).PlanClusters(optimization.getOptimizationScheme().getCostAssessor(), result.getResultEntity());

            int nodes = 0;
            java.util.Iterator it = clusters.iterator();
            while (it.hasNext())
            {
                IElementsCluster cluster = (IElementsCluster)it.next();
                // Assert.Single fails unless each cluster holds exactly one resource.
                string van = ((IOptimizationElement)Assert.Single((System.Collections.IEnumerable)cluster.getResources())).getId();
                foreach (object node in (System.Collections.IEnumerable)cluster.getNodes())
                {
                    Assert.Equal(van[0], ((IOptimizationElement)node).getId()[0]);
                    nodes++;
                }
            }
            // Every customer has to land in some cluster. A customer left out of all clusters
            // would lower this count.
            Assert.Equal(6, nodes);
        }

        /// <summary>
        /// Density clustering with a minimum of zero points, which the clusterer accepts: a stop
        /// with no neighbour within the radius starts a cluster of its own once another exists.
        /// </summary>
        [Fact]
        public void ElementClusterer_WithZeroMinPoints_GivesAnIsolatedStopItsOwnCluster()
        {
            java.util.List elements = new java.util.ArrayList();
            elements.add(RunTests.Customer("K-Koeln", 50.94, 6.96));
            elements.add(RunTests.Customer("M-Muenchen", 48.14, 11.58));

            // Koeln and Muenchen lie some 450 km apart, far beyond the metre ranges passed here,
            // so neither stop has a neighbour.
            com.draravan.jopt.util.cluster.clustering.ClusteringResult result = com.draravan.jopt.util.cluster.ClusterAlgorithms.ElementClusterer.ClusterWithMeterRange(elements, new java.util.ArrayList(), 0, 10000, 20000, 10000);

            Assert.Equal(2, result.GetClusters().size());
            // With zero minimum points, the isolated stop is not reported as noise.
            Assert.True(result.GetNoise().GetPoints().isEmpty());
        }

        private static Optimization TwoGroups()
        {
            Optimization optimization = new Optimization();
            // The leading letter of each id ties the customer to the van with the same letter. The
            // tests read nothing else from the names.
            string[] names = { "K-Koeln", "K-Leverkusen", "K-Bruehl", "M-Muenchen", "M-Freising", "M-Dachau" };
            double[,] positions = { { 50.94, 6.96 }, { 51.03, 6.98 }, { 50.83, 6.90 }, { 48.14, 11.58 }, { 48.40, 11.74 }, { 48.26, 11.43 } };
            for (int i = 0; i < names.Length; i++)
            {
                java.util.List openingHours = new java.util.ArrayList();
                // Every customer gets the same 8 to 17 window, so only position can separate the
                // two groups.
                openingHours.add(new OpeningHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone).toInstant(), java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone).toInstant(), Zone));
                optimization.addElement(new TimeWindowGeoNode(names[i], positions[i, 0], positions[i, 1], openingHours, java.time.Duration.ofMinutes(30), 1));
            }
            WorkingHours[] day = { new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone)) };
            optimization.addElement(new CapacityResource("K-Van", 50.93, 6.95, 9.0, 1200.0, day));
            // Clone gives the second van its own array. The WorkingHours objects inside it are the
            // same instances, because Clone is shallow.
            optimization.addElement(new CapacityResource("M-Van", 48.14, 11.57, 9.0, 1200.0, (WorkingHours[])day.Clone()));
            return optimization;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.io.exporting.json;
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
    // Export, import and the utilities of src/io and src/util.
    public class IoTests
    {
        private static readonly java.time.ZoneId Zone = java.time.ZoneId.of("Europe/Berlin");

        private static TimeWindowGeoNode Customer(string id, double lat, double lon)
        {
            java.util.List hours = new java.util.ArrayList();
            hours.add(new OpeningHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone).toInstant(),
                java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone).toInstant(), Zone));
            return new TimeWindowGeoNode(id, lat, lon, hours, java.time.Duration.ofMinutes(30), 1);
        }

        private static CapacityResource Van(string id, double lat, double lon)
        {
            WorkingHours[] hours = { new WorkingHours(java.time.ZonedDateTime.of(2027, 3, 1, 8, 0, 0, 0, Zone), java.time.ZonedDateTime.of(2027, 3, 1, 17, 0, 0, 0, Zone)) };
            // Working hours 8 to 17 on one day. With a single working day, every route key ends in
            // "/0".
            return new CapacityResource(id, lat, lon, 9.0, 1200.0, hours);
        }

        /// <summary>
        /// Three customers lie in the Rhine-Ruhr area and two around Stuttgart. Jack starts near
        /// Aachen and John in Stuttgart.
        /// </summary>
        private static Optimization Problem()
        {
            Optimization opti = new Optimization();
            opti.addElement(Customer("Koeln", 50.9333, 6.95));
            opti.addElement(Customer("Oberhausen", 51.4699, 6.8514));
            opti.addElement(Customer("Essen", 51.4508, 7.0131));
            opti.addElement(Customer("Heilbronn", 49.1403, 9.22));
            opti.addElement(Customer("Stuttgart", 48.7667, 9.1833));
            opti.addElement(Van("Jack", 50.775346, 6.083887));
            opti.addElement(Van("John", 48.78, 9.18));
            return opti;
        }

        private static IOptimizationResult Run(IOptimization opti)
        {
            opti.setOptimizationScheme(new EmptyOptimizationScheme(opti));
            // Get without a timeout blocks until the run ends.
            return (IOptimizationResult)opti.startRunAsync().get();
        }

        // Route of each resource id -> ids of its stops in order (of the result's entity, or of en).
        private static Dictionary<string, List<string>> Routes(IOptimizationResult result, com.draravan.jopt.member.bucket.entity.IEntity en = null)
        {
            var map = new Dictionary<string, List<string>>();
            java.util.Iterator routes = (en == null ? result.getRoutes() : en.getRoutes()).iterator();
            while (routes.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                var stops = new List<string>();
                java.util.Iterator items = result.getOrderedRouteItems(route).iterator();
                while (items.hasNext())
                {
                    stops.Add(((ILogicRouteElementDetailItem)items.next()).getElement().getId());
                }
                // The key is the resource id plus the working-hours index, e.g. "John/0" for
                // John's first working day. Two routes of one resource on different days get
                // different keys.
                map[((IOptimizationElement)route.getCurrentVisitingResource()).getId() + "/" + route.getCurrentVisitingResourceWorkingHoursIndex()] = stops;
            }
            return map;
        }

        /// <summary>
        /// Keys are sorted so that two maps built in different orders render to the same string,
        /// e.g. "Jack/0: Koeln,Essen; John/0: Stuttgart".
        /// </summary>
        private static string Show(Dictionary<string, List<string>> r) => string.Join("; ", r.OrderBy(k => k.Key).Select(k => k.Key + ": " + string.Join(",", k.Value)));

        private static string Kml(Action<java.io.OutputStream> export)
        {
            var bytes = new java.io.ByteArrayOutputStream();
            export(bytes);
            // Decodes any export as UTF-8. The text export below goes through the same helper.
            return System.Text.Encoding.UTF8.GetString(bytes.toByteArray());
        }

        // Route lines (name, coordinate rows) and point placemark names of a KML document.
        private static (List<string[]> Lines, List<string> Points) ParseKml(string kml)
        {
            // Only placemarks in the KML 2.2 namespace are found. Elements in any other namespace
            // are skipped.
            System.Xml.Linq.XNamespace ns = "http://www.opengis.net/kml/2.2";
            var doc = System.Xml.Linq.XDocument.Parse(kml);
            var marks = doc.Descendants(ns + "Placemark").ToList();
            var lines = marks.Where(p => p.Element(ns + "LineString") != null)
                .Select(p => p.Element(ns + "LineString").Element(ns + "coordinates").Value
                    .Split(new[] { '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToList();
            var points = marks.Where(p => p.Element(ns + "Point") != null).Select(p => p.Element(ns + "name").Value).ToList();
            return (lines, points);
        }

        [Fact]
        public void KmlOfAResultHasALinePerRouteThroughEveryStopAndAPinPerNode()
        {
            Optimization opti = Problem();
            IOptimizationResult result = Run(opti);
            var exporter = new com.draravan.jopt.io.exporting.kml.EntityKMLExporter();
            var (lines, points) = ParseKml(Kml(os => Assert.True(exporter.export(result, os))));

            var routes = Routes(result);
            // There must be exactly one line placemark per route.
            Assert.Equal(routes.Count, lines.Count);
            // start, every stop, end (closed routes)
            Assert.Equal(routes.Values.Select(r => r.Count + 2).OrderBy(n => n), lines.Select(l => l.Length).OrderBy(n => n));
            foreach (string node in new[] { "Koeln", "Oberhausen", "Essen", "Heilbronn", "Stuttgart" })
            {
                // Each customer gets exactly one pin, so a pin written twice for the same node
                // fails the test.
                Assert.Equal(1, points.Count(p => p == node));
            }
            // Start and end pins are named after the resource, e.g. "Start - Jack".
            Assert.Contains("Start - Jack", points);
            Assert.Contains("End - John", points);
        }

        [Fact]
        public void KmlOfASolutionHasALinePerRouteEndingAtTheLastStopAndTheEnd()
        {
            Optimization opti = Problem();
            IOptimizationResult result = Run(opti);
            var config = com.draravan.jopt.config.convert.OptimizationConfiguration.exportConfig(
                com.draravan.jopt.config.convert.ExportTarget.of(opti), new com.draravan.jopt.config.types.ext.CoreExtensionManifest(), true);
            var solution = (com.draravan.jopt.config.types.Solution)config.solution().get();
            var (lines, points) = ParseKml(Kml(os => Assert.True(new com.draravan.jopt.io.exporting.kml.SolutionKMLExporter().export(solution, os))));

            var routes = Routes(result);
            Assert.Equal(routes.Count, lines.Count);
            Assert.Equal(routes.Values.Select(r => r.Count + 2).OrderBy(n => n), lines.Select(l => l.Length).OrderBy(n => n));
            // Every stop's own position is on a line (not the previous stop's twice).
            foreach (var stop in routes.Values.SelectMany(r => r))
            {
                // Contains is used because a point name can hold more than the bare id.
                Assert.Equal(1, points.Count(p => p.Contains(stop)));
            }
            Assert.All(lines, l => Assert.Equal(l.Length, l.Distinct().Count() + 1)); // only start == end repeats
        }

        [Fact]
        public void TextExportPrintsTheEntityWithEveryRoutesStops()
        {
            Optimization opti = Problem();
            IOptimizationResult result = Run(opti);
            // Every routed stop id must appear somewhere in the text.
            string text = Kml(os => Assert.True(new com.draravan.jopt.io.exporting.text.EntityTextExporter().export(result.getContainer(), os)));
            foreach (var stop in Routes(result).Values.SelectMany(r => r))
            {
                Assert.Contains(stop, text);
            }
        }

        private static List<string> Ids(java.util.List strings) => Enumerable.Range(0, strings.size()).Select(i => (string)strings.get(i)).ToList();

        private static java.util.List JList(params object[] items)
        {
            var list = new java.util.ArrayList();
            foreach (var item in items) list.add(item);
            return list;
        }

        private static List<string> RouteResources(com.draravan.jopt.member.bucket.entity.IEntity en)
        {
            var ids = new List<string>();
            java.util.Iterator it = en.getRoutes().iterator();
            while (it.hasNext()) ids.Add(((IOptimizationElement)((ILogicEntityRoute)it.next()).getCurrentVisitingResource()).getId());
            return ids;
        }

        [Fact]
        public void CutterKeepsOrRemovesRoutesAndGlueJoinsThemAgain()
        {
            Optimization opti = Problem();
            Run(opti);
            var en = opti.getWorkEntity();
            // Both calls take resource ids and cut the same entity. Keeping Jack and removing Jack
            // must leave complementary route sets.
            var kept = com.draravan.jopt.util.cutter.OptimizationCutter.keepRoutes(en, JList("Jack"));
            var removed = com.draravan.jopt.util.cutter.OptimizationCutter.removeRoutes(en, JList("Jack"));
            Assert.Equal(new[] { "Jack" }, RouteResources(kept));
            Assert.Equal(new[] { "John" }, RouteResources(removed));

            java.util.Optional glued = com.draravan.jopt.util.cutter.OptimizationCutter.glue(JList(kept, removed), false);
            Assert.True(glued.isPresent());
            // The routes are sorted, so the order in which glue joins them does not matter.
            Assert.Equal(new[] { "Jack", "John" }, RouteResources((com.draravan.jopt.member.bucket.entity.IEntity)glued.get()).OrderBy(x => x));
        }

        [Fact]
        public void CutterOnAnOptimizationKeepsTheRoutesOfTheHintedNodes()
        {
            Optimization opti = Problem();
            var routes = Routes(Run(opti));
            // John has one working day, so his only route is keyed "John/0". The test expects that
            // route to have at least one stop.
            string johnsStop = routes["John/0"][0];
            // Cuts the optimization in place. Only routes holding a hinted node stay in its work
            // entity.
            com.draravan.jopt.util.cutter.OptimizationCutter.keepRoutesWithNodeHint(opti, JList(johnsStop));
            Assert.Equal(new[] { "John" }, RouteResources(opti.getWorkEntity()));
        }

        [Fact]
        public void FactoryCreatesBothKindsItNamesAndNullForTheOther()
        {
            var kinds = com.draravan.jopt.util.spawn.enums.OPTIMIZATION_TYPE.Optimization;
            IOptimization opti = com.draravan.jopt.util.spawn.OptimizationFactory.CreateOptimization(kinds);
            Assert.NotNull(opti);
            Assert.IsType<EmptyOptimizationScheme>(com.draravan.jopt.util.spawn.OptimizationFactory.CreateScheme(com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.SingleAssessment, opti));
            Assert.IsType<DefaultOptimizationScheme>(com.draravan.jopt.util.spawn.OptimizationFactory.CreateScheme(com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.DefaultOptimizationScheme, opti));
            // A kind of the other family is not an error, just nothing to create.
            Assert.Null(com.draravan.jopt.util.spawn.OptimizationFactory.CreateOptimization(com.draravan.jopt.util.spawn.enums.SCHEME_TYPE.SingleAssessment));
            Assert.Null(com.draravan.jopt.util.spawn.OptimizationFactory.CreateScheme(kinds, opti));
        }

        [Fact]
        public void ClustererGroupsNearNodesTogether()
        {
            // A core point needs minPoints (2) other points in reach, so each group has three.
            var elements = JList(Customer("Oberhausen", 51.4699, 6.8514), Customer("Essen", 51.4508, 7.0131), Customer("Duisburg", 51.4344, 6.7623),
                Customer("Heilbronn", 49.1403, 9.22), Customer("Stuttgart", 48.7667, 9.1833), Customer("Ludwigsburg", 48.8975, 9.1922));
            var result = com.draravan.jopt.util.cluster.ClusterAlgorithms.ElementClusterer.ClusterElements(elements, new java.util.ArrayList());
            var clusters = new List<List<string>>();
            java.util.Iterator it = result.GetClusters().iterator();
            while (it.hasNext())
            {
                var points = ((com.draravan.jopt.util.cluster.clustering.Cluster2)it.next()).GetPoints();
                clusters.Add(Enumerable.Range(0, points.size()).Select(i => ((IOptimizationElement)((com.draravan.jopt.util.cluster.b.GatheredElement)points.get(i)).GetElement()).getId()).OrderBy(x => x).ToList());
            }
            Assert.Equal(2, clusters.Count);
            Assert.Contains(clusters, c => c.SequenceEqual(new[] { "Duisburg", "Essen", "Oberhausen" }));
            Assert.Contains(clusters, c => c.SequenceEqual(new[] { "Heilbronn", "Ludwigsburg", "Stuttgart" }));
        }

        // Plain JSON of an optimization, as the core IO writes it.
        private static byte[] PlainSnapshot(IOptimization opti)
        {
            var plain = new java.io.ByteArrayOutputStream();
            ((com.draravan.jopt.io.IOptimizationIO)new com.draravan.jopt.io.CoreOptimizationIO()).write(plain, com.draravan.jopt.config.convert.ExportTarget.of(opti));
            return plain.toByteArray();
        }

        [Fact]
        public void ImporterReadsPlainSnapshotsFromAnyStream()
        {
            var opti = new Optimization();
            byte[] plain = PlainSnapshot(opti);
            // A plain snapshot starts with '{'. It is uncompressed JSON.
            Assert.Equal((byte)'{', plain[0]);

            string file = System.IO.Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllBytes(file, plain);
                // A file stream cannot reset, so the bytes the BZip2 check read must not be lost.
                Assert.True(new OptimizationJSONImporter().read(new java.io.FileInputStream(file)).isPresent());
                Assert.True(new OptimizationJSONImporter().read(new java.io.ByteArrayInputStream(plain)).isPresent());
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void SnapshotRoundTripRunsToTheSameRoutes()
        {
            Optimization opti = Problem();
            IOptimizationResult result = Run(opti);
            string file = System.IO.Path.GetTempFileName();
            try
            {
                Assert.True(new OptimizationJSONExporter().export(opti, new java.io.FileOutputStream(file)));

                java.util.Optional back = new OptimizationJSONImporter().read(new java.io.FileInputStream(file));
                Assert.True(back.isPresent());
                IOptimization reread = (IOptimization)back.get();
                // The re-read optimization must hold as many elements as the original.
                Assert.Equal(opti.getAllElements().size(), reread.getAllElements().size());
                IOptimizationResult again = Run(reread);
                // The same input must run to the same routes and the same cost after the round
                // trip.
                Assert.Equal(Show(Routes(result)), Show(Routes(again)));
                Assert.Equal(result.getJobCost(), again.getJobCost());
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void UpdateFillsAnExistingOptimizationUnlessOnlyPropertiesAreAsked()
        {
            Optimization opti = Problem();
            var routes = Routes(Run(opti));
            byte[] snapshot = PlainSnapshot(opti);

            var target = new Optimization();
            // Update fills an existing, empty optimization. Its run must then match the original
            // routes.
            Assert.True(new OptimizationJSONImporter().update(new java.io.ByteArrayInputStream(snapshot), target));
            Assert.Equal(Show(routes), Show(Routes(Run(target))));

            var propertiesOnly = new Optimization();
            var properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", "10");
            // This call asks for the properties only. The elements in the snapshot must stay out
            // of the target.
            Assert.True(new OptimizationJSONImporter().update(new java.io.ByteArrayInputStream(snapshot), propertiesOnly, java.util.Optional.empty(), properties, true, false));
            Assert.Equal(0, propertiesOnly.getAllElements().size());
        }

        // Saves the state of opti to a file and re-runs it through the serializer with the tasks.
        private static IOptimizationResult ReRun(IOptimization opti, java.util.List tasks)
        {
            string file = System.IO.Path.GetTempFileName();
            try
            {
                var fos = new java.io.FileOutputStream(file);
                // The stream is closed before the file is reopened, so the whole state is on disk
                // when the serializer reads it.
                opti.requestExportState(fos, "save");
                fos.close();
                return new com.draravan.jopt.util.Runners.OptimizationSerializer().RunOptimization(new java.io.FileInputStream(file), tasks);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void SerializerReRunsASavedSnapshot()
        {
            Optimization opti = Problem();
            var routes = Routes(Run(opti));
            Assert.Equal(Show(routes), Show(Routes(ReRun(opti, new java.util.ArrayList()))));
        }

        [Fact]
        public void SerializerReRunAppliesMoveAndRemoveTasks()
        {
            Optimization opti = Problem();
            var routes = Routes(Run(opti));
            // Jack's route needs at least two stops and John's route at least one, or the indexing
            // throws.
            string moved = routes["John/0"][0], after = routes["Jack/0"][0], removed = routes["Jack/0"][1];
            // The last task names no existing node and leaves the entity as the others made it.
            var rerun = ReRun(opti, JList(new com.draravan.jopt.util.EntityTasks.MoveNodesTask(JList(moved), "Jack", 0, java.util.Optional.of(after)),
                new com.draravan.jopt.util.EntityTasks.RemoveNodesTask(JList(removed)), new com.draravan.jopt.util.EntityTasks.RemoveNodesTask(JList("Nowhere"))));
            routes["John/0"].Remove(moved);
            routes["Jack/0"].Remove(removed);
            // Index 1 is directly behind `after`, which was Jack's first stop.
            routes["Jack/0"].Insert(1, moved);
            Assert.Equal(Show(routes), Show(Routes(rerun)));
        }

        private sealed class FailingStream : java.io.OutputStream
        {
            /// <summary>
            /// Every write fails, so the export cannot complete.
            /// </summary>
            public override void write(int b) => throw new java.io.IOException("disk full");
        }

        [Fact]
        public void ExportStateThatFailsToWriteReportsNoExecutionDone()
        {
            var opti = new AlgorithmTests.RecordingOptimization();
            opti.addElement(Customer("Koeln", 50.9333, 6.95));
            opti.addElement(Van("Jack", 50.775346, 6.083887));
            Run(opti);

            opti.requestExportState(new java.io.ByteArrayOutputStream(), "saved");
            opti.requestExportState(new FailingStream(), "failed");
            // The failure is also signalled by the calling thread's interrupt flag; clear it.
            java.lang.Thread.interrupted();

            // Only the successful export may report "done". The failed one must report nothing.
            Assert.Equal(1, opti.Count("done saved"));
            Assert.Equal(0, opti.Count("done failed"));
        }

        [Fact]
        public void KmlExporterUsedTwiceWritesNoPinsOfTheFirstExport()
        {
            var exporter = new com.draravan.jopt.io.exporting.kml.EntityKMLExporter();
            IOptimizationResult first = Run(Problem());
            Optimization small = new Optimization();
            small.addElement(Customer("Essen", 51.4508, 7.0131));
            small.addElement(Van("Jack", 50.775346, 6.083887));
            IOptimizationResult second = Run(small);

            // The first export is only there to leave state in the exporter. Its output is thrown
            // away.
            Kml(os => exporter.export(first, os));
            var (_, points) = ParseKml(Kml(os => exporter.export(second, os)));
            // Exactly three pins are expected, all from the small problem. A pin kept from the
            // first export would add a name.
            Assert.Equal(new[] { "End - Jack", "Essen", "Start - Jack" }, points.OrderBy(p => p));
        }

        [Fact]
        public void EntityContainerRoundTripKeepsRoutesStopsAndCost()
        {
            IOptimizationResult result = Run(Problem());
            var bytes = new java.io.ByteArrayOutputStream();
            Assert.True(new com.draravan.jopt.io.exporting.container.EntityContainerExporter().export(result.getContainer(), bytes));

            var importer = new com.draravan.jopt.io.importing.container.EntityContainerImporter();
            Assert.True(importer.read(new java.io.ByteArrayInputStream(bytes.toByteArray())).isPresent());
            var back = importer.getEntityContainer();
            // The imported container must pass its own validation before its entity is compared.
            Assert.True(back.validate());
            Assert.Equal(Show(Routes(result)), Show(Routes(result, back.getEntity())));
            // The job cost of the result must equal the joined cost of the re-imported entity.
            Assert.Equal(result.getJobCost(), back.getEntity().getJoinedCost());
            // The optimization properties must survive the round trip unchanged.
            Assert.Equal(result.getContainer().getOptimizationProperties(), back.getOptimizationProperties());
        }
    }
}

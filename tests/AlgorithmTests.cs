using System.Collections.Generic;
using System.Linq;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.body.scheme.helper;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.framework.stream.info.autofilter;
using com.draravan.jopt.io.importing.json;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition.type;
using com.draravan.jopt.member.unit.filter.auto.reason;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.revision.algorithm;
using Xunit;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// The optimizing run and its algorithms, begun right behind the licence check (BehindLicence).
    /// </summary>
    public class AlgorithmTests
    {
        /// <summary>Records what the run tells its listener, as text, in arrival order.</summary>
        internal sealed class RecordingOptimization : Optimization
        {
            public readonly List<string> Seen = new List<string>();
            public IOptimizationResult Requested;

            private void Add(string seen)
            {
                lock (Seen) Seen.Add(seen);
            }

            public int Count(string seen)
            {
                lock (Seen) return Seen.Count(s => s == seen);
            }

            public override void onStatus(IStatusEvent statusEvent) => Add(statusEvent.getCode() + " " + statusEvent.getDescription());
            public override void onProgress(IOptimizationProgress progress) => Add("progress " + progress.getCallerId());
            public override void onRequestCodeExecutionDone(string executionId) => Add("done " + executionId);
            public override void onAsynchronousOptimizationResult(IOptimizationResult result) => Add("result");

            public override void requestedAsynchronousOptimizationResult(IOptimizationResult result)
            {
                Requested = result;
            }

            public override void onNodeFiltering(NodeFilteringEvent filtering)
            {
                java.util.Iterator reasons = filtering.getFilterReasons().iterator();
                while (reasons.hasNext()) Add("filtered " + ((INodeFilterReason)reasons.next()).getNode().getId());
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
            return ShortRun(optimization, "2000", "20");
        }

        /// <summary>40 customers at seeded places between Cologne, Aachen's edge and the Bergisches Land, 3 vans.</summary>
        private static T Forty<T>(T optimization) where T : Optimization
        {
            System.Random random = new System.Random(17);
            for (int i = 0; i < 40; i++)
            {
                optimization.addElement(Customer("C" + i, 50.6 + 0.6 * random.NextDouble(), 6.5 + 0.9 * random.NextDouble()));
            }
            for (int i = 0; i < 3; i++)
            {
                optimization.addElement(Van("Van" + i));
            }
            return ShortRun(optimization, "2000", "20");
        }

        private static T ShortRun<T>(T optimization, string annealingIterations, string generations) where T : Optimization
        {
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", annealingIterations);
            properties.setProperty("JOptExitCondition.JOptGenerationCount", generations);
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

        private static java.util.Optional Heuristics(params AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig[] algorithms)
        {
            java.util.List configs = new java.util.ArrayList();
            foreach (var algorithm in algorithms) configs.add(HeuristicOptimizationAlgorithmConfig.of(algorithm, java.util.Optional.empty()));
            return java.util.Optional.of(configs);
        }

        private static java.util.Optional Construction(string name)
        {
            return java.util.Optional.of(ConstructionOptimizationAlgorithmConfig.of(AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm.valueOf(name)));
        }

        private static void WaitFor(System.Func<bool> condition, string what)
        {
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 60, "no " + what + " within 60 s");
                System.Threading.Thread.Sleep(20);
            }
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
            Assert.Equal(3, optimization.getOptimizationScheme().getOptimizationAlgorithms().size());
            java.util.Iterator algorithms = optimization.getOptimizationScheme().getOptimizationAlgorithms().iterator();
            while (algorithms.hasNext())
            {
                string title = ((IOptimizationAlgorithm)algorithms.next()).getTitle();
                Assert.Equal(1, optimization.Count(StatusCode.OPTIMIZATION_ALGO_STARTING + " " + title));
                Assert.Equal(1, optimization.Count(StatusCode.OPTIMIZATION_ALGO_REPDONE + " " + title));
                Assert.True(optimization.Count("progress " + title) > 0, "no progress from " + title);
            }
        }

        public static IEnumerable<object[]> Constructions() => AbstractConstructionOptimizationAlgorithmConfig.ConstructionOptimizationAlgorithm.values().Select(a => new object[] { a.name() });

        [Theory]
        [MemberData(nameof(Constructions))]
        public void EachConstruction_RoutesEveryNode_NoVanPastMidnightWhileAnotherStandsIdle_SimultaneousSavingsWithinRouteDistance(string construction)
        {
            Optimization optimization = Forty(new Optimization());
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization, Construction(construction), Heuristics()));
            OptimizationRunner runner = BehindLicence.Prepare(optimization);
            int firstEntityRoutesUsed = 0;
            java.util.Iterator firstRoutes = optimization.getWorkEntity().getRoutes().iterator();
            while (firstRoutes.hasNext()) if (!((ILogicEntityRoute)firstRoutes.next()).getRouteOptimizableElements().isEmpty()) firstEntityRoutesUsed++;
            runner.run();
            IOptimizationResult result = (IOptimizationResult)optimization.getOptimizationEvents().resultFuture().get(120, java.util.concurrent.TimeUnit.SECONDS);

            Assert.Equal(40, RoutedNodeCount(result));
            if (construction == "SIMULTANEOUS_SPACE_SAVINGS_ALGO")
            {
                // Its merges are bounded by route distance alone: none breaks it, and the merged routes were copied.
                int routesUsed = 0;
                java.util.Iterator usedRoutes = result.getRoutes().iterator();
                while (usedRoutes.hasNext())
                {
                    ILogicEntityRoute route = (ILogicEntityRoute)usedRoutes.next();
                    if (result.getOrderedRouteItems(route).isEmpty()) continue;
                    routesUsed++;
                    Assert.True(route.getTotalRouteDistanceMeter() <= 1000 * route.getMaxDistanceKilometer(), route.getTotalRouteDistanceMeter() + " m over " + route.getMaxDistanceKilometer() + " km");
                }
                Assert.True(routesUsed < firstEntityRoutesUsed, routesUsed + " routes used, first entity " + firstEntityRoutesUsed);
                return;
            }
            var idleVans = new HashSet<string>(new[] { "Van0", "Van1", "Van2" });
            var pastMidnight = new List<string>();
            java.util.Iterator routes = result.getRoutes().iterator();
            while (routes.hasNext())
            {
                ILogicEntityRoute route = (ILogicEntityRoute)routes.next();
                java.util.List stops = result.getOrderedRouteItems(route);
                if (stops.isEmpty()) continue;
                string van = ((IOptimizationElement)route.getCurrentVisitingResource()).getId();
                int day = route.getCurrentVisitingResourceWorkingHoursIndex();
                idleVans.Remove(van);
                long midnight = java.time.ZonedDateTime.of(2027, 3, 2 + day, 0, 0, 0, 0, Zone).toInstant().toEpochMilli();
                if (((ILogicRouteElementDetailItem)stops.get(stops.size() - 1)).getDepartureTime() > midnight) pastMidnight.Add(van + "/" + day);
            }
            Assert.True(pastMidnight.Count == 0 || idleVans.Count == 0, string.Join(",", pastMidnight) + " past midnight while idle: " + string.Join(",", idleVans));
        }

        public static IEnumerable<object[]> HeuristicAlgorithms() => AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.values().Select(a => new object[] { a.name() });

        [Theory]
        [MemberData(nameof(HeuristicAlgorithms))]
        public void EachHeuristic_AfterTheDefaultConstruction_IsNoDearerThanTheConstructionAlone(string heuristic)
        {
            Optimization alone = Forty(new Optimization());
            alone.setOptimizationScheme(new DefaultOptimizationScheme(alone, java.util.Optional.empty(), Heuristics()));
            double constructionCost = BehindLicence.Run(alone).getJobCost();

            RecordingOptimization optimization = Forty(new RecordingOptimization());
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization, java.util.Optional.empty(), Heuristics(AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.valueOf(heuristic))));
            IOptimizationResult result = BehindLicence.Run(optimization);

            Assert.Equal(40, RoutedNodeCount(result));
            Assert.True(result.getJobCost() <= constructionCost, result.getJobCost() + " > " + constructionCost);
            string title = ((IOptimizationAlgorithm)optimization.getOptimizationScheme().getOptimizationAlgorithms().get(1)).getTitle();
            Assert.True(optimization.Count("progress " + title) > 0, "no progress from " + title);
        }

        [Fact]
        public void ParallelAnnealing_WithFewerThanAHundredIterations_RoutesEveryNode()
        {
            RecordingOptimization optimization = ShortRun(AroundCologne(new RecordingOptimization()), "50", "20");
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization, java.util.Optional.empty(), Heuristics(AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.PARALLEL_SIMULATED_ANNEALING_ALGO)));
            IOptimizationResult result = BehindLicence.Run(optimization);

            Assert.Equal(8, RoutedNodeCount(result));
            Assert.Equal(1, optimization.Count(StatusCode.OPTIMIZATION_ALGO_REPDONE + " ParSimulatedAnnealing"));
        }

        [Fact]
        public void Annealing_WithTwoRepetitions_AnnealsInTheSecondRepetitionToo()
        {
            RecordingOptimization optimization = AroundCologne(new RecordingOptimization());
            // Replaces the short-run properties: 200 iterations (two per percent), two repetitions.
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", "200");
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumRepetions", "2");
            optimization.addElement(properties);
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization, java.util.Optional.empty(), Heuristics(AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.SIMULATED_ANNEALING_ALGO)));
            IOptimizationResult result = BehindLicence.Run(optimization);

            Assert.Equal(8, RoutedNodeCount(result));
            lock (optimization.Seen)
            {
                int secondStart = optimization.Seen.LastIndexOf(StatusCode.OPTIMIZATION_ALGO_STARTING + " SimulatedAnnealing");
                int secondDone = optimization.Seen.LastIndexOf(StatusCode.OPTIMIZATION_ALGO_REPDONE + " SimulatedAnnealing");
                Assert.True(secondStart > optimization.Seen.IndexOf(StatusCode.OPTIMIZATION_ALGO_REPDONE + " SimulatedAnnealing"), "no second repetition");
                Assert.True(optimization.Seen.GetRange(secondStart, secondDone - secondStart).Contains("progress SimulatedAnnealing"), "no progress in the second repetition");
            }
        }

        /// <summary>Five vans of two days give the default construction 110 steps for its ten rounds, not a multiple of 100.</summary>
        [Fact]
        public void DefaultConstruction_WithTenVanDays_EndsAllTenRounds()
        {
            RecordingOptimization optimization = AroundCologne(new RecordingOptimization());
            for (int i = 0; i < 3; i++) optimization.addElement(Van("Van" + i));
            // Replaces the short-run properties: the construction alone, with its round statuses.
            java.util.Properties properties = new java.util.Properties();
            properties.setProperty("JOpt.Algorithm.PreOptimization.SA.NumIterations", "0");
            properties.setProperty("JOptExitCondition.JOptGenerationCount", "0");
            properties.setProperty("JOpt.Clustering.ShowDebugOutput", "true");
            optimization.addElement(properties);
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization));
            BehindLicence.Run(optimization);

            Assert.Equal(1, optimization.Count(StatusCode.OPTIMIZATION_ALGO_PREPARING + " Done with current round: 10 of 10"));
        }

        [Fact]
        public void ControlDuringTheRun_RequestResult_ExportState_PauseProceed_JumpToNextStage_Stop()
        {
            // Annealing runs on until told otherwise, evolution for a million generations, then a second annealing.
            RecordingOptimization optimization = ShortRun(AroundCologne(new RecordingOptimization()), "2000", "1000000");
            optimization.setOptimizationAlgorithmStart(IOptimizationAlgorithm.OptimizationAlgorithmStart.valueOf("STATE_MODE_CONTINIOUS"), IOptimizationAlgorithm.OptimizationAlgorithmStart.valueOf("STATE_MODE_BATCH"));
            var sa = AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.SIMULATED_ANNEALING_ALGO;
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization, java.util.Optional.empty(), Heuristics(sa, AbstractHeuristicOptimizationAlgorithmConfig.OptimizationAlgorithmConfig.GENETIC_EVOLUTION_ALGO, sa)));
            OptimizationRunner runner = BehindLicence.Prepare(optimization);
            System.Threading.Thread thread = new System.Threading.Thread(runner.run) { IsBackground = true };
            thread.Start();
            try
            {
                WaitFor(() => optimization.Count("progress SimulatedAnnealing") > 0, "annealing progress");

                optimization.requestResult();
                WaitFor(() => optimization.Requested != null, "requested result");
                Assert.Equal(8, RoutedNodeCount(optimization.Requested));

                java.io.ByteArrayOutputStream snapshot = new java.io.ByteArrayOutputStream();
                optimization.requestExportState(snapshot, "snap");
                WaitFor(() => optimization.Count("done snap") == 1, "export done");
                java.util.Optional reread = new OptimizationJSONImporter().read(new java.io.ByteArrayInputStream(snapshot.toByteArray()));
                Assert.Equal(10, ((IOptimization)reread.get()).getAllElements().size());

                optimization.pause();
                System.Threading.Thread.Sleep(1000);
                int progressCount = optimization.Count("progress SimulatedAnnealing");
                System.Threading.Thread.Sleep(500);
                Assert.Equal(progressCount, optimization.Count("progress SimulatedAnnealing"));
                optimization.proceed();
                WaitFor(() => optimization.Count("progress SimulatedAnnealing") > progressCount, "progress after proceed");

                optimization.jumpToNextStage();
                WaitFor(() => optimization.Count(StatusCode.OPTIMIZATION_ALGO_STARTING + " GeneticEvolution") == 1, "evolution start");

                optimization.stopOptimization();
                IOptimizationResult result = (IOptimizationResult)optimization.getOptimizationEvents().resultFuture().get(60, java.util.concurrent.TimeUnit.SECONDS);
                Assert.Equal(8, RoutedNodeCount(result));
                WaitFor(() => optimization.Count("result") == 1, "result at onAsynchronousOptimizationResult");
                lock (optimization.Seen)
                {
                    Assert.True(optimization.Seen.LastIndexOf(StatusCode.OPTIMIZATION_ALGO_STARTING + " SimulatedAnnealing") < optimization.Seen.IndexOf(StatusCode.OPTIMIZATION_ALGO_STARTING + " GeneticEvolution"), "the last annealing ran after the stop");
                }
            }
            finally
            {
                optimization.stopOptimization();
                Assert.True(thread.Join(60000), "the run did not end");
            }
        }

        [Fact]
        public void ConstructionBuiltWithoutAnOptimization_ServesAResultRequest()
        {
            RecordingOptimization optimization = AroundCologne(new RecordingOptimization());
            optimization.setOptimizationScheme(new DefaultOptimizationScheme(optimization));
            BehindLicence.Prepare(optimization);
            var construction = new com.draravan.jopt.revision.algorithm.greedy.SmartConstruction.SmartConstructionAlgorithm(optimization.getOptimizationScheme().getCostAssessor(), null);
            java.util.ArrayList entities = new java.util.ArrayList();
            entities.add(optimization.getWorkEntity());
            construction.setInitialEntities(entities);
            construction.init();
            construction.requestResult();

            construction.run();
            int routed = 0;
            java.util.Iterator routes = construction.getCurrentBestEntity().getRoutes().iterator();
            while (routes.hasNext()) routed += ((ILogicEntityRoute)routes.next()).getRouteOptimizableElements().size();
            Assert.Equal(8, routed);
        }

        /// <summary>The default scheme (null) and each construction alone, but two that leave such a node out of every route unreported.</summary>
        public static IEnumerable<object[]> DefaultAndEachConstruction() => Constructions().Where(c => !new[] { "SEQUENTIAL_SPACE_SAVINGS_ALGO", "FULL_ASSIGNMENT_BASED_ALGO" }.Contains((string)c[0])).Prepend(new object[] { null });

        [Theory]
        [MemberData(nameof(DefaultAndEachConstruction))]
        public void ANodeThatFitsNoRoute_EndsUnassigned_AndIsReported(string construction)
        {
            RecordingOptimization optimization = AroundCologne(new RecordingOptimization());
            TimeWindowGeoNode craneJob = Customer("CraneJob", 50.9, 7.0);
            TypeConstraint needsCrane = new TypeConstraint();
            needsCrane.addType("crane");
            needsCrane.setIsHard(true);
            craneJob.addConstraint(needsCrane);
            optimization.addElement(craneJob);
            optimization.setOptimizationScheme(construction == null ? new DefaultOptimizationScheme(optimization) : new DefaultOptimizationScheme(optimization, Construction(construction), Heuristics()));
            IOptimizationResult result = BehindLicence.Run(optimization);

            Assert.Equal(8, RoutedNodeCount(result));
            Assert.Equal("CraneJob", ((IOptimizationElement)Assert.Single((IEnumerable<object>)result.getUnassignedNodes().toArray())).getId());
            Assert.True(optimization.Count("filtered CraneJob") > 0, "the unassigned node was not reported");
        }
    }
}

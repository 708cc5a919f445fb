/*
 * Starts optimization runs asynchronously and gathers their results in one of three ways: as a
 * list of results, as an Observable that emits results in run order, or merged into one joint
 * entity whose cost is then assessed. The path used by StartOptimizations and ConcatResults is
 * StartRuns, which numbers each run's thread prefix, starts the run and drops any run whose start
 * throws InvalidLicenceException. The futures it returns are then waited on together with
 * CompletableFuture.allOf and mapped to their results. Progress helpers subscribe to an
 * optimization's event subjects and call requestResult when the progress reaches a given value.
 * Each nested class only adapts one private static method to a Java or RxJava functional
 * interface, so that method can be passed to streams, futures and observables.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.body.@event;
using com.draravan.jopt.framework.exception.caught;
using com.draravan.jopt.framework.inputplausibility;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.util.spawn.Clustering;
using com.draravan.jopt.util.spawn.enums;
using io.reactivex.rxjava3.core;
using io.reactivex.rxjava3.subjects;
using java.lang;
using java.util;
using java.util.concurrent;
using java.util.stream;
using Consumer = java.util.function.Consumer;
using Function = java.util.function.Function;
using Predicate = java.util.function.Predicate;
using Observable = io.reactivex.rxjava3.core.Observable;
using Object = java.lang.Object;
using Throwable = java.lang.Throwable;

namespace com.draravan.jopt.util.spawn
{
    public sealed partial class OptimizationSpawner : Object
    {
        /// <summary>
        /// Matches only when the progress equals percent exactly and the stage is 2. For example,
        /// with percent 50, progress 50 in stage 2 matches, but progress 50 in stage 1 and progress
        /// 51 in stage 2 do not.
        /// </summary>
        private static bool IsAtProgress(int percent, IOptimizationProgress progress)
        {
            if (progress.getProgress() == percent && progress.getOptimizationStage() == 2)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Wraps the started future in an Optional. On InvalidLicenceException it prints the stack
        /// trace and returns an empty Optional, so callers must filter. Other exceptions are not
        /// caught and reach the caller.
        /// </summary>
        private static Optional TryStartRun(IOptimization optimization)
        {
            Optional started = Optional.empty();
            try
            {
                started = Optional.of(optimization.startRunAsync());
            }
            catch (InvalidLicenceException ex)
            {
                Throwable.instancehelper_printStackTrace(ex);
            }

            return started;
        }

        /// <summary>
        /// Acts only when the progress value equals 60 exactly. It then prints the thread prefix
        /// with the progress and asks the optimization for a result.
        /// </summary>
        private static void LogProgressAndRequestResult(IOptimization optimization, IOptimizationProgress progress)
        {
            if (progress.getProgress() == 60.0)
            {
                java.lang.System.@out.println(new StringBuilder().append(optimization.getThreadPrefix()).append(" progress: ").append(progress.getProgress()).ToString());
                optimization.requestResult();
            }
        }

        /// <summary>
        /// Same as LogProgressAndRequestResult but fires at exactly 80 with a fixed label.
        /// RunJointOptimization attaches it to the joint run's progress events.
        /// </summary>
        private static void LogJointProgressAndRequestResult(Optimization optimization, IOptimizationProgress progress)
        {
            if (progress.getProgress() == 80.0)
            {
                java.lang.System.@out.println(new StringBuilder().append("joint optimization progress: ").append(progress.getProgress()).ToString());
                optimization.requestResult();
            }
        }

        /// <summary>
        /// Writes one fixed marker line for each item emitted by the zipped stream in
        /// ObserveAtProgress. The result argument does not appear in the output.
        /// </summary>
        private static void PrintResult(IOptimizationResult result)
        {
            java.lang.System.@out.println("*** Emmited by zippedRes: ");
        }

        /// <summary>
        /// Combiner for Observable.zip: it keeps the requested result and discards the progress
        /// item it was paired with.
        /// </summary>
        private static IOptimizationResult PassThrough(IOptimizationResult result, IOptimizationProgress progress)
        {
            return result;
        }

        /// <summary>
        /// Fills jointEntity from the runs' results and returns the same instance after assessment.
        /// Routes are added first, and the unassessed flag and assess call come last, so the
        /// assessment covers every added route. This is the same flag-then-assess order that
        /// RunJointOptimization uses.
        /// </summary>
        private static IEntity AssessJointEntity(
            IEntity jointEntity,
            Consumer exportResult,
            IEntityCostAssessor costAssessor,
            List results)
        {
            // Runs in list order: each result is exported, then its routes are appended before the
            // next result is handled.
            results.forEach(new EntityExportConsumer(jointEntity, exportResult));
            jointEntity.setIsUnassessed(true);
            costAssessor.assess(jointEntity, true);
            return jointEntity;
        }

        private static void MarkRouteUnassessed(ILogicEntityRoute route)
        {
            route.setIsUnassessed(true);
        }

        /// <summary>
        /// Hands one run result to the export step and adds the routes of its entity to the joint
        /// entity.
        /// </summary>
        private static void ExportAndJoinResult(IEntity jointEntity, Consumer exportResult, IOptimizationResult result)
        {
            // The export step sees each result before its routes are appended to the joint entity.
            // Routes are added in the order getRoutes yields them.
            exportResult.accept(result);
            result.getContainer().getEntity().getRoutes().forEach(new RouteAdder(jointEntity));
        }

        /// <summary>
        /// Runs as the thenApply stage of allOf, so every future has already completed and join
        /// returns without waiting. If any future failed, allOf completes exceptionally and this
        /// stage never runs. Results keep the order of the futures list.
        /// </summary>
        private static List JoinResults(List futures, Void ignored)
        {
            return (List) futures.stream().map(new JoinFunction()).collect(Collectors.toList());
        }

        /// <summary>
        /// Runs once for every progress item that passes the bound subject's filter, so each
        /// matching item triggers its own requestResult call.
        /// </summary>
        private static void RequestFromBoundSubject(IOptimization optimization, IOptimizationProgress progress)
        {
            java.lang.System.@out.println("REQUEST: From bound progress subject");
            optimization.requestResult();
        }

        /// <summary>
        /// Same as JoinResults, except the joined values are collected without the cast to
        /// IOptimizationResult.
        /// </summary>
        private static List JoinAll(List futures, Void ignored)
        {
            return (List) futures.stream().map(new JoinResultFunction()).collect(Collectors.toList());
        }

        /// <summary>
        /// Changes the passed objects in place. The first loop appends the list position to each
        /// prefix, so three runs with prefix "opt" become "opt-0", "opt-1" and "opt-2". Calling
        /// this twice on the same list appends a second suffix, giving "opt-0-0". Numbering happens
        /// before any run starts, so a run that fails to start still uses up its number.
        /// </summary>
        private static List StartRuns(List optis)
        {
            int counter = 0;
            Iterator iterator = optis.iterator();
            while (iterator.hasNext())
            {
                IOptimization optimization = (IOptimization) iterator.next();
                optimization.setThreadPrefix(new StringBuilder().append(optimization.getThreadPrefix()).append("-").append(counter).ToString());
                ++counter;
            }

            // The stream is sequential, so runs start in list order. Runs that failed to start are
            // filtered out, so the returned list can be shorter than optis and its indexes may not
            // match it.
            return (List) optis.stream().map(new StartRunFunction()).filter(new PresentFilter()).map(new OptionalUnwrapper()).collect(Collectors.toList());
        }

        private static ObservableSource ConcatFutures(List futures)
        {
            // Observable.concat subscribes to the futures one after another and emits in list
            // order. A slow first run holds back later results even if those runs finished
            // earlier. Observable.fromFuture waits for the future on the subscribing thread.
            return Observable.concat((List) futures.stream().map(new FutureToObservableFunction()).collect(Collectors.toList()));
        }

        [System.Obsolete]
        private static CompletableFuture RunSplit(IOptimization baseOpti, ClusterStrategy splt)
        {
            var linkedList = new LinkedList();
            List list = splt.SplitOptimization(baseOpti, OPTIMIZATION_TYPE.OptimizationConstant, SCHEME_TYPE.SingleAssessmentConstant);
            int count = 0;
            Iterator iterator = list.iterator();
            while (iterator.hasNext())
            {
                IOptimization optimization = (IOptimization) iterator.next();
                optimization.getOptimizationEvents().progressSubject().subscribe();
                optimization.setThreadPrefix(new StringBuilder().append(optimization.getThreadPrefix()).append("-").append(count).ToString());
                ++count;
                CompletableFuture completableFuture = optimization.startRunAsync();
                linkedList.add(completableFuture);
            }

            // ResultCollector receives the same linkedList, so it joins exactly the futures passed
            // to allOf.
            return CompletableFuture.allOf((CompletableFuture[]) linkedList.toArray(new CompletableFuture[linkedList.size()])).thenApply(new ResultCollector(linkedList));
        }

        /// <summary>
        /// Returns the split produced by the given ClusterStrategy unchanged, with the caller's own
        /// factory kinds.
        /// </summary>
        private static List Split(
            IOptimization baseOpti,
            FactoryKind optType,
            FactoryKind schemeType,
            ClusterStrategy s)
        {
            return s.SplitOptimization(baseOpti, optType, schemeType);
        }

        private List StartOptimizations(List optis)
        {
            return StartRuns(optis);
        }

        private Observable ConcatResults(List optis)
        {
            // StartRuns is called right away, so the runs start when ConcatResults is called, not
            // when the Observable is subscribed. Only building the concatenation is deferred. Each
            // subscriber gets a new concatenation over the same, already started futures.
            return Observable.defer(new ConcatSupplier(StartRuns(optis)));
        }

        /// <summary>
        /// Creates one new Entity per call. When all cfs complete, every result is exported and
        /// merged into that entity, and the entity is assessed. If any future fails, the returned
        /// future completes exceptionally and nothing is exported.
        /// </summary>
        private CompletableFuture CombineIntoEntity(
            IEntityCostAssessor ca,
            List cfs,
            Consumer exportResult)
        {
            CompletableFuture completableFuture = CompletableFuture.allOf((CompletableFuture[]) cfs.toArray(new CompletableFuture[cfs.size()])).thenApply(new FutureJoinFunction(cfs));
            Entity entity = new Entity();
            return completableFuture.thenApply(new EntityAssessFunction(entity, exportResult, ca));
        }

        private static Observable ObserveAtProgress(IOptimization optimization, int percents)
        {
            // Accepted percents are 1 to 100 inclusive. A null optimization, or a value of 0 or
            // less or above 100, throws IllegalArgumentException.
            if (!Objects.nonNull(optimization) || percents <= 0 || percents > 100)
            {
                string message = "arguments not valid: 1) optimization is null;   2) percent < 0 || percent  > 100 ";
                throw new IllegalArgumentException(message);
            }

            Predicate predicate = new ProgressStageFilter(percents);
            OptimizationEvents optimizationEvents = optimization.getOptimizationEvents();
            // The bound subject holds only the progress items accepted by ProgressStageFilter.
            // Because it is a ReplaySubject, later subscribers also receive items that were
            // already accepted.
            ReplaySubject replaySubject = OptimizationEvents.createBoundSubject(optimizationEvents.progressSubject(), predicate);
            // Subscribed before the zip, so each matching progress item triggers requestResult,
            // which feeds the requested-result subject that the zip reads from.
            replaySubject.subscribe(new BoundSubjectConsumer(optimization));
            global::io.reactivex.rxjava3.functions.BiFunction zipper = new PassThroughBiFunction();
            // Zip pairs items by position: the first requested result with the first matching
            // progress item, and so on. It emits only as many pairs as the shorter of the two
            // sources provides.
            Observable optiResAndProg = Observable.zip(optimization.getOptimizationEvents().requestedResultSubject(), replaySubject, zipper);
            // The returned Observable already has this printing subscriber. Each further
            // subscription to the zip subscribes to both sources again.
            optiResAndProg.subscribe(new ResultPrinter());
            return optiResAndProg;
        }

        private static CompletableFuture AllOf(List futuresList)
        {
            // Completes with the joined values in list order once every future is done. An empty
            // list completes at once with an empty list. If any future fails, the returned future
            // completes exceptionally.
            return CompletableFuture.allOf((CompletableFuture[]) futuresList.toArray(new CompletableFuture[futuresList.size()])).thenApply(new FutureJoinListFunction(futuresList));
        }

        [System.Obsolete]
        private static Optional RunJointOptimization(
            IPropertyProvider pp,
            IEntityCostAssessor ca,
            FactoryKind schemeType,
            IEntity jointE)
        {
            Optional optional1 = PlausibilityValidator.ValidateEntityPlausibility(jointE, pp);
            Optional optional2 = Optional.empty();
            if (optional1.isPresent())
            {
                IEntity entity1 = (IEntity) optional1.get();
                entity1.getRoutes().forEach(new RouteUnassessedConsumer());
                entity1.setIsUnassessed(true);
                ca.assess(entity1, true);
                Optimization optimization = new Optimization();
                OptimizationFactory.GetInstance();
                // The scheme is created for this specific optimization instance and receives the
                // cost assessor before it is attached to the optimization.
                IOptimizationScheme instance = OptimizationFactory.CreateScheme(schemeType, optimization);
                instance.setCostAssessor(ca);
                optimization.setOptimizationScheme(instance);
                optimization.setInitialEntity(entity1);
                // Subscribed before the run starts, so a result request at progress 80 can fire
                // during this run.
                optimization.getOptimizationEvents().progressEvents.subscribe(new JointProgressConsumer(optimization));
                optional2 = Optional.of(optimization.startRunAsync());
            }

            return optional2;
        }

        /// <summary>
        /// Adapts JoinResults as the thenApply stage in RunSplit. It holds the same list given to
        /// allOf.
        /// </summary>
        private sealed class ResultCollector : Function
        {
            private readonly List futures;

            internal ResultCollector(List futures)
            {
                this.futures = futures;
            }

            public object apply(object g)
            {
                return JoinResults(futures, (Void) g);
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Adapts LogProgressAndRequestResult as an RxJava consumer for one optimization's progress
        /// items.
        /// </summary>
        private sealed class ProgressRequestConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimization optimization;

            internal ProgressRequestConsumer(IOptimization optimization)
            {
                this.optimization = optimization;
            }

            public void accept(object g)
            {
                LogProgressAndRequestResult(optimization, (IOptimizationProgress) g);
            }
        }

        /// <summary>
        /// Appends each route it receives to the entity it was built with.
        /// </summary>
        private sealed class RouteAdder : Consumer
        {
            private readonly IEntity entity;

            internal RouteAdder(IEntity entity)
            {
                this.entity = entity;
            }

            public void accept(object g)
            {
                entity.addRoute((ILogicEntityRoute) g);
            }

            public Consumer andThen(Consumer g)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Supplier for Observable.defer that builds the concatenation over futures that are
        /// already running.
        /// </summary>
        private sealed class ConcatSupplier : global::io.reactivex.rxjava3.functions.Supplier
        {
            private readonly List futures;

            internal ConcatSupplier(List futures)
            {
                this.futures = futures;
            }

            public object @get()
            {
                return ConcatFutures(futures);
            }
        }

        /// <summary>
        /// Stream step that turns an optimization into an Optional of its started future.
        /// </summary>
        private sealed class StartRunFunction : Function
        {
            internal StartRunFunction()
            {
            }

            public object apply(object g)
            {
                return TryStartRun((IOptimization) g);
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Keeps only Optionals holding a started run, removing runs that failed to start.
        /// </summary>
        private sealed class PresentFilter : Predicate
        {
            internal PresentFilter()
            {
            }

            public bool test(object g)
            {
                return ((Optional) g).isPresent();
            }

            public Predicate @and(Predicate g)
            {
                return Predicate.__n25bf7eae7cd432260432898c(this, g);
            }

            public Predicate negate()
            {
                return Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public Predicate @or(Predicate g)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, g);
            }
        }

        /// <summary>
        /// Unwraps the future. It follows PresentFilter, so every Optional reaching it has a value.
        /// </summary>
        private sealed class OptionalUnwrapper : Function
        {
            internal OptionalUnwrapper()
            {
            }

            public object apply(object g)
            {
                return (CompletableFuture) ((Optional) g).get();
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Used by CombineIntoEntity: after allOf completes, it joins the same futures in order.
        /// </summary>
        private sealed class FutureJoinFunction : Function
        {
            private readonly List futures;

            internal FutureJoinFunction(List futures)
            {
                this.futures = futures;
            }

            public object apply(object g)
            {
                return JoinAll(futures, (Void) g);
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Holds the joint entity created in CombineIntoEntity and fills and assesses it from the
        /// joined result list.
        /// </summary>
        private sealed class EntityAssessFunction : Function
        {
            private readonly IEntity entity;
            private readonly Consumer exportResult;
            private readonly IEntityCostAssessor costAssessor;

            internal EntityAssessFunction(IEntity entity, Consumer exportResult, IEntityCostAssessor costAssessor)
            {
                this.entity = entity;
                this.exportResult = exportResult;
                this.costAssessor = costAssessor;
            }

            public object apply(object g)
            {
                return AssessJointEntity(entity, exportResult, costAssessor, (List) g);
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Holds the target percent for IsAtProgress.
        /// </summary>
        private sealed class ProgressStageFilter : Predicate
        {
            private readonly int percent;

            internal ProgressStageFilter(int percent)
            {
                this.percent = percent;
            }

            public bool test(object g)
            {
                return IsAtProgress(percent, (IOptimizationProgress) g);
            }

            public Predicate @and(Predicate g)
            {
                return Predicate.__n25bf7eae7cd432260432898c(this, g);
            }

            public Predicate negate()
            {
                return Predicate.__nb80c15481f5b7b3aabb3d495(this);
            }

            public Predicate @or(Predicate g)
            {
                return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, g);
            }
        }

        /// <summary>
        /// Requests a result for every progress item the bound subject emits.
        /// </summary>
        private sealed class BoundSubjectConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly IOptimization optimization;

            internal BoundSubjectConsumer(IOptimization optimization)
            {
                this.optimization = optimization;
            }

            public void accept(object g)
            {
                RequestFromBoundSubject(optimization, (IOptimizationProgress) g);
            }
        }

        /// <summary>
        /// Adapts PassThrough as the zip combiner in ObserveAtProgress.
        /// </summary>
        private sealed class PassThroughBiFunction : global::io.reactivex.rxjava3.functions.BiFunction
        {
            internal PassThroughBiFunction()
            {
            }

            public object apply(object g, object h)
            {
                return PassThrough((IOptimizationResult) g, (IOptimizationProgress) h);
            }
        }

        /// <summary>
        /// Prints the marker line for each zipped result.
        /// </summary>
        private sealed class ResultPrinter : global::io.reactivex.rxjava3.functions.Consumer
        {
            internal ResultPrinter()
            {
            }

            public void accept(object g)
            {
                PrintResult((IOptimizationResult) g);
            }
        }

        /// <summary>
        /// Used by AllOf, with the same behaviour as FutureJoinFunction.
        /// </summary>
        private sealed class FutureJoinListFunction : Function
        {
            private readonly List futures;

            internal FutureJoinListFunction(List futures)
            {
                this.futures = futures;
            }

            public object apply(object g)
            {
                return JoinAll(futures, (Void) g);
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Sets the unassessed flag on each route of the validated joint entity.
        /// </summary>
        private sealed class RouteUnassessedConsumer : Consumer
        {
            internal RouteUnassessedConsumer()
            {
            }

            public void accept(object g)
            {
                MarkRouteUnassessed((ILogicEntityRoute) g);
            }

            public Consumer andThen(Consumer g)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Takes the concrete Optimization type and requests a result from the joint run at
        /// progress 80.
        /// </summary>
        private sealed class JointProgressConsumer : global::io.reactivex.rxjava3.functions.Consumer
        {
            private readonly Optimization optimization;

            internal JointProgressConsumer(Optimization optimization)
            {
                this.optimization = optimization;
            }

            public void accept(object g)
            {
                LogJointProgressAndRequestResult(optimization, (IOptimizationProgress) g);
            }
        }

        /// <summary>
        /// Joins one already completed future and casts its value to IOptimizationResult.
        /// </summary>
        private sealed class JoinFunction : Function
        {
            internal JoinFunction()
            {
            }

            public object apply(object g)
            {
                return (IOptimizationResult) ((CompletableFuture) g).join();
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Turns one future into a single-item Observable for concatenation.
        /// </summary>
        private sealed class FutureToObservableFunction : Function
        {
            internal FutureToObservableFunction()
            {
            }

            public object apply(object g)
            {
                return Observable.fromFuture((CompletableFuture) g);
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Holds the joint entity and the export step for ExportAndJoinResult.
        /// </summary>
        private sealed class EntityExportConsumer : Consumer
        {
            private readonly IEntity entity;
            private readonly Consumer exportResult;

            internal EntityExportConsumer(IEntity entity, Consumer exportResult)
            {
                this.entity = entity;
                this.exportResult = exportResult;
            }

            public void accept(object g)
            {
                ExportAndJoinResult(entity, exportResult, (IOptimizationResult) g);
            }

            public Consumer andThen(Consumer g)
            {
                return Consumer.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }

        /// <summary>
        /// Joins one future and returns its value without a cast.
        /// </summary>
        private sealed class JoinResultFunction : Function
        {
            internal JoinResultFunction()
            {
            }

            public object apply(object g)
            {
                return ((CompletableFuture) g).join();
            }

            public Function compose(Function g)
            {
                return Function.__n67dba47f1395bfb0dcac5b18(this, g);
            }

            public Function andThen(Function g)
            {
                return Function.__n371e0bbe69d3da72c8a9571a(this, g);
            }
        }
    }
}

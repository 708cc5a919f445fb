/*
 * Runs an optimization loaded from a JSON stream, then runs a modified working copy of it and
 * returns the copy's result. The public RunOptimization loads through the abstract
 * LoadOptimization, attaches a scheme from CreateScheme and runs it. It then hands the
 * optimization to the inner overload. That overload copies it with CreateWorkingCopy, applies the
 * task list to the copy's work entity using the original scheme's cost assessor, gives the copy
 * its own scheme and runs it. When doGiveDummyOptiInfo is set, nested Consumer classes print the
 * copy's status, error, progress and node-filtering events to standard output.
 */
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.framework.stream.info.autofilter;
using com.draravan.jopt.util.EntityTasks;
using io.reactivex.rxjava3.functions;
using java.io;
using java.lang;
using java.net;
using java.util;

namespace com.draravan.jopt.util.Runners
{
    public abstract class OptimizationRunnerBase : java.lang.Object, IOptimizationLoader
    {
        /// <summary>
        /// Set once by a constructor. When true, each working-copy run gets console printers
        /// subscribed to its events.
        /// </summary>
        private bool doGiveDummyOptiInfo;

        public abstract IOptimizationScheme CreateScheme(IOptimization optimization);

        public abstract IOptimization LoadOptimization(FileInputStream jsonFile);

        public abstract IOptimization CreateWorkingCopy(IOptimization optimization);

        protected internal OptimizationRunnerBase(bool doGiveDummyOptiInfo) {
            this.doGiveDummyOptiInfo = doGiveDummyOptiInfo;
        }

        private IOptimizationResult RunOptimization(IOptimization existingOpti, List tasks) {
            IOptimization workingCopy = CreateWorkingCopy(existingOpti);
            // The original must have a created scheme, because its cost assessor is read on the
            // tasks line below. The public overload sets a scheme before calling here.
            if (existingOpti.getOptimizationScheme() == null) {
                existingOpti.setOptimizationScheme(CreateScheme(existingOpti));
                existingOpti.getOptimizationScheme().create();
            }
            // Tasks change the copy's entity and are scored with the original's cost assessor. The
            // copy's own scheme is built only on the next line, so CreateScheme receives the copy
            // with the changed entity.
            workingCopy.setWorkEntity(EntityTaskApplier.ApplyTasks(workingCopy.getWorkEntity(), existingOpti.getOptimizationScheme().getCostAssessor(), tasks));
            workingCopy.setOptimizationScheme(CreateScheme(workingCopy));
            // Fresh printer instances are subscribed to this copy only. The first run of the
            // loaded optimization gets no printers.
            if (doGiveDummyOptiInfo) {
                workingCopy.getOptimizationEvents().status.subscribe(new StatusPrinter());
                workingCopy.getOptimizationEvents().error.subscribe(new ErrorPrinter());
                workingCopy.getOptimizationEvents().progress.subscribe(new ProgressPrinter());
                workingCopy.getOptimizationEvents().nodeFilteringSubject().subscribe(new NodeFilteringPrinter());
            }

            // Waits for the copy's run through get() and casts the value to IOptimizationResult;
            // this is what the public overload returns.
            return (IOptimizationResult)workingCopy.startRunAsync().@get();
        }

        /// <summary>
        /// Prints the error code and cause separated by a single space.
        /// </summary>
        private static void PrintError(IErrorEvent d) {
            global::java.lang.System.@out.println((new StringBuilder()).append((object)d.getCode()).append(" ").append((object)d.getCause()).toString());
        }

        private static void PrintStatus(IStatusEvent d)
        {
            global::java.lang.System.@out.println((new StringBuilder()).append((object)d.getCode()).append(" ").append(d.getDescription()).toString());
        }

        private static void PrintProgress(IOptimizationProgress d)
        {
            global::java.lang.System.@out.println(d.getProgressString());
        }

        /// <summary>
        /// Prints the event code, then the filter reasons, separated by a space.
        /// </summary>
        private static void PrintNodeFiltering(NodeFilteringEvent d)
        {
            global::java.lang.System.@out.println((new StringBuilder()).append((object)d.getCode()).append(" ").append((object)d.getFilterReasons()).toString());
        }

        /// <summary>
        /// Defaults to no event printing.
        /// </summary>
        protected internal OptimizationRunnerBase()
            : this(false)
        {
        }

        /// <summary>
        /// Follows the same sequence as the two-argument overload, with two changes. A non-null
        /// Properties object is added to the working copy before tasks are applied, and a null one
        /// is skipped. It also subscribes the WithProps printer classes.
        /// </summary>
        private IOptimizationResult RunOptimization(IOptimization existingOpti, List tasks, Properties pros)
        {
            IOptimization workingCopy = CreateWorkingCopy(existingOpti);
            if (pros != null)
            {
                workingCopy.addElement(pros);
            }
            if (existingOpti.getOptimizationScheme() == null)
            {
                existingOpti.setOptimizationScheme(CreateScheme(existingOpti));
                existingOpti.getOptimizationScheme().create();
            }
            workingCopy.setWorkEntity(EntityTaskApplier.ApplyTasks(workingCopy.getWorkEntity(), existingOpti.getOptimizationScheme().getCostAssessor(), tasks));
            workingCopy.setOptimizationScheme(CreateScheme(workingCopy));
            if (doGiveDummyOptiInfo)
            {
                workingCopy.getOptimizationEvents().status.subscribe(new StatusPrinterWithProps());
                workingCopy.getOptimizationEvents().error.subscribe(new ErrorPrinterWithProps());
                workingCopy.getOptimizationEvents().progress.subscribe(new ProgressPrinterWithProps());
                workingCopy.getOptimizationEvents().nodeFilteringSubject().subscribe(new NodeFilteringPrinterWithProps());
            }

            return (IOptimizationResult)workingCopy.startRunAsync().@get();
        }

        /// <summary>
        /// Opens the URL's path part as a local file and delegates to the stream overload. The
        /// stream is closed once that call returns.
        /// </summary>
        private IOptimizationResult RunOptimization(URL jsonFileURL, List tasks) {
            var fileInputStream = new FileInputStream(jsonFileURL.getFile());
            IOptimizationResult result = RunOptimization(fileInputStream, tasks);
            fileInputStream.close();
            return result;
        }

        /// <summary>
        /// Makes two runs: a first run of the loaded optimization, whose result is dropped, then a
        /// second run on a copy with the tasks applied, whose result is returned.
        /// </summary>
        public IOptimizationResult RunOptimization(FileInputStream jsonFile, List tasks) {
            var iOptimization = LoadOptimization(jsonFile);
            iOptimization.setOptimizationScheme(CreateScheme(iOptimization));
            // The value from this first run's get() is not kept.
            iOptimization.startRunAsync().@get();
            return RunOptimization(iOptimization, tasks);
        }

        /// <summary>
        /// Each emitted item is cast to IStatusEvent; an item of another type makes the cast throw.
        /// </summary>
        private sealed class StatusPrinter : Consumer
        {
            internal StatusPrinter()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintStatus((IStatusEvent)d);
            }
        }

        /// <summary>
        /// Casts each item to IErrorEvent before printing.
        /// </summary>
        private sealed class ErrorPrinter : Consumer
        {
            internal ErrorPrinter()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintError((IErrorEvent)d);
            }
        }

        /// <summary>
        /// Prints only the progress string of each IOptimizationProgress item.
        /// </summary>
        private sealed class ProgressPrinter : Consumer
        {
            internal ProgressPrinter()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintProgress((IOptimizationProgress)d);
            }
        }

        private sealed class NodeFilteringPrinter : Consumer
        {
            internal NodeFilteringPrinter()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintNodeFiltering((NodeFilteringEvent)d);
            }
        }

        /// <summary>
        /// Prints exactly as StatusPrinter does. Each WithProps printer calls the same static print
        /// method as its plain counterpart.
        /// </summary>
        private sealed class StatusPrinterWithProps : Consumer
        {
            internal StatusPrinterWithProps()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintStatus((IStatusEvent)d);
            }
        }

        private sealed class ErrorPrinterWithProps : Consumer
        {
            internal ErrorPrinterWithProps()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintError((IErrorEvent)d);
            }
        }

        private sealed class ProgressPrinterWithProps : Consumer
        {
            internal ProgressPrinterWithProps()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintProgress((IOptimizationProgress)d);
            }
        }

        private sealed class NodeFilteringPrinterWithProps : Consumer
        {
            internal NodeFilteringPrinterWithProps()
            {
            }

            public void accept(object d)
            {
                OptimizationRunnerBase.PrintNodeFiltering((NodeFilteringEvent)d);
            }
        }
    }
}

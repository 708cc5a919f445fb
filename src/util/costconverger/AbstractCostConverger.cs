/*
 * Watches an optimization's progress reports and decides when their cost has stopped changing. The
 * constructor subscribes a ProgressConsumer, so every report reaches
 * establishRelationsAfterOptiFinished. That method asks hasConverged whether the report's caller
 * is registered and whether the cost from the subclass's getConvergenceCost has repeated often
 * enough. On convergence it calls onConverged and passes the returned future to a new thread,
 * which waits for it and then calls onDone. The counters and the convergenceStarted flag are
 * shared by the reporting thread and that waiting thread, and init resets them after each round.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.outcomewrapper;
using ikvm.@internal;
using java.lang;
using java.util;
using java.util.concurrent;
using java.util.function;
using org.apache.logging.log4j;
using Consumer = io.reactivex.rxjava3.functions.Consumer;

namespace com.draravan.jopt.util.costconverger
{

	/// <summary>
	/// Class implements generic convergence setup
	/// </summary>
	/// <seealso cref= ICostConverger </seealso>
	public abstract class AbstractCostConverger : Object, ICostConverger
	{
		private static Logger debuglogger = LogManager.getLogger(ClassLiteral<AbstractCostConverger>.Value);

		/// <summary>
		/// Number of consecutive repeats of the same cost that counts as converged; 10 by default,
		/// changed through setConvergenceThreshold.
		/// </summary>
		internal int numMaxProgressCyclesConstantCost = 10;

		/// <summary>
		/// Counts reports whose cost equaled the previous one; set back to 0 whenever the cost
		/// changes.
		/// </summary>
		internal int numCyclesConstantCost;

		/// <summary>
		/// Starts at double.MinValue so the first real cost almost always counts as a change.
		/// </summary>
		internal double lasCost = double.MinValue;

		/// <summary>
		/// With the default of long.MaxValue milliseconds, the wait for the onConverged future is
		/// practically unbounded.
		/// </summary>
		private long onConvergedtimeout = long.MaxValue;

		private TimeUnit onConvergedTimeUnit = TimeUnit.MILLISECONDS;

		/// <summary>
		/// Read on the reporting thread and cleared by init on the waiting thread, hence volatile.
		/// </summary>
		private volatile bool convergenceStarted;

		/// <summary>
		/// While this list is empty, no report can lead to convergence.
		/// </summary>
		internal List execAlgos = new ArrayList();

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal AbstractCostConverger(IOptimization opti)
		{
			if (opti == null)
			{
				string message = "Optimization Object is null.";
				throw new IllegalStateException(message);
			}

			init();

			Consumer resultHandler = new ProgressConsumer(this, opti);

			opti.getOptimizationEvents().progress.subscribe(resultHandler);

		}

		private class ProgressConsumer : Consumer
		{
			private readonly AbstractCostConverger outerInstance;

			private IOptimization opti;

			public ProgressConsumer(AbstractCostConverger outerInstance, IOptimization opti)
			{
				this.outerInstance = outerInstance;
				this.opti = opti;
			}

			public void accept(object progress)
			{
				outerInstance.establishRelationsAfterOptiFinished(opti, (IOptimizationProgress)progress);
			}

		}

		public virtual void setOnConvergedTimeOut(long onConvergedtimeout, TimeUnit onConvergedTimeUnit)
		{
			this.onConvergedtimeout = onConvergedtimeout;
			this.onConvergedTimeUnit = onConvergedTimeUnit;
		}

		/// <param name="numProgressSteps"> number of progress steps with constant cost needed for convergence </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setConvergenceThreshold(int numProgressSteps)
		{
			// A threshold of 0 would make the first matching report count as converged, because
			// the counter starts at 0.
			if (numProgressSteps <= 0)
			{
				string message = "numProgressSteps needs to be at least 1.";
				throw new IllegalStateException(message);
			}

			this.numMaxProgressCyclesConstantCost = numProgressSteps;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addExecutionAlgorithm(string exectutionAlgo)
		{
			// Duplicates are accepted; since matching ignores case, they change nothing.
			if (exectutionAlgo == null || String.instancehelper_isEmpty(exectutionAlgo))
			{
				string message = "ExectutionAlgo is empty.";
				throw new IllegalStateException(message);
			}

			this.execAlgos.add(exectutionAlgo);

		}

		/// <returns> true if progress.getCallerId() equals name, ignoring case
		///  </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isPartOfExecAlgoList(IOptimizationProgress progress, string name)
		{
			return String.instancehelper_equalsIgnoreCase(name, progress.getCallerId());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void establishRelationsAfterOptiFinished(IOptimization opti, IOptimizationProgress progress)
		{
			// After convergence further reports are ignored until onDone has returned or the wait
			// has failed, so onConverged fires once per convergence.
			if (!this.convergenceStarted && this.hasConverged(progress))
			{
				this.convergenceStarted = true;
				debuglogger.debug("Converged");
				opti.getOptimizationSetup().getStatusStreamer().stream(StatusCode.ExternalStatusEvent, "Optimization converged.");
				debuglogger.debug("Calling onConverged()");
				// Only onConverged runs on the reporting thread; the wait for its future runs on a
				// new thread, so progress delivery is not blocked.
				CompletableFuture onConvAsync = this.onConverged(opti);

				debuglogger.debug("Getting future");

				(new Thread(new ConvergenceRunnable(this, onConvAsync, opti))).start();
			}
		}

		/// <returns> true if the cost of progress has stayed constant during the last numMaxProgressCyclesConstantCost cycles
		///  </returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool hasConverged(IOptimizationProgress progress)
		{
			// Matches when any registered name equals the report's caller id, ignoring case;
			// reports from other callers leave the counters untouched.
			Predicate predicate = new CallerIdPredicate(progress);

			// if the caller of progress is not in execAlgos
			if (this.execAlgos.stream().noneMatch(predicate) == true)
			{

				return false;
			}

			// if curCost == lastCost during the last numMaxProgressCyclesConstantCost numCyclesConstantCost is increased
			int isConverged = 0;
			double curCost = this.getConvergenceCost(progress);
			// The comparison is exact. With threshold 10, a first report costing 5.0 sets the
			// counter to 0 and each further 5.0 adds one, so the eleventh consecutive 5.0
			// converges; a 4.9 in between starts over.
			if (this.lasCost != curCost)
			{
				this.numCyclesConstantCost = 0;
				this.lasCost = curCost;
			}
			else
			{
				this.numCyclesConstantCost++;
				this.lasCost = curCost;
			}
			if (this.numCyclesConstantCost >= numMaxProgressCyclesConstantCost)
			{
				debuglogger.info("Converged");
				isConverged = 1;
			}

			return isConverged == 1 ? true : false;
		}

		private class CallerIdPredicate : Predicate
		{
			private IOptimizationProgress progress;

			public CallerIdPredicate(IOptimizationProgress progress)
			{
				this.progress = progress;
			}

			public bool test(object name)
			{
				return AbstractCostConverger.isPartOfExecAlgoList(progress, (string)name);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		private class ConvergenceRunnable : Runnable
		{
			private readonly AbstractCostConverger outerInstance;

			private readonly CompletableFuture onConvAsync;

			private readonly IOptimization opti;

			public ConvergenceRunnable(AbstractCostConverger outerInstance, CompletableFuture onConvAsync, IOptimization opti)
			{
				this.outerInstance = outerInstance;
				this.onConvAsync = onConvAsync;
				this.opti = opti;
			}

			public void run()
			{
				outerInstance.awaitInformationResume(onConvAsync, opti);
			}
		}

		private void init()
		{
			this.numCyclesConstantCost = 0;
			this.lasCost = double.MinValue;
			this.convergenceStarted = false;
		}

		/// <summary>
		/// By default this returns an already completed future, so the waiting thread goes straight
		/// on to onDone; a subclass can return a pending future to delay it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual CompletableFuture onConverged(IOptimization opti)
		{
			CompletableFuture onConvAsync = new CompletableFuture();
			onConvAsync.complete((object)null);
			return onConvAsync;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void onDone(IOptimization opti)
		{
			opti.stopOptimization();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void awaitInformationResume(CompletableFuture c, IOptimization opti)
		{
			try
			{
				// A timeout, an interruption or an exceptional completion lands in the catch
				// below; other exception types are not caught here.
				c.get(onConvergedtimeout, onConvergedTimeUnit);
				debuglogger.debug("Checking isDone on Future");
				if (c.isDone() == true)
				{
					debuglogger.debug("Calling onDone()");
					onDone(opti);
					// Resetting the counters and the flag lets later reports lead to a new
					// convergence.
					init();
				}
			}
			catch (Exception e) when (e is InterruptedException || e is ExecutionException || e is TimeoutException)
			{
				if (opti.getOptimizationSetup().getUncaughtExceptionHandler() != null)
				{
					debuglogger.fatal(Throwable.instancehelper_getMessage(e), e);
					opti.getOptimizationSetup().getUncaughtExceptionHandler().uncaughtException(Thread.currentThread(), e);
				}
				else
				{
					debuglogger.fatal(Throwable.instancehelper_getMessage(e), e);
				}
				// Sets the interrupt flag again on this waiting thread, then resets the state so
				// convergence detection can restart.
				Thread.currentThread().interrupt();
				init();
			}
		}

		/// <param name="progress"> </param>
		/// <returns> the converged cost based on information of the IOptimizationProgress object progress
		///  </returns>
		public abstract double getConvergenceCost(IOptimizationProgress progress);
	}

}

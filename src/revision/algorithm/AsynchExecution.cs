/*
 * Runs a string-producing supplier asynchronously under a per-execution timeout, and lets another
 * caller wait, under a longer overall timeout, until that result is announced. call() runs the
 * supplier and publishes the string it returns on the optimization's code-execution-done subject.
 * run() subscribes to that subject and blocks on an internal future, which completes only when a
 * published string equals executionId. The two methods therefore share the subject and
 * secureFuture, and run() sees only results published while its subscription is live. A failure on
 * either path is logged, passed to the algorithm's uncaught-exception handler when one is set, and
 * the thread's interrupt flag is set again.
 */
using IKVM.Attributes;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body;
using ikvm.@internal;
using java.lang;
using java.time;
using java.util.concurrent;
using java.util.function;
using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm {
[Implements(new string[]
{

	"java.lang.Runnable",

	"java.util.concurrent.Callable"
})]
[Signature("Ljava/lang/Object;Ljava/lang/Runnable;Ljava/util/concurrent/Callable<Ljava/lang/String;>;")]
public class AsynchExecution : Object, Runnable, Callable
{
	[Modifiers(Modifiers.Private | Modifiers.Final)]
	[Signature("Ljava/util/function/Supplier<Ljava/lang/String;>;")]
	private Supplier executionSupplier;

	[Modifiers(Modifiers.Private | Modifiers.Final)]
	private IOptimizationAlgorithm algorithm;

	[Modifiers(Modifiers.Private | Modifiers.Final)]
	private IOptimization optimization;

	[Modifiers(Modifiers.Private | Modifiers.Final)]
	private string executionId;

	[Modifiers(Modifiers.Private | Modifiers.Final)]
	private long executionTimeout;

	[Modifiers(Modifiers.Private | Modifiers.Final)]
	private TimeUnit executionTimeUnit;

	[Modifiers(Modifiers.Private | Modifiers.Final)]
	private long fullTimeout;

	[Modifiers(Modifiers.Private | Modifiers.Final)]
	private TimeUnit fullTimeUnit;

	// Completed with executionId by CompleteIfMatching; run() waits on it, so it is the only link
	// between a published result and the waiting thread.
	[Modifiers(Modifiers.Private | Modifiers.Final)]
	[Signature("Ljava/util/concurrent/CompletableFuture<Ljava/lang/String;>;")]
	private CompletableFuture secureFuture;

	[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
	private static Logger logger;

	[MethodImpl(MethodImplOptions.NoInlining)]
	[SpecialName]
	public static void EnsureLoaded()
	{
	}

	// Both durations are stored as whole milliseconds via Duration.toMillis, which drops
	// sub-millisecond parts: a 1.5 s execution timeout becomes 1500, and a duration under one
	// millisecond becomes 0.
	[MethodImpl(MethodImplOptions.NoInlining)]
	[Signature("(Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/function/Supplier<Ljava/lang/String;>;Ljava/lang/String;Ljava/time/Duration;Ljava/time/Duration;)V")]
	public AsynchExecution(IOptimizationAlgorithm algo, IOptimization opti, Supplier asynchExecutionSupplier, string executionId, Duration executionTimeOut, Duration fullTimeOut)
	{
		secureFuture = new CompletableFuture();
		executionSupplier = asynchExecutionSupplier;
		executionTimeout = executionTimeOut.toMillis();
		executionTimeUnit = TimeUnit.MILLISECONDS;
		fullTimeout = fullTimeOut.toMillis();
		fullTimeUnit = TimeUnit.MILLISECONDS;
		algorithm = algo;
		optimization = opti;
		this.executionId = executionId;
	}

	public long GetExecutionTimeoutMillis()
	{
		return executionTimeout;
	}

	public TimeUnit GetExecutionTimeUnit()
	{
		return executionTimeUnit;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.lang.Throwable" })]
	[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
	private void CompleteIfMatching(string completedId)
	{
		if (!String.instancehelper_equals(completedId, (object)executionId))
		{
			return;
		}
		secureFuture.complete(executionId);
		logger.debug("Internal secure future completed.");
	}

	[Throws(new string[] { "java.lang.Exception" })]
	[MethodImpl(MethodImplOptions.NoInlining)]
	private string ExecuteSupplier()
	{
		logger.debug(new StringBuilder().append("Executing AsynchExecution - Is Optimizing ").append(algorithm.isOptimizing()).toString());
		// The supplier runs on CompletableFuture's default async executor while this thread waits
		// at most executionTimeout milliseconds for it.
		CompletableFuture future = CompletableFuture.supplyAsync(executionSupplier);
		Exception failure;
		try
		{
			logger.debug("Getting future");
			string result = (string)future.get(executionTimeout, executionTimeUnit);
			// Publishing the result is what lets a waiting run() finish: when the supplier returns
			// the same string as executionId, the subscriber completes secureFuture.
			optimization.getOptimizationEvents().requestCodeExecutionDoneSubject().onNext(result);
			logger.debug("Done AsynchExecution");
			return result;
		}
		catch (InterruptedException ie)
		{
			failure = ie;
		}
		catch (ExecutionException ee)
		{
			failure = ee;
		}
		catch (TimeoutException te)
		{
			failure = te;
		}
		// On interruption, a failing supplier (wrapped in ExecutionException) or a timeout, the
		// failure is reported and nothing is published, so a waiting run() keeps waiting until its
		// own full timeout; the caller gets the empty string instead of a result.
		ReportFailure(failure);
		// Sets the interrupt flag in every failure case, not only after an InterruptedException.
		Thread.currentThread().interrupt();
		logger.debug(new StringBuilder().append("Executing AsynchExecution done - Is Optimizing ").append(algorithm.isOptimizing()).toString());
		return "";
	}

	// Logs the failure with its stack trace and, when the algorithm has an uncaught-exception
	// handler, passes the failure there along with the thread that reports it.
	private void ReportFailure(Exception failure)
	{
		logger.error(Throwable.instancehelper_getMessage(failure), failure);
		if (algorithm.getUncaughtExceptionHandler() != null)
		{
			algorithm.getUncaughtExceptionHandler().uncaughtException(Thread.currentThread(), failure);
		}
	}

	static AsynchExecution()
	{
		logger = LogManager.getLogger(ClassLiteral<AsynchExecution>.Value);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public virtual void run()
	{
		// The subscription is made before waiting and is disposed once waiting ends, so this
		// consumer does not stay attached to the subject after run() returns.
		global::io.reactivex.rxjava3.disposables.Disposable doneSubscription = optimization.getOptimizationEvents().requestCodeExecutionDoneSubject().subscribe((global::io.reactivex.rxjava3.functions.Consumer)new ExecutionDoneConsumer(this));
		Exception failure;
		try
		{
			// Returns normally once a matching result arrives; the finally block still disposes
			// the subscription on this path.
			secureFuture.get(fullTimeout, fullTimeUnit);
			return;
		}
		catch (InterruptedException ie)
		{
			failure = ie;
		}
		catch (ExecutionException ee)
		{
			failure = ee;
		}
		catch (TimeoutException te)
		{
			failure = te;
		}
		finally
		{
			doneSubscription.dispose();
		}
		// Runs after the subscription has been disposed, so a result arriving from now on is not
		// observed.
		ReportFailure(failure);
		logger.error(new StringBuilder().append("Failed to finish AsynchExecution task with id: ").append(executionId).toString());
		Thread.currentThread().interrupt();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	[Throws(new string[] { "java.lang.Exception" })]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object call()
	{
		// Does the work and publishes its result; run() only waits for that publication.
		return ExecuteSupplier();
	}

	[SpecialName]
	private sealed class ExecutionDoneConsumer : global::io.reactivex.rxjava3.functions.Consumer
	{
		private readonly AsynchExecution execution;

		internal ExecutionDoneConsumer(AsynchExecution execution)
		{
			this.execution = execution;
		}

		public void accept(object completedId)
		{
			execution.CompleteIfMatching((string)completedId);
		}
	}
}
}

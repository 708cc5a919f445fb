// Stand-in for java.util.concurrent.CompletableFuture (Java class library): a future completed
// once, by complete/cancel or by its async task, running dependent stages on
// the completing thread (or at once when already complete). Exceptions follow Java: a dependent
// stage of a failed stage fails with a CompletionException around the cause, get() throws
// ExecutionException(cause), join() throws CompletionException, cancellation throws
// CancellationException. The async factories run on ForkJoinPool.commonPool() (a new thread per
// task when its parallelism is below 2) unless given an executor. A pool worker blocked in
// get/join is made up for by another worker, as Java's managed blocking does.
using System;
using System.Collections.Generic;
using System.Threading;

namespace java.util.concurrent
{
    public class CompletableFuture : java.lang.Object, Future, CompletionStage
    {
        private readonly object sync = new object();
        private volatile bool done;
        private object value;
        private Exception failure;
        private List<Action> dependents;

        public CompletableFuture()
        {
        }

        // ---- completion ----

        internal bool CompleteWith(object v, Exception e)
        {
            List<Action> todo;
            lock (sync)
            {
                if (done) return false;
                value = v;
                failure = e;
                done = true;
                todo = dependents;
                dependents = null;
                Monitor.PulseAll(sync);
            }
            if (todo != null)
            {
                foreach (Action a in todo) a();
            }
            return true;
        }

        // Runs a once this future is complete: now, on this thread, if it already is.
        private void OnDone(Action a)
        {
            lock (sync)
            {
                if (!done)
                {
                    (dependents ??= new List<Action>()).Add(a);
                    return;
                }
            }
            a();
        }

        private static Exception Wrap(Exception e)
        {
            return e is CompletionException ? e : new CompletionException(e);
        }

        private static Exception Npe()
        {
            return new java.lang.NullPointerException();
        }

        public virtual bool complete(object value)
        {
            return CompleteWith(value, null);
        }

        public virtual bool cancel(bool mayInterruptIfRunning)
        {
            bool cancelled = CompleteWith(null, new CancellationException());
            return cancelled || isCancelled();
        }

        public virtual bool isDone()
        {
            return done;
        }

        public virtual bool isCancelled()
        {
            return done && failure is CancellationException;
        }

        public virtual int getNumberOfDependents()
        {
            lock (sync)
            {
                return dependents?.Count ?? 0;
            }
        }

        // ---- waiting ----

        private bool WaitDone(long millis)
        {
            if (done) return true;
            if (millis == 0) return false;
            return WorkerPool.Blocking(() =>
            {
                lock (sync)
                {
                    return Waits.WaitUntil(sync, () => done, millis);
                }
            });
        }

        // Waits ignoring interrupts, restoring the interrupt status afterwards (join semantics).
        private void WaitDoneUninterruptibly()
        {
            if (done) return;
            bool interrupted = WorkerPool.Blocking(() =>
            {
                bool wasInterrupted = false;
                lock (sync)
                {
                    while (!done)
                    {
                        try
                        {
                            Monitor.Wait(sync);
                        }
                        catch (ThreadInterruptedException)
                        {
                            wasInterrupted = true;
                        }
                    }
                }
                return wasInterrupted;
            });
            if (interrupted) java.lang.Thread.currentThread().interrupt();
        }

        private object ReportGet()
        {
            Exception x = failure;
            if (x == null) return value;
            if (x is CancellationException) throw x;
            if (x is CompletionException && x.InnerException != null) x = x.InnerException;
            throw new ExecutionException(x);
        }

        private object ReportJoin()
        {
            Exception x = failure;
            if (x == null) return value;
            if (x is CancellationException) throw x;
            throw Wrap(x);
        }

        // Waits for the result; ExecutionException(cause) if it failed, CancellationException if
        // cancelled, InterruptedException if the waiting thread is interrupted.
        public virtual object get()
        {
            WaitDone(-1);
            return ReportGet();
        }

        // As get(), giving up with TimeoutException after the timeout.
        public virtual object get(long timeout, TimeUnit unit)
        {
            if (!WaitDone(Waits.TimeoutMillis(timeout, unit))) throw new TimeoutException();
            return ReportGet();
        }

        // Waits for the result without being interruptible; CompletionException if it failed.
        public virtual object join()
        {
            WaitDoneUninterruptibly();
            return ReportJoin();
        }

        // ---- dependent stages ----

        public virtual CompletableFuture thenApply(java.util.function.Function fn)
        {
            if (fn == null) throw Npe();
            var d = NewIncompleteFuture();
            OnDone(() =>
            {
                if (failure != null) { d.CompleteWith(null, Wrap(failure)); return; }
                object r;
                try { r = fn.apply(value); }
                catch (Exception e) { d.CompleteWith(null, Wrap(e)); return; }
                d.CompleteWith(r, null);
            });
            return d;
        }

        // Runs action(result) once this stage completes normally; the returned stage completes
        // with null, or fails when this stage or the action fails.
        public virtual CompletableFuture thenAccept(java.util.function.Consumer action)
        {
            if (action == null) throw Npe();
            var d = NewIncompleteFuture();
            OnDone(() =>
            {
                if (failure != null) { d.CompleteWith(null, Wrap(failure)); return; }
                try { action.accept(value); }
                catch (Exception e) { d.CompleteWith(null, Wrap(e)); return; }
                d.CompleteWith(null, null);
            });
            return d;
        }

        // Completes with fn(this result, other result) once both are done; fails if either fails
        // (this stage's failure first).
        public virtual CompletableFuture thenCombine(CompletionStage other, java.util.function.BiFunction fn)
        {
            if (fn == null || other == null) throw Npe();
            CompletableFuture b = other.toCompletableFuture();
            var d = NewIncompleteFuture();
            OnDone(() => b.OnDone(() =>
            {
                if (failure != null) { d.CompleteWith(null, Wrap(failure)); return; }
                if (b.failure != null) { d.CompleteWith(null, Wrap(b.failure)); return; }
                object r;
                try { r = fn.apply(value, b.value); }
                catch (Exception e) { d.CompleteWith(null, Wrap(e)); return; }
                d.CompleteWith(r, null);
            }));
            return d;
        }

        // action(result, exception) on completion; the returned stage carries this stage's outcome,
        // or the action's exception when this stage completed normally.
        public virtual CompletableFuture whenComplete(java.util.function.BiConsumer action)
        {
            if (action == null) throw Npe();
            var d = NewIncompleteFuture();
            OnDone(() =>
            {
                Exception x = failure;
                try
                {
                    action.accept(x == null ? value : null, x);
                }
                catch (Exception e)
                {
                    if (x == null) x = e;
                    else if (!ReferenceEquals(x, e)) java.lang.Throwable.instancehelper_addSuppressed(x, e);
                }
                if (x != null) d.CompleteWith(null, Wrap(x));
                else d.CompleteWith(value, null);
            });
            return d;
        }

        // Completes with fn(result, exception), whatever the outcome of this stage.
        public virtual CompletableFuture handle(java.util.function.BiFunction fn)
        {
            if (fn == null) throw Npe();
            var d = NewIncompleteFuture();
            OnDone(() =>
            {
                object r;
                try { r = fn.apply(failure == null ? value : null, failure); }
                catch (Exception e) { d.CompleteWith(null, Wrap(e)); return; }
                d.CompleteWith(r, null);
            });
            return d;
        }

        public virtual CompletableFuture toCompletableFuture()
        {
            return this;
        }

        public virtual CompletableFuture newIncompleteFuture()
        {
            return new CompletableFuture();
        }

        private CompletableFuture NewIncompleteFuture()
        {
            return newIncompleteFuture();
        }

        // ---- factories ----

        // The task an executor runs for supplyAsync/runAsync: completes d with the body's result,
        // or exceptionally with CompletionException(cause).
        private sealed class AsyncTask : java.lang.Object, java.lang.Runnable
        {
            private readonly CompletableFuture d;
            private readonly Func<object> body;

            internal AsyncTask(CompletableFuture d, Func<object> body)
            {
                this.d = d;
                this.body = body;
            }

            public void run()
            {
                if (d.done) return;
                object r;
                try { r = body(); }
                catch (Exception e) { d.CompleteWith(null, Wrap(e)); return; }
                d.CompleteWith(r, null);
            }
        }

        // Java's default async executor: the common pool, or a new thread per task when the common
        // pool's parallelism is below 2.
        private static Executor AsyncPool()
        {
            return ForkJoinPool.getCommonPoolParallelism() > 1 ? ForkJoinPool.commonPool() : ThreadPerTaskExecutor.Instance;
        }

        private sealed class ThreadPerTaskExecutor : java.lang.Object, Executor
        {
            internal static readonly ThreadPerTaskExecutor Instance = new ThreadPerTaskExecutor();

            public void execute(java.lang.Runnable command)
            {
                if (command == null) throw Npe();
                var t = new java.lang.Thread(command);
                t.setDaemon(true);
                t.start();
            }
        }

        public static CompletableFuture supplyAsync(java.util.function.Supplier supplier)
        {
            return supplyAsync(supplier, AsyncPool());
        }

        public static CompletableFuture supplyAsync(java.util.function.Supplier supplier, Executor executor)
        {
            if (supplier == null || executor == null) throw Npe();
            var d = new CompletableFuture();
            executor.execute(new AsyncTask(d, () => supplier.get()));
            return d;
        }

        public static CompletableFuture runAsync(java.lang.Runnable runnable)
        {
            return runAsync(runnable, AsyncPool());
        }

        public static CompletableFuture runAsync(java.lang.Runnable runnable, Executor executor)
        {
            if (runnable == null || executor == null) throw Npe();
            var d = new CompletableFuture();
            executor.execute(new AsyncTask(d, () => { runnable.run(); return null; }));
            return d;
        }

        // Completes (with null) when all given futures are done; if any failed, fails with a
        // CompletionException holding the first failure in array order.
        public static CompletableFuture allOf(params CompletableFuture[] cfs)
        {
            if (cfs == null) throw Npe();
            foreach (var f in cfs)
            {
                if (f == null) throw Npe();
            }
            var d = new CompletableFuture();
            if (cfs.Length == 0)
            {
                d.CompleteWith(null, null);
                return d;
            }
            int pending = cfs.Length;
            foreach (var f in cfs)
            {
                f.OnDone(() =>
                {
                    if (Interlocked.Decrement(ref pending) != 0) return;
                    foreach (var g in cfs)
                    {
                        if (g.failure != null)
                        {
                            d.CompleteWith(null, Wrap(g.failure));
                            return;
                        }
                    }
                    d.CompleteWith(null, null);
                });
            }
            return d;
        }

        public override string toString()
        {
            string state;
            if (!done)
            {
                int n = getNumberOfDependents();
                state = n == 0 ? "[Incomplete]" : "[Incomplete with " + n + " dependents]";
            }
            else state = failure != null ? "[Completed exceptionally: " + failure + "]" : "[Completed normally]";
            return base.toString() + state;
        }
    }
}

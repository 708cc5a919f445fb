// Stand-in for java.util.concurrent.AbstractExecutorService, FutureTask, ThreadFactory and
// Executors (Java class library): submit wraps a task in a FutureTask (get throws
// ExecutionException with the task's exception), the fixed, cached and single-thread pools run
// tasks on java.lang.Thread workers made by a ThreadFactory.
using System;
using System.Threading;

namespace java.util.concurrent
{
    public interface ThreadFactory
    {
        java.lang.Thread newThread(java.lang.Runnable r);
    }

    public interface RunnableFuture : java.lang.Runnable, Future
    {
    }

    // A cancellable computation: run() computes once; get() waits for it.
    public class FutureTask : java.lang.Object, RunnableFuture
    {
        private const int NEW = 0, RUNNING = 1, DONE = 2, CANCELLED = 3;

        private readonly object sync = new object();
        private Callable callable;
        private int state;
        private object outcome;
        private Exception failure;
        private java.lang.Thread runner;

        public FutureTask(Callable callable)
        {
            this.callable = callable ?? throw new java.lang.NullPointerException();
        }

        public FutureTask(java.lang.Runnable runnable, object result)
        {
            if (runnable == null) throw new java.lang.NullPointerException();
            callable = new RunnableAdapter(runnable, result);
        }

        internal sealed class RunnableAdapter : java.lang.Object, Callable
        {
            private readonly java.lang.Runnable task;
            private readonly object result;

            internal RunnableAdapter(java.lang.Runnable task, object result)
            {
                this.task = task;
                this.result = result;
            }

            public object call()
            {
                task.run();
                return result;
            }
        }

        public virtual void run()
        {
            Callable c;
            lock (sync)
            {
                if (state != NEW) return;
                state = RUNNING;
                runner = java.lang.Thread.currentThread();
                c = callable;
            }
            object r = null;
            Exception x = null;
            try
            {
                r = c.call();
            }
            catch (Exception e)
            {
                x = e;
            }
            lock (sync)
            {
                runner = null;
                if (state == RUNNING)
                {
                    outcome = r;
                    failure = x;
                    state = DONE;
                    callable = null;
                    Monitor.PulseAll(sync);
                }
            }
            done();
        }

        protected virtual void done()
        {
        }

        public virtual bool cancel(bool mayInterruptIfRunning)
        {
            java.lang.Thread t;
            lock (sync)
            {
                if (state == DONE || state == CANCELLED) return false;
                state = CANCELLED;
                callable = null;
                t = mayInterruptIfRunning ? runner : null;
                Monitor.PulseAll(sync);
            }
            // The worker clears a late interrupt before its next task.
            t?.interrupt();
            done();
            return true;
        }

        public virtual bool isCancelled()
        {
            lock (sync) return state == CANCELLED;
        }

        public virtual bool isDone()
        {
            lock (sync) return state == DONE || state == CANCELLED;
        }

        private object Report()
        {
            if (state == CANCELLED) throw new CancellationException();
            if (failure != null) throw new ExecutionException(failure);
            return outcome;
        }

        private bool WaitDone(long ms)
        {
            lock (sync)
            {
                if (state >= DONE) return true;
            }
            return WorkerPool.Blocking(() =>
            {
                lock (sync)
                {
                    return Waits.WaitUntil(sync, () => state >= DONE, ms);
                }
            });
        }

        public virtual object get()
        {
            WaitDone(-1);
            lock (sync) return Report();
        }

        public virtual object get(long timeout, TimeUnit unit)
        {
            if (!WaitDone(Waits.TimeoutMillis(timeout, unit))) throw new TimeoutException();
            lock (sync) return Report();
        }
    }

    public abstract class AbstractExecutorService : java.lang.Object, ExecutorService
    {
        public abstract void execute(java.lang.Runnable command);
        public abstract void shutdown();
        public abstract java.util.List shutdownNow();
        public abstract bool isShutdown();
        public abstract bool isTerminated();
        public abstract bool awaitTermination(long timeout, TimeUnit unit);

        protected virtual RunnableFuture newTaskFor(Callable callable)
        {
            return new FutureTask(callable);
        }

        protected virtual RunnableFuture newTaskFor(java.lang.Runnable runnable, object value)
        {
            return new FutureTask(runnable, value);
        }

        public virtual Future submit(Callable task)
        {
            if (task == null) throw new java.lang.NullPointerException();
            RunnableFuture f = newTaskFor(task);
            execute(f);
            return f;
        }

        public virtual Future submit(java.lang.Runnable task, object result)
        {
            if (task == null) throw new java.lang.NullPointerException();
            RunnableFuture f = newTaskFor(task, result);
            execute(f);
            return f;
        }

        public virtual Future submit(java.lang.Runnable task)
        {
            return submit(task, null);
        }

        // Runs all tasks and waits for all of them; the futures come back in the tasks' order.
        public virtual java.util.List invokeAll(java.util.Collection tasks)
        {
            if (tasks == null) throw new java.lang.NullPointerException();
            var futures = new java.util.ArrayList();
            try
            {
                for (java.util.Iterator it = tasks.iterator(); it.hasNext();)
                {
                    RunnableFuture f = newTaskFor((Callable)it.next());
                    futures.add(f);
                    execute(f);
                }
                for (int i = 0; i < futures.size(); i++)
                {
                    Future f = (Future)futures.get(i);
                    if (!f.isDone())
                    {
                        try { f.get(); }
                        catch (CancellationException) { }
                        catch (ExecutionException) { }
                    }
                }
                return futures;
            }
            catch (Exception)
            {
                for (int i = 0; i < futures.size(); i++) ((Future)futures.get(i)).cancel(true);
                throw;
            }
        }
    }

    // The pools Executors makes: up to nThreads workers from a ThreadFactory, one FIFO queue.
    internal sealed class ThreadPoolService : AbstractExecutorService
    {
        private readonly WorkerPool pool;

        internal ThreadPoolService(int nThreads, long keepAliveMillis, ThreadFactory factory)
        {
            if (nThreads <= 0) throw new java.lang.IllegalArgumentException();
            if (factory == null) throw new java.lang.NullPointerException();
            WorkerPool p = null;
            p = new WorkerPool(nThreads, keepAliveMillis, () => factory.newThread(new LoopRunnable(() => p.RunLoop())), WorkerPool.PrintUncaught, false);
            pool = p;
        }

        private sealed class LoopRunnable : java.lang.Object, java.lang.Runnable
        {
            private readonly Action body;

            internal LoopRunnable(Action body)
            {
                this.body = body;
            }

            public void run()
            {
                body();
            }
        }

        public override void execute(java.lang.Runnable command) { pool.Execute(command); }
        public override void shutdown() { pool.Shutdown(); }

        public override java.util.List shutdownNow()
        {
            var list = new java.util.ArrayList();
            foreach (java.lang.Runnable r in pool.ShutdownNow()) list.add(r);
            return list;
        }

        public override bool isShutdown() { return pool.IsShutdown; }
        public override bool isTerminated() { return pool.IsTerminated; }
        public override bool awaitTermination(long timeout, TimeUnit unit) { return pool.AwaitTermination(Waits.TimeoutMillis(timeout, unit)); }
    }

    public sealed class Executors
    {
        private static int poolNumber;

        private Executors()
        {
        }

        // Threads named pool-N-thread-M, non-daemon, normal priority.
        private sealed class DefaultThreadFactory : java.lang.Object, ThreadFactory
        {
            private readonly string prefix = "pool-" + Interlocked.Increment(ref poolNumber) + "-thread-";
            private int threadNumber;

            public java.lang.Thread newThread(java.lang.Runnable r)
            {
                var t = new java.lang.Thread(r, prefix + Interlocked.Increment(ref threadNumber));
                t.setDaemon(false);
                return t;
            }
        }

        public static ThreadFactory defaultThreadFactory()
        {
            return new DefaultThreadFactory();
        }

        // nThreads workers that stay alive until shutdown.
        public static ExecutorService newFixedThreadPool(int nThreads)
        {
            return new ThreadPoolService(nThreads, -1, defaultThreadFactory());
        }

        public static ExecutorService newFixedThreadPool(int nThreads, ThreadFactory threadFactory)
        {
            return new ThreadPoolService(nThreads, -1, threadFactory);
        }

        public static ExecutorService newSingleThreadExecutor()
        {
            return new ThreadPoolService(1, -1, defaultThreadFactory());
        }

        // Workers made as needed, ending after 60 seconds idle.
        public static ExecutorService newCachedThreadPool()
        {
            return new ThreadPoolService(int.MaxValue, 60000L, defaultThreadFactory());
        }

        public static ExecutorService newWorkStealingPool(int parallelism)
        {
            return new ForkJoinPool(parallelism, ForkJoinPool.defaultForkJoinWorkerThreadFactory, null, true);
        }

        public static Callable callable(java.lang.Runnable task, object result)
        {
            if (task == null) throw new java.lang.NullPointerException();
            return new FutureTask.RunnableAdapter(task, result);
        }
    }
}

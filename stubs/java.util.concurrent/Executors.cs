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

        protected virtual RunnableFuture newTaskFor(Callable callable)
        {
            return new FutureTask(callable);
        }

        /// <summary>
        /// Only the Callable overload of submit exists here. Java's AbstractExecutorService also
        /// has submit for a Runnable, invokeAll and invokeAny.
        /// </summary>
        public virtual Future submit(Callable task)
        {
            if (task == null) throw new java.lang.NullPointerException();
            RunnableFuture f = newTaskFor(task);
            execute(f);
            return f;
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
                // The priority is never set here, unlike Java's default factory, which sets
                // NORM_PRIORITY.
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
    }
}

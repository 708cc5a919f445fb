// Stand-in for java.util.concurrent.ForkJoinPool, ForkJoinPool.ForkJoinWorkerThreadFactory and
// ForkJoinWorkerThread (Java class library): a pool of at most `parallelism` worker threads made
// by the factory (each gets the lowest free pool index when constructed), running submitted tasks
// from one queue. A task exception escaping execute() goes to the pool's uncaught-exception
// handler with the worker thread; shutdown lets queued tasks finish. A worker blocked waiting on
// a CompletableFuture or Future is made up for by an extra worker while it waits (Java's managed
// blocking), so waiting tasks cannot starve the ones they wait for. commonPool() is the shared
// pool of daemon workers behind CompletableFuture's async methods; it ignores shutdown.
using System;
using System.Collections.Generic;
using System.Threading;

namespace java.util.concurrent
{
    public class ForkJoinPool : AbstractExecutorService
    {
        public interface ForkJoinWorkerThreadFactory
        {
            ForkJoinWorkerThread newThread(ForkJoinPool pool);
        }

        private sealed class DefaultFactory : java.lang.Object, ForkJoinWorkerThreadFactory
        {
            public ForkJoinWorkerThread newThread(ForkJoinPool pool)
            {
                return new ForkJoinWorkerThread(pool);
            }
        }

        public static readonly ForkJoinWorkerThreadFactory defaultForkJoinWorkerThreadFactory = new DefaultFactory();

        private static int poolCounter;
        private static readonly object commonLock = new object();
        private static ForkJoinPool common;

        private readonly int parallelism;
        private readonly ForkJoinWorkerThreadFactory factory;
        private readonly java.lang.Thread.UncaughtExceptionHandler handler;
        private readonly bool asyncMode;
        private readonly bool isCommon;
        internal readonly string WorkerNamePrefix;
        private readonly WorkerPool pool;
        private readonly SortedSet<int> freeIndexes = new SortedSet<int>();
        private int nextIndex;

        public ForkJoinPool() : this(Math.Max(1, Environment.ProcessorCount))
        {
        }

        public ForkJoinPool(int parallelism) : this(parallelism, defaultForkJoinWorkerThreadFactory, null, false)
        {
        }

        public ForkJoinPool(int parallelism, ForkJoinWorkerThreadFactory factory, java.lang.Thread.UncaughtExceptionHandler handler, bool asyncMode)
            : this(parallelism, factory, handler, asyncMode, false)
        {
        }

        private ForkJoinPool(int parallelism, ForkJoinWorkerThreadFactory factory, java.lang.Thread.UncaughtExceptionHandler handler, bool asyncMode, bool isCommon)
        {
            if (factory == null) throw new java.lang.NullPointerException();
            if (parallelism <= 0 || parallelism > 0x7fff) throw new java.lang.IllegalArgumentException();
            this.parallelism = parallelism;
            this.factory = factory;
            this.handler = handler;
            this.asyncMode = asyncMode;
            this.isCommon = isCommon;
            WorkerNamePrefix = isCommon ? "ForkJoinPool.commonPool-worker-" : "ForkJoinPool-" + Interlocked.Increment(ref poolCounter) + "-worker-";
            pool = new WorkerPool(parallelism, 60000L, () => this.factory.newThread(this), ReportFailure, true);
        }

        // The shared pool used by the async methods of CompletableFuture.
        public static ForkJoinPool commonPool()
        {
            lock (commonLock)
            {
                return common ??= new ForkJoinPool(Math.Max(1, Environment.ProcessorCount - 1), defaultForkJoinWorkerThreadFactory, null, false, true);
            }
        }

        public static int getCommonPoolParallelism()
        {
            return commonPool().parallelism;
        }

        private void ReportFailure(java.lang.Thread worker, Exception e)
        {
            if (handler != null)
            {
                try
                {
                    handler.uncaughtException(worker, e);
                }
                catch (Exception)
                {
                }
            }
            else
            {
                WorkerPool.PrintUncaught(worker, e);
            }
        }

        // Registration of a new worker: the lowest free index.
        internal int RegisterWorker()
        {
            lock (freeIndexes)
            {
                if (freeIndexes.Count > 0)
                {
                    int i = freeIndexes.Min;
                    freeIndexes.Remove(i);
                    return i;
                }
                return nextIndex++;
            }
        }

        internal void DeregisterWorker(int index)
        {
            lock (freeIndexes)
            {
                freeIndexes.Add(index);
            }
        }

        internal void RunWorker()
        {
            pool.RunLoop();
        }

        public override void execute(java.lang.Runnable task)
        {
            pool.Execute(task);
        }

        public override void shutdown()
        {
            if (!isCommon) pool.Shutdown();
        }

        public override string toString()
        {
            string state = pool.IsTerminated ? "Terminated" : pool.IsShutdown ? "Shutting down" : "Running";
            return base.toString() + "[" + state + ", parallelism = " + parallelism + ", active = " + pool.ActiveCount + ", queued submissions = " + pool.QueuedCount + "]";
        }
    }

    // A worker thread of a ForkJoinPool; its run() takes and runs the pool's tasks.
    public class ForkJoinWorkerThread : java.lang.Thread
    {
        private readonly ForkJoinPool pool;
        private readonly int poolIndex;

        protected internal ForkJoinWorkerThread(ForkJoinPool pool)
        {
            if (pool == null) throw new java.lang.NullPointerException();
            this.pool = pool;
            poolIndex = pool.RegisterWorker();
            setName(pool.WorkerNamePrefix + poolIndex);
            setDaemon(true);
        }

        // The index of this worker in its pool, from 0; indexes of ended workers are reused.
        public virtual int getPoolIndex()
        {
            return poolIndex;
        }

        protected virtual void onStart()
        {
        }

        protected virtual void onTermination(Exception exception)
        {
        }

        public override void run()
        {
            Exception failure = null;
            try
            {
                onStart();
                pool.RunWorker();
            }
            catch (Exception e)
            {
                failure = e;
                throw;
            }
            finally
            {
                try
                {
                    onTermination(failure);
                }
                finally
                {
                    pool.DeregisterWorker(poolIndex);
                }
            }
        }
    }
}

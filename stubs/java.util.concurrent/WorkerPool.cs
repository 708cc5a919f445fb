// Helper of the java.util.concurrent stand-ins: the task queue and worker-thread bookkeeping shared
// by ForkJoinPool and the Executors pools. Workers are java.lang.Thread objects (so
// Thread.currentThread() inside a task is the worker) made by a factory and started lazily up to
// the pool's size; each runs RunLoop until the pool is shut down and the queue is empty, or it has
// been idle for the keep-alive time.
using System;
using System.Collections.Generic;
using System.Threading;

namespace java.util.concurrent
{
    internal sealed class WorkerPool
    {
        private readonly object sync = new object();
        private readonly LinkedList<java.lang.Runnable> queue = new LinkedList<java.lang.Runnable>();
        private readonly List<java.lang.Thread> threads = new List<java.lang.Thread>();
        private readonly int maxWorkers;
        private readonly long keepAliveMillis;
        // Makes an unstarted worker thread whose run() ends up in RunLoop; null if none is made.
        private readonly Func<java.lang.Thread> spawn;
        // Called on the worker with an exception a task threw.
        private readonly Action<java.lang.Thread, Exception> onTaskFailure;
        // Set on each worker thread: the pool it works for.
        [ThreadStatic]
        internal static WorkerPool Current;

        // Whether a worker blocked in a wait is made up for by another worker (ForkJoinPool's
        // managed blocking), so waiting tasks cannot starve the tasks they wait for.
        private readonly bool compensate;
        private int blocked;
        private int workers;
        private int idle;
        private bool shutdown;
        private bool stopped;
        private bool terminated;

        internal WorkerPool(int maxWorkers, long keepAliveMillis, Func<java.lang.Thread> spawn, Action<java.lang.Thread, Exception> onTaskFailure, bool compensate)
        {
            this.compensate = compensate;
            this.maxWorkers = maxWorkers;
            this.keepAliveMillis = keepAliveMillis;
            this.spawn = spawn;
            this.onTaskFailure = onTaskFailure;
        }

        internal void Execute(java.lang.Runnable task)
        {
            if (task == null) throw new java.lang.NullPointerException();
            bool startOne = false;
            lock (sync)
            {
                if (shutdown) throw new RejectedExecutionException("Task rejected: the pool is shut down");
                queue.AddLast(task);
                if (idle >= queue.Count)
                {
                    Monitor.Pulse(sync);
                }
                else if (workers < maxWorkers + blocked)
                {
                    workers++;
                    startOne = true;
                }
                else
                {
                    Monitor.Pulse(sync);
                }
            }
            if (startOne) StartWorker();
        }

        private void StartWorker()
        {
            java.lang.Thread t = null;
            try
            {
                t = spawn();
            }
            finally
            {
                if (t == null)
                {
                    lock (sync)
                    {
                        workers--;
                        CheckTerminated();
                    }
                }
            }
            if (t == null) return;
            lock (sync)
            {
                threads.Add(t);
            }
            try
            {
                t.start();
            }
            catch (Exception)
            {
                lock (sync)
                {
                    threads.Remove(t);
                    workers--;
                    CheckTerminated();
                }
                throw;
            }
        }

        // A worker of this pool is about to block waiting for another task's result.
        internal void BeginBlocking()
        {
            if (!compensate) return;
            bool startOne = false;
            lock (sync)
            {
                blocked++;
                if (queue.Count > idle && workers < maxWorkers + blocked)
                {
                    workers++;
                    startOne = true;
                }
            }
            if (startOne) StartWorker();
        }

        internal void EndBlocking()
        {
            if (!compensate) return;
            lock (sync)
            {
                blocked--;
            }
        }

        // Runs a blocking wait of the current thread, compensating when it is a pool worker.
        internal static T Blocking<T>(Func<T> wait)
        {
            WorkerPool p = Current;
            if (p == null) return wait();
            p.BeginBlocking();
            try
            {
                return wait();
            }
            finally
            {
                p.EndBlocking();
            }
        }

        // The body of every worker thread.
        internal void RunLoop()
        {
            java.lang.Thread self = java.lang.Thread.currentThread();
            Current = this;
            try
            {
                while (true)
                {
                    java.lang.Runnable task;
                    lock (sync)
                    {
                        while (queue.Count == 0)
                        {
                            if (shutdown) return;
                            idle++;
                            bool signalled;
                            try
                            {
                                signalled = keepAliveMillis < 0 ? Monitor.Wait(sync) : Monitor.Wait(sync, TimeSpan.FromMilliseconds(keepAliveMillis));
                            }
                            catch (ThreadInterruptedException)
                            {
                                signalled = true;
                            }
                            finally
                            {
                                idle--;
                            }
                            if (!signalled && queue.Count == 0) return;
                        }
                        if (stopped) return;
                        task = queue.First.Value;
                        queue.RemoveFirst();
                    }
                    // A worker starts each task with its interrupt status cleared.
                    if (!stopped) Waits.ClearInterrupt();
                    try
                    {
                        task.run();
                    }
                    catch (Exception e)
                    {
                        onTaskFailure(self, e);
                    }
                }
            }
            finally
            {
                Current = null;
                lock (sync)
                {
                    threads.Remove(self);
                    workers--;
                    CheckTerminated();
                }
            }
        }

        private void CheckTerminated()
        {
            if (shutdown && workers == 0 && (queue.Count == 0 || stopped))
            {
                terminated = true;
                Monitor.PulseAll(sync);
            }
        }

        internal void Shutdown()
        {
            lock (sync)
            {
                shutdown = true;
                Monitor.PulseAll(sync);
                CheckTerminated();
            }
        }

        internal bool IsShutdown
        {
            get { lock (sync) return shutdown; }
        }

        internal bool IsTerminated
        {
            get { lock (sync) return terminated; }
        }

        internal int ActiveCount
        {
            get { lock (sync) return workers - idle; }
        }

        internal int QueuedCount
        {
            get { lock (sync) return queue.Count; }
        }

        // Default report of a task failure escaping to a worker thread, as Java's default
        // uncaught-exception handling prints it.
        internal static void PrintUncaught(java.lang.Thread t, Exception e)
        {
            string name;
            try { name = t?.getName(); }
            catch (Exception) { name = null; }
            System.Console.Error.WriteLine("Exception in thread \"" + name + "\" " + e);
        }
    }
}

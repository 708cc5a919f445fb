// Stand-in for java.util.Timer and java.util.TimerTask (Java class library): one background thread
// per Timer running its scheduled tasks one after another, repeated with a fixed delay between
// runs; cancel stops the timer or a task.
using System;
using System.Threading;

namespace java.util
{
    public abstract class TimerTask : global::java.lang.Object, global::java.lang.Runnable
    {
        internal readonly object Sync = new object();
        internal int State; // 0 virgin, 1 scheduled, 2 executed, 3 cancelled
        internal long NextExecutionTime;
        internal long Period;

        protected TimerTask()
        {
        }

        public abstract void run();
    }

    public class Timer : global::java.lang.Object
    {
        private readonly System.Collections.Generic.List<TimerTask> queue = new System.Collections.Generic.List<TimerTask>();
        private bool cancelled;

        /// <summary>
        /// The thread is always named "Timer" here, while Java's Timer(boolean) numbers it:
        /// "Timer-0", "Timer-1" and so on.
        /// </summary>
        public Timer(bool isDaemon) : this("Timer", isDaemon)
        {
        }

        public Timer(string name, bool isDaemon)
        {
            Thread t = new Thread(Loop);
            t.IsBackground = isDaemon;
            t.Name = name;
            t.Start();
        }

        private static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        // Repeated with `period` ms between the end of one scheduling and the next (fixed delay).
        public virtual void schedule(TimerTask task, long delay, long period)
        {
            if (delay < 0)
            {
                throw new global::java.lang.IllegalArgumentException("Negative delay.");
            }
            if (period <= 0)
            {
                throw new global::java.lang.IllegalArgumentException("Non-positive period.");
            }
            Sched(task, Now() + delay, -period);
        }

        private void Sched(TimerTask task, long time, long period)
        {
            lock (queue)
            {
                if (cancelled)
                {
                    throw new global::java.lang.IllegalStateException("Timer already cancelled.");
                }
                lock (task.Sync)
                {
                    if (task.State != 0)
                    {
                        throw new global::java.lang.IllegalStateException("Task already scheduled or cancelled");
                    }
                    task.NextExecutionTime = time;
                    task.Period = period;
                    task.State = 1;
                }
                queue.Add(task);
                Monitor.PulseAll(queue);
            }
        }

        public virtual void cancel()
        {
            lock (queue)
            {
                cancelled = true;
                queue.Clear();
                Monitor.PulseAll(queue);
            }
        }

        private void Loop()
        {
            while (true)
            {
                TimerTask task;
                bool fire;
                lock (queue)
                {
                    while (queue.Count == 0 && !cancelled)
                    {
                        Monitor.Wait(queue);
                    }
                    if (cancelled)
                    {
                        return;
                    }
                    task = queue[0];
                    foreach (TimerTask t in queue)
                    {
                        if (t.NextExecutionTime < task.NextExecutionTime)
                        {
                            task = t;
                        }
                    }
                    long now = Now();
                    fire = false;
                    lock (task.Sync)
                    {
                        if (task.State == 3)
                        {
                            queue.Remove(task);
                            continue;
                        }
                        if (task.NextExecutionTime <= now)
                        {
                            fire = true;
                            if (task.Period == 0)
                            {
                                queue.Remove(task);
                                task.State = 2;
                            }
                            else
                            {
                                task.NextExecutionTime = task.Period < 0 ? now - task.Period : task.NextExecutionTime + task.Period;
                            }
                        }
                    }
                    if (!fire)
                    {
                        Monitor.Wait(queue, TimeSpan.FromMilliseconds(Math.Max(1, task.NextExecutionTime - now)));
                    }
                }
                if (fire)
                {
                    try
                    {
                        task.run();
                    }
                    catch (Exception)
                    {
                        // A task's exception cancels the timer and is swallowed here; in Java the
                        // timer is cancelled too, but the exception escapes and ends the timer
                        // thread uncaught.
                        cancel();
                        return;
                    }
                }
            }
        }
    }
}

// Stand-in for java.lang.Thread (Java class library): a Java thread over a .NET thread, with names,
// ids, daemon flag, start/run, Java's interrupt flag (which also wakes a blocked .NET wait),
// sleep, currentThread for threads started here and for any other .NET thread, and
// Thread.UncaughtExceptionHandler.
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace java.lang
{
    public class Thread : Object, Runnable
    {
        public interface UncaughtExceptionHandler
        {
            void uncaughtException(Thread t, global::System.Exception e);
        }

        private static long nextId;
        private static int nextNumber;
        private static readonly ConditionalWeakTable<global::System.Threading.Thread, Thread> Adopted = new ConditionalWeakTable<global::System.Threading.Thread, Thread>();
        private static UncaughtExceptionHandler defaultHandler;

        [ThreadStatic]
        private static Thread current;

        private readonly Runnable target;
        private readonly long id;
        private string name;
        private bool daemon;
        private int priority = NORM_PRIORITY;
        private volatile bool interruptFlag;
        private global::System.Threading.Thread netThread;
        private UncaughtExceptionHandler handler;

        public const int NORM_PRIORITY = 5;

        public Thread() : this(null, null)
        {
        }

        public Thread(Runnable target) : this(target, null)
        {
        }

        public Thread(Runnable target, string name)
        {
            this.target = target;
            id = Interlocked.Increment(ref nextId);
            this.name = name ?? "Thread-" + (Interlocked.Increment(ref nextNumber) - 1);
            Thread parent = current;
            daemon = parent != null && parent.daemon;
        }

        // A Thread object for a .NET thread not started through this class.
        private Thread(global::System.Threading.Thread adopted)
        {
            id = Interlocked.Increment(ref nextId);
            name = adopted.Name ?? (adopted.ManagedThreadId == 1 ? "main" : "Thread-" + (Interlocked.Increment(ref nextNumber) - 1));
            daemon = adopted.IsBackground;
            netThread = adopted;
        }

        public static Thread currentThread()
        {
            Thread t = current;
            if (t == null)
            {
                global::System.Threading.Thread me = global::System.Threading.Thread.CurrentThread;
                t = Adopted.GetValue(me, nt => new Thread(nt));
                current = t;
            }
            return t;
        }

        public virtual void run()
        {
            target?.run();
        }

        public void start()
        {
            lock (this)
            {
                if (netThread != null)
                {
                    throw new IllegalThreadStateException();
                }
                netThread = new global::System.Threading.Thread(Body);
                netThread.IsBackground = daemon;
                netThread.Name = name;
            }
            netThread.Start();
        }

        private void Body()
        {
            current = this;
            try
            {
                run();
            }
            catch (global::System.Exception e)
            {
                UncaughtExceptionHandler h = getUncaughtExceptionHandler();
                if (h != null)
                {
                    h.uncaughtException(this, e);
                }
                else
                {
                    Console.Error.Write("Exception in thread \"" + name + "\" ");
                    Throwable.instancehelper_printStackTrace(e);
                }
            }
        }

        public string getName()
        {
            return name;
        }

        public void setName(string name)
        {
            this.name = name ?? throw new NullPointerException("name cannot be null");
            global::System.Threading.Thread t = netThread;
            if (t != null && t.Name == null)
            {
                try
                {
                    t.Name = name;
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        public long getId()
        {
            return id;
        }

        public void setDaemon(bool on)
        {
            if (netThread != null && netThread.IsAlive)
            {
                throw new IllegalThreadStateException();
            }
            daemon = on;
        }

        // Sets the interrupt flag and wakes the thread if it is blocked in a .NET wait.
        public void interrupt()
        {
            interruptFlag = true;
            global::System.Threading.Thread t = netThread;
            if (t != null && !ReferenceEquals(t, global::System.Threading.Thread.CurrentThread))
            {
                t.Interrupt();
            }
        }

        // Reads and clears the current thread's interrupt flag.
        public static bool interrupted()
        {
            Thread t = currentThread();
            bool was = t.interruptFlag;
            // Clearing the flag leaves a pending .NET Thread.Interrupt in place, so a later .NET
            // wait can still throw ThreadInterruptedException; in Java, interrupted() ends the
            // interrupt.
            t.interruptFlag = false;
            return was;
        }

        public static void sleep(long millis)
        {
            if (millis < 0)
            {
                throw new IllegalArgumentException("timeout value is negative");
            }
            Thread me = currentThread();
            if (me.interruptFlag)
            {
                me.interruptFlag = false;
                throw new InterruptedException("sleep interrupted");
            }
            try
            {
                global::System.Threading.Thread.Sleep(TimeSpan.FromMilliseconds(millis));
            }
            catch (ThreadInterruptedException)
            {
                me.interruptFlag = false;
                throw new InterruptedException("sleep interrupted");
            }
        }

        public UncaughtExceptionHandler getUncaughtExceptionHandler()
        {
            // With no handler of its own, Java returns the thread's ThreadGroup, which falls back
            // to the default handler; this stub returns the default handler, or null.
            return handler ?? defaultHandler;
        }

        public override string toString()
        {
            return "Thread[#" + id + "," + name + "," + priority + "]";
        }
    }

    [Serializable]
    public class IllegalThreadStateException : IllegalArgumentException
    {
        public IllegalThreadStateException()
        {
        }
    }
}

// Helper of the java.util.concurrent stand-ins: blocking waits with Java's interruption contract
// (a pending interrupt, or a .NET Thread.Interrupt during the wait, becomes
// java.lang.InterruptedException and clears the interrupt status).
using System;
using System.Threading;

namespace java.util.concurrent
{
    internal static class Waits
    {
        // Throws InterruptedException if the current thread's interrupt status is set (clearing it).
        internal static void CheckInterrupt()
        {
            if (ClearInterrupt()) throw new java.lang.InterruptedException();
        }

        // Reads and clears the interrupt status, including a .NET interrupt still pending on the
        // thread (so it cannot fire a second time in a later wait).
        internal static bool ClearInterrupt()
        {
            bool was = java.lang.Thread.interrupted();
            try
            {
                System.Threading.Thread.Sleep(0);
            }
            catch (ThreadInterruptedException)
            {
                was = true;
            }
            return was;
        }

        // Monitor.Wait on obj (held by the caller); millis < 0 waits without limit.
        internal static bool Wait(object obj, long millis)
        {
            CheckInterrupt();
            try
            {
                if (millis < 0) return Monitor.Wait(obj);
                return Monitor.Wait(obj, TimeSpan.FromMilliseconds(Math.Min(millis, int.MaxValue - 1)));
            }
            catch (ThreadInterruptedException)
            {
                java.lang.Thread.interrupted();
                throw new java.lang.InterruptedException();
            }
        }

        // With sync's monitor held, waits until done() holds or millis pass (-1: no limit, 0: no
        // wait); true if done() holds. Interruptible.
        internal static bool WaitUntil(object sync, Func<bool> done, long millis)
        {
            if (done()) return true;
            if (millis == 0) return false;
            long deadline = millis < 0 ? long.MaxValue : Environment.TickCount64 + millis;
            while (!done())
            {
                long left = millis < 0 ? -1 : deadline - Environment.TickCount64;
                if (millis >= 0 && left <= 0) return false;
                Wait(sync, left);
            }
            return true;
        }

        // Millisecond timeout from (timeout, unit), rounded up; long.MaxValue-like values mean no limit (-1).
        internal static long TimeoutMillis(long timeout, TimeUnit unit)
        {
            if (unit == null) throw new java.lang.NullPointerException();
            if (timeout <= 0) return 0;
            long ms = unit.toMillis(timeout);
            if (ms >= long.MaxValue / 4) return -1;
            if (unit.toNanos(timeout) > TimeUnit.MILLISECONDS.toNanos(ms)) ms++;
            return ms;
        }
    }
}

// Stand-in for java.util.concurrent.TimeUnit (Java class library): the Java enum of time units
// with saturating conversions (Long.MIN_VALUE/MAX_VALUE on overflow) and sleep.
using System;

namespace java.util.concurrent
{
    [Serializable]
    public sealed class TimeUnit : java.lang.Enum
    {
        public static readonly TimeUnit NANOSECONDS = new TimeUnit("NANOSECONDS", 0, 1L);
        public static readonly TimeUnit MICROSECONDS = new TimeUnit("MICROSECONDS", 1, 1000L);
        public static readonly TimeUnit MILLISECONDS = new TimeUnit("MILLISECONDS", 2, 1000L * 1000L);
        public static readonly TimeUnit SECONDS = new TimeUnit("SECONDS", 3, 1000L * 1000L * 1000L);
        public static readonly TimeUnit MINUTES = new TimeUnit("MINUTES", 4, 60L * 1000L * 1000L * 1000L);
        public static readonly TimeUnit HOURS = new TimeUnit("HOURS", 5, 60L * 60L * 1000L * 1000L * 1000L);
        public static readonly TimeUnit DAYS = new TimeUnit("DAYS", 6, 24L * 60L * 60L * 1000L * 1000L * 1000L);

        private static readonly TimeUnit[] VALUES = { NANOSECONDS, MICROSECONDS, MILLISECONDS, SECONDS, MINUTES, HOURS, DAYS };

        // Length of one unit in nanoseconds.
        private readonly long scale;

        private TimeUnit(string name, int ordinal, long scale) : base(name, ordinal)
        {
            this.scale = scale;
        }

        public static TimeUnit[] values()
        {
            return (TimeUnit[])VALUES.Clone();
        }

        public static TimeUnit valueOf(string name)
        {
            if (name == null) throw new java.lang.NullPointerException("Name is null");
            foreach (TimeUnit u in VALUES)
            {
                if (u.name() == name) return u;
            }
            throw new java.lang.IllegalArgumentException("No enum constant java.util.concurrent.TimeUnit." + name);
        }

        // d in units of fromScale, expressed in units of toScale, saturating.
        private static long Cvt(long d, long toScale, long fromScale)
        {
            if (fromScale == toScale) return d;
            if (fromScale < toScale) return d / (toScale / fromScale);
            long ratio = fromScale / toScale;
            long max = long.MaxValue / ratio;
            if (d > max) return long.MaxValue;
            if (d < -max) return long.MinValue;
            return d * ratio;
        }

        public long toNanos(long duration) { return Cvt(duration, NANOSECONDS.scale, scale); }
        public long toMillis(long duration) { return Cvt(duration, MILLISECONDS.scale, scale); }

        // Sleeps the current thread for timeout units; nothing for timeout <= 0. Throws
        // java.lang.InterruptedException when the thread is interrupted.
        public void sleep(long timeout)
        {
            if (timeout <= 0) return;
            long ms = toMillis(timeout);
            bool partial = toNanos(timeout) > MILLISECONDS.toNanos(ms);
            java.lang.Thread.sleep(partial && ms < long.MaxValue ? ms + 1 : ms);
        }
    }
}

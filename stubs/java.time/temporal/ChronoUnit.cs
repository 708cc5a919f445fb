// Stand-in for java.time.temporal.ChronoUnit (Java class library): the standard units as a Java
// enum (IKVM shape: a class deriving from java.lang.Enum), with their documented durations and
// between(), which asks the first temporal for until(second, unit).
using System;

namespace java.time.temporal
{
    [Serializable]
    public sealed class ChronoUnit : java.lang.Enum, TemporalUnit
    {
        public static readonly ChronoUnit NANOS = new ChronoUnit("NANOS", 0, "Nanos", java.time.Duration.ofNanos(1));
        public static readonly ChronoUnit MICROS = new ChronoUnit("MICROS", 1, "Micros", java.time.Duration.ofNanos(1000));
        public static readonly ChronoUnit MILLIS = new ChronoUnit("MILLIS", 2, "Millis", java.time.Duration.ofNanos(1_000_000));
        public static readonly ChronoUnit SECONDS = new ChronoUnit("SECONDS", 3, "Seconds", java.time.Duration.ofSeconds(1));
        public static readonly ChronoUnit MINUTES = new ChronoUnit("MINUTES", 4, "Minutes", java.time.Duration.ofSeconds(60));
        public static readonly ChronoUnit HOURS = new ChronoUnit("HOURS", 5, "Hours", java.time.Duration.ofSeconds(3600));
        public static readonly ChronoUnit HALF_DAYS = new ChronoUnit("HALF_DAYS", 6, "HalfDays", java.time.Duration.ofSeconds(43200));
        public static readonly ChronoUnit DAYS = new ChronoUnit("DAYS", 7, "Days", java.time.Duration.ofSeconds(86400));
        public static readonly ChronoUnit WEEKS = new ChronoUnit("WEEKS", 8, "Weeks", java.time.Duration.ofSeconds(7 * 86400L));
        public static readonly ChronoUnit MONTHS = new ChronoUnit("MONTHS", 9, "Months", java.time.Duration.ofSeconds(31556952L / 12));
        public static readonly ChronoUnit YEARS = new ChronoUnit("YEARS", 10, "Years", java.time.Duration.ofSeconds(31556952L));
        public static readonly ChronoUnit DECADES = new ChronoUnit("DECADES", 11, "Decades", java.time.Duration.ofSeconds(31556952L * 10L));
        public static readonly ChronoUnit CENTURIES = new ChronoUnit("CENTURIES", 12, "Centuries", java.time.Duration.ofSeconds(31556952L * 100L));
        public static readonly ChronoUnit MILLENNIA = new ChronoUnit("MILLENNIA", 13, "Millennia", java.time.Duration.ofSeconds(31556952L * 1000L));
        public static readonly ChronoUnit ERAS = new ChronoUnit("ERAS", 14, "Eras", java.time.Duration.ofSeconds(31556952L * 1_000_000_000L));
        public static readonly ChronoUnit FOREVER = new ChronoUnit("FOREVER", 15, "Forever", java.time.Duration.ofSeconds(long.MaxValue, 999_999_999));

        private static readonly ChronoUnit[] all =
        {
            NANOS, MICROS, MILLIS, SECONDS, MINUTES, HOURS, HALF_DAYS, DAYS,
            WEEKS, MONTHS, YEARS, DECADES, CENTURIES, MILLENNIA, ERAS, FOREVER
        };

        internal readonly int index;
        private readonly string displayName;
        private readonly java.time.Duration duration;

        private ChronoUnit(string name, int ordinal, string displayName, java.time.Duration duration) : base(name, ordinal)
        {
            this.index = ordinal;
            this.displayName = displayName;
            this.duration = duration;
        }

        public static ChronoUnit[] values()
        {
            return (ChronoUnit[])all.Clone();
        }

        /// <summary>
        /// A null name falls through to IllegalArgumentException in this stub, unlike Java, whose
        /// Enum.valueOf throws NullPointerException for a null name.
        /// </summary>
        public static ChronoUnit valueOf(string name)
        {
            foreach (ChronoUnit u in all)
            {
                if (u.name() == name)
                {
                    return u;
                }
            }
            throw new java.lang.IllegalArgumentException("No enum constant java.time.temporal.ChronoUnit." + name);
        }

        public java.time.Duration getDuration()
        {
            return duration;
        }

        public bool isDurationEstimated()
        {
            return index >= DAYS.index;
        }

        public bool isDateBased()
        {
            return index >= DAYS.index && index != FOREVER.index;
        }

        public bool isTimeBased()
        {
            return index < DAYS.index;
        }

        public long between(Temporal temporal1Inclusive, Temporal temporal2Exclusive)
        {
            return temporal1Inclusive.until(temporal2Exclusive, this);
        }

        public override string toString()
        {
            return displayName;
        }
    }
}

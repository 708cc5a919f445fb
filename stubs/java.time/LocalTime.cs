// Stand-in for java.time.LocalTime (Java class library): a time of day without date or zone, to
// the nanosecond, with wrap-around arithmetic, until(), comparison, and ISO toString/parse
// ("10:15", "10:15:30", "10:15:30.500").
using System;
using System.Text;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class LocalTime : java.lang.Object, Temporal, TemporalAdjuster, java.lang.Comparable, java.io.Serializable.__Interface
    {
        public static readonly LocalTime MIDNIGHT = new LocalTime(0, 0, 0, 0);

        private readonly int hour;
        private readonly int minute;
        private readonly int second;
        private readonly int nano;

        private LocalTime(int hour, int minute, int second, int nano)
        {
            this.hour = hour;
            this.minute = minute;
            this.second = second;
            this.nano = nano;
        }

        private static void Check(string field, long value, long min, long max)
        {
            if (value < min || value > max)
            {
                throw new DateTimeException("Invalid value for " + field + " (valid values " + min + " - " + max + "): " + value);
            }
        }

        public static LocalTime of(int hour, int minute)
        {
            return of(hour, minute, 0, 0);
        }

        public static LocalTime of(int hour, int minute, int second)
        {
            return of(hour, minute, second, 0);
        }

        public static LocalTime of(int hour, int minute, int second, int nanoOfSecond)
        {
            Check("HourOfDay", hour, 0, 23);
            Check("MinuteOfHour", minute, 0, 59);
            Check("SecondOfMinute", second, 0, 59);
            Check("NanoOfSecond", nanoOfSecond, 0, 999_999_999);
            return new LocalTime(hour, minute, second, nanoOfSecond);
        }

        public static LocalTime ofNanoOfDay(long nanoOfDay)
        {
            Check("NanoOfDay", nanoOfDay, 0, CalendarMath.NanosPerDay - 1);
            long secs = nanoOfDay / CalendarMath.NanosPerSecond;
            return new LocalTime((int)(secs / 3600), (int)(secs / 60 % 60), (int)(secs % 60), (int)(nanoOfDay % CalendarMath.NanosPerSecond));
        }

        public static LocalTime from(TemporalAccessor temporal)
        {
            switch (temporal)
            {
                case LocalTime t:
                    return t;
                case LocalDateTime ldt:
                    return ldt.toLocalTime();
                case ZonedDateTime zdt:
                    return zdt.toLocalTime();
                case null:
                    throw new java.lang.NullPointerException("temporal");
                // Only these three types are read here. Java's LocalTime.from takes any temporal
                // that yields a local time, such as an OffsetTime or OffsetDateTime; this stub
                // throws for those.
                default:
                    throw new DateTimeException("Unable to obtain LocalTime from TemporalAccessor: " + temporal + " of type " + temporal.GetType().FullName);
            }
        }

        public static LocalTime parse(java.lang.CharSequence text)
        {
            return parse(CalendarMath.Text(text));
        }

        public static LocalTime parse(string text)
        {
            return IsoParser.ParseLocalTime(text);
        }

        public static LocalTime parse(string text, java.time.format.DateTimeFormatter formatter)
        {
            return formatter.ParseFields(text).ToLocalTime(text);
        }

        public int getHour()
        {
            return hour;
        }

        public int getMinute()
        {
            return minute;
        }

        public int getSecond()
        {
            return second;
        }

        public int getNano()
        {
            return nano;
        }

        public int toSecondOfDay()
        {
            return hour * 3600 + minute * 60 + second;
        }

        public long toNanoOfDay()
        {
            return toSecondOfDay() * CalendarMath.NanosPerSecond + nano;
        }

        public bool isSupported(TemporalUnit unit)
        {
            // A unit that is not a ChronoUnit counts as supported here whenever it is non-null.
            // Java instead asks the unit through its isSupportedBy.
            return unit is ChronoUnit cu ? cu.isTimeBased() : unit != null;
        }

        internal static long TimeUnitNanos(TemporalUnit unit)
        {
            if (unit is ChronoUnit cu && cu.isTimeBased())
            {
                return cu.getDuration().toNanos();
            }
            if (unit == null)
            {
                throw new java.lang.NullPointerException("unit");
            }
            // So plus, minus and until throw for any unit that is not a ChronoUnit. Java hands
            // such a unit to its own addTo or between.
            throw new UnsupportedTemporalTypeException("Unsupported unit: " + unit);
        }

        // Time units wrap around midnight; HALF_DAYS as 12 hours.
        public LocalTime plus(long amountToAdd, TemporalUnit unit)
        {
            long unitNanos = TimeUnitNanos(unit);
            Int128 add = (Int128)amountToAdd * unitNanos % CalendarMath.NanosPerDay;
            return plusNanos((long)add);
        }

        public LocalTime plus(TemporalAmount amount)
        {
            return (LocalTime)amount.addTo(this);
        }

        public LocalTime minus(long amountToSubtract, TemporalUnit unit)
        {
            long unitNanos = TimeUnitNanos(unit);
            Int128 sub = (Int128)amountToSubtract * unitNanos % CalendarMath.NanosPerDay;
            return plusNanos(-(long)sub);
        }

        public LocalTime minus(TemporalAmount amount)
        {
            return (LocalTime)amount.subtractFrom(this);
        }

        public LocalTime plusNanos(long nanos)
        {
            if (nanos == 0)
            {
                return this;
            }
            long nod = CalendarMath.FloorMod(toNanoOfDay() + nanos % CalendarMath.NanosPerDay, CalendarMath.NanosPerDay);
            return ofNanoOfDay(nod);
        }

        public long until(Temporal endExclusive, TemporalUnit unit)
        {
            LocalTime end = from((TemporalAccessor)endExclusive);
            return (end.toNanoOfDay() - toNanoOfDay()) / TimeUnitNanos(unit);
        }

        public Temporal adjustInto(Temporal temporal)
        {
            switch (temporal)
            {
                case LocalTime _:
                    return this;
                case LocalDateTime ldt:
                    return LocalDateTime.of(ldt.toLocalDate(), this);
                case ZonedDateTime zdt:
                    return zdt.with(this);
                default:
                    throw new UnsupportedTemporalTypeException("Unsupported field: NanoOfDay");
            }
        }

        public bool isAfter(LocalTime other)
        {
            return compareTo(other) > 0;
        }

        public bool isBefore(LocalTime other)
        {
            return compareTo(other) < 0;
        }

        public int compareTo(LocalTime other)
        {
            return toNanoOfDay().CompareTo(other.toNanoOfDay());
        }

        public int compareTo(object other)
        {
            return compareTo((LocalTime)other);
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is LocalTime t && t.hour == hour && t.minute == minute && t.second == second && t.nano == nano;
        }

        public override int hashCode()
        {
            long nod = toNanoOfDay();
            return (int)(nod ^ (long)((ulong)nod >> 32));
        }

        // HH:mm, then :ss when seconds or nanos are set (always when alwaysSeconds), then the
        // fraction in 3, 6 or 9 digits as needed.
        internal static void AppendIso(StringBuilder sb, int hour, int minute, int second, int nano, bool alwaysSeconds)
        {
            CalendarMath.AppendPadded(sb, hour, 2);
            sb.Append(':');
            CalendarMath.AppendPadded(sb, minute, 2);
            if (alwaysSeconds || second > 0 || nano > 0)
            {
                sb.Append(':');
                CalendarMath.AppendPadded(sb, second, 2);
                if (nano > 0)
                {
                    sb.Append('.');
                    if (nano % 1_000_000 == 0)
                    {
                        CalendarMath.AppendPadded(sb, nano / 1_000_000, 3);
                    }
                    else if (nano % 1000 == 0)
                    {
                        CalendarMath.AppendPadded(sb, nano / 1000, 6);
                    }
                    else
                    {
                        CalendarMath.AppendPadded(sb, nano, 9);
                    }
                }
            }
        }

        public override string toString()
        {
            StringBuilder sb = new StringBuilder(18);
            AppendIso(sb, hour, minute, second, nano, false);
            return sb.ToString();
        }

        Temporal Temporal.plus(long amountToAdd, TemporalUnit unit) => plus(amountToAdd, unit);

        Temporal Temporal.minus(long amountToSubtract, TemporalUnit unit) => minus(amountToSubtract, unit);

        Temporal Temporal.plus(TemporalAmount amount) => plus(amount);

        Temporal Temporal.minus(TemporalAmount amount) => minus(amount);
    }
}

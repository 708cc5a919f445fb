// Stand-in for java.time.Instant (Java class library): a point on the UTC time-line held as
// epoch seconds plus nanoseconds, with Java's factories, arithmetic, comparison, truncation,
// until(), atZone(), and ISO-8601 toString/parse ("2020-05-01T08:00:00Z", fractions in groups of
// three digits).
using System;
using System.Text;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class Instant : java.lang.Object, Temporal, TemporalAdjuster, java.lang.Comparable, java.io.Serializable.__Interface
    {
        private const long MinSecond = -31557014167219200L;
        private const long MaxSecond = 31556889864403199L;

        public static readonly Instant EPOCH = new Instant(0, 0);

        private readonly long seconds;
        private readonly int nanos;

        private Instant(long seconds, int nanos)
        {
            this.seconds = seconds;
            this.nanos = nanos;
        }

        private static Instant Create(long seconds, int nanos)
        {
            if (seconds == 0 && nanos == 0)
            {
                return EPOCH;
            }
            if (seconds < MinSecond || seconds > MaxSecond)
            {
                throw new DateTimeException("Instant exceeds minimum or maximum instant");
            }
            return new Instant(seconds, nanos);
        }

        internal static Instant FromTotalNanos(Int128 total)
        {
            Int128 secs = CalendarMath.FloorDiv(total, CalendarMath.NanosPerSecond);
            if (secs < MinSecond || secs > MaxSecond)
            {
                throw new DateTimeException("Instant exceeds minimum or maximum instant");
            }
            return Create((long)secs, (int)(total - secs * CalendarMath.NanosPerSecond));
        }

        internal Int128 TotalNanos
        {
            get { return (Int128)seconds * CalendarMath.NanosPerSecond + nanos; }
        }

        public static Instant now()
        {
            long ticks = DateTime.UtcNow.Ticks - DateTime.UnixEpoch.Ticks;
            return ofEpochSecond(ticks / TimeSpan.TicksPerSecond, ticks % TimeSpan.TicksPerSecond * 100);
        }

        public static Instant ofEpochSecond(long epochSecond)
        {
            return Create(epochSecond, 0);
        }

        public static Instant ofEpochSecond(long epochSecond, long nanoAdjustment)
        {
            long secs = CalendarMath.AddExact(epochSecond, CalendarMath.FloorDiv(nanoAdjustment, CalendarMath.NanosPerSecond));
            return Create(secs, (int)CalendarMath.FloorMod(nanoAdjustment, CalendarMath.NanosPerSecond));
        }

        public static Instant ofEpochMilli(long epochMilli)
        {
            return Create(CalendarMath.FloorDiv(epochMilli, 1000), (int)CalendarMath.FloorMod(epochMilli, 1000) * 1_000_000);
        }

        public static Instant from(TemporalAccessor temporal)
        {
            switch (temporal)
            {
                case Instant i:
                    return i;
                case ZonedDateTime z:
                    return z.toInstant();
                case null:
                    throw new java.lang.NullPointerException("temporal");
                // Only Instant and ZonedDateTime convert here; Java also accepts any accessor with
                // INSTANT_SECONDS and NANO_OF_SECOND, such as OffsetDateTime.
                default:
                    throw new DateTimeException("Unable to obtain Instant from TemporalAccessor: " + temporal + " of type " + temporal.GetType().FullName);
            }
        }

        // ISO_INSTANT: date 'T' time with at least seconds, 0-9 fraction digits, then Z or an offset.
        public static Instant parse(java.lang.CharSequence text)
        {
            return parse(CalendarMath.Text(text));
        }

        public static Instant parse(string text)
        {
            return IsoParser.ParseInstant(text);
        }

        public long getEpochSecond()
        {
            return seconds;
        }

        public int getNano()
        {
            return nanos;
        }

        public long toEpochMilli()
        {
            return CalendarMath.AddExact(CalendarMath.MultiplyExact(seconds, 1000), nanos / 1_000_000);
        }

        public bool isSupported(TemporalUnit unit)
        {
            // Any non-null non-ChronoUnit counts as supported here, while Java asks
            // unit.isSupportedBy(this); plus, minus and until still reject such units.
            return unit is ChronoUnit cu ? cu.isTimeBased() || cu == ChronoUnit.DAYS : unit != null;
        }

        public Instant plus(Duration amount)
        {
            return FromTotalNanos(TotalNanos + amount.TotalNanos);
        }

        public Instant plus(TemporalAmount amount)
        {
            if (amount is Duration d)
            {
                return plus(d);
            }
            return (Instant)amount.addTo(this);
        }

        public Instant plus(long amountToAdd, TemporalUnit unit)
        {
            return FromTotalNanos(TotalNanos + UnitNanos(unit) * amountToAdd);
        }

        public Instant minus(Duration amount)
        {
            return FromTotalNanos(TotalNanos - amount.TotalNanos);
        }

        public Instant minus(TemporalAmount amount)
        {
            if (amount is Duration d)
            {
                return minus(d);
            }
            return (Instant)amount.subtractFrom(this);
        }

        public Instant minus(long amountToSubtract, TemporalUnit unit)
        {
            return FromTotalNanos(TotalNanos - UnitNanos(unit) * amountToSubtract);
        }

        private static Int128 UnitNanos(TemporalUnit unit)
        {
            if (unit is ChronoUnit cu)
            {
                if (cu.isTimeBased() || cu == ChronoUnit.DAYS)
                {
                    return cu.getDuration().TotalNanos;
                }
                throw new UnsupportedTemporalTypeException("Unsupported unit: " + cu);
            }
            if (unit == null)
            {
                throw new java.lang.NullPointerException("unit");
            }
            throw new UnsupportedTemporalTypeException("Unsupported unit: " + unit);
        }

        public Instant plusSeconds(long secondsToAdd)
        {
            return FromTotalNanos(TotalNanos + (Int128)secondsToAdd * CalendarMath.NanosPerSecond);
        }

        public Instant minusSeconds(long secondsToSubtract)
        {
            return FromTotalNanos(TotalNanos - (Int128)secondsToSubtract * CalendarMath.NanosPerSecond);
        }

        public Instant minusMillis(long millisToSubtract)
        {
            return FromTotalNanos(TotalNanos - (Int128)millisToSubtract * 1_000_000);
        }

        public long until(Temporal endExclusive, TemporalUnit unit)
        {
            Instant end = from(endExclusive);
            Int128 diff = end.TotalNanos - TotalNanos;
            return CalendarMath.ToLongExact(diff / UnitNanos(unit));
        }

        public ZonedDateTime atZone(ZoneId zone)
        {
            return ZonedDateTime.ofInstant(this, zone);
        }

        public Temporal adjustInto(Temporal temporal)
        {
            // Always throws in this stub, unlike Java, which sets INSTANT_SECONDS and
            // NANO_OF_SECOND on the target.
            throw new UnsupportedTemporalTypeException("Unsupported adjustment to " + temporal.GetType().Name);
        }

        public bool isAfter(Instant otherInstant)
        {
            return compareTo(otherInstant) > 0;
        }

        public bool isBefore(Instant otherInstant)
        {
            return compareTo(otherInstant) < 0;
        }

        public int compareTo(Instant other)
        {
            int c = seconds.CompareTo(other.seconds);
            return c != 0 ? c : nanos - other.nanos;
        }

        public int compareTo(object other)
        {
            return compareTo((Instant)other);
        }

        public override bool equals(object other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return other is Instant i && i.seconds == seconds && i.nanos == nanos;
        }

        public override int hashCode()
        {
            // Hash codes differ from Java, which returns (int)(seconds ^ (seconds >>> 32)) + 51 *
            // nanos.
            return (int)(seconds ^ (long)((ulong)seconds >> 32)) * 31 + nanos;
        }

        public override string toString()
        {
            long epochDay = CalendarMath.FloorDiv(seconds, CalendarMath.SecondsPerDay);
            long secOfDay = CalendarMath.FloorMod(seconds, CalendarMath.SecondsPerDay);
            StringBuilder sb = new StringBuilder(32);
            LocalDate.AppendIso(sb, epochDay);
            sb.Append('T');
            LocalTime.AppendIso(sb, (int)(secOfDay / 3600), (int)(secOfDay / 60 % 60), (int)(secOfDay % 60), nanos, true);
            sb.Append('Z');
            return sb.ToString();
        }

        Temporal Temporal.plus(long amountToAdd, TemporalUnit unit) => plus(amountToAdd, unit);

        Temporal Temporal.minus(long amountToSubtract, TemporalUnit unit) => minus(amountToSubtract, unit);

        Temporal Temporal.plus(TemporalAmount amount) => plus(amount);

        Temporal Temporal.minus(TemporalAmount amount) => minus(amount);
    }
}

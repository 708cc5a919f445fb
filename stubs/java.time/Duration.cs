// Stand-in for java.time.Duration (Java class library): an immutable amount of time held as
// seconds plus nanoseconds (0..999,999,999), with Java's factories, exact arithmetic (overflow
// throws ArithmeticException), equality, ordering, ISO-8601 toString ("PT1H30M", "PT0.5S",
// "PT-1S") and parse ("PnDTnHnMn.nS").
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class Duration : java.lang.Object, TemporalAmount, java.lang.Comparable, java.io.Serializable.__Interface
    {
        public static readonly Duration ZERO = new Duration(0, 0);

        private readonly long seconds;
        private readonly int nanos;

        private Duration(long seconds, int nanos)
        {
            this.seconds = seconds;
            this.nanos = nanos;
        }

        private static Duration Create(long seconds, long nanoAdjustment)
        {
            long secs = CalendarMath.AddExact(seconds, CalendarMath.FloorDiv(nanoAdjustment, CalendarMath.NanosPerSecond));
            int nos = (int)CalendarMath.FloorMod(nanoAdjustment, CalendarMath.NanosPerSecond);
            if (secs == 0 && nos == 0)
            {
                return ZERO;
            }
            return new Duration(secs, nos);
        }

        internal static Duration FromTotalNanos(Int128 totalNanos)
        {
            Int128 secs = CalendarMath.FloorDiv(totalNanos, CalendarMath.NanosPerSecond);
            if (secs > long.MaxValue || secs < long.MinValue)
            {
                throw new java.lang.ArithmeticException("Exceeds capacity of Duration: " + totalNanos);
            }
            return Create((long)secs, (long)(totalNanos - secs * CalendarMath.NanosPerSecond));
        }

        internal Int128 TotalNanos
        {
            get { return (Int128)seconds * CalendarMath.NanosPerSecond + nanos; }
        }

        public static Duration ofDays(long days)
        {
            return Create(CalendarMath.MultiplyExact(days, CalendarMath.SecondsPerDay), 0);
        }

        public static Duration ofHours(long hours)
        {
            return Create(CalendarMath.MultiplyExact(hours, 3600), 0);
        }

        public static Duration ofMinutes(long minutes)
        {
            return Create(CalendarMath.MultiplyExact(minutes, 60), 0);
        }

        public static Duration ofSeconds(long seconds)
        {
            return Create(seconds, 0);
        }

        public static Duration ofSeconds(long seconds, long nanoAdjustment)
        {
            return Create(seconds, nanoAdjustment);
        }

        public static Duration ofMillis(long millis)
        {
            return Create(CalendarMath.FloorDiv(millis, 1000), CalendarMath.FloorMod(millis, 1000) * 1_000_000);
        }

        public static Duration ofNanos(long nanos)
        {
            return Create(0, nanos);
        }

        // Only units with an exact duration, and DAYS (taken as 24 hours), are accepted.
        public static Duration of(long amount, TemporalUnit unit)
        {
            return ZERO.plus(amount, unit);
        }

        // The time between two temporals, in the type of the first; the end is converted to it.
        public static Duration between(Temporal startInclusive, Temporal endExclusive)
        {
            if (startInclusive == null || endExclusive == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (startInclusive.isSupported(ChronoUnit.NANOS))
            {
                try
                {
                    return FromTotalNanos(startInclusive.until(endExclusive, ChronoUnit.NANOS));
                }
                catch (java.lang.ArithmeticException)
                {
                    // Too many nanoseconds for a long: fall back to seconds and nano-of-second.
                }
            }
            long secs = startInclusive.until(endExclusive, ChronoUnit.SECONDS);
            long nanoAdjust = 0;
            if (startInclusive.isSupported(ChronoUnit.NANOS))
            {
                nanoAdjust = NanoOfSecond(endExclusive) - NanoOfSecond(startInclusive);
                if (secs > 0 && nanoAdjust < 0)
                {
                    secs++;
                }
                else if (secs < 0 && nanoAdjust > 0)
                {
                    secs--;
                }
            }
            return ofSeconds(secs, nanoAdjust);
        }

        private static long NanoOfSecond(Temporal t)
        {
            switch (t)
            {
                case Instant i:
                    return i.getNano();
                case LocalDateTime ldt:
                    return ldt.getNano();
                case ZonedDateTime zdt:
                    return zdt.getNano();
                case LocalTime lt:
                    return lt.getNano();
                default:
                    return 0;
            }
        }

        public static Duration parse(java.lang.CharSequence text)
        {
            return parse(CalendarMath.Text(text));
        }

        /// <summary>
        /// .NET's $ also matches before a final newline, so "PT1S\n" parses here, unlike Java,
        /// whose matches() needs the whole text.
        /// </summary>
        private static readonly Regex Pattern = new Regex(
            "^([-+]?)P(?:([-+]?[0-9]+)D)?(T(?:([-+]?[0-9]+)H)?(?:([-+]?[0-9]+)M)?(?:([-+]?[0-9]+)(?:[.,]([0-9]{0,9}))?S)?)?$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        public static Duration parse(string text)
        {
            if (text == null)
            {
                throw new java.lang.NullPointerException("text");
            }
            Match m = Pattern.Match(text);
            if (m.Success && !(m.Groups[3].Success && m.Groups[3].Value.Equals("T", StringComparison.OrdinalIgnoreCase)))
            {
                bool anyPart = m.Groups[2].Success || m.Groups[4].Success || m.Groups[5].Success || m.Groups[6].Success;
                if (anyPart)
                {
                    try
                    {
                        Int128 total = 0;
                        total += ParseNumber(m.Groups[2]) * (Int128)CalendarMath.NanosPerDay;
                        total += ParseNumber(m.Groups[4]) * (Int128)(3600 * CalendarMath.NanosPerSecond);
                        total += ParseNumber(m.Groups[5]) * (Int128)(60 * CalendarMath.NanosPerSecond);
                        Int128 secs = ParseNumber(m.Groups[6]);
                        total += secs * CalendarMath.NanosPerSecond;
                        if (m.Groups[7].Success && m.Groups[7].Value.Length > 0)
                        {
                            long frac = long.Parse(m.Groups[7].Value.PadRight(9, '0'), CultureInfo.InvariantCulture);
                            total += m.Groups[6].Value.StartsWith("-", StringComparison.Ordinal) ? -frac : frac;
                        }
                        if (m.Groups[1].Value == "-")
                        {
                            total = -total;
                        }
                        return FromTotalNanos(total);
                    }
                    catch (Exception e) when (e is java.lang.ArithmeticException || e is OverflowException || e is FormatException)
                    {
                        throw new java.time.format.DateTimeParseException("Text cannot be parsed to a Duration: overflow", text, 0);
                    }
                }
            }
            throw new java.time.format.DateTimeParseException("Text cannot be parsed to a Duration", text, 0);
        }

        private static Int128 ParseNumber(Group g)
        {
            if (!g.Success)
            {
                return 0;
            }
            long v = long.Parse(g.Value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
            return v;
        }

        public long getSeconds()
        {
            return seconds;
        }

        public int getNano()
        {
            return nanos;
        }

        public long get(TemporalUnit unit)
        {
            if (unit == ChronoUnit.SECONDS)
            {
                return seconds;
            }
            if (unit == ChronoUnit.NANOS)
            {
                return nanos;
            }
            throw new UnsupportedTemporalTypeException("Unsupported unit: " + unit);
        }

        public bool isZero()
        {
            return seconds == 0 && nanos == 0;
        }

        public bool isNegative()
        {
            return seconds < 0;
        }

        public Duration plus(long amountToAdd, TemporalUnit unit)
        {
            if (unit == null)
            {
                throw new java.lang.NullPointerException("unit");
            }
            if (unit == ChronoUnit.DAYS)
            {
                return plusDays(amountToAdd);
            }
            if (unit.isDurationEstimated())
            {
                throw new UnsupportedTemporalTypeException("Unit must not have an estimated duration");
            }
            if (amountToAdd == 0)
            {
                return this;
            }
            return FromTotalNanos(TotalNanos + unit.getDuration().TotalNanos * amountToAdd);
        }

        public Duration plusDays(long daysToAdd)
        {
            return FromTotalNanos(TotalNanos + (Int128)daysToAdd * CalendarMath.NanosPerDay);
        }

        public Duration plusMillis(long millisToAdd)
        {
            return FromTotalNanos(TotalNanos + (Int128)millisToAdd * 1_000_000);
        }

        public Duration minus(Duration duration)
        {
            return FromTotalNanos(TotalNanos - duration.TotalNanos);
        }

        public Temporal addTo(Temporal temporal)
        {
            if (seconds != 0)
            {
                temporal = temporal.plus(seconds, ChronoUnit.SECONDS);
            }
            if (nanos != 0)
            {
                temporal = temporal.plus(nanos, ChronoUnit.NANOS);
            }
            return temporal;
        }

        public Temporal subtractFrom(Temporal temporal)
        {
            if (seconds != 0)
            {
                temporal = temporal.minus(seconds, ChronoUnit.SECONDS);
            }
            if (nanos != 0)
            {
                temporal = temporal.minus(nanos, ChronoUnit.NANOS);
            }
            return temporal;
        }

        public long toDays()
        {
            return seconds / CalendarMath.SecondsPerDay;
        }

        public long toHours()
        {
            return seconds / 3600;
        }

        public long toMinutes()
        {
            return seconds / 60;
        }

        // Excess precision is dropped as by integer division of the nanosecond total.
        public long toMillis()
        {
            return CalendarMath.ToLongExact(TotalNanos / 1_000_000);
        }

        public long toNanos()
        {
            return CalendarMath.ToLongExact(TotalNanos);
        }

        public int compareTo(Duration other)
        {
            int c = seconds.CompareTo(other.seconds);
            return c != 0 ? c : nanos - other.nanos;
        }

        public int compareTo(object other)
        {
            return compareTo((Duration)other);
        }

        public override bool equals(object other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return other is Duration d && d.seconds == seconds && d.nanos == nanos;
        }

        public override int hashCode()
        {
            // Hash codes differ from Java, which returns (int)(seconds ^ (seconds >>> 32)) + 51 *
            // nanos.
            return (int)(seconds ^ (long)((ulong)seconds >> 32)) * 31 + nanos;
        }

        public override string toString()
        {
            if (isZero())
            {
                return "PT0S";
            }
            Int128 total = TotalNanos;
            bool negative = total < 0;
            if (negative)
            {
                total = -total;
            }
            Int128 totalSecs = total / CalendarMath.NanosPerSecond;
            long fraction = (long)(total % CalendarMath.NanosPerSecond);
            Int128 hours = totalSecs / 3600;
            int minutes = (int)(totalSecs % 3600 / 60);
            int secs = (int)(totalSecs % 60);
            string sign = negative ? "-" : "";
            StringBuilder sb = new StringBuilder("PT");
            if (hours != 0)
            {
                sb.Append(sign).Append(hours.ToString(CultureInfo.InvariantCulture)).Append('H');
            }
            if (minutes != 0)
            {
                sb.Append(sign).Append(minutes).Append('M');
            }
            if (secs == 0 && fraction == 0 && sb.Length > 2)
            {
                return sb.ToString();
            }
            sb.Append(sign).Append(secs);
            if (fraction > 0)
            {
                sb.Append('.').Append(fraction.ToString("D9", CultureInfo.InvariantCulture).TrimEnd('0'));
            }
            sb.Append('S');
            return sb.ToString();
        }
    }
}

// Stand-in for java.time.LocalDateTime (Java class library): a date and time without zone, with
// Java's factories (ofInstant reads the zone's offset at the instant), arithmetic (date units on
// the date, time units carried across days), until(), comparison, and ISO toString/parse
// ("2020-05-01T10:00", "2020-05-01T10:00:30.5" as "...30.500").
using System;
using System.Text;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class LocalDateTime : java.lang.Object, Temporal, TemporalAdjuster, java.lang.Comparable, java.io.Serializable.__Interface
    {
        private readonly LocalDate date;
        private readonly LocalTime time;

        private LocalDateTime(LocalDate date, LocalTime time)
        {
            this.date = date;
            this.time = time;
        }

        public static LocalDateTime of(LocalDate date, LocalTime time)
        {
            if (date == null || time == null)
            {
                throw new java.lang.NullPointerException(date == null ? "date" : "time");
            }
            return new LocalDateTime(date, time);
        }

        public static LocalDateTime of(int year, int month, int dayOfMonth, int hour, int minute)
        {
            return new LocalDateTime(LocalDate.of(year, month, dayOfMonth), LocalTime.of(hour, minute));
        }

        public static LocalDateTime of(int year, int month, int dayOfMonth, int hour, int minute, int second)
        {
            return new LocalDateTime(LocalDate.of(year, month, dayOfMonth), LocalTime.of(hour, minute, second));
        }

        public static LocalDateTime of(int year, int month, int dayOfMonth, int hour, int minute, int second, int nanoOfSecond)
        {
            return new LocalDateTime(LocalDate.of(year, month, dayOfMonth), LocalTime.of(hour, minute, second, nanoOfSecond));
        }

        public static LocalDateTime of(int year, Month month, int dayOfMonth, int hour, int minute)
        {
            return new LocalDateTime(LocalDate.of(year, month, dayOfMonth), LocalTime.of(hour, minute));
        }

        public static LocalDateTime of(int year, Month month, int dayOfMonth, int hour, int minute, int second)
        {
            return new LocalDateTime(LocalDate.of(year, month, dayOfMonth), LocalTime.of(hour, minute, second));
        }

        public static LocalDateTime of(int year, Month month, int dayOfMonth, int hour, int minute, int second, int nanoOfSecond)
        {
            return new LocalDateTime(LocalDate.of(year, month, dayOfMonth), LocalTime.of(hour, minute, second, nanoOfSecond));
        }

        public static LocalDateTime ofEpochSecond(long epochSecond, int nanoOfSecond, ZoneOffset offset)
        {
            if (nanoOfSecond < 0 || nanoOfSecond > 999_999_999)
            {
                throw new DateTimeException("Invalid value for NanoOfSecond: " + nanoOfSecond);
            }
            long local = CalendarMath.AddExact(epochSecond, offset.getTotalSeconds());
            long epochDay = CalendarMath.FloorDiv(local, CalendarMath.SecondsPerDay);
            long secOfDay = CalendarMath.FloorMod(local, CalendarMath.SecondsPerDay);
            return new LocalDateTime(LocalDate.ofEpochDay(epochDay), LocalTime.ofNanoOfDay(secOfDay * CalendarMath.NanosPerSecond + nanoOfSecond));
        }

        public static LocalDateTime ofInstant(Instant instant, ZoneId zone)
        {
            if (instant == null || zone == null)
            {
                throw new java.lang.NullPointerException(instant == null ? "instant" : "zone");
            }
            ZoneOffset offset = zone.getRules().getOffset(instant);
            return ofEpochSecond(instant.getEpochSecond(), instant.getNano(), offset);
        }

        public static LocalDateTime from(TemporalAccessor temporal)
        {
            // Only LocalDateTime and ZonedDateTime are recognised in this stub, whereas Java also
            // accepts an OffsetDateTime and any accessor that yields both a LocalDate and a
            // LocalTime.
            switch (temporal)
            {
                case LocalDateTime ldt:
                    return ldt;
                case ZonedDateTime zdt:
                    return zdt.toLocalDateTime();
                case null:
                    throw new java.lang.NullPointerException("temporal");
                default:
                    throw new DateTimeException("Unable to obtain LocalDateTime from TemporalAccessor: " + temporal + " of type " + temporal.GetType().FullName);
            }
        }

        public static LocalDateTime parse(java.lang.CharSequence text)
        {
            return parse(CalendarMath.Text(text));
        }

        public static LocalDateTime parse(string text)
        {
            return IsoParser.ParseLocalDateTime(text);
        }

        public static LocalDateTime parse(java.lang.CharSequence text, java.time.format.DateTimeFormatter formatter)
        {
            return parse(CalendarMath.Text(text), formatter);
        }

        public static LocalDateTime parse(string text, java.time.format.DateTimeFormatter formatter)
        {
            return formatter.ParseFields(text).ToLocalDateTime(text);
        }

        public LocalDate toLocalDate()
        {
            return date;
        }

        public LocalTime toLocalTime()
        {
            return time;
        }

        public int getYear()
        {
            return date.getYear();
        }

        public int getMonthValue()
        {
            return date.getMonthValue();
        }

        public Month getMonth()
        {
            return date.getMonth();
        }

        public int getDayOfMonth()
        {
            return date.getDayOfMonth();
        }

        public int getDayOfYear()
        {
            return date.getDayOfYear();
        }

        public DayOfWeek getDayOfWeek()
        {
            return date.getDayOfWeek();
        }

        public int getHour()
        {
            return time.getHour();
        }

        public int getMinute()
        {
            return time.getMinute();
        }

        public int getSecond()
        {
            return time.getSecond();
        }

        public int getNano()
        {
            return time.getNano();
        }

        private LocalDateTime With(LocalDate newDate, LocalTime newTime)
        {
            if (newDate == date && newTime == time)
            {
                return this;
            }
            return new LocalDateTime(newDate, newTime);
        }

        public LocalDateTime withMonth(int month)
        {
            return With(date.withMonth(month), time);
        }

        public LocalDateTime with(TemporalAdjuster adjuster)
        {
            if (adjuster is LocalDate d)
            {
                return With(d, time);
            }
            if (adjuster is LocalTime t)
            {
                return With(date, t);
            }
            return (LocalDateTime)adjuster.adjustInto(this);
        }

        public bool isSupported(TemporalUnit unit)
        {
            // Any non-null unit that is not a ChronoUnit counts as supported in this stub, whereas
            // Java asks the unit through isSupportedBy.
            return unit is ChronoUnit cu ? cu != ChronoUnit.FOREVER : unit != null;
        }

        public LocalDateTime plus(long amountToAdd, TemporalUnit unit)
        {
            if (unit is ChronoUnit cu && cu.isTimeBased())
            {
                return PlusNanosTotal((Int128)amountToAdd * cu.getDuration().toNanos());
            }
            // A unit that is not a ChronoUnit reaches LocalDate.plus, which throws in this stub,
            // whereas Java calls the unit's addTo.
            return With(date.plus(amountToAdd, unit), time);
        }

        public LocalDateTime plus(TemporalAmount amount)
        {
            if (amount is Duration d)
            {
                return PlusNanosTotal(d.TotalNanos);
            }
            return (LocalDateTime)amount.addTo(this);
        }

        public LocalDateTime minus(long amountToSubtract, TemporalUnit unit)
        {
            if (unit is ChronoUnit cu && cu.isTimeBased())
            {
                return PlusNanosTotal(-(Int128)amountToSubtract * cu.getDuration().toNanos());
            }
            return With(date.minus(amountToSubtract, unit), time);
        }

        public LocalDateTime minus(TemporalAmount amount)
        {
            if (amount is Duration d)
            {
                return PlusNanosTotal(-d.TotalNanos);
            }
            return (LocalDateTime)amount.subtractFrom(this);
        }

        // Adds a time amount, carrying whole days into the date.
        private LocalDateTime PlusNanosTotal(Int128 nanos)
        {
            if (nanos == 0)
            {
                return this;
            }
            Int128 total = (Int128)time.toNanoOfDay() + nanos;
            Int128 days = CalendarMath.FloorDiv(total, CalendarMath.NanosPerDay);
            long nod = (long)(total - days * CalendarMath.NanosPerDay);
            if (days > long.MaxValue || days < long.MinValue)
            {
                throw new DateTimeException("Invalid value for EpochDay");
            }
            return With(date.plusDays((long)days), LocalTime.ofNanoOfDay(nod));
        }

        public LocalDateTime plusDays(long days)
        {
            return With(date.plusDays(days), time);
        }

        public LocalDateTime plusHours(long hours)
        {
            return PlusNanosTotal((Int128)hours * 3600 * CalendarMath.NanosPerSecond);
        }

        public LocalDateTime plusMinutes(long minutes)
        {
            return PlusNanosTotal((Int128)minutes * 60 * CalendarMath.NanosPerSecond);
        }

        public LocalDateTime plusSeconds(long seconds)
        {
            return PlusNanosTotal((Int128)seconds * CalendarMath.NanosPerSecond);
        }

        public LocalDateTime plusNanos(long nanos)
        {
            return PlusNanosTotal(nanos);
        }

        internal Int128 LocalNanos
        {
            get { return (Int128)date.toEpochDay() * CalendarMath.NanosPerDay + time.toNanoOfDay(); }
        }

        // Time units: the exact difference truncated; date units: whole units of the date, one
        // less when the end's time of day has not yet reached this one's.
        public long until(Temporal endExclusive, TemporalUnit unit)
        {
            // A unit that is not a ChronoUnit ends in LocalDate.until, which throws in this stub,
            // whereas Java calls the unit's between.
            LocalDateTime end = from((TemporalAccessor)endExclusive);
            if (unit is ChronoUnit cu && cu.isTimeBased())
            {
                return CalendarMath.ToLongExact((end.LocalNanos - LocalNanos) / cu.getDuration().toNanos());
            }
            LocalDate endDate = end.date;
            if (endDate.isAfter(date) && end.time.isBefore(time))
            {
                endDate = endDate.minusDays(1);
            }
            else if (endDate.isBefore(date) && end.time.isAfter(time))
            {
                endDate = endDate.plusDays(1);
            }
            return date.until(endDate, unit);
        }

        public Temporal adjustInto(Temporal temporal)
        {
            switch (temporal)
            {
                case LocalDateTime _:
                    return this;
                case ZonedDateTime zdt:
                    return zdt.with(this);
                default:
                    throw new UnsupportedTemporalTypeException("Unsupported field: EpochDay");
            }
        }

        public ZonedDateTime atZone(ZoneId zone)
        {
            return ZonedDateTime.of(this, zone);
        }

        public long toEpochSecond(ZoneOffset offset)
        {
            return date.toEpochDay() * CalendarMath.SecondsPerDay + time.toSecondOfDay() - offset.getTotalSeconds();
        }

        public Instant toInstant(ZoneOffset offset)
        {
            return Instant.ofEpochSecond(toEpochSecond(offset), time.getNano());
        }

        public string format(java.time.format.DateTimeFormatter formatter)
        {
            return formatter.format(this);
        }

        public int compareTo(LocalDateTime other)
        {
            int c = date.compareTo(other.date);
            return c != 0 ? c : time.compareTo(other.time);
        }

        public int compareTo(object other)
        {
            return compareTo((LocalDateTime)other);
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is LocalDateTime o && date.equals(o.date) && time.equals(o.time);
        }

        public override int hashCode()
        {
            return date.hashCode() ^ time.hashCode();
        }

        public override string toString()
        {
            return date.toString() + "T" + time.toString();
        }

        Temporal Temporal.plus(long amountToAdd, TemporalUnit unit) => plus(amountToAdd, unit);

        Temporal Temporal.minus(long amountToSubtract, TemporalUnit unit) => minus(amountToSubtract, unit);

        Temporal Temporal.plus(TemporalAmount amount) => plus(amount);

        Temporal Temporal.minus(TemporalAmount amount) => minus(amount);
    }
}

// Stand-in for java.time.LocalDate (Java class library): a date without time or zone in the
// proleptic ISO calendar, with Java's factories, month arithmetic (the day clamped to the month's
// end), until() in whole units, comparison, and ISO toString/parse ("2020-05-01").
using System;
using System.Text;
using java.time.chrono;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class LocalDate : java.lang.Object, Temporal, TemporalAdjuster, ChronoLocalDate, java.io.Serializable.__Interface
    {
        private readonly int year;
        private readonly int month;
        private readonly int day;

        private LocalDate(int year, int month, int day)
        {
            this.year = year;
            this.month = month;
            this.day = day;
        }

        internal static void CheckYear(long year)
        {
            if (year < CalendarMath.MinYear || year > CalendarMath.MaxYear)
            {
                throw new DateTimeException("Invalid value for Year (valid values -999999999 - 999999999): " + year);
            }
        }

        public static LocalDate of(int year, int month, int dayOfMonth)
        {
            CheckYear(year);
            if (month < 1 || month > 12)
            {
                throw new DateTimeException("Invalid value for MonthOfYear (valid values 1 - 12): " + month);
            }
            if (dayOfMonth < 1 || dayOfMonth > 31)
            {
                throw new DateTimeException("Invalid value for DayOfMonth (valid values 1 - 28/31): " + dayOfMonth);
            }
            if (dayOfMonth > CalendarMath.MonthLength(month, CalendarMath.IsLeap(year)))
            {
                if (dayOfMonth == 29)
                {
                    throw new DateTimeException("Invalid date 'February 29' as '" + year + "' is not a leap year");
                }
                throw new DateTimeException("Invalid date '" + Month.of(month).name() + " " + dayOfMonth + "'");
            }
            return new LocalDate(year, month, dayOfMonth);
        }

        public static LocalDate of(int year, Month month, int dayOfMonth)
        {
            return of(year, month.getValue(), dayOfMonth);
        }

        public static LocalDate ofEpochDay(long epochDay)
        {
            CalendarMath.FromEpochDay(epochDay, out long y, out int m, out int d);
            CheckYear(y);
            return new LocalDate((int)y, m, d);
        }

        public static LocalDate ofYearDay(int year, int dayOfYear)
        {
            CheckYear(year);
            int length = CalendarMath.IsLeap(year) ? 366 : 365;
            if (dayOfYear < 1 || dayOfYear > length)
            {
                throw new DateTimeException("Invalid value for DayOfYear: " + dayOfYear);
            }
            return ofEpochDay(CalendarMath.ToEpochDay(year, 1, 1) + dayOfYear - 1);
        }

        public static LocalDate now()
        {
            return now(ZoneId.systemDefault());
        }

        public static LocalDate now(ZoneId zone)
        {
            return ZonedDateTime.ofInstant(Instant.now(), zone).toLocalDate();
        }

        /// <summary>
        /// Only LocalDate, LocalDateTime and ZonedDateTime are recognised in this stub, whereas
        /// Java's LocalDate.from accepts any accessor that yields a date through
        /// TemporalQueries.localDate().
        /// </summary>
        public static LocalDate from(TemporalAccessor temporal)
        {
            switch (temporal)
            {
                case LocalDate d:
                    return d;
                case LocalDateTime ldt:
                    return ldt.toLocalDate();
                case ZonedDateTime zdt:
                    return zdt.toLocalDate();
                case null:
                    throw new java.lang.NullPointerException("temporal");
                default:
                    throw new DateTimeException("Unable to obtain LocalDate from TemporalAccessor: " + temporal + " of type " + temporal.GetType().FullName);
            }
        }

        public static LocalDate parse(java.lang.CharSequence text)
        {
            return parse(CalendarMath.Text(text));
        }

        public static LocalDate parse(string text)
        {
            return IsoParser.ParseLocalDate(text);
        }

        public static LocalDate parse(java.lang.CharSequence text, java.time.format.DateTimeFormatter formatter)
        {
            return parse(CalendarMath.Text(text), formatter);
        }

        public static LocalDate parse(string text, java.time.format.DateTimeFormatter formatter)
        {
            return formatter.ParseFields(text).ToLocalDate(text);
        }

        public int getYear()
        {
            return year;
        }

        public int getMonthValue()
        {
            return month;
        }

        public Month getMonth()
        {
            return Month.of(month);
        }

        public int getDayOfMonth()
        {
            return day;
        }

        public int getDayOfYear()
        {
            return Month.of(month).firstDayOfYear(isLeapYear()) + day - 1;
        }

        public DayOfWeek getDayOfWeek()
        {
            return DayOfWeek.of(CalendarMath.DayOfWeekOf(toEpochDay()));
        }

        public bool isLeapYear()
        {
            return CalendarMath.IsLeap(year);
        }

        public long toEpochDay()
        {
            return CalendarMath.ToEpochDay(year, month, day);
        }

        private static LocalDate ResolvePreviousValid(long year, int month, int day)
        {
            CheckYear(year);
            int max = CalendarMath.MonthLength(month, CalendarMath.IsLeap(year));
            return new LocalDate((int)year, month, Math.Min(day, max));
        }

        public LocalDate withMonth(int month)
        {
            if (month < 1 || month > 12)
            {
                throw new DateTimeException("Invalid value for MonthOfYear (valid values 1 - 12): " + month);
            }
            return this.month == month ? this : ResolvePreviousValid(year, month, day);
        }

        public LocalDate withDayOfMonth(int dayOfMonth)
        {
            return day == dayOfMonth ? this : of(year, month, dayOfMonth);
        }

        public LocalDate with(TemporalAdjuster adjuster)
        {
            return (LocalDate)adjuster.adjustInto(this);
        }

        public bool isSupported(TemporalUnit unit)
        {
            // Any non-null unit that is not a ChronoUnit counts as supported in this stub, whereas
            // Java asks the unit itself through isSupportedBy.
            return unit is ChronoUnit cu ? cu.isDateBased() : unit != null;
        }

        public LocalDate plus(long amountToAdd, TemporalUnit unit)
        {
            // A unit that is not a ChronoUnit is rejected in this stub, whereas Java hands it to
            // the unit's addTo. ChronoUnit.ERAS also throws here, while Java adds to the era
            // field.
            if (!(unit is ChronoUnit cu))
            {
                if (unit == null)
                {
                    throw new java.lang.NullPointerException("unit");
                }
                throw new UnsupportedTemporalTypeException("Unsupported unit: " + unit);
            }
            if (cu == ChronoUnit.DAYS)
            {
                return plusDays(amountToAdd);
            }
            if (cu == ChronoUnit.WEEKS)
            {
                return plusWeeks(amountToAdd);
            }
            if (cu == ChronoUnit.MONTHS)
            {
                return plusMonths(amountToAdd);
            }
            if (cu == ChronoUnit.YEARS)
            {
                return plusYears(amountToAdd);
            }
            if (cu == ChronoUnit.DECADES)
            {
                return plusYears(CalendarMath.MultiplyExact(amountToAdd, 10));
            }
            if (cu == ChronoUnit.CENTURIES)
            {
                return plusYears(CalendarMath.MultiplyExact(amountToAdd, 100));
            }
            if (cu == ChronoUnit.MILLENNIA)
            {
                return plusYears(CalendarMath.MultiplyExact(amountToAdd, 1000));
            }
            throw new UnsupportedTemporalTypeException("Unsupported unit: " + cu);
        }

        public LocalDate plus(TemporalAmount amount)
        {
            return (LocalDate)amount.addTo(this);
        }

        public LocalDate minus(long amountToSubtract, TemporalUnit unit)
        {
            return amountToSubtract == long.MinValue ? plus(long.MaxValue, unit).plus(1, unit) : plus(-amountToSubtract, unit);
        }

        public LocalDate minus(TemporalAmount amount)
        {
            return (LocalDate)amount.subtractFrom(this);
        }

        public LocalDate plusDays(long daysToAdd)
        {
            return daysToAdd == 0 ? this : ofEpochDay(CalendarMath.AddExact(toEpochDay(), daysToAdd));
        }

        public LocalDate plusWeeks(long weeksToAdd)
        {
            return plusDays(CalendarMath.MultiplyExact(weeksToAdd, 7));
        }

        public LocalDate plusMonths(long monthsToAdd)
        {
            if (monthsToAdd == 0)
            {
                return this;
            }
            long monthCount = year * 12L + (month - 1);
            long calc = CalendarMath.AddExact(monthCount, monthsToAdd);
            return ResolvePreviousValid(CalendarMath.FloorDiv(calc, 12), (int)CalendarMath.FloorMod(calc, 12) + 1, day);
        }

        public LocalDate plusYears(long yearsToAdd)
        {
            return yearsToAdd == 0 ? this : ResolvePreviousValid(CalendarMath.AddExact(year, yearsToAdd), month, day);
        }

        public LocalDate minusDays(long days)
        {
            return minus(days, ChronoUnit.DAYS);
        }

        // Whole months from this date to end: a month counts once the end's day reaches this day.
        internal long MonthsUntil(LocalDate end)
        {
            long months = (end.year * 12L + end.month) - (year * 12L + month);
            if (months > 0 && end.day < day)
            {
                months--;
            }
            else if (months < 0 && end.day > day)
            {
                months++;
            }
            return months;
        }

        public long until(Temporal endExclusive, TemporalUnit unit)
        {
            LocalDate end = from((TemporalAccessor)endExclusive);
            // As in plus, other unit types and ChronoUnit.ERAS throw in this stub. Java passes the
            // first to the unit's between and counts the era difference for the second.
            if (!(unit is ChronoUnit cu))
            {
                if (unit == null)
                {
                    throw new java.lang.NullPointerException("unit");
                }
                throw new UnsupportedTemporalTypeException("Unsupported unit: " + unit);
            }
            long days = end.toEpochDay() - toEpochDay();
            if (cu == ChronoUnit.DAYS)
            {
                return days;
            }
            if (cu == ChronoUnit.WEEKS)
            {
                return days / 7;
            }
            if (cu == ChronoUnit.MONTHS)
            {
                return MonthsUntil(end);
            }
            if (cu == ChronoUnit.YEARS)
            {
                return MonthsUntil(end) / 12;
            }
            if (cu == ChronoUnit.DECADES)
            {
                return MonthsUntil(end) / 120;
            }
            if (cu == ChronoUnit.CENTURIES)
            {
                return MonthsUntil(end) / 1200;
            }
            if (cu == ChronoUnit.MILLENNIA)
            {
                return MonthsUntil(end) / 12000;
            }
            throw new UnsupportedTemporalTypeException("Unsupported unit: " + cu);
        }

        public LocalDateTime atStartOfDay()
        {
            return LocalDateTime.of(this, LocalTime.MIDNIGHT);
        }

        public Temporal adjustInto(Temporal temporal)
        {
            // Only the three types below are adjusted in this stub, whereas Java sets EpochDay on
            // any temporal that supports it.
            switch (temporal)
            {
                case LocalDate _:
                    return this;
                case LocalDateTime ldt:
                    return LocalDateTime.of(this, ldt.toLocalTime());
                case ZonedDateTime zdt:
                    return zdt.with(this);
                default:
                    throw new UnsupportedTemporalTypeException("Unsupported field: EpochDay");
            }
        }

        public int compareTo(ChronoLocalDate other)
        {
            return toEpochDay().CompareTo(other.toEpochDay());
        }

        public int compareTo(object other)
        {
            return compareTo((ChronoLocalDate)other);
        }

        public bool isAfter(ChronoLocalDate other)
        {
            return toEpochDay() > other.toEpochDay();
        }

        public bool isBefore(ChronoLocalDate other)
        {
            return toEpochDay() < other.toEpochDay();
        }

        public bool isEqual(ChronoLocalDate other)
        {
            return toEpochDay() == other.toEpochDay();
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            return obj is LocalDate d && d.year == year && d.month == month && d.day == day;
        }

        public override int hashCode()
        {
            // This hash differs from the one Java gives for the same date.
            return (year * 31 + month) * 37 + day;
        }

        internal static void AppendIso(StringBuilder sb, long epochDay)
        {
            CalendarMath.FromEpochDay(epochDay, out long y, out int m, out int d);
            AppendIso(sb, y, m, d);
        }

        internal static void AppendIso(StringBuilder sb, long year, int month, int day)
        {
            CalendarMath.AppendIsoYear(sb, year);
            sb.Append('-');
            CalendarMath.AppendPadded(sb, month, 2);
            sb.Append('-');
            CalendarMath.AppendPadded(sb, day, 2);
        }

        public override string toString()
        {
            StringBuilder sb = new StringBuilder(10);
            AppendIso(sb, year, month, day);
            return sb.ToString();
        }

        Temporal Temporal.plus(long amountToAdd, TemporalUnit unit) => plus(amountToAdd, unit);

        Temporal Temporal.minus(long amountToSubtract, TemporalUnit unit) => minus(amountToSubtract, unit);

        Temporal Temporal.plus(TemporalAmount amount) => plus(amount);

        Temporal Temporal.minus(TemporalAmount amount) => minus(amount);
    }
}

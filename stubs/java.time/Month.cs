// Stand-in for java.time.Month (Java class library): the months of the year as a Java enum
// (IKVM shape: a class deriving from java.lang.Enum), JANUARY = 1 .. DECEMBER = 12, with of()
// and getValue().
using System;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class Month : java.lang.Enum, TemporalAccessor, TemporalAdjuster
    {
        public static readonly Month JANUARY = new Month("JANUARY", 0);
        public static readonly Month FEBRUARY = new Month("FEBRUARY", 1);
        public static readonly Month MARCH = new Month("MARCH", 2);
        public static readonly Month APRIL = new Month("APRIL", 3);
        public static readonly Month MAY = new Month("MAY", 4);
        public static readonly Month JUNE = new Month("JUNE", 5);
        public static readonly Month JULY = new Month("JULY", 6);
        public static readonly Month AUGUST = new Month("AUGUST", 7);
        public static readonly Month SEPTEMBER = new Month("SEPTEMBER", 8);
        public static readonly Month OCTOBER = new Month("OCTOBER", 9);
        public static readonly Month NOVEMBER = new Month("NOVEMBER", 10);
        public static readonly Month DECEMBER = new Month("DECEMBER", 11);

        private static readonly Month[] all =
        {
            JANUARY, FEBRUARY, MARCH, APRIL, MAY, JUNE, JULY, AUGUST, SEPTEMBER, OCTOBER, NOVEMBER, DECEMBER
        };

        private readonly int value;

        private Month(string name, int ordinal) : base(name, ordinal)
        {
            this.value = ordinal + 1;
        }

        public static Month[] values()
        {
            return (Month[])all.Clone();
        }

        public static Month valueOf(string name)
        {
            foreach (Month m in all)
            {
                if (m.name() == name)
                {
                    return m;
                }
            }
            // A null name also ends here with IllegalArgumentException. Java's Month.valueOf
            // throws NullPointerException for null.
            throw new java.lang.IllegalArgumentException("No enum constant java.time.Month." + name);
        }

        public static Month of(int month)
        {
            if (month < 1 || month > 12)
            {
                throw new DateTimeException("Invalid value for MonthOfYear: " + month);
            }
            return all[month - 1];
        }

        public int getValue()
        {
            return value;
        }

        // Day of year of the first day of this month.
        public int firstDayOfYear(bool leapYear)
        {
            int day = 1;
            for (int m = 1; m < value; m++)
            {
                day += CalendarMath.MonthLength(m, leapYear);
            }
            return day;
        }

        // Sets the month of a date, clamping the day to the month's length.
        public Temporal adjustInto(Temporal temporal)
        {
            switch (temporal)
            {
                case LocalDate ld:
                    return ld.withMonth(value);
                case LocalDateTime ldt:
                    return ldt.withMonth(value);
                case ZonedDateTime zdt:
                    return zdt.withMonth(value);
                default:
                    throw new UnsupportedTemporalTypeException("Unsupported field: MonthOfYear");
            }
        }
    }
}

// Stand-in for java.time.DayOfWeek (Java class library): the ISO days of the week as a Java enum
// (IKVM shape: a class deriving from java.lang.Enum), MONDAY = 1 .. SUNDAY = 7, with of()
// and getValue().
using System;
using java.time.temporal;

namespace java.time
{
    [Serializable]
    public sealed class DayOfWeek : java.lang.Enum, TemporalAccessor, TemporalAdjuster
    {
        public static readonly DayOfWeek MONDAY = new DayOfWeek("MONDAY", 0);
        public static readonly DayOfWeek TUESDAY = new DayOfWeek("TUESDAY", 1);
        public static readonly DayOfWeek WEDNESDAY = new DayOfWeek("WEDNESDAY", 2);
        public static readonly DayOfWeek THURSDAY = new DayOfWeek("THURSDAY", 3);
        public static readonly DayOfWeek FRIDAY = new DayOfWeek("FRIDAY", 4);
        public static readonly DayOfWeek SATURDAY = new DayOfWeek("SATURDAY", 5);
        public static readonly DayOfWeek SUNDAY = new DayOfWeek("SUNDAY", 6);

        private static readonly DayOfWeek[] all = { MONDAY, TUESDAY, WEDNESDAY, THURSDAY, FRIDAY, SATURDAY, SUNDAY };

        private readonly int value;

        private DayOfWeek(string name, int ordinal) : base(name, ordinal)
        {
            this.value = ordinal + 1;
        }

        public static DayOfWeek[] values()
        {
            return (DayOfWeek[])all.Clone();
        }

        public static DayOfWeek valueOf(string name)
        {
            foreach (DayOfWeek d in all)
            {
                if (d.name() == name)
                {
                    return d;
                }
            }
            throw new java.lang.IllegalArgumentException("No enum constant java.time.DayOfWeek." + name);
        }

        public static DayOfWeek of(int dayOfWeek)
        {
            if (dayOfWeek < 1 || dayOfWeek > 7)
            {
                throw new DateTimeException("Invalid value for DayOfWeek: " + dayOfWeek);
            }
            return all[dayOfWeek - 1];
        }

        public int getValue()
        {
            return value;
        }

        // Moves a date to this day of the same Monday-based week.
        public Temporal adjustInto(Temporal temporal)
        {
            switch (temporal)
            {
                case LocalDate ld:
                    return ld.plusDays(value - ld.getDayOfWeek().getValue());
                case LocalDateTime ldt:
                    return ldt.plusDays(value - ldt.getDayOfWeek().getValue());
                case ZonedDateTime zdt:
                    return zdt.plusDays(value - zdt.getDayOfWeek().getValue());
                // Other temporal types throw here, unlike Java, which adjusts any temporal that
                // supports the DAY_OF_WEEK field.
                default:
                    throw new UnsupportedTemporalTypeException("Unsupported field: DayOfWeek");
            }
        }
    }
}

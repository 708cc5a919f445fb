// Stand-in for java.time.chrono.ChronoLocalDate (Java class library): the calendar-neutral date
// interface that LocalDate implements; the code casts dates to it for isBefore/isAfter/isEqual.
namespace java.time.chrono
{
    public interface ChronoLocalDate : java.time.temporal.Temporal, java.time.temporal.TemporalAdjuster, java.lang.Comparable
    {
        long toEpochDay();

        int compareTo(ChronoLocalDate other);

        bool isAfter(ChronoLocalDate other);

        bool isBefore(ChronoLocalDate other);

        bool isEqual(ChronoLocalDate other);
    }
}

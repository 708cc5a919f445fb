// Stand-in for java.time.chrono.ChronoLocalDate (Java class library): the calendar-neutral date
// interface that LocalDate implements.
namespace java.time.chrono
{
    public interface ChronoLocalDate : java.time.temporal.Temporal, java.time.temporal.TemporalAdjuster, java.lang.Comparable
    {
        long toEpochDay();
    }
}

// Stand-in for the java.time.temporal interfaces (Java class library): TemporalAccessor, Temporal,
// TemporalAmount, TemporalUnit and TemporalAdjuster, with the members the java.time stand-ins
// and their callers use (Duration.between goes through Temporal.until).
namespace java.time.temporal
{
    public interface TemporalAccessor
    {
    }

    public interface Temporal : TemporalAccessor
    {
        // Whether plus/minus/until accept this unit.
        bool isSupported(TemporalUnit unit);

        Temporal plus(long amountToAdd, TemporalUnit unit);

        Temporal minus(long amountToSubtract, TemporalUnit unit);

        Temporal plus(TemporalAmount amount);

        Temporal minus(TemporalAmount amount);

        // Amount of whole units from this temporal to endExclusive (converted to this type).
        long until(Temporal endExclusive, TemporalUnit unit);
    }

    public interface TemporalAmount
    {
        long get(TemporalUnit unit);

        Temporal addTo(Temporal temporal);

        Temporal subtractFrom(Temporal temporal);
    }

    public interface TemporalUnit
    {
        java.time.Duration getDuration();

        bool isDurationEstimated();
    }

    public interface TemporalAdjuster
    {
        Temporal adjustInto(Temporal temporal);
    }

    // Thrown when a unit or field is not supported by a temporal type.
    public class UnsupportedTemporalTypeException : java.time.DateTimeException
    {
        public UnsupportedTemporalTypeException(string message) : base(message)
        {
        }
    }
}

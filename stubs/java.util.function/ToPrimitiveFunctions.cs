// Stand-in for java.util.function.ToIntFunction, ToLongFunction and ToDoubleFunction (Java class
// library), in IKVM's erased shape: applyAsInt/applyAsLong/applyAsDouble(object).
namespace java.util.function
{
    public interface ToIntFunction
    {
        int applyAsInt(object value);
    }

    public interface ToLongFunction
    {
        long applyAsLong(object value);
    }

    public interface ToDoubleFunction
    {
        double applyAsDouble(object value);
    }
}

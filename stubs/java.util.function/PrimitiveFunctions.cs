// Stand-in for java.util.function's primitive-argument interfaces (Java class library) in IKVM's shape:
// IntFunction/LongFunction/DoubleFunction (primitive -> object), IntUnaryOperator/LongUnaryOperator/
// DoubleUnaryOperator, IntBinaryOperator/LongBinaryOperator/DoubleBinaryOperator and the
// primitive-to-primitive conversions that IntStream/LongStream/DoubleStream take.
namespace java.util.function
{
    public interface IntFunction
    {
        object apply(int value);
    }

    public interface LongFunction
    {
        object apply(long value);
    }

    public interface DoubleFunction
    {
        object apply(double value);
    }

    public interface IntUnaryOperator
    {
        int applyAsInt(int operand);
    }

    public interface LongUnaryOperator
    {
        long applyAsLong(long operand);
    }

    public interface DoubleUnaryOperator
    {
        double applyAsDouble(double operand);
    }

    public interface IntBinaryOperator
    {
        int applyAsInt(int left, int right);
    }

    public interface LongBinaryOperator
    {
        long applyAsLong(long left, long right);
    }

    public interface DoubleBinaryOperator
    {
        double applyAsDouble(double left, double right);
    }

    public interface IntToLongFunction
    {
        long applyAsLong(int value);
    }

    public interface IntToDoubleFunction
    {
        double applyAsDouble(int value);
    }

    public interface LongToIntFunction
    {
        int applyAsInt(long value);
    }

    public interface LongToDoubleFunction
    {
        double applyAsDouble(long value);
    }

    public interface DoubleToIntFunction
    {
        int applyAsInt(double value);
    }

    public interface DoubleToLongFunction
    {
        long applyAsLong(double value);
    }
}

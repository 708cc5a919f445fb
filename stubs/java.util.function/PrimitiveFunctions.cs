// Stand-in for java.util.function's primitive-argument interfaces (Java class library) in IKVM's shape:
// IntFunction (int -> object) and DoubleBinaryOperator.
namespace java.util.function
{
    public interface IntFunction
    {
        object apply(int value);
    }

    public interface DoubleBinaryOperator
    {
        double applyAsDouble(double left, double right);
    }
}

// Stand-in for java.util.function.LongConsumer, DoubleConsumer and ObjDoubleConsumer (Java class
// library), in IKVM's shape; LongStream/DoubleStream.forEach take the first two.
namespace java.util.function
{
    public interface LongConsumer
    {
        void accept(long value);
    }

    public interface DoubleConsumer
    {
        void accept(double value);
    }

    public interface ObjDoubleConsumer
    {
        void accept(object t, double value);
    }
}

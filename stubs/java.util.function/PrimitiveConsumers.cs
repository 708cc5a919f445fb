// Stand-in for java.util.function.ObjDoubleConsumer (Java class library), in IKVM's shape.
namespace java.util.function
{
    public interface ObjDoubleConsumer
    {
        void accept(object t, double value);
    }
}

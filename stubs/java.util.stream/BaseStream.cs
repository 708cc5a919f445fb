// Stand-in for java.util.stream.BaseStream (Java class library), in IKVM's erased shape: the members
// every stream has (iterator, parallel/sequential/unordered flags, onClose handlers, close).
namespace java.util.stream
{
    public interface BaseStream : global::java.lang.AutoCloseable
    {
        global::java.util.Iterator iterator();

        global::java.util.Spliterator spliterator();

        bool isParallel();

        BaseStream sequential();

        BaseStream parallel();

        BaseStream unordered();

        BaseStream onClose(global::java.lang.Runnable closeHandler);

        new void close();
    }
}

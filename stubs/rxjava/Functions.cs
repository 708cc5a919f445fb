// Stand-in for RxJava 3's functional interfaces (io.reactivex.rxjava3.functions): Consumer,
// Action, Function, BiFunction, Supplier. The project's handler classes implement
// them; Java's "throws Throwable" has no C# counterpart.
namespace io.reactivex.rxjava3.functions
{
    public interface Consumer
    {
        void accept(object t);
    }

    public interface Action
    {
        void run();
    }

    public interface Function
    {
        object apply(object t);
    }

    public interface BiFunction
    {
        object apply(object t1, object t2);
    }

    public interface Supplier
    {
        object get();
    }
}

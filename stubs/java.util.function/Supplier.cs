// Stand-in for java.util.function.Supplier (Java class library), in IKVM's erased shape: object get().
namespace java.util.function
{
    public interface Supplier
    {
        object get();
    }
}

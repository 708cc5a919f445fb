// Stand-in for java.util.Iterator, ListIterator, Enumeration and the RandomAccess marker (Java
// class library, IKVM shape: non-generic interfaces over object, default methods with bodies).
namespace java.util
{
    public interface Iterator
    {
        bool hasNext();

        object next();

        // Java's default: removal is not supported unless the iterator says otherwise.
        void remove()
        {
            throw new global::java.lang.UnsupportedOperationException("remove");
        }
    }

    public interface ListIterator : Iterator
    {
        bool hasPrevious();

        object previous();

        int nextIndex();

        int previousIndex();

        void set(object o);

        void add(object o);
    }

    public interface Enumeration
    {
        bool hasMoreElements();

        object nextElement();
    }

    // Enumeration over an iterator (Hashtable.keys/elements, Properties.propertyNames).
    internal sealed class IteratorEnumeration : Enumeration
    {
        private readonly Iterator it;

        internal IteratorEnumeration(Iterator it)
        {
            this.it = it;
        }

        public bool hasMoreElements()
        {
            return it.hasNext();
        }

        public object nextElement()
        {
            return it.next();
        }
    }

    // Marker interface of lists with fast indexed access.
    public interface RandomAccess
    {
    }
}

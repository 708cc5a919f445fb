// Stand-in for java.util.Collection, List, Set, Queue and Deque (Java
// class library, IKVM shape): non-generic interfaces over object; Java's default methods carry
// bodies and are also reachable as static __DefaultMethods members.
namespace java.util
{
    public interface Collection : global::java.lang.Iterable
    {
        int size();

        bool isEmpty();

        bool contains(object o);

        object[] toArray();

        object[] toArray(object[] a);

        bool add(object o);

        bool remove(object o);

        bool containsAll(Collection c);

        bool addAll(Collection c);

        bool removeAll(Collection c);

        bool retainAll(Collection c);

        void clear();

        bool equals(object o)
        {
            return ReferenceEquals(this, o);
        }

        int hashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        bool removeIf(global::java.util.function.Predicate filter)
        {
            return __DefaultMethods.removeIf(this, filter);
        }

        global::java.util.stream.Stream stream()
        {
            return __DefaultMethods.stream(this);
        }

        public static class __DefaultMethods
        {
            public static bool removeIf(Collection self, global::java.util.function.Predicate filter)
            {
                JU.RequireNonNull(filter);
                bool removed = false;
                Iterator it = self.iterator();
                while (it.hasNext())
                {
                    if (filter.test(it.next()))
                    {
                        it.remove();
                        removed = true;
                    }
                }
                return removed;
            }

            public static global::java.util.stream.Stream stream(Collection self)
            {
                return global::java.util.stream.StreamSupport.stream(Spliterators.spliterator(self, 0), false);
            }
        }
    }

    public interface List : Collection
    {
        object get(int index);

        object set(int index, object element);

        void add(int index, object element);

        object remove(int index);

        int indexOf(object o);

        int lastIndexOf(object o);

        bool addAll(int index, Collection c);

        ListIterator listIterator();

        ListIterator listIterator(int index);

        List subList(int fromIndex, int toIndex);

        void sort(Comparator c)
        {
            __DefaultMethods.sort(this, c);
        }

        public static new class __DefaultMethods
        {
            // Java's List.sort: copy to an array, sort it stably, write it back through a list iterator.
            public static void sort(List self, Comparator c)
            {
                object[] a = self.toArray();
                JU.StableSort(a, 0, a.Length, c);
                ListIterator it = self.listIterator();
                for (int i = 0; i < a.Length; i++)
                {
                    it.next();
                    it.set(a[i]);
                }
            }
        }
    }

    public interface Set : Collection
    {
    }

    public interface Queue : Collection
    {
        bool offer(object e);

        object remove();

        object poll();

        object element();

        object peek();
    }

    /// <summary>
    /// Deque declares no members of its own here, unlike Java's, which adds addFirst, pollLast,
    /// push, pop and more.
    /// </summary>
    public interface Deque : Queue
    {
    }
}

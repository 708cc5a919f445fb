// Stand-in for java.util.Collections (Java class library): sort, shuffle (the documented backward
// swap walk, so seeded runs repeat), reverse, swap, disjoint, nCopies, reverseOrder, emptyList,
// emptyMap, singletonList and the unmodifiable set/map views (mutators throw
// UnsupportedOperationException).
using System;

namespace java.util
{
    public static class Collections
    {
        private static Random shuffleRandom;

        public static void sort(List list)
        {
            list.sort(null);
        }

        public static void sort(List list, Comparator c)
        {
            list.sort(c);
        }

        public static void shuffle(List list)
        {
            Random r = shuffleRandom;
            if (r == null)
            {
                shuffleRandom = r = new Random();
            }
            shuffle(list, r);
        }

        // Walks the list backwards from the last element to the second, swapping each position
        // with an element chosen by rnd.nextInt(i) from the positions up to and including it.
        public static void shuffle(List list, Random rnd)
        {
            int size = list.size();
            if (list is RandomAccess)
            {
                for (int i = size; i > 1; i--)
                {
                    swap(list, i - 1, rnd.nextInt(i));
                }
            }
            else
            {
                object[] arr = list.toArray();
                for (int i = size; i > 1; i--)
                {
                    int j = rnd.nextInt(i);
                    object t = arr[i - 1];
                    arr[i - 1] = arr[j];
                    arr[j] = t;
                }
                ListIterator it = list.listIterator();
                foreach (object e in arr)
                {
                    it.next();
                    it.set(e);
                }
            }
        }

        public static void swap(List list, int i, int j)
        {
            list.set(i, list.set(j, list.get(i)));
        }

        public static void reverse(List list)
        {
            int size = list.size();
            for (int i = 0, mid = size >> 1, j = size - 1; i < mid; i++, j--)
            {
                swap(list, i, j);
            }
        }

        public static bool disjoint(Collection c1, Collection c2)
        {
            // When both are sets, this iterates c1 and probes c2, unlike Java, which iterates c2.
            // It also never returns early on an empty collection as Java does.
            Collection contains = c2;
            Collection iterate = c1;
            if (c1 is Set && !(c2 is Set))
            {
                iterate = c2;
                contains = c1;
            }
            else if (!(c1 is Set) && !(c2 is Set) && c1.size() > c2.size())
            {
                iterate = c2;
                contains = c1;
            }
            Iterator it = iterate.iterator();
            while (it.hasNext())
            {
                if (contains.contains(it.next()))
                {
                    return false;
                }
            }
            return true;
        }

        public static List nCopies(int n, object o)
        {
            if (n < 0)
            {
                throw new global::java.lang.IllegalArgumentException("List length = " + n);
            }
            // All n slots are allocated here, unlike Java, which keeps the one element and the
            // count, so memory grows with n.
            object[] a = new object[n];
            for (int i = 0; i < n; i++)
            {
                a[i] = o;
            }
            return new ImmutableArrayList(a);
        }

        public static Comparator reverseOrder()
        {
            return ReverseOrderHolder.Natural;
        }

        public static Comparator reverseOrder(Comparator cmp)
        {
            if (cmp == null)
            {
                return reverseOrder();
            }
            if (cmp is ReverseComparator r && r.cmp != null)
            {
                return r.cmp;
            }
            if (ReferenceEquals(cmp, ReverseOrderHolder.Natural))
            {
                return Comparator.naturalOrder();
            }
            return new ReverseComparator(cmp);
        }

        private static class ReverseOrderHolder
        {
            internal static readonly Comparator Natural = new ReverseComparator(null);
        }

        public static List emptyList()
        {
            return ImmutableArrayList.Empty;
        }

        public static Map emptyMap()
        {
            return EmptyMapHolder.Empty;
        }

        private static class EmptyMapHolder
        {
            internal static readonly Map Empty = new UnmodifiableMap(new HashMap(0));
        }

        public static List singletonList(object o)
        {
            return new ImmutableArrayList(new object[] { o });
        }

        public static Set unmodifiableSet(Set s)
        {
            return s is UnmodifiableSet ? s : new UnmodifiableSet((Set)JU.RequireNonNull(s));
        }
    }

    // A fixed, immutable list over an array (emptyList, singletonList, nCopies).
    [Serializable]
    internal sealed class ImmutableArrayList : AbstractList, RandomAccess
    {
        internal static readonly ImmutableArrayList Empty = new ImmutableArrayList(new object[0]);
        private readonly object[] a;

        internal ImmutableArrayList(object[] a)
        {
            this.a = a;
        }

        public override object get(int index)
        {
            JU.CheckIndex(index, a.Length);
            return a[index];
        }

        public override int size()
        {
            return a.Length;
        }

        public override bool removeIf(global::java.util.function.Predicate filter)
        {
            // This always throws, unlike Java. Java's emptyList only checks the filter and returns
            // false, and Java's nCopies list throws only when an element matches.
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override void sort(Comparator c)
        {
            // This always throws, even for emptyList and singletonList, unlike Java, where those
            // two ignore sort. Collections.sort on them therefore throws too.
            throw new global::java.lang.UnsupportedOperationException();
        }
    }

    [Serializable]
    internal class UnmodifiableCollection : AbstractCollection
    {
        internal readonly Collection c;

        internal UnmodifiableCollection(Collection c)
        {
            this.c = c;
        }

        public override int size()
        {
            return c.size();
        }

        public override bool isEmpty()
        {
            return c.isEmpty();
        }

        public override bool contains(object o)
        {
            return c.contains(o);
        }

        public override bool containsAll(Collection other)
        {
            return c.containsAll(other);
        }

        public override object[] toArray()
        {
            return c.toArray();
        }

        public override object[] toArray(object[] a)
        {
            return c.toArray(a);
        }

        public override string toString()
        {
            return JU.Str(c);
        }

        public override Iterator iterator()
        {
            return new ReadOnlyIterator(c.iterator());
        }

        public override bool add(object o)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override bool remove(object o)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override bool addAll(Collection other)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override bool removeAll(Collection other)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override bool retainAll(Collection other)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override void clear()
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override bool removeIf(global::java.util.function.Predicate filter)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }
    }

    [Serializable]
    internal sealed class UnmodifiableSet : UnmodifiableCollection, Set
    {
        internal UnmodifiableSet(Set s) : base(s)
        {
        }

        public override bool equals(object o)
        {
            return ReferenceEquals(o, this) || c.equals(o);
        }

        public override int hashCode()
        {
            return c.hashCode();
        }
    }

    internal sealed class ReadOnlyIterator : Iterator
    {
        private readonly Iterator it;

        internal ReadOnlyIterator(Iterator it)
        {
            this.it = it;
        }

        public bool hasNext()
        {
            return it.hasNext();
        }

        public object next()
        {
            return it.next();
        }

        public void remove()
        {
            throw new global::java.lang.UnsupportedOperationException();
        }
    }

    // Collections.unmodifiableMap / emptyMap: a read-only view; mutators throw
    // UnsupportedOperationException, entries come out read-only.
    [Serializable]
    internal sealed class UnmodifiableMap : AbstractMap
    {
        private readonly Map m;
        [NonSerialized]
        private Set entries;

        internal UnmodifiableMap(Map m)
        {
            this.m = m;
        }

        public override int size()
        {
            return m.size();
        }

        public override bool isEmpty()
        {
            return m.isEmpty();
        }

        public override bool containsKey(object key)
        {
            return m.containsKey(key);
        }

        public override bool containsValue(object value)
        {
            return m.containsValue(value);
        }

        public override object get(object key)
        {
            return m.get(key);
        }

        public override object getOrDefault(object key, object defaultValue)
        {
            return m.getOrDefault(key, defaultValue);
        }

        public override Set keySet()
        {
            // This and values() wrap a new view on every call, unlike Java, which caches both
            // views, so two calls give distinct objects.
            return new UnmodifiableSet(m.keySet());
        }

        public override Collection values()
        {
            return new UnmodifiableCollection(m.values());
        }

        public override Set entrySet()
        {
            return entries ??= new UnmodifiableEntrySet(m.entrySet());
        }

        public override bool equals(object o)
        {
            return ReferenceEquals(o, this) || m.equals(o);
        }

        public override int hashCode()
        {
            return m.hashCode();
        }

        public override string toString()
        {
            return JU.Str(m);
        }

        public override object put(object key, object value)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override object remove(object key)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override bool remove(object key, object value)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override void putAll(Map other)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override void clear()
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override object putIfAbsent(object key, object value)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override object computeIfAbsent(object key, global::java.util.function.Function f)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override object computeIfPresent(object key, global::java.util.function.BiFunction f)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override object merge(object key, object value, global::java.util.function.BiFunction f)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public override void replaceAll(global::java.util.function.BiFunction f)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        private sealed class UnmodifiableEntrySet : UnmodifiableCollection, Set
        {
            internal UnmodifiableEntrySet(Set s) : base(s)
            {
            }

            public override Iterator iterator()
            {
                return new EntryIterator(c.iterator());
            }

            public override object[] toArray()
            {
                return JU.ToArray(this);
            }

            public override object[] toArray(object[] a)
            {
                return JU.ToArray(this, a);
            }

            public override bool equals(object o)
            {
                return ReferenceEquals(o, this) || c.equals(o);
            }

            public override int hashCode()
            {
                return c.hashCode();
            }
        }

        private sealed class EntryIterator : Iterator
        {
            private readonly Iterator it;

            internal EntryIterator(Iterator it)
            {
                this.it = it;
            }

            public bool hasNext()
            {
                return it.hasNext();
            }

            public object next()
            {
                return new AbstractMap.SimpleImmutableEntry((Map.Entry)it.next());
            }

            public void remove()
            {
                throw new global::java.lang.UnsupportedOperationException();
            }
        }
    }
}

// Stand-in for java.util.Spliterator and java.util.Spliterators (Java class library): the
// sequential element source handed to java.util.stream.StreamSupport.stream; an iterator-backed
// spliterator that binds its iterator at first traversal (late-binding, as Java's collections do).
namespace java.util
{
    public interface Spliterator
    {
        public const int ORDERED = 0x00000010;
        public const int DISTINCT = 0x00000001;
        public const int SORTED = 0x00000004;
        public const int SIZED = 0x00000040;
        public const int NONNULL = 0x00000100;
        public const int IMMUTABLE = 0x00000400;
        public const int CONCURRENT = 0x00001000;
        public const int SUBSIZED = 0x00004000;

        bool tryAdvance(global::java.util.function.Consumer action);

        void forEachRemaining(global::java.util.function.Consumer action)
        {
            while (tryAdvance(action))
            {
            }
        }

        Spliterator trySplit()
        {
            return null;
        }

        long estimateSize();

        long getExactSizeIfKnown()
        {
            return (characteristics() & SIZED) == 0 ? -1L : estimateSize();
        }

        int characteristics();

        bool hasCharacteristics(int c)
        {
            return (characteristics() & c) == c;
        }

        Comparator getComparator()
        {
            throw new global::java.lang.IllegalStateException();
        }
    }

    public static class Spliterators
    {
        public static Spliterator spliterator(Collection c, int characteristics)
        {
            return new IteratorSpliterator(JU.RequireNonNull(c) as Collection, null, characteristics | Spliterator.SIZED | Spliterator.SUBSIZED);
        }

        public static Spliterator spliteratorUnknownSize(Iterator it, int characteristics)
        {
            return new IteratorSpliterator(null, (Iterator)JU.RequireNonNull(it), characteristics);
        }
    }

    internal sealed class IteratorSpliterator : Spliterator
    {
        private readonly Collection collection;
        private Iterator it;
        private readonly int chars;
        private long est;

        internal IteratorSpliterator(Collection collection, Iterator it, int chars, long est = -1)
        {
            this.collection = collection;
            this.it = it;
            this.chars = chars;
            this.est = est;
        }

        private Iterator Bind()
        {
            if (it == null)
            {
                it = collection.iterator();
                est = collection.size();
            }
            return it;
        }

        public bool tryAdvance(global::java.util.function.Consumer action)
        {
            JU.RequireNonNull(action);
            Iterator i = Bind();
            if (i.hasNext())
            {
                action.accept(i.next());
                return true;
            }
            return false;
        }

        public void forEachRemaining(global::java.util.function.Consumer action)
        {
            JU.RequireNonNull(action);
            Iterator i = Bind();
            while (i.hasNext())
            {
                action.accept(i.next());
            }
        }

        public long estimateSize()
        {
            if (it == null && collection != null)
            {
                return collection.size();
            }
            return est < 0 ? long.MaxValue : est;
        }

        public int characteristics()
        {
            return est < 0 && collection == null ? chars & ~(Spliterator.SIZED | Spliterator.SUBSIZED) : chars;
        }
    }
}

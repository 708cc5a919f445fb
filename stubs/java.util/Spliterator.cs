// Stand-in for java.util.Spliterator and java.util.Spliterators (Java class library): the
// sequential element source handed to java.util.stream.StreamSupport.stream; an iterator-backed
// spliterator that binds its iterator at first traversal (late-binding, as Java's collections do).
namespace java.util
{
    public interface Spliterator
    {
        public const int ORDERED = 0x00000010;
        public const int SIZED = 0x00000040;
        public const int SUBSIZED = 0x00004000;

        bool tryAdvance(global::java.util.function.Consumer action);
    }

    public static class Spliterators
    {
        public static Spliterator spliterator(Collection c, int characteristics)
        {
            return new IteratorSpliterator(JU.RequireNonNull(c) as Collection, null, characteristics | Spliterator.SIZED | Spliterator.SUBSIZED);
        }

        public static Spliterator spliteratorUnknownSize(Iterator it, int characteristics)
        {
            // SIZED and SUBSIZED are kept here if the caller passes them, whereas Java's
            // unknown-size spliterator clears both.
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
    }
}

// Stand-in for java.util.stream.IntStream (Java class library), in IKVM's shape: a lazy, single-use,
// sequential stream of int values, and IntPipeline, its implementation over a .NET sequence.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    public interface IntStream : BaseStream
    {
        IntStream filter(IntPredicate predicate);

        Stream mapToObj(IntFunction mapper);

        Stream boxed();

        void forEach(IntConsumer action);

        int sum();

        global::java.util.OptionalInt min();

        bool anyMatch(IntPredicate predicate);

        global::java.util.OptionalInt findFirst();

        new IntStream parallel();

        // IntStream.range(start, end): start inclusive to end exclusive, step 1.
        static IntStream range(int startInclusive, int endExclusive) => new IntPipeline(IntPipeline.Range(startInclusive, endExclusive));

        // IntStream.rangeClosed(start, end): start to end, both inclusive, step 1.
        static IntStream rangeClosed(int startInclusive, int endInclusive) => new IntPipeline(IntPipeline.RangeClosed(startInclusive, endInclusive));

        // IntStream.empty(): a stream without elements.
        static IntStream empty() => new IntPipeline(System.Array.Empty<int>());

        // IntStream.of(values...): a stream over the array's values (Java varargs).
        static IntStream of(params int[] values) => new IntPipeline(FnUtil.requireNonNull(values));
    }

    internal sealed class IntPipeline : Pipeline<int>, IntStream
    {
        internal IntPipeline(IEnumerable<int> source, PipelineState state = null) : base(source, state)
        {
        }

        protected override object Box(int value)
        {
            return global::java.lang.Integer.valueOf(value);
        }

        private IntStream Next(IEnumerable<int> elements)
        {
            return new IntPipeline(elements, State);
        }

        private static IEnumerable<R> Convert<R>(IEnumerable<int> src, System.Func<int, R> f)
        {
            foreach (int x in src)
            {
                yield return f(x);
            }
        }

        // ---- intermediate operations ----

        public IntStream filter(IntPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            return Next(Filter(Take(), predicate));
        }

        private static IEnumerable<int> Filter(IEnumerable<int> src, IntPredicate predicate)
        {
            foreach (int x in src)
            {
                if (predicate.test(x))
                {
                    yield return x;
                }
            }
        }

        public Stream mapToObj(IntFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new RefPipeline(Convert(Take(), x => mapper.apply(x)), State);
        }

        public Stream boxed()
        {
            return new RefPipeline(BoxAll(Take()), State);
        }

        internal static IEnumerable<int> Range(int startInclusive, int endExclusive)
        {
            for (int i = startInclusive; i < endExclusive; i++)
            {
                yield return i;
            }
        }

        // Stops at the end value without overflowing past int.MaxValue.
        internal static IEnumerable<int> RangeClosed(int startInclusive, int endInclusive)
        {
            if (startInclusive > endInclusive)
            {
                yield break;
            }
            for (int i = startInclusive; ; i++)
            {
                yield return i;
                if (i == endInclusive)
                {
                    yield break;
                }
            }
        }

        // Sorts all values when the first one is pulled.
        private static IEnumerable<int> Sorted(IEnumerable<int> src)
        {
            int[] all = new List<int>(src).ToArray();
            System.Array.Sort(all);
            foreach (int x in all)
            {
                yield return x;
            }
        }

        public IntStream sequential()
        {
            SetParallel(false);
            return this;
        }

        public IntStream parallel()
        {
            SetParallel(true);
            return this;
        }

        public IntStream unordered()
        {
            return this;
        }

        public IntStream onClose(global::java.lang.Runnable closeHandler)
        {
            AddCloseHandler(closeHandler);
            return this;
        }

        BaseStream BaseStream.sequential() => sequential();

        BaseStream BaseStream.parallel() => parallel();

        BaseStream BaseStream.unordered() => unordered();

        BaseStream BaseStream.onClose(global::java.lang.Runnable closeHandler) => onClose(closeHandler);

        // ---- terminal operations ----

        public void forEach(IntConsumer action)
        {
            FnUtil.requireNonNull(action);
            foreach (int x in Take())
            {
                action.accept(x);
            }
        }

        private global::java.util.OptionalInt Reduce(System.Func<int, int, int> op)
        {
            bool found = false;
            int result = 0;
            foreach (int x in Take())
            {
                if (!found)
                {
                    found = true;
                    result = x;
                }
                else
                {
                    result = op(result, x);
                }
            }
            return found ? global::java.util.OptionalInt.of(result) : global::java.util.OptionalInt.empty();
        }

        // Sum with Java's wrap-around on overflow.
        public int sum()
        {
            int sum = 0;
            foreach (int x in Take())
            {
                unchecked
                {
                    sum += x;
                }
            }
            return sum;
        }

        public global::java.util.OptionalInt min()
        {
            return Reduce(System.Math.Min);
        }

        public bool anyMatch(IntPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (int x in Take())
            {
                if (predicate.test(x))
                {
                    return true;
                }
            }
            return false;
        }

        public global::java.util.OptionalInt findFirst()
        {
            foreach (int x in Take())
            {
                return global::java.util.OptionalInt.of(x);
            }
            return global::java.util.OptionalInt.empty();
        }
    }
}

// Stand-in for java.util.stream.IntStream (Java class library), in IKVM's shape: a lazy, single-use,
// sequential stream of int values, and IntPipeline, its implementation over a .NET sequence.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    public interface IntStream : BaseStream
    {
        IntStream filter(IntPredicate predicate);

        IntStream map(IntUnaryOperator mapper);

        Stream mapToObj(IntFunction mapper);

        Stream boxed();

        IntStream distinct();

        IntStream sorted();

        IntStream peek(IntConsumer action);

        IntStream limit(long maxSize);

        IntStream skip(long n);

        void forEach(IntConsumer action);

        void forEachOrdered(IntConsumer action);

        int[] toArray();

        int reduce(int identity, IntBinaryOperator op);

        global::java.util.OptionalInt reduce(IntBinaryOperator op);

        int sum();

        global::java.util.OptionalInt min();

        global::java.util.OptionalInt max();

        long count();

        global::java.util.OptionalDouble average();

        bool anyMatch(IntPredicate predicate);

        bool allMatch(IntPredicate predicate);

        bool noneMatch(IntPredicate predicate);

        global::java.util.OptionalInt findFirst();

        global::java.util.OptionalInt findAny();

        new IntStream sequential();

        new IntStream parallel();

        new IntStream unordered();

        new IntStream onClose(global::java.lang.Runnable closeHandler);

        LongStream mapToLong(IntToLongFunction mapper);

        DoubleStream mapToDouble(IntToDoubleFunction mapper);

        LongStream asLongStream();

        DoubleStream asDoubleStream();

        // IntStream.range(start, end): start inclusive to end exclusive, step 1.
        static IntStream range(int startInclusive, int endExclusive) => new IntPipeline(IntPipeline.Range(startInclusive, endExclusive));

        // IntStream.rangeClosed(start, end): start to end, both inclusive, step 1.
        static IntStream rangeClosed(int startInclusive, int endInclusive) => new IntPipeline(IntPipeline.RangeClosed(startInclusive, endInclusive));

        // IntStream.empty(): a stream without elements.
        static IntStream empty() => new IntPipeline(System.Array.Empty<int>());

        // IntStream.of(values...): a stream over the array's values (Java varargs).
        static IntStream of(params int[] values) => new IntPipeline(FnUtil.requireNonNull(values));

        // IntStream.concat(a, b): all of a, then all of b; closing it closes both.
        static IntStream concat(IntStream a, IntStream b)
        {
            FnUtil.requireNonNull(a);
            FnUtil.requireNonNull(b);
            IEnumerable<int> first = Pipelines.Elements(a);
            IEnumerable<int> second = Pipelines.Elements(b);
            PipelineState state = new PipelineState(a.isParallel() || b.isParallel());
            state.AddCloseHandler(() => Pipelines.CloseBoth(a, b));
            return new IntPipeline(Pipelines.Concat(first, second), state);
        }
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

        public IntStream map(IntUnaryOperator mapper)
        {
            FnUtil.requireNonNull(mapper);
            return Next(Convert(Take(), x => mapper.applyAsInt(x)));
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

        public LongStream mapToLong(IntToLongFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new LongPipeline(Convert(Take(), x => mapper.applyAsLong(x)), State);
        }

        public DoubleStream mapToDouble(IntToDoubleFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new DoublePipeline(Convert(Take(), x => mapper.applyAsDouble(x)), State);
        }

        public LongStream asLongStream()
        {
            return new LongPipeline(Convert(Take(), x => (long)x), State);
        }

        public DoubleStream asDoubleStream()
        {
            return new DoublePipeline(Convert(Take(), x => (double)x), State);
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

        public IntStream distinct()
        {
            return Next(Distinct(Take()));
        }

        private static IEnumerable<int> Distinct(IEnumerable<int> src)
        {
            HashSet<int> seen = new HashSet<int>();
            foreach (int x in src)
            {
                if (seen.Add(x))
                {
                    yield return x;
                }
            }
        }

        public IntStream sorted()
        {
            return Next(Sorted(Take()));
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

        public IntStream peek(IntConsumer action)
        {
            FnUtil.requireNonNull(action);
            return Next(Peek(Take(), action));
        }

        private static IEnumerable<int> Peek(IEnumerable<int> src, IntConsumer action)
        {
            foreach (int x in src)
            {
                action.accept(x);
                yield return x;
            }
        }

        public IntStream limit(long maxSize)
        {
            CheckSize(maxSize);
            return Next(Limit(Take(), maxSize));
        }

        public IntStream skip(long n)
        {
            CheckSize(n);
            return Next(Skip(Take(), n));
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

        public void forEachOrdered(IntConsumer action)
        {
            forEach(action);
        }

        public int[] toArray()
        {
            return new List<int>(Take()).ToArray();
        }

        public int reduce(int identity, IntBinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            int result = identity;
            foreach (int x in Take())
            {
                result = op.applyAsInt(result, x);
            }
            return result;
        }

        public global::java.util.OptionalInt reduce(IntBinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            return Reduce((a, b) => op.applyAsInt(a, b));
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

        public global::java.util.OptionalInt max()
        {
            return Reduce(System.Math.Max);
        }

        public long count()
        {
            long n = 0;
            foreach (int x in Take())
            {
                n++;
            }
            return n;
        }

        // Arithmetic mean (sum kept as long); empty for an empty stream.
        public global::java.util.OptionalDouble average()
        {
            long sum = 0;
            long count = 0;
            foreach (int x in Take())
            {
                unchecked
                {
                    sum += x;
                }
                count++;
            }
            return count == 0 ? global::java.util.OptionalDouble.empty() : global::java.util.OptionalDouble.of((double)sum / count);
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

        public bool allMatch(IntPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (int x in Take())
            {
                if (!predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        public bool noneMatch(IntPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (int x in Take())
            {
                if (predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        public global::java.util.OptionalInt findFirst()
        {
            foreach (int x in Take())
            {
                return global::java.util.OptionalInt.of(x);
            }
            return global::java.util.OptionalInt.empty();
        }

        public global::java.util.OptionalInt findAny()
        {
            return findFirst();
        }
    }
}

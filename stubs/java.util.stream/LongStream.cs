// Stand-in for java.util.stream.LongStream (Java class library), in IKVM's shape: a lazy, single-use,
// sequential stream of long values, and LongPipeline, its implementation over a .NET sequence.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    public interface LongStream : BaseStream
    {
        LongStream filter(LongPredicate predicate);

        LongStream map(LongUnaryOperator mapper);

        Stream mapToObj(LongFunction mapper);

        Stream boxed();

        LongStream distinct();

        LongStream sorted();

        LongStream peek(LongConsumer action);

        LongStream limit(long maxSize);

        LongStream skip(long n);

        void forEach(LongConsumer action);

        void forEachOrdered(LongConsumer action);

        long[] toArray();

        long reduce(long identity, LongBinaryOperator op);

        global::java.util.OptionalLong reduce(LongBinaryOperator op);

        long sum();

        global::java.util.OptionalLong min();

        global::java.util.OptionalLong max();

        long count();

        global::java.util.OptionalDouble average();

        bool anyMatch(LongPredicate predicate);

        bool allMatch(LongPredicate predicate);

        bool noneMatch(LongPredicate predicate);

        global::java.util.OptionalLong findFirst();

        global::java.util.OptionalLong findAny();

        new LongStream sequential();

        new LongStream parallel();

        new LongStream unordered();

        new LongStream onClose(global::java.lang.Runnable closeHandler);

        IntStream mapToInt(LongToIntFunction mapper);

        DoubleStream mapToDouble(LongToDoubleFunction mapper);

        DoubleStream asDoubleStream();

        // LongStream.range(start, end): start inclusive to end exclusive, step 1.
        static LongStream range(long startInclusive, long endExclusive) => new LongPipeline(LongPipeline.Range(startInclusive, endExclusive));

        // LongStream.rangeClosed(start, end): start to end, both inclusive, step 1.
        static LongStream rangeClosed(long startInclusive, long endInclusive) => new LongPipeline(LongPipeline.RangeClosed(startInclusive, endInclusive));

        // LongStream.empty(): a stream without elements.
        static LongStream empty() => new LongPipeline(System.Array.Empty<long>());

        // LongStream.of(values...): a stream over the array's values (Java varargs).
        static LongStream of(params long[] values) => new LongPipeline(FnUtil.requireNonNull(values));

        // LongStream.concat(a, b): all of a, then all of b; closing it closes both.
        static LongStream concat(LongStream a, LongStream b)
        {
            FnUtil.requireNonNull(a);
            FnUtil.requireNonNull(b);
            IEnumerable<long> first = Pipelines.Elements(a);
            IEnumerable<long> second = Pipelines.Elements(b);
            PipelineState state = new PipelineState(a.isParallel() || b.isParallel());
            state.AddCloseHandler(() => Pipelines.CloseBoth(a, b));
            return new LongPipeline(Pipelines.Concat(first, second), state);
        }
    }

    internal sealed class LongPipeline : Pipeline<long>, LongStream
    {
        internal LongPipeline(IEnumerable<long> source, PipelineState state = null) : base(source, state)
        {
        }

        protected override object Box(long value)
        {
            return global::java.lang.Long.valueOf(value);
        }

        private LongStream Next(IEnumerable<long> elements)
        {
            return new LongPipeline(elements, State);
        }

        private static IEnumerable<R> Convert<R>(IEnumerable<long> src, System.Func<long, R> f)
        {
            foreach (long x in src)
            {
                yield return f(x);
            }
        }

        // ---- intermediate operations ----

        public LongStream filter(LongPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            return Next(Filter(Take(), predicate));
        }

        private static IEnumerable<long> Filter(IEnumerable<long> src, LongPredicate predicate)
        {
            foreach (long x in src)
            {
                if (predicate.test(x))
                {
                    yield return x;
                }
            }
        }

        public LongStream map(LongUnaryOperator mapper)
        {
            FnUtil.requireNonNull(mapper);
            return Next(Convert(Take(), x => mapper.applyAsLong(x)));
        }

        public Stream mapToObj(LongFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new RefPipeline(Convert(Take(), x => mapper.apply(x)), State);
        }

        public Stream boxed()
        {
            return new RefPipeline(BoxAll(Take()), State);
        }

        public IntStream mapToInt(LongToIntFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new IntPipeline(Convert(Take(), x => mapper.applyAsInt(x)), State);
        }

        public DoubleStream mapToDouble(LongToDoubleFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new DoublePipeline(Convert(Take(), x => mapper.applyAsDouble(x)), State);
        }

        public DoubleStream asDoubleStream()
        {
            return new DoublePipeline(Convert(Take(), x => (double)x), State);
        }

        internal static IEnumerable<long> Range(long startInclusive, long endExclusive)
        {
            for (long i = startInclusive; i < endExclusive; i++)
            {
                yield return i;
            }
        }

        // Stops at the end value without overflowing past long.MaxValue.
        internal static IEnumerable<long> RangeClosed(long startInclusive, long endInclusive)
        {
            if (startInclusive > endInclusive)
            {
                yield break;
            }
            for (long i = startInclusive; ; i++)
            {
                yield return i;
                if (i == endInclusive)
                {
                    yield break;
                }
            }
        }

        public LongStream distinct()
        {
            return Next(Distinct(Take()));
        }

        private static IEnumerable<long> Distinct(IEnumerable<long> src)
        {
            HashSet<long> seen = new HashSet<long>();
            foreach (long x in src)
            {
                if (seen.Add(x))
                {
                    yield return x;
                }
            }
        }

        public LongStream sorted()
        {
            return Next(Sorted(Take()));
        }

        // Sorts all values when the first one is pulled.
        private static IEnumerable<long> Sorted(IEnumerable<long> src)
        {
            long[] all = new List<long>(src).ToArray();
            System.Array.Sort(all);
            foreach (long x in all)
            {
                yield return x;
            }
        }

        public LongStream peek(LongConsumer action)
        {
            FnUtil.requireNonNull(action);
            return Next(Peek(Take(), action));
        }

        private static IEnumerable<long> Peek(IEnumerable<long> src, LongConsumer action)
        {
            foreach (long x in src)
            {
                action.accept(x);
                yield return x;
            }
        }

        public LongStream limit(long maxSize)
        {
            CheckSize(maxSize);
            return Next(Limit(Take(), maxSize));
        }

        public LongStream skip(long n)
        {
            CheckSize(n);
            return Next(Skip(Take(), n));
        }

        public LongStream sequential()
        {
            SetParallel(false);
            return this;
        }

        public LongStream parallel()
        {
            SetParallel(true);
            return this;
        }

        public LongStream unordered()
        {
            return this;
        }

        public LongStream onClose(global::java.lang.Runnable closeHandler)
        {
            AddCloseHandler(closeHandler);
            return this;
        }

        BaseStream BaseStream.sequential() => sequential();

        BaseStream BaseStream.parallel() => parallel();

        BaseStream BaseStream.unordered() => unordered();

        BaseStream BaseStream.onClose(global::java.lang.Runnable closeHandler) => onClose(closeHandler);

        // ---- terminal operations ----

        public void forEach(LongConsumer action)
        {
            FnUtil.requireNonNull(action);
            foreach (long x in Take())
            {
                action.accept(x);
            }
        }

        public void forEachOrdered(LongConsumer action)
        {
            forEach(action);
        }

        public long[] toArray()
        {
            return new List<long>(Take()).ToArray();
        }

        public long reduce(long identity, LongBinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            long result = identity;
            foreach (long x in Take())
            {
                result = op.applyAsLong(result, x);
            }
            return result;
        }

        public global::java.util.OptionalLong reduce(LongBinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            return Reduce((a, b) => op.applyAsLong(a, b));
        }

        private global::java.util.OptionalLong Reduce(System.Func<long, long, long> op)
        {
            bool found = false;
            long result = 0;
            foreach (long x in Take())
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
            return found ? global::java.util.OptionalLong.of(result) : global::java.util.OptionalLong.empty();
        }

        // Sum with Java's wrap-around on overflow.
        public long sum()
        {
            long sum = 0;
            foreach (long x in Take())
            {
                unchecked
                {
                    sum += x;
                }
            }
            return sum;
        }

        public global::java.util.OptionalLong min()
        {
            return Reduce(System.Math.Min);
        }

        public global::java.util.OptionalLong max()
        {
            return Reduce(System.Math.Max);
        }

        public long count()
        {
            long n = 0;
            foreach (long x in Take())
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
            foreach (long x in Take())
            {
                unchecked
                {
                    sum += x;
                }
                count++;
            }
            return count == 0 ? global::java.util.OptionalDouble.empty() : global::java.util.OptionalDouble.of((double)sum / count);
        }

        public bool anyMatch(LongPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (long x in Take())
            {
                if (predicate.test(x))
                {
                    return true;
                }
            }
            return false;
        }

        public bool allMatch(LongPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (long x in Take())
            {
                if (!predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        public bool noneMatch(LongPredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (long x in Take())
            {
                if (predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        public global::java.util.OptionalLong findFirst()
        {
            foreach (long x in Take())
            {
                return global::java.util.OptionalLong.of(x);
            }
            return global::java.util.OptionalLong.empty();
        }

        public global::java.util.OptionalLong findAny()
        {
            return findFirst();
        }
    }
}

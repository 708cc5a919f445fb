// Stand-in for java.util.stream.DoubleStream (Java class library), in IKVM's shape: a lazy, single-use,
// sequential stream of double values, and DoublePipeline, its implementation over a .NET sequence.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    public interface DoubleStream : BaseStream
    {
        DoubleStream filter(DoublePredicate predicate);

        DoubleStream map(DoubleUnaryOperator mapper);

        Stream mapToObj(DoubleFunction mapper);

        Stream boxed();

        DoubleStream distinct();

        DoubleStream sorted();

        DoubleStream peek(DoubleConsumer action);

        DoubleStream limit(long maxSize);

        DoubleStream skip(long n);

        void forEach(DoubleConsumer action);

        void forEachOrdered(DoubleConsumer action);

        double[] toArray();

        double reduce(double identity, DoubleBinaryOperator op);

        global::java.util.OptionalDouble reduce(DoubleBinaryOperator op);

        double sum();

        global::java.util.OptionalDouble min();

        global::java.util.OptionalDouble max();

        long count();

        global::java.util.OptionalDouble average();

        bool anyMatch(DoublePredicate predicate);

        bool allMatch(DoublePredicate predicate);

        bool noneMatch(DoublePredicate predicate);

        global::java.util.OptionalDouble findFirst();

        global::java.util.OptionalDouble findAny();

        new DoubleStream sequential();

        new DoubleStream parallel();

        new DoubleStream unordered();

        new DoubleStream onClose(global::java.lang.Runnable closeHandler);

        IntStream mapToInt(DoubleToIntFunction mapper);

        LongStream mapToLong(DoubleToLongFunction mapper);

        // DoubleStream.empty(): a stream without elements.
        static DoubleStream empty() => new DoublePipeline(System.Array.Empty<double>());

        // DoubleStream.of(values...): a stream over the array's values (Java varargs).
        static DoubleStream of(params double[] values) => new DoublePipeline(FnUtil.requireNonNull(values));

        // DoubleStream.concat(a, b): all of a, then all of b; closing it closes both.
        static DoubleStream concat(DoubleStream a, DoubleStream b)
        {
            FnUtil.requireNonNull(a);
            FnUtil.requireNonNull(b);
            IEnumerable<double> first = Pipelines.Elements(a);
            IEnumerable<double> second = Pipelines.Elements(b);
            PipelineState state = new PipelineState(a.isParallel() || b.isParallel());
            state.AddCloseHandler(() => Pipelines.CloseBoth(a, b));
            return new DoublePipeline(Pipelines.Concat(first, second), state);
        }
    }

    internal sealed class DoublePipeline : Pipeline<double>, DoubleStream
    {
        internal DoublePipeline(IEnumerable<double> source, PipelineState state = null) : base(source, state)
        {
        }

        protected override object Box(double value)
        {
            return global::java.lang.Double.valueOf(value);
        }

        private DoubleStream Next(IEnumerable<double> elements)
        {
            return new DoublePipeline(elements, State);
        }

        private static IEnumerable<R> Convert<R>(IEnumerable<double> src, System.Func<double, R> f)
        {
            foreach (double x in src)
            {
                yield return f(x);
            }
        }

        // ---- intermediate operations ----

        public DoubleStream filter(DoublePredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            return Next(Filter(Take(), predicate));
        }

        private static IEnumerable<double> Filter(IEnumerable<double> src, DoublePredicate predicate)
        {
            foreach (double x in src)
            {
                if (predicate.test(x))
                {
                    yield return x;
                }
            }
        }

        public DoubleStream map(DoubleUnaryOperator mapper)
        {
            FnUtil.requireNonNull(mapper);
            return Next(Convert(Take(), x => mapper.applyAsDouble(x)));
        }

        public Stream mapToObj(DoubleFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new RefPipeline(Convert(Take(), x => mapper.apply(x)), State);
        }

        public Stream boxed()
        {
            return new RefPipeline(BoxAll(Take()), State);
        }

        public IntStream mapToInt(DoubleToIntFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new IntPipeline(Convert(Take(), x => mapper.applyAsInt(x)), State);
        }

        public LongStream mapToLong(DoubleToLongFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new LongPipeline(Convert(Take(), x => mapper.applyAsLong(x)), State);
        }

        public DoubleStream distinct()
        {
            return Next(Distinct(Take()));
        }

        private static IEnumerable<double> Distinct(IEnumerable<double> src)
        {
            HashSet<long> seen = new HashSet<long>();
            foreach (double x in src)
            {
                if (seen.Add(Pipelines.DoubleBits(x)))
                {
                    yield return x;
                }
            }
        }

        public DoubleStream sorted()
        {
            return Next(Sorted(Take()));
        }

        // Sorts all values when the first one is pulled.
        private static IEnumerable<double> Sorted(IEnumerable<double> src)
        {
            double[] all = new List<double>(src).ToArray();
            System.Array.Sort(all, Pipelines.CompareDouble);
            foreach (double x in all)
            {
                yield return x;
            }
        }

        public DoubleStream peek(DoubleConsumer action)
        {
            FnUtil.requireNonNull(action);
            return Next(Peek(Take(), action));
        }

        private static IEnumerable<double> Peek(IEnumerable<double> src, DoubleConsumer action)
        {
            foreach (double x in src)
            {
                action.accept(x);
                yield return x;
            }
        }

        public DoubleStream limit(long maxSize)
        {
            CheckSize(maxSize);
            return Next(Limit(Take(), maxSize));
        }

        public DoubleStream skip(long n)
        {
            CheckSize(n);
            return Next(Skip(Take(), n));
        }

        public DoubleStream sequential()
        {
            SetParallel(false);
            return this;
        }

        public DoubleStream parallel()
        {
            SetParallel(true);
            return this;
        }

        public DoubleStream unordered()
        {
            return this;
        }

        public DoubleStream onClose(global::java.lang.Runnable closeHandler)
        {
            AddCloseHandler(closeHandler);
            return this;
        }

        BaseStream BaseStream.sequential() => sequential();

        BaseStream BaseStream.parallel() => parallel();

        BaseStream BaseStream.unordered() => unordered();

        BaseStream BaseStream.onClose(global::java.lang.Runnable closeHandler) => onClose(closeHandler);

        // ---- terminal operations ----

        public void forEach(DoubleConsumer action)
        {
            FnUtil.requireNonNull(action);
            foreach (double x in Take())
            {
                action.accept(x);
            }
        }

        public void forEachOrdered(DoubleConsumer action)
        {
            forEach(action);
        }

        public double[] toArray()
        {
            return new List<double>(Take()).ToArray();
        }

        public double reduce(double identity, DoubleBinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            double result = identity;
            foreach (double x in Take())
            {
                result = op.applyAsDouble(result, x);
            }
            return result;
        }

        public global::java.util.OptionalDouble reduce(DoubleBinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            return Reduce((a, b) => op.applyAsDouble(a, b));
        }

        private global::java.util.OptionalDouble Reduce(System.Func<double, double, double> op)
        {
            bool found = false;
            double result = 0;
            foreach (double x in Take())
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
            return found ? global::java.util.OptionalDouble.of(result) : global::java.util.OptionalDouble.empty();
        }

        // Compensated (Kahan) sum; NaN or infinite inputs give the plain sum.
        public double sum()
        {
            DoubleSum sum = new DoubleSum();
            foreach (double x in Take())
            {
                sum.Add(x);
            }
            return sum.Result;
        }
        // Math.min/Math.max semantics: NaN wins, -0.0 is below 0.0.
        public global::java.util.OptionalDouble min()
        {
            return Reduce(Pipelines.JavaMin);
        }

        public global::java.util.OptionalDouble max()
        {
            return Reduce(Pipelines.JavaMax);
        }

        public long count()
        {
            long n = 0;
            foreach (double x in Take())
            {
                n++;
            }
            return n;
        }

        // Compensated sum divided by the count; empty for an empty stream.
        public global::java.util.OptionalDouble average()
        {
            DoubleSum sum = new DoubleSum();
            foreach (double x in Take())
            {
                sum.Add(x);
            }
            return sum.Count == 0 ? global::java.util.OptionalDouble.empty() : global::java.util.OptionalDouble.of(sum.Result / sum.Count);
        }

        public bool anyMatch(DoublePredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (double x in Take())
            {
                if (predicate.test(x))
                {
                    return true;
                }
            }
            return false;
        }

        public bool allMatch(DoublePredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (double x in Take())
            {
                if (!predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        public bool noneMatch(DoublePredicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (double x in Take())
            {
                if (predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        public global::java.util.OptionalDouble findFirst()
        {
            foreach (double x in Take())
            {
                return global::java.util.OptionalDouble.of(x);
            }
            return global::java.util.OptionalDouble.empty();
        }

        public global::java.util.OptionalDouble findAny()
        {
            return findFirst();
        }
    }
}

// Stand-in helper for java.util.stream.Stream (Java class library): the sequential, lazy,
// single-use implementation of the Stream interface over a .NET sequence of objects. Intermediate
// operations only link stages; elements flow one at a time when a terminal operation pulls them,
// so short-circuiting (limit, findFirst, anyMatch) stops the source early, as in Java.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    internal sealed class RefPipeline : Pipeline<object>, Stream
    {
        internal RefPipeline(IEnumerable<object> source, PipelineState state = null) : base(source, state)
        {
        }

        protected override object Box(object value)
        {
            return value;
        }

        private Stream Next(IEnumerable<object> elements)
        {
            return new RefPipeline(elements, State);
        }

        // ---- intermediate operations ----

        public Stream filter(Predicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            return Next(Filter(Take(), predicate));
        }

        private static IEnumerable<object> Filter(IEnumerable<object> src, Predicate predicate)
        {
            foreach (object x in src)
            {
                if (predicate.test(x))
                {
                    yield return x;
                }
            }
        }

        public Stream map(Function mapper)
        {
            FnUtil.requireNonNull(mapper);
            return Next(Map(Take(), mapper));
        }

        private static IEnumerable<object> Map(IEnumerable<object> src, Function mapper)
        {
            foreach (object x in src)
            {
                yield return mapper.apply(x);
            }
        }

        public IntStream mapToInt(ToIntFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new IntPipeline(MapToInt(Take(), mapper), State);
        }

        private static IEnumerable<int> MapToInt(IEnumerable<object> src, ToIntFunction mapper)
        {
            foreach (object x in src)
            {
                yield return mapper.applyAsInt(x);
            }
        }

        public LongStream mapToLong(ToLongFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new LongPipeline(MapToLong(Take(), mapper), State);
        }

        private static IEnumerable<long> MapToLong(IEnumerable<object> src, ToLongFunction mapper)
        {
            foreach (object x in src)
            {
                yield return mapper.applyAsLong(x);
            }
        }

        public DoubleStream mapToDouble(ToDoubleFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new DoublePipeline(MapToDouble(Take(), mapper), State);
        }

        private static IEnumerable<double> MapToDouble(IEnumerable<object> src, ToDoubleFunction mapper)
        {
            foreach (object x in src)
            {
                yield return mapper.applyAsDouble(x);
            }
        }

        public Stream flatMap(Function mapper)
        {
            FnUtil.requireNonNull(mapper);
            return Next(FlatMap(Take(), mapper));
        }

        // Each mapped stream is consumed in turn and closed afterwards (also when the consumer
        // stops early); a null result counts as an empty stream.
        private static IEnumerable<object> FlatMap(IEnumerable<object> src, Function mapper)
        {
            foreach (object x in src)
            {
                Stream inner = (Stream)mapper.apply(x);
                if (inner == null)
                {
                    continue;
                }
                try
                {
                    foreach (object y in Pipelines.Elements(inner))
                    {
                        yield return y;
                    }
                }
                finally
                {
                    inner.close();
                }
            }
        }

        // Keeps the first of equal elements (Java equals/hashCode, bridged to Equals/GetHashCode).
        public Stream distinct()
        {
            return Next(Distinct(Take()));
        }

        private static IEnumerable<object> Distinct(IEnumerable<object> src)
        {
            HashSet<object> seen = new HashSet<object>();
            foreach (object x in src)
            {
                if (seen.Add(x))
                {
                    yield return x;
                }
            }
        }

        public Stream sorted(global::java.util.Comparator comparator)
        {
            // A null comparator falls back to natural order in this stub, unlike Java, where
            // Stream.sorted(comparator) throws NullPointerException when the comparator is null.
            return Next(Sorted(Take(), comparator ?? global::java.util.Comparator.naturalOrder()));
        }

        // Stable sort of all elements, done when the first element is pulled.
        private static IEnumerable<object> Sorted(IEnumerable<object> src, global::java.util.Comparator comparator)
        {
            object[] all = new List<object>(src).ToArray();
            global::java.util.Arrays.sort(all, comparator);
            foreach (object x in all)
            {
                yield return x;
            }
        }

        public Stream limit(long maxSize)
        {
            CheckSize(maxSize);
            return Next(Limit(Take(), maxSize));
        }

        public Stream skip(long n)
        {
            CheckSize(n);
            return Next(Skip(Take(), n));
        }

        public Stream sequential()
        {
            SetParallel(false);
            return this;
        }

        public Stream parallel()
        {
            SetParallel(true);
            return this;
        }

        public Stream unordered()
        {
            return this;
        }

        public Stream onClose(global::java.lang.Runnable closeHandler)
        {
            AddCloseHandler(closeHandler);
            return this;
        }

        BaseStream BaseStream.sequential() => sequential();

        BaseStream BaseStream.parallel() => parallel();

        BaseStream BaseStream.unordered() => unordered();

        BaseStream BaseStream.onClose(global::java.lang.Runnable closeHandler) => onClose(closeHandler);

        // ---- terminal operations ----

        public void forEach(Consumer action)
        {
            FnUtil.requireNonNull(action);
            foreach (object x in Take())
            {
                action.accept(x);
            }
        }

        // The generator makes an array of the element count (e.g. String[]::new); elements are
        // stored into it.
        public object[] toArray(IntFunction generator)
        {
            FnUtil.requireNonNull(generator);
            List<object> all = new List<object>(Take());
            object[] array = (object[])generator.apply(all.Count);
            if (array.Length < all.Count)
            {
                throw new global::java.lang.IllegalStateException("Begin size " + all.Count + " is not equal to fixed size " + array.Length);
            }
            all.CopyTo(array, 0);
            return array;
        }

        public global::java.util.Optional reduce(BinaryOperator accumulator)
        {
            FnUtil.requireNonNull(accumulator);
            bool found = false;
            object result = null;
            foreach (object x in Take())
            {
                if (!found)
                {
                    found = true;
                    result = x;
                }
                else
                {
                    result = accumulator.apply(result, x);
                }
            }
            return found ? global::java.util.Optional.of(result) : global::java.util.Optional.empty();
        }

        public object collect(Collector collector)
        {
            CollectorImpl c = CollectorImpl.From(collector);
            IEnumerable<object> src = Take();
            object container = c.Supply();
            foreach (object x in src)
            {
                c.Accumulate(container, x);
            }
            return c.FinishValue(container);
        }

        public global::java.util.Optional min(global::java.util.Comparator comparator)
        {
            FnUtil.requireNonNull(comparator);
            return reduce(BinaryOperator.minBy(comparator));
        }

        public global::java.util.Optional max(global::java.util.Comparator comparator)
        {
            FnUtil.requireNonNull(comparator);
            return reduce(BinaryOperator.maxBy(comparator));
        }

        public long count()
        {
            long n = 0;
            foreach (object x in Take())
            {
                n++;
            }
            return n;
        }

        public bool anyMatch(Predicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (object x in Take())
            {
                if (predicate.test(x))
                {
                    return true;
                }
            }
            return false;
        }

        public bool allMatch(Predicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (object x in Take())
            {
                if (!predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        public bool noneMatch(Predicate predicate)
        {
            FnUtil.requireNonNull(predicate);
            foreach (object x in Take())
            {
                if (predicate.test(x))
                {
                    return false;
                }
            }
            return true;
        }

        // The first element; NullPointerException when that element is null (Optional.of).
        public global::java.util.Optional findFirst()
        {
            foreach (object x in Take())
            {
                return global::java.util.Optional.of(x);
            }
            return global::java.util.Optional.empty();
        }

        public global::java.util.Optional findAny()
        {
            return findFirst();
        }
    }
}

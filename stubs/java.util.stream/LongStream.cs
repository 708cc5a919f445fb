// Stand-in for java.util.stream.LongStream (Java class library), in IKVM's shape: a lazy, single-use,
// sequential stream of long values, and LongPipeline, its implementation over a .NET sequence.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    public interface LongStream : BaseStream
    {
        long sum();

        global::java.util.OptionalLong min();

        // LongStream.empty(): a stream without elements.
        static LongStream empty() => new LongPipeline(System.Array.Empty<long>());

        // LongStream.of(values...): a stream over the array's values (Java varargs).
        static LongStream of(params long[] values) => new LongPipeline(FnUtil.requireNonNull(values));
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

        // ---- intermediate operations ----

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
    }
}

// Stand-in helper for java.util.stream (no public Java counterpart): the shared machinery of the
// stream stand-ins. A stream stage wraps a lazily enumerated .NET sequence; every intermediate or
// terminal operation links the stage once (a second use throws IllegalStateException, as Java's
// streams do); all stages of one pipeline share a PipelineState holding the close handlers.
using System;
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    internal sealed class PipelineState
    {
        internal bool Parallel;
        internal bool Closed;
        private List<Action> handlers;

        internal PipelineState(bool parallel)
        {
            Parallel = parallel;
        }

        internal void AddCloseHandler(Action handler)
        {
            if (handlers == null)
            {
                handlers = new List<Action>();
            }
            handlers.Add(handler);
        }

        // Runs every close handler once, in registration order, even when one throws; the first
        // exception is rethrown with the later ones added to it as suppressed.
        internal void Close()
        {
            if (Closed)
            {
                return;
            }
            Closed = true;
            List<Action> toRun = handlers;
            handlers = null;
            if (toRun == null)
            {
                return;
            }
            Exception first = null;
            foreach (Action handler in toRun)
            {
                try
                {
                    handler();
                }
                catch (Exception e)
                {
                    if (first == null)
                    {
                        first = e;
                    }
                    else if (!ReferenceEquals(first, e))
                    {
                        global::java.lang.Throwable.instancehelper_addSuppressed(first, e);
                    }
                }
            }
            if (first != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(first).Throw();
            }
        }
    }

    internal abstract class Pipeline<T>
    {
        internal readonly PipelineState State;
        private readonly IEnumerable<T> source;
        private bool linked;

        protected Pipeline(IEnumerable<T> source, PipelineState state)
        {
            this.source = source;
            State = state ?? new PipelineState(false);
        }

        internal void CheckUsable()
        {
            if (linked || State.Closed)
            {
                throw new global::java.lang.IllegalStateException("stream has already been operated upon or closed");
            }
        }

        // Links this stage (to a next stage or a terminal operation) and hands over its elements.
        internal IEnumerable<T> Take()
        {
            CheckUsable();
            linked = true;
            return source;
        }

        protected abstract object Box(T value);

        public bool isParallel()
        {
            return State.Parallel;
        }

        public void close()
        {
            State.Close();
        }

        public global::java.util.Iterator iterator()
        {
            return new EnumeratorIterator(BoxAll(Take()).GetEnumerator());
        }

        public global::java.util.Spliterator spliterator()
        {
            return global::java.util.Spliterators.spliteratorUnknownSize(iterator(), global::java.util.Spliterator.ORDERED);
        }

        // Only flags the pipeline (execution stays sequential); like Java, no check for reuse here.
        protected void SetParallel(bool parallel)
        {
            State.Parallel = parallel;
        }

        protected void AddCloseHandler(global::java.lang.Runnable closeHandler)
        {
            FnUtil.requireNonNull(closeHandler);
            CheckUsable();
            State.AddCloseHandler(() => closeHandler.run());
        }

        internal IEnumerable<object> BoxAll(IEnumerable<T> values)
        {
            foreach (T value in values)
            {
                yield return Box(value);
            }
        }

        protected static IEnumerable<T> Limit(IEnumerable<T> src, long maxSize)
        {
            if (maxSize == 0)
            {
                yield break;
            }
            long taken = 0;
            foreach (T x in src)
            {
                yield return x;
                if (++taken >= maxSize)
                {
                    yield break;
                }
            }
        }

        protected static IEnumerable<T> Skip(IEnumerable<T> src, long n)
        {
            long skipped = 0;
            foreach (T x in src)
            {
                if (skipped < n)
                {
                    skipped++;
                    continue;
                }
                yield return x;
            }
        }

        protected static long CheckSize(long n)
        {
            if (n < 0)
            {
                throw new global::java.lang.IllegalArgumentException(n.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            return n;
        }
    }

    // java.util.Iterator over a .NET enumerator (BaseStream.iterator()).
    internal sealed class EnumeratorIterator : global::java.util.Iterator
    {
        private readonly IEnumerator<object> e;
        private bool ready;
        private bool done;

        internal EnumeratorIterator(IEnumerator<object> e)
        {
            this.e = e;
        }

        public bool hasNext()
        {
            if (!ready && !done)
            {
                if (e.MoveNext())
                {
                    ready = true;
                }
                else
                {
                    done = true;
                    e.Dispose();
                }
            }
            return ready;
        }

        public object next()
        {
            if (!hasNext())
            {
                throw new global::java.util.NoSuchElementException();
            }
            ready = false;
            return e.Current;
        }
    }

    internal static class Pipelines
    {
        internal static IEnumerable<object> Iterate(object[] values)
        {
            foreach (object x in values)
            {
                yield return x;
            }
        }

        internal static IEnumerable<object> Generate(Supplier s)
        {
            while (true)
            {
                yield return s.get();
            }
        }

        internal static IEnumerable<T> Concat<T>(IEnumerable<T> first, IEnumerable<T> second)
        {
            foreach (T x in first)
            {
                yield return x;
            }
            foreach (T x in second)
            {
                yield return x;
            }
        }

        internal static IEnumerable<object> FromIterator(global::java.util.Iterator it)
        {
            while (it.hasNext())
            {
                yield return it.next();
            }
        }

        // Pulls a spliterator one element at a time through tryAdvance.
        internal static IEnumerable<object> FromSpliterator(global::java.util.Spliterator spliterator)
        {
            Holder holder = new Holder();
            while (spliterator.tryAdvance(holder))
            {
                object value = holder.Value;
                holder.Value = null;
                yield return value;
            }
        }

        private sealed class Holder : Consumer
        {
            internal object Value;

            public void accept(object t)
            {
                Value = t;
            }
        }

        // Links a stream of any implementation and returns its elements.
        internal static IEnumerable<object> Elements(Stream s)
        {
            if (s is RefPipeline rp)
            {
                return rp.Take();
            }
            return FromIterator(s.iterator());
        }

        // Closes a, then b, even when closing a throws (Stream.concat's close handler).
        internal static void CloseBoth(BaseStream a, BaseStream b)
        {
            try
            {
                a.close();
            }
            catch (Exception e1)
            {
                try
                {
                    b.close();
                }
                catch (Exception e2)
                {
                    if (!ReferenceEquals(e1, e2))
                    {
                        global::java.lang.Throwable.instancehelper_addSuppressed(e1, e2);
                    }
                }
                throw;
            }
            b.close();
        }

        // Java's Double.compare order: -0.0 before 0.0, NaN after everything, NaN equal to NaN.
        internal static int CompareDouble(double a, double b)
        {
            if (a < b)
            {
                return -1;
            }
            if (a > b)
            {
                return 1;
            }
            long x = DoubleBits(a);
            long y = DoubleBits(b);
            return x == y ? 0 : (x < y ? -1 : 1);
        }

        // Double.doubleToLongBits: the bit pattern, every NaN folded to the canonical one.
        internal static long DoubleBits(double d)
        {
            return double.IsNaN(d) ? 0x7ff8000000000000L : BitConverter.DoubleToInt64Bits(d);
        }

        // Math.min/Math.max on doubles: NaN if either is NaN, -0.0 below 0.0.
        internal static double JavaMin(double a, double b)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return double.NaN;
            }
            if (a == 0.0 && b == 0.0)
            {
                return BitConverter.DoubleToInt64Bits(a) < 0 ? a : b;
            }
            return a <= b ? a : b;
        }

        internal static double JavaMax(double a, double b)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return double.NaN;
            }
            if (a == 0.0 && b == 0.0)
            {
                return BitConverter.DoubleToInt64Bits(a) < 0 ? b : a;
            }
            return a >= b ? a : b;
        }
    }

    // Kahan (compensated) summation of doubles, as DoubleStream.sum/average and the summingDouble/
    // averagingDouble collectors document; an infinite or NaN plain sum is returned as such.
    internal sealed class DoubleSum
    {
        private double sum;
        private double compensation;
        private double simpleSum;
        internal long Count;

        internal void Add(double value)
        {
            Count++;
            simpleSum += value;
            double y = value - compensation;
            double t = sum + y;
            compensation = (t - sum) - y;
            sum = t;
        }

        internal double Result
        {
            get
            {
                if (double.IsNaN(sum) || double.IsInfinity(sum) || double.IsNaN(simpleSum) || double.IsInfinity(simpleSum))
                {
                    return simpleSum;
                }
                return sum;
            }
        }
    }
}

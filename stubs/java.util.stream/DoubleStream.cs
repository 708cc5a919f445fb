// Stand-in for java.util.stream.DoubleStream (Java class library), in IKVM's shape: a lazy, single-use,
// sequential stream of double values, and DoublePipeline, its implementation over a .NET sequence.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    public interface DoubleStream : BaseStream
    {
        double[] toArray();

        global::java.util.OptionalDouble reduce(DoubleBinaryOperator op);

        double sum();

        global::java.util.OptionalDouble min();

        global::java.util.OptionalDouble max();

        global::java.util.OptionalDouble average();

        bool anyMatch(DoublePredicate predicate);

        // DoubleStream.empty(): a stream without elements.
        static DoubleStream empty() => new DoublePipeline(System.Array.Empty<double>());

        // DoubleStream.of(values...): a stream over the array's values (Java varargs).
        static DoubleStream of(params double[] values) => new DoublePipeline(FnUtil.requireNonNull(values));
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

        // ---- intermediate operations ----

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

        public double[] toArray()
        {
            return new List<double>(Take()).ToArray();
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
    }
}

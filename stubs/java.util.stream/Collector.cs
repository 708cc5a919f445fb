// Stand-in for java.util.stream.Collector (Java class library), in IKVM's erased shape: the four
// functions of a mutable reduction (supplier, accumulator, combiner, finisher).
using java.util.function;

namespace java.util.stream
{
    public interface Collector
    {
        Supplier supplier();

        BiConsumer accumulator();

        BinaryOperator combiner();

        Function finisher();

        // Collector.of(supplier, accumulator, combiner): a collector whose finisher is the identity.
        static Collector of(Supplier supplier, BiConsumer accumulator, BinaryOperator combiner)
        {
            FnUtil.requireNonNull(supplier);
            FnUtil.requireNonNull(accumulator);
            FnUtil.requireNonNull(combiner);
            return new CollectorImpl(() => supplier.get(), (a, t) => accumulator.accept(a, t), (a, b) => combiner.apply(a, b), null);
        }

        // Collector.of(supplier, accumulator, combiner, finisher).
        static Collector of(Supplier supplier, BiConsumer accumulator, BinaryOperator combiner, Function finisher)
        {
            FnUtil.requireNonNull(supplier);
            FnUtil.requireNonNull(accumulator);
            FnUtil.requireNonNull(combiner);
            FnUtil.requireNonNull(finisher);
            return new CollectorImpl(() => supplier.get(), (a, t) => accumulator.accept(a, t), (a, b) => combiner.apply(a, b), r => finisher.apply(r));
        }
    }

    // Delegate-backed Collector used by Collectors and Collector.of; a null finisher means identity.
    internal sealed class CollectorImpl : Collector
    {
        internal readonly System.Func<object> Supply;
        internal readonly System.Action<object, object> Accumulate;
        internal readonly System.Func<object, object, object> Combine;
        internal readonly System.Func<object, object> Finish;

        internal CollectorImpl(System.Func<object> supply, System.Action<object, object> accumulate, System.Func<object, object, object> combine, System.Func<object, object> finish)
        {
            Supply = supply;
            Accumulate = accumulate;
            Combine = combine;
            Finish = finish;
        }

        public Supplier supplier() => new FnSupplier(Supply);

        public BiConsumer accumulator() => new FnBiConsumer(Accumulate);

        public BinaryOperator combiner() => new FnBinaryOperator(Combine);

        public Function finisher() => Finish == null ? Function.identity() : new FnFunction(Finish);

        internal object FinishValue(object container) => Finish == null ? container : Finish(container);

        // The pieces of any Collector (this kind or another implementation) as delegates.
        internal static CollectorImpl From(Collector c)
        {
            if (c is CollectorImpl impl)
            {
                return impl;
            }
            FnUtil.requireNonNull(c);
            Supplier s = c.supplier();
            BiConsumer a = c.accumulator();
            BinaryOperator m = c.combiner();
            Function f = c.finisher();
            return new CollectorImpl(() => s.get(), (x, t) => a.accept(x, t), (x, y) => m.apply(x, y), f == null ? null : r => f.apply(r));
        }
    }
}

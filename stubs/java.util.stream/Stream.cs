// Stand-in for java.util.stream.Stream (Java class library), in IKVM's erased shape: a lazy,
// single-use, sequential stream of objects (see RefPipeline for the work); static of/empty/
// generate/concat. parallel() is redeclared here returning Stream so that chained calls after it
// keep the Stream members.
using java.util.function;

namespace java.util.stream
{
    public interface Stream : BaseStream
    {
        Stream filter(Predicate predicate);

        Stream map(Function mapper);

        IntStream mapToInt(ToIntFunction mapper);

        LongStream mapToLong(ToLongFunction mapper);

        DoubleStream mapToDouble(ToDoubleFunction mapper);

        Stream flatMap(Function mapper);

        Stream distinct();

        Stream sorted(global::java.util.Comparator comparator);

        Stream limit(long maxSize);

        Stream skip(long n);

        void forEach(Consumer action);

        object[] toArray(IntFunction generator);

        object collect(Collector collector);

        global::java.util.Optional min(global::java.util.Comparator comparator);

        global::java.util.Optional max(global::java.util.Comparator comparator);

        long count();

        bool anyMatch(Predicate predicate);

        bool allMatch(Predicate predicate);

        bool noneMatch(Predicate predicate);

        global::java.util.Optional findFirst();

        global::java.util.Optional findAny();

        new Stream parallel();

        // Stream.empty(): a stream without elements.
        static Stream empty() => new RefPipeline(System.Array.Empty<object>());

        // Stream.of(t): a stream of the single element t.
        static Stream of(object t) => new RefPipeline(new object[] { t });

        // Stream.of(values...): a stream over the array's elements (Java varargs).
        static Stream of(params object[] values) => new RefPipeline(Pipelines.Iterate(FnUtil.requireNonNull(values)));

        // Stream.ofNullable(t): empty for null, else the single element.
        static Stream ofNullable(object t) => t == null ? empty() : of(t);

        // Stream.generate(s): the infinite stream of s.get() results, called on demand only.
        static Stream generate(Supplier s)
        {
            FnUtil.requireNonNull(s);
            return new RefPipeline(Pipelines.Generate(s));
        }

        // Stream.concat(a, b): all of a, then all of b; closing it closes both.
        static Stream concat(Stream a, Stream b)
        {
            FnUtil.requireNonNull(a);
            FnUtil.requireNonNull(b);
            System.Collections.Generic.IEnumerable<object> first = Pipelines.Elements(a);
            System.Collections.Generic.IEnumerable<object> second = Pipelines.Elements(b);
            PipelineState state = new PipelineState(a.isParallel() || b.isParallel());
            state.AddCloseHandler(() => Pipelines.CloseBoth(a, b));
            return new RefPipeline(Pipelines.Concat(first, second), state);
        }
    }
}

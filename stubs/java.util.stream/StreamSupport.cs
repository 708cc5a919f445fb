// Stand-in for java.util.stream.StreamSupport (Java class library): builds a Stream over a
// Spliterator (Collection.stream() hands on to it), pulling tryAdvance lazily at the terminal
// operation. Also StreamFactory, a stand-in helper with no Java counterpart, for stand-ins that have
// their elements as a .NET sequence or a java.util.Iterator.
using System.Collections.Generic;
using java.util.function;

namespace java.util.stream
{
    public static class StreamSupport
    {
        public static Stream stream(global::java.util.Spliterator spliterator, bool parallel)
        {
            FnUtil.requireNonNull(spliterator);
            return new RefPipeline(Pipelines.FromSpliterator(spliterator), new PipelineState(parallel));
        }
    }

    public static class StreamFactory
    {
        // A sequential stream over elements, enumerated only when the terminal operation runs.
        public static Stream of(IEnumerable<object> elements)
        {
            FnUtil.requireNonNull(elements);
            return new RefPipeline(elements);
        }

        // The same, running onClose when the stream is closed (Files.lines and the like).
        public static Stream of(IEnumerable<object> elements, System.Action onClose)
        {
            FnUtil.requireNonNull(elements);
            PipelineState state = new PipelineState(false);
            if (onClose != null)
            {
                state.AddCloseHandler(onClose);
            }
            return new RefPipeline(elements, state);
        }
    }
}

// Stand-in for Guava's com.google.common.collect.Streams.zip: a lazy stream of
// function(a_i, b_i) over two streams, as long as the shorter one.
using System.Collections.Generic;

namespace com.google.common.collect
{
    public sealed class Streams
    {
        private Streams()
        {
        }

        public static java.util.stream.Stream zip(java.util.stream.Stream streamA, java.util.stream.Stream streamB, java.util.function.BiFunction function)
        {
            if (streamA == null || streamB == null || function == null)
            {
                throw new java.lang.NullPointerException();
            }
            return java.util.stream.StreamFactory.of(Zipped(streamA, streamB, function), () =>
            {
                streamA.close();
                streamB.close();
            });
        }

        private static IEnumerable<object> Zipped(java.util.stream.Stream streamA, java.util.stream.Stream streamB, java.util.function.BiFunction function)
        {
            // Taken on first enumeration; Guava's zip takes both spliterators inside zip.
            java.util.Iterator a = streamA.iterator();
            java.util.Iterator b = streamB.iterator();
            while (a.hasNext() && b.hasNext())
            {
                yield return function.apply(a.next(), b.next());
            }
        }
    }
}

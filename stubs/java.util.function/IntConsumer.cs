// Stand-in for java.util.function.IntConsumer (Java class library), in IKVM's shape: void accept(int);
// default andThen as a default interface member, as a __DefaultMethods static and under IKVM's hashed
// bridge name.
namespace java.util.function
{
    public interface IntConsumer
    {
        void accept(int value);

        // Hashed IKVM bridge of the default method andThen(IntConsumer).
        static IntConsumer __n371e0bbe69d3da72c8a9571a(IntConsumer self, IntConsumer after) => __DefaultMethods.andThen(self, after);

        public static class __DefaultMethods
        {
            // andThen: this, then after, on the same value.
            public static IntConsumer andThen(IntConsumer self, IntConsumer after)
            {
                FnUtil.requireNonNull(after);
                return new FnIntConsumer(v => { self.accept(v); after.accept(v); });
            }
        }
    }
}

// Stand-in for java.util.function.BiConsumer (Java class library), in IKVM's erased shape:
// void accept(object, object); default andThen as a default interface member, as a __DefaultMethods
// static and under IKVM's hashed bridge name.
namespace java.util.function
{
    public interface BiConsumer
    {
        void accept(object t, object u);

        // Hashed IKVM bridge of the default method andThen(BiConsumer).
        static BiConsumer __n371e0bbe69d3da72c8a9571a(BiConsumer self, BiConsumer after) => __DefaultMethods.andThen(self, after);

        public static class __DefaultMethods
        {
            // andThen: this, then after, on the same arguments.
            public static BiConsumer andThen(BiConsumer self, BiConsumer after)
            {
                FnUtil.requireNonNull(after);
                return new FnBiConsumer((t, u) => { self.accept(t, u); after.accept(t, u); });
            }
        }
    }
}

// Stand-in for java.util.function.Consumer (Java class library), in IKVM's erased shape:
// void accept(object); default andThen as a default interface member, as a __DefaultMethods static and
// under IKVM's hashed bridge name.
namespace java.util.function
{
    public interface Consumer
    {
        void accept(object t);

        Consumer andThen(Consumer after) => __DefaultMethods.andThen(this, after);

        // Hashed IKVM bridge of the default method andThen(Consumer).
        static Consumer __n371e0bbe69d3da72c8a9571a(Consumer self, Consumer after) => __DefaultMethods.andThen(self, after);

        public static class __DefaultMethods
        {
            // andThen: this, then after, on the same argument.
            public static Consumer andThen(Consumer self, Consumer after)
            {
                FnUtil.requireNonNull(after);
                return new FnConsumer(t => { self.accept(t); after.accept(t); });
            }
        }
    }
}

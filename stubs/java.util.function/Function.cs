// Stand-in for java.util.function.Function (Java class library), in IKVM's erased shape:
// object apply(object); default compose/andThen as default interface members, as __DefaultMethods /
// __default statics and under IKVM's hashed bridge names; static identity().
namespace java.util.function
{
    public interface Function
    {
        object apply(object t);

        Function compose(Function before) => __DefaultMethods.compose(this, before);

        Function andThen(Function after) => __DefaultMethods.andThen(this, after);

        // Function.identity(): returns its argument unchanged.
        static Function identity() => new FnFunction(t => t);

        // Hashed IKVM bridge of the default method andThen(Function).
        static Function __n371e0bbe69d3da72c8a9571a(Function self, Function after) => __DefaultMethods.andThen(self, after);

        // Hashed IKVM bridge of the default method compose(Function).
        static Function __n67dba47f1395bfb0dcac5b18(Function self, Function before) => __DefaultMethods.compose(self, before);

        public static class __DefaultMethods
        {
            // compose: before first, then this.
            public static Function compose(Function self, Function before)
            {
                FnUtil.requireNonNull(before);
                return new FnFunction(t => self.apply(before.apply(t)));
            }

            // andThen: this first, then after.
            public static Function andThen(Function self, Function after)
            {
                FnUtil.requireNonNull(after);
                return new FnFunction(t => after.apply(self.apply(t)));
            }
        }

        public static class __default
        {
            public static Function compose(Function self, Function before) => __DefaultMethods.compose(self, before);

            public static Function andThen(Function self, Function after) => __DefaultMethods.andThen(self, after);
        }
    }
}

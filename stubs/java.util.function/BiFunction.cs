// Stand-in for java.util.function.BiFunction, BinaryOperator and UnaryOperator (Java class library),
// in IKVM's erased shape: object apply(object, object); default andThen(Function) as a default interface
// member, as a __DefaultMethods static and under IKVM's hashed bridge name.
namespace java.util.function
{
    public interface BiFunction
    {
        object apply(object t, object u);

        // Hashed IKVM bridge of the default method andThen(Function).
        static BiFunction __n371e0bbe69d3da72c8a9571a(BiFunction self, Function after) => __DefaultMethods.andThen(self, after);

        public static class __DefaultMethods
        {
            // andThen: after applied to this function's result.
            public static BiFunction andThen(BiFunction self, Function after)
            {
                FnUtil.requireNonNull(after);
                return new FnBiFunction((t, u) => after.apply(self.apply(t, u)));
            }
        }
    }

    // BinaryOperator: a BiFunction whose operands and result share one type.
    public interface BinaryOperator : BiFunction
    {
        // BinaryOperator.minBy(comparator): the lesser of two by the comparator (the first when equal).
        static BinaryOperator minBy(java.util.Comparator comparator)
        {
            FnUtil.requireNonNull(comparator);
            return new FnBinaryOperator((a, b) => comparator.compare(a, b) <= 0 ? a : b);
        }

        // BinaryOperator.maxBy(comparator): the greater of two by the comparator (the first when equal).
        static BinaryOperator maxBy(java.util.Comparator comparator)
        {
            FnUtil.requireNonNull(comparator);
            return new FnBinaryOperator((a, b) => comparator.compare(a, b) >= 0 ? a : b);
        }
    }

    // UnaryOperator: a Function whose operand and result share one type.
    public interface UnaryOperator : Function
    {
    }
}

// Stand-in for java.util.function.BiPredicate (Java class library), in IKVM's erased shape:
// bool test(object, object); default and/or/negate as default interface members, as __DefaultMethods
// statics and under IKVM's hashed bridge names.
namespace java.util.function
{
    public interface BiPredicate
    {
        bool test(object t, object u);

        // Hashed IKVM bridge of the default method and(BiPredicate).
        static BiPredicate __n25bf7eae7cd432260432898c(BiPredicate self, BiPredicate other) => __DefaultMethods.and(self, other);

        // Hashed IKVM bridge of the default method or(BiPredicate).
        static BiPredicate __n5ac97d0c1e6e613eb5ff74ff(BiPredicate self, BiPredicate other) => __DefaultMethods.or(self, other);

        // Hashed IKVM bridge of the default method negate().
        static BiPredicate __nb80c15481f5b7b3aabb3d495(BiPredicate self) => __DefaultMethods.negate(self);

        public static class __DefaultMethods
        {
            // and: short-circuit logical AND, this first.
            public static BiPredicate and(BiPredicate self, BiPredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnBiPredicate((t, u) => self.test(t, u) && other.test(t, u));
            }

            // negate: logical NOT of this.
            public static BiPredicate negate(BiPredicate self) => new FnBiPredicate((t, u) => !self.test(t, u));

            // or: short-circuit logical OR, this first.
            public static BiPredicate or(BiPredicate self, BiPredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnBiPredicate((t, u) => self.test(t, u) || other.test(t, u));
            }
        }
    }
}

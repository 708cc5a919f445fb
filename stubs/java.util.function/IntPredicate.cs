// Stand-in for java.util.function.IntPredicate (Java class library), in IKVM's shape: bool test(int);
// default and/or/negate as default interface members, as __DefaultMethods statics and under IKVM's
// hashed bridge names.
namespace java.util.function
{
    public interface IntPredicate
    {
        bool test(int value);

        // Hashed IKVM bridge of the default method and(IntPredicate).
        static IntPredicate __n25bf7eae7cd432260432898c(IntPredicate self, IntPredicate other) => __DefaultMethods.and(self, other);

        // Hashed IKVM bridge of the default method or(IntPredicate).
        static IntPredicate __n5ac97d0c1e6e613eb5ff74ff(IntPredicate self, IntPredicate other) => __DefaultMethods.or(self, other);

        // Hashed IKVM bridge of the default method negate().
        static IntPredicate __nb80c15481f5b7b3aabb3d495(IntPredicate self) => __DefaultMethods.negate(self);

        public static class __DefaultMethods
        {
            // and: short-circuit logical AND, this first.
            public static IntPredicate and(IntPredicate self, IntPredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnIntPredicate(v => self.test(v) && other.test(v));
            }

            // negate: logical NOT of this.
            public static IntPredicate negate(IntPredicate self) => new FnIntPredicate(v => !self.test(v));

            // or: short-circuit logical OR, this first.
            public static IntPredicate or(IntPredicate self, IntPredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnIntPredicate(v => self.test(v) || other.test(v));
            }
        }
    }
}

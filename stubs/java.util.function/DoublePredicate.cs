// Stand-in for java.util.function.DoublePredicate (Java class library), in IKVM's shape: bool test(double);
// default and/or/negate as default interface members, as __DefaultMethods statics and under IKVM's
// hashed bridge names.
namespace java.util.function
{
    public interface DoublePredicate
    {
        bool test(double value);

        // Hashed IKVM bridge of the default method and(DoublePredicate).
        static DoublePredicate __n25bf7eae7cd432260432898c(DoublePredicate self, DoublePredicate other) => __DefaultMethods.and(self, other);

        // Hashed IKVM bridge of the default method or(DoublePredicate).
        static DoublePredicate __n5ac97d0c1e6e613eb5ff74ff(DoublePredicate self, DoublePredicate other) => __DefaultMethods.or(self, other);

        // Hashed IKVM bridge of the default method negate().
        static DoublePredicate __nb80c15481f5b7b3aabb3d495(DoublePredicate self) => __DefaultMethods.negate(self);

        public static class __DefaultMethods
        {
            // and: short-circuit logical AND, this first.
            public static DoublePredicate and(DoublePredicate self, DoublePredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnDoublePredicate(v => self.test(v) && other.test(v));
            }

            // negate: logical NOT of this.
            public static DoublePredicate negate(DoublePredicate self) => new FnDoublePredicate(v => !self.test(v));

            // or: short-circuit logical OR, this first.
            public static DoublePredicate or(DoublePredicate self, DoublePredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnDoublePredicate(v => self.test(v) || other.test(v));
            }
        }
    }
}

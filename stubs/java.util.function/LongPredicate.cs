// Stand-in for java.util.function.LongPredicate (Java class library), in IKVM's shape: bool test(long);
// default and/or/negate as default interface members, as __DefaultMethods statics and under IKVM's
// hashed bridge names.
namespace java.util.function
{
    public interface LongPredicate
    {
        bool test(long value);

        LongPredicate and(LongPredicate other) => __DefaultMethods.and(this, other);

        LongPredicate negate() => __DefaultMethods.negate(this);

        LongPredicate or(LongPredicate other) => __DefaultMethods.or(this, other);

        // Hashed IKVM bridge of the default method and(LongPredicate).
        static LongPredicate __n25bf7eae7cd432260432898c(LongPredicate self, LongPredicate other) => __DefaultMethods.and(self, other);

        // Hashed IKVM bridge of the default method or(LongPredicate).
        static LongPredicate __n5ac97d0c1e6e613eb5ff74ff(LongPredicate self, LongPredicate other) => __DefaultMethods.or(self, other);

        // Hashed IKVM bridge of the default method negate().
        static LongPredicate __nb80c15481f5b7b3aabb3d495(LongPredicate self) => __DefaultMethods.negate(self);

        public static class __DefaultMethods
        {
            // and: short-circuit logical AND, this first.
            public static LongPredicate and(LongPredicate self, LongPredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnLongPredicate(v => self.test(v) && other.test(v));
            }

            // negate: logical NOT of this.
            public static LongPredicate negate(LongPredicate self) => new FnLongPredicate(v => !self.test(v));

            // or: short-circuit logical OR, this first.
            public static LongPredicate or(LongPredicate self, LongPredicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnLongPredicate(v => self.test(v) || other.test(v));
            }
        }
    }
}

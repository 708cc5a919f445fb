// Stand-in for java.util.function.Predicate (Java class library), in IKVM's erased shape:
// bool test(object); default and/or/negate as default interface members, as __DefaultMethods /
// __default statics and under IKVM's hashed bridge names.
namespace java.util.function
{
    public interface Predicate
    {
        bool test(object t);

        Predicate and(Predicate other) => __DefaultMethods.and(this, other);

        Predicate negate() => __DefaultMethods.negate(this);

        Predicate or(Predicate other) => __DefaultMethods.or(this, other);

        // Hashed IKVM bridge of the default method and(Predicate).
        static Predicate __n25bf7eae7cd432260432898c(Predicate self, Predicate other) => __DefaultMethods.and(self, other);

        // Hashed IKVM bridge of the default method or(Predicate).
        static Predicate __n5ac97d0c1e6e613eb5ff74ff(Predicate self, Predicate other) => __DefaultMethods.or(self, other);

        // Hashed IKVM bridge of the default method negate().
        static Predicate __nb80c15481f5b7b3aabb3d495(Predicate self) => __DefaultMethods.negate(self);

        public static class __DefaultMethods
        {
            // and: short-circuit logical AND, this first.
            public static Predicate and(Predicate self, Predicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnPredicate(t => self.test(t) && other.test(t));
            }

            // negate: logical NOT of this.
            public static Predicate negate(Predicate self) => new FnPredicate(t => !self.test(t));

            // or: short-circuit logical OR, this first.
            public static Predicate or(Predicate self, Predicate other)
            {
                FnUtil.requireNonNull(other);
                return new FnPredicate(t => self.test(t) || other.test(t));
            }
        }

        public static class __default
        {
            public static Predicate and(Predicate self, Predicate other) => __DefaultMethods.and(self, other);

            public static Predicate negate(Predicate self) => __DefaultMethods.negate(self);

            public static Predicate or(Predicate self, Predicate other) => __DefaultMethods.or(self, other);
        }
    }
}

// Stand-in for java.util.Comparator (Java class library, IKVM shape): compare plus the default
// methods as interface members with bodies, as static __DefaultMethods members and under the hashed
// names the code calls; the static factories comparing, comparingInt/Long/Double and naturalOrder.
using System;

namespace java.util
{
    public interface Comparator
    {
        int compare(object o1, object o2);

        bool equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        Comparator reversed()
        {
            return __DefaultMethods.reversed(this);
        }

        Comparator thenComparing(Comparator other)
        {
            return __DefaultMethods.thenComparing(this, other);
        }

        Comparator thenComparing(global::java.util.function.Function keyExtractor, Comparator keyComparator)
        {
            return __DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
        }

        Comparator thenComparing(global::java.util.function.Function keyExtractor)
        {
            return __DefaultMethods.thenComparing(this, keyExtractor);
        }

        Comparator thenComparingInt(global::java.util.function.ToIntFunction keyExtractor)
        {
            return __DefaultMethods.thenComparingInt(this, keyExtractor);
        }

        Comparator thenComparingLong(global::java.util.function.ToLongFunction keyExtractor)
        {
            return __DefaultMethods.thenComparingLong(this, keyExtractor);
        }

        Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction keyExtractor)
        {
            return __DefaultMethods.thenComparingDouble(this, keyExtractor);
        }

        public static class __DefaultMethods
        {
            public static Comparator reversed(Comparator self)
            {
                return Collections.reverseOrder(self);
            }

            public static Comparator thenComparing(Comparator self, Comparator other)
            {
                JU.RequireNonNull(other);
                return new FnComparator((a, b) =>
                {
                    int r = self.compare(a, b);
                    return r != 0 ? r : other.compare(a, b);
                });
            }

            public static Comparator thenComparing(Comparator self, global::java.util.function.Function keyExtractor, Comparator keyComparator)
            {
                return thenComparing(self, comparing(keyExtractor, keyComparator));
            }

            public static Comparator thenComparing(Comparator self, global::java.util.function.Function keyExtractor)
            {
                return thenComparing(self, comparing(keyExtractor));
            }

            public static Comparator thenComparingInt(Comparator self, global::java.util.function.ToIntFunction keyExtractor)
            {
                return thenComparing(self, comparingInt(keyExtractor));
            }

            public static Comparator thenComparingLong(Comparator self, global::java.util.function.ToLongFunction keyExtractor)
            {
                return thenComparing(self, comparingLong(keyExtractor));
            }

            public static Comparator thenComparingDouble(Comparator self, global::java.util.function.ToDoubleFunction keyExtractor)
            {
                return thenComparing(self, comparingDouble(keyExtractor));
            }
        }

        // Comparator.reversed (hashed IKVM name).
        public static Comparator __n0fc25931f46fc65a052dbe47(Comparator self)
        {
            return __DefaultMethods.reversed(self);
        }

        // Comparator.thenComparing(Comparator) (hashed IKVM name).
        public static Comparator __n992a14a2cb15bee3f22bad92(Comparator self, Comparator other)
        {
            return __DefaultMethods.thenComparing(self, other);
        }

        // Comparator.thenComparing(Function) (hashed IKVM name).
        public static Comparator __n992a14a2cb15bee3f22bad92(Comparator self, global::java.util.function.Function keyExtractor)
        {
            return __DefaultMethods.thenComparing(self, keyExtractor);
        }

        // Comparator.thenComparing(Function, Comparator) (hashed IKVM name).
        public static Comparator __n992a14a2cb15bee3f22bad92(Comparator self, global::java.util.function.Function keyExtractor, Comparator keyComparator)
        {
            return __DefaultMethods.thenComparing(self, keyExtractor, keyComparator);
        }

        // Comparator.thenComparingInt (hashed IKVM name).
        public static Comparator __nb04b953c84fde04b7646fdaf(Comparator self, global::java.util.function.ToIntFunction keyExtractor)
        {
            return __DefaultMethods.thenComparingInt(self, keyExtractor);
        }

        // Comparator.thenComparingLong (hashed IKVM name).
        public static Comparator __na9863834c1fecd6e3862a9ac(Comparator self, global::java.util.function.ToLongFunction keyExtractor)
        {
            return __DefaultMethods.thenComparingLong(self, keyExtractor);
        }

        // Comparator.thenComparingDouble (hashed IKVM name).
        public static Comparator __nf585929e0bbd59de4c59f838(Comparator self, global::java.util.function.ToDoubleFunction keyExtractor)
        {
            return __DefaultMethods.thenComparingDouble(self, keyExtractor);
        }

        public static Comparator comparing(global::java.util.function.Function keyExtractor, Comparator keyComparator)
        {
            JU.RequireNonNull(keyExtractor);
            JU.RequireNonNull(keyComparator);
            return new FnComparator((a, b) => keyComparator.compare(keyExtractor.apply(a), keyExtractor.apply(b)));
        }

        public static Comparator comparing(global::java.util.function.Function keyExtractor)
        {
            JU.RequireNonNull(keyExtractor);
            return new FnComparator((a, b) => JU.CompareNatural(keyExtractor.apply(a), keyExtractor.apply(b)));
        }

        public static Comparator comparingInt(global::java.util.function.ToIntFunction keyExtractor)
        {
            JU.RequireNonNull(keyExtractor);
            return new FnComparator((a, b) => keyExtractor.applyAsInt(a).CompareTo(keyExtractor.applyAsInt(b)));
        }

        public static Comparator comparingLong(global::java.util.function.ToLongFunction keyExtractor)
        {
            JU.RequireNonNull(keyExtractor);
            return new FnComparator((a, b) => keyExtractor.applyAsLong(a).CompareTo(keyExtractor.applyAsLong(b)));
        }

        public static Comparator comparingDouble(global::java.util.function.ToDoubleFunction keyExtractor)
        {
            JU.RequireNonNull(keyExtractor);
            return new FnComparator((a, b) => JUNum.CompareDouble(keyExtractor.applyAsDouble(a), keyExtractor.applyAsDouble(b)));
        }

        public static Comparator naturalOrder()
        {
            return NaturalOrderComparator.INSTANCE;
        }
    }

    // A comparator from a .NET delegate (the lambdas of Comparator's factories).
    [Serializable]
    internal sealed class FnComparator : global::java.lang.Object, Comparator
    {
        private readonly Func<object, object, int> fn;

        internal FnComparator(Func<object, object, int> fn)
        {
            this.fn = fn;
        }

        public int compare(object o1, object o2)
        {
            return fn(o1, o2);
        }
    }

    // Comparator.naturalOrder(): Comparable.compareTo.
    [Serializable]
    internal sealed class NaturalOrderComparator : global::java.lang.Object, Comparator
    {
        internal static readonly NaturalOrderComparator INSTANCE = new NaturalOrderComparator();

        public int compare(object o1, object o2)
        {
            return JU.CompareNatural(o1, o2);
        }

        public Comparator reversed()
        {
            return Collections.reverseOrder();
        }
    }

    // Collections.reverseOrder(c): c with its arguments swapped.
    [Serializable]
    internal sealed class ReverseComparator : global::java.lang.Object, Comparator
    {
        internal readonly Comparator cmp;

        internal ReverseComparator(Comparator cmp)
        {
            this.cmp = cmp;
        }

        public int compare(object o1, object o2)
        {
            return JU.Compare(cmp, o2, o1);
        }

        public Comparator reversed()
        {
            return cmp ?? NaturalOrderComparator.INSTANCE;
        }

        public override bool equals(object o)
        {
            return ReferenceEquals(this, o) || (o is ReverseComparator r && Equals(cmp, r.cmp));
        }

        public override int hashCode()
        {
            return (cmp == null ? 0 : cmp.GetHashCode()) ^ int.MinValue;
        }
    }
}

// Stand-in for Guava's com.google.common.collect.Range (closed-open and the other bounded
// forms): an interval of Comparable values with its endpoints; contains() compares through the
// values' natural order (java.util.Comparator.naturalOrder()). Written "[a..b)" as Guava does.
using System;

namespace com.google.common.collect
{
    [Serializable]
    public sealed class Range : java.lang.Object
    {
        private readonly object lower;
        private readonly object upper;
        private readonly bool lowerClosed;
        private readonly bool upperClosed;

        private Range(object lower, bool lowerClosed, object upper, bool upperClosed)
        {
            if (lower == null || upper == null)
            {
                throw new java.lang.NullPointerException();
            }
            int c = Compare(lower, upper);
            if (c > 0 || (c == 0 && !lowerClosed && !upperClosed))
            {
                throw new java.lang.IllegalArgumentException("Invalid range: " + Text(lower, lowerClosed, upper, upperClosed));
            }
            this.lower = lower;
            this.upper = upper;
            this.lowerClosed = lowerClosed;
            this.upperClosed = upperClosed;
        }

        // closedOpen(a, b): a <= x < b.
        public static Range closedOpen(object lower, object upper)
        {
            return new Range(lower, true, upper, false);
        }

        public static Range closed(object lower, object upper)
        {
            return new Range(lower, true, upper, true);
        }

        public object lowerEndpoint()
        {
            return lower;
        }

        public object upperEndpoint()
        {
            return upper;
        }

        public bool isEmpty()
        {
            return Compare(lower, upper) == 0 && !(lowerClosed && upperClosed);
        }

        public override bool equals(object obj)
        {
            return obj is Range r
                && lowerClosed == r.lowerClosed && upperClosed == r.upperClosed
                && GuavaValues.Eq(lower, r.lower) && GuavaValues.Eq(upper, r.upper);
        }

        public override int hashCode()
        {
            return unchecked(GuavaValues.Hash(lower) * 31 + GuavaValues.Hash(upper));
        }

        public override string toString()
        {
            return Text(lower, lowerClosed, upper, upperClosed);
        }

        private static string Text(object lower, bool lowerClosed, object upper, bool upperClosed)
        {
            return (lowerClosed ? "[" : "(") + GuavaValues.Str(lower) + ".." + GuavaValues.Str(upper) + (upperClosed ? "]" : ")");
        }

        private static int Compare(object a, object b)
        {
            return java.util.Comparator.naturalOrder().compare(a, b);
        }
    }
}

// Helper for the Guava stand-ins: Java equals/hashCode/toString of any value (through the
// java.lang.Object stand-in's instancehelper_* members) and an equality comparer on them, for
// the .NET dictionaries behind ImmutableMap and the tables.
using System.Collections.Generic;

namespace com.google.common.collect
{
    internal static class GuavaValues
    {
        internal static bool Eq(object a, object b)
        {
            return a == null ? b == null : java.lang.Object.instancehelper_equals(a, b);
        }

        internal static int Hash(object o)
        {
            return o == null ? 0 : java.lang.Object.instancehelper_hashCode(o);
        }

        internal static string Str(object o)
        {
            return o == null ? "null" : java.lang.Object.instancehelper_toString(o);
        }

        internal static object CheckElementNotNull(object o, int index)
        {
            if (o == null)
            {
                throw new java.lang.NullPointerException("at index " + index);
            }
            return o;
        }

        internal static IEnumerable<object> Iterate(java.lang.Iterable iterable)
        {
            java.util.Iterator it = iterable.iterator();
            while (it.hasNext())
            {
                yield return it.next();
            }
        }

        internal static IEnumerable<object> Iterate(java.util.Iterator it)
        {
            while (it.hasNext())
            {
                yield return it.next();
            }
        }
    }

    // Java equality for .NET dictionaries.
    internal sealed class JavaEqualityComparer : IEqualityComparer<object>
    {
        internal static readonly JavaEqualityComparer Instance = new JavaEqualityComparer();

        public new bool Equals(object a, object b)
        {
            return GuavaValues.Eq(a, b);
        }

        public int GetHashCode(object o)
        {
            return GuavaValues.Hash(o);
        }
    }

    // Ordering of a java.util.Comparator for .NET sorted collections.
    internal sealed class JavaComparer : IComparer<object>
    {
        private readonly java.util.Comparator comparator;

        internal JavaComparer(java.util.Comparator comparator)
        {
            this.comparator = comparator ?? java.util.Comparator.naturalOrder();
        }

        public int Compare(object a, object b)
        {
            return comparator.compare(a, b);
        }
    }
}

// Helper for the java.util stand-ins (no Java counterpart): Java equality, hashing, toString and
// natural ordering of any value, bounds checks and a stable merge sort shared by the collections.
using System;

namespace java.util
{
    internal static class JU
    {
        // Java equals with null handling: project objects through java.lang.Object.equals, .NET
        // strings and boxed values through their Equals.
        public static bool Eq(object a, object b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (a == null || b == null)
            {
                return false;
            }
            return global::java.lang.JavaValues.Equal(a, b);
        }

        // Java hashCode, 0 for null (Java's String.hashCode for .NET strings).
        public static int Hash(object o)
        {
            return o == null ? 0 : global::java.lang.JavaValues.HashCode(o);
        }

        // String.valueOf(o) in Java's format.
        public static string Str(object o)
        {
            return global::java.lang.JavaValues.ToJavaString(o);
        }

        // Natural ordering (Comparable.compareTo); ClassCastException for values that have none.
        public static int CompareNatural(object a, object b)
        {
            if (a == null || b == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            if (a is string sa && b is string sb)
            {
                return CompareStrings(sa, sb);
            }
            return global::java.lang.Comparable.instancehelper_compareTo(a, b);
        }

        // Java's String.compareTo: first differing UTF-16 unit, else the length difference.
        public static int CompareStrings(string a, string b)
        {
            int n = Math.Min(a.Length, b.Length);
            for (int i = 0; i < n; i++)
            {
                if (a[i] != b[i])
                {
                    return a[i] - b[i];
                }
            }
            return a.Length - b.Length;
        }

        public static int Compare(Comparator c, object a, object b)
        {
            return c == null ? CompareNatural(a, b) : c.compare(a, b);
        }

        public static void CheckIndex(int index, int size)
        {
            if (index < 0 || index >= size)
            {
                throw new global::java.lang.IndexOutOfBoundsException("Index " + index + " out of bounds for length " + size);
            }
        }

        public static void CheckPositionIndex(int index, int size)
        {
            if (index < 0 || index > size)
            {
                throw new global::java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + size);
            }
        }

        public static void CheckFromToIndex(int from, int to, int size)
        {
            if (from < 0)
            {
                throw new global::java.lang.IndexOutOfBoundsException("fromIndex = " + from);
            }
            if (to > size)
            {
                throw new global::java.lang.IndexOutOfBoundsException("toIndex = " + to);
            }
            if (from > to)
            {
                throw new global::java.lang.IllegalArgumentException("fromIndex(" + from + ") > toIndex(" + to + ")");
            }
        }

        public static void CheckArrayRange(int length, int from, int to)
        {
            if (from > to)
            {
                throw new global::java.lang.IllegalArgumentException("fromIndex(" + from + ") > toIndex(" + to + ")");
            }
            if (from < 0)
            {
                throw new global::java.lang.ArrayIndexOutOfBoundsException("Array index out of range: " + from);
            }
            if (to > length)
            {
                throw new global::java.lang.ArrayIndexOutOfBoundsException("Array index out of range: " + to);
            }
        }

        public static object RequireNonNull(object o)
        {
            if (o == null)
            {
                throw new global::java.lang.NullPointerException();
            }
            return o;
        }

        // Stable sort of a[from..to) (Java sorts objects stably; any stable sort gives the same order
        // for a consistent comparator). Insertion sort for short runs, merge sort above.
        public static void StableSort(object[] a, int from, int to, Comparator c)
        {
            int n = to - from;
            if (n < 2)
            {
                return;
            }
            object[] tmp = new object[n];
            MergeSort(a, tmp, from, to, c);
        }

        private static void MergeSort(object[] a, object[] tmp, int lo, int hi, Comparator c)
        {
            if (hi - lo <= 16)
            {
                for (int i = lo + 1; i < hi; i++)
                {
                    object x = a[i];
                    int j = i - 1;
                    while (j >= lo && Compare(c, a[j], x) > 0)
                    {
                        a[j + 1] = a[j];
                        j--;
                    }
                    a[j + 1] = x;
                }
                return;
            }
            int mid = (lo + hi) >> 1;
            MergeSort(a, tmp, lo, mid, c);
            MergeSort(a, tmp, mid, hi, c);
            if (Compare(c, a[mid - 1], a[mid]) <= 0)
            {
                return;
            }
            int l = lo, r = mid, k = 0;
            while (l < mid && r < hi)
            {
                tmp[k++] = Compare(c, a[r], a[l]) < 0 ? a[r++] : a[l++];
            }
            while (l < mid)
            {
                tmp[k++] = a[l++];
            }
            while (r < hi)
            {
                tmp[k++] = a[r++];
            }
            Array.Copy(tmp, 0, a, lo, k);
        }

        // Collection.toString of Java: "[a, b]", with "(this Collection)" for a self reference.
        public static string CollectionToString(Collection self)
        {
            Iterator it = self.iterator();
            if (!it.hasNext())
            {
                return "[]";
            }
            var sb = new System.Text.StringBuilder("[");
            while (true)
            {
                object e = it.next();
                sb.Append(ReferenceEquals(e, self) ? "(this Collection)" : Str(e));
                if (!it.hasNext())
                {
                    return sb.Append(']').ToString();
                }
                sb.Append(", ");
            }
        }

        // toArray(T[]) of Java: fills a when it is large enough (null after the last element),
        // else a new array of a's runtime element type.
        public static object[] ToArray(Collection c, object[] a)
        {
            int size = c.size();
            object[] r = a.Length >= size ? a : (object[])Array.CreateInstance(a.GetType().GetElementType(), size);
            Iterator it = c.iterator();
            // If the iterator yields more elements than size() reported, the extras are left out
            // here. Java's AbstractCollection.toArray grows the array to hold them.
            for (int i = 0; i < size; i++)
            {
                if (!it.hasNext())
                {
                    if (ReferenceEquals(a, r))
                    {
                        r[i] = null;
                        return r;
                    }
                    // When fewer elements arrive than expected, this always returns a fresh array.
                    // Java instead copies them into a when a has room for them.
                    object[] shorter = (object[])Array.CreateInstance(a.GetType().GetElementType(), i);
                    Array.Copy(r, shorter, i);
                    return shorter;
                }
                r[i] = it.next();
            }
            if (r.Length > size)
            {
                r[size] = null;
            }
            return r;
        }

        public static object[] ToArray(Collection c)
        {
            object[] r = new object[c.size()];
            Iterator it = c.iterator();
            int i = 0;
            while (it.hasNext())
            {
                if (i == r.Length)
                {
                    Array.Resize(ref r, Math.Max(4, r.Length * 2));
                }
                r[i++] = it.next();
            }
            if (i != r.Length)
            {
                Array.Resize(ref r, i);
            }
            return r;
        }
    }
}

namespace java.util
{
    internal static class JUNum
    {
        // Double.compare: numeric order, with -0.0 below 0.0 and NaN above everything.
        public static int CompareDouble(double a, double b)
        {
            if (a < b)
            {
                return -1;
            }
            if (a > b)
            {
                return 1;
            }
            long x = DoubleBits(a), y = DoubleBits(b);
            return x == y ? 0 : (x < y ? -1 : 1);
        }

        public static long DoubleBits(double d)
        {
            return double.IsNaN(d) ? 0x7ff8000000000000L : System.BitConverter.DoubleToInt64Bits(d);
        }
    }
}

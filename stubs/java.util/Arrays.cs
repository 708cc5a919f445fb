// Stand-in for java.util.Arrays (Java class library): asList as a fixed-size write-through view,
// stable sort of objects with a comparator, fill, equals/hashCode/toString of primitive arrays per
// Java's contracts (hashCode of Object[] for Objects.hash), and stream(double[]) (handed to the
// java.util.stream stand-ins).
using System;

namespace java.util
{
    public static class Arrays
    {
        public static List asList(params object[] a)
        {
            return new ArrayView((object[])JU.RequireNonNull(a));
        }

        public static void sort(object[] a, Comparator c)
        {
            JU.StableSort(a, 0, a.Length, c);
        }

        public static void fill(double[] a, double val)
        {
            // A null array gives .NET's ArgumentNullException here, unlike Java, which throws
            // NullPointerException.
            Array.Fill(a, val);
        }

        public static void fill(double[] a, int fromIndex, int toIndex, double val)
        {
            JU.CheckArrayRange(a.Length, fromIndex, toIndex);
            Array.Fill(a, val, fromIndex, toIndex - fromIndex);
        }

        public static void fill(long[] a, int fromIndex, int toIndex, long val)
        {
            JU.CheckArrayRange(a.Length, fromIndex, toIndex);
            Array.Fill(a, val, fromIndex, toIndex - fromIndex);
        }

        public static bool equals(double[] a, double[] b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            if (a == null || b == null || a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (JUNum.DoubleBits(a[i]) != JUNum.DoubleBits(b[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool equals(long[] a, long[] b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            return a != null && b != null && a.AsSpan().SequenceEqual(b);
        }

        public static bool equals(int[] a, int[] b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            return a != null && b != null && a.AsSpan().SequenceEqual(b);
        }

        public static int hashCode(double[] a)
        {
            if (a == null)
            {
                return 0;
            }
            int h = 1;
            foreach (double d in a)
            {
                long bits = JUNum.DoubleBits(d);
                h = unchecked(31 * h + (int)(bits ^ (long)((ulong)bits >> 32)));
            }
            return h;
        }

        public static int hashCode(long[] a)
        {
            if (a == null)
            {
                return 0;
            }
            int h = 1;
            foreach (long v in a)
            {
                h = unchecked(31 * h + (int)(v ^ (long)((ulong)v >> 32)));
            }
            return h;
        }

        public static int hashCode(object[] a)
        {
            if (a == null)
            {
                return 0;
            }
            int h = 1;
            foreach (object o in a)
            {
                h = unchecked(31 * h + JU.Hash(o));
            }
            return h;
        }

        public static string toString(double[] a)
        {
            return a == null ? "null" : Join(a.Length, i => JU.Str(a[i]));
        }

        public static string toString(long[] a)
        {
            return a == null ? "null" : Join(a.Length, i => JU.Str(a[i]));
        }

        private static string Join(int n, Func<int, string> item)
        {
            var sb = new System.Text.StringBuilder("[");
            for (int i = 0; i < n; i++)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }
                sb.Append(item(i));
            }
            return sb.Append(']').ToString();
        }

        public static global::java.util.stream.DoubleStream stream(double[] array)
        {
            return global::java.util.stream.DoubleStream.of(array);
        }

        // Arrays.asList: fixed size, set writes through to the array, add/remove unsupported.
        [Serializable]
        private sealed class ArrayView : AbstractList, RandomAccess
        {
            private readonly object[] a;

            internal ArrayView(object[] a)
            {
                this.a = a;
            }

            public override int size()
            {
                return a.Length;
            }

            public override object get(int index)
            {
                JU.CheckIndex(index, a.Length);
                return a[index];
            }

            public override object set(int index, object element)
            {
                JU.CheckIndex(index, a.Length);
                object old = a[index];
                a[index] = element;
                return old;
            }

            public override int indexOf(object o)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    if (JU.Eq(o, a[i]))
                    {
                        return i;
                    }
                }
                return -1;
            }

            public override bool contains(object o)
            {
                return indexOf(o) >= 0;
            }

            public override object[] toArray()
            {
                object[] r = new object[a.Length];
                Array.Copy(a, r, a.Length);
                return r;
            }

            public override void sort(Comparator c)
            {
                JU.StableSort(a, 0, a.Length, c);
            }

            public override void forEach(global::java.util.function.Consumer action)
            {
                // A null action on an empty array returns quietly here, unlike Java, which checks
                // the action first and throws NullPointerException.
                foreach (object e in a)
                {
                    action.accept(e);
                }
            }
        }
    }
}

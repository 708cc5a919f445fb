// Stand-in for Apache commons-lang3: org.apache.commons.lang3.tuple.Pair / ImmutablePair (an
// immutable pair of two values and a java.util.Map.Entry of them, equal to any entry with equal
// key and value, written "(left,right)") and org.apache.commons.lang3.ArrayUtils (indexOf, toPrimitive). The project's
// own org.apache.commons.lang3.function types are in src/ and are not redefined here.
using System;

namespace org.apache.commons.lang3.tuple
{
    [Serializable]
    public abstract class Pair : java.lang.Object, java.util.Map.Entry, java.lang.Comparable
    {
        public static Pair of(object left, object right)
        {
            return new ImmutablePair(left, right);
        }

        public abstract object getLeft();

        public abstract object getRight();

        // Map.Entry view: the key is the left value, the value the right one.
        public object getKey()
        {
            return getLeft();
        }

        public virtual object getValue()
        {
            return getRight();
        }

        // Natural order: by left, then by right (both must be comparable).
        public virtual int compareTo(object other)
        {
            Pair o = (Pair)other;
            int c = CompareValues(getLeft(), o.getLeft());
            return c != 0 ? c : CompareValues(getRight(), o.getRight());
        }

        private static int CompareValues(object a, object b)
        {
            if (ReferenceEquals(a, b))
            {
                return 0;
            }
            if (a == null)
            {
                return -1;
            }
            if (b == null)
            {
                return 1;
            }
            return java.lang.Comparable.instancehelper_compareTo(a, b);
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // Equal to any Map.Entry with an equal key and value, as the Map.Entry contract asks.
            return obj is java.util.Map.Entry other
                && Eq(getKey(), other.getKey())
                && Eq(getValue(), other.getValue());
        }

        // As Map.Entry: hash of the key XOR hash of the value.
        public override int hashCode()
        {
            return Hash(getLeft()) ^ Hash(getRight());
        }

        public override string toString()
        {
            return "(" + Text(getLeft()) + "," + Text(getRight()) + ")";
        }

        internal static bool Eq(object a, object b)
        {
            return a == null ? b == null : java.lang.Object.instancehelper_equals(a, b);
        }

        internal static int Hash(object o)
        {
            return o == null ? 0 : java.lang.Object.instancehelper_hashCode(o);
        }

        internal static string Text(object o)
        {
            return o == null ? "null" : java.lang.Object.instancehelper_toString(o);
        }
    }

    [Serializable]
    public sealed class ImmutablePair : Pair
    {
        public readonly object left;
        public readonly object right;

        public ImmutablePair(object left, object right)
        {
            this.left = left;
            this.right = right;
        }

        public static new ImmutablePair of(object left, object right)
        {
            return new ImmutablePair(left, right);
        }

        public override object getLeft()
        {
            return left;
        }

        public override object getRight()
        {
            return right;
        }
    }
}

namespace org.apache.commons.lang3
{
    public class ArrayUtils : java.lang.Object
    {
        public const int INDEX_NOT_FOUND = -1;

        // indexOf(array, value): the first index whose element equals value (Java equals, null
        // matching null), -1 when absent or the array is null.
        public static int indexOf(object[] array, object valueToFind)
        {
            return indexOf(array, valueToFind, 0);
        }

        public static int indexOf(object[] array, object valueToFind, int startIndex)
        {
            if (array == null)
            {
                return INDEX_NOT_FOUND;
            }
            for (int i = Math.Max(startIndex, 0); i < array.Length; i++)
            {
                if (valueToFind == null ? array[i] == null : java.lang.Object.instancehelper_equals(valueToFind, array[i]))
                {
                    return i;
                }
            }
            return INDEX_NOT_FOUND;
        }

        // toPrimitive(Double[]): the unboxed values; null stays null, a null element throws
        // NullPointerException.
        public static double[] toPrimitive(java.lang.Double[] array)
        {
            if (array == null)
            {
                return null;
            }
            double[] result = new double[array.Length];
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] == null)
                {
                    throw new java.lang.NullPointerException();
                }
                result[i] = array[i].doubleValue();
            }
            return result;
        }
    }
}

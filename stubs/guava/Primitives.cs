// Stand-in for Guava's com.google.common.primitives Booleans / Doubles / Longs: the Java
// hash codes of primitive values (Boolean 1231/1237, Double and Long folding their 64 bits) and
// Doubles.asList, a fixed-size java.util.List view of a double[] (boxed java.lang.Double values;
// set writes through to the array, size changes are refused).
using System;

namespace com.google.common.primitives
{
    public sealed class Booleans
    {
        private Booleans()
        {
        }

        public static int hashCode(bool value)
        {
            return value ? 1231 : 1237;
        }
    }

    public sealed class Longs
    {
        private Longs()
        {
        }

        public static int hashCode(long value)
        {
            return (int)(value ^ (long)((ulong)value >> 32));
        }
    }

    public sealed class Doubles
    {
        private Doubles()
        {
        }

        // Double.hashCode: the IEEE bits (NaN canonical) folded to 32 bits.
        public static int hashCode(double value)
        {
            long bits = double.IsNaN(value) ? 0x7ff8000000000000L : BitConverter.DoubleToInt64Bits(value);
            return (int)(bits ^ (long)((ulong)bits >> 32));
        }

        public static java.util.List asList(params double[] backingArray)
        {
            if (backingArray == null)
            {
                throw new java.lang.NullPointerException();
            }
            return new DoubleArrayList(backingArray);
        }

        [Serializable]
        private sealed class DoubleArrayList : java.util.AbstractList
        {
            private readonly double[] array;

            internal DoubleArrayList(double[] array)
            {
                this.array = array;
            }

            public override object get(int index)
            {
                Check(index);
                return java.lang.Double.valueOf(array[index]);
            }

            public override object set(int index, object element)
            {
                Check(index);
                double old = array[index];
                array[index] = ((java.lang.Double)element).doubleValue();
                return java.lang.Double.valueOf(old);
            }

            public override int size()
            {
                return array.Length;
            }

            private void Check(int index)
            {
                if (index < 0 || index >= array.Length)
                {
                    throw new java.lang.IndexOutOfBoundsException("index (" + index + ") must be less than size (" + array.Length + ")");
                }
            }
        }
    }
}

// Stand-ins for java.lang.Number and the integral boxed types Integer, Long, Short and Byte (Java class
// library): immutable boxes with Java's valueOf caching, equals/hashCode, compare, parse and toString.
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace java.lang
{
    [Serializable]
    public abstract class Number : Object, java.io.Serializable.__Interface
    {
        protected Number()
        {
        }

        public abstract int intValue();

        public abstract long longValue();

        public abstract float floatValue();

        public abstract double doubleValue();

        public virtual short shortValue()
        {
            return (short)intValue();
        }

        public virtual byte byteValue()
        {
            return (byte)intValue();
        }

        // Java's integer parsing: optional sign, digits of the radix, nothing else.
        internal static long ParseIntegral(string s, int radix, long min, long max)
        {
            if (s == null)
            {
                throw new NumberFormatException("Cannot parse null string: null");
            }
            if (radix < 2 || radix > 36)
            {
                // Java words this message as "radix N less than Character.MIN_RADIX" or "greater
                // than Character.MAX_RADIX". Only the exception type matches.
                throw new NumberFormatException("radix " + radix + " out of range");
            }
            int i = 0;
            bool negative = false;
            if (s.Length > 0 && (s[0] == '-' || s[0] == '+'))
            {
                negative = s[0] == '-';
                i = 1;
            }
            if (i >= s.Length)
            {
                throw ForInput(s, radix);
            }
            // Accumulate negatively so that the minimum value parses.
            long limit = negative ? min : -max;
            long result = 0;
            for (; i < s.Length; i++)
            {
                int d = Character.digit(s[i], radix);
                if (d < 0)
                {
                    throw ForInput(s, radix);
                }
                try
                {
                    result = checked(result * radix - d);
                }
                catch (OverflowException)
                {
                    throw ForInput(s, radix);
                }
                if (result < limit)
                {
                    throw ForInput(s, radix);
                }
            }
            return negative ? result : -result;
        }

        private static NumberFormatException ForInput(string s, int radix)
        {
            return new NumberFormatException("For input string: \"" + s + "\"" + (radix == 10 ? "" : " under radix " + radix));
        }

        internal static string ToUnsigned(ulong value, int shift)
        {
            if (value == 0)
            {
                return "0";
            }
            int radix = 1 << shift;
            ulong mask = (ulong)radix - 1;
            char[] buf = new char[64];
            int pos = buf.Length;
            while (value != 0)
            {
                buf[--pos] = Character.forDigit((int)(value & mask), radix);
                value >>= shift;
            }
            return new string(buf, pos, buf.Length - pos);
        }
    }

    [Serializable]
    public sealed class Integer : Number, Comparable
    {
        private static readonly Integer[] SmallCache = MakeCache();

        private readonly int value;

        public Integer(int value)
        {
            this.value = value;
        }

        public Integer(string s) : this(parseInt(s))
        {
        }

        private static Integer[] MakeCache()
        {
            Integer[] c = new Integer[256];
            for (int i = 0; i < c.Length; i++)
            {
                c[i] = new Integer(i - 128);
            }
            return c;
        }

        public static Integer valueOf(int i)
        {
            return i >= -128 && i <= 127 ? SmallCache[i + 128] : new Integer(i);
        }

        public static Integer valueOf(string s)
        {
            return valueOf(parseInt(s));
        }

        public static Integer valueOf(string s, int radix)
        {
            return valueOf(parseInt(s, radix));
        }

        public static int parseInt(string s)
        {
            return (int)ParseIntegral(s, 10, int.MinValue, int.MaxValue);
        }

        public static int parseInt(string s, int radix)
        {
            return (int)ParseIntegral(s, radix, int.MinValue, int.MaxValue);
        }

        public static int compare(int x, int y)
        {
            return x < y ? -1 : (x == y ? 0 : 1);
        }

        public static int min(int a, int b)
        {
            return global::System.Math.Min(a, b);
        }

        public static string toString(int i)
        {
            return i.ToString(CultureInfo.InvariantCulture);
        }

        public static string toHexString(int i)
        {
            return ToUnsigned((uint)i, 4);
        }

        public override int intValue()
        {
            return value;
        }

        public override long longValue()
        {
            return value;
        }

        public override float floatValue()
        {
            return value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public int compareTo(object other)
        {
            return compare(value, ((Integer)other).value);
        }

        public override bool equals(object obj)
        {
            return obj is Integer o && o.value == value;
        }

        public override int hashCode()
        {
            return value;
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    [Serializable]
    public sealed class Long : Number, Comparable
    {
        private static readonly Long[] SmallCache = MakeCache();

        private readonly long value;

        public Long(long value)
        {
            this.value = value;
        }

        private static Long[] MakeCache()
        {
            Long[] c = new Long[256];
            for (int i = 0; i < c.Length; i++)
            {
                c[i] = new Long(i - 128);
            }
            return c;
        }

        public static Long valueOf(long l)
        {
            return l >= -128 && l <= 127 ? SmallCache[(int)l + 128] : new Long(l);
        }

        public static Long valueOf(string s)
        {
            return valueOf(parseLong(s));
        }

        public static long parseLong(string s)
        {
            return ParseIntegral(s, 10, long.MinValue, long.MaxValue);
        }

        public static int compare(long x, long y)
        {
            return x < y ? -1 : (x == y ? 0 : 1);
        }

        public static int hashCode(long value)
        {
            return (int)(value ^ (long)((ulong)value >> 32));
        }

        public static long min(long a, long b)
        {
            return global::System.Math.Min(a, b);
        }

        public static string toString(long l)
        {
            return l.ToString(CultureInfo.InvariantCulture);
        }

        public override int intValue()
        {
            return (int)value;
        }

        public override long longValue()
        {
            return value;
        }

        public override float floatValue()
        {
            return value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public int compareTo(object other)
        {
            return compare(value, ((Long)other).value);
        }

        public override bool equals(object obj)
        {
            return obj is Long o && o.value == value;
        }

        public override int hashCode()
        {
            return hashCode(value);
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    [Serializable]
    public sealed class Short : Number, Comparable
    {
        private readonly short value;

        public Short(short value)
        {
            this.value = value;
        }

        public static Short valueOf(short s)
        {
            // Always allocates a new box. Java's Short.valueOf returns cached instances for -128
            // to 127, so reference comparisons of small values differ.
            return new Short(s);
        }

        public static string toString(short s)
        {
            return s.ToString(CultureInfo.InvariantCulture);
        }

        public override int intValue()
        {
            return value;
        }

        public override long longValue()
        {
            return value;
        }

        public override float floatValue()
        {
            return value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public override short shortValue()
        {
            return value;
        }

        public int compareTo(object other)
        {
            return value - ((Short)other).value;
        }

        public override bool equals(object obj)
        {
            return obj is Short o && o.value == value;
        }

        public override int hashCode()
        {
            return value;
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    // java.lang.Byte: a signed 8-bit value; IKVM exposes Java's byte as .NET byte holding the same bits.
    [Serializable]
    public sealed class Byte : Number, Comparable
    {
        private readonly sbyte value;

        public Byte(byte value)
        {
            this.value = (sbyte)value;
        }

        public static Byte valueOf(byte b)
        {
            // Always allocates a new box. Java's Byte.valueOf returns one cached instance per
            // value, so two results for the same value are the same object in Java but not here.
            return new Byte(b);
        }

        public override int intValue()
        {
            return value;
        }

        public override long longValue()
        {
            return value;
        }

        public override float floatValue()
        {
            return value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public override byte byteValue()
        {
            return (byte)value;
        }

        public int compareTo(object other)
        {
            return value - ((Byte)other).value;
        }

        public override bool equals(object obj)
        {
            return obj is Byte o && o.value == value;
        }

        public override int hashCode()
        {
            return value;
        }

        public override string toString()
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}

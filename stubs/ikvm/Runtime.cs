// Stand-ins for IKVM.Runtime.ByteCodeHelper (with MapFlags) and IKVM.Runtime.DoubleConverter: the helpers
// IKVM-compiled code calls for Java's array copy, its double-to-int/long conversions (saturating, NaN to 0),
// exception mapping in catch blocks and raw long-bits-to-double reinterpretation.
using System;
using System.Runtime.InteropServices;

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        [Flags]
        public enum MapFlags
        {
            None = 0,
            NoRemapping = 1,
            Unused = 2,
        }

        // System.arraycopy between arrays of the same element type.
        public static void arraycopy_fast(Array src, int srcStart, Array dest, int destStart, int len)
        {
            java.lang.System.arraycopy(src, srcStart, dest, destStart, len);
        }

        // Java's (int)d: NaN gives 0, out-of-range values saturate.
        public static int d2i(double d)
        {
            return java.lang.Math.DoubleToInt(d);
        }

        // Java's (long)d: NaN gives 0, out-of-range values saturate.
        public static long d2l(double d)
        {
            return java.lang.Math.DoubleToLong(d);
        }

        // The caught exception as the Java exception type T of the catch clause, or null when it is no T.
        // .NET exceptions are first mapped to their Java counterparts unless NoRemapping is given.
        public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
        {
            if (x is T t)
            {
                return t;
            }
            if ((mode & MapFlags.NoRemapping) == 0)
            {
                Exception mapped = Remap(x);
                if (mapped is T m)
                {
                    return m;
                }
            }
            return null;
        }

        private static Exception Remap(Exception x)
        {
            switch (x)
            {
                case java.lang.Throwable:
                    return x;
                case NullReferenceException:
                    return new java.lang.NullPointerException(x.Message, x);
                case InvalidCastException:
                    return new java.lang.ClassCastException(x.Message, x);
                case IndexOutOfRangeException:
                    return new java.lang.ArrayIndexOutOfBoundsException(x.Message, x);
                case ArgumentOutOfRangeException:
                    return new java.lang.IndexOutOfBoundsException(x.Message, x);
                case DivideByZeroException:
                    return new java.lang.ArithmeticException("/ by zero", x);
                case OverflowException:
                case ArithmeticException:
                    return new java.lang.ArithmeticException(x.Message, x);
                case System.Threading.ThreadInterruptedException:
                    return new java.lang.InterruptedException(x.Message, x);
                case ArrayTypeMismatchException:
                    return new java.lang.ArrayStoreException(x.Message, x);
                case OutOfMemoryException:
                    return new java.lang.OutOfMemoryError(x.Message, x);
                case InsufficientExecutionStackException:
                    return new java.lang.StackOverflowError(x.Message, x);
                case NotSupportedException:
                case NotImplementedException:
                    return new java.lang.UnsupportedOperationException(x.Message, x);
                case ArgumentException:
                    return new java.lang.IllegalArgumentException(x.Message, x);
                case InvalidOperationException:
                    return new java.lang.IllegalStateException(x.Message, x);
                case System.Security.SecurityException:
                    return new java.lang.SecurityException(x.Message, x);
                default:
                    return new java.lang.RuntimeException(x.Message, x);
            }
        }
    }

    // Reinterprets the bits of a long as a double (Java's Double.longBitsToDouble); the converter
    // argument is IKVM's scratch union.
    [StructLayout(LayoutKind.Explicit)]
    public struct DoubleConverter
    {
        [FieldOffset(0)]
        private double d;

        [FieldOffset(0)]
        private long l;

        public static double ToDouble(long value, ref DoubleConverter converter)
        {
            converter.l = value;
            return converter.d;
        }
    }
}

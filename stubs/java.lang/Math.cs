// Stand-in for java.lang.Math (Java class library): Java's results where they differ from .NET's
// (round is floor(x + 0.5), floorDiv/floorMod, the exact-arithmetic methods throw ArithmeticException,
// min/max of NaN and signed zeros, random from one shared generator).
using System;

namespace java.lang
{
    public static class Math
    {
        public const double PI = global::System.Math.PI;
        public const double E = global::System.Math.E;

        private static readonly global::System.Random Generator = new global::System.Random();

        public static int abs(int a)
        {
            return a < 0 ? -a : a;
        }

        public static long abs(long a)
        {
            return a < 0 ? -a : a;
        }

        public static double abs(double a)
        {
            return global::System.Math.Abs(a);
        }

        public static float abs(float a)
        {
            return global::System.Math.Abs(a);
        }

        public static int max(int a, int b)
        {
            return a >= b ? a : b;
        }

        public static long max(long a, long b)
        {
            return a >= b ? a : b;
        }

        public static double max(double a, double b)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return double.NaN;
            }
            if (a == 0 && b == 0)
            {
                return double.IsNegative(a) ? b : a;
            }
            return a >= b ? a : b;
        }

        public static float max(float a, float b)
        {
            return (float)max((double)a, b);
        }

        public static int min(int a, int b)
        {
            return a <= b ? a : b;
        }

        public static long min(long a, long b)
        {
            return a <= b ? a : b;
        }

        public static double min(double a, double b)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return double.NaN;
            }
            if (a == 0 && b == 0)
            {
                return double.IsNegative(a) ? a : b;
            }
            return a <= b ? a : b;
        }

        public static float min(float a, float b)
        {
            return (float)min((double)a, b);
        }

        // Java's Math.round(double): floor(a + 1/2) as long, NaN to 0, saturating.
        public static long round(double a)
        {
            if (double.IsNaN(a))
            {
                return 0;
            }
            double f = global::System.Math.Floor(a);
            double diff = a - f;
            return DoubleToLong(diff >= 0.5 ? f + 1 : f);
        }

        public static int round(float a)
        {
            if (float.IsNaN(a))
            {
                return 0;
            }
            double f = global::System.Math.Floor((double)a);
            double diff = a - f;
            return DoubleToInt(diff >= 0.5 ? f + 1 : f);
        }

        public static double rint(double a)
        {
            return global::System.Math.Round(a, MidpointRounding.ToEven);
        }

        public static double floor(double a)
        {
            return global::System.Math.Floor(a);
        }

        public static double ceil(double a)
        {
            return global::System.Math.Ceiling(a);
        }

        public static double sqrt(double a)
        {
            return global::System.Math.Sqrt(a);
        }

        public static double cbrt(double a)
        {
            return global::System.Math.Cbrt(a);
        }

        public static double pow(double a, double b)
        {
            return global::System.Math.Pow(a, b);
        }

        public static double exp(double a)
        {
            return global::System.Math.Exp(a);
        }

        public static double log(double a)
        {
            return global::System.Math.Log(a);
        }

        public static double log10(double a)
        {
            return global::System.Math.Log10(a);
        }

        public static double sin(double a)
        {
            return global::System.Math.Sin(a);
        }

        public static double cos(double a)
        {
            return global::System.Math.Cos(a);
        }

        public static double tan(double a)
        {
            return global::System.Math.Tan(a);
        }

        public static double asin(double a)
        {
            return global::System.Math.Asin(a);
        }

        public static double acos(double a)
        {
            return global::System.Math.Acos(a);
        }

        public static double atan(double a)
        {
            return global::System.Math.Atan(a);
        }

        public static double atan2(double y, double x)
        {
            return global::System.Math.Atan2(y, x);
        }

        public static double hypot(double x, double y)
        {
            return global::System.Math.Sqrt(x * x + y * y);
        }

        public static double toRadians(double deg)
        {
            return deg / 180.0 * global::System.Math.PI;
        }

        public static double toDegrees(double rad)
        {
            return rad * 180.0 / global::System.Math.PI;
        }

        public static double signum(double d)
        {
            return d > 0 ? 1.0 : d < 0 ? -1.0 : d;
        }

        public static double random()
        {
            lock (Generator)
            {
                return Generator.NextDouble();
            }
        }

        public static int floorDiv(int x, int y)
        {
            int q = x / y;
            if ((x % y != 0) && ((x ^ y) < 0))
            {
                q--;
            }
            return q;
        }

        public static long floorDiv(long x, long y)
        {
            long q = x / y;
            if ((x % y != 0) && ((x ^ y) < 0))
            {
                q--;
            }
            return q;
        }

        public static int floorMod(int x, int y)
        {
            int m = x % y;
            return m != 0 && ((m ^ y) < 0) ? m + y : m;
        }

        public static long floorMod(long x, long y)
        {
            long m = x % y;
            return m != 0 && ((m ^ y) < 0) ? m + y : m;
        }

        public static int floorMod(long x, int y)
        {
            return (int)floorMod(x, (long)y);
        }

        public static int addExact(int x, int y)
        {
            try
            {
                return checked(x + y);
            }
            catch (OverflowException)
            {
                throw new ArithmeticException("integer overflow");
            }
        }

        public static long addExact(long x, long y)
        {
            try
            {
                return checked(x + y);
            }
            catch (OverflowException)
            {
                throw new ArithmeticException("long overflow");
            }
        }

        public static int subtractExact(int x, int y)
        {
            try
            {
                return checked(x - y);
            }
            catch (OverflowException)
            {
                throw new ArithmeticException("integer overflow");
            }
        }

        public static long subtractExact(long x, long y)
        {
            try
            {
                return checked(x - y);
            }
            catch (OverflowException)
            {
                throw new ArithmeticException("long overflow");
            }
        }

        public static int multiplyExact(int x, int y)
        {
            try
            {
                return checked(x * y);
            }
            catch (OverflowException)
            {
                throw new ArithmeticException("integer overflow");
            }
        }

        public static long multiplyExact(long x, long y)
        {
            try
            {
                return checked(x * y);
            }
            catch (OverflowException)
            {
                throw new ArithmeticException("long overflow");
            }
        }

        public static int toIntExact(long value)
        {
            if ((int)value != value)
            {
                throw new ArithmeticException("integer overflow");
            }
            return (int)value;
        }

        public static int negateExact(int a)
        {
            if (a == int.MinValue)
            {
                throw new ArithmeticException("integer overflow");
            }
            return -a;
        }

        // Java's double-to-int conversion: NaN gives 0, values beyond the range saturate.
        internal static int DoubleToInt(double d)
        {
            if (double.IsNaN(d))
            {
                return 0;
            }
            if (d >= int.MaxValue)
            {
                return int.MaxValue;
            }
            if (d <= int.MinValue)
            {
                return int.MinValue;
            }
            return (int)d;
        }

        // Java's double-to-long conversion: NaN gives 0, values beyond the range saturate.
        internal static long DoubleToLong(double d)
        {
            if (double.IsNaN(d))
            {
                return 0;
            }
            if (d >= long.MaxValue)
            {
                return long.MaxValue;
            }
            if (d <= long.MinValue)
            {
                return long.MinValue;
            }
            return (long)d;
        }
    }
}

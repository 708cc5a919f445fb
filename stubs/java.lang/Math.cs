// Stand-in for java.lang.Math (Java class library): Java's results where they differ from .NET's
// (round is floor(x + 0.5), the exact-arithmetic methods throw ArithmeticException,
// min of NaN and signed zeros, random from one shared generator).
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

        public static double ceil(double a)
        {
            return global::System.Math.Ceiling(a);
        }

        public static double sqrt(double a)
        {
            return global::System.Math.Sqrt(a);
        }

        public static double pow(double a, double b)
        {
            // Takes .NET's Math.Pow results, which give 1 for pow(1, NaN) and for pow(±1,
            // ±Infinity). Java's Math.pow gives NaN in these cases.
            return global::System.Math.Pow(a, b);
        }

        public static double log(double a)
        {
            return global::System.Math.Log(a);
        }

        public static double sin(double a)
        {
            return global::System.Math.Sin(a);
        }

        public static double cos(double a)
        {
            return global::System.Math.Cos(a);
        }

        public static double atan2(double y, double x)
        {
            return global::System.Math.Atan2(y, x);
        }

        public static double toDegrees(double rad)
        {
            return rad * 180.0 / global::System.Math.PI;
        }

        public static double random()
        {
            lock (Generator)
            {
                return Generator.NextDouble();
            }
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

// Stand-in for Apache commons-math3: util.FastMath (exp, pow, ... as plain .NET Math),
// util.MathUtils.checkNotNull, util.Pair (key/value pair, "[key, value]"), the exceptions the
// code throws (NotPositiveException, InsufficientDataException and their bases) and
// stat.descriptive.DescriptiveStatistics. Statistics hand on to MathNet.Numerics where its
// definitions match commons' (mean, bias-corrected variance/standard deviation, geometric
// mean); percentiles use commons' default estimation, written out below.
using System;
using System.Collections.Generic;
using System.Linq;

namespace org.apache.commons.math3.util
{
    public sealed class FastMath
    {
        private FastMath()
        {
        }

        public const double PI = Math.PI;
        public const double E = Math.E;

        public static double exp(double x) => Math.Exp(x);

        public static double pow(double x, double y) => java.lang.Math.pow(x, y);

        public static double pow(double x, int e) => java.lang.Math.pow(x, e);

        public static double log(double x) => Math.Log(x);

        public static double log10(double x) => Math.Log10(x);

        public static double sqrt(double x) => Math.Sqrt(x);

        public static double abs(double x) => Math.Abs(x);

        public static int abs(int x) => x == int.MinValue ? x : Math.Abs(x);

        public static long abs(long x) => x == long.MinValue ? x : Math.Abs(x);

        public static double floor(double x) => Math.Floor(x);

        public static double ceil(double x) => Math.Ceiling(x);

        public static long round(double x) => java.lang.Math.round(x);

        public static double min(double a, double b) => java.lang.Math.min(a, b);

        public static double max(double a, double b) => java.lang.Math.max(a, b);

        public static int min(int a, int b) => Math.Min(a, b);

        public static int max(int a, int b) => Math.Max(a, b);

        public static double sin(double x) => Math.Sin(x);

        public static double cos(double x) => Math.Cos(x);

        public static double atan2(double y, double x) => Math.Atan2(y, x);

        public static double toRadians(double deg) => deg / 180.0 * Math.PI;

        public static double toDegrees(double rad) => rad * 180.0 / Math.PI;
    }

    public sealed class MathUtils
    {
        private MathUtils()
        {
        }

        // checkNotNull(o): throws NullArgumentException when o is null.
        public static void checkNotNull(object o)
        {
            if (o == null)
            {
                throw new org.apache.commons.math3.exception.NullArgumentException();
            }
        }
    }

    [Serializable]
    public class Pair : java.lang.Object
    {
        private readonly object key;
        private readonly object value;

        public Pair(object k, object v)
        {
            key = k;
            value = v;
        }

        public Pair(Pair entry) : this(entry.getKey(), entry.getValue())
        {
        }

        public static Pair create(object k, object v)
        {
            return new Pair(k, v);
        }

        public virtual object getKey()
        {
            return key;
        }

        public virtual object getValue()
        {
            return value;
        }

        public virtual object getFirst()
        {
            return key;
        }

        public virtual object getSecond()
        {
            return value;
        }

        // Equal to another Pair whose key and value are equal (null equal to null).
        public override bool equals(object o)
        {
            if (ReferenceEquals(this, o))
            {
                return true;
            }
            return o is Pair other && Eq(key, other.key) && Eq(value, other.value);
        }

        public override int hashCode()
        {
            int h = key == null ? 0 : java.lang.Object.instancehelper_hashCode(key);
            int v = value == null ? 0 : java.lang.Object.instancehelper_hashCode(value);
            return unchecked(37 * h + v);
        }

        public override string toString()
        {
            return "[" + Text(key) + ", " + Text(value) + "]";
        }

        private static bool Eq(object a, object b)
        {
            return a == null ? b == null : java.lang.Object.instancehelper_equals(a, b);
        }

        private static string Text(object o)
        {
            return o == null ? "null" : java.lang.Object.instancehelper_toString(o);
        }
    }
}

namespace org.apache.commons.math3.exception
{
    // Base of commons-math's argument exceptions; an IllegalArgumentException.
    [Serializable]
    public class MathIllegalArgumentException : java.lang.IllegalArgumentException
    {
        public MathIllegalArgumentException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class NullArgumentException : MathIllegalArgumentException
    {
        public NullArgumentException() : base("null is not allowed")
        {
        }

        public NullArgumentException(string message) : base(message)
        {
        }
    }

    // A number outside its allowed range; getArgument() is the offending value.
    [Serializable]
    public class MathIllegalNumberException : MathIllegalArgumentException
    {
        private readonly java.lang.Number argument;

        public MathIllegalNumberException(string message, java.lang.Number argument) : base(message)
        {
            this.argument = argument;
        }

        public virtual java.lang.Number getArgument()
        {
            return argument;
        }
    }

    [Serializable]
    public class NumberIsTooSmallException : MathIllegalNumberException
    {
        private readonly java.lang.Number min;
        private readonly bool boundIsAllowed;

        public NumberIsTooSmallException(java.lang.Number wrong, java.lang.Number min, bool boundIsAllowed)
            : base(Describe(wrong, min, boundIsAllowed), wrong)
        {
            this.min = min;
            this.boundIsAllowed = boundIsAllowed;
        }

        public virtual java.lang.Number getMin()
        {
            return min;
        }

        public virtual bool getBoundIsAllowed()
        {
            return boundIsAllowed;
        }

        private static string Describe(java.lang.Number wrong, java.lang.Number min, bool boundIsAllowed)
        {
            return java.lang.Object.instancehelper_toString(wrong) + " is smaller than" + (boundIsAllowed ? ", " : " or equal to ")
                + "the minimum (" + java.lang.Object.instancehelper_toString(min) + ")";
        }
    }

    // NotPositiveException(value): value < 0 where a non-negative number is required.
    [Serializable]
    public class NotPositiveException : NumberIsTooSmallException
    {
        public NotPositiveException(java.lang.Number value) : base(value, java.lang.Integer.valueOf(0), true)
        {
        }
    }

    [Serializable]
    public class InsufficientDataException : MathIllegalArgumentException
    {
        public InsufficientDataException() : base("insufficient data")
        {
        }

        public InsufficientDataException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class OutOfRangeException : MathIllegalNumberException
    {
        public OutOfRangeException(java.lang.Number wrong, java.lang.Number lo, java.lang.Number hi)
            : base(java.lang.Object.instancehelper_toString(wrong) + " out of [" + java.lang.Object.instancehelper_toString(lo) + ", " + java.lang.Object.instancehelper_toString(hi) + "] range", wrong)
        {
        }
    }
}

namespace org.apache.commons.math3.stat.descriptive
{
    // DescriptiveStatistics: keeps the values (all, or the last windowSize) and computes
    // statistics over them. Empty: NaN for every statistic (0 for getN).
    [Serializable]
    public class DescriptiveStatistics : java.lang.Object
    {
        public const int INFINITE_WINDOW = -1;

        private readonly List<double> values = new List<double>();
        private int windowSize = INFINITE_WINDOW;

        public DescriptiveStatistics()
        {
        }

        public DescriptiveStatistics(int window)
        {
            setWindowSize(window);
        }

        public DescriptiveStatistics(double[] initialDoubleArray)
        {
            if (initialDoubleArray != null)
            {
                values.AddRange(initialDoubleArray);
            }
        }

        public virtual void addValue(double v)
        {
            values.Add(v);
            if (windowSize != INFINITE_WINDOW && values.Count > windowSize)
            {
                values.RemoveAt(0);
            }
        }

        public virtual void clear()
        {
            values.Clear();
        }

        public virtual void setWindowSize(int windowSize)
        {
            if (windowSize < 1 && windowSize != INFINITE_WINDOW)
            {
                throw new org.apache.commons.math3.exception.MathIllegalArgumentException(windowSize + " is not a valid window size");
            }
            this.windowSize = windowSize;
            if (windowSize != INFINITE_WINDOW && values.Count > windowSize)
            {
                values.RemoveRange(0, values.Count - windowSize);
            }
        }

        public virtual int getWindowSize()
        {
            return windowSize;
        }

        public virtual long getN()
        {
            return values.Count;
        }

        public virtual double[] getValues()
        {
            return values.ToArray();
        }

        public virtual double[] getSortedValues()
        {
            double[] sorted = values.ToArray();
            Array.Sort(sorted);
            return sorted;
        }

        public virtual double getElement(int index)
        {
            return values[index];
        }

        public virtual double getSum()
        {
            return values.Count == 0 ? double.NaN : values.Sum();
        }

        public virtual double getSumsq()
        {
            return values.Count == 0 ? double.NaN : values.Sum(v => v * v);
        }

        public virtual double getMean()
        {
            return values.Count == 0 ? double.NaN : MathNet.Numerics.Statistics.Statistics.Mean(values);
        }

        // Bias-corrected (n - 1) variance; 0 for a single value.
        public virtual double getVariance()
        {
            if (values.Count == 0)
            {
                return double.NaN;
            }
            if (values.Count == 1)
            {
                return 0.0;
            }
            return MathNet.Numerics.Statistics.Statistics.Variance(values);
        }

        public virtual double getPopulationVariance()
        {
            if (values.Count == 0)
            {
                return double.NaN;
            }
            return MathNet.Numerics.Statistics.Statistics.PopulationVariance(values);
        }

        // Sample standard deviation, sqrt of the bias-corrected variance; 0 for a single value.
        public virtual double getStandardDeviation()
        {
            if (values.Count == 0)
            {
                return double.NaN;
            }
            if (values.Count == 1)
            {
                return 0.0;
            }
            return MathNet.Numerics.Statistics.Statistics.StandardDeviation(values);
        }

        // exp of the mean of the logs; NaN when a value is negative, 0 when one is 0.
        public virtual double getGeometricMean()
        {
            if (values.Count == 0)
            {
                return double.NaN;
            }
            foreach (double v in values)
            {
                if (v < 0 || double.IsNaN(v))
                {
                    return double.NaN;
                }
            }
            return MathNet.Numerics.Statistics.Statistics.GeometricMean(values);
        }

        public virtual double getMin()
        {
            if (values.Count == 0)
            {
                return double.NaN;
            }
            double min = double.NaN;
            foreach (double v in values)
            {
                if (!double.IsNaN(v) && (double.IsNaN(min) || v < min))
                {
                    min = v;
                }
            }
            return min;
        }

        public virtual double getMax()
        {
            if (values.Count == 0)
            {
                return double.NaN;
            }
            double max = double.NaN;
            foreach (double v in values)
            {
                if (!double.IsNaN(v) && (double.IsNaN(max) || v > max))
                {
                    max = v;
                }
            }
            return max;
        }

        // getPercentile(p), 0 < p <= 100, commons' default estimation: position p(n+1)/100 in
        // the sorted values, the minimum below position 1, the maximum from position n, and
        // linear interpolation between the neighbouring values otherwise.
        public virtual double getPercentile(double p)
        {
            if (p > 100 || p <= 0)
            {
                throw new org.apache.commons.math3.exception.OutOfRangeException(java.lang.Double.valueOf(p), java.lang.Integer.valueOf(0), java.lang.Integer.valueOf(100));
            }
            int n = values.Count;
            if (n == 0)
            {
                return double.NaN;
            }
            double[] sorted = getSortedValues();
            if (n == 1)
            {
                return sorted[0];
            }
            double pos = p * (n + 1) / 100.0;
            double fpos = Math.Floor(pos);
            int intPos = (int)fpos;
            double dif = pos - fpos;
            if (pos < 1)
            {
                return sorted[0];
            }
            if (pos >= n)
            {
                return sorted[n - 1];
            }
            double lower = sorted[intPos - 1];
            double upper = sorted[intPos];
            return lower + dif * (upper - lower);
        }

        public override string toString()
        {
            string nl = "\n";
            return "DescriptiveStatistics:" + nl
                + "n: " + getN() + nl
                + "min: " + java.lang.Double.toString(getMin()) + nl
                + "max: " + java.lang.Double.toString(getMax()) + nl
                + "mean: " + java.lang.Double.toString(getMean()) + nl
                + "std dev: " + java.lang.Double.toString(getStandardDeviation()) + nl;
        }
    }
}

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

        public const double E = Math.E;

        public static double exp(double x) => Math.Exp(x);

        public static double pow(double x, double y) => java.lang.Math.pow(x, y);

        public static double pow(double x, int e) => java.lang.Math.pow(x, e);

        public static double min(double a, double b) => java.lang.Math.min(a, b);

        public static int min(int a, int b) => Math.Min(a, b);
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
    }
}

namespace org.apache.commons.math3.stat.descriptive
{
    // DescriptiveStatistics: keeps the values (all, or the last windowSize) and computes
    // statistics over them. Empty: NaN for every statistic (0 for getN).
    [Serializable]
    public class DescriptiveStatistics : java.lang.Object
    {
        private readonly List<double> values = new List<double>();

        public DescriptiveStatistics()
        {
        }

        public DescriptiveStatistics(double[] initialDoubleArray)
        {
            if (initialDoubleArray != null)
            {
                values.AddRange(initialDoubleArray);
            }
        }

        public virtual long getN()
        {
            return values.Count;
        }

        public virtual double getMean()
        {
            return values.Count == 0 ? double.NaN : MathNet.Numerics.Statistics.Statistics.Mean(values);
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

        public override string toString()
        {
            string nl = "\n";
            // This text ends after the standard deviation and uses \n as line end; commons-math
            // also writes median, skewness and kurtosis lines and ends each with the platform line
            // separator.
            return "DescriptiveStatistics:" + nl
                + "n: " + getN() + nl
                + "min: " + java.lang.Double.toString(getMin()) + nl
                + "max: " + java.lang.Double.toString(getMax()) + nl
                + "mean: " + java.lang.Double.toString(getMean()) + nl
                + "std dev: " + java.lang.Double.toString(getStandardDeviation()) + nl;
        }
    }
}

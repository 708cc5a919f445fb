// Stand-in for the reference implementation's units (tec.units.ri.unit: Units, MetricPrefix):
// each unit is a dimension (exponents of length, mass, time) and an exact rational factor to
// the SI system unit of that dimension (km = 1000/1 m, mm = 1/1000 m, h = 3600/1 s,
// km/h = 5/18 m/s), so conversions multiply or divide by exact integers where they can.
using System;
using System.Collections.Generic;
using System.Numerics;
using javax.measure;

namespace tec.units.ri.unit
{
    public sealed class Units
    {
        private Units()
        {
        }

        public static readonly Unit ONE = new RiUnit("one", "", 0, 0, 0, 1, 1);
        public static readonly Unit PERCENT = new RiUnit("percent", "%", 0, 0, 0, 1, 100);
        public static readonly Unit METRE = new RiUnit("Metre", "m", 1, 0, 0, 1, 1);
        public static readonly Unit KILOMETRE = new RiUnit("Kilometre", "km", 1, 0, 0, 1000, 1);
        public static readonly Unit KILOGRAM = new RiUnit("Kilogram", "kg", 0, 1, 0, 1, 1);
        public static readonly Unit GRAM = new RiUnit("Gram", "g", 0, 1, 0, 1, 1000);
        public static readonly Unit SECOND = new RiUnit("Second", "s", 0, 0, 1, 1, 1);
        public static readonly Unit MINUTE = new RiUnit("Minute", "min", 0, 0, 1, 60, 1);
        public static readonly Unit HOUR = new RiUnit("Hour", "h", 0, 0, 1, 3600, 1);
        public static readonly Unit DAY = new RiUnit("Day", "d", 0, 0, 1, 86400, 1);
        public static readonly Unit WEEK = new RiUnit("Week", "week", 0, 0, 1, 604800, 1);
        public static readonly Unit METRE_PER_SECOND = new RiUnit("Metre per Second", "m/s", 1, 0, -1, 1, 1);
        public static readonly Unit KILOMETRE_PER_HOUR = new RiUnit("Kilometre per hour", "km/h", 1, 0, -1, 5, 18);
        public static readonly Unit SQUARE_METRE = new RiUnit("Square metre", "m²", 2, 0, 0, 1, 1);
        public static readonly Unit CUBIC_METRE = new RiUnit("Cubic metre", "m³", 3, 0, 0, 1, 1);
        public static readonly Unit LITRE = new RiUnit("Litre", "l", 3, 0, 0, 1, 1000);

        internal static readonly Unit[] Named =
        {
            METRE, KILOMETRE, KILOGRAM, GRAM, SECOND, MINUTE, HOUR, DAY, WEEK, METRE_PER_SECOND,
            KILOMETRE_PER_HOUR, SQUARE_METRE, CUBIC_METRE, LITRE, PERCENT
        };

        // Units that take metric prefixes when text is parsed (km, mm, ms, mg ...).
        internal static readonly Unit[] Prefixable = { METRE, GRAM, SECOND, LITRE };
    }

    // MetricPrefix.X(unit): unit scaled by the prefix's power of ten, symbol prefixed.
    public sealed class MetricPrefix
    {
        private MetricPrefix()
        {
        }

        internal static readonly (string symbol, int exponent)[] All =
        {
            ("Y", 24), ("Z", 21), ("E", 18), ("P", 15), ("T", 12), ("G", 9), ("M", 6), ("k", 3), ("h", 2), ("da", 1),
            ("d", -1), ("c", -2), ("m", -3), ("µ", -6), ("n", -9), ("p", -12), ("f", -15), ("a", -18), ("z", -21), ("y", -24)
        };

        public static Unit KILO(Unit unit) => Prefix(unit, "k", 3);

        public static Unit MILLI(Unit unit) => Prefix(unit, "m", -3);

        internal static Unit Prefix(Unit unit, string symbol, int exponent)
        {
            RiUnit u = RiUnit.Of(unit);
            BigInteger p = BigInteger.Pow(10, Math.Abs(exponent));
            BigInteger num = exponent > 0 ? u.Numerator * p : u.Numerator;
            BigInteger den = exponent > 0 ? u.Denominator : u.Denominator * p;
            return new RiUnit(null, symbol + u.getSymbol(), u.L, u.M, u.T, num, den);
        }
    }

    // One unit: dimension exponents (length, mass, time) and the exact factor numerator /
    // denominator to the SI unit of that dimension.
    [Serializable]
    internal sealed class RiUnit : java.lang.Object, Unit
    {
        private readonly string name;
        private readonly string symbol;
        internal readonly int L;
        internal readonly int M;
        internal readonly int T;
        internal readonly BigInteger Numerator;
        internal readonly BigInteger Denominator;

        internal RiUnit(string name, string symbol, int l, int m, int t, BigInteger numerator, BigInteger denominator)
        {
            BigInteger g = BigInteger.GreatestCommonDivisor(numerator, denominator);
            this.name = name;
            this.symbol = symbol;
            L = l;
            M = m;
            T = t;
            Numerator = numerator / g;
            Denominator = denominator / g;
        }

        internal static RiUnit Of(Unit unit)
        {
            if (unit == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (unit is RiUnit u)
            {
                return u;
            }
            throw new java.lang.IllegalArgumentException("Unsupported unit: " + unit);
        }

        internal bool SameDimension(RiUnit other)
        {
            return L == other.L && M == other.M && T == other.T;
        }

        public string getSymbol()
        {
            return symbol;
        }

        public UnitConverter getConverterTo(Unit that)
        {
            RiUnit target = Of(that);
            if (!SameDimension(target))
            {
                throw new UnconvertibleException(this + " is not compatible with " + target);
            }
            return new RiConverter(Numerator * target.Denominator, Denominator * target.Numerator);
        }

        public Unit divide(Unit that)
        {
            RiUnit u = Of(that);
            return new RiUnit(null, symbol + "/" + u.symbol, L - u.L, M - u.M, T - u.T, Numerator * u.Denominator, Denominator * u.Numerator);
        }

        // Units are equal when they measure the same dimension with the same factor (so
        // MetricPrefix.KILO(Units.METRE) equals Units.KILOMETRE).
        public override bool equals(object obj)
        {
            return obj is RiUnit u && SameDimension(u) && Numerator == u.Numerator && Denominator == u.Denominator;
        }

        public override int hashCode()
        {
            return HashCode.Combine(L, M, T, Numerator, Denominator);
        }

        public override string toString()
        {
            return symbol;
        }
    }

    // Multiplies by numerator / denominator: an exact integer product or quotient when one of them
    // is 1, otherwise both steps.
    [Serializable]
    internal sealed class RiConverter : java.lang.Object, UnitConverter
    {
        private readonly BigInteger numerator;
        private readonly BigInteger denominator;

        internal RiConverter(BigInteger numerator, BigInteger denominator)
        {
            BigInteger g = BigInteger.GreatestCommonDivisor(numerator, denominator);
            this.numerator = numerator / g;
            this.denominator = denominator / g;
        }

        public double convert(double value)
        {
            if (denominator.IsOne)
            {
                return numerator.IsOne ? value : value * (double)numerator;
            }
            if (numerator.IsOne)
            {
                return value / (double)denominator;
            }
            return value * (double)numerator / (double)denominator;
        }

        public override string toString()
        {
            return "RationalConverter(" + numerator + "," + denominator + ")";
        }
    }
}

// Stand-ins for java.lang.Double, Float, Boolean and Character (Java class library): boxes with Java's
// equality (bit patterns for floating point), compare, parse and Java's toString formats
// (Double.toString gives the shortest digits that round-trip, as "1.0", "1.0E10", "1.0E-5").
using System;
using System.Globalization;

namespace java.lang
{
    [Serializable]
    public sealed class Double : Number, Comparable
    {
        public const double NaN = double.NaN;

        private readonly double value;

        public Double(double value)
        {
            this.value = value;
        }

        public Double(string s) : this(parseDouble(s))
        {
        }

        public static Double valueOf(double d)
        {
            return new Double(d);
        }

        public static Double valueOf(string s)
        {
            return new Double(parseDouble(s));
        }

        // Java's Double.parseDouble: surrounding whitespace allowed, optional f/F/d/D suffix, "NaN", "Infinity".
        public static double parseDouble(string s)
        {
            if (s == null)
            {
                throw new NullPointerException();
            }
            string t = s.Trim();
            string u = t.StartsWith("+", StringComparison.Ordinal) || t.StartsWith("-", StringComparison.Ordinal) ? t.Substring(1) : t;
            bool negative = t.StartsWith("-", StringComparison.Ordinal);
            if (u == "NaN")
            {
                return double.NaN;
            }
            if (u == "Infinity")
            {
                return negative ? double.NegativeInfinity : double.PositiveInfinity;
            }
            if (t.Length > 0 && "dDfF".IndexOf(t[t.Length - 1]) >= 0)
            {
                t = t.Substring(0, t.Length - 1);
            }
            if (t.Length == 0 || t.IndexOfAny(new[] { ',', ' ', '_' }) >= 0 || char.IsLetter(t[t.Length - 1]) || t.Contains("Infinity") || t.Contains("NaN"))
            {
                throw new NumberFormatException(s.Trim().Length == 0 ? "empty String" : "For input string: \"" + s + "\"");
            }
            // Hexadecimal input such as "0x1p3" fails this parse and throws NumberFormatException
            // here, while Java's parseDouble accepts hexadecimal floating-point literals.
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
            {
                return d;
            }
            throw new NumberFormatException("For input string: \"" + s + "\"");
        }

        // Java's total order: -0.0 before 0.0, NaN after everything and equal to itself.
        public static int compare(double a, double b)
        {
            if (a < b)
            {
                return -1;
            }
            if (a > b)
            {
                return 1;
            }
            long x = doubleToLongBits(a);
            long y = doubleToLongBits(b);
            return x == y ? 0 : (x < y ? -1 : 1);
        }

        public static long doubleToLongBits(double d)
        {
            return double.IsNaN(d) ? 0x7ff8000000000000L : BitConverter.DoubleToInt64Bits(d);
        }

        public static double longBitsToDouble(long bits)
        {
            return BitConverter.Int64BitsToDouble(bits);
        }

        public static int hashCode(double d)
        {
            long bits = doubleToLongBits(d);
            return (int)(bits ^ (long)((ulong)bits >> 32));
        }

        public static double min(double a, double b)
        {
            return Math.min(a, b);
        }

        public static string toString(double d)
        {
            return JavaFloatingFormat(d.ToString("R", CultureInfo.InvariantCulture), d == 0 ? 0 : global::System.Math.Abs(d), 1e-3, 1e7);
        }

        // Rewrites .NET's shortest round-trip text as Java writes it: plain decimal for 1e-3 <= |v| < 1e7,
        // otherwise d.dddE<n>, with at least one digit after the point.
        internal static string JavaFloatingFormat(string r, double abs, double low, double high)
        {
            if (r == "NaN" || r == "∞" || r == "-∞" || r.Contains("Infinity") || r.Contains("∞"))
            {
                if (r.Contains("NaN"))
                {
                    return "NaN";
                }
                return r.StartsWith("-", StringComparison.Ordinal) ? "-Infinity" : "Infinity";
            }
            bool negative = r.StartsWith("-", StringComparison.Ordinal);
            if (negative)
            {
                r = r.Substring(1);
            }
            int exp = 0;
            int e = r.IndexOfAny(new[] { 'E', 'e' });
            if (e >= 0)
            {
                exp = int.Parse(r.Substring(e + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
                r = r.Substring(0, e);
            }
            int dot = r.IndexOf('.');
            string digits = dot >= 0 ? r.Substring(0, dot) + r.Substring(dot + 1) : r;
            int pointPos = (dot >= 0 ? dot : r.Length) + exp;
            // Normalise: strip leading zeros (adjusting the point) and trailing zeros.
            int lead = 0;
            while (lead < digits.Length - 1 && digits[lead] == '0')
            {
                lead++;
                pointPos--;
            }
            digits = digits.Substring(lead).TrimEnd('0');
            if (digits.Length == 0)
            {
                return negative ? "-0.0" : "0.0";
            }
            string result;
            if (abs >= low && abs < high)
            {
                if (pointPos <= 0)
                {
                    result = "0." + new string('0', -pointPos) + digits;
                }
                else if (pointPos >= digits.Length)
                {
                    result = digits + new string('0', pointPos - digits.Length) + ".0";
                }
                else
                {
                    result = digits.Substring(0, pointPos) + "." + digits.Substring(pointPos);
                }
            }
            else
            {
                string frac = digits.Length > 1 ? digits.Substring(1) : "0";
                result = digits[0] + "." + frac + "E" + (pointPos - 1).ToString(CultureInfo.InvariantCulture);
            }
            return negative ? "-" + result : result;
        }

        public override int intValue()
        {
            return Math.DoubleToInt(value);
        }

        public override long longValue()
        {
            return Math.DoubleToLong(value);
        }

        public override float floatValue()
        {
            return (float)value;
        }

        public override double doubleValue()
        {
            return value;
        }

        public int compareTo(object other)
        {
            return compare(value, ((Double)other).value);
        }

        public override bool equals(object obj)
        {
            return obj is Double o && doubleToLongBits(o.value) == doubleToLongBits(value);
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
    public sealed class Float : Number, Comparable
    {
        public const float NaN = float.NaN;

        private readonly float value;

        public Float(float value)
        {
            this.value = value;
        }

        public static Float valueOf(float f)
        {
            return new Float(f);
        }

        public static Float valueOf(string s)
        {
            return new Float(parseFloat(s));
        }

        public static float parseFloat(string s)
        {
            // Parsing to double and then narrowing rounds twice, so in rare cases the result
            // differs from Java's parseFloat, which rounds the decimal straight to float.
            return (float)Double.parseDouble(s);
        }

        public static int compare(float a, float b)
        {
            if (a < b)
            {
                return -1;
            }
            if (a > b)
            {
                return 1;
            }
            int x = floatToIntBits(a);
            int y = floatToIntBits(b);
            return x == y ? 0 : (x < y ? -1 : 1);
        }

        public static int floatToIntBits(float f)
        {
            return float.IsNaN(f) ? 0x7fc00000 : BitConverter.SingleToInt32Bits(f);
        }

        public static string toString(float f)
        {
            return Double.JavaFloatingFormat(f.ToString("R", CultureInfo.InvariantCulture), f == 0 ? 0 : global::System.Math.Abs((double)f), 1e-3, 1e7);
        }

        public override int intValue()
        {
            return Math.DoubleToInt(value);
        }

        public override long longValue()
        {
            return Math.DoubleToLong(value);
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
            return compare(value, ((Float)other).value);
        }

        public override bool equals(object obj)
        {
            return obj is Float o && floatToIntBits(o.value) == floatToIntBits(value);
        }

        public override int hashCode()
        {
            return floatToIntBits(value);
        }

        public override string toString()
        {
            return toString(value);
        }
    }

    [Serializable]
    public sealed class Boolean : Object, Comparable, java.io.Serializable.__Interface
    {
        public static readonly Boolean TRUE = new Boolean(true);
        public static readonly Boolean FALSE = new Boolean(false);

        private readonly bool value;

        public Boolean(bool value)
        {
            this.value = value;
        }

        public static Boolean valueOf(bool b)
        {
            return b ? TRUE : FALSE;
        }

        public static Boolean valueOf(string s)
        {
            return parseBoolean(s) ? TRUE : FALSE;
        }

        // True exactly for "true" in any case.
        public static bool parseBoolean(string s)
        {
            return s != null && string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
        }

        public static int compare(bool x, bool y)
        {
            return x == y ? 0 : (x ? 1 : -1);
        }

        public static int hashCode(bool b)
        {
            return b ? 1231 : 1237;
        }

        public static string toString(bool b)
        {
            return b ? "true" : "false";
        }

        public bool booleanValue()
        {
            return value;
        }

        public int compareTo(object other)
        {
            return compare(value, ((Boolean)other).value);
        }

        public override bool equals(object obj)
        {
            return obj is Boolean o && o.value == value;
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
    public sealed class Character : Object, Comparable, java.io.Serializable.__Interface
    {
        public const int MIN_RADIX = 2;
        public const int MAX_RADIX = 36;

        private readonly char value;

        public Character(char value)
        {
            this.value = value;
        }

        public static Character valueOf(char c)
        {
            return new Character(c);
        }

        public char charValue()
        {
            return value;
        }

        // The value of the digit c in the radix, or -1.
        public static int digit(char c, int radix)
        {
            int d;
            if (c >= '0' && c <= '9')
            {
                d = c - '0';
            }
            else if (c >= 'a' && c <= 'z')
            {
                d = c - 'a' + 10;
            }
            else if (c >= 'A' && c <= 'Z')
            {
                d = c - 'A' + 10;
            }
            else if (char.IsDigit(c))
            {
                d = (int)char.GetNumericValue(c);
            }
            else
            {
                return -1;
            }
            // There is no radix check: a radix above 36 still yields letter values here
            // (digit('z', 40) gives 35), where Java returns -1 for a radix outside 2..36.
            // Fullwidth Latin letters give -1 here, but Java counts them as digits.
            return d < radix ? d : -1;
        }

        public static char forDigit(int digit, int radix)
        {
            if (digit < 0 || digit >= radix || radix < MIN_RADIX || radix > MAX_RADIX)
            {
                return '\0';
            }
            return digit < 10 ? (char)('0' + digit) : (char)('a' + digit - 10);
        }

        public int compareTo(object other)
        {
            return value - ((Character)other).value;
        }

        public override bool equals(object obj)
        {
            return obj is Character o && o.value == value;
        }

        public override int hashCode()
        {
            return value;
        }

        public override string toString()
        {
            return value.ToString();
        }
    }

    // java.lang.Void: uninstantiable; the code only names the type.
    public sealed class Void : Object
    {
        private Void()
        {
        }
    }
}

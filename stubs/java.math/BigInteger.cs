// Stand-in for java.math.BigInteger (Java class library): an immutable arbitrary-precision integer
// over System.Numerics.BigInteger, with Java's constructors (decimal/radix text, sign-magnitude
// bytes) and Java's text (toString in radix 2..36, lowercase digits).
using System;
using System.Globalization;
using SysBig = System.Numerics.BigInteger;

namespace java.math
{
    [Serializable]
    public class BigInteger : java.lang.Object, java.lang.Comparable
    {
        private readonly SysBig value;

        private BigInteger(SysBig value)
        {
            this.value = value;
        }

        // Decimal text with an optional leading '-' or '+'; NumberFormatException otherwise.
        public BigInteger(string val) : this(val, 10)
        {
        }

        public BigInteger(string val, int radix) : this(Parse(val, radix))
        {
        }

        // Sign-magnitude: signum -1, 0 or 1 and the big-endian magnitude bytes.
        public BigInteger(int signum, byte[] magnitude) : this(FromSignMagnitude(signum, magnitude))
        {
        }

        private static SysBig FromSignMagnitude(int signum, byte[] magnitude)
        {
            if (magnitude == null) throw new java.lang.NullPointerException();
            if (signum < -1 || signum > 1) throw new java.lang.NumberFormatException("Invalid signum value");
            SysBig m = new SysBig(magnitude, isUnsigned: true, isBigEndian: true);
            if (signum == 0)
            {
                if (!m.IsZero) throw new java.lang.NumberFormatException("signum-magnitude mismatch");
                return SysBig.Zero;
            }
            return signum < 0 ? -m : m;
        }

        private static SysBig Parse(string val, int radix)
        {
            if (val == null) throw new java.lang.NullPointerException();
            if (radix < 2 || radix > 36) throw new java.lang.NumberFormatException("Radix out of range");
            if (val.Length == 0) throw new java.lang.NumberFormatException("Zero length BigInteger");
            int start = 0;
            bool negative = false;
            if (val[0] == '-' || val[0] == '+')
            {
                negative = val[0] == '-';
                start = 1;
                if (val.Length == 1) throw new java.lang.NumberFormatException("Zero length BigInteger");
            }
            SysBig r = SysBig.Zero;
            for (int i = start; i < val.Length; i++)
            {
                int d = Digit(val[i], radix);
                if (d < 0) throw new java.lang.NumberFormatException("For input string: \"" + val + "\"" + (radix != 10 ? " under radix " + radix : ""));
                r = r * radix + d;
            }
            return negative ? -r : r;
        }

        private static int Digit(char c, int radix)
        {
            int d;
            if (c >= '0' && c <= '9') d = c - '0';
            else if (c >= 'a' && c <= 'z') d = c - 'a' + 10;
            else if (c >= 'A' && c <= 'Z') d = c - 'A' + 10;
            else if (char.IsDigit(c)) d = (int)char.GetNumericValue(c);
            else return -1;
            return d < radix ? d : -1;
        }

        public static BigInteger valueOf(long val)
        {
            return new BigInteger(new SysBig(val));
        }

        public BigInteger add(BigInteger val) { return new BigInteger(value + val.value); }
        public BigInteger multiply(BigInteger val) { return new BigInteger(value * val.value); }

        public int compareTo(object val)
        {
            // A non-BigInteger argument throws .NET's InvalidCastException and null a
            // NullReferenceException, where Java throws ClassCastException and
            // NullPointerException.
            return value.CompareTo(((BigInteger)val).value);
        }

        public string toString(int radix)
        {
            if (radix < 2 || radix > 36) radix = 10;
            if (radix == 10) return value.ToString(CultureInfo.InvariantCulture);
            if (value.IsZero) return "0";
            SysBig v = SysBig.Abs(value);
            var digits = new System.Text.StringBuilder();
            while (!v.IsZero)
            {
                int d = (int)(v % radix);
                digits.Insert(0, (char)(d < 10 ? '0' + d : 'a' + d - 10));
                v /= radix;
            }
            if (value.Sign < 0) digits.Insert(0, '-');
            return digits.ToString();
        }

        public override string toString()
        {
            return toString(10);
        }

        public override bool equals(object x)
        {
            return x is BigInteger b && b.value == value;
        }

        public override int hashCode()
        {
            // Java's: over the big-endian 32-bit words of the magnitude, times the sign.
            byte[] mag = SysBig.Abs(value).ToByteArray(isUnsigned: true, isBigEndian: true);
            int h = 0;
            int lead = mag.Length % 4;
            int i = 0;
            if (value.IsZero) return 0;
            if (lead != 0)
            {
                int w = 0;
                for (; i < lead; i++) w = (w << 8) | mag[i];
                h = w;
            }
            for (; i < mag.Length; i += 4)
            {
                int w = (mag[i] << 24) | (mag[i + 1] << 16) | (mag[i + 2] << 8) | mag[i + 3];
                h = unchecked(31 * h + w);
            }
            return h * value.Sign;
        }
    }
}

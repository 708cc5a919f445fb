// Helper for the java.lang stand-ins: java.util.Formatter's syntax (as String.format uses it):
// %[index$][flags][width][.precision]conversion for s S b B c d x X o f e E g G h H n %, with Java's
// HALF_UP rounding of the shortest decimal form of floating-point values.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace java.lang
{
    internal static class JavaFormatter
    {
        /// <summary>
        /// Date/time conversions are not supported: in "%tY" this pattern takes t as the
        /// conversion, which Convert rejects, while Java formats it. Repeated flags are accepted,
        /// where Java throws DuplicateFormatFlagsException.
        /// </summary>
        private static readonly Regex Spec = new Regex(@"%(\d+\$|<)?([-#+ 0,(]*)(\d+)?(\.\d+)?([a-zA-Z%])", RegexOptions.CultureInvariant);

        public static string Format(string format, object[] args)
        {
            if (format == null)
            {
                throw new NullPointerException();
            }
            // A null array becomes one null argument, so only the first specifier prints "null"
            // and a second one throws. Java prints "null" for every specifier when the array is
            // null.
            args = args ?? new object[] { null };
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            int pos = 0;
            int ordinary = 0;
            int last = -1;
            while (pos < format.Length)
            {
                int pct = format.IndexOf('%', pos);
                if (pct < 0)
                {
                    sb.Append(format, pos, format.Length - pos);
                    break;
                }
                sb.Append(format, pos, pct - pos);
                Match m = Spec.Match(format, pct);
                if (!m.Success || m.Index != pct)
                {
                    throw new IllegalArgumentException("Unknown format conversion in '" + format.Substring(pct) + "'");
                }
                pos = m.Index + m.Length;
                string flags = m.Groups[2].Value;
                int width = m.Groups[3].Success ? int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture) : -1;
                int precision = m.Groups[4].Success ? int.Parse(m.Groups[4].Value.Substring(1), CultureInfo.InvariantCulture) : -1;
                char conv = m.Groups[5].Value[0];
                if (conv == '%')
                {
                    sb.Append(Pad("%", width, flags.Contains('-'), false));
                    continue;
                }
                if (conv == 'n')
                {
                    sb.Append(Environment.NewLine);
                    continue;
                }
                int index;
                if (m.Groups[1].Success && m.Groups[1].Value == "<")
                {
                    index = last;
                }
                else if (m.Groups[1].Success)
                {
                    index = int.Parse(m.Groups[1].Value.TrimEnd('$'), CultureInfo.InvariantCulture) - 1;
                }
                else
                {
                    index = ordinary++;
                }
                if (index < 0 || index >= args.Length)
                {
                    throw new IllegalArgumentException("Format specifier '" + m.Value + "' has no argument");
                }
                last = index;
                sb.Append(Convert(args[index], conv, flags, width, precision));
            }
            return sb.ToString();
        }

        private static string Convert(object arg, char conv, string flags, int width, int precision)
        {
            // The '-' flag without a width is ignored here, where Java throws
            // MissingFormatWidthException.
            bool left = flags.Contains('-');
            bool upper = char.IsUpper(conv);
            string text;
            switch (char.ToLowerInvariant(conv))
            {
                case 's':
                    text = JavaValues.ToJavaString(arg);
                    if (precision >= 0 && precision < text.Length)
                    {
                        text = text.Substring(0, precision);
                    }
                    break;
                case 'b':
                    text = arg == null ? "false" : arg is bool b ? (b ? "true" : "false") : arg is Boolean jb ? jb.toString() : "true";
                    if (precision >= 0 && precision < text.Length)
                    {
                        text = text.Substring(0, precision);
                    }
                    break;
                case 'h':
                    text = arg == null ? "null" : Integer.toHexString(JavaValues.HashCode(arg));
                    break;
                case 'c':
                    // ConvertFromUtf32 throws ArgumentOutOfRangeException both for surrogate
                    // values, which Java prints as a lone char, and for invalid code points, where
                    // Java throws IllegalFormatCodePointException.
                    text = arg == null ? "null" : arg is char c ? c.ToString() : arg is Character jc ? jc.toString() : char.ConvertFromUtf32(global::System.Convert.ToInt32(Unbox(arg), CultureInfo.InvariantCulture));
                    break;
                case 'd':
                    if (arg == null)
                    {
                        text = "null";
                        break;
                    }
                    return Number(IntegralDigits(arg, out bool negInt), negInt, flags, width);
                case 'x':
                case 'o':
                    if (arg == null)
                    {
                        text = "null";
                        break;
                    }
                    text = Radix(Unbox(arg), char.ToLowerInvariant(conv) == 'x' ? 4 : 3);
                    if (flags.Contains('#'))
                    {
                        text = (char.ToLowerInvariant(conv) == 'x' ? "0x" : "0") + text;
                    }
                    // Zeros go in front of the "0x" or "0" prefix, so "%#06x" of 255 gives
                    // "000xff"; Java puts them after it and gives "0x00ff".
                    if (flags.Contains('0') && width > text.Length)
                    {
                        text = new string('0', width - text.Length) + text;
                    }
                    break;
                case 'f':
                case 'e':
                case 'g':
                    if (arg == null)
                    {
                        text = "null";
                        break;
                    }
                    double d = global::System.Convert.ToDouble(Unbox(arg), CultureInfo.InvariantCulture);
                    if (double.IsNaN(d) || double.IsInfinity(d))
                    {
                        text = double.IsNaN(d) ? "NaN" : (d > 0 ? (flags.Contains('+') ? "+Infinity" : "Infinity") : (flags.Contains('(') ? "(Infinity)" : "-Infinity"));
                        break;
                    }
                    string body = Floating(global::System.Math.Abs(d), char.ToLowerInvariant(conv), precision < 0 ? 6 : precision, flags.Contains(','));
                    bool neg = d < 0 || (d == 0 && double.IsNegative(d));
                    text = Number(body, neg, flags, width);
                    if (upper)
                    {
                        text = text.ToUpperInvariant();
                    }
                    return text;
                default:
                    throw new IllegalArgumentException("Conversion = '" + conv + "'");
            }
            if (upper)
            {
                text = text.ToUpperInvariant();
            }
            return Pad(text, width, left, false);
        }

        private static object Unbox(object arg)
        {
            switch (arg)
            {
                case Integer i:
                    return i.intValue();
                case Long l:
                    return l.longValue();
                case Short s:
                    return s.shortValue();
                case Byte b:
                    return (sbyte)b.byteValue();
                case Double d:
                    return d.doubleValue();
                case Float f:
                    return f.floatValue();
                case Number n:
                    return n.doubleValue();
                case Character c:
                    return (int)c.charValue();
                default:
                    return arg;
            }
        }

        private static string IntegralDigits(object arg, out bool negative)
        {
            object v = Unbox(arg);
            if (v is double || v is float || v is decimal)
            {
                throw new IllegalArgumentException("d != " + Class.JavaName(arg.GetType()));
            }
            string s = v is global::System.Numerics.BigInteger bi ? bi.ToString(CultureInfo.InvariantCulture) : global::System.Convert.ToInt64(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            negative = s.StartsWith("-", StringComparison.Ordinal);
            return negative ? s.Substring(1) : s;
        }

        private static string Radix(object v, int shift)
        {
            switch (v)
            {
                case int i:
                    return java.lang.Number.ToUnsigned((uint)i, shift);
                case short s:
                    return java.lang.Number.ToUnsigned((ushort)s, shift);
                case sbyte sb:
                    return java.lang.Number.ToUnsigned((byte)sb, shift);
                case byte b:
                    return java.lang.Number.ToUnsigned(b, shift);
                default:
                    return java.lang.Number.ToUnsigned((ulong)global::System.Convert.ToInt64(v, CultureInfo.InvariantCulture), shift);
            }
        }

        // Sign, grouping already applied to digits by the caller for floats; adds grouping for integers, then sign and padding.
        private static string Number(string magnitude, bool negative, string flags, int width)
        {
            if (flags.Contains(',') && magnitude.IndexOfAny(new[] { ',' }) < 0)
            {
                int dot = magnitude.IndexOf('.');
                magnitude = Group(dot < 0 ? magnitude : magnitude.Substring(0, dot)) + (dot < 0 ? "" : magnitude.Substring(dot));
            }
            string prefix = negative ? (flags.Contains('(') ? "(" : "-") : (flags.Contains('+') ? "+" : (flags.Contains(' ') ? " " : ""));
            string suffix = negative && flags.Contains('(') ? ")" : "";
            int len = prefix.Length + magnitude.Length + suffix.Length;
            if (flags.Contains('0') && width > len)
            {
                magnitude = new string('0', width - len) + magnitude;
            }
            return Pad(prefix + magnitude + suffix, width, flags.Contains('-'), false);
        }

        private static string Group(string intPart)
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            for (int i = 0; i < intPart.Length; i++)
            {
                if (i > 0 && (intPart.Length - i) % 3 == 0)
                {
                    sb.Append(',');
                }
                sb.Append(intPart[i]);
            }
            return sb.ToString();
        }

        private static string Pad(string text, int width, bool left, bool zero)
        {
            if (width <= text.Length)
            {
                return text;
            }
            string fill = new string(' ', width - text.Length);
            return left ? text + fill : fill + text;
        }

        // The shortest decimal digits of a non-negative finite value: value = 0.digits * 10^point.
        private static void Decompose(double v, out string digits, out int point)
        {
            string r = v.ToString("R", CultureInfo.InvariantCulture);
            int exp = 0;
            int e = r.IndexOfAny(new[] { 'E', 'e' });
            if (e >= 0)
            {
                exp = int.Parse(r.Substring(e + 1), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
                r = r.Substring(0, e);
            }
            int dot = r.IndexOf('.');
            string ds = dot >= 0 ? r.Substring(0, dot) + r.Substring(dot + 1) : r;
            point = (dot >= 0 ? dot : r.Length) + exp;
            int lead = 0;
            while (lead < ds.Length && ds[lead] == '0')
            {
                lead++;
                point--;
            }
            digits = ds.Substring(lead).TrimEnd('0');
            if (digits.Length == 0)
            {
                point = 1;
            }
        }

        // Rounds 0.digits * 10^point HALF_UP to keep digits; may carry into a new leading digit.
        private static void Round(ref string digits, ref int point, int keep)
        {
            if (keep < 0)
            {
                digits = "";
                return;
            }
            if (digits.Length <= keep)
            {
                return;
            }
            bool up = digits[keep] >= '5';
            char[] kept = digits.Substring(0, keep).ToCharArray();
            if (up)
            {
                int i = kept.Length - 1;
                while (i >= 0 && kept[i] == '9')
                {
                    kept[i] = '0';
                    i--;
                }
                if (i >= 0)
                {
                    kept[i]++;
                    digits = new string(kept);
                }
                else
                {
                    digits = "1" + new string(kept);
                    point++;
                }
            }
            else
            {
                digits = new string(kept);
            }
            digits = digits.TrimEnd('0');
        }

        private static string Fixed(string digits, int point, int scale)
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            if (digits.Length == 0 || point <= 0)
            {
                sb.Append('0');
            }
            else
            {
                for (int i = 0; i < point; i++)
                {
                    sb.Append(i < digits.Length ? digits[i] : '0');
                }
            }
            if (scale > 0)
            {
                sb.Append('.');
                for (int i = 0; i < scale; i++)
                {
                    int idx = point + i;
                    sb.Append(idx >= 0 && idx < digits.Length ? digits[idx] : '0');
                }
            }
            return sb.ToString();
        }

        private static string Floating(double v, char conv, int precision, bool group)
        {
            Decompose(v, out string digits, out int point);
            if (conv == 'f')
            {
                Round(ref digits, ref point, point + precision);
                string f = Fixed(digits, point, precision);
                if (group)
                {
                    int dot = f.IndexOf('.');
                    f = Group(dot < 0 ? f : f.Substring(0, dot)) + (dot < 0 ? "" : f.Substring(dot));
                }
                return f;
            }
            if (conv == 'g')
            {
                if (precision == 0)
                {
                    precision = 1;
                }
                if (digits.Length == 0)
                {
                    return Fixed("", 1, precision - 1);
                }
                Round(ref digits, ref point, precision);
                // After rounding the value is 0.digits * 10^point; Java uses fixed notation for 10^-4 <= x < 10^precision.
                if (point - 1 >= -4 && point - 1 < precision)
                {
                    string f = Fixed(digits, point, precision - point);
                    if (group)
                    {
                        int dot = f.IndexOf('.');
                        f = Group(dot < 0 ? f : f.Substring(0, dot)) + (dot < 0 ? "" : f.Substring(dot));
                    }
                    return f;
                }
                return Scientific(digits, point, precision - 1);
            }
            if (digits.Length == 0)
            {
                return Fixed("", 1, precision) + "e+00";
            }
            Round(ref digits, ref point, precision + 1);
            return Scientific(digits, point, precision);
        }

        private static string Scientific(string digits, int point, int scale)
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            sb.Append(digits.Length > 0 ? digits[0] : '0');
            if (scale > 0)
            {
                sb.Append('.');
                for (int i = 1; i <= scale; i++)
                {
                    sb.Append(i < digits.Length ? digits[i] : '0');
                }
            }
            int exp = digits.Length == 0 ? 0 : point - 1;
            sb.Append('e').Append(exp < 0 ? '-' : '+').Append(global::System.Math.Abs(exp).ToString("00", CultureInfo.InvariantCulture));
            return sb.ToString();
        }
    }
}

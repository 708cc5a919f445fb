// Stand-in helper of the Jackson stand-in: writes a Newtonsoft.Json JToken as JSON text the way
// Jackson's generator does (compact output, or the DefaultPrettyPrinter layout; numbers as Java
// prints them, e.g. 1.0 and 1.0E10; only '"', '\' and control characters escaped), and parses
// JSON text with Newtonsoft.Json, reporting syntax errors as JsonParseException.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.fasterxml.jackson.databind
{
    /// <summary>
    /// UTF-8 text of a stream with one read of the stream per call (a StreamReader reads on until a
    /// request is filled), so parsing stops at the end of the value as Jackson's parser does, and a
    /// pipe whose writer is done but has not closed it is not read again. A leading BOM is skipped.
    /// </summary>
    internal sealed class StreamText : TextReader
    {
        private readonly Stream stream;
        private readonly Decoder decoder = new UTF8Encoding(false).GetDecoder();
        private readonly byte[] bytes = new byte[4096];
        private bool atStart = true;

        internal StreamText(Stream stream) { this.stream = stream; }

        public override int Read(char[] buffer, int index, int count)
        {
            int chars;
            do
            {
                // At most count - 4 bytes, so the chars of bytes held back from the last read still fit.
                int n = stream.Read(bytes, 0, Math.Min(bytes.Length, Math.Max(1, count - 4)));
                chars = decoder.GetChars(bytes, 0, n, buffer, index, n == 0);
                if (atStart && chars > 0 && buffer[index] == '\uFEFF') Array.Copy(buffer, index + 1, buffer, index, --chars);
                atStart &= chars == 0;
                if (n == 0) return chars;
            } while (chars == 0);
            return chars;
        }
    }

    internal static class JsonText
    {
        internal static string Write(JToken token, bool pretty)
        {
            var sb = new StringBuilder();
            WriteToken(sb, token, pretty, 0);
            return sb.ToString();
        }

        private static void Indent(StringBuilder sb, int level)
        {
            sb.Append('\n');
            for (int i = 0; i < level; i++) sb.Append("  ");
        }

        private static void WriteToken(StringBuilder sb, JToken token, bool pretty, int level)
        {
            if (token == null)
            {
                sb.Append("null");
                return;
            }
            switch (token.Type)
            {
                case JTokenType.Object:
                {
                    var o = (JObject)token;
                    if (o.Count == 0)
                    {
                        sb.Append(pretty ? "{ }" : "{}");
                        return;
                    }
                    sb.Append('{');
                    bool first = true;
                    foreach (var p in o.Properties())
                    {
                        if (!first) sb.Append(',');
                        first = false;
                        if (pretty) Indent(sb, level + 1);
                        WriteString(sb, p.Name);
                        sb.Append(pretty ? " : " : ":");
                        WriteToken(sb, p.Value, pretty, level + 1);
                    }
                    if (pretty) Indent(sb, level);
                    sb.Append('}');
                    return;
                }
                case JTokenType.Array:
                {
                    var a = (JArray)token;
                    if (a.Count == 0)
                    {
                        sb.Append(pretty ? "[ ]" : "[]");
                        return;
                    }
                    sb.Append(pretty ? "[ " : "[");
                    for (int i = 0; i < a.Count; i++)
                    {
                        if (i > 0) sb.Append(pretty ? ", " : ",");
                        WriteToken(sb, a[i], pretty, level);
                    }
                    sb.Append(pretty ? " ]" : "]");
                    return;
                }
                case JTokenType.Raw:
                    sb.Append(((JValue)token).Value);
                    return;
                case JTokenType.Null:
                case JTokenType.Undefined:
                    sb.Append("null");
                    return;
                case JTokenType.Boolean:
                    sb.Append((bool)((JValue)token).Value ? "true" : "false");
                    return;
                case JTokenType.Integer:
                    sb.Append(Convert.ToString(((JValue)token).Value, CultureInfo.InvariantCulture));
                    return;
                case JTokenType.Float:
                {
                    object v = ((JValue)token).Value;
                    if (v is decimal) sb.Append(((decimal)v).ToString(CultureInfo.InvariantCulture));
                    else if (v is float) WriteDouble(sb, (float)v, true);
                    else WriteDouble(sb, Convert.ToDouble(v, CultureInfo.InvariantCulture), false);
                    return;
                }
                default:
                {
                    object v = ((JValue)token).Value;
                    WriteString(sb, v is IFormattable ? ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture));
                    return;
                }
            }
        }

        /// <summary>A JSON string literal with Jackson's escaping.</summary>
        internal static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (c < 0x20) sb.Append("\\u").Append(((int)c).ToString("X4"));
                        else sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
        }

        /// <summary>A double as Java's Double.toString prints it (non-finite values quoted, as Jackson does).</summary>
        internal static void WriteDouble(StringBuilder sb, double d, bool isFloat)
        {
            if (double.IsNaN(d)) { sb.Append("\"NaN\""); return; }
            if (double.IsPositiveInfinity(d)) { sb.Append("\"Infinity\""); return; }
            if (double.IsNegativeInfinity(d)) { sb.Append("\"-Infinity\""); return; }
            sb.Append(JavaDouble(d, isFloat));
        }

        internal static string JavaDouble(double d, bool isFloat)
        {
            if (d == 0) return (1 / d) < 0 ? "-0.0" : "0.0";
            string r = isFloat ? ((float)d).ToString("R", CultureInfo.InvariantCulture) : d.ToString("R", CultureInfo.InvariantCulture);
            bool neg = r.StartsWith("-");
            if (neg) r = r.Substring(1);
            int exp = 0;
            int e = r.IndexOfAny(new[] { 'E', 'e' });
            if (e >= 0)
            {
                exp = int.Parse(r.Substring(e + 1), CultureInfo.InvariantCulture);
                r = r.Substring(0, e);
            }
            int dot = r.IndexOf('.');
            string digits = dot >= 0 ? r.Remove(dot, 1) : r;
            int pointPos = (dot >= 0 ? dot : r.Length) + exp; // digits before the decimal point
            int lead = 0;
            while (lead < digits.Length - 1 && digits[lead] == '0') { lead++; pointPos--; }
            digits = digits.Substring(lead).TrimEnd('0');
            if (digits.Length == 0) digits = "0";
            var sb = new StringBuilder();
            if (neg) sb.Append('-');
            double abs = Math.Abs(d);
            if (abs >= 1e-3 && abs < 1e7)
            {
                if (pointPos <= 0)
                {
                    sb.Append("0.");
                    sb.Append('0', -pointPos);
                    sb.Append(digits);
                }
                else if (pointPos >= digits.Length)
                {
                    sb.Append(digits);
                    sb.Append('0', pointPos - digits.Length);
                    sb.Append(".0");
                }
                else
                {
                    sb.Append(digits, 0, pointPos);
                    sb.Append('.');
                    sb.Append(digits, pointPos, digits.Length - pointPos);
                }
            }
            else
            {
                sb.Append(digits[0]);
                sb.Append('.');
                sb.Append(digits.Length > 1 ? digits.Substring(1) : "0");
                sb.Append('E');
                sb.Append((pointPos - 1).ToString(CultureInfo.InvariantCulture));
            }
            return sb.ToString();
        }

        /// <summary>Parses one JSON value from text.</summary>
        internal static JToken Parse(string text)
        {
            if (text == null) throw new java.lang.IllegalArgumentException("argument \"content\" is null");
            return Parse(new StringReader(text));
        }

        /// <summary>Parses one JSON value, reading no further than its end.</summary>
        internal static JToken Parse(TextReader textReader)
        {
            try
            {
                using (var reader = new JsonTextReader(textReader))
                {
                    reader.DateParseHandling = DateParseHandling.None;
                    reader.FloatParseHandling = FloatParseHandling.Double;
                    reader.CloseInput = false;
                    if (!reader.Read())
                        throw new exc.MismatchedInputException("No content to map due to end-of-input");
                    return JToken.ReadFrom(reader, new JsonLoadSettings { LineInfoHandling = LineInfoHandling.Ignore, DuplicatePropertyNameHandling = DuplicatePropertyNameHandling.Replace });
                }
            }
            catch (JsonReaderException e)
            {
                throw new core.JsonParseException(e.Message, e);
            }
        }
    }
}

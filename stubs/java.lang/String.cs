// Stand-in for java.lang.String (Java class library, IKVM shape): Java strings are .NET strings; this
// class carries the static members and the instancehelper_* members IKVM calls for String's instance
// methods (receiver first), with Java semantics (regular-expression split dropping trailing empty
// strings, Java's replacement syntax, UTF-16 compareTo, Java's hashCode, Java's format syntax).
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace java.lang
{
    public sealed class String : Object, java.io.Serializable.__Interface
    {
        private String()
        {
        }

        // new String(byte[]) in the default charset (UTF-8).
        public static string newhelper(byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        // new String(byte[], Charset)
        public static string newhelper(byte[] bytes, java.nio.charset.Charset charset)
        {
            return charset.toEncoding().GetString(bytes);
        }

        // The .NET encoding of a Java charset name (java.io.UnsupportedEncodingException if unknown).
        internal static Encoding EncodingFor(string charsetName)
        {
            return java.nio.charset.Charset.EncodingFor(charsetName);
        }

        public static string valueOf(object obj)
        {
            return JavaValues.ToJavaString(obj);
        }

        public static string valueOf(int i)
        {
            return Integer.toString(i);
        }

        public static string valueOf(long l)
        {
            return Long.toString(l);
        }

        public static string valueOf(double d)
        {
            return Double.toString(d);
        }

        public static string valueOf(float f)
        {
            return Float.toString(f);
        }

        public static string valueOf(bool b)
        {
            return b ? "true" : "false";
        }

        public static string valueOf(char c)
        {
            return c.ToString();
        }

        public static string valueOf(char[] data)
        {
            // A null array gives an empty string here, because .NET's string constructor accepts
            // null. Java's String.valueOf(char[]) throws NullPointerException.
            return new string(data);
        }

        public static string valueOf(char[] data, int offset, int count)
        {
            return new string(data, offset, count);
        }

        // String.format with Java's format syntax.
        public static string format(string format, params object[] args)
        {
            return JavaFormatter.Format(format, args);
        }

        public static string join(CharSequence delimiter, Iterable elements)
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            bool first = true;
            java.util.Iterator it = elements.iterator();
            while (it.hasNext())
            {
                if (!first)
                {
                    // The delimiter is read only between elements, so a null delimiter passes with
                    // zero or one element. Java's String.join rejects it with NullPointerException
                    // up front.
                    sb.Append(delimiter.toString());
                }
                first = false;
                sb.Append(JavaValues.ToJavaString(it.next()));
            }
            return sb.ToString();
        }

        public static char instancehelper_charAt(string s, int index)
        {
            if (index < 0 || index >= s.Length)
            {
                throw new StringIndexOutOfBoundsException("index " + index + ", length " + s.Length);
            }
            return s[index];
        }

        public static int instancehelper_length(string s)
        {
            return s.Length;
        }

        public static bool instancehelper_isEmpty(string s)
        {
            return s.Length == 0;
        }

        public static string instancehelper_concat(string s, string other)
        {
            if (s == null || other == null)
            {
                throw new NullPointerException();
            }
            return s + other;
        }

        public static bool instancehelper_equals(string s, object other)
        {
            return other is string o && string.Equals(s, o, StringComparison.Ordinal);
        }

        public static bool instancehelper_equalsIgnoreCase(string s, string other)
        {
            if (other == null || other.Length != s.Length)
            {
                return false;
            }
            for (int i = 0; i < s.Length; i++)
            {
                char a = s[i];
                char b = other[i];
                if (a != b && char.ToUpperInvariant(a) != char.ToUpperInvariant(b) && char.ToLowerInvariant(a) != char.ToLowerInvariant(b))
                {
                    return false;
                }
            }
            return true;
        }

        // Java's String.hashCode: s[0]*31^(n-1) + ... + s[n-1].
        public static int instancehelper_hashCode(string s)
        {
            int h = 0;
            foreach (char c in s)
            {
                h = unchecked(31 * h + c);
            }
            return h;
        }

        // Lexicographic by UTF-16 units: difference of the first differing chars, else of the lengths.
        public static int instancehelper_compareTo(string s, string other)
        {
            if (other == null)
            {
                throw new NullPointerException();
            }
            int n = global::System.Math.Min(s.Length, other.Length);
            for (int i = 0; i < n; i++)
            {
                if (s[i] != other[i])
                {
                    return s[i] - other[i];
                }
            }
            return s.Length - other.Length;
        }

        public static bool instancehelper_endsWith(string s, string suffix)
        {
            return s.EndsWith(suffix, StringComparison.Ordinal);
        }

        public static string instancehelper_substring(string s, int beginIndex, int endIndex)
        {
            if (beginIndex < 0 || endIndex > s.Length || beginIndex > endIndex)
            {
                throw new StringIndexOutOfBoundsException("begin " + beginIndex + ", end " + endIndex + ", length " + s.Length);
            }
            return s.Substring(beginIndex, endIndex - beginIndex);
        }

        public static string instancehelper_toLowerCase(string s)
        {
            // Uses the invariant culture whatever the default locale. Java's toLowerCase() uses
            // the default locale, so results differ under locales such as Turkish.
            return s.ToLowerInvariant();
        }

        // getBytes() in the default charset (UTF-8).
        public static byte[] instancehelper_getBytes(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        public static byte[] instancehelper_getBytes(string s, string charsetName)
        {
            return EncodingFor(charsetName).GetBytes(s);
        }

        public static byte[] instancehelper_getBytes(string s, java.nio.charset.Charset charset)
        {
            return charset.toEncoding().GetBytes(s);
        }

        // replace(CharSequence, CharSequence): literal replacement of every occurrence, left to right.
        public static string instancehelper_replace(string s, CharSequence target, CharSequence replacement)
        {
            return ReplaceLiteral(s, target.toString(), replacement.toString());
        }

        private static string ReplaceLiteral(string s, string target, string replacement)
        {
            if (target == null || replacement == null)
            {
                throw new NullPointerException();
            }
            if (target.Length == 0)
            {
                global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
                sb.Append(replacement);
                foreach (char c in s)
                {
                    sb.Append(c).Append(replacement);
                }
                return sb.ToString();
            }
            return s.Replace(target, replacement, StringComparison.Ordinal);
        }

        public static string instancehelper_replaceAll(string s, string regex, string replacement)
        {
            return JavaRegex.Get(regex).Replace(s, JavaRegex.Replacement(replacement));
        }

        public static string[] instancehelper_split(string s, string regex)
        {
            return JavaRegex.Split(JavaRegex.Get(regex), s, 0);
        }
    }

    // Java regular expressions on .NET's engine (the syntax the code uses is common to both).
    internal static class JavaRegex
    {
        private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<string, Regex> Cache =
            new global::System.Collections.Concurrent.ConcurrentDictionary<string, Regex>();

        public static Regex Get(string pattern)
        {
            if (pattern == null)
            {
                throw new NullPointerException();
            }
            return Cache.GetOrAdd(pattern, p => new Regex(p, RegexOptions.CultureInvariant));
        }

        // Java's split: a zero-width match at the start gives no leading empty string; limit 0 drops
        // trailing empty strings; a positive limit caps the number of parts.
        public static string[] Split(Regex regex, string input, int limit)
        {
            List<string> parts = new List<string>();
            int index = 0;
            bool limited = limit > 0;
            for (Match m = regex.Match(input); m.Success; m = m.NextMatch())
            {
                if (limited && parts.Count >= limit - 1)
                {
                    break;
                }
                if (index == 0 && m.Index == 0 && m.Length == 0)
                {
                    continue;
                }
                parts.Add(input.Substring(index, m.Index - index));
                index = m.Index + m.Length;
            }
            if (index == 0 && parts.Count == 0)
            {
                return new[] { input };
            }
            parts.Add(input.Substring(index));
            if (limit == 0)
            {
                int n = parts.Count;
                while (n > 0 && parts[n - 1].Length == 0)
                {
                    n--;
                }
                parts.RemoveRange(n, parts.Count - n);
            }
            return parts.ToArray();
        }

        // Java replacement text ($n, ${name}, backslash escapes) in .NET's syntax.
        public static string Replacement(string replacement)
        {
            if (replacement == null)
            {
                throw new NullPointerException("replacement");
            }
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            for (int i = 0; i < replacement.Length; i++)
            {
                char c = replacement[i];
                if (c == '\\')
                {
                    i++;
                    if (i >= replacement.Length)
                    {
                        throw new IllegalArgumentException("character to be escaped is missing");
                    }
                    if (replacement[i] == '$')
                    {
                        sb.Append("$$");
                    }
                    else
                    {
                        sb.Append(replacement[i]);
                    }
                }
                else if (c == '$')
                {
                    i++;
                    if (i >= replacement.Length)
                    {
                        throw new IllegalArgumentException("Illegal group reference: group index is missing");
                    }
                    if (replacement[i] == '{')
                    {
                        int close = replacement.IndexOf('}', i);
                        if (close < 0)
                        {
                            throw new IllegalArgumentException("named capturing group is missing trailing '}'");
                        }
                        sb.Append("${").Append(replacement, i + 1, close - i - 1).Append('}');
                        i = close;
                    }
                    else if (char.IsDigit(replacement[i]))
                    {
                        // Takes every following digit as the group number. Java extends the number
                        // only while it names an existing group, so with one group Java reads
                        // "$12" as group 1 then "2", while .NET leaves "${12}" as literal text.
                        int start = i;
                        while (i + 1 < replacement.Length && char.IsDigit(replacement[i + 1]))
                        {
                            i++;
                        }
                        sb.Append("${").Append(replacement, start, i - start + 1).Append('}');
                    }
                    else
                    {
                        throw new IllegalArgumentException("Illegal group reference");
                    }
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}

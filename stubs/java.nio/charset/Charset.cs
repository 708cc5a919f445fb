// Stand-in for java.nio.charset.Charset and StandardCharsets (Java class
// library): a named charset over a System.Text.Encoding (toEncoding). Decoding replaces malformed
// input and encoding replaces unmappable characters, as String's charset methods do in Java.
using System;
using System.Text;

namespace java.nio.charset
{
    public class Charset : java.lang.Object
    {
        private readonly string canonicalName;
        private readonly Encoding encoding;

        private Charset(string canonicalName, Encoding encoding)
        {
            this.canonicalName = canonicalName;
            this.encoding = encoding;
        }

        internal static Charset Of(string canonicalName, Encoding encoding)
        {
            return new Charset(canonicalName, encoding);
        }

        // The .NET encoding for this charset (no byte-order mark is written by GetBytes).
        public Encoding toEncoding()
        {
            return encoding;
        }

        public string name()
        {
            return canonicalName;
        }

        public override string toString()
        {
            return canonicalName;
        }

        public override bool equals(object obj)
        {
            return obj is Charset c && c.canonicalName == canonicalName;
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(canonicalName);
        }

        private static bool IsLegalName(string name)
        {
            if (name.Length == 0) return false;
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                bool ok = (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9')
                    || (i > 0 && (c == '-' || c == '+' || c == ':' || c == '_' || c == '.'));
                if (!ok) return false;
            }
            return true;
        }

        private static Charset Lookup(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "UTF-8":
                case "UTF8":
                    return StandardCharsets.UTF_8;
                case "US-ASCII":
                case "ASCII":
                case "US_ASCII":
                    return StandardCharsets.US_ASCII;
                case "ISO-8859-1":
                case "ISO8859_1":
                case "ISO8859-1":
                case "LATIN1":
                case "ISO-LATIN-1":
                    return StandardCharsets.ISO_8859_1;
                case "UTF-16":
                case "UTF16":
                    return StandardCharsets.UTF_16;
                case "UTF-16BE":
                case "UNICODEBIGUNMARKED":
                    return StandardCharsets.UTF_16BE;
                case "UTF-16LE":
                case "UNICODELITTLEUNMARKED":
                    return StandardCharsets.UTF_16LE;
            }
            if (!IsLegalName(name)) return null;
            try
            {
                Encoding e = Encoding.GetEncoding(name);
                // The name is the upper-cased .NET web name, so name() can differ from Java's
                // canonical name in letters and case.
                return new Charset(e.WebName.ToUpperInvariant(), e);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        // The .NET encoding for a Java charset name; java.io.UnsupportedEncodingException if none
        // (String.getBytes(String), new String(byte[], String), ByteArrayOutputStream.toString(String)).
        public static Encoding EncodingFor(string charsetName)
        {
            if (charsetName == null) throw new java.lang.NullPointerException("charsetName");
            Charset c = Lookup(charsetName);
            if (c == null) throw new java.io.UnsupportedEncodingException(charsetName);
            return c.encoding;
        }
    }

    public sealed class StandardCharsets
    {
        private StandardCharsets()
        {
        }

        public static readonly Charset UTF_8 = Charset.Of("UTF-8", new UTF8Encoding(false, false));
        /// <summary>
        /// Bytes above 0x7F decode to '?' with .NET's ASCII encoding, whereas Java's US-ASCII
        /// decoder gives U+FFFD.
        /// </summary>
        public static readonly Charset US_ASCII = Charset.Of("US-ASCII", Encoding.ASCII);
        public static readonly Charset ISO_8859_1 = Charset.Of("ISO-8859-1", Encoding.Latin1);
        // UTF-16: big-endian; decoding honours a byte-order mark.
        public static readonly Charset UTF_16 = Charset.Of("UTF-16", new UnicodeEncoding(true, true));
        public static readonly Charset UTF_16BE = Charset.Of("UTF-16BE", new UnicodeEncoding(true, false));
        public static readonly Charset UTF_16LE = Charset.Of("UTF-16LE", new UnicodeEncoding(false, false));
    }
}

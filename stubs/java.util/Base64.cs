// Stand-in for java.util.Base64 (Java class library): the basic RFC 4648 encoder and decoder
// (padded output; decoding rejects characters outside the alphabet and a dangling last unit with
// IllegalArgumentException, and accepts missing padding). Hands on to .NET's Convert.
using System;

namespace java.util
{
    public static class Base64
    {
        public static Encoder getEncoder()
        {
            return new Encoder();
        }

        public static Decoder getDecoder()
        {
            return new Decoder();
        }

        public sealed class Encoder : global::java.lang.Object
        {
            internal Encoder()
            {
            }

            public string encodeToString(byte[] src)
            {
                // A null array gives .NET's ArgumentNullException here, unlike Java, which throws
                // NullPointerException.
                return Convert.ToBase64String(src);
            }
        }

        public sealed class Decoder : global::java.lang.Object
        {
            internal Decoder()
            {
            }

            public byte[] decode(string src)
            {
                string s = src;
                int end = s.Length;
                while (end > 0 && s[end - 1] == '=')
                {
                    end--;
                }
                for (int i = 0; i < end; i++)
                {
                    char c = s[i];
                    bool ok = (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '+' || c == '/';
                    if (!ok)
                    {
                        throw new global::java.lang.IllegalArgumentException("Illegal base64 character " + Convert.ToString((int)c, 16));
                    }
                }
                int pad = s.Length - end;
                int rem = end % 4;
                if (rem == 1 || pad > 2 || (pad > 0 && (end + pad) % 4 != 0))
                {
                    throw new global::java.lang.IllegalArgumentException("Last unit does not have enough valid bits");
                }
                s = s.Substring(0, end);
                if (rem > 0)
                {
                    s += new string('=', 4 - rem);
                }
                try
                {
                    return Convert.FromBase64String(s);
                }
                catch (FormatException e)
                {
                    throw new global::java.lang.IllegalArgumentException(e.Message);
                }
            }
        }
    }
}

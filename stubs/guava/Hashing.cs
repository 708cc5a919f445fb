// Stand-in for Guava's com.google.common.hash Hashing / HashFunction / HashCode, as far as the
// licence code uses them: Hashing.sha256().hashString(text, charset) hashes the text's bytes in
// that charset with SHA-256 (.NET's implementation), and HashCode.toString() is the hash as
// lowercase hexadecimal, two digits per byte.
using System;
using System.Security.Cryptography;
using System.Text;

namespace com.google.common.hash
{
    public interface HashFunction
    {
        HashCode hashString(java.lang.CharSequence input, java.nio.charset.Charset charset);
    }

    public sealed class Hashing
    {
        private Hashing()
        {
        }

        public static HashFunction sha256()
        {
            return new Sha256Function();
        }

        private sealed class Sha256Function : java.lang.Object, HashFunction
        {
            public HashCode hashString(java.lang.CharSequence input, java.nio.charset.Charset charset)
            {
                string text = input.toString();
                return hashBytes(charset.toEncoding().GetBytes(text));
            }

            public HashCode hashBytes(byte[] input)
            {
                return HashCode.fromBytes(SHA256.HashData(input));
            }

            public override string toString()
            {
                return "Hashing.sha256()";
            }
        }
    }

    public sealed class HashCode : java.lang.Object
    {
        private readonly byte[] bytes;

        private HashCode(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public static HashCode fromBytes(byte[] bytes)
        {
            if (bytes == null || bytes.Length < 1)
            {
                throw new java.lang.IllegalArgumentException("A HashCode must contain at least 1 byte.");
            }
            return new HashCode((byte[])bytes.Clone());
        }

        // asInt(): the first four bytes, little-endian.
        public int asInt()
        {
            if (bytes.Length < 4)
            {
                throw new java.lang.IllegalStateException("HashCode#asInt() requires >= 4 bytes (it only has " + bytes.Length + " bytes).");
            }
            return bytes[0] | (bytes[1] << 8) | (bytes[2] << 16) | (bytes[3] << 24);
        }

        public override string toString()
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        public override bool equals(object obj)
        {
            if (!(obj is HashCode other) || other.bytes.Length != bytes.Length)
            {
                return false;
            }
            int diff = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                diff |= bytes[i] ^ other.bytes[i];
            }
            return diff == 0;
        }

        public override int hashCode()
        {
            if (bytes.Length >= 4)
            {
                return asInt();
            }
            int h = bytes[0] & 0xff;
            for (int i = 1; i < bytes.Length; i++)
            {
                h |= (bytes[i] & 0xff) << (i * 8);
            }
            return h;
        }
    }
}

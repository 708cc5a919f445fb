// Stand-in for java.io.ByteArrayInputStream and java.io.ByteArrayOutputStream (Java class library):
// streams over an in-memory byte array.
using System;

namespace java.io
{
    public class ByteArrayInputStream : InputStream
    {
        protected byte[] buf;
        protected int pos;
        protected int markPos;
        protected int count;

        public ByteArrayInputStream(byte[] buf) : this(buf, 0, buf.Length)
        {
        }

        public ByteArrayInputStream(byte[] buf, int offset, int length)
        {
            this.buf = buf;
            pos = offset;
            markPos = offset;
            count = Math.Min(offset + length, buf.Length);
        }

        public override int read()
        {
            lock (this)
            {
                return pos < count ? buf[pos++] : -1;
            }
        }

        public override int read(byte[] b, int off, int len)
        {
            CheckRange(b, off, len);
            lock (this)
            {
                if (pos >= count) return -1;
                int n = Math.Min(len, count - pos);
                if (n <= 0) return 0;
                Array.Copy(buf, pos, b, off, n);
                pos += n;
                return n;
            }
        }

        public override bool markSupported()
        {
            return true;
        }

        public override void mark(int readlimit)
        {
            markPos = pos;
        }

        public override void reset()
        {
            pos = markPos;
        }

        public override void close()
        {
        }
    }

    public class ByteArrayOutputStream : OutputStream
    {
        protected byte[] buf;
        protected int count;

        public ByteArrayOutputStream() : this(32)
        {
        }

        public ByteArrayOutputStream(int size)
        {
            if (size < 0) throw new java.lang.IllegalArgumentException("Negative initial size: " + size);
            buf = new byte[size];
        }

        private void Ensure(int needed)
        {
            if (needed > buf.Length)
            {
                int n = Math.Max(needed, buf.Length * 2);
                Array.Resize(ref buf, n);
            }
        }

        public override void write(int b)
        {
            lock (this)
            {
                Ensure(count + 1);
                buf[count++] = (byte)b;
            }
        }

        public override void write(byte[] b, int off, int len)
        {
            CheckRange(b, off, len);
            lock (this)
            {
                Ensure(count + len);
                Array.Copy(b, off, buf, count, len);
                count += len;
            }
        }

        // Writes the whole content to the given stream.
        public virtual void writeTo(OutputStream @out)
        {
            byte[] copy;
            int n;
            lock (this)
            {
                copy = buf;
                n = count;
            }
            @out.write(copy, 0, n);
        }

        public virtual byte[] toByteArray()
        {
            lock (this)
            {
                byte[] r = new byte[count];
                Array.Copy(buf, r, count);
                return r;
            }
        }

        // Decodes the content with the platform charset (UTF-8 since Java 18).
        public override string toString()
        {
            lock (this)
            {
                return System.Text.Encoding.UTF8.GetString(buf, 0, count);
            }
        }

        public virtual string toString(string charsetName)
        {
            System.Text.Encoding enc = java.nio.charset.Charset.EncodingFor(charsetName);
            lock (this)
            {
                return enc.GetString(buf, 0, count);
            }
        }

        public override void close()
        {
        }

        private static void CheckRange(byte[] b, int off, int len)
        {
            InputStream.CheckRange(b, off, len);
        }
    }
}

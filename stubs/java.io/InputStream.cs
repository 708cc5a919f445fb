// Stand-in for java.io.InputStream and java.io.Closeable (Java class library). An InputStream can
// be seen as a System.IO.Stream (toStream) and made from one (fromStream), so the JSON, bzip2 and
// other stand-ins hand on to .NET streams.
using System;

namespace java.io
{
    public interface Closeable : java.lang.AutoCloseable
    {
    }

    public interface Flushable
    {
    }

    public abstract class InputStream : java.lang.Object, Closeable
    {
        // Reads one byte, 0..255, or -1 at the end of the stream.
        public abstract int read();

        public virtual int read(byte[] b, int off, int len)
        {
            CheckRange(b, off, len);
            if (len == 0) return 0;
            int c = read();
            if (c == -1) return -1;
            b[off] = (byte)c;
            int i = 1;
            try
            {
                for (; i < len; i++)
                {
                    c = read();
                    if (c == -1) break;
                    b[off + i] = (byte)c;
                }
            }
            catch (IOException)
            {
            }
            return i;
        }

        public virtual void close()
        {
        }

        public virtual void mark(int readlimit)
        {
        }

        public virtual void reset()
        {
            throw new IOException("mark/reset not supported");
        }

        public virtual bool markSupported()
        {
            return false;
        }

        public virtual byte[] readAllBytes()
        {
            var ms = new System.IO.MemoryStream();
            byte[] buf = new byte[8192];
            int r;
            while ((r = read(buf, 0, buf.Length)) > 0) ms.Write(buf, 0, r);
            return ms.ToArray();
        }

        // This stream seen as a readable System.IO.Stream; closing the view closes this stream.
        public virtual System.IO.Stream toStream()
        {
            return new InputStreamView(this);
        }

        // A Java InputStream reading from the given .NET stream; closing it closes the stream.
        public static InputStream fromStream(System.IO.Stream stream)
        {
            if (stream == null) throw new java.lang.NullPointerException();
            if (stream is InputStreamView view) return view.Source;
            return new DotNetInputStream(stream);
        }

        internal static void CheckRange(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
        }
    }

    // A Java InputStream over a .NET stream.
    internal sealed class DotNetInputStream : InputStream
    {
        private readonly System.IO.Stream stream;

        internal DotNetInputStream(System.IO.Stream stream)
        {
            this.stream = stream;
        }

        public override int read()
        {
            try { return stream.ReadByte(); }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override int read(byte[] b, int off, int len)
        {
            CheckRange(b, off, len);
            if (len == 0) return 0;
            try
            {
                int r = stream.Read(b, off, len);
                return r == 0 ? -1 : r;
            }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override void close()
        {
            stream.Dispose();
        }

        public override System.IO.Stream toStream()
        {
            return stream;
        }
    }

    // A readable .NET stream over a Java InputStream.
    internal sealed class InputStreamView : System.IO.Stream
    {
        internal readonly InputStream Source;

        internal InputStreamView(InputStream source)
        {
            Source = source;
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0) return 0;
            int r = Source.read(buffer, offset, count);
            return r < 0 ? 0 : r;
        }

        public override int ReadByte()
        {
            return Source.read();
        }

        public override void Flush() { }
        public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Source.close();
            base.Dispose(disposing);
        }
    }
}

// Stand-in for java.io.OutputStream (Java class library). An OutputStream can be seen as a
// System.IO.Stream (toStream) and made from one (fromStream), so the JSON, bzip2 and other
// stand-ins hand on to .NET streams.
using System;

namespace java.io
{
    public abstract class OutputStream : java.lang.Object, Closeable, Flushable
    {
        // Writes the low eight bits of b.
        public abstract void write(int b);

        public virtual void write(byte[] b, int off, int len)
        {
            InputStream.CheckRange(b, off, len);
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public virtual void flush()
        {
        }

        public virtual void close()
        {
        }

        // This stream seen as a writable System.IO.Stream; closing the view closes this stream.
        public virtual System.IO.Stream toStream()
        {
            return new OutputStreamView(this);
        }

        // A Java OutputStream writing to the given .NET stream; closing it closes the stream.
        public static OutputStream fromStream(System.IO.Stream stream)
        {
            if (stream == null) throw new java.lang.NullPointerException();
            if (stream is OutputStreamView view) return view.Target;
            return new DotNetOutputStream(stream);
        }
    }

    // A Java OutputStream over a .NET stream.
    internal sealed class DotNetOutputStream : OutputStream
    {
        private readonly System.IO.Stream stream;

        internal DotNetOutputStream(System.IO.Stream stream)
        {
            this.stream = stream;
        }

        public override void write(int b)
        {
            try { stream.WriteByte((byte)b); }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override void write(byte[] b, int off, int len)
        {
            InputStream.CheckRange(b, off, len);
            try { stream.Write(b, off, len); }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override void flush()
        {
            try { stream.Flush(); }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override void close()
        {
            try { stream.Dispose(); }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override System.IO.Stream toStream()
        {
            return stream;
        }
    }

    // A writable .NET stream over a Java OutputStream.
    internal sealed class OutputStreamView : System.IO.Stream
    {
        internal readonly OutputStream Target;

        internal OutputStreamView(OutputStream target)
        {
            Target = target;
        }

        public override bool CanRead => false;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count)
        {
            Target.write(buffer, offset, count);
        }

        public override void WriteByte(byte value)
        {
            Target.write(value);
        }

        public override void Flush()
        {
            Target.flush();
        }

        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Target.close();
            base.Dispose(disposing);
        }
    }
}

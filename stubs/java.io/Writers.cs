// Stand-in for java.io.Writer, java.io.OutputStreamWriter and java.io.PrintWriter (Java class
// library): character output; OutputStreamWriter encodes with
// a System.Text.Encoding (UTF-8 by default).
using System;
using System.Text;

namespace java.io
{
    public abstract class Writer : java.lang.Object, Closeable, Flushable
    {
        protected object @lock;

        protected Writer()
        {
            @lock = this;
        }

        protected Writer(object @lock)
        {
            this.@lock = @lock ?? throw new java.lang.NullPointerException();
        }

        public abstract void write(char[] cbuf, int off, int len);
        public abstract void flush();
        public abstract void close();

        public virtual void write(string str) { write(str, 0, str.Length); }
        public virtual void write(string str, int off, int len) { write(str.ToCharArray(off, len), 0, len); }
    }

    // Encodes characters into an OutputStream, keeping up to 8192 encoded bytes until flush/close,
    // as Java's stream encoder does.
    public class OutputStreamWriter : Writer
    {
        private const int BufferSize = 8192;

        private readonly OutputStream @out;
        private readonly Encoding encoding;
        private readonly Encoder encoder;
        private readonly System.IO.MemoryStream pending = new System.IO.MemoryStream();
        private bool closed;

        public OutputStreamWriter(OutputStream @out) : this(@out, (Encoding)new UTF8Encoding(false))
        {
        }

        public OutputStreamWriter(OutputStream @out, java.nio.charset.Charset cs) : this(@out, cs.toEncoding())
        {
        }

        private OutputStreamWriter(OutputStream @out, Encoding encoding) : base(@out ?? throw new java.lang.NullPointerException())
        {
            this.@out = @out;
            this.encoding = encoding;
            encoder = encoding.GetEncoder();
        }

        private void EnsureOpen()
        {
            if (closed) throw new IOException("Stream closed");
        }

        private void WritePending()
        {
            if (pending.Length == 0) return;
            byte[] bytes = pending.ToArray();
            pending.SetLength(0);
            @out.write(bytes, 0, bytes.Length);
        }

        public override void write(char[] cbuf, int off, int len)
        {
            lock (@lock)
            {
                EnsureOpen();
                if (off < 0 || len < 0 || len > cbuf.Length - off) throw new java.lang.IndexOutOfBoundsException();
                if (len == 0) return;
                byte[] bytes = new byte[encoder.GetByteCount(cbuf, off, len, false)];
                int n = encoder.GetBytes(cbuf, off, len, bytes, 0, false);
                pending.Write(bytes, 0, n);
                if (pending.Length >= BufferSize) WritePending();
            }
        }

        // Writes out the buffered bytes and flushes the stream.
        public override void flush()
        {
            lock (@lock)
            {
                EnsureOpen();
                WritePending();
                @out.flush();
            }
        }

        public override void close()
        {
            lock (@lock)
            {
                if (closed) return;
                byte[] rest = new byte[16];
                int n = encoder.GetBytes(new char[0], 0, 0, rest, 0, true);
                pending.Write(rest, 0, n);
                closed = true;
                try
                {
                    WritePending();
                    @out.flush();
                }
                finally
                {
                    @out.close();
                }
            }
        }
    }

    // Never throws IOException; failures set the error flag read by checkError.
    public class PrintWriter : Writer
    {
        protected Writer @out;
        private readonly bool autoFlush;
        private bool trouble;

        public PrintWriter(Writer @out, bool autoFlush) : base(@out)
        {
            this.@out = @out;
            this.autoFlush = autoFlush;
        }

        public PrintWriter(Writer @out) : this(@out, false)
        {
        }

        public PrintWriter(OutputStream @out) : this(@out, false)
        {
        }

        public PrintWriter(OutputStream @out, bool autoFlush) : this(new OutputStreamWriter(@out), autoFlush)
        {
        }

        public override void write(char[] cbuf, int off, int len)
        {
            lock (@lock)
            {
                try
                {
                    if (@out == null) throw new IOException("Stream closed");
                    @out.write(cbuf, off, len);
                }
                catch (IOException)
                {
                    trouble = true;
                }
            }
        }

        public override void write(string s, int off, int len)
        {
            lock (@lock)
            {
                try
                {
                    if (@out == null) throw new IOException("Stream closed");
                    @out.write(s, off, len);
                }
                catch (IOException)
                {
                    trouble = true;
                }
            }
        }

        public override void write(string s) { write(s, 0, s.Length); }

        public override void flush()
        {
            lock (@lock)
            {
                try
                {
                    if (@out == null) throw new IOException("Stream closed");
                    @out.flush();
                }
                catch (IOException)
                {
                    trouble = true;
                }
            }
        }

        public override void close()
        {
            lock (@lock)
            {
                try
                {
                    if (@out != null)
                    {
                        @out.close();
                        @out = null;
                    }
                }
                catch (IOException)
                {
                    trouble = true;
                }
            }
        }

        private void Line(string s)
        {
            lock (@lock)
            {
                write(s + Environment.NewLine);
                if (autoFlush) flush();
            }
        }

        public virtual void println(string s) { Line(s ?? "null"); }
        public virtual void println(object obj) { Line(java.lang.String.valueOf(obj)); }
    }
}

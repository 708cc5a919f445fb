// Stand-in for java.io.Writer, java.io.OutputStreamWriter, java.io.PrintWriter and
// java.io.StringWriter (Java class library): character output; OutputStreamWriter encodes with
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

        public virtual void write(int c) { write(new char[] { (char)c }, 0, 1); }
        public virtual void write(char[] cbuf) { write(cbuf, 0, cbuf.Length); }
        public virtual void write(string str) { write(str, 0, str.Length); }
        public virtual void write(string str, int off, int len) { write(str.ToCharArray(off, len), 0, len); }

        public virtual Writer append(char c) { write(c); return this; }
        public virtual Writer append(string s) { write(s ?? "null"); return this; }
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

        public OutputStreamWriter(OutputStream @out, string charsetName) : this(@out, java.nio.charset.Charset.EncodingFor(charsetName))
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

        public virtual string getEncoding()
        {
            return closed ? null : java.nio.charset.Charset.JavaName(encoding);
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

    public class StringWriter : Writer
    {
        private readonly StringBuilder buf = new StringBuilder();

        public StringWriter()
        {
        }

        public StringWriter(int initialSize)
        {
        }

        public override void write(char[] cbuf, int off, int len) { buf.Append(cbuf, off, len); }
        public override void write(int c) { buf.Append((char)c); }
        public override void write(string str) { buf.Append(str); }
        public override void write(string str, int off, int len) { buf.Append(str, off, len); }
        public override void flush() { }
        public override void close() { }
        public override string toString() { return buf.ToString(); }
    }

    // Never throws IOException; failures set the error flag read by checkError.
    public class PrintWriter : Writer
    {
        protected Writer @out;
        private readonly bool autoFlush;
        private bool trouble;

        public PrintWriter(Writer @out) : this(@out, false)
        {
        }

        public PrintWriter(Writer @out, bool autoFlush) : base(@out)
        {
            this.@out = @out;
            this.autoFlush = autoFlush;
        }

        public PrintWriter(OutputStream @out) : this(@out, false)
        {
        }

        public PrintWriter(OutputStream @out, bool autoFlush) : this(new OutputStreamWriter(@out), autoFlush)
        {
        }

        public PrintWriter(string fileName) : this(new OutputStreamWriter(new FileOutputStream(fileName)), false)
        {
        }

        public PrintWriter(File file) : this(new OutputStreamWriter(new FileOutputStream(file)), false)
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

        public virtual bool checkError()
        {
            if (@out != null) flush();
            return trouble;
        }

        private void Line(string s)
        {
            lock (@lock)
            {
                write(s + Environment.NewLine);
                if (autoFlush) flush();
            }
        }

        public virtual void print(string s) { write(s ?? "null"); }
        public virtual void print(object obj) { write(java.lang.String.valueOf(obj)); }
        public virtual void print(bool b) { write(java.lang.String.valueOf(b)); }
        public virtual void print(char c) { write(c); }
        public virtual void print(int i) { write(java.lang.String.valueOf(i)); }
        public virtual void print(long l) { write(java.lang.String.valueOf(l)); }
        public virtual void print(float f) { write(java.lang.String.valueOf(f)); }
        public virtual void print(double d) { write(java.lang.String.valueOf(d)); }

        public virtual void println() { Line(""); }
        public virtual void println(string s) { Line(s ?? "null"); }
        public virtual void println(object obj) { Line(java.lang.String.valueOf(obj)); }
        public virtual void println(bool b) { Line(java.lang.String.valueOf(b)); }
        public virtual void println(char c) { Line(c.ToString()); }
        public virtual void println(int i) { Line(java.lang.String.valueOf(i)); }
        public virtual void println(long l) { Line(java.lang.String.valueOf(l)); }
        public virtual void println(float f) { Line(java.lang.String.valueOf(f)); }
        public virtual void println(double d) { Line(java.lang.String.valueOf(d)); }
    }
}

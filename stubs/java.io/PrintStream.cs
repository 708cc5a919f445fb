// Stand-in for java.io.PrintStream (Java class library): prints the Java text of values into an
// OutputStream (UTF-8 unless told otherwise), never throws IOException, sets an error flag
// instead (checkError). java.lang.System.out/err are PrintStreams over the console streams:
// new PrintStream(OutputStream.fromStream(System.Console.OpenStandardOutput()), true).
using System;

namespace java.io
{
    public class PrintStream : OutputStream
    {
        protected OutputStream @out;
        private readonly bool autoFlush;
        private readonly System.Text.Encoding encoding;
        private bool trouble;
        private bool closing;

        public PrintStream(OutputStream @out) : this(@out, false)
        {
        }

        public PrintStream(OutputStream @out, bool autoFlush) : this(@out, autoFlush, System.Text.Encoding.UTF8)
        {
        }

        public PrintStream(OutputStream @out, bool autoFlush, string encoding) : this(@out, autoFlush, java.nio.charset.Charset.EncodingFor(encoding))
        {
        }

        public PrintStream(OutputStream @out, bool autoFlush, java.nio.charset.Charset charset) : this(@out, autoFlush, charset.toEncoding())
        {
        }

        private PrintStream(OutputStream @out, bool autoFlush, System.Text.Encoding encoding)
        {
            if (@out == null) throw new java.lang.NullPointerException("Null output stream");
            this.@out = @out;
            this.autoFlush = autoFlush;
            this.encoding = encoding;
        }

        public PrintStream(string fileName) : this(new FileOutputStream(fileName), false)
        {
        }

        public PrintStream(File file) : this(new FileOutputStream(file), false)
        {
        }

        public override void write(int b)
        {
            lock (this)
            {
                try
                {
                    @out.write(b);
                    if (b == '\n' && autoFlush) @out.flush();
                }
                catch (IOException)
                {
                    trouble = true;
                }
            }
        }

        public override void write(byte[] b, int off, int len)
        {
            lock (this)
            {
                try
                {
                    @out.write(b, off, len);
                    if (autoFlush) @out.flush();
                }
                catch (IOException)
                {
                    trouble = true;
                }
            }
        }

        public override void flush()
        {
            lock (this)
            {
                try { @out.flush(); }
                catch (IOException) { trouble = true; }
            }
        }

        public override void close()
        {
            lock (this)
            {
                if (closing) return;
                closing = true;
                try { @out.close(); }
                catch (IOException) { trouble = true; }
            }
        }

        public virtual bool checkError()
        {
            if (!closing) flush();
            return trouble;
        }

        protected virtual void setError() { trouble = true; }
        protected virtual void clearError() { trouble = false; }

        private void WriteText(string s, bool newline)
        {
            if (newline) s += Environment.NewLine;
            byte[] bytes = encoding.GetBytes(s);
            lock (this)
            {
                try
                {
                    @out.write(bytes, 0, bytes.Length);
                    if (autoFlush && (newline || s.IndexOf('\n') >= 0)) @out.flush();
                }
                catch (IOException)
                {
                    trouble = true;
                }
            }
        }

        public virtual void print(string s) { WriteText(s ?? "null", false); }
        public virtual void print(object obj) { WriteText(java.lang.String.valueOf(obj), false); }
        public virtual void print(bool b) { WriteText(java.lang.String.valueOf(b), false); }
        public virtual void print(char c) { WriteText(c.ToString(), false); }
        public virtual void print(int i) { WriteText(java.lang.String.valueOf(i), false); }
        public virtual void print(long l) { WriteText(java.lang.String.valueOf(l), false); }
        public virtual void print(float f) { WriteText(java.lang.String.valueOf(f), false); }
        public virtual void print(double d) { WriteText(java.lang.String.valueOf(d), false); }
        public virtual void print(char[] s) { WriteText(new string(s), false); }

        public virtual void println() { WriteText("", true); }
        public virtual void println(string s) { WriteText(s ?? "null", true); }
        public virtual void println(object obj) { WriteText(java.lang.String.valueOf(obj), true); }
        public virtual void println(bool b) { WriteText(java.lang.String.valueOf(b), true); }
        public virtual void println(char c) { WriteText(c.ToString(), true); }
        public virtual void println(int i) { WriteText(java.lang.String.valueOf(i), true); }
        public virtual void println(long l) { WriteText(java.lang.String.valueOf(l), true); }
        public virtual void println(float f) { WriteText(java.lang.String.valueOf(f), true); }
        public virtual void println(double d) { WriteText(java.lang.String.valueOf(d), true); }
        public virtual void println(char[] s) { WriteText(new string(s), true); }

        public virtual PrintStream append(char c) { print(c); return this; }
        public virtual PrintStream append(string s) { print(s ?? "null"); return this; }
    }
}

// Stand-in for java.io.PrintStream (Java class library): prints the Java text of values into an
// OutputStream (UTF-8 unless told otherwise), never throws IOException, sets an error flag
// instead. java.lang.System.out/err are PrintStreams over the console streams:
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

        public PrintStream(OutputStream @out, bool autoFlush) : this(@out, autoFlush, System.Text.Encoding.UTF8)
        {
        }

        private PrintStream(OutputStream @out, bool autoFlush, System.Text.Encoding encoding)
        {
            if (@out == null) throw new java.lang.NullPointerException("Null output stream");
            this.@out = @out;
            this.autoFlush = autoFlush;
            this.encoding = encoding;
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
                // Java's PrintStream drops its stream once closed, so later writes only set the
                // error flag. This stub keeps @out, so writes after close still go to it.
                try { @out.close(); }
                catch (IOException) { trouble = true; }
            }
        }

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

        public virtual void println() { WriteText("", true); }
        public virtual void println(string s) { WriteText(s ?? "null", true); }
        public virtual void println(object obj) { WriteText(java.lang.String.valueOf(obj), true); }
    }
}

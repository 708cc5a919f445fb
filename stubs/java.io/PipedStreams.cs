// Stand-in for java.io.PipedInputStream and java.io.PipedOutputStream (Java class library): a
// bounded in-memory pipe between a writing and a reading thread. As documented, the pipe is
// broken (IOException) when the thread that wrote into it has ended without closing it and no
// data is left, and a full pipe blocks the writer until the reader takes bytes.
using System;
using System.Threading;

namespace java.io
{
    public class PipedInputStream : InputStream
    {
        protected const int PIPE_SIZE = 1024;

        private readonly object sync = new object();
        private byte[] buffer;
        private int head;
        private int size;
        internal bool connected;
        private bool closedByWriter;
        private bool closedByReader;
        private System.Threading.Thread writeSide;
        private System.Threading.Thread readSide;

        public PipedInputStream() : this(PIPE_SIZE)
        {
        }

        public PipedInputStream(int pipeSize)
        {
            if (pipeSize <= 0) throw new java.lang.IllegalArgumentException("Pipe Size <= 0");
            buffer = new byte[pipeSize];
        }

        // Called by the connected PipedOutputStream for each chunk it writes.
        internal void Receive(byte[] b, int off, int len)
        {
            lock (sync)
            {
                writeSide = System.Threading.Thread.CurrentThread;
                while (len > 0)
                {
                    CheckWritable();
                    while (size == buffer.Length)
                    {
                        // The read end is checked here only while the buffer is full. The Java
                        // class checks it before every write, so there a dead reader thread fails
                        // even a write that would still fit.
                        if (readSide != null && !readSide.IsAlive) throw new IOException("Read end dead");
                        Monitor.PulseAll(sync);
                        WaitOn(1000);
                        CheckWritable();
                    }
                    int tail = (head + size) % buffer.Length;
                    int n = Math.Min(len, Math.Min(buffer.Length - size, buffer.Length - tail));
                    Array.Copy(b, off, buffer, tail, n);
                    size += n;
                    off += n;
                    len -= n;
                    Monitor.PulseAll(sync);
                }
            }
        }

        private void CheckWritable()
        {
            if (!connected) throw new IOException("Pipe not connected");
            if (closedByWriter || closedByReader) throw new IOException("Pipe closed");
        }

        internal void ReceivedLast()
        {
            lock (sync)
            {
                closedByWriter = true;
                Monitor.PulseAll(sync);
            }
        }

        private void WaitOn(int millis)
        {
            try
            {
                Monitor.Wait(sync, millis);
            }
            catch (ThreadInterruptedException)
            {
                java.lang.Thread.interrupted();
                throw new InterruptedIOException();
            }
        }

        // Waits until a byte is there; false at the end of the stream.
        private bool AwaitData()
        {
            if (!connected) throw new IOException("Pipe not connected");
            if (closedByReader) throw new IOException("Pipe closed");
            readSide = System.Threading.Thread.CurrentThread;
            while (size == 0)
            {
                if (closedByWriter) return false;
                if (writeSide != null && !writeSide.IsAlive) throw new IOException("Pipe broken");
                Monitor.PulseAll(sync);
                WaitOn(1000);
                if (closedByReader) throw new IOException("Pipe closed");
            }
            return true;
        }

        public override int read()
        {
            lock (sync)
            {
                if (!AwaitData()) return -1;
                int r = buffer[head];
                head = (head + 1) % buffer.Length;
                size--;
                Monitor.PulseAll(sync);
                return r;
            }
        }

        public override int read(byte[] b, int off, int len)
        {
            CheckRange(b, off, len);
            if (len == 0) return 0;
            lock (sync)
            {
                if (!AwaitData()) return -1;
                int total = 0;
                while (len > 0 && size > 0)
                {
                    int n = Math.Min(len, Math.Min(size, buffer.Length - head));
                    Array.Copy(buffer, head, b, off, n);
                    head = (head + n) % buffer.Length;
                    size -= n;
                    off += n;
                    len -= n;
                    total += n;
                }
                Monitor.PulseAll(sync);
                return total;
            }
        }

        public override void close()
        {
            lock (sync)
            {
                closedByReader = true;
                size = 0;
                Monitor.PulseAll(sync);
            }
        }
    }

    public class PipedOutputStream : OutputStream
    {
        private PipedInputStream sink;

        public PipedOutputStream()
        {
        }

        public PipedOutputStream(PipedInputStream snk)
        {
            connect(snk);
        }

        public virtual void connect(PipedInputStream snk)
        {
            lock (this)
            {
                if (snk == null) throw new java.lang.NullPointerException();
                if (sink != null || snk.connected) throw new IOException("Already connected");
                sink = snk;
                snk.connected = true;
            }
        }

        public override void write(int b)
        {
            write(new byte[] { (byte)b }, 0, 1);
        }

        public override void write(byte[] b, int off, int len)
        {
            InputStream.CheckRange(b, off, len);
            if (sink == null) throw new IOException("Pipe not connected");
            sink.Receive(b, off, len);
        }

        public override void flush()
        {
        }

        public override void close()
        {
            if (sink != null) sink.ReceivedLast();
        }
    }

    public class InterruptedIOException : IOException
    {
        public InterruptedIOException() { }
    }
}

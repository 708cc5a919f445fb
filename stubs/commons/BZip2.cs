// Stand-in for Apache commons-compress's bzip2 streams
// (org.apache.commons.compress.compressors.bzip2.BZip2CompressorInputStream / OutputStream),
// java.io streams that hand the compression on to SharpZipLib. As in commons-compress, the
// input stream's constructor reads the three magic bytes "BZh" and throws java.io.IOException
// ("Stream is not in the BZip2 format") when they are not there; those bytes are consumed
// either way. Closing either stream closes the wrapped one; closing the output stream first
// finishes the compressed data.
using System;
using System.IO;
using ICSharpCode.SharpZipLib.BZip2;

namespace org.apache.commons.compress.compressors.bzip2
{
    public class BZip2CompressorInputStream : java.io.InputStream
    {
        private readonly BZip2InputStream inner;
        private bool closed;

        public BZip2CompressorInputStream(java.io.InputStream @in) : this(@in, false)
        {
        }

        // decompressConcatenated: commons also reads further bzip2 streams that follow the first.
        public BZip2CompressorInputStream(java.io.InputStream @in, bool decompressConcatenated)
        {
            // decompressConcatenated is never read in this stub; in commons-compress, true makes
            // the stream go on decoding the bzip2 streams that follow the first.
            if (@in == null)
            {
                throw new java.lang.NullPointerException();
            }
            int b0 = @in.read();
            int b1 = @in.read();
            int b2 = @in.read();
            if (b0 != 'B' || b1 != 'Z' || b2 != 'h')
            {
                throw new java.io.IOException("Stream is not in the BZip2 format");
            }
            Stream rest = @in.toStream();
            Stream whole = new PrefixedStream(new byte[] { (byte)'B', (byte)'Z', (byte)'h' }, rest);
            try
            {
                inner = new BZip2InputStream(whole) { IsStreamOwner = true };
            }
            catch (Exception e) when (!(e is java.io.IOException))
            {
                throw new java.io.IOException(e.Message, e);
            }
        }

        public override int read()
        {
            EnsureOpen();
            try
            {
                return inner.ReadByte();
            }
            catch (Exception e) when (!(e is java.io.IOException))
            {
                throw new java.io.IOException(e.Message, e);
            }
        }

        public override int read(byte[] b, int off, int len)
        {
            EnsureOpen();
            if (b == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (off < 0 || len < 0 || len > b.Length - off)
            {
                throw new java.lang.IndexOutOfBoundsException();
            }
            if (len == 0)
            {
                return 0;
            }
            try
            {
                int n = inner.Read(b, off, len);
                return n <= 0 ? -1 : n;
            }
            catch (Exception e) when (!(e is java.io.IOException))
            {
                throw new java.io.IOException(e.Message, e);
            }
        }

        public override void close()
        {
            if (!closed)
            {
                closed = true;
                inner.Dispose();
            }
        }

        private void EnsureOpen()
        {
            if (closed)
            {
                throw new java.io.IOException("Stream closed");
            }
        }

        // The magic bytes already read, followed by the rest of the wrapped stream.
        private sealed class PrefixedStream : Stream
        {
            private readonly byte[] prefix;
            private readonly Stream rest;
            private int position;

            internal PrefixedStream(byte[] prefix, Stream rest)
            {
                this.prefix = prefix;
                this.rest = rest;
            }

            public override bool CanRead => true;

            public override bool CanSeek => false;

            public override bool CanWrite => false;

            public override long Length => throw new NotSupportedException();

            public override long Position
            {
                get => throw new NotSupportedException();
                set => throw new NotSupportedException();
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (position < prefix.Length)
                {
                    int n = Math.Min(count, prefix.Length - position);
                    Array.Copy(prefix, position, buffer, offset, n);
                    position += n;
                    return n;
                }
                return rest.Read(buffer, offset, count);
            }

            public override void Flush()
            {
            }

            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

            public override void SetLength(long value) => throw new NotSupportedException();

            public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    rest.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }

    public class BZip2CompressorOutputStream : java.io.OutputStream
    {
        public const int MIN_BLOCKSIZE = 1;
        public const int MAX_BLOCKSIZE = 9;

        private readonly BZip2OutputStream inner;
        private readonly java.io.OutputStream target;
        private bool finished;
        private bool closed;

        public BZip2CompressorOutputStream(java.io.OutputStream @out) : this(@out, MAX_BLOCKSIZE)
        {
        }

        // blockSize 1..9: the block size in units of 100 000 bytes.
        public BZip2CompressorOutputStream(java.io.OutputStream @out, int blockSize)
        {
            if (@out == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (blockSize < MIN_BLOCKSIZE || blockSize > MAX_BLOCKSIZE)
            {
                throw new java.lang.IllegalArgumentException("blockSize(" + blockSize + ") < 1 or > 9");
            }
            target = @out;
            inner = new BZip2OutputStream(@out.toStream(), blockSize) { IsStreamOwner = true };
        }

        public override void write(int b)
        {
            EnsureOpen();
            Wrap(() => inner.WriteByte((byte)b));
        }

        public override void write(byte[] b, int off, int len)
        {
            EnsureOpen();
            if (b == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (off < 0 || len < 0 || len > b.Length - off)
            {
                throw new java.lang.IndexOutOfBoundsException();
            }
            Wrap(() => inner.Write(b, off, len));
        }

        // flush() passes on to the wrapped stream; data of the current block stays buffered until
        // the block is full or the stream is finished.
        public override void flush()
        {
            EnsureOpen();
            Wrap(() => inner.Flush());
        }

        public override void close()
        {
            if (closed)
            {
                return;
            }
            closed = true;
            if (finished)
            {
                target.close();
            }
            else
            {
                finished = true;
                Wrap(() => inner.Dispose());
            }
        }

        private void EnsureOpen()
        {
            if (closed || finished)
            {
                throw new java.io.IOException("Stream closed");
            }
        }

        private static void Wrap(System.Action action)
        {
            try
            {
                action();
            }
            catch (Exception e) when (!(e is java.io.IOException) && !(e is java.lang.Throwable))
            {
                throw new java.io.IOException(e.Message, e);
            }
        }
    }
}

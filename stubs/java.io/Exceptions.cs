// Stand-in for the java.io exceptions (Java class library): IOException and the subclasses the
// code catches or the stand-ins throw (FileNotFoundException, EOFException,
// UnsupportedEncodingException, NotSerializableException, InvalidClassException,
// StreamCorruptedException, ObjectStreamException, UncheckedIOException).
using System;
using System.Runtime.Serialization;

namespace java.io
{
    public class IOException : java.lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        public IOException(string message, Exception cause) : base(message, cause) { }
        protected IOException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        // Turns a .NET I/O failure into the Java exception the callers catch.
        internal static IOException From(Exception e)
        {
            if (e is IOException io) return io;
            if (e is System.IO.FileNotFoundException || e is System.IO.DirectoryNotFoundException)
                return new FileNotFoundException(e.Message);
            if (e is ObjectDisposedException) return new IOException("Stream closed", e);
            return new IOException(e.Message, e);
        }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
    }

    public class EOFException : IOException
    {
        public EOFException() { }
    }

    public class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException() { }
        public UnsupportedEncodingException(string message) : base(message) { }
    }

    public abstract class ObjectStreamException : IOException
    {
        protected ObjectStreamException() { }
        protected ObjectStreamException(string message) : base(message) { }
    }

    public class NotSerializableException : ObjectStreamException
    {
        public NotSerializableException() { }
        public NotSerializableException(string className) : base(className) { }
    }

    public class InvalidClassException : ObjectStreamException
    {
        public InvalidClassException(string className, string reason) : base(className + "; " + reason) { }
    }

    public class StreamCorruptedException : ObjectStreamException
    {
        public StreamCorruptedException() { }
        public StreamCorruptedException(string reason) : base(reason) { }
    }

    public class UncheckedIOException : java.lang.RuntimeException
    {
        public UncheckedIOException(IOException cause) : base(cause) { }
    }
}

// Stand-in for java.io.File, java.io.FileInputStream and java.io.FileOutputStream (Java class
// library): hands on to System.IO files.
using System;

namespace java.io
{
    public class File : java.lang.Object
    {
        public static readonly string separator = System.IO.Path.DirectorySeparatorChar.ToString();
        public static readonly char separatorChar = System.IO.Path.DirectorySeparatorChar;

        private readonly string path;

        public File(string pathname)
        {
            if (pathname == null) throw new java.lang.NullPointerException();
            path = Normalize(pathname);
        }

        public File(string parent, string child)
        {
            if (child == null) throw new java.lang.NullPointerException();
            path = parent == null ? Normalize(child) : Join(Normalize(parent), Normalize(child));
        }

        public File(File parent, string child) : this(parent?.path, child)
        {
        }

        private static string Normalize(string p)
        {
            if (p.Length > 1 && (p.EndsWith("/") || p.EndsWith(separator))) p = p.TrimEnd('/', System.IO.Path.DirectorySeparatorChar);
            return p;
        }

        private static string Join(string parent, string child)
        {
            if (parent.Length == 0) return separator + child;
            return parent.EndsWith(separator) ? parent + child : parent + separator + child;
        }

        public virtual string getPath() { return path; }

        public virtual string getName()
        {
            int i = Math.Max(path.LastIndexOf('/'), path.LastIndexOf(separatorChar));
            return path.Substring(i + 1);
        }

        public virtual string getAbsolutePath() { return System.IO.Path.GetFullPath(path.Length == 0 ? "." : path); }
        public virtual bool isAbsolute() { return System.IO.Path.IsPathRooted(path); }
        public virtual bool exists() { return System.IO.File.Exists(path) || System.IO.Directory.Exists(path); }

        public virtual java.nio.file.Path toPath()
        {
            return java.nio.file.Paths.get(path, new string[0]);
        }

        public override string toString() { return path; }
        public override bool equals(object obj) { return obj is File f && f.path == path; }
        public override int hashCode() { return java.lang.String.instancehelper_hashCode(path) ^ 1234321; }
    }

    public class FileInputStream : InputStream
    {
        private readonly System.IO.Stream stream;

        public FileInputStream(string name)
        {
            if (name == null) throw new java.lang.NullPointerException();
            stream = Open(name);
        }

        public FileInputStream(File file) : this(file.getPath())
        {
        }

        private static System.IO.Stream Open(string name)
        {
            if (System.IO.Directory.Exists(name)) throw new FileNotFoundException(name + " (Is a directory)");
            try
            {
                return new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            }
            catch (Exception e) when (!(e is java.lang.Throwable))
            {
                throw new FileNotFoundException(name + " (" + e.Message + ")");
            }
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

        public override long skip(long n)
        {
            try
            {
                long k = Math.Max(0, Math.Min(n, stream.Length - stream.Position));
                stream.Position += k;
                return k;
            }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override int available()
        {
            try { return (int)Math.Min(int.MaxValue, Math.Max(0, stream.Length - stream.Position)); }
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

    public class FileOutputStream : OutputStream
    {
        private readonly System.IO.Stream stream;

        public FileOutputStream(string name) : this(name, false)
        {
        }

        public FileOutputStream(string name, bool append)
        {
            if (name == null) throw new java.lang.NullPointerException();
            if (System.IO.Directory.Exists(name)) throw new FileNotFoundException(name + " (Is a directory)");
            try
            {
                // Unbuffered, as Java's FileOutputStream: every write reaches the file at once.
                stream = new System.IO.FileStream(name, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite, 0);
            }
            catch (Exception e) when (!(e is java.lang.Throwable))
            {
                throw new FileNotFoundException(name + " (" + e.Message + ")");
            }
        }

        public FileOutputStream(File file) : this(file.getPath(), false)
        {
        }

        public FileOutputStream(File file, bool append) : this(file.getPath(), append)
        {
        }

        public override void write(int b)
        {
            try { stream.WriteByte((byte)b); }
            catch (Exception e) when (!(e is java.lang.Throwable)) { throw IOException.From(e); }
        }

        public override void write(byte[] b, int off, int len)
        {
            CheckRange(b, off, len);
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

        private static void CheckRange(byte[] b, int off, int len)
        {
            InputStream.CheckRange(b, off, len);
        }
    }
}

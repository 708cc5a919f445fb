// Stand-in for java.io.File, java.io.FileInputStream and java.io.FileOutputStream (Java class
// library): hands on to System.IO files.
using System;

namespace java.io
{
    public class File : java.lang.Object
    {
        public static readonly string separator = System.IO.Path.DirectorySeparatorChar.ToString();

        private readonly string path;

        public File(string pathname)
        {
            if (pathname == null) throw new java.lang.NullPointerException();
            path = Normalize(pathname);
        }

        private static string Normalize(string p)
        {
            // Only trailing separators are dropped. Java's File also folds repeated inner
            // separators, so "a//b" here stays unequal to "a/b".
            if (p.Length > 1 && (p.EndsWith("/") || p.EndsWith(separator))) p = p.TrimEnd('/', System.IO.Path.DirectorySeparatorChar);
            return p;
        }

        public virtual string getPath() { return path; }

        public virtual java.nio.file.Path toPath()
        {
            return java.nio.file.Paths.get(path, new string[0]);
        }

        public override string toString() { return path; }
        /// <summary>
        /// Paths compare by exact, case-sensitive text on every platform, as Java does on Unix.
        /// Java on Windows ignores case.
        /// </summary>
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

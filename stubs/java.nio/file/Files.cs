// Stand-in for java.nio.file.Path, Paths, Files and the file-system exceptions (Java class
// library): paths as strings of the local file system, file reading through System.IO.
using System;
using System.Collections.Generic;

namespace java.nio.file
{
    public interface Path
    {
    }

    // A path of the local file system, kept as its string.
    internal sealed class LocalPath : java.lang.Object, Path
    {
        internal readonly string Text;

        internal LocalPath(string text)
        {
            Text = text;
        }

        public override string toString() { return Text; }
        public override bool equals(object obj) { return obj is LocalPath p && p.Text == Text; }
        public override int hashCode() { return java.lang.String.instancehelper_hashCode(Text) ^ 1234321; }
    }

    public sealed class Paths
    {
        private Paths()
        {
        }

        // The path of first joined with more by the separator, empty parts left out, redundant
        // slashes removed.
        public static Path get(string first, params string[] more)
        {
            if (first == null) throw new java.lang.NullPointerException();
            var sb = new System.Text.StringBuilder(first);
            if (more != null)
            {
                foreach (string m in more)
                {
                    if (m == null) throw new java.lang.NullPointerException();
                    if (m.Length == 0) continue;
                    if (sb.Length > 0) sb.Append('/');
                    sb.Append(m);
                }
            }
            return new LocalPath(Normalize(sb.ToString()));
        }

        private static string Normalize(string s)
        {
            if (s.IndexOf('\0') >= 0) throw new InvalidPathException(s, "Nul character not allowed");
            var sb = new System.Text.StringBuilder(s.Length);
            char prev = '\0';
            foreach (char c in s)
            {
                if (c == '/' && prev == '/') continue;
                sb.Append(c);
                prev = c;
            }
            if (sb.Length > 1 && sb[sb.Length - 1] == '/') sb.Length--;
            return sb.ToString();
        }
    }

    public sealed class Files
    {
        private Files()
        {
        }

        private static string PathOf(Path path)
        {
            if (path == null) throw new java.lang.NullPointerException();
            return path.ToString();
        }

        private static Exception Translate(Exception e, string file)
        {
            if (e is java.lang.Throwable) return e;
            if (e is System.IO.FileNotFoundException || e is System.IO.DirectoryNotFoundException) return new NoSuchFileException(file);
            if (e is UnauthorizedAccessException)
            {
                if (System.IO.Directory.Exists(file)) return new java.io.IOException("Is a directory");
                return new AccessDeniedException(file);
            }
            return new java.io.IOException(e.Message, e);
        }

        // The whole content of the file.
        public static byte[] readAllBytes(Path path)
        {
            string file = PathOf(path);
            if (System.IO.Directory.Exists(file)) throw new java.io.IOException("Is a directory");
            try
            {
                return System.IO.File.ReadAllBytes(file);
            }
            catch (Exception e)
            {
                throw Translate(e, file);
            }
        }

        // The lines of a UTF-8 file as a lazy stream that holds the file open until closed; a line
        // ends at \n, \r or \r\n. Malformed UTF-8 ends the stream with UncheckedIOException.
        public static java.util.stream.Stream lines(Path path)
        {
            string file = PathOf(path);
            if (System.IO.Directory.Exists(file)) throw new java.io.IOException("Is a directory");
            System.IO.StreamReader reader;
            try
            {
                var fs = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                reader = new System.IO.StreamReader(fs, new System.Text.UTF8Encoding(false, true), false);
            }
            catch (Exception e)
            {
                throw Translate(e, file);
            }
            return java.util.stream.StreamFactory.of(ReadLines(reader), () => reader.Dispose());
        }

        private static IEnumerable<object> ReadLines(System.IO.StreamReader reader)
        {
            while (true)
            {
                string line;
                try
                {
                    line = reader.ReadLine();
                }
                catch (System.Text.DecoderFallbackException e)
                {
                    // Java's Files.lines wraps a MalformedInputException here, with the length of
                    // the bad sequence; this stub wraps a plain IOException and always reports
                    // length 1.
                    throw new java.io.UncheckedIOException(new java.io.IOException("Input length = 1", e));
                }
                catch (ObjectDisposedException e)
                {
                    throw new java.io.UncheckedIOException(new java.io.IOException("Stream closed", e));
                }
                catch (System.IO.IOException e)
                {
                    throw new java.io.UncheckedIOException(new java.io.IOException(e.Message, e));
                }
                if (line == null) yield break;
                yield return line;
            }
        }
    }

    public class FileSystemException : java.io.IOException
    {
        private readonly string file;

        public FileSystemException(string file) : base(file)
        {
            this.file = file;
        }
    }

    public class NoSuchFileException : FileSystemException
    {
        public NoSuchFileException(string file) : base(file) { }
    }

    public class AccessDeniedException : FileSystemException
    {
        public AccessDeniedException(string file) : base(file) { }
    }

    public class InvalidPathException : java.lang.IllegalArgumentException
    {
        public InvalidPathException(string input, string reason) : base(reason + ": " + input) { }
    }
}

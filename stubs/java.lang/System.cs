// Stand-in for java.lang.System (Java class library): clocks, line separator, arraycopy with Java's
// checks, identityHashCode, system properties (over .NET's environment), getenv, exit and the
// standard streams out/err as java.io.PrintStream over the console.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace java.lang
{
    public static class System
    {
        private static readonly ConcurrentDictionary<string, string> Properties = InitProperties();

        public static java.io.PrintStream @out = new java.io.PrintStream(java.io.OutputStream.fromStream(Console.OpenStandardOutput()), true);

        public static java.io.PrintStream err = new java.io.PrintStream(java.io.OutputStream.fromStream(Console.OpenStandardError()), true);

        private static ConcurrentDictionary<string, string> InitProperties()
        {
            ConcurrentDictionary<string, string> p = new ConcurrentDictionary<string, string>();
            p["line.separator"] = Environment.NewLine;
            p["file.separator"] = global::System.IO.Path.DirectorySeparatorChar.ToString();
            p["path.separator"] = global::System.IO.Path.PathSeparator.ToString();
            p["user.dir"] = Environment.CurrentDirectory;
            p["user.home"] = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            p["user.name"] = Environment.UserName;
            p["java.io.tmpdir"] = global::System.IO.Path.GetTempPath();
            p["os.name"] = OperatingSystem.IsWindows() ? "Windows" : OperatingSystem.IsMacOS() ? "Mac OS X" : "Linux";
            p["os.arch"] = global::System.Runtime.InteropServices.RuntimeInformation.OSArchitecture.ToString().ToLowerInvariant();
            p["java.version"] = "17";
            p["java.vendor"] = "IKVM stand-in";
            p["file.encoding"] = "UTF-8";
            return p;
        }

        public static long currentTimeMillis()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public static long nanoTime()
        {
            return (long)(Stopwatch.GetTimestamp() * (1_000_000_000.0 / Stopwatch.Frequency));
        }

        public static string lineSeparator()
        {
            return Environment.NewLine;
        }

        // Java's System.arraycopy: bounds and type checks first, overlapping ranges copied as if through a temporary.
        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            if (src == null || dest == null)
            {
                throw new NullPointerException();
            }
            if (!(src is Array s) || !(dest is Array d))
            {
                throw new ArrayStoreException("arraycopy: source or destination is not an array");
            }
            if (srcPos < 0 || destPos < 0 || length < 0 || srcPos > s.Length - length || destPos > d.Length - length)
            {
                throw new ArrayIndexOutOfBoundsException("arraycopy: last source index " + ((long)srcPos + length) + " out of bounds for length " + s.Length);
            }
            try
            {
                Array.Copy(s, srcPos, d, destPos, length);
            }
            catch (InvalidCastException e)
            {
                throw new ArrayStoreException(e.Message);
            }
            catch (ArrayTypeMismatchException e)
            {
                throw new ArrayStoreException(e.Message);
            }
        }

        public static int identityHashCode(object o)
        {
            return o == null ? 0 : RuntimeHelpers.GetHashCode(o);
        }

        public static string getProperty(string key)
        {
            if (key == null)
            {
                throw new NullPointerException("key can't be null");
            }
            return Properties.TryGetValue(key, out string v) ? v : null;
        }

        public static string getProperty(string key, string def)
        {
            return getProperty(key) ?? def;
        }

        public static string setProperty(string key, string value)
        {
            string old = getProperty(key);
            Properties[key] = value;
            return old;
        }

        public static string clearProperty(string key)
        {
            Properties.TryRemove(key, out string old);
            return old;
        }

        public static string getenv(string name)
        {
            return Environment.GetEnvironmentVariable(name);
        }

        public static void exit(int status)
        {
            @out.flush();
            err.flush();
            Environment.Exit(status);
        }

        public static void gc()
        {
            GC.Collect();
        }

        public static void setOut(java.io.PrintStream stream)
        {
            @out = stream;
        }

        public static void setErr(java.io.PrintStream stream)
        {
            err = stream;
        }
    }
}

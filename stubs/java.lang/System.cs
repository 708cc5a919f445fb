// Stand-in for java.lang.System (Java class library): clocks, line separator, arraycopy with Java's
// checks, system properties (over .NET's environment), exit and the
// standard streams out/err as java.io.PrintStream over the console.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace java.lang
{
    public static class System
    {
        public static java.io.PrintStream @out = new java.io.PrintStream(java.io.OutputStream.fromStream(Console.OpenStandardOutput()), true);

        public static java.io.PrintStream err = new java.io.PrintStream(java.io.OutputStream.fromStream(Console.OpenStandardError()), true);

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

        public static void exit(int status)
        {
            @out.flush();
            err.flush();
            Environment.Exit(status);
        }
    }
}

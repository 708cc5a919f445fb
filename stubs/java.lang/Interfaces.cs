// Stand-ins for java.lang.Comparable, Runnable and AutoCloseable (Java class library, IKVM shape).
// Comparable extends global::System.IComparable as IKVM's remapping does, so project classes that implement
// IComparable.CompareTo explicitly still compile and .NET sorting sees Java's natural order.
using System;

namespace java.lang
{
    public interface Comparable : IComparable
    {
        int compareTo(object other);

        int IComparable.CompareTo(object other)
        {
            return compareTo(other);
        }

        // Comparable.compareTo on any receiver: project Comparables, .NET strings (Java's UTF-16 order),
        // boxed .NET primitives and other IComparables.
        public static int instancehelper_compareTo(object self, object other)
        {
            if (self == null)
            {
                throw new NullPointerException();
            }
            switch (self)
            {
                case Comparable c:
                    return c.compareTo(other);
                case string s:
                    if (other == null)
                    {
                        throw new NullPointerException();
                    }
                    return String.instancehelper_compareTo(s, (string)other);
                case double d:
                    return Double.compare(d, (double)other);
                case float f:
                    return Float.compare(f, (float)other);
                case IComparable ic:
                    if (other == null)
                    {
                        throw new NullPointerException();
                    }
                    return ic.CompareTo(other);
                default:
                    throw new ClassCastException(Class.JavaName(self.GetType()) + " cannot be cast to java.lang.Comparable");
            }
        }
    }

    public interface Runnable
    {
        void run();
    }

    public interface AutoCloseable : IDisposable
    {
        void close();

        void IDisposable.Dispose()
        {
            close();
        }
    }
}

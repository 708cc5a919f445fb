// Stand-in for the java.util exceptions (Java class library): NoSuchElementException,
// and ConcurrentModificationException, on top of java.lang.RuntimeException.
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public class NoSuchElementException : global::java.lang.RuntimeException
    {
        public NoSuchElementException()
        {
        }

        public NoSuchElementException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class ConcurrentModificationException : global::java.lang.RuntimeException
    {
        public ConcurrentModificationException()
        {
        }
    }
}

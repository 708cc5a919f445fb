// Stand-in for the java.lang exception and error classes (Java class library): the hierarchy under
// java.lang.Throwable that the code throws, catches and extends, each with Java's constructors.
using System;
using System.Runtime.Serialization;

namespace java.lang
{

    [Serializable]
    public class Exception : Throwable
    {
        public Exception() : base()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public Exception(global::System.Exception cause) : base(cause)
        {
        }

        protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class Error : Throwable
    {
        public Error() : base()
        {
        }

        public Error(string message) : base(message)
        {
        }

        public Error(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class RuntimeException : Exception
    {
        public RuntimeException() : base()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public RuntimeException(global::System.Exception cause) : base(cause)
        {
        }

        protected RuntimeException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() : base()
        {
        }

        public IllegalArgumentException(string message) : base(message)
        {
        }

        public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() : base()
        {
        }

        public IllegalStateException(string message) : base(message)
        {
        }

        public IllegalStateException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        protected IllegalStateException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class NullPointerException : RuntimeException
    {
        public NullPointerException() : base()
        {
        }

        public NullPointerException(string message) : base(message)
        {
        }

        public NullPointerException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException() : base()
        {
        }

        public UnsupportedOperationException(string message) : base(message)
        {
        }

        public UnsupportedOperationException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() : base()
        {
        }

        public IndexOutOfBoundsException(string message) : base(message)
        {
        }

        public IndexOutOfBoundsException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        /// <summary>
        /// Java also has a constructor taking the bad index as an int, which builds the message
        /// from it.
        /// </summary>
        public ArrayIndexOutOfBoundsException() : base()
        {
        }

        public ArrayIndexOutOfBoundsException(string message) : base(message)
        {
        }

        public ArrayIndexOutOfBoundsException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        /// <summary>
        /// Java also has a constructor taking the bad index as an int, which builds the message
        /// from it.
        /// </summary>
        public StringIndexOutOfBoundsException() : base()
        {
        }

        public StringIndexOutOfBoundsException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class ClassCastException : RuntimeException
    {
        public ClassCastException() : base()
        {
        }

        public ClassCastException(string message) : base(message)
        {
        }

        public ClassCastException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException() : base()
        {
        }

        public NumberFormatException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException() : base()
        {
        }

        public ArithmeticException(string message) : base(message)
        {
        }

        public ArithmeticException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException() : base()
        {
        }

        public NegativeArraySizeException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class ArrayStoreException : RuntimeException
    {
        public ArrayStoreException() : base()
        {
        }

        public ArrayStoreException(string message) : base(message)
        {
        }

        public ArrayStoreException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class SecurityException : RuntimeException
    {
        /// <summary>
        /// Java's SecurityException also has constructors taking only a message or only a cause.
        /// </summary>
        public SecurityException() : base()
        {
        }

        public SecurityException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class CloneNotSupportedException : Exception
    {
        public CloneNotSupportedException() : base()
        {
        }

        public CloneNotSupportedException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class InterruptedException : Exception
    {
        public InterruptedException() : base()
        {
        }

        public InterruptedException(string message) : base(message)
        {
        }

        public InterruptedException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException() : base()
        {
        }

        public ReflectiveOperationException(string message) : base(message)
        {
        }

        public ReflectiveOperationException(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class ClassNotFoundException : ReflectiveOperationException
    {
        public ClassNotFoundException() : base()
        {
        }

        public ClassNotFoundException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class NoSuchMethodException : ReflectiveOperationException
    {
        public NoSuchMethodException() : base()
        {
        }

        public NoSuchMethodException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class InstantiationException : ReflectiveOperationException
    {
        public InstantiationException() : base()
        {
        }

        public InstantiationException(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class IllegalAccessException : ReflectiveOperationException
    {
        /// <summary>
        /// Java's IllegalAccessException also has a constructor taking a message.
        /// </summary>
        public IllegalAccessException() : base()
        {
        }
    }

    [Serializable]
    public class LinkageError : Error
    {
        public LinkageError() : base()
        {
        }

        public LinkageError(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class IncompatibleClassChangeError : LinkageError
    {
        public IncompatibleClassChangeError() : base()
        {
        }

        public IncompatibleClassChangeError(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class AbstractMethodError : IncompatibleClassChangeError
    {
        public AbstractMethodError() : base()
        {
        }

        public AbstractMethodError(string message) : base(message)
        {
        }
    }

    [Serializable]
    public class VirtualMachineError : Error
    {
        public VirtualMachineError() : base()
        {
        }

        public VirtualMachineError(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class OutOfMemoryError : VirtualMachineError
    {
        public OutOfMemoryError() : base()
        {
        }

        public OutOfMemoryError(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    [Serializable]
    public class StackOverflowError : VirtualMachineError
    {
        public StackOverflowError() : base()
        {
        }

        public StackOverflowError(string message, global::System.Exception cause) : base(message, cause)
        {
        }
    }

    // java.lang.AssertionError: the detail is any object; a Throwable detail also becomes the cause.
    [Serializable]
    public class AssertionError : Error
    {
        /// <summary>
        /// Only the empty constructor exists here. Java's AssertionError also takes an object
        /// detail, a primitive detail, or a message and a cause.
        /// </summary>
        public AssertionError() : base()
        {
        }
    }
}

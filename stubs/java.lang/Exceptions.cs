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

        public Error(global::System.Exception cause) : base(cause)
        {
        }

        protected Error(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public IllegalArgumentException(global::System.Exception cause) : base(cause)
        {
        }

        protected IllegalArgumentException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public IllegalStateException(global::System.Exception cause) : base(cause)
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

        public NullPointerException(global::System.Exception cause) : base(cause)
        {
        }

        protected NullPointerException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public UnsupportedOperationException(global::System.Exception cause) : base(cause)
        {
        }

        protected UnsupportedOperationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() : base()
        {
        }

        public IndexOutOfBoundsException(int index) : base("Index out of range: " + index)
        {
        }

        public IndexOutOfBoundsException(string message) : base(message)
        {
        }

        public IndexOutOfBoundsException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public IndexOutOfBoundsException(global::System.Exception cause) : base(cause)
        {
        }

        protected IndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException() : base()
        {
        }

        public ArrayIndexOutOfBoundsException(string message) : base(message)
        {
        }

        public ArrayIndexOutOfBoundsException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public ArrayIndexOutOfBoundsException(global::System.Exception cause) : base(cause)
        {
        }

        protected ArrayIndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException() : base()
        {
        }

        public StringIndexOutOfBoundsException(string message) : base(message)
        {
        }

        public StringIndexOutOfBoundsException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public StringIndexOutOfBoundsException(global::System.Exception cause) : base(cause)
        {
        }

        protected StringIndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public ClassCastException(global::System.Exception cause) : base(cause)
        {
        }

        protected ClassCastException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public NumberFormatException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NumberFormatException(global::System.Exception cause) : base(cause)
        {
        }

        protected NumberFormatException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public ArithmeticException(global::System.Exception cause) : base(cause)
        {
        }

        protected ArithmeticException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public NegativeArraySizeException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NegativeArraySizeException(global::System.Exception cause) : base(cause)
        {
        }

        protected NegativeArraySizeException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public ArrayStoreException(global::System.Exception cause) : base(cause)
        {
        }

        protected ArrayStoreException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class IllegalMonitorStateException : RuntimeException
    {
        public IllegalMonitorStateException() : base()
        {
        }

        public IllegalMonitorStateException(string message) : base(message)
        {
        }

        public IllegalMonitorStateException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public IllegalMonitorStateException(global::System.Exception cause) : base(cause)
        {
        }

        protected IllegalMonitorStateException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class SecurityException : RuntimeException
    {
        public SecurityException() : base()
        {
        }

        public SecurityException(string message) : base(message)
        {
        }

        public SecurityException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public SecurityException(global::System.Exception cause) : base(cause)
        {
        }

        protected SecurityException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public CloneNotSupportedException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public CloneNotSupportedException(global::System.Exception cause) : base(cause)
        {
        }

        protected CloneNotSupportedException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public InterruptedException(global::System.Exception cause) : base(cause)
        {
        }

        protected InterruptedException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public ReflectiveOperationException(global::System.Exception cause) : base(cause)
        {
        }

        protected ReflectiveOperationException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public ClassNotFoundException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public ClassNotFoundException(global::System.Exception cause) : base(cause)
        {
        }

        protected ClassNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public NoSuchMethodException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NoSuchMethodException(global::System.Exception cause) : base(cause)
        {
        }

        protected NoSuchMethodException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class NoSuchFieldException : ReflectiveOperationException
    {
        public NoSuchFieldException() : base()
        {
        }

        public NoSuchFieldException(string message) : base(message)
        {
        }

        public NoSuchFieldException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NoSuchFieldException(global::System.Exception cause) : base(cause)
        {
        }

        protected NoSuchFieldException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public InstantiationException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public InstantiationException(global::System.Exception cause) : base(cause)
        {
        }

        protected InstantiationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class IllegalAccessException : ReflectiveOperationException
    {
        public IllegalAccessException() : base()
        {
        }

        public IllegalAccessException(string message) : base(message)
        {
        }

        public IllegalAccessException(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public IllegalAccessException(global::System.Exception cause) : base(cause)
        {
        }

        protected IllegalAccessException(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public LinkageError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public LinkageError(global::System.Exception cause) : base(cause)
        {
        }

        protected LinkageError(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public IncompatibleClassChangeError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public IncompatibleClassChangeError(global::System.Exception cause) : base(cause)
        {
        }

        protected IncompatibleClassChangeError(SerializationInfo info, StreamingContext context) : base(info, context)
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

        public AbstractMethodError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public AbstractMethodError(global::System.Exception cause) : base(cause)
        {
        }

        protected AbstractMethodError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class NoSuchFieldError : IncompatibleClassChangeError
    {
        public NoSuchFieldError() : base()
        {
        }

        public NoSuchFieldError(string message) : base(message)
        {
        }

        public NoSuchFieldError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NoSuchFieldError(global::System.Exception cause) : base(cause)
        {
        }

        protected NoSuchFieldError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class NoSuchMethodError : IncompatibleClassChangeError
    {
        public NoSuchMethodError() : base()
        {
        }

        public NoSuchMethodError(string message) : base(message)
        {
        }

        public NoSuchMethodError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NoSuchMethodError(global::System.Exception cause) : base(cause)
        {
        }

        protected NoSuchMethodError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class NoClassDefFoundError : LinkageError
    {
        public NoClassDefFoundError() : base()
        {
        }

        public NoClassDefFoundError(string message) : base(message)
        {
        }

        public NoClassDefFoundError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public NoClassDefFoundError(global::System.Exception cause) : base(cause)
        {
        }

        protected NoClassDefFoundError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class ExceptionInInitializerError : LinkageError
    {
        public ExceptionInInitializerError() : base()
        {
        }

        public ExceptionInInitializerError(string message) : base(message)
        {
        }

        public ExceptionInInitializerError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public ExceptionInInitializerError(global::System.Exception cause) : base(cause)
        {
        }

        protected ExceptionInInitializerError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class VirtualMachineError : Error
    {
        public VirtualMachineError() : base()
        {
        }

        public VirtualMachineError(string message) : base(message)
        {
        }

        public VirtualMachineError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public VirtualMachineError(global::System.Exception cause) : base(cause)
        {
        }

        protected VirtualMachineError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class OutOfMemoryError : VirtualMachineError
    {
        public OutOfMemoryError() : base()
        {
        }

        public OutOfMemoryError(string message) : base(message)
        {
        }

        public OutOfMemoryError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public OutOfMemoryError(global::System.Exception cause) : base(cause)
        {
        }

        protected OutOfMemoryError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class StackOverflowError : VirtualMachineError
    {
        public StackOverflowError() : base()
        {
        }

        public StackOverflowError(string message) : base(message)
        {
        }

        public StackOverflowError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public StackOverflowError(global::System.Exception cause) : base(cause)
        {
        }

        protected StackOverflowError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class InternalError : VirtualMachineError
    {
        public InternalError() : base()
        {
        }

        public InternalError(string message) : base(message)
        {
        }

        public InternalError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        public InternalError(global::System.Exception cause) : base(cause)
        {
        }

        protected InternalError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    // java.lang.AssertionError: the detail is any object; a Throwable detail also becomes the cause.
    [Serializable]
    public class AssertionError : Error
    {
        public AssertionError() : base()
        {
        }

        public AssertionError(object detailMessage) : base(JavaValues.ToJavaString(detailMessage), detailMessage as global::System.Exception)
        {
        }

        public AssertionError(string message, global::System.Exception cause) : base(message, cause)
        {
        }

        protected AssertionError(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

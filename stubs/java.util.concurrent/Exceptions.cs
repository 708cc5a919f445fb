// Stand-in for the java.util.concurrent exceptions (Java class library): ExecutionException,
// TimeoutException, CompletionException, CancellationException, RejectedExecutionException,
// BrokenBarrierException.
using System;
using System.Runtime.Serialization;

namespace java.util.concurrent
{
    // Thrown by Future.get when the computation ended with an exception (the cause).
    public class ExecutionException : java.lang.Exception
    {
        protected ExecutionException() { }
        protected ExecutionException(string message) : base(message) { }
        public ExecutionException(string message, Exception cause) : base(message, cause) { }
        public ExecutionException(Exception cause) : base(cause) { }
        protected ExecutionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    public class TimeoutException : java.lang.Exception
    {
        public TimeoutException() { }
        public TimeoutException(string message) : base(message) { }
        protected TimeoutException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    // Thrown by CompletableFuture.join and carried between dependent stages, wrapping the cause.
    public class CompletionException : java.lang.RuntimeException
    {
        protected CompletionException() { }
        protected CompletionException(string message) : base(message) { }
        public CompletionException(string message, Exception cause) : base(message, cause) { }
        public CompletionException(Exception cause) : base(cause) { }
        protected CompletionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    public class CancellationException : java.lang.IllegalStateException
    {
        public CancellationException() { }
        public CancellationException(string message) : base(message) { }
        protected CancellationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    public class RejectedExecutionException : java.lang.RuntimeException
    {
        public RejectedExecutionException() { }
        public RejectedExecutionException(string message) : base(message) { }
        public RejectedExecutionException(string message, Exception cause) : base(message, cause) { }
        protected RejectedExecutionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}

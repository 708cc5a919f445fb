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
        public ExecutionException(Exception cause) : base(cause) { }
    }

    public class TimeoutException : java.lang.Exception
    {
        public TimeoutException() { }
    }

    // Thrown by CompletableFuture.join and carried between dependent stages, wrapping the cause.
    public class CompletionException : java.lang.RuntimeException
    {
        protected CompletionException() { }
        public CompletionException(Exception cause) : base(cause) { }
    }

    public class CancellationException : java.lang.IllegalStateException
    {
        public CancellationException() { }
    }

    public class RejectedExecutionException : java.lang.RuntimeException
    {
        public RejectedExecutionException() { }
        public RejectedExecutionException(string message) : base(message) { }
    }
}

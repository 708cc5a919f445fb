// Stand-in for the java.util.concurrent interfaces (Java class library): Callable, Executor,
// ExecutorService, Future, CompletionStage, ConcurrentMap.
namespace java.util.concurrent
{
    public interface Callable
    {
        object call();
    }

    public interface Executor
    {
        void execute(java.lang.Runnable command);
    }

    public interface Future
    {
        bool cancel(bool mayInterruptIfRunning);
        bool isCancelled();
        bool isDone();
        object get();
        object get(long timeout, TimeUnit unit);
    }

    public interface ExecutorService : Executor
    {
        void shutdown();
        Future submit(Callable task);
    }

    public interface CompletionStage
    {
        CompletableFuture toCompletableFuture();
    }
}

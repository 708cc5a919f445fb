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
        java.util.List shutdownNow();
        bool isShutdown();
        bool isTerminated();
        bool awaitTermination(long timeout, TimeUnit unit);
        Future submit(Callable task);
        Future submit(java.lang.Runnable task, object result);
        Future submit(java.lang.Runnable task);
        java.util.List invokeAll(java.util.Collection tasks);
    }

    public interface CompletionStage
    {
        CompletionStage thenApply(java.util.function.Function fn);
        CompletionStage thenAccept(java.util.function.Consumer action);
        CompletionStage thenRun(java.lang.Runnable action);
        CompletionStage thenCombine(CompletionStage other, java.util.function.BiFunction fn);
        CompletionStage thenCompose(java.util.function.Function fn);
        CompletionStage whenComplete(java.util.function.BiConsumer action);
        CompletionStage handle(java.util.function.BiFunction fn);
        CompletionStage exceptionally(java.util.function.Function fn);
        CompletableFuture toCompletableFuture();
    }
}

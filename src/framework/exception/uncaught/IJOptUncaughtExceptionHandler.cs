/*
 * Extends the Java thread uncaught-exception handler with an error streamer that can be set and
 * read, and an optimization that can be attached and later read back wrapped in an Optional.
 */
namespace com.draravan.jopt.framework.exception.uncaught
{
    using IErrorStreamer = com.draravan.jopt.framework.stream.info.IErrorStreamer;
    using IOptimization = com.draravan.jopt.framework.body.IOptimization;
    using UncaughtExceptionHandler = java.lang.Thread.UncaughtExceptionHandler;

    public interface IJOptUncaughtExceptionHandler : UncaughtExceptionHandler
    {

        void attachOptimization(IOptimization opti);

        IErrorStreamer getErrorStreamer();

        void setErrorStreamer(IErrorStreamer errorStreamer);

        java.util.Optional getAttachedOptimization();

    }
}

// Stand-in for org.apache.logging.log4j.Logger and LogBuilder (log4j 2 API): logging at the
// standard levels, "{}" placeholders filled from the arguments in order, and a Throwable after
// the last used argument printed with its stack trace. The one implementation is
// ConsoleLogger below (what log4j does without any configuration file).
using System;

namespace org.apache.logging.log4j
{
    public interface Logger
    {
        string getName();

        Level getLevel();

        bool isEnabled(Level level);

        bool isTraceEnabled();

        bool isDebugEnabled();

        bool isInfoEnabled();

        bool isWarnEnabled();

        bool isErrorEnabled();

        bool isFatalEnabled();

        void log(Level level, object message);

        void log(Level level, string message);

        void log(Level level, string message, params object[] args);

        void log(Level level, string message, Exception t);

        void log(Level level, object message, Exception t);

        void trace(object message);

        void trace(string message);

        void trace(string message, params object[] args);

        void trace(string message, Exception t);

        void trace(object message, Exception t);

        void debug(object message);

        void debug(string message);

        void debug(string message, params object[] args);

        void debug(string message, Exception t);

        void debug(object message, Exception t);

        void info(object message);

        void info(string message);

        void info(string message, params object[] args);

        void info(string message, Exception t);

        void info(object message, Exception t);

        void warn(object message);

        void warn(string message);

        void warn(string message, params object[] args);

        void warn(string message, Exception t);

        void warn(object message, Exception t);

        void error(object message);

        void error(string message);

        void error(string message, params object[] args);

        void error(string message, Exception t);

        void error(object message, Exception t);

        void fatal(object message);

        void fatal(string message);

        void fatal(string message, params object[] args);

        void fatal(string message, Exception t);

        void fatal(object message, Exception t);

        // Logger.atLevel(level): a builder for one log event at that level (log4j 2.13). It does
        // not change the logger's level; the event is written only when the builder's log(...)
        // is called and the level is enabled.
        LogBuilder atLevel(Level level);

        LogBuilder atTrace();

        LogBuilder atDebug();

        LogBuilder atInfo();

        LogBuilder atWarn();

        LogBuilder atError();

        LogBuilder atFatal();
    }

    // Stand-in for org.apache.logging.log4j.LogBuilder: collects a throwable, then logs once.
    public interface LogBuilder
    {
        LogBuilder withThrowable(Exception t);

        void log();

        void log(object message);

        void log(string message);

        void log(string message, params object[] args);
    }
}

// Stand-in for org.apache.logging.log4j.Logger and LogBuilder (log4j 2 API): logging at the
// standard levels, "{}" placeholders filled from the arguments in order, and a Throwable after
// the last used argument printed with its stack trace. The one implementation is
// ConsoleLogger below (what log4j does without any configuration file).
using System;

namespace org.apache.logging.log4j
{
    public interface Logger
    {
        void debug(object message);

        void debug(string message);

        void info(string message);

        void warn(object message);

        void warn(string message);

        void error(object message);

        void error(string message);

        void error(string message, Exception t);

        void error(object message, Exception t);

        void fatal(string message, Exception t);

        // Logger.atLevel(level): a builder for one log event at that level (log4j 2.13). It does
        // not change the logger's level; the event is written only when the builder's log(...)
        // is called and the level is enabled.
        LogBuilder atLevel(Level level);
    }

    // Stand-in for org.apache.logging.log4j.LogBuilder: collects a throwable, then logs once.
    public interface LogBuilder
    {
    }
}

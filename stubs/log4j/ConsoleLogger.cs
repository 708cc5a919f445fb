// Part of the log4j stand-in: the logger LogManager hands out. Like log4j 2 without a
// configuration file, the threshold is ERROR (so only error and fatal events are written, to
// standard error) unless the LOG4J_LEVEL environment variable names another level, which log4j
// also honours for its default configuration. Each event is one line in the default
// configuration's pattern "%d{HH:mm:ss.SSS} [%t] %-5level %logger - %msg%n", followed by the
// throwable's stack trace when there is one.
using System;
using System.Text;

namespace org.apache.logging.log4j
{
    internal sealed class ConsoleLogger : java.lang.Object, Logger
    {
        private static readonly object WriteLock = new object();

        internal static readonly Level Threshold = Level.toLevel(Environment.GetEnvironmentVariable("LOG4J_LEVEL"), Level.ERROR);

        private readonly string loggerName;

        internal ConsoleLogger(string name)
        {
            loggerName = name;
        }

        public bool isEnabled(Level level)
        {
            return level != Level.OFF && level.isMoreSpecificThan(Threshold);
        }

        public void log(Level level, object message) => Write(level, Describe(message), null);

        public void log(Level level, string message) => Write(level, message, null);

        public void log(Level level, string message, Exception t) => Write(level, message, t);

        public void log(Level level, object message, Exception t) => Write(level, Describe(message), t);

        public void debug(object message) => log(Level.DEBUG, message);

        public void debug(string message) => log(Level.DEBUG, message);

        public void info(string message) => log(Level.INFO, message);

        public void warn(object message) => log(Level.WARN, message);

        public void warn(string message) => log(Level.WARN, message);

        public void error(object message) => log(Level.ERROR, message);

        public void error(string message) => log(Level.ERROR, message);

        public void error(string message, Exception t) => log(Level.ERROR, message, t);

        public void error(object message, Exception t) => log(Level.ERROR, message, t);

        public void fatal(string message, Exception t) => log(Level.FATAL, message, t);

        public LogBuilder atLevel(Level level) => new EventBuilder(this, level);

        public override string toString()
        {
            return loggerName + ":" + Threshold.name();
        }

        internal void Write(Level level, string message, Exception thrown)
        {
            if (!isEnabled(level))
            {
                return;
            }
            StringBuilder line = new StringBuilder();
            line.Append(DateTime.Now.ToString("HH:mm:ss.fff"));
            line.Append(" [").Append(ThreadName()).Append("] ");
            line.Append(level.name().PadRight(5)).Append(' ');
            line.Append(loggerName).Append(" - ").Append(message ?? "null");
            if (thrown != null)
            {
                line.Append(Environment.NewLine).Append(StackTraceText(thrown));
            }
            lock (WriteLock)
            {
                Console.Error.WriteLine(line.ToString());
                Console.Error.Flush();
            }
        }

        // A message object is written through its toString(), as log4j's ObjectMessage does.
        private static string Describe(object message)
        {
            return message == null ? "null" : java.lang.Object.instancehelper_toString(message);
        }

        // The Java name of the current thread (java.lang.Thread stand-in).
        private static string ThreadName()
        {
            return java.lang.Thread.currentThread().getName();
        }

        // Java's printStackTrace shape: "Class: message", "\tat frame" lines, then "Caused by: "
        // for each cause.
        internal static string StackTraceText(Exception thrown)
        {
            StringBuilder sb = new StringBuilder();
            Exception current = thrown;
            bool first = true;
            int depth = 0;
            while (current != null && depth < 32)
            {
                if (!first)
                {
                    sb.Append(Environment.NewLine).Append("Caused by: ");
                }
                sb.Append(java.lang.Object.instancehelper_toString(current));
                string trace = current.StackTrace;
                if (trace != null)
                {
                    foreach (string frame in trace.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string f = frame.Trim();
                        if (f.StartsWith("at ", StringComparison.Ordinal))
                        {
                            f = f.Substring(3);
                        }
                        sb.Append(Environment.NewLine).Append("\tat ").Append(f);
                    }
                }
                first = false;
                depth++;
                current = current.InnerException;
            }
            return sb.ToString();
        }

        private sealed class EventBuilder : LogBuilder
        {
            private readonly ConsoleLogger logger;
            private readonly Level level;

            internal EventBuilder(ConsoleLogger logger, Level level)
            {
                this.logger = logger;
                this.level = level;
            }
        }
    }
}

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

        public string getName()
        {
            return loggerName;
        }

        public Level getLevel()
        {
            return Threshold;
        }

        public bool isEnabled(Level level)
        {
            return level != Level.OFF && level.isMoreSpecificThan(Threshold);
        }

        public bool isTraceEnabled() => isEnabled(Level.TRACE);

        public bool isDebugEnabled() => isEnabled(Level.DEBUG);

        public bool isInfoEnabled() => isEnabled(Level.INFO);

        public bool isWarnEnabled() => isEnabled(Level.WARN);

        public bool isErrorEnabled() => isEnabled(Level.ERROR);

        public bool isFatalEnabled() => isEnabled(Level.FATAL);

        public void log(Level level, object message) => Write(level, Describe(message), null);

        public void log(Level level, string message) => Write(level, message, null);

        public void log(Level level, string message, params object[] args) => WriteFormatted(level, message, args);

        public void log(Level level, string message, Exception t) => Write(level, message, t);

        public void log(Level level, object message, Exception t) => Write(level, Describe(message), t);

        public void trace(object message) => log(Level.TRACE, message);

        public void trace(string message) => log(Level.TRACE, message);

        public void trace(string message, params object[] args) => log(Level.TRACE, message, args);

        public void trace(string message, Exception t) => log(Level.TRACE, message, t);

        public void trace(object message, Exception t) => log(Level.TRACE, message, t);

        public void debug(object message) => log(Level.DEBUG, message);

        public void debug(string message) => log(Level.DEBUG, message);

        public void debug(string message, params object[] args) => log(Level.DEBUG, message, args);

        public void debug(string message, Exception t) => log(Level.DEBUG, message, t);

        public void debug(object message, Exception t) => log(Level.DEBUG, message, t);

        public void info(object message) => log(Level.INFO, message);

        public void info(string message) => log(Level.INFO, message);

        public void info(string message, params object[] args) => log(Level.INFO, message, args);

        public void info(string message, Exception t) => log(Level.INFO, message, t);

        public void info(object message, Exception t) => log(Level.INFO, message, t);

        public void warn(object message) => log(Level.WARN, message);

        public void warn(string message) => log(Level.WARN, message);

        public void warn(string message, params object[] args) => log(Level.WARN, message, args);

        public void warn(string message, Exception t) => log(Level.WARN, message, t);

        public void warn(object message, Exception t) => log(Level.WARN, message, t);

        public void error(object message) => log(Level.ERROR, message);

        public void error(string message) => log(Level.ERROR, message);

        public void error(string message, params object[] args) => log(Level.ERROR, message, args);

        public void error(string message, Exception t) => log(Level.ERROR, message, t);

        public void error(object message, Exception t) => log(Level.ERROR, message, t);

        public void fatal(object message) => log(Level.FATAL, message);

        public void fatal(string message) => log(Level.FATAL, message);

        public void fatal(string message, params object[] args) => log(Level.FATAL, message, args);

        public void fatal(string message, Exception t) => log(Level.FATAL, message, t);

        public void fatal(object message, Exception t) => log(Level.FATAL, message, t);

        public LogBuilder atLevel(Level level) => new EventBuilder(this, level);

        public LogBuilder atTrace() => atLevel(Level.TRACE);

        public LogBuilder atDebug() => atLevel(Level.DEBUG);

        public LogBuilder atInfo() => atLevel(Level.INFO);

        public LogBuilder atWarn() => atLevel(Level.WARN);

        public LogBuilder atError() => atLevel(Level.ERROR);

        public LogBuilder atFatal() => atLevel(Level.FATAL);

        public override string toString()
        {
            return loggerName + ":" + Threshold.name();
        }

        internal void WriteFormatted(Level level, string pattern, object[] args)
        {
            if (!isEnabled(level))
            {
                return;
            }
            Exception thrown;
            string text = Format(pattern, args, out thrown);
            Write(level, text, thrown);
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

        // log4j's parameter substitution: each "{}" takes the next argument (written through its
        // toString(), arrays element by element); "\{}" is a literal "{}". A Throwable as the last
        // argument that no placeholder used is the event's throwable.
        internal static string Format(string pattern, object[] args, out Exception thrown)
        {
            thrown = null;
            if (args == null)
            {
                args = new object[0];
            }
            if (pattern == null)
            {
                pattern = "null";
            }
            StringBuilder sb = new StringBuilder();
            int used = 0;
            int placeholders = 0;
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (c == '\\' && i + 2 < pattern.Length && pattern[i + 1] == '{' && pattern[i + 2] == '}')
                {
                    sb.Append("{}");
                    i += 2;
                }
                else if (c == '{' && i + 1 < pattern.Length && pattern[i + 1] == '}')
                {
                    placeholders++;
                    if (used < args.Length && !(used == args.Length - 1 && args[used] is Exception && CountPlaceholders(pattern) < args.Length))
                    {
                        sb.Append(ArgText(args[used]));
                        used++;
                    }
                    else
                    {
                        sb.Append("{}");
                    }
                    i++;
                }
                else
                {
                    sb.Append(c);
                }
            }
            if (args.Length > used && args[args.Length - 1] is Exception last)
            {
                thrown = last;
            }
            return sb.ToString();
        }

        private static int CountPlaceholders(string pattern)
        {
            int n = 0;
            for (int i = 0; i + 1 < pattern.Length; i++)
            {
                if (pattern[i] == '\\' && i + 2 < pattern.Length && pattern[i + 1] == '{' && pattern[i + 2] == '}')
                {
                    i += 2;
                }
                else if (pattern[i] == '{' && pattern[i + 1] == '}')
                {
                    n++;
                    i++;
                }
            }
            return n;
        }

        private static string ArgText(object arg)
        {
            if (arg == null)
            {
                return "null";
            }
            if (arg is Array array && !(arg is string))
            {
                StringBuilder sb = new StringBuilder("[");
                bool first = true;
                foreach (object o in array)
                {
                    if (!first)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(ArgText(o));
                    first = false;
                }
                return sb.Append(']').ToString();
            }
            return java.lang.Object.instancehelper_toString(arg);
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
            private Exception thrown;

            internal EventBuilder(ConsoleLogger logger, Level level)
            {
                this.logger = logger;
                this.level = level;
            }

            public LogBuilder withThrowable(Exception t)
            {
                thrown = t;
                return this;
            }

            public void log()
            {
                logger.Write(level, "", thrown);
            }

            public void log(object message)
            {
                logger.Write(level, Describe(message), thrown);
            }

            public void log(string message)
            {
                logger.Write(level, message, thrown);
            }

            public void log(string message, params object[] args)
            {
                if (!logger.isEnabled(level))
                {
                    return;
                }
                Exception fromArgs;
                string text = Format(message, args, out fromArgs);
                logger.Write(level, text, thrown ?? fromArgs);
            }
        }
    }
}

// Stand-in for org.apache.logging.log4j.LogManager (log4j 2 API): one logger per name, a class
// giving its fully qualified Java name.
using System.Collections.Concurrent;
using System.Diagnostics;

namespace org.apache.logging.log4j
{
    public class LogManager : java.lang.Object
    {
        public const string ROOT_LOGGER_NAME = "";

        private static readonly ConcurrentDictionary<string, Logger> Loggers = new ConcurrentDictionary<string, Logger>();

        protected LogManager()
        {
        }

        public static Logger getLogger(java.lang.Class clazz)
        {
            return getLogger(clazz == null ? ROOT_LOGGER_NAME : clazz.getName());
        }

        public static Logger getLogger(string name)
        {
            return Loggers.GetOrAdd(name ?? ROOT_LOGGER_NAME, n => new ConsoleLogger(n));
        }
    }
}

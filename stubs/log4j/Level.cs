// Stand-in for org.apache.logging.log4j.Level (log4j 2 API): the standard levels with their
// integer weights (OFF 0 ... ALL Integer.MAX_VALUE; a smaller number is more specific).
using System;

namespace org.apache.logging.log4j
{
    [Serializable]
    public sealed class Level : java.lang.Object, java.lang.Comparable
    {
        public static readonly Level OFF = new Level("OFF", 0);
        public static readonly Level FATAL = new Level("FATAL", 100);
        public static readonly Level ERROR = new Level("ERROR", 200);
        public static readonly Level WARN = new Level("WARN", 300);
        public static readonly Level INFO = new Level("INFO", 400);
        public static readonly Level DEBUG = new Level("DEBUG", 500);
        public static readonly Level TRACE = new Level("TRACE", 600);
        public static readonly Level ALL = new Level("ALL", int.MaxValue);

        private static readonly Level[] Standard = { OFF, FATAL, ERROR, WARN, INFO, DEBUG, TRACE, ALL };

        private readonly string levelName;
        private readonly int level;

        private Level(string name, int intLevel)
        {
            levelName = name;
            level = intLevel;
        }

        public string name()
        {
            return levelName;
        }

        // True when this level is as specific as, or more specific than, the given one
        // (ERROR.isMoreSpecificThan(WARN) is true).
        public bool isMoreSpecificThan(Level other)
        {
            return level <= other.level;
        }

        public int compareTo(object other)
        {
            return level.CompareTo(((Level)other).level);
        }

        public override string toString()
        {
            return levelName;
        }

        public override bool equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int hashCode()
        {
            return levelName.GetHashCode();
        }

        public static Level toLevel(string name, Level defaultLevel)
        {
            if (name == null)
            {
                return defaultLevel;
            }
            foreach (Level l in Standard)
            {
                if (string.Equals(l.levelName, name.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return l;
                }
            }
            return defaultLevel;
        }

        public static Level valueOf(string name)
        {
            // A null name ends in IllegalArgumentException here, while log4j's valueOf rejects a
            // null name with a NullPointerException.
            Level l = toLevel(name, null);
            if (l == null)
            {
                throw new java.lang.IllegalArgumentException("Unknown level constant [" + name + "].");
            }
            return l;
        }

        public static Level[] values()
        {
            return (Level[])Standard.Clone();
        }
    }
}

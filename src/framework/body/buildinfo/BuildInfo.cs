/*
 * Loads build properties from a classpath resource, keeps the entries whose keys are not on an
 * exclusion list, and stores them under a fixed key prefix. The constructor runs LoadProperties
 * with the static path and prefix, so every instance rereads the resource and nothing is cached.
 * GetProperties hands out that prefixed set, and GetBuildInfoText renders it as a titled text
 * block. When the resource is missing or unreadable, a default value is put under the version key
 * before filtering. The exclusion list is checked twice: once on the raw keys while loading, and
 * again on the prefixed keys while formatting.
 */
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.framework.body.buildinfo
{
    public class BuildInfo : Object
    {
        /// <summary>
        /// Set once in the static constructor and read by every constructor call.
        /// </summary>
        private static string buildFilePath;

        /// <summary>
        /// Holds the filtered, prefixed copy of the resource, not the raw file contents.
        /// </summary>
        private Properties properties;

        /// <summary>
        /// Fallback put under VersionKey when the resource cannot be read.
        /// </summary>
        private const string DefaultVersion = "v4.2.1";

        private const string VersionKey = "git.commit.id.describe-short";

        /// <summary>
        /// Prepended to each kept key, so the fallback version is stored as
        /// "jopt.core.git.commit.id.describe-short".
        /// </summary>
        private const string KeyPrefix = "jopt.core.";

        private const string Title = "JOpt.Core Build Info:\n";

        /// <summary>
        /// Filled from BuildInfoKeys in the static constructor. Entries are compared with the
        /// toString of each entry key.
        /// </summary>
        [Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private static List excludedKeys;

        /// <summary>
        /// The body is empty. Calling it forces the static constructor to run first if it has not
        /// already, which sets the path and the exclusion list.
        /// </summary>
        public static void EnsureLoaded()
        {
        }

        public BuildInfo()
        {
            properties = LoadProperties(KeyPrefix, buildFilePath);
        }

        /// <summary>
        /// Returns the live object rather than a copy, so a caller's changes also show up in
        /// GetBuildInfoText.
        /// </summary>
        public Properties GetProperties()
        {
            Properties result = properties;
            return result;
        }

        public string GetBuildInfoText()
        {
            return FormatProperties(properties, Title);
        }

        private static Properties LoadProperties(string keyPrefix, string buldFilePath)
        {
            // A leading "/" makes the path absolute from the classpath root. A missing resource
            // yields null, and Properties.load(null) then throws the NullPointerException caught
            // below.
            InputStream is_ = ikvm.@internal.ClassLiteral<BuildInfo>.Value.getResourceAsStream(buldFilePath);
            Properties loaded = new Properties();
            try
            {
                loaded.load(is_);
            }
            catch (IOException)
            {
                // Entries read before the failure stay in place, and the version key is set or
                // overwritten with the fallback.
                loaded.put(VersionKey, DefaultVersion);
            }
            catch (global::System.Exception ex) when (ex is NullPointerException || ex is global::System.NullReferenceException)
            {
                loaded.put(VersionKey, DefaultVersion);
            }
            Properties prefixed = new Properties();
            // Example: a raw key "git.branch" that is not excluded is copied as
            // "jopt.core.git.branch" with the same value.
            loaded.entrySet().stream()
                .filter(new PropertyKeyFilter())
                .forEach(new PrefixedEntryCopier(prefixed, keyPrefix));
            return prefixed;
        }

        private static bool IsIncludedKey(Map.Entry entry)
        {
            return !excludedKeys.contains(Object.instancehelper_toString(entry.getKey()));
        }

        private static string FormatProperties(Properties versionProps, string title)
        {
            // Title already ends in "\n", so this extra newline leaves an empty line after it.
            title = new StringBuilder(String.valueOf(title)).append("\n").toString();
            // The List's toString wraps the items in "[" "]" joined by ", ". Because each item
            // starts with "\n", the output looks like "Title\n\n[\nk = v, \nk2 = v2]". The order
            // follows the Hashtable's iteration order.
            return new StringBuilder(String.valueOf(title)).append(Object.instancehelper_toString((List)versionProps.entrySet().stream()
                .filter(new VersionEntryFilter())
                .map(new EntryFormatter())
                .collect(Collectors.toList()))).toString();
        }

        private static void CopyWithPrefix(Properties target, string prefix, Map.Entry entry)
        {
            // put replaces any value already stored under the same prefixed key.
            target.put(new StringBuilder(String.valueOf(prefix)).append(Object.instancehelper_toString(entry.getKey())).toString(), entry.getValue());
        }

        private static bool IsIncludedVersionEntry(Map.Entry entry)
        {
            // At format time the keys already carry the prefix, so an entry is dropped here only
            // if the exclusion list holds the prefixed form of its key.
            return !excludedKeys.contains(Object.instancehelper_toString(entry.getKey()));
        }

        private static string FormatEntry(Map.Entry entry)
        {
            // Produces "\nkey = value" for one entry.
            return new StringBuilder("\n").append(Object.instancehelper_toString(entry.getKey())).append(" = ").append(Object.instancehelper_toString(entry.getValue())).toString();
        }

        static BuildInfo()
        {
            buildFilePath = "/buildinfo/joptcorebuildinfo.properties";
            excludedKeys = new BuildInfoKeys();
        }

        /// <summary>
        /// Adapts IsIncludedKey to the Java Predicate the stream needs. The and, or and negate
        /// methods delegate to the interface defaults.
        /// </summary>
        private sealed class PropertyKeyFilter : Predicate
        {
            internal PropertyKeyFilter()
            {
            }

            public bool test(object value)
            {
                return IsIncludedKey((Map.Entry)value);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Holds the target and prefix so that the stream's forEach can write each kept entry into
        /// the target.
        /// </summary>
        private sealed class PrefixedEntryCopier : Consumer
        {
            private readonly Properties target;

            private readonly string prefix;

            internal PrefixedEntryCopier(Properties target, string prefix)
            {
                this.target = target;
                this.prefix = prefix;
            }

            public void accept(object value)
            {
                CopyWithPrefix(target, prefix, (Map.Entry)value);
            }

            public Consumer andThen(Consumer after)
            {
                return Consumer.__DefaultMethods.andThen(this, after);
            }
        }

        private sealed class VersionEntryFilter : Predicate
        {
            internal VersionEntryFilter()
            {
            }

            public bool test(object value)
            {
                return IsIncludedVersionEntry((Map.Entry)value);
            }

            public Predicate @and(Predicate other)
            {
                return Predicate.__DefaultMethods.and(this, other);
            }

            public Predicate negate()
            {
                return Predicate.__DefaultMethods.negate(this);
            }

            public Predicate @or(Predicate other)
            {
                return Predicate.__DefaultMethods.or(this, other);
            }
        }

        /// <summary>
        /// Adapts FormatEntry to the Java Function used by map.
        /// </summary>
        private sealed class EntryFormatter : Function
        {
            internal EntryFormatter()
            {
            }

            public object apply(object value)
            {
                return FormatEntry((Map.Entry)value);
            }

            public Function compose(Function before)
            {
                return Function.__DefaultMethods.compose(this, before);
            }

            public Function andThen(Function after)
            {
                return Function.__DefaultMethods.andThen(this, after);
            }
        }
    }
}

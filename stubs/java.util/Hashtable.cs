// Stand-in for java.util.Dictionary, java.util.Hashtable and java.util.Properties (Java class
// library): a synchronized map without null keys or values (entries kept in a HashMap-ordered
// table; views over it are live), and Properties with string lookups, defaults, propertyNames/stringPropertyNames and
// load() of the .properties text format (ISO 8859-1 streams, \uXXXX escapes, continuations).
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public abstract class Dictionary : global::java.lang.Object
    {
        protected Dictionary()
        {
        }

        public abstract int size();

        public abstract bool isEmpty();

        public abstract Enumeration keys();

        public abstract object get(object key);

        public abstract object put(object key, object value);

        public abstract object remove(object key);
    }

    [Serializable]
    public class Hashtable : Dictionary, Map, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        internal HashMap inner;

        public Hashtable()
        {
            inner = new HashMap();
        }

        public Hashtable(int initialCapacity)
        {
            inner = new HashMap(initialCapacity);
        }

        public Hashtable(Map m)
        {
            inner = new HashMap(Math.Max(2 * m.size(), 11));
            putAll(m);
        }

        public override int size()
        {
            lock (this)
            {
                return inner.size();
            }
        }

        public override bool isEmpty()
        {
            lock (this)
            {
                return inner.isEmpty();
            }
        }

        public override Enumeration keys()
        {
            lock (this)
            {
                return new IteratorEnumeration(inner.keySet().iterator());
            }
        }

        /// <summary>
        /// Null is passed on to the inner map here, while Java's Hashtable.containsValue throws
        /// NullPointerException for a null value.
        /// </summary>
        public virtual bool containsValue(object value)
        {
            lock (this)
            {
                return inner.containsValue(value);
            }
        }

        public virtual bool containsKey(object key)
        {
            JU.RequireNonNull(key);
            lock (this)
            {
                return inner.containsKey(key);
            }
        }

        public override object get(object key)
        {
            JU.RequireNonNull(key);
            lock (this)
            {
                return inner.get(key);
            }
        }

        public override object put(object key, object value)
        {
            JU.RequireNonNull(key);
            JU.RequireNonNull(value);
            lock (this)
            {
                return inner.put(key, value);
            }
        }

        public override object remove(object key)
        {
            JU.RequireNonNull(key);
            lock (this)
            {
                return inner.remove(key);
            }
        }

        public virtual void putAll(Map m)
        {
            // Each put takes the lock on its own, so other threads can see a partly copied map.
            // Java's Hashtable.putAll holds the table's lock for the whole copy.
            Iterator it = m.entrySet().iterator();
            while (it.hasNext())
            {
                Map.Entry e = (Map.Entry)it.next();
                put(e.getKey(), e.getValue());
            }
        }

        public virtual void clear()
        {
            lock (this)
            {
                inner.clear();
            }
        }

        /// <summary>
        /// These views take no lock on the table. Java's Hashtable returns keySet, values and
        /// entrySet synchronized on the table itself.
        /// </summary>
        public virtual Set keySet()
        {
            return inner.keySet();
        }

        public virtual Collection values()
        {
            return inner.values();
        }

        public virtual Set entrySet()
        {
            return inner.entrySet();
        }

        public virtual object getOrDefault(object key, object defaultValue)
        {
            object v = get(key);
            return v ?? defaultValue;
        }

        public virtual void forEach(global::java.util.function.BiConsumer action)
        {
            lock (this)
            {
                inner.forEach(action);
            }
        }

        public virtual object putIfAbsent(object key, object value)
        {
            JU.RequireNonNull(value);
            lock (this)
            {
                return inner.putIfAbsent(JU.RequireNonNull(key), value);
            }
        }

        public virtual object computeIfAbsent(object key, global::java.util.function.Function mappingFunction)
        {
            lock (this)
            {
                return inner.computeIfAbsent(JU.RequireNonNull(key), mappingFunction);
            }
        }

        public virtual object computeIfPresent(object key, global::java.util.function.BiFunction remappingFunction)
        {
            lock (this)
            {
                return inner.computeIfPresent(JU.RequireNonNull(key), remappingFunction);
            }
        }

        public virtual object merge(object key, object value, global::java.util.function.BiFunction remappingFunction)
        {
            lock (this)
            {
                return inner.merge(JU.RequireNonNull(key), value, remappingFunction);
            }
        }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
            {
                return true;
            }
            lock (this)
            {
                return inner.equals(o is Hashtable h ? h.inner : o);
            }
        }

        public override int hashCode()
        {
            lock (this)
            {
                return inner.hashCode();
            }
        }

        public override string toString()
        {
            lock (this)
            {
                return AbstractMap.MapToString(this);
            }
        }

        public override object clone()
        {
            lock (this)
            {
                Hashtable t = (Hashtable)MemberwiseClone();
                t.inner = (HashMap)inner.clone();
                return t;
            }
        }

        object ICloneable.Clone()
        {
            return clone();
        }
    }

    [Serializable]
    public class Properties : Hashtable
    {
        protected volatile Properties defaults;

        public Properties()
        {
        }

        public Properties(Properties defaults)
        {
            this.defaults = defaults;
        }

        public Properties(int initialCapacity) : base(initialCapacity)
        {
        }

        public virtual object setProperty(string key, string value)
        {
            return put(key, value);
        }

        // The value under key when it is a string, else the defaults' value, else null.
        public virtual string getProperty(string key)
        {
            object v = get(key);
            string s = v as string;
            return s == null && defaults != null ? defaults.getProperty(key) : s;
        }

        // All keys, defaults included (Enumeration of a fresh table).
        public virtual Enumeration propertyNames()
        {
            Hashtable h = new Hashtable();
            Enumerate(h, false);
            return h.keys();
        }

        // The string keys with string values, defaults included, as an unmodifiable set.
        public virtual Set stringPropertyNames()
        {
            Hashtable h = new Hashtable();
            Enumerate(h, true);
            return Collections.unmodifiableSet(h.keySet());
        }

        private void Enumerate(Hashtable h, bool stringsOnly)
        {
            if (defaults != null)
            {
                defaults.Enumerate(h, stringsOnly);
            }
            lock (this)
            {
                Iterator it = inner.entrySet().iterator();
                while (it.hasNext())
                {
                    Map.Entry e = (Map.Entry)it.next();
                    // When stringsOnly is false, entries with a non-string key are copied here.
                    // Java's propertyNames throws ClassCastException for such a key.
                    if (!stringsOnly || (e.getKey() is string && e.getValue() is string))
                    {
                        h.put(e.getKey(), e.getValue());
                    }
                }
            }
        }

        // load(InputStream): the .properties format read as ISO 8859-1.
        public virtual void load(global::java.io.InputStream inStream)
        {
            JU.RequireNonNull(inStream);
            var sb = new System.Text.StringBuilder();
            int b;
            while ((b = inStream.read()) >= 0)
            {
                sb.Append((char)(b & 0xFF));
            }
            LoadText(sb.ToString());
        }

        private void LoadText(string text)
        {
            int pos = 0;
            int n = text.Length;
            while (pos < n)
            {
                // One logical line: skip leading white space, join lines ending in an odd number
                // of backslashes.
                var line = new System.Text.StringBuilder();
                bool start = true;
                bool comment = false;
                while (pos < n)
                {
                    char c = text[pos];
                    if (start && (c == ' ' || c == '\t' || c == '\f'))
                    {
                        pos++;
                        continue;
                    }
                    if (start && line.Length == 0 && (c == '#' || c == '!'))
                    {
                        comment = true;
                    }
                    start = false;
                    if (c == '\r' || c == '\n')
                    {
                        pos++;
                        if (c == '\r' && pos < n && text[pos] == '\n')
                        {
                            pos++;
                        }
                        if (!comment && EndsWithOddBackslashes(line))
                        {
                            line.Length--;
                            start = true;
                            continue;
                        }
                        break;
                    }
                    line.Append(c);
                    pos++;
                }
                // If the input ends without a line terminator after an odd run of backslashes, the
                // last backslash stays in the line here and Unescape appends it as is. Java's
                // Properties.load drops it.
                if (comment || line.Length == 0)
                {
                    continue;
                }
                ParseLine(line.ToString());
            }
        }

        private static bool EndsWithOddBackslashes(System.Text.StringBuilder sb)
        {
            int k = 0;
            for (int i = sb.Length - 1; i >= 0 && sb[i] == '\\'; i--)
            {
                k++;
            }
            return (k & 1) == 1;
        }

        private void ParseLine(string line)
        {
            int len = line.Length;
            int keyEnd = 0;
            bool hasSep = false;
            bool escaped = false;
            while (keyEnd < len)
            {
                char c = line[keyEnd];
                if (!escaped && (c == '=' || c == ':'))
                {
                    hasSep = true;
                    break;
                }
                if (!escaped && (c == ' ' || c == '\t' || c == '\f'))
                {
                    break;
                }
                escaped = c == '\\' && !escaped;
                keyEnd++;
            }
            int valueStart = keyEnd + (hasSep ? 1 : 0);
            while (valueStart < len)
            {
                char c = line[valueStart];
                if (c != ' ' && c != '\t' && c != '\f')
                {
                    if (!hasSep && (c == '=' || c == ':'))
                    {
                        hasSep = true;
                    }
                    else
                    {
                        break;
                    }
                }
                valueStart++;
            }
            put(Unescape(line.Substring(0, keyEnd)), Unescape(line.Substring(valueStart)));
        }

        private static string Unescape(string s)
        {
            var sb = new System.Text.StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 >= s.Length)
                {
                    sb.Append(c);
                    continue;
                }
                c = s[++i];
                switch (c)
                {
                    case 't':
                        sb.Append('\t');
                        break;
                    case 'n':
                        sb.Append('\n');
                        break;
                    case 'r':
                        sb.Append('\r');
                        break;
                    case 'f':
                        sb.Append('\f');
                        break;
                    case 'u':
                        if (i + 4 >= s.Length)
                        {
                            throw new global::java.lang.IllegalArgumentException("Malformed \\uxxxx encoding.");
                        }
                        // Non-hex digits raise .NET's FormatException from Convert here, where
                        // Java throws IllegalArgumentException.
                        sb.Append((char)Convert.ToInt32(s.Substring(i + 1, 4), 16));
                        i += 4;
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
    }
}

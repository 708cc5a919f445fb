// Stand-in for java.util.AbstractMap, AbstractMap.SimpleEntry and SimpleImmutableEntry (Java class
// library): the skeletal map built on entrySet(), with Java's documented defaults (put throws
// UnsupportedOperationException, keySet/values views, Map equals/hashCode contracts, "{k=v}").
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public abstract class AbstractMap : global::java.lang.Object, Map
    {
        [NonSerialized]
        private Set keySetView;
        [NonSerialized]
        private Collection valuesView;

        protected AbstractMap()
        {
        }

        public abstract Set entrySet();

        public virtual int size()
        {
            return entrySet().size();
        }

        public virtual bool isEmpty()
        {
            return size() == 0;
        }

        public virtual bool containsValue(object value)
        {
            Iterator it = entrySet().iterator();
            while (it.hasNext())
            {
                if (JU.Eq(value, ((Map.Entry)it.next()).getValue()))
                {
                    return true;
                }
            }
            return false;
        }

        public virtual bool containsKey(object key)
        {
            return FindEntry(key) != null;
        }

        private Map.Entry FindEntry(object key)
        {
            Iterator it = entrySet().iterator();
            while (it.hasNext())
            {
                Map.Entry e = (Map.Entry)it.next();
                if (JU.Eq(key, e.getKey()))
                {
                    return e;
                }
            }
            return null;
        }

        public virtual object get(object key)
        {
            Map.Entry e = FindEntry(key);
            return e == null ? null : e.getValue();
        }

        public virtual object put(object key, object value)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public virtual object remove(object key)
        {
            Iterator it = entrySet().iterator();
            while (it.hasNext())
            {
                Map.Entry e = (Map.Entry)it.next();
                if (JU.Eq(key, e.getKey()))
                {
                    object v = e.getValue();
                    it.remove();
                    return v;
                }
            }
            return null;
        }

        public virtual void putAll(Map m)
        {
            Iterator it = m.entrySet().iterator();
            while (it.hasNext())
            {
                Map.Entry e = (Map.Entry)it.next();
                put(e.getKey(), e.getValue());
            }
        }

        public virtual void clear()
        {
            entrySet().clear();
        }

        public virtual Set keySet()
        {
            return keySetView ??= new KeyView(this);
        }

        public virtual Collection values()
        {
            return valuesView ??= new ValuesView(this);
        }

        public virtual object getOrDefault(object key, object defaultValue)
        {
            return Map.__DefaultMethods.getOrDefault(this, key, defaultValue);
        }

        public virtual void forEach(global::java.util.function.BiConsumer action)
        {
            Map.__DefaultMethods.forEach(this, action);
        }

        public virtual void replaceAll(global::java.util.function.BiFunction function)
        {
            Map.__DefaultMethods.replaceAll(this, function);
        }

        public virtual object putIfAbsent(object key, object value)
        {
            return Map.__DefaultMethods.putIfAbsent(this, key, value);
        }

        public virtual bool remove(object key, object value)
        {
            return Map.__DefaultMethods.remove(this, key, value);
        }

        public virtual object computeIfAbsent(object key, global::java.util.function.Function mappingFunction)
        {
            return Map.__DefaultMethods.computeIfAbsent(this, key, mappingFunction);
        }

        public virtual object computeIfPresent(object key, global::java.util.function.BiFunction remappingFunction)
        {
            return Map.__DefaultMethods.computeIfPresent(this, key, remappingFunction);
        }

        public virtual object merge(object key, object value, global::java.util.function.BiFunction remappingFunction)
        {
            return Map.__DefaultMethods.merge(this, key, value, remappingFunction);
        }

        // Map.equals: a Map with the same key-value mappings.
        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
            {
                return true;
            }
            if (!(o is Map m) || m.size() != size())
            {
                return false;
            }
            try
            {
                Iterator it = entrySet().iterator();
                while (it.hasNext())
                {
                    Map.Entry e = (Map.Entry)it.next();
                    object key = e.getKey();
                    object value = e.getValue();
                    if (value == null)
                    {
                        if (!(m.get(key) == null && m.containsKey(key)))
                        {
                            return false;
                        }
                    }
                    else if (!JU.Eq(value, m.get(key)))
                    {
                        return false;
                    }
                }
            }
            catch (global::java.lang.ClassCastException)
            {
                return false;
            }
            catch (global::java.lang.NullPointerException)
            {
                return false;
            }
            return true;
        }

        // Map.hashCode: the sum of the entries' hash codes.
        public override int hashCode()
        {
            int h = 0;
            Iterator it = entrySet().iterator();
            while (it.hasNext())
            {
                h = unchecked(h + JU.Hash(it.next()));
            }
            return h;
        }

        public override string toString()
        {
            return MapToString(this);
        }

        internal static string MapToString(Map self)
        {
            Iterator it = self.entrySet().iterator();
            if (!it.hasNext())
            {
                return "{}";
            }
            var sb = new System.Text.StringBuilder("{");
            while (true)
            {
                Map.Entry e = (Map.Entry)it.next();
                object k = e.getKey();
                object v = e.getValue();
                sb.Append(ReferenceEquals(k, self) ? "(this Map)" : JU.Str(k));
                sb.Append('=');
                sb.Append(ReferenceEquals(v, self) ? "(this Map)" : JU.Str(v));
                if (!it.hasNext())
                {
                    return sb.Append('}').ToString();
                }
                sb.Append(", ");
            }
        }

        internal static int EntryHash(object key, object value)
        {
            return JU.Hash(key) ^ JU.Hash(value);
        }

        internal static bool EntryEquals(object key, object value, object o)
        {
            return o is Map.Entry e && JU.Eq(key, e.getKey()) && JU.Eq(value, e.getValue());
        }

        private sealed class KeyView : AbstractSet
        {
            private readonly Map map;

            internal KeyView(Map map)
            {
                this.map = map;
            }

            public override Iterator iterator()
            {
                return new MappedIterator(map.entrySet().iterator(), true);
            }

            public override int size()
            {
                return map.size();
            }

            public override bool isEmpty()
            {
                return map.isEmpty();
            }

            public override void clear()
            {
                map.clear();
            }

            public override bool contains(object o)
            {
                return map.containsKey(o);
            }
        }

        private sealed class ValuesView : AbstractCollection
        {
            private readonly Map map;

            internal ValuesView(Map map)
            {
                this.map = map;
            }

            public override Iterator iterator()
            {
                return new MappedIterator(map.entrySet().iterator(), false);
            }

            public override int size()
            {
                return map.size();
            }

            public override bool isEmpty()
            {
                return map.isEmpty();
            }

            public override void clear()
            {
                map.clear();
            }

            public override bool contains(object o)
            {
                return map.containsValue(o);
            }
        }

        // Keys or values of an entry iterator; remove goes to the entry iterator.
        internal sealed class MappedIterator : Iterator
        {
            private readonly Iterator entries;
            private readonly bool keys;

            internal MappedIterator(Iterator entries, bool keys)
            {
                this.entries = entries;
                this.keys = keys;
            }

            public bool hasNext()
            {
                return entries.hasNext();
            }

            public object next()
            {
                Map.Entry e = (Map.Entry)entries.next();
                return keys ? e.getKey() : e.getValue();
            }

            public void remove()
            {
                entries.remove();
            }
        }

        /// <summary>
        /// Java's SimpleEntry also has a constructor that copies an existing Map.Entry; this stub
        /// offers only the key/value constructor.
        /// </summary>
        [Serializable]
        public class SimpleEntry : global::java.lang.Object, Map.Entry, global::java.io.Serializable.__Interface
        {
            private readonly object key;
            private object value;

            public SimpleEntry(object key, object value)
            {
                this.key = key;
                this.value = value;
            }

            public virtual object getKey()
            {
                return key;
            }

            public virtual object getValue()
            {
                return value;
            }

            public virtual object setValue(object value)
            {
                object old = this.value;
                this.value = value;
                return old;
            }

            public override bool equals(object o)
            {
                return EntryEquals(key, value, o);
            }

            public override int hashCode()
            {
                return EntryHash(key, value);
            }

            public override string toString()
            {
                return JU.Str(key) + "=" + JU.Str(value);
            }
        }

        [Serializable]
        public class SimpleImmutableEntry : global::java.lang.Object, Map.Entry, global::java.io.Serializable.__Interface
        {
            private readonly object key;
            private readonly object value;

            public SimpleImmutableEntry(object key, object value)
            {
                this.key = key;
                this.value = value;
            }

            public SimpleImmutableEntry(Map.Entry entry)
            {
                key = entry.getKey();
                value = entry.getValue();
            }

            public virtual object getKey()
            {
                return key;
            }

            public virtual object getValue()
            {
                return value;
            }

            public virtual object setValue(object value)
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            public override bool equals(object o)
            {
                return EntryEquals(key, value, o);
            }

            public override int hashCode()
            {
                return EntryHash(key, value);
            }

            public override string toString()
            {
                return JU.Str(key) + "=" + JU.Str(value);
            }
        }
    }
}

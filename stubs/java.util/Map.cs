// Stand-in for java.util.Map and Map.Entry (Java class library, IKVM
// shape): non-generic interfaces over object; Java's default methods (getOrDefault, putIfAbsent,
// computeIfAbsent, computeIfPresent, merge, forEach, replaceAll, ...) carry bodies and are
// also reachable as static __DefaultMethods members.
namespace java.util
{
    public interface Map
    {
        int size();

        bool isEmpty();

        bool containsKey(object key);

        bool containsValue(object value);

        object get(object key);

        object put(object key, object value);

        object remove(object key);

        void putAll(Map m);

        void clear();

        Set keySet();

        Collection values();

        Set entrySet();

        bool equals(object o)
        {
            return ReferenceEquals(this, o);
        }

        int hashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        object getOrDefault(object key, object defaultValue)
        {
            return __DefaultMethods.getOrDefault(this, key, defaultValue);
        }

        void forEach(global::java.util.function.BiConsumer action)
        {
            __DefaultMethods.forEach(this, action);
        }

        void replaceAll(global::java.util.function.BiFunction function)
        {
            __DefaultMethods.replaceAll(this, function);
        }

        object putIfAbsent(object key, object value)
        {
            return __DefaultMethods.putIfAbsent(this, key, value);
        }

        bool remove(object key, object value)
        {
            return __DefaultMethods.remove(this, key, value);
        }

        object computeIfAbsent(object key, global::java.util.function.Function mappingFunction)
        {
            return __DefaultMethods.computeIfAbsent(this, key, mappingFunction);
        }

        object computeIfPresent(object key, global::java.util.function.BiFunction remappingFunction)
        {
            return __DefaultMethods.computeIfPresent(this, key, remappingFunction);
        }

        object merge(object key, object value, global::java.util.function.BiFunction remappingFunction)
        {
            return __DefaultMethods.merge(this, key, value, remappingFunction);
        }

        public interface Entry
        {
            object getKey();

            object getValue();

            object setValue(object value)
            {
                throw new global::java.lang.UnsupportedOperationException();
            }

            bool equals(object o)
            {
                return ReferenceEquals(this, o);
            }
        }

        public static class __DefaultMethods
        {
            public static object getOrDefault(Map self, object key, object defaultValue)
            {
                object v = self.get(key);
                return v != null || self.containsKey(key) ? v : defaultValue;
            }

            public static void forEach(Map self, global::java.util.function.BiConsumer action)
            {
                JU.RequireNonNull(action);
                // An IllegalStateException from an entry passes through here unchanged, where
                // Java's default forEach and replaceAll turn it into
                // ConcurrentModificationException.
                Iterator it = self.entrySet().iterator();
                while (it.hasNext())
                {
                    Entry e = (Entry)it.next();
                    action.accept(e.getKey(), e.getValue());
                }
            }

            public static void replaceAll(Map self, global::java.util.function.BiFunction function)
            {
                JU.RequireNonNull(function);
                Iterator it = self.entrySet().iterator();
                while (it.hasNext())
                {
                    Entry e = (Entry)it.next();
                    e.setValue(function.apply(e.getKey(), e.getValue()));
                }
            }

            public static object putIfAbsent(Map self, object key, object value)
            {
                object v = self.get(key);
                if (v == null)
                {
                    v = self.put(key, value);
                }
                return v;
            }

            public static bool remove(Map self, object key, object value)
            {
                object cur = self.get(key);
                if (!JU.Eq(cur, value) || (cur == null && !self.containsKey(key)))
                {
                    return false;
                }
                self.remove(key);
                return true;
            }

            public static object computeIfAbsent(Map self, object key, global::java.util.function.Function mappingFunction)
            {
                JU.RequireNonNull(mappingFunction);
                object v = self.get(key);
                if (v == null)
                {
                    object nv = mappingFunction.apply(key);
                    if (nv != null)
                    {
                        self.put(key, nv);
                        return nv;
                    }
                }
                return v;
            }

            public static object computeIfPresent(Map self, object key, global::java.util.function.BiFunction remappingFunction)
            {
                JU.RequireNonNull(remappingFunction);
                object old = self.get(key);
                if (old != null)
                {
                    object nv = remappingFunction.apply(key, old);
                    if (nv != null)
                    {
                        self.put(key, nv);
                        return nv;
                    }
                    self.remove(key);
                }
                return null;
            }

            public static object merge(Map self, object key, object value, global::java.util.function.BiFunction remappingFunction)
            {
                JU.RequireNonNull(remappingFunction);
                JU.RequireNonNull(value);
                object old = self.get(key);
                object nv = old == null ? value : remappingFunction.apply(old, value);
                if (nv == null)
                {
                    self.remove(key);
                }
                else
                {
                    self.put(key, nv);
                }
                return nv;
            }
        }
    }
}

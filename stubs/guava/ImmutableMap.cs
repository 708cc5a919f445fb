// Stand-in for Guava's com.google.common.collect.ImmutableMap and ImmutableSet (with builders):
// immutable, null-free, keeping insertion order, with Java equals/hashCode on keys and
// elements. The java.util.AbstractMap / AbstractSet stand-ins supply equality, hashing and
// toString; every mutator throws java.lang.UnsupportedOperationException. Duplicate keys are
// refused with IllegalArgumentException, as Guava does.
using System;
using System.Collections.Generic;

namespace com.google.common.collect
{
    [Serializable]
    public class ImmutableMap : java.util.AbstractMap
    {
        private static readonly ImmutableMap Empty = new ImmutableMap(new OrderedDictionary<object, object>(JavaEqualityComparer.Instance));

        private readonly OrderedDictionary<object, object> entries;
        [NonSerialized]
        private ImmutableSet entrySetView;

        private ImmutableMap(OrderedDictionary<object, object> entries)
        {
            this.entries = entries;
        }

        public override java.util.Set entrySet()
        {
            if (entrySetView == null)
            {
                object[] items = new object[entries.Count];
                int i = 0;
                foreach (KeyValuePair<object, object> e in entries)
                {
                    items[i++] = new java.util.AbstractMap.SimpleImmutableEntry(e.Key, e.Value);
                }
                entrySetView = ImmutableSet.FromDistinct(items);
            }
            return entrySetView;
        }

        public override java.util.Set keySet()
        {
            return ImmutableSet.FromDistinct(new List<object>(entries.Keys).ToArray());
        }

        public override java.util.Collection values()
        {
            return ImmutableList.FromArray(new List<object>(entries.Values).ToArray());
        }

        public override int size()
        {
            return entries.Count;
        }

        public override bool isEmpty()
        {
            return entries.Count == 0;
        }

        public override object get(object key)
        {
            if (key == null)
            {
                return null;
            }
            object value;
            return entries.TryGetValue(key, out value) ? value : null;
        }

        public override bool containsKey(object key)
        {
            return key != null && entries.ContainsKey(key);
        }

        public override object getOrDefault(object key, object defaultValue)
        {
            object value = get(key);
            return value ?? defaultValue;
        }

        public override object put(object key, object value) => throw new java.lang.UnsupportedOperationException();

        public override object remove(object key) => throw new java.lang.UnsupportedOperationException();

        public override void putAll(java.util.Map m) => throw new java.lang.UnsupportedOperationException();

        public override void clear() => throw new java.lang.UnsupportedOperationException();

        public override void replaceAll(java.util.function.BiFunction function) => throw new java.lang.UnsupportedOperationException();

        public override object putIfAbsent(object key, object value) => throw new java.lang.UnsupportedOperationException();

        public override bool remove(object key, object value) => throw new java.lang.UnsupportedOperationException();

        public override object computeIfAbsent(object key, java.util.function.Function mappingFunction) => throw new java.lang.UnsupportedOperationException();

        public override object computeIfPresent(object key, java.util.function.BiFunction remappingFunction) => throw new java.lang.UnsupportedOperationException();

        public override object merge(object key, object value, java.util.function.BiFunction remappingFunction) => throw new java.lang.UnsupportedOperationException();

        public static ImmutableMap of()
        {
            return Empty;
        }

        public static ImmutableMap of(object k1, object v1)
        {
            return FromPairs(k1, v1);
        }

        public static ImmutableMap of(object k1, object v1, object k2, object v2)
        {
            return FromPairs(k1, v1, k2, v2);
        }

        public static ImmutableMap of(object k1, object v1, object k2, object v2, object k3, object v3)
        {
            return FromPairs(k1, v1, k2, v2, k3, v3);
        }

        public static ImmutableMap of(object k1, object v1, object k2, object v2, object k3, object v3, object k4, object v4)
        {
            return FromPairs(k1, v1, k2, v2, k3, v3, k4, v4);
        }

        public static ImmutableMap of(object k1, object v1, object k2, object v2, object k3, object v3, object k4, object v4, object k5, object v5)
        {
            return FromPairs(k1, v1, k2, v2, k3, v3, k4, v4, k5, v5);
        }

        public static ImmutableMap copyOf(java.util.Map map)
        {
            if (map == null)
            {
                throw new java.lang.NullPointerException();
            }
            if (map is ImmutableMap im)
            {
                return im;
            }
            Builder b = new Builder();
            b.putAll(map);
            return b.build();
        }

        public static ImmutableMap copyOf(java.lang.Iterable entries)
        {
            Builder b = new Builder();
            b.putAll(entries);
            return b.build();
        }

        public static Builder builder()
        {
            return new Builder();
        }

        private static ImmutableMap FromPairs(params object[] kv)
        {
            Builder b = new Builder();
            for (int i = 0; i < kv.Length; i += 2)
            {
                b.put(kv[i], kv[i + 1]);
            }
            return b.build();
        }

        // ImmutableMap.Builder: put/putAll in order, then build() (duplicate keys refused).
        public sealed class Builder : java.lang.Object
        {
            private readonly List<KeyValuePair<object, object>> pending = new List<KeyValuePair<object, object>>();

            internal Builder()
            {
            }

            public Builder put(object key, object value)
            {
                if (key == null)
                {
                    throw new java.lang.NullPointerException("null key in entry: null=" + GuavaValues.Str(value));
                }
                if (value == null)
                {
                    throw new java.lang.NullPointerException("null value in entry: " + GuavaValues.Str(key) + "=null");
                }
                pending.Add(new KeyValuePair<object, object>(key, value));
                return this;
            }

            public Builder put(java.util.Map.Entry entry)
            {
                return put(entry.getKey(), entry.getValue());
            }

            public Builder putAll(java.util.Map map)
            {
                java.util.Iterator it = map.entrySet().iterator();
                while (it.hasNext())
                {
                    put((java.util.Map.Entry)it.next());
                }
                return this;
            }

            public Builder putAll(java.lang.Iterable entries)
            {
                foreach (object e in GuavaValues.Iterate(entries))
                {
                    put((java.util.Map.Entry)e);
                }
                return this;
            }

            public ImmutableMap build()
            {
                return buildOrThrow();
            }

            public ImmutableMap buildOrThrow()
            {
                if (pending.Count == 0)
                {
                    return Empty;
                }
                OrderedDictionary<object, object> map = new OrderedDictionary<object, object>(JavaEqualityComparer.Instance);
                foreach (KeyValuePair<object, object> e in pending)
                {
                    if (map.ContainsKey(e.Key))
                    {
                        int index = map.IndexOf(e.Key);
                        throw new java.lang.IllegalArgumentException("Multiple entries with same key: "
                            + GuavaValues.Str(e.Key) + "=" + GuavaValues.Str(e.Value) + " and "
                            + GuavaValues.Str(map.GetAt(index).Key) + "=" + GuavaValues.Str(map.GetAt(index).Value));
                    }
                    map.Add(e.Key, e.Value);
                }
                return new ImmutableMap(map);
            }
        }
    }

    [Serializable]
    public class ImmutableSet : java.util.AbstractSet, ImmutableCollection
    {
        private static readonly ImmutableSet Empty = new ImmutableSet(new object[0], new HashSet<object>(JavaEqualityComparer.Instance));

        private readonly object[] items;
        private readonly HashSet<object> lookup;

        private ImmutableSet(object[] items, HashSet<object> lookup)
        {
            this.items = items;
            this.lookup = lookup;
        }

        public override java.util.Iterator iterator()
        {
            return ImmutableList.FromArray(items).iterator();
        }

        public override int size()
        {
            return items.Length;
        }

        public override bool isEmpty()
        {
            return items.Length == 0;
        }

        public override bool contains(object o)
        {
            return o != null && lookup.Contains(o);
        }

        public override object[] toArray()
        {
            return (object[])items.Clone();
        }

        public override bool add(object o) => throw new java.lang.UnsupportedOperationException();

        public override bool remove(object o) => throw new java.lang.UnsupportedOperationException();

        public override bool addAll(java.util.Collection c) => throw new java.lang.UnsupportedOperationException();

        public override bool removeAll(java.util.Collection c) => throw new java.lang.UnsupportedOperationException();

        public override bool retainAll(java.util.Collection c) => throw new java.lang.UnsupportedOperationException();

        public override bool removeIf(java.util.function.Predicate filter) => throw new java.lang.UnsupportedOperationException();

        public override void clear() => throw new java.lang.UnsupportedOperationException();

        public static ImmutableSet of()
        {
            return Empty;
        }

        public static ImmutableSet of(object e1)
        {
            return FromElements(new[] { e1 });
        }

        public static ImmutableSet of(object e1, object e2)
        {
            return FromElements(new[] { e1, e2 });
        }

        public static ImmutableSet of(object e1, object e2, object e3)
        {
            return FromElements(new[] { e1, e2, e3 });
        }

        public static ImmutableSet of(object e1, object e2, object e3, object e4, params object[] others)
        {
            object[] all = new object[4 + others.Length];
            all[0] = e1;
            all[1] = e2;
            all[2] = e3;
            all[3] = e4;
            Array.Copy(others, 0, all, 4, others.Length);
            return FromElements(all);
        }

        public static ImmutableSet copyOf(object[] elements)
        {
            return FromElements(elements);
        }

        public static ImmutableSet copyOf(java.util.Collection elements)
        {
            if (elements is ImmutableSet set)
            {
                return set;
            }
            return FromElements(elements.toArray());
        }

        public static ImmutableSet copyOf(java.lang.Iterable elements)
        {
            if (elements is java.util.Collection c)
            {
                return copyOf(c);
            }
            return FromElements(new List<object>(GuavaValues.Iterate(elements)).ToArray());
        }

        public static ImmutableSet copyOf(java.util.Iterator elements)
        {
            return FromElements(new List<object>(GuavaValues.Iterate(elements)).ToArray());
        }

        public static Builder builder()
        {
            return new Builder();
        }

        // Keeps the first occurrence of each element, in order; nulls refused.
        internal static ImmutableSet FromElements(object[] elements)
        {
            List<object> kept = new List<object>();
            HashSet<object> seen = new HashSet<object>(JavaEqualityComparer.Instance);
            for (int i = 0; i < elements.Length; i++)
            {
                GuavaValues.CheckElementNotNull(elements[i], i);
                if (seen.Add(elements[i]))
                {
                    kept.Add(elements[i]);
                }
            }
            return kept.Count == 0 ? Empty : new ImmutableSet(kept.ToArray(), seen);
        }

        internal static ImmutableSet FromDistinct(object[] elements)
        {
            return FromElements(elements);
        }

        public sealed class Builder : ImmutableCollection.Builder
        {
            internal Builder()
            {
            }

            public override Builder add(object element)
            {
                base.add(element);
                return this;
            }

            public override Builder add(params object[] elements)
            {
                base.add(elements);
                return this;
            }

            public override Builder addAll(java.lang.Iterable elements)
            {
                base.addAll(elements);
                return this;
            }

            public override ImmutableSet build()
            {
                return FromElements(elements.ToArray());
            }
        }
    }
}

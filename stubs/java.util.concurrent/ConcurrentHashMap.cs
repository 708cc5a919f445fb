// Stand-in for java.util.concurrent.ConcurrentHashMap, ConcurrentMap and
// ConcurrentHashMap.KeySetView (Java class library): a thread-safe map on Java equals/hashCode
// (one lock; no null keys or values: NullPointerException), whose iterators are weakly consistent
// (a snapshot, never ConcurrentModificationException) and visit entries in Java's table order:
// by bucket (spread hash & (table size - 1), with the table size grown as Java grows it), then by
// insertion. Compound operations (putIfAbsent, computeIfAbsent, merge) are atomic.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace java.util.concurrent
{
    public interface ConcurrentMap : java.util.Map
    {
    }

    [Serializable]
    public class ConcurrentHashMap : java.util.AbstractMap, ConcurrentMap
    {
        private const int MAXIMUM_CAPACITY = 1 << 30;
        private const int DEFAULT_CAPACITY = 16;

        // Java equality for the lookup table.
        private sealed class JavaEquality : IEqualityComparer<object>
        {
            internal static readonly JavaEquality Instance = new JavaEquality();
            public new bool Equals(object a, object b) { return ReferenceEquals(a, b) || java.lang.Object.instancehelper_equals(a, b); }
            public int GetHashCode(object o) { return java.lang.Object.instancehelper_hashCode(o); }
        }

        internal sealed class Node
        {
            internal readonly object Key;
            internal readonly int Hash;
            internal readonly long Seq;
            internal object Value;

            internal Node(object key, int hash, long seq, object value)
            {
                Key = key;
                Hash = hash;
                Seq = seq;
                Value = value;
            }
        }

        private readonly object sync = new object();
        private Dictionary<object, Node> table = new Dictionary<object, Node>(JavaEquality.Instance);
        private int capacity;
        private long seq;
        [NonSerialized]
        private Node[] order;

        public ConcurrentHashMap()
        {
            capacity = DEFAULT_CAPACITY;
        }

        public ConcurrentHashMap(int initialCapacity)
        {
            if (initialCapacity < 0) throw new java.lang.IllegalArgumentException();
            capacity = initialCapacity >= (MAXIMUM_CAPACITY >> 1) ? MAXIMUM_CAPACITY : TableSizeFor(initialCapacity + (initialCapacity >> 1) + 1);
        }

        public ConcurrentHashMap(int initialCapacity, float loadFactor, int concurrencyLevel)
        {
            if (!(loadFactor > 0.0f) || initialCapacity < 0 || concurrencyLevel <= 0) throw new java.lang.IllegalArgumentException();
            if (initialCapacity < concurrencyLevel) initialCapacity = concurrencyLevel;
            long size = (long)(1.0 + initialCapacity / loadFactor);
            capacity = size >= MAXIMUM_CAPACITY ? MAXIMUM_CAPACITY : TableSizeFor((int)size);
        }

        public ConcurrentHashMap(java.util.Map m)
        {
            capacity = DEFAULT_CAPACITY;
            putAll(m);
        }

        private static int TableSizeFor(int c)
        {
            int n = 1;
            while (n < c && n < MAXIMUM_CAPACITY) n <<= 1;
            return n;
        }

        private static int Spread(int h)
        {
            return (h ^ (int)((uint)h >> 16)) & 0x7fffffff;
        }

        // The table grows (doubles) once the count reaches three quarters of it.
        private void GrowFor(int count)
        {
            while (count >= capacity - (capacity >> 2) && capacity < MAXIMUM_CAPACITY) capacity <<= 1;
        }

        private static object RequireNonNull(object o)
        {
            if (o == null) throw new java.lang.NullPointerException();
            return o;
        }

        // ---- core (called with sync held) ----

        private object PutLocked(object key, object value, bool onlyIfAbsent)
        {
            if (table.TryGetValue(key, out Node n))
            {
                object old = n.Value;
                if (!onlyIfAbsent) n.Value = value;
                return old;
            }
            table[key] = new Node(key, Spread(java.lang.Object.instancehelper_hashCode(key)), seq++, value);
            order = null;
            GrowFor(table.Count);
            return null;
        }

        private object RemoveLocked(object key)
        {
            if (!table.TryGetValue(key, out Node n)) return null;
            table.Remove(key);
            order = null;
            return n.Value;
        }

        // The nodes in Java's iteration order.
        private Node[] Snapshot()
        {
            lock (sync)
            {
                if (order == null)
                {
                    var nodes = new Node[table.Count];
                    table.Values.CopyTo(nodes, 0);
                    int mask = capacity - 1;
                    Array.Sort(nodes, (a, b) =>
                    {
                        int c = (a.Hash & mask).CompareTo(b.Hash & mask);
                        return c != 0 ? c : a.Seq.CompareTo(b.Seq);
                    });
                    order = nodes;
                }
                return order;
            }
        }

        // ---- Map ----

        public override int size()
        {
            lock (sync) return table.Count;
        }

        public override bool isEmpty()
        {
            return size() == 0;
        }

        public override object get(object key)
        {
            RequireNonNull(key);
            lock (sync) return table.TryGetValue(key, out Node n) ? n.Value : null;
        }

        public override bool containsKey(object key)
        {
            RequireNonNull(key);
            lock (sync) return table.ContainsKey(key);
        }

        public override bool containsValue(object value)
        {
            RequireNonNull(value);
            foreach (Node n in Snapshot())
            {
                object v = n.Value;
                if (ReferenceEquals(v, value) || java.lang.Object.instancehelper_equals(value, v)) return true;
            }
            return false;
        }

        public override object put(object key, object value)
        {
            RequireNonNull(key);
            RequireNonNull(value);
            lock (sync) return PutLocked(key, value, false);
        }

        public override void putAll(java.util.Map m)
        {
            lock (sync)
            {
                // Java presizes the table for the incoming mappings.
                int c = TableSizeFor(m.size() + (m.size() >> 1) + 1);
                if (table.Count == 0 && capacity < c) capacity = c;
                while (c > capacity - (capacity >> 2) && capacity < MAXIMUM_CAPACITY) capacity <<= 1;
            }
            for (java.util.Iterator it = m.entrySet().iterator(); it.hasNext();)
            {
                var e = (java.util.Map.Entry)it.next();
                put(e.getKey(), e.getValue());
            }
        }

        public override object remove(object key)
        {
            RequireNonNull(key);
            lock (sync) return RemoveLocked(key);
        }

        public override void clear()
        {
            lock (sync)
            {
                table.Clear();
                order = null;
            }
        }

        public override object getOrDefault(object key, object defaultValue)
        {
            object v = get(key);
            return v ?? defaultValue;
        }

        public override object putIfAbsent(object key, object value)
        {
            RequireNonNull(key);
            RequireNonNull(value);
            lock (sync) return PutLocked(key, value, true);
        }

        public override bool remove(object key, object value)
        {
            RequireNonNull(key);
            if (value == null) return false;
            lock (sync)
            {
                if (table.TryGetValue(key, out Node n) && (ReferenceEquals(n.Value, value) || java.lang.Object.instancehelper_equals(value, n.Value)))
                {
                    RemoveLocked(key);
                    return true;
                }
                return false;
            }
        }

        public override object computeIfAbsent(object key, java.util.function.Function mappingFunction)
        {
            RequireNonNull(key);
            RequireNonNull(mappingFunction);
            lock (sync)
            {
                if (table.TryGetValue(key, out Node n)) return n.Value;
                object v = mappingFunction.apply(key);
                if (v != null) PutLocked(key, v, false);
                return v;
            }
        }

        public override object computeIfPresent(object key, java.util.function.BiFunction remappingFunction)
        {
            RequireNonNull(key);
            RequireNonNull(remappingFunction);
            lock (sync)
            {
                if (!table.TryGetValue(key, out Node n)) return null;
                object v = remappingFunction.apply(key, n.Value);
                if (v == null) RemoveLocked(key);
                else n.Value = v;
                return v;
            }
        }

        public override object merge(object key, object value, java.util.function.BiFunction remappingFunction)
        {
            RequireNonNull(key);
            RequireNonNull(value);
            RequireNonNull(remappingFunction);
            lock (sync)
            {
                if (!table.TryGetValue(key, out Node n))
                {
                    PutLocked(key, value, false);
                    return value;
                }
                object v = remappingFunction.apply(n.Value, value);
                if (v == null) RemoveLocked(key);
                else n.Value = v;
                return v;
            }
        }

        public override void forEach(java.util.function.BiConsumer action)
        {
            RequireNonNull(action);
            foreach (Node n in Snapshot())
            {
                object v = n.Value;
                action.accept(n.Key, v);
            }
        }

        public override void replaceAll(java.util.function.BiFunction function)
        {
            RequireNonNull(function);
            foreach (Node n in Snapshot())
            {
                lock (sync)
                {
                    if (!table.TryGetValue(n.Key, out Node cur) || !ReferenceEquals(cur, n)) continue;
                    cur.Value = RequireNonNull(function.apply(n.Key, cur.Value));
                }
            }
        }

        // ---- views ----

        [NonSerialized]
        private KeySetView keys;
        [NonSerialized]
        private ValuesView vals;
        [NonSerialized]
        private EntrySetView entries;

        public override java.util.Set keySet()
        {
            return keys ??= new KeySetView(this, null);
        }

        public override java.util.Collection values()
        {
            return vals ??= new ValuesView(this);
        }

        public override java.util.Set entrySet()
        {
            return entries ??= new EntrySetView(this);
        }

        // A thread-safe Set backed by a new ConcurrentHashMap (keys mapped to Boolean.TRUE).
        public static KeySetView newKeySet()
        {
            // Keys added through this view are mapped to a boxed .NET true in this stub, not to
            // java.lang.Boolean.TRUE as in Java, so their mapped values are of a different type.
            return new KeySetView(new ConcurrentHashMap(), true);
        }

        // Iterates a snapshot; remove() deletes the last key from the map.
        private sealed class SnapshotIterator : java.lang.Object, java.util.Iterator
        {
            private readonly ConcurrentHashMap map;
            private readonly Node[] nodes;
            private readonly int kind;
            private int position;
            private Node last;

            internal SnapshotIterator(ConcurrentHashMap map, int kind)
            {
                this.map = map;
                this.kind = kind;
                nodes = map.Snapshot();
            }

            public bool hasNext()
            {
                return position < nodes.Length;
            }

            public object next()
            {
                if (position >= nodes.Length) throw new java.util.NoSuchElementException();
                last = nodes[position++];
                switch (kind)
                {
                    case 0: return last.Key;
                    case 1: return last.Value;
                    default: return new MapEntry(map, last.Key, last.Value);
                }
            }

            public void remove()
            {
                if (last == null) throw new java.lang.IllegalStateException();
                map.remove(last.Key);
                last = null;
            }
        }

        // An entry as seen by an iterator; setValue writes through to the map.
        private sealed class MapEntry : java.lang.Object, java.util.Map.Entry
        {
            private readonly ConcurrentHashMap map;
            private readonly object key;
            private object value;

            internal MapEntry(ConcurrentHashMap map, object key, object value)
            {
                this.map = map;
                this.key = key;
                this.value = value;
            }

            public object getKey() { return key; }
            public object getValue() { return value; }

            public object setValue(object v)
            {
                RequireNonNull(v);
                object old = value;
                value = v;
                map.put(key, v);
                return old;
            }

            public override bool equals(object o)
            {
                return o is java.util.Map.Entry e && java.lang.Object.instancehelper_equals(key, e.getKey()) && java.lang.Object.instancehelper_equals(value, e.getValue());
            }

            public override int hashCode()
            {
                return java.lang.Object.instancehelper_hashCode(key) ^ java.lang.Object.instancehelper_hashCode(value);
            }

            public override string toString()
            {
                return java.lang.String.valueOf(key) + "=" + java.lang.String.valueOf(value);
            }
        }

        public sealed class KeySetView : java.util.AbstractSet
        {
            private readonly ConcurrentHashMap map;
            private readonly object value;

            internal KeySetView(ConcurrentHashMap map, object value)
            {
                this.map = map;
                this.value = value;
            }

            public override java.util.Iterator iterator() { return new SnapshotIterator(map, 0); }
            public override int size() { return map.size(); }
            public override bool isEmpty() { return map.isEmpty(); }
            public override bool contains(object o) { return map.containsKey(o); }
            public override bool remove(object o) { return map.remove(o) != null; }
            public override void clear() { map.clear(); }

            // Adds the key mapped to this view's value; UnsupportedOperationException for the plain
            // keySet() view.
            public override bool add(object e)
            {
                if (value == null) throw new java.lang.UnsupportedOperationException();
                return map.putIfAbsent(e, value) == null;
            }

            public override bool addAll(java.util.Collection c)
            {
                if (value == null) throw new java.lang.UnsupportedOperationException();
                bool changed = false;
                for (java.util.Iterator it = c.iterator(); it.hasNext();)
                {
                    if (map.putIfAbsent(it.next(), value) == null) changed = true;
                }
                return changed;
            }
        }

        private sealed class ValuesView : java.util.AbstractCollection
        {
            private readonly ConcurrentHashMap map;

            internal ValuesView(ConcurrentHashMap map) { this.map = map; }

            public override java.util.Iterator iterator() { return new SnapshotIterator(map, 1); }
            public override int size() { return map.size(); }
            public override bool isEmpty() { return map.isEmpty(); }
            public override bool contains(object o) { return map.containsValue(o); }
            public override void clear() { map.clear(); }
            public override bool add(object o) { throw new java.lang.UnsupportedOperationException(); }
        }

        private sealed class EntrySetView : java.util.AbstractSet
        {
            private readonly ConcurrentHashMap map;

            internal EntrySetView(ConcurrentHashMap map) { this.map = map; }

            public override java.util.Iterator iterator() { return new SnapshotIterator(map, 2); }
            public override int size() { return map.size(); }
            public override bool isEmpty() { return map.isEmpty(); }
            public override void clear() { map.clear(); }

            public override bool contains(object o)
            {
                if (!(o is java.util.Map.Entry e) || e.getKey() == null || e.getValue() == null) return false;
                object v = map.get(e.getKey());
                return v != null && (ReferenceEquals(v, e.getValue()) || java.lang.Object.instancehelper_equals(e.getValue(), v));
            }

            public override bool remove(object o)
            {
                return o is java.util.Map.Entry e && e.getKey() != null && map.remove(e.getKey(), e.getValue());
            }

            public override bool add(object o)
            {
                var e = (java.util.Map.Entry)o;
                return map.put(e.getKey(), e.getValue()) == null;
            }
        }
    }
}

// Stand-in for java.util.HashMap (Java class library): a chained hash table over Java
// equals/hashCode (power-of-two table, default capacity 16, load factor 0.75, doubling as the
// Javadoc describes), null keys and values allowed, fail-fast iterators, keySet/values/entrySet
// views, and the hooks LinkedHashMap uses for its insertion/access order.
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public class HashMap : AbstractMap, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        private const int DefaultCapacity = 16;
        private const int MaximumCapacity = 1 << 30;
        private const float DefaultLoadFactor = 0.75f;

        [NonSerialized]
        internal Node[] table;
        internal int count;
        [NonSerialized]
        internal int modCount;
        internal int threshold;
        internal readonly float loadFactor;
        [NonSerialized]
        private Set entrySetView;
        [NonSerialized]
        private Set keySetView;
        [NonSerialized]
        private Collection valuesView;

        public HashMap()
        {
            loadFactor = DefaultLoadFactor;
        }

        public HashMap(int initialCapacity) : this(initialCapacity, DefaultLoadFactor)
        {
        }

        public HashMap(int initialCapacity, float loadFactor)
        {
            if (initialCapacity < 0)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal initial capacity: " + initialCapacity);
            }
            if (loadFactor <= 0 || float.IsNaN(loadFactor))
            {
                throw new global::java.lang.IllegalArgumentException("Illegal load factor: " + loadFactor);
            }
            this.loadFactor = loadFactor;
            threshold = TableSizeFor(initialCapacity);
        }

        public HashMap(Map m)
        {
            loadFactor = DefaultLoadFactor;
            PutMapEntries(m);
        }

        internal static int TableSizeFor(int cap)
        {
            int n = 1;
            while (n < cap && n < MaximumCapacity)
            {
                n <<= 1;
            }
            return n;
        }

        // Spreads the high bits of the Java hash code into the low bits used for the bucket index.
        internal static int Spread(object key)
        {
            int h = JU.Hash(key);
            return h ^ (int)((uint)h >> 16);
        }

        internal void PutMapEntries(Map m)
        {
            int s = m.size();
            if (s > 0)
            {
                if (table == null)
                {
                    float ft = s / loadFactor + 1.0f;
                    int t = ft < MaximumCapacity ? (int)ft : MaximumCapacity;
                    if (t > threshold)
                    {
                        threshold = TableSizeFor(t);
                    }
                }
                else if (s > threshold)
                {
                    Resize();
                }
                Iterator it = m.entrySet().iterator();
                while (it.hasNext())
                {
                    Map.Entry e = (Map.Entry)it.next();
                    PutVal(e.getKey(), e.getValue(), false);
                }
            }
        }

        private Node[] Resize()
        {
            Node[] old = table;
            int oldCap = old == null ? 0 : old.Length;
            int oldThr = threshold;
            int newCap, newThr = 0;
            if (oldCap > 0)
            {
                if (oldCap >= MaximumCapacity)
                {
                    threshold = int.MaxValue;
                    return old;
                }
                newCap = oldCap << 1;
                if (newCap < MaximumCapacity && oldCap >= DefaultCapacity)
                {
                    newThr = oldThr << 1;
                }
            }
            else if (oldThr > 0)
            {
                newCap = oldThr;
            }
            else
            {
                newCap = DefaultCapacity;
                newThr = (int)(DefaultLoadFactor * DefaultCapacity);
            }
            if (newThr == 0)
            {
                float ft = newCap * loadFactor;
                newThr = newCap < MaximumCapacity && ft < MaximumCapacity ? (int)ft : int.MaxValue;
            }
            threshold = newThr;
            Node[] nt = new Node[newCap];
            table = nt;
            if (old != null)
            {
                // Each chain splits in two, keeping its order: nodes whose new bit is clear stay at
                // index j, the others move to j + oldCap.
                for (int j = 0; j < oldCap; j++)
                {
                    Node e = old[j];
                    if (e == null)
                    {
                        continue;
                    }
                    old[j] = null;
                    Node loHead = null, loTail = null, hiHead = null, hiTail = null;
                    while (e != null)
                    {
                        Node next = e.next;
                        e.next = null;
                        if ((e.hash & oldCap) == 0)
                        {
                            if (loTail == null)
                            {
                                loHead = e;
                            }
                            else
                            {
                                loTail.next = e;
                            }
                            loTail = e;
                        }
                        else
                        {
                            if (hiTail == null)
                            {
                                hiHead = e;
                            }
                            else
                            {
                                hiTail.next = e;
                            }
                            hiTail = e;
                        }
                        e = next;
                    }
                    nt[j] = loHead;
                    nt[j + oldCap] = hiHead;
                }
            }
            return nt;
        }

        internal Node GetNode(object key)
        {
            Node[] tab = table;
            if (tab == null || count == 0)
            {
                return null;
            }
            int hash = Spread(key);
            for (Node e = tab[hash & (tab.Length - 1)]; e != null; e = e.next)
            {
                if (e.hash == hash && (ReferenceEquals(e.key, key) || (key != null && JU.Eq(key, e.key))))
                {
                    return e;
                }
            }
            return null;
        }

        internal virtual Node NewNode(int hash, object key, object value)
        {
            return new Node(hash, key, value);
        }

        // Hooks for LinkedHashMap.
        internal virtual void AfterNodeAccess(Node e)
        {
        }

        internal virtual void AfterNodeInsertion(Node e)
        {
        }

        internal virtual void AfterNodeRemoval(Node e)
        {
        }

        internal virtual void AfterClear()
        {
        }

        internal object PutVal(object key, object value, bool onlyIfAbsent)
        {
            Node[] tab = table;
            if (tab == null || tab.Length == 0)
            {
                tab = Resize();
            }
            int hash = Spread(key);
            int i = hash & (tab.Length - 1);
            Node p = tab[i];
            if (p == null)
            {
                tab[i] = p = NewNode(hash, key, value);
            }
            else
            {
                while (true)
                {
                    if (p.hash == hash && (ReferenceEquals(p.key, key) || (key != null && JU.Eq(key, p.key))))
                    {
                        object old = p.value;
                        if (!onlyIfAbsent || old == null)
                        {
                            p.value = value;
                        }
                        AfterNodeAccess(p);
                        return old;
                    }
                    // Chains stay plain linked lists at any length. Java's HashMap turns a long
                    // bin into a balanced tree, or resizes a small table instead, so heavy
                    // collisions cost linear time here but not there.
                    if (p.next == null)
                    {
                        p = p.next = NewNode(hash, key, value);
                        break;
                    }
                    p = p.next;
                }
            }
            modCount++;
            if (++count > threshold)
            {
                Resize();
            }
            AfterNodeInsertion(p);
            return null;
        }

        internal Node RemoveNode(object key, object value, bool matchValue)
        {
            Node[] tab = table;
            if (tab == null || count == 0)
            {
                return null;
            }
            int hash = Spread(key);
            int i = hash & (tab.Length - 1);
            Node prev = null;
            for (Node e = tab[i]; e != null; prev = e, e = e.next)
            {
                if (e.hash == hash && (ReferenceEquals(e.key, key) || (key != null && JU.Eq(key, e.key))))
                {
                    if (matchValue && !JU.Eq(value, e.value))
                    {
                        return null;
                    }
                    if (prev == null)
                    {
                        tab[i] = e.next;
                    }
                    else
                    {
                        prev.next = e.next;
                    }
                    modCount++;
                    count--;
                    AfterNodeRemoval(e);
                    return e;
                }
            }
            return null;
        }

        // The node after e in iteration order (table order here; LinkedHashMap overrides).
        internal virtual Node FirstNode()
        {
            Node[] tab = table;
            if (tab == null || count == 0)
            {
                return null;
            }
            for (int i = 0; i < tab.Length; i++)
            {
                if (tab[i] != null)
                {
                    return tab[i];
                }
            }
            return null;
        }

        internal virtual Node NextNode(Node e)
        {
            if (e.next != null)
            {
                return e.next;
            }
            Node[] tab = table;
            for (int i = (e.hash & (tab.Length - 1)) + 1; i < tab.Length; i++)
            {
                if (tab[i] != null)
                {
                    return tab[i];
                }
            }
            return null;
        }

        public override int size()
        {
            return count;
        }

        public override bool isEmpty()
        {
            return count == 0;
        }

        public override object get(object key)
        {
            Node e = GetNode(key);
            if (e == null)
            {
                return null;
            }
            AfterNodeAccess(e);
            return e.value;
        }

        public override bool containsKey(object key)
        {
            return GetNode(key) != null;
        }

        public override bool containsValue(object value)
        {
            for (Node e = FirstNode(); e != null; e = NextNode(e))
            {
                if (JU.Eq(value, e.value))
                {
                    return true;
                }
            }
            return false;
        }

        public override object put(object key, object value)
        {
            return PutVal(key, value, false);
        }

        public override void putAll(Map m)
        {
            PutMapEntries(m);
        }

        public override object remove(object key)
        {
            Node e = RemoveNode(key, null, false);
            return e == null ? null : e.value;
        }

        public override bool remove(object key, object value)
        {
            return RemoveNode(key, value, true) != null;
        }

        public override void clear()
        {
            modCount++;
            if (table != null && count > 0)
            {
                count = 0;
                Array.Clear(table, 0, table.Length);
            }
            AfterClear();
        }

        public override object getOrDefault(object key, object defaultValue)
        {
            Node e = GetNode(key);
            return e == null ? defaultValue : e.value;
        }

        public override object putIfAbsent(object key, object value)
        {
            return PutVal(key, value, true);
        }

        public override object computeIfAbsent(object key, global::java.util.function.Function mappingFunction)
        {
            JU.RequireNonNull(mappingFunction);
            Node e = GetNode(key);
            if (e != null && e.value != null)
            {
                AfterNodeAccess(e);
                return e.value;
            }
            int mc = modCount;
            object v = mappingFunction.apply(key);
            if (mc != modCount)
            {
                throw new ConcurrentModificationException();
            }
            if (v == null)
            {
                return null;
            }
            if (e != null)
            {
                e.value = v;
                AfterNodeAccess(e);
                return v;
            }
            PutVal(key, v, false);
            return v;
        }

        public override object computeIfPresent(object key, global::java.util.function.BiFunction remappingFunction)
        {
            JU.RequireNonNull(remappingFunction);
            Node e = GetNode(key);
            if (e == null || e.value == null)
            {
                return null;
            }
            int mc = modCount;
            object v = remappingFunction.apply(key, e.value);
            if (mc != modCount)
            {
                throw new ConcurrentModificationException();
            }
            if (v == null)
            {
                RemoveNode(key, null, false);
                return null;
            }
            e.value = v;
            AfterNodeAccess(e);
            return v;
        }

        public override object merge(object key, object value, global::java.util.function.BiFunction remappingFunction)
        {
            JU.RequireNonNull(value);
            JU.RequireNonNull(remappingFunction);
            Node e = GetNode(key);
            if (e == null)
            {
                PutVal(key, value, false);
                return value;
            }
            object v;
            if (e.value != null)
            {
                int mc = modCount;
                v = remappingFunction.apply(e.value, value);
                if (mc != modCount)
                {
                    throw new ConcurrentModificationException();
                }
            }
            else
            {
                v = value;
            }
            if (v == null)
            {
                RemoveNode(key, null, false);
            }
            else
            {
                e.value = v;
                AfterNodeAccess(e);
            }
            return v;
        }

        public override void forEach(global::java.util.function.BiConsumer action)
        {
            JU.RequireNonNull(action);
            int mc = modCount;
            for (Node e = FirstNode(); e != null && mc == modCount; e = NextNode(e))
            {
                action.accept(e.key, e.value);
            }
            if (mc != modCount)
            {
                throw new ConcurrentModificationException();
            }
        }

        public override void replaceAll(global::java.util.function.BiFunction function)
        {
            JU.RequireNonNull(function);
            int mc = modCount;
            for (Node e = FirstNode(); e != null && mc == modCount; e = NextNode(e))
            {
                e.value = function.apply(e.key, e.value);
            }
            if (mc != modCount)
            {
                throw new ConcurrentModificationException();
            }
        }

        public override object clone()
        {
            HashMap r = (HashMap)MemberwiseClone();
            r.table = null;
            r.count = 0;
            r.modCount = 0;
            r.entrySetView = null;
            r.keySetView = null;
            r.valuesView = null;
            r.threshold = 0;
            r.ResetForClone();
            r.PutMapEntries(this);
            return r;
        }

        internal virtual void ResetForClone()
        {
        }

        object ICloneable.Clone()
        {
            return clone();
        }

        public override Set entrySet()
        {
            return entrySetView ??= new EntrySetView(this);
        }

        public override Set keySet()
        {
            return keySetView ??= new KeySetView(this);
        }

        public override Collection values()
        {
            return valuesView ??= new ValuesView(this);
        }

        [Serializable]
        internal class Node : global::java.lang.Object, Map.Entry
        {
            internal readonly int hash;
            internal readonly object key;
            internal object value;
            internal Node next;
            internal Node before;
            internal Node after;

            internal Node(int hash, object key, object value)
            {
                this.hash = hash;
                this.key = key;
                this.value = value;
            }

            public object getKey()
            {
                return key;
            }

            public object getValue()
            {
                return value;
            }

            public object setValue(object v)
            {
                object old = value;
                value = v;
                return old;
            }

            public override bool equals(object o)
            {
                return ReferenceEquals(o, this) || EntryEquals(key, value, o);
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

        // Fail-fast iterator over the nodes in iteration order; kind 0 entries, 1 keys, 2 values.
        internal sealed class NodeIterator : Iterator
        {
            private readonly HashMap map;
            private readonly int kind;
            private Node nextNode;
            private Node current;
            private int expectedModCount;

            internal NodeIterator(HashMap map, int kind)
            {
                this.map = map;
                this.kind = kind;
                expectedModCount = map.modCount;
                nextNode = map.FirstNode();
            }

            public bool hasNext()
            {
                return nextNode != null;
            }

            public object next()
            {
                if (map.modCount != expectedModCount)
                {
                    throw new ConcurrentModificationException();
                }
                Node e = nextNode;
                if (e == null)
                {
                    throw new NoSuchElementException();
                }
                current = e;
                nextNode = map.NextNode(e);
                return kind == 0 ? e : kind == 1 ? e.key : e.value;
            }

            public void remove()
            {
                Node p = current;
                if (p == null)
                {
                    throw new global::java.lang.IllegalStateException();
                }
                if (map.modCount != expectedModCount)
                {
                    throw new ConcurrentModificationException();
                }
                current = null;
                map.RemoveNode(p.key, null, false);
                expectedModCount = map.modCount;
            }
        }

        private sealed class EntrySetView : AbstractSet
        {
            private readonly HashMap map;

            internal EntrySetView(HashMap map)
            {
                this.map = map;
            }

            public override int size()
            {
                return map.count;
            }

            public override void clear()
            {
                map.clear();
            }

            public override Iterator iterator()
            {
                return new NodeIterator(map, 0);
            }

            public override bool contains(object o)
            {
                if (!(o is Map.Entry e))
                {
                    return false;
                }
                Node candidate = map.GetNode(e.getKey());
                return candidate != null && candidate.equals(e);
            }

            public override bool remove(object o)
            {
                if (o is Map.Entry e)
                {
                    return map.RemoveNode(e.getKey(), e.getValue(), true) != null;
                }
                return false;
            }
        }

        private sealed class KeySetView : AbstractSet
        {
            private readonly HashMap map;

            internal KeySetView(HashMap map)
            {
                this.map = map;
            }

            public override int size()
            {
                return map.count;
            }

            public override void clear()
            {
                map.clear();
            }

            public override Iterator iterator()
            {
                return new NodeIterator(map, 1);
            }

            public override bool contains(object o)
            {
                return map.containsKey(o);
            }

            public override bool remove(object o)
            {
                return map.RemoveNode(o, null, false) != null;
            }

            public override void forEach(global::java.util.function.Consumer action)
            {
                JU.RequireNonNull(action);
                int mc = map.modCount;
                for (Node e = map.FirstNode(); e != null && mc == map.modCount; e = map.NextNode(e))
                {
                    action.accept(e.key);
                }
                if (mc != map.modCount)
                {
                    throw new ConcurrentModificationException();
                }
            }
        }

        private sealed class ValuesView : AbstractCollection
        {
            private readonly HashMap map;

            internal ValuesView(HashMap map)
            {
                this.map = map;
            }

            public override int size()
            {
                return map.count;
            }

            public override void clear()
            {
                map.clear();
            }

            public override Iterator iterator()
            {
                return new NodeIterator(map, 2);
            }

            public override bool contains(object o)
            {
                return map.containsValue(o);
            }
        }
    }
}

// Stand-in for java.util.HashSet and java.util.LinkedHashSet (Java class library): sets backed by a
// HashMap / LinkedHashMap (Java equals/hashCode, fail-fast iterators; LinkedHashSet keeps insertion
// order).
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public class HashSet : AbstractSet, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        private static readonly object Present = new object();
        private HashMap map;

        public HashSet()
        {
            map = new HashMap();
        }

        public HashSet(int initialCapacity)
        {
            map = new HashMap(initialCapacity);
        }

        // Sized to hold the collection at the default load factor, then filled in its order.
        public HashSet(Collection c)
        {
            map = new HashMap(Math.Max((int)(c.size() / .75f) + 1, 16));
            addAll(c);
        }

        internal HashSet(HashMap backing)
        {
            map = backing;
        }

        public override Iterator iterator()
        {
            return map.keySet().iterator();
        }

        public override int size()
        {
            return map.size();
        }

        public override bool isEmpty()
        {
            return map.isEmpty();
        }

        public override bool contains(object o)
        {
            return map.containsKey(o);
        }

        public override bool add(object o)
        {
            return map.put(o, Present) == null;
        }

        public override bool remove(object o)
        {
            return map.RemoveNode(o, null, false) != null;
        }

        public override void clear()
        {
            map.clear();
        }

        public override object clone()
        {
            HashSet s = (HashSet)MemberwiseClone();
            s.map = (HashMap)map.clone();
            return s;
        }

        object ICloneable.Clone()
        {
            return clone();
        }

        public override object[] toArray()
        {
            return map.keySet().toArray();
        }

        public override void forEach(global::java.util.function.Consumer action)
        {
            map.keySet().forEach(action);
        }
    }

    [Serializable]
    public class LinkedHashSet : HashSet
    {
        public LinkedHashSet() : base(new LinkedHashMap(16, .75f))
        {
        }

        public LinkedHashSet(int initialCapacity) : base(new LinkedHashMap(initialCapacity, .75f))
        {
        }

        public LinkedHashSet(Collection c) : base(new LinkedHashMap(Math.Max(2 * c.size(), 11), .75f))
        {
            addAll(c);
        }
    }
}

// Stand-in for java.util.LinkedHashMap (Java class library): HashMap with a doubly linked list
// through its entries, iterating in insertion order (or access order when asked), and the
// removeEldestEntry hook.
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public class LinkedHashMap : HashMap
    {
        [NonSerialized]
        private Node head;
        [NonSerialized]
        private Node tail;
        private readonly bool accessOrder;

        public LinkedHashMap()
        {
        }

        public LinkedHashMap(int initialCapacity) : base(initialCapacity)
        {
        }

        public LinkedHashMap(int initialCapacity, float loadFactor) : base(initialCapacity, loadFactor)
        {
        }

        public LinkedHashMap(Map m)
        {
            PutMapEntries(m);
        }

        // Returns true to drop the eldest entry after an insertion (none by default).
        protected virtual bool removeEldestEntry(Map.Entry eldest)
        {
            return false;
        }

        internal override void AfterNodeInsertion(Node e)
        {
            e.before = tail;
            e.after = null;
            if (tail == null)
            {
                head = e;
            }
            else
            {
                tail.after = e;
            }
            tail = e;
            Node first = head;
            if (first != null && removeEldestEntry(first))
            {
                RemoveNode(first.key, null, false);
            }
        }

        internal override void AfterNodeRemoval(Node e)
        {
            Node b = e.before, a = e.after;
            e.before = e.after = null;
            if (b == null)
            {
                head = a;
            }
            else
            {
                b.after = a;
            }
            if (a == null)
            {
                tail = b;
            }
            else
            {
                a.before = b;
            }
        }

        internal override void AfterNodeAccess(Node e)
        {
            // accessOrder is never set here, so this always returns at once; Java's LinkedHashMap
            // built with accessOrder true moves each accessed entry to the tail.
            if (!accessOrder || tail == e)
            {
                return;
            }
            Node b = e.before, a = e.after;
            e.after = null;
            if (b == null)
            {
                head = a;
            }
            else
            {
                b.after = a;
            }
            if (a != null)
            {
                a.before = b;
            }
            e.before = tail;
            if (tail == null)
            {
                head = e;
            }
            else
            {
                tail.after = e;
            }
            tail = e;
            modCount++;
        }

        internal override void AfterClear()
        {
            head = tail = null;
        }

        internal override void ResetForClone()
        {
            head = tail = null;
        }

        internal override Node FirstNode()
        {
            return head;
        }

        internal override Node NextNode(Node e)
        {
            return e.after;
        }
    }
}

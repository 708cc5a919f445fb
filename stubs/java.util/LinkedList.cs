// Stand-in for java.util.LinkedList (Java class library): a List and Deque with Java semantics
// (null elements allowed, fail-fast iterators, "[a, b]" toString); elements are held in a .NET list.
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public class LinkedList : AbstractList, Deque, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        private System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();

        public LinkedList()
        {
        }

        public LinkedList(Collection c)
        {
            addAll(c);
        }

        public override int size()
        {
            return items.Count;
        }

        public override object get(int index)
        {
            JU.CheckIndex(index, items.Count);
            return items[index];
        }

        public override object set(int index, object element)
        {
            JU.CheckIndex(index, items.Count);
            object old = items[index];
            items[index] = element;
            return old;
        }

        public override void add(int index, object element)
        {
            JU.CheckPositionIndex(index, items.Count);
            modCount++;
            items.Insert(index, element);
        }

        public override bool add(object o)
        {
            modCount++;
            items.Add(o);
            return true;
        }

        public override object remove(int index)
        {
            JU.CheckIndex(index, items.Count);
            modCount++;
            object old = items[index];
            items.RemoveAt(index);
            return old;
        }

        public override bool remove(object o)
        {
            int i = indexOf(o);
            if (i < 0)
            {
                return false;
            }
            remove(i);
            return true;
        }

        public override int indexOf(object o)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (JU.Eq(o, items[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        public override void clear()
        {
            modCount++;
            items.Clear();
        }

        protected override void removeRange(int fromIndex, int toIndex)
        {
            modCount++;
            items.RemoveRange(fromIndex, toIndex - fromIndex);
        }

        public override object[] toArray()
        {
            return items.ToArray();
        }

        public override object clone()
        {
            LinkedList c = (LinkedList)MemberwiseClone();
            c.items = new System.Collections.Generic.List<object>(items);
            c.modCount = 0;
            return c;
        }

        object ICloneable.Clone()
        {
            return clone();
        }

        public virtual bool offer(object e)
        {
            return add(e);
        }

        public virtual object getFirst()
        {
            if (items.Count == 0)
            {
                throw new NoSuchElementException();
            }
            return items[0];
        }

        public virtual object element()
        {
            return getFirst();
        }

        public virtual object removeFirst()
        {
            if (items.Count == 0)
            {
                throw new NoSuchElementException();
            }
            // Removing index 0 shifts every later element of the .NET list, so this costs time in
            // proportion to size, where Java's LinkedList unlinks its first node in constant time.
            return remove(0);
        }

        public virtual object remove()
        {
            return removeFirst();
        }

        public virtual object pollFirst()
        {
            return items.Count == 0 ? null : remove(0);
        }

        public virtual object poll()
        {
            return pollFirst();
        }

        public virtual object peekFirst()
        {
            return items.Count == 0 ? null : items[0];
        }

        public virtual object peek()
        {
            return peekFirst();
        }
    }
}

// Stand-in for java.util.ArrayList (Java class library): a resizable array list with Java
// semantics: equals/hashCode of elements, remove(int) vs remove(Object), fail-fast iterators
// (ConcurrentModificationException), subList views, stable sort, "[a, b]" toString.
using System;
using System.Runtime.Serialization;

namespace java.util
{
    /// <summary>
    /// Java's public trimToSize() and ensureCapacity(int) have no counterpart in this stub.
    /// </summary>
    [Serializable]
    public class ArrayList : AbstractList, RandomAccess, ICloneable, global::java.lang.Cloneable.__Interface, global::java.io.Serializable.__Interface
    {
        private object[] elementData;
        private int count;

        public ArrayList()
        {
            elementData = Array.Empty<object>();
        }

        public ArrayList(int initialCapacity)
        {
            if (initialCapacity < 0)
            {
                throw new global::java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
            }
            elementData = initialCapacity == 0 ? Array.Empty<object>() : new object[initialCapacity];
        }

        public ArrayList(Collection c)
        {
            object[] a = c.toArray();
            elementData = a.GetType() == typeof(object[]) ? a : CopyAsObjects(a, a.Length);
            count = elementData.Length;
        }

        /// <summary>
        /// The serialization info is ignored, so a deserialized list is always empty. Java's
        /// ArrayList writes and restores its elements.
        /// </summary>
        protected ArrayList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            elementData = Array.Empty<object>();
        }

        // IKVM's static-initializer trigger for ArrayList (hashed name): nothing to run here.
        public static void __n3f1040d18b54b1c2cd1e4b5e()
        {
        }

        private static object[] CopyAsObjects(object[] a, int n)
        {
            object[] r = new object[n];
            Array.Copy(a, r, Math.Min(n, a.Length));
            return r;
        }

        private void Grow(int minCapacity)
        {
            int old = elementData.Length;
            int cap = Math.Max(minCapacity, old == 0 ? 10 : old + (old >> 1));
            object[] n = new object[cap];
            Array.Copy(elementData, n, count);
            elementData = n;
        }

        public override int size()
        {
            return count;
        }

        public override bool isEmpty()
        {
            return count == 0;
        }

        public override bool contains(object o)
        {
            return indexOf(o) >= 0;
        }

        public override int indexOf(object o)
        {
            for (int i = 0; i < count; i++)
            {
                if (JU.Eq(o, elementData[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        public override int lastIndexOf(object o)
        {
            for (int i = count - 1; i >= 0; i--)
            {
                if (JU.Eq(o, elementData[i]))
                {
                    return i;
                }
            }
            return -1;
        }

        public override object clone()
        {
            ArrayList c = (ArrayList)MemberwiseClone();
            c.elementData = CopyAsObjects(elementData, count);
            c.modCount = 0;
            return c;
        }

        object ICloneable.Clone()
        {
            return clone();
        }

        public override object[] toArray()
        {
            return CopyAsObjects(elementData, count);
        }

        public override object[] toArray(object[] a)
        {
            if (a.Length < count)
            {
                a = (object[])Array.CreateInstance(a.GetType().GetElementType(), count);
            }
            Array.Copy(elementData, a, count);
            if (a.Length > count)
            {
                a[count] = null;
            }
            return a;
        }

        public override object get(int index)
        {
            JU.CheckIndex(index, count);
            return elementData[index];
        }

        public override object set(int index, object element)
        {
            JU.CheckIndex(index, count);
            object old = elementData[index];
            elementData[index] = element;
            return old;
        }

        public override bool add(object o)
        {
            modCount++;
            if (count == elementData.Length)
            {
                Grow(count + 1);
            }
            elementData[count++] = o;
            return true;
        }

        public override void add(int index, object element)
        {
            JU.CheckPositionIndex(index, count);
            modCount++;
            if (count == elementData.Length)
            {
                Grow(count + 1);
            }
            Array.Copy(elementData, index, elementData, index + 1, count - index);
            elementData[index] = element;
            count++;
        }

        public override object remove(int index)
        {
            JU.CheckIndex(index, count);
            object old = elementData[index];
            FastRemove(index);
            return old;
        }

        public override bool remove(object o)
        {
            int i = indexOf(o);
            if (i < 0)
            {
                return false;
            }
            FastRemove(i);
            return true;
        }

        private void FastRemove(int i)
        {
            modCount++;
            int newSize = count - 1;
            if (newSize > i)
            {
                Array.Copy(elementData, i + 1, elementData, i, newSize - i);
            }
            elementData[count = newSize] = null;
        }

        public override void clear()
        {
            modCount++;
            Array.Clear(elementData, 0, count);
            count = 0;
        }

        public override bool addAll(Collection c)
        {
            object[] a = c.toArray();
            modCount++;
            if (a.Length == 0)
            {
                return false;
            }
            if (count + a.Length > elementData.Length)
            {
                Grow(count + a.Length);
            }
            Array.Copy(a, 0, elementData, count, a.Length);
            count += a.Length;
            return true;
        }

        public override bool addAll(int index, Collection c)
        {
            JU.CheckPositionIndex(index, count);
            object[] a = c.toArray();
            modCount++;
            if (a.Length == 0)
            {
                return false;
            }
            if (count + a.Length > elementData.Length)
            {
                Grow(count + a.Length);
            }
            Array.Copy(elementData, index, elementData, index + a.Length, count - index);
            Array.Copy(a, 0, elementData, index, a.Length);
            count += a.Length;
            return true;
        }

        protected override void removeRange(int fromIndex, int toIndex)
        {
            if (fromIndex > toIndex)
            {
                throw new global::java.lang.IndexOutOfBoundsException("From Index: " + fromIndex + " > To Index: " + toIndex);
            }
            modCount++;
            Array.Copy(elementData, toIndex, elementData, fromIndex, count - toIndex);
            int newSize = count - (toIndex - fromIndex);
            Array.Clear(elementData, newSize, count - newSize);
            count = newSize;
        }

        public override bool removeAll(Collection c)
        {
            JU.RequireNonNull(c);
            return BatchRemove(c, false);
        }

        public override bool retainAll(Collection c)
        {
            JU.RequireNonNull(c);
            return BatchRemove(c, true);
        }

        /// <summary>
        /// If c.contains throws partway through, elements already moved stay where they were moved
        /// and count is not updated, so the list can hold duplicates. Java's ArrayList shifts the
        /// unread tail back in a finally block, which keeps the list whole.
        /// </summary>
        private bool BatchRemove(Collection c, bool keep)
        {
            int w = 0;
            for (int r = 0; r < count; r++)
            {
                if (c.contains(elementData[r]) == keep)
                {
                    elementData[w++] = elementData[r];
                }
            }
            if (w == count)
            {
                return false;
            }
            modCount++;
            Array.Clear(elementData, w, count - w);
            count = w;
            return true;
        }

        public override bool removeIf(global::java.util.function.Predicate filter)
        {
            JU.RequireNonNull(filter);
            int expected = modCount;
            bool[] dead = null;
            for (int i = 0; i < count; i++)
            {
                if (filter.test(elementData[i]))
                {
                    dead ??= new bool[count];
                    dead[i] = true;
                }
                if (modCount != expected)
                {
                    throw new ConcurrentModificationException();
                }
            }
            if (dead == null)
            {
                return false;
            }
            int w = 0;
            for (int r = 0; r < count; r++)
            {
                if (!dead[r])
                {
                    elementData[w++] = elementData[r];
                }
            }
            Array.Clear(elementData, w, count - w);
            count = w;
            modCount++;
            return true;
        }

        public override void forEach(global::java.util.function.Consumer action)
        {
            JU.RequireNonNull(action);
            int expected = modCount;
            object[] es = elementData;
            int n = count;
            for (int i = 0; modCount == expected && i < n; i++)
            {
                action.accept(es[i]);
            }
            if (modCount != expected)
            {
                throw new ConcurrentModificationException();
            }
        }

        public override void sort(Comparator c)
        {
            int expected = modCount;
            JU.StableSort(elementData, 0, count, c);
            if (modCount != expected)
            {
                throw new ConcurrentModificationException();
            }
            modCount++;
        }

        public override Iterator iterator()
        {
            return new Itr(this, 0);
        }

        public override ListIterator listIterator()
        {
            return new Itr(this, 0);
        }

        public override ListIterator listIterator(int index)
        {
            JU.CheckPositionIndex(index, count);
            return new Itr(this, index);
        }

        public override bool equals(object o)
        {
            if (o is ArrayList other && other.GetType() == typeof(ArrayList) && GetType() == typeof(ArrayList))
            {
                if (other.count != count)
                {
                    return false;
                }
                for (int i = 0; i < count; i++)
                {
                    if (!JU.Eq(elementData[i], other.elementData[i]))
                    {
                        return false;
                    }
                }
                return true;
            }
            return base.equals(o);
        }

        // ArrayList's iterator: hasNext is cursor != size, next checks for concurrent modification.
        private sealed class Itr : ListItr
        {
            internal Itr(ArrayList list, int index) : base(list, index)
            {
            }
        }
    }
}

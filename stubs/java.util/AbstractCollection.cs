// Stand-in for java.util.AbstractCollection, AbstractList and AbstractSet (Java
// class library): Java's skeletal implementations with the documented defaults: mutators throw
// UnsupportedOperationException, queries are built from iterator()/size()/get(int), List/Set
// equals and hashCode per their contracts, fail-fast list iterators through modCount and subList
// views.
using System;
using System.Runtime.Serialization;

namespace java.util
{
    [Serializable]
    public abstract class AbstractCollection : global::java.lang.Object, Collection
    {
        protected AbstractCollection()
        {
        }

        protected AbstractCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public abstract Iterator iterator();

        public abstract int size();

        public virtual bool isEmpty()
        {
            return size() == 0;
        }

        public virtual bool contains(object o)
        {
            Iterator it = iterator();
            while (it.hasNext())
            {
                if (JU.Eq(o, it.next()))
                {
                    return true;
                }
            }
            return false;
        }

        public virtual object[] toArray()
        {
            return JU.ToArray(this);
        }

        public virtual object[] toArray(object[] a)
        {
            return JU.ToArray(this, a);
        }

        public virtual bool add(object o)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public virtual bool remove(object o)
        {
            Iterator it = iterator();
            while (it.hasNext())
            {
                if (JU.Eq(o, it.next()))
                {
                    it.remove();
                    return true;
                }
            }
            return false;
        }

        public virtual bool containsAll(Collection c)
        {
            Iterator it = c.iterator();
            while (it.hasNext())
            {
                if (!contains(it.next()))
                {
                    return false;
                }
            }
            return true;
        }

        public virtual bool addAll(Collection c)
        {
            bool modified = false;
            Iterator it = c.iterator();
            while (it.hasNext())
            {
                if (add(it.next()))
                {
                    modified = true;
                }
            }
            return modified;
        }

        public virtual bool removeAll(Collection c)
        {
            JU.RequireNonNull(c);
            bool modified = false;
            Iterator it = iterator();
            while (it.hasNext())
            {
                if (c.contains(it.next()))
                {
                    it.remove();
                    modified = true;
                }
            }
            return modified;
        }

        public virtual bool retainAll(Collection c)
        {
            JU.RequireNonNull(c);
            bool modified = false;
            Iterator it = iterator();
            while (it.hasNext())
            {
                if (!c.contains(it.next()))
                {
                    it.remove();
                    modified = true;
                }
            }
            return modified;
        }

        public virtual void clear()
        {
            Iterator it = iterator();
            while (it.hasNext())
            {
                it.next();
                it.remove();
            }
        }

        public virtual bool removeIf(global::java.util.function.Predicate filter)
        {
            return Collection.__DefaultMethods.removeIf(this, filter);
        }

        public virtual global::java.util.stream.Stream stream()
        {
            return Collection.__DefaultMethods.stream(this);
        }

        public virtual void forEach(global::java.util.function.Consumer action)
        {
            JU.RequireNonNull(action);
            Iterator it = iterator();
            while (it.hasNext())
            {
                action.accept(it.next());
            }
        }

        public override string toString()
        {
            return JU.CollectionToString(this);
        }
    }

    [Serializable]
    public abstract class AbstractList : AbstractCollection, List
    {
        [NonSerialized]
        protected int modCount;

        protected AbstractList()
        {
        }

        protected AbstractList(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public abstract object get(int index);

        public override bool add(object o)
        {
            add(size(), o);
            return true;
        }

        public virtual object set(int index, object element)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public virtual void add(int index, object element)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public virtual object remove(int index)
        {
            throw new global::java.lang.UnsupportedOperationException();
        }

        public virtual int indexOf(object o)
        {
            ListIterator it = listIterator();
            while (it.hasNext())
            {
                if (JU.Eq(o, it.next()))
                {
                    return it.previousIndex();
                }
            }
            return -1;
        }

        public virtual int lastIndexOf(object o)
        {
            ListIterator it = listIterator(size());
            while (it.hasPrevious())
            {
                if (JU.Eq(o, it.previous()))
                {
                    return it.nextIndex();
                }
            }
            return -1;
        }

        public override bool contains(object o)
        {
            return indexOf(o) >= 0;
        }

        public override void clear()
        {
            removeRange(0, size());
        }

        public virtual bool addAll(int index, Collection c)
        {
            JU.CheckPositionIndex(index, size());
            bool modified = false;
            Iterator it = c.iterator();
            while (it.hasNext())
            {
                add(index++, it.next());
                modified = true;
            }
            return modified;
        }

        public override Iterator iterator()
        {
            return new ListItr(this, 0);
        }

        public virtual ListIterator listIterator()
        {
            return new ListItr(this, 0);
        }

        public virtual ListIterator listIterator(int index)
        {
            JU.CheckPositionIndex(index, size());
            return new ListItr(this, index);
        }

        /// <summary>
        /// This always returns the plain SubList, which does not implement RandomAccess, and
        /// ArrayList does not override it. In Java, a RandomAccess list such as ArrayList returns a
        /// sublist that does implement RandomAccess.
        /// </summary>
        public virtual List subList(int fromIndex, int toIndex)
        {
            JU.CheckFromToIndex(fromIndex, toIndex, size());
            return new SubList(this, fromIndex, toIndex);
        }

        protected virtual void removeRange(int fromIndex, int toIndex)
        {
            ListIterator it = listIterator(fromIndex);
            for (int i = 0, n = toIndex - fromIndex; i < n; i++)
            {
                it.next();
                it.remove();
            }
        }

        internal void RemoveRangeInternal(int fromIndex, int toIndex)
        {
            removeRange(fromIndex, toIndex);
        }

        public virtual void sort(Comparator c)
        {
            List.__DefaultMethods.sort(this, c);
        }

        // List.equals: same size and pairwise equal elements in order.
        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
            {
                return true;
            }
            if (!(o is List other))
            {
                return false;
            }
            Iterator a = iterator();
            Iterator b = other.iterator();
            while (a.hasNext() && b.hasNext())
            {
                if (!JU.Eq(a.next(), b.next()))
                {
                    return false;
                }
            }
            return !(a.hasNext() || b.hasNext());
        }

        // List.hashCode: 31 * h + hash(e) from 1.
        public override int hashCode()
        {
            int h = 1;
            Iterator it = iterator();
            while (it.hasNext())
            {
                h = unchecked(31 * h + JU.Hash(it.next()));
            }
            return h;
        }

        // Fail-fast list iterator over get/set/add/remove(int).
        internal class ListItr : ListIterator
        {
            protected readonly AbstractList list;
            protected int cursor;
            protected int lastRet = -1;
            protected int expectedModCount;

            internal ListItr(AbstractList list, int index)
            {
                this.list = list;
                cursor = index;
                expectedModCount = list.modCount;
            }

            protected void CheckForComodification()
            {
                if (list.modCount != expectedModCount)
                {
                    throw new ConcurrentModificationException();
                }
            }

            public bool hasNext()
            {
                return cursor != list.size();
            }

            public object next()
            {
                CheckForComodification();
                int i = cursor;
                if (i >= list.size())
                {
                    throw new NoSuchElementException();
                }
                object e = list.get(i);
                lastRet = i;
                cursor = i + 1;
                return e;
            }

            public bool hasPrevious()
            {
                return cursor != 0;
            }

            public object previous()
            {
                CheckForComodification();
                int i = cursor - 1;
                if (i < 0)
                {
                    throw new NoSuchElementException();
                }
                object e = list.get(i);
                lastRet = cursor = i;
                return e;
            }

            public int nextIndex()
            {
                return cursor;
            }

            public int previousIndex()
            {
                return cursor - 1;
            }

            public void remove()
            {
                if (lastRet < 0)
                {
                    throw new global::java.lang.IllegalStateException();
                }
                CheckForComodification();
                list.remove(lastRet);
                if (lastRet < cursor)
                {
                    cursor--;
                }
                lastRet = -1;
                expectedModCount = list.modCount;
            }

            public void set(object o)
            {
                if (lastRet < 0)
                {
                    throw new global::java.lang.IllegalStateException();
                }
                CheckForComodification();
                list.set(lastRet, o);
                expectedModCount = list.modCount;
            }

            public void add(object o)
            {
                CheckForComodification();
                // The cursor moves forward before list.add runs, so if add throws, the iterator
                // has already stepped past the index. Java's ListItr moves the cursor only after
                // add returns.
                list.add(cursor++, o);
                lastRet = -1;
                expectedModCount = list.modCount;
            }
        }

        // AbstractList.subList: a view of [from, to) of its parent, fail-fast against changes made
        // to the parent other than through the view.
        internal sealed class SubList : AbstractList
        {
            private readonly AbstractList parent;
            private readonly int offset;
            private int count;

            internal SubList(AbstractList parent, int fromIndex, int toIndex)
            {
                this.parent = parent;
                offset = fromIndex;
                count = toIndex - fromIndex;
                modCount = parent.modCount;
            }

            private void CheckComod()
            {
                if (parent.modCount != modCount)
                {
                    throw new ConcurrentModificationException();
                }
            }

            public override object get(int index)
            {
                JU.CheckIndex(index, count);
                CheckComod();
                return parent.get(offset + index);
            }

            public override object set(int index, object element)
            {
                JU.CheckIndex(index, count);
                CheckComod();
                return parent.set(offset + index, element);
            }

            public override int size()
            {
                CheckComod();
                return count;
            }

            public override void add(int index, object element)
            {
                JU.CheckPositionIndex(index, count);
                CheckComod();
                parent.add(offset + index, element);
                modCount = parent.modCount;
                count++;
            }

            public override object remove(int index)
            {
                JU.CheckIndex(index, count);
                CheckComod();
                object r = parent.remove(offset + index);
                modCount = parent.modCount;
                count--;
                return r;
            }

            protected override void removeRange(int fromIndex, int toIndex)
            {
                CheckComod();
                parent.RemoveRangeInternal(offset + fromIndex, offset + toIndex);
                modCount = parent.modCount;
                count -= toIndex - fromIndex;
            }

            public override bool addAll(Collection c)
            {
                return addAll(count, c);
            }

            public override bool addAll(int index, Collection c)
            {
                JU.CheckPositionIndex(index, count);
                int n = c.size();
                if (n == 0)
                {
                    return false;
                }
                CheckComod();
                parent.addAll(offset + index, c);
                modCount = parent.modCount;
                count += n;
                return true;
            }
        }
    }

    [Serializable]
    public abstract class AbstractSet : AbstractCollection, Set
    {
        protected AbstractSet()
        {
        }

        // Set.equals: a Set of the same size containing all of this set's elements.
        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
            {
                return true;
            }
            if (!(o is Set s) || s.size() != size())
            {
                return false;
            }
            try
            {
                return containsAll(s);
            }
            catch (global::java.lang.ClassCastException)
            {
                return false;
            }
            catch (global::java.lang.NullPointerException)
            {
                return false;
            }
        }

        // Set.hashCode: the sum of the elements' hash codes.
        public override int hashCode()
        {
            int h = 0;
            Iterator it = iterator();
            while (it.hasNext())
            {
                h = unchecked(h + JU.Hash(it.next()));
            }
            return h;
        }

        public override bool removeAll(Collection c)
        {
            JU.RequireNonNull(c);
            bool modified = false;
            if (size() > c.size())
            {
                Iterator it = c.iterator();
                while (it.hasNext())
                {
                    modified |= remove(it.next());
                }
            }
            else
            {
                Iterator it = iterator();
                while (it.hasNext())
                {
                    if (c.contains(it.next()))
                    {
                        it.remove();
                        modified = true;
                    }
                }
            }
            return modified;
        }
    }
}

// Stand-in for java.util.concurrent.CopyOnWriteArrayList (Java class library): a thread-safe list
// whose every change copies the backing array, so reads never lock and iterators walk the
// snapshot taken when they were made (never ConcurrentModificationException; their remove, set
// and add throw UnsupportedOperationException).
using System;
using System.Threading;

namespace java.util.concurrent
{
    [Serializable]
    public class CopyOnWriteArrayList : java.util.AbstractList, java.util.RandomAccess
    {
        private readonly object sync = new object();
        private volatile object[] array = new object[0];

        public CopyOnWriteArrayList()
        {
        }

        public CopyOnWriteArrayList(java.util.Collection c)
        {
            if (c == null) throw new java.lang.NullPointerException();
            array = c.toArray();
        }

        public CopyOnWriteArrayList(object[] toCopyIn)
        {
            // A null array gives NullReferenceException here, unlike Java, which throws
            // NullPointerException.
            array = (object[])toCopyIn.Clone();
        }

        private static bool Eq(object a, object b)
        {
            return a == null ? b == null : ReferenceEquals(a, b) || java.lang.Object.instancehelper_equals(a, b);
        }

        private static void CheckIndex(int index, int size)
        {
            if (index < 0 || index >= size) throw new java.lang.IndexOutOfBoundsException("Index " + index + " out of bounds for length " + size);
        }

        public override int size() { return array.Length; }
        public override bool isEmpty() { return array.Length == 0; }

        public override object get(int index)
        {
            object[] a = array;
            CheckIndex(index, a.Length);
            return a[index];
        }

        public override int indexOf(object o)
        {
            object[] a = array;
            for (int i = 0; i < a.Length; i++)
            {
                if (Eq(o, a[i])) return i;
            }
            return -1;
        }

        public override int lastIndexOf(object o)
        {
            object[] a = array;
            for (int i = a.Length - 1; i >= 0; i--)
            {
                if (Eq(o, a[i])) return i;
            }
            return -1;
        }

        public override bool contains(object o) { return indexOf(o) >= 0; }

        public override object[] toArray() { return (object[])array.Clone(); }

        public override object set(int index, object element)
        {
            lock (sync)
            {
                object[] a = array;
                CheckIndex(index, a.Length);
                object old = a[index];
                object[] n = (object[])a.Clone();
                n[index] = element;
                array = n;
                return old;
            }
        }

        public override bool add(object e)
        {
            lock (sync)
            {
                object[] a = array;
                object[] n = new object[a.Length + 1];
                Array.Copy(a, n, a.Length);
                n[a.Length] = e;
                array = n;
                return true;
            }
        }

        public override void add(int index, object element)
        {
            lock (sync)
            {
                object[] a = array;
                if (index < 0 || index > a.Length) throw new java.lang.IndexOutOfBoundsException("Index: " + index + ", Size: " + a.Length);
                object[] n = new object[a.Length + 1];
                Array.Copy(a, 0, n, 0, index);
                n[index] = element;
                Array.Copy(a, index, n, index + 1, a.Length - index);
                array = n;
            }
        }

        public override object remove(int index)
        {
            lock (sync)
            {
                object[] a = array;
                CheckIndex(index, a.Length);
                object old = a[index];
                object[] n = new object[a.Length - 1];
                Array.Copy(a, 0, n, 0, index);
                Array.Copy(a, index + 1, n, index, a.Length - index - 1);
                array = n;
                return old;
            }
        }

        public override bool remove(object o)
        {
            lock (sync)
            {
                int i = indexOf(o);
                if (i < 0) return false;
                remove(i);
                return true;
            }
        }

        public override bool addAll(java.util.Collection c)
        {
            // A null collection gives NullReferenceException here, unlike Java, which throws
            // NullPointerException.
            object[] more = c.toArray();
            if (more.Length == 0) return false;
            lock (sync)
            {
                object[] a = array;
                object[] n = new object[a.Length + more.Length];
                Array.Copy(a, n, a.Length);
                Array.Copy(more, 0, n, a.Length, more.Length);
                array = n;
                return true;
            }
        }

        public override void clear()
        {
            lock (sync)
            {
                array = new object[0];
            }
        }

        public override bool removeIf(java.util.function.Predicate filter)
        {
            if (filter == null) throw new java.lang.NullPointerException();
            lock (sync)
            {
                object[] a = array;
                var kept = new System.Collections.Generic.List<object>(a.Length);
                foreach (object o in a)
                {
                    if (!filter.test(o)) kept.Add(o);
                }
                if (kept.Count == a.Length) return false;
                array = kept.ToArray();
                return true;
            }
        }

        public override void forEach(java.util.function.Consumer action)
        {
            if (action == null) throw new java.lang.NullPointerException();
            foreach (object o in array) action.accept(o);
        }

        public override java.util.Iterator iterator()
        {
            return new SnapshotIterator(array);
        }

        private sealed class SnapshotIterator : java.lang.Object, java.util.Iterator
        {
            private readonly object[] snapshot;
            private int cursor;

            internal SnapshotIterator(object[] snapshot)
            {
                this.snapshot = snapshot;
            }

            public bool hasNext() { return cursor < snapshot.Length; }

            public object next()
            {
                if (cursor >= snapshot.Length) throw new java.util.NoSuchElementException();
                return snapshot[cursor++];
            }

            public void remove()
            {
                throw new java.lang.UnsupportedOperationException();
            }
        }
    }
}

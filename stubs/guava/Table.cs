// Stand-in for Guava's com.google.common.collect.Table and TreeBasedTable: a two-key map
// (row key, column key) -> value. TreeBasedTable orders row and column keys by their natural
// order (or the comparators given). row(r) and column(c) are live java.util.Map views: writing or clearing
// them changes the table. rowKeySet()/columnKeySet()/values() reflect the table when read.
using System;
using System.Collections.Generic;

namespace com.google.common.collect
{
    public interface Table
    {
        bool contains(object rowKey, object columnKey);

        object get(object rowKey, object columnKey);

        bool isEmpty();

        int size();

        object put(object rowKey, object columnKey, object value);

        object remove(object rowKey, object columnKey);

        java.util.Map row(object rowKey);

        java.util.Map column(object columnKey);

        java.util.Set rowKeySet();

        java.util.Set columnKeySet();

        java.util.Collection values();
    }

    [Serializable]
    public abstract class StandardTable : java.lang.Object, Table
    {
        private readonly IDictionary<object, IDictionary<object, object>> rows;
        private readonly Func<IDictionary<object, object>> newRow;
        private readonly IComparer<object> columnOrder;

        internal StandardTable(IDictionary<object, IDictionary<object, object>> rows, Func<IDictionary<object, object>> newRow, IComparer<object> columnOrder)
        {
            this.rows = rows;
            this.newRow = newRow;
            this.columnOrder = columnOrder;
        }

        public virtual bool contains(object rowKey, object columnKey)
        {
            IDictionary<object, object> r = Row(rowKey);
            return r != null && columnKey != null && r.ContainsKey(columnKey);
        }

        public virtual bool containsRow(object rowKey)
        {
            return Row(rowKey) != null;
        }

        public virtual bool containsColumn(object columnKey)
        {
            if (columnKey == null)
            {
                return false;
            }
            foreach (IDictionary<object, object> r in rows.Values)
            {
                if (r.ContainsKey(columnKey))
                {
                    return true;
                }
            }
            return false;
        }

        public virtual object get(object rowKey, object columnKey)
        {
            IDictionary<object, object> r = Row(rowKey);
            object value;
            return r != null && columnKey != null && r.TryGetValue(columnKey, out value) ? value : null;
        }

        public virtual bool isEmpty()
        {
            return rows.Count == 0;
        }

        public virtual int size()
        {
            int n = 0;
            foreach (IDictionary<object, object> r in rows.Values)
            {
                n += r.Count;
            }
            return n;
        }

        // put: the previous value of the cell, or null; null keys and values are refused.
        public virtual object put(object rowKey, object columnKey, object value)
        {
            if (rowKey == null || columnKey == null || value == null)
            {
                throw new java.lang.NullPointerException();
            }
            IDictionary<object, object> r = Row(rowKey);
            if (r == null)
            {
                r = newRow();
                rows[rowKey] = r;
            }
            object old;
            if (!r.TryGetValue(columnKey, out old))
            {
                old = null;
            }
            r[columnKey] = value;
            return old;
        }

        public virtual object remove(object rowKey, object columnKey)
        {
            IDictionary<object, object> r = Row(rowKey);
            object old;
            if (r == null || columnKey == null || !r.TryGetValue(columnKey, out old))
            {
                return null;
            }
            r.Remove(columnKey);
            if (r.Count == 0)
            {
                rows.Remove(rowKey);
            }
            return old;
        }

        public virtual java.util.Map row(object rowKey)
        {
            if (rowKey == null)
            {
                throw new java.lang.NullPointerException();
            }
            return new LineView(this, rowKey, true);
        }

        public virtual java.util.Map column(object columnKey)
        {
            if (columnKey == null)
            {
                throw new java.lang.NullPointerException();
            }
            return new LineView(this, columnKey, false);
        }

        public virtual java.util.Set rowKeySet()
        {
            return new KeySetView(this, true);
        }

        public virtual java.util.Set columnKeySet()
        {
            return new KeySetView(this, false);
        }

        // values(): every value, row by row, columns in their order within a row.
        public virtual java.util.Collection values()
        {
            return new ValuesView(this);
        }

        public override bool equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (!(obj is Table other) || other.size() != size())
            {
                return false;
            }
            foreach (KeyValuePair<object, IDictionary<object, object>> r in rows)
            {
                foreach (KeyValuePair<object, object> c in r.Value)
                {
                    if (!other.contains(r.Key, c.Key) || !GuavaValues.Eq(c.Value, other.get(r.Key, c.Key)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public override int hashCode()
        {
            int h = 0;
            foreach (KeyValuePair<object, IDictionary<object, object>> r in rows)
            {
                foreach (KeyValuePair<object, object> c in r.Value)
                {
                    // Each cell adds an XOR of three hashes; Guava adds Objects.hashCode(row,
                    // column, value), so the totals differ from Guava's.
                    h += GuavaValues.Hash(r.Key) ^ GuavaValues.Hash(c.Key) ^ GuavaValues.Hash(c.Value);
                }
            }
            return h;
        }

        // Guava writes a table as its row map: {r1={c1=v1, c2=v2}, r2={...}}.
        public override string toString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("{");
            bool firstRow = true;
            foreach (KeyValuePair<object, IDictionary<object, object>> r in rows)
            {
                if (!firstRow)
                {
                    sb.Append(", ");
                }
                sb.Append(GuavaValues.Str(r.Key)).Append("={");
                bool first = true;
                foreach (KeyValuePair<object, object> c in r.Value)
                {
                    if (!first)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(GuavaValues.Str(c.Key)).Append('=').Append(GuavaValues.Str(c.Value));
                    first = false;
                }
                sb.Append('}');
                firstRow = false;
            }
            return sb.Append('}').ToString();
        }

        private IDictionary<object, object> Row(object rowKey)
        {
            IDictionary<object, object> r;
            return rowKey != null && rows.TryGetValue(rowKey, out r) ? r : null;
        }

        private List<object> ColumnKeys()
        {
            List<object> keys = new List<object>();
            HashSet<object> seen = new HashSet<object>(JavaEqualityComparer.Instance);
            foreach (IDictionary<object, object> r in rows.Values)
            {
                foreach (object c in r.Keys)
                {
                    if (seen.Add(c))
                    {
                        keys.Add(c);
                    }
                }
            }
            if (columnOrder != null)
            {
                keys.Sort(columnOrder);
            }
            return keys;
        }

        // The cells of one row (byRow) or one column, as (other key, value) pairs.
        private List<KeyValuePair<object, object>> Line(object key, bool byRow)
        {
            List<KeyValuePair<object, object>> cells = new List<KeyValuePair<object, object>>();
            if (byRow)
            {
                IDictionary<object, object> r = Row(key);
                if (r != null)
                {
                    cells.AddRange(r);
                }
            }
            else
            {
                foreach (KeyValuePair<object, IDictionary<object, object>> r in rows)
                {
                    object v;
                    if (r.Value.TryGetValue(key, out v))
                    {
                        cells.Add(new KeyValuePair<object, object>(r.Key, v));
                    }
                }
            }
            return cells;
        }

        // Iterates a snapshot; remove() removes the last returned item from the table.
        private sealed class SnapshotIterator : java.lang.Object, java.util.Iterator
        {
            /// <summary>
            /// Iterators here walk a copy, so table changes made meanwhile are not seen and throw
            /// nothing; Guava's iterators throw ConcurrentModificationException.
            /// </summary>
            private readonly IList<object> items;
            private readonly Action<object> removeAction;
            private int position;
            private bool canRemove;

            internal SnapshotIterator(IList<object> items, Action<object> removeAction)
            {
                this.items = items;
                this.removeAction = removeAction;
            }

            public bool hasNext()
            {
                return position < items.Count;
            }

            public object next()
            {
                if (position >= items.Count)
                {
                    throw new java.util.NoSuchElementException();
                }
                canRemove = true;
                return items[position++];
            }

            public void remove()
            {
                if (!canRemove || removeAction == null)
                {
                    throw new java.lang.IllegalStateException();
                }
                canRemove = false;
                removeAction(items[position - 1]);
            }
        }

        // row(r) / column(c): a live map view of one line of the table.
        [Serializable]
        private sealed class LineView : java.util.AbstractMap
        {
            private readonly StandardTable table;
            private readonly object key;
            private readonly bool byRow;

            internal LineView(StandardTable table, object key, bool byRow)
            {
                this.table = table;
                this.key = key;
                this.byRow = byRow;
            }

            private object Get(object other)
            {
                return byRow ? table.get(key, other) : table.get(other, key);
            }

            public override object get(object other)
            {
                return Get(other);
            }

            public override bool containsKey(object other)
            {
                return byRow ? table.contains(key, other) : table.contains(other, key);
            }

            public override object put(object other, object value)
            {
                return byRow ? table.put(key, other, value) : table.put(other, key, value);
            }

            public override object remove(object other)
            {
                return byRow ? table.remove(key, other) : table.remove(other, key);
            }

            public override void clear()
            {
                foreach (KeyValuePair<object, object> cell in table.Line(key, byRow))
                {
                    remove(cell.Key);
                }
            }

            public override int size()
            {
                return table.Line(key, byRow).Count;
            }

            public override bool isEmpty()
            {
                return size() == 0;
            }

            public override java.util.Set entrySet()
            {
                return new EntrySetView(this);
            }

            private sealed class EntrySetView : java.util.AbstractSet
            {
                private readonly LineView line;

                internal EntrySetView(LineView line)
                {
                    this.line = line;
                }

                public override java.util.Iterator iterator()
                {
                    List<object> entries = new List<object>();
                    foreach (KeyValuePair<object, object> cell in line.table.Line(line.key, line.byRow))
                    {
                        // Each entry is a new SimpleEntry built from the cell; in Guava, setValue
                        // on a row or column entry writes to the table.
                        entries.Add(new java.util.AbstractMap.SimpleEntry(cell.Key, cell.Value));
                    }
                    return new SnapshotIterator(entries, e => line.remove(((java.util.Map.Entry)e).getKey()));
                }

                public override int size()
                {
                    return line.size();
                }

                public override void clear()
                {
                    line.clear();
                }
            }
        }

        private sealed class KeySetView : java.util.AbstractSet
        {
            private readonly StandardTable table;
            private readonly bool rowKeys;

            internal KeySetView(StandardTable table, bool rowKeys)
            {
                this.table = table;
                this.rowKeys = rowKeys;
            }

            private List<object> Keys()
            {
                return rowKeys ? new List<object>(table.rows.Keys) : table.ColumnKeys();
            }

            public override java.util.Iterator iterator()
            {
                return new SnapshotIterator(Keys(), k =>
                {
                    if (rowKeys)
                    {
                        table.rows.Remove(k);
                    }
                    else
                    {
                        table.column(k).clear();
                    }
                });
            }

            public override int size()
            {
                return rowKeys ? table.rows.Count : table.ColumnKeys().Count;
            }

            public override bool contains(object o)
            {
                return rowKeys ? table.containsRow(o) : table.containsColumn(o);
            }
        }

        private sealed class ValuesView : java.util.AbstractCollection
        {
            private readonly StandardTable table;

            internal ValuesView(StandardTable table)
            {
                this.table = table;
            }

            public override java.util.Iterator iterator()
            {
                List<object> values = new List<object>();
                foreach (IDictionary<object, object> r in table.rows.Values)
                {
                    values.AddRange(r.Values);
                }
                // With no remove action, remove() throws IllegalStateException here; Guava's
                // values() iterator removes the cell from the table.
                return new SnapshotIterator(values, null);
            }

            public override int size()
            {
                return table.size();
            }
        }
    }

    [Serializable]
    public class TreeBasedTable : StandardTable
    {
        private TreeBasedTable(IComparer<object> rowOrder, IComparer<object> columnOrder)
            : base(new SortedDictionary<object, IDictionary<object, object>>(rowOrder), () => new SortedDictionary<object, object>(columnOrder), columnOrder)
        {
        }

        // create(): row and column keys in natural order (they must be mutually Comparable).
        public static TreeBasedTable create()
        {
            return new TreeBasedTable(new JavaComparer(null), new JavaComparer(null));
        }
    }
}

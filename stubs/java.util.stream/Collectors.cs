// Stand-in for java.util.stream.Collectors (Java class library): the collectors src uses, with Java's
// documented results (toList: ArrayList, toSet: HashSet, toMap: HashMap rejecting duplicate keys,
// groupingBy: HashMap of ArrayLists, summingLong: Long, joining: String).
using java.util.function;

namespace java.util.stream
{
    public static class Collectors
    {
        private static string JavaString(object o)
        {
            return o == null ? "null" : global::java.lang.Object.instancehelper_toString(o);
        }

        private static string JavaString(global::java.lang.CharSequence cs)
        {
            return JavaString(FnUtil.requireNonNull(cs.ToObject()));
        }

        // ---- collections ----

        public static Collector toList()
        {
            return new CollectorImpl(
                () => new global::java.util.ArrayList(),
                (c, t) => ((global::java.util.Collection)c).add(t),
                (a, b) => { ((global::java.util.Collection)a).addAll((global::java.util.Collection)b); return a; },
                null);
        }

        public static Collector toSet()
        {
            return new CollectorImpl(
                () => new global::java.util.HashSet(),
                (c, t) => ((global::java.util.Collection)c).add(t),
                (a, b) => { ((global::java.util.Collection)a).addAll((global::java.util.Collection)b); return a; },
                null);
        }

        // toCollection(supplier): elements added, in order, to the supplied collection.
        public static Collector toCollection(Supplier collectionFactory)
        {
            FnUtil.requireNonNull(collectionFactory);
            return new CollectorImpl(
                () => collectionFactory.get(),
                (c, t) => ((global::java.util.Collection)c).add(t),
                (a, b) => { ((global::java.util.Collection)a).addAll((global::java.util.Collection)b); return a; },
                null);
        }

        // ---- maps ----

        // toMap(keyMapper, valueMapper): a HashMap; IllegalStateException on a duplicate key,
        // NullPointerException on a null value.
        public static Collector toMap(Function keyMapper, Function valueMapper)
        {
            FnUtil.requireNonNull(keyMapper);
            FnUtil.requireNonNull(valueMapper);
            return new CollectorImpl(
                () => new global::java.util.HashMap(),
                (m, t) => PutUnique((global::java.util.Map)m, keyMapper.apply(t), valueMapper.apply(t)),
                (a, b) =>
                {
                    global::java.util.Map target = (global::java.util.Map)a;
                    ((global::java.util.Map)b).forEach(new FnBiConsumer((k, v) => PutUnique(target, k, v)));
                    return a;
                },
                null);
        }

        private static void PutUnique(global::java.util.Map map, object key, object value)
        {
            FnUtil.requireNonNull(value);
            object existing = map.putIfAbsent(key, value);
            if (existing != null)
            {
                throw new global::java.lang.IllegalStateException("Duplicate key " + JavaString(key) + " (attempted merging values " + JavaString(existing) + " and " + JavaString(value) + ")");
            }
        }

        // toMap(keyMapper, valueMapper, mergeFunction, mapFactory).
        public static Collector toMap(Function keyMapper, Function valueMapper, BinaryOperator mergeFunction, Supplier mapFactory)
        {
            FnUtil.requireNonNull(keyMapper);
            FnUtil.requireNonNull(valueMapper);
            FnUtil.requireNonNull(mergeFunction);
            FnUtil.requireNonNull(mapFactory);
            return new CollectorImpl(
                () => mapFactory.get(),
                (m, t) => ((global::java.util.Map)m).merge(keyMapper.apply(t), valueMapper.apply(t), mergeFunction),
                (a, b) =>
                {
                    global::java.util.Map target = (global::java.util.Map)a;
                    ((global::java.util.Map)b).forEach(new FnBiConsumer((k, v) => target.merge(k, v, mergeFunction)));
                    return a;
                },
                null);
        }

        // groupingBy(classifier): a HashMap from key to ArrayList of the elements.
        public static Collector groupingBy(Function classifier)
        {
            return groupingBy(classifier, new FnSupplier(() => new global::java.util.HashMap()), toList());
        }

        // groupingBy(classifier, downstream): a HashMap from key to the downstream result.
        public static Collector groupingBy(Function classifier, Collector downstream)
        {
            return groupingBy(classifier, new FnSupplier(() => new global::java.util.HashMap()), downstream);
        }

        // groupingBy(classifier, mapFactory, downstream); a null key throws NullPointerException.
        public static Collector groupingBy(Function classifier, Supplier mapFactory, Collector downstream)
        {
            FnUtil.requireNonNull(classifier);
            FnUtil.requireNonNull(mapFactory);
            CollectorImpl ds = CollectorImpl.From(downstream);
            return new CollectorImpl(
                () => mapFactory.get(),
                (m, t) =>
                {
                    object key = classifier.apply(t);
                    if (key == null)
                    {
                        throw new global::java.lang.NullPointerException("element cannot be mapped to a null key");
                    }
                    global::java.util.Map map = (global::java.util.Map)m;
                    object container = map.get(key);
                    if (container == null)
                    {
                        container = ds.Supply();
                        map.put(key, container);
                    }
                    ds.Accumulate(container, t);
                },
                (a, b) =>
                {
                    global::java.util.Map target = (global::java.util.Map)a;
                    ((global::java.util.Map)b).forEach(new FnBiConsumer((k, v) =>
                    {
                        object mine = target.get(k);
                        target.put(k, mine == null ? v : ds.Combine(mine, v));
                    }));
                    return a;
                },
                ds.Finish == null ? null : m =>
                {
                    ((global::java.util.Map)m).replaceAll(new FnBiFunction((k, v) => ds.Finish(v)));
                    return m;
                });
        }

        // ---- strings ----

        public static Collector joining(global::java.lang.CharSequence delimiter)
        {
            return Joining(JavaString(delimiter), "", "");
        }

        private sealed class Joiner
        {
            internal readonly System.Text.StringBuilder Text = new System.Text.StringBuilder();
            internal bool Any;
        }

        // The elements' toString joined by the delimiter, between prefix and suffix.
        private static Collector Joining(string delimiter, string prefix, string suffix)
        {
            return new CollectorImpl(
                () => new Joiner(),
                (j, t) =>
                {
                    Joiner joiner = (Joiner)j;
                    if (joiner.Any)
                    {
                        joiner.Text.Append(delimiter);
                    }
                    joiner.Any = true;
                    joiner.Text.Append(JavaString(t));
                },
                (a, b) =>
                {
                    Joiner x = (Joiner)a;
                    Joiner y = (Joiner)b;
                    if (y.Any)
                    {
                        if (x.Any)
                        {
                            x.Text.Append(delimiter);
                        }
                        x.Any = true;
                        x.Text.Append(y.Text);
                    }
                    return x;
                },
                j => prefix + ((Joiner)j).Text.ToString() + suffix);
        }

        // ---- numbers ----

        private sealed class LongBox
        {
            internal long Sum;
        }

        // summingLong(mapper): a Long.
        public static Collector summingLong(ToLongFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new CollectorImpl(
                () => new LongBox(),
                (b, t) => { unchecked { ((LongBox)b).Sum += mapper.applyAsLong(t); } },
                (a, b) => { unchecked { ((LongBox)a).Sum += ((LongBox)b).Sum; } return a; },
                b => global::java.lang.Long.valueOf(((LongBox)b).Sum));
        }

        // ---- adapters and reductions ----

        // mapping(mapper, downstream): each element mapped before the downstream collector.
        public static Collector mapping(Function mapper, Collector downstream)
        {
            FnUtil.requireNonNull(mapper);
            CollectorImpl ds = CollectorImpl.From(downstream);
            return new CollectorImpl(ds.Supply, (c, t) => ds.Accumulate(c, mapper.apply(t)), ds.Combine, ds.Finish);
        }

        // collectingAndThen(downstream, finisher): the finisher applied to the downstream result.
        public static Collector collectingAndThen(Collector downstream, Function finisher)
        {
            FnUtil.requireNonNull(finisher);
            CollectorImpl ds = CollectorImpl.From(downstream);
            return new CollectorImpl(ds.Supply, ds.Accumulate, ds.Combine, c => finisher.apply(ds.FinishValue(c)));
        }
    }
}

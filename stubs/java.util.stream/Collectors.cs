// Stand-in for java.util.stream.Collectors (Java class library): the collectors src uses, with Java's
// documented results (toList: ArrayList, toSet: HashSet, toMap: HashMap rejecting duplicate keys,
// groupingBy: HashMap of ArrayLists, partitioningBy: false then true, counting/summing*: Long/
// Integer/Double, averaging*: Double, joining: String).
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

        // toMap(keyMapper, valueMapper, mergeFunction): a HashMap; values of equal keys merged
        // with Map.merge.
        public static Collector toMap(Function keyMapper, Function valueMapper, BinaryOperator mergeFunction)
        {
            return toMap(keyMapper, valueMapper, mergeFunction, new FnSupplier(() => new global::java.util.HashMap()));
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

        // partitioningBy(predicate): a map with keys false and true (both always present) to
        // ArrayLists.
        public static Collector partitioningBy(Predicate predicate)
        {
            return partitioningBy(predicate, toList());
        }

        public static Collector partitioningBy(Predicate predicate, Collector downstream)
        {
            FnUtil.requireNonNull(predicate);
            CollectorImpl ds = CollectorImpl.From(downstream);
            return new CollectorImpl(
                () => new object[] { ds.Supply(), ds.Supply() },
                (p, t) => ds.Accumulate(((object[])p)[predicate.test(t) ? 1 : 0], t),
                (a, b) =>
                {
                    object[] x = (object[])a;
                    object[] y = (object[])b;
                    return new object[] { ds.Combine(x[0], y[0]), ds.Combine(x[1], y[1]) };
                },
                p =>
                {
                    object[] parts = (object[])p;
                    global::java.util.Map map = new global::java.util.LinkedHashMap();
                    map.put(global::java.lang.Boolean.valueOf(false), ds.FinishValue(parts[0]));
                    map.put(global::java.lang.Boolean.valueOf(true), ds.FinishValue(parts[1]));
                    return map;
                });
        }

        // ---- strings ----

        public static Collector joining()
        {
            return Joining("", "", "");
        }

        public static Collector joining(global::java.lang.CharSequence delimiter)
        {
            return Joining(JavaString(delimiter), "", "");
        }

        public static Collector joining(global::java.lang.CharSequence delimiter, global::java.lang.CharSequence prefix, global::java.lang.CharSequence suffix)
        {
            return Joining(JavaString(delimiter), JavaString(prefix), JavaString(suffix));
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
            internal long Count;
        }

        // counting(): the number of elements as a Long.
        public static Collector counting()
        {
            return new CollectorImpl(
                () => new LongBox(),
                (b, t) => ((LongBox)b).Count++,
                (a, b) => { ((LongBox)a).Count += ((LongBox)b).Count; return a; },
                b => global::java.lang.Long.valueOf(((LongBox)b).Count));
        }

        // summingInt(mapper): an Integer, wrapping on overflow as Java's int sum does.
        public static Collector summingInt(ToIntFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new CollectorImpl(
                () => new LongBox(),
                (b, t) => { unchecked { ((LongBox)b).Sum = (int)((LongBox)b).Sum + mapper.applyAsInt(t); } },
                (a, b) => { unchecked { ((LongBox)a).Sum = (int)((LongBox)a).Sum + (int)((LongBox)b).Sum; } return a; },
                b => global::java.lang.Integer.valueOf(unchecked((int)((LongBox)b).Sum)));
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

        // summingDouble(mapper): a Double, compensated sum.
        public static Collector summingDouble(ToDoubleFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new CollectorImpl(
                () => new DoubleSum(),
                (b, t) => ((DoubleSum)b).Add(mapper.applyAsDouble(t)),
                (a, b) => { ((DoubleSum)a).AddAll((DoubleSum)b); return a; },
                b => global::java.lang.Double.valueOf(((DoubleSum)b).Result));
        }

        // averagingInt(mapper): the mean as a Double, 0.0 for no elements.
        public static Collector averagingInt(ToIntFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new CollectorImpl(
                () => new LongBox(),
                (b, t) => { LongBox box = (LongBox)b; box.Sum += mapper.applyAsInt(t); box.Count++; },
                (a, b) => { LongBox x = (LongBox)a; LongBox y = (LongBox)b; x.Sum += y.Sum; x.Count += y.Count; return a; },
                b => global::java.lang.Double.valueOf(((LongBox)b).Count == 0 ? 0.0 : (double)((LongBox)b).Sum / ((LongBox)b).Count));
        }

        // averagingLong(mapper): the mean as a Double, 0.0 for no elements.
        public static Collector averagingLong(ToLongFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new CollectorImpl(
                () => new LongBox(),
                (b, t) => { LongBox box = (LongBox)b; unchecked { box.Sum += mapper.applyAsLong(t); } box.Count++; },
                (a, b) => { LongBox x = (LongBox)a; LongBox y = (LongBox)b; unchecked { x.Sum += y.Sum; } x.Count += y.Count; return a; },
                b => global::java.lang.Double.valueOf(((LongBox)b).Count == 0 ? 0.0 : (double)((LongBox)b).Sum / ((LongBox)b).Count));
        }

        // averagingDouble(mapper): the compensated mean as a Double, 0.0 for no elements.
        public static Collector averagingDouble(ToDoubleFunction mapper)
        {
            FnUtil.requireNonNull(mapper);
            return new CollectorImpl(
                () => new DoubleSum(),
                (b, t) => ((DoubleSum)b).Add(mapper.applyAsDouble(t)),
                (a, b) => { ((DoubleSum)a).AddAll((DoubleSum)b); return a; },
                b => global::java.lang.Double.valueOf(((DoubleSum)b).Count == 0 ? 0.0 : ((DoubleSum)b).Result / ((DoubleSum)b).Count));
        }

        // ---- adapters and reductions ----

        // mapping(mapper, downstream): each element mapped before the downstream collector.
        public static Collector mapping(Function mapper, Collector downstream)
        {
            FnUtil.requireNonNull(mapper);
            CollectorImpl ds = CollectorImpl.From(downstream);
            return new CollectorImpl(ds.Supply, (c, t) => ds.Accumulate(c, mapper.apply(t)), ds.Combine, ds.Finish);
        }

        // filtering(predicate, downstream): only matching elements reach the downstream collector.
        public static Collector filtering(Predicate predicate, Collector downstream)
        {
            FnUtil.requireNonNull(predicate);
            CollectorImpl ds = CollectorImpl.From(downstream);
            return new CollectorImpl(ds.Supply, (c, t) => { if (predicate.test(t)) { ds.Accumulate(c, t); } }, ds.Combine, ds.Finish);
        }

        // collectingAndThen(downstream, finisher): the finisher applied to the downstream result.
        public static Collector collectingAndThen(Collector downstream, Function finisher)
        {
            FnUtil.requireNonNull(finisher);
            CollectorImpl ds = CollectorImpl.From(downstream);
            return new CollectorImpl(ds.Supply, ds.Accumulate, ds.Combine, c => finisher.apply(ds.FinishValue(c)));
        }

        private sealed class ReduceBox
        {
            internal object Value;
            internal bool Present;
        }

        // reducing(identity, op): the reduction of the elements, identity when there are none.
        public static Collector reducing(object identity, BinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            return reducing(identity, Function.identity(), op);
        }

        // reducing(identity, mapper, op): the reduction of the mapped elements.
        public static Collector reducing(object identity, Function mapper, BinaryOperator op)
        {
            FnUtil.requireNonNull(mapper);
            FnUtil.requireNonNull(op);
            return new CollectorImpl(
                () => new ReduceBox { Value = identity, Present = true },
                (b, t) => ((ReduceBox)b).Value = op.apply(((ReduceBox)b).Value, mapper.apply(t)),
                (a, b) => { ((ReduceBox)a).Value = op.apply(((ReduceBox)a).Value, ((ReduceBox)b).Value); return a; },
                b => ((ReduceBox)b).Value);
        }

        // reducing(op): an Optional of the reduction, empty when there are no elements.
        public static Collector reducing(BinaryOperator op)
        {
            FnUtil.requireNonNull(op);
            return new CollectorImpl(
                () => new ReduceBox(),
                (b, t) => Reduce((ReduceBox)b, t, op),
                (a, b) => { ReduceBox y = (ReduceBox)b; if (y.Present) { Reduce((ReduceBox)a, y.Value, op); } return a; },
                b => ((ReduceBox)b).Present ? global::java.util.Optional.ofNullable(((ReduceBox)b).Value) : global::java.util.Optional.empty());
        }

        private static void Reduce(ReduceBox box, object t, BinaryOperator op)
        {
            if (box.Present)
            {
                box.Value = op.apply(box.Value, t);
            }
            else
            {
                box.Value = t;
                box.Present = true;
            }
        }

        // minBy(comparator): an Optional of the least element (the first of equal ones).
        public static Collector minBy(global::java.util.Comparator comparator)
        {
            return reducing(BinaryOperator.minBy(comparator));
        }

        // maxBy(comparator): an Optional of the greatest element (the first of equal ones).
        public static Collector maxBy(global::java.util.Comparator comparator)
        {
            return reducing(BinaryOperator.maxBy(comparator));
        }
    }
}

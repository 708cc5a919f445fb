/*
 * Keeps an ordered list of points, each an IClusterGatherer, which callers fill with Add and read
 * back with GetPoints or Contains. Contains runs the list through a PointMatcher, and PointMatcher
 * compares elements by reference through IsSamePoint, so two distinct objects with equal values
 * never match. toString walks the same list with a ClusterFormatter, which appends each point and
 * a separator into one StringBuilder.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.util.cluster.b;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.util.cluster.clustering;

[Signature("<T::Lcom/draravan/jopt/util/cluster/b/b<**>;>Ljava/lang/Object;")]
[SourceFile(null)]
public sealed class Cluster2 : global::java.lang.Object {
    [Modifiers(Modifiers.Private | Modifiers.Final)]
    [Signature("Ljava/util/List<TT;>;")]
    private List points;

    [Signature("()Ljava/util/List<TT;>;")]
    public List GetPoints() {
        // Returns the field itself, not a copy, so a caller that changes this list changes the
        // cluster.
        return points;
    }

    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
    private static bool IsSamePoint(IClusterGatherer e, IClusterGatherer f) {
        // Identity only: equals is never consulted, so only the very same object counts as
        // present.
        if ((object)e == f) return true;
        return false;
    }

    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AppendPoint(StringBuilder e, IClusterGatherer f) {
        // Each point is followed by ", ", so points A and B render as "A, B, " with a trailing
        // separator.
        e.append(new StringBuilder().append(f).append(", ").toString());
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Cluster2() {
        Cluster2 e = this;
        // The list is created here, so Add, Contains and toString never find the field null on a
        // new instance.
        points = new ArrayList();
    }

    [Signature("(TT;)Z")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Add(IClusterGatherer point) {
        // Duplicates are kept, and the result is true on every call.
        points.add(point);
        return true;
    }

    [Signature("(TT;)Z")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Contains(IClusterGatherer point) {
        // anyMatch stops at the first identical reference and returns false for an empty cluster.
        return ((Collection)points).stream().anyMatch(new PointMatcher(point));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override string toString() {
        StringBuilder e = new StringBuilder();
        ((Iterable)GetPoints()).forEach(new ClusterFormatter(e));
        return e.toString();
    }

    [SpecialName]
    private sealed class PointMatcher : Predicate {
        private readonly IClusterGatherer point;

        internal PointMatcher(IClusterGatherer e) {
            point = e;
        }

        public bool test(object arg0) {
            return Cluster2.IsSamePoint(point, (IClusterGatherer)arg0);
        }

        [SpecialName]
        public Predicate and(Predicate _param1) {
            return Predicate.__n25bf7eae7cd432260432898c(this, _param1);
        }

        [SpecialName]
        public Predicate negate() {
            return Predicate.__nb80c15481f5b7b3aabb3d495(this);
        }

        [SpecialName]
        public Predicate or(Predicate _param1) {
            return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, _param1);
        }
    }

    [SpecialName]
    private sealed class ClusterFormatter : Consumer {
        private readonly StringBuilder builder;

        internal ClusterFormatter(StringBuilder e) {
            builder = e;
        }

        /// <summary>
        /// Each element is cast to IClusterGatherer before it is formatted.
        /// </summary>
        public void accept(object arg0) {
            Cluster2.AppendPoint(builder, (IClusterGatherer)arg0);
        }

        [SpecialName]
        public Consumer andThen(Consumer _param1) {
            return Consumer.__n371e0bbe69d3da72c8a9571a(this, _param1);
        }
    }
}

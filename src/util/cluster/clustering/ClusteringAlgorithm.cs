/*
 * Base for clustering strategies. A subclass implements ClusterPoints, which takes a list of
 * existing clusters and a collection of points and returns a cluster list. The subclass scores
 * pairs of points with the inherited helpers. Measure, Compare and CompareWithBias all forward to
 * the one MeasureComparer given at construction, so the rules for distance and ordering live in
 * that object.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.util.cluster.a;
using com.draravan.jopt.util.cluster.b;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.draravan.jopt.util.cluster.clustering;

[Signature("<T::Lcom/draravan/jopt/util/cluster/b/b<*TR;>;R:Ljava/lang/Object;>Ljava/lang/Object;")]
[SourceFile(null)]
public abstract class ClusteringAlgorithm : global::java.lang.Object {
    [Signature("Lcom/draravan/jopt/util/cluster/a/c<TT;TR;>;")]
    private MeasureComparer measureComparer;

    [Signature("(Ljava/util/List<Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;>;Ljava/util/Collection<TT;>;)Ljava/util/List<+Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;>;")]
    public abstract List ClusterPoints(List existingClusters, global::java.util.Collection points);

    [Signature("(Lcom/draravan/jopt/util/cluster/a/c<TT;TR;>;)V")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal ClusteringAlgorithm(MeasureComparer measurer) {
        ClusteringAlgorithm e = this;
        measureComparer = measurer;
    }

    [Signature("()Lcom/draravan/jopt/util/cluster/a/c<TT;TR;>;")]
    private MeasureComparer GetMeasureComparer() {
        return measureComparer;
    }

    [Signature("(TT;TT;)TR;")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected internal object Measure(IClusterGatherer p1, IClusterGatherer p2) {
        // The result type is whatever the comparer produces; Compare and CompareWithBias take
        // values of that type.
        return measureComparer.Measure(p1, p2);
    }

    [Signature("(TR;TR;)Z")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Compare(object r, object compareValue) {
        // Argument order matters: r is tested as the smaller against compareValue, not the
        // reverse.
        return measureComparer.IsSmaller(r, compareValue);
    }

    [Signature("(TR;TR;TR;)Z")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool CompareWithBias(object r, object compareValue, object biasValue) {
        // Same as Compare, but also passes a bias value for the comparer to take into account.
        return measureComparer.IsSmallerWithBias(r, compareValue, biasValue);
    }
}

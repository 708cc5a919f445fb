/*
 * Bundles the clusters from a clustering run with a separate noise cluster and renders both as
 * text. The constructor rejects a null list or a null noise cluster through
 * MathUtils.checkNotNull. It then keeps the caller's list by reference. toString streams the
 * clusters through ClusterPrinter, which writes each cluster's text between banner lines into a
 * shared StringBuilder. A noise section comes last, and only when the noise cluster holds points.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.apache.commons.math3.util;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.util.cluster.clustering;

[Signature("<T::Lcom/draravan/jopt/util/cluster/b/b<**>;>Ljava/lang/Object;")]
[SourceFile(null)]
public sealed class ClusteringResult : global::java.lang.Object {
    [Signature("Ljava/util/List<Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;>;")]
    private List clusters;

    [Signature("Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;")]
    private Cluster2 noiseCluster;

    [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void AppendCluster(StringBuilder e, Cluster2 f) {
        e.append("\n================= CLUSTER ================\n");
        // Relies on Cluster2.toString, so inside the banners each point appears followed by ", ".
        e.append((object)f);
        e.append("\n=========================================\n");
    }

    [Signature("(Ljava/util/List<Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;>;Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;)V")]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ClusteringResult(List clusters, Cluster2 noiseCluster) {
        ClusteringResult e = this;
        this.clusters = new ArrayList();
        // Both checks run before either argument is stored, so a null argument throws and no
        // half-set result is produced.
        MathUtils.checkNotNull((object)clusters);
        MathUtils.checkNotNull((object)noiseCluster);
        // The caller's list is kept by reference, so later changes to it show up in GetClusters
        // and toString.
        this.clusters = clusters;
        this.noiseCluster = noiseCluster;
    }

    [Signature("()Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;")]
    public Cluster2 GetNoise() {
        return noiseCluster;
    }

    [Signature("()Ljava/util/List<Lcom/draravan/jopt/util/cluster/clustering/a<TT;>;>;")]
    public List GetClusters() {
        return clusters;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override string toString() {
        StringBuilder e = new StringBuilder();
        ((Collection)clusters).stream().forEach(new ClusterPrinter(e));
        // An empty noise cluster is left out entirely. For example, two clusters and no noise give
        // just two framed blocks, and no clusters and no noise give "".
        if (!noiseCluster.GetPoints().isEmpty()) {
            e.append("\n================= NOISE ================\n");
            e.append((object)noiseCluster);
            e.append("\n=========================================\n");
        }
        return e.toString();
    }

    [SpecialName]
    private sealed class ClusterPrinter : Consumer {
        private readonly StringBuilder builder;

        internal ClusterPrinter(StringBuilder e) {
            builder = e;
        }

        public void accept(object e) {
            // The cast means the list must hold only Cluster2 elements for printing to succeed.
            ClusteringResult.AppendCluster(builder, (Cluster2)e);
        }

        [SpecialName]
        public Consumer andThen(Consumer e) {
            return Consumer.__n371e0bbe69d3da72c8a9571a(this, e);
        }
    }
}

using IllegalStateException = global::java.lang.IllegalStateException;
using List = global::java.util.List;
using Set = global::java.util.Set;
using Collectors = global::java.util.stream.Collectors;
using Function = global::java.util.function.Function;
using Pair = global::org.apache.commons.lang3.tuple.Pair;
using ClusterAnalyzer = global::com.draravan.jopt.framework.analyze.clustering.Clustering.ClusterAnalyzer;
using IElementsCluster = global::com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster;
using IEntityCostAssessor = global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
using IPropertyProvider = global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
using OptimizationFactory = global::com.draravan.jopt.util.spawn.OptimizationFactory;

namespace com.draravan.jopt.util.spawn.Clustering
{
	/// <summary>Splits the nodes and resources into the clusters found by a cluster analysis,
	/// each cluster given as a pair of its resources and its nodes.</summary>
	public sealed class ResourcePairStrategy : ClusterStrategy
	{
		/// <summary>Clusters the nodes and resources and turns every cluster into a pair of resources and nodes.</summary>
		/// <exception cref="IllegalStateException">IF the property provider is null.</exception>
		internal sealed override List Cluster(IPropertyProvider pProvider, IEntityCostAssessor ca, Set ns, Set ress)
		{
			// Checked before the analyzer is built, so a missing provider fails with a clear
			// message instead of inside the analysis.
			if (pProvider == null)
			{
				IllegalStateException illegalStateException = new IllegalStateException("PropertyProvider cannot be null");
				throw illegalStateException;
			}
			// Each cluster becomes one pair, in the order the analyzer returns them. An empty
			// cluster list gives an empty list.
			return (List)new ClusterAnalyzer(pProvider).PlanClustersForNodes(ca, ns, ress).stream().
				map(new PairExtractor()).collect(Collectors.toList());
		}

		private static Pair ToPair(IElementsCluster g)
		{
			// Resources go on the left and nodes on the right, the same layout
			// SingleClusterStrategy uses.
			return Pair.of(g.getResources(), g.getNodes());
		}

		private sealed class PairExtractor : Function
		{
			internal PairExtractor() : base()
			{
			}

			/// <summary>
			/// Only cluster objects may be passed here; any other type fails the cast.
			/// </summary>
			public object apply(object g)
			{
				return ResourcePairStrategy.ToPair((IElementsCluster)g);
			}

			public Function compose(Function g)
			{
				return Function.__n67dba47f1395bfb0dcac5b18(this, g);
			}

			public Function andThen(Function g)
			{
				return Function.__n371e0bbe69d3da72c8a9571a(this, g);
			}
		}

		/// <summary>Used to construct a basic SCF-handler.</summary>
		/// <param name="spf">
		/// the related scheme instance.
		/// </param>
		private ResourcePairStrategy(OptimizationFactory spf)
			: base(spf)
		{
		}
	}
}

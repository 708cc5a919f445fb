using ArrayList = global::java.util.ArrayList;
using Collection = global::java.util.Collection;
using Collections = global::java.util.Collections;
using List = global::java.util.List;
using Set = global::java.util.Set;
using Pair = global::org.apache.commons.lang3.tuple.Pair;
using IEntityCostAssessor = global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
using IPropertyProvider = global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
using OptimizationFactory = global::com.draravan.jopt.util.spawn.OptimizationFactory;

namespace com.draravan.jopt.util.spawn.Clustering
{
	/// <summary>Puts all nodes and resources into one single cluster.</summary>
	public sealed class SingleClusterStrategy : ClusterStrategy
	{
		/// <summary>Provides one big cluster.</summary>
		internal sealed override List Cluster(IPropertyProvider pProvider, IEntityCostAssessor ca, Set ns, Set ress)
		{
			// The sets are copied into new lists, so the single pair can be changed without
			// touching the caller's sets. Resources are on the left and nodes on the right. Empty
			// sets still give one pair, holding two empty lists.
			return Collections.singletonList(Pair.of(new ArrayList((Collection)ress), new ArrayList((Collection)ns)));
		}

		/// <summary>Used to construct a basic SCF-handler.</summary>
		/// <param name="spf">
		/// the related scheme instance.
		/// </param>
		private SingleClusterStrategy(OptimizationFactory spf)
			: base(spf)
		{
		}
	}
}

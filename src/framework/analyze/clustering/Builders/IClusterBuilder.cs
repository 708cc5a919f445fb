/*
 * Builds a list of clusters from resources, nodes and pillars, using a cost assessor and the
 * global resource and node centroids. It keeps the items collected along the way and takes an
 * IClusterPlanner as its hybrid picker.
 */
using java.util;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.analyze.clustering.Centroids;
using com.draravan.jopt.framework.analyze.clustering.Clustering;

namespace com.draravan.jopt.framework.analyze.clustering.Builders
{
	public interface IClusterBuilder
	{
		List BuildClusters(IEntityCostAssessor ca, ClusterInfo allResClusterCOG, ClusterInfo allNodeClusterCOG, List resources, List nodes, List pillars);

		/// <returns> items collected during clustering</returns>
		List GetCollectedItems();

		void SetHybridClusterPicker(IClusterPlanner hybridClusterPicker);
	}
}

/*
 * Cluster planning contract that plans clusters for one entity, or for given node and resource
 * sets, using a cost assessor. It exposes the property provider, centroid calculator,
 * cost-assessor restriction and resource list it works with.
 */
using java.util;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction;
using com.draravan.jopt.framework.analyze.clustering.Centroids;
using com.draravan.jopt.member.bucket.entity;

namespace com.draravan.jopt.framework.analyze.clustering.Clustering
{
	/// <summary>
	/// Calculates clusters of a certain type
	/// </summary>
	public interface IClusterPlanner
	{
		global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider GetPropertyProvider();
		ICentroidCalculator GetCentroidCalculator();
		List PlanClusters(IEntityCostAssessor ca, IEntity en);
		IEntityCostAssessorRestriction2 GetCostAssessorRestriction();
		List GetResources();
		List PlanClustersForNodes(IEntityCostAssessor ca, Set ns, Set ress);
	}
}

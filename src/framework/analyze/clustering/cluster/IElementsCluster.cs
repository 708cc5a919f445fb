/*
 * Holds the state of one cluster: its nodes and resources, a deputy resource, and local and global
 * centroids for nodes and resources. It also keeps collected and almost-collected members, savings
 * items, a node-to-route map, a lost-node flag and likely connections.
 */
using java.util;
using com.draravan.jopt.framework.analyze.clustering.Centroids;
using com.draravan.jopt.framework.analyze.clustering.cluster.Assignment;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;

namespace com.draravan.jopt.framework.analyze.clustering.cluster
{
	public interface IElementsCluster
	{
		IClusterMember getDeputyResource();
		ClusterInfo getLocalResourceClusterCOG();
		List getNodes();
		List getResources();
		bool removeCollectedNode(IOptimizationElement node);
		void setDeputyResource(IClusterMember curDeputyResource);
		void setGlobalNodeClusterCOG(ClusterInfo globalNodeClusterCOG);
		void setGlobalResourceClusterCOG(ClusterInfo globalClusterCOG);
		void setLocalResourceClusterCOG(ClusterInfo localClusterCOG);
		void setLostNodeDuringPokering(bool b);
		void setResources(List ress);

		ClusterInfo getGlobalNodeClusterCOG();

		ClusterInfo getGlobalResourceClusterCOG();

		bool markClusterMemeberAsRemoved(ClusterMember member);

		void resetNodes();

		IElementsCluster shallowCopy();

		void addCollectedNode(IOptimizationElement node);

		void addSavings(ISavingsItem savings);

		List getSavings();

		Map getNode2route();

		double getAproximatedDrivingTimeSeconds();

		bool isLostNodeDuringPokering();

		void setLikleyConnectionMap(Map likelyConnections);

		/// <summary>
		/// Returns a java.util.Optional, so callers must check whether likely connections are
		/// present before using them.
		/// </summary>
		Optional getLikelyConnections();

		void addAlmostCollectedMember(ClusterMember member);
	}
}

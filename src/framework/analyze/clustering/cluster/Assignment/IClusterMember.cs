/*
 * Resource-side member of a cluster. It tries to assign a ClusterMember under duration and
 * distance utilization limits and an overload allowance. It also prices and checks members, lists
 * candidates, and exposes its cluster, resources and counts.
 */
using System;
using java.util;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.member.unit.resource;

namespace com.draravan.jopt.framework.analyze.clustering.cluster.Assignment
{
	/// <summary>
	/// Delegate for cluster
	/// </summary>
	public interface IClusterMember
	{
		bool TryAssignNode(IEntityCostAssessor ca, ClusterMember n, double maxDurationUtilizationPercent, double maxDistanceUtilizationPercent, bool ignoreMaxDistanceMaxDurationLimit, double acceptableOverloadPercent);
		double CalculateCost(ClusterMember n);
		bool IsCompatible(ClusterMember n);
		IElementsCluster GetCluster();
		IResource GetResource();

		/// <summary>
		/// Rebalance, Recalculate and GetDrivingTime carry Obsolete, so any caller gets a compiler
		/// warning.
		/// </summary>
		[Obsolete]
		void Rebalance();

		[Obsolete]
		void Recalculate();
		bool IsEmpty();

		IResource GetLeadResource();

		int GetNodeCount();

		int GetResourceCount();

		[Obsolete]
		double GetDrivingTime();

		void Clear();
		string GetLabel();
		void Reset();
		List GetResources();
		List GetCandidates(IEntityCostAssessor ca, ClusterMember n, double maxDurationUtilizationPercent);
	}
}

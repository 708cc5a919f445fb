/*
 * Groups consecutive nodes that use joint visit duration into clusters and turns the cluster sizes
 * into a bonus. AddNode is called for each node in route order. It grows the open cluster while
 * each transition stays within the configured radius and opens a new one otherwise. Each cluster
 * is scored when it is closed, and the final cluster is scored at the last node. CalculateCost
 * turns the accumulated score into a negative cost.
 */
using System.Runtime.CompilerServices;

using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route.controller.Cluster;
using com.draravan.jopt.member.unit.node;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.bucket.route.controller.Cluster
{
	public sealed class JointVisitTracker : Object, IRouteClusterController, global::java.io.Serializable.__Interface
	{
		/// <summary>
		/// Index of the open cluster; -1 before the first cluster, and one past the end after a
		/// non-joint node closes it.
		/// </summary>
		private int currentClusterIndex;

		private int score;

		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private List clusterCounts;

		private bool flag;

		private int lastScoredIndex;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public JointVisitTracker()
		{
			currentClusterIndex = -1;
			score = 0;
			clusterCounts = (List) new ArrayList();
			lastScoredIndex = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddCluster(int value)
		{
			clusterCounts.add(Integer.valueOf(1));
		}

		/// <summary>
		/// A single-node cluster subtracts 8, and larger clusters add their size squared with the
		/// size capped at 20: size 3 adds 9, and size 25 adds 400.
		/// </summary>
		private void AddClusterScore(int clusterSize)
		{
			if (clusterSize == 1)
			{
				score += -8;
			}
			else
			{
				if (clusterSize > 20)
				{
					clusterSize = 20;
				}

				score += clusterSize * clusterSize;
			}
		}

		[Signature("()Ljava/util/List<Ljava/lang/Integer;>;")]
		private List GetClusterCounts()
		{
			return clusterCounts;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCapacity()
		{
			return clusterCounts.size();
		}

		public int GetSize()
		{
			return score;
		}

		[Signature("(Ljava/util/List<Ljava/lang/Integer;>;)V")]
		private void SetClusterCounts(List counts)
		{
			clusterCounts = counts;
		}

		/// <summary>
		/// Negates score × 10 × the bonus factor: a score of -4 with a factor of 0.5 returns 20.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public double CalculateCost(IPropertyProvider properties)
		{
			double penalty = score * 10.0 * properties.getPropertyProviderHelper().getJointVisitDurationRouteTimeBonusFactor();
			return -penalty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddNode(INode node, EvaluatedNodeDataHolder nodeData, IPropertyProvider properties)
		{
			// When the factor is zero, nodes leave the tracker unchanged.
			if (properties.getPropertyProviderHelper().getJointVisitDurationRouteTimeBonusFactor() != 0.0f)
			{
				double transitionDistance = (double) nodeData.getTransitionDistance();
				double maxRadius = (double) properties.getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter();
				int lastIndex;
				if (node.isUseJointVisitDuration())
				{
					lock (this)
					{
						if (transitionDistance <= maxRadius)
						{
							// Extends the open cluster only while currentClusterIndex points
							// inside the list.
							if (clusterCounts.size() - 1 >= currentClusterIndex && currentClusterIndex >= 0)
							{
								Integer count = (Integer) clusterCounts.get(currentClusterIndex);
								clusterCounts.set(currentClusterIndex, Integer.valueOf(count.intValue() + 1));
							}
							else
							{
								if ((lastIndex = clusterCounts.size() - 1) >= 0)
								{
									this.AddClusterScore(((Integer) clusterCounts.get(lastIndex)).intValue());
									lastScoredIndex = lastIndex;
								}

								this.AddCluster(1);
								currentClusterIndex = clusterCounts.size() - 1;
							}
						}
						else
						{
							if ((lastIndex = clusterCounts.size() - 1) >= 0)
							{
								this.AddClusterScore(((Integer) clusterCounts.get(lastIndex)).intValue());
								lastScoredIndex = lastIndex;
							}

							this.AddCluster(1);
							currentClusterIndex = clusterCounts.size() - 1;
						}
					}
				}
				else
				{
					// A non-joint node that follows the open cluster moves the index past the end,
					// so the next joint node starts a new cluster even if it is within the radius.
					int lastClusterIndex = clusterCounts.size() - 1;
					if (lastClusterIndex == currentClusterIndex && lastClusterIndex >= 0)
					{
						++currentClusterIndex;
					}
				}

				// When the list is empty, size - 1 is -1, so the check fails and get is never
				// called on the empty list. Trace: joint nodes at distance 0, then 10, then beyond
				// the radius give clusters [2,1], which score +4 and then -8.
				if (nodeData.isLastNode() && lastScoredIndex <= clusterCounts.size() - 1)
				{
					this.AddClusterScore(((Integer) clusterCounts.get(clusterCounts.size() - 1)).intValue());
				}
			}
		}

		/// <summary>
		/// Returns a new, empty tracker; this tracker's clusters and score are not copied.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IRouteClusterController GetFirst()
		{
			return new JointVisitTracker();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IRouteClusterController GetSecond()
		{
			return new JointVisitTracker();
		}
	}
}

/*
 * Repeats the savings planner contract under merge names, reusing ISavingsItem as the result type
 * for both element-based and connector-based merges, and exposes the same edge connector and cost
 * assessor accessors.
 */
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings2
{
	public interface IMergePlanner
	{

		ISavingsItem CalculateMerge(com.draravan.jopt.member.unit.IOptimizationElement node1, com.draravan.jopt.member.unit.IOptimizationElement node2, com.draravan.jopt.member.unit.resource.IResource visitor);

		com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector GetEdgeConnector();

		/// <summary>
		/// Connector-based counterpart of CalculateMerge; its parameter order and types match
		/// CalculateConnectorSavings in the savings planner.
		/// </summary>
		ISavingsItem CalculateConnectorMerge(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode2, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode1, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemNode1Node2);

		void AddMergeItem(ISavingsItem savingsItem);

		ISavingsItem CreateMergeItem();

		com.draravan.jopt.assessment.costassessor.IEntityCostAssessor GetCostAssessor();
	}
}

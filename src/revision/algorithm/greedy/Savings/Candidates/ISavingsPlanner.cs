/*
 * Declares a planner contract in which optimization elements, a resource and connector items go in
 * and ISavingsItem values come out, alongside accessors for the edge connector and cost assessor.
 */
namespace com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates
{
	public interface ISavingsPlanner
	{
		ISavingsItem CalculateSavings(com.draravan.jopt.member.unit.IOptimizationElement node1, com.draravan.jopt.member.unit.IOptimizationElement node2, com.draravan.jopt.member.unit.resource.IResource visitor);

		ISavingsItem CreateSavingsItem();

		com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector GetEdgeConnector();

		/// <summary>
		/// Works from three connector items instead of two elements and a resource, yet returns the
		/// same item type.
		/// </summary>
		ISavingsItem CalculateConnectorSavings(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode2, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode1, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemNode1Node2);

		void AddSavingsItem(ISavingsItem savingsItem);

		com.draravan.jopt.assessment.costassessor.IEntityCostAssessor GetCostAssessor();
	}
}

/*
 * Shared base for pairwise merge-savings calculators. It validates and keeps the edge connector
 * and cost assessor. CalculateMerge looks up three connections: visitor to node2, visitor to
 * node1, and node1 to node2. It hands them to the subclass's CalculateConnectorMerge, which
 * computes the actual savings item. AddMergeItem and CreateMergeItem form a single-slot holder, so
 * only the most recently stored item is kept.
 */
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.resource;
using java.lang;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings2
{
    public abstract class SavingsCalculatorBase : java.lang.Object, IMergePlanner
    {
        private readonly INodeEdgeConnector _nodeConnector;

        private readonly IEntityCostAssessor _entityCostAssessor;

        private ISavingsItem _savingsItem;

        /// <summary>
        /// The connector is checked before the assessor, so when both are null the exception names
        /// the NodeConnector.
        /// </summary>
        public SavingsCalculatorBase(IEntityCostAssessor ca, INodeEdgeConnector nodeConnector)
        {
            if (nodeConnector == null)
            {
                var str = "NodeConnector can not be null!";
                throw new IllegalArgumentException(str);
            }

            if (ca == null)
            {
                var str = "EntityCostAssessor can not be null!";
                throw new IllegalArgumentException(str);
            }

            _nodeConnector = nodeConnector;
            _entityCostAssessor = ca;
        }

        public INodeEdgeConnector GetEdgeConnector()
        {
            return _nodeConnector;
        }

        public IEntityCostAssessor GetCostAssessor()
        {
            return _entityCostAssessor;
        }

        /// <summary>
        /// The visitor is cast to IOptimizationElement to serve as the start of the connections, so
        /// a resource that is not one fails the cast. When node1 and node2 are the same reference,
        /// the visitor-to-node2 connection is reused instead of being looked up twice. The
        /// arguments reach the abstract method in the order resNode2, resNode1, node1-node2.
        /// </summary>
        public ISavingsItem CalculateMerge(
            IOptimizationElement node1,
            IOptimizationElement node2,
            IResource visitor)
        {
            var connectorItemResNode2 = _nodeConnector.getNodeConnection((IOptimizationElement)visitor, node2, visitor);
            INodeConnectorItem connectorItemResNode1;
            if (node1 != node2)
            {
                connectorItemResNode1 = _nodeConnector.getNodeConnection((IOptimizationElement)visitor, node1, visitor);
            }
            else
            {
                connectorItemResNode1 = connectorItemResNode2;
            }

            var connectorItemNode1Node2 = _nodeConnector.getNodeConnection(node1, node2, visitor);
            return CalculateConnectorMerge(connectorItemResNode2, connectorItemResNode1, connectorItemNode1Node2);
        }

        public abstract ISavingsItem CalculateConnectorMerge(
            INodeConnectorItem connectorItemResNode2,
            INodeConnectorItem connectorItemResNode1,
            INodeConnectorItem connectorItemNode1Node2);

        public void AddMergeItem(ISavingsItem savingsItem)
        {
            this._savingsItem = savingsItem;
        }

        /// <summary>
        /// Returns whatever AddMergeItem stored last, or null if nothing has been stored yet.
        /// </summary>
        public ISavingsItem CreateMergeItem()
        {
            return this._savingsItem;
        }
    }
}

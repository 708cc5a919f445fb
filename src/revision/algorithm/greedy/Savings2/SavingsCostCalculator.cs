/*
 * Computes the savings of linking two elements via a shared visitor. The base value is
 * dist(visitor,node2) + dist(visitor,node1) - dist(node1,node2). When both elements are nodes, the
 * savings is raised by a joint-visit bonus and a constraint-weight bonus. The resulting candidate
 * takes its node pair from the node1-to-node2 connection and is also stored through the base
 * class's AddMergeItem.
 */
using com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings2
{
    public sealed class SavingsCostCalculator : SavingsCalculatorBase
    {
        public SavingsCostCalculator(IEntityCostAssessor ca, INodeEdgeConnector nodeConnector)
            : base(ca, nodeConnector)
        {
        }

        /// <summary>
        /// The weight is constraint count × 2 × importance. For example, 3 constraints with
        /// importance 2 give 12.
        /// </summary>
        private static double GetConstraintWeight(INode node)
        {
            var constraintWeight = node.getConstraints().size() * 2d;
            return constraintWeight * node.getImportance();
        }

        public override ISavingsItem CalculateConnectorMerge(
            INodeConnectorItem connectorItemResNode2,
            INodeConnectorItem connectorItemResNode1,
            INodeConnectorItem connectorItemNode1Node2)
        {
            var candidate = new SavingsCandidate();
            var fromElement = connectorItemNode1Node2.getFromOptimizationElement();
            var toElement = connectorItemNode1Node2.getToOptimizationElement();
            candidate.SetFirstNode(fromElement);
            candidate.SetSecondNode(toElement);

            // For example, distances of 500 and 400 from the visitor with 300 between the nodes
            // give 500 + 400 - 300 = 600.
            double savings = connectorItemResNode2.getDistanceMeter()
                + connectorItemResNode1.getDistanceMeter()
                - connectorItemNode1Node2.getDistanceMeter();

            // Adds a flat 10000 only when both are nodes, both use joint visit duration, and their
            // distance is strictly below the configured maximum radius.
            if (fromElement is INode
                && toElement is INode
                && connectorItemNode1Node2.getDistanceMeter() < this.GetCostAssessor().getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter()
                && ((INode)fromElement).isUseJointVisitDuration()
                && ((INode)toElement).isUseJointVisitDuration())
            {
                savings = savings + 10000d;
            }

            if (fromElement is INode && toElement is INode)
            {
                var constraintWeight = GetConstraintWeight((INode)fromElement) + GetConstraintWeight((INode)toElement);
                // The combined weight is scaled by 1000. For example, weights 12 and 0 add 12000
                // to the savings.
                savings = savings + constraintWeight * 1000d;
            }

            // The trigger value is the raw node1-to-node2 distance, which the candidate reports
            // through GetWeight.
            candidate.SetTriggerValue(connectorItemNode1Node2.getDistanceMeter());
            candidate.SetSavings(savings);
            // Overwrites the base's single slot, so CreateMergeItem afterwards returns this
            // candidate.
            this.AddMergeItem(candidate);
            return candidate;
        }
    }
}

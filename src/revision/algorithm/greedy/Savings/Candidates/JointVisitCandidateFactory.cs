/*
 * Builds a savings candidate for putting two elements on one route. Its value is the classic
 * savings: the two distances from a reference element, minus the distance between the pair. A
 * fixed bonus of 10000 is added when both elements are nodes, lie closer than the joint-visit
 * radius and both use joint visit duration. The candidate records the pair, the savings and the
 * pair distance as its trigger value, and goes through the base factory's AddSavingsItem before
 * being returned.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates
{
	[SourceFile(null)]
	public sealed class JointVisitCandidateFactory : SavingsItemFactory
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers) })]
		public JointVisitCandidateFactory(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector) : base(ca, nodeConnector)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers), default(Modifiers) })]
		public sealed override ISavingsItem CalculateConnectorSavings(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode2, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode1, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemNode1Node2)
		{
			SavingsCandidate candidate = new SavingsCandidate();
			com.draravan.jopt.member.unit.IOptimizationElement fromOptimizationElement = connectorItemNode1Node2.getFromOptimizationElement();
			com.draravan.jopt.member.unit.IOptimizationElement toOptimizationElement = connectorItemNode1Node2.getToOptimizationElement();
			candidate.SetFirstNode(fromOptimizationElement);
			candidate.SetSecondNode(toOptimizationElement);
			// Savings = d(ref,second) + d(ref,first) - d(first,second), summed before the cast to
			// double; for example 5 + 7 - 3 = 9.
			double num = (double)(connectorItemResNode2.getDistanceMeter() + connectorItemResNode1.getDistanceMeter() - connectorItemNode1Node2.getDistanceMeter());
			// All five conditions must hold; the radius test is strict, so a pair at exactly the
			// maximum radius gets no bonus.
			if (fromOptimizationElement is com.draravan.jopt.member.unit.node.INode && toOptimizationElement is com.draravan.jopt.member.unit.node.INode && ((double)connectorItemNode1Node2.getDistanceMeter()) < this.GetCostAssessor().getPropertyProvider().getPropertyProviderHelper().getJointVisitDurationMaxRadiusMeter() && ((com.draravan.jopt.member.unit.node.INode)fromOptimizationElement).isUseJointVisitDuration() && ((com.draravan.jopt.member.unit.node.INode)toOptimizationElement).isUseJointVisitDuration())
			{
				// In the example 9 becomes 10009, moving the pair forward in any
				// descending-savings order.
				num += 10000.0;
			}
			// The trigger value is the raw pair distance, not the savings; GetWeight reads it
			// back.
			candidate.SetTriggerValue(connectorItemNode1Node2.getDistanceMeter());
			candidate.SetSavings(num);
			base.AddSavingsItem(candidate);
			return candidate;
		}
	}
}

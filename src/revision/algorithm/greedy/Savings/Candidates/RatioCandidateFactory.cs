/*
 * Builds a savings candidate whose value is the classic distance savings divided by one plus the
 * product of the two reference distances. Pairs far from the reference element therefore score
 * lower than near pairs with the same raw savings. The candidate goes through the base factory's
 * AddSavingsItem and is returned. No trigger value is set, so it keeps the constructor's 0.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates
{
	[SourceFile(null)]
	public sealed class RatioCandidateFactory : SavingsItemFactory
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers) })]
		public RatioCandidateFactory(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector) : base(ca, nodeConnector)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { default(Modifiers), default(Modifiers), default(Modifiers) })]
		public sealed override ISavingsItem CalculateConnectorSavings(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode2, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemResNode1, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem connectorItemNode1Node2)
		{
			SavingsCandidate candidate = new SavingsCandidate();
			candidate.SetFirstNode(connectorItemNode1Node2.getFromOptimizationElement());
			candidate.SetSecondNode(connectorItemNode1Node2.getToOptimizationElement());
			double distanceSavings = (connectorItemResNode2.getDistanceMeter() + connectorItemResNode1.getDistanceMeter()) - connectorItemNode1Node2.getDistanceMeter();
			// Example: d(ref,second)=4, d(ref,first)=6 and d(first,second)=5 give savings 5, and 5
			// / (24 + 1) = 0.2. The added 1 keeps the divisor at 1 when either distance is zero.
			double num = distanceSavings / (connectorItemResNode1.getDistanceMeter() * connectorItemResNode2.getDistanceMeter() + 1f);
			candidate.SetSavings(num);
			base.AddSavingsItem(candidate);
			return candidate;
		}
	}
}

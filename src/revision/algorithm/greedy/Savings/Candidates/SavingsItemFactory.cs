/*
 * Abstract base for savings planners that holds a required edge connector and cost assessor and
 * turns a pair of nodes into three connections for a subclass to price. CalculateSavings looks up
 * the visitor-to-second, visitor-to-first and first-to-second connections, hands them to
 * CalculateConnectorSavings and returns its result. Separately, one savings item can be stored
 * with AddSavingsItem and read back with CreateSavingsItem.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

#pragma warning disable 109

namespace com.draravan.jopt.revision.algorithm.greedy.Savings.Candidates
{
	[SourceFile(null)]
	public abstract class SavingsItemFactory : global::java.lang.Object, ISavingsPlanner
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private IEntityCostAssessor costAssessor;

		private ISavingsItem savingsItem;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SavingsItemFactory(IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nodeConnector)
		{
			if (nodeConnector == null)
			{
				throw new IllegalArgumentException("NodeConnector can not be null!");
			}
			if (ca == null)
			{
				throw new IllegalArgumentException("EntityCostAssessor can not be null!");
			}
			this.nodeConnector = nodeConnector;
			this.costAssessor = ca;
		}

		public com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector GetEdgeConnector()
		{
			return nodeConnector;
		}

		public IEntityCostAssessor GetCostAssessor()
		{
			return costAssessor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ISavingsItem CalculateSavings(IOptimizationElement node1, IOptimizationElement node2, IResource visitor)
		{
			// The visitor is cast to IOptimizationElement and used as the start of both depot
			// legs, so any resource passed here must also implement that interface or the cast
			// throws.
			com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem toSecondConnection = nodeConnector.getNodeConnection((IOptimizationElement)visitor, node2, visitor);
			com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem toFirstConnection;
			// When both nodes are the same, the second lookup is skipped and one connection object
			// serves as both depot legs.
			if (node1 != node2)
			{
				toFirstConnection = nodeConnector.getNodeConnection((IOptimizationElement)visitor, node1, visitor);
			}
			else
			{
				toFirstConnection = toSecondConnection;
			}
			com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem betweenConnection = nodeConnector.getNodeConnection(node1, node2, visitor);
			return this.CalculateConnectorSavings(toSecondConnection, toFirstConnection, betweenConnection);
		}

		public void AddSavingsItem(ISavingsItem savingsItem)
		{
			this.savingsItem = savingsItem;
		}

		/// <summary>
		/// Returns the item last given to AddSavingsItem, or null if none was given; no new item is
		/// built.
		/// </summary>
		public ISavingsItem CreateSavingsItem()
		{
			return savingsItem;
		}

		[HideFromJava]
		public abstract ISavingsItem CalculateConnectorSavings(global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem toSecondConnection, global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem toFirstConnection, global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem betweenConnection);
	}
}

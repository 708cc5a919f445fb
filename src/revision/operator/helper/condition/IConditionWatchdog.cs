using System;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.node;

namespace com.draravan.jopt.revision.@operator.helper.condition
{
	/// <summary>
	/// A class mainly consisting of different infeasbility conditions tests. </summary>
	public interface IConditionWatchdog : java.io.Serializable.__Interface
	{

		/// <summary>
		/// Check if node is feasible for route. </summary>
		/// <param name="ca"> a parameter that represents an instance of the ICostAssessor interface </param>
		/// <param name="target"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="node"> a parameter that represents an instance of a INode </param>
		com.draravan.jopt.member.unit.condition.IConstraint auditNode2Route(IEntityCostAssessor ca, ILogicEntityRoute target, INode node, bool isOnlyLookForHardConstraints);

		/// <summary>
		/// Check if all nodes of a source route are feasible for another target route. </summary>
		/// <param name="ca"> a parameter that represents an instance of the ICostAssessor interface </param>
		/// <param name="source"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="target"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="node"> a parameter that represents an instance of a IOptimizationElement </param>
		bool auditRoute2Route(IEntityCostAssessor ca, ILogicEntityRoute source, ILogicEntityRoute target, IOptimizationElement node, bool isOnlyLookForHardConstraints);

		/// <summary>
		/// Check if all nodes of a route are feasible for another target route. </summary>
		/// <param name="ca"> a parameter that represents an instance of the ICostAssessor interface </param>
		/// <param name="source"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="target"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="nodes"> a parameter that represents a List of generic </param>
		java.util.List auditRoute2Route(IEntityCostAssessor ca, ILogicEntityRoute source, ILogicEntityRoute target, java.util.List nodes);

		/// <summary>
		/// Check if all nodes of a route are feasible for another target route. </summary>
		/// <param name="ca"> a parameter that represents an instance of the ICostAssessor interface </param>
		/// <param name="source"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="target"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="node"> a parameter that represents an instance of a IOptimizationElement </param>
		bool auditRoute2Route(IEntityCostAssessor ca, ILogicEntityRoute source, ILogicEntityRoute target, IOptimizationElement node);

		/// <summary>
		/// Check if all nodes of a a list of Nodes are feasible for another target route. </summary>
		/// <param name="ca"> a parameter that represents an instance of the ICostAssessor interface </param>
		/// <param name="origin"> a parameter that represents an instance of a ILogicEntityRoute </param>
		/// <param name="nodes"> a parameter that represents a Nodes as List </param>
		/// <param name="doClean"> a parameter that indicates we may want to clean a previously used internal list using consolidation logic </param>
		java.util.List filterHardNode(IEntityCostAssessor ca, ILogicEntityRoute origin, java.util.List nodes, bool doClean, bool isNegative);

		/// <summary>
		/// List form of auditNode2Route; isFullAudit asks for a full audit of the node rather than
		/// a single result.
		/// </summary>
		java.util.List auditNode2Route(IEntityCostAssessor ca, ILogicEntityRoute target, INode node, bool isOnlyLookForHardConstraints, bool isFullAudit);
	}

}

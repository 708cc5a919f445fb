/*
 * Gathers the nodes, pillars and resources of an optimization, either one at a time through the
 * addOptimizationElement overloads or as whole sets, and builds an entity from them with a
 * property provider, cost assessor, node unassigner and optimization.
 */
using System;

namespace com.draravan.jopt.framework.firstentitycreation
{
	
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using INodeUnassigner = com.draravan.jopt.member.unit.unassign.INodeUnassigner;
	using IResource = com.draravan.jopt.member.unit.resource.IResource;
	using IPillarNode = com.draravan.jopt.member.unit.node.IPillarNode;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	
	public interface IEntityArranger : java.io.Serializable.__Interface
	{

        /// <summary>
        /// The sets are raw java.util.Set values, so the compiler does not enforce their element
        /// types.
        /// </summary>
        java.util.Set getNodesSet();

        java.util.Set getPillars();

        java.util.Set getResourcesSet();

        void addOptimizationElement(INode node);

        void addOptimizationElement(IPillarNode pillar);

        void addOptimizationElement(IResource res);

        IEntity createEntity(IPropertyProvider pprovider, IEntityCostAssessor assessor, INodeUnassigner unassigner, IOptimization opti);

        /// <summary>
        /// This variant also takes optional comparators for nodes and resources; the Optionals are
        /// untyped, so their contents are not checked at compile time.
        /// </summary>
        IEntity createEntity(IPropertyProvider pprovider, IEntityCostAssessor assessor, INodeUnassigner unassigner, java.util.Optional nodeComparatorOpt, java.util.Optional resComparatorOpt, IOptimization opti);

        void setNodes(java.util.Set nodes);

        void setResources(java.util.Set resources);

        void setPillars(java.util.Set pillars);

        void reset();
	}
}

/*
 * Arranges the conditions of one entity, or rearranges hard conditions across a list of entities,
 * using a cost assessor, node unassigner and property provider, and extracts hard-violating nodes
 * from a test entity or from routes.
 */
using System;

namespace com.draravan.jopt.framework.firstentitycreation
{
	
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using INodeUnassigner = com.draravan.jopt.member.unit.unassign.INodeUnassigner;
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	
	public interface IEntityConditionArranger : java.io.Serializable.__Interface
	{

        void reArrangeHardConditions(java.util.List ens, IEntityCostAssessor ca, INodeUnassigner unassigner, IPropertyProvider propp);

        java.util.List arrangeConditions(IEntity en, IEntityCostAssessor ca, INodeUnassigner unassigner, IPropertyProvider propp);

        java.util.List extractHardViolatingNodes(IEntity testEn, IEntityCostAssessor ca);

        /// <summary>
        /// This overload works on a list of routes instead of a whole entity, and includePillars
        /// chooses whether pillars are taken into account too.
        /// </summary>
        java.util.List extractHardViolatingNodes(java.util.List routes, IEntityCostAssessor ca, bool includePillars);
	}
}

namespace com.draravan.jopt.framework.inputplausibility
{
	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using INodeUnassigner = com.draravan.jopt.member.unit.unassign.INodeUnassigner;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	
	/// <summary>
	/// Checks whether an optimization can be done as expected or not.
	/// </summary>
	public interface IEntityPlausibilityCheck
	{
        /// <summary>
        /// The Optional is empty when nothing blocks the optimization and holds the finding
        /// otherwise.
        /// </summary>
        java.util.Optional CheckEntity(IEntity en, IPropertyProvider pprovider, IEntityCostAssessor assessor, INodeUnassigner unassigner);
    }
}

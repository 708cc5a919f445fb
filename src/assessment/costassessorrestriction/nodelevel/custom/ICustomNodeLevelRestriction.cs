namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom
{
	using com.draravan.jopt.assessment.costassessorrestriction;
	using com.draravan.jopt.assessment.costassessorrestriction.nodelevel;
	using IKVM.Attributes;
	
	
	/// <summary>
	/// Marker for node-level restrictions written by the user and attached through
	/// attachCustomNodeLevelRestriction.
	/// </summary>
	[SourceFile(null)]
	[Implements(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestriction"})]
	public interface ICustomNodeLevelRestriction : IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
	}
}

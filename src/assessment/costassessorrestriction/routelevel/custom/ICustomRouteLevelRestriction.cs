namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom
{
	using com.draravan.jopt.assessment.costassessorrestriction;
	using com.draravan.jopt.assessment.costassessorrestriction.routelevel;
	using IKVM.Attributes;
	
	
	/// <summary>
	/// Marker for route-level restrictions written by the user and attached through
	/// attachCustomRouteLevelRestriction.
	/// </summary>
	[SourceFile(null)]
	[Implements(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.routelevel.IEntityCostAssessorRouteRestriction"})]
	public interface ICustomRouteLevelRestriction : IEntityCostAssessorRouteRestriction, IEntityCostAssessorRestriction
	{
	}
}

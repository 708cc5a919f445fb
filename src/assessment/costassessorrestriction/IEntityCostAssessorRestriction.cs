namespace com.draravan.jopt.assessment.costassessorrestriction
{
	using IKVM.Attributes;
	
	
	/// <summary>
	/// Marker shared by every cost assessor restriction, whatever level (node, route, entity or
	/// job) it is evaluated at.
	/// </summary>
	[SourceFile(null)]
	public interface IEntityCostAssessorRestriction
	{
	}
}

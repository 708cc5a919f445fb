/*
 * Declares a restriction on an entity. invokeRestriction evaluates an entity and returns an
 * IEntityRestrictionResult, updateEntity hands over an entity, and getRestrictionResult takes no
 * arguments, so it returns a result the implementation has kept.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.joblevel
{
	using com.draravan.jopt.assessment.costassessorrestriction;
	using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
	using com.draravan.jopt.member.bucket.entity;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	[Implements(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction"})]
	public interface IEntityCostAssessorJobRestriction : IEntityCostAssessorRestriction
	{
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		IEntityRestrictionResult invokeRestriction(IEntity en, bool resultRequested);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void updateEntity(IEntity en);
		
		
		IEntityRestrictionResult getRestrictionResult();
	}
}

/*
 * Declares a restriction over a whole entity. InvokeRestrictions checks one entity and returns a
 * list of IEntityRestrictionResult values, while Refresh takes no arguments, so it can act only on
 * state the implementation keeps between calls.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2
{
	using com.draravan.jopt.assessment.costassessorrestriction;
	using com.draravan.jopt.member.bucket.entity;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	[Implements(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction"})]
	public interface IEntityLevelRestriction : IEntityCostAssessorRestriction
	{
		[SignatureAttribute("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Z)Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;>;")]
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		global::java.util.List InvokeRestrictions(IEntity en, bool resultRequested);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void Refresh();
	}
}

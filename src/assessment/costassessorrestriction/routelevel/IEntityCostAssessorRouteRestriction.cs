/*
 * Declares a restriction evaluated over a whole route. invokeRestriction receives the previous
 * route wrapped in a java.util.Optional, so an absent previous route is passed as an empty
 * Optional rather than null. It also receives the current route, the assessor and the result flag,
 * and returns an IEntityRestrictionResult. updateRoute hands a route to the implementation outside
 * of an evaluation.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel
{
	using com.draravan.jopt.assessment.costassessor;
	using com.draravan.jopt.assessment.costassessorrestriction;
	using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
	using com.draravan.jopt.member.bucket.route;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	[Implements(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction"})]
	public interface IEntityCostAssessorRouteRestriction : IEntityCostAssessorRestriction
	{
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		[SignatureAttribute("(Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		IEntityRestrictionResult invokeRestriction(global::java.util.Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void updateRoute(ILogicEntityRoute route);
	}
}

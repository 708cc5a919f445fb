/*
 * Declares a restriction checked at a single node of a route. Its one method receives the entity,
 * the route, the node, the last geo-location element, the previous element, the node's
 * EvaluatedNodeDataHolder and the assessor itself, and returns an IEntityRestrictionResult.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel
{
	using com.draravan.jopt.assessment.costassessor;
	using com.draravan.jopt.assessment.costassessorrestriction;
	using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
	using com.draravan.jopt.member.bucket.entity;
	using com.draravan.jopt.member.bucket.route;
	using com.draravan.jopt.member.unit;
	using com.draravan.jopt.member.unit.node;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	[Implements(new string[] {"com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction"})]
	public interface IEntityCostAssesorNodeRestriction : IEntityCostAssessorRestriction
	{
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested);
	}
}

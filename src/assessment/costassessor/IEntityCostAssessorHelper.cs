/*
 * Declares a helper that works alongside an IEntityCostAssessor, which is set with SetCostAssessor
 * and read back with GetCostAssessor. An optimization is attached with SetOptimization and read
 * back through GetOptionalOptimization as a java.util.Optional, so callers must handle the case
 * where none is present. CalculateNodeTiming produces an EvaluatedNodeDataHolder for a node from
 * the distance, travel time, previous element and its holder, and the absolute route clock.
 * ApplyNodeLoadChange takes a route, a node and that node's holder.
 */
using IKVM.Runtime;

namespace com.draravan.jopt.assessment.costassessor
{
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	public interface IEntityCostAssessorHelper
	{
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void SetCostAssessor(IEntityCostAssessor costAssessor);
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		EvaluatedNodeDataHolder CalculateNodeTiming(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, double curDistance, long curTravelTime, com.draravan.jopt.member.unit.IOptimizationElement prevElement, EvaluatedNodeDataHolder prevHolder, com.draravan.jopt.member.unit.node.INode curElement, EvaluatedNodeDataHolder curEvaluatedTimeWindowDataHolder, long curAbsoluteRouteClockTime, bool isFirstNode, bool resultRequested, bool isCallFromTestDataHolder);
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		void ApplyNodeLoadChange(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, com.draravan.jopt.member.unit.node.INode curElement, EvaluatedNodeDataHolder curEvaluatedTimeWindowDataHolder);
		
		
		IEntityCostAssessor GetCostAssessor();
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void SetOptimization(com.draravan.jopt.framework.body.IOptimization optimization);
		
		[SignatureAttribute("()Ljava/util/Optional<Lcom/draravan/jopt/framework/body/IOptimization;>;")]
		global::java.util.Optional GetOptionalOptimization();
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		long IdentityMillis(long node);
	}
}

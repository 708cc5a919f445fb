/*
 * Describes what surrounds the core of a run: an algorithm list, an entity cost assessor, an
 * auto-filter post-step manager, custom default properties, and restriction lists for the node,
 * route, job and multi-route level. It returns its IOptimization through getOptimization, while
 * IOptimization returns the scheme through getOptimizationScheme, so each side exposes the other.
 * initAssessor and the restriction getters take the IPropertyProvider and INodeEdgeConnector types
 * that IOptimization exposes through getPropertyProvider and getNodeConnector.
 */
using java.util;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom;
using System.Collections.Generic;
using com.draravan.jopt.assessment.costassessorrestriction.nodelevel;
using com.draravan.jopt.assessment.costassessorrestriction.routelevel;
using com.draravan.jopt.assessment.costassessorrestriction.joblevel;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.member.unit.filter.auto;
using com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom;

namespace com.draravan.jopt.framework.body.scheme
{
	/// <summary> An optimization scheme encapsulates all non-core related attributes.
	/// An OptimzationScheme provides a list of Optimization Algorithms, the CostAssessor to be used and the Optimization core itself.
	/// 
	/// </summary>
	/// <seealso cref="CostAssessor">
	/// </seealso>
	/// <seealso cref="IOptimization">
	/// </seealso>
	/// <seealso cref="IOptimizationAlgorithm">
	/// </seealso>
	[global::IKVM.Attributes.SourceFile(@"IOptimizationScheme.java")]
	public interface IOptimizationScheme
	{
		/// <summary>
		/// Declared beside postCreate; this interface imposes no call order between the two.
		/// </summary>
		void  create();
		
		/// <summary>
		/// Pairs with setAutoFilter, which takes the same IAutoFilterPostStepManager type.
		/// </summary>
		IAutoFilterPostStepManager getAutoFilter();
		
		IEntityCostAssessor getCostAssessor();
		
		/// <summary>
		/// Returns a raw Optional of Properties, while setCustomDefaultProperties takes bare
		/// Properties, so reading the value back needs an unwrap and a cast.
		/// </summary>
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/util/Properties;>;")]
		java.util.Optional getCustomDefaultProperties();
		
		IOptimization getOptimization();
		
		/// <summary>
		/// Raw list whose Signature declares IOptimizationAlgorithm elements;
		/// setOptimizationAlgorithms names its parameter orderedOptimizationAlgorithms, and a
		/// java.util.List keeps its element order.
		/// </summary>
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;")]
		java.util.List getOptimizationAlgorithms();
		
		/// <summary>
		/// Takes the provider, connector and unassign manager together; the same three types are
		/// exposed by IOptimization through getPropertyProvider, getNodeConnector and
		/// getUnassignNodeManager.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void  initAssessor(IPropertyProvider provider, INodeEdgeConnector connector, INodeUnassigner unassignManager);
		
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/revision/algorithm/IOptimizationAlgorithm;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setOptimizationAlgorithms(java.util.List orderedOptimizationAlgorithms);
		
		/// <summary>
		/// Pairs with getCostAssessor, which returns the same IEntityCostAssessor type.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setCostAssessor(IEntityCostAssessor ca);
		
		void  postCreate();
		
		/// <summary>
		/// attach methods take one custom restriction per call, node level here and route level
		/// below, rather than a whole list.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  attachCustomNodeLevelRestriction(ICustomNodeLevelRestriction nodeLevelRestriction);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  attachCustomRouteLevelRestriction(ICustomRouteLevelRestriction routeLevelRestriction);
		
		/// <summary>
		/// Returns a raw Optional wrapping a List, so an empty Optional and a present but empty
		/// list are two different results a caller may meet; the Signature declares
		/// IEntityCostAssesorNodeRestriction elements.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/nodelevel/IEntityCostAssesorNodeRestriction;>;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getAssessorNodeRestrictions(IPropertyProvider propertyProvider, INodeEdgeConnector connector);
		
		/// <summary>
		/// Same two-argument shape and nested Optional-of-List return as the node getter, with
		/// IEntityCostAssessorRouteRestriction elements per its Signature.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/routelevel/IEntityCostAssessorRouteRestriction;>;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getAssessorRouteRestrictions(IPropertyProvider propertyProvider, INodeEdgeConnector connector);
		
		/// <summary>
		/// Same shape again, with IEntityCostAssessorJobRestriction elements per its Signature.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/joblevel/IEntityCostAssessorJobRestriction;>;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getAssessorJobRestrictions(IPropertyProvider propertyProvider, INodeEdgeConnector connector);
		
		/// <summary>
		/// Same two-argument shape and nested Optional-of-List return as the node, route and job
		/// getters.
		/// </summary>
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/b/a;>;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		java.util.Optional getAssessorMultiRouteRestrictions(IPropertyProvider propertyProvider, INodeEdgeConnector connector);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setAutoFilter(IAutoFilterPostStepManager filter);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers) 0})]
		void  setCustomDefaultProperties(java.util.Properties properties);
	}
}

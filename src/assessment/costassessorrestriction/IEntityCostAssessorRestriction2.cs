/*
 * Declares a clustering step. CreateClusters takes an assessor, the two ClusterInfo values
 * allResClusterCOG and allNodeClusterCOG, and three element lists, and returns a list of clusters.
 * GetElements returns the elements left outside those clusters, SetClusterPlanner takes an
 * IClusterPlanner, and ApplyRestriction takes no arguments, so it can act only on state the
 * implementation already holds.
 */
namespace com.draravan.jopt.assessment.costassessorrestriction
{
	using com.draravan.jopt.framework.analyze.clustering.Centroids;
	using com.draravan.jopt.framework.analyze.clustering.Clustering;
	using com.draravan.jopt.assessment.costassessor;
	using IKVM.Attributes;
	
	
	[SourceFile(null)]
	public interface IEntityCostAssessorRestriction2
	{
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0), (Modifiers) ((Modifiers) 0x0)})]
		[SignatureAttribute("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/framework/analyze/clustering/b/b;Lcom/draravan/jopt/framework/analyze/clustering/b/b;Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/IElementsCluster;>;")]
		global::java.util.List CreateClusters(IEntityCostAssessor ca, ClusterInfo allResClusterCOG, ClusterInfo allNodeClusterCOG, global::java.util.List resources, global::java.util.List nodes, global::java.util.List pillars);
		
		
		// The elements the clustering could not assign to any cluster (the builders keep them as
		// their orphaned elements; callers hand them to the unassigner).
		[SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		global::java.util.List GetElements();
		
		
		[MethodParameters(new Modifiers[] {(Modifiers) ((Modifiers) 0x0)})]
		void SetClusterPlanner(IClusterPlanner hybridClusterPicker);
		
		void ApplyRestriction();
	}
}

/*
 * Turns a set of resources and nodes into clusters by handing them to a pluggable clustering
 * algorithm. Both planning methods copy the resources into a list sorted by
 * ResourceComparers.ByResourceOrder and keep pillar and non-pillar nodes in separate lists. They
 * compute one centroid over the resources and one over all nodes, call CreateClusters, and store
 * its result in a field. GetResources reads that stored result, so it needs a planning call first.
 * The constructor registers this instance with the algorithm, so the algorithm can call back into
 * it.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.analyze.clustering.Builders;
using com.draravan.jopt.framework.analyze.clustering.Centroids;
using com.draravan.jopt.framework.analyze.clustering.cluster;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
namespace com.draravan.jopt.framework.analyze.clustering.Clustering
{
	[SourceFile(null)]
	public sealed class ClusterAnalyzer : Object, IClusterPlanner
	{
		/// <summary>
		/// Always a fresh CentroidCalculator made by the constructor; nothing here replaces it.
		/// </summary>
		private ICentroidCalculator centroidCalculator;
		/// <summary>
		/// Set once by the constructor; GetClusterAlgorithm and GetCostAssessorRestriction both
		/// return this same object.
		/// </summary>
		private IEntityCostAssessorRestriction2 clusterAlgorithm;
		private IPropertyProvider propertyProvider;
		[Signature("Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/IElementsCluster;>;")]
		private List clusters;
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new IKVM.Attributes.Modifiers[]
		{
			default(IKVM.Attributes.Modifiers),
			default(IKVM.Attributes.Modifiers)
		})]
		public ClusterAnalyzer(IPropertyProvider propp, IEntityCostAssessorRestriction2 myClusterAlgorithm)
		{
			// A null provider falls back to a new PropertyCatalog, but the ClusterResourceSplitter
			// built by the one-argument constructor still receives the original argument.
			if (propp == null)
			{
				this.propertyProvider = new PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propp;
			}
			this.centroidCalculator = new CentroidCalculator();
			this.clusterAlgorithm = myClusterAlgorithm;
			// Registers this analyzer with the algorithm; a null algorithm fails here, so it must
			// be non-null.
			this.clusterAlgorithm.SetClusterPlanner(this);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static List GetClusterResources(com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster f)
		{
			// Used by ClusterToResources as the map step in GetResources.
			return f.getResources();
		}
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsNotPillar(INode f)
		{
			if (f is IPillarNode)
			{
				return false;
			}
			return true;
		}
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static IResource AsResource(IResource f)
		{
			return f;
		}
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static IOptimizationElement AsNodeElement(INode f)
		{
			return f;
		}
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsPillar(INode f)
		{
			return f is IPillarNode;
		}
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static IOptimizationElement AsPillarElement(INode f)
		{
			return f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new IKVM.Attributes.Modifiers[]
		{
			default(IKVM.Attributes.Modifiers)
		})]
		public ClusterAnalyzer(IPropertyProvider propp) : this(propp, new ClusterResourceSplitter(propp))
		{
		}
		public IPropertyProvider GetPropertyProvider()
		{
			return this.propertyProvider;
		}
		public IEntityCostAssessorRestriction2 GetClusterAlgorithm()
		{
			return this.clusterAlgorithm;
		}
		public IEntityCostAssessorRestriction2 GetCostAssessorRestriction()
		{
			return this.clusterAlgorithm;
		}
		public ICentroidCalculator GetCentroidCalculator()
		{
			return this.centroidCalculator;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		public List GetResources()
		{
			// Flattens in cluster order, then in each cluster's own order: clusters holding [a, b]
			// and [c] yield [a, b, c]. Before any planning call, clusters is null and this line
			// fails.
			return (List)this.clusters.stream().map(new ClusterToResources()).flatMap(new ResourceListToStream()).collect(Collectors.toList());
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/INode;>;Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;)Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/IElementsCluster;>;")]
		[MethodParameters(new IKVM.Attributes.Modifiers[]
		{
			default(IKVM.Attributes.Modifiers),
			default(IKVM.Attributes.Modifiers),
			default(IKVM.Attributes.Modifiers)
		})]
		public List PlanClustersForNodes(IEntityCostAssessor ca, Set ns, Set ress)
		{
			// Empty node sets are accepted; only null inputs and an empty resource set are
			// rejected.
			if (ns == null || ress == null)
			{
				Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalStateException("Nodes and resources cannot be null");
			}
			if (ress.isEmpty())
			{
				Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalStateException("Resources cannot be empty");
			}
			// Copying into a new list lets the sort below run without touching the caller's set.
			List list = (List)ress.stream().map(new ResourceMapper()).collect(Collectors.toList());
			// Splits nodes by type: for {n1, p1, n2} with p1 an IPillarNode, list2 holds n1 and n2
			// in set iteration order, and list3 holds p1.
			List list2 = (List)ns.stream().filter(new NonPillarNodeFilter()).map(new ArrangerNodeMapper()).collect(Collectors.toList());
			List list3 = (List)ns.stream().filter(new PillarNodeFilter()).map(new ElementNodeMapper()).collect(Collectors.toList());
			Collections.sort(list, ResourceComparers.ByResourceOrder);
			List list4;
			(list4 = new ArrayList()).addAll(list2);
			list4.addAll(list3);
			ClusterInfo resourceInfo = this.centroidCalculator.CalculateCentroid(list);
			ClusterInfo elementInfo = this.centroidCalculator.CalculateCentroid(list4);
			// Stored so that GetResources can later read the planned clusters.
			this.clusters = this.clusterAlgorithm.CreateClusters(ca, resourceInfo, elementInfo, list, list2, list3);
			return this.clusters;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/framework/analyze/clustering/cluster/IElementsCluster;>;")]
		[MethodParameters(new IKVM.Attributes.Modifiers[]
		{
			default(IKVM.Attributes.Modifiers),
			default(IKVM.Attributes.Modifiers)
		})]
		public List PlanClusters(IEntityCostAssessor ca, com.draravan.jopt.member.bucket.entity.IEntity en)
		{
			// Unlike PlanClustersForNodes, the pillar list comes from getPillars and the node list
			// from getNodesSet without type filtering.
			if (en.getEntityArranger() == null)
			{
				Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalStateException("Arranger cannot be null");
			}
			ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
			// Each arranger set is copied into a new list, so sorting and later changes do not
			// touch the arranger's sets.
			ArrayList arrayList = new ArrayList(en.getEntityArranger().getResourcesSet());
			ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
			ArrayList arrayList2 = new ArrayList(en.getEntityArranger().getNodesSet());
			ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
			ArrayList arrayList3 = new ArrayList(en.getEntityArranger().getPillars());
			// Only resources are sorted; both node lists keep the iteration order of their source
			// sets.
			Collections.sort(arrayList, ResourceComparers.ByResourceOrder);
			List list;
			(list = new ArrayList()).addAll(arrayList2);
			list.addAll(arrayList3);
			ClusterInfo resourceInfo = this.centroidCalculator.CalculateCentroid(arrayList);
			ClusterInfo elementInfo = this.centroidCalculator.CalculateCentroid(list);
			this.clusters = this.clusterAlgorithm.CreateClusters(ca, resourceInfo, elementInfo, arrayList, arrayList2, arrayList3);
			return this.clusters;
		}
		[SpecialName]
		private sealed class ClusterToResources : Function
		{
			internal ClusterToResources()
			{
			}
			public object apply(object f)
			{
				return ClusterAnalyzer.GetClusterResources((com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster)f);
			}
			[SpecialName]
			public Function compose(Function f)
			{
				return Function.__n67dba47f1395bfb0dcac5b18( this, f);
			}
			[SpecialName]
			public Function andThen(Function f)
			{
				return Function.__n371e0bbe69d3da72c8a9571a( this, f);
			}
		}
		[SpecialName]
		private sealed class ResourceListToStream : Function
		{
			internal ResourceListToStream()
			{
			}
			public object apply(object f)
			{
				// Casts to List, so each cluster's getResources must return a List for flatMap to
				// receive a stream.
				return ((List)f).stream();
			}
			[SpecialName]
			public Function compose(Function f)
			{
				return Function.__n67dba47f1395bfb0dcac5b18( this, f);
			}
			[SpecialName]
			public Function andThen(Function f)
			{
				return Function.__n371e0bbe69d3da72c8a9571a( this, f);
			}
		}
		[SpecialName]
		private sealed class ResourceMapper : Function
		{
			internal ResourceMapper()
			{
			}
			public object apply(object f)
			{
				return ClusterAnalyzer.AsResource((IResource)f);
			}
			[SpecialName]
			public Function compose(Function f)
			{
				return Function.__n67dba47f1395bfb0dcac5b18( this, f);
			}
			[SpecialName]
			public Function andThen(Function f)
			{
				return Function.__n371e0bbe69d3da72c8a9571a( this, f);
			}
		}
		[SpecialName]
		private sealed class NonPillarNodeFilter : Predicate
		{
			internal NonPillarNodeFilter()
			{
			}
			public bool test(object f)
			{
				return ClusterAnalyzer.IsNotPillar((INode)f);
			}
			[SpecialName]
			public Predicate and(Predicate f)
			{
				return Predicate.__n25bf7eae7cd432260432898c( this, f);
			}
			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495( this);
			}
			[SpecialName]
			public Predicate or(Predicate f)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff( this, f);
			}
		}
		[SpecialName]
		private sealed class ArrangerNodeMapper : Function
		{
			internal ArrangerNodeMapper()
			{
			}
			public object apply(object f)
			{
				return ClusterAnalyzer.AsNodeElement((INode)f);
			}
			[SpecialName]
			public Function compose(Function f)
			{
				return Function.__n67dba47f1395bfb0dcac5b18( this, f);
			}
			[SpecialName]
			public Function andThen(Function f)
			{
				return Function.__n371e0bbe69d3da72c8a9571a( this, f);
			}
		}
		[SpecialName]
		private sealed class PillarNodeFilter : Predicate
		{
			internal PillarNodeFilter()
			{
			}
			public bool test(object f)
			{
				return ClusterAnalyzer.IsPillar((INode)f);
			}
			[SpecialName]
			public Predicate and(Predicate f)
			{
				return Predicate.__n25bf7eae7cd432260432898c( this, f);
			}
			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495( this);
			}
			[SpecialName]
			public Predicate or(Predicate f)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff( this, f);
			}
		}
		[SpecialName]
		private sealed class ElementNodeMapper : Function
		{
			internal ElementNodeMapper()
			{
			}
			public object apply(object f)
			{
				return ClusterAnalyzer.AsPillarElement((INode)f);
			}
			[SpecialName]
			public Function compose(Function f)
			{
				return Function.__n67dba47f1395bfb0dcac5b18( this, f);
			}
			[SpecialName]
			public Function andThen(Function f)
			{
				return Function.__n371e0bbe69d3da72c8a9571a( this, f);
			}
		}
	}
}

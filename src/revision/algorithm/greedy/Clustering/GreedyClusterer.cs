/*
 * Groups an entity's resources and nodes into clusters by passing them, with their centroids, to a
 * cost assessor. The assessor is linked back to this planner when the object is built. Each plan
 * call gathers the inputs, sorts resources by resource order, computes one centroid for the
 * resources and one for the nodes plus pillars, and stores the assessor's result in clusters.
 * GetResources reads that stored result, so a plan call must come first. The nested classes are
 * stream functions and filters that the plan calls and GetResources use.
 */
using System;
namespace com.draravan.jopt.revision.algorithm.greedy.Clustering
{
	public sealed partial class GreedyClusterer : java.lang.Object, com.draravan.jopt.framework.analyze.clustering.Clustering.IClusterPlanner
	{
		/// <summary>
		/// Set once in the constructor; both plan calls use it for the resource centroid and the
		/// node-plus-pillar centroid.
		/// </summary>
		private com.draravan.jopt.framework.analyze.clustering.Centroids.ICentroidCalculator centroidCalculator;
		private com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2 costAssessor;
		private com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;
		/// <summary>
		/// Holds the most recent plan result and is replaced on every plan call; it stays null
		/// until one has run.
		/// </summary>
		private java.util.List clusters;
		/// <summary>
		/// Set to true by both plan calls.
		/// </summary>
		private bool planned;

		/// <summary>
		/// The assessor is stored before SetClusterPlanner is called, so the assessor is handed a
		/// planner whose fields are already set. A null propp is replaced here by a new
		/// PropertyCatalog.
		/// </summary>
		private GreedyClusterer(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propp, com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2 myClusterAlgorithm)
		{
			this.centroidCalculator = new com.draravan.jopt.framework.analyze.clustering.Centroids.CentroidCalculator();
			this.costAssessor = myClusterAlgorithm;
			if (propp == null)
			{
				this.propertyProvider = new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
			}
			else
			{
				this.propertyProvider = propp;
			}
			// Links the assessor back to this planner.
			this.costAssessor.SetClusterPlanner((com.draravan.jopt.framework.analyze.clustering.Clustering.IClusterPlanner)this);
		}

		/// <summary>
		/// The GreedyClusterAssigner receives propp as passed, before the constructor above swaps a
		/// null for a PropertyCatalog.
		/// </summary>
		public GreedyClusterer(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propp)
			: this(propp, (com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2)new com.draravan.jopt.revision.algorithm.greedy.ClusterAssignment.GreedyClusterAssigner(propp))
		{
		}

		public com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider GetPropertyProvider()
		{
			return this.propertyProvider;
		}

		public com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2 GetCostAssessor()
		{
			return this.costAssessor;
		}

		public com.draravan.jopt.framework.analyze.clustering.Centroids.ICentroidCalculator GetCentroidCalculator()
		{
			return this.centroidCalculator;
		}

		private com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2 GetAssessorRestriction()
		{
			return this.costAssessor;
		}

		/// <summary>
		/// Flattens the resource lists of every stored cluster into one list, keeping cluster
		/// order. For example, clusters holding [r1, r2] and [r3] give [r1, r2, r3]; a resource
		/// found in two clusters appears twice. This needs clusters to have been set by a plan
		/// call.
		/// </summary>
		public java.util.List GetResources()
		{
			return (java.util.List)((java.util.Collection)this.clusters).stream().map((java.util.function.Function)new ResourcesSelector()).flatMap((java.util.function.Function)new ResourceStreamer()).collect(java.util.stream.Collectors.toList());
		}

		public com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction2 GetCostAssessorRestriction()
		{
			return this.GetAssessorRestriction();
		}

		/// <summary>
		/// Plans clusters for the entity's arranger: its resources (sorted by resource order), its
		/// nodes and its pillars, with the centres of gravity of the resources and of all nodes.
		/// </summary>
		public java.util.List PlanClusters(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, com.draravan.jopt.member.bucket.entity.IEntity en)
		{
			// Throws IllegalStateException before any data is read if the entity has no arranger.
			GreedyClusterer.CheckArranger(en);
			// Mapping each resource to itself and copying into an ArrayList gives a list that can
			// be sorted without changing the arranger's resource set.
			java.util.ArrayList resources = new java.util.ArrayList((java.util.Collection)((java.util.Collection)en.getEntityArranger().getResourcesSet()).stream().map((java.util.function.Function)new ResourceIdentity()).collect(java.util.stream.Collectors.toList()));
			// These copies can be reordered and extended without touching the arranger's own
			// collections.
			java.util.ArrayList nodes = new java.util.ArrayList(en.getEntityArranger().getNodesSet());
			java.util.ArrayList pillars = new java.util.ArrayList(en.getEntityArranger().getPillars());
			// Important nodes go first, so the greedy assignment offers them first among equally
			// near nodes.
			java.util.List important = (java.util.List)((java.util.Collection)nodes).stream().filter((java.util.function.Predicate)new ElementTypeFilter(ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.INode>.Value)).filter((java.util.function.Predicate)new ImportantElementFilter()).collect(java.util.stream.Collectors.toList());
			// removeAll followed by addAll at index 0 moves the important nodes to the front and
			// keeps the original order within both groups. For example, [A, B*, C, D*] with
			// starred nodes important becomes [B*, D*, A, C].
			nodes.removeAll(important);
			nodes.addAll(0, important);
			// Resources are sorted before the centroid is computed and before they are handed to
			// the assessor, so the assessor always gets them in resource order.
			java.util.Collections.sort(resources, com.draravan.jopt.member.unit.resource.ResourceComparers.ByResourceOrder);
			// The node centroid covers ordinary nodes and pillars together, but the assessor still
			// gets nodes and pillars as separate lists.
			java.util.ArrayList allNodes = new java.util.ArrayList(nodes);
			allNodes.addAll(pillars);
			this.clusters = this.costAssessor.CreateClusters(ca, this.centroidCalculator.CalculateCentroid(resources), this.centroidCalculator.CalculateCentroid(allNodes), resources, nodes, pillars);
			this.planned = true;
			return this.clusters;
		}

		/// <summary>
		/// Plans clusters for the given nodes and resources; pillar nodes are handed over apart
		/// from the other nodes.
		/// </summary>
		public java.util.List PlanClustersForNodes(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, java.util.Set ns, java.util.Set ress)
		{
			// An empty node set is allowed, but an empty resource set is not.
			if (ns == null || ress == null)
			{
				throw new java.lang.IllegalStateException("Nodes and resources cannot be null");
			}
			if (ress.isEmpty())
			{
				throw new java.lang.IllegalStateException("Resources cannot be empty");
			}
			java.util.List resources = (java.util.List)((java.util.Collection)ress).stream().map((java.util.function.Function)new ResourceIdentity()).collect(java.util.stream.Collectors.toList());
			java.lang.Class pillarType = ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.node.IPillarNode>.Value;
			// NonPillarFilter and NodeTypeFilter(IPillarNode) test opposite conditions, so each
			// node in ns lands in exactly one of nodes and pillars, and allNodes lists each node
			// once. Unlike PlanClusters, there is no step that moves important nodes to the front.
			java.util.List nodes = (java.util.List)((java.util.Collection)ns).stream().filter((java.util.function.Predicate)new NonPillarFilter()).collect(java.util.stream.Collectors.toList());
			// ElementCaster's cast cannot fail here, because the filter before it lets only
			// IPillarNode instances through.
			java.util.List pillars = (java.util.List)((java.util.Collection)ns).stream().filter((java.util.function.Predicate)new NodeTypeFilter(pillarType)).map((java.util.function.Function)new ElementCaster(pillarType)).collect(java.util.stream.Collectors.toList());
			java.util.Collections.sort(resources, com.draravan.jopt.member.unit.resource.ResourceComparers.ByResourceOrder);
			java.util.ArrayList allNodes = new java.util.ArrayList(nodes);
			allNodes.addAll(pillars);
			this.clusters = this.costAssessor.CreateClusters(ca, this.centroidCalculator.CalculateCentroid(resources), this.centroidCalculator.CalculateCentroid(allNodes), resources, nodes, pillars);
			this.planned = true;
			return this.clusters;
		}

		private static void CheckArranger(com.draravan.jopt.member.bucket.entity.IEntity en)
		{
			if (en.getEntityArranger() == null)
			{
				string text = "Arranger cannot be null";
				throw new java.lang.IllegalStateException(text);
			}
		}

		/// <summary>
		/// Importance must be above 1: an importance of 2 counts as important, an importance of 1
		/// does not. The element is cast to INode, so a caller must first check that it is a node,
		/// as ElementTypeFilter does in PlanClusters.
		/// </summary>
		private static bool IsImportant(com.draravan.jopt.member.unit.IOptimizationElement f)
		{
			if (((com.draravan.jopt.member.unit.node.INode)(object)f).getImportance() > 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Used by NonPillarFilter to keep every node that is not an IPillarNode.
		/// </summary>
		private static bool IsNotPillar(com.draravan.jopt.member.unit.node.INode f)
		{
			if ((object)f is com.draravan.jopt.member.unit.node.IPillarNode)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns its argument unchanged; ResourceIdentity wraps it so that a stream map step can
		/// produce a list copy.
		/// </summary>
		private static com.draravan.jopt.member.unit.resource.IResource Identity(com.draravan.jopt.member.unit.resource.IResource f)
		{
			return f;
		}

		/// <summary>
		/// Applies the same importance-above-1 test as IsImportant.
		/// </summary>
		private static bool IsHighlyImportant(com.draravan.jopt.member.unit.IOptimizationElement f)
		{
			if (((com.draravan.jopt.member.unit.node.INode)(object)f).getImportance() > 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Turns one cluster's resource list into a stream for flatMap in GetResources; the input
		/// must be a java.util.List.
		/// </summary>
		private sealed class ResourceStreamer : java.util.function.Function
		{
			internal ResourceStreamer()
			{
			}

			public object apply(object f)
			{
				return (java.util.stream.BaseStream)((java.util.Collection)(java.util.List)f).stream();
			}

			/// <summary>
			/// compose and andThen forward to the interface's default implementations; the nested
			/// classes below repeat this pattern.
			/// </summary>
			public java.util.function.Function compose(java.util.function.Function f)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, f);
			}

			public java.util.function.Function andThen(java.util.function.Function f)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, f);
			}
		}

		/// <summary>
		/// Extracts the resource list of one cluster; it is the map step that comes before
		/// ResourceStreamer in GetResources.
		/// </summary>
		private sealed class ResourcesSelector : java.util.function.Function
		{
			internal ResourcesSelector()
			{
			}

			public object apply(object f)
			{
				return ((com.draravan.jopt.framework.analyze.clustering.cluster.IElementsCluster)f).getResources();
			}

			public java.util.function.Function compose(java.util.function.Function f)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, f);
			}

			public java.util.function.Function andThen(java.util.function.Function f)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, f);
			}
		}

		/// <summary>
		/// Keeps nodes that are instances of the given class; the input is cast to INode first, so
		/// every element tested must be a node.
		/// </summary>
		private sealed class NodeTypeFilter : java.util.function.Predicate
		{
			private readonly java.lang.Class nodeType;

			internal NodeTypeFilter(java.lang.Class f)
			{
				nodeType = f;
			}

			public bool test(object f)
			{
				return nodeType.isInstance((object)(com.draravan.jopt.member.unit.node.INode)f);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate f)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, f);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate f)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, f);
			}
		}

		/// <summary>
		/// Keeps optimization elements that are instances of the given class; PlanClusters uses it
		/// with INode so that the importance check only ever sees nodes.
		/// </summary>
		private sealed class ElementTypeFilter : java.util.function.Predicate
		{
			private readonly java.lang.Class elementType;

			internal ElementTypeFilter(java.lang.Class f)
			{
				elementType = f;
			}

			public bool test(object f)
			{
				return elementType.isInstance((object)(com.draravan.jopt.member.unit.IOptimizationElement)f);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate f)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, f);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate f)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, f);
			}
		}

		/// <summary>
		/// Wraps IsImportant for use as a stream filter.
		/// </summary>
		private sealed class ImportantElementFilter : java.util.function.Predicate
		{
			internal ImportantElementFilter()
			{
			}

			public bool test(object f)
			{
				return GreedyClusterer.IsImportant((com.draravan.jopt.member.unit.IOptimizationElement)f);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate param_0)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, param_0);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate param_0)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, param_0);
			}
		}

		/// <summary>
		/// Wraps IsHighlyImportant, which uses the same importance-above-1 threshold.
		/// </summary>
		private sealed class HighImportanceFilter : java.util.function.Predicate
		{
			internal HighImportanceFilter()
			{
			}

			public bool test(object f)
			{
				return GreedyClusterer.IsHighlyImportant((com.draravan.jopt.member.unit.IOptimizationElement)f);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate param_0)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, param_0);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate param_0)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, param_0);
			}
		}

		/// <summary>
		/// Casts each element to the class it was given, so each element must already be an
		/// instance of that class.
		/// </summary>
		private sealed class ElementCaster : java.util.function.Function
		{
			private readonly java.lang.Class targetType;

			internal ElementCaster(java.lang.Class f)
			{
				targetType = f;
			}

			public object apply(object f)
			{
				return (com.draravan.jopt.member.unit.IOptimizationElement)(object)targetType.cast((object)(com.draravan.jopt.member.unit.node.INode)f);
			}

			public java.util.function.Function compose(java.util.function.Function param_0)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, param_0);
			}

			public java.util.function.Function andThen(java.util.function.Function param_0)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, param_0);
			}
		}

		/// <summary>
		/// Maps each resource to itself, so that collecting the stream yields a separate list of
		/// the same resources.
		/// </summary>
		private sealed class ResourceIdentity : java.util.function.Function
		{
			internal ResourceIdentity()
			{
			}

			public object apply(object f)
			{
				return GreedyClusterer.Identity((com.draravan.jopt.member.unit.resource.IResource)f);
			}

			public java.util.function.Function compose(java.util.function.Function param_0)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, param_0);
			}

			public java.util.function.Function andThen(java.util.function.Function param_0)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, param_0);
			}
		}

		/// <summary>
		/// Wraps IsNotPillar; in PlanClustersForNodes it selects the ordinary nodes and
		/// NodeTypeFilter selects the pillars.
		/// </summary>
		private sealed class NonPillarFilter : java.util.function.Predicate
		{
			internal NonPillarFilter()
			{
			}

			public bool test(object f)
			{
				return GreedyClusterer.IsNotPillar((com.draravan.jopt.member.unit.node.INode)f);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate param_0)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, param_0);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate param_0)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, param_0);
			}
		}
	}
}

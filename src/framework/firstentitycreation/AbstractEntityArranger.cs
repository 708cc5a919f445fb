/*
 * Collects the nodes, resources and pillar nodes from which a concrete subclass builds an entity
 * through createEntity, keeping each group in an insertion-ordered LinkedHashSet and logging ids
 * when an element is added twice. Whenever a node arrives, through addOptimizationElement or
 * setNodes, its subsequent slave nodes are gathered in a separate set. getNodesSet later strips
 * from the node set any of those that were also added as normal nodes and logs their ids as
 * duplicate nodes. getNodesSet also sets constraintsInvolved and hasConstraintsWasChecked, so
 * those flags hold a result only after it has run. The nested Predicate, Function and Consumer
 * classes are the steps of these stream pipelines, and reset returns every collection and flag to
 * the constructor's empty state.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.unassign;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.framework.firstentitycreation
{
	[Implements(new string[] { "com.draravan.jopt.framework.firstentitycreation.IEntityArranger" })]
	[System.Serializable]
	[SourceFile(null)]
	public abstract partial class AbstractEntityArranger : java.lang.Object, IEntityArranger, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{
		// Fixed stream version id for Java serialization, which the IKVM GetObjectData and
		// deserializing constructor below read and write through.
		private const long serialVersionUID = -7534145434127091179L;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private Set resourcesSet;

		// Normal nodes in insertion order; getNodesSet removes from it any element that is also in
		// subsequentNodesSet.
		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private Set nodesSet;

		// Every subsequent slave node listed by any added node, accumulated across
		// addOptimizationElement and setNodes calls until reset.
		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private Set subsequentNodesSet;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		private Set pillars;

		// Set to true by each getNodesSet call; until then constraintsInvolved is still its
		// initial false.
		protected internal bool hasConstraintsWasChecked;

		// True when at least one INode in nodesSet had a non-empty constraint list at the last
		// getNodesSet call.
		protected internal bool constraintsInvolved;

		// Set once any node with a non-empty subsequent slave list is registered; it enables the
		// removal sweep in getNodesSet.
		protected internal bool subsequentNodesInvolved;

		// Set by getNodesSet after the sweep that removes subsequent nodes from nodesSet has run.
		protected internal bool subsequentNodesWereCheckedAgainstNormalNodes;

		// Ids of nodes added twice plus ids of subsequent nodes that getNodesSet removed from
		// nodesSet.
		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List duplicateNodes;

		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List duplicateSubsequentNodes;

		[Signature("Ljava/util/List<Ljava/lang/String;>;")]
		private List duplicateResources;

		// Overload that also passes an optional capacity and optional cost for the entity; the
		// subclass decides how the arranged elements become an IEntity.
		public abstract IEntity createEntity(IPropertyProvider propertyProvider, IEntityCostAssessor entityCostAssessor, INodeUnassigner unassigner, Optional entityCapacity, Optional entityCost, IOptimization optimization);

		public abstract IEntity createEntity(IPropertyProvider propertyProvider, IEntityCostAssessor entityCostAssessor, INodeUnassigner unassigner, IOptimization optimization);

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getDuplicateNodeIds()
		{
			// The result is discarded; the call runs the sweep in getNodesSet, so the returned
			// list also holds ids of subsequent nodes that were added as normal nodes.
			getNodesSet();
			return this.duplicateNodes;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getDuplicateResourceIds()
		{
			return this.duplicateResources;
		}

		[Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual List getDuplicateSubseqeuntNodeIds()
		{
			return this.duplicateSubsequentNodes;
		}

		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		public virtual Set getPillars()
		{
			return this.pillars;
		}

		// Used by IsNodeFilter in setNodes so that only INode elements reach the subsequent-node
		// registration.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isNode(IOptimizationElement obj)
		{
			return obj is INode;
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static INode toNode(IOptimizationElement obj)
		{
			return (INode)obj;
		}

		// Called once per node from the stream in setNodes; addOptimizationElement(INode) repeats
		// the same loop inline.
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void registerSubsequentNodes(INode node)
		{
			if (!node.getSubsequentSlaveNodes().isEmpty())
			{
				this.subsequentNodesInvolved = true;
				List subsequentNodes = node.getSubsequentSlaveNodes();
				for (int i = 0; i < subsequentNodes.size(); i++)
				{
					// Set.add returns false when an equal element is already held, for example
					// when two nodes list the same follow-up node, and that case is logged as a
					// duplicate.
					if (!this.subsequentNodesSet.add((IOptimizationElement)subsequentNodes.get(i)))
					{
						this.getDuplicateSubseqeuntNodeIds().add(((IOptimizationElement)node).getId());
					}
				}
			}
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool hasConstraints(INode node)
		{
			return !node.getConstraints().isEmpty();
		}

		// Returns true only when the element was in nodesSet, which lets NodeRemovalFilter keep
		// just the elements it actually removed.
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool removeNode(IOptimizationElement element)
		{
			return this.nodesSet.remove(element);
		}

		// Starts with empty sets and lists and all flags false, the same state that reset
		// restores.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractEntityArranger()
		{
			this.resourcesSet = new LinkedHashSet();
			this.nodesSet = new LinkedHashSet();
			this.subsequentNodesSet = new LinkedHashSet();
			this.pillars = new LinkedHashSet();
			this.hasConstraintsWasChecked = false;
			this.constraintsInvolved = false;
			this.subsequentNodesInvolved = false;
			this.subsequentNodesWereCheckedAgainstNormalNodes = false;
			this.duplicateNodes = new ArrayList();
			this.duplicateSubsequentNodes = new ArrayList();
			this.duplicateResources = new ArrayList();
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setNodes(Set nodes)
		{
			// Copies the given set, replacing the node set, but subsequentNodesSet and the
			// duplicate lists keep what earlier calls put there.
			this.nodesSet = new LinkedHashSet(nodes);
			// Skips null entries and non-INode elements, then registers the subsequent slave nodes
			// of each remaining node; the incoming set is not checked against earlier nodes for
			// duplicates.
			this.nodesSet.stream().filter(new AbstractEntityArranger.NonNullElementFilter()).filter(new AbstractEntityArranger.IsNodeFilter()).map(new AbstractEntityArranger.ToNodeFunction()).forEach(new AbstractEntityArranger.SubsequentNodeRegistrar(this));
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setResources(Set resources)
		{
			this.resourcesSet = new LinkedHashSet(resources);
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPillars(Set pillars)
		{
			this.pillars = new LinkedHashSet(pillars);
		}

		// Registers the node's subsequent slave nodes before adding the node itself, so a later
		// getNodesSet call can remove any of them that were also added as normal nodes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addOptimizationElement(INode node)
		{
			// Only null is rejected here, with an IllegalArgumentException.
			if (node == null)
			{
				string text = "Node can't be empty or null!";
				throw new IllegalArgumentException(text);
			}
			bool flag = node.getSubsequentSlaveNodes().isEmpty();
			if (!flag)
			{
				this.subsequentNodesInvolved = true;
				List subsequentNodes = node.getSubsequentSlaveNodes();
				for (int i = 0; i < subsequentNodes.size(); i++)
				{
					if (!this.subsequentNodesSet.add((IOptimizationElement)subsequentNodes.get(i)))
					{
						this.getDuplicateSubseqeuntNodeIds().add(((IOptimizationElement)node).getId());
					}
				}
			}
			// A node already in the set is not stored again; its id is appended instead.
			if (!this.nodesSet.add(node))
			{
				// Going through getDuplicateNodeIds runs the getNodesSet sweep and constraint
				// check as a side effect of recording this duplicate.
				this.getDuplicateNodeIds().add(((IOptimizationElement)node).getId());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addOptimizationElement(IResource res)
		{
			// A resource equal to one already held is not stored a second time; only its id is
			// logged.
			bool flag = this.resourcesSet.add(res);
			if (!flag)
			{
				this.getDuplicateResourceIds().add(((IOptimizationElement)res).getId());
			}
		}

		/// <summary>
		/// The optimization nodes. Before returning them, a follow-up visit that was also added as
		/// a normal node is taken out of the node set (it is visited through its parent) and its id
		/// recorded as a duplicate node, and whether any node carries constraints is noted.
		/// </summary>
		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Set getNodesSet()
		{
			// Example: node A lists B as a subsequent node and B is also added directly. The
			// stream removes B from nodesSet and appends B's id to duplicateNodes, leaving only A;
			// a second call finds nothing to remove and adds no ids.
			if (this.subsequentNodesInvolved)
			{
				// The filter removes from nodesSet while streaming over subsequentNodesSet;
				// because these are different collections, the stream's own source is not
				// modified.
				List removedIds = (List)this.subsequentNodesSet.stream().filter(new AbstractEntityArranger.NodeRemovalFilter(this)).map(new AbstractEntityArranger.ElementIdFunction()).collect(java.util.stream.Collectors.toList());
				this.duplicateNodes.addAll(removedIds);
				this.subsequentNodesWereCheckedAgainstNormalNodes = true;
			}
			java.lang.Class nodeClass = ikvm.@internal.ClassLiteral<INode>.Value;
			// anyMatch stops at the first INode whose constraint list is non-empty; an empty node
			// set gives false.
			this.constraintsInvolved = this.nodesSet.stream().filter(new AbstractEntityArranger.ClassInstanceFilter(nodeClass)).map(new AbstractEntityArranger.ClassCastFunction(nodeClass)).anyMatch(new AbstractEntityArranger.HasConstraintsFilter());
			this.hasConstraintsWasChecked = true;
			return this.nodesSet;
		}

		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		public virtual Set getResourcesSet()
		{
			return this.resourcesSet;
		}

		// Pillars are added with no null check and no duplicate logging.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addOptimizationElement(IPillarNode pillar)
		{
			this.getPillars().add(pillar);
		}

		// Replaces every collection with a new empty one instead of clearing it, so lists handed
		// out earlier by the getters keep their contents.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void reset()
		{
			this.resourcesSet = new LinkedHashSet();
			this.nodesSet = new LinkedHashSet();
			this.subsequentNodesSet = new LinkedHashSet();
			this.pillars = new LinkedHashSet();
			this.hasConstraintsWasChecked = false;
			this.constraintsInvolved = false;
			this.subsequentNodesInvolved = false;
			this.subsequentNodesWereCheckedAgainstNormalNodes = false;
			this.duplicateNodes = new ArrayList();
			this.duplicateSubsequentNodes = new ArrayList();
			this.duplicateResources = new ArrayList();
		}

		// Stores the given list itself, so later duplicate ids are appended to the caller's list.
		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setDuplicateNodeIds(List duplicateNodes)
		{
			this.duplicateNodes = duplicateNodes;
		}

		[Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
		public virtual void setDuplicateResourceIds(List duplicateResources)
		{
			this.duplicateResources = duplicateResources;
		}

		// Bridges .NET serialization to the Java serialization that IKVM emulates, writing the
		// object's fields into the SerializationInfo.
		[System.Security.SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		// Restores the fields that GetObjectData wrote, through IKVM's Java-style readObject.
		[HideFromJava]
		protected AbstractEntityArranger(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		// Drops null elements before IsNodeFilter and the cast to INode in setNodes; the and,
		// negate and or methods below only forward to the interface's default implementations, as
		// in the other nested classes.
		[SpecialName]
		private sealed class NonNullElementFilter : Predicate
		{
			internal NonNullElementFilter()
			{
			}

			public bool test(object obj)
			{
				return Objects.nonNull((IOptimizationElement)obj);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		[SpecialName]
		private sealed class IsNodeFilter : Predicate
		{
			internal IsNodeFilter()
			{
			}

			public bool test(object obj)
			{
				return AbstractEntityArranger.isNode((IOptimizationElement)obj);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		[SpecialName]
		private sealed class ToNodeFunction : Function
		{
			internal ToNodeFunction()
			{
			}

			public object apply(object obj)
			{
				return AbstractEntityArranger.toNode((IOptimizationElement)obj);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Holds the arranger so that each INode streamed in setNodes is passed to its private
		// registerSubsequentNodes.
		[SpecialName]
		private sealed class SubsequentNodeRegistrar : Consumer
		{
			private readonly AbstractEntityArranger arranger;

			internal SubsequentNodeRegistrar(AbstractEntityArranger arranger)
			{
				this.arranger = arranger;
			}

			public void accept(object obj)
			{
				this.arranger.registerSubsequentNodes((INode)obj);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Keeps only elements that are instances of the given class; getNodesSet passes the INode
		// class so that ClassCastFunction cannot fail.
		[SpecialName]
		private sealed class ClassInstanceFilter : Predicate
		{
			private readonly java.lang.Class type;

			internal ClassInstanceFilter(java.lang.Class type)
			{
				this.type = type;
			}

			public bool test(object obj)
			{
				return this.type.isInstance((IOptimizationElement)obj);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Casts each element to the given class and then to INode, so only INode classes work
		// here.
		[SpecialName]
		private sealed class ClassCastFunction : Function
		{
			private readonly java.lang.Class type;

			internal ClassCastFunction(java.lang.Class type)
			{
				this.type = type;
			}

			public object apply(object obj)
			{
				return (INode)this.type.cast((IOptimizationElement)obj);
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Tests whether an INode has at least one constraint; used by anyMatch in getNodesSet.
		[SpecialName]
		private sealed class HasConstraintsFilter : Predicate
		{
			internal HasConstraintsFilter()
			{
			}

			public bool test(object obj)
			{
				return AbstractEntityArranger.hasConstraints((INode)obj);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// A filter with a side effect: testing an element removes it from the arranger's node set,
		// and only elements that were removed pass on to ElementIdFunction.
		[SpecialName]
		private sealed class NodeRemovalFilter : Predicate
		{
			private readonly AbstractEntityArranger arranger;

			internal NodeRemovalFilter(AbstractEntityArranger arranger)
			{
				this.arranger = arranger;
			}

			public bool test(object obj)
			{
				return this.arranger.removeNode((IOptimizationElement)obj);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Maps each removed element to its id for the list that getNodesSet appends to
		// duplicateNodes.
		[SpecialName]
		private sealed class ElementIdFunction : Function
		{
			internal ElementIdFunction()
			{
			}

			public object apply(object obj)
			{
				return ((IOptimizationElement)obj).getId();
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}

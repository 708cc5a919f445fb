using System;

namespace com.draravan.jopt.member.unit.relation.node2node
{
	using INode = com.draravan.jopt.member.unit.node.INode;
	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using ILogicRouteElementDetailItem = com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem;
	using IEntityRestrictionResult = com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	using ICostAdjuster = com.draravan.jopt.assessment.costadjustment.ICostAdjuster;

	/// <summary>
	/// An abstract implementation of {@link INode2NodeRelation}
	/// with default implementations for the setter/ getter methods.
	/// 
	/// Use it as base class for concrete constraint implementations by
	/// overriding the generic {@linkplain #checkRelation} containing
	/// the entity-level constraint checks.
	/// </summary>
	[Serializable]
	public abstract class AbstracNode2NodeRelation : java.lang.Object, INode2NodeRelation, java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		// Java-style serialization bridged to .NET: every instance field of the class hierarchy is
		// written and read back (ikvm.internal.Serialization), subclasses chain to the constructor.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		protected AbstracNode2NodeRelation()
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		protected AbstracNode2NodeRelation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}

		private const long serialVersionUID = 756426246724255723L;


		private INode masterNode;
		private java.util.List relatedNodes;
		private bool filterRelatedNodes = true;

		/// <summary>
		/// STRONG with filtering on is the default until setRelationMode is called. The two fields
		/// are only changed together through that setter.
		/// </summary>
		private RelationMode myRelationMode = RelationMode.STRONG;

		/// <summary>
		/// The check relation function which uses different input combinations its
		/// checking by (at least) model-level how costly it is, that an optimization element would be
		/// within its route in a state forbidden by this privation type.
		/// 
		/// It should return a {@link IEntityRestrictionResult} that indicates such
		/// states and associate the nodes to the result if the check fails.
		/// 
		/// </summary>
		/// <param name="processedEntity">
		///            The processed entity containing all main stuff needed to perform the check. <br>
		///            <b>* Required model-level restriction parameter.</b> </param>
		/// <param name="propertyProvider">
		///            The property provider which piggy backs local properties and is applied by values given
		///            within the job base properties. <br>
		///            <b>* Required model-level adjustment parameter.</b> </param>
		/// <param name="generalAdjustment">
		///            The optimizer model-level adjustment parameters which is applied by values given within the
		///            job base properties. <br>
		///            <b>* Required model-level adjustment parameter.</b> </param>
		/// <param name="detailItem">
		///            The detail item for the <tt>processedElement</tt>, if given,
		///            scope limited by the next set by the next given <tt>neightbours</tt> parameter. <br>
		///            <b>* Optional model-level restriction parameter.</b> </param>
		/// <param name="neighbours">
		///            Related neighbour nodes of the <tt>processedElement</tt>, where non can be resolved by
		///            caller by using the given <tt>detailItem</tt> parameter, hence it will be resolved from the
		///            entity itself. <b>* Optional model-level restriction parameter.</b> </param>
		/// <param name="processedElementHasPillarStatueWithinDetailItem">
		///            Should be true iff the currently processed element has a <tt>Pillar</tt>
		///            statue within the given logic route detail item. <br>
		///            With <b>job level</b> evaluation this property should be true,
		///            for concatenated access to an entities contents use
		///            {@link ILogicEntityRoute#getRouteOptimizableElements},
		///            {@link ILogicEntityRoute#getRouteNoneOptimizableElements()} and
		///            {@link ILogicEntityRoute#getRoutePillars()} due to this.
		///            With <b>single route processing</b> use the related methods
		///            within said route.<br>
		///            <b>* Optional model-level restriction parameter.</b>
		/// </param>
		/// <returns> The entity restriction result of the check process </returns>
		public abstract IEntityRestrictionResult checkRelation(IEntity processedEntity, IPropertyProvider propertyProvider, ICostAdjuster generalAdjustment, ILogicRouteElementDetailItem detailItem, java.util.List neighbours, bool processedElementHasPillarStatueWithinDetailItem);


		/// <summary>
		/// The entity-level entry point: looks up the route details of the master node and of the
		/// related nodes in the entity's routes and runs the detailed check with them. A relation
		/// whose master, or all of whose related nodes, have no details (not on any route) gives an
		/// empty result; related nodes without details are left out.
		/// </summary>
		public virtual IEntityRestrictionResult checkRelation(IEntity en, ICostAdjuster cad, IPropertyProvider iPropertyProvider, bool resultRequested)
		{
			java.util.Optional masterDetails = getDetailsOfElement(en, (IOptimizationElement)getMasterNode());
			if (!masterDetails.isPresent())
			{
				return new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			java.util.ArrayList relatedDetails = new java.util.ArrayList();
			java.util.Iterator it = getRelatedNodes().iterator();
			while (it.hasNext())
			{
				java.util.Optional details = getDetailsOfElement(en, (IOptimizationElement)it.next());
				if (details.isPresent())
				{
					relatedDetails.add(details.get());
				}
			}
			if (relatedDetails.isEmpty())
			{
				return new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			}
			return checkRelation(en, iPropertyProvider, cad, (ILogicRouteElementDetailItem)masterDetails.get(), relatedDetails, resultRequested);
		}

		/// <summary>
		/// Informs callers about whether the constraint must be evaluated on the whole job level, that
		/// is all logic routes at once, or can be evaluated one by one processing entities with filters
		/// as needed.
		/// </summary>
		/// <returns> Whether this relation type must be evaluated on the whole job level </returns>
		public abstract bool needsFullJobLevelEvaluation();


		/// <summary>
		/// Looks up a <seealso cref="ILogicRouteElementDetailItem"/> for the given optimization element in
		/// the entities routes.
		/// </summary>
		/// <param name="en">
		///            the entity to process </param>
		/// <param name="e">
		///            the optimization element to query the details for </param>
		/// <returns>
		///         Any found route element detail for the given
		///         node/ optimization element </returns>
		public static java.util.Optional getDetailsOfElement(IEntity en, IOptimizationElement e)
		{
			// Each route is mapped to its detail item for the element, and routes that return null
			// are dropped, so an empty Optional means no route has details for it. findAny gives
			// no order guarantee, so with details in several routes any one of them may come back.
			return en.getRoutes().stream().map(new ElementDetailsMapper(e)).filter(new NonNullDetailFilter()).findAny();
		}

		public virtual INode getMasterNode()
		{
			return masterNode;
		}

		public virtual java.util.List getRelatedNodes()
		{
			return relatedNodes;
		}

		public virtual bool hasValidRelatedItem()
		{
			// A null list and an empty list both count as having no related item.
			if (getRelatedNodes() == null || getRelatedNodes().isEmpty())
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// Nodes are compared by id, so two distinct node objects with equal ids count as the same
		/// node.
		/// </summary>
		private bool isNodeMasterNode(INode isMasterNode)
		{
			return getMasterNode().getId().Equals(isMasterNode.getId());
		}

		public virtual void setMasterNode(INode masterNode)
		{
			this.masterNode = masterNode;
		}

		/// <summary>
		/// Sets the relation mode for this relation.
		/// 
		/// Note that:
		/// 
		/// <ul>
		/// <li>{@link RelationMode#STRONG} filters related nodes,
		/// <li>{@link RelationMode#WEAK} does not filter related nodes, and
		/// <li>{@link RelationMode#WEAK_TO_MATER} filters related nodes
		/// <li>{@link RelationMode#WEAK_TO_RELATED} filters related nodes
		/// </ul>
		/// 
		/// </summary>
		/// <param name="relationMode"> the new relation mode to use </param>
		public virtual void setRelationMode(RelationMode relationMode)
		{
			this.myRelationMode = relationMode;
			// Only WEAK turns filtering off. STRONG, WEAK_TO_MATER and WEAK_TO_RELATED all end
			// with filtering on, because the second if/else runs for every mode and overrides the
			// first assignment.
			if (relationMode.equals(AbstracNode2NodeRelation.RelationMode.STRONG))
			{
				this.filterRelatedNodes = true;
			}
			if (relationMode.equals(AbstracNode2NodeRelation.RelationMode.WEAK))
			{
				this.filterRelatedNodes = false;
			}
			else
			{
				this.filterRelatedNodes = true;
			}
		}

		public virtual RelationMode getRelationMode()
		{
			return myRelationMode;
		}


		/// <summary>
		/// This bypasses both checks in setRelatedNodes, so the master need not be set and the node
		/// is not compared with it. The stored singleton list is immutable.
		/// </summary>
		public virtual void setRelatedNode(INode relatedNode)
		{
			this.relatedNodes = java.util.Collections.singletonList(relatedNode);
		}

		[Obsolete]
		public virtual INode getRelatedNode()
		{
			// Returns only the first related node, or null when none is set. Any further nodes are
			// ignored.
			if (relatedNodes != null && !relatedNodes.isEmpty())
			{
				return (INode)relatedNodes.get(0);
			}
			return null;
		}

		public virtual void setRelatedNodes(java.util.List relatedNodes)
		{
			// The master must be set before the related nodes, because the check against the
			// master below reads its id. Without it the predicate would fail on a null master.
			if (getMasterNode() == null)
			{
				string msg = "You have to define a master node first.";
				throw new java.lang.IllegalStateException(msg);
			}
			// A list that contains the master, matched by id rather than by reference, is rejected
			// whole and the previous related nodes stay as they were. A null list is not guarded
			// and fails here on stream().
			if (relatedNodes.stream().anyMatch(new MasterNodePredicate(this)))
			{
				string msg = "The master node can not be a related node as well.";
				throw new java.lang.IllegalStateException(msg);
			}
			this.relatedNodes = relatedNodes;
		}

		public virtual bool isFilterRelatedNodes()
		{
			return filterRelatedNodes;
		}


		/// <summary>
		/// Finds the first <seealso cref="ILogicEntityRoute"/> of the entity that holds the given optimization element.
		/// </summary>
		/// <param name="en">
		///            the entity to process </param>
		/// <param name="e">
		///            the optimization element to query the route for </param>
		/// <returns>
		///         The first found route for the given
		///         node/ optimization element </returns>
		public static java.util.Optional getRouteOfElement(IEntity en, IOptimizationElement e)
		{
			// Unlike getDetailsOfElement, this uses findFirst, so when the element sits in more
			// than one route the route listed first by the entity wins.
			return en.getRoutes().stream().filter(new RouteContainsElementFilter(e)).findFirst();
		}


		private static ILogicRouteElementDetailItem getDetailsOfElement(IOptimizationElement e, ILogicEntityRoute r)
		{
			return r.getRouteElementsDetailController().getElementDetails(e);
		}


		/// <summary>
		/// A route holds an element if any of its three groups contains it: optimizable elements,
		/// non-optimizable elements or pillars. Empty groups are skipped before calling contains.
		/// </summary>
		private static bool isInRoute(IOptimizationElement e, ILogicEntityRoute r)
		{
			if (!r.getRouteOptimizableElements().isEmpty())
			{
				if (r.getRouteOptimizableElements().contains(e))
				{
					return true;
				}
			}
			if (!r.getRouteNoneOptimizableElements().isEmpty())
			{
				if (r.getRouteNoneOptimizableElements().contains(e))
				{
					return true;
				}
			}

			return r.getRoutePillars().isEmpty() == false && r.getRoutePillars().contains(e);
		}


		/// <summary>
		/// The relation mode for the N2NRelation. The mode tells whether the filtering
		/// of related nodes is done or not.
		/// </summary>
		[Serializable]
		public sealed class RelationMode : java.lang.Enum
		{
			/// <summary>
			/// These instances are created once in the static constructor, with ordinals 0 to 3 in
			/// declaration order. values() returns them in that same order.
			/// </summary>
			internal static RelationMode StrongMode;
			internal static RelationMode WeakMode;
			internal static RelationMode WeakToMaterMode;
			internal static RelationMode WeakToRelatedMode;
			private static RelationMode[] allModes;

			private RelationMode(string name, int ordinal) : base(name, ordinal)
			{
			}

			static RelationMode()
			{
				StrongMode = new RelationMode("STRONG", 0);
				WeakMode = new RelationMode("WEAK", 1);
				WeakToMaterMode = new RelationMode("WEAK_TO_MATER", 2);
				WeakToRelatedMode = new RelationMode("WEAK_TO_RELATED", 3);
				allModes = new RelationMode[] { StrongMode, WeakMode, WeakToMaterMode, WeakToRelatedMode };
			}

			public static RelationMode[] values()
			{
				// A copy is handed out so that callers cannot reorder or replace the shared array.
				return (RelationMode[])allModes.Clone();
			}

			public static RelationMode valueOf(string name)
			{
				// Lookup is by the exact constant name, such as "WEAK_TO_MATER". Any other string
				// makes the underlying Enum.valueOf throw.
				return (RelationMode)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<RelationMode>.Value, name);
			}

			/// <summary>
			/// The relation is a strong relation, hence related nodes are filtered.
			/// This is the default mode.
			/// </summary>
			public static RelationMode STRONG
			{
				get
				{
					return StrongMode;
				}
			}

			/// <summary>
			/// The relation is a weak relation, hence related nodes are not filtered.
			/// </summary>
			public static RelationMode WEAK
			{
				get
				{
					return WeakMode;
				}
			}

			public static RelationMode WEAK_TO_MATER
			{
				get
				{
					return WeakToMaterMode;
				}
			}

			public static RelationMode WEAK_TO_RELATED
			{
				get
				{
					return WeakToRelatedMode;
				}
			}
		}


		/// <summary>
		/// Lets the master-node check run as a stream predicate over an untyped list. Each item is
		/// cast to INode, so a list holding anything else throws.
		/// </summary>
		private sealed class MasterNodePredicate : java.util.function.Predicate
		{
			private readonly AbstracNode2NodeRelation relation;

			internal MasterNodePredicate(AbstracNode2NodeRelation relation)
			{
				this.relation = relation;
			}

			public bool test(object node)
			{
				return relation.isNodeMasterNode((INode)node);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		private sealed class RouteContainsElementFilter : java.util.function.Predicate
		{
			private readonly IOptimizationElement element;

			internal RouteContainsElementFilter(IOptimizationElement element)
			{
				this.element = element;
			}

			public bool test(object route)
			{
				return isInRoute(element, (ILogicEntityRoute)route);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}

		private sealed class ElementDetailsMapper : java.util.function.Function
		{
			private readonly IOptimizationElement element;

			internal ElementDetailsMapper(IOptimizationElement element)
			{
				this.element = element;
			}

			public object apply(object route)
			{
				return getDetailsOfElement(element, (ILogicEntityRoute)route);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Drops routes whose detail controller returned null for the element, so that the Optional
		/// in getDetailsOfElement only ever wraps a real detail item.
		/// </summary>
		private sealed class NonNullDetailFilter : java.util.function.Predicate
		{
			internal NonNullDetailFilter()
			{
			}

			public bool test(object detail)
			{
				return java.util.Objects.nonNull((ILogicRouteElementDetailItem)detail);
			}

			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.@or(this, other);
			}
		}
	}
}

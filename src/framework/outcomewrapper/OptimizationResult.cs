/*
 * Final outcome of an optimization: it extends the base getters with an entity container and
 * lookups of route items by node id. The constructor fills the container with the result entity
 * and passes it the optimization, after the base constructor has stored the entity and attached
 * its job violations. getRouteDetail calls getRouteDetailsByMemberNode, which takes the first
 * route the entity matches to the node and lists that route's items sorted by arrival time. It
 * then keeps only the items whose element id equals the node id, using RouteItemIdFilter, which
 * delegates to MatchesNodeId.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.framework.outcomewrapper
{
	[Implements(new string[] {
		"com.draravan.jopt.framework.outcomewrapper.IOptimizationResult"
	})]
	[Serializable]
	[SourceFile(null)]
	public class OptimizationResult : AbstractOptimizationOutcome, IOptimizationResult, IOptimizationOutcome, java.io.Serializable.__Interface
	{
		private const long serialVersionUID = 1L;

		private com.draravan.jopt.io.shared.IEntityContainer container;

		// The entity is given to the container before invokeOptimization is called with the
		// optimization.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public OptimizationResult(com.draravan.jopt.member.bucket.entity.IEntity resultEntity, com.draravan.jopt.framework.body.IOptimization optimization)
		  : base(resultEntity, optimization)
		{
			container = new com.draravan.jopt.io.shared.EntityContainer();
			container.setEntity(resultEntity);
			container.invokeOptimization(optimization);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual java.util.List getOrderedRouteItems(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			// Items come back ordered by ArrivalTimeComparer, not in their stored order.
			return route.getRouteElementsDetailController().getAsSortedList(com.draravan.jopt.member.bucket.route.controller.detail.LogicRouteElementDetailComparers.ArrivalTimeComparer);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;>;")]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual java.util.Optional getRouteDetailsByMemberNode(string nodeId)
		{
			// Only the first route the entity reports as matching nodeId is used; when none
			// matches, the result is an empty Optional.
			java.util.Optional optional = getResultEntity().getFirstMatchingRoute(nodeId);
			return optional.isPresent() ? java.util.Optional.of(getOrderedRouteItems((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)optional.get())) : java.util.Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool MatchesNodeId(string nodeId, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem item)
		{
			// Java string equality on the item element's id, so the match is exact and
			// case-sensitive.
			return java.lang.String.instancehelper_equals(item.getElement().getId(), nodeId);
		}

		public virtual com.draravan.jopt.io.shared.IEntityContainer getContainer()
		{
			return container;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual java.util.Optional getRouteDetail(string nodeId)
		{
			java.util.Optional optional = getRouteDetailsByMemberNode(nodeId);
			// Searches only that one route's items. findAny yields a single matching item, not
			// necessarily the first, and an empty Optional when no route or no item matches.
			return optional.isPresent() ? ((java.util.Collection)(java.util.List)optional.get()).stream().filter(new RouteItemIdFilter(nodeId)).findAny() : java.util.Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Delegates to the entity's own string form.
			return getResultEntity().ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string toOverviewResult()
		{
			return getResultEntity().toOverviewResult();
		}

		[HideFromJava]
		protected OptimizationResult(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		  : base(info, context)
		{
		}

		// Predicate over route detail items that keeps the node id it was built with. The and,
		// negate and or methods forward to the interface's default implementations.
		private sealed class RouteItemIdFilter : global::java.util.function.Predicate
		{
			private readonly string nodeId;

			internal RouteItemIdFilter(string nodeId)
			{
				this.nodeId = nodeId;
			}

			/// <summary>
			/// The cast assumes the stream holds route detail items, which is true for the lists
			/// produced by getOrderedRouteItems.
			/// </summary>
			public bool test(object item)
			{
				return OptimizationResult.MatchesNodeId(nodeId, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)item);
			}

			public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}

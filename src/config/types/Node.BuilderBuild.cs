using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.fasterxml.jackson.annotation;
using java.time;
using java.util;
using javax.annotation;

namespace com.draravan.jopt.config.types
{
	[CheckReturnValue]
	[ParametersAreNonnullByDefault]
	[JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
	{
		/// <summary>
		/// Builds instances of type <seealso cref="Node Node"/>. Initialize attributes and then invoke the build method to create an
		/// immutable instance.
		/// <p><em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection,
		/// but instead used immediately to create instances.</em>
		/// </summary>
		public sealed partial class Builder : BuildFinal, IdBuildStage, TypeBuildStage, VisitDurationBuildStage
		{
			/// <summary>
			/// Sets the value for the {@code minVisitDuration} attribute. </summary>
			/// <param name="minVisitDuration"> The value for minVisitDuration </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("minVisitDuration")]
			[JsonFormat(shape = JsonFormat.Shape.STRING)]
			[JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultDuration2SecondsFilter))]
			public Builder minVisitDuration(Duration minVisitDuration)
			{
				// The duplicate check runs before the null check and the assignment, so a second
				// call throws and leaves the first value and the bits unchanged.
				checkNotIsSet(MinVisitDurationIsSet(), "minVisitDuration");
				// Null is rejected here; the bit below is only set once a non-null value is
				// stored.
				this.minVisitDurationValue = (Duration)Objects.requireNonNull(minVisitDuration, "minVisitDuration");
				// Marks the optional attribute as supplied; the bit is never cleared, so each
				// setter works once per builder.
				optBits |= OPT_BIT_MIN_VISIT_DURATION;
				return this;
			}

			/// <summary>
			/// True once either minVisitDuration has been called; used only to refuse a second
			/// call.
			/// </summary>
			private bool MinVisitDurationIsSet()
			{
				return (optBits & OPT_BIT_MIN_VISIT_DURATION) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code nodeColor} attribute.
			/// <em>Optional- it can be left unset</em> </summary>
			/// <param name="nodeColor"> The value for nodeColor </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("nodeColor")]
			[JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultNodeColorFilter))]
			public Builder nodeColor(NodeColor nodeColor)
			{
				// A repeated nodeColor call throws before the stored colour is touched.
				checkNotIsSet(NodeColorIsSet(), "nodeColor");
				this.nodeColorValue = (NodeColor)Objects.requireNonNull(nodeColor, "nodeColor");
				optBits |= OPT_BIT_NODE_COLOR;
				return this;
			}

			private bool NodeColorIsSet()
			{
				return (optBits & OPT_BIT_NODE_COLOR) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code nodeDepot} attribute.
			/// <em>Optional- it can be left unset</em> </summary>
			/// <param name="nodeDepot"> The value for nodeDepot </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			public Builder nodeDepot(INodeDepot nodeDepot)
			{
				// Both nodeDepot overloads share one bit, so mixing them also counts as setting
				// the value twice.
				checkNotIsSet(NodeDepotIsSet(), "nodeDepot");
				this.nodeDepotValue = (INodeDepot)Objects.requireNonNull(nodeDepot, "nodeDepot");
				optBits |= OPT_BIT_NODE_DEPOT;
				return this;
			}

			/// <summary>
			/// Sets the value for the {@code nodeDepot} attribute to an optional value. </summary>
			/// <param name="nodeDepot"> The value for nodeDepot </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("nodeDepot")]
			public Builder nodeDepot(Optional nodeDepot)
			{
				checkNotIsSet(NodeDepotIsSet(), "nodeDepot");
				// An empty Optional stores null but still sets the bit, so the attribute counts as
				// supplied and a later call to either overload throws rather than replacing the
				// null.
				this.nodeDepotValue = (INodeDepot)nodeDepot.orElse(null);
				optBits |= OPT_BIT_NODE_DEPOT;
				return this;
			}

			private bool NodeDepotIsSet()
			{
				return (optBits & OPT_BIT_NODE_DEPOT) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code offeredNode} attribute.
			/// <em>Optional attribute</em> </summary>
			/// <param name="offeredNode"> The value for offeredNode </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			public Builder offeredNode(OfferedNode offeredNode)
			{
				// Shares its set-bit with the Optional overload below, so only one of the two may
				// be called.
				checkNotIsSet(OfferedNodeIsSet(), "offeredNode");
				this.offeredNodeValue = (OfferedNode)Objects.requireNonNull(offeredNode, "offeredNode");
				// Bit 8 is written as a literal here, in the Optional overload and in
				// OfferedNodeIsSet; all three must use the same value and it must not overlap any
				// OPT_BIT_ constant.
				optBits |= 8L;
				return this;
			}

			/// <summary>
			/// Sets the value for the {@code offeredNode} attribute to an optional value. </summary>
			/// <param name="offeredNode"> The value for offeredNode </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("offeredNode")]
			public Builder offeredNode(Optional offeredNode)
			{
				checkNotIsSet(OfferedNodeIsSet(), "offeredNode");
				// Same rule as nodeDepot: an empty Optional leaves null and still marks
				// offeredNode as set.
				this.offeredNodeValue = (OfferedNode)offeredNode.orElse(null);
				optBits |= 8L;
				return this;
			}

			private bool OfferedNodeIsSet()
			{
				return (optBits & 8L) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code priority} attribute. </summary>
			/// <param name="priority"> The value for priority </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("priority")]
			public Builder priority(int priority)
			{
				// An int cannot be null, so only the duplicate check applies; any value, including
				// zero or negatives, is stored as given.
				checkNotIsSet(PriorityIsSet(), "priority");
				this.priorityValue = priority;
				optBits |= OPT_BIT_PRIORITY;
				return this;
			}

			/// <summary>
			/// Sets the value for the {@code priorityFirst} attribute. </summary>
			/// <param name="priorityFirst"> The value for priorityFirst </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("priorityFirst")]
			public Builder priorityFirst(int priorityFirst)
			{
				// Like priority, any int is accepted; only a second call is refused.
				checkNotIsSet(PriorityFirstIsSet(), "priorityFirst");
				this.priorityFirstValue = priorityFirst;
				optBits |= OPT_BIT_PRIORITY_FIRST;
				return this;
			}

			private bool PriorityFirstIsSet()
			{
				return (optBits & OPT_BIT_PRIORITY_FIRST) != 0;
			}

			private bool PriorityIsSet()
			{
				return (optBits & OPT_BIT_PRIORITY) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code priorityLast} attribute. </summary>
			/// <param name="priorityLast"> The value for priorityLast </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("priorityLast")]
			public Builder priorityLast(int priorityLast)
			{
				// Like priority, any int is accepted; only a second call is refused.
				checkNotIsSet(PriorityLastIsSet(), "priorityLast");
				this.priorityLastValue = priorityLast;
				optBits |= OPT_BIT_PRIORITY_LAST;
				return this;
			}

			private bool PriorityLastIsSet()
			{
				return (optBits & OPT_BIT_PRIORITY_LAST) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code returnStartDuration} attribute.
			/// <em>Optional- it can be left unset</em> </summary>
			/// <param name="returnStartDuration"> The value for returnStartDuration </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			public Builder returnStartDuration(Duration returnStartDuration)
			{
				// Both returnStartDuration overloads share one bit, so only one of them may be
				// called once.
				checkNotIsSet(ReturnStartDurationIsSet(), "returnStartDuration");
				this.returnStartDurationValue = (Duration)Objects.requireNonNull(returnStartDuration, "returnStartDuration");
				optBits |= OPT_BIT_RETURN_START_DURATION;
				return this;
			}

			/// <summary>
			/// Sets the value for the {@code returnStartDuration} attribute to an optional value. </summary>
			/// <param name="returnStartDuration"> The value for returnStartDuration </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("returnStartDuration")]
			[JsonFormat(shape = JsonFormat.Shape.STRING)]
			public Builder returnStartDuration(Optional returnStartDuration)
			{
				checkNotIsSet(ReturnStartDurationIsSet(), "returnStartDuration");
				// An empty Optional gives a null duration that is still marked as set, so it
				// cannot be overwritten later.
				this.returnStartDurationValue = (Duration)returnStartDuration.orElse(null);
				optBits |= OPT_BIT_RETURN_START_DURATION;
				return this;
			}

			private bool ReturnStartDurationIsSet()
			{
				return (optBits & OPT_BIT_RETURN_START_DURATION) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code routeDependentVisitDuration} attribute. </summary>
			/// <param name="routeDependentVisitDuration"> The value for routeDependentVisitDuration </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("routeDependentVisitDuration")]
			[JsonInclude(value = JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
			public Builder routeDependentVisitDuration(bool routeDependentVisitDuration)
			{
				// The value is copied to a local before the duplicate check; behaviour is the same
				// as using the parameter directly.
				bool booleanValue = routeDependentVisitDuration;
				checkNotIsSet(RouteDependentVisitDurationIsSet(), "routeDependentVisitDuration");
				this.routeDependentVisitDurationValue = booleanValue;
				optBits |= OPT_BIT_ROUTE_DEPENDENT_VISIT_DURATION;
				return this;
			}

			private bool RouteDependentVisitDurationIsSet()
			{
				return (optBits & OPT_BIT_ROUTE_DEPENDENT_VISIT_DURATION) != 0;
			}

			/// <summary>
			/// Sets the value for the {@code type} attribute. </summary>
			/// <param name="type"> The value for type </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("type")]
			public Builder type(NodeType type)
			{
				// Null is rejected after the duplicate check, so a null type leaves the attribute
				// still missing for build.
				checkNotIsSet(TypeIsSet(), "type");
				this.typeValue = (NodeType)Objects.requireNonNull(type, "type");
				// Required attributes work the other way round from optional ones: their bit in
				// initBits starts set and is cleared here, so a cleared bit 2 means "type is
				// present" and the required-attribute check before build can report it as missing
				// until then.
				initBits &= ~2L;
				return this;
			}

			private bool TypeIsSet()
			{
				// Tests for a cleared bit, the inverse of the optBits checks, because initBits
				// tracks what is still missing rather than what was supplied.
				return (initBits & 2L) == 0;
			}
			/// <summary>
			/// Sets the value for the {@code visitDuration} attribute. </summary>
			/// <param name="visitDuration"> The value for visitDuration </param>
			/// <returns> {@code this} builder for use in a chained invocation </returns>
			[JsonProperty("visitDuration")]
			[JsonFormat(shape = JsonFormat.Shape.STRING)]
			public Builder visitDuration(Duration visitDuration)
			{
				// A null duration throws and leaves visitDuration unset, so build still reports it
				// as missing.
				checkNotIsSet(VisitDurationIsSet(), "visitDuration");
				this.visitDurationValue = (Duration)Objects.requireNonNull(visitDuration, "visitDuration");
				// Clears bit 4 of initBits; this bit must stay distinct from the type bit 2, or
				// setting one would count as setting the other.
				initBits &= ~4L;
				return this;
			}

			private bool VisitDurationIsSet()
			{
				// As with type, a zero bit means visitDuration has already been supplied.
				return (initBits & 4L) == 0;
			}
			/// <summary>
			/// Builds a new <seealso cref="Node Node"/>. </summary>
			/// <returns> An immutable instance of Node </returns>
			public Node build()
			{
				// Fails when any required attribute has not been set, before a Node is
				// constructed.
				checkRequiredAttributes();
				// The new Node is passed through ValidateNode, so build can still throw on values
				// that each setter accepted on its own.
				return Node.ValidateNode(new Node(this, null));
			}

			/// <summary>
			/// The Set... members below are hidden from the editor and kept from inlining; each
			/// forwards to the matching builder method and returns it as a stage interface.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetFixCost(java.lang.Double d)
			{
				// Returns the stage interface instead of Builder, so chained calls see only
				// BuildFinal's members.
				return fixCost(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal AddConstraintsFrom(java.lang.Iterable i)
			{
				return addAllConstraints(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal AddOpeningHours(params OpeningHours[] oharr)
			{
				return addOpeningHours(oharr);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal AddOpeningHours(OpeningHours oh)
			{
				return addOpeningHours(oh);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal AddAllOpeningHours(java.lang.Iterable i)
			{
				return addAllOpeningHours(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetRouteDependentVisitDuration(bool b)
			{
				bool booleanValue = b;
				// Forwards to the setter, so its duplicate check applies here too.
				return routeDependentVisitDuration(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetOptional(bool b)
			{
				bool booleanValue = b;
				return isOptional(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetWaitOnEarlyArrival(bool b)
			{
				bool booleanValue = b;
				return isWaitOnEarlyArrival(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetWorkNode(bool b)
			{
				bool booleanValue = b;
				return isWorkNode(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetWaitOnEarlyArrivalFirstNode(bool b)
			{
				bool booleanValue = b;
				return isWaitOnEarlyArrivalFirstNode(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetNodeDepot(Optional o)
			{
				// Same shared bit as nodeDepot; calling this after either overload throws.
				return nodeDepot(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetNodeDepot(INodeDepot ind)
			{
				return nodeDepot(ind);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetReturnStartDuration(Optional o)
			{
				// Same shared bit as returnStartDuration; an empty Optional still marks the value
				// as set.
				return returnStartDuration(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetReturnStartDuration(Duration d)
			{
				return returnStartDuration(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetAllowMoveToReduceFlexTime(bool b)
			{
				bool booleanValue = b;
				return allowMoveToReduceFlexTime(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetVisitDuration(Duration d)
			{
				return visitDuration(d);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetLoadDimension(Optional o)
			{
				return loadDimension(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetLoadDimension(LoadDimension ld)
			{
				return loadDimension(ld);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetOptimizable(bool b)
			{
				bool booleanValue = b;
				return isOptimizable(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetMinAutoFilterProtectedExecutions(int i)
			{
				return minAutoFilterProtectedExecutions(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetCausingIdleTimeCost(bool b)
			{
				bool booleanValue = b;
				return isCausingIdleTimeCost(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public TypeBuildStage SetId(string str)
			{
				// Returns TypeBuildStage, so the next staged step after id is the type.
				return id(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetOpeningHoursIncludesDuration(bool b)
			{
				bool booleanValue = b;
				return isOpeningHoursIncludesDuration(booleanValue);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetLockdownTime(Optional o)
			{
				return lockdownTime(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetLockdownTime(long l)
			{
				return lockdownTime(l);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetPriorityLast(int i)
			{
				return priorityLast(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetExtraInfo(Optional o)
			{
				return extraInfo(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public BuildFinal SetExtraInfo(string str)
			{
				return extraInfo(str);
			}
		}
	}

}

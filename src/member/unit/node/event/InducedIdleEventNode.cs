/*
 * Models an idle event tied to a node relation: a priority-1 event node that remembers the ids of
 * a master node and one related node plus the time it was created. Its base id comes from
 * getPartialNodeId, and getId appends the creation time, so two nodes built from the same relation
 * at different milliseconds report different ids. Empty strings and a zero timestamp mark unknown
 * values and become empty Optionals in the getters. getShrinkedCopy derives a shorter node from an
 * existing one, carrying over its ids and constraints.
 */
using System;

namespace com.draravan.jopt.member.unit.node.@event
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::System.Serializable]
	public class InducedIdleEventNode : global::com.draravan.jopt.member.unit.node.@event.EventNode
	{
		private const string ID_STRING = "IDLE_EVENT_";

		public const global::System.Int32 RELATED_ELEMENT_INDEX = 0;

		private const global::System.Int64 serialVersionUID = 5731835549799233883L;

		/// <summary>
		/// An empty string means no master node is known; getMasterNodeId turns it into an empty
		/// Optional, and the related id below follows the same rule.
		/// </summary>
		private global::System.String connectedMasterNodeId;

		private global::System.String connectedRelatedNodeId;

		/// <summary>
		/// Milliseconds since the epoch read at construction; zero is treated as unset by
		/// getCreationTimeStamp, and the value is part of what getId returns.
		/// </summary>
		private global::System.Int64 creationTimeStamp;

		/// <summary>
		/// Accessing this empty static member makes the runtime run this class's static constructor
		/// first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitStaticsInduced()
		{
		}

		/// <summary>
		/// Primary constructor: priority is fixed at 1 by the base call, both connection ids start
		/// empty, and the creation time is read from the clock, so the final id depends on the
		/// moment of construction.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public InducedIdleEventNode(global::System.String nodeId, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour, global::java.time.Duration duration) : base(nodeId, openingHour, duration, 1)
		{
			this.connectedMasterNodeId = "";
			this.connectedRelatedNodeId = "";
			this.creationTimeStamp = 0L;
			this.creationTimeStamp = global::java.lang.System.currentTimeMillis();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public static string getPartialNodeId(string masterNodeId, string relatedNodeId)
		{
			// Example: master "A" and related "B" give "IDLE_EVENT_RELATION_(A -> B)"; a null id
			// is appended by StringBuilder as the text null.
			return new global::java.lang.StringBuilder("IDLE_EVENT_RELATION_(").append(masterNodeId).append(" -> ").append(relatedNodeId).append(")").toString();
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual void setCreationTimeStamp(global::System.Int64 creationTimeStamp)
		{
			this.creationTimeStamp = creationTimeStamp;
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual void setMasterNodeId(global::System.String connectedMasterNodeId)
		{
			this.connectedMasterNodeId = connectedMasterNodeId;
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual void setRelatedNodeId(global::System.String connectedRelatedNodeId)
		{
			this.connectedRelatedNodeId = connectedRelatedNodeId;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getCreationTimeStamp()
		{
			if (this.creationTimeStamp == 0L)
			{
				return (global::java.util.Optional)(object)global::java.util.Optional.empty();
			}
			return (global::java.util.Optional)(object)global::java.util.Optional.of((global::System.Object)global::java.lang.Long.valueOf(this.creationTimeStamp));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public virtual global::java.util.Optional getMasterNodeId()
		{
			if (global::java.lang.String.instancehelper_isEmpty(this.connectedMasterNodeId))
			{
				return (global::java.util.Optional)(object)global::java.util.Optional.empty();
			}
			return (global::java.util.Optional)(object)global::java.util.Optional.of((global::System.Object)this.connectedMasterNodeId);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		public virtual global::java.util.Optional getRelatedNodeId()
		{
			if (global::java.lang.String.instancehelper_isEmpty(this.connectedRelatedNodeId))
			{
				return (global::java.util.Optional)(object)global::java.util.Optional.empty();
			}
			return (global::java.util.Optional)(object)global::java.util.Optional.of((global::System.Object)this.connectedRelatedNodeId);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static void addConstraintTo(global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode node, global::com.draravan.jopt.member.unit.condition.IConstraint constraint)
		{
			node.addConstraint(constraint);
		}

		/// <summary>
		/// Builds the id from the relation's master node and the first entry of its related nodes,
		/// then records both ids. The related list must hold at least one node, since its first
		/// entry is read both in the chained call and in the body.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public InducedIdleEventNode(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation rel, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour, global::java.time.Duration duration) : this(global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode.getPartialNodeId(((global::com.draravan.jopt.member.unit.IOptimizationElement)((global::com.draravan.jopt.member.unit.relation.node2node.INodeRelation)rel).getMasterNode()).getId(), ((global::com.draravan.jopt.member.unit.IOptimizationElement)(global::com.draravan.jopt.member.unit.node.INode)(object)rel.getRelatedNodes().@get(0)).getId()), openingHour, duration)
		{
			this.connectedMasterNodeId = ((global::com.draravan.jopt.member.unit.IOptimizationElement)((global::com.draravan.jopt.member.unit.relation.node2node.INodeRelation)rel).getMasterNode()).getId();
			this.connectedRelatedNodeId = ((global::com.draravan.jopt.member.unit.IOptimizationElement)(global::com.draravan.jopt.member.unit.node.INode)(object)rel.getRelatedNodes().@get(0)).getId();
		}

		/// <summary>
		/// Appends the creation time to the base id; base id "IDLE_EVENT_RELATION_(A -&gt; B)" with
		/// timestamp 1000 gives "IDLE_EVENT_RELATION_(A -&gt; B) CREATED::1000". Because
		/// setCreationTimeStamp can change the timestamp, the id is not fixed for the object's
		/// lifetime.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string getId()
		{
			return new global::java.lang.StringBuilder(global::java.lang.String.valueOf((global::System.Object)base.getId())).append(" CREATED::").append(this.creationTimeStamp).toString();
		}

		/// <summary>
		/// Returns a node whose visit is shinkMillis shorter plus safetyAdditionalDuration, and
		/// whose opening window ends shinkMillis earlier. If the base visit is not longer than
		/// shinkMillis, the same instance comes back rather than a copy. Example: a 600000 ms visit
		/// with 200000 ms shrink and 5000 ms safety gives a 405000 ms visit, and the window end
		/// moves back by 200 seconds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public static global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode getShrinkedCopy(global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode baseEvent, global::System.Int64 shinkMillis, global::System.Int64 safetyAdditionalDuration)
		{
			if (baseEvent.getBaseVisitDurationMillis() <= shinkMillis)
			{
				return baseEvent;
			}
			global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHours;
			// Only the first duty-hour entry is used, and it is cast to IOpeningHours; a base node
			// with no entries fails here with IndexOutOfBoundsException.
			global::java.time.Instant begin = ((global::com.draravan.jopt.member.unit.hours.IDutyHours)(openingHours = (global::com.draravan.jopt.member.unit.hours.IOpeningHours)((global::com.draravan.jopt.member.unit.node.AbstractNode)baseEvent).getDutyHours().@get(0))).getTimeWindow().getBegin();
			global::java.time.Instant end = ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHours).getTimeWindow().getEnd().minusMillis(shinkMillis);
			global::System.Int64 visitDuration = baseEvent.getBaseVisitDurationMillis() - shinkMillis + safetyAdditionalDuration;
			global::com.draravan.jopt.member.unit.hours.OpeningHours.Initialize();
			// Keeps the original begin and time zone, so the shortened window starts where the old
			// one did.
			global::com.draravan.jopt.member.unit.hours.OpeningHours openingHours2 = new global::com.draravan.jopt.member.unit.hours.OpeningHours(begin, end, ((global::com.draravan.jopt.member.unit.hours.IDutyHours)openingHours).getTimeWindow().getZoneId());
			global::System.String text = "";
			global::System.String text2 = "";
			global::java.util.Optional masterNodeId = baseEvent.getMasterNodeId();
			global::java.util.Optional relatedNodeId = baseEvent.getRelatedNodeId();
			if (masterNodeId.isPresent())
			{
				text = (global::System.String)masterNodeId.@get();
			}
			if (relatedNodeId.isPresent())
			{
				text2 = (global::System.String)relatedNodeId.@get();
			}
			// The copy's id is rebuilt from the carried-over ids, with empty strings for absent
			// ones, and the constructor gives it its own creation time, so its getId differs from
			// the base node's.
			global::System.String partialNodeId = global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode.getPartialNodeId(text, text2);
			global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode inducedIdleEventNode;
			(inducedIdleEventNode = new global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode(partialNodeId, (global::com.draravan.jopt.member.unit.hours.IOpeningHours)openingHours2, global::java.time.Duration.ofMillis(visitDuration))).setMasterNodeId(text);
			inducedIdleEventNode.setRelatedNodeId(text2);
			// Constraints are handed to the copy one by one in the order the base node returns
			// them.
			if (!baseEvent.getConstraints().isEmpty())
			{
				((global::java.util.Collection)baseEvent.getConstraints()).stream().forEach((global::java.util.function.Consumer)(object)new global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode.ConstraintCopier(inducedIdleEventNode));
			}
			return inducedIdleEventNode;
		}

		[global::System.Runtime.CompilerServices.SpecialName]
		private sealed class ConstraintCopier : global::java.util.function.Consumer

		{
			private readonly global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode target;

			internal ConstraintCopier(global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode target)
			{
				this.target = target;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public void accept(object constraint)
			{
				global::com.draravan.jopt.member.unit.node.@event.InducedIdleEventNode.addConstraintTo(this.target, (global::com.draravan.jopt.member.unit.condition.IConstraint)constraint);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer)(object)this, after);
			}
		}

		/// <summary>
		/// Reports that this node's visit duration does not depend on the route.
		/// </summary>
		public override global::System.Boolean hasRouteDependentVisitDuration()
		{
			return false;
		}

		/// <summary>
		/// Touches EventNode.InitStatics so EventNode's static constructor, and through it
		/// AbstractNode's setup, has run before this class is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static InducedIdleEventNode()
		{
			global::com.draravan.jopt.member.unit.node.@event.EventNode.InitStatics();
		}

		[global::IKVM.Attributes.HideFromJava]
		protected InducedIdleEventNode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}

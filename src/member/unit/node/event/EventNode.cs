/*
 * Represents a schedulable event: a node made from an id, one or more opening-hour windows, a
 * visit duration and a priority. It reports no real geographic location and is not a pillar node.
 * Every constructor follows the same order: flag set to true, id, a freshly built duty-hours list,
 * visit duration in milliseconds, then importance. The two Duration-based constructors are
 * current, while the three taking an int duration treat it as seconds and are marked obsolete.
 */
using System;

namespace com.draravan.jopt.member.unit.node.@event
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::System.Serializable]
	public class EventNode : global::com.draravan.jopt.member.unit.node.AbstractNode
	{
		private const global::System.Int64 serialVersionUID = 5782848369268789444L;

		/// <summary>
		/// Set to true in every constructor and changed only through its setter;
		/// isPartialExchangeIdleForDrivingTime returns it unchanged.
		/// </summary>
		private global::System.Boolean IsPartialExchangeIdleForDrivingTime;

		/// <summary>
		/// Accessing this static member makes the runtime run this class's static constructor
		/// first, and with it AbstractNode.InitializeStatics; subclasses call it from their own
		/// static constructors for that reason.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitStatics()
		{
		}

		public virtual global::System.Boolean isPartialExchangeIdleForDrivingTime()
		{
			return this.IsPartialExchangeIdleForDrivingTime;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IOpeningHours;>;Ljava/time/Duration;I)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public EventNode(global::System.String nodeId, global::java.util.List openingHours, global::java.time.Duration visitDuration, global::System.Int32 priority)
		{
			this.IsPartialExchangeIdleForDrivingTime = true;
			this.setId(nodeId);
			// Copying into a new ArrayList keeps later changes to the caller's list from altering
			// this node's duty hours; the hour objects themselves are shared, not copied.
			this.setDutyHours((global::java.util.List)(object)new global::java.util.ArrayList((global::java.util.Collection)openingHours));
			this.setVisitDurationMillis(visitDuration.toMillis());
			this.setImportance(priority);
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		public virtual void setIsPartialExchangeIdleForDrivingTime(global::System.Boolean isPartialExchangeIdleForDrivingTime)
		{
			global::System.Int32 num = (global::System.Int32)(isPartialExchangeIdleForDrivingTime ? 1 : 0);
			this.IsPartialExchangeIdleForDrivingTime = (global::System.Boolean)(num != 0);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;II)V")]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public EventNode(global::System.String nodeId, global::java.util.List openingHours, global::System.Int32 visitDuration, global::System.Int32 priority)
		{
			this.IsPartialExchangeIdleForDrivingTime = true;
			this.setId(nodeId);
			this.setDutyHours((global::java.util.List)(object)new global::java.util.ArrayList((global::java.util.Collection)openingHours));
			// Widening to long before multiplying keeps large values from wrapping: 3,000,000
			// seconds exceeds the int range once in milliseconds, but as a long it gives
			// 3,000,000,000.
			this.setVisitDurationMillis((global::System.Int64)((global::System.Int64)visitDuration * 1000L));
			this.setImportance(priority);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public EventNode(global::System.String nodeId, global::com.draravan.jopt.member.unit.hours.IDutyHours openingHour, global::System.Int32 visitDuration, global::System.Int32 priority)
		{
			this.IsPartialExchangeIdleForDrivingTime = true;
			this.setId(nodeId);
			global::java.util.ArrayList dutyHours;
			dutyHours = new global::java.util.ArrayList();
			((global::java.util.List)dutyHours).add(openingHour);
			this.setDutyHours((global::java.util.List)(object)dutyHours);
			this.setVisitDurationMillis((global::System.Int64)((global::System.Int64)visitDuration * 1000L));
			this.setImportance(priority);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public EventNode(global::System.String nodeId, global::com.draravan.jopt.member.unit.hours.IOpeningHours openingHour, global::java.time.Duration visitDuration, global::System.Int32 priority)
		{
			this.IsPartialExchangeIdleForDrivingTime = true;
			this.setId(nodeId);
			EventNode eventNode = this;
			global::java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
			// Collections.singletonList is immutable, so it is copied into an ArrayList to give
			// the node a modifiable one-element list.
			eventNode.setDutyHours((global::java.util.List)(object)new global::java.util.ArrayList((global::java.util.Collection)global::java.util.Collections.singletonList((object)openingHour)));
			this.setVisitDurationMillis(visitDuration.toMillis());
			this.setImportance(priority);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public EventNode(global::System.String nodeId, global::com.draravan.jopt.member.unit.hours.IDutyHours[] openingHours, global::System.Int32 visitDuration, global::System.Int32 priority)
		{
			this.IsPartialExchangeIdleForDrivingTime = true;
			this.setId(nodeId);
			global::java.util.ArrayList list = new global::java.util.ArrayList();
			global::com.draravan.jopt.member.unit.hours.IDutyHours[] array;
			// Copies the array entries in order into a new list; a null array fails on the Length
			// read with NullReferenceException, while null entries are added as they are.
			int num = (array = openingHours).Length;
			int num2 = 0;
			for (; num2 < num; num2++)
			{
				global::com.draravan.jopt.member.unit.hours.IDutyHours x = array[num2];
				((global::java.util.List)list).add(x);
			}
			this.setDutyHours((global::java.util.List)(object)list);
			this.setVisitDurationMillis((global::System.Int64)((global::System.Int64)visitDuration * 1000L));
			this.setImportance(priority);
		}

		/// <summary>
		/// Identifies the element as an event node, for this class and any subclass that does not
		/// override it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour getFlavour()
		{
			return global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue;
		}

		/// <summary>
		/// Fixed answers for every event node: no real geographic location here and, below, not a
		/// pillar node.
		/// </summary>
		public override global::System.Boolean hasRealGeoLocation()
		{
			return false;
		}

		public override global::System.Boolean isPillarNode()
		{
			return false;
		}

		/// <summary>
		/// Runs AbstractNode's static setup before any EventNode is created or any of its static
		/// members is used.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		static EventNode()
		{
			global::com.draravan.jopt.member.unit.node.AbstractNode.InitializeStatics();
		}

		/// <summary>
		/// Adds no work of its own; restoring state is left entirely to the base constructor.
		/// </summary>
		[global::IKVM.Attributes.HideFromJava]
		protected EventNode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}

/*
 * Carries a resource, a day and an integer capacity as a warning event, with a getter for each and
 * a description that combines the formatted day, the resource and the capacity. The fields are
 * internal and final, so the subclass NegativeIntersectionEvent can read them to build its own
 * message. getDescription and getCode are virtual so that subclass can override them.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.util.b;
using IKVM.Attributes;
using java.lang;
using java.time;
using Exception = System.Exception;
using Object = java.lang.Object;

namespace com.draravan.jopt.util.Events
{
	[SourceFile(null)]
	[Implements(new string[] { "com.draravan.jopt.framework.codedefinition.IWarningEvent" })]
	public class CapacityWarningEvent : Object, IWarningEvent, IInfoEvent
	{
		[Modifiers(Modifiers.Final)]
		internal IResource resource;

		[Modifiers(Modifiers.Final)]
		internal ZonedDateTime day;

		// A boxed java.lang.Integer, so it may be null; the constructor stores its mins argument
		// here.
		[Modifiers(Modifiers.Final)]
		internal Integer capacity;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// The day is formatted with DateFormatter.Format, and the resource and capacity are
			// appended through their own string forms.
			return new StringBuilder("CapacityWarning: on ").append(DateFormatter.Format(day)).append(" looks like hotspot: capacity for ").append((object)resource).append(" is negative: ").append((object)capacity).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CapacityWarningEvent(IResource resource, ZonedDateTime day, Integer mins)
		{
			this.resource = resource;
			this.day = day;
			// The argument named mins is kept as capacity, and toString and GetCapacity read it
			// under that name.
			capacity = mins;
		}

		public IResource GetResource()
		{
			return resource;
		}

		public ZonedDateTime GetDay()
		{
			return day;
		}

		public Integer GetCapacity()
		{
			return capacity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getDescription()
		{
			// Returns toString, which resolves to a subclass override when there is one.
			return toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IInfoCode getCode()
		{
			// NegativeIntersectionEvent overrides this to report its own code.
			return WarningCode.CapacityProblemWarning;
		}
	}

}

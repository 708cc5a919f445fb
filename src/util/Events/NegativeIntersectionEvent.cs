/*
 * Extends the capacity warning with the node involved. It reuses the inherited resource, day and
 * capacity fields and replaces the message and the info code.
 */
using System;
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.util.b;
using IKVM.Attributes;
using java.lang;
using java.time;
using Exception = System.Exception;

namespace com.draravan.jopt.util.Events
{
	[SourceFile(null)]
	public sealed class NegativeIntersectionEvent : CapacityWarningEvent
	{
		private INode node;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// Builds its text from the base fields directly instead of calling base.toString, so
			// changes to the base message do not carry over here; node id "N2" puts
			// "NegativeIntersection: with node N2, " before the formatted day.
			return new StringBuilder("NegativeIntersection: with node ").append(((com.draravan.jopt.member.unit.IOptimizationElement)node).getId()).append(", ").append(DateFormatter.Format(day)).append(" looks like hotspot: capacity for ").append((object)resource).append(" is negative: ").append((object)capacity).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NegativeIntersectionEvent(INode node, IResource resource, ZonedDateTime day, Integer mins)
			: base(resource, day, mins)
		{
			// The base constructor has already stored resource, day and capacity, so only the node
			// is left to set here.
			this.node = node;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override IInfoCode getCode()
		{
			return WarningCode.NegativeOpeningHoursWarning;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string getDescription()
		{
			// Returns this class's toString, which the base getDescription would also reach
			// through virtual dispatch.
			return toString();
		}
	}

}

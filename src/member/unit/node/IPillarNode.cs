/*
 * Extends INode with pillar-specific contracts: an attached resource, scheduling outside working
 * hours and overriding route start or termination. Two further namespaces declare a
 * preferred-hours controller initialised with an IOptimizationElement and an extendable pillar
 * that can move its start and end.
 */
using System;
using IKVM.Attributes;

#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.node
{
	[Implements(new[] {
		"com.draravan.jopt.member.unit.node.INode"
	})]
	[SourceFile(null)]
	public interface IPillarNode : global::com.draravan.jopt.member.unit.node.INode, global::com.draravan.jopt.member.unit.IOptimizationElement, java.io.Serializable.__Interface
	{
		bool isOnlyScheduledInCompany();

		bool isOverwritingRouteTermination();

		bool isOverwritingRouteStartOrTermination();

		string getAttachedResourceId();

		bool isResourceAttached();

		bool isSchedulableAfterWorkingHours();

		bool isSchedulableBeforeWorkingHours();

		bool isTimeAdjustableAnchor();

		[MethodParameters(new Modifiers[] { 0 })]
		void attachResource(global::com.draravan.jopt.member.unit.resource.IResource mandatoryVisitor);

		[MethodParameters(new Modifiers[] { 0 })]
		void setIsOnlyScheduledInCompany(bool isOnlyScheduledInCompany);

		// One call sets both flags, which isSchedulableBeforeWorkingHours and
		// isSchedulableAfterWorkingHours report separately.
		[MethodParameters(new Modifiers[] { 0, 0 })]
		void setIsSchedulableOutsideWorkingHours(bool isSchedulableOutsideWorkingsHoursStart, bool isSchedulableOutsideWorkingsHoursEnd);

		[MethodParameters(new Modifiers[] { 0, 0 })]
		void setIsOverwritingRouteTermination(bool isOverwritingRouteTermination, bool isAdjustable);

		bool getLastKnownAsRouteTermination();
	}
}

namespace com.draravan.jopt.member.unit.node.controller
{
	[Implements(new[] {
		"java.io.Serializable"
	})]
	[SourceFile(null)]
	public interface IPreferredHoursInteractionController : java.io.Serializable.__Interface
	{
		// Maps a duty-hours index to an int delta.
		[MethodParameters(new Modifiers[] { 0 })]
		int getDeltaPreferreIndex(int dutyHoursIndex);

		bool hasPreferredDay();

		[MethodParameters(new Modifiers[] { 0 })]
		void init(global::com.draravan.jopt.member.unit.IOptimizationElement element);
	}
}

namespace com.draravan.jopt.member.unit.node.@event
{
	[Implements(new[] {
		"com.draravan.jopt.member.unit.node.IPillarNode"
	})]
	[SourceFile(null)]
	public interface IPillarExtendableNode : global::com.draravan.jopt.member.unit.node.IPillarNode, global::com.draravan.jopt.member.unit.node.INode, global::com.draravan.jopt.member.unit.IOptimizationElement, java.io.Serializable.__Interface
	{
		// extendEndMillis takes a new end value, while shiftStartMillis takes a shift amount, both
		// as long.
		[MethodParameters(new Modifiers[] { 0 })]
		void extendEndMillis(long newEnd);

		[MethodParameters(new Modifiers[] { 0 })]
		void shiftStartMillis(long shiftMillis);
	}
}
#pragma warning restore 1591

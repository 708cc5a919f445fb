/*
 * Extends IPillarNode with a connection-related late margin, flags for overwriting route start and
 * termination, and forced-stay and start-anchor flags; INode, IOptimizationElement and Java
 * Serializable are listed as bases too. The margin is set in one call with a factor, a maximum
 * Duration and two flags, and each of those values has its own getter. A margin for a given
 * connection time is read through getConnectionRelatedLateMargin.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.node.geo
{
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/node/geo/IPillarTimeWindowGeoNode.java")]
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.unit.node.IPillarNode"})]
	public interface IPillarTimeWindowGeoNode : com.draravan.jopt.member.unit.node.IPillarNode, com.draravan.jopt.member.unit.node.INode, com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface
	{
		// The Java signature shows the result is an Optional holding a Long, so callers must
		// handle the empty case instead of expecting a raw number for the given connection time in
		// milliseconds.
		[global::IKVM.Attributes.Signature("(J)Ljava/util/Optional<Ljava/lang/Long;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		global::java.util.Optional getConnectionRelatedLateMargin(long connectionMillis);

		bool isApplyPartialConnectionRelatedLateMargin();

		bool isDoElementShiftConnectionRelatedLateMargin();

		bool isOverwritingRouteStart();

		double getConnectionRelatedMarginFactor();

		global::java.time.Duration getConnectionRelatedMaxLateMargin();

		bool isAutoTransformable2StartAnchor();

		bool isForcedStayNode();

		bool isOverwritingRouteTermination();

		// Unlike the other setters, this one takes a second flag, isAdjustable, alongside the
		// route-start value.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		void setIsOverwritingRouteStart(bool isOverwritingRouteStart, bool isAdjustable);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setIsForcedStayNode(bool isForcedStayNode);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setAutoTransformable2StartAnchor(bool isAutoTransformable2StartAnchor);

		bool getLastKnownAsRouteStart();

		// Returns a bool the caller can check; by name and type the four arguments match
		// getConnectionRelatedMarginFactor, getConnectionRelatedMaxLateMargin,
		// isDoElementShiftConnectionRelatedLateMargin and
		// isApplyPartialConnectionRelatedLateMargin.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		bool setConnectionRelatedLateMargin(double connectionFactor, global::java.time.Duration maxMargin, bool shiftElement, bool applyPartial);

		void resetConnectionRelatedMargin();
	}
}
#pragma warning restore 109

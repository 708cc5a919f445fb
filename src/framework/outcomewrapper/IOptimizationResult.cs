/*
 * Extends the outcome view into a full result. It also exposes the IEntityContainer, the ordered
 * detail items of each route, a text overview, and lookups of detail items by node id.
 */
namespace com.draravan.jopt.framework.outcomewrapper
{
	using System.Runtime.CompilerServices;
	using global::java.nio.file;
	using global::com.draravan.jopt.framework.body;
	using global::com.draravan.jopt.member.bucket.entity;
	using global::com.draravan.jopt.member.bucket.route;
	using global::com.draravan.jopt.member.bucket.route.controller.detail;
	using global::com.draravan.jopt.member.unit;
	using global::com.draravan.jopt.member.unit.hours;
	using global::com.draravan.jopt.member.unit.violation;

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.framework.outcomewrapper.IOptimizationOutcome" })]
	public interface IOptimizationResult : IOptimizationOutcome, java.io.Serializable.__Interface
	{
		global::com.draravan.jopt.io.shared.IEntityContainer getContainer();

		// Raw list declared to hold ILogicRouteElementDetailItem, so each element needs a cast
		// before use.
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::java.util.List getOrderedRouteItems(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);

		string toOverviewResult();

		// Returns a single detail item wrapped in java.util.Optional, so callers must check for
		// presence before reading it.
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::java.util.Optional getRouteDetail(global::System.String nodeId);

		// Unlike getRouteDetail, this returns an Optional that wraps a whole list of detail items
		// for the node id.
		[global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::java.util.Optional getRouteDetailsByMemberNode(global::System.String nodeId);
	}
}

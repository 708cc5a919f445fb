/*
 * Specializes the streamer for node-filtering events. Besides the inherited stream(object), it
 * reports a StatusCode with a list of filter reasons, and it declares two hooks that receive the
 * optimization and the current winning entity.
 */
namespace com.draravan.jopt.framework.stream.info.autofilter
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.body;
	using global::com.draravan.jopt.framework.codedefinition;
	using global::com.draravan.jopt.framework.stream.info;
	using global::com.draravan.jopt.member.bucket.entity;
	using global::com.draravan.jopt.member.unit.filter.auto.reason;

	/// <summary>
	/// Signature binds T to NodeFilteringEvent.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/framework/stream/info/ICanStreamToOptimization<Lcom/draravan/jopt/framework/stream/info/autofilter/NodeFilteringEvent;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.framework.stream.info.ICanStreamToOptimization" })]
	public interface IAutoFilterStreamer : ICanStreamToOptimization
	{
		// The raw list parameter is declared to hold INodeFilterReason elements.
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/framework/codedefinition/StatusCode;Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void stream(global::com.draravan.jopt.framework.codedefinition.StatusCode statusCode, global::java.util.List filterReasons);

		// streamBeforeResult and streamAfterResult take the same pair of arguments. The
		// IOptimization is passed explicitly here, although setOptimization also supplies one to
		// the streamer.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void streamBeforeResult(global::com.draravan.jopt.framework.body.IOptimization opti, global::com.draravan.jopt.member.bucket.entity.IEntity curWinner);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void streamAfterResult(global::com.draravan.jopt.framework.body.IOptimization opti, global::com.draravan.jopt.member.bucket.entity.IEntity curWinner);
	}
}

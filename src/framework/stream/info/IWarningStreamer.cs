/*
 * Specializes the streamer for warning events and adds an overload that pairs a WarningCode with a
 * description string.
 */
namespace com.draravan.jopt.framework.stream.info
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.codedefinition;

	/// <summary>
	/// Signature binds T to IWarningEvent, so the inherited stream(object) is meant for
	/// IWarningEvent values, while this interface adds the code-plus-text form.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/framework/stream/info/ICanStreamToOptimization<Lcom/draravan/jopt/framework/codedefinition/IWarningEvent;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.framework.stream.info.ICanStreamToOptimization" })]
	public interface IWarningStreamer : ICanStreamToOptimization
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void stream(global::com.draravan.jopt.framework.codedefinition.WarningCode warningCode, string description);
	}
}

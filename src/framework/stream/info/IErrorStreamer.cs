/*
 * Specializes the streamer for error events and adds an overload that takes an ErrorCode together
 * with the exception that caused it.
 */
namespace com.draravan.jopt.framework.stream.info
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.codedefinition;

	/// <summary>
	/// Signature binds T to IErrorEvent, so the inherited stream(object) is meant to receive
	/// IErrorEvent values even though its C# parameter is object.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/framework/stream/info/ICanStreamToOptimization<Lcom/draravan/jopt/framework/codedefinition/IErrorEvent;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.framework.stream.info.ICanStreamToOptimization" })]
	public interface IErrorStreamer : ICanStreamToOptimization
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void stream(global::com.draravan.jopt.framework.codedefinition.ErrorCode errorCode, global::System.Exception cause);

		// Older overload taking an int code and a text message. It is marked obsolete for both C#
		// and Java callers; the ErrorCode overload above is the non-deprecated alternative.
		[global::System.Obsolete]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		void stream(int errorCode, string message);
	}
}

/*
 * Declares the shared shape of a streamer over an event type T. It is bound to an IOptimization,
 * accepts events through stream, takes PrintStreams through addPrintStream and returns them as a
 * list from getPrintStreamer.
 */
namespace com.draravan.jopt.framework.stream.info
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.body;

	[global::IKVM.Attributes.Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface ICanStreamToOptimization
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setOptimization(global::com.draravan.jopt.framework.body.IOptimization opti);

		/// <summary>
		/// T is erased to object, so any value compiles here. The subinterfaces name the intended
		/// event type in their Signature attributes.
		/// </summary>
		[global::IKVM.Attributes.Signature("(TT;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void stream(object t);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addPrintStream(global::java.io.PrintStream printStream);

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/io/PrintStream;>;")]
		global::java.util.List getPrintStreamer();

		global::com.draravan.jopt.framework.body.IOptimization getOptimization();
	}
}

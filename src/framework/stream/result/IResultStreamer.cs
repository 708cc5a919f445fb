/*
 * Declares a result reporter bound to an IOptimization. It receives the winning IEntity, renders
 * it with getAsResultString, and takes ObjectOutputStreams (the Java object-serialization stream
 * type) next to PrintStreams. Like IProgressStreamer, it does not extend ICanStreamToOptimization.
 */
namespace com.draravan.jopt.framework.stream.result
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.body;
	using global::com.draravan.jopt.member.bucket.entity;
	using global::com.draravan.jopt.revision.algorithm;

	[global::IKVM.Attributes.SourceFile(null)]
	public interface IResultStreamer
	{
		/// <summary>
		/// Named add rather than set, unlike IProgressStreamer.setDebugData, and no getter for the
		/// debug data is declared here.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addDebugData(string debugString);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void stream2Optimization(global::com.draravan.jopt.member.bucket.entity.IEntity winner);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void stream(global::com.draravan.jopt.member.bucket.entity.IEntity winner);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setOptimization(global::com.draravan.jopt.framework.body.IOptimization opti);

		global::com.draravan.jopt.framework.body.IOptimization getOptimization();

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addPrintStream(global::java.io.PrintStream printStream);

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/io/PrintStream;>;")]
		global::java.util.List getPrintStreamer();

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		string getAsResultString(global::com.draravan.jopt.member.bucket.entity.IEntity winner);

		global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm getOptimizationAlgorithm();

		/// <summary>
		/// addObjectOutputStream and getObjectOutputStreams mirror addPrintStream and
		/// getPrintStreamer. The Signature declares the returned raw list as a list of
		/// ObjectOutputStream.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addObjectOutputStream(global::java.io.ObjectOutputStream oos);

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/io/ObjectOutputStream;>;")]
		global::java.util.List getObjectOutputStreams();
	}
}

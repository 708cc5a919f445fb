/*
 * Declares a progress reporter bound to an IOptimization. It receives the current winning IEntity,
 * renders it as a progress string, and holds a progress value and a repetition counter. It repeats
 * the setOptimization, addPrintStream and getPrintStreamer shapes of ICanStreamToOptimization
 * without extending it, so a progress streamer cannot be passed where that interface is expected.
 */
namespace com.draravan.jopt.framework.stream.progress
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.body;
	using global::com.draravan.jopt.member.bucket.entity;
	using global::com.draravan.jopt.revision.algorithm;

	[global::IKVM.Attributes.SourceFile(null)]
	public interface IProgressStreamer
	{
		/// <summary>
		/// setDebugData is paired with getDebugData. It is a setter, unlike the add-style
		/// addDebugData in IResultStreamer.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setDebugData(string debugString);

		string getDebugData();

		/// <summary>
		/// stream2Optimization and stream both take the winning entity; they are separate entry
		/// points with identical parameters.
		/// </summary>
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

		/// <summary>
		/// Takes the entity as an argument rather than reading a stored one.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		string getAsProgressString(global::com.draravan.jopt.member.bucket.entity.IEntity winner);

		global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm getOptimizationAlgorithm();

		/// <summary>
		/// Each setter here has a matching getter below: setCurrentProgress with
		/// getCurrentProgress, and setCurrentRepetion with getCurrentRepetion. The progress is a
		/// double and the repetition an int.
		/// </summary>
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setCurrentProgress(double progress);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setCurrentRepetion(int repetion);

		double getCurrentProgress();

		int getCurrentRepetion();
	}
}

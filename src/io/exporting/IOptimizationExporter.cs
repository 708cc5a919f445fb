/*
 * Declares an exporter of IOptimization values to an OutputStream with bool results. It has a
 * plain form and one with an extra flag for attaching details, and it is also Java-serializable.
 */
namespace com.draravan.jopt.io.exporting
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.body;

	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/io/exporting/IExporter<Lcom/draravan/jopt/framework/body/IOptimization;>;Ljava/io/Serializable;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.io.exporting.IExporter", "java.io.Serializable" })]
	public interface IOptimizationExporter : IExporter, java.io.Serializable.__Interface
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool export(global::com.draravan.jopt.framework.body.IOptimization opti, global::java.io.OutputStream fos);

		// The attachDetials flag parallels attachDetails in IOptimizationIO.write.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool export(global::com.draravan.jopt.framework.body.IOptimization opti, global::java.io.OutputStream fos, bool attachDetials);

		// Erased bridge form of IExporter.export, marked Bridge and Synthetic and hidden from
		// editor browsing; the typed overloads above are the ones to call.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		new bool export(object obj, global::java.io.OutputStream os);
	}
}

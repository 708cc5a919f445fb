/*
 * Declares an exporter that writes IEntityContainer values to an OutputStream and reports success
 * as a bool, with a settable title. It is also marked Java-serializable.
 */
namespace com.draravan.jopt.io.exporting
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.io.shared;

	/// <summary>
	/// Signature binds the IExporter type parameter E to IEntityContainer.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/io/exporting/IExporter<Lcom/draravan/jopt/io/shared/IEntityContainer;>;Ljava/io/Serializable;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.io.exporting.IExporter", "java.io.Serializable" })]
	public interface IEntityExporter : IExporter, java.io.Serializable.__Interface
	{
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool export(global::com.draravan.jopt.io.shared.IEntityContainer enc, global::java.io.OutputStream fos);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setTitle(string exportTitle);

		// Bridge and Synthetic export taking object, hidden from editor browsing. It is the erased
		// IExporter form, and new hides the base declaration, so typed callers use the
		// IEntityContainer overload above.
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		new bool export(object obj, global::java.io.OutputStream os);
	}
}

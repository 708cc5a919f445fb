/*
 * Declares a generic exporter over an element type E that writes one value to an OutputStream and
 * returns a bool; E is erased to object in the C# signature.
 */
namespace com.draravan.jopt.io.exporting
{
	using System.Runtime.CompilerServices;

	[global::IKVM.Attributes.Signature("<E:Ljava/lang/Object;>Ljava/lang/Object;")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IExporter
	{
		[global::IKVM.Attributes.Signature("(TE;Ljava/io/OutputStream;)Z")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool export(object e, global::java.io.OutputStream fos);
	}
}

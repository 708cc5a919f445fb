/*
 * Declares a generic importer over E that reads from an InputStream and returns a
 * java.util.Optional declared to hold E, which callers must check before use.
 */
namespace com.draravan.jopt.io.importing
{
	using System.Runtime.CompilerServices;

	[global::IKVM.Attributes.Signature("<E:Ljava/lang/Object;>Ljava/lang/Object;")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IImporter
	{
		[global::IKVM.Attributes.Signature("(Ljava/io/InputStream;)Ljava/util/Optional<TE;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::java.util.Optional read(global::java.io.InputStream fis);
	}
}

/*
 * Declares an importer of IEntityContainer values that reads an Optional container from an
 * InputStream and exposes a container through a getter.
 */
namespace com.draravan.jopt.io.importing
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.io.shared;

	/// <summary>
	/// Marked obsolete and deprecated for both C# and Java callers, and so are both of its members.
	/// </summary>
	[global::System.Obsolete]
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/io/importing/IImporter<Lcom/draravan/jopt/io/shared/IEntityContainer;>;Ljava/io/Serializable;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.io.importing.IImporter", "java.io.Serializable" })]
	public interface IEntityImporter : IImporter, java.io.Serializable.__Interface
	{
		// Redeclares IImporter.read with new. The Signature types the result as an Optional of
		// IEntityContainer, so an empty Optional must be handled.
		[global::System.Obsolete]
		[global::IKVM.Attributes.Signature("(Ljava/io/InputStream;)Ljava/util/Optional<Lcom/draravan/jopt/io/shared/IEntityContainer;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		new global::java.util.Optional read(global::java.io.InputStream fis);

		[global::System.Obsolete]
		[global::java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		global::com.draravan.jopt.io.shared.IEntityContainer getEntityContainer();
	}
}

/*
 * Declares an importer of IOptimization values. read builds one from an InputStream wrapped in
 * Optional, while the four update overloads take a stream plus an existing optimization and return
 * a bool. The overloads grow step by step: first a flag to ignore the existing solution, then an
 * Optional node connector, Properties and a property-only flag, and finally both flags together.
 * Unlike the exporters, this interface does not extend java.io.Serializable.
 */
namespace com.draravan.jopt.io.importing
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.framework.body;
	using global::com.draravan.jopt.member.bucket.entity;
	using global::com.draravan.jopt.member.unit.nodeedge;

	/// <summary>
	/// Signature binds the IImporter type parameter E to IOptimization.
	/// </summary>
	[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lcom/draravan/jopt/io/importing/IImporter<Lcom/draravan/jopt/framework/body/IOptimization;>;")]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.io.importing.IImporter" })]
	public interface IOptimizationImporter : IImporter
	{
		// Redeclares read with new so the Signature documents the Optional as holding
		// IOptimization; the C# type remains the raw Optional.
		[global::IKVM.Attributes.Signature("(Ljava/io/InputStream;)Ljava/util/Optional<Lcom/draravan/jopt/framework/body/IOptimization;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		new global::java.util.Optional read(global::java.io.InputStream fis);

		// The bool return is the only outcome signal the update overloads declare; none of them
		// lists thrown exceptions, unlike IOptimizationIO.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti, bool isIgnoreExistingSolution);

		// existingNodeConnector is declared as an Optional of INodeEdgeConnector, so its absence
		// is expressed as an empty Optional. existingProperties is a java.util.Properties.
		[global::IKVM.Attributes.Signature("(Ljava/io/InputStream;Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;>;Ljava/util/Properties;Z)Z")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti, global::java.util.Optional existingNodeConnector, global::java.util.Properties existingProperties, bool isOnlyPropertyUpdate);

		// The most complete form, carrying both isOnlyPropertyUpdate and isIgnoreExistingSolution.
		[global::IKVM.Attributes.Signature("(Ljava/io/InputStream;Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeEdgeConnector;>;Ljava/util/Properties;ZZ)Z")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		bool update(global::java.io.InputStream fis, global::com.draravan.jopt.framework.body.IOptimization existingOpti, global::java.util.Optional existingNodeConnector, global::java.util.Properties existingProperties, bool isOnlyPropertyUpdate, bool isIgnoreExistingSolution);
	}
}

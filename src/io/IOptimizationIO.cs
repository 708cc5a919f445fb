/*
 * Declares reading and writing of an optimization of type O, a type parameter bounded by
 * IOptimization. Reading either builds a new O from an InputStream or loads the stream into an
 * existing one. Writing sends to an OutputStream through an ExportTarget typed for O, optionally
 * with details attached. Each method records ConvertException, SerializationException and
 * IOException as thrown.
 */
namespace com.draravan.jopt.io
{
	using System.Runtime.CompilerServices;
	using global::com.draravan.jopt.config.convert;
	using global::com.draravan.jopt.framework.body;

	/// <summary>
	/// O is erased to IOptimization in the C# signatures, so read returns IOptimization and callers
	/// must cast to their concrete type.
	/// </summary>
	[global::IKVM.Attributes.Signature("<O::Lcom/draravan/jopt/framework/body/IOptimization;>Ljava/lang/Object;")]
	[global::IKVM.Attributes.SourceFile(null)]
	public interface IOptimizationIO
	{
		/// <summary>
		/// The Throws attribute lists checked exceptions for Java callers only. C# does not enforce
		/// them, so callers get no compiler help in catching them.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
		[global::IKVM.Attributes.Signature("(Ljava/io/OutputStream;Lcom/draravan/jopt/config/convert/ExportTarget<TO;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void write(global::java.io.OutputStream output, global::com.draravan.jopt.config.convert.ExportTarget target);

		/// <summary>
		/// Returns a new optimization built from the stream, typed O in the Signature.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
		[global::IKVM.Attributes.Signature("(Ljava/io/InputStream;)TO;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		global::com.draravan.jopt.framework.body.IOptimization read(global::java.io.InputStream input);

		/// <summary>
		/// This overload takes the target opti as a parameter and returns void instead of returning
		/// a new instance.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
		[global::IKVM.Attributes.Signature("(Ljava/io/InputStream;TO;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void read(global::java.io.InputStream input, global::com.draravan.jopt.framework.body.IOptimization opti);

		/// <summary>
		/// Adds an attachDetails flag to the two-argument write. The ExportTarget is again declared
		/// as ExportTarget of O.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "com.draravan.jopt.config.convert.ConvertException", "com.draravan.jopt.config.serialize.SerializationException", "java.io.IOException" })]
		[global::IKVM.Attributes.Signature("(Ljava/io/OutputStream;Lcom/draravan/jopt/config/convert/ExportTarget<TO;>;Z)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void write(global::java.io.OutputStream output, global::com.draravan.jopt.config.convert.ExportTarget target, bool attachDetails);
	}
}

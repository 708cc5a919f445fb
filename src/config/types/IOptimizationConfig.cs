/*
 * Declares a configuration that is generic in EXT and whose only member returns its nodes as a
 * list of Node.
 */
using IKVM.Runtime;

namespace com.draravan.jopt.config.types
{
	using IKVM.Attributes;
	
	
	[SignatureAttribute("<EXT:Ljava/lang/Object;>Ljava/lang/Object;")]
	[SourceFile(null)]
	public interface IOptimizationConfig
	{
		[SignatureAttribute("()Ljava/util/List<Lcom/draravan/jopt/config/types/Node;>;")]
		global::java.util.List nodes();
	}
}

/*
 * Extends the outcome view with progress reporting: a numeric progress value, a stage number, a
 * caller id, an identifying string and a preformatted progress text.
 */
namespace com.draravan.jopt.framework.outcomewrapper
{
	using System.Runtime.CompilerServices;

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.framework.outcomewrapper.IOptimizationOutcome" })]
	public interface IOptimizationProgress : IOptimizationOutcome, java.io.Serializable.__Interface
	{
		string getProgressString();

		string getCallerId();

		double getProgress();

		int getOptimizationStage();

		string getOptimizatioIdent();
	}
}

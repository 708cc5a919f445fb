/*
 * Extends IPostStepManager with a single parameterless Finish step.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment.Balancing
{
	public interface IPostStepCompleter : IPostStepManager
	{
		void Finish();
	}
}

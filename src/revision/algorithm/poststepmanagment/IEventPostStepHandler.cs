/*
 * Post-step manager that also processes an event object for an algorithm.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment
{
	public interface IEventPostStepHandler : IPostStepManager
	{
		void ProcessEvent(object eventItem, IOptimizationAlgorithm optAlgo);
	}
}

/*
 * Post-step manager that is configured by a run-after percentage and a before-first-cycle flag.
 */
namespace com.draravan.jopt.revision.algorithm.poststepmanagment
{
	public interface IPostStepSettings : IPostStepManager
	{
		void SetRunAfterPercents(int runAfterPercents);

        void SetStartBeforeFirstCyclePast(bool isStartBeforeFirstCylcePast);
	}
}

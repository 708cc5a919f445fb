using com.draravan.jopt.framework.body;
using com.draravan.jopt.assessment.costassessor;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment
{
	/// <summary>
	/// An interface representing managing behaviour for a step of an algorithm that has run.
	/// </summary>
	public interface IPostStepManager
	{

		/// <summary>
		/// Runs this step for the given algorithm once it has run.
		/// </summary>
		void perform(IOptimizationAlgorithm optAlgo);

        IEntityCostAssessor getAssessor();

		IOptimization getOptimization();

		/// <summary>
		/// Sets whether the first call is made after resuming from a snapshot; the matching getter
		/// reads it back.
		/// </summary>
		void performInitialCallAfterSnapshotResume(bool performInitialCallAfterResume);
		bool isPerformInitalCallAfterSnapshotResume();

		/// <summary>
		/// Reports through its result whether unblocking succeeded.
		/// </summary>
		bool tryUnblocking();
	}
}

/*
 * Delivers a winning entity to a bound optimization as a result event and renders it as text
 * through its ToString for the base class's print streams. With no optimization bound,
 * stream2Optimization does nothing.
 */
namespace com.draravan.jopt.framework.stream.result
{
	using OptimizationResult = com.draravan.jopt.framework.outcomewrapper.OptimizationResult;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using IJoinedDetailController = com.draravan.jopt.member.bucket.shared.IJoinedDetailController;
	using INodeUnassigner = com.draravan.jopt.member.unit.unassign.INodeUnassigner;
	using IOptimizationAlgorithm = com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm;

	/// <summary>
	/// Streamer for simple result, based on entity results.
	/// </summary>
	public class SimpleResultStreamer : AbstractResultStreamer
	{

		/// <param name="algo"> Reference to calling algorithm </param>
		public SimpleResultStreamer(IOptimizationAlgorithm algo) : base(algo)
		{
		}

		public override void stream2Optimization(IEntity winner)
		{
			if (getOptimization() != null)
			{
				if (winner.getJoinedDetailController() != null)
				{
					INodeUnassigner unass = ((IJoinedDetailController) winner.getJoinedDetailController()).getUnassignNodeManager();
					// When present, the unassign manager is swapped for the instance its copy
					// method returns before the result is built.
					if (unass != null)
					{
						((IJoinedDetailController) winner.getJoinedDetailController()).setUnassignNodeManager(unass.copy());
					}
				}

				OptimizationResult result = new OptimizationResult(winner, getOptimization());

				// The result pairs the winner with the bound optimization and goes to subscribers
				// of its requested-result subject.
				getOptimization().getOptimizationEvents().requestedResultSubject().onNext(result);
			}
		}

		public override string getAsResultString(IEntity winner)
		{
			return winner.ToString();
		}
	}
}

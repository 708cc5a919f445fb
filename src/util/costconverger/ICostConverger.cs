/*
 * Cost convergence contract configured by a step threshold, executed algorithm names and a
 * timeout; it derives a cost from progress and returns a CompletableFuture from onConverged.
 */
using com.draravan.jopt.framework.body;
using java.util.concurrent;
using com.draravan.jopt.framework.outcomewrapper;

namespace com.draravan.jopt.util.costconverger
{
	public interface ICostConverger
	{

		void setConvergenceThreshold(int numProgressSteps);

		void addExecutionAlgorithm(string exectutionAlgo);

		double getConvergenceCost(IOptimizationProgress progress);

		void onDone(IOptimization opti);

		CompletableFuture onConverged(IOptimization opti);

		void setOnConvergedTimeOut(long onConvergedtimeout, TimeUnit onConvergedTimeUnit);
	}
}

/*
 * Runs at the end of each optimization step. ExecuteStep takes the algorithm's distinct working
 * list and passes it to a new SolutionDispatcher. The dispatcher gives the list and the
 * optimization to the solutions callback, then gives the optimization alone to the after-step
 * callback, and finally calls the overridable ProcessSolutions. Construction also subscribes a
 * handler that writes each optimization warning to the debug log.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;

using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.poststepmanagment
{

	public partial class PostStepManager : TimedPostStepManager, IPostStepActions, IPostStepManager
	{

		private static readonly Logger _log = LogManager.getLogger((java.lang.Class)typeof(PostStepManager));

		private void initLogLevel()
		{
			_log.atLevel(Level.INFO);
			if (getOptimization().getPropertyProvider().getPropertyProviderHelper().isjOptEntityValidationCheck())
			{
				_log.atLevel(Level.DEBUG);
			}
		}

		/// <summary>
		/// Set by ActOnSolutions and called with the solution list and the optimization; while
		/// null, Dispatch skips it.
		/// </summary>
		private java.util.function.BiConsumer actOnSolutions;
		/// <summary>
		/// Set by ActOnOptimizations and called with only the optimization, after actOnSolutions
		/// has run.
		/// </summary>
		private java.util.function.Consumer actAfterStep;

		public PostStepManager(IEntityCostAssessor ca, IOptimization opti, java.time.Duration d) : base(ca, opti, d)
		{
			initLogLevel();
			getOptimization().getOptimizationEvents().warning.subscribe(new WarningHandler());
		}

		/// <summary>
		/// Each call replaces the previous callback, and passing null turns it off.
		/// </summary>
		public void ActOnSolutions(java.util.function.BiConsumer actOnSolutions)
		{
			this.actOnSolutions = actOnSolutions;
		}

		public void ActOnOptimizations(java.util.function.Consumer consumer)
		{
			this.actAfterStep = consumer;
		}

		private static void logWarning(IWarningEvent warningEvent)
		{
			_log.debug(" warning: " + warningEvent);
		}

		public void Execute()
		{
		}

		/// <summary>
		/// Hands the algorithm's current distinct solutions to the registered callbacks and then to
		/// ProcessSolutions.
		/// </summary>
		protected internal override void ExecuteStep(IOptimizationAlgorithm optAlgo)
		{
			new SolutionDispatcher(this).Dispatch(optAlgo.getDistinctEntityWorkingList());
		}

		/// <summary>
		/// Last stage of each step, after both callbacks have seen the solutions.
		/// </summary>
		protected internal virtual void ProcessSolutions(java.util.List currentSolutions)
		{
			_log.debug("post step processed " + currentSolutions.size() + " solutions");
		}

		internal IOptimization CurrentOptimization()
		{
			return base.getOptimization();
		}

		internal sealed class SolutionDispatcher
		{
			internal readonly PostStepManager owner;

			internal SolutionDispatcher(PostStepManager owner)
			{
				this.owner = owner;
			}

			internal void Dispatch(java.util.List currentSolutions)
			{
				if (owner.actOnSolutions != null)
				{
					owner.actOnSolutions.accept(currentSolutions, owner.getOptimization());
				}
				if (owner.actAfterStep != null)
				{
					owner.actAfterStep.accept(owner.getOptimization());
				}
				// Runs whether or not any callback is set, so every step reaches ProcessSolutions.
				owner.ProcessSolutions(currentSolutions);
			}
		}

		private sealed class WarningHandler : global::io.reactivex.rxjava3.functions.Consumer
		{
			internal WarningHandler()
			{
			}

			public void accept(object warningEvent)
			{
				// An event of any other type makes this cast throw an InvalidCastException.
				logWarning((IWarningEvent)warningEvent);
			}
		}
	}

}

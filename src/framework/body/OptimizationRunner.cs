/*
 * Runs an optimization's algorithms one after another on a shared work entity, then assesses the
 * final entity and publishes the result. run walks the scheme's ordered algorithm list and passes
 * each chosen algorithm a list holding the current work entity. After an algorithm runs,
 * UpdateWorkEntity copies that algorithm's best entity back into the optimization. The two mode
 * setters only take effect if they are called before run reaches the simulated annealing or
 * genetic evolution step. While run is in progress, the getters report how far it has got.
 */
using com.draravan.jopt.revision.algorithm;

using IKVM.Attributes;

using IKVM.Runtime;

using java.lang;

using org.apache.logging.log4j;

using System;
using System.Runtime.CompilerServices;


namespace com.draravan.jopt.framework.body
{
	[SourceFile(null)]
	public class OptimizationRunner : java.lang.Object, Runnable
	{
		/// <summary>
		/// Assigned once, in the static constructor, and shared by all instances.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger logger;

		/// <summary>
		/// The work entity held here is read before each algorithm runs and replaced after it runs.
		/// </summary>
		private IOptimization optimization;

		/// <summary>
		/// Both modes default to BatchMode and are applied only to algorithms whose title matches
		/// exactly.
		/// </summary>
		private IOptimizationAlgorithm.OptimizationAlgorithmStart simulatedAnnealingMode;

		private IOptimizationAlgorithm.OptimizationAlgorithmStart geneticEvolutionMode;

		/// <summary>
		/// Starts at -1, which means run has not reached the first algorithm yet. It rises once for
		/// every list entry, including skipped ones, so a list of three ends at 2.
		/// </summary>
		private int algorithmIndex;

		/// <summary>
		/// Only algorithms that pass the flavour check in run are recorded here.
		/// </summary>
		private IOptimizationAlgorithm currentAlgorithm;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public OptimizationRunner(IOptimization opti)
		{
			simulatedAnnealingMode = IOptimizationAlgorithm.OptimizationAlgorithmStart.BatchMode;
			geneticEvolutionMode = IOptimizationAlgorithm.OptimizationAlgorithmStart.BatchMode;
			algorithmIndex = -1;
			optimization = opti;
		}

		public int GetAlgorithmIndex()
		{
			return algorithmIndex;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public void SetSimulatedAnnealingMode(IOptimizationAlgorithm.OptimizationAlgorithmStart initialOptimizationModeSA2)
		{
			simulatedAnnealingMode = initialOptimizationModeSA2;
		}

		public IOptimizationAlgorithm GetCurrentAlgorithm()
		{
			return currentAlgorithm;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public void SetGeneticEvolutionMode(IOptimizationAlgorithm.OptimizationAlgorithmStart initialOptimizationModeGE2)
		{
			geneticEvolutionMode = initialOptimizationModeGE2;
		}

		/// <summary>
		/// On a java.lang.Exception it logs a fatal message, passes the exception to the setup's
		/// handler if there is one, interrupts the current thread and returns false. Exceptions
		/// that do not map to a Java exception are rethrown unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private bool UpdateWorkEntity(IOptimizationAlgorithm curOptiAlgo)
		{
			try
			{
				optimization.setWorkEntity(curOptiAlgo.getCurrentBestEntity());
				return true;
			}
			catch (global::System.Exception ex)
			{
				java.lang.Exception t = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (t == null)
				{
					throw;
				}
				if (optimization.getOptimizationSetup().getUncaughtExceptionHandler() != null)
				{
					logger.fatal(Throwable.instancehelper_getMessage(t), t);
					optimization.getOptimizationSetup().getUncaughtExceptionHandler().uncaughtException(Thread.currentThread(), t);
				}
				else
				{
					logger.fatal(Throwable.instancehelper_getMessage(t), t);
				}
				// Sets the current thread's interrupt flag, so code that checks interruption can
				// see the failure.
				Thread.currentThread().interrupt();
				return false;
			}
		}

		static OptimizationRunner()
		{
			logger = LogManager.getLogger(ikvm.@internal.ClassLiteral<OptimizationRunner>.Value);
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		private void SetCurrentAlgorithm(IOptimizationAlgorithm curOptiAlgo)
		{
			currentAlgorithm = curOptiAlgo;
		}

		private IOptimization GetOptimization()
		{
			return optimization;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void run()
		{
			// Algorithms run in the scheme's list order, so a construction algorithm placed first
			// seeds later ones.
			java.util.Iterator iterator = optimization.getOptimizationScheme().getOptimizationAlgorithms().iterator();
			while (iterator.hasNext())
			{
				IOptimizationAlgorithm optimizationAlgorithm = (IOptimizationAlgorithm)iterator.next();
				algorithmIndex++;
				// Algorithms that are not construction flavour always pass this check. A
				// construction algorithm passes only when the setup is assisted and the user has
				// not set an entity.
				if (optimization.getOptimizationSetup().getPropertyProvider().getPropertyProviderHelper().isjOptAssisted() && !optimization.hasEntitySetByUser() || optimizationAlgorithm.getAlgorithmFlavour() != IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour)
				{
					optimizationAlgorithm.setUncaughtExceptionHandler(optimization.getOptimizationSetup().getUncaughtExceptionHandler());
					this.currentAlgorithm = optimizationAlgorithm;
					// The title comparison is exact and case-sensitive. The mode is set on the
					// algorithm the optimization reports as current.
					if (java.lang.String.instancehelper_equals(optimizationAlgorithm.getTitle(), "SimulatedAnnealing"))
					{
						optimization.getCurrentOptimizationAlgo().setRunMode(simulatedAnnealingMode);
					}
					if (java.lang.String.instancehelper_equals(optimizationAlgorithm.getTitle(), "GeneticEvolution"))
					{
						optimization.getCurrentOptimizationAlgo().setRunMode(geneticEvolutionMode);
					}
					// Skipped once a stop is requested. A non-construction algorithm with zero
					// total iterations is also skipped, but construction runs regardless of its
					// count.
					if (!optimization.isStopOptimization() && (optimizationAlgorithm.getNumTotalIterations() > 0 || optimizationAlgorithm.getAlgorithmFlavour() == IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour))
					{
						java.util.ArrayList initialEntities = new java.util.ArrayList();
						((java.util.List)initialEntities).add(optimization.getWorkEntity());
						optimizationAlgorithm.setInitialEntities(initialEntities);
						optimizationAlgorithm.run();
						this.UpdateWorkEntity(optimizationAlgorithm);
					}
				}
			}
			// After the loop, the entity is marked unassessed so that the assess call fully
			// recomputes its cost. The result future is completed before the optimization is
			// settled.
			com.draravan.jopt.member.bucket.entity.IEntity workEntity = optimization.getWorkEntity();
			workEntity.setIsUnassessed(true);
			optimization.getOptimizationScheme().getCostAssessor().assess(workEntity, true);
			com.draravan.jopt.framework.outcomewrapper.OptimizationResult obj4 = new com.draravan.jopt.framework.outcomewrapper.OptimizationResult(workEntity, optimization);
			optimization.getOptimizationEvents().resultFuture().complete(obj4);
			optimization.settleOptimization();
		}
	}
}

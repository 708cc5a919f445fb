using System.Reflection;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.exception.caught;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.member.unit.filter.auto;
using Xunit;

namespace TourOptimizer.Tests
{
    /// <summary>
    /// Runs an optimization with algorithms from right behind the licence check: startRunAsync()
    /// is refused, then the steps that follow validateLicense in prepareOptimizationStart and
    /// startRunAsync run in the code's own order, through the optimization's own runner.
    /// </summary>
    internal static class BehindLicence
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static object Field(Optimization optimization, string name)
        {
            return typeof(Optimization).GetField(name, Private).GetValue(optimization);
        }

        /// <summary>Prepares the run behind the refused check and returns the optimization's own runner.</summary>
        public static OptimizationRunner Prepare(Optimization optimization, java.util.List autoFilterSchedule = null)
        {
            Assert.Throws<InvalidLicenceException>(() => optimization.startRunAsync());
            OptimizationRunner runner = (OptimizationRunner)Field(optimization, "mainThread");
            runner.SetSimulatedAnnealingMode((com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm.OptimizationAlgorithmStart)Field(optimization, "initialOptimizationModeSA"));
            runner.SetGeneticEvolutionMode((com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm.OptimizationAlgorithmStart)Field(optimization, "initialOptimizationModeGE"));
            com.draravan.jopt.framework.body.setup.IOptimizationSetup setup = optimization.getOptimizationSetup();
            optimization.setWorkEntity(setup.getEntityArranger().createEntity(setup.getPropertyProvider(), optimization.getOptimizationScheme().getCostAssessor(), optimization.getUnassignNodeManager(), optimization));
            IAutoFilterPostStepManager autoFilter = optimization.getOptimizationScheme().getAutoFilter();
            if (autoFilter != null)
            {
                if (autoFilterSchedule != null)
                {
                    autoFilter.ApplyUserSchedule(autoFilterSchedule);
                }
                autoFilter.InvokeConstraintsForEntity(optimization.getWorkEntity());
            }
            return runner;
        }

        /// <summary>Runs behind the refused check and returns the result the run delivers.</summary>
        public static IOptimizationResult Run(Optimization optimization, java.util.List autoFilterSchedule = null)
        {
            Prepare(optimization, autoFilterSchedule).run();
            return (IOptimizationResult)optimization.getOptimizationEvents().resultFuture().get(120, java.util.concurrent.TimeUnit.SECONDS);
        }
    }
}

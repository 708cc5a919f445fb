/*
 * Improves the routes of the first entity in place by running three route operators: reversal,
 * route exchange and 2-opt. prepareRun must run first, because it stores the entity and builds the
 * operators. Each call to performSingleStep then passes each operator whose completed flag is
 * still false to improveRoutes once. When an operator reports zero improved routes, its flag is
 * set, and it is not run again until reset clears that flag.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.Filters.a;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.revision.@operator.a;
using com.draravan.jopt.revision.@operator.a.c;
using com.draravan.jopt.revision.@operator.a.e;
using com.draravan.jopt.revision.algorithm.greedy.util;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;

using ikvm.@internal;

using java.lang;
using java.util;

using org.apache.logging.log4j;

namespace com.draravan.jopt.revision.algorithm.greedy.MultiExecution
{
	public class MultiExecutionSingle2OptAlgorithm : AbstractOptimizationAlgorithm
	{
		public static void ClassInitializer()
		{
		}

		public MultiExecutionSingle2OptAlgorithm(IEntityCostAssessor costAssessor, IOptimization optimization) : base(costAssessor, optimization)
		{
			// The exchange flag starts as true, so performSingleStep skips the exchange operator
			// unless something clears this flag.
			this.reversalOperatorCompleted = false;
			this.twoOptOperatorCompleted = false;
			this.exchangeOperatorCompleted = true;
		}

		/// <summary>
		/// Returns the count from TwoOptImprover.CountImprovedRoutes for the given operator and
		/// threshold. performSingleStep treats a result of 0 as the sign that this operator has
		/// finished.
		/// </summary>
		private int improveRoutes(IEntity solutionToBeInvoked, IRouteEntityChecker curOperator, int cur2OptThreshold)
		{
			log.debug(new StringBuilder().append("Improving routes: Step ").append(this.getCurrentProcessStep()).append(" from ").append(this.getNumTotalIterations()).toString());
			int num = TwoOptImprover.CountImprovedRoutes(solutionToBeInvoked, curOperator, cur2OptThreshold);
			log.debug(new StringBuilder().append("Improved routes ").append(num).append(" by ").append(java.lang.Object.instancehelper_getClass(curOperator)).toString());
			return num;
		}

		public override List getDistinctEntityWorkingList()
		{
			return this.entities;
		}

		/// <summary>
		/// The step count is fixed at 10000, whether or not the operators have finished. Once all
		/// three flags are set, the remaining steps do nothing.
		/// </summary>
		public override int getNumTotalIterations()
		{
			return 10000;
		}

		/// <summary>
		/// Sets the title returned by getTitle and the logger used by improveRoutes.
		/// </summary>
		static MultiExecutionSingle2OptAlgorithm()
		{
			MultiExecutionSingle2OptAlgorithm.title = "MultiExecutionSingle2OptAlgo";
			AbstractOptimizationAlgorithm.DoNothing();
			MultiExecutionSingle2OptAlgorithm.log = LogManager.getLogger(ClassLiteral<MultiExecutionSingle2OptAlgorithm>.Value);
		}

		public override void performSingleStep()
		{
			if (!this.reversalOperatorCompleted)
			{
				// The reversal and 2-opt operators get 100 as the third argument, and the exchange
				// operator gets 500.
				if (this.improveRoutes(this.entity, this.reversalOperator, 100) == 0)
				{
					this.reversalOperatorCompleted = true;
				}
			}
			if (!this.exchangeOperatorCompleted)
			{
				if (this.improveRoutes(this.entity, this.exchangeOperator, EXCHANGE_PROCESS_STEPS) == 0)
				{
					this.exchangeOperatorCompleted = true;
				}
			}
			if (!this.twoOptOperatorCompleted)
			{
				if (this.improveRoutes(this.entity, this.twoOptOperator, 100) == 0)
				{
					this.twoOptOperatorCompleted = true;
				}
			}
		}

		public override string getTitle()
		{
			return MultiExecutionSingle2OptAlgorithm.title;
		}

		/// <summary>
		/// Only element 0 is optimized. The full list is kept just so it can be returned as the
		/// working list.
		/// </summary>
		public override void prepareRun(List originalEntities)
		{
			if (originalEntities == null || originalEntities.isEmpty())
			{
				throw new IllegalArgumentException("Entities can not be empty or null.");
			}
			this.entities = originalEntities;
			this.entity = (IEntity)originalEntities.get(0);
			// If the operator picker's applicability test fails for this entity's elements, the
			// 2-opt operator starts out completed and is never run.
			this.twoOptOperatorCompleted = !DefaultOperatorPicker.IsApplicable.test(this.entity.getAllEntityElements(), this.getAssessor().getPropertyProvider());
			this.reversalOperator = new ReversalOperator(this.getAssessor());
			this.twoOptOperator = new TwoOptOperator(this.getAssessor());
			RouteExchangeOperator2.EmptyStaticHook();
			this.exchangeOperator = new RouteExchangeOperator2(this.getAssessor());
		}

		public override void settleRun()
		{
		}

		public override List getEntityWorkingList()
		{
			return this.getDistinctEntityWorkingList();
		}

		public override IEntity getCurrentBestEntity()
		{
			return this.entity;
		}

		public override int getNumRepetions()
		{
			return 1;
		}

		public override string getDebugData()
		{
			return "";
		}

		public override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.HeuristicFlavour;
		}

		/// <summary>
		/// Clears the reversal and 2-opt flags and the step counter. The exchange flag keeps the
		/// value it already has.
		/// </summary>
		public override void reset()
		{
			this.reversalOperatorCompleted = false;
			this.twoOptOperatorCompleted = false;
			this.setCurrentProcessStep(0);
		}

		public override void forceResortEntityWorkingList()
		{
		}

		public override IOperatorSelector getOperatorSelector()
		{
			return null;
		}

		private const int NUM_PROCESS_STEPS = 100;

		private const int EXCHANGE_PROCESS_STEPS = 500;

		private IRouteEntityChecker reversalOperator;

		private IRouteEntityChecker exchangeOperator;

		private IRouteEntityChecker twoOptOperator;

		/// <summary>
		/// A true value means this operator is skipped by performSingleStep.
		/// </summary>
		private bool reversalOperatorCompleted;

		private bool twoOptOperatorCompleted;

		private bool exchangeOperatorCompleted;

		private static Logger log;

		private List entities;

		private IEntity entity;

		private static string title;
	}
}

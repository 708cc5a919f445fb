/*
 * Builds a three-stage algorithm list for an optimization: a simultaneous savings construction,
 * then simulated annealing, then genetic evolution, each given the scheme's cost assessor and
 * optimization. The two heuristic stages receive their own explicit operator lists, with some
 * operators given preset probability scores and some wrapped as hybrid or dynamic multi operators.
 * One unassign post step is shared by both heuristics and is also registered with the property
 * provider as the invalid node bucket. When tuning is enabled, one operator scoring step is shared
 * as well. Static state of each algorithm class is reset or initialised before its instance is
 * built.
 */
#pragma warning disable 108, 109

#region Imports

using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.unit.unassign;
using com.draravan.jopt.revision.algorithm;
using com.draravan.jopt.revision.algorithm.greedy.Savings;
using com.draravan.jopt.revision.algorithm.heuristic.Evolution;
using com.draravan.jopt.revision.algorithm.heuristic.Annealing;
using com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring;
using com.draravan.jopt.revision.@operator;
using com.draravan.jopt.revision.@operator.a;
using com.draravan.jopt.revision.@operator.a.c;
using com.draravan.jopt.revision.@operator.a.d;
using com.draravan.jopt.revision.@operator.a.f;
using com.draravan.jopt.revision.@operator.b;
using com.draravan.jopt.revision.@operator.c.a;
using com.draravan.jopt.revision.@operator.c.b;
using com.draravan.jopt.revision.@operator.d;
using com.google.common.collect;
using ikvm.@internal;
using java.time;
using System.Runtime.CompilerServices;
using ArrayList = java.util.ArrayList;
using Optional = java.util.Optional;

#endregion

namespace com.draravan.jopt.framework.body.scheme
{

	public sealed class OperatorTuningScheme : OptimizationSchemeBase
	{

		/// <summary>
		/// When true, the shared operator scoring step is added as the first post step of both
		/// heuristics; when false it is still built but never attached.
		/// </summary>
		private bool doOperatorTuning;

		/// <summary>
		/// Tuner settings passed unchanged to the operator scoring step.
		/// </summary>
		private OperatorProbabilityTunerPropertyItem tunerProperties;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private OperatorTuningScheme(IOptimization optimization, bool doOperatorTunig, OperatorProbabilityTunerPropertyItem props) : base(optimization)
		{
			doOperatorTuning = doOperatorTunig;
			tunerProperties = props;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void create()
		{
			ArrayList algorithms = new ArrayList();
			// This single instance serves as the property provider's invalid node bucket and as
			// the last post step of both annealing and evolution, so all three hold the same
			// object.
			UnassignPostStep unassignStep = new UnassignPostStep(base.getCostAssessor(), base.getOptimization());
			base.getOptimization().getPropertyProvider().setInvalidNodeBucket(unassignStep);
			SimultaneousSavingsAlgorithm.ClassInitializer();
			IOptimizationAlgorithm savingsAlgorithm = new SimultaneousSavingsAlgorithm(base.getCostAssessor(), base.getOptimization());
			savingsAlgorithm.init();
			OperatorScoringStep.InitializeStatics();
			// The scoring step gets a zero-millisecond duration and is created even when tuning is
			// off.
			OperatorScoringStep scoringStep = new OperatorScoringStep(base.getCostAssessor(), base.getOptimization(), Duration.ofMillis(0L), tunerProperties);
			SimulatedAnnealingAlgorithm.ResetStaticState();
			IEntityCostAssessor annealingAssessor = base.getCostAssessor();
			IOptimization annealingOptimization = base.getOptimization();
			IEntityCostAssessor operatorAssessor = base.getCostAssessor();
			IOperator singleMove = new SingleMoveOperator(operatorAssessor);
			singleMove.setProbabilityScore(10);
			IOperator routeSize = new RouteSizeOperator(operatorAssessor);
			routeSize.setProbabilityScore(10);
			HybridOperator routeSizeHybrid = new HybridOperator(operatorAssessor, ClassLiteral<RouteSizeOperator>.Value);
			// Wraps the route size hybrid in a dynamic multi operator with count 6; the swap move
			// variant below uses 3, and the evolution variants use 3 and 2.
			IOperator routeSizeMulti = new DynamicMultiOperator(operatorAssessor, (IScoredOperator)routeSizeHybrid, 6);
			routeSizeMulti.setProbabilityScore(10);
			IOperator segmentSwap = new SegmentSwapOperator(operatorAssessor);
			segmentSwap.setProbabilityScore(10);
			HybridOperator segmentSwapHybrid = new HybridOperator(operatorAssessor, ClassLiteral<SegmentSwapOperator>.Value);
			segmentSwap.setProbabilityScore(10);
			IOperator reversal = new ReversalOperator(operatorAssessor);
			reversal.setProbabilityScore(5);
			IOperator swapMove = new SwapMoveOperator(operatorAssessor);
			swapMove.setProbabilityScore(5);
			HybridOperator swapMoveHybrid = new HybridOperator(operatorAssessor, ClassLiteral<SwapMoveOperator>.Value);
			IOperator swapMoveMulti = new DynamicMultiOperator(operatorAssessor, (IScoredOperator)swapMoveHybrid, 3);
			swapMoveMulti.setProbabilityScore(5);
			IOperator lateSwap = new LateSwapOperator(operatorAssessor);
			lateSwap.setProbabilityScore(10);
			// Annealing receives 18 operators: twelve passed directly to ImmutableList.of and six
			// more through its trailing array; the list order here is the order the algorithm is
			// handed.
			IOptimizationAlgorithm annealing = new SimulatedAnnealingAlgorithm(annealingAssessor, annealingOptimization, Optional.of(ImmutableList.of(lateSwap, swapMove, swapMoveMulti, singleMove, routeSize, new ClusterTransferOperator(operatorAssessor), routeSizeMulti, segmentSwap, segmentSwapHybrid, reversal, new PurgeOperator(operatorAssessor), new SpreadOperator(operatorAssessor), new IOperator[]
			{
				new ShiftOperator(operatorAssessor),
				new BulkMoveOperator(operatorAssessor),
				new DrainOperator(operatorAssessor),
				new IdleInductionOperator(operatorAssessor),
				new TwoOptOperator(operatorAssessor),
				new RouteSwapOperator(operatorAssessor)
			})));
			if (doOperatorTuning)
			{
				annealing.addPostStepManager(scoringStep);
			}
			// Post steps are added in a fixed order: scoring when tuning is on, then the base
			// class's auto filter, then the shared unassign step.
			annealing.addPostStepManager(base.getAutoFilter());
			annealing.addPostStepManager(unassignStep);
			// init is called only after all post steps are attached.
			annealing.init();
			GeneticEvolutionAlgorithm.ResetStatics();
			IEntityCostAssessor evolutionAssessor = base.getCostAssessor();
			IOptimization evolutionOptimization = base.getOptimization();
			Optional emptyOption = Optional.empty();
			// The evolution stage builds fresh operator instances rather than reusing the
			// annealing ones.
			operatorAssessor = base.getCostAssessor();
			HybridOperator routeSizeEvolutionHybrid = new HybridOperator(operatorAssessor, ClassLiteral<RouteSizeOperator>.Value);
			IOperator routeSizeEvolutionMulti = new DynamicMultiOperator(operatorAssessor, (IScoredOperator)routeSizeEvolutionHybrid, 3);
			routeSizeEvolutionMulti.setProbabilityScore(10);
			HybridOperator swapMoveEvolutionHybrid = new HybridOperator(operatorAssessor, ClassLiteral<SwapMoveOperator>.Value);
			IOperator swapMoveEvolutionMulti = new DynamicMultiOperator(operatorAssessor, (IScoredOperator)swapMoveEvolutionHybrid, 2);
			swapMoveEvolutionMulti.setProbabilityScore(5);
			// Evolution receives 19 operators, twelve direct and seven through the array, with
			// empty optionals before and after the operator list.
			IOptimizationAlgorithm evolution = new GeneticEvolutionAlgorithm(evolutionAssessor, evolutionOptimization, emptyOption, Optional.of(ImmutableList.of(routeSizeEvolutionMulti, swapMoveEvolutionMulti, new SwapMoveOperator(operatorAssessor), new SingleMoveOperator(operatorAssessor), new ExchangeOperator(operatorAssessor), new ClusterTransferOperator(operatorAssessor), new RouteSizeOperator(operatorAssessor), new SegmentSwapOperator(operatorAssessor), new PurgeOperator(operatorAssessor), new HardNodeReinsertOperator(operatorAssessor), new BulkMoveOperator(operatorAssessor), new ShiftOperator(operatorAssessor), new IOperator[]
			{
				new ReversalOperator(operatorAssessor),
				new RouteExchangeOperator(operatorAssessor),
				new SpreadOperator(operatorAssessor),
				new DrainOperator(operatorAssessor),
				new IdleInductionOperator(operatorAssessor),
				new TwoOptOperator(operatorAssessor),
				new RouteSwapOperator(operatorAssessor)
			})), Optional.empty());
			if (doOperatorTuning)
			{
				evolution.addPostStepManager(scoringStep);
			}
			evolution.addPostStepManager(base.getAutoFilter());
			evolution.addPostStepManager(unassignStep);
			evolution.init();
			// The list order is savings, annealing, evolution; postCreate is called only after the
			// list has been handed to the base class.
			algorithms.add(savingsAlgorithm);
			algorithms.add(annealing);
			algorithms.add(evolution);
			base.setOptimizationAlgorithms(algorithms);
			base.postCreate();
		}
	}

}

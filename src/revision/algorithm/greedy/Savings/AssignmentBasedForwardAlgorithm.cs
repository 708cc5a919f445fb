/*
 * Builds a solution for the first entity of a list in one pass. All of that entity's routes are
 * emptied, and the nodes of its arranger are fed back in batches, each batch going through a
 * reassignment search and then a 2-opt pass. prepareRun must run first, since it validates the
 * list and caches the entity and the arranger's node and resource sets that performSingleStep and
 * settleRun read. performSingleStep clears the routes and reassigns batch by batch. settleRun then
 * runs two more 2-opt passes and a final reassignment over the whole entity.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.firstentitycreation.reassign;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.revision.algorithm.greedy.util;
using com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.revision.algorithm.greedy.Savings {

	public sealed class AssignmentBasedForwardAlgorithm : AbstractOptimizationAlgorithm
	{
		private static string title;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private Set resourceSet;

		[Signature("Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private Set nodesSet;

		/// <summary>
		/// The exact list passed to prepareRun, returned by both working-list getters without
		/// copying; only its first element is optimized.
		/// </summary>
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		private List entities;

		private IEntity entity;

		/// <summary>
		/// Shared by every reassignment call in performSingleStep and settleRun.
		/// </summary>
		private ReassignPointFinder reassignPointFinder;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeStatics()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AssignmentBasedForwardAlgorithm(IEntityCostAssessor ca, IOptimization opti)
			: base(ca, opti)
		{
			reassignPointFinder = new ReassignPointFinder();
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void ClearRoute(ILogicEntityRoute iterationRoute)
		{
			iterationRoute.clearOptimizableElements();
			iterationRoute.clearOptionalOptimizableElements();
		}

		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReassignBatch(List routesFromEntity)
		{
			// The batch of nodes is passed as a set. The flag is true only for batches of more
			// than 100 nodes, so with 8 nodes in total the single batch of 8 passes false.
			TwoOptImprover.FindBestReassignedEntity(entity, base.getAssessor(), base.getOptimization().getUnassignNodeManager(), reassignPointFinder, (Set)new HashSet((Collection)routesFromEntity), routesFromEntity.size() > 100, false);
			// Each batch is followed by a 2-opt pass on the entity, so later batches start from
			// the routes as that pass left them.
			TwoOptImprover.ApplyTwoOptImprovement(base.getAssessor(), entity, 100);
		}

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public sealed override List getDistinctEntityWorkingList()
		{
			return entities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private AssignmentBasedForwardAlgorithm(IEntityCostAssessor ca)
			: this(ca, null)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)V")]
		public sealed override void prepareRun(List originalEntities)
		{
			// Rejects a null or empty list, or a first entity without an arranger, with
			// IllegalArgumentException before any field is changed, so a failed call leaves the
			// previous run's state intact.
			if (originalEntities == null || originalEntities.isEmpty())
			{
				string message = "Entities can not be empty or null.";
				throw new IllegalArgumentException(message);
			}
			if (((IEntity)originalEntities.get(0)).getEntityArranger() == null)
			{
				string message2 = "Underlying EntityArranger can not be null.";
				throw new IllegalArgumentException(message2);
			}
			entities = originalEntities;
			entity = (IEntity)originalEntities.get(0);
			// The local is reused, first for the node set and then for the resource set.
			Set nodes = entity.getEntityArranger().getNodesSet();
			nodesSet = nodes;
			nodes = entity.getEntityArranger().getResourcesSet();
			resourceSet = nodes;
		}

		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		private Set GetResourceSet()
		{
			return resourceSet;
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/resource/IResource;>;)V")]
		private void SetResourceSet(Set resourceSet)
		{
			this.resourceSet = resourceSet;
		}

		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private Set GetNodesSet()
		{
			return nodesSet;
		}

		[Signature("(Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		private void SetNodesSet(Set nodesSet)
		{
			this.nodesSet = nodesSet;
		}

		/// <summary>
		/// Starts from empty routes: every route of the entity loses its optimizable and optional
		/// elements, and then all nodes are reinserted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override void performSingleStep()
		{
			((Iterable)entity.getRoutes()).forEach(new ClearRouteConsumer());
			int nodeCount = nodesSet.size();
			java.util.ArrayList nodes = new java.util.ArrayList((Collection)nodesSet);
			object chunks = new java.util.ArrayList();
			// Up to 10 nodes go in as one batch, while larger sets are split by
			// ChunkedList.Partition with 10 as its argument. For example, 7 nodes give one batch
			// of 7.
			if (nodeCount > 10)
			{
				chunks = ChunkedList.Partition(nodes, 10).GetChunks();
			}
			else
			{
				((List)chunks).add((object)nodes);
			}
			((Collection)chunks).stream().forEach(new ReassignBatchConsumer(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override void settleRun()
		{
			// Two consecutive 2-opt passes, then one reassignment over the entity with no node
			// batch, using the same finder as the batches.
			TwoOptImprover.ApplyTwoOptImprovement(base.getAssessor(), entity, 100);
			TwoOptImprover.ApplyTwoOptImprovement(base.getAssessor(), entity, 100);
			TwoOptImprover.FindBestReassignedEntity(entity, base.getAssessor(), base.getOptimization().getUnassignNodeManager(), reassignPointFinder, false, false);
		}

		public sealed override string getTitle()
		{
			return title;
		}

		/// <summary>
		/// One iteration and one repetition: the whole construction happens in a single
		/// performSingleStep call.
		/// </summary>
		public sealed override int getNumTotalIterations()
		{
			return 1;
		}

		public sealed override int getNumRepetions()
		{
			return 1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public sealed override List getEntityWorkingList()
		{
			return getDistinctEntityWorkingList();
		}

		public sealed override IEntity getCurrentBestEntity()
		{
			return entity;
		}

		public sealed override string getDebugData()
		{
			return "";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override IOptimizationAlgorithm.OptimizationAlgorithmFlavour getAlgorithmFlavour()
		{
			// Reports the construction flavour.
			return IOptimizationAlgorithm.OptimizationAlgorithmFlavour.ConstructionFlavour;
		}

		public sealed override void reset()
		{
		}

		public sealed override void forceResortEntityWorkingList()
		{
		}

		public sealed override IOperatorSelector getOperatorSelector()
		{
			// No operator selection is used; callers receive null.
			return null;
		}

		[HideFromJava]
		static AssignmentBasedForwardAlgorithm()
		{
			title = "AssignmentBasedForwardAlgo";
			AbstractOptimizationAlgorithm.DoNothing();
		}

		[SpecialName]
		private sealed class ClearRouteConsumer : Consumer
		{
			internal ClearRouteConsumer()
			{
			}

			public void accept(object route)
			{
				AssignmentBasedForwardAlgorithm.ClearRoute((ILogicEntityRoute)route);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		[SpecialName]
		private sealed class ReassignBatchConsumer : Consumer
		{
			private readonly AssignmentBasedForwardAlgorithm algorithm;

			internal ReassignBatchConsumer(AssignmentBasedForwardAlgorithm algorithm)
			{
				this.algorithm = algorithm;
			}

			public void accept(object batch)
			{
				algorithm.ReassignBatch((List)batch);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}

/*
 * Randomly shifts one flexible load in a solution entity by one unit, as a probabilistic mutation.
 * invoke passes every incoming entity through adjustRandomFlexibleLoad. That method picks a random
 * route, then a random node depot with flexible load on a partial copy of that route, then a
 * random flexible load inside the depot. The chosen load is replaced by a copy in the depot and
 * its value is raised or lowered by one, and the copied route and entity are flagged unassessed.
 * Any dead end on the way returns the input entity itself instead of a mutated one.
 */
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.revision.@operator.a.d
{
	public class LoadShiftOperator : global::com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		/// <summary>
		/// Upper limit of the probability score this operator can be given. It starts at 10000, and
		/// the setter replaces it without any range check.
		/// </summary>
		private int maxAssignableProbabilityScore;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LoadShiftOperator(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
			this.maxAssignableProbabilityScore = 10000;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private global::com.draravan.jopt.member.bucket.entity.IEntity adjustRandomFlexibleLoad(global::com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			int routeCount = curEntity.getRouteCount();
			// With no routes there is nothing to shift, so the input entity is returned as is.
			if (routeCount == 0)
			{
				return curEntity;
			}
			int routeIndex = this.nextInt(routeCount).intValue();
			global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute curRoute = curEntity.getRoute(routeIndex);
			// Finalized routes and routes whose load controller maps no node depots are left
			// alone, and again the original entity comes back.
			if (curRoute.isFinalized())
			{
				return curEntity;
			}
			if (curRoute.getLoadController().getNodeDepotMap().isEmpty())
			{
				return curEntity;
			}

			// Only the chosen route is passed to partialCopy. The route is then fetched again from
			// the result at the same index, and all later edits go through that route.
			global::java.util.ArrayList routesToCopy = new global::java.util.ArrayList(1);
			((global::java.util.List)routesToCopy).add((object)curRoute);
			global::com.draravan.jopt.member.bucket.entity.IEntity entity = curEntity.partialCopy(routesToCopy);
			global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute copyOfCurRoute = entity.getRoute(routeIndex);

			// Depots are drawn from the copied route's load controller, keeping only those whose
			// hasFlexLoad is true. If none qualify, the partial copy is dropped and curEntity is
			// returned.
			global::java.util.List filteredNodes = (global::java.util.List)copyOfCurRoute.getLoadController().getNodeDepotMap().values().stream()
				.filter(new FlexDepotSelector())
				.collect(global::java.util.stream.Collectors.toList());
			if (filteredNodes.isEmpty())
			{
				return curEntity;
			}
			int nodeIndex = this.nextInt(filteredNodes.size()).intValue();
			global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot nodeDepot = (global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)filteredNodes.get(nodeIndex);

			// Within the chosen depot, only loads reporting isFlexible are candidates for the
			// shift.
			global::java.util.List filteredLoads = (global::java.util.List)((global::java.util.Collection)nodeDepot.getItems()).stream()
				.filter(new FlexibleLoadSelector())
				.collect(global::java.util.stream.Collectors.toList());
			if (filteredLoads.isEmpty())
			{
				return curEntity;
			}
			int loadIndex = this.nextInt(filteredLoads.size()).intValue();
			global::com.draravan.jopt.member.unit.pnd.load.ILoad load = (global::com.draravan.jopt.member.unit.pnd.load.ILoad)filteredLoads.get(loadIndex);

			// replaceWithCopy swaps the load with this id for a copy inside the depot and returns
			// that copy. An empty Optional ends the mutation with the unchanged input.
			global::java.util.Optional copyOfLoad = nodeDepot.replaceWithCopy(load.getId());
			if (!copyOfLoad.isPresent())
			{
				return curEntity;
			}
			global::com.draravan.jopt.member.unit.pnd.load.ILoad updatedLoad = (global::com.draravan.jopt.member.unit.pnd.load.ILoad)copyOfLoad.get();

			// The value of nextInt(2) picks the direction: 0 adds one unit and 1 subtracts one.
			int direction = this.nextInt(2).intValue();
			if (direction == 0)
			{
				double loadValue = (double)updatedLoad.getLoadValue();
				bool isRequest = updatedLoad.isRequest();
				updatedLoad.setLoad(loadValue + 1.0, isRequest);
			}
			if (direction == 1)
			{
				double loadValue = (double)updatedLoad.getLoadValue();
				bool isRequest = updatedLoad.isRequest();
				double newValue = loadValue - 1.0;
				// The value may not go below zero, so instead its magnitude grows by one and the
				// request flag flips. Example: a request of 0.4 becomes -0.6, so it is set to 1.4
				// with isRequest now false.
				if (newValue < 0.0)
				{
					newValue = loadValue + 1.0;
					isRequest = !isRequest;
				}
				updatedLoad.setLoad(newValue, isRequest);
			}
			// Both the route and the entity are marked unassessed because a load on them changed.
			copyOfCurRoute.setIsUnassessed(true);
			entity.setIsUnassessed(true);
			return entity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::java.util.List invoke(global::java.util.List orginalEntities)
		{
			// Null or empty input is rejected with IllegalArgumentException.
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string message = "Entities can't be empty or null!";
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalArgumentException(message);
			}
			// Each entity is mutated on its own. The sequential stream keeps one result per input
			// in input order, and some results may be the very input objects.
			return (global::java.util.List)((global::java.util.Collection)orginalEntities).stream()
				.map(new EntityMutationFunction(this))
				.collect(global::java.util.stream.Collectors.toList());
		}

		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			this.maxAssignableProbabilityScore = propabilityScore;
		}

		public override int getMaxAssignableProbabilityScore()
		{
			return this.maxAssignableProbabilityScore;
		}

		/// <summary>
		/// One entity is needed per mutation, matching the one-to-one mapping in invoke.
		/// </summary>
		public override int getNumRequiredEntites()
		{
			return 1;
		}

		/// <summary>
		/// Adapts adjustRandomFlexibleLoad to the Function interface used by the stream in invoke.
		/// compose and andThen delegate to static helpers on Function.
		/// </summary>
		private sealed class EntityMutationFunction : global::java.util.function.Function
		{
			private readonly LoadShiftOperator owner;

			internal EntityMutationFunction(LoadShiftOperator owner)
			{
				this.owner = owner;
			}

			public object apply(object entity)
			{
				return this.owner.adjustRandomFlexibleLoad((global::com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		/// <summary>
		/// Stream filter that keeps node depots holding flexible load. Its combinators delegate to
		/// static helpers on Predicate.
		/// </summary>
		private sealed class FlexDepotSelector : global::java.util.function.Predicate
		{
			internal FlexDepotSelector()
			{
			}

			public bool test(object nodeDepot)
			{
				return ((global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)nodeDepot).hasFlexLoad();
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Stream filter that keeps loads marked flexible, with the same combinator delegation.
		/// </summary>
		private sealed class FlexibleLoadSelector : global::java.util.function.Predicate
		{
			internal FlexibleLoadSelector()
			{
			}

			public bool test(object load)
			{
				return ((global::com.draravan.jopt.member.unit.pnd.load.ILoad)load).isFlexible();
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
	}
}

/*
 * Works on entities made of routes in three ways: one class reorders the elements inside some
 * unfinalized routes of each entity, one runs another operator and keeps only its outputs that
 * beat the cheapest input, and a static routine picks operators from a selector, feeds them
 * entities and assesses what they produce. Shuffling and the inner operator change entities in
 * place and flag them unassessed, so joined costs must be recomputed before they are read.
 * HybridOperator reassesses for itself, while ApplyOperator assesses the new or flagged entities
 * once its attempts end.
 */
using global::System;
using global::System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;
namespace com.draravan.jopt.revision.@operator.c.b
{
	/// <summary>
	/// Reports one required entity, yet invoke loops over every entity it is given; the probability
	/// score starts at 10000 and is only stored and returned.
	/// </summary>
	[SourceFile(null)]
	[Obsolete]
	public sealed class ShuffleOperator : global::com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		private int maxAssignableProbabilityScore;

		/// <summary>
		/// Shuffles the first num routes that are not finalized, in iteration order, and flags each
		/// one unassessed so a later assessment recomputes it; finalized routes are skipped and
		/// never counted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShuffleRoutes(com.draravan.jopt.member.bucket.entity.IEntity curEntity)
		{
			// Stays 0 for an entity without routes, so the loop breaks at the first unfinalized
			// route and nothing is shuffled.
			int num = 0;
			if (curEntity.getRouteCount() > 0)
			{
				// Example: nextInt yields 2 for routes [finalized, A, B, C]; A and B are shuffled
				// and the loop stops on reaching C.
				num = nextInt(curEntity.getRouteCount()).intValue();
			}
			int num2 = 0;
			global::java.util.Iterator iterator = curEntity.getRoutes().iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute logicEntityRoute;
				// Checked before the count test so a finalized route never uses up a slot.
				if ((logicEntityRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)(object)iterator.next()).isFinalized())
				{
					continue;
				}
				if (num2 == num)
				{
					break;
				}
				// A new Random seeded from the nanosecond clock for each route;
				// Collections.shuffle permutes, in place, whatever list the getter returns.
				long seed = global::java.lang.System.nanoTime();
				global::java.util.Collections.shuffle(logicEntityRoute.getRouteOptimizableElements(), new global::java.util.Random(seed));
				// Marks the route stale so cost assessment does not reuse its cost from before the
				// reorder.
				logicEntityRoute.setIsUnassessed(true);
				num2++;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ShuffleOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
			: base(ca)
		{
			maxAssignableProbabilityScore = 10000;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::java.util.List invoke(global::java.util.List orginalEntities)
		{
			// Null or empty input is rejected before any entity is touched.
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				string s = "Entities can't be empty or null!";
				throw new global::java.lang.IllegalArgumentException(s);
			}
			// Entities are changed in place and the same list object is returned, so callers see
			// the changes through their own reference.
			global::java.util.Iterator iterator = orginalEntities.iterator();
			while (iterator.hasNext())
			{
				com.draravan.jopt.member.bucket.entity.IEntity curEntity = (com.draravan.jopt.member.bucket.entity.IEntity)(object)iterator.next();
				ShuffleRoutes(curEntity);
			}
			return orginalEntities;
		}

		public sealed override int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}

		public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}

		public sealed override int getNumRequiredEntites()
		{
			return 1;
		}
	}
}
namespace com.draravan.jopt.revision.@operator.d
{
	/// <summary>
	/// Wraps an inner operator built from a class at construction and filters its output by cost;
	/// the title and required entity count come from that inner operator.
	/// </summary>
	[SourceFile(null)]
	public sealed class HybridOperator : global::com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		private IOperator innerOperator;

		private int maxAssignableProbabilityScore;

		private int numRequiredEntities;

		/// <summary>
		/// Created on first use by GetCallerId and shared by every instance; passed to the
		/// reflective constructor lookup and call.
		/// </summary>
		private static CallerID callerId;

		[Signature("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Ljava/lang/Class<+Lcom/draravan/jopt/revision/operator/c;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HybridOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::java.lang.Class targetClass)
			: base(ca)
		{
			maxAssignableProbabilityScore = 10000;
			numRequiredEntities = 1;
			try
			{
				// Finds targetClass's public constructor that takes one IEntityCostAssessor and
				// calls it with the assessor this operator was given.
				innerOperator = (IOperator)(object)targetClass.getConstructor(new global::java.lang.Class[] { ClassLiteral<com.draravan.jopt.assessment.costassessor.IEntityCostAssessor>.Value }, GetCallerId()).newInstance(new object[] { ca }, GetCallerId());
			}
			catch (global::java.lang.InstantiationException)
			{
			}
			catch (global::java.lang.IllegalAccessException)
			{
			}
			catch (global::java.lang.IllegalArgumentException)
			{
			}
			catch (global::java.lang.reflect.InvocationTargetException)
			{
			}
			catch (global::java.lang.NoSuchMethodException)
			{
			}
			catch (global::java.lang.SecurityException)
			{
			}
			// Copied so the hybrid asks for as many entities as the operator it wraps.
			numRequiredEntities = innerOperator.getNumRequiredEntites();
		}

		/// <summary>
		/// Strict comparison: an entity whose joined cost equals d does not count as cheaper.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsCheaperThan(double d, com.draravan.jopt.member.bucket.entity.IEntity e)
		{
			if (e.getJoinedCost() < (double)d)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The unassessed flag is set before assess so the assessor recomputes the cost instead of
		/// keeping a stale one; applied to every given entity once new ones exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReassessOriginal(com.draravan.jopt.member.bucket.entity.IEntity d)
		{
			d.setIsUnassessed(true);
			getAssessor().assess(d, false);
		}

		/// <summary>
		/// Goes through List.contains and so follows the entity's equals; a result entity equal to
		/// a given one counts as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsNotInList(global::java.util.List d, com.draravan.jopt.member.bucket.entity.IEntity e)
		{
			if (d.contains((object)e))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Same steps as ReassessOriginal, applied to entities the inner operator created.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ReassessLogical(com.draravan.jopt.member.bucket.entity.IEntity d)
		{
			d.setIsUnassessed(true);
			getAssessor().assess(d, false);
		}

		/// <summary>
		/// Example: given entities cost 5 and 8 and the inner operator returns new entities costing
		/// 4 and 7; the cheapest given cost is 5 and only 4 is below it, so [4, given 5] is
		/// returned. Had both been below 5 the inner result would come back whole; had neither, the
		/// given list would.
		/// </summary>
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::java.util.List invoke(global::java.util.List orgEns)
		{
			if (orgEns == null || orgEns.isEmpty())
			{
				string s = "Entities can't be empty or null!";
				throw new global::java.lang.IllegalArgumentException(s);
			}
			global::java.util.List result;
			// result and list name the same list object.
			global::java.util.List list = (result = innerOperator.invoke(orgEns));
			global::java.util.List logicalEntities = (global::java.util.List)(object)((global::java.util.Collection)list).stream().filter(new NotInListPredicate(orgEns))
				.collect(global::java.util.stream.Collectors.toList());
			global::java.util.List rerLogicalEntities = logicalEntities;
			// With nothing new, no reassessment runs and the inner result is returned as is, even
			// when it holds only given entities changed in place.
			if (logicalEntities.isEmpty())
			{
				return result;
			}
			((global::java.util.Collection)orgEns).stream().forEach(new UnassessConsumer(this));
			((global::java.util.Collection)rerLogicalEntities).stream().forEach(new AssessConsumer(this));
			// Both reassessment passes must finish first, since the given entities' joined costs
			// are read here; minCostElem is the first given entity under
			// EntityComparators.CostOrder and num is its joined cost.
			com.draravan.jopt.member.bucket.entity.IEntity minCostElem;
			double num = (minCostElem = (com.draravan.jopt.member.bucket.entity.IEntity)(object)((global::java.util.List)(object)((global::java.util.Collection)orgEns).stream().sorted(com.draravan.jopt.member.bucket.entity.EntityComparators.CostOrder)
				.collect(global::java.util.stream.Collectors.toList())).get(0)).getJoinedCost();
			global::java.util.List list2;
			// list2 holds each result entity, new or given, whose joined cost is strictly below
			// num.
			if ((list2 = (global::java.util.List)(object)((global::java.util.Collection)result).stream().filter(new CheaperThanPredicate(num)).collect(global::java.util.stream.Collectors.toList())).isEmpty())
			{
				// No result beats the cheapest given entity, so the given list is returned.
				return orgEns;
			}
			// Every result entity is cheaper, so the inner result is kept whole.
			if (list2.size() == result.size())
			{
				return result;
			}
			// Mixed case: the cheaper entities plus the cheapest given one; list2 was collected
			// from a stream, so adding to it leaves result as it was.
			list2.add((object)minCostElem);
			return list2;
		}

		public sealed override int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}

		public sealed override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}

		public sealed override int getNumRequiredEntites()
		{
			return numRequiredEntities;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string getTitle()
		{
			// For an inner operator whose class is named ShuffleOperator this yields
			// DynamicHybridShuffleOperator.
			return new global::java.lang.StringBuilder("DynamicHybrid").append(global::java.lang.Object.instancehelper_getClass((object)innerOperator).getSimpleName()).toString();
		}

		internal static CallerID GetCallerId()
		{
			// Creates the shared instance on the first call; later calls reuse it.
			if (callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		private sealed class CallerIdImpl : CallerID
		{
			internal CallerIdImpl()
			{
			}
		}

		/// <summary>
		/// Keeps stream elements absent from the given list, which marks them as new.
		/// </summary>
		private sealed class NotInListPredicate : global::java.util.function.Predicate
		{
			private readonly global::java.util.List excluded;

			internal NotInListPredicate(global::java.util.List excluded)
			{
				this.excluded = excluded;
			}

			public bool test(object ens)
			{
				return IsNotInList(excluded, (com.draravan.jopt.member.bucket.entity.IEntity)ens);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Reassesses each given entity through the owning operator's assessor.
		/// </summary>
		private sealed class UnassessConsumer : global::java.util.function.Consumer
		{
			private readonly HybridOperator owner;

			internal UnassessConsumer(HybridOperator owner)
			{
				this.owner = owner;
			}

			public void accept(object n)
			{
				owner.ReassessOriginal((com.draravan.jopt.member.bucket.entity.IEntity)n);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer other)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, other);
			}
		}

		/// <summary>
		/// Reassesses each entity the inner operator created.
		/// </summary>
		private sealed class AssessConsumer : global::java.util.function.Consumer
		{
			private readonly HybridOperator owner;

			internal AssessConsumer(HybridOperator owner)
			{
				this.owner = owner;
			}

			public void accept(object rerLE)
			{
				owner.ReassessLogical((com.draravan.jopt.member.bucket.entity.IEntity)rerLE);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer other)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, other);
			}
		}

		/// <summary>
		/// Keeps entities strictly cheaper than the limit, the cheapest given entity's cost.
		/// </summary>
		private sealed class CheaperThanPredicate : global::java.util.function.Predicate
		{
			private readonly double limit;

			internal CheaperThanPredicate(double limit)
			{
				this.limit = limit;
			}

			public bool test(object se)
			{
				return IsCheaperThan(limit, (com.draravan.jopt.member.bucket.entity.IEntity)se);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}
namespace com.draravan.jopt.revision.@operator.e
{
	/// <summary>
	/// Pairs an entity with a list of route indices and hosts the static ApplyOperator routine with
	/// its helper functions; the private constructor leaves both fields null.
	/// </summary>
	[SourceFile(null)]
	public class ReversalRecord : global::java.lang.Object
	{
		private com.draravan.jopt.member.bucket.entity.IEntity reversedEntity;

		/// <summary>
		/// Integer indices; the constructor stores the list reference it receives.
		/// </summary>
		[Signature("Ljava/util/List<Ljava/lang/Integer;>;")]
		private global::java.util.List affectedRouteIndices;

		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/Integer;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReversalRecord(com.draravan.jopt.member.bucket.entity.IEntity reversedEntity, global::java.util.List effectedRoutesIndices)
		{
			this.reversedEntity = reversedEntity;
			affectedRouteIndices = effectedRoutesIndices;
		}

		public virtual com.draravan.jopt.member.bucket.entity.IEntity GetReversedEntity()
		{
			return reversedEntity;
		}

		[Signature("()Ljava/util/List<Ljava/lang/Integer;>;")]
		public virtual global::java.util.List GetAffectedRouteIndices()
		{
			return affectedRouteIndices;
		}

		/// <summary>
		/// Collects into an ArrayList whose capacity is the operator's required count, the number
		/// of elements the range stream yields.
		/// </summary>
		[Signature("<T:Ljava/lang/Object;>(I)Ljava/util/stream/Collector<TT;*Ljava/util/ArrayList<TT;>;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::java.util.stream.Collector ToSizedList(int size)
		{
			return global::java.util.stream.Collectors.toCollection(new ListSupplier(size));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AssessEntity(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, com.draravan.jopt.member.bucket.entity.IEntity entity)
		{
			assessor.assess(entity, false);
		}

		/// <summary>
		/// Ignores index and returns element 0, so every slot gets the same entity object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static com.draravan.jopt.member.bucket.entity.IEntity FirstElement(global::java.util.List list, int index)
		{
			return (com.draravan.jopt.member.bucket.entity.IEntity)(object)list.get(0);
		}

		/// <summary>
		/// Ignores index; each slot costs one supplier call, so three slots mean three calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static com.draravan.jopt.member.bucket.entity.IEntity SuppliedElement(global::java.util.function.Supplier supplier, int index)
		{
			return (com.draravan.jopt.member.bucket.entity.IEntity)(object)supplier.get();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::java.util.ArrayList NewArrayList(int size)
		{
			return new global::java.util.ArrayList(size);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private ReversalRecord()
		{
		}

		/// <summary>
		/// Applies one operator picked by the selector to the entities it needs and assesses the
		/// entities it created. The entities are copies of the only given entity, or, with several
		/// given, drawn from the supplier. When the operator created nothing new and reselecting is
		/// on, another operator is picked, at most maxReselects more times. Returns the operator's
		/// result, or the entities it was given when it returned none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::java.util.List ApplyOperator(global::java.util.List entities, global::java.util.function.Supplier supplier, com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector selector, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, bool reselect, int maxReselects)
		{
			// If the loop never runs (maxReselects below 0) or the first selection is null, the
			// given entities come back unchanged and nothing is assessed.
			global::java.util.List input = entities;
			global::java.util.List result = entities;
			global::java.util.List created = new global::java.util.ArrayList();
			// attempt runs from 0 to maxReselects inclusive, so maxReselects = 2 allows up to
			// three selections.
			for (int attempt = 0; attempt <= maxReselects; attempt++)
			{
				IOperator op = selector.select();
				// A null operator ends the search; the result and created list of any earlier
				// attempt stand.
				if (op == null)
				{
					break;
				}
				int numRequired = op.getNumRequiredEntites();
				// With exactly one given entity the slots are filled from that list; with several,
				// only the supplier fills them.
				global::java.util.function.IntFunction picker = entities.size() == 1 ? (global::java.util.function.IntFunction)new ListElementFunction(entities) : new SupplierElementFunction(supplier);
				// Example: numRequired 3 and one given entity E give input [E, E, E].
				input = (global::java.util.List)global::java.util.stream.IntStream.range(0, numRequired).mapToObj(picker).collect(ToSizedList(numRequired));
				result = op.request(input);
				// Empty or null output falls back to the input, so the scan below can only pick
				// input entities flagged unassessed.
				if (result == null || result.isEmpty())
				{
					result = input;
				}
				// New entities, and given entities the operator changed in place (flagged
				// unassessed), need assessing.
				created = new global::java.util.ArrayList();
				// created holds this attempt alone; entities from earlier attempts that yielded
				// nothing are not kept.
				global::java.util.Iterator iterator = result.iterator();
				while (iterator.hasNext())
				{
					com.draravan.jopt.member.bucket.entity.IEntity entity = (com.draravan.jopt.member.bucket.entity.IEntity)iterator.next();
					if (!new ListContainsPredicate(input).test(entity) || entity.isUnassessed())
					{
						created.add(entity);
					}
				}
				// Stops at the first attempt that yields something to assess, or after one attempt
				// when reselect is false.
				if (!created.isEmpty() || !reselect)
				{
					break;
				}
			}
			((global::java.util.Collection)created).stream().forEach(new AssessEntityConsumer(assessor));
			// The assess pass just above covers only the last attempt's created entities; the
			// returned list is that attempt's output, or its input when the output was empty.
			return result;
		}

		/// <summary>
		/// Maps every slot index to the single given entity.
		/// </summary>
		private sealed class ListElementFunction : global::java.util.function.IntFunction
		{
			private readonly global::java.util.List list;

			internal ListElementFunction(global::java.util.List list)
			{
				this.list = list;
			}

			public object apply(int index)
			{
				return FirstElement(list, index);
			}
		}

		/// <summary>
		/// Maps each slot index to a fresh supplier call.
		/// </summary>
		private sealed class SupplierElementFunction : global::java.util.function.IntFunction
		{
			private readonly global::java.util.function.Supplier supplier;

			internal SupplierElementFunction(global::java.util.function.Supplier supplier)
			{
				this.supplier = supplier;
			}

			public object apply(int index)
			{
				return SuppliedElement(supplier, index);
			}
		}

		/// <summary>
		/// Tests membership in the operator's input list by equals.
		/// </summary>
		private sealed class ListContainsPredicate : global::java.util.function.Predicate
		{
			private readonly global::java.util.List list;

			internal ListContainsPredicate(global::java.util.List list)
			{
				this.list = list;
			}

			public bool test(object entity)
			{
				return list.contains((object)(com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Calls assess with false for each entity passed in.
		/// </summary>
		private sealed class AssessEntityConsumer : global::java.util.function.Consumer
		{
			private readonly com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor;

			internal AssessEntityConsumer(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor)
			{
				this.assessor = assessor;
			}

			public void accept(object entity)
			{
				AssessEntity(assessor, (com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer other)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, other);
			}
		}

		/// <summary>
		/// size is only an initial capacity; the list still grows if more elements arrive.
		/// </summary>
		private sealed class ListSupplier : global::java.util.function.Supplier
		{
			private readonly int size;

			internal ListSupplier(int size)
			{
				this.size = size;
			}

			public object get()
			{
				return NewArrayList(size);
			}
		}
	}
}

/*
 * Breeds generations of entities for an evolutionary search. The first generation is grown from a
 * seed list by repeated operator application. Each later generation keeps the cheapest leading
 * entries of the previous one and fills the rest with offspring bred in parallel, one batch per
 * configured CPU core. Both paths go through BreedStream, which feeds a sampler-based parent
 * supplier into ReversalRecord.ApplyOperator until enough entities exist; results are then
 * stripped of nulls, sorted by EntityComparators.CostOrder and collected into an ArrayList.
 * Separate samplers and operator selectors serve the first and later generations, and
 * isFirstGenerationDone records which selector GetActiveSelector reports.
 */
#pragma warning disable 1591, 0162, 0219, 0414

namespace com.draravan.jopt.revision.algorithm.heuristic.Evolution
{
	public sealed class GenerationBreeder : global::java.lang.Object
	{
		/// <summary>
		/// Container factory for Collectors.toCollection. Each get() makes a new ArrayList with the
		/// stored initial capacity, and a parallel collection may call it several times, once per
		/// partial result.
		/// </summary>
		private sealed class ArrayListSupplier : global::java.util.function.Supplier
		{
			private readonly int capacity;

			internal ArrayListSupplier(int capacity)
			{
				this.capacity = capacity;
			}

			public object get()
			{
				return global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.CreateList(this.capacity);
			}
		}
		/// <summary>
		/// Removes null entities from result streams by calling Objects.nonNull on each element.
		/// </summary>
		private sealed class NonNullEntityPredicate : global::java.util.function.Predicate
		{
			internal NonNullEntityPredicate() {}

			public bool test(object entity)
			{
				return global::java.util.Objects.nonNull((object)(global::com.draravan.jopt.member.bucket.entity.IEntity)entity);
			}

			/// <summary>
			/// and, negate and or delegate to the interface's default implementations, so composing
			/// this predicate behaves like any other Predicate.
			/// </summary>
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
		/// Maps a core index to one batch of offspring bred from the shared generation; the index
		/// itself does not change what BreedOffspring produces.
		/// </summary>
		private sealed class OffspringByIndexFunction : global::java.util.function.IntFunction
		{
			private readonly global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder breeder;
			private readonly global::java.util.List generation;

			internal OffspringByIndexFunction(global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder breeder, global::java.util.List generation)
			{
				this.breeder = breeder;
				this.generation = generation;
			}

			public object apply(int coreIndex)
			{
				return this.breeder.BreedOffspring(this.generation, coreIndex);
			}
		}
		/// <summary>
		/// Used with flatMap to turn each List returned per operator application or per core into a
		/// stream, so batches flatten into one stream of entities.
		/// </summary>
		private sealed class ListToStreamFunction : global::java.util.function.Function
		{
			internal ListToStreamFunction() {}

			public object apply(object list)
			{
				return ((global::java.util.Collection)(global::java.util.List)list).stream();
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Key extractor for duplicate removal. It boxes the entity's joined cost as a Double, so
		/// two offspring collide exactly when Double.equals holds for their costs: 12.5 and 12.5
		/// collide, but 0.0 and -0.0 do not.
		/// </summary>
		private sealed class JoinedCostFunction : global::java.util.function.Function
		{
			internal JoinedCostFunction() {}

			public object apply(object entity)
			{
				return global::java.lang.Double.valueOf(((global::com.draravan.jopt.member.bucket.entity.IEntity)entity).getJoinedCost());
			}

			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Keeps only the first entity seen for each key. seenKeys is shared by every thread of the
		/// parallel stream, which is why SelectNextGeneration passes a concurrent key set made
		/// fresh for each call.
		/// </summary>
		private sealed class JoinedCostDistinctPredicate : global::java.util.function.Predicate
		{
			private readonly global::java.util.Set seenKeys;
			private readonly global::java.util.function.Function keyExtractor;

			internal JoinedCostDistinctPredicate(global::java.util.Set seenKeys, global::java.util.function.Function keyExtractor)
			{
				this.seenKeys = seenKeys;
				this.keyExtractor = keyExtractor;
			}

			public bool test(object entity)
			{
				return global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.AddKey(this.seenKeys, this.keyExtractor, (global::com.draravan.jopt.member.bucket.entity.IEntity)entity);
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
		/// Each get() runs a new selection over the generation, so every parent request may return
		/// a different entity; sampleSize goes unchanged to ISampler.Select.
		/// </summary>
		private sealed class EntitySelectionSupplier : global::java.util.function.Supplier
		{
			private readonly global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.ISampler sampler;
			private readonly global::java.util.List generation;
			private readonly int sampleSize;

			internal EntitySelectionSupplier(global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.ISampler sampler, global::java.util.List generation, int sampleSize)
			{
				this.sampler = sampler;
				this.generation = generation;
				this.sampleSize = sampleSize;
			}

			public object get()
			{
				return global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.SampleEntity(this.sampler, this.generation, this.sampleSize);
			}
		}
		/// <summary>
		/// Captures everything one operator application needs. Stream.generate calls get()
		/// repeatedly, and each call yields a whole List of new entities rather than a single one.
		/// </summary>
		private sealed class OffspringStreamSupplier : global::java.util.function.Supplier
		{
			private readonly global::java.util.List generation;
			private readonly global::java.util.function.Supplier entitySupplier;
			private readonly global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector operatorSelector;
			private readonly global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor;
			private readonly bool doForceOperatorReselects;
			private readonly int maxOperatorReselects;

			internal OffspringStreamSupplier(global::java.util.List generation, global::java.util.function.Supplier entitySupplier, global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector operatorSelector, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, bool doForceOperatorReselects, int maxOperatorReselects)
			{
				this.generation = generation;
				this.entitySupplier = entitySupplier;
				this.operatorSelector = operatorSelector;
				this.assessor = assessor;
				this.doForceOperatorReselects = doForceOperatorReselects;
				this.maxOperatorReselects = maxOperatorReselects;
			}

			public object get()
			{
				return global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.CreateOffspring(this.generation, this.entitySupplier, this.operatorSelector, this.assessor, this.doForceOperatorReselects, this.maxOperatorReselects);
			}
		}
		/// <summary>
		/// Collector into an ArrayList presized to size. size is only the initial capacity, not a
		/// cap, and a negative value makes the ArrayList constructor throw IllegalArgumentException
		/// once the collector creates a container.
		/// </summary>
		[return: global::IKVM.Attributes.SignatureAttribute("<T:Ljava/lang/Object;>(I)Ljava/util/stream/Collector<TT;*Ljava/util/ArrayList<TT;>;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Default})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.util.stream.Collector ToArrayList(int size)
		{
			return global::java.util.stream.Collectors.toCollection(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.ArrayListSupplier(size));
		}
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::com.draravan.jopt.member.bucket.entity.IEntity SampleEntity(global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.ISampler sampler, global::java.util.List generation, int sampleSize)
		{
			return sampler.Select(generation, sampleSize);
		}
		
		/// <summary>
		/// Produces one core's share: offspringPerCore entities bred from the given generation with
		/// the later-generation sampler and selector. The loop body runs exactly once. For example,
		/// with offspringPerCore 23 the returned list holds 23 entries. Nulls are not removed here.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private global::java.util.List BreedOffspring(global::java.util.List generation, int coreIndex)
		{
			global::java.util.List offspring = generation;
			int creationCount = this.offspringPerCore;
			for (int round = 0; round < 1; round++)
				offspring = (global::java.util.List)global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.BreedStream(offspring, this.nextGenerationSampler, this.nextGenerationSelector, this.costAssessor, creationCount, this.sampleSizeForSelection, this.doForceOperatorReselects, this.maxOperatorReselects).collect(global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.ToArrayList(creationCount));
			return offspring;
		}
		/// <summary>
		/// Builds a lazy stream of up to creationCount new entities: an infinite Stream.generate of
		/// operator applications, flattened and cut off by limit. Nothing runs until a terminal
		/// operation. An application that returns an empty list adds nothing, so generation keeps
		/// calling until creationCount elements have appeared. A negative creationCount makes limit
		/// throw IllegalArgumentException.
		/// </summary>
		[return: global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Lcom/draravan/jopt/revision/algorithm/heuristic/helper/a/a;Lcom/draravan/jopt/revision/algorithm/heuristic/helper/operatorselection/IOperatorSelector;Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;IIZI)Ljava/util/stream/Stream<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.util.stream.Stream BreedStream(global::java.util.List generation, global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.ISampler enSelector, global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector opSelector, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, int creationCount, int sampleSizeForSelection, bool doForceOperatorReselects, int maxOperatorReselects)
		{
			// One supplier is shared by all operator applications of this stream, and each call
			// samples anew from the same generation.
			global::java.util.function.Supplier entitySupplier = new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.EntitySelectionSupplier(enSelector, generation, sampleSizeForSelection);
			return global::java.util.stream.Stream.generate(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.OffspringStreamSupplier(generation, entitySupplier, opSelector, assessor, doForceOperatorReselects, maxOperatorReselects)).flatMap(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.ListToStreamFunction()).limit((long)creationCount);
		}
		/// <summary>
		/// Passes every argument unchanged to ReversalRecord.ApplyOperator and returns its list;
		/// the two reselect settings come from the breeder's configured properties.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.util.List CreateOffspring(global::java.util.List generation, global::java.util.function.Supplier entitySupplier, global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector operatorSelector, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor assessor, bool doForceOperatorReselects, int maxOperatorReselects)
		{
			return global::com.draravan.jopt.revision.@operator.e.ReversalRecord.ApplyOperator(generation, entitySupplier, operatorSelector, assessor, doForceOperatorReselects, maxOperatorReselects);
		}
		/// <summary>
		/// Set.add returns false when the key is already present, which turns this into a
		/// keep-first-occurrence test.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool AddKey(global::java.util.Set seenKeys, global::java.util.function.Function keyExtractor, global::com.draravan.jopt.member.bucket.entity.IEntity entity)
		{
			return seenKeys.add(keyExtractor.apply((object)entity));
		}
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static global::java.util.ArrayList CreateList(int capacity)
		{
			return new global::java.util.ArrayList(capacity);
		}
		public static void DoNothing()
		{
		}
		/// <summary>
		/// Number of best entities carried over unchanged: five percent of populationSize, rounded.
		/// For example, 100 gives 5, and 30 gives round(1.5) = 2.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly int eliteCount;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly int populationSize;
		
		/// <summary>
		/// Number of parallel breeding batches per later generation. It is also the divisor for
		/// offspringPerCore, so a value of zero makes the constructor throw.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly int numCpuCores;
		
		/// <summary>
		/// Sample size given to the sampler for later generations; the first generation uses a
		/// fixed 10 instead.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly int sampleSizeForSelection;
		
		/// <summary>
		/// Integer division drops the remainder, so a later generation can fall short of
		/// populationSize. For example, 100 entities, 5 elites and 4 cores give 95 / 4 = 23 per
		/// core, 92 offspring and at most 97 entries.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly int offspringPerCore;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector firstGenerationSelector;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector nextGenerationSelector;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.ISampler firstGenerationSampler;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.ISampler nextGenerationSampler;
		
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final)]
		private readonly global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor;
		
		/// <summary>
		/// False until EvolveFirstGeneration completes and never reset afterwards; it decides which
		/// selector GetActiveSelector reports.
		/// </summary>
		private bool isFirstGenerationDone;
		
		/// <summary>
		/// Starts at 3 in the constructor, but the property helper's value replaces it before the
		/// constructor returns; it is handed to every operator application.
		/// </summary>
		private int maxOperatorReselects;
		
		private bool doForceOperatorReselects;
		
		/// <summary>
		/// Builds separate score-based operator selectors for first-generation and later operators
		/// and reads all sizes from the cost assessor's property helper. The derived counts at the
		/// end need populationSize and numCpuCores, so those assignments must come first.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/operator/IOperator;>;Lcom/google/common/collect/ImmutableList<Lcom/draravan/jopt/revision/operator/IOperator;>;)V")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default, global::IKVM.Attributes.Modifiers.Default})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public GenerationBreeder(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.google.common.collect.ImmutableList firstGenerationOperators, global::com.google.common.collect.ImmutableList nextGenerationOperators) : base()
		{
			this.firstGenerationSampler = new global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.TournamentSelector();
			this.nextGenerationSampler = new global::com.draravan.jopt.revision.algorithm.heuristic.helper.TournamentSelection.TournamentSelector();
			this.isFirstGenerationDone = false;
			// Both defaults are replaced by configured values a few lines below.
			this.maxOperatorReselects = 3;
			this.doForceOperatorReselects = true;
			this.firstGenerationSelector = new global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.OperatorScoreSelector();
			this.firstGenerationSelector.init(firstGenerationOperators);
			this.nextGenerationSelector = new global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.OperatorScoreSelector();
			this.nextGenerationSelector.init(nextGenerationOperators);
			this.costAssessor = ca;
			global::com.draravan.jopt.framework.inputplausibility.properties.PropertyProviderHelper helper = ca.getPropertyProvider().getPropertyProviderHelper();
			this.populationSize = helper.getjOptPopulationSize();
			this.numCpuCores = helper.getjOptNumCPUCores();
			this.sampleSizeForSelection = helper.getSampleSizeForSelection();
			this.maxOperatorReselects = helper.getJoptNumGEOperatorReselects();
			this.doForceOperatorReselects = helper.isGEOperatorReselect();
			// Math.round of a double returns long, hence the cast. Dividing by 20.0 forces
			// floating division, so 30 / 20.0 = 1.5 rounds to 2 instead of truncating to 1.
			this.eliteCount = (int)global::java.lang.Math.round(this.populationSize / 20.0);
			this.offspringPerCore = (this.populationSize - this.eliteCount) / this.numCpuCores;
		}
		
		/// <summary>
		/// Returns the first-generation selector until EvolveFirstGeneration has completed, then
		/// the later one; the switch is one-way for this instance.
		/// </summary>
		public global::com.draravan.jopt.revision.algorithm.heuristic.helper.operatorselection.IOperatorSelector GetActiveSelector()
		{
			if (this.isFirstGenerationDone)
				return this.nextGenerationSelector;
			return this.firstGenerationSelector;
		}
		/// <summary>
		/// Requires a non-empty, modifiable list. It appends four copies of the first entity, then
		/// breeds populationSize minus the enlarged size new entities with a sample size of 10. The
		/// returned list holds only those bred entities, nulls removed and sorted by cost; the
		/// input list keeps its added copies but is not part of the result. For example, one seed
		/// and populationSize 50 give 5 entries and at most 45 offspring.
		/// </summary>
		[return: global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Default})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::java.util.List EvolveFirstGeneration(global::java.util.List originalGeneration)
		{
			// Copies of element 0 enlarge the pool the first-generation sampler draws parents
			// from; an empty list makes get(0) throw.
			originalGeneration.add((object)((global::com.draravan.jopt.member.bucket.entity.IEntity)originalGeneration.get(0)).copy());
			originalGeneration.add((object)((global::com.draravan.jopt.member.bucket.entity.IEntity)originalGeneration.get(0)).copy());
			originalGeneration.add((object)((global::com.draravan.jopt.member.bucket.entity.IEntity)originalGeneration.get(0)).copy());
			originalGeneration.add((object)((global::com.draravan.jopt.member.bucket.entity.IEntity)originalGeneration.get(0)).copy());
			int q = originalGeneration.size();
			// If the enlarged list already has populationSize entries or more, q is zero or
			// negative: zero yields an empty result, and a negative value makes limit throw.
			q = this.populationSize - q;
			// Nulls are removed after limit, so fewer than q entities can come back.
			originalGeneration = (global::java.util.List)global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.BreedStream(originalGeneration, this.firstGenerationSampler, this.firstGenerationSelector, this.costAssessor, q, 10, this.doForceOperatorReselects, this.maxOperatorReselects).filter(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.NonNullEntityPredicate()).sorted(global::com.draravan.jopt.member.bucket.entity.EntityComparators.CostOrder).collect(global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.ToArrayList(q));
			// Set only after the stream completes, so an exception during breeding leaves the
			// first-generation selector active.
			this.isFirstGenerationDone = true;
			return originalGeneration;
		}
		/// <summary>
		/// Takes elites as the leading entries, so lastGeneration is expected best first, as this
		/// class's own results are. Offspring from all cores are deduplicated by joined cost,
		/// merged with the elites, stripped of nulls, sorted by CostOrder and cut to
		/// populationSize.
		/// </summary>
		[return: global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {global::IKVM.Attributes.Modifiers.Default})]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public global::java.util.List SelectNextGeneration(global::java.util.List lastGeneration)
		{
			// A generation smaller than eliteCount keeps five percent of its own size instead, and
			// at least one entity when it has any. For example, with eliteCount 5 and 3 entries,
			// round(0.15) = 0 becomes 1.
			int keptCount = lastGeneration.size() >= this.eliteCount ? this.eliteCount : (int)global::java.lang.Math.round(lastGeneration.size() / 20.0);
			if (keptCount == 0 && !lastGeneration.isEmpty())
				keptCount = 1;
			// subList is a view of lastGeneration, read when the final stream runs. Elites skip
			// the duplicate filter, so an offspring with an elite's cost can still appear
			// alongside it.
			global::java.util.stream.Stream elites = ((global::java.util.Collection)lastGeneration.subList(0, keptCount)).stream();
			// Each core index runs BreedOffspring on the same lastGeneration in parallel, and the
			// batches are flattened into one stream.
			global::java.util.stream.Stream offspring = global::java.util.stream.IntStream.range(0, this.numCpuCores).parallel().mapToObj(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.OffspringByIndexFunction(this, lastGeneration)).flatMap(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.ListToStreamFunction());
			global::java.util.function.Function joinedCost = new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.JoinedCostFunction();
			// A fresh concurrent key set per call, because the filter runs on several threads;
			// which of two equal-cost offspring survives can depend on thread timing.
			global::java.util.stream.Stream distinctOffspring = offspring.filter(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.JoinedCostDistinctPredicate(global::java.util.concurrent.ConcurrentHashMap.newKeySet(), joinedCost));
			// Stream.concat is parallel when either input is. Sorting comes before limit, so the
			// cheapest populationSize entities are the ones kept.
			return (global::java.util.List)global::java.util.stream.Stream.concat(elites, distinctOffspring).filter(new global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.NonNullEntityPredicate()).sorted(global::com.draravan.jopt.member.bucket.entity.EntityComparators.CostOrder).limit((long)this.populationSize).collect(global::com.draravan.jopt.revision.algorithm.heuristic.Evolution.GenerationBreeder.ToArrayList(this.populationSize));
		}
	}
}

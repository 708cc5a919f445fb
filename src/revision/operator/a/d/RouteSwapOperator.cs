/*
 * Swaps the stops of two randomly chosen routes in each entity, then also swaps the routes whose
 * stops are tied by multi-day relations to stops on those two routes. invoke checks the input list
 * and runs ApplyRouteSwap on every entity through EntityMapper. ApplyRouteSwap picks the two
 * routes and builds one RouteMove per related stop with CreateMove. It fills in missing targets
 * with AssignTarget, then performs the swaps one after another through SwapRouteContents, each on
 * the entity the previous swap returned. SwapRouteContents signals a refused swap by returning the
 * very entity it was given, and callers compare references to notice it. The many small nested
 * classes are Java functional-interface adapters that let these static helpers run inside
 * java.util.stream pipelines; several of them repeat the same body under another name.
 */
using System;
using System.Runtime.CompilerServices;


#pragma warning disable 1591

namespace com.draravan.jopt.revision.@operator.a.d
{
	public partial class RouteSwapOperator : com.draravan.jopt.revision.@operator.ProbabilisticOperator
	{
		/// <summary>
		/// Value handed out by getMaxAssignableProbabilityScore; the constructor starts it at 10000
		/// and setMaxAssignableProbabilityScore overwrites it without any range check.
		/// </summary>
		private int maxAssignableProbabilityScore;

		/// <summary>
		/// Key function for the distinct filter in ApplyRouteSwap; one MoveKeyBuilder instance, set
		/// once by the static constructor, is shared by every operator instance and call because it
		/// holds no state.
		/// </summary>
		private static readonly java.util.function.Function moveKeyExtractor;

		/// <summary>
		/// Passes the cost assessor on to the base class; ApplyRouteSwap later reads an assessor
		/// back through getAssessor for the watchdog audits in SwapRouteContents.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteSwapOperator(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca) : base(ca)
		{
			maxAssignableProbabilityScore = 10000;
		}

		/// <summary>
		/// Position of the route in the entity's route list, boxed so it can be used inside
		/// Optional.map; List.indexOf gives -1 when the route is not in the list, so a miss looks
		/// the same as the empty-Optional case that callers turn into -1 with orElse.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static java.lang.Integer IndexOfRoute(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return java.lang.Integer.valueOf(entity.getRoutes().indexOf(route));
		}

		/// <summary>
		/// Builds one move for a stop reached through a multi-day relation. A target result of -1
		/// leaves the move unassigned, and AssignTarget retries it later with the exclusion list.
		/// The source is the index of the route currently holding the stop's element for the same
		/// visitor, or -1 when no route holds it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static RouteMove CreateMove(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail)
		{
			// The search runs against the visiting resource of the followed route, not of the
			// route the stop sits on, with the two numbers passed in as they stand.
			int targetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.FindVisitorOverlapIndex(entity, detail, route.getCurrentVisitingResource(), rangeStart, rangeEnd);
			string visitorId = detail.getVisitorId();
			// The false flag is passed as it stands; the Optional route is turned into its index
			// by RouteIndexLookup in this same entity, and an empty Optional yields -1. Example:
			// an element held by the entity's third route gives source 2.
			int sourceIndex = ((java.lang.Integer)entity.getRoutesContainingElementId(detail.getElement().getId(), visitorId, false).map(new RouteIndexLookup(entity)).orElse(java.lang.Integer.valueOf(-1))).intValue();
			return new RouteMove(detail, sourceIndex, targetIndex);
		}

		/// <summary>
		/// Second target search for moves that CreateMove left at -1. It uses the stop's element
		/// rather than the detail and also passes excludedIndices, which by then holds the two
		/// swapped routes and the targets of already assigned moves. The result is written into the
		/// move in place, so the move objects already collected by ApplyRouteSwap see it. This
		/// method does not add to excludedIndices, so every unassigned move of one pass is searched
		/// against the same list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AssignTarget(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd, java.util.List excludedIndices, RouteMove move)
		{
			move.TargetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.FindOverlappingIndexExcluding(entity, move.Detail.getElement(), route.getCurrentVisitingResource(), rangeStart, rangeEnd, excludedIndices);
		}

		/// <summary>
		/// The key is the source index and the target index as decimal text, joined by a colon. For
		/// example, source 2 and target 5 give "2:5". Moves with the same pair of indices get the same key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string BuildMoveKey(RouteMove move)
		{
			// An unassigned move from route 3 keys as "3:-1", so two such moves from one route
			// count as duplicates, because the distinct filter runs before AssignTarget.
			return new java.lang.StringBuilder(java.lang.String.valueOf(move.SourceIndex)).append(":").append(move.TargetIndex).toString();
		}

		/// <summary>
		/// Exchanges the optimizable elements of two routes while each route keeps its own
		/// termination. When either route is finalized, it returns the given entity untouched;
		/// otherwise it returns the entity produced by partialCopy with the two routes. Callers
		/// tell the two cases apart by reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static com.draravan.jopt.member.bucket.entity.IEntity SwapRouteContents(com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog dog, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor @as, com.draravan.jopt.member.bucket.entity.IEntity e, int srcIndex, int targetIndex)
		{
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute sourceRoute = e.getRoute(srcIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute targetRoute = e.getRoute(targetIndex);
			// Checked before partialCopy is called, so a refused swap leaves e as the very same
			// reference the caller passed in.
			if (sourceRoute.isFinalized() || targetRoute.isFinalized())
			{
				return e;
			}
			// Only these two routes are handed to partialCopy. The routes are then read again by
			// index from the returned entity, so the edits below go to that entity's routes rather
			// than to those of e.
			java.util.ArrayList copiedRoutes = new java.util.ArrayList(2);
			((java.util.List)copiedRoutes).add(sourceRoute);
			((java.util.List)copiedRoutes).add(targetRoute);
			e = e.partialCopy(copiedRoutes);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedSource = e.getRoute(srcIndex);
			com.draravan.jopt.member.bucket.route.ILogicEntityRoute copiedTarget = e.getRoute(targetIndex);
			// Snapshots taken before any change: the ArrayList constructor copies the element
			// references, so removing from and adding to the routes below does not alter these
			// lists.
			java.util.ArrayList sourceElements = new java.util.ArrayList((java.util.Collection)copiedSource.getRouteOptimizableElements());
			java.util.ArrayList targetElements = new java.util.ArrayList((java.util.Collection)copiedTarget.getRouteOptimizableElements());
			// The watchdog audits both directions with the full lists, route termination included,
			// before the lists are trimmed and before anything is moved; the same watchdog
			// instance serves every swap of one ApplyRouteSwap call.
			dog.auditRoute2Route(@as, copiedSource, copiedTarget, (java.util.List)sourceElements);
			dog.auditRoute2Route(@as, copiedTarget, copiedSource, (java.util.List)targetElements);
			((java.util.List)sourceElements).remove(copiedSource.getRouteTermination());
			((java.util.List)targetElements).remove(copiedTarget.getRouteTermination());
			// The terminations were just dropped from the snapshots, so everything except the
			// termination trades places; List.remove deletes the first equal element and does
			// nothing when it is absent. Example: source [a, b, T1] and target [c, T2] end with
			// the source holding c and T1, and the target holding a, b and T2.
			copiedSource.removeAllFromOptimizableElements(sourceElements);
			copiedSource.addAllToOptimizableElements((java.util.List)targetElements);
			// Both changed routes are flagged unassessed; the target gets the same flag after its
			// own exchange below.
			copiedSource.setIsUnassessed(true);
			copiedTarget.removeAllFromOptimizableElements(targetElements);
			copiedTarget.addAllToOptimizableElements((java.util.List)sourceElements);
			copiedTarget.setIsUnassessed(true);
			return e;
		}

		/// <summary>
		/// Set.add returns true only for a key not yet present, so used as a stream filter this
		/// keeps the first move with a given key and drops every later one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool AddKey(java.util.Set seenKeys, java.util.function.Function keyExtractor, RouteMove move)
		{
			return seenKeys.add(keyExtractor.apply(move));
		}

		/// <summary>
		/// Each call makes a fresh concurrent key set, so duplicates are tracked only within the
		/// one returned predicate; ApplyRouteSwap builds one per call and uses it for both sides,
		/// so a side-1 move with the same key as a side-0 move is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static java.util.function.Predicate DistinctByKey(java.util.function.Function extractor)
		{
			return new UniqueKeyPredicate(java.util.concurrent.ConcurrentHashMap.newKeySet(), extractor);
		}

		/// <summary>
		/// Only exactly -1 counts as unassigned; such a move is sent to AssignTarget, and if it is
		/// still -1 when the swap loop reaches it unskipped, the whole operation is abandoned.
		/// </summary>
		private static bool IsUnassigned(RouteMove move)
		{
			return move.TargetIndex == -1;
		}

		/// <summary>
		/// Any non-negative target counts as assigned; only these targets are added to
		/// excludedIndices before AssignTarget runs.
		/// </summary>
		private static bool IsAssigned(RouteMove move)
		{
			return move.TargetIndex >= 0;
		}

		/// <summary>
		/// Boxes the target so it can be collected into the raw excludedIndices list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static java.lang.Integer GetTargetIndex(RouteMove move)
		{
			return java.lang.Integer.valueOf(move.TargetIndex);
		}

		/// <summary>
		/// Runs once before the type is first used and creates the shared key extractor.
		/// </summary>
		static RouteSwapOperator()
		{
			moveKeyExtractor = new MoveKeyBuilder();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override java.util.List invoke(java.util.List orginalEntities)
		{
			// A null or empty list is rejected with IllegalArgumentException rather than being
			// answered with an empty list.
			if (orginalEntities == null || orginalEntities.isEmpty())
			{
				throw new java.lang.IllegalArgumentException("Entities can't be empty or null!");
			}
			return (java.util.List)((java.util.Collection)orginalEntities).stream().map(new EntityMapper(this)).collect(java.util.stream.Collectors.toList());
		}

		/// <summary>
		/// Swaps the stops of a random non-empty route with those of another route; with fewer
		/// than two routes, or no second route found, the entity is returned unchanged. The stops
		/// that share a multi-day relation with a stop of either route follow it to the other
		/// route's visitor: the route holding such a stop swaps with the route of that visitor that
		/// overlaps the stop's chosen hours, or else with the nearest one overlapping its hours that
		/// is not taken yet. When a related stop finds no such route, or only one swapped already,
		/// or a route is finalized, the entity is returned unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private com.draravan.jopt.member.bucket.entity.IEntity ApplyRouteSwap(com.draravan.jopt.member.bucket.entity.IEntity e)
		{
			// At least two routes are needed so that the target can differ from the source.
			if (e.getRouteCount() < 2)
			{
				return e;
			}
			// The 5 is passed to RouteFinder as it stands; a negative result means no source route
			// was picked, and the entity is returned as is.
			int srcIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomNonEmptyRouteIndex(e, 5);
			if (srcIndex < 0)
			{
				return e;
			}
			// The filter built from the source route is handed to the target search, so the target
			// is drawn only among routes that filter accepts.
			java.util.function.Predicate otherRoute = (java.util.function.Predicate)com.draravan.jopt.revision.@operator.e.RouteFinder.OtherRouteFilterMapper.apply(e.getRoute(srcIndex));
			int targetIndex = com.draravan.jopt.revision.@operator.e.RouteFinder.RandomFilteredRouteIndex(e, java.util.Optional.of(otherRoute), 5);
			if (targetIndex < 0)
			{
				return e;
			}
			// Class object used both to keep only multi-day relations and to cast them.
			java.lang.Class relationType = ikvm.@internal.ClassLiteral<com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation>.Value;
			// routeIndices[0] is the source and routeIndices[1] the target; side 0 collects stops
			// from the source and follows the target, and side 1 does the reverse.
			int[] routeIndices = new int[] { srcIndex, targetIndex };
			java.util.ArrayList moves = new java.util.ArrayList();
			// The two swapped routes and the targets found so far are not given to a move again.
			java.util.ArrayList excludedIndices = new java.util.ArrayList();
			excludedIndices.add(java.lang.Integer.valueOf(srcIndex));
			excludedIndices.add(java.lang.Integer.valueOf(targetIndex));
			// One predicate for both sides, so duplicate move keys are removed across the whole
			// operation, not just within one side.
			java.util.function.Predicate distinctMoves = DistinctByKey(moveKeyExtractor);
			for (int side = 0; side < 2; side++)
			{
				// The stops related to one route's stops follow the other route's visitor; that
				// visitor's routes are searched outward from the other route's index.
				int otherIndex = routeIndices[1 - side];
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute followedRoute = e.getRoute(otherIndex);
				// Receives the master node and every related node of each multi-day relation
				// found, so it can contain the stop itself and repeated nodes; repeats that
				// produce the same move key are filtered later.
				java.util.ArrayList relatedNodes = new java.util.ArrayList();
				java.util.Iterator elements = e.getRoute(routeIndices[side]).getRouteOptimizableElements().iterator();
				while (elements.hasNext())
				{
					// Elements that are not nodes carry no node relations and are skipped.
					if (elements.next() is com.draravan.jopt.member.unit.node.INode node)
					{
						// Keeps only relations of the multi-day class and casts them, through
						// NodeRelationTypeFilter and MultiDayRelationCast.
						java.util.Iterator relations = ((java.util.Collection)node.getNode2NodeRelations()).stream().filter(new NodeRelationTypeFilter(relationType)).map(new MultiDayRelationCast(relationType)).iterator();
						while (relations.hasNext())
						{
							com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation relation = (com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation)relations.next();
							relatedNodes.add(relation.getMasterNode());
							relatedNodes.addAll(relation.getRelatedNodes());
						}
					}
				}
				// Nodes without relationship details are dropped. Each remaining detail becomes a
				// RouteMove aimed at the followed route's visitor, with the route count and
				// otherIndex passed into the rangeStart and rangeEnd parameters. collect forces
				// the lazy stream to run, so all moves of this side exist before the next two
				// steps.
				java.util.List sideMoves = (java.util.List)relatedNodes.stream().map(new RelationDetailsLookup(e.getRelationshipController())).filter(new OptionalPresentFilter()).map(new OptionalDetailUnwrapper()).map(new CandidateFactory(e, followedRoute, e.getRouteCount(), otherIndex)).filter(distinctMoves).collect(java.util.stream.Collectors.toList());
				// Assigned targets go into excludedIndices before the retries on the next line
				// read it; the list keeps growing across sides, so side 1 also sees the targets
				// from side 0.
				excludedIndices.addAll((java.util.Collection)sideMoves.stream().filter(new AssignedFilter()).map(new TargetIndexSelector()).collect(java.util.stream.Collectors.toList()));
				((java.util.Collection)sideMoves).stream().filter(new UnassignedFilter()).forEach(new CostAssigner(e, followedRoute, e.getRouteCount(), otherIndex, excludedIndices));
				// Side 1's moves follow side 0's in this list, which fixes the order in which the
				// swap loop handles them.
				moves.addAll(sideMoves);
			}
			// One watchdog for the primary swap and every follow-up swap.
			com.draravan.jopt.revision.@operator.helper.condition.IConditionWatchdog dog = new com.draravan.jopt.revision.@operator.helper.condition.ConditionWatchdog();
			// The primary swap; if either route is finalized, this returns e itself, the loop
			// below does not run, and e is returned.
			com.draravan.jopt.member.bucket.entity.IEntity swapped = SwapRouteContents(dog, this.getAssessor(), e, srcIndex, targetIndex);
			// Routes already taken by a swap: a follow-up move starting from one is skipped, and
			// one landing on one abandons the operation.
			java.util.HashSet swappedIndices = new java.util.HashSet();
			swappedIndices.add(java.lang.Integer.valueOf(srcIndex));
			swappedIndices.add(java.lang.Integer.valueOf(targetIndex));
			java.util.Iterator iterator = moves.iterator();
			// When the primary swap was refused, swapped is e and no follow-up move is tried.
			while (swapped != e && iterator.hasNext())
			{
				RouteMove move = (RouteMove)iterator.next();
				// A stop on no route, on its target route already, or on a route swapped already (it
				// moved with that route) needs no swap of its own.
				if (move.SourceIndex < 0 || move.SourceIndex == move.TargetIndex || swappedIndices.contains(java.lang.Integer.valueOf(move.SourceIndex)))
				{
					continue;
				}
				// The target is reserved through this add. A move with no target, or whose target
				// was already swapped, abandons every swap and returns the untouched original.
				// Example: with moves 4 to 6 and 5 to 6, the first reserves 6, the second finds 6
				// taken, and e is returned.
				if (IsUnassigned(move) || !swappedIndices.add(java.lang.Integer.valueOf(move.TargetIndex)))
				{
					return e;
				}
				// Reserving the source too keeps any later move from starting at it.
				swappedIndices.add(java.lang.Integer.valueOf(move.SourceIndex));
				// Indices computed on the original entity are applied to the latest result, so
				// each follow-up swap builds on the previous one.
				com.draravan.jopt.member.bucket.entity.IEntity next = SwapRouteContents(dog, this.getAssessor(), swapped, move.SourceIndex, move.TargetIndex);
				// A finalized route refuses the swap, and the whole operation is abandoned rather
				// than keeping the swaps done so far.
				if (next == swapped)
				{
					return e;
				}
				swapped = next;
			}
			// Reached only when every move was either skipped or swapped.
			return swapped;
		}

		/// <summary>
		/// The same lookup CreateMove does for its source, here through RouteIndexMapper: the index
		/// of the route holding the detail's element for its visitor, or -1 when no route holds it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int FindSourceRouteIndex(com.draravan.jopt.member.bucket.entity.IEntity e, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail)
		{
			string visitorId = detail.getVisitorId();
			return ((java.lang.Integer)e.getRoutesContainingElementId(detail.getElement().getId(), visitorId, false).map(new RouteIndexMapper(e)).orElse(java.lang.Integer.valueOf(-1))).intValue();
		}

		/// <summary>
		/// Returns the field, which is 10000 unless the setter changed it.
		/// </summary>
		public override int getMaxAssignableProbabilityScore()
		{
			return maxAssignableProbabilityScore;
		}

		public override void setMaxAssignableProbabilityScore(int propabilityScore)
		{
			maxAssignableProbabilityScore = propabilityScore;
		}

		/// <summary>
		/// ApplyRouteSwap works on a single entity at a time, so one entity is enough.
		/// </summary>
		public override int getNumRequiredEntites()
		{
			return 1;
		}

		/// <summary>
		/// Plan to swap the route at SourceIndex with the route at TargetIndex because of one
		/// related stop. SourceIndex is fixed at creation, while TargetIndex stays writable because
		/// AssignTarget fills it in later for moves created at -1.
		/// </summary>
		internal sealed class RouteMove : java.lang.Object
		{
			/// <summary>
			/// Relationship detail of the stop; AssignTarget reads its element, and CreateMove
			/// reads its visitor.
			/// </summary>
			internal readonly com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem Detail;

			/// <summary>
			/// Index of the route holding the stop's element in the original entity, or -1 when no
			/// route holds it; the swap loop skips such moves.
			/// </summary>
			internal readonly int SourceIndex;

			/// <summary>
			/// -1 means unassigned; a non-negative value is a route index in the original entity.
			/// </summary>
			internal int TargetIndex;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public RouteMove(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detail, int srcIndex, int targetIndex)
			{
				Detail = detail;
				SourceIndex = srcIndex;
				TargetIndex = targetIndex;
			}
		}

		/// <summary>
		/// Stream adapter used by invoke; it holds the operator so that the instance method
		/// ApplyRouteSwap, which needs getAssessor, can be called for each entity.
		/// </summary>
		private sealed class EntityMapper : java.util.function.Function
		{
			private readonly RouteSwapOperator owner;

			internal EntityMapper(RouteSwapOperator owner)
			{
				this.owner = owner;
			}

			public object apply(object value)
			{
				return owner.ApplyRouteSwap((com.draravan.jopt.member.bucket.entity.IEntity)value);
			}

			/// <summary>
			/// compose and andThen defer to the interface's default methods; the same pattern
			/// repeats in every adapter below.
			/// </summary>
			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps relations that are instances of the captured class, so the stream in
		/// ApplyRouteSwap sees only multi-day relations.
		/// </summary>
		private sealed class NodeRelationTypeFilter : java.util.function.Predicate
		{
			private readonly java.lang.Class relationType;

			internal NodeRelationTypeFilter(java.lang.Class relationType)
			{
				this.relationType = relationType;
			}

			public bool test(object value)
			{
				return relationType.isInstance((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Casts each relation that passed NodeRelationTypeFilter; Class.cast would throw
		/// ClassCastException for any other relation, and the preceding filter keeps those out.
		/// </summary>
		private sealed class MultiDayRelationCast : java.util.function.Function
		{
			private readonly java.lang.Class relationType;

			internal MultiDayRelationCast(java.lang.Class relationType)
			{
				this.relationType = relationType;
			}

			public object apply(object value)
			{
				return (com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation)relationType.cast((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Maps a node to the Optional relationship details that the entity's relationship
		/// controller returns; the two steps after it in the stream drop empty results and unwrap
		/// the rest.
		/// </summary>
		private sealed class RelationDetailsLookup : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController controller;

			internal RelationDetailsLookup(com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController controller)
			{
				this.controller = controller;
			}

			public object apply(object value)
			{
				return controller.getRelationShipDetails((com.draravan.jopt.member.unit.node.INode)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Drops empty Optionals, so the unwrapper that follows never calls get on an empty one,
		/// which would throw NoSuchElementException.
		/// </summary>
		private sealed class OptionalPresentFilter : java.util.function.Predicate
		{
			internal OptionalPresentFilter()
			{
			}

			public bool test(object value)
			{
				return ((java.util.Optional)value).isPresent();
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Takes the value out of an Optional already known to be present and casts it to a route
		/// element detail.
		/// </summary>
		private sealed class OptionalDetailUnwrapper : java.util.function.Function
		{
			internal OptionalDetailUnwrapper()
			{
			}

			public object apply(object value)
			{
				return (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)((java.util.Optional)value).get();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Carries the entity, the followed route and the two numbers, so CreateMove can be called
		/// once per detail inside the stream.
		/// </summary>
		private sealed class CandidateFactory : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			private readonly int rangeStart;

			private readonly int rangeEnd;

			internal CandidateFactory(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd)
			{
				this.entity = entity;
				this.route = route;
				this.rangeStart = rangeStart;
				this.rangeEnd = rangeEnd;
			}

			public object apply(object value)
			{
				return CreateMove(entity, route, rangeStart, rangeEnd, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same test as UniqueKeyPredicate: keeps a move only when its key is new to the captured
		/// set.
		/// </summary>
		private sealed class UniqueKeyFilter : java.util.function.Predicate
		{
			private readonly java.util.Set seenKeys;

			private readonly java.util.function.Function keyExtractor;

			internal UniqueKeyFilter(java.util.Set seenKeys, java.util.function.Function keyExtractor)
			{
				this.seenKeys = seenKeys;
				this.keyExtractor = keyExtractor;
			}

			public bool test(object value)
			{
				return AddKey(seenKeys, keyExtractor, (RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Selects the moves still at -1 so that AssignTarget can retry them.
		/// </summary>
		private sealed class UnassignedFilter : java.util.function.Predicate
		{
			internal UnassignedFilter()
			{
			}

			public bool test(object value)
			{
				return IsUnassigned((RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Selects moves with a non-negative target; their targets are added to excludedIndices.
		/// </summary>
		private sealed class AssignedFilter : java.util.function.Predicate
		{
			internal AssignedFilter()
			{
			}

			public bool test(object value)
			{
				return IsAssigned((RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Maps a move to its boxed target index.
		/// </summary>
		private sealed class TargetIndexSelector : java.util.function.Function
		{
			internal TargetIndexSelector()
			{
			}

			public object apply(object value)
			{
				return GetTargetIndex((RouteMove)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Runs AssignTarget for each unassigned move; it holds the same excludedIndices list that
		/// ApplyRouteSwap fills, so it sees every index added before forEach starts.
		/// </summary>
		private sealed class CostAssigner : java.util.function.Consumer
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			private readonly int rangeStart;

			private readonly int rangeEnd;

			private readonly java.util.List excludedIndices;

			internal CostAssigner(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd, java.util.List excludedIndices)
			{
				this.entity = entity;
				this.route = route;
				this.rangeStart = rangeStart;
				this.rangeEnd = rangeEnd;
				this.excludedIndices = excludedIndices;
			}

			public void accept(object value)
			{
				AssignTarget(entity, route, rangeStart, rangeEnd, excludedIndices, (RouteMove)value);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same mapping as RelationDetailsLookup: a node to the Optional details from the
		/// controller.
		/// </summary>
		private sealed class RelationDetailsProvider : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController controller;

			internal RelationDetailsProvider(com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController controller)
			{
				this.controller = controller;
			}

			public object apply(object value)
			{
				return controller.getRelationShipDetails((com.draravan.jopt.member.unit.node.INode)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same test as OptionalPresentFilter.
		/// </summary>
		private sealed class OptionalHasValueFilter : java.util.function.Predicate
		{
			internal OptionalHasValueFilter()
			{
			}

			public bool test(object value)
			{
				return ((java.util.Optional)value).isPresent();
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same as OptionalDetailUnwrapper.
		/// </summary>
		private sealed class OptionalDetailSelector : java.util.function.Function
		{
			internal OptionalDetailSelector()
			{
			}

			public object apply(object value)
			{
				return (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)((java.util.Optional)value).get();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same as CandidateFactory: calls CreateMove with the captured entity, route and numbers.
		/// </summary>
		private sealed class RouteCandidateCreator : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			private readonly int rangeStart;

			private readonly int rangeEnd;

			internal RouteCandidateCreator(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd)
			{
				this.entity = entity;
				this.route = route;
				this.rangeStart = rangeStart;
				this.rangeEnd = rangeEnd;
			}

			public object apply(object value)
			{
				return CreateMove(entity, route, rangeStart, rangeEnd, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same test as UnassignedFilter.
		/// </summary>
		private sealed class UnassignedCandidateFilter : java.util.function.Predicate
		{
			internal UnassignedCandidateFilter()
			{
			}

			public bool test(object value)
			{
				return IsUnassigned((RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same test as AssignedFilter.
		/// </summary>
		private sealed class AssignedCandidateFilter : java.util.function.Predicate
		{
			internal AssignedCandidateFilter()
			{
			}

			public bool test(object value)
			{
				return IsAssigned((RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same as TargetIndexSelector.
		/// </summary>
		private sealed class TargetIndexMapper : java.util.function.Function
		{
			internal TargetIndexMapper()
			{
			}

			public object apply(object value)
			{
				return GetTargetIndex((RouteMove)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same as CostAssigner: calls AssignTarget with the captured values and exclusion list.
		/// </summary>
		private sealed class CostAssignmentConsumer : java.util.function.Consumer
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			private readonly int rangeStart;

			private readonly int rangeEnd;

			private readonly java.util.List excludedIndices;

			internal CostAssignmentConsumer(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd, java.util.List excludedIndices)
			{
				this.entity = entity;
				this.route = route;
				this.rangeStart = rangeStart;
				this.rangeEnd = rangeEnd;
				this.excludedIndices = excludedIndices;
			}

			public void accept(object value)
			{
				AssignTarget(entity, route, rangeStart, rangeEnd, excludedIndices, (RouteMove)value);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// The predicate that DistinctByKey returns; its set and key function come from that call
		/// and live as long as the predicate, so all of its tests share one history of keys.
		/// </summary>
		private sealed class UniqueKeyPredicate : java.util.function.Predicate
		{
			private readonly java.util.Set seenKeys;

			private readonly java.util.function.Function keyExtractor;

			internal UniqueKeyPredicate(java.util.Set seenKeys, java.util.function.Function keyExtractor)
			{
				this.seenKeys = seenKeys;
				this.keyExtractor = keyExtractor;
			}

			public bool test(object value)
			{
				return AddKey(seenKeys, keyExtractor, (RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Turns a route into its index in the captured entity through IndexOfRoute;
		/// FindSourceRouteIndex uses it.
		/// </summary>
		private sealed class RouteIndexMapper : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			internal RouteIndexMapper(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object value)
			{
				return IndexOfRoute(entity, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same test as NodeRelationTypeFilter.
		/// </summary>
		private sealed class NodeInstanceFilter : java.util.function.Predicate
		{
			private readonly java.lang.Class relationType;

			internal NodeInstanceFilter(java.lang.Class relationType)
			{
				this.relationType = relationType;
			}

			public bool test(object value)
			{
				return relationType.isInstance((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same as MultiDayRelationCast.
		/// </summary>
		private sealed class MultiDayRelationCaster : java.util.function.Function
		{
			private readonly java.lang.Class relationType;

			internal MultiDayRelationCaster(java.lang.Class relationType)
			{
				this.relationType = relationType;
			}

			public object apply(object value)
			{
				return (com.draravan.jopt.member.unit.relation.node2nodes.multiday.Node2NodesMultiDayRelation)relationType.cast((com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same as RelationDetailsLookup.
		/// </summary>
		private sealed class RelationDetailsResolver : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController controller;

			internal RelationDetailsResolver(com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController controller)
			{
				this.controller = controller;
			}

			public object apply(object value)
			{
				return controller.getRelationShipDetails((com.draravan.jopt.member.unit.node.INode)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same test as OptionalPresentFilter.
		/// </summary>
		private sealed class OptionalPresenceCheck : java.util.function.Predicate
		{
			internal OptionalPresenceCheck()
			{
			}

			public bool test(object value)
			{
				return ((java.util.Optional)value).isPresent();
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same as OptionalDetailUnwrapper.
		/// </summary>
		private sealed class OptionalValueUnwrapper : java.util.function.Function
		{
			internal OptionalValueUnwrapper()
			{
			}

			public object apply(object value)
			{
				return (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)((java.util.Optional)value).get();
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same as CandidateFactory.
		/// </summary>
		private sealed class RouteCandidateBuilder : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			private readonly int rangeStart;

			private readonly int rangeEnd;

			internal RouteCandidateBuilder(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd)
			{
				this.entity = entity;
				this.route = route;
				this.rangeStart = rangeStart;
				this.rangeEnd = rangeEnd;
			}

			public object apply(object value)
			{
				return CreateMove(entity, route, rangeStart, rangeEnd, (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same test as UniqueKeyPredicate.
		/// </summary>
		private sealed class UniqueCandidateFilter : java.util.function.Predicate
		{
			private readonly java.util.Set seenKeys;

			private readonly java.util.function.Function keyExtractor;

			internal UniqueCandidateFilter(java.util.Set seenKeys, java.util.function.Function keyExtractor)
			{
				this.seenKeys = seenKeys;
				this.keyExtractor = keyExtractor;
			}

			public bool test(object value)
			{
				return AddKey(seenKeys, keyExtractor, (RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same test as UnassignedFilter.
		/// </summary>
		private sealed class UnassignedMoveFilter : java.util.function.Predicate
		{
			internal UnassignedMoveFilter()
			{
			}

			public bool test(object value)
			{
				return IsUnassigned((RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same test as AssignedFilter.
		/// </summary>
		private sealed class AssignedMoveFilter : java.util.function.Predicate
		{
			internal AssignedMoveFilter()
			{
			}

			public bool test(object value)
			{
				return IsAssigned((RouteMove)value);
			}

			public java.util.function.Predicate and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.and(this, other);
			}

			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__DefaultMethods.negate(this);
			}

			public java.util.function.Predicate or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Same as TargetIndexSelector.
		/// </summary>
		private sealed class MoveTargetMapper : java.util.function.Function
		{
			internal MoveTargetMapper()
			{
			}

			public object apply(object value)
			{
				return GetTargetIndex((RouteMove)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Same as CostAssigner.
		/// </summary>
		private sealed class MoveCostAssigner : java.util.function.Consumer
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			private readonly com.draravan.jopt.member.bucket.route.ILogicEntityRoute route;

			private readonly int rangeStart;

			private readonly int rangeEnd;

			private readonly java.util.List excludedIndices;

			internal MoveCostAssigner(com.draravan.jopt.member.bucket.entity.IEntity entity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, int rangeStart, int rangeEnd, java.util.List excludedIndices)
			{
				this.entity = entity;
				this.route = route;
				this.rangeStart = rangeStart;
				this.rangeEnd = rangeEnd;
				this.excludedIndices = excludedIndices;
			}

			public void accept(object value)
			{
				AssignTarget(entity, route, rangeStart, rangeEnd, excludedIndices, (RouteMove)value);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Turns a route into its index through IndexOfRoute; CreateMove uses it with the entity
		/// the move was built from, which in ApplyRouteSwap is the original entity rather than a
		/// result of partialCopy.
		/// </summary>
		private sealed class RouteIndexLookup : java.util.function.Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			internal RouteIndexLookup(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object value)
			{
				return IndexOfRoute(entity, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Stateless key function stored in moveKeyExtractor; it turns a move into the
		/// source-colon-target string that BuildMoveKey builds.
		/// </summary>
		private sealed class MoveKeyBuilder : java.util.function.Function
		{
			internal MoveKeyBuilder()
			{
			}

			public object apply(object value)
			{
				return BuildMoveKey((RouteMove)value);
			}

			public java.util.function.Function compose(java.util.function.Function before)
			{
				return java.util.function.Function.__DefaultMethods.compose(this, before);
			}

			public java.util.function.Function andThen(java.util.function.Function after)
			{
				return java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
	}
}

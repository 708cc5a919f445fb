/*
 * Keeps two linked registries for a working-hours condition and uses them to charge cost on an
 * entity's routes. One registry maps owner ids to working hours and matches entries by overlapping
 * hours. The other maps owner ids to route indexes and matches entries by equal index. Either
 * registry can be filled first, through MatchesOwnerHours or SetMirrorItem, and FindEntityPenalty
 * then rebuilds the other one against the entity's current routes, clearing both if that fails.
 * AssessEntityConstraint resolves the indexed routes and passes them to the subclass's
 * AssessEntityAcrossRoutes, while the static ApplyCostAndViolations books a list of costs and
 * optional violations on the entity and the trigger route.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.violation;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.commons.lang3.tuple;

namespace com.draravan.jopt.member.unit.condition.workinghour.MirrorSync
{
	[SourceFile(null)]
	public abstract partial class MirroredWorkingHourCondition : Object, IWorkingHoursPenalty
	{
		/// <summary>
		/// Owner id to working hours registry, created in MatchesOwnerHours with
		/// hoursOverlapPredicate; null until first filled, and reset to null by a failed sync.
		/// </summary>
		[Signature("Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;")]
		private SlaveIdentityRegistry masterItem;

		/// <summary>
		/// Owner id to route index registry, created in SetMirrorItem with indexEqualityPredicate
		/// or rebuilt by the sync methods; AssessEntityConstraint resolves routes from its pairs.
		/// </summary>
		[Signature("Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Ljava/lang/Integer;>;")]
		private SlaveIdentityRegistry mirrorItem;

		/// <summary>
		/// Supplied by the subclass constructor; decides which cost slot of a route GetRouteCost
		/// reads, so getter and setter must address the same value for AddRouteCost to accumulate.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/ToDoubleFunction<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private ToDoubleFunction costGetterFunction;

		/// <summary>
		/// Writes a route's cost for SetRouteCost and AddRouteCost; paired with costGetterFunction.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		[Signature("Ljava/util/function/ObjDoubleConsumer<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private ObjDoubleConsumer costSetterFunction;

		/// <summary>
		/// Shared by every instance; tests HoursOverlap, used both by the master registry and by
		/// IsSlaveRouteAt when matching hours to routes.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Private | Modifiers.Static)]
		[Signature("Ljava/util/function/BiPredicate<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;")]
		private static BiPredicate hoursOverlapPredicate;

		/// <summary>
		/// Shared by every instance; compares two boxed indexes with Objects.equals, so two null
		/// indexes count as equal.
		/// </summary>
		[Modifiers(Modifiers.Final | Modifiers.Private | Modifiers.Static)]
		[Signature("Ljava/util/function/BiPredicate<Ljava/lang/Integer;Ljava/lang/Integer;>;")]
		private static BiPredicate indexEqualityPredicate;

		/// <summary>
		/// Implemented by subclasses; gets the routes looked up through the index registry in the
		/// order GetPairs yields them, and is reached only when at least one of those routes is
		/// unassessed.
		/// </summary>
		[HideFromJava]
		public abstract IEntityRestrictionResult AssessEntityAcrossRoutes(IEntity p0, ILogicEntityRoute p1, List p2, ICostAdjuster p3, IPropertyProvider p4, bool p5);

		[HideFromJava]
		public abstract bool IsApplicable();

		[HideFromJava]
		public abstract string GetDescription();

		/// <summary>
		/// Creates the two stateless predicates once, before any instance or static helper can use
		/// them.
		/// </summary>
		static MirroredWorkingHourCondition()
		{
			hoursOverlapPredicate = new HoursOverlapPredicate();
			indexEqualityPredicate = new IndexEqualityPredicate();
		}

		/// <summary>
		/// Subclasses choose where on a route this condition keeps its cost by passing the getter
		/// and setter; both registries start out null.
		/// </summary>
		[Modifiers(Modifiers.Protected)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/function/ToDoubleFunction<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Ljava/util/function/ObjDoubleConsumer<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)V")]
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		protected MirroredWorkingHourCondition(ToDoubleFunction costGetterFunction, ObjDoubleConsumer costSetterFunction)
		{
			this.costSetterFunction = costSetterFunction;
			this.costGetterFunction = costGetterFunction;
		}

		/// <summary>
		/// Returns null when no index registry can be obtained, an empty result when every resolved
		/// route is already assessed, and otherwise whatever AssessEntityAcrossRoutes returns.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default, Modifiers.Default, Modifiers.Default, Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IEntityRestrictionResult AssessEntityConstraint(IEntity en, ILogicEntityRoute triggerRoute, ICostAdjuster costAdjuster, IPropertyProvider propertyProvider, bool resultRequested)
		{
			int requested = (resultRequested ? 1 : 0);
			Optional mirror;
			// A sync runs whenever either registry is missing; if both are missing,
			// FindEntityPenalty throws an IllegalStateException, so one of them has to be set
			// beforehand.
			if (!(mirror = Optional.ofNullable((object)mirrorItem)).isPresent() || !Optional.ofNullable((object)masterItem).isPresent())
			{
				FindEntityPenalty(en);
				// Read again because the sync may have replaced mirrorItem or cleared it to null.
				mirror = Optional.ofNullable((object)mirrorItem);
			}
			if (!mirror.isPresent())
			{
				return null;
			}
			List routes;
			// Each index pair becomes en.getRoute(index), with no bounds or owner check at this
			// point, and the list is collected before testing whether any route is unassessed.
			if (((Collection)(routes = (List)((Collection)((SlaveIdentityRegistry)mirror.@get()).GetPairs()).stream().map(new MasterRouteMapper(en)).collect(Collectors.toList()))).stream().anyMatch(new UnassessedRoutePredicate()))
			{
				return AssessEntityAcrossRoutes(en, triggerRoute, routes, costAdjuster, propertyProvider, requested != 0);
			}
			return new EntityRestrictionResult();
		}

		/// <summary>
		/// Boxes the value read by costGetterFunction.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Double GetRouteCost(ILogicEntityRoute route)
		{
			return Double.valueOf(costGetterFunction.applyAsDouble(route));
		}

		/// <summary>
		/// Unboxes the cost, so a null cost throws before the setter runs.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void SetRouteCost(ILogicEntityRoute route, Double cost)
		{
			costSetterFunction.accept(route, cost.doubleValue());
		}

		/// <summary>
		/// Read-modify-write through the getter and setter pair: a stored 2.5 plus addCost 1.0
		/// writes back 3.5.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void AddRouteCost(ILogicEntityRoute route, Double addCost)
		{
			addCost = Double.valueOf(GetRouteCost(route).doubleValue() + addCost.doubleValue());
			costSetterFunction.accept(route, addCost.doubleValue());
		}

		/// <summary>
		/// True as soon as either registry exists, even if the other has not been built yet.
		/// </summary>
		public virtual bool IsActive()
		{
			if ((object)masterItem == null && (object)mirrorItem == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds one owner and hours entry to the master registry, creating that registry lazily,
		/// and returns TryAdd's result; the index registry is left as it is.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool MatchesOwnerHours(string ownerId, IWorkingHours hours)
		{
			// Rejects a null owner id or null hours before anything is stored.
			if (hours == null || ownerId == null)
			{
				string message = "Hours and owner can not be null!";
				throw new IllegalStateException(message);
			}
			if ((object)masterItem == null)
			{
				masterItem = new SlaveIdentityRegistry(hoursOverlapPredicate);
				return masterItem.TryAdd(ownerId, (object)hours);
			}
			return masterItem.TryAdd(ownerId, (object)hours);
		}

		/// <summary>
		/// Exposes the index registry as it stands, possibly empty; unlike FindEntityPenalty it
		/// never triggers a sync.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Ljava/lang/Integer;>;>;")]
		public virtual Optional FindPenaltyValue()
		{
			return Optional.ofNullable((object)mirrorItem);
		}

		// Sets the mirror registry (owner id, route index) from the given pairs, e.g. those read
		// from a configuration; the master registry is rebuilt from it on the next assessment.
		[MethodParameters(new Modifiers[] { Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lorg/apache/commons/lang3/tuple/Pair<Ljava/lang/String;Ljava/lang/Integer;>;>;)V")]
		public virtual void SetMirrorItem(List pairs)
		{
			// The new registry is filled completely before being assigned, so mirrorItem never
			// holds a partly filled registry; masterItem is left untouched, and the lazy rebuild
			// in AssessEntityConstraint runs only while one of the two registries is null.
			SlaveIdentityRegistry mirror = new SlaveIdentityRegistry(indexEqualityPredicate);
			((java.lang.Iterable)pairs).forEach(new SlaveConsumer(mirror));
			mirrorItem = mirror;
		}

		/// <summary>
		/// Rebuilds the registries against the entity's current routes and returns the master
		/// registry, or an empty Optional when the rebuild failed and both registries were cleared.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;>;")]
		public virtual Optional FindEntityPenalty(IEntity en)
		{
			if ((object)masterItem == null && (object)mirrorItem == null)
			{
				string message = "Unexpected error. The masterItem and the mirror master does not exist.";
				throw new IllegalStateException(message);
			}
			// When a master registry exists it wins, even if an index registry is also set; the
			// index registry is then derived from it again.
			if ((object)masterItem == null)
			{
				return SyncFromMirror(en);
			}
			return SyncFromMaster(en);
		}

		/// <summary>
		/// True when the route at index is visited by the resource whose id equals the pair's owner
		/// id and that route's duty hours overlap the pair's hours; index must be within the
		/// entity's route list.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default, Modifiers.Default })]
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsSlaveRouteAt(IEntity en, Pair slavePair, int index)
		{
			ILogicEntityRoute route;
			// The id check runs first, so hours are compared only for routes of the same owner.
			if (String.instancehelper_equals(((IOptimizationElement)(route = (ILogicEntityRoute)en.getRoutes().@get(index)).getCurrentVisitingResource()).getId(), slavePair.getLeft()))
			{
				return hoursOverlapPredicate.test((IWorkingHours)slavePair.getRight(), (IWorkingHours)route.getRouteDutyHours());
			}
			return false;
		}

		/// <summary>
		/// Counts as overlapping when both references are the same, when both time windows share
		/// start and end, or when the duty-hour correlator reports a positive overlap; both
		/// arguments must also be IDutyHours, or the casts throw.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		private static bool HoursOverlap(IWorkingHours first, IWorkingHours second)
		{
			if ((object)first == second)
			{
				return true;
			}
			if (((IDutyHours)first).getTimeWindow().hasSameStartAndEnd(((IDutyHours)second).getTimeWindow()))
			{
				return true;
			}
			IDutyHourCorrelator iDutyHourCorrelator;
			(iDutyHourCorrelator = (IDutyHourCorrelator)new DutyHoursCorrelator()).setCorrelationInput((IDutyHours)first, (IDutyHours)second);
			// A correlation result of zero or less gives false.
			if (((IDutyHourCorrelator)iDutyHourCorrelator).getOverlap() > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets the given route list on the violation itself and returns the same instance, so
		/// every violation in a stream shares one list.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IViolation AttachRoutes(List routes, IViolation violation)
		{
			violation.setViolationActorRoutes(routes);
			return violation;
		}

		/// <summary>
		/// Pair right side must be an Optional, as produced by ToRoutePair.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool HasPresentRoute(Pair pair)
		{
			return ((Optional)pair.getRight()).isPresent();
		}

		/// <summary>
		/// Orders pairs by their Integer right side, ascending: indexes 2 and 5 give a negative
		/// result.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int CompareByIndex(Pair first, Pair second)
		{
			return Double.compare(((Integer)first.getRight()).intValue(), ((Integer)second.getRight()).intValue());
		}

		/// <summary>
		/// Derives the index registry from the master registry, then rebuilds the master registry
		/// from that new index registry, so both refer to the same routes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Default })]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;>;")]
		private Optional SyncFromMaster(IEntity en)
		{
			if ((object)masterItem == null)
			{
				string message = "Unexpected error. The masterItem does not exist.";
				throw new IllegalStateException(message);
			}
			Optional mirror;
			// If the master entries cannot be matched to routes, both registries are dropped,
			// which makes IsActive false and a later FindEntityPenalty throw until one is set
			// again.
			if (!(mirror = BuildMirrorRegistry(en, masterItem)).isPresent())
			{
				masterItem = null;
				mirrorItem = null;
				return Optional.empty();
			}
			mirrorItem = (SlaveIdentityRegistry)mirror.@get();
			Optional master;
			// The index registry was just derived from the master, so failing to rebuild back is
			// treated as an internal inconsistency and throws instead of clearing.
			if (!(master = BuildMasterRegistry(en, mirrorItem)).isPresent())
			{
				string syncMessage = "Unexpected error. The masterItem and the mirrorMaster cannot be synched.";
				throw new IllegalStateException(syncMessage);
			}
			masterItem = (SlaveIdentityRegistry)master.@get();
			return Optional.of((object)masterItem);
		}

		/// <summary>
		/// Direct lookup by stored index; no check that the index is in range or that the owner
		/// still matches.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		private static ILogicEntityRoute RouteAtIndex(IEntity en, Pair indexPair)
		{
			return en.getRoute(((Integer)indexPair.getRight()).intValue());
		}

		/// <summary>
		/// Calls get on the Optional, so it must only receive pairs already passed through
		/// HasPresentRoute.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Pair ToRouteHoursPair(Pair routePair)
		{
			return Pair.of((object)(string)routePair.getLeft(), (object)((ILogicEntityRoute)((Optional)routePair.getRight()).@get()).getRouteDutyHours());
		}

		/// <summary>
		/// Mirror image of SyncFromMaster: builds the master registry from the index registry
		/// first, clears both on failure, then rebuilds the index registry and throws if that round
		/// trip fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.Default })]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;>;")]
		private Optional SyncFromMirror(IEntity en)
		{
			if ((object)mirrorItem == null)
			{
				string message = "Unexpected error. The mirrorItem does not exist.";
				throw new IllegalStateException(message);
			}
			Optional master;
			if (!(master = BuildMasterRegistry(en, mirrorItem)).isPresent())
			{
				masterItem = null;
				mirrorItem = null;
				return Optional.empty();
			}
			masterItem = (SlaveIdentityRegistry)master.@get();
			Optional mirror;
			if (!(mirror = BuildMirrorRegistry(en, masterItem)).isPresent())
			{
				string syncMessage = "Unexpected error. The masterItem and the mirrorMaster cannot be synched.";
				throw new IllegalStateException(syncMessage);
			}
			mirrorItem = (SlaveIdentityRegistry)mirror.@get();
			return Optional.of((object)masterItem);
		}

		/// <summary>
		/// Turns an (owner id, index) pair into (owner id, Optional route); with 3 routes, index 3
		/// gives an empty Optional, and so does an in-range route visited by another owner.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Pair ToRoutePair(IEntity en, Pair indexPair)
		{
			Optional optional = Optional.empty();
			// Bounds check guards the get below; a negative index is not caught here.
			if (en.getRoutes().size() > ((Integer)indexPair.getRight()).intValue())
			{
				ILogicEntityRoute route;
				if (String.instancehelper_equals(((IOptimizationElement)(route = (ILogicEntityRoute)en.getRoutes().@get(((Integer)indexPair.getRight()).intValue())).getCurrentVisitingResource()).getId(), indexPair.getLeft()))
				{
					optional = Optional.of((object)route);
				}
			}
			return Pair.of((object)(string)indexPair.getLeft(), (object)optional);
		}

		/// <summary>
		/// Pair right side must be an OptionalInt, as produced by ToIndexPair.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool HasPresentIndex(Pair pair)
		{
			return ((OptionalInt)pair.getRight()).isPresent();
		}

		/// <summary>
		/// Finds the lowest route index whose owner and hours match the pair, leaving an empty
		/// OptionalInt when none does.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Pair ToIndexPair(IEntity en, Pair slavePair)
		{
			string ownerId = (string)slavePair.getLeft();
			return Pair.of((object)ownerId, (object)IntStream.range(0, en.getRoutes().size()).filter(new MasterRouteMatcher(en, slavePair)).findFirst());
		}

		/// <summary>
		/// Calls getAsInt, so it must only receive pairs already passed through HasPresentIndex,
		/// otherwise it throws.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Pair ToIndexValuePair(Pair pair)
		{
			return Pair.of((object)(string)pair.getLeft(), (object)Integer.valueOf(((OptionalInt)pair.getRight()).getAsInt()));
		}

		/// <summary>
		/// Replaces this constraint's previous cost on the entity with the new total, optionally
		/// charges it to the trigger route, and gathers the violations; an empty costAndVios gives
		/// a total of 0 and no violations.
		/// </summary>
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default, Modifiers.Default, Modifiers.Default, Modifiers.Default, Modifiers.Default })]
		[Signature("(Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/IWorkingHoursPenalty;Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Ljava/util/List<Lorg/apache/commons/lang3/tuple/Pair<Ljava/lang/Double;Ljava/util/Optional<Lcom/draravan/jopt/member/unit/violation/IViolation;>;>;>;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEntityRestrictionResult ApplyCostAndViolations(IWorkingHoursPenalty con, IEntity en, ILogicEntityRoute triggerRoute, List allRoutes, List costAndVios, bool resultRequested)
		{
			int requested = (resultRequested ? 1 : 0);
			// Previous cost stored for this constraint, 0 if none was recorded yet.
			double previousCost = (double)((Double)en.getMultiWorkingHoursConstraintController().getConstraint2CostItemMap().getOrDefault((object)con, Double.valueOf(0f))).doubleValue();
			// Subtracting first makes repeated calls replace rather than pile up: previous 5 and
			// new total 3 gives -5 then +3, a net change of -2.
			en.getMultiWorkingHoursConstraintController().addWorkingHourConstraintCost(0f - previousCost);
			// A negative stored cost on a route that is still unassessed is rejected with an
			// exception carrying no message.
			if (con.GetRouteCost(triggerRoute).doubleValue() < 0f && triggerRoute.isUnassessed())
			{
				throw new IllegalStateException();
			}
			double totalCost = (double)((Collection)costAndVios).stream().mapToDouble(new PairCostFunction()).sum();
			// The new total is recorded even when it is 0, so the next call subtracts the right
			// amount.
			en.getMultiWorkingHoursConstraintController().putConstraint2CostItem(con, totalCost);
			// Only a positive total is added to the entity's working-hour cost.
			if (totalCost > 0f)
			{
				en.getMultiWorkingHoursConstraintController().addWorkingHourConstraintCost(totalCost);
			}
			// The trigger route is charged in two places, its cost-and-violation controller and
			// the slot reached through con, but only when it is unassessed and a result is
			// requested.
			if (triggerRoute.isUnassessed() && requested != 0)
			{
				triggerRoute.getRouteCostAndViolationController().addCost(totalCost);
				con.AddRouteCost(triggerRoute, Double.valueOf(totalCost));
			}
			EntityRestrictionResult iEntityRestrictionResult = new EntityRestrictionResult();
			if (requested != 0)
			{
				// Keeps only pairs whose Optional holds a violation and attaches allRoutes to each
				// before collecting them.
				List violations = (List)((Collection)costAndVios).stream().map(new PairRightOptional()).filter(new OptionalPresentPredicate())
					.map(new OptionalViolationUnwrap())
					.map(new ViolationRouteAttacher(allRoutes))
					.collect(Collectors.toList());
				iEntityRestrictionResult.addViolations(violations);
			}
			return iEntityRestrictionResult;
		}

		/// <summary>
		/// Returns the first matching index: with matches at 1 and 2 out of 0 to 2, the result is
		/// 1.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lorg/apache/commons/lang3/tuple/Pair<Ljava/lang/String;Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;)Ljava/util/OptionalInt;")]
		[MethodParameters(new Modifiers[] { Modifiers.Default, Modifiers.Default })]
		private static OptionalInt FindSlaveRouteIndex(IEntity en, Pair slavePair)
		{
			return IntStream.range(0, en.getRoutes().size()).filter(new SlaveRouteMatcher(en, slavePair)).findFirst();
		}

		/// <summary>
		/// Optional view of the master registry without any sync.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/SlaveIdentityRegistry<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;>;")]
		private Optional GetMasterItem()
		{
			return Optional.ofNullable((object)masterItem);
		}

		/// <summary>
		/// Adds each accepted pair to the captured registry through TryAdd.
		/// </summary>
		private sealed class MasterConsumer : Consumer
		{
			private readonly SlaveIdentityRegistry registry;

			internal MasterConsumer(SlaveIdentityRegistry registry)
			{
				this.registry = registry;
			}

			public void accept(object pair)
			{
				registry.TryAdd((Pair)pair);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Adds each accepted pair to the captured registry through TryAdd.
		/// </summary>
		private sealed class MirrorConsumer : Consumer
		{
			private readonly SlaveIdentityRegistry registry;

			internal MirrorConsumer(SlaveIdentityRegistry registry)
			{
				this.registry = registry;
			}

			public void accept(object pair)
			{
				registry.TryAdd((Pair)pair);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Stream mapper from an index pair to the route at that index via RouteAtIndex.
		/// </summary>
		private sealed class MasterRouteMapper : Function
		{
			private readonly IEntity entity;

			internal MasterRouteMapper(IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object pair)
			{
				return RouteAtIndex(entity, (Pair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps routes that report isUnassessed.
		/// </summary>
		private sealed class UnassessedRoutePredicate : Predicate
		{
			internal UnassessedRoutePredicate()
			{
			}

			public bool test(object route)
			{
				return ((ILogicEntityRoute)route).isUnassessed();
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Reads a pair's left side as a Number and returns it as a double, used for summing costs.
		/// </summary>
		private sealed class PairCostFunction : ToDoubleFunction
		{
			internal PairCostFunction()
			{
			}

			public double applyAsDouble(object pair)
			{
				return ((Number)((Pair)pair).getLeft()).doubleValue();
			}
		}

		/// <summary>
		/// Extracts the Optional violation from a cost and violation pair.
		/// </summary>
		private sealed class PairRightOptional : Function
		{
			internal PairRightOptional()
			{
			}

			public object apply(object pair)
			{
				return (Optional)((Pair)pair).getRight();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps Optionals that hold a value.
		/// </summary>
		private sealed class OptionalPresentPredicate : Predicate
		{
			internal OptionalPresentPredicate()
			{
			}

			public bool test(object optional)
			{
				return ((Optional)optional).isPresent();
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Unwraps an Optional already known to be present into its violation.
		/// </summary>
		private sealed class OptionalViolationUnwrap : Function
		{
			internal OptionalViolationUnwrap()
			{
			}

			public object apply(object optional)
			{
				return (IViolation)((Optional)optional).@get();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Attaches the captured route list to each violation via AttachRoutes.
		/// </summary>
		private sealed class ViolationRouteAttacher : Function
		{
			private readonly List routes;

			internal ViolationRouteAttacher(List routes)
			{
				this.routes = routes;
			}

			public object apply(object violation)
			{
				return AttachRoutes(routes, (IViolation)violation);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Wraps ToRoutePair for a stream, capturing the entity.
		/// </summary>
		private sealed class RouteAtIndexMapper : Function
		{
			private readonly IEntity entity;

			internal RouteAtIndexMapper(IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object pair)
			{
				return ToRoutePair(entity, (Pair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Wraps HasPresentRoute for a stream filter.
		/// </summary>
		private sealed class PairPresentPredicate : Predicate
		{
			internal PairPresentPredicate()
			{
			}

			public bool test(object pair)
			{
				return HasPresentRoute((Pair)pair);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Wraps ToRouteHoursPair; has to follow a PairPresentPredicate filter.
		/// </summary>
		private sealed class RouteHoursPairMapper : Function
		{
			internal RouteHoursPairMapper()
			{
			}

			public object apply(object pair)
			{
				return ToRouteHoursPair((Pair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Adds each accepted pair to the captured registry through TryAdd; SetMirrorItem uses it
		/// to fill the index registry.
		/// </summary>
		private sealed class SlaveConsumer : Consumer
		{
			private readonly SlaveIdentityRegistry registry;

			internal SlaveConsumer(SlaveIdentityRegistry registry)
			{
				this.registry = registry;
			}

			public void accept(object pair)
			{
				registry.TryAdd((Pair)pair);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Comparator over index pairs built on CompareByIndex; equals is reference equality.
		/// </summary>
		private sealed class PairValueComparer : Comparator
		{
			internal PairValueComparer()
			{
			}

			public int compare(object first, object second)
			{
				return CompareByIndex((Pair)first, (Pair)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object obj)
			{
				return Object.instancehelper_equals(this, obj);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		/// <summary>
		/// Wraps ToIndexPair for a stream, capturing the entity.
		/// </summary>
		private sealed class IndexPairMapper : Function
		{
			private readonly IEntity entity;

			internal IndexPairMapper(IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object pair)
			{
				return ToIndexPair(entity, (Pair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Wraps HasPresentIndex for a stream filter.
		/// </summary>
		private sealed class PairIndexPresentPredicate : Predicate
		{
			internal PairIndexPresentPredicate()
			{
			}

			public bool test(object pair)
			{
				return HasPresentIndex((Pair)pair);
			}

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.@and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Wraps ToIndexValuePair; has to follow a PairIndexPresentPredicate filter.
		/// </summary>
		private sealed class IndexValueMapper : Function
		{
			internal IndexValueMapper()
			{
			}

			public object apply(object pair)
			{
				return ToIndexValuePair((Pair)pair);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Index filter used by FindSlaveRouteIndex; tests IsSlaveRouteAt for the captured entity
		/// and pair.
		/// </summary>
		private sealed class SlaveRouteMatcher : IntPredicate
		{
			private readonly IEntity entity;

			private readonly Pair slavePair;

			internal SlaveRouteMatcher(IEntity entity, Pair slavePair)
			{
				this.entity = entity;
				this.slavePair = slavePair;
			}

			public bool test(int index)
			{
				return IsSlaveRouteAt(entity, slavePair, index);
			}

			public IntPredicate @and(IntPredicate other)
			{
				return IntPredicate.__DefaultMethods.@and(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__DefaultMethods.negate(this);
			}

			public IntPredicate @or(IntPredicate other)
			{
				return IntPredicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// Index filter used by ToIndexPair; it tests the same IsSlaveRouteAt check as
		/// SlaveRouteMatcher.
		/// </summary>
		private sealed class MasterRouteMatcher : IntPredicate
		{
			private readonly IEntity entity;

			private readonly Pair slavePair;

			internal MasterRouteMatcher(IEntity entity, Pair slavePair)
			{
				this.entity = entity;
				this.slavePair = slavePair;
			}

			public bool test(int index)
			{
				return IsSlaveRouteAt(entity, slavePair, index);
			}

			public IntPredicate @and(IntPredicate other)
			{
				return IntPredicate.__DefaultMethods.@and(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__DefaultMethods.negate(this);
			}

			public IntPredicate @or(IntPredicate other)
			{
				return IntPredicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// BiPredicate form of HoursOverlap stored in hoursOverlapPredicate.
		/// </summary>
		private sealed class HoursOverlapPredicate : BiPredicate
		{
			internal HoursOverlapPredicate()
			{
			}

			public bool test(object first, object second)
			{
				return HoursOverlap((IWorkingHours)first, (IWorkingHours)second);
			}

			public BiPredicate @and(BiPredicate other)
			{
				return BiPredicate.__DefaultMethods.@and(this, other);
			}

			public BiPredicate negate()
			{
				return BiPredicate.__DefaultMethods.negate(this);
			}

			public BiPredicate @or(BiPredicate other)
			{
				return BiPredicate.__DefaultMethods.@or(this, other);
			}
		}

		/// <summary>
		/// BiPredicate form of index equality stored in indexEqualityPredicate; both arguments must
		/// be Integer or null.
		/// </summary>
		private sealed class IndexEqualityPredicate : BiPredicate
		{
			internal IndexEqualityPredicate()
			{
			}

			public bool test(object first, object second)
			{
				return Objects.equals((Integer)first, (Integer)second);
			}

			public BiPredicate @and(BiPredicate other)
			{
				return BiPredicate.__DefaultMethods.@and(this, other);
			}

			public BiPredicate negate()
			{
				return BiPredicate.__DefaultMethods.negate(this);
			}

			public BiPredicate @or(BiPredicate other)
			{
				return BiPredicate.__DefaultMethods.@or(this, other);
			}
		}
	}
}

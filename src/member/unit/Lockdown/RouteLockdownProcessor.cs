/*
 * Locks down, deactivates or finalizes one route index across a group of entities, where the
 * entity at index 0 of the list acts as master. TryFinalizeRoute tries to release each entity's
 * unlocked route at an index through TryReleaseRoute and reports whether every attempt succeeded.
 * LockdownEntities and FinalizeElements first bring every other entity's route at that index into
 * line with the master's route, through FinalizeSlaveRoute or SyncSlaveRoute. They then change the
 * master route's flags, element lists, pillars and node lockdown times, and move entities with
 * exclusive elements to the front of the list. The nested classes only adapt the static helpers to
 * the java.util.function interfaces that the streams take.
 */
namespace com.draravan.jopt.member.unit.Lockdown
{
	using System.Runtime.CompilerServices;

	using org.apache.logging.log4j;

	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;

	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;

	using LogicEntityRouteFlag = com.draravan.jopt.member.bucket.route.LogicEntityRouteFlag;

	using ILogicRouteElementDetailItem = com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem;

	using IEntityCostAssessor = com.draravan.jopt.assessment.costassessor.IEntityCostAssessor;

	using PillarDroper = com.draravan.jopt.framework.firstentitycreation.PillarDroper;

	using EntityRouteUtil = com.draravan.jopt.util.Routing.EntityRouteUtil;

	using IOptimizationElement = com.draravan.jopt.member.unit.IOptimizationElement;

	using INode = com.draravan.jopt.member.unit.node.INode;

	using IPillarNode = com.draravan.jopt.member.unit.node.IPillarNode;

	using IPillarExtendableNode = com.draravan.jopt.member.unit.node.@event.IPillarExtendableNode;

	using List = java.util.List;
	using Map = java.util.Map;
	using Optional = java.util.Optional;
	using Collectors = java.util.stream.Collectors;
	using Predicate = java.util.function.Predicate;
	using Consumer = java.util.function.Consumer;
	using Function = java.util.function.Function;
	using Long = java.lang.Long;

	public partial class RouteLockdownProcessor : java.lang.Object, ILockdownHandler
	{
		/// <summary>
		/// ReleasePillarAfterLockStop leaves any pillar whose id contains this text
		/// non-optimizable, even when its start time has passed the lock stop.
		/// </summary>
		private static readonly string PlaceholderMarker = "PLACEHOLDER";

		/// <summary>
		/// Checked after PlaceholderMarker, so an id containing either text keeps its pillar
		/// locked.
		/// </summary>
		private static readonly string BlockMarker = "BLOCK";

		private bool stateFlag;

		/// <summary>
		/// Written to only by the debug line in SyncSlaveRoute that lists slave-only optimizable
		/// elements.
		/// </summary>
		private static readonly Logger Log = LogManager.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(RouteLockdownProcessor).TypeHandle));

		public RouteLockdownProcessor()
		{
		}

		/// <summary>
		/// Returns true when no distinct entity is left whose route at finalizeRouteIndex is
		/// unlocked and could not be released. The filter changes state as it runs, because
		/// TryReleaseRoute reactivates routes and reopens pillars. collect() forces the filter over
		/// every entity, so each route gets its attempt even after another has failed. An empty
		/// list yields true.
		/// </summary>
		public virtual bool TryFinalizeRoute(List entities, int finalizeRouteIndex, IEntityCostAssessor ca, Optional curLockStopMillisOpt)
		{
			return ((List)entities.stream().distinct().filter(new LockdownEntityFilter(finalizeRouteIndex, ca, curLockStopMillisOpt)).collect(Collectors.toList())).isEmpty();
		}

		/// <summary>
		/// The master is whatever entity sits at index 0. asLockdown chooses between a full
		/// lockdown and only marking the route inactive.
		/// </summary>
		public virtual void LockdownEntities(List entities, ILogicEntityRoute targetRoute, IEntityCostAssessor ca, Optional lockdownTime, Optional prevLockdownTime, bool asLockdown)
		{
			this.LockdownSlaveEntities(GetMasterEntity(entities), entities, targetRoute, ca, lockdownTime, asLockdown);
		}

		/// <summary>
		/// The bool named prevLockdownTime is the lockdown switch: true locks the route and marks
		/// it finalized, false marks it inactive. lockdownTime is stamped on pillars and nodes that
		/// are still optimizable.
		/// </summary>
		public virtual void LockdownSlaveEntities(IEntity masterEntity, List entities, ILogicEntityRoute targetRoute, IEntityCostAssessor ca, Optional lockdownTime, bool prevLockdownTime)
		{
			bool asLockdown = prevLockdownTime;
			// targetRoute is looked up by position in the master's route list; indexOf gives -1
			// when it is not there, and that value is then passed to getRoute.
			int routeIndex = masterEntity.getRoutes().indexOf(targetRoute);
			// Before the master route changes, every distinct entity whose route at this index is
			// a different instance is synced to it. The master itself is skipped by the identity
			// test.
			ILogicEntityRoute masterRoute = masterEntity.getRoute(routeIndex);
			((List)entities.stream().distinct().filter(new MasterRouteEntityFilter(routeIndex, masterRoute)).collect(Collectors.toList())).stream().forEach(new MasterEntityRouteConsumer(this, masterEntity, masterRoute, routeIndex));
			// The lockdown or inactive state and its matching flag are set only on the master
			// route here; slave routes get their flags later in MarkSlaveRoute.
			if (asLockdown)
			{
				masterRoute.setIsLockedDown(true);
				masterRoute.addFlag(LogicEntityRouteFlag.FinalizedRouteFinalizerFlag);
			}
			else
			{
				masterRoute.setIsInactive(true);
				masterRoute.addFlag(LogicEntityRouteFlag.InactiveRouteFinalizerFlag);
			}
			// Marked unassessed so the final reassessment loop recomputes the route.
			masterRoute.setIsUnassessed(true);
			// Only on lockdown: the elements are added to the non-optimizable list first and
			// removed from the optimizable list second, so they end up in the non-optimizable
			// list.
			if (!masterRoute.getRouteOptimizableElements().isEmpty() && asLockdown)
			{
				masterRoute.addAllToNoneOptimizableElements(masterRoute.getRouteOptimizableElements());
				masterRoute.removeAllFromOptimizableElements(masterRoute.getRouteOptimizableElements());
			}
			// Lockdown pillars also get a resource attached in LockdownPillar; inactive pillars in
			// DeactivatePillar only lose optimizability and get the time.
			if (asLockdown)
			{
				masterRoute.getRoutePillars().stream().forEach(new PillarLockdownTimeConsumer(lockdownTime, masterRoute));
			}
			else
			{
				masterRoute.getRoutePillars().stream().forEach(new PillarUnlockTimeConsumer(lockdownTime));
			}
			// Whatever nodes the optimizable list still holds are made non-optimizable, with
			// lockdownTime stamped when present. After a lockdown this is what
			// removeAllFromOptimizableElements left behind.
			masterRoute.getRouteOptimizableElements().stream().filter(new OptimizableElementFilter()).map(new ElementNodeCastMapper()).forEach(new NodeLockdownConsumer(lockdownTime));
			// Selects entities that have elements the master lacks, according to
			// EntityRouteUtil.GetExclusiveElements.
			List movedEntities = (List)entities.stream().filter(new SharedMasterEntityFilter(masterEntity)).collect(Collectors.toList());
			// The matched entities are taken out and then each is inserted at index 0 in turn, so
			// they end up at the front in reverse order. Example: [M, A, B, C] with A and C
			// matched becomes [M, B], then [A, M, B], then [C, A, M, B]. When the same list is
			// passed again, GetMasterEntity then picks C as master.
			entities.removeAll(movedEntities);
			movedEntities.stream().forEach(new EntityMoveConsumer(entities, masterEntity));
			List openEntities;
			// The list is filtered after the reordering above, so entities moved to the front are
			// included when their route at routeIndex is not finalized.
			if (!(openEntities = (List)entities.stream().distinct().filter(new SlaveRouteIndexFilter(routeIndex)).collect(Collectors.toList())).isEmpty())
			{
				openEntities.stream().forEach(new SlaveRouteConsumer(routeIndex, asLockdown, masterRoute));
			}
			// No distinct() here, so an entity listed twice is reassessed twice.
			entities.stream().forEach(new EntityReassessConsumer(ca));
		}

		/// <summary>
		/// Synchronized on this instance, so two FinalizeElements calls on the same processor
		/// cannot overlap. The other public methods take no lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void FinalizeElements(List entities, ILogicEntityRoute targetRoute, List finalizeElements, List finalizePillars, Optional lockdownTime, Optional prevLockdownTime)
		{
			IEntity masterEntity;
			// The master is the entity at index 0. Entities whose route at this index is a
			// different instance go through FinalizeSlaveRoute before the master route changes.
			int routeIndex = (masterEntity = GetMasterEntity(entities)).getRoutes().indexOf(targetRoute);
			ILogicEntityRoute masterRoute = masterEntity.getRoute(routeIndex);
			((List)entities.stream().distinct().filter(new RouteMismatchFilter(routeIndex, masterRoute)).collect(Collectors.toList())).stream().forEach(new EntityFinalizeConsumer(this, masterEntity, masterRoute, finalizeElements, routeIndex, lockdownTime, prevLockdownTime));
			// The master route is marked unassessed even when nothing below changes it.
			masterRoute.setIsUnassessed(true);
			// If the master route has no optimizable elements at all, finalizeElements are neither
			// moved to the non-optimizable list nor stamped.
			if (!masterRoute.getRouteOptimizableElements().isEmpty())
			{
				masterRoute.addAllToNoneOptimizableElements(finalizeElements);
				masterRoute.removeAllFromOptimizableElements(finalizeElements);
				// A present lockdownTime only triggers the stamping: LockdownFinalizedNodes writes
				// prevLockdownTime into the nodes and does nothing when that is empty.
				lockdownTime.ifPresent(new FinalizeLockdownConsumer(finalizeElements, prevLockdownTime));
			}
			// Each given pillar becomes non-optimizable and gets prevLockdownTime if present, plus
			// the route's current visiting resource when none is attached.
			finalizePillars.stream().forEach(new FinalizePillarConsumer(prevLockdownTime, masterRoute));
			// Same reordering as in LockdownSlaveEntities: entities with exclusive elements move
			// to the front in reverse order. No reassessment follows here.
			List movedEntities = (List)entities.stream().filter(new SharedEntityMatchFilter(masterEntity)).collect(Collectors.toList());
			entities.removeAll(movedEntities);
			movedEntities.stream().forEach(new EntityRelocateConsumer(entities, masterEntity));
		}

		/// <summary>
		/// Brings one slave's route at routeIndex into line with masterRoute during finalization.
		/// Identical structures are handled by exchanging routes, and a matching pillar sequence
		/// that differs only by the master's trailing extendable pillar is handled by appending
		/// that pillar. Every other case falls back to SyncSlaveRoute.
		/// </summary>
		private void FinalizeSlaveRoute(IEntity masterEntity, ILogicEntityRoute masterRoute, IEntity slaveEntity, List finalizeElements, int routeIndex, Optional lockdownTime, Optional prevLockdownTime)
		{
			ILogicEntityRoute slaveRoute = slaveEntity.getRoute(routeIndex);
			// With the same element structure, exchanging the route is enough and no element moves
			// are needed.
			if (masterRoute.hasSameElementsStructure(slaveRoute))
			{
				slaveEntity.exchangeExistingRouteWithExistingRoute(slaveRoute, masterRoute);
				return;
			}
			// A full sync is assumed unless both routes lack pillars or the trailing-pillar
			// shortcut below applies.
			bool needsSync = true;
			if (masterRoute.getRoutePillars().isEmpty() && slaveRoute.getRoutePillars().isEmpty())
			{
				needsSync = false;
			}
			// If the master has no pillars but the slave does, needsSync stays true and
			// SyncSlaveRoute runs.
			if (!masterRoute.getRoutePillars().isEmpty() && needsSync)
			{
				IPillarNode masterLastPillar = (IPillarNode)masterRoute.getRoutePillars().get(masterRoute.getRoutePillars().size() - 1);
				IPillarNode slaveLastPillar = null;
				if (!slaveRoute.getRoutePillars().isEmpty())
				{
					slaveLastPillar = (IPillarNode)slaveRoute.getRoutePillars().get(slaveRoute.getRoutePillars().size() - 1);
				}
				// The shortcut needs the master's last pillar to be extendable. The comparison
				// uses copies, so neither route's pillar list is changed by the removals.
				if (masterLastPillar is IPillarExtendableNode)
				{
					java.util.ArrayList masterPillars = new java.util.ArrayList(masterRoute.getRoutePillars());
					masterPillars.remove((object)masterLastPillar);
					java.util.ArrayList slavePillars = new java.util.ArrayList(slaveRoute.getRoutePillars());
					// A trailing extendable pillar on the slave is dropped from the slave copy
					// too. Example: master [P1, P2, E] and slave [P1, P2, E2] compare as [P1, P2]
					// and [P1, P2], so they match. ArrayList.equals needs equal size and equal
					// elements in the same order.
					if (slaveLastPillar is IPillarExtendableNode)
					{
						slavePillars.remove((object)slaveLastPillar);
					}
					// If the lists match without the trailing pillar, the master's last pillar
					// is added to the slave, and the full sync is skipped.
					if (slavePillars.equals(masterPillars))
					{
						slaveRoute.addRoutePillar(masterLastPillar);
						needsSync = false;
					}
				}
			}
			// The sync path returns at once, so the element removals below run only when no sync
			// was needed.
			if (needsSync)
			{
				this.SyncSlaveRoute(masterEntity, masterRoute, slaveEntity, routeIndex);
				return;
			}
			// finalizeElements are removed from every route of the slave entity, not just the one
			// at routeIndex. A route that actually lost elements is marked unassessed and, when
			// lockdownTime is present, its nodes get prevLockdownTime.
			slaveEntity.getRoutes().stream().forEach(new FinalizeRouteConsumer(finalizeElements, lockdownTime, prevLockdownTime));
			slaveEntity.setIsUnassessed(true);
			// The same elements are then added to the slave route's non-optimizable list, whether
			// or not that route held them before.
			slaveRoute.addAllToNoneOptimizableElements(finalizeElements);
			slaveRoute.setIsUnassessed(true);
		}

		/// <summary>
		/// Reconciles the slave's route at routeIndex with masterRoute by set differences over
		/// optimizable elements, non-optimizable elements and pillars. Master-only items are
		/// removed from all slave routes before the exchange. Slave-only items lead to a recursive
		/// sync of every master route the redistribution filter selects.
		/// </summary>
		private void SyncSlaveRoute(IEntity masterEntity, ILogicEntityRoute masterRoute, IEntity slaveEntity, int routeIndex)
		{
			ILogicEntityRoute slaveRoute = slaveEntity.getRoute(routeIndex);
			if (masterRoute.hasSameElementsStructure(slaveRoute))
			{
				slaveEntity.exchangeExistingRouteWithExistingRoute(slaveRoute, masterRoute);
				return;
			}
			List masterOptElements = masterRoute.getRouteOptimizableElements();
			List masterNoneOptElements = masterRoute.getRouteNoneOptimizableElements();
			List masterPillars = masterRoute.getRoutePillars();
			List slaveOptElements = slaveRoute.getRouteOptimizableElements();
			List slaveNoneOptElements = slaveRoute.getRouteNoneOptimizableElements();
			List slavePillars = slaveRoute.getRoutePillars();
			// Subtract keeps base elements that compare unequal to everything in the other list,
			// in base order. Example: master optimizable [a, b, c] and slave [b, d] give
			// master-only [a, c] and slave-only [d].
			List masterOnlyOptElements = Subtract(masterOptElements, slaveOptElements);
			List masterOnlyNoneOptElements = Subtract(masterNoneOptElements, slaveNoneOptElements);
			List masterOnlyPillars = Subtract(masterPillars, slavePillars);
			List slaveOnlyOptElements = Subtract(slaveOptElements, masterOptElements);
			List slaveOnlyNoneOptElements = Subtract(slaveNoneOptElements, masterNoneOptElements);
			List slaveOnlyPillars = Subtract(slavePillars, masterPillars);
			// The two flags decide which of the three branches below run; both can be true, and
			// then both the master-only and the slave-only branch run.
			bool hasMasterOnlyElements = !(masterOnlyOptElements.isEmpty() && masterOnlyNoneOptElements.isEmpty() && masterOnlyPillars.isEmpty());
			bool hasSlaveOnlyElements = !(slaveOnlyOptElements.isEmpty() && slaveOnlyNoneOptElements.isEmpty() && slaveOnlyPillars.isEmpty());
			// Differences can be empty while hasSameElementsStructure was false, for example when
			// the order differs; the route is then exchanged with no element moves.
			if (!hasMasterOnlyElements && !hasSlaveOnlyElements)
			{
				slaveEntity.exchangeExistingRouteWithExistingRoute(slaveRoute, masterRoute);
				slaveRoute = masterRoute;
			}
			// Removing the master-only items from every slave route first keeps them from
			// appearing in two of the slave's routes once masterRoute takes this slot.
			if (hasMasterOnlyElements)
			{
				((java.lang.Iterable)slaveEntity.getRoutes()).forEach(new RouteRedistributionConsumer(masterOnlyOptElements, masterOnlyNoneOptElements, masterOnlyPillars));
				slaveEntity.setIsUnassessed(true);
				// After this exchange the local slaveRoute points at masterRoute, so the
				// slave-only branch below passes masterRoute as both arguments.
				slaveEntity.exchangeExistingRouteWithExistingRoute(slaveRoute, masterRoute);
				slaveRoute = masterRoute;
				masterRoute.setIsUnassessed(true);
			}
			// The slave-only optimizable elements are logged before the master's routes are
			// searched.
			if (hasSlaveOnlyElements)
			{
				Log.debug("need2RedistributeNodesInSlaveRoute: " + java.lang.String.valueOf((object)slaveOnlyOptElements));
				// The target routes are collected before the exchange, so the selection is based
				// on the routes as they are before it.
				List redistributionRoutes = (List)masterEntity.getRoutes().stream().filter(new RouteRedistributionFilter(masterRoute, slaveOnlyOptElements, slaveOnlyNoneOptElements, slaveOnlyPillars)).distinct().collect(Collectors.toList());
				slaveEntity.exchangeExistingRouteWithExistingRoute(slaveRoute, masterRoute);
				masterRoute.setIsUnassessed(true);
				// Each selected master route is synced against the slave in turn, which can
				// recurse back into SyncSlaveRoute.
				redistributionRoutes.stream().forEach(new EntityRedistributeConsumer(this, masterEntity, slaveEntity));
			}
		}

		/// <summary>
		/// Resolves the route's index in the master's route list and syncs the slave's route at
		/// that same index.
		/// </summary>
		private void SyncRedistributedRoute(IEntity masterEntity, IEntity slaveEntity, ILogicEntityRoute route)
		{
			int routeIndex = masterEntity.getRoutes().indexOf(route);
			this.SyncSlaveRoute(masterEntity, route, slaveEntity, routeIndex);
		}

		/// <summary>
		/// Argument-reordering entry point used by MasterEntityRouteConsumer.
		/// </summary>
		private void SyncSlaveEntityRoute(IEntity masterEntity, ILogicEntityRoute masterRoute, int routeIndex, IEntity slaveEntity)
		{
			this.SyncSlaveRoute(masterEntity, masterRoute, slaveEntity, routeIndex);
		}

		/// <summary>
		/// Argument-reordering entry point used by EntityFinalizeConsumer, with the slave entity
		/// last to fit the consumer.
		/// </summary>
		private void FinalizeSlaveEntity(IEntity masterEntity, ILogicEntityRoute masterRoute, List finalizeElements, int routeIndex, Optional lockdownTime, Optional prevLockdownTime, IEntity slaveEntity)
		{
			this.FinalizeSlaveRoute(masterEntity, masterRoute, slaveEntity, finalizeElements, routeIndex, lockdownTime, prevLockdownTime);
		}

		/// <summary>
		/// Filter test for TryFinalizeRoute: a locked-down route counts as fine, and an unlocked
		/// one counts as not releasable when TryReleaseRoute returns false.
		/// </summary>
		private static bool IsRouteNotReleasable(int routeIndex, IEntityCostAssessor ca, Optional curLockStopMillisOpt, IEntity entity)
		{
			ILogicEntityRoute route;
			if ((route = entity.getRoute(routeIndex)).isLockedDown())
			{
				return false;
			}
			// The release attempt runs here as a side effect of filtering.
			return !TryReleaseRoute(route, ca, curLockStopMillisOpt);
		}

		/// <summary>
		/// Tries to turn a finalized or inactive route back into an active, unflagged one. On
		/// success it clears the flags, clears the inactive state and stores the effective pillar
		/// latest-arrival map. Pillars whose start is at or after the lock stop are reopened even
		/// when the method returns false.
		/// </summary>
		private static bool TryReleaseRoute(ILogicEntityRoute route, IEntityCostAssessor ca, Optional curLockStopMillisOpt)
		{
			if (route.isLockedDown())
			{
				return false;
			}
			// A route without pillars needs no arrival calculation and is released at once.
			if (!route.hasRoutePillars())
			{
				route.setIsInactive(false);
				route.getFlags().clear();
				route.setIsUnassessed(true);
				return true;
			}
			// The inactive state is cleared for the arrival calculation and restored right after
			// it, so the calculation sees an active route.
			bool wasInactive = route.isInactive();
			if (wasInactive)
			{
				route.setIsInactive(false);
			}
			ILogicEntityRoute calcRoute = route;
			// With optimizable elements present, the arrivals are computed on a copy stripped of
			// them, so they do not count and the real route keeps them. Otherwise the route itself
			// is used and marked unassessed.
			if (!route.getRouteOptimizableElements().isEmpty())
			{
				(calcRoute = route.copy()).clearOptimizableElements();
			}
			else
			{
				route.setIsUnassessed(true);
			}
			// An empty result means no arrival map, which later makes the method return false.
			Optional arrivalMapsOpt = PillarDroper.calcEffectivePillarArrivalsMaps(calcRoute, ca, false, false);
			Optional arrivalMapOpt = Optional.empty();
			if (arrivalMapsOpt.isPresent())
			{
				arrivalMapOpt = Optional.of((object)((PillarDroper.ArrivalMapHolder)arrivalMapsOpt.get()).ArrivalMap);
			}
			// Restores the inactive state before the assessment step, which clears and restores it
			// again itself.
			if (wasInactive)
			{
				route.setIsInactive(true);
			}
			// Reassesses the route with element details requested, so ReleasePillarAfterLockStop
			// can read arrival, transition and idle times. Routes marked unassessed in the else
			// branch above qualify here.
			if (route.isUnassessed() && !route.getRoutePillars().isEmpty())
			{
				wasInactive = route.isInactive();
				if (wasInactive)
				{
					route.setIsInactive(false);
				}
				route.setIsUnassessed(true);
				route.setRequestElementDetails(true);
				// Inactive is cleared around this call the same way as around the arrival
				// calculation.
				ca.assessRouteIgnoreEntity(route, true, true);
				if (wasInactive)
				{
					route.setIsInactive(true);
				}
			}
			// An absent lock stop becomes 0, so any pillar with a start time of 0 or more passes
			// the time check.
			if (!route.getRoutePillars().isEmpty())
			{
				bool unlocatedIdleTime = ca.getPropertyProvider().getPropertyProviderHelper().isUnlocatedIdleTime();
				long lockStopMillis = 0L;
				if (curLockStopMillisOpt.isPresent())
				{
					lockStopMillis = ((Long)curLockStopMillisOpt.get()).longValue();
				}
				// Each locked pillar whose start time lies at or after the lock stop becomes
				// optimizable again, unless its id holds one of the marker texts.
				route.getRoutePillars().stream().forEach(new PillarOptimizationConsumer(route, unlocatedIdleTime, lockStopMillis));
			}
			// Re-sets optimizable on nodes that already are; nodes that are not optimizable are
			// left as they are.
			route.getRouteOptimizableElements().stream().filter(new NodeElementFilter()).map(new NodeElementMapper()).forEach(new NodeOptimizableRefresher());
			// Only a present arrival map counts as a successful release; the route is then
			// reactivated, unflagged and marked for assessment.
			if (arrivalMapOpt.isPresent())
			{
				route.setEffectivePillarLatestArrivalMap((Map)arrivalMapOpt.get());
				route.setIsInactive(false);
				route.getFlags().clear();
				route.setIsUnassessed(true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// True when the entity's route at routeIndex is not finalized; used to pick the entities
		/// MarkSlaveRoute flags.
		/// </summary>
		private static bool IsRouteNotFinalized(int routeIndex, IEntity entity)
		{
			if (!entity.getRoute(routeIndex).isFinalized())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The casts to object make != a reference comparison, so only a different route instance
		/// counts; equal but separate route objects still count as different.
		/// </summary>
		private static bool HasDifferentRoute(int routeIndex, ILogicEntityRoute route, IEntity entity)
		{
			if ((object)entity.getRoute(routeIndex) != (object)route)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sets the locked-down or inactive state on masterRoute, while the finalizer flag and the
		/// unassessed mark go on the slave's own route at routeIndex.
		/// </summary>
		private static void MarkSlaveRoute(int routeIndex, bool asLockdown, ILogicEntityRoute masterRoute, IEntity slaveEntity)
		{
			ILogicEntityRoute slaveRoute = slaveEntity.getRoute(routeIndex);
			if (asLockdown)
			{
				masterRoute.setIsLockedDown(true);
				slaveRoute.addFlag(LogicEntityRouteFlag.FinalizedRouteFinalizerFlag);
			}
			else
			{
				masterRoute.setIsInactive(true);
				slaveRoute.addFlag(LogicEntityRouteFlag.InactiveRouteFinalizerFlag);
			}
			slaveRoute.setIsUnassessed(true);
		}

		/// <summary>
		/// The unassessed mark is set before assess so the cost assessor recomputes the entity.
		/// </summary>
		private static void ReassessEntity(IEntityCostAssessor ca, IEntity entity)
		{
			entity.setIsUnassessed(true);
			ca.assess(entity, false);
		}

		/// <summary>
		/// True when EntityRouteUtil.GetExclusiveElements returns a non-empty list for the pair;
		/// such entities are moved to the list front.
		/// </summary>
		private static bool HasExclusiveElements(IEntity masterEntity, IEntity entity)
		{
			if (EntityRouteUtil.GetExclusiveElements(masterEntity, entity).isEmpty())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reopens a locked pillar once its computed start time reaches lockdownTime. Pillars that
		/// are already optimizable or lack element details are skipped.
		/// </summary>
		private static void ReleasePillarAfterLockStop(ILogicEntityRoute route, bool unlocatedIdleTime, long lockdownTime, IPillarNode pillar)
		{
			if (!((INode)pillar).isOptimizable())
			{
				ILogicRouteElementDetailItem details;
				if ((details = route.getRouteElementsDetailController().getElementDetails(pillar)) != null)
				{
					// The start time is arrival minus transition, plus idle time unless idle time
					// is unlocated. Example: arrival 10000, transition 2000 and idle 500 give 8000
					// when idle time is unlocated and 8500 otherwise.
					long startTime = details.getArrivalTime() - details.getTransitionTime();
					if (!unlocatedIdleTime)
					{
						startTime += details.getIdleTime();
					}
					// The boundary is inclusive: a start exactly at lockdownTime reopens the
					// pillar.
					if (startTime >= lockdownTime)
					{
						string pillarId = ((IOptimizationElement)pillar).getId();
						if (!pillarId.Contains(PlaceholderMarker))
						{
							if (!pillarId.Contains(BlockMarker))
							{
								((INode)pillar).setOptimizable(true, true);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Filter helper: only INode elements have optimizable and lockdown-time state to change.
		/// </summary>
		private static bool IsNode(IOptimizationElement element)
		{
			return element is INode;
		}

		/// <summary>
		/// Calls the setter again with the value the node already has.
		/// </summary>
		private static void RefreshOptimizable(INode node)
		{
			if (node.isOptimizable())
			{
				node.setOptimizable(true);
			}
		}

		/// <summary>
		/// Unboxes the present Optional value into the node's lockdown time.
		/// </summary>
		private static void SetNodeLockdownTime(INode node, Long lockdownTime)
		{
			node.setLockdownTime(lockdownTime.longValue());
		}

		private static void SetPillarLockdownTime(IPillarNode pillar, Long lockdownTime)
		{
			((INode)pillar).setLockdownTime(lockdownTime.longValue());
		}

		/// <summary>
		/// The master is always the first list element, so the order of the list decides which
		/// entity's route the others are synced to. Null and empty lists throw
		/// IllegalStateException.
		/// </summary>
		private static IEntity GetMasterEntity(List entities)
		{
			if (entities == null)
			{
				throw new java.lang.IllegalStateException("Entities can not be null.");
			}
			if (entities.isEmpty())
			{
				throw new java.lang.IllegalStateException("Entities can not be empty.");
			}
			return (IEntity)entities.get(0);
		}

		/// <summary>
		/// masterEntity is not used; the entity is inserted at index 0, moving all others back by
		/// one.
		/// </summary>
		private static void PrependEntity(List entities, IEntity masterEntity, IEntity entity)
		{
			entities.add(0, entity);
		}

		/// <summary>
		/// Works on a copy, so neither input list changes; removeAll drops every element of base
		/// equal to any in compare, duplicates included.
		/// </summary>
		private static List Subtract(List @base, List compare)
		{
			java.util.ArrayList result = new java.util.ArrayList(@base);
			result.removeAll(compare);
			return result;
		}

		/// <summary>
		/// Removes master-only items from one slave route and marks it unassessed once per
		/// non-empty category.
		/// </summary>
		private static void RemoveMovedElements(List optElements, List noneOptElements, List pillars, ILogicEntityRoute route)
		{
			if (!optElements.isEmpty())
			{
				route.removeAllFromOptimizableElements(optElements);
				route.setIsUnassessed(true);
			}
			if (!noneOptElements.isEmpty())
			{
				// Edits the list the getter returns directly, as there is no route method here for
				// removing non-optimizable elements.
				route.getRouteNoneOptimizableElements().removeAll(noneOptElements);
				route.setIsUnassessed(true);
			}
			if (!pillars.isEmpty())
			{
				route.removeRoutePillars(pillars);
				route.setIsUnassessed(true);
			}
		}

		/// <summary>
		/// The Long argument is ignored; nodes among finalizeElements get prevLockdownTime, and
		/// nothing happens when that is empty.
		/// </summary>
		private static void LockdownFinalizedNodes(List finalizeElements, Optional prevLockdownTime, Long lockdownTime)
		{
			finalizeElements.stream().filter(new NodeTypeFilter()).map(new ToNodeMapper()).forEach(new NodeLockdownOptionalConsumer(prevLockdownTime));
		}

		/// <summary>
		/// removeAllFromOptimizableElements returning true is taken as the sign that the route
		/// changed. Only then is the route marked unassessed and are the nodes stamped.
		/// </summary>
		private static void RemoveFinalizedElements(List finalizeElements, Optional lockdownTime, Optional prevLockdownTime, ILogicEntityRoute route)
		{
			if (route.removeAllFromOptimizableElements(finalizeElements))
			{
				route.setIsUnassessed(true);
				lockdownTime.ifPresent(new LockdownTimeConsumer(finalizeElements, prevLockdownTime));
			}
		}

		/// <summary>
		/// The pillar is made non-optimizable before the time is set, and only when it was
		/// optimizable. A pillar with no resource gets the route's current visiting resource.
		/// </summary>
		private static void LockdownPillar(Optional lockdownTime, ILogicEntityRoute route, IPillarNode pillar)
		{
			if (((INode)pillar).isOptimizable())
			{
				((INode)pillar).setOptimizable(false);
				lockdownTime.ifPresent(new PillarTimeConsumer(pillar));
			}
			if (!pillar.isResourceAttached())
			{
				pillar.attachResource(route.getCurrentVisitingResource());
			}
		}

		/// <summary>
		/// The time is stamped before optimizability is turned off. A node that is already
		/// non-optimizable keeps its lockdown time.
		/// </summary>
		private static void LockdownNode(Optional lockdownTime, INode node)
		{
			if (node.isOptimizable())
			{
				lockdownTime.ifPresent(new NodeTimeSetter(node));
				node.setOptimizable(false);
			}
		}

		/// <summary>
		/// Like LockdownNode but for pillars on the inactive path; no resource is attached here.
		/// </summary>
		private static void DeactivatePillar(Optional lockdownTime, IPillarNode pillar)
		{
			if (((INode)pillar).isOptimizable())
			{
				lockdownTime.ifPresent(new PillarTimeSetter(pillar));
				((INode)pillar).setOptimizable(false);
			}
		}

		/// <summary>
		/// Same reference-identity test as HasDifferentRoute, used by FinalizeElements.
		/// </summary>
		private static bool IsOtherRoute(int routeIndex, ILogicEntityRoute route, IEntity entity)
		{
			if ((object)entity.getRoute(routeIndex) != (object)route)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same test as HasExclusiveElements, used for the reordering in FinalizeElements.
		/// </summary>
		private static bool HasExclusiveFinalizeElements(IEntity masterEntity, IEntity entity)
		{
			if (EntityRouteUtil.GetExclusiveElements(masterEntity, entity).isEmpty())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unchecked cast; the node filter that runs before this mapper guarantees the type.
		/// </summary>
		private static INode ToNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		private static void SetDeactivatedPillarLockdownTime(IPillarNode pillar, Long lockdownTime)
		{
			((INode)pillar).setLockdownTime(lockdownTime.longValue());
		}

		/// <summary>
		/// masterEntity is not used; the entity is inserted at index 0.
		/// </summary>
		private static void RelocateEntity(List entities, IEntity masterEntity, IEntity entity)
		{
			entities.add(0, entity);
		}

		/// <summary>
		/// The Long argument is ignored; nodes among finalizeElements get prevLockdownTime when it
		/// is present.
		/// </summary>
		private static void LockdownRouteNodes(List finalizeElements, Optional prevLockdownTime, Long lockdownTime)
		{
			finalizeElements.stream().filter(new NodeKindFilter()).map(new NodeKindMapper()).forEach(new NodeTimeOptionalConsumer(prevLockdownTime));
		}

		/// <summary>
		/// Same steps as LockdownPillar, but the time written is prevLockdownTime.
		/// </summary>
		private static void FinalizePillar(Optional prevLockdownTime, ILogicEntityRoute route, IPillarNode pillar)
		{
			if (((INode)pillar).isOptimizable())
			{
				((INode)pillar).setOptimizable(false);
				prevLockdownTime.ifPresent(new PillarLockdownSetter(pillar));
			}
			if (!pillar.isResourceAttached())
			{
				pillar.attachResource(route.getCurrentVisitingResource());
			}
		}

		/// <summary>
		/// A node keeps its current lockdown time when prevLockdownTime is empty.
		/// </summary>
		private static void ApplyPrevLockdownTime(Optional prevLockdownTime, INode node)
		{
			if (prevLockdownTime.isPresent())
			{
				node.setLockdownTime(((Long)prevLockdownTime.get()).longValue());
			}
		}

		private static bool IsLockdownNode(IOptimizationElement element)
		{
			return element is INode;
		}

		private static void SetFinalizedPillarLockdownTime(IPillarNode pillar, Long lockdownTime)
		{
			((INode)pillar).setLockdownTime(lockdownTime.longValue());
		}

		/// <summary>
		/// Same as ApplyPrevLockdownTime, reached through the RemoveFinalizedElements path.
		/// </summary>
		private static void ApplyRouteLockdownTime(Optional prevLockdownTime, INode node)
		{
			if (prevLockdownTime.isPresent())
			{
				node.setLockdownTime(((Long)prevLockdownTime.get()).longValue());
			}
		}

		private static INode ToLockdownNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		private static bool IsFinalizeNode(IOptimizationElement element)
		{
			return element is INode;
		}

		private static INode ToFinalizeNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		private static bool IsRouteNode(IOptimizationElement element)
		{
			return element is INode;
		}

		private static INode ToRouteNode(IOptimizationElement element)
		{
			return (INode)element;
		}

		/// <summary>
		/// Filter for TryFinalizeRoute that keeps entities whose route at routeIndex is unlocked
		/// and could not be released.
		/// </summary>
		private sealed class LockdownEntityFilter : Predicate
		{
			private readonly int routeIndex;

			private readonly IEntityCostAssessor costAssessor;

			private readonly Optional lockStopMillisOpt;

			internal LockdownEntityFilter(int routeIndex, IEntityCostAssessor costAssessor, Optional lockStopMillisOpt)
			{
				this.routeIndex = routeIndex;
				this.costAssessor = costAssessor;
				this.lockStopMillisOpt = lockStopMillisOpt;
			}

			/// <summary>
			/// Testing changes state, because it runs TryReleaseRoute on the entity's route.
			/// </summary>
			public bool test(object e)
			{
				return RouteLockdownProcessor.IsRouteNotReleasable(routeIndex, costAssessor, lockStopMillisOpt, (IEntity)e);
			}

			/// <summary>
			/// and, negate and or forward to the Predicate interface's static helpers with this as
			/// the receiver; the other adapters follow the same pattern.
			/// </summary>
			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Runs ReleasePillarAfterLockStop on each pillar with the route, idle-time setting and
		/// lock stop captured at construction.
		/// </summary>
		private sealed class PillarOptimizationConsumer : Consumer
		{
			private readonly ILogicEntityRoute route;

			private readonly bool unlocatedIdleTime;

			private readonly long lockStopMillis;

			internal PillarOptimizationConsumer(ILogicEntityRoute route, bool unlocatedIdleTime, long lockStopMillis)
			{
				this.route = route;
				this.unlocatedIdleTime = unlocatedIdleTime;
				this.lockStopMillis = lockStopMillis;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.ReleasePillarAfterLockStop(route, unlocatedIdleTime, lockStopMillis, (IPillarNode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Keeps only INode elements of the optimizable list for the refresh step in
		/// TryReleaseRoute.
		/// </summary>
		private sealed class NodeElementFilter : Predicate
		{
			internal NodeElementFilter()
			{
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.IsNode((IOptimizationElement)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Casts elements already filtered as INode so the refresher can take them.
		/// </summary>
		private sealed class NodeElementMapper : Function
		{
			internal NodeElementMapper()
			{
			}

			public object apply(object p)
			{
				return RouteLockdownProcessor.ToNode((IOptimizationElement)p);
			}

			public Function compose(Function other)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, other);
			}

			public Function andThen(Function other)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, other);
			}
		}

		/// <summary>
		/// Re-sets optimizable on nodes that already are optimizable.
		/// </summary>
		private sealed class NodeOptimizableRefresher : Consumer
		{
			internal NodeOptimizableRefresher()
			{
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.RefreshOptimizable((INode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Keeps entities whose route at routeIndex is a different instance from the master route,
		/// which excludes the master itself.
		/// </summary>
		private sealed class MasterRouteEntityFilter : Predicate
		{
			private readonly int routeIndex;

			private readonly ILogicEntityRoute route;

			internal MasterRouteEntityFilter(int routeIndex, ILogicEntityRoute route)
			{
				this.routeIndex = routeIndex;
				this.route = route;
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.HasDifferentRoute(routeIndex, route, (IEntity)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Syncs each accepted entity's route to the master route through SyncSlaveEntityRoute on
		/// the owning processor.
		/// </summary>
		private sealed class MasterEntityRouteConsumer : Consumer
		{
			private readonly RouteLockdownProcessor owner;

			private readonly IEntity masterEntity;

			private readonly ILogicEntityRoute masterRoute;

			private readonly int routeIndex;

			internal MasterEntityRouteConsumer(RouteLockdownProcessor owner, IEntity masterEntity, ILogicEntityRoute masterRoute, int routeIndex)
			{
				this.owner = owner;
				this.masterEntity = masterEntity;
				this.masterRoute = masterRoute;
				this.routeIndex = routeIndex;
			}

			public void accept(object p)
			{
				owner.SyncSlaveEntityRoute(masterEntity, masterRoute, routeIndex, (IEntity)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Lockdown path for pillars: non-optimizable, time stamp and resource attachment through
		/// LockdownPillar.
		/// </summary>
		private sealed class PillarLockdownTimeConsumer : Consumer
		{
			private readonly Optional lockdownTime;

			private readonly ILogicEntityRoute route;

			internal PillarLockdownTimeConsumer(Optional lockdownTime, ILogicEntityRoute route)
			{
				this.lockdownTime = lockdownTime;
				this.route = route;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.LockdownPillar(lockdownTime, route, (IPillarNode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Inactive path for pillars through DeactivatePillar; despite the name it only turns
		/// optimizability off and stamps the time.
		/// </summary>
		private sealed class PillarUnlockTimeConsumer : Consumer
		{
			private readonly Optional lockdownTime;

			internal PillarUnlockTimeConsumer(Optional lockdownTime)
			{
				this.lockdownTime = lockdownTime;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.DeactivatePillar(lockdownTime, (IPillarNode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Keeps INode elements of the master's optimizable list for LockdownNode.
		/// </summary>
		private sealed class OptimizableElementFilter : Predicate
		{
			internal OptimizableElementFilter()
			{
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.IsLockdownNode((IOptimizationElement)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Casts the filtered elements to INode.
		/// </summary>
		private sealed class ElementNodeCastMapper : Function
		{
			internal ElementNodeCastMapper()
			{
			}

			public object apply(object p)
			{
				return RouteLockdownProcessor.ToLockdownNode((IOptimizationElement)p);
			}

			public Function compose(Function other)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, other);
			}

			public Function andThen(Function other)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, other);
			}
		}

		/// <summary>
		/// Stamps lockdownTime on each optimizable node and turns its optimizability off.
		/// </summary>
		private sealed class NodeLockdownConsumer : Consumer
		{
			private readonly Optional lockdownTime;

			internal NodeLockdownConsumer(Optional lockdownTime)
			{
				this.lockdownTime = lockdownTime;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.LockdownNode(lockdownTime, (INode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Picks entities with exclusive elements for moving to the list front in
		/// LockdownSlaveEntities.
		/// </summary>
		private sealed class SharedMasterEntityFilter : Predicate
		{
			private readonly IEntity masterEntity;

			internal SharedMasterEntityFilter(IEntity masterEntity)
			{
				this.masterEntity = masterEntity;
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.HasExclusiveElements(masterEntity, (IEntity)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Inserts each moved entity at index 0 of the captured list, which is the caller's own
		/// entities list.
		/// </summary>
		private sealed class EntityMoveConsumer : Consumer
		{
			private readonly List entities;

			private readonly IEntity masterEntity;

			internal EntityMoveConsumer(List entities, IEntity masterEntity)
			{
				this.entities = entities;
				this.masterEntity = masterEntity;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.PrependEntity(entities, masterEntity, (IEntity)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Keeps entities whose route at routeIndex is not finalized.
		/// </summary>
		private sealed class SlaveRouteIndexFilter : Predicate
		{
			private readonly int routeIndex;

			internal SlaveRouteIndexFilter(int routeIndex)
			{
				this.routeIndex = routeIndex;
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.IsRouteNotFinalized(routeIndex, (IEntity)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Applies MarkSlaveRoute with the lockdown choice and master route captured at
		/// construction.
		/// </summary>
		private sealed class SlaveRouteConsumer : Consumer
		{
			private readonly int routeIndex;

			private readonly bool asLockdown;

			private readonly ILogicEntityRoute masterRoute;

			internal SlaveRouteConsumer(int routeIndex, bool asLockdown, ILogicEntityRoute masterRoute)
			{
				this.routeIndex = routeIndex;
				this.asLockdown = asLockdown;
				this.masterRoute = masterRoute;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.MarkSlaveRoute(routeIndex, asLockdown, masterRoute, (IEntity)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Reassesses each entity with the captured cost assessor.
		/// </summary>
		private sealed class EntityReassessConsumer : Consumer
		{
			private readonly IEntityCostAssessor costAssessor;

			internal EntityReassessConsumer(IEntityCostAssessor costAssessor)
			{
				this.costAssessor = costAssessor;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.ReassessEntity(costAssessor, (IEntity)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Removes the captured master-only items from every route of the slave entity.
		/// </summary>
		private sealed class RouteRedistributionConsumer : Consumer
		{
			private readonly List optElements;

			private readonly List noneOptElements;

			private readonly List pillars;

			internal RouteRedistributionConsumer(List optElements, List noneOptElements, List pillars)
			{
				this.optElements = optElements;
				this.noneOptElements = noneOptElements;
				this.pillars = pillars;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.RemoveMovedElements(optElements, noneOptElements, pillars, (ILogicEntityRoute)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Selects the master's routes that the redistribution check accepts for the captured
		/// slave-only elements.
		/// </summary>
		private sealed class RouteRedistributionFilter : Predicate
		{
			private readonly ILogicEntityRoute masterRoute;

			private readonly List optElements;

			private readonly List noneOptElements;

			private readonly List pillars;

			internal RouteRedistributionFilter(ILogicEntityRoute masterRoute, List optElements, List noneOptElements, List pillars)
			{
				this.masterRoute = masterRoute;
				this.optElements = optElements;
				this.noneOptElements = noneOptElements;
				this.pillars = pillars;
			}

			public bool test(object p)
			{
				// ContainsRedistributedElements receives the master route and all three slave-only
				// lists along with the candidate route.
				return RouteLockdownProcessor.ContainsRedistributedElements(masterRoute, optElements, noneOptElements, pillars, (ILogicEntityRoute)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Syncs each selected master route against the captured slave entity, which can recurse.
		/// </summary>
		private sealed class EntityRedistributeConsumer : Consumer
		{
			private readonly RouteLockdownProcessor owner;

			private readonly IEntity masterEntity;

			private readonly IEntity slaveEntity;

			internal EntityRedistributeConsumer(RouteLockdownProcessor owner, IEntity masterEntity, IEntity slaveEntity)
			{
				this.owner = owner;
				this.masterEntity = masterEntity;
				this.slaveEntity = slaveEntity;
			}

			public void accept(object p)
			{
				owner.SyncRedistributedRoute(masterEntity, slaveEntity, (ILogicEntityRoute)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Keeps entities whose route at routeIndex is a different instance from the master route
		/// in FinalizeElements.
		/// </summary>
		private sealed class RouteMismatchFilter : Predicate
		{
			private readonly int routeIndex;

			private readonly ILogicEntityRoute route;

			internal RouteMismatchFilter(int routeIndex, ILogicEntityRoute route)
			{
				this.routeIndex = routeIndex;
				this.route = route;
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.IsOtherRoute(routeIndex, route, (IEntity)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Runs FinalizeSlaveRoute for each accepted entity with the finalization arguments
		/// captured at construction.
		/// </summary>
		private sealed class EntityFinalizeConsumer : Consumer
		{
			private readonly RouteLockdownProcessor owner;

			private readonly IEntity masterEntity;

			private readonly ILogicEntityRoute masterRoute;

			private readonly List finalizeElements;

			private readonly int routeIndex;

			private readonly Optional lockdownTime;

			private readonly Optional prevLockdownTime;

			internal EntityFinalizeConsumer(RouteLockdownProcessor owner, IEntity masterEntity, ILogicEntityRoute masterRoute, List finalizeElements, int routeIndex, Optional lockdownTime, Optional prevLockdownTime)
			{
				this.owner = owner;
				this.masterEntity = masterEntity;
				this.masterRoute = masterRoute;
				this.finalizeElements = finalizeElements;
				this.routeIndex = routeIndex;
				this.lockdownTime = lockdownTime;
				this.prevLockdownTime = prevLockdownTime;
			}

			public void accept(object p)
			{
				owner.FinalizeSlaveEntity(masterEntity, masterRoute, finalizeElements, routeIndex, lockdownTime, prevLockdownTime, (IEntity)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Runs only when lockdownTime is present, and receives its value.
		/// </summary>
		private sealed class FinalizeLockdownConsumer : Consumer
		{
			private readonly List finalizeElements;

			private readonly Optional prevLockdownTime;

			internal FinalizeLockdownConsumer(List finalizeElements, Optional prevLockdownTime)
			{
				this.finalizeElements = finalizeElements;
				this.prevLockdownTime = prevLockdownTime;
			}

			public void accept(object p)
			{
				// The received time is passed on, but LockdownFinalizedNodes stamps
				// prevLockdownTime instead.
				RouteLockdownProcessor.LockdownFinalizedNodes(finalizeElements, prevLockdownTime, (Long)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Finalizes each given pillar with prevLockdownTime and the master route's visiting
		/// resource.
		/// </summary>
		private sealed class FinalizePillarConsumer : Consumer
		{
			private readonly Optional prevLockdownTime;

			private readonly ILogicEntityRoute route;

			internal FinalizePillarConsumer(Optional prevLockdownTime, ILogicEntityRoute route)
			{
				this.prevLockdownTime = prevLockdownTime;
				this.route = route;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.FinalizePillar(prevLockdownTime, route, (IPillarNode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Picks entities with exclusive elements for moving to the list front in FinalizeElements.
		/// </summary>
		private sealed class SharedEntityMatchFilter : Predicate
		{
			private readonly IEntity masterEntity;

			internal SharedEntityMatchFilter(IEntity masterEntity)
			{
				this.masterEntity = masterEntity;
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.HasExclusiveFinalizeElements(masterEntity, (IEntity)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Inserts each moved entity at index 0 of the captured list.
		/// </summary>
		private sealed class EntityRelocateConsumer : Consumer
		{
			private readonly List entities;

			private readonly IEntity masterEntity;

			internal EntityRelocateConsumer(List entities, IEntity masterEntity)
			{
				this.entities = entities;
				this.masterEntity = masterEntity;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.RelocateEntity(entities, masterEntity, (IEntity)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Removes finalizeElements from each route of a slave entity and stamps the nodes of every
		/// route that changed.
		/// </summary>
		private sealed class FinalizeRouteConsumer : Consumer
		{
			private readonly List finalizeElements;

			private readonly Optional lockdownTime;

			private readonly Optional prevLockdownTime;

			internal FinalizeRouteConsumer(List finalizeElements, Optional lockdownTime, Optional prevLockdownTime)
			{
				this.finalizeElements = finalizeElements;
				this.lockdownTime = lockdownTime;
				this.prevLockdownTime = prevLockdownTime;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.RemoveFinalizedElements(finalizeElements, lockdownTime, prevLockdownTime, (ILogicEntityRoute)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Receives the present lockdown time and writes it to the captured pillar.
		/// </summary>
		private sealed class PillarTimeConsumer : Consumer
		{
			private readonly IPillarNode pillar;

			internal PillarTimeConsumer(IPillarNode pillar)
			{
				this.pillar = pillar;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.SetPillarLockdownTime(pillar, (Long)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Same as PillarTimeConsumer, used on the inactive path.
		/// </summary>
		private sealed class PillarTimeSetter : Consumer
		{
			private readonly IPillarNode pillar;

			internal PillarTimeSetter(IPillarNode pillar)
			{
				this.pillar = pillar;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.SetDeactivatedPillarLockdownTime(pillar, (Long)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Receives the present lockdown time and writes it to the captured node.
		/// </summary>
		private sealed class NodeTimeSetter : Consumer
		{
			private readonly INode node;

			internal NodeTimeSetter(INode node)
			{
				this.node = node;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.SetNodeLockdownTime(node, (Long)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Membership test against the captured element list, using the list's contains and so
		/// element equality.
		/// </summary>
		private sealed class ElementListFilter : Predicate
		{
			private readonly List elements;

			internal ElementListFilter(List elements)
			{
				this.elements = elements;
			}

			public bool test(object p)
			{
				return elements.contains((IOptimizationElement)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Membership test against the captured pillar list.
		/// </summary>
		private sealed class PillarListFilter : Predicate
		{
			private readonly List pillars;

			internal PillarListFilter(List pillars)
			{
				this.pillars = pillars;
			}

			public bool test(object p)
			{
				return pillars.contains((IPillarNode)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Keeps INode elements of finalizeElements for stamping in LockdownFinalizedNodes.
		/// </summary>
		private sealed class NodeTypeFilter : Predicate
		{
			internal NodeTypeFilter()
			{
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.IsFinalizeNode((IOptimizationElement)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Casts the filtered finalize elements to INode.
		/// </summary>
		private sealed class ToNodeMapper : Function
		{
			internal ToNodeMapper()
			{
			}

			public object apply(object p)
			{
				return RouteLockdownProcessor.ToFinalizeNode((IOptimizationElement)p);
			}

			public Function compose(Function other)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, other);
			}

			public Function andThen(Function other)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, other);
			}
		}

		/// <summary>
		/// Writes prevLockdownTime to each node when it is present.
		/// </summary>
		private sealed class NodeLockdownOptionalConsumer : Consumer
		{
			private readonly Optional prevLockdownTime;

			internal NodeLockdownOptionalConsumer(Optional prevLockdownTime)
			{
				this.prevLockdownTime = prevLockdownTime;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.ApplyPrevLockdownTime(prevLockdownTime, (INode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Writes the present prevLockdownTime value to the captured pillar.
		/// </summary>
		private sealed class PillarLockdownSetter : Consumer
		{
			private readonly IPillarNode pillar;

			internal PillarLockdownSetter(IPillarNode pillar)
			{
				this.pillar = pillar;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.SetFinalizedPillarLockdownTime(pillar, (Long)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Runs when lockdownTime is present; the nodes still get prevLockdownTime through
		/// LockdownRouteNodes.
		/// </summary>
		private sealed class LockdownTimeConsumer : Consumer
		{
			private readonly List finalizeElements;

			private readonly Optional prevLockdownTime;

			internal LockdownTimeConsumer(List finalizeElements, Optional prevLockdownTime)
			{
				this.finalizeElements = finalizeElements;
				this.prevLockdownTime = prevLockdownTime;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.LockdownRouteNodes(finalizeElements, prevLockdownTime, (Long)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}

		/// <summary>
		/// Keeps INode elements of finalizeElements for the stamping in LockdownRouteNodes.
		/// </summary>
		private sealed class NodeKindFilter : Predicate
		{
			internal NodeKindFilter()
			{
			}

			public bool test(object p)
			{
				return RouteLockdownProcessor.IsRouteNode((IOptimizationElement)p);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Casts the filtered elements to INode.
		/// </summary>
		private sealed class NodeKindMapper : Function
		{
			internal NodeKindMapper()
			{
			}

			public object apply(object p)
			{
				return RouteLockdownProcessor.ToRouteNode((IOptimizationElement)p);
			}

			public Function compose(Function other)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, other);
			}

			public Function andThen(Function other)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, other);
			}
		}

		/// <summary>
		/// Writes prevLockdownTime to each node when it is present.
		/// </summary>
		private sealed class NodeTimeOptionalConsumer : Consumer
		{
			private readonly Optional prevLockdownTime;

			internal NodeTimeOptionalConsumer(Optional prevLockdownTime)
			{
				this.prevLockdownTime = prevLockdownTime;
			}

			public void accept(object p)
			{
				RouteLockdownProcessor.ApplyRouteLockdownTime(prevLockdownTime, (INode)p);
			}

			public Consumer andThen(Consumer other)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, other);
			}
		}
	}
}

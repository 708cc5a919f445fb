/*
 * Places pillar nodes into an entity's routes and reports, per pillar, the error codes that
 * explain why a placement was refused. dropPillarsWithCodes orders the pillars and binds
 * unattached forced stays between consecutive routes of one resource. It hands every other pillar
 * to dropSinglePillarInRoutes, which picks routes by resource and duty-hour overlap and filters
 * them with a watchdog audit. dropSinglePillarInMultiRoute then tries every insertion index on
 * assessed copies, and the cheapest valid copy decides where the pillar goes in the real route,
 * which is then marked unassessed. The static comparator, correlator and watchdog are shared by
 * all instances, the Java collection types come through IKVM, and small nested classes act as
 * lambdas.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.bucket.shared;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.@event;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.revision.@operator.helper.condition;
using java.util;
using java.util.function;
using java.util.stream;
using ConcurrentHashMap = java.util.concurrent.ConcurrentHashMap;
using Pair = org.apache.commons.math3.util.Pair;

namespace com.draravan.jopt.framework.firstentitycreation
{
	[Serializable]
	public partial class PillarDroper : IPillarDropper, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 1366407238714147776L;

		/// <summary>
		/// Static correlator used by the instance getMatchingRoutes. isRouteMatchingPillar loads it
		/// with setCorrelationInput and then reads getOverlap, so its input is per-call state
		/// shared by every caller that goes through this field.
		/// </summary>
		internal static IDutyHourCorrelator DutyHourCorrelator;

		/// <summary>
		/// Shared watchdog. In routeAuditPasses, a null result from auditNode2Route counts as
		/// permission for the route to take the pillar.
		/// </summary>
		private static IConditionWatchdog watchDog;

		/// <summary>
		/// Sorts DropOutcome objects by ascending cost, so the cheapest attempt comes first after
		/// sorting in dropSinglePillarInMultiRoute.
		/// </summary>
		private static Comparator HELPER_ITEM_COST;

		static PillarDroper()
		{
			HELPER_ITEM_COST = Comparator.comparingDouble(new OutcomeCostExtractor());
			DutyHourCorrelator = new DutyHoursCorrelator();
			watchDog = new ConditionWatchdog();
		}

		/// <summary>
		/// Read-only view of the shared correlator that the instance getMatchingRoutes passes on to
		/// getMatchingRoutesForPillars.
		/// </summary>
		public static IDutyHourCorrelator DUTY_HOURS_CORRELATOR
		{
			get
			{
				return DutyHourCorrelator;
			}
		}

		public static void InitializeStatics()
		{
		}

		public PillarDroper()
		{
		}

		/// <summary>
		/// Deserialization constructor that restores field state through IKVM's Java-style
		/// readObject.
		/// </summary>
		protected PillarDroper(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject(this, info);
		}

		/// <summary>
		/// Writes state through IKVM's writeObject. It is virtual so subclasses can extend what is
		/// stored, and the explicit ISerializable member below reaches it.
		/// </summary>
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject(this, info);
		}

		/// <summary>
		/// Explicit interface member that forwards to the overridable GetObjectData, so runtime
		/// serialization goes through the virtual path.
		/// </summary>
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		/// <summary>
		/// Same as the three-argument overload with ignoreStartEnd false, so a pillar serving as a
		/// route termination counts as dropped.
		/// </summary>
		public static List getNonDroppedPillars(IEntity compareEntity, List fullPillarList)
		{
			return getNonDroppedPillars(compareEntity, fullPillarList, false);
		}

		/// <summary>
		/// Returns, as a new list, the pillars of fullPillarList that no route of the entity holds.
		/// If the list or the entity is null or empty, or the entity has no routes, it returns an
		/// empty list rather than the full input.
		/// </summary>
		public static List getNonDroppedPillars(IEntity compareEntity, List fullPillarList, bool ignoreStartEnd)
		{
			if (fullPillarList == null || fullPillarList.isEmpty() || compareEntity == null ||
			    compareEntity.getRoutes().isEmpty())
			{
				return new ArrayList();
			}

			// Works on a copy so that removeAll leaves the caller's list unchanged.
			ArrayList arrayList = new ArrayList(fullPillarList);
			List list = (List)compareEntity.getRoutes().stream()
				.map(new RoutePillarsMapper(ignoreStartEnd, fullPillarList))
				.flatMap(new ListToStreamMapper()).collect(Collectors.toList());
			// removeAll drops every equal occurrence. Example: full list [A, B, C], route 1
			// holding A and route 2 ending at pillar C: the collected list is [A, C] and [B] is
			// returned.
			arrayList.removeAll(list);
			return arrayList;
		}

		/// <summary>
		/// Returns only the latest-arrival map (pillar id to latest arrival millis), with
		/// violations refused and no idle adjustment. It is empty when the route has no pillars or
		/// when any pillar already arrives after its latest arrival.
		/// </summary>
		public static Optional calcEffectiveLatestsPillarArrivalsMap(ILogicEntityRoute routeOrg, IEntityCostAssessor assessor)
		{
			Optional maps = calcEffectivePillarArrivalsMaps(routeOrg, assessor, false, false);
			if (maps.isPresent())
			{
				return Optional.of(((ArrivalMapHolder)maps.get()).ArrivalMap);
			}

			return Optional.empty();
		}

		/// <summary>
		/// Computes, for each pillar of the route, the latest arrival that still lets every later
		/// pillar keep its duty hours, plus its actual arrival, optionally reduced by idle time.
		/// The route is assessed first if needed, then its pillar items are walked from last to
		/// first by arrival. Returns empty when the route holds no pillars, or when a pillar's
		/// actual arrival exceeds its latest arrival and allowViolations is false.
		/// </summary>
		public static Optional calcEffectivePillarArrivalsMaps(ILogicEntityRoute routeOrg, IEntityCostAssessor assessor,
			bool allowViolations, bool asForceLocatedIdleTime)
		{
			ArrivalMapHolder holder = new ArrivalMapHolder();
			HashMap latestArrivals = new HashMap();
			HashMap idleAdjustedArrivals = new HashMap();
			// Checked before any copy or assessment, so a route without pillars returns at once.
			if (!routeOrg.hasRoutePillars())
			{
				return Optional.empty();
			}

			ILogicEntityRoute route = routeOrg;
			// When optimizable elements are present, a copy without them is assessed instead, so
			// the original route is left untouched and the arrivals are computed without those
			// elements.
			if (route.getRouteOptimizableElementCount() > 0)
			{
				route = routeOrg.copy();
				route.clearOptimizableElements();
				route.setIsUnassessed(true);
			}

			// A route without optimizable elements is assessed in place, and only when it is still
			// marked unassessed.
			if (route.isUnassessed())
			{
				// An inactive route is switched to active for the assessment and switched back
				// afterwards, so its flag ends as it began.
				bool wasInactive = route.isInactive();
				if (wasInactive)
				{
					route.setIsInactive(false);
				}

				route.setIsUnassessed(true);
				// Element details are requested so that the detail controller below can supply
				// per-element arrival, idle and transition times.
				route.setRequestElementDetails(true);
				assessor.assessRouteIgnoreEntity(route, true, true);
				if (wasInactive)
				{
					route.setIsInactive(true);
				}
			}

			// Seeds for the backward pass. The last pillar has no successor, so its bound starts
			// at long.MaxValue and is then capped by its own duty-hours end.
			long nextLatestArrival = long.MaxValue;
			long nextTransitionTime = 0L;
			// Only pillar elements are kept, ordered by arrival, so index size-1 is the pillar
			// visited last.
			List pillarItems = (List)route.getRouteElementsDetailController().getAsSortedListByArrival().stream()
				.filter(new IsPillarElementItem()).collect(Collectors.toList());
			for (int idx = pillarItems.size() - 1; idx >= 0; idx--)
			{
				ILogicRouteElementDetailItem item = (ILogicRouteElementDetailItem)pillarItems.get(idx);
				IPillarNode pillar = (IPillarNode)item.getElement();
				IDutyHours hours = (IDutyHours)item.getElement().getDutyHours().get(item.getChosenOpeningHoursIndex());
				// Latest arrival = successor's latest arrival − successor's transition time − this
				// pillar's visit duration. Example: successor latest 16:00, successor transition
				// 20 min and own visit 30 min give 15:10.
				long latestArrival = nextLatestArrival - nextTransitionTime - ((INode)pillar).getVisitDurationMillis(route);
				// Bound from the chosen duty hours: the window end, or the window end minus the
				// visit when the hours must cover the visit. Example: an end of 17:00 with a 30
				// min visit included gives 16:30.
				long hoursLatestArrival = hours.getTimeWindow().getHoursEndInMillis() -
				                          (!((INode)pillar).isDutyHoursIncludesVisitDuration()
					                          ? 0L
					                          : ((INode)pillar).getVisitDurationMillis(route));
				// The tighter of the two bounds wins.
				if (latestArrival > hoursLatestArrival)
				{
					latestArrival = hoursLatestArrival;
				}

				// This pillar's bound and transition time become the successor values for the next
				// pillar processed, which is the one visited before it.
				nextLatestArrival = latestArrival;
				nextTransitionTime = item.getTransitionTime();
				// A current arrival later than the latest arrival means the plan already breaks a
				// window, so without allowViolations the whole result is discarded.
				if (item.getArrivalTime() > latestArrival && !allowViolations)
				{
					return Optional.empty();
				}

				// With asForceLocatedIdleTime set and unlocated idle time, the idle is subtracted
				// from the arrival. Example: an arrival of 10:30 with 15 min idle is stored as
				// 10:15. Otherwise the plain arrival is stored.
				if (asForceLocatedIdleTime && item.isUnlocatedIdleTime())
				{
					idleAdjustedArrivals.put(((IOptimizationElement)pillar).getId(),
						java.lang.Long.valueOf(item.getArrivalTime() - item.getIdleTime()));
				}
				else
				{
					idleAdjustedArrivals.put(((IOptimizationElement)pillar).getId(),
						java.lang.Long.valueOf(item.getArrivalTime()));
				}

				// The maps are keyed by element id, so pillars sharing an id share one entry, and
				// the earlier-visited pillar wins because it is written last.
				latestArrivals.put(((IOptimizationElement)pillar).getId(), java.lang.Long.valueOf(latestArrival));
			}

			holder.ArrivalMap = latestArrivals;
			holder.IdleAdjustedArrivalMap = idleAdjustedArrivals;
			return Optional.of(holder);
		}

		/// <summary>
		/// Builds a stateful filter that passes only the first element for each int key. The set is
		/// created per call, so keys are not remembered between streams.
		/// </summary>
		private static Predicate distinctByKey(ToIntFunction costExtractor)
		{
			return new DistinctKeyFilter(ConcurrentHashMap.newKeySet(), costExtractor);
		}

		/// <summary>
		/// Runs dropPillarsWithCodes, flattens the per-pillar code lists into one list, and returns
		/// whether the validation setting accepts that combined list.
		/// </summary>
		public virtual bool dropPillars(IEntity en, List pillars, List earliestExternalArrivalsMillis,
			IEntityCostAssessor assessor, ErrorCodeValidationSetting validationSetting)
		{
			ArrayList arrayList = new ArrayList((Collection)dropPillarsWithCodes(en, pillars,
					earliestExternalArrivalsMillis, assessor, validationSetting).values().stream()
				.flatMap(new FlatListStreamMapper()).collect(Collectors.toList()));
			return validationSetting.validate(arrayList);
		}

		/// <summary>
		/// Drops every pillar into the entity and returns, per pillar, the error codes of its drop
		/// (an empty list for a clean drop). Unattached forced stays are first bound as route
		/// ends/starts; the rest are dropped in the order given below. A missing or short arrival
		/// list counts as 0 for each pillar without an entry.
		/// </summary>
		public virtual Map dropPillarsWithCodes(IEntity en, List pillars, List earliestExternalArrivalsMillis,
			IEntityCostAssessor assessor, ErrorCodeValidationSetting validationSetting)
		{
			// Insertion-ordered, so the map lists the unattached forced stays first and then the
			// other pillars in drop order.
			LinkedHashMap codes = new LinkedHashMap();
			if (en == null || pillars == null || pillars.isEmpty())
			{
				return codes;
			}

			// Padding example: 3 pillars with arrivals [t1] become [t1, 0, 0]. A list at least as
			// long as the pillar list is used as given.
			List arrivals = earliestExternalArrivalsMillis;
			if (arrivals == null || arrivals.size() < pillars.size())
			{
				arrivals = new ArrayList((Collection)IntStream.range(0, pillars.size()).boxed()
					.map(new ArrivalLongMapper(0L)).collect(Collectors.toList()));
				if (earliestExternalArrivalsMillis != null)
				{
					for (int i = 0; i < earliestExternalArrivalsMillis.size(); i++)
					{
						arrivals.set(i, earliestExternalArrivalsMillis.get(i));
					}
				}
			}

			// Arrivals are looked up by pillar because sorting changes the order. Null pillars are
			// skipped, and a pillar listed twice keeps the arrival of its later position.
			HashMap arrivalByPillar = new HashMap();
			for (int i = 0; i < pillars.size(); i++)
			{
				if (pillars.get(i) != null)
				{
					arrivalByPillar.put(pillars.get(i), arrivals.get(i));
				}
			}

			// Null pillars are removed, and the rest are stably sorted with resource-attached
			// pillars first.
			List sortedPillars = (List)pillars.stream().filter(new IsNonNullPillar())
				.sorted(new PillarAttachmentComparator()).collect(Collectors.toList());
			// Selects the pillars that are IPillarTimeWindowGeoNode. Only these can be forced
			// stays or fall into the first two drop groups.
			java.lang.Class twClass = ikvm.@internal.ClassLiteral<IPillarTimeWindowGeoNode>.Value;
			List twPillars = (List)sortedPillars.stream().filter(new IsPillarOfClass(twClass))
				.map(new CastToTimeWindowGeoNode(twClass)).collect(Collectors.toList());
			// Unattached forced stays are not inserted into a route. invokeForcedStayPillar binds
			// them between two consecutive routes instead.
			List forcedStays = (List)twPillars.stream().filter(new IsUnattachedForcedStay2()).collect(Collectors.toList());
			if (!forcedStays.isEmpty())
			{
				// bound is true only when every forced stay found its own route index. Otherwise
				// each stay is checked separately below.
				bool bound = invokeForcedStayPillar(en, forcedStays);
				for (int i = 0; i < forcedStays.size(); i++)
				{
					ArrayList forcedCodes = new ArrayList();
					// A stay gets NoMatchingRoutes only if binding was incomplete and no route has
					// it among its pillars, start or termination. Every other stay gets an empty
					// list.
					if (!bound && !en.getRoutes().stream().anyMatch(new RoutePillarHolder((IPillarNode)forcedStays.get(i))))
					{
						forcedCodes.add(ErrorCode.PillarDropNotokNoMatchingRoutes);
					}
					codes.put(forcedStays.get(i), forcedCodes);
				}
			}

			// Drop order: attached forced stays, the other attached non-work pillars, pillars that
			// overwrite a route start or end (located first), then the located and last the
			// unlocated pillars; in each group resource-attached first, then shorter time windows.
			ArrayList ordered = new ArrayList((Collection)twPillars.stream().filter(new IsAttachedForcedStay2())
				.collect(Collectors.toList()));
			// rest starts as the time-window pillars that are not attached forced stays, and the
			// attached non-work group is taken from it.
			ArrayList rest = new ArrayList(twPillars);
			rest.removeAll(ordered);
			ordered.addAll((Collection)rest.stream().filter(new IsAttachedNonWork2()).collect(Collectors.toList()));
			// rest is rebuilt from all sorted pillars, without the unattached forced stays already
			// handled and the groups already queued.
			rest = new ArrayList(sortedPillars);
			rest.removeAll(forcedStays);
			rest.removeAll(ordered);
			// Pillars that overwrite a start or termination are ordered attached first, then
			// located before unlocated, then tighter windows first.
			ordered.addAll((Collection)rest.stream().filter(new IsOverwritingStartOrEnd2())
				.sorted(new PillarAttachmentComparator().thenComparing(new RealGeoLocationComparator())
					.thenComparing(new Start2EndDurationComparator()))
				.collect(Collectors.toList()));
			// Removing the overwriting group leaves the pillars that are split next by whether
			// they have a real geo location.
			rest.removeAll(ordered);
			Comparator byWindow = new PillarAttachmentComparator().thenComparing(new Start2EndDurationComparator());
			ordered.addAll((Collection)rest.stream().filter(new HasRealGeoLocation2()).sorted(byWindow)
				.collect(Collectors.toList()));
			ordered.addAll((Collection)rest.stream().filter(new LacksRealGeoLocation2()).sorted(byWindow)
				.collect(Collectors.toList()));
			// Each pillar is dropped against the entity as left by the previous drops, so earlier
			// pillars shape the routes that later pillars see.
			for (int i = 0; i < ordered.size(); i++)
			{
				IPillarNode pillar = (IPillarNode)ordered.get(i);
				// Every pillar here came from the input list, so its arrival is in
				// arrivalByPillar.
				long arrival = ((java.lang.Number)arrivalByPillar.get(pillar)).longValue();
				codes.put(pillar, dropSinglePillarInRoutes(en, pillar, arrival, assessor, validationSetting));
			}

			return codes;
		}

		/// <summary>
		/// Matches a route that already holds the pillar, whether among its route pillars or as its
		/// start or termination. Start and termination are compared by reference.
		/// </summary>
		private sealed class RoutePillarHolder : PredicateBase
		{
			private readonly IPillarNode pillar;

			internal RoutePillarHolder(IPillarNode pillar)
			{
				this.pillar = pillar;
			}

			public override bool test(object c)
			{
				ILogicEntityRoute route = (ILogicEntityRoute)c;
				return routeContainsPillar(pillar, route) || route.getRouteStart() == pillar || route.getRouteTermination() == pillar;
			}
		}

		/// <summary>
		/// Overload that sets every earliest external arrival to 0.
		/// </summary>
		public virtual bool dropPillars(IEntity en, List pillars, IEntityCostAssessor assessor,
			ErrorCodeValidationSetting validationSetting)
		{
			ArrayList list = new ArrayList(Collections.nCopies(pillars.size(), java.lang.Long.valueOf(0L)));
			return dropPillars(en, pillars, list, assessor, validationSetting);
		}

		/// <summary>
		/// Uses the shared static correlator.
		/// </summary>
		public virtual List getMatchingRoutes(IEntity en, IPillarNode curPillar)
		{
			return getMatchingRoutesForPillars(en, curPillar, DutyHourCorrelator);
		}

		/// <summary>
		/// Behaves exactly like getMatchingRoutesForPillars with the given correlator.
		/// </summary>
		[Obsolete]
		public static List getMatchingRoutes(IEntity en, IPillarNode curPillar, IDutyHourCorrelator dutyHourCorrelator)
		{
			return getMatchingRoutesForPillars(en, curPillar, dutyHourCorrelator);
		}

		/// <summary>
		/// Keeps the entity's routes that isRouteMatchingPillar accepts, in route order.
		/// </summary>
		public static List getMatchingRoutesForPillars(IEntity en, IPillarNode curPillar, IDutyHourCorrelator dutyHourCorrelator)
		{
			return (List)en.getRoutes().stream().filter(new RouteStayPredicate(curPillar, dutyHourCorrelator))
				.collect(Collectors.toList());
		}

		/// <summary>
		/// Tries the pillar at every insertion index of every target route, picks the cheapest
		/// valid attempt, and applies only that insertion to the real route. The attempts run on
		/// copies, so a refused drop leaves the routes as they were. Returns the codes of the
		/// chosen attempt, the codes of the cheapest invalid attempt, or NoRoutes when no attempt
		/// was produced.
		/// </summary>
		private List dropSinglePillarInMultiRoute(IEntity en, List targetRoutes, IPillarNode dropPillar,
			long earliestExternalArrivalMillis, IEntityCostAssessor assessor,
			ErrorCodeValidationSetting validationSetting)
		{
			// The outcome lists of all routes are merged into one list, and distinct removes equal
			// outcomes.
			List outcomes = (List)targetRoutes.stream()
				.map(new PillarDropRouteEvaluator(this, en, dropPillar, assessor, earliestExternalArrivalMillis,
					validationSetting))
				.flatMap(new StreamOfListMapper()).distinct().collect(Collectors.toList());
			// list2 holds all outcomes by ascending cost. list keeps only the valid ones in that
			// order, so arrayList.get(0) is the cheapest valid copy.
			List list2 = (List)outcomes.stream().sorted(HELPER_ITEM_COST).collect(Collectors.toList());
			List list = (List)list2.stream().filter(new IsValidOutcome2()).collect(Collectors.toList());
			List arrayList = (List)list.stream().map(new OutcomeRouteSelector()).collect(Collectors.toList());
			// Maps each valid copy back to the real route it came from, so the result can be
			// applied there.
			Map map = (Map)list.stream().collect(Collectors.toMap(new OutcomeRouteKeySelector(),
				new OutcomeOriginalRouteSelector()));
			// Fallback for a single target route with no valid insertion. If that route has no
			// non-optimizable elements and the pillar may become a start anchor, a copy is tried
			// with its optimizable elements cleared and the pillar placed first and set as route
			// start.
			if (targetRoutes.size() == 1)
			{
				ILogicEntityRoute logicEntityRoute = (ILogicEntityRoute)targetRoutes.get(0);
				if (arrayList.isEmpty() && logicEntityRoute.getRouteNoneOptimizableElements().isEmpty() &&
				    dropPillar is IPillarTimeWindowGeoNode node &&
				    !((IPillarNode)node).isOverwritingRouteStartOrTermination() &&
				    node.isAutoTransformable2StartAnchor())
				{
					ILogicEntityRoute logicEntityRoute2 = logicEntityRoute.copy();
					// en is rebound to a partial copy that holds the route copy, so the assessment
					// below works on copies and the caller's entity keeps its routes.
					en = en.partialCopyExchangeExistingRoute(logicEntityRoute, logicEntityRoute2);
					logicEntityRoute2.clearOptimizableElements();
					logicEntityRoute2.addRoutePillar(dropPillar, 0);
					logicEntityRoute2.setRouteStart(dropPillar);
					logicEntityRoute2.setIsUnassessed(true);
					logicEntityRoute2.setLastLockdownStopTime(Optional.empty());
					logicEntityRoute2.setRequestElementDetails(true);
					assessor.assess(en, true, false);
					List codes = validateDroppedRoute(logicEntityRoute, logicEntityRoute2, dropPillar,
						earliestExternalArrivalMillis, assessor);
					// The node is flagged as overwriting the route start, and the copy is added as
					// the only candidate, only when the codes validate. The flag is set on the
					// pillar itself, so it stays set.
					if (validationSetting.validate(codes))
					{
						node.setIsOverwritingRouteStart(true, false);
						arrayList.add(logicEntityRoute2);
					}
				}
			}

			ArrayList arrayList2;
			// With no candidate, NoRoutes is returned when there are no outcomes at all. Otherwise
			// the method returns the codes of the cheapest outcome, which is an invalid one here.
			if (arrayList.isEmpty())
			{
				if (list2.isEmpty())
				{
					(arrayList2 = new ArrayList()).add(ErrorCode.PillarDropNotokNoRoutes);
					return arrayList2;
				}

				return ((DropOutcome)list2.get(0)).ErrorCodes;
			}

			// Takes the winning copy and its real route from the map. The start-anchor fallback
			// copy is not in the map, so the single target route is used for it.
			ILogicEntityRoute routeOrg = (ILogicEntityRoute)arrayList.get(0);
			ILogicEntityRoute logicEntityRoute3 = (ILogicEntityRoute)map.getOrDefault(routeOrg, targetRoutes.get(0));
			// The pillar goes into the real route at the index it holds in the winning copy; the
			// copy itself does not replace the real route.
			logicEntityRoute3.addRoutePillar(dropPillar, routeOrg.getRoutePillars().indexOf(dropPillar));
			if (dropPillar is IPillarTimeWindowGeoNode && ((IPillarTimeWindowGeoNode)dropPillar).isOverwritingRouteStart())
			{
				logicEntityRoute3.setRouteStart(dropPillar);
			}

			if (dropPillar.isOverwritingRouteTermination())
			{
				logicEntityRoute3.setRouteTermination(dropPillar);
			}

			// Latest arrivals are computed from the assessed winning copy and stored on the real
			// route. If a pillar in the copy already arrives too late, no map is stored.
			Optional optional = calcEffectiveLatestsPillarArrivalsMap(routeOrg, assessor);
			if (optional.isPresent())
			{
				logicEntityRoute3.setEffectivePillarLatestArrivalMap((Map)optional.get());
			}

			// The real route's elements changed, so it is marked unassessed and its lockdown stop
			// time is cleared.
			logicEntityRoute3.setIsUnassessed(true);
			logicEntityRoute3.setLastLockdownStopTime(Optional.empty());
			// The codes are copied, so later changes to the returned list do not reach the
			// outcome.
			if (!list.isEmpty())
			{
				return new ArrayList(((DropOutcome)list.get(0)).ErrorCodes);
			}

			if (!list2.isEmpty())
			{
				return new ArrayList(((DropOutcome)list2.get(0)).ErrorCodes);
			}

			return new ArrayList();
		}

		/// <summary>
		/// Same as the full overload with no forbidden routes.
		/// </summary>
		public virtual List dropSinglePillarInRoutes(IEntity en, IPillarNode curPillar,
			long earliestExternalArrivalMillis, IEntityCostAssessor assessor,
			ErrorCodeValidationSetting validationSetting)
		{
			return dropSinglePillarInRoutes(en, curPillar, earliestExternalArrivalMillis, assessor,
				(List) new ArrayList(), validationSetting);
		}

		/// <summary>
		/// Finds the routes that may take the pillar, minus forbiddenRoutes, and drops it into one
		/// of them. Returns NoMatchingRoutes when none match and an empty list when a matching
		/// route already holds the pillar. Returns NoRoutesWithoutHcv when every match fails the
		/// watchdog audit, and otherwise the codes from dropSinglePillarInMultiRoute.
		/// </summary>
		public virtual List dropSinglePillarInRoutes(IEntity en, IPillarNode curPillar,
			long earliestExternalArrivalMillis, IEntityCostAssessor assessor, List forbiddenRoutes,
			ErrorCodeValidationSetting validationSetting)
		{
			List list2;
			(list2 = getMatchingRoutes(en, curPillar)).removeAll(forbiddenRoutes);
			// If an external connection provider is configured and the node connector has no
			// connection to or from this pillar, connections to the candidate routes' elements are
			// requested before any route is assessed with the pillar.
			if (assessor.getNodeConnector().getExternalConnectionProvider().isPresent() &&
			    !assessor.getNodeConnector().hasConnectionToOrFrom(((IOptimizationElement)curPillar).getId()))
			{
				TravelSegment.ConnectRouteElements(curPillar, assessor.getNodeConnector(), list2,
					(IConnectionProviderCaller)ConnectionProviderCaller.PillarDropCaller);
			}

			ArrayList arrayList = new ArrayList();
			if (list2.isEmpty())
			{
				arrayList.add(ErrorCode.PillarDropNotokNoMatchingRoutes);
				return arrayList;
			}

			// A pillar that is already placed counts as a successful drop with no codes.
			if (list2.stream().anyMatch(new RouteContainsPillar(curPillar)))
			{
				return arrayList;
			}

			// Keeps only the routes for which the watchdog raises nothing against adding the
			// pillar.
			if ((list2 = (List)list2.stream()
				    .filter(new RouteAuditPassesPredicate(assessor, curPillar))
				    .collect(Collectors.toList())).isEmpty())
			{
				arrayList.add(ErrorCode.PillarDropNotokNoRoutesWithoutHcv);
				return arrayList;
			}

			return dropSinglePillarInMultiRoute(en, list2, curPillar, earliestExternalArrivalMillis, assessor,
				validationSetting);
		}

		/// <summary>
		/// Returns the first index i whose route belongs to the pillar's attached resource and has
		/// working hours that are open for stays and overlap the pillar's duty hours. The last
		/// route is never chosen, because the stay is bound between route i and route i+1.
		/// </summary>
		private static Optional getMatchingRouteForedPillarRouteIndex(List routes,
			IPillarTimeWindowGeoNode curForcedStayPillar)
		{
			// A fresh correlator per call, so this search does not change the input of the shared
			// static one.
			DutyHoursCorrelator correlator = new DutyHoursCorrelator();
			for (int i = 0; i < routes.size() - 1; i++)
			{
				ILogicEntityRoute route = (ILogicEntityRoute)routes.get(i);
				if (((IPillarNode)curForcedStayPillar).getAttachedResourceId()
				    .Equals(((IOptimizationElement)route.getCurrentVisitingResource()).getId()))
				{
					List pillarHours = ((IOptimizationElement)curForcedStayPillar).getDutyHours();
					if (route.getRouteDutyHours() is IWorkingHours)
					{
						IWorkingHours workingHours = (IWorkingHours)route.getRouteDutyHours();
						if (pillarHours.stream().anyMatch(new OverlapsWorkingHoursPredicate(correlator, workingHours)) &&
						    workingHours.getIsAvailableForStay())
						{
							return Optional.of(java.lang.Integer.valueOf(i));
						}
					}
				}
			}

			return Optional.empty();
		}

		/// <summary>
		/// Distance beyond the route's limit: the kilometer limit is multiplied by 1000 and
		/// subtracted from the joined controller's current distance. Example: a limit of 50 km and
		/// a current 52000 give 2000. A negative result means the route is under its limit.
		/// </summary>
		private static double getOvertimeDistanceMeter(ILogicEntityRoute dropRoute)
		{
			double curDistance = ((IJoinedDetailController)dropRoute.getJoinedDetailController()).getCurDistance();
			double maxDistanceKilometer = dropRoute.getMaxDistanceKilometer() * 1000d;
			return curDistance - maxDistanceKilometer;
		}

		/// <summary>
		/// Route time beyond the working-hours limit, in seconds. Millis are converted to hours,
		/// the limit is subtracted, and the rest is multiplied by 3600. Example: 32,400,000 ms is 9
		/// h, and with a limit of 8 h the result is 3600 s.
		/// </summary>
		private static double getOvertimeSeconds(ILogicEntityRoute dropRoute)
		{
			double num = (double)dropRoute.getRouteTimeMillis() / 1000.0 / 3600.0;
			double num2 = (num - dropRoute.getMaxWorkingHours()) * 3600d;
			return num2;
		}

		/// <summary>
		/// Binds unattached forced stays as the termination of route i and the start of route i+1.
		/// Each stay is paired with its route index, stays without an index are dropped, and only
		/// the first stay per index is kept. Returns true only when every stay kept its own index,
		/// counting stays that applyForcedStayTermination then skips because the two routes have
		/// different resources.
		/// </summary>
		private bool invokeForcedStayPillar(IEntity en, List fPillars)
		{
			List list = (List)fPillars.stream()
				.map(new PairWithRouteIndex2(en))
				.filter(new HasRouteIndexPredicate())
				.map(new UnwrapRouteIndexPair())
				.filter(distinctByKey(new PairSecondIntExtractor()))
				.collect(Collectors.toList());
			list.stream().forEach(new ForcedStayTerminationApplier(en));
			if (fPillars.size() == list.size())
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns the route's pillars that also appear in fullPillarList. The termination is added
		/// when it is a pillar and ignoreStartEnd is false; the route start is not examined.
		/// </summary>
		private static List collectRoutePillars(bool ignoreStartEnd, List fullPillarList, ILogicEntityRoute route)
		{
			ArrayList arrayList = new ArrayList(route.getRoutePillars());
			if (route.getRouteTermination() is IPillarNode && !ignoreStartEnd)
			{
				arrayList.add((IPillarNode)route.getRouteTermination());
			}

			arrayList.retainAll(fullPillarList);
			return arrayList;
		}

		/// <summary>
		/// A forced stay without a resource attachment; these are bound between routes instead of
		/// dropped into one.
		/// </summary>
		private static bool isUnattachedForcedStay(IPillarTimeWindowGeoNode c)
		{
			if (!((IPillarNode)c).isResourceAttached() && c.isForcedStayNode())
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Attached forced stays form the first drop group.
		/// </summary>
		private static bool isAttachedForcedStay(IPillarTimeWindowGeoNode c)
		{
			if (((IPillarNode)c).isResourceAttached() && c.isForcedStayNode())
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Resource-attached pillars that are not work nodes form the second drop group.
		/// </summary>
		private static bool isAttachedNonWork(IPillarTimeWindowGeoNode c)
		{
			if (((IPillarNode)c).isResourceAttached() && !((INode)c).isWorkNode())
			{
				return true;
			}

			return false;
		}

		private static bool isOverwritingStartOrEnd(IPillarNode c)
		{
			return c.isOverwritingRouteStartOrTermination();
		}

		private static bool hasRealGeoLocation(IPillarNode c)
		{
			return ((IOptimizationElement)c).hasRealGeoLocation();
		}

		private static bool lacksRealGeoLocation(IPillarNode c)
		{
			if (((IOptimizationElement)c).hasRealGeoLocation())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The arguments are swapped in Boolean.compare so that true sorts first, putting located
		/// pillars before unlocated ones.
		/// </summary>
		private static int compareRealGeoLocation(IPillarNode c, IPillarNode d)
		{
			return java.lang.Boolean.compare(((IOptimizationElement)d).hasRealGeoLocation(),
				((IOptimizationElement)c).hasRealGeoLocation());
		}

		/// <summary>
		/// Orders pillars by slack in their first duty-hours window (window length minus base joint
		/// visit duration), ascending. Example: a 2 h window with a 30 min visit (90 min slack)
		/// sorts before a 4 h window with the same visit (210 min).
		/// </summary>
		private static int compareStart2EndDuration(IPillarNode c, IPillarNode d)
		{
			TimeWindow timeWindow = ((IDutyHours)((IOptimizationElement)c).getDutyHours().get(0)).getTimeWindow();
			TimeWindow timeWindow2 = ((IDutyHours)((IOptimizationElement)d).getDutyHours().get(0)).getTimeWindow();
			long num = timeWindow.getStart2EndDurationMillis() - ((INode)c).getBaseJointVisitDurationMillis();
			long num2 = timeWindow2.getStart2EndDurationMillis() - ((INode)d).getBaseJointVisitDurationMillis();
			return java.lang.Long.compare(num, num2);
		}

		private static bool routeContainsPillar(IPillarNode c, ILogicEntityRoute d)
		{
			return d.getRoutePillars().contains(c);
		}

		/// <summary>
		/// A null audit result means the watchdog raised nothing, which counts as a pass.
		/// </summary>
		private static bool routeAuditPasses(IEntityCostAssessor c, IPillarNode d, ILogicEntityRoute e)
		{
			if (watchDog.auditNode2Route(c, e, (INode)d, true) == null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Makes one attempt per insertion index from 0 to the pillar count inclusive; for 2
		/// pillars, indices 0, 1 and 2 are tried. Whether the route holds any unlocated pillar is
		/// computed once and passed on as needCopy.
		/// </summary>
		private List calcDroppedRoutes(IEntity entity, IPillarNode curPillar, IEntityCostAssessor assessor,
			long earlistExternalArrivalMillis, ErrorCodeValidationSetting validationSetting, ILogicEntityRoute route)
		{
			bool hasUnlocatedPillars = route.getRoutePillars().stream().anyMatch(new IsWithoutGeoLocation2());
			return (List)IntStream.rangeClosed(0, route.getRoutePillars().size())
				.mapToObj(new RouteAttemptFactory(this, route, entity, hasUnlocatedPillars, curPillar, assessor,
					earlistExternalArrivalMillis, validationSetting))
				.filter(new IsNonNullOutcome())
				.collect(Collectors.toList());
		}

		private static bool isWithoutGeoLocation(IPillarNode c)
		{
			if (((IOptimizationElement)c).hasRealGeoLocation())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Assesses a copy of the route with the pillar inserted at routeIdx and turns the result
		/// into a DropOutcome. The insertion changes only the copy and a partial entity copy. The
		/// original entity is reassessed only when the route has non-optimizable elements or fixed
		/// pillars, to compare arrivals. A valid outcome carries the copy and an invalid one
		/// carries a null route; both carry the copy's cost.
		/// </summary>
		private DropOutcome calcDroppedRoute(ILogicEntityRoute orgDroppedRoute, IEntity originEntity, bool needCopy,
			IPillarNode pillar, IEntityCostAssessor assessor, long earlistExternalArrivalMillis,
			ErrorCodeValidationSetting validationSetting, int routeIdx)
		{
			ILogicEntityRoute logicEntityRoute = orgDroppedRoute.copy();
			IEntity entity = originEntity.partialCopyExchangeExistingRoute(orgDroppedRoute, logicEntityRoute);
			bool keepOptimizables = false;
			// When the route has unlocated pillars, optimizable elements are kept if any pillar at
			// index 0 to routeIdx lacks a real location. Otherwise they are cleared before the
			// insertion.
			if (needCopy)
			{
				keepOptimizables = IntStream.rangeClosed(0, routeIdx)
					.anyMatch(new IsUnlocatedPillarIndex(logicEntityRoute));
			}

			if (!keepOptimizables)
			{
				logicEntityRoute.clearOptimizableElements();
			}

			logicEntityRoute.addRoutePillar(pillar, routeIdx);
			// A pillar that overwrites the start or termination also becomes the copy's start or
			// termination.
			if (pillar is IPillarTimeWindowGeoNode wgtn && wgtn.isOverwritingRouteStart())
			{
				logicEntityRoute.setRouteStart(pillar);
			}

			if (pillar.isOverwritingRouteTermination())
			{
				logicEntityRoute.setRouteTermination(pillar);
			}

			logicEntityRoute.setIsUnassessed(true);
			logicEntityRoute.setRequestElementDetails(true);
			// Both the copy and the partial entity are marked unassessed so that assess recomputes
			// them with element details.
			entity.setIsUnassessed(true);
			assessor.assess(entity, true, false);
			bool hasFixedPillar = false;
			if (!orgDroppedRoute.getRoutePillars().isEmpty())
			{
				hasFixedPillar = orgDroppedRoute.getRoutePillars().stream().anyMatch(new IsFixedPillar2());
			}

			List list2;
			// Non-optimizable elements and fixed pillars must not move. The original is reassessed
			// and its node items, in arrival order, are compared with the copy's; the first
			// non-optimizable node whose arrival differs makes the outcome invalid.
			if (!orgDroppedRoute.getRouteNoneOptimizableElements().isEmpty() || hasFixedPillar)
			{
				orgDroppedRoute.setIsUnassessed(true);
				orgDroppedRoute.setRequestElementDetails(true);
				originEntity.setIsUnassessed(true);
				assessor.assess(originEntity, true, false);
				List list = orgDroppedRoute.getRouteElementsDetailController().getAsSortedListByArrival();
				ILogicRouteElementDetailController logicRouteElementDetailController =
					logicEntityRoute.getRouteElementsDetailController();
				Optional optional = list.stream()
					.filter(new IsNodeElementItem())
					.filter(new IsNonOptimizableNode2())
					.filter(new IsArrivalChangedPredicate(logicRouteElementDetailController))
					.findFirst();
				if (optional.isPresent())
				{
					ArrayList lockdownCodes = new ArrayList();
					// A moved extendable pillar gets the Block variant of the lockdown code and
					// any other moved element gets the plain one. The lockdown code is added to
					// the copy's validation codes.
					if (!(((ILogicRouteElementDetailItem)optional.get()).getElement() is IPillarExtendableNode))
					{
						lockdownCodes.add(ErrorCode.PillarDropNotokLockdownMovingNoneOptimizable);
					}
					else
					{
						lockdownCodes.add(ErrorCode.PillarDropNotokLockdownMovingNoneOptimizableBlock);
					}

					(list2 = validateDroppedRoute(orgDroppedRoute, logicEntityRoute, pillar,
						earlistExternalArrivalMillis, assessor)).addAll(lockdownCodes);
					return new DropOutcome(this, null, orgDroppedRoute, false, list2,
						logicEntityRoute.getRouteCostAndViolationController().getCost());
				}
			}

			list2 = validateDroppedRoute(orgDroppedRoute, logicEntityRoute, pillar,
				earlistExternalArrivalMillis, assessor);
			// When no fixed element has moved, validity depends only on the validation setting
			// accepting the codes.
			if (validationSetting.validate(list2))
			{
				return new DropOutcome(this, logicEntityRoute, orgDroppedRoute, true, list2,
					logicEntityRoute.getRouteCostAndViolationController().getCost());
			}

			return new DropOutcome(this, null, orgDroppedRoute, false, list2,
				logicEntityRoute.getRouteCostAndViolationController().getCost());
		}

		/// <summary>
		/// True when the pillar at index d has no real geo location.
		/// </summary>
		private static bool isUnlocatedPillarAt(ILogicEntityRoute c, int d)
		{
			if (((IOptimizationElement)(IPillarNode)c.getRoutePillars().get(d)).hasRealGeoLocation())
			{
				return false;
			}

			return true;
		}

		private static bool isFixedPillar(IPillarNode c)
		{
			if (((INode)c).isOptimizable())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Only node elements are considered in the arrival comparison of calcDroppedRoute.
		/// </summary>
		private static bool isNodeElementItem(ILogicRouteElementDetailItem c)
		{
			return c.getElement() is INode;
		}

		private static bool isNonOptimizableNode(ILogicRouteElementDetailItem c)
		{
			if (((INode)c.getElement()).isOptimizable())
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Compares an element's arrival in the original route with the same element's arrival in
		/// the dropped copy. An element absent from the copy counts as unchanged.
		/// </summary>
		private static bool isArrivalChanged(ILogicRouteElementDetailController c, ILogicRouteElementDetailItem d)
		{
			ILogicRouteElementDetailItem logicRouteElementDetailItem =
				c.getElementDetails(d.getElement());
			if (logicRouteElementDetailItem == null)
			{
				return false;
			}

			if (d.getArrivalTime() != logicRouteElementDetailItem.getArrivalTime())
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Used to filter outcomes before the cheapest valid one is chosen.
		/// </summary>
		private static bool isValidOutcome(DropOutcome c)
		{
			return c.IsValid;
		}

		private static ILogicEntityRoute getOutcomeRoute(DropOutcome c)
		{
			return c.OutcomeRoute;
		}

		private static ILogicEntityRoute getOutcomeRouteKey(DropOutcome c)
		{
			return c.OutcomeRoute;
		}

		private static ILogicEntityRoute getOutcomeOriginalRoute(DropOutcome c)
		{
			return c.OriginalRoute;
		}

		private static bool isPillarElementItem(ILogicRouteElementDetailItem c)
		{
			return c.getElement() is IPillarNode;
		}

		/// <summary>
		/// The index argument is not used, so every index maps to the same arrival;
		/// dropPillarsWithCodes builds its default list of zeros this way.
		/// </summary>
		private static java.lang.Long toArrivalLong(long c, java.lang.Integer d)
		{
			return java.lang.Long.valueOf(c);
		}

		/// <summary>
		/// Reorders the arguments so that each pillar of the dropped route is validated with
		/// knowledge of the pillar being dropped.
		/// </summary>
		private List validatePillar(ILogicEntityRoute orgRoute, ILogicEntityRoute droppedRoute, IPillarNode dropPillar,
			long earlistExternalArrivalMillis, IEntityCostAssessor assessor, IPillarNode curPillar)
		{
			return validateSinglePillarInSingleRoute(orgRoute, droppedRoute, curPillar, dropPillar,
				earlistExternalArrivalMillis, assessor);
		}

		/// <summary>
		/// Decides whether a route can take the pillar; a route that already holds it matches at
		/// once. Otherwise an attached pillar needs the route's resource id to equal its attached
		/// id. The pillar's first duty hours must not lie wholly before or after the route's hours
		/// unless it may be scheduled there. The correlated overlap must cover the visit when the
		/// hours include it, and be at least zero otherwise.
		/// </summary>
		private static bool isRouteMatchingPillar(IPillarNode pillar, IDutyHourCorrelator dutyHourCorrelator,
			ILogicEntityRoute route)
		{
			if (route.getRoutePillars().contains(pillar))
			{
				return true;
			}

			int num;
			if (pillar.isResourceAttached())
			{
				num = ((IOptimizationElement)route.getCurrentVisitingResource()).getId()
					.Equals(pillar.getAttachedResourceId()) ? 1 : 0;
			}
			else
			{
				num = 1;
			}

			if (num == 0)
			{
				return false;
			}

			// num2 is the allowed after-hours time, 0 when the route has none.
			long num2 = 0L;
			if (route.getMaxPillarAfterHoursTime().isPresent())
			{
				num2 = ((java.lang.Long)route.getMaxPillarAfterHoursTime().get()).longValue();
			}

			// num3 is the allowed start reduction: the pillar-specific value when set, else the
			// general one, else 0. A start shift hook is then subtracted; example: a 30 min
			// reduction with a 10 min shift gives 20 min.
			long num3 = 0L;
			if (route.getMaxRouteStartReductionTimeMillisPillar().isPresent())
			{
				num3 = ((java.lang.Long)route.getMaxRouteStartReductionTimeMillisPillar().get()).longValue();
			}
			else if (route.getMaxRouteStartReductionTimeMillis().isPresent())
			{
				num3 = ((java.lang.Long)route.getMaxRouteStartReductionTimeMillis().get()).longValue();
			}

			IWorkingHours workingHours = (IWorkingHours)route.getRouteDutyHours();
			Optional optional = workingHours.getRouteStartShiftMillisHook();
			Optional optional2 = optional;
			if (optional.isPresent())
			{
				num3 -= ((java.lang.Long)optional2.get()).longValue();
			}

			// A pillar that may not be scheduled before working hours must end after the route's
			// hours begin. Example: pillar hours ending 07:00 against route hours from 08:00
			// reject the route.
			if (!pillar.isSchedulableBeforeWorkingHours())
			{
				bool isGreater = ((IDutyHours)((IOptimizationElement)pillar).getDutyHours().get(0)).getTimeWindow()
					.getHoursEndInMillis() > route.getRouteDutyHours().getTimeWindow().getHoursBeginInMillis();
				if (!isGreater)
				{
					return false;
				}
			}

			// The mirror check: a pillar that may not be scheduled after working hours must begin
			// before the route's hours end.
			if (!pillar.isSchedulableAfterWorkingHours())
			{
				bool isSmaller = ((IDutyHours)((IOptimizationElement)pillar).getDutyHours().get(0)).getTimeWindow()
					.getHoursBeginInMillis() < route.getRouteDutyHours().getTimeWindow().getHoursEndInMillis();
				if (!isSmaller)
				{
					return false;
				}
			}

			// The shared correlator is loaded with both hours plus the start reduction and
			// after-hours allowance, and getOverlap right after reads the result for this input.
			dutyHourCorrelator.setCorrelationInput(route.getRouteDutyHours(),
				(IDutyHours)((IOptimizationElement)pillar).getDutyHours().get(0), num3, num2);
			long num4 = dutyHourCorrelator.getOverlap();
			int num5;
			// Example: an overlap of 40 min with a 30 min visit included in the hours passes,
			// while 20 min fails.
			if (((INode)pillar).isDutyHoursIncludesVisitDuration())
			{
				num5 = num4 >= ((INode)pillar).getVisitDurationMillis(route) ? 1 : 0;
			}
			else
			{
				num5 = num4 >= 0L ? 1 : 0;
			}

			if (num != 0 && num5 != 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Set.add returns false for a key already present, so only the first pair per key passes
		/// the filter.
		/// </summary>
		private static bool addDistinctKey(Set c, ToIntFunction d, Pair e)
		{
			return c.add(java.lang.Integer.valueOf(d.applyAsInt(e)));
		}

		private static Pair pairWithRouteIndex(IEntity c, IPillarTimeWindowGeoNode d)
		{
			return Pair.create(d, getMatchingRouteForedPillarRouteIndex(c.getRoutes(), d));
		}

		private static bool hasRouteIndex(Pair c)
		{
			return ((Optional)c.getSecond()).isPresent();
		}

		private static Pair unwrapRouteIndexPair(Pair c)
		{
			return Pair.create((IPillarTimeWindowGeoNode)c.getFirst(), (java.lang.Integer)((Optional)c.getSecond()).get());
		}

		/// <summary>
		/// Makes the stay the termination of route i and the start of route i+1, but only when both
		/// routes hold the same resource object; the routes and the entity are then marked
		/// unassessed. getRoute(i + 1) exists because the index search stops one route before the
		/// last.
		/// </summary>
		private static void applyForcedStayTermination(IEntity c, Pair d)
		{
			IPillarTimeWindowGeoNode pillar = (IPillarTimeWindowGeoNode)d.getFirst();
			java.lang.Integer routeIndex = (java.lang.Integer)d.getSecond();
			ILogicEntityRoute route = c.getRoute(routeIndex.intValue());
			ILogicEntityRoute nextRoute = c.getRoute(routeIndex.intValue() + 1);
			if ((object)nextRoute.getCurrentVisitingResource() == (object)route.getCurrentVisitingResource())
			{
				route.setRouteTermination(pillar);
				nextRoute.setRouteStart(pillar);
				route.setIsUnassessed(true);
				nextRoute.setIsUnassessed(true);
				c.setIsUnassessed(true);
			}
		}

		/// <summary>
		/// True only for a strictly positive overlap, so windows that merely touch do not count.
		/// </summary>
		private static bool overlapsWorkingHours(IDutyHourCorrelator dutyHourCorrelator, IWorkingHours hours, IDutyHours curHours)
		{
			dutyHourCorrelator.setCorrelationInput(curHours, (IDutyHours)hours);
			if (dutyHourCorrelator.getOverlap() > 0L)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// The swapped arguments put resource-attached pillars before unattached ones.
		/// </summary>
		private static int compareAttachment(IPillarNode c, IPillarNode d)
		{
			return java.lang.Boolean.compare(d.isResourceAttached(), c.isResourceAttached());
		}

		/// <summary>
		/// Validates every pillar of the dropped route, not only the new one, so codes caused by
		/// pushing other pillars also count. Duplicate codes are removed.
		/// </summary>
		private List validateDroppedRoute(ILogicEntityRoute orgRoute, ILogicEntityRoute dropRoute, IPillarNode dropPillar,
			long earlistExternalArrivalMillis, IEntityCostAssessor assessor)
		{
			return (List)dropRoute.getRoutePillars().stream()
				.map(new PillarValidationMapper(this, orgRoute, dropRoute, dropPillar, earlistExternalArrivalMillis,
					assessor))
				.flatMap(new FlatListStreamMapper()).distinct().collect(Collectors.toList());
		}

		/// <summary>
		/// Collects the error codes for one pillar of the dropped route. Lockdown codes are checked
		/// only for the pillar being dropped, against the earliest external arrival. The
		/// fixed-order, finalized, inactive, late, overtime and overdistance checks apply to every
		/// pillar.
		/// </summary>
		private List validateSinglePillarInSingleRoute(ILogicEntityRoute orgRoute, ILogicEntityRoute droppedRoute,
			IPillarNode curPillar, IPillarNode dropPillar, long earlistExternalArrivalMillis,
			IEntityCostAssessor assessor)
		{
			ArrayList arrayList = new ArrayList();
			ILogicRouteElementDetailItem logicRouteElementDetailItem =
				droppedRoute.getRouteElementsDetailController().getElementDetails((IOptimizationElement)curPillar);
			int num = droppedRoute.isLockedDown() ? 1 : 0;
			int num2 = droppedRoute.isInactive() ? 1 : 0;
			// The pillar counts as late unless its schedule status equals InTimeValue.
			int num3 =
				logicRouteElementDetailItem.getScheduleStatus().equals(ILogicRouteElementDetailItem.ScheduleStatus.InTimeValue)
					? 1
					: 0;
			int num4 = 0;
			int num5 = 0;
			if ((object)curPillar == dropPillar)
			{
				// The late deviation is clamped at zero, so only lateness moves the times back.
				long num6 = logicRouteElementDetailItem.getLateDeviation();
				if (num6 < 0L)
				{
					num6 = 0L;
				}

				// Start = arrival + idle − late deviation, with the idle left out when it is
				// unlocated. End = departure − late deviation.
				long num9 = logicRouteElementDetailItem.getArrivalTime() + logicRouteElementDetailItem.getIdleTime() -
				            num6;
				if (logicRouteElementDetailItem.isUnlocatedIdleTime())
				{
					num9 -= logicRouteElementDetailItem.getIdleTime();
				}

				long num10 = logicRouteElementDetailItem.getDepartureTime() - num6;
				// Partial lockdown when the external arrival lies strictly inside (start, end);
				// within lockdown when it is at or after the end. Example with start 10:00 and end
				// 10:30: external 10:15 gives partial, 10:45 gives within, and 09:30 gives
				// neither.
				int num11 = num9 >= earlistExternalArrivalMillis || num10 <= earlistExternalArrivalMillis ? 0 : 1;
				num4 = num11;
				if (num11 == 0)
				{
					num5 = ((num10 <= earlistExternalArrivalMillis) ? 1 : 0);
				}
			}

			List routePillars = droppedRoute.getRoutePillars();
			int num22 = -1;
			int num23 = -1;
			// Scans pillars from the front up to the first non-optimizable one. If curPillar was
			// met earlier, it sits before that fixed pillar and gets a code. No code is added with
			// one pillar or none, or when curPillar is itself the first fixed pillar.
			if (routePillars.size() > 1)
			{
				for (int i = 0; i < routePillars.size(); i++)
				{
					IPillarNode dropRoute;
					if (!((INode)(dropRoute = (IPillarNode)routePillars.get(i))).isOptimizable())
					{
						num22 = i;
						break;
					}

					if (dropRoute == curPillar)
					{
						num23 = i;
					}
				}
			}

			if (num22 >= 0 && num23 >= 0)
			{
				arrayList.add(ErrorCode.PillarDropNotokBeforeFirstNoneOptimizablePillar);
			}

			if (num4 != 0)
			{
				arrayList.add(ErrorCode.PillarDropNotokPartialLockdown);
			}

			if (num5 != 0)
			{
				arrayList.add(ErrorCode.PillarDropNotokWithinLockdown);
			}

			if (num != 0)
			{
				arrayList.add(ErrorCode.PillarDropNotokFinalized);
			}

			if (num2 != 0)
			{
				arrayList.add(ErrorCode.PillarDropNotokInactive);
			}

			if (num3 == 0)
			{
				arrayList.add(ErrorCode.PillarDropNotokLate);
			}

			// Overtime counts only when it is positive, worse than before the drop and beyond the
			// resource's acceptable overtime. Example: 3600 s after the drop, 1800 s before and
			// 900 s acceptable add the code.
			double overtimeSeconds = (double)getOvertimeSeconds(droppedRoute);
			double overtimeSeconds2 = (double)getOvertimeSeconds(orgRoute);
			if (overtimeSeconds > 0f && overtimeSeconds > overtimeSeconds2 &&
			    overtimeSeconds > ((IBasicResource)droppedRoute.getCurrentVisitingResource())
				    .getAcceptableOvertimeSeconds())
			{
				arrayList.add(ErrorCode.PillarDropNotokSoftRouteOvertime);
			}

			// The same rule for distance, using the resource's acceptable overdistance.
			double overtimeDistanceMeter = (double)getOvertimeDistanceMeter(droppedRoute);
			double overtimeDistanceMeter2 = (double)getOvertimeDistanceMeter(orgRoute);
			if (overtimeDistanceMeter > 0f && overtimeDistanceMeter > overtimeDistanceMeter2 &&
			    overtimeDistanceMeter > ((IBasicResource)droppedRoute.getCurrentVisitingResource())
				    .getAcceptableOverdistanceMeter())
			{
				arrayList.add(ErrorCode.PillarDropNotokSoftRouteOverdistance);
			}

			return arrayList;
		}

		/// <summary>
		/// Result of calcEffectivePillarArrivalsMaps. ArrivalMap maps each pillar id to its latest
		/// allowed arrival, and IdleAdjustedArrivalMap maps it to its current arrival, reduced by
		/// unlocated idle time when requested.
		/// </summary>
		public sealed class ArrivalMapHolder
		{
			public Map ArrivalMap;

			public Map IdleAdjustedArrivalMap;

			public ArrivalMapHolder()
			{
			}
		}

		/// <summary>
		/// One insertion attempt: valid with OutcomeRoute set to the assessed copy, or invalid with
		/// a null OutcomeRoute. OriginalRoute is the real route tried, ErrorCodes holds the codes
		/// found, and the cost is the copy's cost, used for sorting.
		/// </summary>
		internal class DropOutcome
		{
			public bool IsValid;

			public ILogicEntityRoute OutcomeRoute;

			public ILogicEntityRoute OriginalRoute;

			public List ErrorCodes;

			private double cost;

			public DropOutcome(PillarDroper dropper, ILogicEntityRoute route, ILogicEntityRoute orgroute, bool isValid,
				List codes, double routeCost)
			{
				IsValid = isValid;
				OutcomeRoute = route;
				OriginalRoute = orgroute;
				ErrorCodes = codes;
				cost = routeCost;
			}

			public virtual double GetCost()
			{
				return cost;
			}
		}

		/// <summary>
		/// Base for the nested Function adapters. Its default methods forward to IKVM's
		/// __DefaultMethods helpers, so subclasses implement only apply.
		/// </summary>
		private abstract class FunctionBase : Function
		{
			public abstract object apply(object c);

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
		/// Base for the nested Predicate adapters; subclasses implement only test.
		/// </summary>
		private abstract class PredicateBase : Predicate
		{
			public abstract bool test(object c);

			public Predicate @and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate @or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Base for the nested comparators. thenComparing chains built in dropPillarsWithCodes go
		/// through these forwarding methods.
		/// </summary>
		private abstract class ComparatorBase : Comparator
		{
			public abstract int compare(object c, object d);

			public bool equals(object c)
			{
				return java.lang.Object.instancehelper_equals(this, c);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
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
		/// Maps a route to its pillars that are in fullPillarList, for getNonDroppedPillars.
		/// </summary>
		private sealed class RoutePillarsMapper : FunctionBase
		{
			private readonly bool ignoreStartEnd;
			private readonly List fullPillarList;

			internal RoutePillarsMapper(bool ignoreStartEnd, List fullPillarList)
			{
				this.ignoreStartEnd = ignoreStartEnd;
				this.fullPillarList = fullPillarList;
			}

			public override object apply(object c)
			{
				return collectRoutePillars(ignoreStartEnd, fullPillarList, (ILogicEntityRoute)c);
			}
		}

		private sealed class ListToStreamMapper : FunctionBase
		{
			public override object apply(object c)
			{
				return ((List)c).stream();
			}
		}

		private sealed class FlatListStreamMapper : FunctionBase
		{
			public override object apply(object c)
			{
				return ((List)c).stream();
			}
		}

		/// <summary>
		/// Maps each index of an IntStream to the same boxed arrival.
		/// </summary>
		private sealed class ArrivalLongMapper : FunctionBase
		{
			private readonly long arrival;

			internal ArrivalLongMapper(long arrival)
			{
				this.arrival = arrival;
			}

			public override object apply(object c)
			{
				return toArrivalLong(arrival, (java.lang.Integer)c);
			}
		}

		private sealed class IsNonNullPillar : PredicateBase
		{
			public override bool test(object c)
			{
				return Objects.nonNull((IPillarNode)c);
			}
		}

		private sealed class PillarAttachmentComparator : ComparatorBase
		{
			public override int compare(object c, object d)
			{
				return compareAttachment((IPillarNode)c, (IPillarNode)d);
			}
		}

		private sealed class IsPillarOfClass : PredicateBase
		{
			private readonly java.lang.Class pillarClass;

			internal IsPillarOfClass(java.lang.Class pillarClass)
			{
				this.pillarClass = pillarClass;
			}

			public override bool test(object c)
			{
				return pillarClass.isInstance((IPillarNode)c);
			}
		}

		private sealed class CastToTimeWindowGeoNode : FunctionBase
		{
			private readonly java.lang.Class targetClass;

			internal CastToTimeWindowGeoNode(java.lang.Class targetClass)
			{
				this.targetClass = targetClass;
			}

			public override object apply(object c)
			{
				return (IPillarTimeWindowGeoNode)targetClass.cast((IPillarNode)c);
			}
		}

		private sealed class IsUnattachedForcedStay2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isUnattachedForcedStay((IPillarTimeWindowGeoNode)c);
			}
		}

		private sealed class IsAttachedForcedStay2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isAttachedForcedStay((IPillarTimeWindowGeoNode)c);
			}
		}

		private sealed class IsNonNullGeoPillar : PredicateBase
		{
			public override bool test(object c)
			{
				return Objects.nonNull((IPillarTimeWindowGeoNode)c);
			}
		}

		private sealed class IsAttachedNonWork2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isAttachedNonWork((IPillarTimeWindowGeoNode)c);
			}
		}

		private sealed class IsPillarInstanceOf : PredicateBase
		{
			private readonly java.lang.Class pillarClass;

			internal IsPillarInstanceOf(java.lang.Class pillarClass)
			{
				this.pillarClass = pillarClass;
			}

			public override bool test(object c)
			{
				return pillarClass.isInstance((IPillarNode)c);
			}
		}

		private sealed class IsOverwritingStartOrEnd2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isOverwritingStartOrEnd((IPillarNode)c);
			}
		}

		private sealed class HasRealGeoLocation2 : PredicateBase
		{
			public override bool test(object c)
			{
				return hasRealGeoLocation((IPillarNode)c);
			}
		}

		private sealed class LacksRealGeoLocation2 : PredicateBase
		{
			public override bool test(object c)
			{
				return lacksRealGeoLocation((IPillarNode)c);
			}
		}

		private sealed class RealGeoLocationComparator : ComparatorBase
		{
			public override int compare(object c, object d)
			{
				return compareRealGeoLocation((IPillarNode)c, (IPillarNode)d);
			}
		}

		private sealed class Start2EndDurationComparator : ComparatorBase
		{
			public override int compare(object c, object d)
			{
				return compareStart2EndDuration((IPillarNode)c, (IPillarNode)d);
			}
		}

		private sealed class RouteContainsPillar : PredicateBase
		{
			private readonly IPillarNode pillar;

			internal RouteContainsPillar(IPillarNode pillar)
			{
				this.pillar = pillar;
			}

			public override bool test(object c)
			{
				return routeContainsPillar(pillar, (ILogicEntityRoute)c);
			}
		}

		private sealed class RouteAuditPassesPredicate : PredicateBase
		{
			private readonly IEntityCostAssessor assessor;
			private readonly IPillarNode pillar;

			internal RouteAuditPassesPredicate(IEntityCostAssessor assessor, IPillarNode pillar)
			{
				this.assessor = assessor;
				this.pillar = pillar;
			}

			public override bool test(object c)
			{
				return routeAuditPasses(assessor, pillar, (ILogicEntityRoute)c);
			}
		}

		/// <summary>
		/// Maps a target route to the list of outcomes for all of its insertion indices.
		/// </summary>
		private sealed class PillarDropRouteEvaluator : FunctionBase
		{
			private readonly PillarDroper dropper;
			private readonly IEntity entity;
			private readonly IPillarNode pillar;
			private readonly IEntityCostAssessor assessor;
			private readonly long earliestExternalArrivalMillis;
			private readonly ErrorCodeValidationSetting validationSetting;

			internal PillarDropRouteEvaluator(PillarDroper dropper, IEntity entity, IPillarNode pillar,
				IEntityCostAssessor assessor, long earliestExternalArrivalMillis,
				ErrorCodeValidationSetting validationSetting)
			{
				this.dropper = dropper;
				this.entity = entity;
				this.pillar = pillar;
				this.assessor = assessor;
				this.earliestExternalArrivalMillis = earliestExternalArrivalMillis;
				this.validationSetting = validationSetting;
			}

			public override object apply(object c)
			{
				return dropper.calcDroppedRoutes(entity, pillar, assessor, earliestExternalArrivalMillis,
					validationSetting, (ILogicEntityRoute)c);
			}
		}

		private sealed class StreamOfListMapper : FunctionBase
		{
			public override object apply(object c)
			{
				return ((List)c).stream();
			}
		}

		private sealed class IsValidOutcome2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isValidOutcome((DropOutcome)c);
			}
		}

		private sealed class OutcomeRouteSelector : FunctionBase
		{
			public override object apply(object c)
			{
				return getOutcomeRoute((DropOutcome)c);
			}
		}

		private sealed class OutcomeRouteKeySelector : FunctionBase
		{
			public override object apply(object c)
			{
				return getOutcomeRouteKey((DropOutcome)c);
			}
		}

		private sealed class OutcomeOriginalRouteSelector : FunctionBase
		{
			public override object apply(object c)
			{
				return getOutcomeOriginalRoute((DropOutcome)c);
			}
		}

		private sealed class IsPillarElementItem : PredicateBase
		{
			public override bool test(object c)
			{
				return isPillarElementItem((ILogicRouteElementDetailItem)c);
			}
		}

		private sealed class PillarValidationMapper : FunctionBase
		{
			private readonly PillarDroper dropper;
			private readonly ILogicEntityRoute orgRoute;
			private readonly ILogicEntityRoute dropRoute;
			private readonly IPillarNode dropPillar;
			private readonly long earlistExternalArrivalMillis;
			private readonly IEntityCostAssessor assessor;

			internal PillarValidationMapper(PillarDroper dropper, ILogicEntityRoute orgRoute,
				ILogicEntityRoute dropRoute, IPillarNode dropPillar, long earlistExternalArrivalMillis,
				IEntityCostAssessor assessor)
			{
				this.dropper = dropper;
				this.orgRoute = orgRoute;
				this.dropRoute = dropRoute;
				this.dropPillar = dropPillar;
				this.earlistExternalArrivalMillis = earlistExternalArrivalMillis;
				this.assessor = assessor;
			}

			public override object apply(object c)
			{
				return dropper.validatePillar(orgRoute, dropRoute, dropPillar, earlistExternalArrivalMillis, assessor,
					(IPillarNode)c);
			}
		}

		/// <summary>
		/// Route filter used by getMatchingRoutesForPillars.
		/// </summary>
		private sealed class RouteStayPredicate : PredicateBase
		{
			private readonly IPillarNode pillar;
			private readonly IDutyHourCorrelator correlator;

			internal RouteStayPredicate(IPillarNode pillar, IDutyHourCorrelator correlator)
			{
				this.pillar = pillar;
				this.correlator = correlator;
			}

			public override bool test(object c)
			{
				return isRouteMatchingPillar(pillar, correlator, (ILogicEntityRoute)c);
			}
		}

		/// <summary>
		/// Stateful predicate: the shared seen-key set makes each result depend on the elements
		/// tested before, so the first element per key wins.
		/// </summary>
		private sealed class DistinctKeyFilter : PredicateBase
		{
			private readonly Set seenKeys;
			private readonly ToIntFunction keyExtractor;

			internal DistinctKeyFilter(Set seenKeys, ToIntFunction keyExtractor)
			{
				this.seenKeys = seenKeys;
				this.keyExtractor = keyExtractor;
			}

			public override bool test(object c)
			{
				return addDistinctKey(seenKeys, keyExtractor, (Pair)c);
			}
		}

		private sealed class PairWithRouteIndex2 : FunctionBase
		{
			private readonly IEntity entity;

			internal PairWithRouteIndex2(IEntity entity)
			{
				this.entity = entity;
			}

			public override object apply(object c)
			{
				return pairWithRouteIndex(entity, (IPillarTimeWindowGeoNode)c);
			}
		}

		private sealed class HasRouteIndexPredicate : PredicateBase
		{
			public override bool test(object c)
			{
				return hasRouteIndex((Pair)c);
			}
		}

		private sealed class UnwrapRouteIndexPair : FunctionBase
		{
			public override object apply(object c)
			{
				return unwrapRouteIndexPair((Pair)c);
			}
		}

		/// <summary>
		/// Key for distinctByKey: the route index held in the pair's second slot.
		/// </summary>
		private sealed class PairSecondIntExtractor : ToIntFunction
		{
			public int applyAsInt(object c)
			{
				return ((java.lang.Number)((Pair)c).getSecond()).intValue();
			}
		}

		/// <summary>
		/// Applies each unwrapped (stay, route index) pair to the entity.
		/// </summary>
		private sealed class ForcedStayTerminationApplier : Consumer
		{
			private readonly IEntity entity;

			internal ForcedStayTerminationApplier(IEntity entity)
			{
				this.entity = entity;
			}

			public void accept(object c)
			{
				applyForcedStayTermination(entity, (Pair)c);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Tests one of the pillar's duty hours against the route's working hours.
		/// </summary>
		private sealed class OverlapsWorkingHoursPredicate : PredicateBase
		{
			private readonly IDutyHourCorrelator correlator;
			private readonly IWorkingHours workingHours;

			internal OverlapsWorkingHoursPredicate(IDutyHourCorrelator correlator, IWorkingHours workingHours)
			{
				this.correlator = correlator;
				this.workingHours = workingHours;
			}

			public override bool test(object c)
			{
				return overlapsWorkingHours(correlator, workingHours, (IDutyHours)c);
			}
		}

		private sealed class IsWithoutGeoLocation2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isWithoutGeoLocation((IPillarNode)c);
			}
		}

		/// <summary>
		/// Maps an insertion index to a calcDroppedRoute attempt on the captured route.
		/// </summary>
		private sealed class RouteAttemptFactory : IntFunction
		{
			private readonly PillarDroper dropper;
			private readonly ILogicEntityRoute route;
			private readonly IEntity entity;
			private readonly bool needCopy;
			private readonly IPillarNode pillar;
			private readonly IEntityCostAssessor assessor;
			private readonly long earlistExternalArrivalMillis;
			private readonly ErrorCodeValidationSetting validationSetting;

			internal RouteAttemptFactory(PillarDroper dropper, ILogicEntityRoute route, IEntity entity, bool needCopy,
				IPillarNode pillar, IEntityCostAssessor assessor, long earlistExternalArrivalMillis,
				ErrorCodeValidationSetting validationSetting)
			{
				this.dropper = dropper;
				this.route = route;
				this.entity = entity;
				this.needCopy = needCopy;
				this.pillar = pillar;
				this.assessor = assessor;
				this.earlistExternalArrivalMillis = earlistExternalArrivalMillis;
				this.validationSetting = validationSetting;
			}

			public object apply(int c)
			{
				return dropper.calcDroppedRoute(route, entity, needCopy, pillar, assessor, earlistExternalArrivalMillis,
					validationSetting, c);
			}
		}

		private sealed class IsNonNullOutcome : PredicateBase
		{
			public override bool test(object c)
			{
				return Objects.nonNull((DropOutcome)c);
			}
		}

		/// <summary>
		/// Tests route positions for a pillar without a real geo location; calcDroppedRoute uses it
		/// over indices 0 to routeIdx.
		/// </summary>
		private sealed class IsUnlocatedPillarIndex : IntPredicate
		{
			private readonly ILogicEntityRoute route;

			internal IsUnlocatedPillarIndex(ILogicEntityRoute route)
			{
				this.route = route;
			}

			public bool test(int c)
			{
				return isUnlocatedPillarAt(route, c);
			}

			public IntPredicate @and(IntPredicate other)
			{
				return IntPredicate.__DefaultMethods.and(this, other);
			}

			public IntPredicate negate()
			{
				return IntPredicate.__DefaultMethods.negate(this);
			}

			public IntPredicate @or(IntPredicate other)
			{
				return IntPredicate.__DefaultMethods.or(this, other);
			}
		}

		private sealed class IsFixedPillar2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isFixedPillar((IPillarNode)c);
			}
		}

		private sealed class IsNodeElementItem : PredicateBase
		{
			public override bool test(object c)
			{
				return isNodeElementItem((ILogicRouteElementDetailItem)c);
			}
		}

		private sealed class IsNonOptimizableNode2 : PredicateBase
		{
			public override bool test(object c)
			{
				return isNonOptimizableNode((ILogicRouteElementDetailItem)c);
			}
		}

		/// <summary>
		/// Holds the copy's detail controller so that each original item can be matched with the
		/// copy's item for the same element.
		/// </summary>
		private sealed class IsArrivalChangedPredicate : PredicateBase
		{
			private readonly ILogicRouteElementDetailController controller;

			internal IsArrivalChangedPredicate(ILogicRouteElementDetailController controller)
			{
				this.controller = controller;
			}

			public override bool test(object c)
			{
				return isArrivalChanged(controller, (ILogicRouteElementDetailItem)c);
			}
		}

		/// <summary>
		/// Cost key for HELPER_ITEM_COST.
		/// </summary>
		private sealed class OutcomeCostExtractor : ToDoubleFunction
		{
			public double applyAsDouble(object c)
			{
				return ((DropOutcome)c).GetCost();
			}
		}
	}
}

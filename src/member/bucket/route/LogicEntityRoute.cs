/*
 * Holds one route of the optimizer: a visiting resource with a chosen working-hours entry, a start
 * and a termination element, and separate lists of optimizable, non-optimizable, optional and
 * pillar elements. Limits and time settings come from the chosen working hours first and fall back
 * to the resource. Assessment results live in detail, cost, joined-value, load and cluster
 * controllers, and marking the route unassessed replaces four of them with fresh instances.
 * setCurrentVisitingResource must run before any getter based on working hours, because the
 * working-hours index starts at -1. Pillar arrival limits are cached per element id in two maps
 * that setEffectivePillarLatestArrivalMap keeps to the same key set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.assessment.costassessorrestriction.routelevel;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.nodeedge.reduced;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.geo;
using com.draravan.jopt.member.unit.violation;
using com.draravan.jopt.member.bucket.route.controller.Cluster;
using com.draravan.jopt.member.bucket.route.controller.costandviolation;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.bucket.route.controller.loadcontroller;
using com.draravan.jopt.member.bucket.shared;
using java.io;
using java.lang;
using java.time;
using java.time.format;
using java.util;
using java.util.concurrent;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;

namespace com.draravan.jopt.member.bucket.route
{
	
	/// <summary>
	/// Serializable through the IKVM serialization helpers near the end of the class, and
	/// cloneable, which copy uses for its shallow starting point.
	/// </summary>
	[Implements(new string[] { "com.draravan.jopt.member.bucket.route.ILogicEntityRoute" })]
	[System.Serializable]
	public class LogicEntityRoute : java.lang.Object, ILogicEntityRoute, Serializable.__Interface, java.lang.Cloneable.__Interface, ISerializable
	{
		
		static LogicEntityRoute()
		{
			// The logger is used only by copy, to report a failed clone.
			errorlogger = LogManager.getLogger(ClassLiteral<LogicEntityRoute>.Value);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LogicEntityRoute()
		{
			// Ten is the starting capacity for the three element lists created here and for two of
			// the lists built in copy.
			initialExpectedNumberOfElementsInRoute = 10;
			// Stays empty until setAdditionalRouteStartOffset receives a value above zero.
			extraRouteStartMillisOffsetOpt = Optional.empty();
			this.inactive = false;
			this.lockedDown = false;
			optionalOptimizableElements = new ArrayList();
			// A new route counts as unassessed. The cost, detail, joined and cluster controllers
			// created below are the same fresh kinds that setIsUnassessed(true) installs.
			this.unassessed = true;
			requestsElemetDetails = true;
			this.routeStartTime = 0L;
			this.routeStopTime = 0L;
			// -1 means no working hours chosen yet. getCurrentWorkingHours and
			// initRouteWorkingHours would index the resource's duty hours with it, so
			// setCurrentVisitingResource has to run first.
			currentVisitingResourceWorkingHoursIndex = -1;
			this.routeId = 1;
			this.markedToBeRemoved = false;
			this.scheduled = false;
			myFlags = new ArrayList();
			this.firstGeoLocationElementWithinRoute = null;
			this.lastGeoLocationElementWithinRoute = null;
			lastLockdownExecutionOpt = java.util.Optional.empty();
			optimizableElements = new ArrayList(initialExpectedNumberOfElementsInRoute);
			orderedItems = new ArrayList(initialExpectedNumberOfElementsInRoute);
			noneOptimizableElements = new ArrayList(initialExpectedNumberOfElementsInRoute);
			restrictionResults = new ArrayList(10);
			// Concurrent maps with load factor 0.9 and a concurrency hint of 1. When a field has
			// been set to null, the lazy getters and putEffectivePillarLatestArrivalOffset create
			// a plain HashMap instead.
			this.effectivePillarLatestArrivalMap = new ConcurrentHashMap(16, 0.9f, 1);
			this.effectivePillarLatestArrivalOffsetMap = new ConcurrentHashMap(16, 0.9f, 1);
			this.routeCostAndViolationHelper = new LogicRouteCostAndViolationController();
			this.routeElementDetailHelper = new LogicRouteElementDetailController();
			this.routeBaseValueHelper = new JoinedRouteDetailController();
			this.routePillars = new ArrayList();
			this.routeFlexLoadController = new LoadController();
			this.routeClusterController = new JointVisitTracker();
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getAdditionalRouteStartOffset()
		{
			return extraRouteStartMillisOffsetOpt;
		}
		
		public virtual IResource getCurrentVisitingResource()
		{
			return (IResource)visitingResource;
		}
		
		public virtual int getCurrentVisitingResourceWorkingHoursIndex()
		{
			return currentVisitingResourceWorkingHoursIndex;
		}
		
		// Looks up the resource's duty hours at the current index on every call, so a new index
		// takes effect at once. Only entries of WohFlavour are accepted. Any other flavour raises
		// IllegalStateException, and every getter below that starts here passes it on.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private IWorkingHours getCurrentWorkingHours()
		{
			IDutyHours dutyHours;
			if ((object)(dutyHours = (IDutyHours)((IOptimizationElement)getCurrentVisitingResource()).getDutyHours().get(getCurrentVisitingResourceWorkingHoursIndex())).getFlavour() == (object)IDutyHours.DutyHoursFlavour.WohFlavour)
			{
				return (WorkingHours)dutyHours;
			}
			string message = "Resource needs to be initialized with WorkingHours.";
			throw new IllegalStateException(message);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;")]
		public virtual Map getEffectivePillarLatestArrivalMap()
		{
			// Created on demand and stored in the field, so later writes through the returned map
			// are kept on the route.
			if (effectivePillarLatestArrivalMap == null)
			{
				effectivePillarLatestArrivalMap = new HashMap();
			}
			return effectivePillarLatestArrivalMap;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;")]
		public virtual Map getEffectivePillarLatestArrivalOffsetMap()
		{
			if (effectivePillarLatestArrivalOffsetMap == null)
			{
				effectivePillarLatestArrivalOffsetMap = new HashMap();
			}
			return effectivePillarLatestArrivalOffsetMap;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getEffectiveRouteStartTime()
		{
			List sorted;
			// The detail with the earliest arrival defines the start, stepped back by its
			// transition time. For example, an arrival at 30,600,000 ms with a 1,800,000 ms
			// transition gives 28,800,000 ms.
			if (!(sorted = getRouteElementsDetailController().getAsSortedList(LogicRouteElementDetailComparers.ArrivalTimeComparer)).isEmpty())
			{
				return ((ILogicRouteElementDetailItem)sorted.get(0)).getArrivalTime() - ((ILogicRouteElementDetailItem)sorted.get(0)).getTransitionTime();
			}
			// Without element details, as on an unassessed route, the planned start time from the
			// working hours is returned.
			return getRouteStartTime();
		}
		
		// Uses the detail that is last in arrival order: its departure plus the joined
		// controller's termination transit time. For example, a departure at 61,200,000 ms plus
		// 900,000 ms gives 62,100,000 ms. Without details, the planned start time, not the stop
		// time, is the base for the termination transit.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getEffectiveRouteStopTime()
		{
			List sorted;
			if (!(sorted = getRouteElementsDetailController().getAsSortedList(LogicRouteElementDetailComparers.ArrivalTimeComparer)).isEmpty())
			{
				return ((ILogicRouteElementDetailItem)sorted.get(sorted.size() - 1)).getDepartureTime() + ((IJoinedDetailController)getJoinedDetailController()).getTerminationTransitTime();
			}
			return getRouteStartTime() + ((IJoinedDetailController)getJoinedDetailController()).getTerminationTransitTime();
		}
		
		// Searches the lists in a fixed order and returns a match from the first list that has
		// one: optimizable elements, then start and termination together with the visiting
		// resource, then pillars, non-optimizable elements and optional elements.
		[Signature("(Ljava/lang/String;Z)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional getElement(string id, bool ignoreStartEnd)
		{
			int num = ignoreStartEnd ? 1 : 0;
			Optional optional;
			if ((optional = LogicEntityRoute.scanListForElement(id, getRouteOptimizableElements())).isPresent())
			{
				return optional;
			}
			ArrayList arrayList = new ArrayList();
			// ignoreStartEnd only skips start and termination. The visiting resource is searched
			// in either case.
			if (num == 0)
			{
				arrayList.add((object)getRouteStart());
				arrayList.add((object)getRouteTermination());
			}
			// Start, termination or resource may still be null here; scanListForElement drops null
			// entries before it compares ids.
			arrayList.add((object)getCurrentVisitingResource());
			if ((optional = LogicEntityRoute.scanListForElement(id, (List)arrayList)).isPresent())
			{
				return optional;
			}
			if ((optional = LogicEntityRoute.scanListForElement(id, getRoutePillars())).isPresent())
			{
				return optional;
			}
			if ((optional = LogicEntityRoute.scanListForElement(id, getRouteNoneOptimizableElements())).isPresent())
			{
				return optional;
			}
			if ((optional = LogicEntityRoute.scanListForElement(id, getRouteOptionalOptimizableElements())).isPresent())
			{
				return optional;
			}
			return Optional.empty();
		}
		
		public virtual IOptimizationElement getFirstGeoElementWithinRoute()
		{
			return firstGeoLocationElementWithinRoute;
		}
		
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/LogicEntityRouteFlag;>;")]
		public virtual List getFlags()
		{
			return myFlags;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getFlexTimeMillis()
		{
			// The local-first rule used here also holds for the other Optional settings below. A
			// present value on the chosen working hours wins; otherwise the resource's value is
			// returned, which may itself be empty.
			Optional flexTimeMillis;
			if ((flexTimeMillis = getCurrentWorkingHours().getLocalFlexTimeMillis()).isPresent())
			{
				return flexTimeMillis;
			}
			return ((IBasicResource)getCurrentVisitingResource()).getFlexTimeMillis();
		}
		
		public virtual IJoinedRouteDetailController getJoinedDetailController()
		{
			return routeBaseValueHelper;
		}
		
		public virtual IOptimizationElement getLastGeoElementWithinRoute()
		{
			return lastGeoLocationElementWithinRoute;
		}
		
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getLastLockdownStopTime()
		{
			return lastLockdownExecutionOpt;
		}
		
		public virtual ILoadController getLoadController()
		{
			return routeFlexLoadController;
		}
		
		// Renders epoch milliseconds as local time in the form day.month.year
		// hours:minutes:seconds, followed by the zone id in parentheses. A null zone falls back to
		// the JVM default zone, and that zone's id is then printed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getLongAsZonedString(long timeMillis, ZoneId zoneId)
		{
			if ((object)zoneId == null)
			{
				zoneId = ZoneId.systemDefault();
			}
			LocalDateTime localDateTime = Instant.ofEpochMilli(timeMillis).atZone(zoneId).toLocalDateTime();
			DateTimeFormatter formatter = DateTimeFormatter.ofPattern("dd.MM.yyyy HH:mm:ss");
			return new StringBuilder().append(localDateTime.format(formatter)).append(" (").append(zoneId.toString()).append(")")
				.toString();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getMaxFreePostWorkDrivingTerminationTimeMillis()
		{
			Optional freePostWorkDrivingTerminationTimeMillis;
			if ((freePostWorkDrivingTerminationTimeMillis = getCurrentWorkingHours().getLocalMaxFreePostWorkDrivingTerminationTimeMillis()).isPresent())
			{
				return freePostWorkDrivingTerminationTimeMillis;
			}
			return getCurrentVisitingResource().getMaxFreePostWorkDrivingTerminationTimeMillis();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getMaxRouteStartReductionTimeMillis()
		{
			Optional routeStartReductionTimeMillis;
			if ((routeStartReductionTimeMillis = getCurrentWorkingHours().getLocalMaxRouteStartReductionTimeMillis()).isPresent())
			{
				return routeStartReductionTimeMillis;
			}
			return getCurrentVisitingResource().getMaxRouteStartReductionTimeMillis();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getMaxRouteStartReductionTimeMillisPillar()
		{
			Optional localMaxRouteStartReductionTimeMillisPillar;
			if ((localMaxRouteStartReductionTimeMillisPillar = getCurrentWorkingHours().getLocalMaxRouteStartReductionTimeMillisPillar()).isPresent())
			{
				return localMaxRouteStartReductionTimeMillisPillar;
			}
			return getCurrentVisitingResource().getMaxRouteStartReductionTimeMillisPillar();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getMaxWorkingHours()
		{
			// A local value of zero or below counts as unset and defers to the resource. For
			// example, local 0.0 with resource 8.0 returns 8.0, while a local 6.5 returns 6.5.
			double maxHours = getCurrentWorkingHours().getMaxHours();
			if (maxHours <= 0.0)
			{
				return ((IBasicResource)getCurrentVisitingResource()).getMaxHours();
			}
			return maxHours;
		}
		
		// Caches per pillar id the latest effective arrival: the end of the pillar's first
		// duty-hours window, less the visit duration the pillar reports for this route when that
		// window includes the visit. For example, an end of 43,200,000 ms and a visit of 900,000
		// ms give 42,300,000 ms.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getPillarLatestEffectiveArrival(IPillarNode p)
		{
			long num;
			// A stored 0 and a missing id look alike here, so a result of 0 is recomputed and
			// written again on each call.
			if ((num = ((Long)effectivePillarLatestArrivalMap.getOrDefault(((IOptimizationElement)p).getId(), Long.valueOf(0L))).longValue()) == 0L)
			{
				long hoursEndInMillis = ((IDutyHours)((IOptimizationElement)p).getDutyHours().get(0)).getTimeWindow().getHoursEndInMillis() - (!((INode)p).isDutyHoursIncludesVisitDuration() ? 0L : ((INode)p).getVisitDurationMillis((ILogicEntityRoute)this));
				effectivePillarLatestArrivalMap.put(((IOptimizationElement)p).getId(), Long.valueOf(hoursEndInMillis));
				num = hoursEndInMillis;
			}
			return num;
		}
		
		// computeIfAbsent with ZeroLongFunction stores 0 for an unknown id, so reading an offset
		// also adds an entry to the offset map.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getPillarLatestEffectiveOffsetArrival(IPillarNode p)
		{
			return ((Long)effectivePillarLatestArrivalOffsetMap.computeIfAbsent(((IOptimizationElement)p).getId(), (Function)new ZeroLongFunction())).longValue();
		}
		
		public virtual IRouteClusterController getRouteClusterController()
		{
			return routeClusterController;
		}
		
		public virtual ILogicRouteCostAndViolationController getRouteCostAndViolationController()
		{
			return routeCostAndViolationHelper;
		}
		
		public virtual IDutyHours getRouteDutyHours()
		{
			return (IDutyHours)currentRouteDutyHours;
		}
		
		public virtual ILogicRouteElementDetailController getRouteElementsDetailController()
		{
			return routeElementDetailHelper;
		}
		
		public virtual int getRouteId()
		{
			return routeId;
		}
		
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List getRouteNoneOptimizableElements()
		{
			return noneOptimizableElements;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getRouteOptimizableElementCount()
		{
			return getRouteOptimizableElements().size();
		}
		
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List getRouteOptimizableElements()
		{
			return optimizableElements;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List getRouteOptionalOptimizableElements()
		{
			if (optionalOptimizableElements == null)
			{
				optionalOptimizableElements = new ArrayList();
			}
			return optionalOptimizableElements;
		}
		
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		public virtual List getRoutePillars()
		{
			return routePillars;
		}
		
		public virtual IOptimizationElement getRouteStart()
		{
			return roueStart;
		}
		
		// This setting has no resource-level fallback. The hook comes only from the chosen working
		// hours; otherwise the result is empty.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getRouteStartShiftMillisHook()
		{
			Optional applicationShiftStartMillisHook;
			if ((applicationShiftStartMillisHook = getCurrentWorkingHours().getRouteStartShiftMillisHook()).isPresent())
			{
				return applicationShiftStartMillisHook;
			}
			return Optional.empty();
		}
		
		public virtual long getRouteStartTime()
		{
			return routeStartTime;
		}
		
		public virtual IOptimizationElement getRouteTermination()
		{
			return roueTermination;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getRouteTimeMillis()
		{
			long routeAbsoluteTimeMillis;
			// Sums transit, idle, white-space idle and productive time from the joined controller.
			long num = routeAbsoluteTimeMillis = ((IJoinedDetailController)getJoinedDetailController()).getCurTransitTime() + ((IJoinedDetailController)getJoinedDetailController()).getCurIdleTime() + ((IJoinedDetailController)getJoinedDetailController()).getCurWhitSpaceIdleTime() + ((IJoinedDetailController)getJoinedDetailController()).getCurProductiveTime();
			long curFlexTimeUsage = ((IJoinedDetailController)getJoinedDetailController()).getCurFlexTimeUsage(true);
			long curPostFlexTimeUsage = ((IJoinedDetailController)getJoinedDetailController()).getCurPostFlexTimeUsage();
			Optional optional = isReductionTimeIncludedInWorkingTime();
			Optional optional2 = optional;
			// Negative flex usage is added, which shortens the time, only when the setting is
			// present and explicitly false. For example, 11,400,000 ms with usage -300,000 gives
			// 11,100,000. Post-work flex usage of 120,000 is then taken off, giving 10,980,000. An
			// empty setting or a usage of zero or more leaves the sum unchanged.
			if (optional.isPresent() && !((Boolean)optional2.get()).booleanValue() && curFlexTimeUsage < 0L)
			{
				num = routeAbsoluteTimeMillis + curFlexTimeUsage;
			}
			return num - curPostFlexTimeUsage;
		}
		
		// Start and termination are compared by reference; the element lists with List.equals, so
		// both order and element equality count. Pillars take part only when doIgnorePillars is
		// false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasSameElementsStructureIgnorePillars(ILogicEntityRoute compareRoute, bool doIgnorePillars)
		{
			int num = doIgnorePillars ? 1 : 0;
			if (!((getRouteStart() == compareRoute.getRouteStart() && getRouteTermination() == compareRoute.getRouteTermination()) ? true : false))
			{
				return false;
			}
			if (!getRouteOptimizableElements().equals((object)compareRoute.getRouteOptimizableElements()))
			{
				return false;
			}
			if (!getRouteNoneOptimizableElements().equals((object)compareRoute.getRouteNoneOptimizableElements()))
			{
				return false;
			}
			if (num == 0 && !getRoutePillars().equals((object)compareRoute.getRoutePillars()))
			{
				return false;
			}
			return true;
		}
		
		// Copies the resource's duty hours at the current index into the route and sets the
		// planned start and stop to that window. setCurrentVisitingResource sets resource and
		// index just before it calls this.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void initRouteWorkingHours()
		{
			IDutyHours dutyHours = (IDutyHours)((IOptimizationElement)getCurrentVisitingResource()).getDutyHours().get(getCurrentVisitingResourceWorkingHoursIndex());
			currentRouteDutyHours = (IDutyHours)dutyHours;
			setRouteStartTime(dutyHours.getTimeWindow().getHoursBeginInMillis());
			setRouteStopTime(dutyHours.getTimeWindow().getHoursEndInMillis());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isClosedRoute()
		{
			// There is no resource fallback here; a working-hours entry of another flavour makes
			// this throw.
			return getCurrentWorkingHours().isClosedRoute();
		}
		
		// Locked-down and inactive routes both count as finalized. toString tells the two apart
		// only through isInactive.
		public virtual bool isFinalized()
		{
			if (lockedDown)
			{
				return true;
			}
			if (inactive)
			{
				return true;
			}
			return false;
		}
		
		public virtual bool isInactive()
		{
			return inactive;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual Optional isReductionTimeIncludedInWorkingTime()
		{
			Optional isReductionTimeIncludedInWorkingTime;
			// getRouteTimeMillis subtracts negative flex usage only when this returns a present
			// false.
			if ((isReductionTimeIncludedInWorkingTime = getCurrentWorkingHours().isLocalReductionTimeIncludedInWorkingTime()).isPresent())
			{
				return isReductionTimeIncludedInWorkingTime;
			}
			return getCurrentVisitingResource().isReductionTimeIncludedInWorkingTime();
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void markNoneOptimizableOnSet(IOptimizationElement optimizationElement)
		{
			// Geo resource elements are left unchanged. Every other element is cast to INode and
			// marked non-optimizable, so any other element that is not an INode raises
			// ClassCastException.
			if ((object)optimizationElement.getFlavour() != (object)IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue)
			{
				((INode)optimizationElement).setOptimizable(false);
			}
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isSameFlagName(LogicEntityRouteFlag obj, LogicEntityRouteFlag obj2)
		{
			// Flags are compared only by name(), so addFlag treats two flags with equal names as
			// one.
			return String.instancehelper_equals(obj2.name(), obj.name());
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string getEntryKey(Map.Entry obj)
		{
			// Key function for the rebuilt offset map: the pillar id from the arrival map.
			return (string)obj.getKey();
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Long getEntryOffset(Map obj, Map.Entry obj2)
		{
			// The value for a pillar id is its offset in the old offset map, or 0 when the id has
			// none there.
			return (Long)obj.getOrDefault(obj2.getKey(), Long.valueOf(0L));
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isOptimizationElement(IOptimizationElement obj)
		{
			// The parameter is already typed as IOptimizationElement, so this test is false only
			// for null. It keeps null list entries out of the id comparison in scanListForElement.
			return obj is IOptimizationElement;
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static IOptimizationElement identityElement(IOptimizationElement obj)
		{
			// Returns its argument unchanged; the map step in scanListForElement passes elements
			// through as they are.
			return obj;
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool hasElementId(string id, IOptimizationElement opt)
		{
			// An exact string match between the element's id and the searched id, with case
			// counting.
			return String.instancehelper_equals(opt.getId(), id);
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Boolean removeAllIfOverlapping(List obj, List list)
		{
			// Here obj is the removal list and list is a node's slave list. Elements found in both
			// are removed from the slave list, and the result says whether it changed. Disjoint
			// lists are left alone and give FALSE.
			if (!Collections.disjoint((Collection)list, (Collection)obj))
			{
				return Boolean.valueOf(list.removeAll((Collection)obj));
			}
			return Boolean.FALSE;
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isTrue(Boolean obj)
		{
			return obj.booleanValue();
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void markNoneOptimizableOnAdd(IOptimizationElement obj)
		{
			// Applies the same rule as markNoneOptimizableOnSet, for elements passed to
			// addAllToNoneOptimizableElements.
			if ((object)obj.getFlavour() != (object)IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue)
			{
				((INode)obj).setOptimizable(false);
			}
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Long zeroOffset(string id)
		{
			// Ignores the id and supplies 0 as the default offset for computeIfAbsent.
			return Long.valueOf(0L);
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isNode(IOptimizationElement obj)
		{
			// isNode and castToNode work as a pair: the filter and then the cast in
			// getRouteOptimizableElementsIncludingSubsequentNodes.
			return obj is INode;
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static INode castToNode(IOptimizationElement obj)
		{
			return (INode)obj;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IPillarNode removeRoutePillar(IPillarNode pillar)
		{
			// Removes the first pillar equal to the argument. Returns the argument, or null when
			// no such pillar was on the route.
			if (routePillars.remove((object)pillar))
			{
				return pillar;
			}
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private static Optional scanListForElement(string id, List els)
		{
			// Holds the monitor of the LogicEntityRoute class object during the scan, so scans
			// from every instance of this class run one at a time.
			Class @class = ClassLiteral<LogicEntityRoute>.Value;
			object obj = @class;
			System.Threading.Monitor.Enter(@class);
			try
			{
				// findAny may return any of several elements that share the searched id.
				return ((Collection)els).stream().filter((Predicate)new OptimizationElementPredicate()).map((Function)new IdentityElementFunction())
					.filter((Predicate)new ElementIdPredicate(id))
					.findAny();
			}
			finally
			{
				// Releasing the lock in finally keeps it from staying held when a getId call
				// throws.
				System.Threading.Monitor.Exit(obj);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCurrentVisitingResourceWorkingHoursIndex(int index)
		{
			// Only negative values are refused. An index past the end of the resource's duty hours
			// is accepted here and fails later, when the duty hours are looked up.
			if (index < 0)
			{
				string message = HINT_INDEX_SMALLER_ZERO;
				throw new IllegalArgumentException(message);
			}
			currentVisitingResourceWorkingHoursIndex = index;
		}
		
		public virtual void setFirstGeoElementWithinRoute(IOptimizationElement firstGeoLocationElementWithinRoute)
		{
			this.firstGeoLocationElementWithinRoute = firstGeoLocationElementWithinRoute;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setIsUnassessed(bool isUnassessed)
		{
			int num = isUnassessed ? 1 : 0;
			unassessed = (num != 0);
			// Marking the route unassessed discards its assessment state: it gets new cost,
			// detail, joined and cluster controllers, and no first or last geo element. The load
			// controller is kept. Passing false only changes the flag.
			if (unassessed)
			{
				routeCostAndViolationHelper = new LogicRouteCostAndViolationController();
				routeElementDetailHelper = new LogicRouteElementDetailController();
				routeBaseValueHelper = new JoinedRouteDetailController();
				routeClusterController = new JointVisitTracker();
				setFirstGeoElementWithinRoute(null);
				setLastGeoElementWithinRoute(null);
			}
		}
		
		public virtual void setLastGeoElementWithinRoute(IOptimizationElement lastGeoLocationElementWithinRoute)
		{
			this.lastGeoLocationElementWithinRoute = lastGeoLocationElementWithinRoute;
		}
		
		public virtual void setRouteStartTime(long routeStartTime)
		{
			this.routeStartTime = routeStartTime;
		}
		
		public virtual void setRouteStopTime(long routeStopTime)
		{
			this.routeStopTime = routeStopTime;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;)Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;")]
		private static Map synchEffectiveLatestsPillarArrivalsMapAndOffsetMap(Map arrivalMap, Map offsetMap)
		{
			// Builds a new offset map with exactly the keys of arrivalMap, each holding its old
			// offset or 0. Offsets for ids that arrivalMap lacks are dropped. For example, arrival
			// keys A and B with old offsets A=300,000 and C=60,000 give A=300,000 and B=0.
			return (Map)((Collection)arrivalMap.entrySet()).stream().collect(Collectors.toMap((Function)new EntryKeyFunction(), (Function)new EntryOffsetFunction(offsetMap)));
		}
		
		public virtual void setLoadController(ILoadController loadContoller)
		{
			routeFlexLoadController = loadContoller;
		}
		
		public virtual void setRouteClusterController(IRouteClusterController routeClusterController)
		{
			this.routeClusterController = routeClusterController;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasOverriddenRouteStart()
		{
			IOptimizationElement routeStart;
			// Only a start of type IPillarTimeWindowGeoNode can override the route start; any
			// other start gives false.
			if ((object)(routeStart = getRouteStart()) is IPillarTimeWindowGeoNode)
			{
				return ((IPillarTimeWindowGeoNode)routeStart).isOverwritingRouteStart();
			}
			return false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasOverriddenRouteTermination()
		{
			IOptimizationElement routeTermination;
			// This test checks the termination against IPillarNode, not the
			// IPillarTimeWindowGeoNode type used for the start.
			if ((object)(routeTermination = getRouteTermination()) is IPillarNode)
			{
				return ((IPillarNode)routeTermination).isOverwritingRouteTermination();
			}
			return false;
		}
		
		// Sets the route's duty hours and planned times from the given hours, without touching the
		// resource or the index. getCurrentWorkingHours and the getters built on it still read the
		// resource's entry at the current index. getRouteDutyHours and getResourceDepot see the
		// given hours.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void initRouteWorkingHours(IDutyHours fakeHours)
		{
			currentRouteDutyHours = fakeHours;
			setRouteStartTime(fakeHours.getTimeWindow().getHoursBeginInMillis());
			setRouteStopTime(fakeHours.getTimeWindow().getHoursEndInMillis());
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRouteStart(IOptimizationElement roueStart)
		{
			// A null start is refused; a route with no start set simply keeps null in the field.
			if (roueStart == null)
			{
				string message = "RoueStart can not be null";
				throw new IllegalArgumentException(message);
			}
			this.roueStart = roueStart;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRouteTermination(IOptimizationElement roueTermination)
		{
			if (roueTermination == null)
			{
				string message = "RoueTermination can not be null";
				throw new IllegalArgumentException(message);
			}
			this.roueTermination = roueTermination;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/ListIterator<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual ListIterator getOptimizableElementIterator()
		{
			// The iterator works directly on the route list, so its remove, set and add change the
			// route.
			return optimizableElements.listIterator();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/ListIterator<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual ListIterator getNoneOptimizableElementIterator()
		{
			return noneOptimizableElements.listIterator();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addOptionalOptimizableElement(IOptimizationElement optionalElement)
		{
			// Null is refused here; addAllToOptionalOptimizableElements makes no such check for
			// each element.
			if (optionalElement == null)
			{
				string message = HINT_ELEMENT_NULL;
				throw new IllegalArgumentException(message);
			}
			optionalOptimizableElements.add((object)optionalElement);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
		public virtual bool addAllToOptionalOptimizableElements(List addList)
		{
			// Appends in order and returns whether the list changed, as Collection.addAll does.
			return optionalOptimizableElements.addAll((Collection)addList);
		}
		
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		public virtual void setRouteOptionalOptimizableElements(List elements)
		{
			// Stores the caller's list object itself, so the caller's later changes show in the
			// route. null is allowed and is replaced with an empty list on the next
			// getRouteOptionalOptimizableElements.
			optionalOptimizableElements = elements;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(II)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List getOptimizableElementsSubList(int fromIndex, int toIndex)
		{
			// A toIndex of zero or below, or a negative fromIndex, gives a new empty list instead
			// of an exception. For example, (2, 0) gives an empty list. A toIndex past the end
			// still throws.
			if (toIndex <= 0)
			{
				return new ArrayList();
			}
			if (fromIndex < 0)
			{
				return new ArrayList();
			}
			// The result is a view of the route list, so changes to it change the route. For
			// example, (1, 3) on [a, b, c, d] gives [b, c].
			return optimizableElements.subList(fromIndex, toIndex);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void clearOptimizableElements()
		{
			// Each clear method also marks the route unassessed, because controllers built for the
			// old contents no longer apply.
			optimizableElements.clear();
			setIsUnassessed(true);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void clearRoutePillars()
		{
			routePillars.clear();
			setIsUnassessed(true);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void clearNoneOptimizableElements()
		{
			noneOptimizableElements.clear();
			setIsUnassessed(true);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void clearOptionalOptimizableElements()
		{
			optionalOptimizableElements.clear();
			setIsUnassessed(true);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
		public virtual bool addAllToOptimizableElements(List addList)
		{
			// Unlike the single-element add, this makes no null check per element. Like every add
			// method, it leaves the assessed state unchanged.
			return optimizableElements.addAll((Collection)addList);
		}
		
		// Marks each incoming element non-optimizable before any of them is appended. An element
		// that is neither a geo resource nor an INode stops the loop with ClassCastException, and
		// nothing is appended.
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool addAllToNoneOptimizableElements(List addList)
		{
			((java.lang.Iterable)addList).forEach((Consumer)new NoneOptimizableAddConsumer());
			return noneOptimizableElements.addAll((Collection)addList);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(ILjava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
		public virtual bool addAllToOptimizableElements(int index, List addList)
		{
			// An index past the end appends. For example, index 7 on a list of 5 adds at the end.
			// A negative index reaches List.addAll, which throws.
			if (index > optimizableElements.size())
			{
				return optimizableElements.addAll((Collection)addList);
			}
			return optimizableElements.addAll(index, (Collection)addList);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void invokeEntityRestrictionResult(IEntityRestrictionResult curResult)
		{
			// Results are only appended, never deduplicated, so the list grows with each call.
			restrictionResults.add((object)curResult);
		}
		
		public virtual void markAsToBeRemoved()
		{
			// The mark is one-way; no method here clears it.
			markedToBeRemoved = true;
		}
		
		public virtual bool isMarkedToBeRemoved()
		{
			return markedToBeRemoved;
		}
		
		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Optional getConnectionHook(string toId)
		{
			Optional connectionItemHook;
			// This setting has no resource fallback; the connection hook comes only from the
			// chosen working hours.
			if ((connectionItemHook = getCurrentWorkingHours().getConnectionHook(toId)).isPresent())
			{
				return connectionItemHook;
			}
			return Optional.empty();
		}
		
		public virtual long getRouteStopTime()
		{
			return routeStopTime;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;)V")]
		public virtual void setEffectivePillarLatestArrivalMap(Map effectivePillarLatestArrivalMap)
		{
			// Stores the given map itself and then rebuilds the offset map to its key set.
			// getEffectivePillarLatestArrivalOffsetMap turns a null offset field into an empty map
			// first. The rebuilt offset map is the one Collectors.toMap returns, not the
			// concurrent map from the constructor.
			this.effectivePillarLatestArrivalMap = effectivePillarLatestArrivalMap;
			this.effectivePillarLatestArrivalOffsetMap = LogicEntityRoute.synchEffectiveLatestsPillarArrivalsMapAndOffsetMap(this.effectivePillarLatestArrivalMap, getEffectivePillarLatestArrivalOffsetMap());
		}
		
		[Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;)V")]
		public virtual void setEffectivePillarLatestArrivalOffsetMap(Map effectivePillarLatestArrivalOffsetMap)
		{
			// The arrival map is not consulted here, so the offsets may hold ids the arrival map
			// lacks until setEffectivePillarLatestArrivalMap runs again.
			this.effectivePillarLatestArrivalOffsetMap = effectivePillarLatestArrivalOffsetMap;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long putEffectivePillarLatestArrivalOffset(IPillarNode p, Long valueMillis)
		{
			if (this.effectivePillarLatestArrivalOffsetMap == null)
			{
				this.effectivePillarLatestArrivalOffsetMap = new HashMap();
			}
			Long num;
			// Returns the previous offset for the pillar's id, or 0 when there was none, so a
			// stored 0 and no entry look the same to the caller.
			if ((num = (Long)this.effectivePillarLatestArrivalOffsetMap.put(((IOptimizationElement)p).getId(), (object)valueMillis)) == null)
			{
				return 0L;
			}
			return num.longValue();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getPillarEffectiveLatestArrivalMinusStartMillis(IPillarNode p)
		{
			// The time from the opening of the pillar's first window to its latest effective
			// arrival. For example, an opening at 36,000,000 ms and a latest arrival at 42,300,000
			// ms give 6,300,000 ms.
			long pillarLatestEffectiveArrival = getPillarLatestEffectiveArrival(p);
			long hoursBeginInMillis = ((IDutyHours)((IOptimizationElement)p).getDutyHours().get(0)).getTimeWindow().getHoursBeginInMillis();
			return pillarLatestEffectiveArrival - hoursBeginInMillis;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getPillarLatestEffectiveArrivalOffsetCorrected(IPillarNode p)
		{
			// The latest arrival shifted by the stored offset. For example, an offset of -600,000
			// on 42,300,000 gives 41,700,000. For a new id, this call also stores an offset of 0.
			return getPillarLatestEffectiveArrival(p) + getPillarLatestEffectiveOffsetArrival(p);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCurrentVisitingResource(IResource res, int workingHourIndex)
		{
			if (res == null)
			{
				string message = HINT_RES_NULL;
				throw new IllegalArgumentException(message);
			}
			// The resource and index must be stored before initRouteWorkingHours, because it reads
			// both to set the duty hours and the planned times.
			visitingResource = (IResource)res;
			setCurrentVisitingResourceWorkingHoursIndex(workingHourIndex);
			initRouteWorkingHours();
		}
		
		public virtual void setRouteCostAndViolationController(ILogicRouteCostAndViolationController controller)
		{
			routeCostAndViolationHelper = controller;
		}
		
		public virtual void setRouteId(int routeId)
		{
			this.routeId = routeId;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IOptimizationElement getRouteOptimizableElement(int index)
		{
			// Returns null instead of throwing for a negative index, an empty list, or an index
			// past the last element, for example index 3 on three elements.
			if (index < 0)
			{
				return null;
			}
			if (optimizableElements.isEmpty())
			{
				return null;
			}
			if (optimizableElements.size() - 1 < index)
			{
				return null;
			}
			return (IOptimizationElement)optimizableElements.get(index);
		}
		
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getRouteOptimizableElementsIncludingSubsequentNodes()
		{
			// Collects the subsequent slave nodes of each INode on the route, drops duplicates
			// among them, and then appends the route's own optimizable elements. The distinct step
			// runs before the append, so an element that is both a slave node and on the route
			// appears twice. Elements that are not nodes add only themselves.
			List list;
			(list = (List)((Collection)optimizableElements).stream().filter((Predicate)new NodePredicate()).map((Function)new NodeCastFunction()).map((Function)new SubsequentSlaveNodesFunction()).flatMap((Function)new ListStreamFunction()).distinct().collect(Collectors.toList())).addAll((Collection)optimizableElements);
			return list;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addOptimizableElement(IOptimizationElement element, int index)
		{
			if (element == null)
			{
				string message = HINT_ELEMENT_NULL;
				throw new IllegalArgumentException(message);
			}
			// An index past the end appends. A negative index reaches List.add, which throws
			// IndexOutOfBoundsException.
			if (index > optimizableElements.size())
			{
				optimizableElements.add((object)element);
				return;
			}
			optimizableElements.add(index, (object)element);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addOptimizableElement(IOptimizationElement element)
		{
			if (element == null)
			{
				string message = HINT_ELEMENT_NULL;
				throw new IllegalArgumentException(message);
			}
			optimizableElements.add((object)element);
		}
		
		// removeIf removes every element equal to one in removeList, not only the first
		// occurrence.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
		public virtual bool removeAllFromOptimizableElements(List removeList)
		{
			// True when at least one element was on the route.
			return optimizableElements.removeIf((Predicate)new ListContainsPredicate(removeList));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
		public virtual bool removeAllFromOptimizableElementsInlcudingSubsequentNodes(List removeList)
		{
			// The elements are taken off the route and also out of the subsequent slave node lists
			// of the nodes that stay on it. The list of results is collected, not short-cut, so
			// every node's list is cleaned.
			bool removed = removeAllFromOptimizableElements(removeList);
			List results = (List)((Collection)optimizableElements).stream().filter((Predicate)new InstanceOfPredicate(ClassLiteral<INode>.Value)).map((Function)new ClassCastFunction(ClassLiteral<INode>.Value)).map((Function)new SubsequentSlaveNodesFunction()).map((Function)new ListRemovalFunction(removeList))
				.filter((Predicate)new TrueBooleanPredicate())
				.collect(Collectors.toList());
			// True when the route list or any slave list lost an element. For example, removing X
			// from route [A, X], where A's slave list holds X, takes X off both and returns true.
			return removed || !results.isEmpty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;)V")]
		public virtual void removeRoutePillars(List pillars)
		{
			// Drops every pillar equal to one in the given list; the remaining pillars keep their
			// order.
			routePillars.removeIf((Predicate)new PillarListContainsPredicate(pillars));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IOptimizationElement removeOptimizableElement(IOptimizationElement element)
		{
			// Removes the first equal element and returns the argument, not the stored instance.
			if (optimizableElements.remove((object)element))
			{
				return element;
			}
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IOptimizationElement removeOptimizableElement(int index)
		{
			// Only the upper bound is checked; a negative index reaches List.remove, which throws.
			// A stored null at a valid index is removed and reported as null, the same as a miss.
			if (index < getRouteOptimizableElementCount())
			{
				IOptimizationElement optimizationElement;
				if ((optimizationElement = (IOptimizationElement)optimizableElements.remove(index)) != null)
				{
					return optimizationElement;
				}
			}
			return null;
		}
		
		public virtual void setRequestElementDetails(bool requestDetails)
		{
			int num = requestDetails ? 1 : 0;
			requestsElemetDetails = (num != 0);
		}
		
		public virtual bool isRequestElementDetails()
		{
			return requestsElemetDetails;
		}
		
		[Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
		public virtual void setLastLockdownStopTime(Optional lastLockdownStopTime)
		{
			lastLockdownExecutionOpt = lastLockdownStopTime;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
		public virtual void setAdditionalRouteStartOffset(Optional offsetMillisOpt)
		{
			// Only a present value above 0 is stored. An empty Optional, 0 or a negative value
			// leaves the earlier offset, so this method cannot clear it.
			if (offsetMillisOpt.isPresent() && ((Long)offsetMillisOpt.get()).longValue() > 0L)
			{
				extraRouteStartMillisOffsetOpt = offsetMillisOpt;
			}
		}
		
		public virtual bool isUnassessed()
		{
			return unassessed;
		}
		
		// Starts from clone, a shallow field copy. The copy then gets its own optimizable,
		// non-optimizable, optional and pillar lists, its own pillar maps, and copies of the cost
		// and load controllers. The element detail and joined controllers, flags and restriction
		// results remain the same objects as in this route, and so do the elements. If clone
		// throws CloneNotSupportedException, the error is logged and null is returned.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual ILogicEntityRoute copy()
		{
			ILogicEntityRoute result = null;
			ArrayList list;
			Map distances2;
			try
			{
				result = (ILogicEntityRoute)clone();
				result.setLastLockdownStopTime(getLastLockdownStopTime());
				result.setAdditionalRouteStartOffset(getAdditionalRouteStartOffset());
				((List)(list = new ArrayList(initialExpectedNumberOfElementsInRoute))).addAll((Collection)getRouteOptimizableElements());
				result.setRouteOptimizableElements(list);
				((List)(list = new ArrayList(initialExpectedNumberOfElementsInRoute))).addAll((Collection)getRouteNoneOptimizableElements());
				// setRouteNoneOptimizableElements marks the shared elements non-optimizable again,
				// which changes the very objects this route holds.
				result.setRouteNoneOptimizableElements(list);
				if (optionalOptimizableElements == null)
				{
					// Ensures the optional list exists before its size is used as a capacity. This
					// sets the field on this route, not only on the copy.
					optionalOptimizableElements = new ArrayList();
				}
				((List)(list = new ArrayList(optionalOptimizableElements.size()))).addAll((Collection)getRouteOptionalOptimizableElements());
				result.setRouteOptionalOptimizableElements(list);
				result.setRoutePillars(new ArrayList((Collection)getRoutePillars()));
				// Offsets are set before the arrival map because
				// setEffectivePillarLatestArrivalMap rebuilds them from the copy's current offset
				// map. In the reverse order, this line would replace the rebuilt offsets with a
				// map that is not kept to the arrival keys.
				if ((distances2 = effectivePillarLatestArrivalOffsetMap) != null)
				{
					result.setEffectivePillarLatestArrivalOffsetMap(new HashMap(distances2));
				}
				result.setEffectivePillarLatestArrivalMap(new HashMap(getEffectivePillarLatestArrivalMap()));
				result.setRouteCostAndViolationController(routeCostAndViolationHelper.copy());
				result.setFirstGeoElementWithinRoute(getFirstGeoElementWithinRoute());
				result.setLastGeoElementWithinRoute(getLastGeoElementWithinRoute());
				result.setLoadController(getLoadController().copy());
				// The copy takes whatever GetSecond returns from this route's cluster controller.
				result.setRouteClusterController(getRouteClusterController().GetSecond());
			}
			catch (CloneNotSupportedException e)
			{
				errorlogger.error(Throwable.instancehelper_getCause(e), e);
			}
			return result;
		}
		
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		public virtual void setRouteOptimizableElements(List elements)
		{
			// Stores the caller's list itself, with no null check and no marking of elements.
			optimizableElements = elements;
		}
		
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setRouteNoneOptimizableElements(List elements)
		{
			// A null or empty list is stored without marking. Otherwise every element is marked
			// non-optimizable first, and the list object itself is then stored.
			if (elements != null && !elements.isEmpty())
			{
				((java.lang.Iterable)elements).forEach((Consumer)new NoneOptimizableSetConsumer());
			}
			noneOptimizableElements = elements;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isLastOptimizableElementInRoute(IOptimizationElement element)
		{
			// Compares by reference, not with equals. On an empty list, get throws
			// IndexOutOfBoundsException instead of the method returning false.
			if ((object)getRouteOptimizableElements().get(getRouteOptimizableElements().size() - 1) == (object)element)
			{
				return true;
			}
			return false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isFirstOptimizableElementInRoute(IOptimizationElement element)
		{
			// Same rule as the last-element check: reference comparison, and an empty list throws.
			if ((object)getRouteOptimizableElements().get(0) == (object)element)
			{
				return true;
			}
			return false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addRoutePillar(IPillarNode pillar)
		{
			// A null pillar is ignored without error. The list is not re-sorted, unlike in
			// addRoutePillars.
			if (pillar != null)
			{
				routePillars.add((object)pillar);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addRoutePillar(IPillarNode pillar, int index)
		{
			if (pillar == null)
			{
				return;
			}
			// An index at or past the end appends. A negative index reaches List.add, which
			// throws.
			if (index >= routePillars.size())
			{
				routePillars.add((object)pillar);
				return;
			}
			routePillars.add(index, (object)pillar);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IPillarNode removeRoutePillar(int index)
		{
			IPillarNode result = null;
			// The removal goes through removeRoutePillar(IPillarNode), so it takes out the first
			// pillar equal to the one at this index.
			if (index < getRoutePillars().size())
			{
				result = (IPillarNode)routePillars.get(index);
				removeRoutePillar(result);
			}
			return result;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;)V")]
		public virtual void addRoutePillars(List pillars)
		{
			// Appends the new pillars and then sorts the whole pillar list by opening time, so
			// pillars added one by one earlier also move into that order. Collections.sort is
			// stable, so pillars with equal opening times keep their relative order.
			routePillars.addAll((Collection)pillars);
			if (!routePillars.isEmpty())
			{
				Collections.sort(routePillars, NodeOpeningTimeOrder.openingTimeComparer);
			}
		}
		
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;)V")]
		public virtual void setRoutePillars(List pillars)
		{
			// Stores the caller's list as it is, neither sorted nor copied.
			this.routePillars = pillars;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasRoutePillars()
		{
			if (routePillars.isEmpty())
			{
				return false;
			}
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getTotalRouteDistanceMeter()
		{
			// Sum of the assessed distance and the termination transit distance, both from the
			// joined controller.
			return (double)(((IJoinedDetailController)getJoinedDetailController()).getCurDistance() + ((IJoinedDetailController)getJoinedDetailController()).getTerminationTransitDistance());
		}
		
		// An unassessed route prints only its optimizable elements. Otherwise this builds a
		// multi-line report: status, resource and working-hours settings, effective start and stop
		// in the working hours' zone, time and distance totals, an optional depot section, route
		// violations, each element detail in arrival order with its node violations, and the
		// violation summary. Minute values pass through d2i and are truncated toward zero, so
		// 1,799,999 ms prints 29.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			if (unassessed)
			{
				return java.lang.Object.instancehelper_toString(optimizableElements);
			}
			long routeTimeMillis = getRouteTimeMillis();
			double num = 0.0;
			// Utilization is productive time over the maximum working hours in milliseconds. For
			// example, 21,600,000 / (8 × 3,600,000) = 0.75, printed as 75. A maximum of zero or
			// below leaves it at 0.
			if (getMaxWorkingHours() > 0.0)
			{
				num = ((IJoinedDetailController)getJoinedDetailController()).getCurProductiveTime() / (getMaxWorkingHours() * 1000.0 * 3600.0);
			}
			StringBuilder stringBuilder;
			(stringBuilder = new StringBuilder()).append("\n-----------------------------------------------------------");
			stringBuilder.append("\nRoute information");
			if (isFinalized())
			{
				if (isInactive())
				{
					stringBuilder.append("\nRoute Status           : Inactive");
				}
				else
				{
					stringBuilder.append("\nRoute Status           : Finalized");
				}
			}
			else
			{
				stringBuilder.append("\nRoute Status           : Optimizable");
			}
			if (!getFlags().isEmpty())
			{
				stringBuilder.append(new StringBuilder().append("\nRouteFlags             : ").append(getFlags()).toString());
			}
			stringBuilder.append(new StringBuilder().append("\nRouteId                : ").append(getRouteId()).toString());
			stringBuilder.append(new StringBuilder().append("\nResource               : ").append(((IOptimizationElement)getCurrentVisitingResource()).getId()).toString());
			stringBuilder.append(new StringBuilder().append("\nAlternate destination  : ").append(((IBasicResource)getCurrentVisitingResource()).hasAlternateDestination()).toString());
			stringBuilder.append(new StringBuilder().append("\nClosed route           : ").append(isClosedRoute()).toString());
			IDutyHours dutyHours;
			// The cast to IWorkingHours below relies on isClosedRoute, called just above, which
			// has already required WohFlavour for this entry.
			stringBuilder.append(String.instancehelper_concat("\nDefined WorkingHours   : ", String.valueOf(dutyHours = (IDutyHours)((IOptimizationElement)getCurrentVisitingResource()).getDutyHours().get(getCurrentVisitingResourceWorkingHoursIndex()))));
			if (!((IWorkingHours)dutyHours).getConstraints().isEmpty())
			{
				stringBuilder.append(new StringBuilder().append("\nWOH Constraints        : ").append(((IWorkingHours)dutyHours).getConstraints()).toString());
			}
			stringBuilder.append(new StringBuilder().append("\nAppl.start hook. [min] : ").append((double)((Long)getRouteStartShiftMillisHook().orElse(Long.valueOf(0L))).longValue() / 1000.0 / 60.0).toString());
			ZoneId zoneId = dutyHours.getTimeWindow().getZoneId();
			stringBuilder.append(new StringBuilder().append("\nEffective Route Start  : ").append(getLongAsZonedString(getEffectiveRouteStartTime(), zoneId)).toString());
			stringBuilder.append(new StringBuilder().append("\nEffective Route Stop   : ").append(getLongAsZonedString(getEffectiveRouteStopTime(), zoneId)).toString());
			Optional optional;
			long num2 = (!(optional = getFlexTimeMillis()).isPresent()) ? 0L : ((Long)optional.get()).longValue();
			stringBuilder.append(new StringBuilder().append("\nMax Idle Reduc.  [min] : ").append((double)num2 / 1000.0 / 60.0).toString());
			long num3 = (!(optional = getMaxRouteStartReductionTimeMillis()).isPresent()) ? 0L : ((Long)optional.get()).longValue();
			long num4 = (!(optional = getMaxRouteStartReductionTimeMillisPillar()).isPresent()) ? 0L : ((Long)optional.get()).longValue();
			// Reductions are printed negated; for example, a maximum of 1,800,000 ms shows as
			// -30.0.
			stringBuilder.append(new StringBuilder().append("\nMax Early Redu.  [min] : ").append((double)(0L - num3) / 1000.0 / 60.0).toString());
			stringBuilder.append(new StringBuilder().append("\nMax Early P-Redc.[min] : ").append((double)(0L - num4) / 1000.0 / 60.0).toString());
			stringBuilder.append(new StringBuilder().append("\nReduc. time usage[min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurFlexTimeUsage(true) / 1000.0 / 60.0)).toString());
			long num5 = (!(optional = getMaxFreePostWorkDrivingTerminationTimeMillis()).isPresent()) ? 0L : ((Long)optional.get()).longValue();
			stringBuilder.append(new StringBuilder().append("\nMax Post Reduc.  [min] : ").append((double)num5 / 1000.0 / 60.0).toString());
			stringBuilder.append(new StringBuilder().append("\nPost time usage  [min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurPostFlexTimeUsage(true) / 1000.0 / 60.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nWorkingHours Index     : ").append(getCurrentVisitingResourceWorkingHoursIndex()).toString());
			stringBuilder.append("\n-----------------------------------------------------------");
			stringBuilder.append(new StringBuilder().append("\nRoute cost             : ").append(getRouteCostAndViolationController().getCost()).toString());
			stringBuilder.append(new StringBuilder().append("\nRoute time       [min] : ").append(ByteCodeHelper.d2i(routeTimeMillis / 1000.0 / 60.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nTransit time     [min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurTransitTime() / 1000.0 / 60.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nProductive. time [min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurProductiveTime() / 1000.0 / 60.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nIdle time        [min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurIdleTime() / 1000.0 / 60.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nWhite Idle time  [min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurWhitSpaceIdleTime() / 1000.0 / 60.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nInd. Idle time   [min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurInducedIdleTime() / 1000.0 / 60.0)).toString());
			// The distance is truncated to whole metres before the division, so 12,345.6 m prints
			// 12.345.
			stringBuilder.append(new StringBuilder().append("\nRoute Distance   [km]  : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getCurDistance()) / 1000.0).toString());
			double routeEmission = DistanceRestriction.CalculateCo2Emission((ILogicEntityRoute)this);
			if (routeEmission > 0.0)
			{
				// Kept to two decimals by truncation: 12.345 kg prints 12.34.
				stringBuilder.append(new StringBuilder().append("\nRoute Emission [kgCO2] : ").append(ByteCodeHelper.d2i(routeEmission * 100.0) / 100.0).toString());
			}
			stringBuilder.append(new StringBuilder().append("\nTermi. time      [min] : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getTerminationTransitTime() / 1000.0 / 60.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nTermi. distance  [km]  : ").append(ByteCodeHelper.d2i(((IJoinedDetailController)getJoinedDetailController()).getTerminationTransitDistance()) / 1000.0).toString());
			stringBuilder.append(new StringBuilder().append("\nUtilization      [%]   : ").append(ByteCodeHelper.d2i(num * 100.0)).toString());
			stringBuilder.append(new StringBuilder().append("\nStart Id               : ").append(getRouteStart().getId()).toString());
			// The termination id is printed for a closed route, or when the termination is not the
			// resource object itself. An open route that ends at the resource prints ---.
			if (isClosedRoute() || (object)getRouteTermination() != (object)getCurrentVisitingResource())
			{
				stringBuilder.append(new StringBuilder().append("\nTermination Id         : ").append(getRouteTermination().getId()).append("\n")
					.toString());
			}
			else
			{
				stringBuilder.append("\nTermination Id         : ---");
			}
			Optional resourceDepot;
			if ((resourceDepot = visitingResource.getResourceDepot()).isPresent())
			{
				stringBuilder.append(new StringBuilder().append("\n------- ResourceDepot Report (").append(((IOptimizationElement)visitingResource).getId()).append(")-------").toString());
				IResourceDepot resourceDepot3 = (IResourceDepot)resourceDepot.get();
				stringBuilder.append("\nSTART:");
				stringBuilder.append("\n---");
				stringBuilder.append(String.instancehelper_concat("\n", String.valueOf(resourceDepot3)));
				Optional curResourceDepot;
				// The termination depot comes from the joined controller and appears only when it
				// is present.
				if ((curResourceDepot = ((IJoinedDetailController)getJoinedDetailController()).getCurResourceDepot()).isPresent())
				{
					IResourceDepot resourceDepot2 = (IResourceDepot)curResourceDepot.get();
					stringBuilder.append("\n\nTERMINATION:");
					stringBuilder.append("\n---");
					stringBuilder.append(String.instancehelper_concat("\n", String.valueOf(resourceDepot2)));
				}
				stringBuilder.append("\n------- ResourceDepot Report END -------");
			}
			Iterator violationIterator = getRouteCostAndViolationController().getRouteViolations().iterator();
			IViolation iviolation;
			while (violationIterator.hasNext())
			{
				iviolation = (IViolation)violationIterator.next();
				stringBuilder.append(new StringBuilder().append("\n").append(iviolation.toString()).toString());
			}
			stringBuilder.append("\n");
			List sorted = getRouteElementsDetailController().getAsSortedList(LogicRouteElementDetailComparers.ArrivalTimeComparer);
			int num8 = 0;
			// Element lines are numbered routeId.index, counting non-null items from 0. num9 stays
			// 1 only when no item was printed, and then the raw optimizable list is appended
			// instead.
			int num9 = 1;
			Iterator detailIterator = sorted.iterator();
			while (detailIterator.hasNext())
			{
				ILogicRouteElementDetailItem logicRouteElementDetailItem;
				if ((logicRouteElementDetailItem = (ILogicRouteElementDetailItem)detailIterator.next()) != null)
				{
					num9 = 0;
					stringBuilder.append(new StringBuilder().append("\n").append(getRouteId()).append(".").append(num8)
						.toString());
					stringBuilder.append(java.lang.Object.instancehelper_toString(logicRouteElementDetailItem));
					try
					{
						Iterator nodeViolationIterator = getRouteCostAndViolationController().getNodeViolations(logicRouteElementDetailItem.getElement().getId()).iterator();
						while (nodeViolationIterator.hasNext())
						{
							if ((iviolation = (IViolation)nodeViolationIterator.next()) is IViolation)
							{
								stringBuilder.append(iviolation.toString());
							}
						}
					}
					catch (System.Exception ex)
					{
						// An exception that maps to java.lang.Exception is dropped, and the report
						// goes on with the next element. Any other exception is rethrown.
						if (ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
						{
							throw;
						}
					}
					num8++;
				}
			}
			if (num9 != 0)
			{
				stringBuilder.append(getRouteOptimizableElements());
			}
			stringBuilder.append(new StringBuilder().append("\n\nViolationSumary: ").append(getRouteCostAndViolationController().getViolationSummary()).toString());
			return stringBuilder.toString();
		}
		
		public virtual void setIsInactive(bool isInactive)
		{
			int num = isInactive ? 1 : 0;
			this.inactive = (num != 0);
		}
		
		public virtual void setIsLockedDown(bool isLockedDown)
		{
			int num = isLockedDown ? 1 : 0;
			this.lockedDown = (num != 0);
		}
		
		public virtual bool isLockedDown()
		{
			return lockedDown;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getMaxDistanceKilometer()
		{
			double maxDistanceKm = getCurrentWorkingHours().getMaxDistanceKm();
			// Only a negative local value defers to the resource; a local 0.0 is returned as it
			// is. In getMaxWorkingHours, by contrast, 0 also defers.
			if (maxDistanceKm < 0.0)
			{
				return ((IBasicResource)getCurrentVisitingResource()).getMaxDistance();
			}
			return maxDistanceKm;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual Optional isReductionTimeOnlyUsedForDriving()
		{
			Optional isReductionTimeOnlyUsedForDriving;
			if ((isReductionTimeOnlyUsedForDriving = getCurrentWorkingHours().isLocalReductionTimeOnlyUsedForDriving()).isPresent())
			{
				return isReductionTimeOnlyUsedForDriving;
			}
			return getCurrentVisitingResource().isReductionTimeOnlyUsedForDriving();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual Optional isReductionTimeOnlyUsedForDrivingPillar()
		{
			Optional localReductionTimeOnlyUsedForDrivingPillar;
			if ((localReductionTimeOnlyUsedForDrivingPillar = getCurrentWorkingHours().isLocalReductionTimeOnlyUsedForDrivingPillar()).isPresent())
			{
				return localReductionTimeOnlyUsedForDrivingPillar;
			}
			return getCurrentVisitingResource().isReductionTimeOnlyUsedForDrivingPillar();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		public virtual Map getQualifications()
		{
			// A non-empty local map wins. An empty one falls back to the resource's
			// qualifications, even when the resource has none.
			if (!getCurrentWorkingHours().getQualifications().isEmpty())
			{
				return getCurrentWorkingHours().getQualifications();
			}
			return ((IBasicResource)getCurrentVisitingResource()).getQualifications();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual Optional isOnlyApplyFreePostWorkDrivingOnOvertime()
		{
			Optional onlyApplyFreePostWorkDrivingOnOvertime;
			if ((onlyApplyFreePostWorkDrivingOnOvertime = getCurrentWorkingHours().isLocalOnlyApplyFreePostWorkDrivingOnOvertime()).isPresent())
			{
				return onlyApplyFreePostWorkDrivingOnOvertime;
			}
			return getCurrentVisitingResource().isOnlyApplyFreePostWorkDrivingOnOvertime();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getMaxPillarAfterHoursTime()
		{
			Optional localMaxPillarAfterHoursTime;
			if ((localMaxPillarAfterHoursTime = getCurrentWorkingHours().getLocalMaxPillarAfterHoursTime()).isPresent())
			{
				return localMaxPillarAfterHoursTime;
			}
			return getCurrentVisitingResource().getMaxPillarAfterHoursTime();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasSameElementsStructure(ILogicEntityRoute compareRoute)
		{
			// This form compares pillars as well.
			return hasSameElementsStructureIgnorePillars(compareRoute, false);
		}
		
		public virtual void setIsScheduled(bool isScheduled)
		{
			int num = isScheduled ? 1 : 0;
			scheduled = (num != 0);
		}
		
		public virtual bool isScheduled()
		{
			return scheduled;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addFlag(LogicEntityRouteFlag flag)
		{
			// A flag whose name is already present is ignored, so the first flag added under a
			// name is kept.
			if (((Collection)myFlags).stream().noneMatch((Predicate)new FlagNameMatchPredicate(flag)))
			{
				myFlags.add((object)flag);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List getAllElements()
		{
			// Insertion order is none-optimizable, optimizable, pillars, optional, start,
			// termination, resource. Duplicates by equals keep their first position. If start,
			// termination or resource is unset, null is one of the entries.
			LinkedHashSet linkedHashSet;
			((Set)(linkedHashSet = new LinkedHashSet(10))).addAll((Collection)getRouteNoneOptimizableElements());
			((Set)linkedHashSet).addAll((Collection)getRouteOptimizableElements());
			((Set)linkedHashSet).addAll((Collection)getRoutePillars());
			((Set)linkedHashSet).addAll((Collection)getRouteOptionalOptimizableElements());
			((Set)linkedHashSet).add((object)getRouteStart());
			((Set)linkedHashSet).add((object)getRouteTermination());
			((Set)linkedHashSet).add((object)getCurrentVisitingResource());
			return new ArrayList((Collection)linkedHashSet);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual Set getAllNodes()
		{
			// Unordered, and start, termination and resource are included only when they also sit
			// in one of the four lists.
			HashSet hashSet;
			((Set)(hashSet = new HashSet(10))).addAll((Collection)getRouteNoneOptimizableElements());
			((Set)hashSet).addAll((Collection)getRouteOptimizableElements());
			((Set)hashSet).addAll((Collection)getRoutePillars());
			((Set)hashSet).addAll((Collection)getRouteOptionalOptimizableElements());
			return hashSet;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasNode(string nodeId, bool ignoreStartEnd)
		{
			int num = ignoreStartEnd ? 1 : 0;
			Optional optional;
			if ((optional = getElement(nodeId, num != 0)).isPresent())
			{
				// Only an INode counts. A match on the visiting resource gives true only if the
				// resource is itself an INode.
				return (IOptimizationElement)optional.get() is INode;
			}
			return false;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
		public virtual Optional getResourceDepot()
		{
			IDutyHours routeDutyHours;
			// A depot set on the route's duty hours, when those are working hours, wins over the
			// resource's depot.
			if ((object)(routeDutyHours = getRouteDutyHours()) is IWorkingHours)
			{
				Optional resourceDepot;
				if ((resourceDepot = ((IWorkingHours)routeDutyHours).getResourceDepot()).isPresent())
				{
					return resourceDepot;
				}
			}
			return getCurrentVisitingResource().getResourceDepot();
		}
		
		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the fields through the IKVM serialization helper. The protected constructor
			// below reads them back without running the public constructor, so its defaults do not
			// apply there.
			ikvm.@internal.Serialization.writeObject((object)this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected LogicEntityRoute(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject((object)this, info);
		}
		
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger errorlogger;
		
		private const long serialVersionUID = -3238488444936745743L;
		
		private int initialExpectedNumberOfElementsInRoute;
		
		// setRouteStart and setRouteTermination refuse null, but both fields stay null until set.
		private IOptimizationElement roueStart;
		
		private IOptimizationElement roueTermination;
		
		private const string HINT_ELEMENT_NULL = "Element to be added is null";
		
		private const string HINT_RES_NULL = "Visitor to be added is null";
		
		private const string HINT_INDEX_SMALLER_ZERO = "VisitingResourceWorkingHoursIndex cannot be smaller than zero. ";
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List optimizableElements;
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List noneOptimizableElements;
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
		private List routePillars;
		
		// Latest effective arrival per pillar id, filled on demand by
		// getPillarLatestEffectiveArrival; 0 is read as not yet computed.
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;")]
		private Map effectivePillarLatestArrivalMap;
		
		// Offset per pillar id added by getPillarLatestEffectiveArrivalOffsetCorrected;
		// setEffectivePillarLatestArrivalMap keeps its keys equal to the arrival map's.
		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;")]
		private Map effectivePillarLatestArrivalOffsetMap;
		
		[Signature("Ljava/util/Optional<Ljava/lang/Long;>;")]
		private Optional extraRouteStartMillisOffsetOpt;
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List orderedItems;
		
		private bool inactive;
		
		private bool lockedDown;
		
		private ILogicRouteCostAndViolationController routeCostAndViolationHelper;
		
		private ILogicRouteElementDetailController routeElementDetailHelper;
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List optionalOptimizableElements;
		
		private IJoinedRouteDetailController routeBaseValueHelper;
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;>;")]
		private List restrictionResults;
		
		private bool unassessed;
		
		private bool requestsElemetDetails;
		
		private long routeStartTime;
		
		private long routeStopTime;
		
		private IResource visitingResource;
		
		// Index into the visiting resource's duty hours; -1 until setCurrentVisitingResource runs.
		private int currentVisitingResourceWorkingHoursIndex;
		
		private int routeId;
		
		// Set by either initRouteWorkingHours overload; it can differ from the entry that
		// getCurrentWorkingHours reads when given hours were passed in.
		private IDutyHours currentRouteDutyHours;
		
		private bool markedToBeRemoved;
		
		private bool scheduled;
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/LogicEntityRouteFlag;>;")]
		private List myFlags;
		
		private IOptimizationElement firstGeoLocationElementWithinRoute;
		
		private IOptimizationElement lastGeoLocationElementWithinRoute;
		
		private ILoadController routeFlexLoadController;
		
		[Signature("Ljava/util/Optional<Ljava/lang/Long;>;")]
		private Optional lastLockdownExecutionOpt;
		
		private IRouteClusterController routeClusterController;
		
		// Tests membership with List.contains, which compares with equals. Used by removeIf in
		// removeAllFromOptimizableElements.
		private sealed class ListContainsPredicate : Predicate
		{
			private readonly List list;
			
			internal ListContainsPredicate(List list)
			{
				this.list = list;
			}
			
			public bool test(object obj)
			{
				return list.contains((object)(IOptimizationElement)obj);
			}
			
			/// <summary>
			/// and, negate and or forward to the Predicate default methods. The functions and
			/// consumers below forward compose, andThen and andThen in the same way.
			/// </summary>
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		// Keeps elements that are instances of the stored Class; the subsequent-node removal uses
		// it with INode.
		private sealed class InstanceOfPredicate : Predicate
		{
			private readonly Class type;
			
			internal InstanceOfPredicate(Class type)
			{
				this.type = type;
			}
			
			public bool test(object obj)
			{
				return type.isInstance((object)(IOptimizationElement)obj);
			}
			
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		// Casts with the stored Class and then to INode, so the stored Class must be INode or a
		// subtype, as where it is used here.
		private sealed class ClassCastFunction : Function
		{
			private readonly Class type;
			
			internal ClassCastFunction(Class type)
			{
				this.type = type;
			}
			
			public object apply(object obj)
			{
				return (INode)type.cast((object)(IOptimizationElement)obj);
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
		
		// Returns the node's own slave list, so ListRemovalFunction changes the node's list in
		// place.
		private sealed class SubsequentSlaveNodesFunction : Function
		{
			internal SubsequentSlaveNodesFunction()
			{
			}
			
			public object apply(object obj)
			{
				return ((INode)obj).getSubsequentSlaveNodes();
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
		
		// Yields a Boolean per slave list that says whether anything was removed from it;
		// TrueBooleanPredicate then keeps only the true results.
		private sealed class ListRemovalFunction : Function
		{
			private readonly List list;
			
			internal ListRemovalFunction(List list)
			{
				this.list = list;
			}
			
			public object apply(object obj)
			{
				return LogicEntityRoute.removeAllIfOverlapping(list, (List)obj);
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
		
		private sealed class TrueBooleanPredicate : Predicate
		{
			internal TrueBooleanPredicate()
			{
			}
			
			public bool test(object obj)
			{
				return LogicEntityRoute.isTrue((Boolean)obj);
			}
			
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		// Marks each element passed to addAllToNoneOptimizableElements.
		private sealed class NoneOptimizableAddConsumer : Consumer
		{
			internal NoneOptimizableAddConsumer()
			{
			}
			
			public void accept(object obj)
			{
				LogicEntityRoute.markNoneOptimizableOnAdd((IOptimizationElement)obj);
			}
			
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
		
		// The computeIfAbsent default for an unknown pillar id: always 0.
		private sealed class ZeroLongFunction : Function
		{
			internal ZeroLongFunction()
			{
			}
			
			public object apply(object obj)
			{
				return LogicEntityRoute.zeroOffset((string)obj);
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
		
		private sealed class NodePredicate : Predicate
		{
			internal NodePredicate()
			{
			}
			
			public bool test(object obj)
			{
				return LogicEntityRoute.isNode((IOptimizationElement)obj);
			}
			
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		private sealed class NodeCastFunction : Function
		{
			internal NodeCastFunction()
			{
			}
			
			public object apply(object obj)
			{
				return LogicEntityRoute.castToNode((IOptimizationElement)obj);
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
		
		// Turns each slave list into a stream for flatMap.
		private sealed class ListStreamFunction : Function
		{
			internal ListStreamFunction()
			{
			}
			
			public object apply(object obj)
			{
				return ((Collection)(List)obj).stream();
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
		
		// Marks each element of a list passed to setRouteNoneOptimizableElements.
		private sealed class NoneOptimizableSetConsumer : Consumer
		{
			internal NoneOptimizableSetConsumer()
			{
			}
			
			public void accept(object obj)
			{
				LogicEntityRoute.markNoneOptimizableOnSet((IOptimizationElement)obj);
			}
			
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}
		
		// Tests pillar membership with equals for removeIf in removeRoutePillars.
		private sealed class PillarListContainsPredicate : Predicate
		{
			private readonly List pillars;
			
			internal PillarListContainsPredicate(List pillars)
			{
				this.pillars = pillars;
			}
			
			public bool test(object obj)
			{
				return pillars.contains((object)(IPillarNode)obj);
			}
			
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		// Matches existing flags whose name equals the new flag's name; addFlag adds the flag only
		// when none match.
		private sealed class FlagNameMatchPredicate : Predicate
		{
			private readonly LogicEntityRouteFlag flag;
			
			internal FlagNameMatchPredicate(LogicEntityRouteFlag flag)
			{
				this.flag = flag;
			}
			
			public bool test(object obj)
			{
				return LogicEntityRoute.isSameFlagName(flag, (LogicEntityRouteFlag)obj);
			}
			
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		private sealed class EntryKeyFunction : Function
		{
			internal EntryKeyFunction()
			{
			}
			
			public object apply(object obj)
			{
				return LogicEntityRoute.getEntryKey((Map.Entry)obj);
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
		
		// Looks up each id's value in the offset map captured at construction, with 0 as the
		// default.
		private sealed class EntryOffsetFunction : Function
		{
			private readonly Map offsetMap;
			
			internal EntryOffsetFunction(Map offsetMap)
			{
				this.offsetMap = offsetMap;
			}
			
			public object apply(object obj)
			{
				return LogicEntityRoute.getEntryOffset(offsetMap, (Map.Entry)obj);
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
		
		// Drops null entries from a scanned list before the id test.
		private sealed class OptimizationElementPredicate : Predicate
		{
			internal OptimizationElementPredicate()
			{
			}
			
			public bool test(object obj)
			{
				return LogicEntityRoute.isOptimizationElement((IOptimizationElement)obj);
			}
			
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
		
		private sealed class IdentityElementFunction : Function
		{
			internal IdentityElementFunction()
			{
			}
			
			public object apply(object obj)
			{
				return LogicEntityRoute.identityElement((IOptimizationElement)obj);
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
		
		// Keeps elements whose id equals the captured search id.
		private sealed class ElementIdPredicate : Predicate
		{
			private readonly string id;
			
			internal ElementIdPredicate(string id)
			{
				this.id = id;
			}
			
			public bool test(object obj)
			{
				return LogicEntityRoute.hasElementId(id, (IOptimizationElement)obj);
			}
			
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}
			
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}
			
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}

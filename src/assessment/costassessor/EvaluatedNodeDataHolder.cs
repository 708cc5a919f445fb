/*
 * Evaluates the timing of visiting one node on a route, and chooses which element is visited next
 * while pillar nodes remain. EvaluatedNodeDataHolder is a mutable record of one evaluated visit:
 * times, punctuality flags, capacity arrays and depot context, filled in by whoever evaluates the
 * node. EvaluatedNodeDataBuilder.EvaluateNode reads distance and drive time at the route's current
 * absolute clock time and seeds a new holder. It then hands that holder to the helper's
 * CalculateNodeTiming, whose return value is the result. Holders chain: each evaluation receives
 * the previous element's holder, and EvaluateNextElement briefly moves the shared route clock for
 * trial evaluations and puts it back.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.config.types;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.loadexchange;
using java.time;
using java.util;
using java.util.function;
namespace com.draravan.jopt.assessment.costassessor{
public class EvaluatedNodeDataHolder : java.lang.Object {
		private long departureTime;
		private long lateDeviation;
		private long earlyDeviation;
		private long idleTime;
		private long whiteSpaceIdleTime;
		private int openingHourIndex;
		/// <summary>
		/// The punctuality flags are set one by one, and nothing in this class keeps late, early
		/// and in-time mutually exclusive.
		/// </summary>
		private bool delocatedIdleTime = false;
		private bool late = false;
		private bool early = false;
		private bool inTime = false;
		private bool idling = false;
		private INode node;
		private long arrivalTime;
		private long visitDuration;
		private double transitionDistance;
		private long transitionTime;
		private bool hasCapacityMeaning = false;
		/// <summary>
		/// Defaults to true, unlike the other capacity flags, so a holder nobody marks counts as a
		/// useful visit.
		/// </summary>
		private bool isCapacityVisitationUseful = true;
		private bool isCapacityOverloadOrUnderload = false;
		private bool isUnloadAll = false;
		private long flexTimeUseMillis = 0L;
		private bool firstNode = false;
		private bool lastNode = false;
		private string visitorId = @"";
		private int currentVisitingResourceWorkingHoursIndex;
		/// <summary>
		/// The three capacity arrays are kept by reference, so holder and caller share one array
		/// and later writes by either side show in both.
		/// </summary>
		private double[] deltaUnderOverLoad = null;
		private double[] loadChange = null;
		private double[] curCapacity = null;
		/// <summary>
		/// Both depot references start null and stay null until set; their getters wrap them in
		/// Optional, so unset means empty.
		/// </summary>
		private LoadExchangeContext visitDepotExchangeHelper = null;
		private INodeDepot nodeDepotBeforeVisit = null;
		private Position effectivePos;
		/// <summary>
		/// Only setWasInvoked changes this flag; a new holder reports false.
		/// </summary>
		private bool invoked = false;
		/// <summary>
		/// The two correction values can only be read and written from inside the assembly, through
		/// the internal accessors below.
		/// </summary>
		private long correctionIdleTimeDetla = 0L;
		private long correctionTransitionTime = 0L;
		[MethodImpl(MethodImplOptions.NoInlining)]
public EvaluatedNodeDataHolder() {
}public virtual long getArrivalTime() {
return arrivalTime;
}
internal virtual long getCorrectionIdleTime() {
return correctionIdleTimeDetla;
}
internal virtual long getCorrectionTransitionTime() {
return correctionTransitionTime;
}
public virtual long getDepartureTime() {
return departureTime;
}
public virtual long getFlexTimeUsage() {
return flexTimeUseMillis;
}
public virtual long getIdleTime() {
return idleTime;
}
public virtual INode getNode() {
return node;
}
public virtual long getProductiveVisitDuration() {
return visitDuration;
}
public virtual long getTransitionTime() {
return transitionTime;
}
public virtual long getWhiteSpaceIdleTime() {
return whiteSpaceIdleTime;
}
public virtual bool isFirstNode() {
return firstNode;
}
public virtual bool isLate() {
return late;
}
public virtual void setEffectivePosition(Position effectivePos) {
this.effectivePos = effectivePos;
}
public virtual void setIsDelocatedIdleTime(bool isDelocatedIdleTime) {
delocatedIdleTime = isDelocatedIdleTime;
}
public virtual void setIsFirstNode(bool isFirstNode) {
firstNode = isFirstNode;
}
public virtual void setIsLastNode(bool isLastNode) {
lastNode = isLastNode;
}
public virtual void setNodeDepotBeforeVisit(INodeDepot nodeDepotBeforeVisit) {
this.nodeDepotBeforeVisit = nodeDepotBeforeVisit;
}
public virtual void setVisitDepotExchangeHelper(LoadExchangeContext helper) {
visitDepotExchangeHelper = helper;
}
public virtual void setVisitorId(string visitorId) {
this.visitorId = visitorId;
}
public virtual bool wasInvoked() {
return invoked;
}
public virtual long getEarlyDeviation() {
return earlyDeviation;
}
public virtual long getLateDeviation() {
return lateDeviation;
}
public virtual bool isEarly() {
return early;
}
public virtual void setArrivalTime(long arrivalTime) {
this.arrivalTime = arrivalTime;
}
public virtual void setCapacityVisitationUseful(bool visitationUseful) {
isCapacityVisitationUseful = visitationUseful;
}
internal virtual void setChoosenOpeningHourIndex(int openingHourIndex) {
this.openingHourIndex = openingHourIndex;
}
public virtual void setChoosenWorkingHoursIndex(int currentVisitingResourceWorkingHoursIndex) {
this.currentVisitingResourceWorkingHoursIndex = currentVisitingResourceWorkingHoursIndex;
}
internal virtual void setCorrectionIdleTime(long correctionIdleTimeDetla) {
this.correctionIdleTimeDetla = correctionIdleTimeDetla;
}
internal virtual void setCorrectionTransitionTime(long correctionTransitionTime) {
this.correctionTransitionTime = correctionTransitionTime;
}
public virtual void setCurDeltaUnderOverLoad(double[] deltaUnderOverLoad) {
this.deltaUnderOverLoad = deltaUnderOverLoad;
}
public virtual void setCurVisitorCapacity(double[] curCapacity) {
this.curCapacity = curCapacity;
}
public virtual void setCurVisitorLoadChange(double[] loadChange) {
this.loadChange = loadChange;
}
/// <summary>
/// Departure time, idle time, early deviation, opening-hour index and the corrections have internal
/// setters, so only code in this assembly can write them, while their getters are public.
/// </summary>
internal virtual void setDepartureTime(long departureTime) {
this.departureTime = departureTime;
}
internal virtual void setEarlyDeviation(long earlyDeviation) {
this.earlyDeviation = earlyDeviation;
}
public virtual void setFlexTimeUsage(long flexTimeUseMillis) {
this.flexTimeUseMillis = flexTimeUseMillis;
}
public virtual void setHasCapacityMeaning(bool hasCapacityMeaning) {
this.hasCapacityMeaning = hasCapacityMeaning;
}
public virtual void setHasCapacityOverloadOrUnderload(bool overloadorunderload) {
isCapacityOverloadOrUnderload = overloadorunderload;
}
internal virtual void setIdleTime(long idleTime) {
this.idleTime = idleTime;
}
public virtual void setIsEarly(bool isEarly) {
early = isEarly;
}
public virtual void setIsIdling(bool isIdling) {
idling = isIdling;
}
public virtual void setIsInTime(bool isInTime) {
inTime = isInTime;
}
public virtual void setIsLate(bool isLate) {
late = isLate;
}
public virtual void setIsUnloadAll(bool isUnloadAll) {
this.isUnloadAll = isUnloadAll;
}
public virtual void setLateDeviation(long lateDeviation) {
this.lateDeviation = lateDeviation;
}
public virtual void setNode(INode node) {
this.node = node;
}
public virtual void setProductiveVisitDuration(long visitDuration) {
this.visitDuration = visitDuration;
}
public virtual void setTransitionDistance(double transitionDistance) {
this.transitionDistance = transitionDistance;
}
public virtual void setTransitionTime(long transitionTime) {
this.transitionTime = transitionTime;
}
public virtual void setWhiteSpaceIdleTime(long whiteSpaceIdleTime) {
this.whiteSpaceIdleTime = whiteSpaceIdleTime;
}
public virtual int getChoosenOpeningHoursIndex() {
return openingHourIndex;
}
public virtual bool isIdling() {
return idling;
}
public virtual bool isInTime() {
return inTime;
}
public virtual double getTransitionDistance() {
return transitionDistance;
}
public virtual bool getCapacityVisitationUseful() {
return isCapacityVisitationUseful;
}
public virtual bool getHasCapacityOverloadOrUnderload() {
return isCapacityOverloadOrUnderload;
}
public virtual bool getHasCapacityMeaning() {
return hasCapacityMeaning;
}
public virtual bool getIsUnloadAll() {
return isUnloadAll;
}
public virtual bool isLastNode() {
return lastNode;
}
public virtual string getVisitorId() {
return visitorId;
}
public virtual int getChoosenWorkingHoursIndex() {
return currentVisitingResourceWorkingHoursIndex;
}
public virtual bool isDelocatedIdleTime() {
return delocatedIdleTime;
}
public virtual double[] getCurDeltaUnderOverLoad() {
return deltaUnderOverLoad;
}
public virtual double[] getCurVisitorCapacity() {
return curCapacity;
}
public virtual double[] getCurVisitorLoadChange() {
return loadChange;
}
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual Optional getVisitDepotExchangeHelper() {
// Empty when no exchange helper was set.
return Optional.ofNullable(visitDepotExchangeHelper);
}
[MethodImpl(MethodImplOptions.NoInlining)]
public virtual Optional getNodeDepotBeforeVisit() {
// Empty when no depot was recorded before this visit.
return Optional.ofNullable(nodeDepotBeforeVisit);
}
public virtual Position getEffectivePosition() {
return effectivePos;
}
public virtual void setWasInvoked(bool wasInvoked) {
invoked = wasInvoked;
}
}
/// <summary>
/// Keeps no state, so each call builds new holders, and results differ between calls only through
/// the route clock and the arguments.
/// </summary>
public sealed class EvaluatedNodeDataBuilder : java.lang.Object {
		[MethodImpl(MethodImplOptions.NoInlining)]
public EvaluatedNodeDataBuilder() {
}
/// <summary>
/// The leg runs from curLastGeoLocationElement, the last element with a real location, to
/// testElement. Distance and drive time are queried at the route's current clock time, and time
/// also depends on the visiting resource, so moving the clock before the call changes the result.
/// The holder starts with first-node, visitor id and delocation flags, and the helper fills in the
/// timing.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
		private static EvaluatedNodeDataHolder EvaluateNode(IPropertyProvider pp, ILogicEntityRoute curRoute, INodeEdgeConnector nodeConnector, IEntityCostAssessorHelper helper, IOptimizationElement testElement, IOptimizationElement curLastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder prevHolder, bool isDelocatedIdleTime, bool isFirstNode, bool isResultRequested) {
INodeConnectorItem nodeConnection = nodeConnector.getNodeConnection(curLastGeoLocationElement, testElement, curRoute);
Instant ofEpochMilli = Instant.ofEpochMilli(curRoute.getJoinedDetailController().getCurAbsoluteClockTime());
double distanceMeter = nodeConnection.getDistanceMeter(ofEpochMilli);
long timeMillis = nodeConnection.getTimeMillis(curRoute.getCurrentVisitingResource(), ofEpochMilli);
EvaluatedNodeDataHolder evaluatedNodeDataHolder = new EvaluatedNodeDataHolder();
evaluatedNodeDataHolder.setIsFirstNode(isFirstNode);
evaluatedNodeDataHolder.setVisitorId(curRoute.getCurrentVisitingResource().getId());
evaluatedNodeDataHolder.setIsDelocatedIdleTime(isDelocatedIdleTime);
// testElement is cast to INode, so an element that is not a node throws InvalidCastException here.
return helper.CalculateNodeTiming(pp, curRoute, distanceMeter, timeMillis, prevElement, prevHolder, (INode)testElement, evaluatedNodeDataHolder, curRoute.getJoinedDetailController().getCurAbsoluteClockTime(), isFirstNode, isResultRequested, true);
}
/// <summary>
/// Decides which element is visited next on a route with pillars, and returns its evaluated data:
/// either curElement, or a remaining pillar that must come before it. A pillar recorded in
/// delayedElements under curLastGeoLocationElement (it arrived late on an earlier pass) is placed
/// right away; a pillar that overwrites the route start is placed at the first node; any other
/// pillar (except one overwriting the route start or termination, which goes last) is placed
/// before curElement when visiting curElement first would make it later than visiting it now.
/// The route clock is left as it was found.
/// </summary>
[MethodImpl(MethodImplOptions.NoInlining)]
public EvaluatedNodeDataHolder EvaluateNextElement(IPropertyProvider pp, ILogicEntityRoute curRoute, INodeEdgeConnector nodeConnector, IEntityCostAssessorHelper helper, IOptimizationElement curElement, IOptimizationElement curLastGeoLocationElement, List remainingPillars, IOptimizationElement prevElement, EvaluatedNodeDataHolder prevHolder, bool isDelocatedIdleTime, bool isFirstNode, bool isResultRequested, Map delayedElements) {
// delayedElements maps a last located element to a list of pillars; the first remaining pillar, in
// remainingPillars order, that appears in that list is evaluated at once. If no listed pillar is
// still remaining, the normal path follows.
if (!remainingPillars.isEmpty() && delayedElements.containsKey(curLastGeoLocationElement)) {
Optional delayedPillar = ((Collection)remainingPillars).stream().filter(new PillarNodeListPredicate((List)delayedElements.get(curLastGeoLocationElement))).findFirst();
if (delayedPillar.isPresent()) {
return EvaluateNode(pp, curRoute, nodeConnector, helper, (IOptimizationElement)delayedPillar.get(), curLastGeoLocationElement, prevElement, prevHolder, isDelocatedIdleTime, isFirstNode, isResultRequested);
}
}
IOptimizationElement routeStart = curRoute.getRouteStart();
// A start-overwriting pillar is forced only at the first node and only while it is still in
// remainingPillars.
if (isFirstNode && routeStart is IPillarNode && remainingPillars.contains(routeStart)) {
return EvaluateNode(pp, curRoute, nodeConnector, helper, routeStart, curLastGeoLocationElement, prevElement, prevHolder, isDelocatedIdleTime, isFirstNode, isResultRequested);
}
// Evaluated once, before the pillar loop: it is the default result and the previous holder for
// each trial that places a pillar after curElement.
EvaluatedNodeDataHolder curHolder = EvaluateNode(pp, curRoute, nodeConnector, helper, curElement, curLastGeoLocationElement, prevElement, prevHolder, isDelocatedIdleTime, isFirstNode, isResultRequested);
// After curElement, the next leg starts from curElement if it has a location, else from the
// same last located element.
IOptimizationElement geoAfterCur = curElement.hasRealGeoLocation() ? curElement : curLastGeoLocationElement;
// Captured after curElement is evaluated, and every trial restores the clock to this same value.
long clockTime = curRoute.getJoinedDetailController().getCurAbsoluteClockTime();
Iterator iterator = remainingPillars.iterator();
while (iterator.hasNext()) {
IOptimizationElement pillar = (IOptimizationElement)iterator.next();
// Reference comparison skips curElement if it is itself a pillar; start- or
// termination-overwriting pillars are handled elsewhere. The cast requires each entry of
// remainingPillars to be an IPillarNode.
if ((object)pillar == curElement || ((IPillarNode)pillar).isOverwritingRouteStartOrTermination()) {
continue;
}
// The pillar after curElement: the route clock is moved to curElement's departure for the
// trial and set back afterwards.
curRoute.getJoinedDetailController().setCurAbsoluteClockTime(curHolder.getDepartureTime());
EvaluatedNodeDataHolder afterHolder;
try {
afterHolder = EvaluateNode(pp, curRoute, nodeConnector, helper, pillar, geoAfterCur, curElement, curHolder, isDelocatedIdleTime, false, isResultRequested);
} finally {
curRoute.getJoinedDetailController().setCurAbsoluteClockTime(clockTime);
}
// A pillar that is still on time after curElement gives no reason to put it first.
if (!afterHolder.isLate()) {
continue;
}
// The pillar is tried in curElement's place: same last located element, same previous element and
// holder, and the clock as it was found.
EvaluatedNodeDataHolder nowHolder = EvaluateNode(pp, curRoute, nodeConnector, helper, pillar, curLastGeoLocationElement, prevElement, prevHolder, isDelocatedIdleTime, isFirstNode, isResultRequested);
// Example: late after curElement by 600000 ms, late now by 120000 ms; 120000 < 600000, so the
// pillar goes first. If now were also 600000 late, equal is not smaller and the loop moves on. The
// first qualifying pillar in iteration order wins.
if (!nowHolder.isLate() || nowHolder.getLateDeviation() < afterHolder.getLateDeviation()) {
return nowHolder;
}
}
// No remaining pillar qualifies, so curElement is visited next.
return curHolder;
}
/// <summary>
/// Matches elements contained in the given list; and, negate and or are passed on to static members
/// of Predicate.
/// </summary>
private sealed class PillarNodeListPredicate : Predicate {
			private readonly List nodes;
			internal PillarNodeListPredicate(List nodes) {
this.nodes = nodes;
}public bool test(object element) {
// Membership uses the list's contains; an element that is not an IPillarNode makes the cast throw.
return nodes.contains((IPillarNode)element);
}
public Predicate and(Predicate other) {
return Predicate.__n25bf7eae7cd432260432898c(this, other);
}
public Predicate negate() {
return Predicate.__nb80c15481f5b7b3aabb3d495(this);
}
public Predicate or(Predicate other) {
return Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
}
}
}
}

using com.draravan.jopt.config.types;
using com.fasterxml.jackson.annotation;
using com.google.common.@base;
using com.google.common.collect;
using com.google.common.primitives;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using System.ComponentModel;
using Object = System.Object;

namespace com.draravan.jopt.config.types
{
    /// <summary>
    /// Node with data like: id, location id, opening hours, duration, constraints, offeredNode node, loadDimension dimensino, load, qualifications, lockdown time, fix cost and priority.
    /// Also contains indications if the node should be part of optimization.
    /// </summary>
    [ParametersAreNonnullByDefault][CheckReturnValue][JsonIgnoreProperties(ignoreUnknown = true)] public sealed partial class Node : AbstractOptimizationConfig.AbstractNode
								{
												/// <summary>
												/// Combines every attribute in a fixed order with the
												/// step hash = hash * 33 + next, written as hash +
												/// (hash &lt;&lt; 5) + next. The order is part of the
												/// result: swapping two steps gives different hash
												/// values for the same node.
												/// </summary>
												public sealed override int hashCode() {
																// The seed already folds in the first step. 172192
																// is 5381 << 5, so this line equals 5381 * 33 +
																// hash(id), which is 177573 + hash(id). The id is
																// hashed directly, so it must not be null here.
																int hash = 5381 + (172192 + java.lang.String.instancehelper_hashCode(_id));
																// Each step reads the running hash into h before
																// adding. Int overflow wraps silently in the default
																// unchecked context, and the wrapped value is what
																// gets returned.
																int h = hash;
																// The Optional-like fields go through
																// Objects.hashCode, which gives 0 for null, so these
																// may be null without throwing.
																hash += (h << 5) + java.util.Objects.hashCode(_extraInfo);
																h = hash;
																hash += (h << 5) + java.util.Objects.hashCode(_locationId);
																h = hash;
																hash += (h << 5) + java.util.Objects.hashCode(_constraintAliasId);
																h = hash;
																hash += (h << 5) + java.lang.Object.instancehelper_hashCode(_type);
																h = hash;
																// The list and duration fields are called directly.
																// They must be non-null, which the builder ensures
																// by always creating the list builders.
																hash += (h << 5) + _openingHours.hashCode();
																h = hash;
																hash += (h << 5) + _visitDuration.hashCode();
																h = hash;
																hash += (h << 5) + _constraints.hashCode();
																h = hash;
																hash += (h << 5) + java.util.Objects.hashCode(_offeredNode);
																h = hash;
																hash += (h << 5) + java.util.Objects.hashCode(_loadDimension);
																h = hash;
																hash += (h << 5) + _load.hashCode();
																h = hash;
																hash += (h << 5) + _qualifications.hashCode();
																h = hash;
																hash += (h << 5) + java.util.Objects.hashCode(_lockdownTime);
																h = hash;
																hash += (h << 5) + _fixCost.hashCode();
																h = hash;
																// The int priorities are added as their raw values.
																// For example, a running hash of 10 followed by
																// priority 2 gives 10 + 320 + 2 = 332.
																hash += (h << 5) + _priority;
																h = hash;
																hash += (h << 5) + _priorityFirst;
																h = hash;
																hash += (h << 5) + _priorityLast;
																h = hash;
																// Booleans.hashCode maps true to 1231 and false to
																// 1237, so a flag always changes the hash, whichever
																// value it has.
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isStayNode);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isWorkNode);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isUnassigned);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isWaitOnEarlyArrival);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isWaitOnEarlyArrivalFirstNode);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isOpeningHoursIncludesDuration);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isOptional);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isCausingIdleTimeCost);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_isOptimizable);
																h = hash;
																hash += (h << 5) + _nodeColor.hashCode();
																h = hash;
																hash += (h << 5) + _minAutoFilterProtectedExecutions;
																h = hash;
																hash += (h << 5) + java.util.Objects.hashCode(_nodeDepot);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_routeDependentVisitDuration);
																h = hash;
																hash += (h << 5) + com.google.common.primitives.Booleans.hashCode(_allowMoveToReduceFlexTime);
																h = hash;
																hash += (h << 5) + _minVisitDuration.hashCode();
																h = hash;
																hash += (h << 5) + _jointVisitDuration.hashCode();
																h = hash;
																hash += (h << 5) + java.util.Objects.hashCode(_returnStartDuration);
																return hash;
												}
		
												/// <summary>
												/// Prints the immutable value {@code Node} with attribute values.
												/// </summary>
												/// <returns> A string representation of this immutable object </returns>
												public sealed override string toString() {
																// omitNullValues drops null attributes from the
																// text. An unset optional therefore does not appear
																// at all, rather than appearing as "null".
																return com.google.common.@base.MoreObjects.toStringHelper("Node").omitNullValues().add("id", _id).add("extraInfo", _extraInfo).add("locationId", _locationId).add("constraintAliasId", _constraintAliasId).add("type", _type).add("openingHours", _openingHours).add("visitDuration", _visitDuration).add("constraints", _constraints).add("offeredNode", _offeredNode).add("loadDimension", _loadDimension).add("load", _load).add("qualifications", _qualifications).add("lockdownTime", _lockdownTime).add("fixCost", _fixCost).add("priority", _priority).add("priorityFirst", _priorityFirst).add("priorityLast", _priorityLast).add("isStayNode", _isStayNode).add("isWorkNode", _isWorkNode).add("isUnassigned", _isUnassigned).add("isWaitOnEarlyArrival", _isWaitOnEarlyArrival).add("isWaitOnEarlyArrivalFirstNode", _isWaitOnEarlyArrivalFirstNode).add("isOpeningHoursIncludesDuration", _isOpeningHoursIncludesDuration).add("isOptional", _isOptional).add("isCausingIdleTimeCost", _isCausingIdleTimeCost).add("isOptimizable", _isOptimizable).add("nodeColor", _nodeColor).add("minAutoFilterProtectedExecutions", _minAutoFilterProtectedExecutions).add("nodeDepot", _nodeDepot).add("routeDependentVisitDuration", _routeDependentVisitDuration).add("allowMoveToReduceFlexTime", _allowMoveToReduceFlexTime).add("minVisitDuration", _minVisitDuration).add("jointVisitDuration", _jointVisitDuration).add("returnStartDuration", _returnStartDuration).toString();
												}
		
												/// <summary>
												/// Construct a new immutable {@code Node} instance.
												/// </summary>
												/// <returns> An immutable Node instance </returns>
												[global::System.Obsolete][JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING)] internal static Node fromJson(Json json) {
																// Copies only the values that JSON actually
																// supplied. An attribute whose IsSet flag is false
																// is not passed on, so the builder's default
																// initializer decides its value instead of a zero or
																// false from the Json holder.
																Node.Builder builder = (Node.Builder)com.draravan.jopt.config.types.Node.builder();
																// id, type and the lists are tested for null instead
																// of an IsSet flag. If a required one is absent, its
																// builder stage is never satisfied before build().
																if (json.idValue != null) {
																				builder.id(json.idValue);
																}
																if (json.extraInfoIsSet) {
																				builder.extraInfo(json.extraInfoValue);
																}
																if (json.locationIdIsSet) {
																				builder.locationId(json.locationIdValue);
																}
																if (json.constraintAliasIdIsSet) {
																				builder.constraintAliasId(json.constraintAliasIdValue);
																}
																if (json.typeValue != null) {
																				builder.type(json.typeValue);
																}
																if (json.openingHoursValue != null) {
																				// Collections are appended with addAll. Elements are
																				// copied into the builder's immutable list, so later
																				// changes to the JSON lists do not reach the node.
																				builder.addAllOpeningHours(json.openingHoursValue);
																}
																if (json.visitDurationValue != null) {
																				builder.visitDuration(json.visitDurationValue);
																}
																if (json.constraintsValue != null) {
																				builder.addAllConstraints(json.constraintsValue);
																}
																if (json.offeredNodeIsSet) {
																				builder.offeredNode(json.offeredNodeValue);
																}
																if (json.loadDimensionIsSet) {
																				builder.loadDimension(json.loadDimensionValue);
																}
																if (json.loadValue != null) {
																				builder.addAllLoad(json.loadValue);
																}
																if (json.qualificationsValue != null) {
																				builder.addAllQualifications(json.qualificationsValue);
																}
																if (json.lockdownTimeIsSet) {
																				builder.lockdownTime(json.lockdownTimeValue);
																}
																if (json.fixCostIsSet) {
																				builder.fixCost(json.fixCostValue);
																}
																if (json.priorityIsSet) {
																				builder.priority(json.priorityValue);
																}
																if (json.priorityFirstIsSet) {
																				builder.priorityFirst(json.priorityFirstValue);
																}
																if (json.priorityLastIsSet) {
																				builder.priorityLast(json.priorityLastValue);
																}
																if (json.isStayNodeIsSet) {
																				builder.isStayNode(json.isStayNodeValue);
																}
																if (json.isWorkNodeIsSet) {
																				builder.isWorkNode(json.isWorkNodeValue);
																}
																if (json.isUnassignedIsSet) {
																				builder.isUnassigned(json.isUnassignedValue);
																}
																if (json.isWaitOnEarlyArrivalIsSet) {
																				builder.isWaitOnEarlyArrival(json.isWaitOnEarlyArrivalValue);
																}
																if (json.isWaitOnEarlyArrivalFirstNodeIsSet) {
																				builder.isWaitOnEarlyArrivalFirstNode(json.isWaitOnEarlyArrivalFirstNodeValue);
																}
																if (json.isOpeningHoursIncludesDurationIsSet) {
																				builder.isOpeningHoursIncludesDuration(json.isOpeningHoursIncludesDurationValue);
																}
																if (json.isOptionalIsSet) {
																				builder.isOptional(json.isOptionalValue);
																}
																if (json.isCausingIdleTimeCostIsSet) {
																				builder.isCausingIdleTimeCost(json.isCausingIdleTimeCostValue);
																}
																if (json.isOptimizableIsSet) {
																				builder.isOptimizable(json.isOptimizableValue);
																}
																if (json.nodeColorIsSet) {
																				builder.nodeColor(json.nodeColorValue);
																}
																if (json.minAutoFilterProtectedExecutionsIsSet) {
																				builder.minAutoFilterProtectedExecutions(json.minAutoFilterProtectedExecutionsValue);
																}
																if (json.nodeDepotIsSet) {
																				builder.nodeDepot(json.nodeDepotValue);
																}
																if (json.routeDependentVisitDurationIsSet) {
																				builder.routeDependentVisitDuration(json.routeDependentVisitDurationValue);
																}
																if (json.allowMoveToReduceFlexTimeIsSet) {
																				builder.allowMoveToReduceFlexTime(json.allowMoveToReduceFlexTimeValue);
																}
																if (json.minVisitDurationIsSet) {
																				builder.minVisitDuration(json.minVisitDurationValue);
																}
																if (json.jointVisitDurationIsSet) {
																				builder.jointVisitDuration(json.jointVisitDurationValue);
																}
																if (json.returnStartDurationIsSet) {
																				builder.returnStartDuration(json.returnStartDurationValue);
																}
																// All optional setters are called at most once here,
																// so the duplicate-set check in the builder cannot
																// trip during JSON reading.
																return builder.build();
												}
		
												/// <summary>
												/// Construct a new immutable {@code Node} instance.
												/// </summary>
												/// <param name="id"> The value for the {@code id} attribute </param>
												/// <param name="extraInfo"> The value for the {@code extraInfo} attribute </param>
												/// <param name="locationId"> The value for the {@code locationId} attribute </param>
												/// <param name="constraintAliasId"> The value for the {@code constraintAliasId} attribute
												/// </param>
												/// <param name="type"> The value for the {@code type} attribute </param>
												/// <param name="openingHours"> The value for the {@code openingHours} attribute </param>
												/// <param name="visitDuration"> The value for the {@code visitDuration} attribute </param>
												/// <param name="constraints"> The value for the {@code constraints} attribute </param>
												/// <param name="offeredNode"> The value for the {@code offeredNode} attribute </param>
												/// <param name="loadDimension"> The value for the {@code loadDimension} attribute </param>
												/// <param name="load"> The value for the {@code load} attribute </param>
												/// <param name="qualifications"> The value for the {@code qualifications} attribute </param>
												/// <param name="lockdownTime"> The value for the {@code lockdownTime} attribute </param>
												/// <param name="nodeDepot"> The value for the {@code nodeDepot} attribute </param>
												/// <param name="returnStartDuration"> The value for the {@code returnStartDuration} attribute
												/// </param>
												/// <returns> An immutable Node instance </returns>
												public static Node of(string id, 
												                      java.util.Optional extraInfo,
												                      java.util.Optional locationId, 
												                      java.util.Optional constraintAliasId, 
												                      NodeType type, 
												                      java.util.List openingHours,
												                      java.time.Duration visitDuration, 
												                      java.util.List constraints,
												                      java.util.Optional offeredNode,
												                      java.util.Optional loadDimension,
												                      java.util.List load,
												                      java.util.List qualifications,
												                      java.util.Optional lockdownTime,
												                      java.util.Optional nodeDepot,
												                      java.util.Optional returnStartDuration) {
																// The casts to Iterable select the Iterable overload
																// of of. Without them the call would bind to this
																// List overload again and recurse without end.
																return of(id, extraInfo, locationId, constraintAliasId, type, (java.lang.Iterable)openingHours, visitDuration, (java.lang.Iterable)constraints, offeredNode, loadDimension, (java.lang.Iterable)load, (java.lang.Iterable)qualifications, lockdownTime, nodeDepot, returnStartDuration);
												}
		

												/// <summary>
												/// Creates an immutable copy of a <seealso cref="Node"/> value.
												/// Uses accessors to get values to initialize the new immutable instance.
												/// If an instance is already immutable, it is returned as is.
												/// </summary>
												/// <param name="instance"> The instance to copy </param>
												/// <returns> A copied immutable Node instance </returns>
												public static Node copyOf(AbstractOptimizationConfig.AbstractNode instance) {
																// An instance that is already a Node is immutable,
																// so it is returned unchanged rather than copied.
																if (instance is Node) {
																				return (Node)instance;
																}
																// Copies every attribute through the accessors,
																// including the ones that only hold defaults. The
																// copy therefore has all optional attributes
																// explicitly set to the source's values.
																return ((Node.Builder)builder()).id(instance.id()).extraInfo(instance.extraInfo()).locationId(instance.locationId()).constraintAliasId(instance.constraintAliasId()).type(instance.type()).addAllOpeningHours(instance.openingHours()).visitDuration(instance.visitDuration()).addAllConstraints(instance.constraints()).offeredNode(instance.offeredNode()).loadDimension(instance.loadDimension()).addAllLoad(instance.load()).addAllQualifications(instance.qualifications()).lockdownTime(instance.lockdownTime()).fixCost(instance.fixCost()).priority(instance.priority()).priorityFirst(instance.priorityFirst()).priorityLast(instance.priorityLast()).isStayNode(instance.isStayNode()).isWorkNode(instance.isWorkNode()).isUnassigned(instance.isUnassigned()).isWaitOnEarlyArrival(instance.isWaitOnEarlyArrival()).isWaitOnEarlyArrivalFirstNode(instance.isWaitOnEarlyArrivalFirstNode()).isOpeningHoursIncludesDuration(instance.isOpeningHoursIncludesDuration()).isOptional(instance.isOptional()).isCausingIdleTimeCost(instance.isCausingIdleTimeCost()).isOptimizable(instance.isOptimizable()).nodeColor(instance.nodeColor()).minAutoFilterProtectedExecutions(instance.minAutoFilterProtectedExecutions()).nodeDepot(instance.nodeDepot()).routeDependentVisitDuration(instance.routeDependentVisitDuration()).allowMoveToReduceFlexTime(instance.allowMoveToReduceFlexTime()).minVisitDuration(instance.minVisitDuration()).jointVisitDuration(instance.jointVisitDuration()).returnStartDuration(instance.returnStartDuration()).build();
												}

												/// <returns> Returns the value of the <seealso cref="#load() load"/> attribute </returns>
												[EditorBrowsable(EditorBrowsableState.Never)] public java.util.List GetLoad() {
																return load();
												}
		
												/// <returns> Returns the value of the <seealso cref="#qualifications() qualifications"/> attribute
												/// </returns>
												[EditorBrowsable(EditorBrowsableState.Never)] public java.util.List GetQualificationList() {
																return qualifications();
												}
		
												/// <returns> Returns the value of the <seealso cref="#constraints() constraints"/> attribute </returns>
												[EditorBrowsable(EditorBrowsableState.Never)] public java.util.List GetConstraintList() {
																return constraints();
												}
		
												/// <returns> Returns the value of the <seealso cref="#openingHours() openingHours"/> attribute
												/// </returns>
												[EditorBrowsable(EditorBrowsableState.Never)] public java.util.List GetOpeningHourList() {
																return openingHours();
												}

												/// <summary>
												/// The static *Of helpers reach the inherited default
												/// implementations through the Base* methods. This
												/// lets the defaults be read even where this class
												/// overrides the accessor.
												/// </summary>
												internal static java.lang.Double FixCostOf(Node node) => node.BaseFixCost();

												internal static int PriorityOf(Node node) => node.BasePriority();

												internal static int PriorityFirstOf(Node node) => node.BasePriorityFirst();

												internal static int PriorityLastOf(Node node) => node.BasePriorityLast();

												internal static bool IsStayNodeOf(Node node) => node.BaseIsStayNode();

												internal static bool IsWorkNodeOf(Node node) => node.BaseIsWorkNode();

												internal static bool IsUnassignedOf(Node node) => node.BaseIsUnassigned();

												internal static bool IsWaitOnEarlyArrivalOf(Node node) => node.BaseIsWaitOnEarlyArrival();

												internal static bool IsWaitOnEarlyArrivalFirstNodeOf(Node node) => node.BaseIsWaitOnEarlyArrivalFirstNode();

												internal static bool IsOpeningHoursIncludesDurationOf(Node node) => node.BaseIsOpeningHoursIncludesDuration();

												internal static bool IsOptionalOf(Node node) => node.BaseIsOptional();

												internal static bool IsCausingIdleTimeCostOf(Node node) => node.BaseIsCausingIdleTimeCost();

												internal static bool IsOptimizableOf(Node node) => node.BaseIsOptimizable();

												internal static NodeColor NodeColorOf(Node node) => node.BaseNodeColor();

												internal static int MinAutoFilterProtectedExecutionsOf(Node node) => node.BaseMinAutoFilterProtectedExecutions();

												internal static bool RouteDependentVisitDurationOf(Node node) => node.BaseRouteDependentVisitDuration();

												internal static bool AllowMoveToReduceFlexTimeOf(Node node) => node.BaseAllowMoveToReduceFlexTime();

												internal static java.time.Duration MinVisitDurationOf(Node node) => node.BaseMinVisitDuration();

												internal static java.time.Duration JointVisitDurationOf(Node node) => node.BaseJointVisitDuration();

												/// <summary>
												/// Calls the base accessor, which yields the
												/// initializer default of the abstract node rather
												/// than any value stored in this instance.
												/// </summary>
												internal java.lang.Double BaseFixCost()
												{
																return base.fixCost();
												}

												internal int BasePriority()
												{
																return base.priority();
												}

												internal int BasePriorityFirst()
												{
																return base.priorityFirst();
												}

												internal int BasePriorityLast()
												{
																return base.priorityLast();
												}

												internal bool BaseIsStayNode()
												{
																return base.isStayNode();
												}

												internal bool BaseIsWorkNode()
												{
																return base.isWorkNode();
												}

												internal bool BaseIsUnassigned()
												{
																return base.isUnassigned();
												}

												internal bool BaseIsWaitOnEarlyArrival()
												{
																return base.isWaitOnEarlyArrival();
												}

												internal bool BaseIsWaitOnEarlyArrivalFirstNode()
												{
																return base.isWaitOnEarlyArrivalFirstNode();
												}

												internal bool BaseIsOpeningHoursIncludesDuration()
												{
																return base.isOpeningHoursIncludesDuration();
												}

												internal bool BaseIsOptional()
												{
																return base.isOptional();
												}

												internal bool BaseIsCausingIdleTimeCost()
												{
																return base.isCausingIdleTimeCost();
												}

												internal bool BaseIsOptimizable()
												{
																return base.isOptimizable();
												}

												internal NodeColor BaseNodeColor()
												{
																return base.nodeColor();
												}

												internal int BaseMinAutoFilterProtectedExecutions()
												{
																return base.minAutoFilterProtectedExecutions();
												}

												internal bool BaseRouteDependentVisitDuration()
												{
																return base.routeDependentVisitDuration();
												}

												internal bool BaseAllowMoveToReduceFlexTime()
												{
																return base.allowMoveToReduceFlexTime();
												}

												internal java.time.Duration BaseMinVisitDuration()
												{
																return base.minVisitDuration();
												}

												internal java.time.Duration BaseJointVisitDuration()
												{
																return base.jointVisitDuration();
												}

												/// <summary>
												/// Builds instances of type <seealso cref="Node Node"/>. Initialize attributes and then invoke the <seealso cref="#build()"/> method to create an immutable instance.
												/// <para><em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection, but instead used immediately to create instances.</em> </para>
												/// </summary>
												public sealed partial class Builder : java.lang.Object, BuildFinal, IdBuildStage, TypeBuildStage, VisitDurationBuildStage
																{
																				/// <summary>
																				/// initBits starts with three bits set, 0x7, one for
																				/// each required stage the builder implements: id,
																				/// type and visitDuration.
																				/// </summary>
																				private Builder() {
																								this.initBits = 0x7L;
						
																								// Each list attribute starts as an empty builder. A
																								// node built without adding elements gets an empty
																								// list, never null.
																								openingHours = com.google.common.collect.ImmutableList.builder();
																								constraints = com.google.common.collect.ImmutableList.builder();
																								load = com.google.common.collect.ImmutableList.builder();
																								qualifications = com.google.common.collect.ImmutableList.builder();
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code constraints} list.
																				/// </summary>
																				/// <param name="elements"> An iterable of constraints elements </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addAllConstraints(java.lang.Iterable elements) {
																								// Appends rather than replaces, so repeated calls
																								// accumulate, and duplicate elements are kept.
																								// Guava's ImmutableList builder rejects null
																								// elements.
																								constraints.addAll(elements);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code load} list.
																				/// </summary>
																				/// <param name="elements"> An iterable of load elements </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addAllLoad(java.lang.Iterable elements) {
																								load.addAll(elements);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code openingHours} list.
																				/// </summary>
																				/// <param name="elements"> An iterable of openingHours elements </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addAllOpeningHours(java.lang.Iterable elements) {
																								openingHours.addAll(elements);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code qualifications} list.
																				/// </summary>
																				/// <param name="elements"> An iterable of qualifications elements </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addAllQualifications(java.lang.Iterable elements) {
																								qualifications.addAll(elements);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds one element to <seealso cref="Constraint Constraint"/> list.
																				/// </summary>
																				/// <param name="element"> A Constraint element </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addConstraints(Constraint element) {
																								constraints.add(element);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code constraints} list.
																				/// </summary>
																				/// <param name="elements"> An array of constraints elements </param>
																				/// <returns> {@code this} builder for chained invocation </returns>
																				public Node.Builder addConstraints(params Constraint[] elements) {
																								// The array goes through the varargs add, so each
																								// array element becomes a separate entry in the
																								// list.
																								constraints.add(elements);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds one element to <seealso cref="Double Double"/> list.
																				/// </summary>
																				/// <param name="element"> A Double element </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addLoad(double element) {
																								// The primitive is boxed, because the list holds
																								// Double objects.
																								load.add(java.lang.Double.valueOf(element));
																								return this;
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code load} list.
																				/// </summary>
																				/// <param name="elements"> An array of load elements (double primitive array)</param>
																				/// <returns> {@code this} builder for chained invocation </returns>
																				public Node.Builder addLoad(params double[] elements) {
																								// Doubles.asList wraps the array without copying it,
																								// and addAll then copies the values into the
																								// builder. Changing the array afterwards does not
																								// affect the node.
																								load.addAll(com.google.common.primitives.Doubles.asList(elements));
																								return this;
																				}
								
																				/// <summary>
																				/// Adds one element to <seealso cref="OpeningHours OpeningHours"/> list.
																				/// </summary>
																				/// <param name="element"> A OpeningHours element </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addOpeningHours(OpeningHours element) {
																								openingHours.add(element);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code openingHours} list.
																				/// </summary>
																				/// <param name="elements"> An array of openingHours elements </param>
																				/// <returns> {@code this} builder for chained invocation </returns>
																				public Node.Builder addOpeningHours(params OpeningHours[] elements) {
																								openingHours.add(elements);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds one element to <seealso cref="Qualification Qualification"/> list.
																				/// </summary>
																				/// <param name="element"> A Qualification element </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				public Node.Builder addQualifications(Qualification element) {
																								qualifications.add(element);
																								return this;
																				}
								
																				/// <summary>
																				/// Adds elements to the {@code qualifications} list.
																				/// </summary>
																				/// <param name="elements"> An array of qualifications elements </param>
																				/// <returns> {@code this} builder for chained invocation </returns>
																				public Node.Builder addQualifications(params Qualification[] elements) {
																								qualifications.add(elements);
																								return this;
																				}
								
																				/// <summary>
																				/// Initializes the value for the <seealso cref="Node#allowMoveToReduceFlexTime() allowMoveToReduceFlexTime"/> attribute.
																				/// <para><em>If not set, this attribute will have a default value as returned by the initializer of <seealso cref="Node#allowMoveToReduceFlexTime() allowMoveToReduceFlexTime"/>.</em> </para>
																				/// </summary>
																				/// <param name="allowMoveToReduceFlexTime"> The value for allowMoveToReduceFlexTime </param>
																				/// <returns> {@code this} builder for use in a chained invocation </returns>
																				[JsonProperty("allowMoveToReduceFlexTime")][JsonInclude(JsonInclude.Include.__Enum.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))] public Node.Builder allowMoveToReduceFlexTime(bool allowMoveToReduceFlexTime) {
																								// The JSON inclusion filter leaves this property out
																								// of serialized output when the value is false,
																								// which is the default. Reading that JSON back
																								// yields the same value.
																								bool arg = allowMoveToReduceFlexTime;
																								// Each optional attribute may be set only once per
																								// builder, and a second call fails here before any
																								// state is changed.
																								checkNotIsSet(allowMoveToReduceFlexTimeIsSet(), "allowMoveToReduceFlexTime");
																								this.allowMoveToReduceFlexTimeValue = arg;
																								// The opt bit records that the value was set
																								// explicitly. Without it, build() would treat false
																								// as unset and use the initializer default instead.
																								this.optBits |= OPT_BIT_ALLOW_MOVE_TO_REDUCE_FLEX_TIME;
																								return this;
																				}

																				private bool allowMoveToReduceFlexTimeIsSet() {
																								// Nonzero means the bit is set. This is the only
																								// record of whether the attribute was set, because
																								// the stored bool cannot tell an explicit false from
																								// unset.
																								return (this.optBits & OPT_BIT_ALLOW_MOVE_TO_REDUCE_FLEX_TIME) != 0;
																				}
								}
								}
}

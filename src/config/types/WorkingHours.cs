/*
 * Holds one immutable set of working-hours settings: three required values, fourteen nullable
 * optional values exposed as Optional, three booleans and a list of hook connections. A strict,
 * staged Builder accepts each attribute once, tracks required and optional attributes in two bit
 * masks and hands itself to a private constructor. The with* methods copy every field into a new
 * instance instead. JSON input lands in the mutable Json class and is replayed through the Builder
 * by fromJson. While a constructor runs, the three boolean accessors are routed through a
 * temporary InitShim, which takes supplied values or computes base-class defaults and detects
 * cycles among them. Builds, of and with* calls all finish in validate.
 */
using System;
using System.Threading;
using com.draravan.jopt.member.unit.nodeedge.reduced;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.collect;
using com.google.common.primitives;
using java.time;
using java.util;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	[CheckReturnValue]
	[ParametersAreNonnullByDefault]
	public sealed partial class WorkingHours : AbstractOptimizationConfig.AbstractWorkingHours
	{
		// Fields (declared nowhere else).
		private volatile WorkingHours.InitShim initShim;
		/// <summary>
		/// Required value that is never null once an instance exists. Builder.begin and the
		/// Optional-based constructor call requireNonNull on it. withBegin reaches requireNonNull
		/// for a null argument, because the stored value it compares against is never null. This is
		/// why equalTo and hashCode call methods on it without a null test.
		/// </summary>
		private global::java.time.Instant beginValue;
		/// <summary>
		/// Same non-null rule as beginValue. No code in this class compares end with begin, so
		/// nothing here enforces their order.
		/// </summary>
		private global::java.time.Instant endValue;
		/// <summary>
		/// Required and non-null like begin and end, so equalTo and hashCode use it directly.
		/// </summary>
		private global::java.time.ZoneId zoneIdValue;
		/// <summary>
		/// This and the other nullable fields down to routeStartTimeHookValue store null for an
		/// absent attribute. The accessors wrap them with Optional.ofNullable, so callers only ever
		/// see Optional.empty() and never null. equalTo and hashCode use the null-tolerant Objects
		/// helpers for all of them.
		/// </summary>
		private global::java.time.Duration maxTimeValue;
		/// <summary>
		/// Stored as a raw Quantity. The JSON setter's signature records a Quantity of Length, but
		/// no code in this class checks the unit.
		/// </summary>
		private global::javax.measure.Quantity maxDistanceValue;
		/// <summary>
		/// The four definition objects are only stored, compared with equals, hashed and printed;
		/// their contents are never read here.
		/// </summary>
		private global::com.draravan.jopt.config.types.StayOutCycleDefinition stayOutCycleDefinitionValue;
		private global::com.draravan.jopt.config.types.StartReductionTimeDefinition startReductionTimeDefinitionValue;
		private global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition startReductionTimePillarDefinitionValue;
		private global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinitionValue;
		/// <summary>
		/// Null here means one of two things: the attribute was never given, or it was given as an
		/// empty Optional to the builder or to a with* overload.
		/// </summary>
		private global::java.time.Duration localFlexTimeValue;
		private global::java.time.Duration localPostFlexTimeValue;
		/// <summary>
		/// Written once by each constructor. It receives either the builder's value, the with*
		/// caller's value or the base-class default computed through InitShim. The public accessor
		/// reads this field only after initShim has been cleared.
		/// </summary>
		private bool localPostFlexTimeOnlyOnOvertimeValue;
		private global::java.time.Duration maxLocalPillarAfterHoursTimeValue;
		/// <summary>
		/// Lists are kept by reference, not copied: the builder setters, the constructors and the
		/// with* methods all assign the caller's list directly. A caller who holds the same list
		/// object therefore shares it with this instance.
		/// </summary>
		private global::java.util.List nodeColorCapacitiesValue;
		private global::java.util.List workingHoursConstraintsValue;
		private global::java.util.List multiWorkingHoursConstraintsValue;
		private global::java.util.List qualificationsValue;
		/// <summary>
		/// Holds whatever base isAvailableForStay() returned if no value was supplied. Otherwise it
		/// holds the supplied value.
		/// </summary>
		private bool isAvailableForStayValue;
		/// <summary>
		/// Resolved exactly like isAvailableForStayValue, through its own InitShim stage.
		/// </summary>
		private bool isClosedRouteValue;
		private global::java.time.Duration routeStartTimeHookValue;
		/// <summary>
		/// Never null: an empty list is the absent case. The builder constructor builds it from the
		/// Builder's ImmutableList.Builder. The Optional-based constructor copies it with
		/// ImmutableList.copyOf. The with* constructor receives an already immutable list.
		/// </summary>
		private global::com.google.common.collect.ImmutableList hookElementConnectionsValue;

		/// <summary>
		/// Jackson writes the stored instant under the name begin. No Optional wrapping is needed
		/// because the field is never null.
		/// </summary>
		[JsonProperty("begin")]
		public sealed override Instant begin()
		{
			return beginValue;
		}
		
		/// <summary>
		/// Serialized as end and returned directly, for the same non-null reason as begin.
		/// </summary>
		[JsonProperty("end")]
		public sealed override Instant end()
		{
			return endValue;
		}
		
		/// <summary>
		/// Returns the stored ImmutableList object itself. Passing this exact object back to
		/// withHookElementConnections(Iterable) returns the same instance without building a new
		/// one.
		/// </summary>
		[JsonProperty("hookElementConnections")]
		public override ImmutableList hookElementConnections()
		{
			return hookElementConnectionsValue;
		}
		
		/// <summary>
		/// Hands out the same immutable list typed as List, with no copy. Mutating calls on the
		/// result fail, as they do on any Guava ImmutableList.
		/// </summary>
		public List hookElementConnectionsAsList()
		{
			return hookElementConnections();
		}

		/// <summary>
		/// A custom filter class decides whether this property is written. The body reads the
		/// volatile initShim once into a local, so the null test and the call use the same
		/// reference even if a constructor clears the field in between. While a constructor is
		/// still running, the shim supplies the value, possibly computing it; afterwards the stored
		/// field does.
		/// </summary>
		[JsonProperty("isAvailableForStay"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
		public sealed override bool isAvailableForStay()
		{
			InitShim _this = initShim;
			return _this != null ? _this.isAvailableForStay() : isAvailableForStayValue;
		}
		
		/// <summary>
		/// Same routing as isAvailableForStay: through the shim only until the constructor has set
		/// initShim to null.
		/// </summary>
		[JsonProperty("isClosedRoute"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
		public sealed override bool isClosedRoute()
		{
			InitShim _this = initShim;
			return _this != null ? _this.isClosedRoute() : isClosedRouteValue;
		}
		
		/// <summary>
		/// Returns Optional.empty() when no flex time was set. JsonFormat asks Jackson to write the
		/// Duration in string shape.
		/// </summary>
		[JsonProperty("localFlexTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override Optional localFlexTime()
		{
			return Optional.ofNullable(this.localFlexTimeValue);
		}
		
		/// <summary>
		/// Wraps the nullable stored Duration the same way as localFlexTime; the two values are
		/// independent of each other.
		/// </summary>
		[JsonProperty("localPostFlexTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override Optional localPostFlexTime()
		{
			return Optional.ofNullable(this.localPostFlexTimeValue);
		}
		
		/// <summary>
		/// Inclusion of this property is decided by a different filter class than the other two
		/// booleans use. The shim routing is the same.
		/// </summary>
		[JsonProperty("localPostFlexTimeOnlyOnOvertime"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
		public sealed override bool localPostFlexTimeOnlyOnOvertime()
		{
			InitShim _this = initShim;
			return _this != null ? _this.localPostFlexTimeOnlyOnOvertime() : localPostFlexTimeOnlyOnOvertimeValue;
		}
		
		/// <summary>
		/// Empty when absent. A present value is the exact Duration object the builder or a with*
		/// call received.
		/// </summary>
		[JsonProperty("maxLocalPillarAfterHoursTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override Optional maxLocalPillarAfterHoursTime()
		{
			return Optional.ofNullable(this.maxLocalPillarAfterHoursTimeValue);
		}
		
		/// <summary>
		/// The list inside the Optional is the very list object that was supplied; it is not
		/// copied.
		/// </summary>
		[JsonProperty("nodeColorCapacities")]
		public sealed override Optional nodeColorCapacities()
		{
			return Optional.ofNullable(this.nodeColorCapacitiesValue);
		}
		
		/// <summary>
		/// Kept separate from multiWorkingHoursConstraints. Both hold Constraint lists according to
		/// the JSON setter signatures, and equalTo compares them independently.
		/// </summary>
		[JsonProperty("workingHoursConstraints")]
		public sealed override Optional workingHoursConstraints()
		{
			return Optional.ofNullable(this.workingHoursConstraintsValue);
		}
		
		/// <summary>
		/// Empty only when no list was given; an empty list that was supplied comes back as a
		/// present Optional holding that empty list.
		/// </summary>
		[JsonProperty("multiWorkingHoursConstraints")]
		public sealed override Optional multiWorkingHoursConstraints()
		{
			return Optional.ofNullable(this.multiWorkingHoursConstraintsValue);
		}
		
		/// <summary>
		/// Same wrapping rule as the other list attributes.
		/// </summary>
		[JsonProperty("qualifications")]
		public sealed override Optional qualifications()
		{
			return Optional.ofNullable(this.qualificationsValue);
		}
		
		/// <summary>
		/// A Duration written in string shape, like the other time-span attributes.
		/// </summary>
		[JsonProperty("routeStartTimeHook"), JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override Optional routeStartTimeHook()
		{
			return Optional.ofNullable(this.routeStartTimeHookValue);
		}
		
		/// <summary>
		/// Empty unless maxTime was set to a non-empty value; an empty Optional given to the
		/// builder also reads back as empty.
		/// </summary>
		[JsonProperty("maxTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
		public sealed override Optional maxTime()
		{
			return Optional.ofNullable(this.maxTimeValue);
		}
		
		/// <summary>
		/// Returns the stored Quantity or empty; no unit conversion happens here.
		/// </summary>
		[JsonProperty("maxDistance")]
		public sealed override Optional maxDistance()
		{
			return Optional.ofNullable(this.maxDistanceValue);
		}
		
		/// <summary>
		/// Wraps the definition object as stored. The same pattern applies to the three
		/// start-reduction definitions that follow.
		/// </summary>
		[JsonProperty("stayOutCycleDefinition")]
		public sealed override Optional stayOutCycleDefinition()
		{
			return Optional.ofNullable(this.stayOutCycleDefinitionValue);
		}
		
		[JsonProperty("startReductionTimeDefinition")]
		public sealed override Optional startReductionTimeDefinition()
		{
			return Optional.ofNullable(this.startReductionTimeDefinitionValue);
		}
		
		[JsonProperty("startReductionTimePillarDefinition")]
		public sealed override Optional startReductionTimePillarDefinition()
		{
			return Optional.ofNullable(this.startReductionTimePillarDefinitionValue);
		}
		
		[JsonProperty("startReductionTimeIncludeDefinition")]
		public sealed override Optional startReductionTimeIncludeDefinition()
		{
			return Optional.ofNullable(this.startReductionTimeIncludeDefinitionValue);
		}
		
		/// <summary>
		/// Required and never null, so it is returned without an Optional.
		/// </summary>
		[JsonProperty("zoneId")]
		public sealed override ZoneId zoneId()
		{
			return zoneIdValue;
		}
		
		/// <summary>
		/// Starts a fresh Builder with initBits 7 and an empty hook-list builder. The result is
		/// typed as the first stage, so interface users must call begin, then end, then zoneId
		/// before they reach the BuildFinal stage. fromJson and copyOf cast it back to Builder so
		/// they can set attributes in any order.
		/// </summary>
		public static WorkingHours.BeginBuildStage builder()
		{
			return new WorkingHours.Builder(null);
		}

		/// <summary>
		/// Receives a Builder whose required bits build has already checked. The order of steps
		/// matters. The shim is installed first, so that any accessor call made while defaults are
		/// computed goes through it. The plain fields are copied next. Builder-supplied booleans
		/// are then pushed into the shim. Only after that are the shim getters read.
		/// </summary>
		private WorkingHours(WorkingHours.Builder builder)
		{
			// A fresh shim starts with all three stages at 0, meaning the value is not known yet.
			initShim = new WorkingHours.InitShim(this, null);
			// A full memory fence placed after storing the shim, so that this store is ordered
			// before the field writes below.
			Thread.MemoryBarrier();
			// The peek methods return the builder's raw fields, so optional attributes that were
			// never set arrive as null and stay null.
			beginValue = WorkingHours.Builder.peekBeginValue(builder);
			endValue = WorkingHours.Builder.peekEndValue(builder);
			zoneIdValue = WorkingHours.Builder.peekZoneIdValue(builder);
			maxTimeValue = WorkingHours.Builder.peekMaxTimeValue(builder);
			maxDistanceValue = WorkingHours.Builder.peekMaxDistanceValue(builder);
			stayOutCycleDefinitionValue = WorkingHours.Builder.peekStayOutCycleValue(builder);
			startReductionTimeDefinitionValue = WorkingHours.Builder.peekStartReductionTimeValue(builder);
			startReductionTimePillarDefinitionValue = WorkingHours.Builder.peekStartReductionTimePillarValue(builder);
			startReductionTimeIncludeDefinitionValue = WorkingHours.Builder.peekStartReductionTimeIncludeValue(builder);
			localFlexTimeValue = WorkingHours.Builder.peekLocalFlexTimeValue(builder);
			localPostFlexTimeValue = WorkingHours.Builder.peekLocalPostFlexTimeValue(builder);
			maxLocalPillarAfterHoursTimeValue = WorkingHours.Builder.peekMaxLocalPillarAfterHoursValue(builder);
			nodeColorCapacitiesValue = WorkingHours.Builder.peekNodeColorCapacitiesValue(builder);
			workingHoursConstraintsValue = WorkingHours.Builder.peekWorkingHoursConstraintsValue(builder);
			multiWorkingHoursConstraintsValue = WorkingHours.Builder.peekMultiWorkingHoursConstraintsValue(builder);
			qualificationsValue = WorkingHours.Builder.peekQualificationsValue(builder);
			routeStartTimeHookValue = WorkingHours.Builder.peekRouteStartTimeHookValue(builder);
			// Builds the list once. Later additions to the same builder do not reach this
			// instance. Guava's builder already rejected null elements when they were added.
			hookElementConnectionsValue = WorkingHours.Builder.peekHookElementConnectionsBuilder(builder).build();
			// Only booleans set explicitly on the builder are pushed into the shim, which sets
			// their stage to 1. The others stay at 0 and are computed from the base class by the
			// three getter calls below.
			if (WorkingHours.Builder.peekLocalPostFlexTimeOnlyOnOvertimeIsSet(builder))
			{
				// The builder's value wins over the base-class default. For example, an explicit
				// false is kept even if the base default would be true.
				initShim.localPostFlexTimeOnlyOnOvertime(WorkingHours.Builder.peekLocalPostFlexTimeOnlyOnOvertimeValue(builder));
			}
			if (WorkingHours.Builder.peekIsAvailableForStayIsSet(builder))
			{
				initShim.isAvailableForStay(WorkingHours.Builder.peekIsAvailableForStayValue(builder));
			}
			if (WorkingHours.Builder.peekIsClosedRouteIsSet(builder))
			{
				initShim.isClosedRoute(WorkingHours.Builder.peekIsClosedRouteValue(builder));
			}
			// Each getter returns either the pushed value or the base-class result. Example: if
			// the builder set only isClosedRoute(true), the first two values come from the base
			// class and the third is true without the base class being consulted.
			localPostFlexTimeOnlyOnOvertimeValue = initShim.localPostFlexTimeOnlyOnOvertime();
			isAvailableForStayValue = initShim.isAvailableForStay();
			isClosedRouteValue = initShim.isClosedRoute();
			// Clearing the volatile initShim switches the three public boolean accessors to the
			// stored fields. The fence after it keeps later memory operations from moving ahead of
			// this store.
			initShim = null;
			Thread.MemoryBarrier();
		}

		/// <summary>
		/// Copy constructor for the with* methods. It takes every value already resolved, including
		/// the three booleans, so no default is recomputed. The shim is set and cleared without
		/// ever being consulted. It does no null checks of its own; each with* caller passes the
		/// fields of an existing instance plus one new value.
		/// </summary>
		private WorkingHours(Instant begin, Instant end, ZoneId zoneId, [Nullable] Duration maxTime, [Nullable] Quantity maxDistance, [Nullable] StayOutCycleDefinition stayOutCycleDefinition, [Nullable] StartReductionTimeDefinition startReductionTimeDefinition, [Nullable] StartReductionTimePillarDefinition startReductionTimePillarDefinition, [Nullable] StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinition, [Nullable] Duration localFlexTime, [Nullable] Duration localPostFlexTime, bool localPostFlexTimeOnlyOnOvertime, [Nullable] Duration maxLocalPillarAfterHoursTime, [Nullable] List nodeColorCapacities, [Nullable] List workingHoursConstraints, [Nullable] List multiWorkingHoursConstraints, [Nullable] List qualifications, bool isAvailableForStay, bool isClosedRoute, [Nullable] Duration routeStartTimeHook, ImmutableList hookElementConnections)
		{
			initShim = new WorkingHours.InitShim(this, null);
			this.beginValue = begin;
			this.endValue = end;
			this.zoneIdValue = zoneId;
			this.maxTimeValue = maxTime;
			this.maxDistanceValue = maxDistance;
			this.stayOutCycleDefinitionValue = stayOutCycleDefinition;
			this.startReductionTimeDefinitionValue = startReductionTimeDefinition;
			this.startReductionTimePillarDefinitionValue = startReductionTimePillarDefinition;
			this.startReductionTimeIncludeDefinitionValue = startReductionTimeIncludeDefinition;
			this.localFlexTimeValue = localFlexTime;
			this.localPostFlexTimeValue = localPostFlexTime;
			this.localPostFlexTimeOnlyOnOvertimeValue = localPostFlexTimeOnlyOnOvertime;
			this.maxLocalPillarAfterHoursTimeValue = maxLocalPillarAfterHoursTime;
			this.nodeColorCapacitiesValue = nodeColorCapacities;
			this.workingHoursConstraintsValue = workingHoursConstraints;
			this.multiWorkingHoursConstraintsValue = multiWorkingHoursConstraints;
			this.qualificationsValue = qualifications;
			this.isAvailableForStayValue = isAvailableForStay;
			this.isClosedRouteValue = isClosedRoute;
			this.routeStartTimeHookValue = routeStartTimeHook;
			this.hookElementConnectionsValue = hookElementConnections;
			initShim = null;
			Thread.MemoryBarrier();
		}

		/// <summary>
		/// Used by the public of factories. Required arguments are null-checked, each Optional is
		/// unwrapped to its value or to null, and the hook connections are copied. There are no
		/// boolean parameters, so all three booleans come from base-class defaults through the
		/// shim.
		/// </summary>
		private WorkingHours(Instant begin, Instant end, ZoneId zoneId, Optional maxTime, Optional maxDistance, Optional stayOutCycleDefinition, Optional startReductionTimeDefinition, Optional startReductionTimePillarDefinition, Optional startReductionTimeIncludeDefinition, Optional localFlexTime, Optional localPostFlexTime, Optional maxLocalPillarAfterHoursTime, Optional nodeColorCapacities, Optional workingHoursConstraints, Optional multiWorkingHoursConstraints, Optional qualifications, Optional routeStartTimeHook, java.lang.Iterable hookElementConnections)
		{
			initShim = new WorkingHours.InitShim(this, null);
			Thread.MemoryBarrier();
			// requireNonNull throws NullPointerException with the attribute name as its message,
			// for example "begin", before any later field is assigned.
			this.beginValue = (Instant) (object) Objects.requireNonNull(begin, "begin");
			this.endValue = (Instant) (object) Objects.requireNonNull(end, "end");
			this.zoneIdValue = (ZoneId) (object) Objects.requireNonNull(zoneId, "zoneId");
			// Each Optional argument must itself be a non-null reference, since orElse is called
			// on it. An empty Optional stores null here.
			this.maxTimeValue = (Duration) maxTime.orElse(null);
			this.maxDistanceValue = (Quantity) maxDistance.orElse(null);
			this.stayOutCycleDefinitionValue = (StayOutCycleDefinition) stayOutCycleDefinition.orElse(null);
			this.startReductionTimeDefinitionValue = (StartReductionTimeDefinition) startReductionTimeDefinition.orElse(null);
			this.startReductionTimePillarDefinitionValue = (StartReductionTimePillarDefinition) startReductionTimePillarDefinition.orElse(null);
			this.startReductionTimeIncludeDefinitionValue = (StartReductionTimeIncludeDefinition) startReductionTimeIncludeDefinition.orElse(null);
			this.localFlexTimeValue = (Duration) localFlexTime.orElse(null);
			this.localPostFlexTimeValue = (Duration) localPostFlexTime.orElse(null);
			this.maxLocalPillarAfterHoursTimeValue = (Duration) maxLocalPillarAfterHoursTime.orElse(null);
			this.nodeColorCapacitiesValue = (List) nodeColorCapacities.orElse(null);
			this.workingHoursConstraintsValue = (List) workingHoursConstraints.orElse(null);
			this.multiWorkingHoursConstraintsValue = (List) multiWorkingHoursConstraints.orElse(null);
			this.qualificationsValue = (List) qualifications.orElse(null);
			this.routeStartTimeHookValue = (Duration) routeStartTimeHook.orElse(null);
			// Copies into an immutable list, so later changes to the source iterable do not reach
			// this instance. Guava throws if an element is null.
			this.hookElementConnectionsValue = ImmutableList.copyOf(hookElementConnections);
			// On this path no builder values exist, so each getter finds stage 0 and asks the base
			// class. If a base implementation reads another of the three booleans through its
			// public accessor, the request re-enters the shim and is computed there. If a chain
			// comes back to an attribute whose stage is -1, the shim throws.
			localPostFlexTimeOnlyOnOvertimeValue = initShim.localPostFlexTimeOnlyOnOvertime();
			isAvailableForStayValue = initShim.isAvailableForStay();
			isClosedRouteValue = initShim.isClosedRoute();
			initShim = null;
			Thread.MemoryBarrier();
		}

		/// <summary>
		/// Compares field by field in declaration order and stops at the first difference. The
		/// required fields and the hook list use equals directly because they are never null.
		/// Nullable fields go through Objects.equals, under which two nulls are equal. Booleans use
		/// ==. Lists compare by their own equals, so two distinct lists with equal elements in the
		/// same order match.
		/// </summary>
		private bool equalTo(int synthetic, WorkingHours another)
		{
			return beginValue.equals(another.beginValue) && endValue.equals(another.endValue) && zoneIdValue.equals(another.zoneIdValue) && Objects.equals(maxTimeValue, another.maxTimeValue) && Objects.equals(maxDistanceValue, another.maxDistanceValue) && Objects.equals(stayOutCycleDefinitionValue, another.stayOutCycleDefinitionValue) && Objects.equals(startReductionTimeDefinitionValue, another.startReductionTimeDefinitionValue) && Objects.equals(startReductionTimePillarDefinitionValue, another.startReductionTimePillarDefinitionValue) && Objects.equals(startReductionTimeIncludeDefinitionValue, another.startReductionTimeIncludeDefinitionValue) && Objects.equals(localFlexTimeValue, another.localFlexTimeValue) && Objects.equals(localPostFlexTimeValue, another.localPostFlexTimeValue) && localPostFlexTimeOnlyOnOvertimeValue == another.localPostFlexTimeOnlyOnOvertimeValue && Objects.equals(maxLocalPillarAfterHoursTimeValue, another.maxLocalPillarAfterHoursTimeValue) && Objects.equals(nodeColorCapacitiesValue, another.nodeColorCapacitiesValue) && Objects.equals(workingHoursConstraintsValue, another.workingHoursConstraintsValue) && Objects.equals(multiWorkingHoursConstraintsValue, another.multiWorkingHoursConstraintsValue) && Objects.equals(qualificationsValue, another.qualificationsValue) && isAvailableForStayValue == another.isAvailableForStayValue && isClosedRouteValue == another.isClosedRouteValue && Objects.equals(routeStartTimeHookValue, another.routeStartTimeHookValue) && hookElementConnectionsValue.equals(another.hookElementConnectionsValue);
		}

		/// <summary>
		/// Builds through the Optional-based constructor and then validate. The booleans cannot be
		/// given here, so they always take base-class defaults.
		/// </summary>
		public static WorkingHours of(Instant begin, Instant end, ZoneId zoneId, Optional maxTime, Optional maxDistance, Optional stayOutCycleDefinition, Optional startReductionTimeDefinition, Optional startReductionTimePillarDefinition, Optional startReductionTimeIncludeDefinition, Optional localFlexTime, Optional localPostFlexTime, Optional maxLocalPillarAfterHoursTime, Optional nodeColorCapacities, Optional workingHoursConstraints, Optional multiWorkingHoursConstraints, Optional qualifications, Optional routeStartTimeHook, java.lang.Iterable hookElementConnections)
		{
			return WorkingHours.validate(new WorkingHours(begin, end, zoneId, maxTime, maxDistance, stayOutCycleDefinition, startReductionTimeDefinition, startReductionTimePillarDefinition, startReductionTimeIncludeDefinition, localFlexTime, localPostFlexTime, maxLocalPillarAfterHoursTime, nodeColorCapacities, workingHoursConstraints, multiWorkingHoursConstraints, qualifications, routeStartTimeHook, hookElementConnections));
		}

		/// <summary>
		/// Runs the check() hook inherited from the base class on the new instance. Anything it
		/// throws propagates and the instance is never returned. On success it returns that same
		/// instance, not a copy.
		/// </summary>
		private static WorkingHours validate(WorkingHours instance)
		{
			instance.check();
			return instance;
		}
		
		/// <summary>
		/// The same-reference shortcut runs before the null check. A null argument still reaches
		/// requireNonNull, because beginValue is never null. Since == compares references here, an
		/// equal but separate Instant still produces a new, validated instance that equals this
		/// one.
		/// </summary>
		public WorkingHours withBegin(Instant value)
		{
			// Reference comparison: only the exact Instant object already stored counts as
			// unchanged.
			if (beginValue == value)
			{
				return this;
			}
			value = (Instant) (object) Objects.requireNonNull(value, "begin");
			return WorkingHours.validate(new WorkingHours(value, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Same order as withBegin: the reference shortcut first, then the null check, then a
		/// validated copy with the new end.
		/// </summary>
		public WorkingHours withEnd(Instant value)
		{
			if (endValue == value)
			{
				return this;
			}
			value = (Instant) (object) Objects.requireNonNull(value, "end");
			return WorkingHours.validate(new WorkingHours(beginValue, value, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Replaces only the zone and re-runs validation. All other fields, including the resolved
		/// booleans, carry over.
		/// </summary>
		public WorkingHours withZoneId(ZoneId value)
		{
			if (zoneIdValue == value)
			{
				return this;
			}
			value = (ZoneId) (object) Objects.requireNonNull(value, "zoneId");
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, value, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Here the null check comes first, so passing null always throws. To clear maxTime, use
		/// the Optional overload with an empty Optional.
		/// </summary>
		public WorkingHours withMaxTime(Duration value)
		{
			value = (Duration) (object) Objects.requireNonNull(value, "maxTime");
			if (maxTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, value, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional stores null and clears maxTime. Example: on an instance whose
		/// maxTimeValue is null, withMaxTime(Optional.empty()) sees null == null and returns this.
		/// </summary>
		public WorkingHours withMaxTime(Optional optional)
		{
			Duration value = (Duration) optional.orElse(null);
			if (maxTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, value, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Rejects null before the reference comparison, so clearing maxDistance is only possible
		/// through the Optional overload.
		/// </summary>
		public WorkingHours withMaxDistance(Quantity value)
		{
			value = (Quantity) (object) Objects.requireNonNull(value, "maxDistance");
			if (maxDistanceValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, value, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// Unwraps to the contained Quantity or to null. The same object means no change; any other
		/// reference yields a validated copy.
		/// </summary>
		public WorkingHours withMaxDistance(Optional optional)
		{
			Quantity value = (Quantity) optional.orElse(null);
			if (maxDistanceValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, value, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Non-null replacement for the stay-out cycle definition. An equal but different object
		/// still creates a new instance.
		/// </summary>
		public WorkingHours withStayOutCycleDefinition(StayOutCycleDefinition value)
		{
			value = (StayOutCycleDefinition) (object) Objects.requireNonNull(value, "stayOutCycleDefinition");
			if (stayOutCycleDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, value, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional removes the definition. It returns this if the definition was already
		/// absent.
		/// </summary>
		public WorkingHours withStayOutCycleDefinition(Optional optional)
		{
			StayOutCycleDefinition value = (StayOutCycleDefinition) optional.orElse(null);
			if (stayOutCycleDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, value, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Same pattern as the other definition setters: null check, reference shortcut, then a
		/// validated copy.
		/// </summary>
		public WorkingHours withStartReductionTimeDefinition(StartReductionTimeDefinition value)
		{
			value = (StartReductionTimeDefinition) (object) Objects.requireNonNull(value, "startReductionTimeDefinition");
			if (startReductionTimeDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, value, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// Optional form: an empty Optional stores null, while a present value replaces the current
		/// one.
		/// </summary>
		public WorkingHours withStartReductionTimeDefinition(Optional optional)
		{
			StartReductionTimeDefinition value = (StartReductionTimeDefinition) optional.orElse(null);
			if (startReductionTimeDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, value, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Changes only the pillar definition. Its position in the copy-constructor argument list
		/// is the eighth slot.
		/// </summary>
		public WorkingHours withStartReductionTimePillarDefinition(StartReductionTimePillarDefinition value)
		{
			value = (StartReductionTimePillarDefinition) (object) Objects.requireNonNull(value, "startReductionTimePillarDefinition");
			if (startReductionTimePillarDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, value, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// Clears or replaces the pillar definition depending on whether the Optional is empty.
		/// </summary>
		public WorkingHours withStartReductionTimePillarDefinition(Optional optional)
		{
			StartReductionTimePillarDefinition value = (StartReductionTimePillarDefinition) optional.orElse(null);
			if (startReductionTimePillarDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, value, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Replaces the include definition, which is the ninth constructor argument.
		/// </summary>
		public WorkingHours withStartReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition value)
		{
			value = (StartReductionTimeIncludeDefinition) (object) Objects.requireNonNull(value, "startReductionTimeIncludeDefinition");
			if (startReductionTimeIncludeDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, value, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional clears the include definition.
		/// </summary>
		public WorkingHours withStartReductionTimeIncludeDefinition(Optional optional)
		{
			StartReductionTimeIncludeDefinition value = (StartReductionTimeIncludeDefinition) optional.orElse(null);
			if (startReductionTimeIncludeDefinitionValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, value, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Rejects null. A different Duration reference, even one of equal length, produces a new
		/// instance.
		/// </summary>
		public WorkingHours withLocalFlexTime(Duration value)
		{
			value = (Duration) (object) Objects.requireNonNull(value, "localFlexTime");
			if (localFlexTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, value, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// Clears localFlexTime with an empty Optional and returns this when nothing changes by
		/// reference.
		/// </summary>
		public WorkingHours withLocalFlexTime(Optional optional)
		{
			Duration value = (Duration) optional.orElse(null);
			if (localFlexTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, value, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Only the post-flex duration changes. The related boolean localPostFlexTimeOnlyOnOvertime
		/// is carried over as it is.
		/// </summary>
		public WorkingHours withLocalPostFlexTime(Duration value)
		{
			value = (Duration) (object) Objects.requireNonNull(value, "localPostFlexTime");
			if (localPostFlexTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, value, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// Optional form for the post-flex duration; empty means absent.
		/// </summary>
		public WorkingHours withLocalPostFlexTime(Optional optional)
		{
			Duration value = (Duration) optional.orElse(null);
			if (localPostFlexTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, value, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Booleans compare by value. A changed value goes straight into the copy constructor, so
		/// the base-class default is not consulted again.
		/// </summary>
		public WorkingHours withLocalPostFlexTimeOnlyOnOvertime(bool value)
		{
			if (localPostFlexTimeOnlyOnOvertimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, value, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Rejects null and replaces the after-hours pillar duration.
		/// </summary>
		public WorkingHours withMaxLocalPillarAfterHoursTime(Duration value)
		{
			value = (Duration) (object) Objects.requireNonNull(value, "maxLocalPillarAfterHoursTime");
			if (maxLocalPillarAfterHoursTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, value, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional clears the after-hours pillar duration.
		/// </summary>
		public WorkingHours withMaxLocalPillarAfterHoursTime(Optional optional)
		{
			Duration value = (Duration) optional.orElse(null);
			if (maxLocalPillarAfterHoursTimeValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, value, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// The new list is stored by reference, not copied. Passing the list already held returns
		/// this.
		/// </summary>
		public WorkingHours withNodeColorCapacities(List value)
		{
			value = (List) (object) Objects.requireNonNull(value, "nodeColorCapacities");
			if (nodeColorCapacitiesValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, value, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional removes the capacities list. A present one stores the contained list
		/// as it is.
		/// </summary>
		public WorkingHours withNodeColorCapacities(Optional optional)
		{
			List value = (List) optional.orElse(null);
			if (nodeColorCapacitiesValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, value, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Stored by reference like the other list attributes; only an identical list object counts
		/// as unchanged.
		/// </summary>
		public WorkingHours withWorkingHoursConstraints(List value)
		{
			value = (List) (object) Objects.requireNonNull(value, "workingHoursConstraints");
			if (workingHoursConstraintsValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, value, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// Clears or replaces the single-set constraint list.
		/// </summary>
		public WorkingHours withWorkingHoursConstraints(Optional optional)
		{
			List value = (List) optional.orElse(null);
			if (workingHoursConstraintsValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, value, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Same rules as withWorkingHoursConstraints, but for the multi list.
		/// </summary>
		public WorkingHours withMultiWorkingHoursConstraints(List value)
		{
			value = (List) (object) Objects.requireNonNull(value, "multiWorkingHoursConstraints");
			if (multiWorkingHoursConstraintsValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, value, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional clears the multi constraint list.
		/// </summary>
		public WorkingHours withMultiWorkingHoursConstraints(Optional optional)
		{
			List value = (List) optional.orElse(null);
			if (multiWorkingHoursConstraintsValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, value, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Replaces the qualifications list by reference after the null check.
		/// </summary>
		public WorkingHours withQualifications(List value)
		{
			value = (List) (object) Objects.requireNonNull(value, "qualifications");
			if (qualificationsValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, value, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional clears the qualifications list.
		/// </summary>
		public WorkingHours withQualifications(Optional optional)
		{
			List value = (List) optional.orElse(null);
			if (qualificationsValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, value, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Value comparison: the same flag returns this, and a different one yields a validated
		/// copy with the other fields unchanged.
		/// </summary>
		public WorkingHours withIsAvailableForStay(bool value)
		{
			if (isAvailableForStayValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, value, isClosedRouteValue, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Same value comparison and copy as withIsAvailableForStay, applied to the closed-route
		/// flag.
		/// </summary>
		public WorkingHours withIsClosedRoute(bool value)
		{
			if (isClosedRouteValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, value, routeStartTimeHookValue, hookElementConnectionsValue));
		}

		/// <summary>
		/// Rejects null and replaces the hook duration.
		/// </summary>
		public WorkingHours withRouteStartTimeHook(Duration value)
		{
			value = (Duration) (object) Objects.requireNonNull(value, "routeStartTimeHook");
			if (routeStartTimeHookValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, value, hookElementConnectionsValue));
		}
		
		/// <summary>
		/// An empty Optional clears the route start time hook.
		/// </summary>
		public WorkingHours withRouteStartTimeHook(Optional optional)
		{
			Duration value = (Duration) optional.orElse(null);
			if (routeStartTimeHookValue == value)
			{
				return this;
			}
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, value, hookElementConnectionsValue));
		}

		/// <summary>
		/// Unlike the other with* methods, this overload has no shortcut: every call, even with the
		/// same elements, creates and validates a new instance. The array is copied, so later
		/// changes to it do not affect the result. A null element makes Guava throw.
		/// </summary>
		public WorkingHours withHookElementConnections(params ReducedNodeEdgeConnectorItem[] elements)
		{
			ImmutableList newValue = ImmutableList.copyOf((object[]) elements);
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, newValue));
		}
		
		/// <summary>
		/// Returns this only when given the exact list object this instance holds, for example the
		/// result of hookElementConnections(). Any other iterable, even one with equal contents, is
		/// copied and yields a new instance.
		/// </summary>
		public WorkingHours withHookElementConnections(java.lang.Iterable elements)
		{
			if ((object) hookElementConnectionsValue == (object) elements)
			{
				return this;
			}
			ImmutableList newValue = ImmutableList.copyOf(elements);
			return WorkingHours.validate(new WorkingHours(beginValue, endValue, zoneIdValue, maxTimeValue, maxDistanceValue, stayOutCycleDefinitionValue, startReductionTimeDefinitionValue, startReductionTimePillarDefinitionValue, startReductionTimeIncludeDefinitionValue, localFlexTimeValue, localPostFlexTimeValue, localPostFlexTimeOnlyOnOvertimeValue, maxLocalPillarAfterHoursTimeValue, nodeColorCapacitiesValue, workingHoursConstraintsValue, multiWorkingHoursConstraintsValue, qualificationsValue, isAvailableForStayValue, isClosedRouteValue, routeStartTimeHookValue, newValue));
		}

		/// <summary>
		/// The reference shortcut runs first. The is test rejects null and every other
		/// AbstractWorkingHours implementation, including Json, so only WorkingHours instances can
		/// be equal to each other.
		/// </summary>
		public sealed override bool equals([Nullable] object another)
		{
			if (this == another)
			{
				return true;
			}
			return another is WorkingHours && equalTo(0, (WorkingHours) another);
		}
		
		/// <summary>
		/// A multiply-by-33 hash seeded with 5381: each step h += (h &lt;&lt; 5) + x equals h = h *
		/// 33 + x. In the first step 5381 &lt;&lt; 5 is 172192, so h becomes 177573 plus begin's
		/// hash. Null fields add 0 through Objects.hashCode. Booleans add Guava's 1231 for true or
		/// 1237 for false. The fields match those in equalTo, so equal instances hash alike. Sums
		/// past the int range wrap in C#'s default unchecked context.
		/// </summary>
		public sealed override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + beginValue.hashCode();
			h += (h << 5) + endValue.hashCode();
			h += (h << 5) + zoneIdValue.hashCode();
			h += (h << 5) + Objects.hashCode(maxTimeValue);
			h += (h << 5) + Objects.hashCode(maxDistanceValue);
			h += (h << 5) + Objects.hashCode(stayOutCycleDefinitionValue);
			h += (h << 5) + Objects.hashCode(startReductionTimeDefinitionValue);
			h += (h << 5) + Objects.hashCode(startReductionTimePillarDefinitionValue);
			h += (h << 5) + Objects.hashCode(startReductionTimeIncludeDefinitionValue);
			h += (h << 5) + Objects.hashCode(localFlexTimeValue);
			h += (h << 5) + Objects.hashCode(localPostFlexTimeValue);
			h += (h << 5) + Booleans.hashCode(localPostFlexTimeOnlyOnOvertimeValue);
			h += (h << 5) + Objects.hashCode(maxLocalPillarAfterHoursTimeValue);
			h += (h << 5) + Objects.hashCode(nodeColorCapacitiesValue);
			h += (h << 5) + Objects.hashCode(workingHoursConstraintsValue);
			h += (h << 5) + Objects.hashCode(multiWorkingHoursConstraintsValue);
			h += (h << 5) + Objects.hashCode(qualificationsValue);
			h += (h << 5) + Booleans.hashCode(isAvailableForStayValue);
			h += (h << 5) + Booleans.hashCode(isClosedRouteValue);
			h += (h << 5) + Objects.hashCode(routeStartTimeHookValue);
			h += (h << 5) + hookElementConnectionsValue.hashCode();
			return h;
		}
		
		/// <summary>
		/// omitNullValues drops the absent nullable fields. The required fields, the three booleans
		/// and the always-present hook list are always printed, for example WorkingHours{begin=...,
		/// end=..., zoneId=..., localPostFlexTimeOnlyOnOvertime=false, isAvailableForStay=true,
		/// isClosedRoute=false, hookElementConnections=[]}.
		/// </summary>
		public sealed override string toString()
		{
			return com.google.common.@base.MoreObjects.toStringHelper("WorkingHours").omitNullValues().add("begin", beginValue).add("end", endValue).add("zoneId", zoneIdValue).add("maxTime", maxTimeValue).add("maxDistance", maxDistanceValue).add("stayOutCycleDefinition", stayOutCycleDefinitionValue).add("startReductionTimeDefinition", startReductionTimeDefinitionValue).add("startReductionTimePillarDefinition", startReductionTimePillarDefinitionValue).add("startReductionTimeIncludeDefinition", startReductionTimeIncludeDefinitionValue).add("localFlexTime", localFlexTimeValue).add("localPostFlexTime", localPostFlexTimeValue).add("localPostFlexTimeOnlyOnOvertime", localPostFlexTimeOnlyOnOvertimeValue).add("maxLocalPillarAfterHoursTime", maxLocalPillarAfterHoursTimeValue).add("nodeColorCapacities", nodeColorCapacitiesValue).add("workingHoursConstraints", workingHoursConstraintsValue).add("multiWorkingHoursConstraints", multiWorkingHoursConstraintsValue).add("qualifications", qualificationsValue).add("isAvailableForStay", isAvailableForStayValue).add("isClosedRoute", isClosedRouteValue).add("routeStartTimeHook", routeStartTimeHookValue).add("hookElementConnections", hookElementConnectionsValue).toString();
		}

		/// <summary>
		/// Jackson's delegating creator: Jackson first fills a Json object and then passes it here.
		/// The values are replayed into a Builder cast from the staged interface, so they can be
		/// set in any order. Each attribute is set only when the Json recorded it, and the rest
		/// keep the builder's defaults. build then enforces the three required attributes and runs
		/// validate.
		/// </summary>
		[Obsolete, JsonCreator(mode = JsonCreator.Mode.DELEGATING)]
		internal static WorkingHours fromJson(WorkingHours.Json json)
		{
			WorkingHours.Builder builder = (WorkingHours.Builder) (object) WorkingHours.builder();
			// A null begin, end or zoneId is simply not passed on. build then throws
			// IllegalStateException listing it, for example "Cannot build WorkingHours, some of
			// required attributes are not set [zoneId]".
			if (json.beginValue != null)
			{
				builder.begin(json.beginValue);
			}
			if (json.endValue != null)
			{
				builder.end(json.endValue);
			}
			if (json.zoneIdValue != null)
			{
				builder.zoneId(json.zoneIdValue);
			}
			// The IsSet flag is false when the property was absent or its setter received a null
			// Optional; in that case the builder field stays null. A present but empty Optional
			// sets the flag, and the builder stores null while marking the attribute as set.
			if (json.maxTimeIsSet)
			{
				builder.maxTime(json.maxTimeValue);
			}
			if (json.maxDistanceIsSet)
			{
				builder.maxDistance(json.maxDistanceValue);
			}
			if (json.stayOutCycleDefinitionIsSet)
			{
				builder.stayOutCycleDefinition(json.stayOutCycleDefinitionValue);
			}
			if (json.startReductionTimeDefinitionIsSet)
			{
				builder.startReductionTimeDefinition(json.startReductionTimeDefinitionValue);
			}
			if (json.startReductionTimePillarDefinitionIsSet)
			{
				builder.startReductionTimePillarDefinition(json.startReductionTimePillarDefinitionValue);
			}
			if (json.startReductionTimeIncludeDefinitionIsSet)
			{
				builder.startReductionTimeIncludeDefinition(json.startReductionTimeIncludeDefinitionValue);
			}
			if (json.localFlexTimeIsSet)
			{
				builder.localFlexTime(json.localFlexTimeValue);
			}
			if (json.localPostFlexTimeIsSet)
			{
				builder.localPostFlexTime(json.localPostFlexTimeValue);
			}
			// For the booleans the flag is true whenever the setter ran, so an explicit false is
			// kept. An absent property leaves the builder bit clear, and the constructor then
			// computes the base-class default.
			if (json.localPostFlexTimeOnlyOnOvertimeIsSet)
			{
				builder.localPostFlexTimeOnlyOnOvertime(json.localPostFlexTimeOnlyOnOvertimeValue);
			}
			if (json.maxLocalPillarAfterHoursTimeIsSet)
			{
				builder.maxLocalPillarAfterHoursTime(json.maxLocalPillarAfterHoursTimeValue);
			}
			if (json.nodeColorCapacitiesIsSet)
			{
				builder.nodeColorCapacities(json.nodeColorCapacitiesValue);
			}
			if (json.workingHoursConstraintsIsSet)
			{
				builder.workingHoursConstraints(json.workingHoursConstraintsValue);
			}
			if (json.multiWorkingHoursConstraintsIsSet)
			{
				builder.multiWorkingHoursConstraints(json.multiWorkingHoursConstraintsValue);
			}
			if (json.qualificationsIsSet)
			{
				builder.qualifications(json.qualificationsValue);
			}
			if (json.isAvailableForStayIsSet)
			{
				builder.isAvailableForStay(json.isAvailableForStayValue);
			}
			if (json.isClosedRouteIsSet)
			{
				builder.isClosedRoute(json.isClosedRouteValue);
			}
			if (json.routeStartTimeHookIsSet)
			{
				builder.routeStartTimeHook(json.routeStartTimeHookValue);
			}
			// This is null only if the setter received null, because the Json constructor starts
			// with an empty list. The elements are appended to the builder's list.
			if (json.hookElementConnectionsValue != null)
			{
				builder.addAllHookElementConnections(json.hookElementConnectionsValue);
			}
			return builder.build();
		}

		/// <summary>
		/// The cast to Iterable selects the other of overload. Without it, a call with a List
		/// argument would resolve to this overload again and recurse.
		/// </summary>
		public static WorkingHours of(Instant begin, Instant end, ZoneId zoneId, Optional maxTime, Optional maxDistance, Optional stayOutCycleDefinition, Optional startReductionTimeDefinition, Optional startReductionTimePillarDefinition, Optional startReductionTimeIncludeDefinition, Optional localFlexTime, Optional localPostFlexTime, Optional maxLocalPillarAfterHoursTime, Optional nodeColorCapacities, Optional workingHoursConstraints, Optional multiWorkingHoursConstraints, Optional qualifications, Optional routeStartTimeHook, List hookElementConnections)
		{
			return WorkingHours.of(begin, end, zoneId, maxTime, maxDistance, stayOutCycleDefinition, startReductionTimeDefinition, startReductionTimePillarDefinition, startReductionTimeIncludeDefinition, localFlexTime, localPostFlexTime, maxLocalPillarAfterHoursTime, nodeColorCapacities, workingHoursConstraints, multiWorkingHoursConstraints, qualifications, routeStartTimeHook, (java.lang.Iterable) hookElementConnections);
		}

		/// <summary>
		/// An existing WorkingHours is returned as it is, because it cannot change. Any other
		/// implementation is read through all its accessors and rebuilt. A Json object cannot be
		/// copied this way, because its accessors throw UnsupportedOperationException.
		/// </summary>
		internal static WorkingHours copyOf(AbstractOptimizationConfig.AbstractWorkingHours instance)
		{
			if (instance is WorkingHours)
			{
				return (WorkingHours) instance;
			}
			// All three booleans are passed explicitly, so the builder marks them set. The new
			// instance keeps the source's values instead of recomputing base-class defaults.
			return ((WorkingHours.Builder) (object) WorkingHours.builder()).begin(instance.begin()).end(instance.end()).zoneId(instance.zoneId()).maxTime(instance.maxTime()).maxDistance(instance.maxDistance()).stayOutCycleDefinition(instance.stayOutCycleDefinition()).startReductionTimeDefinition(instance.startReductionTimeDefinition()).startReductionTimePillarDefinition(instance.startReductionTimePillarDefinition()).startReductionTimeIncludeDefinition(instance.startReductionTimeIncludeDefinition()).localFlexTime(instance.localFlexTime()).localPostFlexTime(instance.localPostFlexTime()).localPostFlexTimeOnlyOnOvertime(instance.localPostFlexTimeOnlyOnOvertime()).maxLocalPillarAfterHoursTime(instance.maxLocalPillarAfterHoursTime()).nodeColorCapacities(instance.nodeColorCapacities()).workingHoursConstraints(instance.workingHoursConstraints()).multiWorkingHoursConstraints(instance.multiWorkingHoursConstraints()).qualifications(instance.qualifications()).isAvailableForStay(instance.isAvailableForStay()).isClosedRoute(instance.isClosedRoute()).routeStartTimeHook(instance.routeStartTimeHook()).addAllHookElementConnections(instance.hookElementConnections()).build();
		}

		/// <summary>
		/// Static entry point that lets InitShim reach the base-class implementation without going
		/// through this class's sealed override. The override would send the request straight back
		/// into the shim.
		/// </summary>
		internal static bool readLocalPostFlexTimeOnlyOnOvertime(WorkingHours workingHours)
		{
			return workingHours.baseLocalPostFlexTimeOnlyOnOvertime();
		}

		/// <summary>
		/// The base. call is non-virtual and runs the AbstractWorkingHours implementation directly.
		/// A virtual call would route back through the shim and reach the stage -1 check.
		/// </summary>
		internal bool baseLocalPostFlexTimeOnlyOnOvertime()
		{
			return base.localPostFlexTimeOnlyOnOvertime();
		}
		
		/// <summary>
		/// Entry point for the shim's isAvailableForStay default, mirroring
		/// readLocalPostFlexTimeOnlyOnOvertime.
		/// </summary>
		internal static bool readIsAvailableForStay(WorkingHours workingHours)
		{
			return workingHours.baseIsAvailableForStay();
		}

		/// <summary>
		/// Non-virtual call to the base-class isAvailableForStay.
		/// </summary>
		internal bool baseIsAvailableForStay()
		{
			return base.isAvailableForStay();
		}
		
		/// <summary>
		/// Entry point for the shim's isClosedRoute default.
		/// </summary>
		internal static bool readIsClosedRoute(WorkingHours workingHours)
		{
			return workingHours.baseIsClosedRoute();
		}

		/// <summary>
		/// Non-virtual call to the base-class isClosedRoute, for the same reason as the other two.
		/// </summary>
		internal bool baseIsClosedRoute()
		{
			return base.isClosedRoute();
		}
		
		/// <summary>
		/// Hides the base class's static of with the same three arguments and returns whatever that
		/// method produces.
		/// </summary>
		public new static WorkingHours of(Instant begin, Instant end, ZoneId zoneId)
		{
			return AbstractOptimizationConfig.AbstractWorkingHours.of(begin, end, zoneId);
		}
		
		/// <summary>
		/// Chains to the private builder constructor. Builder.build calls it with null as the
		/// second argument.
		/// </summary>
		internal WorkingHours(WorkingHours.Builder builder, WorkingHours unused)
			: this(builder)
		{
		}
		
		/// <summary>
		/// Builder.build's route into validate.
		/// </summary>
		internal static WorkingHours ensureValid(WorkingHours instance)
		{
			return WorkingHours.validate(instance);
		}

		public sealed partial class Builder : java.lang.Object, WorkingHours.BeginBuildStage, WorkingHours.EndBuildStage, WorkingHours.ZoneIdBuildStage, WorkingHours.BuildFinal
		{
			// Fields (declared nowhere else).
			// optBits 0x1..0x8 are written as literals (maxTime, maxDistance, startReductionTimeDefinition, stayOutCycleDefinition).
			internal const long OPT_BIT_LOCAL_FLEX_TIME = 0x10L;
			/// <summary>
			/// Each optional attribute owns one bit in optBits. 0x20 is 32, so after localFlexTime
			/// (0x10) and localPostFlexTime are set, optBits holds 0x30, which is 48.
			/// </summary>
			internal const long OPT_BIT_LOCAL_POST_FLEX_TIME = 0x20L;
			internal const long OPT_BIT_LOCAL_POST_FLEX_TIME_ONLY_ON_OVERTIME = 0x40L;
			internal const long OPT_BIT_MAX_LOCAL_PILLAR_AFTER_HOURS_TIME = 0x80L;
			internal const long OPT_BIT_NODE_COLOR_CAPACITIES = 0x100L;
			internal const long OPT_BIT_WORKING_HOURS_CONSTRAINTS = 0x200L;
			internal const long OPT_BIT_MULTI_WORKING_HOURS_CONSTRAINTS = 0x400L;
			internal const long OPT_BIT_QUALIFICATIONS = 0x800L;
			/// <summary>
			/// The three boolean bits decide whether the WorkingHours constructor pushes a builder
			/// value into InitShim or lets the shim compute a default.
			/// </summary>
			internal const long OPT_BIT_IS_AVAILABLE_FOR_STAY = 0x1000L;
			internal const long OPT_BIT_IS_CLOSED_ROUTE = 0x2000L;
			internal const long OPT_BIT_ROUTE_START_TIME_HOOK = 0x4000L;
			internal const long OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION = 0x8000L;
			/// <summary>
			/// The highest bit used. Bits 0x1 through 0x10000 give seventeen flags, one for each of
			/// the fourteen nullable attributes and the three booleans.
			/// </summary>
			internal const long OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION = 0x10000L;
			/// <summary>
			/// Collects hook connections across add calls. Unlike every other attribute it has no
			/// set-once check, so repeated calls append.
			/// </summary>
			internal global::com.google.common.collect.ImmutableList.Builder hookElementConnections;

			// Fields (declared nowhere else).
			internal global::java.time.Instant beginValue;
			internal global::java.time.Instant endValue;
			/// <summary>
			/// Raw values. A field is meaningful only when its bit says so: cleared in initBits for
			/// a required attribute, set in optBits for an optional one.
			/// </summary>
			internal bool isAvailableForStayValue;
			internal bool isClosedRouteValue;
			internal global::java.time.Duration localFlexTimeValue;
			internal bool localPostFlexTimeOnlyOnOvertimeValue;
			internal global::java.time.Duration localPostFlexTimeValue;
			internal global::javax.measure.Quantity maxDistanceValue;
			internal global::java.time.Duration maxLocalPillarAfterHoursTimeValue;
			internal global::java.time.Duration maxTimeValue;
			internal global::java.util.List multiWorkingHoursConstraintsValue;
			internal global::java.util.List nodeColorCapacitiesValue;
			internal global::java.util.List qualificationsValue;
			internal global::java.time.Duration routeStartTimeHookValue;
			internal global::com.draravan.jopt.config.types.StartReductionTimeDefinition startReductionTimeDefinitionValue;
			internal global::com.draravan.jopt.config.types.StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinitionValue;
			internal global::com.draravan.jopt.config.types.StartReductionTimePillarDefinition startReductionTimePillarDefinitionValue;
			internal global::com.draravan.jopt.config.types.StayOutCycleDefinition stayOutCycleDefinitionValue;
			internal global::java.util.List workingHoursConstraintsValue;
			internal global::java.time.ZoneId zoneIdValue;

			// Fields (declared nowhere else).
			internal long initBits;
			/// <summary>
			/// A set bit marks an optional attribute that has already been assigned, whether to a
			/// value or to null through an empty Optional. The bit, not the field, blocks a second
			/// assignment.
			/// </summary>
			internal long optBits;

			/// <summary>
			/// Chains to the private parameterless constructor. builder() calls it with null.
			/// </summary>
			internal Builder(WorkingHours.Builder unused)
				: this()
			{
			}
			
			/// <summary>
			/// The peek methods give the WorkingHours constructor read access to the raw fields.
			/// Optional attributes that were never set come back as null.
			/// </summary>
			internal static Instant peekBeginValue(WorkingHours.Builder builder)
			{
				return builder.beginValue;
			}

			internal static Instant peekEndValue(WorkingHours.Builder builder)
			{
				return builder.endValue;
			}
			
			internal static ZoneId peekZoneIdValue(WorkingHours.Builder builder)
			{
				return builder.zoneIdValue;
			}
			
			internal static Duration peekMaxTimeValue(WorkingHours.Builder builder)
			{
				return builder.maxTimeValue;
			}

			internal static Quantity peekMaxDistanceValue(WorkingHours.Builder builder)
			{
				return builder.maxDistanceValue;
			}

			internal static StayOutCycleDefinition peekStayOutCycleValue(WorkingHours.Builder builder)
			{
				return builder.stayOutCycleDefinitionValue;
			}

			internal static StartReductionTimeDefinition peekStartReductionTimeValue(WorkingHours.Builder builder)
			{
				return builder.startReductionTimeDefinitionValue;
			}

			internal static StartReductionTimePillarDefinition peekStartReductionTimePillarValue(WorkingHours.Builder builder)
			{
				return builder.startReductionTimePillarDefinitionValue;
			}

			internal static StartReductionTimeIncludeDefinition peekStartReductionTimeIncludeValue(WorkingHours.Builder builder)
			{
				return builder.startReductionTimeIncludeDefinitionValue;
			}

			internal static Duration peekLocalFlexTimeValue(WorkingHours.Builder builder)
			{
				return builder.localFlexTimeValue;
			}
			
			internal static Duration peekLocalPostFlexTimeValue(WorkingHours.Builder builder)
			{
				return builder.localPostFlexTimeValue;
			}
			
			internal static Duration peekMaxLocalPillarAfterHoursValue(WorkingHours.Builder builder)
			{
				return builder.maxLocalPillarAfterHoursTimeValue;
			}

			internal static List peekNodeColorCapacitiesValue(WorkingHours.Builder builder)
			{
				return builder.nodeColorCapacitiesValue;
			}

			internal static List peekWorkingHoursConstraintsValue(WorkingHours.Builder builder)
			{
				return builder.workingHoursConstraintsValue;
			}

			internal static List peekMultiWorkingHoursConstraintsValue(WorkingHours.Builder builder)
			{
				return builder.multiWorkingHoursConstraintsValue;
			}

			internal static List peekQualificationsValue(WorkingHours.Builder builder)
			{
				return builder.qualificationsValue;
			}

			internal static Duration peekRouteStartTimeHookValue(WorkingHours.Builder builder)
			{
				return builder.routeStartTimeHookValue;
			}

			/// <summary>
			/// Returns the live ImmutableList.Builder, not a snapshot. The constructor calls build
			/// on it.
			/// </summary>
			internal static ImmutableList.Builder peekHookElementConnectionsBuilder(WorkingHours.Builder builder)
			{
				return builder.hookElementConnections;
			}

			/// <summary>
			/// Lets the constructor tell an explicit false apart from an attribute never set; the
			/// value peek alone cannot do that.
			/// </summary>
			internal static bool peekLocalPostFlexTimeOnlyOnOvertimeIsSet(WorkingHours.Builder builder)
			{
				return builder.localPostFlexTimeOnlyOnOvertimeIsSet();
			}
			
			internal static bool peekLocalPostFlexTimeOnlyOnOvertimeValue(WorkingHours.Builder builder)
			{
				return builder.localPostFlexTimeOnlyOnOvertimeValue;
			}
			
			internal static bool peekIsAvailableForStayIsSet(WorkingHours.Builder builder)
			{
				return builder.isAvailableForStayIsSet();
			}
			
			internal static bool peekIsAvailableForStayValue(WorkingHours.Builder builder)
			{
				return builder.isAvailableForStayValue;
			}
			
			internal static bool peekIsClosedRouteIsSet(WorkingHours.Builder builder)
			{
				return builder.isClosedRouteIsSet();
			}
			
			internal static bool peekIsClosedRouteValue(WorkingHours.Builder builder)
			{
				return builder.isClosedRouteValue;
			}

			/// <summary>
			/// Appends every element of the iterable and may be called any number of times. It
			/// returns the same builder for chaining.
			/// </summary>
			public WorkingHours.Builder addAllHookElementConnections(java.lang.Iterable elements)
			{
				hookElementConnections.addAll(elements);
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Strict set-once: a second call throws IllegalStateException naming begin. -2 is ~1,
			/// so the AND clears bit 1; starting from initBits 7 this leaves 6.
			/// </summary>
			[JsonProperty("begin")]
			public WorkingHours.Builder begin(Instant begin)
			{
				checkNotIsSet(beginIsSet(), "begin");
				this.beginValue = (Instant) (object) Objects.requireNonNull(begin, "begin");
				initBits &= (long) -2;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Throws IllegalStateException listing the unset required attributes unless initBits
			/// is 0. Otherwise it constructs the instance and validates it. Nothing resets the
			/// builder afterwards.
			/// </summary>
			public WorkingHours build()
			{
				checkRequiredAttributes();
				return WorkingHours.ensureValid(new WorkingHours((WorkingHours.Builder) this, null));
			}

			/// <summary>
			/// -3 is ~2, which clears bit 2. After begin has brought initBits to 6, this leaves 4.
			/// </summary>
			[JsonProperty("end")]
			public WorkingHours.Builder end(Instant end)
			{
				checkNotIsSet(endIsSet(), "end");
				this.endValue = (Instant) (object) Objects.requireNonNull(end, "end");
				initBits &= (long) -3;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Stores the flag and sets bit 0x1000. Once this bit is set, the constructor uses the
			/// stored value instead of the base-class default.
			/// </summary>
			[JsonProperty("isAvailableForStay")]
			[JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			public WorkingHours.Builder isAvailableForStay(bool isAvailableForStay)
			{
				checkNotIsSet(isAvailableForStayIsSet(), "isAvailableForStay");
				this.isAvailableForStayValue = isAvailableForStay;
				optBits |= WorkingHours.Builder.OPT_BIT_IS_AVAILABLE_FOR_STAY;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Sets bit 0x2000. A second call of either form throws.
			/// </summary>
			[JsonProperty("isClosedRoute"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter))]
			public WorkingHours.Builder isClosedRoute(bool isClosedRoute)
			{
				checkNotIsSet(isClosedRouteIsSet(), "isClosedRoute");
				this.isClosedRouteValue = isClosedRoute;
				optBits |= WorkingHours.Builder.OPT_BIT_IS_CLOSED_ROUTE;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// An empty Optional stores null but still sets bit 0x10. A later localFlexTime call of
			/// either overload then throws, even though no value was stored.
			/// </summary>
			[JsonProperty("localFlexTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			public WorkingHours.Builder localFlexTime(Optional localFlexTime)
			{
				checkNotIsSet(localFlexTimeIsSet(), "localFlexTime");
				this.localFlexTimeValue = (Duration) localFlexTime.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_LOCAL_FLEX_TIME;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Bit 0x20 marks this attribute as set, even when the Optional is empty.
			/// </summary>
			[JsonProperty("localPostFlexTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			public WorkingHours.Builder localPostFlexTime(Optional localPostFlexTime)
			{
				checkNotIsSet(localPostFlexTimeIsSet(), "localPostFlexTime");
				this.localPostFlexTimeValue = (Duration) localPostFlexTime.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_LOCAL_POST_FLEX_TIME;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Sets bit 0x40, which makes the constructor push this value into the shim in place of
			/// the base-class default.
			/// </summary>
			[JsonProperty("localPostFlexTimeOnlyOnOvertime")]
			[JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
			public WorkingHours.Builder localPostFlexTimeOnlyOnOvertime(bool localPostFlexTimeOnlyOnOvertime)
			{
				checkNotIsSet(localPostFlexTimeOnlyOnOvertimeIsSet(), "localPostFlexTimeOnlyOnOvertime");
				this.localPostFlexTimeOnlyOnOvertimeValue = localPostFlexTimeOnlyOnOvertime;
				optBits |= WorkingHours.Builder.OPT_BIT_LOCAL_POST_FLEX_TIME_ONLY_ON_OVERTIME;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// maxDistance uses the literal bit 2 here, in the Quantity overload and in
			/// maxDistanceIsSet. All three must agree for the set-once check to work.
			/// </summary>
			[JsonProperty("maxDistance")]
			public WorkingHours.Builder maxDistance(Optional maxDistance)
			{
				checkNotIsSet(maxDistanceIsSet(), "maxDistance");
				this.maxDistanceValue = (Quantity) maxDistance.orElse(null);
				optBits |= 2L;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Bit 0x80; an empty Optional leaves the value null but marks it as set.
			/// </summary>
			[JsonProperty("maxLocalPillarAfterHoursTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			public WorkingHours.Builder maxLocalPillarAfterHoursTime(Optional maxLocalPillarAfterHoursTime)
			{
				checkNotIsSet(maxLocalPillarAfterHoursTimeIsSet(), "maxLocalPillarAfterHoursTime");
				this.maxLocalPillarAfterHoursTimeValue = (Duration) maxLocalPillarAfterHoursTime.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_MAX_LOCAL_PILLAR_AFTER_HOURS_TIME;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// maxTime owns literal bit 1, shared with its Duration overload and maxTimeIsSet.
			/// </summary>
			[JsonProperty("maxTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			public WorkingHours.Builder maxTime(Optional maxTime)
			{
				checkNotIsSet(maxTimeIsSet(), "maxTime");
				this.maxTimeValue = (Duration) maxTime.orElse(null);
				optBits |= 1L;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Bit 0x400. The list inside the Optional is stored by reference.
			/// </summary>
			[JsonProperty("multiWorkingHoursConstraints")]
			public WorkingHours.Builder multiWorkingHoursConstraints(Optional multiWorkingHoursConstraints)
			{
				checkNotIsSet(multiWorkingHoursConstraintsIsSet(), "multiWorkingHoursConstraints");
				this.multiWorkingHoursConstraintsValue = (List) multiWorkingHoursConstraints.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_MULTI_WORKING_HOURS_CONSTRAINTS;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Bit 0x100; the contained list is kept as it is.
			/// </summary>
			[JsonProperty("nodeColorCapacities")]
			public WorkingHours.Builder nodeColorCapacities(Optional nodeColorCapacities)
			{
				checkNotIsSet(nodeColorCapacitiesIsSet(), "nodeColorCapacities");
				this.nodeColorCapacitiesValue = (List) nodeColorCapacities.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_NODE_COLOR_CAPACITIES;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Bit 0x800, set-once like the others.
			/// </summary>
			[JsonProperty("qualifications")]
			public WorkingHours.Builder qualifications(Optional qualifications)
			{
				checkNotIsSet(qualificationsIsSet(), "qualifications");
				this.qualificationsValue = (List) qualifications.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_QUALIFICATIONS;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Bit 0x4000 marks the hook duration as set.
			/// </summary>
			[JsonProperty("routeStartTimeHook"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			public WorkingHours.Builder routeStartTimeHook(Optional routeStartTimeHook)
			{
				checkNotIsSet(routeStartTimeHookIsSet(), "routeStartTimeHook");
				this.routeStartTimeHookValue = (Duration) routeStartTimeHook.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_ROUTE_START_TIME_HOOK;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// startReductionTimeDefinition owns literal bit 8, shared with its other overload and
			/// its IsSet check.
			/// </summary>
			[JsonProperty("startReductionTimeDefinition")]
			public WorkingHours.Builder startReductionTimeDefinition(Optional startReductionTimeDefinition)
			{
				checkNotIsSet(startReductionTimeDefinitionIsSet(), "startReductionTimeDefinition");
				this.startReductionTimeDefinitionValue = (StartReductionTimeDefinition) startReductionTimeDefinition.orElse(null);
				optBits |= 8L;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Bit 0x10000, the highest optional bit.
			/// </summary>
			[JsonProperty("startReductionTimeIncludeDefinition")]
			public WorkingHours.Builder startReductionTimeIncludeDefinition(Optional startReductionTimeIncludeDefinition)
			{
				checkNotIsSet(startReductionTimeIncludeDefinitionIsSet(), "startReductionTimeIncludeDefinition");
				this.startReductionTimeIncludeDefinitionValue = (StartReductionTimeIncludeDefinition) startReductionTimeIncludeDefinition.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Bit 0x8000 for the pillar definition.
			/// </summary>
			[JsonProperty("startReductionTimePillarDefinition")]
			public WorkingHours.Builder startReductionTimePillarDefinition(Optional startReductionTimePillarDefinition)
			{
				checkNotIsSet(startReductionTimePillarDefinitionIsSet(), "startReductionTimePillarDefinition");
				this.startReductionTimePillarDefinitionValue = (StartReductionTimePillarDefinition) startReductionTimePillarDefinition.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// stayOutCycleDefinition owns literal bit 4.
			/// </summary>
			[JsonProperty("stayOutCycleDefinition")]
			public WorkingHours.Builder stayOutCycleDefinition(Optional stayOutCycleDefinition)
			{
				checkNotIsSet(stayOutCycleDefinitionIsSet(), "stayOutCycleDefinition");
				this.stayOutCycleDefinitionValue = (StayOutCycleDefinition) stayOutCycleDefinition.orElse(null);
				optBits |= 4L;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Bit 0x200 for the single-set constraint list.
			/// </summary>
			[JsonProperty("workingHoursConstraints")]
			public WorkingHours.Builder workingHoursConstraints(Optional workingHoursConstraints)
			{
				checkNotIsSet(workingHoursConstraintsIsSet(), "workingHoursConstraints");
				this.workingHoursConstraintsValue = (List) workingHoursConstraints.orElse(null);
				optBits |= WorkingHours.Builder.OPT_BIT_WORKING_HOURS_CONSTRAINTS;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// -5 is ~4. Clearing bit 4 after begin and end brings initBits from 4 to 0, the only
			/// value build accepts.
			/// </summary>
			[JsonProperty("zoneId")]
			public WorkingHours.Builder zoneId(ZoneId zoneId)
			{
				checkNotIsSet(zoneIdIsSet(), "zoneId");
				this.zoneIdValue = (ZoneId) (object) Objects.requireNonNull(zoneId, "zoneId");
				initBits &= (long) -5;
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// initBits 7 sets bits 1, 2 and 4 for begin, end and zoneId. Each required setter
			/// clears its own bit, and build needs all three cleared. optBits starts at 0, with no
			/// optional attribute set.
			/// </summary>
			private Builder()
			{
				initBits = (long) 7;
				hookElementConnections = ImmutableList.builder();
			}

			/// <summary>
			/// Adds one connection. Guava's builder throws if it is null.
			/// </summary>
			public WorkingHours.Builder addHookElementConnections(ReducedNodeEdgeConnectorItem element)
			{
				hookElementConnections.add((object) element);
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// Adds the array's elements in order. A null element makes Guava throw.
			/// </summary>
			public WorkingHours.Builder addHookElementConnections(params ReducedNodeEdgeConnectorItem[] elements)
			{
				hookElementConnections.add((object[]) elements);
				return (WorkingHours.Builder) this;
			}

			/// <summary>
			/// A required attribute counts as set when its bit is cleared, which is the opposite
			/// sense to optBits.
			/// </summary>
			private bool beginIsSet()
			{
				if ((initBits & 1) == 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Shared guard for every setter. The message names the attribute, for example "Builder
			/// of WorkingHours is strict, attribute is already set: maxTime".
			/// </summary>
			private static void checkNotIsSet(bool isSet, string name)
			{
				if (isSet)
				{
					throw new java.lang.IllegalStateException("Builder of WorkingHours is strict, attribute is already set: " + name);
				}
			}

			/// <summary>
			/// Any remaining bit means at least one of begin, end or zoneId is missing.
			/// </summary>
			private void checkRequiredAttributes()
			{
				if (initBits != 0)
				{
					throw new java.lang.IllegalStateException(formatRequiredAttributesMessage());
				}
			}

			private bool endIsSet()
			{
				if ((initBits & 2) == 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Lists the missing required attributes in the order begin, end, zoneId. Example:
			/// initBits 5 has bits 1 and 4 still set, so the result ends with "[begin, zoneId]".
			/// </summary>
			private string formatRequiredAttributesMessage()
			{
				List attributes = new ArrayList();
				if (!beginIsSet())
				{
					attributes.add((object) "begin");
				}
				if (!endIsSet())
				{
					attributes.add((object) "end");
				}
				if (!zoneIdIsSet())
				{
					attributes.add((object) "zoneId");
				}
				return "Cannot build WorkingHours, some of required attributes are not set " + attributes;
			}
			
			/// <summary>
			/// True once bit 0x1000 is set. The constructor then pushes the stored value into
			/// InitShim.
			/// </summary>
			private bool isAvailableForStayIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_IS_AVAILABLE_FOR_STAY) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// True once bit 0x2000 is set.
			/// </summary>
			private bool isClosedRouteIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_IS_CLOSED_ROUTE) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// The Duration overload rejects null with NullPointerException. Only the Optional
			/// overload can leave the value absent while marking the attribute set.
			/// </summary>
			public WorkingHours.Builder localFlexTime(Duration localFlexTime)
			{
				checkNotIsSet(localFlexTimeIsSet(), "localFlexTime");
				this.localFlexTimeValue = (Duration) (object) Objects.requireNonNull(localFlexTime, "localFlexTime");
				optBits |= WorkingHours.Builder.OPT_BIT_LOCAL_FLEX_TIME;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Tests bit 0x10; a set bit means either overload already ran.
			/// </summary>
			private bool localFlexTimeIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_LOCAL_FLEX_TIME) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null form. It shares bit 0x20 with the Optional form, so only one of them may be
			/// used per builder.
			/// </summary>
			public WorkingHours.Builder localPostFlexTime(Duration localPostFlexTime)
			{
				checkNotIsSet(localPostFlexTimeIsSet(), "localPostFlexTime");
				this.localPostFlexTimeValue = (Duration) (object) Objects.requireNonNull(localPostFlexTime, "localPostFlexTime");
				optBits |= WorkingHours.Builder.OPT_BIT_LOCAL_POST_FLEX_TIME;
				return (WorkingHours.Builder) this;
			}
			
			private bool localPostFlexTimeIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_LOCAL_POST_FLEX_TIME) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Tests bit 0x40, which decides whether the constructor skips the base-class default
			/// for this boolean.
			/// </summary>
			private bool localPostFlexTimeOnlyOnOvertimeIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_LOCAL_POST_FLEX_TIME_ONLY_ON_OVERTIME) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null Quantity form, marking the same literal bit 2 as the Optional form.
			/// </summary>
			public WorkingHours.Builder maxDistance(Quantity maxDistance)
			{
				checkNotIsSet(maxDistanceIsSet(), "maxDistance");
				this.maxDistanceValue = (Quantity) (object) Objects.requireNonNull(maxDistance, "maxDistance");
				optBits |= 2L;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Bit 2 is written as a literal here and in both maxDistance setters.
			/// </summary>
			private bool maxDistanceIsSet()
			{
				if ((optBits & 2L) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Non-null form sharing bit 0x80 with the Optional form.
			/// </summary>
			public WorkingHours.Builder maxLocalPillarAfterHoursTime(Duration maxLocalPillarAfterHoursTime)
			{
				checkNotIsSet(maxLocalPillarAfterHoursTimeIsSet(), "maxLocalPillarAfterHoursTime");
				this.maxLocalPillarAfterHoursTimeValue = (Duration) (object) Objects.requireNonNull(maxLocalPillarAfterHoursTime, "maxLocalPillarAfterHoursTime");
				optBits |= WorkingHours.Builder.OPT_BIT_MAX_LOCAL_PILLAR_AFTER_HOURS_TIME;
				return (WorkingHours.Builder) this;
			}
			
			private bool maxLocalPillarAfterHoursTimeIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_MAX_LOCAL_PILLAR_AFTER_HOURS_TIME) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Non-null Duration form, marking literal bit 1.
			/// </summary>
			public WorkingHours.Builder maxTime(Duration maxTime)
			{
				checkNotIsSet(maxTimeIsSet(), "maxTime");
				this.maxTimeValue = (Duration) (object) Objects.requireNonNull(maxTime, "maxTime");
				optBits |= 1L;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Tests literal bit 1.
			/// </summary>
			private bool maxTimeIsSet()
			{
				if ((optBits & 1L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null list form, stored by reference.
			/// </summary>
			public WorkingHours.Builder multiWorkingHoursConstraints(List multiWorkingHoursConstraints)
			{
				checkNotIsSet(multiWorkingHoursConstraintsIsSet(), "multiWorkingHoursConstraints");
				this.multiWorkingHoursConstraintsValue = (List) (object) Objects.requireNonNull(multiWorkingHoursConstraints, "multiWorkingHoursConstraints");
				optBits |= WorkingHours.Builder.OPT_BIT_MULTI_WORKING_HOURS_CONSTRAINTS;
				return (WorkingHours.Builder) this;
			}
			
			private bool multiWorkingHoursConstraintsIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_MULTI_WORKING_HOURS_CONSTRAINTS) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Stores the given capacities list by reference after the null check.
			/// </summary>
			public WorkingHours.Builder nodeColorCapacities(List nodeColorCapacities)
			{
				checkNotIsSet(nodeColorCapacitiesIsSet(), "nodeColorCapacities");
				this.nodeColorCapacitiesValue = (List) (object) Objects.requireNonNull(nodeColorCapacities, "nodeColorCapacities");
				optBits |= WorkingHours.Builder.OPT_BIT_NODE_COLOR_CAPACITIES;
				return (WorkingHours.Builder) this;
			}
			
			private bool nodeColorCapacitiesIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_NODE_COLOR_CAPACITIES) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Non-null list form for qualifications.
			/// </summary>
			public WorkingHours.Builder qualifications(List qualifications)
			{
				checkNotIsSet(qualificationsIsSet(), "qualifications");
				this.qualificationsValue = (List) (object) Objects.requireNonNull(qualifications, "qualifications");
				optBits |= WorkingHours.Builder.OPT_BIT_QUALIFICATIONS;
				return (WorkingHours.Builder) this;
			}
			
			private bool qualificationsIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_QUALIFICATIONS) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null Duration form for the hook time.
			/// </summary>
			public WorkingHours.Builder routeStartTimeHook(Duration routeStartTimeHook)
			{
				checkNotIsSet(routeStartTimeHookIsSet(), "routeStartTimeHook");
				this.routeStartTimeHookValue = (Duration) (object) Objects.requireNonNull(routeStartTimeHook, "routeStartTimeHook");
				optBits |= WorkingHours.Builder.OPT_BIT_ROUTE_START_TIME_HOOK;
				return (WorkingHours.Builder) this;
			}
			
			private bool routeStartTimeHookIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_ROUTE_START_TIME_HOOK) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null form, marking literal bit 8.
			/// </summary>
			public WorkingHours.Builder startReductionTimeDefinition(StartReductionTimeDefinition startReductionTimeDefinition)
			{
				checkNotIsSet(startReductionTimeDefinitionIsSet(), "startReductionTimeDefinition");
				this.startReductionTimeDefinitionValue = (StartReductionTimeDefinition) (object) Objects.requireNonNull(startReductionTimeDefinition, "startReductionTimeDefinition");
				optBits |= 8L;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Tests literal bit 8, matching both startReductionTimeDefinition setters.
			/// </summary>
			private bool startReductionTimeDefinitionIsSet()
			{
				if ((optBits & 8L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null form for the include definition.
			/// </summary>
			public WorkingHours.Builder startReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition startReductionTimeIncludeDefinition)
			{
				checkNotIsSet(startReductionTimeIncludeDefinitionIsSet(), "startReductionTimeIncludeDefinition");
				this.startReductionTimeIncludeDefinitionValue = (StartReductionTimeIncludeDefinition) (object) Objects.requireNonNull(startReductionTimeIncludeDefinition, "startReductionTimeIncludeDefinition");
				optBits |= WorkingHours.Builder.OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION;
				return (WorkingHours.Builder) this;
			}
			
			private bool startReductionTimeIncludeDefinitionIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_START_REDUCTION_TIME_INCLUDE_DEFINITION) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null form for the pillar definition.
			/// </summary>
			public WorkingHours.Builder startReductionTimePillarDefinition(StartReductionTimePillarDefinition startReductionTimePillarDefinition)
			{
				checkNotIsSet(startReductionTimePillarDefinitionIsSet(), "startReductionTimePillarDefinition");
				this.startReductionTimePillarDefinitionValue = (StartReductionTimePillarDefinition) (object) Objects.requireNonNull(startReductionTimePillarDefinition, "startReductionTimePillarDefinition");
				optBits |= WorkingHours.Builder.OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION;
				return (WorkingHours.Builder) this;
			}
			
			private bool startReductionTimePillarDefinitionIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_START_REDUCTION_TIME_PILLAR_DEFINITION) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Non-null form, marking literal bit 4.
			/// </summary>
			public WorkingHours.Builder stayOutCycleDefinition(StayOutCycleDefinition stayOutCycleDefinition)
			{
				checkNotIsSet(stayOutCycleDefinitionIsSet(), "stayOutCycleDefinition");
				this.stayOutCycleDefinitionValue = (StayOutCycleDefinition) (object) Objects.requireNonNull(stayOutCycleDefinition, "stayOutCycleDefinition");
				optBits |= 4L;
				return (WorkingHours.Builder) this;
			}
			
			/// <summary>
			/// Tests literal bit 4, matching both stayOutCycleDefinition setters.
			/// </summary>
			private bool stayOutCycleDefinitionIsSet()
			{
				if ((optBits & 4L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Non-null list form for the single-set constraints.
			/// </summary>
			public WorkingHours.Builder workingHoursConstraints(List workingHoursConstraints)
			{
				checkNotIsSet(workingHoursConstraintsIsSet(), "workingHoursConstraints");
				this.workingHoursConstraintsValue = (List) (object) Objects.requireNonNull(workingHoursConstraints, "workingHoursConstraints");
				optBits |= WorkingHours.Builder.OPT_BIT_WORKING_HOURS_CONSTRAINTS;
				return (WorkingHours.Builder) this;
			}
			
			private bool workingHoursConstraintsIsSet()
			{
				if ((optBits & WorkingHours.Builder.OPT_BIT_WORKING_HOURS_CONSTRAINTS) != 0)
				{
					return true;
				}
				return false;
			}
			
			/// <summary>
			/// Cleared bit 4 means zoneId has been given.
			/// </summary>
			private bool zoneIdIsSet()
			{
				if ((initBits & 4) == 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// The *Final methods return the stage interface types. The explicit interface members
			/// below call them, and they call the public setters, so setting through an interface
			/// keeps the same set-once checks.
			/// </summary>
			public WorkingHours.BuildFinal addHookElementConnectionsFinal(params ReducedNodeEdgeConnectorItem[] rneciarr)
			{
				return this.addHookElementConnections(rneciarr);
			}
			
			public WorkingHours.BuildFinal addHookElementConnectionsFinal(ReducedNodeEdgeConnectorItem connectionItem)
			{
				return this.addHookElementConnections(connectionItem);
			}
			
			public WorkingHours.BuildFinal qualificationsFinal(Optional o)
			{
				return this.qualifications(o);
			}
			
			public WorkingHours.BuildFinal qualificationsFinal(List l)
			{
				return this.qualifications(l);
			}
			
			/// <summary>
			/// Returns the zone stage, so that a caller on the interface path must give zoneId
			/// next.
			/// </summary>
			public WorkingHours.ZoneIdBuildStage endFinal(Instant i)
			{
				return this.end(i);
			}

			/// <summary>
			/// Appends and stays in the final stage.
			/// </summary>
			public WorkingHours.BuildFinal addAllHookElementConnectionsFinal(java.lang.Iterable i)
			{
				return this.addAllHookElementConnections(i);
			}
			
			public WorkingHours.BuildFinal localPostFlexTimeFinal(Optional o)
			{
				return this.localPostFlexTime(o);
			}
			
			public WorkingHours.BuildFinal localPostFlexTimeFinal(Duration d)
			{
				return this.localPostFlexTime(d);
			}
			
			public WorkingHours.BuildFinal maxLocalPillarAfterHoursTimeFinal(Optional o)
			{
				return this.maxLocalPillarAfterHoursTime(o);
			}
			
			public WorkingHours.BuildFinal maxLocalPillarAfterHoursTimeFinal(Duration d)
			{
				return this.maxLocalPillarAfterHoursTime(d);
			}
			
			/// <summary>
			/// Sets the boolean once and stays in the final stage.
			/// </summary>
			public WorkingHours.BuildFinal localPostFlexTimeOnlyOnOvertimeFinal(bool b)
			{
				return this.localPostFlexTimeOnlyOnOvertime(b);
			}
			
			/// <summary>
			/// The last required step; it returns BuildFinal, where the optional attributes and
			/// build become reachable.
			/// </summary>
			public WorkingHours.BuildFinal zoneIdFinal(ZoneId zi)
			{
				return this.zoneId(zi);
			}
			
			public WorkingHours.BuildFinal startReductionTimeDefinitionFinal(Optional o)
			{
				return this.startReductionTimeDefinition(o);
			}
			
			public WorkingHours.BuildFinal startReductionTimeDefinitionFinal(StartReductionTimeDefinition srtd)
			{
				return this.startReductionTimeDefinition(srtd);
			}
			
			public WorkingHours.BuildFinal maxTimeFinal(Optional o)
			{
				return this.maxTime(o);
			}

			public WorkingHours.BuildFinal maxTimeFinal(Duration d)
			{
				return this.maxTime(d);
			}
			
			public WorkingHours.BuildFinal isClosedRouteFinal(bool b)
			{
				return this.isClosedRoute(b);
			}
			
			public WorkingHours.BuildFinal maxDistanceFinal(Optional o)
			{
				return this.maxDistance(o);
			}
			
			public WorkingHours.BuildFinal maxDistanceFinal(Quantity q)
			{
				return this.maxDistance(q);
			}
			
			public WorkingHours.BuildFinal isAvailableForStayFinal(bool b)
			{
				return this.isAvailableForStay(b);
			}
			
			public WorkingHours.BuildFinal startReductionTimePillarDefinitionFinal(Optional o)
			{
				return this.startReductionTimePillarDefinition(o);
			}
			
			public WorkingHours.BuildFinal startReductionTimePillarDefinitionFinal(StartReductionTimePillarDefinition srtpd)
			{
				return this.startReductionTimePillarDefinition(srtpd);
			}
			
			/// <summary>
			/// The first required step; it returns the stage that accepts end.
			/// </summary>
			public WorkingHours.EndBuildStage beginFinal(Instant i)
			{
				return this.begin(i);
			}
			
			public WorkingHours.BuildFinal routeStartTimeHookFinal(Optional o)
			{
				return this.routeStartTimeHook(o);
			}

			public WorkingHours.BuildFinal routeStartTimeHookFinal(Duration d)
			{
				return this.routeStartTimeHook(d);
			}
			
			public WorkingHours.BuildFinal localFlexTimeFinal(Optional o)
			{
				return this.localFlexTime(o);
			}
			
			public WorkingHours.BuildFinal localFlexTimeFinal(Duration d)
			{
				return this.localFlexTime(d);
			}
			
			public WorkingHours.BuildFinal startReductionTimeIncludeDefinitionFinal(Optional o)
			{
				return this.startReductionTimeIncludeDefinition(o);
			}

			public WorkingHours.BuildFinal startReductionTimeIncludeDefinitionFinal(StartReductionTimeIncludeDefinition srtid)
			{
				return this.startReductionTimeIncludeDefinition(srtid);
			}
			
			public WorkingHours.BuildFinal stayOutCycleDefinitionFinal(Optional o)
			{
				return this.stayOutCycleDefinition(o);
			}

			public WorkingHours.BuildFinal stayOutCycleDefinitionFinal(StayOutCycleDefinition socd)
			{
				return this.stayOutCycleDefinition(socd);
			}
			
			public WorkingHours.BuildFinal nodeColorCapacitiesFinal(Optional o)
			{
				return this.nodeColorCapacities(o);
			}
			
			public WorkingHours.BuildFinal nodeColorCapacitiesFinal(List l)
			{
				return this.nodeColorCapacities(l);
			}
			
			public WorkingHours.BuildFinal multiWorkingHoursConstraintsFinal(Optional o)
			{
				return this.multiWorkingHoursConstraints(o);
			}
			
			public WorkingHours.BuildFinal multiWorkingHoursConstraintsFinal(List l)
			{
				return this.multiWorkingHoursConstraints(l);
			}

			public WorkingHours.BuildFinal workingHoursConstraintsFinal(Optional o)
			{
				return this.workingHoursConstraints(o);
			}

			public WorkingHours.BuildFinal workingHoursConstraintsFinal(List l)
			{
				return this.workingHoursConstraints(l);
			}
			
			/// <summary>
			/// Explicit implementations of the stage interfaces. The returned stage types enforce
			/// the order begin, end, zoneId. Every BuildFinal method returns BuildFinal, so
			/// optional attributes can follow in any order.
			/// </summary>
			WorkingHours.EndBuildStage WorkingHours.BeginBuildStage.begin(Instant a)
			{
				return this.beginFinal(a);
			}
			
			/// <summary>
			/// Each BuildFinal member delegates to the matching *Final method, which calls the
			/// public setter that does the real work.
			/// </summary>
			WorkingHours.BuildFinal WorkingHours.BuildFinal.maxTime(Duration a)
			{
				return this.maxTimeFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.maxTime(Optional a)
			{
				return this.maxTimeFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.maxDistance(Quantity a)
			{
				return this.maxDistanceFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.maxDistance(Optional a)
			{
				return this.maxDistanceFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.stayOutCycleDefinition(StayOutCycleDefinition a)
			{
				return this.stayOutCycleDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.stayOutCycleDefinition(Optional a)
			{
				return this.stayOutCycleDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.startReductionTimeDefinition(StartReductionTimeDefinition a)
			{
				return this.startReductionTimeDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.startReductionTimeDefinition(Optional a)
			{
				return this.startReductionTimeDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.startReductionTimePillarDefinition(StartReductionTimePillarDefinition a)
			{
				return this.startReductionTimePillarDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.startReductionTimePillarDefinition(Optional a)
			{
				return this.startReductionTimePillarDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.startReductionTimeIncludeDefinition(StartReductionTimeIncludeDefinition a)
			{
				return this.startReductionTimeIncludeDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.startReductionTimeIncludeDefinition(Optional a)
			{
				return this.startReductionTimeIncludeDefinitionFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.localFlexTime(Duration a)
			{
				return this.localFlexTimeFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.localFlexTime(Optional a)
			{
				return this.localFlexTimeFinal(a);
			}

			WorkingHours.BuildFinal WorkingHours.BuildFinal.localPostFlexTime(Duration a)
			{
				return this.localPostFlexTimeFinal(a);
			}

			WorkingHours.BuildFinal WorkingHours.BuildFinal.localPostFlexTime(Optional a)
			{
				return this.localPostFlexTimeFinal(a);
			}

			WorkingHours.BuildFinal WorkingHours.BuildFinal.localPostFlexTimeOnlyOnOvertime(bool a)
			{
				return this.localPostFlexTimeOnlyOnOvertimeFinal(a);
			}

			WorkingHours.BuildFinal WorkingHours.BuildFinal.maxLocalPillarAfterHoursTime(Duration a)
			{
				return this.maxLocalPillarAfterHoursTimeFinal(a);
			}

			WorkingHours.BuildFinal WorkingHours.BuildFinal.maxLocalPillarAfterHoursTime(Optional a)
			{
				return this.maxLocalPillarAfterHoursTimeFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.nodeColorCapacities(List a)
			{
				return this.nodeColorCapacitiesFinal(a);
			}

			WorkingHours.BuildFinal WorkingHours.BuildFinal.nodeColorCapacities(Optional a)
			{
				return this.nodeColorCapacitiesFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.workingHoursConstraints(List a)
			{
				return this.workingHoursConstraintsFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.workingHoursConstraints(Optional a)
			{
				return this.workingHoursConstraintsFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.multiWorkingHoursConstraints(List a)
			{
				return this.multiWorkingHoursConstraintsFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.multiWorkingHoursConstraints(Optional a)
			{
				return this.multiWorkingHoursConstraintsFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.qualifications(List a)
			{
				return this.qualificationsFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.qualifications(Optional a)
			{
				return this.qualificationsFinal(a);
			}
			
			/// <summary>
			/// Routes the interface call through isAvailableForStayFinal to the set-once setter.
			/// </summary>
			WorkingHours.BuildFinal WorkingHours.BuildFinal.isAvailableForStay(bool a)
			{
				return this.isAvailableForStayFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.isClosedRoute(bool a)
			{
				return this.isClosedRouteFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.routeStartTimeHook(Duration a)
			{
				return this.routeStartTimeHookFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.routeStartTimeHook(Optional a)
			{
				return this.routeStartTimeHookFinal(a);
			}
			
			/// <summary>
			/// Single-element add through the interface; repeated calls append.
			/// </summary>
			WorkingHours.BuildFinal WorkingHours.BuildFinal.addHookElementConnections(ReducedNodeEdgeConnectorItem a)
			{
				return this.addHookElementConnectionsFinal(a);
			}
			
			WorkingHours.BuildFinal WorkingHours.BuildFinal.addHookElementConnections(ReducedNodeEdgeConnectorItem[] a)
			{
				return this.addHookElementConnectionsFinal(a);
			}
			
			/// <summary>
			/// Bulk add through the interface; it accumulates like the other add methods.
			/// </summary>
			WorkingHours.BuildFinal WorkingHours.BuildFinal.addAllHookElementConnections(java.lang.Iterable a)
			{
				return this.addAllHookElementConnectionsFinal(a);
			}
			
			/// <summary>
			/// Second required stage: end leads to the zone stage.
			/// </summary>
			WorkingHours.ZoneIdBuildStage WorkingHours.EndBuildStage.end(Instant a)
			{
				return this.endFinal(a);
			}
			
			/// <summary>
			/// Third required stage: zoneId leads to BuildFinal.
			/// </summary>
			WorkingHours.BuildFinal WorkingHours.ZoneIdBuildStage.zoneId(ZoneId a)
			{
				return this.zoneIdFinal(a);
			}
		}
		
		internal sealed partial class InitShim : java.lang.Object
		{
			// Fields (declared nowhere else).
			internal WorkingHours outer;
			/// <summary>
			/// Build stage for each attribute: 0 means not yet known; 255, read as -1 through
			/// sbyte, means its default is being computed; 1 means the value field is ready.
			/// </summary>
			internal byte isAvailableForStayBuildStage;
			internal bool isAvailableForStayValue;
			internal byte isClosedRouteBuildStage;
			internal bool isClosedRouteValue;
			internal byte localPostFlexTimeOnlyOnOvertimeBuildStage;
			internal bool localPostFlexTimeOnlyOnOvertimeValue;

			/// <summary>
			/// Chains to the private constructor. WorkingHours constructors pass null as the second
			/// argument.
			/// </summary>
			internal InitShim(WorkingHours outer, WorkingHours.InitShim unused)
				: this(outer)
			{
			}
			
			/// <summary>
			/// Sets the stage to -1 before asking the base class and to 1 afterwards. A re-entrant
			/// request for the same attribute during that computation finds -1 and throws instead
			/// of recursing. If the base call throws, the stage stays -1 and construction fails.
			/// </summary>
			internal bool isAvailableForStay()
			{
				// The cast to sbyte turns the stored 255 back into -1 for the comparison.
				if ((sbyte) isAvailableForStayBuildStage == -1)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if ((sbyte) isAvailableForStayBuildStage == 0)
				{
					// unchecked is needed because -1 does not fit a byte; the stored bits are
					// 0xFF.
					isAvailableForStayBuildStage = unchecked((byte) (-1));
					isAvailableForStayValue = WorkingHours.readIsAvailableForStay(outer);
					isAvailableForStayBuildStage = 1;
				}
				return isAvailableForStayValue;
			}

			/// <summary>
			/// Called only by the builder constructor. Setting stage 1 means the getter returns
			/// this value without consulting the base class.
			/// </summary>
			internal void isAvailableForStay(bool isAvailableForStay)
			{
				this.isAvailableForStayValue = isAvailableForStay;
				isAvailableForStayBuildStage = (byte) 1;
			}

			/// <summary>
			/// Same three-state lazy computation as isAvailableForStay, for the closed-route flag.
			/// </summary>
			internal bool isClosedRoute()
			{
				if ((sbyte) isClosedRouteBuildStage == -1)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if ((sbyte) isClosedRouteBuildStage == 0)
				{
					isClosedRouteBuildStage = unchecked((byte) (-1));
					isClosedRouteValue = WorkingHours.readIsClosedRoute(outer);
					isClosedRouteBuildStage = 1;
				}
				return isClosedRouteValue;
			}

			/// <summary>
			/// Builder-supplied closed-route flag; stage 1 skips the default.
			/// </summary>
			internal void isClosedRoute(bool isClosedRoute)
			{
				this.isClosedRouteValue = isClosedRoute;
				isClosedRouteBuildStage = (byte) 1;
			}

			/// <summary>
			/// Computed first among the three in each constructor, so a cycle started here shows
			/// this attribute in the message.
			/// </summary>
			internal bool localPostFlexTimeOnlyOnOvertime()
			{
				if ((sbyte) localPostFlexTimeOnlyOnOvertimeBuildStage == -1)
				{
					throw new java.lang.IllegalStateException(formatInitCycleMessage());
				}
				if ((sbyte) localPostFlexTimeOnlyOnOvertimeBuildStage == 0)
				{
					localPostFlexTimeOnlyOnOvertimeBuildStage = unchecked((byte) (-1));
					localPostFlexTimeOnlyOnOvertimeValue = WorkingHours.readLocalPostFlexTimeOnlyOnOvertime(outer);
					localPostFlexTimeOnlyOnOvertimeBuildStage = 1;
				}
				return localPostFlexTimeOnlyOnOvertimeValue;
			}

			/// <summary>
			/// Builder-supplied value; stage 1 skips the base-class default.
			/// </summary>
			internal void localPostFlexTimeOnlyOnOvertime(bool localPostFlexTimeOnlyOnOvertime)
			{
				this.localPostFlexTimeOnlyOnOvertimeValue = localPostFlexTimeOnlyOnOvertime;
				localPostFlexTimeOnlyOnOvertimeBuildStage = (byte) 1;
			}

			/// <summary>
			/// Sets the stages to 0 explicitly, which is also the default byte value.
			/// </summary>
			private InitShim(WorkingHours outer)
			{
				this.outer = outer;
				localPostFlexTimeOnlyOnOvertimeBuildStage = (byte) 0;
				isAvailableForStayBuildStage = (byte) 0;
				isClosedRouteBuildStage = (byte) 0;
			}

			/// <summary>
			/// Names every attribute whose stage is -1 when the failure happens, which are all the
			/// computations in progress on the current chain. Example: if the base default of
			/// isAvailableForStay reads isClosedRoute, and that default reads isAvailableForStay
			/// again, both are at -1 and the message ends with [isAvailableForStay, isClosedRoute].
			/// </summary>
			private string formatInitCycleMessage()
			{
				List attributes = new ArrayList();
				if ((sbyte) localPostFlexTimeOnlyOnOvertimeBuildStage == -1)
				{
					attributes.add((object) "localPostFlexTimeOnlyOnOvertime");
				}
				if ((sbyte) isAvailableForStayBuildStage == -1)
				{
					attributes.add((object) "isAvailableForStay");
				}
				if ((sbyte) isClosedRouteBuildStage == -1)
				{
					attributes.add((object) "isClosedRoute");
				}
				return "Cannot build WorkingHours, attribute initializers form cycle " + attributes;
			}
		}
		
		[Obsolete, JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.NONE)]
		internal sealed partial class Json : AbstractOptimizationConfig.AbstractWorkingHours
		{
			// Fields (declared nowhere else).
			internal global::java.time.Instant beginValue;
			/// <summary>
			/// Required values stay null if the JSON lacks them. fromJson then leaves them unset,
			/// and build reports them as missing.
			/// </summary>
			internal global::java.time.Instant endValue;
			/// <summary>
			/// Booleans default to false. Their IsSet flags, not these values, tell fromJson
			/// whether to pass them on.
			/// </summary>
			internal bool isAvailableForStayValue;
			internal bool isClosedRouteValue;
			internal bool localPostFlexTimeOnlyOnOvertimeValue;
			internal global::java.time.ZoneId zoneIdValue;

			// Fields (declared nowhere else).
			internal global::java.util.List hookElementConnectionsValue;
			/// <summary>
			/// Each Optional field is paired with an IsSet flag. The constructor's Optional.empty
			/// defaults do not set the flags, so an absent property is never forwarded.
			/// </summary>
			internal global::java.util.Optional localFlexTimeValue;
			internal bool localFlexTimeIsSet;
			internal global::java.util.Optional localPostFlexTimeValue;
			internal bool localPostFlexTimeIsSet;
			internal global::java.util.Optional maxDistanceValue;
			internal bool maxDistanceIsSet;
			internal global::java.util.Optional maxLocalPillarAfterHoursTimeValue;
			internal bool maxLocalPillarAfterHoursTimeIsSet;
			internal global::java.util.Optional maxTimeValue;
			internal bool maxTimeIsSet;
			internal global::java.util.Optional multiWorkingHoursConstraintsValue;
			internal bool multiWorkingHoursConstraintsIsSet;
			internal global::java.util.Optional nodeColorCapacitiesValue;
			internal bool nodeColorCapacitiesIsSet;
			internal global::java.util.Optional qualificationsValue;
			internal bool qualificationsIsSet;
			internal global::java.util.Optional routeStartTimeHookValue;
			internal bool routeStartTimeHookIsSet;
			internal global::java.util.Optional startReductionTimeDefinitionValue;
			internal bool startReductionTimeDefinitionIsSet;
			internal global::java.util.Optional startReductionTimeIncludeDefinitionValue;
			internal bool startReductionTimeIncludeDefinitionIsSet;
			internal global::java.util.Optional startReductionTimePillarDefinitionValue;
			internal bool startReductionTimePillarDefinitionIsSet;
			internal global::java.util.Optional stayOutCycleDefinitionValue;
			internal bool stayOutCycleDefinitionIsSet;
			internal global::java.util.Optional workingHoursConstraintsValue;
			internal bool workingHoursConstraintsIsSet;
			internal bool isAvailableForStayIsSet;
			internal bool isClosedRouteIsSet;
			internal bool localPostFlexTimeOnlyOnOvertimeIsSet;

			/// <summary>
			/// Runs before Jackson calls any setter. It gives every Optional field an empty default
			/// and the hook list an empty immutable list.
			/// </summary>
			internal Json()
			{
				maxTimeValue = Optional.empty();
				maxDistanceValue = Optional.empty();
				stayOutCycleDefinitionValue = Optional.empty();
				startReductionTimeDefinitionValue = Optional.empty();
				startReductionTimePillarDefinitionValue = Optional.empty();
				startReductionTimeIncludeDefinitionValue = Optional.empty();
				localFlexTimeValue = Optional.empty();
				localPostFlexTimeValue = Optional.empty();
				maxLocalPillarAfterHoursTimeValue = Optional.empty();
				nodeColorCapacitiesValue = Optional.empty();
				workingHoursConstraintsValue = Optional.empty();
				multiWorkingHoursConstraintsValue = Optional.empty();
				qualificationsValue = Optional.empty();
				routeStartTimeHookValue = Optional.empty();
				// Starts as an empty immutable list, so fromJson appends nothing when the property
				// is absent.
				hookElementConnectionsValue = ImmutableList.of();
			}

			/// <summary>
			/// No null check: a null from the input leaves begin unset for the builder, which then
			/// reports it as missing.
			/// </summary>
			[JsonProperty("begin")]
			public void setBegin(Instant begin)
			{
				this.beginValue = begin;
			}

			[JsonProperty("end")]
			public void setEnd(Instant end)
			{
				this.endValue = end;
			}

			[JsonProperty("zoneId")]
			public void setZoneId(ZoneId zoneId)
			{
				this.zoneIdValue = zoneId;
			}

			/// <summary>
			/// The flag becomes true for any non-null Optional, empty or not. The Signature
			/// attribute records the element type Optional&lt;Duration&gt;, which the plain
			/// Optional parameter type does not carry.
			/// </summary>
			[JsonProperty("maxTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			public void setMaxTime(Optional maxTime)
			{
				this.maxTimeValue = maxTime;
				// The conversion to 0 or 1 and back to bool reduces to maxTime != null.
				maxTimeIsSet = ((object) maxTime == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// A non-null Optional marks maxDistance as present. The recorded element type is a
			/// Quantity of Length.
			/// </summary>
			[JsonProperty("maxDistance")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
			public void setMaxDistance(Optional maxDistance)
			{
				this.maxDistanceValue = maxDistance;
				maxDistanceIsSet = ((object) maxDistance == null ? 0 : 1) != 0;
			}

			/// <summary>
			/// Same flag rule as setMaxTime, for the stay-out cycle definition.
			/// </summary>
			[JsonProperty("stayOutCycleDefinition")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;)V")]
			public void setStayOutCycleDefinition(Optional stayOutCycleDefinition)
			{
				this.stayOutCycleDefinitionValue = stayOutCycleDefinition;
				stayOutCycleDefinitionIsSet = ((object) stayOutCycleDefinition == null ? 0 : 1) != 0;
			}

			/// <summary>
			/// Records the start-reduction definition and marks it present when the Optional is
			/// non-null.
			/// </summary>
			[JsonProperty("startReductionTimeDefinition")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;)V")]
			public void setStartReductionTimeDefinition(Optional startReductionTimeDefinition)
			{
				this.startReductionTimeDefinitionValue = startReductionTimeDefinition;
				startReductionTimeDefinitionIsSet = ((object) startReductionTimeDefinition == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// Same pattern for the pillar definition.
			/// </summary>
			[JsonProperty("startReductionTimePillarDefinition")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;)V")]
			public void setStartReductionTimePillarDefinition(Optional startReductionTimePillarDefinition)
			{
				this.startReductionTimePillarDefinitionValue = startReductionTimePillarDefinition;
				startReductionTimePillarDefinitionIsSet = ((object) startReductionTimePillarDefinition == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// Same pattern for the include definition.
			/// </summary>
			[JsonProperty("startReductionTimeIncludeDefinition")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;)V")]
			public void setStartReductionTimeIncludeDefinition(Optional startReductionTimeIncludeDefinition)
			{
				this.startReductionTimeIncludeDefinitionValue = startReductionTimeIncludeDefinition;
				startReductionTimeIncludeDefinitionIsSet = ((object) startReductionTimeIncludeDefinition == null ? 0 : 1) != 0;
			}

			/// <summary>
			/// The string JsonFormat here matches the one on the getter, so the Duration is read in
			/// the same shape it is written.
			/// </summary>
			[JsonProperty("localFlexTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			public void setLocalFlexTime(Optional localFlexTime)
			{
				this.localFlexTimeValue = localFlexTime;
				localFlexTimeIsSet = ((object) localFlexTime == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// Records the post-flex Optional and sets its flag for any non-null argument.
			/// </summary>
			[JsonProperty("localPostFlexTime"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			public void setLocalPostFlexTime(Optional localPostFlexTime)
			{
				this.localPostFlexTimeValue = localPostFlexTime;
				localPostFlexTimeIsSet = ((object) localPostFlexTime == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// Unlike the Optional setters, the boolean setters set their flag unconditionally, so
			/// an explicit false in the input is forwarded.
			/// </summary>
			[JsonProperty("localPostFlexTimeOnlyOnOvertime"), JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanFalseFilter))]
			public void setLocalPostFlexTimeOnlyOnOvertime(bool localPostFlexTimeOnlyOnOvertime)
			{
				this.localPostFlexTimeOnlyOnOvertimeValue = localPostFlexTimeOnlyOnOvertime;
				localPostFlexTimeOnlyOnOvertimeIsSet = true;
			}
			
			/// <summary>
			/// Same flag rule as the other Optional setters, with the string shape for the
			/// Duration.
			/// </summary>
			[JsonFormat(shape = JsonFormat.Shape.STRING), JsonProperty("maxLocalPillarAfterHoursTime")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			public void setMaxLocalPillarAfterHoursTime(Optional maxLocalPillarAfterHoursTime)
			{
				this.maxLocalPillarAfterHoursTimeValue = maxLocalPillarAfterHoursTime;
				maxLocalPillarAfterHoursTimeIsSet = ((object) maxLocalPillarAfterHoursTime == null ? 0 : 1) != 0;
			}

			/// <summary>
			/// The recorded element type is a list of NodeColorCapacity.
			/// </summary>
			[JsonProperty("nodeColorCapacities")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/NodeColorCapacity;>;>;)V")]
			public void setNodeColorCapacities(Optional nodeColorCapacities)
			{
				this.nodeColorCapacitiesValue = nodeColorCapacities;
				nodeColorCapacitiesIsSet = ((object) nodeColorCapacities == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// The recorded element type is a list of Constraint.
			/// </summary>
			[JsonProperty("workingHoursConstraints")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;)V")]
			public void setWorkingHoursConstraints(Optional workingHoursConstraints)
			{
				this.workingHoursConstraintsValue = workingHoursConstraints;
				workingHoursConstraintsIsSet = ((object) workingHoursConstraints == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// Same Constraint list type as workingHoursConstraints, kept in its own field.
			/// </summary>
			[JsonProperty("multiWorkingHoursConstraints")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;>;)V")]
			public void setMultiWorkingHoursConstraints(Optional multiWorkingHoursConstraints)
			{
				this.multiWorkingHoursConstraintsValue = multiWorkingHoursConstraints;
				multiWorkingHoursConstraintsIsSet = ((object) multiWorkingHoursConstraints == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// The recorded element type is a list of Qualification.
			/// </summary>
			[JsonProperty("qualifications")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/util/List<Lcom/draravan/jopt/config/types/Qualification;>;>;)V")]
			public void setQualifications(Optional qualifications)
			{
				this.qualificationsValue = qualifications;
				qualificationsIsSet = ((object) qualifications == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// Marks the flag as given even when the value is false.
			/// </summary>
			[JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter)), JsonProperty("isAvailableForStay")]
			public void setIsAvailableForStay(bool isAvailableForStay)
			{
				this.isAvailableForStayValue = isAvailableForStay;
				isAvailableForStayIsSet = true;
			}

			/// <summary>
			/// Same unconditional flag as setIsAvailableForStay.
			/// </summary>
			[JsonInclude(JsonInclude.Include.CUSTOM, valueFilter = typeof(InlcusionFilter.DefaultBooleanTrueFilter)), JsonProperty("isClosedRoute")]
			public void setIsClosedRoute(bool isClosedRoute)
			{
				this.isClosedRouteValue = isClosedRoute;
				isClosedRouteIsSet = true;
			}

			/// <summary>
			/// Same flag rule as the other Duration setters.
			/// </summary>
			[JsonProperty("routeStartTimeHook"), JsonFormat(shape = JsonFormat.Shape.STRING)]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			public void setRouteStartTimeHook(Optional routeStartTimeHook)
			{
				this.routeStartTimeHookValue = routeStartTimeHook;
				routeStartTimeHookIsSet = ((object) routeStartTimeHook == null ? 0 : 1) != 0;
			}
			
			/// <summary>
			/// Replaces the default list rather than appending to it. fromJson skips the list if
			/// this receives null.
			/// </summary>
			[JsonProperty("hookElementConnections")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;>;)V")]
			public void setHookElementConnections(List hookElementConnections)
			{
				this.hookElementConnectionsValue = hookElementConnections;
			}

			/// <summary>
			/// All the read accessors throw UnsupportedOperationException. A Json object only
			/// carries data into fromJson and cannot be read through the base type; that includes
			/// copyOf.
			/// </summary>
			public sealed override Instant begin()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Instant end()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override ZoneId zoneId()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			/// <summary>
			/// The Optional accessors throw as well; fromJson reads the fields and IsSet flags
			/// directly instead.
			/// </summary>
			public sealed override Optional maxTime()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override Optional maxDistance()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Optional stayOutCycleDefinition()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Optional startReductionTimeDefinition()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Optional startReductionTimePillarDefinition()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Optional startReductionTimeIncludeDefinition()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Optional localFlexTime()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override Optional localPostFlexTime()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			/// <summary>
			/// The boolean accessors throw too, so any base-class logic that calls them on a Json
			/// object fails.
			/// </summary>
			public sealed override bool localPostFlexTimeOnlyOnOvertime()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override Optional maxLocalPillarAfterHoursTime()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override Optional nodeColorCapacities()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override Optional workingHoursConstraints()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Optional multiWorkingHoursConstraints()
			{
				throw new java.lang.UnsupportedOperationException();
			}

			public sealed override Optional qualifications()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			/// <summary>
			/// Throws like the others; the Json value is read from its field by fromJson.
			/// </summary>
			public sealed override bool isAvailableForStay()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override bool isClosedRoute()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			public sealed override Optional routeStartTimeHook()
			{
				throw new java.lang.UnsupportedOperationException();
			}
			
			/// <summary>
			/// Declared with a List return, unlike the ImmutableList return in WorkingHours, and it
			/// throws like the rest.
			/// </summary>
			public sealed override List hookElementConnections()
			{
				throw new java.lang.UnsupportedOperationException();
			}
		}
	}
}

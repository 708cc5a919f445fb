/*
 * Holds an immutable route record and offers several ways to create one: the staged Builder, the
 * static of factories, copyOf, and a Jackson path that fills the nested Json holder and replays
 * its set values into a Builder through fromJson. Every creation path goes through a private
 * constructor. That constructor fills the stored fields, then resolves six attributes through an
 * InitShim, which either takes an explicit value or falls back once to the base-class default. It
 * then clears the shim so later reads use plain fields. Each new instance passes through check()
 * before it is returned, and the with-methods copy an instance with one attribute replaced.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.config.types
{
	[global::javax.annotation.ParametersAreNonnullByDefaultAttribute(), global::javax.annotation.CheckReturnValueAttribute()]
	public sealed partial class Route : AbstractOptimizationConfig.AbstractRoute
	{
		// Fields (declared nowhere else).
		private volatile Route.InitShim initShim;
		/// <summary>
		/// These are the backing fields for every attribute. The nullable optional attributes
		/// (header, routeTrip, the two positions and the start offset) hold null when absent, and
		/// their accessors wrap them in Optional on each call.
		/// </summary>
		private global::java.lang.Long additionalRouteStartOffsetValue;
		/// <summary>
		/// Callers never supply this value. Every constructor fills it from the base-class
		/// allElementsIds() through the shim, so each with-copy computes its own value instead of
		/// inheriting the one from the instance it was copied from.
		/// </summary>
		private global::java.util.List allElementsIdsValue;
		/// <summary>
		/// The five list attributes are Guava ImmutableLists, taken from a Builder snapshot or from
		/// ImmutableList.copyOf. They cannot change after construction and cannot hold null
		/// elements, because Guava rejects nulls in both routes.
		/// </summary>
		private global::com.google.common.collect.ImmutableList elementDetailsValue;
		private string endElementIdValue;
		private global::com.draravan.jopt.config.types.Position endPositionValue;
		private global::java.util.List flagsValue;
		private global::com.draravan.jopt.config.types.RouteHeader headerValue;
		/// <summary>
		/// This is a primitive, so an unset id cannot be detected from the field. The Builder's
		/// initBits mask is what forces the caller to supply it before a Route exists.
		/// </summary>
		private int idValue;
		/// <summary>
		/// When the caller did not give a value, these three booleans are not simply false. The
		/// constructor reads them through InitShim, which falls back to the base-class
		/// isFinalized(), isInactive() and isLockedDown().
		/// </summary>
		private bool isFinalizedValue;
		private bool isInactiveValue;
		private bool isLockedDownValue;
		private global::com.google.common.collect.ImmutableList nonOptimizableElementIdsValue;
		private global::com.google.common.collect.ImmutableList optimizableElementIdsValue;
		private global::com.google.common.collect.ImmutableList optionalOptimizableElementIdsValue;
		private global::com.google.common.collect.ImmutableList pillarElementIdsValue;
		/// <summary>
		/// The map and the flags list are stored by reference exactly as received, with no copy
		/// made in this class. Each path that sets them rejects null, and when neither is given the
		/// shim requires the base default to be non-null.
		/// </summary>
		private global::java.util.Map pillarLatestEffectiveArrivalOffsetMapValue;
		private string resourceIdValue;
		private global::com.draravan.jopt.config.types.RouteTrip routeTripValue;
		private string startElementIdValue;
		private global::com.draravan.jopt.config.types.Position startPositionValue;
		private global::java.time.Instant startTimeValue;

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"additionalRouteStartOffset")]
		public sealed override global::java.util.Optional additionalRouteStartOffset()
		{
			// An offset that was never set, or was set from an empty Optional, is stored as null
			// and comes back here as Optional.empty.
			return global::java.util.Optional.ofNullable((object)additionalRouteStartOffsetValue);
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"elementDetails")]
		public override global::com.google.common.collect.ImmutableList elementDetails()
		{
			// This returns the stored ImmutableList itself. Because the list is immutable, sharing
			// the instance lets no caller alter this route through it.
			return elementDetailsValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"endElementId")]
		public sealed override string endElementId()
		{
			return endElementIdValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"flags")]
		public sealed override global::java.util.List flags()
		{
			// The volatile field is read once into a local, so the null test and the call act on
			// the same shim even if the field is cleared between them.
			global::com.draravan.jopt.config.types.Route.InitShim shim = initShim;
			// The shim is non-null only while a constructor is running. Reads made then, including
			// any made by base-class default code, go to the shim, which resolves the value on
			// first use. After construction the field is returned.
			if (shim != null)
			{
				return shim.flags();
			}
			return flagsValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"id")]
		public sealed override int id()
		{
			return idValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isFinalized")]
		public sealed override bool isFinalized()
		{
			// This follows the same shim-or-field pattern as flags(). A read made during
			// construction reaches the shim's resolved or still-to-be-resolved value instead of
			// the unassigned field.
			global::com.draravan.jopt.config.types.Route.InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isFinalized();
			}
			return isFinalizedValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isInactive")]
		public sealed override bool isInactive()
		{
			// This uses the same shim-or-field pattern. While the constructor runs, the value may
			// still have to be computed from the base default.
			global::com.draravan.jopt.config.types.Route.InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isInactive();
			}
			return isInactiveValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isLockedDown")]
		public sealed override bool isLockedDown()
		{
			// This uses the same shim-or-field pattern. After construction it simply returns
			// isLockedDownValue.
			global::com.draravan.jopt.config.types.Route.InitShim shim = initShim;
			if (shim != null)
			{
				return shim.isLockedDown();
			}
			return isLockedDownValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"nonOptimizableElementIds")]
		public override global::com.google.common.collect.ImmutableList nonOptimizableElementIds()
		{
			return nonOptimizableElementIdsValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"optimizableElementIds")]
		public override global::com.google.common.collect.ImmutableList optimizableElementIds()
		{
			return optimizableElementIdsValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"optionalOptimizableElementIds")]
		public override global::com.google.common.collect.ImmutableList optionalOptimizableElementIds()
		{
			return optionalOptimizableElementIdsValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"pillarElementIds")]
		public override global::com.google.common.collect.ImmutableList pillarElementIds()
		{
			return pillarElementIdsValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"pillarLatestEffectiveArrivalOffsetMap")]
		public sealed override global::java.util.Map pillarLatestEffectiveArrivalOffsetMap()
		{
			// This uses the same shim-or-field pattern for the map. After construction it returns
			// the same map reference every time.
			global::com.draravan.jopt.config.types.Route.InitShim shim = initShim;
			if (shim != null)
			{
				return shim.pillarLatestEffectiveArrivalOffsetMap();
			}
			return pillarLatestEffectiveArrivalOffsetMapValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"resourceId")]
		public sealed override string resourceId()
		{
			// The required string attributes are non-null once constructed, because every creation
			// path checks them.
			return resourceIdValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startElementId")]
		public sealed override string startElementId()
		{
			return startElementIdValue;
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startTime")]
		public sealed override global::java.time.Instant startTime()
		{
			return startTimeValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static global::com.draravan.jopt.config.types.Route.IdBuildStage builder()
		{
			// This starts the staged chain. The returned type offers only id(), and each required
			// step leads to the next: resourceId, startTime, startElementId, endElementId, and
			// finally BuildFinal with the optional setters and build(). Every stage is the same
			// Builder object, which is why fromJson and copyOf can cast the result back and call
			// setters in any order.
			return new global::com.draravan.jopt.config.types.Route.Builder((global::com.draravan.jopt.config.types.Route.Builder) null);
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"allElementsIds")]
		[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute()]
		public sealed override global::java.util.List allElementsIds()
		{
			// No Builder or Json path sets this value; every construction computes it. It still
			// takes part in equals, hashCode and toString.
			global::com.draravan.jopt.config.types.Route.InitShim shim = initShim;
			if (shim != null)
			{
				return shim.allElementsIds();
			}
			return allElementsIdsValue;
		}

		/// <summary>
		/// Builder.build() uses this entry point. The marker argument only sets the signature apart
		/// and is ignored; the work happens in the private constructor taking the Builder.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Route(com.draravan.jopt.config.types.Route.Builder builder, com.draravan.jopt.config.types.Route marker)
			: this(builder)
		{
		}

		/// <summary>
		/// This lets Builder.build() reach the private validation step without exposing validate().
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::com.draravan.jopt.config.types.Route ValidateBuilt(global::com.draravan.jopt.config.types.Route instance)
		{
			return validate(instance);
		}

		/// <summary>
		/// This runs check() on the new instance and returns the same instance. Whatever check()
		/// throws therefore stops the Route from reaching the caller. build(), both of() overloads
		/// and every with-method that makes a copy end here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static global::com.draravan.jopt.config.types.Route validate(global::com.draravan.jopt.config.types.Route instance)
		{
			instance.check();
			return instance;
		}

		/// <summary>
		/// This constructor copies a Builder's state. The shim comes first, then the plain
		/// attributes, then the explicitly set optional attributes, then the resolution of all six
		/// shim values, and finally the shim is cleared. If this order changes, a base default
		/// could read a field that has not been assigned yet.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Route(global::com.draravan.jopt.config.types.Route.Builder builder)
		{
			// The shim must exist before any field is written. Any accessor for a shim-backed
			// attribute called during the rest of this constructor, including from base-class
			// defaults, is routed through it.
			initShim = new global::com.draravan.jopt.config.types.Route.InitShim(this, (global::com.draravan.jopt.config.types.Route.InitShim) null);
			// A full fence after the shim reference is stored, placed ahead of the field writes
			// that follow.
			global::System.Threading.Thread.MemoryBarrier();
			// These are plain copies of Builder state. The required ones are already known to be
			// non-null, because build() checked initBits and each required setter used
			// requireNonNull.
			headerValue = Builder.ReadHeader(builder);
			idValue = Builder.ReadId(builder);
			resourceIdValue = Builder.ReadResourceId(builder);
			routeTripValue = Builder.ReadRouteTrip(builder);
			startTimeValue = Builder.ReadStartTime(builder);
			startElementIdValue = Builder.ReadStartElementId(builder);
			startPositionValue = Builder.ReadStartPosition(builder);
			endElementIdValue = Builder.ReadEndElementId(builder);
			endPositionValue = Builder.ReadEndPosition(builder);
			// Calling build() on each Guava list builder takes a snapshot. Elements added to the
			// same Builder later do not reach this Route.
			optimizableElementIdsValue = Builder.ReadOptimizableIds(builder).build();
			nonOptimizableElementIdsValue = Builder.ReadNonOptimizableIds(builder).build();
			optionalOptimizableElementIdsValue = Builder.ReadOptionalOptimizableIds(builder).build();
			pillarElementIdsValue = Builder.ReadPillarIds(builder).build();
			elementDetailsValue = Builder.ReadElementDetails(builder).build();
			// This is null when the offset was never set or was set from an empty Optional.
			additionalRouteStartOffsetValue = Builder.ReadAdditionalStartOffset(builder);
			// Only attributes the caller set explicitly are pushed into the shim, which marks them
			// ready. Unset ones stay at stage 0, so the reads below fall back to the base-class
			// implementation. The optBits test is needed because a plain false field cannot tell
			// "set to false" from "never set".
			if (Builder.ReadIsFinalizedSet(builder))
			{
				initShim.isFinalized(Builder.ReadIsFinalizedValue(builder));
			}
			if (Builder.ReadIsInactiveSet(builder))
			{
				initShim.isInactive(Builder.ReadIsInactiveValue(builder));
			}
			if (Builder.ReadIsLockedDownSet(builder))
			{
				initShim.isLockedDown(Builder.ReadIsLockedDownValue(builder));
			}
			// The map goes into the shim only if it was set. An unset map is later taken from the
			// base default, which must be non-null.
			if (Builder.ReadPillarOffsetMapSet(builder))
			{
				initShim.pillarLatestEffectiveArrivalOffsetMap(Builder.ReadPillarOffsetMap(builder));
			}
			if (Builder.ReadFlagsSet(builder))
			{
				initShim.flags(Builder.ReadFlags(builder));
			}
			// Reading all six through the shim resolves each one once, in this order.
			// allElementsIds comes last, after every stored field is assigned, and has no setter
			// in the shim, so it is always computed.
			isFinalizedValue = initShim.isFinalized();
			isInactiveValue = initShim.isInactive();
			isLockedDownValue = initShim.isLockedDown();
			pillarLatestEffectiveArrivalOffsetMapValue = initShim.pillarLatestEffectiveArrivalOffsetMap();
			flagsValue = initShim.flags();
			// The base allElementsIds() runs against this instance after all other attributes are
			// in place, so any accessor it calls sees final values.
			allElementsIdsValue = initShim.allElementsIds();
			// Clearing the shim switches every accessor to the plain fields. From this point the
			// instance never consults the base defaults again.
			this.initShim = null;
			// A fence after the last write, so the filled fields and the cleared shim are
			// published before the reference is used elsewhere.
			global::System.Threading.Thread.MemoryBarrier();
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"header")]
		public sealed override global::java.util.Optional header()
		{
			// Nullable attributes are stored as null and wrapped in a new Optional on every call,
			// which the with-methods compare against by unwrapping.
			return global::java.util.Optional.ofNullable((object)headerValue);
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"routeTrip")]
		public sealed override global::java.util.Optional routeTrip()
		{
			return global::java.util.Optional.ofNullable((object)routeTripValue);
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startPosition")]
		public sealed override global::java.util.Optional startPosition()
		{
			return global::java.util.Optional.ofNullable((object)startPositionValue);
		}

		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"endPosition")]
		public sealed override global::java.util.Optional endPosition()
		{
			return global::java.util.Optional.ofNullable((object)endPositionValue);
		}

		/// <summary>
		/// The with-methods use this copy constructor. Every attribute, including the five
		/// shim-backed ones, arrives as an explicit value, so only allElementsIds is recomputed
		/// from the base implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Route([global::javax.annotation.NullableAttribute()] global::com.draravan.jopt.config.types.RouteHeader header, int id, string resourceId, [global::javax.annotation.NullableAttribute()] global::com.draravan.jopt.config.types.RouteTrip routeTrip, global::java.time.Instant startTime, string startElementId, [global::javax.annotation.NullableAttribute()] global::com.draravan.jopt.config.types.Position startPosition, string endElementId, [global::javax.annotation.NullableAttribute()] global::com.draravan.jopt.config.types.Position endPosition, global::com.google.common.collect.ImmutableList optimizableElementIds, global::com.google.common.collect.ImmutableList nonOptimizableElementIds, global::com.google.common.collect.ImmutableList optionalOptimizableElementIds, global::com.google.common.collect.ImmutableList pillarElementIds, global::com.google.common.collect.ImmutableList elementDetails, bool isFinalized, bool isInactive, bool isLockedDown, global::java.util.Map pillarLatestEffectiveArrivalOffsetMap, global::java.util.List flags, [global::javax.annotation.NullableAttribute()] global::java.lang.Long additionalRouteStartOffset)
		{
			int _isFinalized = isFinalized ? 1 : 0;
			int _isInactive = isInactive ? 1 : 0;
			int _isLockedDown = isLockedDown ? 1 : 0;
			initShim = new global::com.draravan.jopt.config.types.Route.InitShim(this, (global::com.draravan.jopt.config.types.Route.InitShim) null);
			global::System.Threading.Thread.MemoryBarrier();
			// No null checks or list copies are made here. Callers pass values already held by a
			// validated instance, or new values they checked or copied themselves.
			this.headerValue = header;this.idValue = id;this.resourceIdValue = resourceId;this.routeTripValue = routeTrip;this.startTimeValue = startTime;this.startElementIdValue = startElementId;this.startPositionValue = startPosition;this.endElementIdValue = endElementId;this.endPositionValue = endPosition;this.optimizableElementIdsValue = optimizableElementIds;this.nonOptimizableElementIdsValue = nonOptimizableElementIds;this.optionalOptimizableElementIdsValue = optionalOptimizableElementIds;this.pillarElementIdsValue = pillarElementIds;this.elementDetailsValue = elementDetails;
			// Setting all five explicitly marks them ready. A copy therefore keeps the source
			// instance's values and never reverts to the base defaults for them.
			initShim.isFinalized(_isFinalized != 0);
			initShim.isInactive(_isInactive != 0);
			initShim.isLockedDown(_isLockedDown != 0);
			initShim.pillarLatestEffectiveArrivalOffsetMap(pillarLatestEffectiveArrivalOffsetMap);
			initShim.flags(flags);
			this.additionalRouteStartOffsetValue = additionalRouteStartOffset;
			isFinalizedValue = initShim.isFinalized();
			isInactiveValue = initShim.isInactive();
			isLockedDownValue = initShim.isLockedDown();
			pillarLatestEffectiveArrivalOffsetMapValue = initShim.pillarLatestEffectiveArrivalOffsetMap();
			flagsValue = initShim.flags();
			// allElementsIds is still derived here. A copy that changes an element list gets a
			// value computed on the new instance rather than the old one.
			allElementsIdsValue = initShim.allElementsIds();
			// This clears the shim so accessors read fields. It is the same ending as the other
			// constructors.
			this.initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// This constructor backs the of() factories. Optionals are unwrapped to nullable fields,
		/// required strings and startTime are null-checked, and lists are copied into
		/// ImmutableLists. No shim value is set, so the three booleans, the pillar map, flags and
		/// allElementsIds all come from the base-class defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Route(global::java.util.Optional header, int id, string resourceId, global::java.util.Optional routeTrip, global::java.time.Instant startTime, string startElementId, global::java.util.Optional startPosition, string endElementId, global::java.util.Optional endPosition, global::java.lang.Iterable optimizableElementIds, global::java.lang.Iterable nonOptimizableElementIds, global::java.lang.Iterable optionalOptimizableElementIds, global::java.lang.Iterable pillarElementIds, global::java.lang.Iterable elementDetails, global::java.util.Optional additionalRouteStartOffset)
		{
			initShim = new global::com.draravan.jopt.config.types.Route.InitShim(this, (global::com.draravan.jopt.config.types.Route.InitShim) null);
			global::System.Threading.Thread.MemoryBarrier();
			// orElse(null) turns an empty Optional into the null the field uses for absence. A
			// null Optional reference would throw NullPointerException at this call.
			this.headerValue = ((global::com.draravan.jopt.config.types.RouteHeader) header.orElse((object) null));
			this.idValue = id;
			// requireNonNull throws NullPointerException, with the attribute name as its message,
			// when the argument is null.
			this.resourceIdValue = (string) global::java.util.Objects.requireNonNull((object) resourceId, "resourceId");
			this.routeTripValue = ((global::com.draravan.jopt.config.types.RouteTrip) routeTrip.orElse((object) null));
			this.startTimeValue = (global::java.time.Instant) global::java.util.Objects.requireNonNull((object) startTime, "startTime");
			this.startElementIdValue = (string) global::java.util.Objects.requireNonNull((object) startElementId, "startElementId");
			this.startPositionValue = ((global::com.draravan.jopt.config.types.Position) startPosition.orElse((object) null));
			this.endElementIdValue = (string) global::java.util.Objects.requireNonNull((object) endElementId, "endElementId");
			this.endPositionValue = ((global::com.draravan.jopt.config.types.Position) endPosition.orElse((object) null));
			// copyOf builds a separate immutable list, so later changes to the caller's iterable
			// have no effect. A null element makes it throw.
			this.optimizableElementIdsValue = global::com.google.common.collect.ImmutableList.copyOf(optimizableElementIds);
			this.nonOptimizableElementIdsValue = global::com.google.common.collect.ImmutableList.copyOf(nonOptimizableElementIds);
			this.optionalOptimizableElementIdsValue = global::com.google.common.collect.ImmutableList.copyOf(optionalOptimizableElementIds);
			this.pillarElementIdsValue = global::com.google.common.collect.ImmutableList.copyOf(pillarElementIds);
			this.elementDetailsValue = global::com.google.common.collect.ImmutableList.copyOf(elementDetails);
			this.additionalRouteStartOffsetValue = ((global::java.lang.Long) additionalRouteStartOffset.orElse((object) null));
			// With nothing set in the shim, each of these reads calls the matching base method
			// once and caches the result for the field.
			isFinalizedValue = initShim.isFinalized();
			isInactiveValue = initShim.isInactive();
			isLockedDownValue = initShim.isLockedDown();
			pillarLatestEffectiveArrivalOffsetMapValue = initShim.pillarLatestEffectiveArrivalOffsetMap();
			flagsValue = initShim.flags();
			allElementsIdsValue = initShim.allElementsIds();
			this.initShim = null;
			global::System.Threading.Thread.MemoryBarrier();
		}

		/// <summary>
		/// This compares all twenty-one stored attributes, including the derived allElementsIds.
		/// Nullable ones (header, routeTrip, both positions, the offset) go through Objects.equals,
		/// so two nulls match. The rest are non-null after construction and are compared with
		/// equals directly. The int marker is unused; it only sets this method apart.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool equalTo(int marker, com.draravan.jopt.config.types.Route another)
		{
			// Strings and lists compare by content, so two routes built separately from equal data
			// are equal even though their fields are different objects.
			if (global::java.util.Objects.equals((object) headerValue, (object) another.headerValue) && idValue == another.idValue && global::java.lang.String.instancehelper_equals(resourceIdValue, (object) another.resourceIdValue) && global::java.util.Objects.equals((object) routeTripValue, (object) another.routeTripValue) && startTimeValue.equals((object) another.startTimeValue) && global::java.lang.String.instancehelper_equals(startElementIdValue, (object) another.startElementIdValue) && global::java.util.Objects.equals((object) startPositionValue, (object) another.startPositionValue) && global::java.lang.String.instancehelper_equals(endElementIdValue, (object) another.endElementIdValue) && global::java.util.Objects.equals((object) endPositionValue, (object) another.endPositionValue) && optimizableElementIdsValue.equals((object) another.optimizableElementIdsValue) && nonOptimizableElementIdsValue.equals((object) another.nonOptimizableElementIdsValue) && optionalOptimizableElementIdsValue.equals((object) another.optionalOptimizableElementIdsValue) && pillarElementIdsValue.equals((object) another.pillarElementIdsValue) && elementDetailsValue.equals((object) another.elementDetailsValue) && isFinalizedValue == another.isFinalizedValue && isInactiveValue == another.isInactiveValue && isLockedDownValue == another.isLockedDownValue && pillarLatestEffectiveArrivalOffsetMapValue.equals((object) another.pillarLatestEffectiveArrivalOffsetMapValue) && flagsValue.equals((object) another.flagsValue) && global::java.util.Objects.equals((object) additionalRouteStartOffsetValue, (object) another.additionalRouteStartOffsetValue) && allElementsIdsValue.equals((object) another.allElementsIdsValue))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This builds through the Optional-taking constructor and then validate(). Unlike the
		/// Builder, it offers no way to set the three booleans, the pillar map or flags, so those
		/// always take their base defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static com.draravan.jopt.config.types.Route of(global::java.util.Optional header, int id, string resourceId, global::java.util.Optional routeTrip, global::java.time.Instant startTime, string startElementId, global::java.util.Optional startPosition, string endElementId, global::java.util.Optional endPosition, global::java.lang.Iterable optimizableElementIds, global::java.lang.Iterable nonOptimizableElementIds, global::java.lang.Iterable optionalOptimizableElementIds, global::java.lang.Iterable pillarElementIds, global::java.lang.Iterable elementDetails, global::java.util.Optional additionalRouteStartOffset)
		{
			return validate(new global::com.draravan.jopt.config.types.Route(header, id, resourceId, routeTrip, startTime, startElementId, startPosition, endElementId, endPosition, optimizableElementIds, nonOptimizableElementIds, optionalOptimizableElementIds, pillarElementIds, elementDetails, additionalRouteStartOffset));
		}

		/// <summary>
		/// Null is rejected here. To clear the header, pass an empty Optional to the other overload
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withHeader(global::com.draravan.jopt.config.types.RouteHeader value)
		{
			value = (global::com.draravan.jopt.config.types.RouteHeader) global::java.util.Objects.requireNonNull((object) value, "header");
			// The shortcut compares references. An equal but distinct header object still produces
			// and validates a new instance.
			if ((object) headerValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(value, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// An empty Optional yields null, which clears the header. When both the old and the new
		/// value are null the reference test matches and this instance is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withHeader(global::java.util.Optional optional)
		{
			global::com.draravan.jopt.config.types.RouteHeader value = (global::com.draravan.jopt.config.types.RouteHeader) optional.orElse((object) null);
			if ((object) headerValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(value, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The int is compared by value. For example, withId(7) on a route whose id is already 7
		/// returns the same object, and any other number builds and validates a copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withId(int value)
		{
			if (idValue == value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, value, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// This compares strings by content, so an equal string held in a different object still
		/// returns this. A null argument throws before the comparison.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withResourceId(string value)
		{
			value = (string) global::java.util.Objects.requireNonNull((object) value, "resourceId");
			if (global::java.lang.String.instancehelper_equals(resourceIdValue, (object) value))
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, value, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// Null is rejected, and an identical reference returns this. Use the Optional overload to
		/// clear the trip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withRouteTrip(global::com.draravan.jopt.config.types.RouteTrip value)
		{
			value = (global::com.draravan.jopt.config.types.RouteTrip) global::java.util.Objects.requireNonNull((object) value, "routeTrip");
			if ((object) routeTripValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, value, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// An empty Optional clears the trip. It returns this only when both the old and the new
		/// value are null or are the same object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withRouteTrip(global::java.util.Optional optional)
		{
			global::com.draravan.jopt.config.types.RouteTrip value = (global::com.draravan.jopt.config.types.RouteTrip) optional.orElse((object) null);
			if ((object) routeTripValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, value, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The reference test runs before the null check. Passing the very same Instant returns
		/// this. A null argument differs from the stored non-null value and then fails in
		/// requireNonNull.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withStartTime(global::java.time.Instant value)
		{
			if ((object) startTimeValue == (object) value)
			{
				return this;
			}
			value = (global::java.time.Instant) global::java.util.Objects.requireNonNull((object) value, "startTime");
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, value, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The start element id is compared by content, and a null argument throws
		/// NullPointerException naming startElementId.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withStartElementId(string value)
		{
			value = (string) global::java.util.Objects.requireNonNull((object) value, "startElementId");
			if (global::java.lang.String.instancehelper_equals(startElementIdValue, (object) value))
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, value, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// Null is rejected. The shortcut only fires for the same Position object, not for an equal
		/// one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withStartPosition(global::com.draravan.jopt.config.types.Position value)
		{
			value = (global::com.draravan.jopt.config.types.Position) global::java.util.Objects.requireNonNull((object) value, "startPosition");
			if ((object) startPositionValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, value, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// An empty Optional clears the start position. Otherwise this works like the plain
		/// overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withStartPosition(global::java.util.Optional optional)
		{
			global::com.draravan.jopt.config.types.Position value = (global::com.draravan.jopt.config.types.Position) optional.orElse((object) null);
			if ((object) startPositionValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, value, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The end element id is compared by content, the same as the start element id.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withEndElementId(string value)
		{
			value = (string) global::java.util.Objects.requireNonNull((object) value, "endElementId");
			if (global::java.lang.String.instancehelper_equals(endElementIdValue, (object) value))
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, value, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// Null is rejected, and a copy is made unless the very same Position object is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withEndPosition(global::com.draravan.jopt.config.types.Position value)
		{
			value = (global::com.draravan.jopt.config.types.Position) global::java.util.Objects.requireNonNull((object) value, "endPosition");
			if ((object) endPositionValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, value, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// An empty Optional clears the end position. If it is already null, this is returned
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withEndPosition(global::java.util.Optional optional)
		{
			global::com.draravan.jopt.config.types.Position value = (global::com.draravan.jopt.config.types.Position) optional.orElse((object) null);
			if ((object) endPositionValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, value, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The varargs overload has no shortcut. It always creates and validates a new instance,
		/// even when the elements equal the current ones. A null array element makes copyOf throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withOptimizableElementIds(params string[] elements)
		{
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf((object[]) elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, newValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withOptimizableElementIds(global::java.lang.Iterable elements)
		{
			// This returns this only when handed the exact ImmutableList held here, for example
			// the result of optimizableElementIds(). Any other iterable with equal contents still
			// yields a new instance.
			if ((object) optimizableElementIdsValue == (object) elements)
			{
				return this;
			}
			// The iterable is copied, so the new Route does not see later changes made to the
			// caller's collection.
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, newValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// There is no shortcut for varargs: every call builds a new Route with this list replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withNonOptimizableElementIds(params string[] elements)
		{
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf((object[]) elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, newValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The same identity shortcut as for optimizable ids. Other iterables are copied into a
		/// fresh ImmutableList.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withNonOptimizableElementIds(global::java.lang.Iterable elements)
		{
			if ((object) nonOptimizableElementIdsValue == (object) elements)
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, newValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// This always builds a copy with the optional-optimizable list replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withOptionalOptimizableElementIds(params string[] elements)
		{
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf((object[]) elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, newValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// This returns this only for the identical stored list. Otherwise it copies the iterable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withOptionalOptimizableElementIds(global::java.lang.Iterable elements)
		{
			if ((object) optionalOptimizableElementIdsValue == (object) elements)
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, newValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// This always builds a copy with the pillar list replaced. A null element throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withPillarElementIds(params string[] elements)
		{
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf((object[]) elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, newValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The identity shortcut is followed by a copy. The pillar map is carried over unchanged,
		/// even if it refers to pillars no longer listed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withPillarElementIds(global::java.lang.Iterable elements)
		{
			if ((object) pillarElementIdsValue == (object) elements)
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, newValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// This always builds a copy with the element details replaced. The array is copied, so
		/// changing it afterwards has no effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withElementDetails(params global::com.draravan.jopt.config.types.RouteElementDetail[] elements)
		{
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf((object[]) elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, newValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// This returns this only for the very ImmutableList that elementDetails() hands out.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withElementDetails(global::java.lang.Iterable elements)
		{
			if ((object) elementDetailsValue == (object) elements)
			{
				return this;
			}
			global::com.google.common.collect.ImmutableList newValue = global::com.google.common.collect.ImmutableList.copyOf(elements);
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, newValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The copy receives the new flag explicitly, so the base default is not consulted. The
		/// other shim-backed values are carried over from this instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withIsFinalized(bool value)
		{
			if (isFinalizedValue == value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, value, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// The flag is compared by value. A copy gets the new value explicitly and keeps every
		/// other attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withIsInactive(bool value)
		{
			if (isInactiveValue == value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, value, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// This follows the same pattern for the locked-down flag. Passing the current value
		/// returns this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withIsLockedDown(bool value)
		{
			if (isLockedDownValue == value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, value, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, additionalRouteStartOffsetValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withPillarLatestEffectiveArrivalOffsetMap(global::java.util.Map value)
		{
			// This is a reference test, so an equal map in a different object still builds a copy.
			// It runs before the null check.
			if ((object) pillarLatestEffectiveArrivalOffsetMapValue == (object) value)
			{
				return this;
			}
			// The map is stored as passed, with no copy, and is handed straight to the copy
			// constructor.
			value = (global::java.util.Map) global::java.util.Objects.requireNonNull((object) value, "pillarLatestEffectiveArrivalOffsetMap");
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, value, flagsValue, additionalRouteStartOffsetValue));
		}

		/// <summary>
		/// Null is rejected first. The list is stored by reference, and only the identical list
		/// returns this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withFlags(global::java.util.List value)
		{
			value = (global::java.util.List) global::java.util.Objects.requireNonNull((object) value, "flags");
			if ((object) flagsValue == (object) value)
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, value, additionalRouteStartOffsetValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withAdditionalRouteStartOffset(long value)
		{
			global::java.lang.Long newValue = global::java.lang.Long.valueOf(value);
			// The long is boxed and compared by value. For example, 5 against a stored Long of 5
			// returns this. A stored null never equals a boxed value, so the first offset always
			// builds a copy.
			if (global::java.util.Objects.equals((object) additionalRouteStartOffsetValue, (object) newValue))
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, newValue));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public com.draravan.jopt.config.types.Route withAdditionalRouteStartOffset(global::java.util.Optional optional)
		{
			// An empty Optional maps to null. That clears the offset, or returns this when no
			// offset was set.
			global::java.lang.Long newValue = (global::java.lang.Long) optional.orElse((object) null);
			if (global::java.util.Objects.equals((object) additionalRouteStartOffsetValue, (object) newValue))
			{
				return this;
			}
			return validate(new global::com.draravan.jopt.config.types.Route(headerValue, idValue, resourceIdValue, routeTripValue, startTimeValue, startElementIdValue, startPositionValue, endElementIdValue, endPositionValue, optimizableElementIdsValue, nonOptimizableElementIdsValue, optionalOptimizableElementIdsValue, pillarElementIdsValue, elementDetailsValue, isFinalizedValue, isInactiveValue, isLockedDownValue, pillarLatestEffectiveArrivalOffsetMapValue, flagsValue, newValue));
		}

		/// <summary>
		///If the given object is of type {@code Route}, returns true if their attributes are equal, otherwise returns false.
		///@return whether the provided object equals to this
		/// 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override bool equals([global::javax.annotation.NullableAttribute()] object another)
		{
			// The identity shortcut avoids the full field comparison.
			if (((object) this) == another)
			{
				return true;
			}
			// The type test comes first. A Json holder or any other AbstractRoute subtype never
			// equals a Route, because only Route instances reach equalTo.
			if (another is global::com.draravan.jopt.config.types.Route && equalTo(0, (com.draravan.jopt.config.types.Route) another))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This folds each attribute, in the same order as equalTo, using h = h*33 + value. The
		/// expression h &lt;&lt; 5 adds 32h to h. It starts from 5381, and int arithmetic wraps on
		/// overflow in the default unchecked context. Attributes that match in equals produce the
		/// same terms, so equal routes hash alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override int hashCode()
		{
			int h = 5381;
			// A worked start: with no header, Objects.hashCode(null) is 0, so h becomes 5381*33 =
			// 177573. An id of 7 then gives 177573*33 + 7 = 5859916.
			h += (h << 5) + global::java.util.Objects.hashCode((object) headerValue);
			h += (h << 5) + idValue;
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(resourceIdValue);
			h += (h << 5) + global::java.util.Objects.hashCode((object) routeTripValue);
			h += (h << 5) + startTimeValue.hashCode();
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(startElementIdValue);
			h += (h << 5) + global::java.util.Objects.hashCode((object) startPositionValue);
			h += (h << 5) + global::java.lang.String.instancehelper_hashCode(endElementIdValue);
			h += (h << 5) + global::java.util.Objects.hashCode((object) endPositionValue);
			h += (h << 5) + optimizableElementIdsValue.hashCode();
			h += (h << 5) + nonOptimizableElementIdsValue.hashCode();
			h += (h << 5) + optionalOptimizableElementIdsValue.hashCode();
			h += (h << 5) + pillarElementIdsValue.hashCode();
			h += (h << 5) + elementDetailsValue.hashCode();
			// Guava's Booleans.hashCode gives 1231 for true and 1237 for false, so each flag
			// contributes a non-zero term that differs by value.
			h += (h << 5) + com.google.common.primitives.Booleans.hashCode(isFinalizedValue);
			h += (h << 5) + com.google.common.primitives.Booleans.hashCode(isInactiveValue);
			h += (h << 5) + com.google.common.primitives.Booleans.hashCode(isLockedDownValue);
			h += (h << 5) + pillarLatestEffectiveArrivalOffsetMapValue.hashCode();
			h += (h << 5) + flagsValue.hashCode();
			h += (h << 5) + global::java.util.Objects.hashCode((object) additionalRouteStartOffsetValue);
			h += (h << 5) + allElementsIdsValue.hashCode();
			return h;
		}

		/// <summary>
		///Prints the immutable value {@code Route} with attribute values.
		///@return A string representation of this value
		/// 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string toString()
		{
			// omitNullValues leaves out the null-backed optionals, so an absent header, trip,
			// position or offset does not appear. The id and the booleans are always printed, and
			// allElementsIds is included.
			return global::com.google.common.@base.MoreObjects.toStringHelper("Route").omitNullValues().@add("header", (object) headerValue).@add("id", idValue).@add("resourceId", (object) resourceIdValue).@add("routeTrip", (object) routeTripValue).@add("startTime", (object) startTimeValue).@add("startElementId", (object) startElementIdValue).@add("startPosition", (object) startPositionValue).@add("endElementId", (object) endElementIdValue).@add("endPosition", (object) endPositionValue).@add("optimizableElementIds", (object) optimizableElementIdsValue).@add("nonOptimizableElementIds", (object) nonOptimizableElementIdsValue).@add("optionalOptimizableElementIds", (object) optionalOptimizableElementIdsValue).@add("pillarElementIds", (object) pillarElementIdsValue).@add("elementDetails", (object) elementDetailsValue).@add("isFinalized", isFinalizedValue).@add("isInactive", isInactiveValue).@add("isLockedDown", isLockedDownValue).@add("pillarLatestEffectiveArrivalOffsetMap", (object) pillarLatestEffectiveArrivalOffsetMapValue).@add("flags", (object) flagsValue).@add("additionalRouteStartOffset", (object) additionalRouteStartOffsetValue).@add("allElementsIds", (object) allElementsIdsValue).toString();
		}

		/// <summary>
		///Construct a new immutable {@code Route} instance.
		///@param json A JSON-bindable data structure
		///@return An immutable Route instance
		/// 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::java.lang.Deprecated()]
		[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(mode=global::com.fasterxml.jackson.annotation.JsonCreator.Mode.__Enum.DELEGATING)]
		[Obsolete()]
		internal static com.draravan.jopt.config.types.Route fromJson(com.draravan.jopt.config.types.Route.Json json)
		{
			// Jackson's delegating creator deserializes a Json holder and passes it here. The cast
			// is needed because builder() is typed as the first stage. Calling the Builder's
			// methods directly sets attributes in this fixed order rather than the staged one.
			global::com.draravan.jopt.config.types.Route.Builder routeBuilder = (global::com.draravan.jopt.config.types.Route.Builder) builder();
			// Optional-typed attributes use IsSet flags because the holder starts them as
			// Optional.empty. The Builder receives the Optional unchanged.
			if (json.headerIsSet)
			{
				routeBuilder.header(json.headerValue);
			}
			// idIsSet decides, not the value. An id of 0 from the JSON is still passed on, while a
			// missing id leaves bit 1 in initBits and build() fails.
			if (json.idIsSet)
			{
				routeBuilder.id(json.idValue);
			}
			// The required strings and startTime have no IsSet flag. A null value, whether absent
			// from the JSON or set to null, counts as not set and surfaces as build()'s
			// missing-attribute error.
			if (json.resourceIdValue != null)
			{
				routeBuilder.resourceId(json.resourceIdValue);
			}
			if (json.routeTripIsSet)
			{
				routeBuilder.routeTrip(json.routeTripValue);
			}
			if (json.startTimeValue != null)
			{
				routeBuilder.startTime(json.startTimeValue);
			}
			if (json.startElementIdValue != null)
			{
				routeBuilder.startElementId(json.startElementIdValue);
			}
			if (json.startPositionIsSet)
			{
				routeBuilder.startPosition(json.startPositionValue);
			}
			if (json.endElementIdValue != null)
			{
				routeBuilder.endElementId(json.endElementIdValue);
			}
			if (json.endPositionIsSet)
			{
				routeBuilder.endPosition(json.endPositionValue);
			}
			// The lists start out empty in the holder, so null appears only when the setter was
			// handed null. That case is treated like an absent list.
			if (json.optimizableElementIdsValue != null)
			{
				routeBuilder.addAllOptimizableElementIds(json.optimizableElementIdsValue);
			}
			if (json.nonOptimizableElementIdsValue != null)
			{
				routeBuilder.addAllNonOptimizableElementIds(json.nonOptimizableElementIdsValue);
			}
			if (json.optionalOptimizableElementIdsValue != null)
			{
				routeBuilder.addAllOptionalOptimizableElementIds(json.optionalOptimizableElementIdsValue);
			}
			if (json.pillarElementIdsValue != null)
			{
				routeBuilder.addAllPillarElementIds(json.pillarElementIdsValue);
			}
			if (json.elementDetailsValue != null)
			{
				routeBuilder.addAllElementDetails(json.elementDetailsValue);
			}
			// A boolean is forwarded only if its setter ran. Otherwise the Route falls back to the
			// base default instead of false.
			if (json.isFinalizedIsSet)
			{
				routeBuilder.isFinalized(json.isFinalizedValue);
			}
			if (json.isInactiveIsSet)
			{
				routeBuilder.isInactive(json.isInactiveValue);
			}
			if (json.isLockedDownIsSet)
			{
				routeBuilder.isLockedDown(json.isLockedDownValue);
			}
			// For the map and flags, "set" means the setter received a non-null value. Left unset,
			// they come from the base defaults during construction.
			if (json.pillarLatestEffectiveArrivalOffsetMapIsSet)
			{
				routeBuilder.pillarLatestEffectiveArrivalOffsetMap(json.pillarLatestEffectiveArrivalOffsetMapValue);
			}
			if (json.flagsIsSet)
			{
				routeBuilder.flags(json.flagsValue);
			}
			// An empty Optional still counts as set, and the Builder then stores a null offset.
			if (json.additionalRouteStartOffsetIsSet)
			{
				routeBuilder.additionalRouteStartOffset(json.additionalRouteStartOffsetValue);
			}
			// build() enforces the required attributes and runs check() on the result.
			return routeBuilder.build();
		}

		/// <summary>
		///Construct a new immutable {@code Route} instance.
		///@param header The value for the {@code header} attribute
		///@param id The value for the {@code id} attribute
		///@param resourceId The value for the {@code resourceId} attribute
		///@param routeTrip The value for the {@code routeTrip} attribute
		///@param startTime The value for the {@code startTime} attribute
		///@param startElementId The value for the {@code startElementId} attribute
		///@param startPosition The value for the {@code startPosition} attribute
		///@param endElementId The value for the {@code endElementId} attribute
		///@param endPosition The value for the {@code endPosition} attribute
		///@param optimizableElementIds The value for the {@code optimizableElementIds} attribute
		///@param nonOptimizableElementIds The value for the {@code nonOptimizableElementIds} attribute
		///@param optionalOptimizableElementIds The value for the {@code optionalOptimizableElementIds} attribute
		///@param pillarElementIds The value for the {@code pillarElementIds} attribute
		///@param elementDetails The value for the {@code elementDetails} attribute
		///@param additionalRouteStartOffset The value for the {@code additionalRouteStartOffset} attribute
		///@return An immutable Route instance
		/// 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static com.draravan.jopt.config.types.Route of(global::java.util.Optional header, int id, string resourceId, global::java.util.Optional routeTrip, global::java.time.Instant startTime, string startElementId, global::java.util.Optional startPosition, string endElementId, global::java.util.Optional endPosition, global::java.util.List optimizableElementIds, global::java.util.List nonOptimizableElementIds, global::java.util.List optionalOptimizableElementIds, global::java.util.List pillarElementIds, global::java.util.List elementDetails, global::java.util.Optional additionalRouteStartOffset)
		{
			// The casts to Iterable select the other of() overload. With List arguments the call
			// would otherwise bind back to this same method.
			return of(header, id, resourceId, routeTrip, startTime, startElementId, startPosition, endElementId, endPosition, (global::java.lang.Iterable) optimizableElementIds, (global::java.lang.Iterable) nonOptimizableElementIds, (global::java.lang.Iterable) optionalOptimizableElementIds, (global::java.lang.Iterable) pillarElementIds, (global::java.lang.Iterable) elementDetails, additionalRouteStartOffset);
		}

		/// <summary>
		///Creates an immutable copy of a {@link AbstractRoute} value.
		///Uses accessors to get values to initialize the new immutable instance.
		///If an instance is already immutable, it is returned as is.
		///@param instance The instance to copy
		///@return A copied immutable Route instance
		/// 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static com.draravan.jopt.config.types.Route copyOf(com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractRoute instance)
		{
			// An existing Route is returned unchanged instead of being copied.
			if (instance is com.draravan.jopt.config.types.Route)
			{
				return (com.draravan.jopt.config.types.Route) instance;
			}
			// Any other implementation is read through every accessor and replayed into a Builder,
			// so its optional values arrive as Optionals. allElementsIds is not read; the new
			// instance derives its own.
			return ((com.draravan.jopt.config.types.Route.Builder) builder()).header(instance.header()).id(instance.id()).resourceId(instance.resourceId()).routeTrip(instance.routeTrip()).startTime(instance.startTime()).startElementId(instance.startElementId()).startPosition(instance.startPosition()).endElementId(instance.endElementId()).endPosition(instance.endPosition()).addAllOptimizableElementIds(instance.optimizableElementIds()).addAllNonOptimizableElementIds(instance.nonOptimizableElementIds()).addAllOptionalOptimizableElementIds(instance.optionalOptimizableElementIds()).addAllPillarElementIds(instance.pillarElementIds()).addAllElementDetails(instance.elementDetails()).isFinalized(instance.isFinalized()).isInactive(instance.isInactive()).isLockedDown(instance.isLockedDown()).pillarLatestEffectiveArrivalOffsetMap(instance.pillarLatestEffectiveArrivalOffsetMap()).flags(instance.flags()).additionalRouteStartOffset(instance.additionalRouteStartOffset()).build();
		}

		/// <summary>
		/// These helpers are hidden from the editor. They expose the ImmutableList attributes typed
		/// as java.util.List and return the same instances.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::java.util.List OptimizableElementIdsList()
		{
			return optimizableElementIds();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::java.util.List PillarElementIdsList()
		{
			return pillarElementIds();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::java.util.List ElementDetailsList()
		{
			return elementDetails();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::java.util.List OptionalOptimizableIdsList()
		{
			return optionalOptimizableElementIds();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public global::java.util.List NonOptimizableIdsList()
		{
			return nonOptimizableElementIds();
		}

		/// <summary>
		/// These static bridges let the nested InitShim reach the base-class implementations.
		/// Calling the sealed overrides instead would come back into the shim and report a cycle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReadIsFinalized(com.draravan.jopt.config.types.Route route)
		{
			return route.BaseIsFinalized();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReadIsInactive(com.draravan.jopt.config.types.Route route)
		{
			return route.BaseIsInactive();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ReadIsLockedDown(com.draravan.jopt.config.types.Route route)
		{
			return route.BaseIsLockedDown();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::java.util.Map ReadPillarOffsetMap(com.draravan.jopt.config.types.Route route)
		{
			return route.BasePillarOffsetMap();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::java.util.List ReadFlags(com.draravan.jopt.config.types.Route route)
		{
			return route.BaseFlags();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static global::java.util.List ReadAllElementsIds(com.draravan.jopt.config.types.Route route)
		{
			return route.BaseAllElementsIds();
		}

		/// <summary>
		/// base.isFinalized() runs the AbstractRoute implementation directly. It skips this class's
		/// override, which reads the shim or the field.
		/// </summary>
		internal bool BaseIsFinalized()
		{
			return base.isFinalized();
		}

		internal bool BaseIsInactive()
		{
			return base.isInactive();
		}

		internal bool BaseIsLockedDown()
		{
			return base.isLockedDown();
		}

		internal global::java.util.Map BasePillarOffsetMap()
		{
			return base.pillarLatestEffectiveArrivalOffsetMap();
		}

		internal global::java.util.List BaseFlags()
		{
			return base.flags();
		}

		/// <summary>
		/// This is the only source of allElementsIds. Every constructor reaches it through the shim
		/// before clearing it.
		/// </summary>
		internal global::java.util.List BaseAllElementsIds()
		{
			return base.allElementsIds();
		}

		public sealed partial class Builder : global::java.lang.Object, global::com.draravan.jopt.config.types.Route.BuildFinal, global::com.draravan.jopt.config.types.Route.EndElementIdBuildStage, global::com.draravan.jopt.config.types.Route.IdBuildStage, global::com.draravan.jopt.config.types.Route.ResourceIdBuildStage, global::com.draravan.jopt.config.types.Route.StartElementIdBuildStage, global::com.draravan.jopt.config.types.Route.StartTimeBuildStage
		{
			// Fields (declared nowhere else).
			internal global::java.lang.Long additionalRouteStartOffsetValue;
			/// <summary>
			/// Element lists build up in Guava list builders, so repeated add calls append. The
			/// Route constructor takes a snapshot of each with build().
			/// </summary>
			internal global::com.google.common.collect.ImmutableList.Builder elementDetails;
			internal string endElementIdValue;
			internal global::com.draravan.jopt.config.types.Position endPositionValue;
			internal global::java.util.List flagsValue;
			internal global::com.draravan.jopt.config.types.RouteHeader headerValue;
			internal int idValue;
			/// <summary>
			/// A boolean counts as given only when its optBits bit is set. The default false here
			/// is never used on its own.
			/// </summary>
			internal bool isFinalizedValue;
			internal bool isInactiveValue;
			internal bool isLockedDownValue;
			internal global::com.google.common.collect.ImmutableList.Builder nonOptimizableElementIds;
			internal global::com.google.common.collect.ImmutableList.Builder optimizableElementIds;
			internal global::com.google.common.collect.ImmutableList.Builder optionalOptimizableElementIds;
			internal global::com.google.common.collect.ImmutableList.Builder pillarElementIds;
			/// <summary>
			/// This map and flagsValue are held by reference and passed on unchanged to the Route.
			/// </summary>
			internal global::java.util.Map pillarLatestEffectiveArrivalOffsetMapValue;
			internal string resourceIdValue;
			internal global::com.draravan.jopt.config.types.RouteTrip routeTripValue;
			internal string startElementIdValue;
			internal global::com.draravan.jopt.config.types.Position startPositionValue;
			internal global::java.time.Instant startTimeValue;

			// Fields (declared nowhere else).
			private const long OPT_BIT_FLAGS = 0x20L;
			private const long OPT_BIT_IS_INACTIVE = 0x40L;
			private const long OPT_BIT_IS_LOCKED_DOWN = 0x80L;
			private const long OPT_BIT_PILLAR_LATEST_EFFECTIVE_ARRIVAL_OFFSET_MAP = 0x100L;
			private const long OPT_BIT_ADDITIONAL_ROUTE_START_OFFSET = 0x200L;
			/// <summary>
			/// This is the required-attribute mask, starting at 31 (binary 11111). Bit 1 is id, 2
			/// resourceId, 4 startTime, 8 startElementId and 16 endElementId. Each required setter
			/// clears its bit, and build() requires 0. For example, after id and resourceId the
			/// mask is 31 &amp; ~1 &amp; ~2 = 28, so startTime, startElementId and endElementId are
			/// reported missing.
			/// </summary>
			internal long initBits;
			/// <summary>
			/// This records which optional attributes were set, starting at 0. Bit 1 is header, 2
			/// routeTrip, 4 startPosition, 8 endPosition and 16 isFinalized, followed by the named
			/// constants 0x20 to 0x200. It drives the set-once check and tells the Route
			/// constructor which shim values to apply.
			/// </summary>
			internal long optBits;

			/// <summary>
			/// The stage interfaces are implemented explicitly. Each one forwards to a hidden Step
			/// helper, which calls the public setter and returns this same Builder typed as the
			/// next stage.
			/// </summary>
			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.header(global::com.draravan.jopt.config.types.RouteHeader header)
			{
				return HeaderStep(header);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.header(global::java.util.Optional header)
			{
				return HeaderStep(header);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.routeTrip(global::com.draravan.jopt.config.types.RouteTrip routeTrip)
			{
				return RouteTripStep(routeTrip);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.routeTrip(global::java.util.Optional routeTrip)
			{
				return RouteTripStep(routeTrip);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.startPosition(global::com.draravan.jopt.config.types.Position startPosition)
			{
				return StartPositionStep(startPosition);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.startPosition(global::java.util.Optional startPosition)
			{
				return StartPositionStep(startPosition);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.endPosition(global::com.draravan.jopt.config.types.Position endPosition)
			{
				return EndPositionStep(endPosition);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.endPosition(global::java.util.Optional endPosition)
			{
				return EndPositionStep(endPosition);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addOptimizableElementIds(string element)
			{
				return AddOptimizableIdsStep(element);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addOptimizableElementIds(params string[] elements)
			{
				return AddOptimizableIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addAllOptimizableElementIds(global::java.lang.Iterable elements)
			{
				return AddAllOptimizableIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addNonOptimizableElementIds(string element)
			{
				return AddNonOptimizableIdsStep(element);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addNonOptimizableElementIds(params string[] elements)
			{
				return AddNonOptimizableIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addAllNonOptimizableElementIds(global::java.lang.Iterable elements)
			{
				return AddAllNonOptimizableIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addOptionalOptimizableElementIds(string element)
			{
				return AddOptionalOptimizableIdsStep(element);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addOptionalOptimizableElementIds(params string[] elements)
			{
				return AddOptionalOptimizableIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addAllOptionalOptimizableElementIds(global::java.lang.Iterable elements)
			{
				return AddAllOptionalIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addPillarElementIds(string element)
			{
				return AddPillarIdsStep(element);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addPillarElementIds(params string[] elements)
			{
				return AddPillarIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addAllPillarElementIds(global::java.lang.Iterable elements)
			{
				return AddAllPillarIdsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addElementDetails(global::com.draravan.jopt.config.types.RouteElementDetail element)
			{
				return AddElementDetailsStep(element);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addElementDetails(params global::com.draravan.jopt.config.types.RouteElementDetail[] elements)
			{
				return AddElementDetailsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.addAllElementDetails(global::java.lang.Iterable elements)
			{
				return AddAllElementDetailsStep(elements);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.isFinalized(bool isFinalized)
			{
				return IsFinalizedStep(isFinalized);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.isInactive(bool isInactive)
			{
				return IsInactiveStep(isInactive);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.isLockedDown(bool isLockedDown)
			{
				return IsLockedDownStep(isLockedDown);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.pillarLatestEffectiveArrivalOffsetMap(global::java.util.Map pillarLatestEffectiveArrivalOffsetMap)
			{
				return PillarOffsetMapStep(pillarLatestEffectiveArrivalOffsetMap);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.flags(global::java.util.List flags)
			{
				return FlagsStep(flags);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.additionalRouteStartOffset(long additionalRouteStartOffset)
			{
				return AdditionalStartOffsetStep(additionalRouteStartOffset);
			}

			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.BuildFinal.additionalRouteStartOffset(global::java.util.Optional additionalRouteStartOffset)
			{
				return AdditionalStartOffsetStep(additionalRouteStartOffset);
			}

			/// <summary>
			/// endElementId is the last required stage. Its result is BuildFinal, the only stage
			/// that exposes build().
			/// </summary>
			global::com.draravan.jopt.config.types.Route.BuildFinal global::com.draravan.jopt.config.types.Route.EndElementIdBuildStage.endElementId(string endElementId)
			{
				return EndElementIdStep(endElementId);
			}

			/// <summary>
			/// id() returns the ResourceIdBuildStage view. Each required stage clears one initBits
			/// bit, so a chain that reaches BuildFinal has cleared all five.
			/// </summary>
			global::com.draravan.jopt.config.types.Route.ResourceIdBuildStage global::com.draravan.jopt.config.types.Route.IdBuildStage.id(int id)
			{
				return IdStep(id);
			}

			global::com.draravan.jopt.config.types.Route.StartTimeBuildStage global::com.draravan.jopt.config.types.Route.ResourceIdBuildStage.resourceId(string resourceId)
			{
				return ResourceIdStep(resourceId);
			}

			global::com.draravan.jopt.config.types.Route.EndElementIdBuildStage global::com.draravan.jopt.config.types.Route.StartElementIdBuildStage.startElementId(string startElementId)
			{
				return StartElementIdStep(startElementId);
			}

			global::com.draravan.jopt.config.types.Route.StartElementIdBuildStage global::com.draravan.jopt.config.types.Route.StartTimeBuildStage.startTime(global::java.time.Instant startTime)
			{
				return StartTimeStep(startTime);
			}

			/// <summary>
			/// The Builder starts with all five required bits set, no optional bits, and empty list
			/// builders. Scalar fields stay null or false until their setters run.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private Builder()
			{
				this.initBits = 31L;
				this.optimizableElementIds = global::com.google.common.collect.ImmutableList.builder();
				this.nonOptimizableElementIds = global::com.google.common.collect.ImmutableList.builder();
				this.optionalOptimizableElementIds = global::com.google.common.collect.ImmutableList.builder();
				this.pillarElementIds = global::com.google.common.collect.ImmutableList.builder();
				this.elementDetails = global::com.google.common.collect.ImmutableList.builder();
			}

			/// <summary>
			/// List methods are not set-once. They append on each call and use no optBits bit, so
			/// two addAllElementDetails calls with two items each leave four items. Guava rejects
			/// null elements.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addAllElementDetails(global::java.lang.Iterable elements)
			{
				elementDetails.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addAllNonOptimizableElementIds(global::java.lang.Iterable elements)
			{
				nonOptimizableElementIds.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addAllOptimizableElementIds(global::java.lang.Iterable elements)
			{
				optimizableElementIds.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addAllOptionalOptimizableElementIds(global::java.lang.Iterable elements)
			{
				optionalOptimizableElementIds.addAll(elements);
				return this;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addAllPillarElementIds(global::java.lang.Iterable elements)
			{
				pillarElementIds.addAll(elements);
				return this;
			}

			/// <summary>
			///Adds one element to {@link AbstractOptimizationConfig.AbstractRoute#elementDetails() elementDetails} list.
			///@param element A elementDetails element
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addElementDetails(global::com.draravan.jopt.config.types.RouteElementDetail element)
			{
				// This appends one detail. Unlike the scalar setters, it may be called any number
				// of times.
				elementDetails.add(element);
				return this;
			}

			/// <summary>
			///Adds elements to {@link AbstractOptimizationConfig.AbstractRoute#elementDetails() elementDetails} list.
			///@param elements An array of elementDetails elements
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addElementDetails(params global::com.draravan.jopt.config.types.RouteElementDetail[] elements)
			{
				// The array's elements are appended in order. Guava throws on a null element.
				elementDetails.add(elements);
				return this;
			}

			/// <summary>
			///Adds one element to {@link AbstractOptimizationConfig.AbstractRoute#nonOptimizableElementIds() nonOptimizableElementIds} list.
			///@param element A nonOptimizableElementIds element
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addNonOptimizableElementIds(string element)
			{
				// This appends one id. Duplicates are kept, because the list builder does not
				// deduplicate.
				nonOptimizableElementIds.add(element);
				return this;
			}

			/// <summary>
			///Adds elements to {@link AbstractOptimizationConfig.AbstractRoute#nonOptimizableElementIds() nonOptimizableElementIds} list.
			///@param elements An array of nonOptimizableElementIds elements
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addNonOptimizableElementIds(params string[] elements)
			{
				nonOptimizableElementIds.add(elements);
				return this;
			}

			/// <summary>
			///Adds one element to {@link AbstractOptimizationConfig.AbstractRoute#optimizableElementIds() optimizableElementIds} list.
			///@param element A optimizableElementIds element
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addOptimizableElementIds(string element)
			{
				// This appends one optimizable id after any added earlier by other overloads.
				optimizableElementIds.add(element);
				return this;
			}

			/// <summary>
			///Adds elements to {@link AbstractOptimizationConfig.AbstractRoute#optimizableElementIds() optimizableElementIds} list.
			///@param elements An array of optimizableElementIds elements
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addOptimizableElementIds(params string[] elements)
			{
				optimizableElementIds.add(elements);
				return this;
			}

			/// <summary>
			///Adds one element to {@link AbstractOptimizationConfig.AbstractRoute#optionalOptimizableElementIds() optionalOptimizableElementIds} list.
			///@param element A optionalOptimizableElementIds element
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addOptionalOptimizableElementIds(string element)
			{
				optionalOptimizableElementIds.add(element);
				return this;
			}

			/// <summary>
			///Adds elements to {@link AbstractOptimizationConfig.AbstractRoute#optionalOptimizableElementIds() optionalOptimizableElementIds} list.
			///@param elements An array of optionalOptimizableElementIds elements
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addOptionalOptimizableElementIds(params string[] elements)
			{
				optionalOptimizableElementIds.add(elements);
				return this;
			}

			/// <summary>
			///Adds one element to {@link AbstractOptimizationConfig.AbstractRoute#pillarElementIds() pillarElementIds} list.
			///@param element A pillarElementIds element
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addPillarElementIds(string element)
			{
				// This appends one pillar id. The pillar offset map is set separately and is not
				// checked against this list.
				pillarElementIds.add(element);
				return this;
			}

			/// <summary>
			///Adds elements to {@link AbstractOptimizationConfig.AbstractRoute#pillarElementIds() pillarElementIds} list.
			///@param elements An array of pillarElementIds elements
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder addPillarElementIds(params string[] elements)
			{
				pillarElementIds.add(elements);
				return this;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#additionalRouteStartOffset() additionalRouteStartOffset} attribute.
			///@param additionalRouteStartOffset The value for additionalRouteStartOffset 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder additionalRouteStartOffset(long additionalRouteStartOffset)
			{
				// This is set-once: a second call for this attribute, through either overload,
				// throws IllegalStateException. The long is boxed with Long.valueOf.
				checkNotIsSet(additionalRouteStartOffsetIsSet(), "additionalRouteStartOffset");
				this.additionalRouteStartOffsetValue = global::java.lang.Long.valueOf(additionalRouteStartOffset);
				optBits |= OPT_BIT_ADDITIONAL_ROUTE_START_OFFSET;
				return this;
			}

			/// <summary>
			///Initializes the optional value {@link AbstractOptimizationConfig.AbstractRoute#additionalRouteStartOffset() additionalRouteStartOffset} to additionalRouteStartOffset.
			///@param additionalRouteStartOffset The value for additionalRouteStartOffset
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"additionalRouteStartOffset")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder additionalRouteStartOffset(global::java.util.Optional additionalRouteStartOffset)
			{
				// An empty Optional stores null but still marks the attribute as set. A later call
				// then throws, and the Route ends up with no offset.
				checkNotIsSet(additionalRouteStartOffsetIsSet(), "additionalRouteStartOffset");
				this.additionalRouteStartOffsetValue = ((global::java.lang.Long) additionalRouteStartOffset.orElse((object) null));
				optBits |= OPT_BIT_ADDITIONAL_ROUTE_START_OFFSET;
				return this;
			}

			/// <summary>
			/// Optional IsSet helpers test for a set bit in optBits.
			/// </summary>
			private bool additionalRouteStartOffsetIsSet()
			{
				if ((optBits & OPT_BIT_ADDITIONAL_ROUTE_START_OFFSET) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// This is the shared set-once guard. For example, calling header() twice throws
			/// IllegalStateException with a message ending in "header".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private static void checkNotIsSet(bool isSet, string name)
			{
				int _isSet = isSet ? 1 : 0;
				if (_isSet != 0)
				{
					string message = "Builder of Route is strict, attribute is already set: " + name;
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			/// <summary>
			/// Any remaining initBits bit means a required attribute was skipped. The staged
			/// interfaces prevent that, but direct Builder calls, as in fromJson and copyOf, do
			/// not.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes()
			{
				if (initBits != 0)
				{
					string message = formatRequiredAttributesMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#endElementId() endElementId} attribute.
			///@param endElementId The value for endElementId 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"endElementId")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder endElementId(string endElementId)
			{
				checkNotIsSet(endElementIdIsSet(), "endElementId");
				this.endElementIdValue = (string) global::java.util.Objects.requireNonNull((object) endElementId, "endElementId");
				// Bit 16 of initBits marks endElementId. Clearing it both records the value and
				// arms the set-once check, because endElementIdIsSet reads the cleared bit.
				initBits &= ~16L;
				return this;
			}

			/// <summary>
			/// Required IsSet helpers invert the test: a cleared bit means the attribute is set.
			/// </summary>
			private bool endElementIdIsSet()
			{
				if ((initBits & 16L) == 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#endPosition() endPosition} attribute.
			///@param endPosition The value for endPosition 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder endPosition(global::com.draravan.jopt.config.types.Position endPosition)
			{
				// The plain overload rejects null. Use the Optional overload to leave the position
				// explicitly absent.
				checkNotIsSet(endPositionIsSet(), "endPosition");
				this.endPositionValue = (global::com.draravan.jopt.config.types.Position) global::java.util.Objects.requireNonNull((object) endPosition, "endPosition");
				optBits |= 8L;
				return this;
			}

			/// <summary>
			///Initializes the optional value {@link AbstractOptimizationConfig.AbstractRoute#endPosition() endPosition} to endPosition.
			///@param endPosition The value for endPosition
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"endPosition")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder endPosition(global::java.util.Optional endPosition)
			{
				// An empty Optional leaves the position null but uses up the single allowed call.
				checkNotIsSet(endPositionIsSet(), "endPosition");
				this.endPositionValue = ((global::com.draravan.jopt.config.types.Position) endPosition.orElse((object) null));
				optBits |= 8L;
				return this;
			}

			private bool endPositionIsSet()
			{
				if ((optBits & 8L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#flags() flags} attribute.
			///@param flags The value for flags 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"flags")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder flags(global::java.util.List flags)
			{
				// Flags must be non-null. Giving a value here stops the base default from being
				// used for flags.
				checkNotIsSet(flagsIsSet(), "flags");
				this.flagsValue = (global::java.util.List) global::java.util.Objects.requireNonNull((object) flags, "flags");
				optBits |= OPT_BIT_FLAGS;
				return this;
			}

			private bool flagsIsSet()
			{
				if ((optBits & OPT_BIT_FLAGS) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// This lists the missing required names in a fixed order. For example, with only id
			/// set the message is "Cannot build Route, some of required attributes are not set
			/// [resourceId, startTime, startElementId, endElementId]".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage()
			{
				global::java.util.ArrayList attributes = new global::java.util.ArrayList();
				if (!idIsSet())
				{
					attributes.add("id");
				}
				if (!resourceIdIsSet())
				{
					attributes.add("resourceId");
				}
				if (!startTimeIsSet())
				{
					attributes.add("startTime");
				}
				if (!startElementIdIsSet())
				{
					attributes.add("startElementId");
				}
				if (!endElementIdIsSet())
				{
					attributes.add("endElementId");
				}
				return "Cannot build Route, some of required attributes are not set " + global::java.lang.String.valueOf((object) attributes);
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#header() header} attribute.
			///@param header The value for header 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder header(global::com.draravan.jopt.config.types.RouteHeader header)
			{
				// This sets bit 1 of optBits. The Optional overload shares the bit, so only one of
				// the two may be called.
				checkNotIsSet(headerIsSet(), "header");
				this.headerValue = (global::com.draravan.jopt.config.types.RouteHeader) global::java.util.Objects.requireNonNull((object) header, "header");
				optBits |= 1L;
				return this;
			}

			/// <summary>
			///Initializes the optional value {@link AbstractOptimizationConfig.AbstractRoute#header() header} to header.
			///@param header The value for header
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"header")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder header(global::java.util.Optional header)
			{
				// An empty Optional leaves the header null while marking it set.
				checkNotIsSet(headerIsSet(), "header");
				this.headerValue = ((global::com.draravan.jopt.config.types.RouteHeader) header.orElse((object) null));
				optBits |= 1L;
				return this;
			}

			private bool headerIsSet()
			{
				if ((optBits & 1L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#id() id} attribute.
			///@param id The value for id 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"id")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder id(int id)
			{
				// There is no range check: any int, including 0 or negative numbers, is accepted.
				// Only repeating the call throws.
				checkNotIsSet(idIsSet(), "id");
				this.idValue = id;
				initBits &= ~1L;
				return this;
			}

			private bool idIsSet()
			{
				if ((initBits & 1L) == 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#isFinalized() isFinalized} attribute.
			///@param isFinalized The value for isFinalized 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isFinalized")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder isFinalized(bool isFinalized)
			{
				int _isFinalized = isFinalized ? 1 : 0;
				checkNotIsSet(isFinalizedIsSet(), "isFinalized");
				this.isFinalizedValue = _isFinalized != 0;
				// isFinalized uses the literal bit 16 in optBits. It does not clash with
				// endElementId's 16, which lives in initBits.
				optBits |= 16L;
				return this;
			}

			private bool isFinalizedIsSet()
			{
				if ((optBits & 16L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#isInactive() isInactive} attribute.
			///@param isInactive The value for isInactive 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isInactive")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder isInactive(bool isInactive)
			{
				int _isInactive = isInactive ? 1 : 0;
				checkNotIsSet(isInactiveIsSet(), "isInactive");
				this.isInactiveValue = _isInactive != 0;
				optBits |= OPT_BIT_IS_INACTIVE;
				return this;
			}

			private bool isInactiveIsSet()
			{
				if ((optBits & OPT_BIT_IS_INACTIVE) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#isLockedDown() isLockedDown} attribute.
			///@param isLockedDown The value for isLockedDown 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isLockedDown")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder isLockedDown(bool isLockedDown)
			{
				int _isLockedDown = isLockedDown ? 1 : 0;
				checkNotIsSet(isLockedDownIsSet(), "isLockedDown");
				this.isLockedDownValue = _isLockedDown != 0;
				optBits |= OPT_BIT_IS_LOCKED_DOWN;
				return this;
			}

			private bool isLockedDownIsSet()
			{
				if ((optBits & OPT_BIT_IS_LOCKED_DOWN) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#pillarLatestEffectiveArrivalOffsetMap() pillarLatestEffectiveArrivalOffsetMap} attribute.
			///@param pillarLatestEffectiveArrivalOffsetMap The value for pillarLatestEffectiveArrivalOffsetMap 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"pillarLatestEffectiveArrivalOffsetMap")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder pillarLatestEffectiveArrivalOffsetMap(global::java.util.Map pillarLatestEffectiveArrivalOffsetMap)
			{
				// The map must be non-null. Setting it makes the Route skip the base default for
				// this attribute.
				checkNotIsSet(pillarLatestEffectiveArrivalOffsetMapIsSet(), "pillarLatestEffectiveArrivalOffsetMap");
				this.pillarLatestEffectiveArrivalOffsetMapValue = (global::java.util.Map) global::java.util.Objects.requireNonNull((object) pillarLatestEffectiveArrivalOffsetMap, "pillarLatestEffectiveArrivalOffsetMap");
				optBits |= OPT_BIT_PILLAR_LATEST_EFFECTIVE_ARRIVAL_OFFSET_MAP;
				return this;
			}

			private bool pillarLatestEffectiveArrivalOffsetMapIsSet()
			{
				if ((optBits & OPT_BIT_PILLAR_LATEST_EFFECTIVE_ARRIVAL_OFFSET_MAP) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#resourceId() resourceId} attribute.
			///@param resourceId The value for resourceId 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"resourceId")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder resourceId(string resourceId)
			{
				// The value is null-checked, and bit 2 is cleared to record that resourceId was
				// given.
				checkNotIsSet(resourceIdIsSet(), "resourceId");
				this.resourceIdValue = (string) global::java.util.Objects.requireNonNull((object) resourceId, "resourceId");
				initBits &= ~2L;
				return this;
			}

			private bool resourceIdIsSet()
			{
				if ((initBits & 2L) == 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#routeTrip() routeTrip} attribute.
			///@param routeTrip The value for routeTrip 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder routeTrip(global::com.draravan.jopt.config.types.RouteTrip routeTrip)
			{
				// Bit 2 of optBits belongs to routeTrip and is shared by both overloads.
				checkNotIsSet(routeTripIsSet(), "routeTrip");
				this.routeTripValue = (global::com.draravan.jopt.config.types.RouteTrip) global::java.util.Objects.requireNonNull((object) routeTrip, "routeTrip");
				optBits |= 2L;
				return this;
			}

			/// <summary>
			///Initializes the optional value {@link AbstractOptimizationConfig.AbstractRoute#routeTrip() routeTrip} to routeTrip.
			///@param routeTrip The value for routeTrip
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"routeTrip")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder routeTrip(global::java.util.Optional routeTrip)
			{
				// An empty Optional records routeTrip as set with a null value.
				checkNotIsSet(routeTripIsSet(), "routeTrip");
				this.routeTripValue = ((global::com.draravan.jopt.config.types.RouteTrip) routeTrip.orElse((object) null));
				optBits |= 2L;
				return this;
			}

			private bool routeTripIsSet()
			{
				if ((optBits & 2L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#startElementId() startElementId} attribute.
			///@param startElementId The value for startElementId 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startElementId")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder startElementId(string startElementId)
			{
				// The value is null-checked, and bit 8 of initBits is cleared.
				checkNotIsSet(startElementIdIsSet(), "startElementId");
				this.startElementIdValue = (string) global::java.util.Objects.requireNonNull((object) startElementId, "startElementId");
				initBits &= ~8L;
				return this;
			}

			private bool startElementIdIsSet()
			{
				if ((initBits & 8L) == 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#startPosition() startPosition} attribute.
			///@param startPosition The value for startPosition 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder startPosition(global::com.draravan.jopt.config.types.Position startPosition)
			{
				// Bit 4 of optBits guards both startPosition overloads.
				checkNotIsSet(startPositionIsSet(), "startPosition");
				this.startPositionValue = (global::com.draravan.jopt.config.types.Position) global::java.util.Objects.requireNonNull((object) startPosition, "startPosition");
				optBits |= 4L;
				return this;
			}

			/// <summary>
			///Initializes the optional value {@link AbstractOptimizationConfig.AbstractRoute#startPosition() startPosition} to startPosition.
			///@param startPosition The value for startPosition
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startPosition")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder startPosition(global::java.util.Optional startPosition)
			{
				// An empty Optional leaves the start position absent but set.
				checkNotIsSet(startPositionIsSet(), "startPosition");
				this.startPositionValue = ((global::com.draravan.jopt.config.types.Position) startPosition.orElse((object) null));
				optBits |= 4L;
				return this;
			}

			private bool startPositionIsSet()
			{
				if ((optBits & 4L) != 0)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			///Initializes the value for the {@link AbstractOptimizationConfig.AbstractRoute#startTime() startTime} attribute.
			///@param startTime The value for startTime 
			///@return {@code this} builder for use in a chained invocation
			/// 
			/// </summary>
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startTime")]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public Route.Builder startTime(global::java.time.Instant startTime)
			{
				// startTime is required and non-null. Clearing bit 4 of initBits records it.
				checkNotIsSet(startTimeIsSet(), "startTime");
				this.startTimeValue = (global::java.time.Instant) global::java.util.Objects.requireNonNull((object) startTime, "startTime");
				initBits &= ~4L;
				return this;
			}

			private bool startTimeIsSet()
			{
				if ((initBits & 4L) == 0)
				{
					return true;
				}
				return false;
			}
			/// <summary>
			///Builds a new {@link Route Route}.
			///@return An immutable instance of Route
			///@throws java.lang.IllegalStateException if any required attributes are missing
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public global::com.draravan.jopt.config.types.Route build()
			{
				// The required check comes first, so a missing attribute fails before any Route is
				// constructed. build() does not reset the Builder; calling it again makes a
				// separate Route that includes any elements added since.
				checkRequiredAttributes();
				return com.draravan.jopt.config.types.Route.ValidateBuilt(new com.draravan.jopt.config.types.Route(this, (com.draravan.jopt.config.types.Route) null));
			}

			/// <summary>
			/// These hidden helpers return each setter's result typed as a stage interface, for use
			/// by the explicit interface implementations above.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddAllOptionalIdsStep(global::java.lang.Iterable i)
			{
				return addAllOptionalOptimizableElementIds(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AdditionalStartOffsetStep(global::java.util.Optional o)
			{
				return additionalRouteStartOffset(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AdditionalStartOffsetStep(long l)
			{
				return additionalRouteStartOffset(l);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddAllElementDetailsStep(global::java.lang.Iterable i)
			{
				return addAllElementDetails(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddElementDetailsStep(params global::com.draravan.jopt.config.types.RouteElementDetail[] redarr)
			{
				return addElementDetails(redarr);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddElementDetailsStep(global::com.draravan.jopt.config.types.RouteElementDetail red)
			{
				return addElementDetails(red);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddNonOptimizableIdsStep(params string[] strarr)
			{
				return addNonOptimizableElementIds(strarr);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddNonOptimizableIdsStep(string str)
			{
				return addNonOptimizableElementIds(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal IsInactiveStep(bool b)
			{
				// The int round trip passes on the same boolean that was received.
				int _isInactive = b ? 1 : 0;
				return isInactive(_isInactive != 0);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddOptimizableIdsStep(params string[] strarr)
			{
				return addOptimizableElementIds(strarr);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddOptimizableIdsStep(string str)
			{
				return addOptimizableElementIds(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal FlagsStep(global::java.util.List l)
			{
				return flags(l);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal IsLockedDownStep(bool b)
			{
				int _isLockedDown = b ? 1 : 0;
				return isLockedDown(_isLockedDown != 0);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddAllOptimizableIdsStep(global::java.lang.Iterable i)
			{
				return addAllOptimizableElementIds(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddAllNonOptimizableIdsStep(global::java.lang.Iterable i)
			{
				return addAllNonOptimizableElementIds(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.EndElementIdBuildStage StartElementIdStep(string str)
			{
				return startElementId(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.ResourceIdBuildStage IdStep(int i)
			{
				return id(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddOptionalOptimizableIdsStep(params string[] strarr)
			{
				return addOptionalOptimizableElementIds(strarr);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddOptionalOptimizableIdsStep(string str)
			{
				return addOptionalOptimizableElementIds(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal EndElementIdStep(string str)
			{
				return endElementId(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddAllPillarIdsStep(global::java.lang.Iterable i)
			{
				return addAllPillarElementIds(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddPillarIdsStep(params string[] strarr)
			{
				return addPillarElementIds(strarr);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal AddPillarIdsStep(string str)
			{
				return addPillarElementIds(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal HeaderStep(global::java.util.Optional o)
			{
				return header(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal HeaderStep(global::com.draravan.jopt.config.types.RouteHeader rh)
			{
				return header(rh);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal PillarOffsetMapStep(global::java.util.Map m)
			{
				return pillarLatestEffectiveArrivalOffsetMap(m);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.StartTimeBuildStage ResourceIdStep(string str)
			{
				return resourceId(str);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.StartElementIdBuildStage StartTimeStep(global::java.time.Instant i)
			{
				return startTime(i);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal StartPositionStep(global::java.util.Optional o)
			{
				return startPosition(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal StartPositionStep(global::com.draravan.jopt.config.types.Position p)
			{
				return startPosition(p);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal EndPositionStep(global::java.util.Optional o)
			{
				return endPosition(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal EndPositionStep(global::com.draravan.jopt.config.types.Position p)
			{
				return endPosition(p);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal IsFinalizedStep(bool b)
			{
				int _isFinalized = b ? 1 : 0;
				return isFinalized(_isFinalized != 0);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal RouteTripStep(global::java.util.Optional o)
			{
				return routeTrip(o);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public global::com.draravan.jopt.config.types.Route.BuildFinal RouteTripStep(global::com.draravan.jopt.config.types.RouteTrip rt)
			{
				return routeTrip(rt);
			}

			/// <summary>
			/// The Route constructor uses these static readers to pull the Builder's internal state
			/// field by field.
			/// </summary>
			internal static global::com.draravan.jopt.config.types.RouteHeader ReadHeader(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.headerValue;
			}

			internal static int ReadId(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.idValue;
			}

			internal static string ReadResourceId(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.resourceIdValue;
			}

			internal static global::com.draravan.jopt.config.types.RouteTrip ReadRouteTrip(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.routeTripValue;
			}

			internal static global::java.time.Instant ReadStartTime(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.startTimeValue;
			}

			internal static string ReadStartElementId(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.startElementIdValue;
			}

			internal static global::com.draravan.jopt.config.types.Position ReadStartPosition(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.startPositionValue;
			}

			internal static string ReadEndElementId(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.endElementIdValue;
			}

			internal static global::com.draravan.jopt.config.types.Position ReadEndPosition(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.endPositionValue;
			}

			/// <summary>
			/// This returns the live list builder. The Route constructor calls build() on it to
			/// take its snapshot.
			/// </summary>
			internal static global::com.google.common.collect.ImmutableList.Builder ReadOptimizableIds(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.optimizableElementIds;
			}

			internal static global::com.google.common.collect.ImmutableList.Builder ReadNonOptimizableIds(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.nonOptimizableElementIds;
			}

			internal static global::com.google.common.collect.ImmutableList.Builder ReadOptionalOptimizableIds(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.optionalOptimizableElementIds;
			}

			internal static global::com.google.common.collect.ImmutableList.Builder ReadPillarIds(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.pillarElementIds;
			}

			internal static global::com.google.common.collect.ImmutableList.Builder ReadElementDetails(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.elementDetails;
			}

			internal static global::java.lang.Long ReadAdditionalStartOffset(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.additionalRouteStartOffsetValue;
			}

			/// <summary>
			/// This pairs with ReadIsFinalizedValue: the constructor applies the value only when
			/// this reports it was set, because a default false would otherwise hide the base
			/// default.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadIsFinalizedSet(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.isFinalizedIsSet();
			}

			internal static bool ReadIsFinalizedValue(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.isFinalizedValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadIsInactiveSet(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.isInactiveIsSet();
			}

			internal static bool ReadIsInactiveValue(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.isInactiveValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadIsLockedDownSet(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.isLockedDownIsSet();
			}

			internal static bool ReadIsLockedDownValue(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.isLockedDownValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadPillarOffsetMapSet(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.pillarLatestEffectiveArrivalOffsetMapIsSet();
			}

			internal static global::java.util.Map ReadPillarOffsetMap(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.pillarLatestEffectiveArrivalOffsetMapValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal static bool ReadFlagsSet(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.flagsIsSet();
			}

			internal static global::java.util.List ReadFlags(com.draravan.jopt.config.types.Route.Builder source)
			{
				return source.flagsValue;
			}

			/// <summary>
			/// Route.builder() uses this entry point. The null marker only selects this signature.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Builder(com.draravan.jopt.config.types.Route.Builder marker)
				: this()
			{
			}
		}

		[global::com.fasterxml.jackson.annotation.JsonAutoDetect(fieldVisibility = global::com.fasterxml.jackson.annotation.JsonAutoDetect.Visibility.__Enum.NONE)]
		[global::java.lang.Deprecated()]
		[global::com.fasterxml.jackson.databind.annotation.JsonDeserialize()]
		[Obsolete()]
		internal sealed partial class Json : global::com.draravan.jopt.config.types.AbstractOptimizationConfig.AbstractRoute
		{
			// Fields (declared nowhere else).
			internal bool additionalRouteStartOffsetIsSet;
			/// <summary>
			/// Each optional or defaultable attribute has an IsSet flag recorded by its setter. The
			/// required strings and startTime rely on null instead.
			/// </summary>
			internal global::java.util.Optional additionalRouteStartOffsetValue;
			internal global::java.util.List elementDetailsValue;
			internal string endElementIdValue;
			internal bool endPositionIsSet;
			internal global::java.util.Optional endPositionValue;
			internal bool flagsIsSet;
			internal global::java.util.List flagsValue;
			internal bool headerIsSet;
			internal global::java.util.Optional headerValue;
			internal bool idIsSet;
			internal int idValue;
			internal bool isFinalizedIsSet;
			internal bool isFinalizedValue;
			internal bool isInactiveIsSet;
			internal bool isInactiveValue;
			internal bool isLockedDownIsSet;
			internal bool isLockedDownValue;
			internal global::java.util.List nonOptimizableElementIdsValue;
			internal global::java.util.List optimizableElementIdsValue;
			internal global::java.util.List optionalOptimizableElementIdsValue;
			internal global::java.util.List pillarElementIdsValue;
			internal bool pillarLatestEffectiveArrivalOffsetMapIsSet;
			internal global::java.util.Map pillarLatestEffectiveArrivalOffsetMapValue;
			internal string resourceIdValue;
			internal bool routeTripIsSet;
			internal global::java.util.Optional routeTripValue;
			internal string startElementIdValue;
			internal bool startPositionIsSet;
			internal global::java.util.Optional startPositionValue;
			internal global::java.time.Instant startTimeValue;

			/// <summary>
			/// These defaults make an attribute missing from the JSON read as empty rather than
			/// null: Optionals start empty and lists start as empty immutable lists.
			/// </summary>
			internal Json()
			{
				this.headerValue = global::java.util.Optional.empty();
				this.routeTripValue = global::java.util.Optional.empty();
				this.startPositionValue = global::java.util.Optional.empty();
				this.endPositionValue = global::java.util.Optional.empty();
				this.optimizableElementIdsValue = global::com.google.common.collect.ImmutableList.of();
				this.nonOptimizableElementIdsValue = global::com.google.common.collect.ImmutableList.of();
				this.optionalOptimizableElementIdsValue = global::com.google.common.collect.ImmutableList.of();
				this.pillarElementIdsValue = global::com.google.common.collect.ImmutableList.of();
				this.elementDetailsValue = global::com.google.common.collect.ImmutableList.of();
				this.additionalRouteStartOffsetValue = global::java.util.Optional.empty();
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"header")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/RouteHeader;>;)V")]
			public void setHeader(global::java.util.Optional header)
			{
				// IsSet is true for any non-null Optional, including an empty one. Only a null
				// argument leaves it false.
				this.headerValue = header;
				this.headerIsSet = ((header != null ? 1 : 0) != 0);
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"id")]
			public void setId(int id)
			{
				// Any value marks id as given, so an id of 0 in the JSON is kept apart from a
				// missing id.
				this.idValue = id;
				this.idIsSet = true;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"resourceId")]
			public void setResourceId(string resourceId)
			{
				// There is no flag for resourceId; fromJson treats a null value as missing.
				this.resourceIdValue = resourceId;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"routeTrip")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/RouteTrip;>;)V")]
			public void setRouteTrip(global::java.util.Optional routeTrip)
			{
				this.routeTripValue = routeTrip;
				this.routeTripIsSet = ((routeTrip != null ? 1 : 0) != 0);
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startTime")]
			public void setStartTime(global::java.time.Instant startTime)
			{
				this.startTimeValue = startTime;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startElementId")]
			public void setStartElementId(string startElementId)
			{
				this.startElementIdValue = startElementId;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"startPosition")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
			public void setStartPosition(global::java.util.Optional startPosition)
			{
				this.startPositionValue = startPosition;
				this.startPositionIsSet = ((startPosition != null ? 1 : 0) != 0);
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"endElementId")]
			public void setEndElementId(string endElementId)
			{
				this.endElementIdValue = endElementId;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"endPosition")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
			public void setEndPosition(global::java.util.Optional endPosition)
			{
				this.endPositionValue = endPosition;
				this.endPositionIsSet = ((endPosition != null ? 1 : 0) != 0);
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"optimizableElementIds")]
			public void setOptimizableElementIds(global::java.util.List optimizableElementIds)
			{
				// The list is stored as given. A null replaces the empty default and makes
				// fromJson skip the list.
				this.optimizableElementIdsValue = optimizableElementIds;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"nonOptimizableElementIds")]
			public void setNonOptimizableElementIds(global::java.util.List nonOptimizableElementIds)
			{
				this.nonOptimizableElementIdsValue = nonOptimizableElementIds;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"optionalOptimizableElementIds")]
			public void setOptionalOptimizableElementIds(global::java.util.List optionalOptimizableElementIds)
			{
				this.optionalOptimizableElementIdsValue = optionalOptimizableElementIds;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"pillarElementIds")]
			public void setPillarElementIds(global::java.util.List pillarElementIds)
			{
				this.pillarElementIdsValue = pillarElementIds;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"elementDetails")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/RouteElementDetail;>;)V")]
			public void setElementDetails(global::java.util.List elementDetails)
			{
				this.elementDetailsValue = elementDetails;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isFinalized")]
			public void setIsFinalized(bool isFinalized)
			{
				// The flag records that the JSON supplied a value, so a false here overrides the
				// base default.
				int _isFinalized = isFinalized ? 1 : 0;
				this.isFinalizedValue = _isFinalized != 0;
				this.isFinalizedIsSet = true;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isInactive")]
			public void setIsInactive(bool isInactive)
			{
				int _isInactive = isInactive ? 1 : 0;
				this.isInactiveValue = _isInactive != 0;
				this.isInactiveIsSet = true;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"isLockedDown")]
			public void setIsLockedDown(bool isLockedDown)
			{
				int _isLockedDown = isLockedDown ? 1 : 0;
				this.isLockedDownValue = _isLockedDown != 0;
				this.isLockedDownIsSet = true;
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"pillarLatestEffectiveArrivalOffsetMap")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Long;>;)V")]
			public void setPillarLatestEffectiveArrivalOffsetMap(global::java.util.Map pillarLatestEffectiveArrivalOffsetMap)
			{
				// A null map leaves the flag false, so the Route takes the base default instead.
				this.pillarLatestEffectiveArrivalOffsetMapValue = pillarLatestEffectiveArrivalOffsetMap;
				this.pillarLatestEffectiveArrivalOffsetMapIsSet = ((pillarLatestEffectiveArrivalOffsetMap != null ? 1 : 0) != 0);
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"flags")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/LogicEntityRouteFlag;>;)V")]
			public void setFlags(global::java.util.List flags)
			{
				// As with the map, a null flags list counts as absent rather than as an explicit
				// value.
				this.flagsValue = flags;
				this.flagsIsSet = ((flags != null ? 1 : 0) != 0);
			}

			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(value=(string)"additionalRouteStartOffset")]
			[global::IKVM.Attributes.Signature("(Ljava/util/Optional<Ljava/lang/Long;>;)V")]
			public void setAdditionalRouteStartOffset(global::java.util.Optional additionalRouteStartOffset)
			{
				// An Optional holding a value, or an empty one, both mark the offset as set. Only
				// null leaves it unset.
				this.additionalRouteStartOffsetValue = additionalRouteStartOffset;
				this.additionalRouteStartOffsetIsSet = ((additionalRouteStartOffset != null ? 1 : 0) != 0);
			}

			public sealed override global::java.util.Optional header()
			{
				// The holder only carries values into fromJson. Every AbstractRoute accessor on it
				// throws UnsupportedOperationException, so it cannot serve as a route itself.
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override int id()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override string resourceId()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional routeTrip()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.time.Instant startTime()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override string startElementId()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional startPosition()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override string endElementId()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional endPosition()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.List optimizableElementIds()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.List nonOptimizableElementIds()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.List optionalOptimizableElementIds()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.List pillarElementIds()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.List elementDetails()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override bool isFinalized()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override bool isInactive()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override bool isLockedDown()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Map pillarLatestEffectiveArrivalOffsetMap()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.List flags()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			public sealed override global::java.util.Optional additionalRouteStartOffset()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}

			[global::com.fasterxml.jackson.annotation.JsonIgnoreAttribute()]
			public sealed override global::java.util.List allElementsIds()
			{
				throw new global::java.lang.UnsupportedOperationException();
			}
		}

		internal sealed partial class InitShim
		{
			// Fields (declared nowhere else).
			internal global::java.util.List allElementsIdsValue;
			/// <summary>
			/// These values are resolved during construction of the parent Route. The constructor
			/// copies them into the parent's fields and then discards the shim.
			/// </summary>
			internal global::java.util.List flagsValue;
			internal bool isFinalizedValue;
			internal bool isInactiveValue;
			internal bool isLockedDownValue;
			internal global::java.util.Map pillarLatestEffectiveArrivalOffsetMapValue;

			// Fields (declared nowhere else).
			internal Route parent;
			/// <summary>
			/// Each attribute has a stage: 0 means not yet resolved, -1 means being computed, and 1
			/// means ready, whether computed or set explicitly. A read that finds -1 has come back
			/// to the same attribute while it was being computed.
			/// </summary>
			internal int allElementsIdsBuildStage;
			internal int flagsBuildStage;
			internal int isFinalizedBuildStage;
			internal int isInactiveBuildStage;
			internal int isLockedDownBuildStage;
			internal int pillarLatestEffectiveArrivalOffsetMapBuildStage;

			/// <summary>
			/// The marker only selects this signature; Route constructors pass null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal InitShim(com.draravan.jopt.config.types.Route parent, com.draravan.jopt.config.types.Route.InitShim marker)
				: this(parent)
			{
			}

			/// <summary>
			/// The value is resolved lazily and once. Stage 0 moves to -1, the base-class value is
			/// fetched through ReadAllElementsIds and must be non-null, and stage 1 caches it.
			/// There is no setter, so this attribute is always computed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal global::java.util.List allElementsIds()
			{
				// Re-entry during its own computation means the base defaults depend on each other
				// in a loop. The exception names every attribute still at -1.
				if (allElementsIdsBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				if (allElementsIdsBuildStage == 0)
				{
					// Marking -1 before the call is what lets a recursive read be detected instead
					// of looping without end.
					allElementsIdsBuildStage = -1;
					this.allElementsIdsValue = (global::java.util.List) global::java.util.Objects.requireNonNull((object) ReadAllElementsIds(parent), "allElementsIds");
					allElementsIdsBuildStage = 1;
				}
				return this.allElementsIdsValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal global::java.util.List flags()
			{
				if (flagsBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				if (flagsBuildStage == 0)
				{
					flagsBuildStage = -1;
					// The base default must be non-null. Otherwise requireNonNull throws
					// NullPointerException named "flags", the stage stays at -1, and the Route
					// constructor fails.
					this.flagsValue = (global::java.util.List) global::java.util.Objects.requireNonNull((object) ReadFlags(parent), "flags");
					flagsBuildStage = 1;
				}
				return this.flagsValue;
			}

			/// <summary>
			/// This takes an explicit value from a Builder or a with-copy. Stage 1 makes the getter
			/// return it without consulting the base default. No null check is made here.
			/// </summary>
			internal void flags(global::java.util.List flags)
			{
				this.flagsValue = flags;
				flagsBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isFinalized()
			{
				if (isFinalizedBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				if (isFinalizedBuildStage == 0)
				{
					isFinalizedBuildStage = -1;
					// The boolean defaults need no null check. The base value is cached as
					// returned.
					this.isFinalizedValue = ReadIsFinalized(parent);
					isFinalizedBuildStage = 1;
				}
				return this.isFinalizedValue;
			}

			/// <summary>
			/// An explicit value wins over the base default because the stage jumps straight to 1.
			/// </summary>
			internal void isFinalized(bool isFinalized)
			{
				int _isFinalized = isFinalized ? 1 : 0;
				this.isFinalizedValue = _isFinalized != 0;
				isFinalizedBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isInactive()
			{
				if (isInactiveBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				if (isInactiveBuildStage == 0)
				{
					isInactiveBuildStage = -1;
					// This is the same resolve-once pattern for isInactive, using the base
					// implementation through ReadIsInactive.
					this.isInactiveValue = ReadIsInactive(parent);
					isInactiveBuildStage = 1;
				}
				return this.isInactiveValue;
			}

			internal void isInactive(bool isInactive)
			{
				int _isInactive = isInactive ? 1 : 0;
				this.isInactiveValue = _isInactive != 0;
				isInactiveBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isLockedDown()
			{
				if (isLockedDownBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				if (isLockedDownBuildStage == 0)
				{
					isLockedDownBuildStage = -1;
					// This is the same pattern for isLockedDown, fetched through the static bridge
					// so the Route override is bypassed.
					this.isLockedDownValue = ReadIsLockedDown(parent);
					isLockedDownBuildStage = 1;
				}
				return this.isLockedDownValue;
			}

			internal void isLockedDown(bool isLockedDown)
			{
				int _isLockedDown = isLockedDown ? 1 : 0;
				this.isLockedDownValue = _isLockedDown != 0;
				isLockedDownBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal global::java.util.Map pillarLatestEffectiveArrivalOffsetMap()
			{
				if (pillarLatestEffectiveArrivalOffsetMapBuildStage == -1)
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				if (pillarLatestEffectiveArrivalOffsetMapBuildStage == 0)
				{
					pillarLatestEffectiveArrivalOffsetMapBuildStage = -1;
					// A null map from the base default throws NullPointerException named after the
					// attribute, which ends the construction.
					this.pillarLatestEffectiveArrivalOffsetMapValue = (global::java.util.Map) global::java.util.Objects.requireNonNull((object) ReadPillarOffsetMap(parent), "pillarLatestEffectiveArrivalOffsetMap");
					pillarLatestEffectiveArrivalOffsetMapBuildStage = 1;
				}
				return this.pillarLatestEffectiveArrivalOffsetMapValue;
			}

			internal void pillarLatestEffectiveArrivalOffsetMap(global::java.util.Map pillarLatestEffectiveArrivalOffsetMap)
			{
				// No null check is made here. The shown callers have already rejected null before
				// passing the map in.
				this.pillarLatestEffectiveArrivalOffsetMapValue = pillarLatestEffectiveArrivalOffsetMap;
				pillarLatestEffectiveArrivalOffsetMapBuildStage = 1;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private InitShim(com.draravan.jopt.config.types.Route parent)
			{
				// The parent is stored so the getters can call the base implementations on it. All
				// stages start at 0, and the explicit assignments repeat the int default.
				this.parent = parent;
				isFinalizedBuildStage = 0;
				isInactiveBuildStage = 0;
				isLockedDownBuildStage = 0;
				pillarLatestEffectiveArrivalOffsetMapBuildStage = 0;
				flagsBuildStage = 0;
				allElementsIdsBuildStage = 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				// This collects every attribute at stage -1, not just the one that looped. For
				// example, if computing flags read isFinalized, which read flags again, the list
				// is [isFinalized, flags] in this method's fixed order.
				global::java.util.ArrayList attributes = new global::java.util.ArrayList();
				if (isFinalizedBuildStage == -1)
				{
					attributes.add("isFinalized");
				}
				if (isInactiveBuildStage == -1)
				{
					attributes.add("isInactive");
				}
				if (isLockedDownBuildStage == -1)
				{
					attributes.add("isLockedDown");
				}
				if (pillarLatestEffectiveArrivalOffsetMapBuildStage == -1)
				{
					attributes.add("pillarLatestEffectiveArrivalOffsetMap");
				}
				if (flagsBuildStage == -1)
				{
					attributes.add("flags");
				}
				if (allElementsIdsBuildStage == -1)
				{
					attributes.add("allElementsIds");
				}
				// String.valueOf on the ArrayList produces the bracketed, comma-separated form, as
				// in "[isFinalized, flags]".
				return "Cannot build Route, attribute initializers form cycle " + global::java.lang.String.valueOf((object) attributes);
			}
		}
	}
}

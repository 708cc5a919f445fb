/*
 * Holds an immutable summary of a route: a cost, five durations, two distances, two flags and a
 * list of violations. An instance can be made three ways: through the of factories, through the
 * nested Builder, or from JSON. Jackson binds JSON into the Json holder's fields, and fromJson
 * moves each present value into a Builder. The builder's build throws unless all ten required
 * attributes were set, then calls the unchecked constructor. Instances change only by copying:
 * each with method returns this when the value is unchanged, otherwise a new instance that shares
 * every other field.
 */
using System;

using com.draravan.jopt.config;
using com.draravan.jopt.config.types;
using com.fasterxml.jackson.annotation;
using com.fasterxml.jackson.databind.annotation;
using com.google.common.@base;
using com.google.common.collect;
using com.google.common.primitives;
using java.lang;
using java.time;
using java.util;
using javax.annotation;
using javax.measure;

namespace com.draravan.jopt.config.types
{
	[JsonIgnoreProperties(ignoreUnknown = true), CheckReturnValue(), ParametersAreNonnullByDefault()]
	public sealed partial class RouteHeader : AbstractOptimizationConfig.AbstractRouteHeader
	{
		// Fields (declared nowhere else).
		internal double costValue;
		/// <summary>
		/// Once construction finishes, every object field is non-null: the public constructor
		/// checks each one, and the copy constructor receives only values already checked by a with
		/// method or a builder setter. routeViolationsValue is a Guava ImmutableList, so the
		/// accessor hands it out directly.
		/// </summary>
		internal global::javax.measure.Quantity distanceValue;
		internal global::java.time.Duration idleTimeValue;
		internal bool isAlternateDestinationValue;
		internal bool isClosedValue;
		internal global::java.time.Duration prodTimeValue;
		internal global::com.google.common.collect.ImmutableList routeViolationsValue;
		internal global::javax.measure.Quantity termiDistanceValue;
		internal global::java.time.Duration termiTimeValue;
		internal global::java.time.Duration timeValue;
		internal global::java.time.Duration tranTimeValue;

		public static RouteHeader.Builder builder()
		{
			// Starts with all ten required bits set in initBits and an empty violation collector;
			// the null only selects the internal constructor, which chains to the private one.
			return new Builder(null);
		}

		/// <summary>
		/// Checked constructor behind the of factories. Each Duration and Quantity goes through
		/// requireNonNull, so a null throws NullPointerException carrying the parameter name. The
		/// violations are copied into an ImmutableList, so later changes to the caller's iterable
		/// don't reach this instance, and a null element throws.
		/// </summary>
		private RouteHeader(double cost, Duration time, Duration idleTime, Duration prodTime, Duration tranTime, Duration termiTime, Quantity distance, Quantity termiDistance, bool isAlternateDestination, bool isClosed, java.lang.Iterable routeViolations)
		{
			this.costValue = cost;
			this.timeValue = (Duration)Objects.requireNonNull(time, "time");
			this.idleTimeValue = (Duration)Objects.requireNonNull(idleTime, "idleTime");
			this.prodTimeValue = (Duration)Objects.requireNonNull(prodTime, "prodTime");
			this.tranTimeValue = (Duration)Objects.requireNonNull(tranTime, "tranTime");
			this.termiTimeValue = (Duration)Objects.requireNonNull(termiTime, "termiTime");
			this.distanceValue = (Quantity)Objects.requireNonNull(distance, "distance");
			this.termiDistanceValue = (Quantity)Objects.requireNonNull(termiDistance, "termiDistance");
			this.isAlternateDestinationValue = isAlternateDestination;
			this.isClosedValue = isClosed;
			this.routeViolationsValue = ImmutableList.copyOf(routeViolations);
		}

		/// <summary>
		/// Unchecked constructor used by the with methods and by Builder.build. original is not
		/// read and nothing is validated here, so each caller must pass non-null objects and an
		/// immutable list.
		/// </summary>
		private RouteHeader(RouteHeader original, double cost, Duration time, Duration idleTime, Duration prodTime, Duration tranTime, Duration termiTime, Quantity distance, Quantity termiDistance, bool isAlternateDestination, bool isClosed, ImmutableList routeViolations)
		{
			this.costValue = cost;
			this.timeValue = time;
			this.idleTimeValue = idleTime;
			this.prodTimeValue = prodTime;
			this.tranTimeValue = tranTime;
			this.termiTimeValue = termiTime;
			this.distanceValue = distance;
			this.termiDistanceValue = termiDistance;
			this.isAlternateDestinationValue = isAlternateDestination;
			this.isClosedValue = isClosed;
			this.routeViolationsValue = routeViolations;
		}

		/// <summary>
		/// Field-by-field comparison over all eleven attributes, used by equals. cost goes through
		/// doubleToLongBits, so NaN equals NaN while 0.0 and -0.0 differ, matching how
		/// Doubles.hashCode treats them. The Quantity fields use Object equals, so their result
		/// depends on the Quantity implementation.
		/// </summary>
		private bool equalTo(int synthetic, RouteHeader another)
		{
			if (java.lang.Double.doubleToLongBits(this.costValue) == java.lang.Double.doubleToLongBits(another.costValue) && this.timeValue.equals(another.timeValue) && this.idleTimeValue.equals(another.idleTimeValue) && this.prodTimeValue.equals(another.prodTimeValue) && this.tranTimeValue.equals(another.tranTimeValue) && this.termiTimeValue.equals(another.termiTimeValue) && java.lang.Object.instancehelper_equals(this.distanceValue, another.distanceValue) && java.lang.Object.instancehelper_equals(this.termiDistanceValue, another.termiDistanceValue) && this.isAlternateDestinationValue == another.isAlternateDestinationValue && this.isClosedValue == another.isClosedValue && this.routeViolationsValue.equals(another.routeViolationsValue))
				return true;
			return false;
		}

		/// <summary>
		/// Takes all eleven values at once; the result matches a builder with every setter called
		/// and the violations added.
		/// </summary>
		public static RouteHeader of(double cost, Duration time, Duration idleTime, Duration prodTime, Duration tranTime, Duration termiTime, Quantity distance, Quantity termiDistance, bool isAlternateDestination, bool isClosed, java.lang.Iterable routeViolations)
		{
			return new RouteHeader(cost, time, idleTime, prodTime, tranTime, termiTime, distance, termiDistance, isAlternateDestination, isClosed, routeViolations);
		}

		[JsonProperty("routeViolations")]
		public override ImmutableList routeViolations()
		{
			return this.routeViolationsValue;
		}

		[JsonProperty("cost")]
		public override double cost()
		{
			return this.costValue;
		}

		/// <summary>
		/// JsonFormat STRING makes Jackson write the Duration as a string rather than a number; the
		/// Builder and Json setters carry the same annotation, so reading expects the same form.
		/// </summary>
		[JsonProperty("time"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration time()
		{
			return this.timeValue;
		}

		[JsonProperty("idleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration idleTime()
		{
			return this.idleTimeValue;
		}

		[JsonProperty("prodTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration prodTime()
		{
			return this.prodTimeValue;
		}

		[JsonProperty("tranTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration tranTime()
		{
			return this.tranTimeValue;
		}

		[JsonProperty("termiTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration termiTime()
		{
			return this.termiTimeValue;
		}

		[JsonProperty("distance")]
		public override Quantity distance()
		{
			return this.distanceValue;
		}

		[JsonProperty("termiDistance")]
		public override Quantity termiDistance()
		{
			return this.termiDistanceValue;
		}

		[JsonProperty("isAlternateDestination")]
		public override bool isAlternateDestination()
		{
			return this.isAlternateDestinationValue;
		}

		[JsonProperty("isClosed")]
		public override bool isClosed()
		{
			return this.isClosedValue;
		}

		/// <summary>
		/// Returns this when the bit patterns match, using the same rule as equalTo. Example:
		/// withCost(Double.NaN) on a NaN cost returns this, while withCost(-0.0) on a cost of 0.0
		/// builds a new instance.
		/// </summary>
		public RouteHeader withCost(double value)
		{
			if (java.lang.Double.doubleToLongBits(this.costValue) == java.lang.Double.doubleToLongBits(value))
			{
				return this;
			}
			return new RouteHeader(this, value, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// The shortcut compares references, not values: a distinct Duration equal to the current
		/// one still builds a new, equal instance. A null can't match the stored value, which is
		/// never null, so it always reaches requireNonNull and throws.
		/// </summary>
		public RouteHeader withTime(Duration value)
		{
			if (this.timeValue == value)
			{
				return this;
			}
			Duration duration = (Duration)Objects.requireNonNull(value, "time");
			return new RouteHeader(this, this.costValue, duration, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// Same reference shortcut and null check as withTime, applied to idleTime.
		/// </summary>
		public RouteHeader withIdleTime(Duration value)
		{
			if (this.idleTimeValue == value)
			{
				return this;
			}
			Duration duration = (Duration)Objects.requireNonNull(value, "idleTime");
			return new RouteHeader(this, this.costValue, this.timeValue, duration, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// Same pattern as withTime, for prodTime.
		/// </summary>
		public RouteHeader withProdTime(Duration value)
		{
			if (this.prodTimeValue == value)
			{
				return this;
			}
			Duration duration = (Duration)Objects.requireNonNull(value, "prodTime");
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, duration, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// Same pattern as withTime, for tranTime.
		/// </summary>
		public RouteHeader withTranTime(Duration value)
		{
			if (this.tranTimeValue == value)
			{
				return this;
			}
			Duration duration = (Duration)Objects.requireNonNull(value, "tranTime");
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, duration, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// Same pattern as withTime, for termiTime.
		/// </summary>
		public RouteHeader withTermiTime(Duration value)
		{
			if (this.termiTimeValue == value)
			{
				return this;
			}
			Duration duration = (Duration)Objects.requireNonNull(value, "termiTime");
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, duration, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// Reference comparison here too, so an equal but distinct Quantity produces a new
		/// instance.
		/// </summary>
		public RouteHeader withDistance(Quantity value)
		{
			if (this.distanceValue == value)
			{
				return this;
			}
			Quantity quantity = (Quantity)Objects.requireNonNull(value, "distance");
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, quantity, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// Same reference shortcut and null check as withDistance, for termiDistance.
		/// </summary>
		public RouteHeader withTermiDistance(Quantity value)
		{
			if (this.termiDistanceValue == value)
			{
				return this;
			}
			Quantity quantity = (Quantity)Objects.requireNonNull(value, "termiDistance");
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, quantity, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsValue);
		}

		/// <summary>
		/// For a bool, == compares values, so passing the current flag returns this.
		/// </summary>
		public RouteHeader withIsAlternateDestination(bool value)
		{
			if (this.isAlternateDestinationValue == value)
			{
				return this;
			}
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, value, this.isClosedValue, this.routeViolationsValue);
		}

		public RouteHeader withIsClosed(bool value)
		{
			if (this.isClosedValue == value)
			{
				return this;
			}
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, value, this.routeViolationsValue);
		}

		/// <summary>
		/// Always builds a new instance, even when the elements match the current list. copyOf
		/// snapshots the array, so later writes to it don't show, and a null element throws.
		/// </summary>
		public RouteHeader withRouteViolations(params Violation[] elements)
		{
			ImmutableList immutableList = ImmutableList.copyOf(elements);
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, immutableList);
		}

		/// <summary>
		/// Returns this only when given this instance's own list object, such as the one from
		/// routeViolations(). Any other iterable, even with equal contents, is copied into a new
		/// list.
		/// </summary>
		public RouteHeader withRouteViolations(java.lang.Iterable elements)
		{
			if (this.routeViolationsValue == elements)
			{
				return this;
			}
			ImmutableList immutableList = ImmutableList.copyOf(elements);
			return new RouteHeader(this, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, immutableList);
		}

		/// <summary>
		/// Identity first, then the type test. RouteHeader is sealed, so a Json holder or another
		/// AbstractRouteHeader with the same values is never equal to it.
		/// </summary>
		public override bool equals([Nullable] object another)
		{
			if (this == another)
			{
				return true;
			}
			if (another is RouteHeader && this.equalTo(0, (RouteHeader)another))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each step computes h * 33 + fieldHash, since (h &lt;&lt; 5) + h is h * 33, starting from
		/// 5381 and covering the same fields equalTo compares. Equal instances therefore hash
		/// alike, and overflow wraps silently. Example for the first step with cost 0.0:
		/// Doubles.hashCode gives 0, so h becomes 5381 + 172192 + 0 = 177573.
		/// </summary>
		public override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + Doubles.hashCode(this.costValue);
			h += (h << 5) + this.timeValue.hashCode();
			h += (h << 5) + this.idleTimeValue.hashCode();
			h += (h << 5) + this.prodTimeValue.hashCode();
			h += (h << 5) + this.tranTimeValue.hashCode();
			h += (h << 5) + this.termiTimeValue.hashCode();
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.distanceValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.termiDistanceValue);
			h += (h << 5) + Booleans.hashCode(this.isAlternateDestinationValue);
			h += (h << 5) + Booleans.hashCode(this.isClosedValue);
			h += (h << 5) + this.routeViolationsValue.hashCode();
			return h;
		}

		/// <summary>
		/// omitNullValues drops nothing from a built instance, since none of its fields is null;
		/// the output lists all eleven attributes in this order.
		/// </summary>
		public override string toString()
		{
			return MoreObjects.toStringHelper("RouteHeader").omitNullValues().@add("cost", this.costValue).@add("time", this.timeValue).@add("idleTime", this.idleTimeValue).@add("prodTime", this.prodTimeValue).@add("tranTime", this.tranTimeValue).@add("termiTime", this.termiTimeValue).@add("distance", this.distanceValue).@add("termiDistance", this.termiDistanceValue).@add("isAlternateDestination", this.isAlternateDestinationValue).@add("isClosed", this.isClosedValue).@add("routeViolations", this.routeViolationsValue).toString();
		}

		/// <summary>
		/// Jackson's delegating creator: the JSON is first bound into a Json holder, then only the
		/// values that were present are copied across. Primitives are tested through the IsSet
		/// flags, because an absent number or boolean would otherwise read as 0 or false; objects
		/// are tested for null. Anything absent keeps its bit in initBits, so build throws
		/// IllegalStateException naming it. Example: input with only cost and time fails, listing
		/// idleTime through isClosed.
		/// </summary>
		[Obsolete, JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING), Deprecated]
		internal static RouteHeader fromJson(RouteHeader.Json json)
		{
			RouteHeader.Builder builder = RouteHeader.builder();
			if (json.costIsSet)
			{
				builder.cost(json.costValue);
			}
			if (json.timeValue != null)
			{
				builder.time(json.timeValue);
			}
			if (json.idleTimeValue != null)
			{
				builder.idleTime(json.idleTimeValue);
			}
			if (json.prodTimeValue != null)
			{
				builder.prodTime(json.prodTimeValue);
			}
			if (json.tranTimeValue != null)
			{
				builder.tranTime(json.tranTimeValue);
			}
			if (json.termiTimeValue != null)
			{
				builder.termiTime(json.termiTimeValue);
			}
			if (json.distanceValue != null)
			{
				builder.distance(json.distanceValue);
			}
			if (json.termiDistanceValue != null)
			{
				builder.termiDistance(json.termiDistanceValue);
			}
			if (json.isAlternateDestinationIsSet)
			{
				builder.isAlternateDestination(json.isAlternateDestinationValue);
			}
			if (json.isClosedIsSet)
			{
				builder.isClosed(json.isClosedValue);
			}
			// The Json constructor starts this field as an empty list, so an absent key yields no
			// violations. An explicit JSON null stores null and is skipped the same way.
			if (json.routeViolationsValue != null)
			{
				builder.addAllRouteViolations(json.routeViolationsValue);
			}
			return builder.build();
		}

		/// <summary>
		/// The cast selects the Iterable overload; without it the call would resolve to this List
		/// overload again and recurse until the stack overflows.
		/// </summary>
		public static RouteHeader of(double cost, Duration time, Duration idleTime, Duration prodTime, Duration tranTime, Duration termiTime, Quantity distance, Quantity termiDistance, bool isAlternateDestination, bool isClosed, List routeViolations)
		{
			return RouteHeader.of(cost, time, idleTime, prodTime, tranTime, termiTime, distance, termiDistance, isAlternateDestination, isClosed, (java.lang.Iterable)routeViolations);
		}

		/// <summary>
		/// An existing RouteHeader is returned as is, which is possible because instances never
		/// change. Any other implementation is read through its accessors into a fresh builder, so
		/// passing a Json holder throws UnsupportedOperationException at its first accessor.
		/// </summary>
		internal static RouteHeader copyOf(AbstractOptimizationConfig.AbstractRouteHeader instance)
		{
			if (instance is RouteHeader)
			{
				return (RouteHeader)instance;
			}
			return RouteHeader.builder().from(instance).build();
		}

		/// <summary>
		/// Returns the same immutable list as routeViolations(), typed as List.
		/// </summary>
		public List RouteViolationsAsList()
		{
			return this.routeViolations();
		}

		public sealed partial class Builder : java.lang.Object
		{
			// Fields (declared nowhere else).
			internal double costValue;
			internal global::javax.measure.Quantity distanceValue;
			internal global::java.time.Duration idleTimeValue;
			/// <summary>
			/// A bit stays set while its required attribute is missing: cost 1, time 2, idleTime 4,
			/// prodTime 8, then the named constants below. routeViolations has no bit, so a header
			/// with no violations builds fine.
			/// </summary>
			internal long initBits;
			internal bool isAlternateDestinationValue;
			internal bool isClosedValue;
			internal global::java.time.Duration prodTimeValue;
			internal global::com.google.common.collect.ImmutableList.Builder routeViolationsBuilder;
			internal global::javax.measure.Quantity termiDistanceValue;
			internal global::java.time.Duration termiTimeValue;
			internal global::java.time.Duration timeValue;
			internal global::java.time.Duration tranTimeValue;

			// Fields (declared nowhere else).
			private const long INIT_BIT_TRAN_TIME = 0x10L;
			/// <summary>
			/// Masks for bits 4 through 9. The first four masks appear only as the literals 1, 2, 4
			/// and 8. A new required attribute would take 0x400 and also need the 1023 start value
			/// widened.
			/// </summary>
			private const long INIT_BIT_TERMI_TIME = 0x20L;
			private const long INIT_BIT_DISTANCE = 0x40L;
			private const long INIT_BIT_TERMI_DISTANCE = 0x80L;
			private const long INIT_BIT_IS_ALTERNATE_DESTINATION = 0x100L;
			private const long INIT_BIT_IS_CLOSED = 0x200L;

			/// <summary>
			/// Appends to what is already collected; routeViolations(Iterable) replaces instead.
			/// Guava's builder throws on a null element.
			/// </summary>
			public RouteHeader.Builder addAllRouteViolations(java.lang.Iterable elements)
			{
				this.routeViolationsBuilder.addAll(elements);
				return this;
			}

			/// <summary>
			/// A nonzero initBits means some required setter was never called, and the message
			/// names each such attribute. On success the collected violations become an
			/// ImmutableList. Nothing here resets the builder's state.
			/// </summary>
			public RouteHeader build()
			{
				if (this.initBits != 0L)
				{
					string text = this.formatRequiredAttributesMessage();
					throw new IllegalStateException(text);
				}
				return new RouteHeader(null, this.costValue, this.timeValue, this.idleTimeValue, this.prodTimeValue, this.tranTimeValue, this.termiTimeValue, this.distanceValue, this.termiDistanceValue, this.isAlternateDestinationValue, this.isClosedValue, this.routeViolationsBuilder.build());
			}

			[JsonProperty("cost")]
			public RouteHeader.Builder cost(double cost)
			{
				this.costValue = cost;
				// -2L is ~1L, so only the cost bit is cleared; every setter clears its own bit the
				// same way. Calling a setter twice keeps the last value, and the bit stays
				// cleared.
				this.initBits &= -2L;
				return this;
			}

			[JsonProperty("distance")]
			public RouteHeader.Builder distance(Quantity distance)
			{
				// requireNonNull runs before the bit is cleared, so a null throws and distance
				// still counts as missing. -65L is ~0x40.
				this.distanceValue = (Quantity)Objects.requireNonNull(distance, "distance");
				this.initBits &= -65L;
				return this;
			}

			[JsonProperty("idleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public RouteHeader.Builder idleTime(Duration idleTime)
			{
				this.idleTimeValue = (Duration)Objects.requireNonNull(idleTime, "idleTime");
				// -5L is ~4, the idleTime bit.
				this.initBits &= -5L;
				return this;
			}

			[JsonProperty("isAlternateDestination")]
			public RouteHeader.Builder isAlternateDestination(bool isAlternateDestination)
			{
				this.isAlternateDestinationValue = isAlternateDestination;
				// -257L is ~0x100, the isAlternateDestination bit.
				this.initBits &= -257L;
				return this;
			}

			[JsonProperty("isClosed")]
			public RouteHeader.Builder isClosed(bool isClosed)
			{
				this.isClosedValue = isClosed;
				// -513L is ~0x200, the isClosed bit.
				this.initBits &= -513L;
				return this;
			}

			[JsonProperty("prodTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public RouteHeader.Builder prodTime(Duration prodTime)
			{
				this.prodTimeValue = (Duration)Objects.requireNonNull(prodTime, "prodTime");
				// -9L is ~8, the prodTime bit.
				this.initBits &= -9L;
				return this;
			}

			[JsonProperty("termiDistance")]
			public RouteHeader.Builder termiDistance(Quantity termiDistance)
			{
				this.termiDistanceValue = (Quantity)Objects.requireNonNull(termiDistance, "termiDistance");
				// -129L is ~0x80, the termiDistance bit.
				this.initBits &= -129L;
				return this;
			}

			[JsonProperty("termiTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public RouteHeader.Builder termiTime(Duration termiTime)
			{
				this.termiTimeValue = (Duration)Objects.requireNonNull(termiTime, "termiTime");
				// -33L is ~0x20, the termiTime bit.
				this.initBits &= -33L;
				return this;
			}

			[JsonProperty("time"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public RouteHeader.Builder time(Duration time)
			{
				this.timeValue = (Duration)Objects.requireNonNull(time, "time");
				// -3L is ~2, the time bit.
				this.initBits &= -3L;
				return this;
			}

			[JsonProperty("tranTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public RouteHeader.Builder tranTime(Duration tranTime)
			{
				this.tranTimeValue = (Duration)Objects.requireNonNull(tranTime, "tranTime");
				// -17L is ~0x10, the tranTime bit.
				this.initBits &= -17L;
				return this;
			}

			private Builder()
			{
				// 1023 is 0x3FF, the ten low bits, one per required attribute, so every new
				// builder starts with all ten missing.
				this.initBits = 1023L;
				this.routeViolationsBuilder = ImmutableList.builder();
			}

			/// <summary>
			/// Checks the bits in accessor order. String.valueOf on the list gives a bracketed,
			/// comma-separated text. Example: initBits 0x300 yields [isAlternateDestination,
			/// isClosed] at the end of the message.
			/// </summary>
			private string formatRequiredAttributesMessage()
			{
				ArrayList arrayList = new ArrayList();
				if ((this.initBits & 1L) != 0L)
				{
					arrayList.@add("cost");
				}
				if ((this.initBits & 2L) != 0L)
				{
					arrayList.@add("time");
				}
				if ((this.initBits & 4L) != 0L)
				{
					arrayList.@add("idleTime");
				}
				if ((this.initBits & 8L) != 0L)
				{
					arrayList.@add("prodTime");
				}
				if ((this.initBits & INIT_BIT_TRAN_TIME) != 0L)
				{
					arrayList.@add("tranTime");
				}
				if ((this.initBits & INIT_BIT_TERMI_TIME) != 0L)
				{
					arrayList.@add("termiTime");
				}
				if ((this.initBits & INIT_BIT_DISTANCE) != 0L)
				{
					arrayList.@add("distance");
				}
				if ((this.initBits & INIT_BIT_TERMI_DISTANCE) != 0L)
				{
					arrayList.@add("termiDistance");
				}
				if ((this.initBits & INIT_BIT_IS_ALTERNATE_DESTINATION) != 0L)
				{
					arrayList.@add("isAlternateDestination");
				}
				if ((this.initBits & INIT_BIT_IS_CLOSED) != 0L)
				{
					arrayList.@add("isClosed");
				}
				return "Cannot build RouteHeader, some of required attributes are not set " + java.lang.String.valueOf(arrayList);
			}

			/// <summary>
			/// Copies each attribute through the builder's own setters, so each gets the usual null
			/// check and clears its bit. Violations are appended, not replaced: calling from after
			/// addRouteViolations, or calling it twice, keeps both sets.
			/// </summary>
			internal RouteHeader.Builder from(AbstractOptimizationConfig.AbstractRouteHeader instance)
			{
				Objects.requireNonNull(instance, "instance");
				this.cost(instance.cost());
				this.time(instance.time());
				this.idleTime(instance.idleTime());
				this.prodTime(instance.prodTime());
				this.tranTime(instance.tranTime());
				this.termiTime(instance.termiTime());
				this.distance(instance.distance());
				this.termiDistance(instance.termiDistance());
				this.isAlternateDestination(instance.isAlternateDestination());
				this.isClosed(instance.isClosed());
				this.addAllRouteViolations(instance.routeViolations());
				return this;
			}

			public RouteHeader.Builder from(RouteHeader instance)
			{
				// The cast selects the AbstractRouteHeader overload; without it this method would
				// call itself.
				return this.from((AbstractOptimizationConfig.AbstractRouteHeader)instance);
			}

			public RouteHeader.Builder addRouteViolations(Violation element)
			{
				// Appends a single violation; a null throws in Guava's builder.
				this.routeViolationsBuilder.@add(element);
				return this;
			}

			public RouteHeader.Builder addRouteViolations(params Violation[] elements)
			{
				// Appends the array's elements in order after any already collected.
				this.routeViolationsBuilder.@add(elements);
				return this;
			}

			[JsonProperty("routeViolations")]
			public RouteHeader.Builder routeViolations(java.lang.Iterable elements)
			{
				// A fresh Guava builder discards every violation added so far, so this setter,
				// unlike addAllRouteViolations, replaces the list.
				this.routeViolationsBuilder = ImmutableList.builder();
				return this.addAllRouteViolations(elements);
			}

			/// <summary>
			/// Chains to the private constructor, so it gets the same start state of all bits set
			/// and an empty list.
			/// </summary>
			internal Builder(RouteHeader.Builder builder) : this()
			{
			}
		}

		[Deprecated, Obsolete, JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed partial class Json : AbstractOptimizationConfig.AbstractRouteHeader
		{
			// Fields (declared nowhere else).
			internal bool costIsSet;
			/// <summary>
			/// costIsSet and the other two IsSet flags record whether Jackson called the matching
			/// setter, since a primitive field alone can't tell an absent key from 0 or false.
			/// Object fields need no flag, because absent leaves them null.
			/// </summary>
			internal double costValue;
			internal global::javax.measure.Quantity distanceValue;
			internal global::java.time.Duration idleTimeValue;
			internal bool isAlternateDestinationIsSet;
			internal bool isAlternateDestinationValue;
			internal bool isClosedIsSet;
			internal bool isClosedValue;
			internal global::java.time.Duration prodTimeValue;
			/// <summary>
			/// Holds the list exactly as Jackson bound it, without copying; fromJson copies its
			/// elements into the builder.
			/// </summary>
			internal global::java.util.List routeViolationsValue;
			internal global::javax.measure.Quantity termiDistanceValue;
			internal global::java.time.Duration termiTimeValue;
			internal global::java.time.Duration timeValue;
			internal global::java.time.Duration tranTimeValue;

			internal Json()
			{
				// The empty default means fromJson sees a list, not null, when the key is absent.
				this.routeViolationsValue = ImmutableList.of();
			}

			[JsonProperty("cost")]
			public void setCost(double cost)
			{
				this.costValue = cost;
				this.costIsSet = true;
			}

			[JsonProperty("time"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTime(Duration time)
			{
				// No null check: an explicit JSON null stores null here, and fromJson then treats
				// time as absent.
				this.timeValue = time;
			}

			[JsonProperty("idleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setIdleTime(Duration idleTime)
			{
				this.idleTimeValue = idleTime;
			}

			[JsonProperty("prodTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setProdTime(Duration prodTime)
			{
				this.prodTimeValue = prodTime;
			}

			[JsonProperty("tranTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTranTime(Duration tranTime)
			{
				this.tranTimeValue = tranTime;
			}

			[JsonProperty("termiTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTermiTime(Duration termiTime)
			{
				this.termiTimeValue = termiTime;
			}

			[JsonProperty("distance")]
			public void setDistance(Quantity distance)
			{
				this.distanceValue = distance;
			}

			[JsonProperty("termiDistance")]
			public void setTermiDistance(Quantity termiDistance)
			{
				this.termiDistanceValue = termiDistance;
			}

			[JsonProperty("isAlternateDestination")]
			public void setIsAlternateDestination(bool isAlternateDestination)
			{
				this.isAlternateDestinationValue = isAlternateDestination;
				this.isAlternateDestinationIsSet = true;
			}

			[JsonProperty("isClosed")]
			public void setIsClosed(bool isClosed)
			{
				this.isClosedValue = isClosed;
				this.isClosedIsSet = true;
			}

			[JsonProperty("routeViolations")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)V")]
			public void setRouteViolations(List routeViolations)
			{
				// Stores the caller's list as given; it is read once by fromJson.
				this.routeViolationsValue = routeViolations;
			}

			public override double cost()
			{
				// The holder only carries bound values for fromJson, and every accessor of the
				// abstract type throws. So the holder can't stand in for a built instance, for
				// example in copyOf or Builder.from.
				throw new UnsupportedOperationException();
			}

			public override Duration time()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration idleTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration prodTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration tranTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration termiTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Quantity distance()
			{
				throw new UnsupportedOperationException();
			}

			public override Quantity termiDistance()
			{
				throw new UnsupportedOperationException();
			}

			public override bool isAlternateDestination()
			{
				throw new UnsupportedOperationException();
			}

			public override bool isClosed()
			{
				throw new UnsupportedOperationException();
			}

			public override List routeViolations()
			{
				// Throws like the other accessors, so fromJson reads the field directly.
				throw new UnsupportedOperationException();
			}
		}
	}
}

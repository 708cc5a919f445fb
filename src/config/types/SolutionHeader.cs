using System;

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
	/// <summary>
	/// Summary of a whole solution: route counts, totals of cost, time and distance, the ids of the
	/// elements left unassigned and the job-level violations. Immutable; built through builder()
	/// (ConvertOptimization.createSolutionHeader) or read from JSON. Same shape as RouteHeader.
	/// </summary>
	[JsonIgnoreProperties(ignoreUnknown = true), CheckReturnValue(), ParametersAreNonnullByDefault()]
	public sealed partial class SolutionHeader : AbstractOptimizationConfig.AbstractSolutionHeader
	{
		/// <summary>
		/// Set only by the constructor, which only build() calls. The two lists are ImmutableList,
		/// so a built header's lists cannot change.
		/// </summary>
		private readonly int numRoutesValue;
		private readonly int numScheduledRoutesValue;
		private readonly int totElementsValue;
		private readonly ImmutableList unassignedElementIdsValue;
		private readonly double totCostValue;
		private readonly Duration totTimeValue;
		private readonly Duration totIdleTimeValue;
		private readonly Duration totProdTimeValue;
		private readonly Duration totTranTimeValue;
		private readonly Duration totTermiTimeValue;
		private readonly Quantity totDistanceValue;
		private readonly Quantity totTermiDistanceValue;
		private readonly ImmutableList jobViolationsValue;

		/// <summary>
		/// Every call returns a fresh builder. The eleven scalar attributes must be set before
		/// build() succeeds; the two lists may stay empty.
		/// </summary>
		public static SolutionHeader.Builder builder()
		{
			return new Builder();
		}

		/// <summary>
		/// Only build() calls this, and only after it has checked every required attribute, so no
		/// argument is checked again here.
		/// </summary>
		private SolutionHeader(int numRoutes, int numScheduledRoutes, int totElements, ImmutableList unassignedElementIds, double totCost, Duration totTime, Duration totIdleTime, Duration totProdTime, Duration totTranTime, Duration totTermiTime, Quantity totDistance, Quantity totTermiDistance, ImmutableList jobViolations)
		{
			this.numRoutesValue = numRoutes;
			this.numScheduledRoutesValue = numScheduledRoutes;
			this.totElementsValue = totElements;
			this.unassignedElementIdsValue = unassignedElementIds;
			this.totCostValue = totCost;
			this.totTimeValue = totTime;
			this.totIdleTimeValue = totIdleTime;
			this.totProdTimeValue = totProdTime;
			this.totTranTimeValue = totTranTime;
			this.totTermiTimeValue = totTermiTime;
			this.totDistanceValue = totDistance;
			this.totTermiDistanceValue = totTermiDistance;
			this.jobViolationsValue = jobViolations;
		}

		[JsonProperty("numRoutes")]
		public override int numRoutes()
		{
			return this.numRoutesValue;
		}

		[JsonProperty("numScheduledRoutes")]
		public override int numScheduledRoutes()
		{
			return this.numScheduledRoutesValue;
		}

		[JsonProperty("totElements")]
		public override int totElements()
		{
			return this.totElementsValue;
		}

		[JsonProperty("unassignedElementIds")]
		public override ImmutableList unassignedElementIds()
		{
			return this.unassignedElementIdsValue;
		}

		[JsonProperty("totCost")]
		public override double totCost()
		{
			return this.totCostValue;
		}

		/// <summary>
		/// Durations are written as JSON strings rather than numbers. The Json setters read them in
		/// the same shape.
		/// </summary>
		[JsonProperty("totTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration totTime()
		{
			return this.totTimeValue;
		}

		[JsonProperty("totIdleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration totIdleTime()
		{
			return this.totIdleTimeValue;
		}

		[JsonProperty("totProdTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration totProdTime()
		{
			return this.totProdTimeValue;
		}

		[JsonProperty("totTranTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration totTranTime()
		{
			return this.totTranTimeValue;
		}

		[JsonProperty("totTermiTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
		public override Duration totTermiTime()
		{
			return this.totTermiTimeValue;
		}

		[JsonProperty("totDistance")]
		public override Quantity totDistance()
		{
			return this.totDistanceValue;
		}

		[JsonProperty("totTermiDistance")]
		public override Quantity totTermiDistance()
		{
			return this.totTermiDistanceValue;
		}

		[JsonProperty("jobViolations")]
		public override ImmutableList jobViolations()
		{
			return this.jobViolationsValue;
		}

		/// <summary>
		/// Must compare exactly the fields that hashCode mixes in, so a field added to one must be
		/// added to the other. totCost is compared by bit pattern: NaN equals NaN, while 0.0 and
		/// -0.0 differ, which matches Doubles.hashCode.
		/// </summary>
		private bool equalTo(SolutionHeader another)
		{
			return this.numRoutesValue == another.numRoutesValue
				&& this.numScheduledRoutesValue == another.numScheduledRoutesValue
				&& this.totElementsValue == another.totElementsValue
				&& java.lang.Object.instancehelper_equals(this.unassignedElementIdsValue, another.unassignedElementIdsValue)
				&& java.lang.Double.doubleToLongBits(this.totCostValue) == java.lang.Double.doubleToLongBits(another.totCostValue)
				&& java.lang.Object.instancehelper_equals(this.totTimeValue, another.totTimeValue)
				&& java.lang.Object.instancehelper_equals(this.totIdleTimeValue, another.totIdleTimeValue)
				&& java.lang.Object.instancehelper_equals(this.totProdTimeValue, another.totProdTimeValue)
				&& java.lang.Object.instancehelper_equals(this.totTranTimeValue, another.totTranTimeValue)
				&& java.lang.Object.instancehelper_equals(this.totTermiTimeValue, another.totTermiTimeValue)
				&& java.lang.Object.instancehelper_equals(this.totDistanceValue, another.totDistanceValue)
				&& java.lang.Object.instancehelper_equals(this.totTermiDistanceValue, another.totTermiDistanceValue)
				&& java.lang.Object.instancehelper_equals(this.jobViolationsValue, another.jobViolationsValue);
		}

		/// <summary>
		/// The identity check skips the field walk. Null or any other type gives false.
		/// </summary>
		public override bool equals([Nullable] object another)
		{
			if ((object)this == another)
			{
				return true;
			}
			return another is SolutionHeader && this.equalTo((SolutionHeader)another);
		}

		/// <summary>
		/// Each step computes h = h * 33 + fieldHash (h &lt;&lt; 5 is h * 32), starting from 5381.
		/// With numRoutes 2, the first step gives 5381 * 33 + 2 = 177575. In the default unchecked
		/// context, int overflow wraps silently.
		/// </summary>
		public override int hashCode()
		{
			int h = 5381;
			h += (h << 5) + this.numRoutesValue;
			h += (h << 5) + this.numScheduledRoutesValue;
			h += (h << 5) + this.totElementsValue;
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.unassignedElementIdsValue);
			h += (h << 5) + Doubles.hashCode(this.totCostValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.totTimeValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.totIdleTimeValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.totProdTimeValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.totTranTimeValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.totTermiTimeValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.totDistanceValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.totTermiDistanceValue);
			h += (h << 5) + java.lang.Object.instancehelper_hashCode(this.jobViolationsValue);
			return h;
		}

		/// <summary>
		/// omitNullValues drops any null field from the text. Fields appear in declaration order.
		/// </summary>
		public override string toString()
		{
			return MoreObjects.toStringHelper("SolutionHeader").omitNullValues().@add("numRoutes", this.numRoutesValue).@add("numScheduledRoutes", this.numScheduledRoutesValue).@add("totElements", this.totElementsValue).@add("unassignedElementIds", this.unassignedElementIdsValue).@add("totCost", this.totCostValue).@add("totTime", this.totTimeValue).@add("totIdleTime", this.totIdleTimeValue).@add("totProdTime", this.totProdTimeValue).@add("totTranTime", this.totTranTimeValue).@add("totTermiTime", this.totTermiTimeValue).@add("totDistance", this.totDistanceValue).@add("totTermiDistance", this.totTermiDistanceValue).@add("jobViolations", this.jobViolationsValue).toString();
		}

		/// <summary>
		/// Jackson first fills a Json holder, and this method then copies only the keys that were
		/// present. A missing or null scalar key leaves its init bit set, so build() throws
		/// IllegalStateException naming it. A missing list stays empty.
		/// </summary>
		[Obsolete, JsonCreator(mode = JsonCreator.Mode.__Enum.DELEGATING), Deprecated]
		internal static SolutionHeader fromJson(SolutionHeader.Json json)
		{
			SolutionHeader.Builder builder = SolutionHeader.builder();
			// The int and double attributes need IsSet flags because a plain 0 cannot tell an
			// absent key from a real zero. Reference attributes use null instead.
			if (json.numRoutesIsSet)
			{
				builder.numRoutes(json.numRoutesValue);
			}
			if (json.numScheduledRoutesIsSet)
			{
				builder.numScheduledRoutes(json.numScheduledRoutesValue);
			}
			if (json.totElementsIsSet)
			{
				builder.totElements(json.totElementsValue);
			}
			if (json.unassignedElementIdsValue != null)
			{
				builder.addAllUnassignedElementIds(json.unassignedElementIdsValue);
			}
			if (json.totCostIsSet)
			{
				builder.totCost(json.totCostValue);
			}
			if (json.totTimeValue != null)
			{
				builder.totTime(json.totTimeValue);
			}
			if (json.totIdleTimeValue != null)
			{
				builder.totIdleTime(json.totIdleTimeValue);
			}
			if (json.totProdTimeValue != null)
			{
				builder.totProdTime(json.totProdTimeValue);
			}
			if (json.totTranTimeValue != null)
			{
				builder.totTranTime(json.totTranTimeValue);
			}
			if (json.totTermiTimeValue != null)
			{
				builder.totTermiTime(json.totTermiTimeValue);
			}
			if (json.totDistanceValue != null)
			{
				builder.totDistance(json.totDistanceValue);
			}
			if (json.totTermiDistanceValue != null)
			{
				builder.totTermiDistance(json.totTermiDistanceValue);
			}
			if (json.jobViolationsValue != null)
			{
				builder.addAllJobViolations(json.jobViolationsValue);
			}
			return builder.build();
		}

		public sealed partial class Builder : java.lang.Object
		{
			/// <summary>
			/// There is one bit per required attribute, 11 in all, and initBits starts with every
			/// one set (0x7FF covers 0x1 to 0x400). A new required attribute needs the next bit,
			/// 0x800, and a start mask widened to 0xFFF.
			/// </summary>
			private const long INIT_BIT_NUMROUTES = 0x1L;
			private const long INIT_BIT_NUMSCHEDULEDROUTES = 0x2L;
			private const long INIT_BIT_TOTELEMENTS = 0x4L;
			private const long INIT_BIT_TOTCOST = 0x8L;
			private const long INIT_BIT_TOTTIME = 0x10L;
			private const long INIT_BIT_TOTIDLETIME = 0x20L;
			private const long INIT_BIT_TOTPRODTIME = 0x40L;
			private const long INIT_BIT_TOTTRANTIME = 0x80L;
			private const long INIT_BIT_TOTTERMITIME = 0x100L;
			private const long INIT_BIT_TOTDISTANCE = 0x200L;
			private const long INIT_BIT_TOTTERMIDISTANCE = 0x400L;
			private long initBits = 0x7FFL;
			private int numRoutesValue;
			private int numScheduledRoutesValue;
			private int totElementsValue;
			/// <summary>
			/// initBits does not track the lists. If left alone, they build as empty lists.
			/// </summary>
			private ImmutableList.Builder unassignedElementIdsBuilder = ImmutableList.builder();
			private double totCostValue;
			private Duration totTimeValue;
			private Duration totIdleTimeValue;
			private Duration totProdTimeValue;
			private Duration totTranTimeValue;
			private Duration totTermiTimeValue;
			private Quantity totDistanceValue;
			private Quantity totTermiDistanceValue;
			private ImmutableList.Builder jobViolationsBuilder = ImmutableList.builder();

			internal Builder()
			{
			}

			public SolutionHeader.Builder numRoutes(int numRoutes)
			{
				this.numRoutesValue = numRoutes;
				// Clearing the bit marks the attribute as set. Calling the setter again only
				// replaces the value.
				this.initBits &= ~INIT_BIT_NUMROUTES;
				return this;
			}

			public SolutionHeader.Builder numScheduledRoutes(int numScheduledRoutes)
			{
				this.numScheduledRoutesValue = numScheduledRoutes;
				this.initBits &= ~INIT_BIT_NUMSCHEDULEDROUTES;
				return this;
			}

			public SolutionHeader.Builder totElements(int totElements)
			{
				this.totElementsValue = totElements;
				this.initBits &= ~INIT_BIT_TOTELEMENTS;
				return this;
			}

			/// <summary>
			/// A null element is rejected here with a NullPointerException naming the list.
			/// </summary>
			public SolutionHeader.Builder addUnassignedElementIds(string element)
			{
				this.unassignedElementIdsBuilder.add(Objects.requireNonNull(element, "unassignedElementIds element"));
				return this;
			}

			/// <summary>
			/// Appends to the entries already added. ImmutableList.Builder rejects null elements,
			/// so a null inside elements throws.
			/// </summary>
			public SolutionHeader.Builder addAllUnassignedElementIds(java.lang.Iterable elements)
			{
				this.unassignedElementIdsBuilder.addAll(elements);
				return this;
			}

			/// <summary>
			/// Drops any earlier entries by starting a fresh list builder, then appends the new
			/// ones.
			/// </summary>
			public SolutionHeader.Builder unassignedElementIds(java.lang.Iterable elements)
			{
				this.unassignedElementIdsBuilder = ImmutableList.builder();
				return this.addAllUnassignedElementIds(elements);
			}

			public SolutionHeader.Builder totCost(double totCost)
			{
				this.totCostValue = totCost;
				this.initBits &= ~INIT_BIT_TOTCOST;
				return this;
			}

			public SolutionHeader.Builder totTime(Duration totTime)
			{
				// Null is rejected at once, so no null Duration or Quantity can reach build()
				// through these setters.
				this.totTimeValue = (Duration)Objects.requireNonNull(totTime, "totTime");
				this.initBits &= ~INIT_BIT_TOTTIME;
				return this;
			}

			public SolutionHeader.Builder totIdleTime(Duration totIdleTime)
			{
				this.totIdleTimeValue = (Duration)Objects.requireNonNull(totIdleTime, "totIdleTime");
				this.initBits &= ~INIT_BIT_TOTIDLETIME;
				return this;
			}

			public SolutionHeader.Builder totProdTime(Duration totProdTime)
			{
				this.totProdTimeValue = (Duration)Objects.requireNonNull(totProdTime, "totProdTime");
				this.initBits &= ~INIT_BIT_TOTPRODTIME;
				return this;
			}

			public SolutionHeader.Builder totTranTime(Duration totTranTime)
			{
				this.totTranTimeValue = (Duration)Objects.requireNonNull(totTranTime, "totTranTime");
				this.initBits &= ~INIT_BIT_TOTTRANTIME;
				return this;
			}

			public SolutionHeader.Builder totTermiTime(Duration totTermiTime)
			{
				this.totTermiTimeValue = (Duration)Objects.requireNonNull(totTermiTime, "totTermiTime");
				this.initBits &= ~INIT_BIT_TOTTERMITIME;
				return this;
			}

			public SolutionHeader.Builder totDistance(Quantity totDistance)
			{
				this.totDistanceValue = (Quantity)Objects.requireNonNull(totDistance, "totDistance");
				this.initBits &= ~INIT_BIT_TOTDISTANCE;
				return this;
			}

			public SolutionHeader.Builder totTermiDistance(Quantity totTermiDistance)
			{
				this.totTermiDistanceValue = (Quantity)Objects.requireNonNull(totTermiDistance, "totTermiDistance");
				this.initBits &= ~INIT_BIT_TOTTERMIDISTANCE;
				return this;
			}

			public SolutionHeader.Builder addJobViolations(Violation element)
			{
				this.jobViolationsBuilder.add(Objects.requireNonNull(element, "jobViolations element"));
				return this;
			}

			public SolutionHeader.Builder addAllJobViolations(java.lang.Iterable elements)
			{
				this.jobViolationsBuilder.addAll(elements);
				return this;
			}

			public SolutionHeader.Builder jobViolations(java.lang.Iterable elements)
			{
				this.jobViolationsBuilder = ImmutableList.builder();
				return this.addAllJobViolations(elements);
			}

			/// <summary>
			/// Overwrites every scalar attribute but appends both lists to whatever the builder
			/// already holds, so a reused builder keeps its earlier ids and violations. It calls
			/// every getter of the instance, so passing a SolutionHeader.Json throws
			/// UnsupportedOperationException.
			/// </summary>
			public SolutionHeader.Builder from(AbstractOptimizationConfig.AbstractSolutionHeader instance)
			{
				Objects.requireNonNull(instance, "instance");
				this.numRoutes(instance.numRoutes());
				this.numScheduledRoutes(instance.numScheduledRoutes());
				this.totElements(instance.totElements());
				this.addAllUnassignedElementIds(instance.unassignedElementIds());
				this.totCost(instance.totCost());
				this.totTime(instance.totTime());
				this.totIdleTime(instance.totIdleTime());
				this.totProdTime(instance.totProdTime());
				this.totTranTime(instance.totTranTime());
				this.totTermiTime(instance.totTermiTime());
				this.totDistance(instance.totDistance());
				this.totTermiDistance(instance.totTermiDistance());
				this.addAllJobViolations(instance.jobViolations());
				return this;
			}

			public SolutionHeader build()
			{
				// Collects every unset required attribute before failing, for example "Cannot
				// build SolutionHeader, some of required attributes are not set [totCost,
				// totTime]".
				if (this.initBits != 0L)
				{
					ArrayList attributes = new ArrayList();
					if ((this.initBits & INIT_BIT_NUMROUTES) != 0L) attributes.add("numRoutes");
					if ((this.initBits & INIT_BIT_NUMSCHEDULEDROUTES) != 0L) attributes.add("numScheduledRoutes");
					if ((this.initBits & INIT_BIT_TOTELEMENTS) != 0L) attributes.add("totElements");
					if ((this.initBits & INIT_BIT_TOTCOST) != 0L) attributes.add("totCost");
					if ((this.initBits & INIT_BIT_TOTTIME) != 0L) attributes.add("totTime");
					if ((this.initBits & INIT_BIT_TOTIDLETIME) != 0L) attributes.add("totIdleTime");
					if ((this.initBits & INIT_BIT_TOTPRODTIME) != 0L) attributes.add("totProdTime");
					if ((this.initBits & INIT_BIT_TOTTRANTIME) != 0L) attributes.add("totTranTime");
					if ((this.initBits & INIT_BIT_TOTTERMITIME) != 0L) attributes.add("totTermiTime");
					if ((this.initBits & INIT_BIT_TOTDISTANCE) != 0L) attributes.add("totDistance");
					if ((this.initBits & INIT_BIT_TOTTERMIDISTANCE) != 0L) attributes.add("totTermiDistance");
					throw new IllegalStateException("Cannot build SolutionHeader, some of required attributes are not set " + attributes);
				}
				// The lists are built from the builders' current contents. The same builder can
				// therefore be changed and built again without affecting headers already returned.
				return new SolutionHeader(this.numRoutesValue, this.numScheduledRoutesValue, this.totElementsValue, this.unassignedElementIdsBuilder.build(), this.totCostValue, this.totTimeValue, this.totIdleTimeValue, this.totProdTimeValue, this.totTranTimeValue, this.totTermiTimeValue, this.totDistanceValue, this.totTermiDistanceValue, this.jobViolationsBuilder.build());
			}
		}

		[Deprecated, Obsolete, JsonDeserialize, JsonAutoDetect(fieldVisibility = JsonAutoDetect.Visibility.__Enum.NONE)]
		internal sealed partial class Json : AbstractOptimizationConfig.AbstractSolutionHeader
		{
			/// <summary>
			/// This mutable holder is filled by Jackson only through the annotated setters, since
			/// field detection is off. fromJson turns it into a SolutionHeader.
			/// </summary>
			internal int numRoutesValue;
			internal bool numRoutesIsSet;
			internal int numScheduledRoutesValue;
			internal bool numScheduledRoutesIsSet;
			internal int totElementsValue;
			internal bool totElementsIsSet;
			internal List unassignedElementIdsValue;
			internal double totCostValue;
			internal bool totCostIsSet;
			internal Duration totTimeValue;
			internal Duration totIdleTimeValue;
			internal Duration totProdTimeValue;
			internal Duration totTranTimeValue;
			internal Duration totTermiTimeValue;
			internal Quantity totDistanceValue;
			internal Quantity totTermiDistanceValue;
			internal List jobViolationsValue;

			[JsonProperty("numRoutes")]
			public void setNumRoutes(int numRoutes)
			{
				this.numRoutesValue = numRoutes;
				this.numRoutesIsSet = true;
			}

			[JsonProperty("numScheduledRoutes")]
			public void setNumScheduledRoutes(int numScheduledRoutes)
			{
				this.numScheduledRoutesValue = numScheduledRoutes;
				this.numScheduledRoutesIsSet = true;
			}

			[JsonProperty("totElements")]
			public void setTotElements(int totElements)
			{
				this.totElementsValue = totElements;
				this.totElementsIsSet = true;
			}

			[JsonProperty("unassignedElementIds")]
			public void setUnassignedElementIds(List unassignedElementIds)
			{
				this.unassignedElementIdsValue = unassignedElementIds;
			}

			[JsonProperty("totCost")]
			public void setTotCost(double totCost)
			{
				this.totCostValue = totCost;
				this.totCostIsSet = true;
			}

			[JsonProperty("totTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTotTime(Duration totTime)
			{
				this.totTimeValue = totTime;
			}

			[JsonProperty("totIdleTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTotIdleTime(Duration totIdleTime)
			{
				this.totIdleTimeValue = totIdleTime;
			}

			[JsonProperty("totProdTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTotProdTime(Duration totProdTime)
			{
				this.totProdTimeValue = totProdTime;
			}

			[JsonProperty("totTranTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTotTranTime(Duration totTranTime)
			{
				this.totTranTimeValue = totTranTime;
			}

			[JsonProperty("totTermiTime"), JsonFormat(shape = JsonFormat.Shape.__Enum.STRING)]
			public void setTotTermiTime(Duration totTermiTime)
			{
				this.totTermiTimeValue = totTermiTime;
			}

			[JsonProperty("totDistance")]
			public void setTotDistance(Quantity totDistance)
			{
				this.totDistanceValue = totDistance;
			}

			[JsonProperty("totTermiDistance")]
			public void setTotTermiDistance(Quantity totTermiDistance)
			{
				this.totTermiDistanceValue = totTermiDistance;
			}

			[JsonProperty("jobViolations")]
			[global::IKVM.Attributes.Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Violation;>;)V")]
			public void setJobViolations(List jobViolations)
			{
				this.jobViolationsValue = jobViolations;
			}

			/// <summary>
			/// These getters exist only to satisfy the base type, and every one throws. fromJson
			/// reads the holder through its fields instead.
			/// </summary>
			public override int numRoutes()
			{
				throw new UnsupportedOperationException();
			}

			public override int numScheduledRoutes()
			{
				throw new UnsupportedOperationException();
			}

			public override int totElements()
			{
				throw new UnsupportedOperationException();
			}

			public override List unassignedElementIds()
			{
				throw new UnsupportedOperationException();
			}

			public override double totCost()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration totTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration totIdleTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration totProdTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration totTranTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Duration totTermiTime()
			{
				throw new UnsupportedOperationException();
			}

			public override Quantity totDistance()
			{
				throw new UnsupportedOperationException();
			}

			public override Quantity totTermiDistance()
			{
				throw new UnsupportedOperationException();
			}

			public override List jobViolations()
			{
				throw new UnsupportedOperationException();
			}

		}
	}
}

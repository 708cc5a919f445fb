using System;
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using javax.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.text;
using java.time;
using java.util;
using java.util.function;
using java.util.stream;

namespace com.draravan.jopt.config.types{
	
	
	/// <summary>
	/// Immutable implementation of <seealso cref="Resource"/>.
	/// <p>
	/// Use the builder to create immutable instances:
	/// {@code Resource.builder()}.
	/// </summary>
	/// <remarks>
	/// Immutable implementation of <seealso cref="Resource"/>.
	/// <p>
	/// Use the builder to create immutable instances:
	/// {@code Resource.builder()}.
	/// </remarks>
	[ParametersAreNonnullByDefault]
	[CheckReturnValue]
	[JsonIgnoreProperties(ignoreUnknown=true)]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource {
		
		/// <summary>
		/// Builds instances of type <seealso cref="Resource Resource"/>.
		/// Initialize attributes and then invoke the <seealso cref="#build()"/> method to create an
		/// immutable instance.
		/// <p><em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection,
		/// but instead used immediately to create instances.</em>
		/// </summary>
		/// <remarks>
		/// Builds instances of type <seealso cref="Resource Resource"/>.
		/// Initialize attributes and then invoke the <seealso cref="#build()"/> method to create an
		/// immutable instance.
		/// <p><em>{@code Builder} is not thread-safe and generally should not be stored in a field or collection,
		/// but instead used immediately to create instances.</em>
		/// </remarks>
		[Implements(new string[] {"com.draravan.jopt.config.types.Resource$BuildFinal", "com.draravan.jopt.config.types.Resource$IdBuildStage", "com.draravan.jopt.config.types.Resource$MaxDistanceBuildStage", "com.draravan.jopt.config.types.Resource$MaxTimeBuildStage", "com.draravan.jopt.config.types.Resource$PositionBuildStage", "com.draravan.jopt.config.types.Resource$TypeBuildStage"})]
		public sealed partial class Builder : java.lang.Object {
			
			/// <summary>
			/// Builder for <seealso cref="Resource#extraInfo"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#extraInfo() </seealso>
			/// <param name="extraInfo"> The value for extraInfo to set </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			/// <exception cref="NullPointerException"> if extraInfo is set to null </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder extraInfo(string extraInfo) {
				// The set-once check runs before the null check and before the assignment. A
				// rejected second call therefore leaves the first value in place.
				checkNotIsSet(extraInfoIsSet(), "extraInfo");
				// requireNonNull throws before the bit is raised. A null argument leaves the
				// attribute unset, so a later valid call can still succeed.
				this.extraInfoValue = (string)(object)Objects.requireNonNull((object)extraInfo, "extraInfo");
				// Bit 1 of optBits belongs to extraInfo alone. Both overloads and extraInfoIsSet
				// must use this same mask, or the set-once rule breaks. A different attribute that
				// reused this bit would be rejected as already set.
				this.optBits |= 1L;
				return this;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#extraInfo"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#extraInfo() </seealso>
			/// <param name="extraInfo">  The value for extraInfo to set (can be empty or present) </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="extraInfo")]
			public Resource.Builder extraInfo(Optional extraInfo) {
				checkNotIsSet(extraInfoIsSet(), "extraInfo");
				// An empty Optional stores null here, but the bit is still raised below. Passing
				// Optional.empty() therefore counts as setting the attribute, and any later call
				// for extraInfo will throw.
				this.extraInfoValue = (string)(object)extraInfo.orElse((object)null);
				this.optBits |= 1L;
				return this;
			}
			
			private bool extraInfoIsSet() {
				if ((this.optBits & 1L) != 0L)
					return true;
				
				return false;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#acceptableOvertime"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#acceptableOvertime() </seealso>
			/// <param name="acceptableOvertime">  The value for acceptableOvertime to set </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			/// <exception cref="NullPointerException"> if acceptableOvertime is set to null </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="acceptableOvertime")]
			[JsonFormat(shape=JsonFormat.ShapeEnum.STRING)]
			[JsonInclude(value=JsonInclude.Include.CUSTOM, valueFilter=typeof(InlcusionFilter.DefaultDurationMinus1SecondFilter))]
			public Resource.Builder acceptableOvertime(Duration acceptableOvertime) {
				checkNotIsSet(acceptableOvertimeIsSet(), "acceptableOvertime");
				// The null check comes before the bit is raised, so a failed call leaves
				// acceptableOvertime unset.
				this.acceptableOvertimeValue = (Duration)(object)Objects.requireNonNull((object)acceptableOvertime, "acceptableOvertime");
				this.optBits |= OPT_BIT_ACCEPTABLE_OVERTIME;
				return this;
			}
			
			private bool acceptableOvertimeIsSet() {
				if ((this.optBits & OPT_BIT_ACCEPTABLE_OVERTIME) != 0L)
					return true;
				
				return false;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addAllCapacity(Iterable elements) {
				// Collection attributes are not set-once. Each call appends to whatever was added
				// earlier, so repeated calls accumulate elements instead of replacing them.
				this.capacity.addAll(elements);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addAllCapacityDegPerStop(Iterable elements) {
				// The new elements are appended after any earlier ones, and no set-once check
				// applies.
				this.capacityDegPerStop.addAll(elements);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addAllInitialLoad(Iterable elements) {
				// The new elements are appended after any earlier ones, and no set-once check
				// applies.
				this.initialLoad.addAll(elements);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/Iterable<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addAllMinDegratedCapacity(Iterable elements) {
				// The new elements are appended after any earlier ones, and no set-once check
				// applies.
				this.minDegratedCapacity.addAll(elements);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/Qualification;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addAllQualifications(Iterable elements) {
				// The new elements are appended after any earlier ones, and no set-once check
				// applies.
				this.qualifications.addAll(elements);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/lang/Iterable<+Lcom/draravan/jopt/config/types/WorkingHours;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addAllWorkingHours(Iterable elements) {
				// The new elements are appended after any earlier ones, and no set-once check
				// applies.
				this.workingHours.addAll(elements);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addCapacity(double element) {
				// The primitive is boxed into java.lang.Double because the underlying collection
				// holds objects.
				this.capacity.add((object)java.lang.Double.valueOf((double)element));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addCapacity(params double[] elements) {
				// Doubles.asList presents the primitive array as a list of boxed Doubles, which is
				// then appended in order. An empty array adds nothing.
				this.capacity.addAll((Iterable)com.google.common.primitives.Doubles.asList(elements));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addCapacityDegPerStop(double element) {
				// The primitive is boxed into java.lang.Double and appended after any earlier
				// values.
				this.capacityDegPerStop.add((object)java.lang.Double.valueOf((double)element));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addCapacityDegPerStop(params double[] elements) {
				// Doubles.asList presents the primitive array as a list of boxed Doubles, which is
				// then appended in order. An empty array adds nothing.
				this.capacityDegPerStop.addAll((Iterable)com.google.common.primitives.Doubles.asList(elements));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addInitialLoad(double element) {
				// The primitive is boxed into java.lang.Double and appended after any earlier
				// values.
				this.initialLoad.add((object)java.lang.Double.valueOf((double)element));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addInitialLoad(params double[] elements) {
				// Doubles.asList presents the primitive array as a list of boxed Doubles, which is
				// then appended in order. An empty array adds nothing.
				this.initialLoad.addAll((Iterable)com.google.common.primitives.Doubles.asList(elements));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addMinDegratedCapacity(double element) {
				// The primitive is boxed into java.lang.Double and appended after any earlier
				// values.
				this.minDegratedCapacity.add((object)java.lang.Double.valueOf((double)element));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addMinDegratedCapacity(params double[] elements) {
				// Doubles.asList presents the primitive array as a list of boxed Doubles, which is
				// then appended in order. An empty array adds nothing.
				this.minDegratedCapacity.addAll((Iterable)com.google.common.primitives.Doubles.asList(elements));
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addQualifications(Qualification element) {
				this.qualifications.add((object)element);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addQualifications(params Qualification[] elements) {
				this.qualifications.add((object[])elements);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addWorkingHours(WorkingHours element) {
				this.workingHours.add((object)element);
				return this;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder addWorkingHours(params WorkingHours[] elements) {
				this.workingHours.add((object[])elements);
				return this;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#averageSpeed"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#averageSpeed() </seealso>
			/// <param name="averageSpeed"> The value for averageSpeed to set </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="averageSpeed")]
			[JsonInclude(value=JsonInclude.Include.CUSTOM, valueFilter=typeof(InlcusionFilter.DefaultDouble22Filter))]
			public Resource.Builder averageSpeed(double averageSpeed) {
				checkNotIsSet(averageSpeedIsSet(), "averageSpeed");
				// The value is kept as a primitive, so null is impossible here. The set-once bit
				// is the only guard on this attribute.
				this.averageSpeedValue = (double)(double)averageSpeed;
				this.optBits |= OPT_BIT_AVERAGE_SPEED;
				return this;
			}
			
			private bool averageSpeedIsSet() {
				if ((this.optBits & OPT_BIT_AVERAGE_SPEED) != 0L)
					return true;
				
				return false;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None, Modifiers.None})]
			private static void checkNotIsSet(bool isSet, string name) {
				if (isSet)
					throw new IllegalStateException(java.lang.String.instancehelper_concat("Builder of Resource is strict, attribute is already set: ", name));
				
			}
			
			// Required attributes are tracked separately in initBits, where a set bit means the
			// attribute is still missing, so any nonzero value here means at least one required
			// attribute was never supplied. The exception message lists the missing names.
			[MethodImpl(MethodImplOptions.NoInlining)]
			private void checkRequiredAttributes() {
				if (this.initBits != 0L)
					throw new IllegalStateException((string)(object)this.formatRequiredAttributesMessage());
				
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#co2emissionFactor"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#co2emissionFactor() </seealso>
			/// <param name="co2emissionFactor"> The value for co2emissionFactor </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder co2emissionFactor(double co2emissionFactor) {
				checkNotIsSet(co2emissionFactorIsSet(), "co2emissionFactor");
				// The value is boxed into a Double because this field can also hold null, which
				// the Optional overload stores when given an empty Optional.
				this.co2emissionFactorValue = java.lang.Double.valueOf(co2emissionFactor);
				this.optBits |= OPT_BIT_CO2EMISSION_FACTOR;
				return this;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#co2emissionFactor"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#co2emissionFactor() </seealso>
			/// <param name="co2emissionFactor">  The value for co2emissionFactor (can be empty or present) </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<Ljava/lang/Double;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="co2emissionFactor")]
			public Resource.Builder co2emissionFactor(Optional co2emissionFactor) {
				checkNotIsSet(co2emissionFactorIsSet(), "co2emissionFactor");
				// An empty Optional leaves the field null, yet the attribute still counts as set,
				// so a later co2emissionFactor call will throw.
				this.co2emissionFactorValue = (java.lang.Double)co2emissionFactor.orElse((object)null);
				this.optBits |= OPT_BIT_CO2EMISSION_FACTOR;
				return this;
			}
			
			private bool co2emissionFactorIsSet() {
				if ((this.optBits & OPT_BIT_CO2EMISSION_FACTOR) != 0L)
					return true;
				
				return false;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#connectionTimeEfficiencyFactor"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#connectionTimeEfficiencyFactor() </seealso>
			/// <param name="connectionTimeEfficiencyFactor"> The value for connectionTimeEfficiencyFactor </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="connectionTimeEfficiencyFactor")]
			[JsonInclude(value=JsonInclude.Include.CUSTOM, valueFilter=typeof(InlcusionFilter.DefaultDouble1Filter))]
			public Resource.Builder connectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor) {
				checkNotIsSet(connectionTimeEfficiencyFactorIsSet(), "connectionTimeEfficiencyFactor");
				// The value is kept as a primitive, so no null check is needed; only the set-once
				// bit guards it.
				this.connectionTimeEfficiencyFactorValue = (double)(double)connectionTimeEfficiencyFactor;
				this.optBits |= OPT_BIT_CONNECTION_TIME_EFFICIENCY_FACTOR;
				return this;
			}
			
			private bool connectionTimeEfficiencyFactorIsSet() {
				if ((this.optBits & OPT_BIT_CONNECTION_TIME_EFFICIENCY_FACTOR) != 0L)
					return true;
				
				return false;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#constraintAliasId"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#constraintAliasId() </seealso>
			/// <param name="constraintAliasId"> The value for constraintAliasId to set </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			/// <exception cref="NullPointerException"> if constraintAliasId is set to null </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder constraintAliasId(string constraintAliasId) {
				checkNotIsSet(constraintAliasIdIsSet(), "constraintAliasId");
				this.constraintAliasIdValue = (string)(object)Objects.requireNonNull((object)constraintAliasId, "constraintAliasId");
				// Bit 4 marks constraintAliasId. Both overloads and constraintAliasIdIsSet must
				// share this literal mask. Changing it in one place but not the others would break
				// the set-once check.
				this.optBits |= 4L;
				return this;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#constraintAliasId"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#constraintAliasId() </seealso>
			/// <param name="constraintAliasId"> The value for constraintAliasId to set (can be empty or present) </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="constraintAliasId")]
			public Resource.Builder constraintAliasId(Optional constraintAliasId) {
				checkNotIsSet(constraintAliasIdIsSet(), "constraintAliasId");
				// Optional.empty() stores null but still marks constraintAliasId as set, so it
				// cannot be assigned again afterwards.
				this.constraintAliasIdValue = (string)(object)constraintAliasId.orElse((object)null);
				this.optBits |= 4L;
				return this;
			}
			
			private bool constraintAliasIdIsSet() {
				if ((this.optBits & 4L) != 0L)
					return true;
				
				return false;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#constraints"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#constraints() </seealso>
			/// <param name="constraints">  The value for constraints </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			/// <exception cref="NullPointerException"> if constraints is set to null </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="constraints")]
			public Resource.Builder constraints(List constraints) {
				checkNotIsSet(constraintsIsSet(), "constraints");
				// The list is stored as given rather than appended to, unlike the collection add
				// methods. Because constraints is set-once, it can be supplied only a single time.
				this.constraintsValue = (List)(object)Objects.requireNonNull((object)constraints, "constraints");
				this.optBits |= OPT_BIT_CONSTRAINTS;
				return this;
			}
			
			private bool constraintsIsSet() {
				if ((this.optBits & OPT_BIT_CONSTRAINTS) != 0L)
					return true;
				
				return false;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#destinationPosition"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#destinationPosition() </seealso>
			/// <param name="destinationPosition"> The value for destinationPosition to set </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			/// <exception cref="NullPointerException"> if destinationPosition is set to null </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder destinationPosition(Position destinationPosition) {
				checkNotIsSet(destinationPositionIsSet(), "destinationPosition");
				this.destinationPositionValue = (Position)(object)Objects.requireNonNull((object)destinationPosition, "destinationPosition");
				// Bit 8 marks destinationPosition. The same literal must appear in both overloads
				// and in destinationPositionIsSet.
				this.optBits |= 8L;
				return this;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#destinationPosition"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#destinationPosition() </seealso>
			/// <param name="destinationPosition">  The value for destinationPosition (can be empty or present) </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Lcom/draravan/jopt/config/types/Position;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="destinationPosition")]
			public Resource.Builder destinationPosition(Optional destinationPosition) {
				checkNotIsSet(destinationPositionIsSet(), "destinationPosition");
				// Optional.empty() stores null but still marks destinationPosition as set, so it
				// cannot be assigned again afterwards.
				this.destinationPositionValue = (Position)(object)destinationPosition.orElse((object)null);
				this.optBits |= 8L;
				return this;
			}
			
			private bool destinationPositionIsSet() {
				if ((this.optBits & 8L) != 0L)
					return true;
				
				return false;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#fixCost"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#fixCost() </seealso>
			/// <param name="fixCost"> The value for fixCost </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="fixCost")]
			[JsonInclude(value=JsonInclude.Include.CUSTOM, valueFilter=typeof(InlcusionFilter.DefaultDouble0Filter))]
			public Resource.Builder fixCost(double fixCost) {
				checkNotIsSet(fixCostIsSet(), "fixCost");
				// The value is kept as a primitive, so no null check is needed; only the set-once
				// bit guards it.
				this.fixCostValue = (double)(double)fixCost;
				this.optBits |= OPT_BIT_FIX_COST;
				return this;
			}
			
			private bool fixCostIsSet() {
				if ((this.optBits & OPT_BIT_FIX_COST) != 0L)
					return true;
				
				return false;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#flexTime"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#flexTime() </seealso>
			/// <param name="flexTime"> The value for flexTime to set </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			/// <exception cref="NullPointerException"> if flexTime is set to null </exception>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			public Resource.Builder flexTime(Duration flexTime) {
				checkNotIsSet(flexTimeIsSet(), "flexTime");
				// The null check comes before the bit is raised, so a failed call leaves flexTime
				// unset.
				this.flexTimeValue = (Duration)(object)Objects.requireNonNull((object)flexTime, "flexTime");
				this.optBits |= OPT_BIT_FLEX_TIME;
				return this;
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#flexTime"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#flexTime() </seealso>
			/// <param name="flexTime">  The value for flexTime (can be empty or present) </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("(Ljava/util/Optional<+Ljava/time/Duration;>;)Lcom/draravan/jopt/config/types/Resource$Builder;")]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="flexTime")]
			[JsonFormat(shape=JsonFormat.ShapeEnum.STRING)]
			public Resource.Builder flexTime(Optional flexTime) {
				checkNotIsSet(flexTimeIsSet(), "flexTime");
				// An empty Optional stores null, but flexTime is still marked as set, and a later
				// call for it will throw.
				this.flexTimeValue = (Duration)(object)flexTime.orElse((object)null);
				this.optBits |= OPT_BIT_FLEX_TIME;
				return this;
			}
			
			private bool flexTimeIsSet() {
				if ((this.optBits & OPT_BIT_FLEX_TIME) != 0L)
					return true;
				
				return false;
			}
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatRequiredAttributesMessage() {
				// Missing names are collected in a fixed order: id, type, position, maxTime,
				// maxDistance. For example, if only id and type were set, the list prints as
				// "[position, maxTime, maxDistance]", because ArrayList's string form wraps its
				// elements in brackets and separates them with commas.
				ArrayList builder_ = new ArrayList();
				if (!this.idIsSet())
					((List)builder_).add((object)"id");
				
				if (!this.typeIsSet())
					((List)builder_).add((object)"type");
				
				if (!this.positionIsSet())
					((List)builder_).add((object)"position");
				
				if (!this.maxTimeIsSet())
					((List)builder_).add((object)"maxTime");
				
				if (!this.maxDistanceIsSet())
					((List)builder_).add((object)"maxDistance");
				
				// The prefix text comes first, followed by the bracketed list of missing attribute
				// names.
				return java.lang.String.instancehelper_concat("Cannot build Resource, some of required attributes are not set ", java.lang.String.valueOf((object)builder_));
			}
			
			/// <summary>
			/// Builder for <seealso cref="Resource#hourCost"/> attribute.
			/// </summary>
			/// <seealso cref= Resource#hourCost() </seealso>
			/// <param name="hourCost">  The value for hourCost </param>
			/// <returns> {@code this} builder instance for use in a chained invocation </returns>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(modifiers=new Modifiers[] {Modifiers.None})]
			[JsonProperty(value="hourCost")]
			[JsonInclude(value=JsonInclude.Include.CUSTOM, valueFilter=typeof(InlcusionFilter.DefaultDouble1Filter))]
			public Resource.Builder hourCost(double hourCost) {
				checkNotIsSet(hourCostIsSet(), "hourCost");
				// The value is kept as a primitive, so no null check is needed; only the set-once
				// bit guards it.
				this.hourCostValue = (double)(double)hourCost;
				this.optBits |= OPT_BIT_HOUR_COST;
				return this;
			}
			
			private bool hourCostIsSet() {
				if ((this.optBits & OPT_BIT_HOUR_COST) != 0L)
					return true;
				
				return false;
			}
		}
	}
}

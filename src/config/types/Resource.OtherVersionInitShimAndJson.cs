/*
 * Lazily works out the default attribute values of a Resource, and holds a mutable form that
 * Jackson fills from JSON. InitShim keeps one stage byte per attribute: 0 means not yet computed,
 * -1 means computing, and 1 means the value is stored. A getter at stage 0 computes its value
 * through the matching Resource.initialX(host) initializer. Reaching an attribute whose stage is
 * still -1 means the initializers depend on each other in a cycle. Json starts its Optional fields
 * empty and its list fields as empty lists. Its Optional setters also raise an IsSet flag, so a
 * value that was present in the JSON can be told apart from the default.
 */
using System;
using System.Runtime.CompilerServices;
using com.google.common.collect;
using Duration = java.time.Duration;
using List = java.util.List;
using ArrayList = java.util.ArrayList;
using Objects = java.util.Objects;
using Optional = java.util.Optional;
using Quantity = javax.measure.Quantity;
using SourceFileAttribute = IKVM.Attributes.SourceFileAttribute;
using SignatureAttribute = IKVM.Attributes.SignatureAttribute;
using InnerClassAttribute = IKVM.Attributes.InnerClassAttribute;
using JsonPropertyAttribute = com.fasterxml.jackson.annotation.JsonPropertyAttribute;
using JsonFormatAttribute = com.fasterxml.jackson.annotation.JsonFormatAttribute;
using JsonIncludeAttribute = com.fasterxml.jackson.annotation.JsonIncludeAttribute;

namespace com.draravan.jopt.config.types
{
	[SourceFile(null)]
	[javax.annotation.ParametersAreNonnullByDefault(new object[] { (byte)64, "Ljavax/annotation/ParametersAreNonnullByDefault;" })]
	[javax.annotation.CheckReturnValue(new object[] { (byte)64, "Ljavax/annotation/CheckReturnValue;" })]
	[com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{
		[InnerClass(null, IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		[SourceFile(null)]
		internal sealed partial class InitShim : java.lang.Object
		{
			/// <summary>
			/// Returns the factor, computing it at most once on success. Stage 0 runs the
			/// initializer and caches the result, stage 1 returns the cached value, and stage -1
			/// throws. The other getters here follow the same three steps.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double connectionTimeEfficiencyFactor()
			{
				// The stage is kept as a byte, so the -1 marker is stored as 255. Reading it as
				// sbyte turns 255 back into -1 for this comparison.
				if ((sbyte)this.connectionTimeEfficiencyFactorBuildStage == -1)
				{
					// The message lists every attribute whose stage is -1 at this moment, not only
					// this one, so the whole chain of nested getters shows up.
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.connectionTimeEfficiencyFactorBuildStage == 0)
				{
					// Marking the attribute as in progress before the initializer runs is what
					// detects the cycle. If the initializer reaches this getter again, directly or
					// through another attribute, it hits the -1 branch instead of recursing
					// without end.
					this.connectionTimeEfficiencyFactorBuildStage = unchecked((byte)-1);
					// The initializer's result is cast to double and stored with no null check,
					// unlike the reference-typed attributes below.
					this.connectionTimeEfficiencyFactorValue = (double)Resource.initialConnectionTimeEfficiencyFactor(this.host);
					// The stage becomes 1 only after the initializer returns. If the initializer
					// throws, the stage stays -1, and a later call to this getter reports a cycle
					// that names this attribute.
					this.connectionTimeEfficiencyFactorBuildStage = (byte)1;
				}
				// Once the stage is 1, every call returns this stored value without calling the
				// initializer again.
				return this.connectionTimeEfficiencyFactorValue;
			}

			/// <summary>
			/// An explicit value goes straight to stage 1, so the getter will never call the
			/// initializer for this attribute. The setter also replaces a value that was already
			/// computed.
			/// </summary>
			internal void connectionTimeEfficiencyFactor(double val)
			{
				this.connectionTimeEfficiencyFactorValue = val;
				this.connectionTimeEfficiencyFactorBuildStage = (byte)1;
			}

			/// <summary>
			/// Same lazy scheme, but the computed list must not be null.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;")]
			internal List constraints()
			{
				if ((sbyte)this.constraintsBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.constraintsBuildStage == 0)
				{
					this.constraintsBuildStage = unchecked((byte)-1);
					// If the initializer returns null, requireNonNull throws a
					// NullPointerException whose message is "constraints". The stage then stays
					// -1.
					this.constraintsValue = (List)Objects.requireNonNull(Resource.initialConstraints(this.host), "constraints");
					this.constraintsBuildStage = (byte)1;
				}
				return this.constraintsValue;
			}

			/// <summary>
			/// Stores the given list as is and marks it built. Unlike the getter path, nothing here
			/// checks it for null.
			/// </summary>
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/Constraint;>;)V")]
			internal void constraints(List val)
			{
				this.constraintsValue = val;
				this.constraintsBuildStage = (byte)1;
			}

			/// <summary>
			/// Cycle example: suppose computing fixCost needs hourCost, and computing hourCost
			/// needs fixCost. Then fixCost goes to -1, hourCost goes to -1, and the second visit to
			/// fixCost throws with the message "Cannot build Resource, attribute initializers form
			/// cycle [hourCost, fixCost]". The names appear in the order formatInitCycleMessage
			/// checks them, not in the order they were visited.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double fixCost()
			{
				if ((sbyte)this.fixCostBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.fixCostBuildStage == 0)
				{
					this.fixCostBuildStage = unchecked((byte)-1);
					this.fixCostValue = (double)Resource.initialFixCost(this.host);
					this.fixCostBuildStage = (byte)1;
				}
				return this.fixCostValue;
			}

			/// <summary>
			/// Sets the fixed cost directly. A fixCost() call made afterwards never reaches the
			/// initializer.
			/// </summary>
			internal void fixCost(double val)
			{
				this.fixCostValue = val;
				this.fixCostBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy hour cost, computed through initialHourCost with the same in-progress guard.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double hourCost()
			{
				if ((sbyte)this.hourCostBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.hourCostBuildStage == 0)
				{
					this.hourCostBuildStage = unchecked((byte)-1);
					this.hourCostValue = (double)Resource.initialHourCost(this.host);
					this.hourCostBuildStage = (byte)1;
				}
				return this.hourCostValue;
			}

			internal void hourCost(double val)
			{
				this.hourCostValue = val;
				this.hourCostBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy flag. The initializer returns a bool, which is stored with no cast or null
			/// check.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isReductionTimeIncludedInTotalWorkingTime()
			{
				if ((sbyte)this.isReductionTimeIncludedInTotalWorkingTimeBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.isReductionTimeIncludedInTotalWorkingTimeBuildStage == 0)
				{
					this.isReductionTimeIncludedInTotalWorkingTimeBuildStage = unchecked((byte)-1);
					this.isReductionTimeIncludedInTotalWorkingTimeValue = Resource.initialIsReductionTimeIncludedInTotalWorkingTime(this.host);
					this.isReductionTimeIncludedInTotalWorkingTimeBuildStage = (byte)1;
				}
				return this.isReductionTimeIncludedInTotalWorkingTimeValue;
			}

			/// <summary>
			/// An explicit flag replaces whatever the initializer would have returned.
			/// </summary>
			internal void isReductionTimeIncludedInTotalWorkingTime(bool val)
			{
				this.isReductionTimeIncludedInTotalWorkingTimeValue = val;
				this.isReductionTimeIncludedInTotalWorkingTimeBuildStage = (byte)1;
			}

			/// <summary>
			/// Same three-stage flow for the flag that says whether reduction time is used only for
			/// driving.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool isReductionTimeOnlyUsedForDriving()
			{
				if ((sbyte)this.isReductionTimeOnlyUsedForDrivingBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.isReductionTimeOnlyUsedForDrivingBuildStage == 0)
				{
					this.isReductionTimeOnlyUsedForDrivingBuildStage = unchecked((byte)-1);
					this.isReductionTimeOnlyUsedForDrivingValue = Resource.initialIsReductionTimeOnlyUsedForDriving(this.host);
					this.isReductionTimeOnlyUsedForDrivingBuildStage = (byte)1;
				}
				return this.isReductionTimeOnlyUsedForDrivingValue;
			}

			internal void isReductionTimeOnlyUsedForDriving(bool val)
			{
				this.isReductionTimeOnlyUsedForDrivingValue = val;
				this.isReductionTimeOnlyUsedForDrivingBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy kilometer cost. The initializer's numeric result is cast to double.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double kilometerCost()
			{
				if ((sbyte)this.kilometerCostBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.kilometerCostBuildStage == 0)
				{
					this.kilometerCostBuildStage = unchecked((byte)-1);
					this.kilometerCostValue = (double)Resource.initialKilometerCost(this.host);
					this.kilometerCostBuildStage = (byte)1;
				}
				return this.kilometerCostValue;
			}

			internal void kilometerCost(double val)
			{
				this.kilometerCostValue = val;
				this.kilometerCostBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy efficiency value computed from the host through
			/// initialOverallVisitDurationEfficiency.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double overallVisitDurationEfficiency()
			{
				if ((sbyte)this.overallVisitDurationEfficiencyBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.overallVisitDurationEfficiencyBuildStage == 0)
				{
					this.overallVisitDurationEfficiencyBuildStage = unchecked((byte)-1);
					this.overallVisitDurationEfficiencyValue = (double)Resource.initialOverallVisitDurationEfficiency(this.host);
					this.overallVisitDurationEfficiencyBuildStage = (byte)1;
				}
				return this.overallVisitDurationEfficiencyValue;
			}

			internal void overallVisitDurationEfficiency(double val)
			{
				this.overallVisitDurationEfficiencyValue = val;
				this.overallVisitDurationEfficiencyBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy flag computed through initialPostFlexTimeOnlyOnOvertime. Its setter below marks
			/// it built in the same way.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool postFlexTimeOnlyOnOvertime()
			{
				if ((sbyte)this.postFlexTimeOnlyOnOvertimeBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.postFlexTimeOnlyOnOvertimeBuildStage == 0)
				{
					this.postFlexTimeOnlyOnOvertimeBuildStage = unchecked((byte)-1);
					this.postFlexTimeOnlyOnOvertimeValue = Resource.initialPostFlexTimeOnlyOnOvertime(this.host);
					this.postFlexTimeOnlyOnOvertimeBuildStage = (byte)1;
				}
				return this.postFlexTimeOnlyOnOvertimeValue;
			}

			internal void postFlexTimeOnlyOnOvertime(bool val)
			{
				this.postFlexTimeOnlyOnOvertimeValue = val;
				this.postFlexTimeOnlyOnOvertimeBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy Duration. A null result from the initializer fails with a NullPointerException
			/// whose message is "preWorkDrivingTime".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Duration preWorkDrivingTime()
			{
				if ((sbyte)this.preWorkDrivingTimeBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.preWorkDrivingTimeBuildStage == 0)
				{
					this.preWorkDrivingTimeBuildStage = unchecked((byte)-1);
					this.preWorkDrivingTimeValue = (Duration)Objects.requireNonNull(Resource.initialPreWorkDrivingTime(this.host), "preWorkDrivingTime");
					this.preWorkDrivingTimeBuildStage = (byte)1;
				}
				return this.preWorkDrivingTimeValue;
			}

			/// <summary>
			/// Stores the Duration exactly as given and skips any later initializer call.
			/// </summary>
			internal void preWorkDrivingTime(Duration val)
			{
				this.preWorkDrivingTimeValue = val;
				this.preWorkDrivingTimeBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy factor computed through initialSkillEfficiencyFactor and cached after the first
			/// successful call.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal double skillEfficiencyFactor()
			{
				if ((sbyte)this.skillEfficiencyFactorBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.skillEfficiencyFactorBuildStage == 0)
				{
					this.skillEfficiencyFactorBuildStage = unchecked((byte)-1);
					this.skillEfficiencyFactorValue = (double)Resource.initialSkillEfficiencyFactor(this.host);
					this.skillEfficiencyFactorBuildStage = (byte)1;
				}
				return this.skillEfficiencyFactorValue;
			}

			internal void skillEfficiencyFactor(double val)
			{
				this.skillEfficiencyFactorValue = val;
				this.skillEfficiencyFactorBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy length quantity. requireNonNull rejects a null initializer result, and the
			/// message names "strictOverdistance".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
			internal Quantity strictOverdistance()
			{
				if ((sbyte)this.strictOverdistanceBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.strictOverdistanceBuildStage == 0)
				{
					this.strictOverdistanceBuildStage = unchecked((byte)-1);
					this.strictOverdistanceValue = (Quantity)Objects.requireNonNull(Resource.initialStrictOverdistance(this.host), "strictOverdistance");
					this.strictOverdistanceBuildStage = (byte)1;
				}
				return this.strictOverdistanceValue;
			}

			/// <summary>
			/// Sets the quantity directly and marks it built, so the getter returns it without
			/// running the initializer.
			/// </summary>
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
			internal void strictOverdistance(Quantity val)
			{
				this.strictOverdistanceValue = val;
				this.strictOverdistanceBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy Duration, null-checked with the message "strictOvertime".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Duration strictOvertime()
			{
				if ((sbyte)this.strictOvertimeBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.strictOvertimeBuildStage == 0)
				{
					this.strictOvertimeBuildStage = unchecked((byte)-1);
					this.strictOvertimeValue = (Duration)Objects.requireNonNull(Resource.initialStrictOvertime(this.host), "strictOvertime");
					this.strictOvertimeBuildStage = (byte)1;
				}
				return this.strictOvertimeValue;
			}

			internal void strictOvertime(Duration val)
			{
				this.strictOvertimeValue = val;
				this.strictOvertimeBuildStage = (byte)1;
			}

			/// <summary>
			/// Lazy map keyed by Instant, null-checked with the message "workingHoursMap". It is
			/// computed at most once per shim after it succeeds.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()Lcom/google/common/collect/ImmutableMap<Ljava/time/Instant;Lcom/draravan/jopt/config/types/WorkingHours;>;")]
			internal ImmutableMap workingHoursMap()
			{
				if ((sbyte)this.workingHoursMapBuildStage == -1)
				{
					string msg = this.formatInitCycleMessage();
					throw new java.lang.IllegalStateException(msg);
				}
				else if ((sbyte)this.workingHoursMapBuildStage == 0)
				{
					this.workingHoursMapBuildStage = unchecked((byte)-1);
					this.workingHoursMapValue = (ImmutableMap)Objects.requireNonNull(Resource.initialWorkingHoursMap(this.host), "workingHoursMap");
					this.workingHoursMapBuildStage = (byte)1;
				}
				return this.workingHoursMapValue;
			}

			/// <summary>
			/// Binds the shim to the Resource whose initializers it calls and sets every stage to
			/// 0. This includes attributes such as acceptableOvertime, averageSpeed and
			/// acceptableOverdistance, which formatInitCycleMessage also checks.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private InitShim(Resource host)
			{
				this.host = host;
				this.postFlexTimeOnlyOnOvertimeBuildStage = (byte)0;
				this.kilometerCostBuildStage = (byte)0;
				this.hourCostBuildStage = (byte)0;
				this.fixCostBuildStage = (byte)0;
				this.preWorkDrivingTimeBuildStage = (byte)0;
				this.isReductionTimeIncludedInTotalWorkingTimeBuildStage = (byte)0;
				this.isReductionTimeOnlyUsedForDrivingBuildStage = (byte)0;
				this.skillEfficiencyFactorBuildStage = (byte)0;
				this.acceptableOvertimeBuildStage = (byte)0;
				this.strictOvertimeBuildStage = (byte)0;
				this.acceptableOverdistanceBuildStage = (byte)0;
				this.strictOverdistanceBuildStage = (byte)0;
				this.averageSpeedBuildStage = (byte)0;
				this.constraintsBuildStage = (byte)0;
				this.connectionTimeEfficiencyFactorBuildStage = (byte)0;
				this.workingHoursMapBuildStage = (byte)0;
				this.overallVisitDurationEfficiencyBuildStage = (byte)0;
			}

			/// <summary>
			/// Builds the text for the IllegalStateException thrown when a getter finds its own
			/// stage at -1. It checks each attribute in a fixed order and collects the names of
			/// those still being computed.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			private string formatInitCycleMessage()
			{
				// Only names whose stage is -1 are added. Attributes at 0 or 1 are not part of the
				// cycle and are left out.
				ArrayList pending = new ArrayList();
				if ((sbyte)this.postFlexTimeOnlyOnOvertimeBuildStage == -1)
				{
					((List)pending).add("postFlexTimeOnlyOnOvertime");
				}
				if ((sbyte)this.kilometerCostBuildStage == -1)
				{
					((List)pending).add("kilometerCost");
				}
				if ((sbyte)this.hourCostBuildStage == -1)
				{
					((List)pending).add("hourCost");
				}
				if ((sbyte)this.fixCostBuildStage == -1)
				{
					((List)pending).add("fixCost");
				}
				if ((sbyte)this.preWorkDrivingTimeBuildStage == -1)
				{
					((List)pending).add("preWorkDrivingTime");
				}
				if ((sbyte)this.isReductionTimeIncludedInTotalWorkingTimeBuildStage == -1)
				{
					((List)pending).add("isReductionTimeIncludedInTotalWorkingTime");
				}
				if ((sbyte)this.isReductionTimeOnlyUsedForDrivingBuildStage == -1)
				{
					((List)pending).add("isReductionTimeOnlyUsedForDriving");
				}
				if ((sbyte)this.skillEfficiencyFactorBuildStage == -1)
				{
					((List)pending).add("skillEfficiencyFactor");
				}
				if ((sbyte)this.acceptableOvertimeBuildStage == -1)
				{
					((List)pending).add("acceptableOvertime");
				}
				if ((sbyte)this.strictOvertimeBuildStage == -1)
				{
					((List)pending).add("strictOvertime");
				}
				if ((sbyte)this.acceptableOverdistanceBuildStage == -1)
				{
					((List)pending).add("acceptableOverdistance");
				}
				if ((sbyte)this.strictOverdistanceBuildStage == -1)
				{
					((List)pending).add("strictOverdistance");
				}
				if ((sbyte)this.averageSpeedBuildStage == -1)
				{
					((List)pending).add("averageSpeed");
				}
				if ((sbyte)this.constraintsBuildStage == -1)
				{
					((List)pending).add("constraints");
				}
				if ((sbyte)this.connectionTimeEfficiencyFactorBuildStage == -1)
				{
					((List)pending).add("connectionTimeEfficiencyFactor");
				}
				if ((sbyte)this.workingHoursMapBuildStage == -1)
				{
					((List)pending).add("workingHoursMap");
				}
				if ((sbyte)this.overallVisitDurationEfficiencyBuildStage == -1)
				{
					((List)pending).add("overallVisitDurationEfficiency");
				}
				// String.valueOf on the ArrayList gives its bracketed, comma-separated form. With
				// no attribute pending, that is "[]".
				return string.Concat("Cannot build Resource, attribute initializers form cycle ", java.lang.String.valueOf((object)pending));
			}
		}

		[Obsolete]
		[SourceFile(null)]
		[java.lang.Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[com.fasterxml.jackson.databind.annotation.JsonDeserialize(new object[] { (byte)64, "Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;" })]
		[com.fasterxml.jackson.annotation.JsonAutoDetect(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect;", "fieldVisibility", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonAutoDetect+Visibility, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NONE" } })]
		internal sealed partial class Json : AbstractOptimizationConfig.AbstractResource
		{
			// Sets defaults so that a property absent from the JSON reads as an empty Optional or
			// an empty list instead of null. Plain fields such as id, type, position, maxTime and
			// maxDistance are not set here.
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Json()
			{
				// Optional.empty() is the "not given" default. locationIdIsSet stays false until
				// setLocationId runs.
				this.locationId = Optional.empty();
				// ImmutableList.of() gives an empty list that cannot be changed. A setter replaces
				// this field with the list it receives instead of adding to it.
				this.workingHours = ImmutableList.of();
				this.destinationPosition = Optional.empty();
				this.stayOutDefinition = Optional.empty();
				this.stayOutCycleDefinition = Optional.empty();
				this.stayOutPolicyTime = Optional.empty();
				this.stayOutPolicyDistance = Optional.empty();
				this.capacity = ImmutableList.of();
				this.initialLoad = ImmutableList.of();
				this.minDegratedCapacity = ImmutableList.of();
				this.capacityDegPerStop = ImmutableList.of();
				this.startReductionTimeDefinition = Optional.empty();
				this.startReductionTimePillarDefinition = Optional.empty();
				this.startReductionTimeIncludeDefinition = Optional.empty();
				this.flexTime = Optional.empty();
				this.maxOvertime = Optional.empty();
				this.maxOverdistance = Optional.empty();
				this.speed = Optional.empty();
				this.postFlexTime = Optional.empty();
				this.maxPillarAfterHoursTime = Optional.empty();
				this.meetPointUsage = Optional.empty();
				this.chainedResources = ImmutableList.of();
				this.costlessOneWayDriver = Optional.empty();
				this.openDestination = Optional.empty();
			}

			// Bound to the JSON property "id". Like the other non-Optional setters, it only stores
			// the value and sets no IsSet flag.
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "id" })]
			public void setId(string id)
			{
				this.id = id;
			}

			// Besides storing the value, this records that "locationId" was present in the input.
			// A present value may still be an empty Optional.
			[Signature("(Ljava/util/Optional<Ljava/lang/String;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "locationId" })]
			public void setLocationId(Optional locationId)
			{
				this.locationId = locationId;
				this.locationIdIsSet = true;
			}

			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "type" })]
			public void setType(ResourceType type)
			{
				this.type = type;
			}

			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "position" })]
			public void setPosition(Position position)
			{
				this.position = position;
			}

			// Replaces the default empty list with the list Jackson built. Any later code sees the
			// same list instance.
			[Signature("(Ljava/util/List<Lcom/draravan/jopt/config/types/WorkingHours;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "workingHours" })]
			public void setWorkingHours(List workingHours)
			{
				this.workingHours = workingHours;
			}

			// JsonFormat with shape STRING makes Jackson treat this Duration as text rather than
			// as a number.
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxTime" })]
			[JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
			public void setMaxTime(Duration maxTime)
			{
				this.maxTime = maxTime;
			}

			// Takes a Quantity of Length for "maxDistance" and stores it as given.
			[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxDistance" })]
			public void setMaxDistance(Quantity maxDistance)
			{
				this.maxDistance = maxDistance;
			}

			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/Position;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "destinationPosition" })]
			public void setDestinationPosition(Optional destinationPosition)
			{
				// Raising the flag here separates "destinationPosition given in the JSON" from the
				// empty default set in the constructor.
				this.destinationPosition = destinationPosition;
				this.destinationPositionIsSet = true;
			}

			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutDefinition;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutDefinition" })]
			public void setStayOutDefinition(Optional stayOutDefinition)
			{
				this.stayOutDefinition = stayOutDefinition;
				this.stayOutDefinitionIsSet = true;
			}

			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StayOutCycleDefinition;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutCycleDefinition" })]
			public void setStayOutCycleDefinition(Optional stayOutCycleDefinition)
			{
				this.stayOutCycleDefinition = stayOutCycleDefinition;
				this.stayOutCycleDefinitionIsSet = true;
			}

			// Combines the Optional wrapper with the STRING format, so a present duration is read
			// as text and then marked as set.
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyTime" })]
			[JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
			public void setStayOutPolicyTime(Optional stayOutPolicyTime)
			{
				this.stayOutPolicyTime = stayOutPolicyTime;
				this.stayOutPolicyTimeIsSet = true;
			}

			[Signature("(Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "stayOutPolicyDistance" })]
			public void setStayOutPolicyDistance(Optional stayOutPolicyDistance)
			{
				this.stayOutPolicyDistance = stayOutPolicyDistance;
				this.stayOutPolicyDistanceIsSet = true;
			}

			// Capacity values are a list of Doubles. The list is stored as given, replacing the
			// empty default.
			[Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacity" })]
			public void setCapacity(List capacity)
			{
				this.capacity = capacity;
			}

			[Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "initialLoad" })]
			public void setInitialLoad(List initialLoad)
			{
				this.initialLoad = initialLoad;
			}

			[Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "minDegratedCapacity" })]
			public void setMinDegratedCapacity(List minDegratedCapacity)
			{
				this.minDegratedCapacity = minDegratedCapacity;
			}

			[Signature("(Ljava/util/List<Ljava/lang/Double;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacityDegPerStop" })]
			public void setCapacityDegPerStop(List capacityDegPerStop)
			{
				this.capacityDegPerStop = capacityDegPerStop;
			}

			// JsonInclude CUSTOM with a valueFilter affects how the property is written, not how
			// it is read. Jackson leaves out any value for which the named filter's equals returns
			// true.
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeDefinition;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeDefinition" })]
			[JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeDefinitionFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
			public void setStartReductionTimeDefinition(Optional startReductionTimeDefinition)
			{
				this.startReductionTimeDefinition = startReductionTimeDefinition;
				this.startReductionTimeDefinitionIsSet = true;
			}

			// Stores the pillar definition and marks it as given. No inclusion filter is declared
			// on this property.
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimePillarDefinition;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimePillarDefinition" })]
			public void setStartReductionTimePillarDefinition(Optional startReductionTimePillarDefinition)
			{
				this.startReductionTimePillarDefinition = startReductionTimePillarDefinition;
				this.startReductionTimePillarDefinitionIsSet = true;
			}

			// Uses the same CUSTOM inclusion rule as startReductionTimeDefinition, but with its
			// own filter class.
			[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/config/types/StartReductionTimeIncludeDefinition;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "startReductionTimeIncludeDefinition" })]
			[JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "CUSTOM" }, "valueFilter", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/InlcusionFilter+DefaultStartReductionTimeIncludeDefinitionFilter, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } })]
			public void setStartReductionTimeIncludeDefinition(Optional startReductionTimeIncludeDefinition)
			{
				this.startReductionTimeIncludeDefinition = startReductionTimeIncludeDefinition;
				this.startReductionTimeIncludeDefinitionIsSet = true;
			}

			// Reads flexTime as text into an Optional Duration and raises flexTimeIsSet, so
			// explicit input can be told apart from the empty default.
			[Signature("(Ljava/util/Optional<Ljava/time/Duration;>;)V")]
			[JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "flexTime" })]
			[JsonFormat(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonFormat;", "shape", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonFormat+Shape, jopt/core-7/5/0-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "STRING" } })]
			public void setFlexTime(Optional flexTime)
			{
				this.flexTime = flexTime;
				this.flexTimeIsSet = true;
			}
		}
	}
}

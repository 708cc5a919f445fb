/*
 * Holds two helpers for building a Resource. The nested Builder walks callers through required
 * steps by returning a narrower stage interface from each call: id, then type, position, maxTime
 * and maxDistance, after which only optional settings remain. Every stage method simply forwards
 * to a same-named member of the Builder. InitShim wraps one Resource and lazily works out each
 * attribute once. It keeps a one-byte stage per attribute that is shared by a getter/setter pair.
 * A setter fixes the value in advance, and a getter otherwise computes a default from the wrapped
 * resource and caches it.
 */
namespace com.draravan.jopt.config.types
{
	[global::javax.annotation.ParametersAreNonnullByDefault]
	[global::javax.annotation.CheckReturnValue]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(ignoreUnknown = true)]
	public sealed partial class Resource : AbstractOptimizationConfig.AbstractResource
	{
		public sealed partial class @Builder : Resource.BuildFinal, Resource.IdBuildStage, Resource.MaxDistanceBuildStage, Resource.MaxTimeBuildStage, Resource.PositionBuildStage, Resource.TypeBuildStage
		{
			/// <summary>
			/// Each stage method here is an explicit interface implementation, so it cannot be
			/// reached through this; the inner call binds to the Builder's own same-named method
			/// instead of recursing. The returned value is then exposed only through the BuildFinal
			/// view.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.maxPillarAfterHoursTime(global::java.util.Optional maxPillarAfterHoursTime)
			{
				return this.maxPillarAfterHoursTime(maxPillarAfterHoursTime);
			}

			/// <summary>
			/// The Duration and Optional overloads both route to the matching Builder overload, so
			/// callers can pass either a bare value or an Optional holding one.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.maxDriveTimeFirstNode(global::java.time.Duration maxDriveTimeFirstNode)
			{
				return this.maxDriveTimeFirstNode(maxDriveTimeFirstNode);
			}

			Resource.BuildFinal Resource.BuildFinal.maxDriveTimeFirstNode(global::java.util.Optional maxDriveTimeFirstNode)
			{
				return this.maxDriveTimeFirstNode(maxDriveTimeFirstNode);
			}

			/// <summary>
			/// Quantity and Optional overloads follow the same pattern as the drive-time pair
			/// above; the interface does no unit or range checking of its own.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.maxDriveDistanceFirstNode(global::javax.measure.Quantity maxDriveDistanceFirstNode)
			{
				return this.maxDriveDistanceFirstNode(maxDriveDistanceFirstNode);
			}

			Resource.BuildFinal Resource.BuildFinal.maxDriveDistanceFirstNode(global::java.util.Optional maxDriveDistanceFirstNode)
			{
				return this.maxDriveDistanceFirstNode(maxDriveDistanceFirstNode);
			}

			Resource.BuildFinal Resource.BuildFinal.maxDriveTimeLastNode(global::java.time.Duration maxDriveTimeLastNode)
			{
				return this.maxDriveTimeLastNode(maxDriveTimeLastNode);
			}

			Resource.BuildFinal Resource.BuildFinal.maxDriveTimeLastNode(global::java.util.Optional maxDriveTimeLastNode)
			{
				return this.maxDriveTimeLastNode(maxDriveTimeLastNode);
			}

			Resource.BuildFinal Resource.BuildFinal.maxDriveDistanceLastNode(global::javax.measure.Quantity maxDriveDistanceLastNode)
			{
				return this.maxDriveDistanceLastNode(maxDriveDistanceLastNode);
			}

			Resource.BuildFinal Resource.BuildFinal.maxDriveDistanceLastNode(global::java.util.Optional maxDriveDistanceLastNode)
			{
				return this.maxDriveDistanceLastNode(maxDriveDistanceLastNode);
			}

			/// <summary>
			/// Plain double settings like this one are forwarded unchanged; any validation happens
			/// in the Builder method they reach.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.kilometerCost(double kilometerCost)
			{
				return this.kilometerCost(kilometerCost);
			}

			Resource.BuildFinal Resource.BuildFinal.hourCost(double hourCost)
			{
				return this.hourCost(hourCost);
			}

			Resource.BuildFinal Resource.BuildFinal.productionHourCost(double productionHourCost)
			{
				return this.productionHourCost(productionHourCost);
			}

			Resource.BuildFinal Resource.BuildFinal.fixCost(double fixCost)
			{
				return this.fixCost(fixCost);
			}

			Resource.BuildFinal Resource.BuildFinal.preWorkDrivingTime(global::java.time.Duration preWorkDrivingTime)
			{
				return this.preWorkDrivingTime(preWorkDrivingTime);
			}

			/// <summary>
			/// The two reduction-time flags only store a bool through the Builder; their combined
			/// meaning is decided wherever the built Resource reads them.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.isReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime)
			{
				return this.isReductionTimeIncludedInTotalWorkingTime(isReductionTimeIncludedInTotalWorkingTime);
			}

			Resource.BuildFinal Resource.BuildFinal.isReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving)
			{
				return this.isReductionTimeOnlyUsedForDriving(isReductionTimeOnlyUsedForDriving);
			}

			Resource.BuildFinal Resource.BuildFinal.skillEfficiencyFactor(double skillEfficiencyFactor)
			{
				return this.skillEfficiencyFactor(skillEfficiencyFactor);
			}

			Resource.BuildFinal Resource.BuildFinal.acceptableOvertime(global::java.time.Duration acceptableOvertime)
			{
				return this.acceptableOvertime(acceptableOvertime);
			}

			Resource.BuildFinal Resource.BuildFinal.strictOvertime(global::java.time.Duration strictOvertime)
			{
				return this.strictOvertime(strictOvertime);
			}

			Resource.BuildFinal Resource.BuildFinal.acceptableOverdistance(global::javax.measure.Quantity acceptableOverdistance)
			{
				return this.acceptableOverdistance(acceptableOverdistance);
			}

			Resource.BuildFinal Resource.BuildFinal.strictOverdistance(global::javax.measure.Quantity strictOverdistance)
			{
				return this.strictOverdistance(strictOverdistance);
			}

			Resource.BuildFinal Resource.BuildFinal.averageSpeed(double averageSpeed)
			{
				return this.averageSpeed(averageSpeed);
			}

			/// <summary>
			/// The three qualification methods differ only in input shape: a single item, an array
			/// or any Iterable. Which one is called does not change the stage; each returns
			/// BuildFinal so more can be chained.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.addQualifications(Qualification qualification)
			{
				return this.addQualifications(qualification);
			}

			Resource.BuildFinal Resource.BuildFinal.addQualifications(Qualification[] qualifications)
			{
				return this.addQualifications(qualifications);
			}

			Resource.BuildFinal Resource.BuildFinal.addAllQualifications(global::java.lang.Iterable qualifications)
			{
				return this.addAllQualifications(qualifications);
			}

			/// <summary>
			/// Passes a whole List, unlike the add-style qualification methods, so what happens to
			/// earlier entries depends on the Builder's constraints method.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.constraints(global::java.util.List constraints)
			{
				return this.constraints(constraints);
			}

			Resource.BuildFinal Resource.BuildFinal.connectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor)
			{
				return this.connectionTimeEfficiencyFactor(connectionTimeEfficiencyFactor);
			}

			Resource.BuildFinal Resource.BuildFinal.co2emissionFactor(double co2emissionFactor)
			{
				return this.co2emissionFactor(co2emissionFactor);
			}

			Resource.BuildFinal Resource.BuildFinal.co2emissionFactor(global::java.util.Optional co2emissionFactor)
			{
				return this.co2emissionFactor(co2emissionFactor);
			}

			/// <summary>
			/// Like the other paired setters, the resource depot can be given directly or wrapped
			/// in an Optional.
			/// </summary>
			Resource.BuildFinal Resource.BuildFinal.resourceDepot(global::com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot resourceDepot)
			{
				return this.resourceDepot(resourceDepot);
			}

			Resource.BuildFinal Resource.BuildFinal.resourceDepot(global::java.util.Optional resourceDepot)
			{
				return this.resourceDepot(resourceDepot);
			}

			Resource.BuildFinal Resource.BuildFinal.overallVisitDurationEfficiency(double overallVisitDurationEfficiency)
			{
				return this.overallVisitDurationEfficiency(overallVisitDurationEfficiency);
			}

			/// <summary>
			/// Entry of the required chain: after id the caller sees only TypeBuildStage, so type
			/// cannot be skipped.
			/// </summary>
			Resource.TypeBuildStage Resource.IdBuildStage.id(string id)
			{
				return this.id(id);
			}

			/// <summary>
			/// Last required step. Because maxDistance returns BuildFinal, the optional settings
			/// above become reachable only after id, type, position, maxTime and maxDistance were
			/// all supplied in that order.
			/// </summary>
			Resource.BuildFinal Resource.MaxDistanceBuildStage.maxDistance(global::javax.measure.Quantity maxDistance)
			{
				return this.maxDistance(maxDistance);
			}

			/// <summary>
			/// Returns MaxDistanceBuildStage, which forces maxDistance to follow maxTime.
			/// </summary>
			Resource.MaxDistanceBuildStage Resource.MaxTimeBuildStage.maxTime(global::java.time.Duration maxTime)
			{
				return this.maxTime(maxTime);
			}

			/// <summary>
			/// Returns MaxTimeBuildStage, so position must come before maxTime.
			/// </summary>
			Resource.MaxTimeBuildStage Resource.PositionBuildStage.position(Position position)
			{
				return this.position(position);
			}

			/// <summary>
			/// Returns PositionBuildStage, linking type to position in the fixed order.
			/// </summary>
			Resource.PositionBuildStage Resource.TypeBuildStage.type(ResourceType type)
			{
				return this.type(type);
			}
		}

		internal sealed partial class @InitShim
		{
			/// <summary>
			/// Marks an attribute whose default is being computed right now. Seeing this value
			/// again on a read means the computation led back to the same attribute.
			/// </summary>
			private const byte StageInitializing = 255;

			/// <summary>
			/// Zero, which is also the default of a byte field; in this state the next getter call
			/// computes the value.
			/// </summary>
			private const byte StageUninitialized = 0;

			/// <summary>
			/// Value is cached, either set explicitly or already computed; getters return it
			/// without recomputing.
			/// </summary>
			private const byte StageInitialized = 1;

			/// <summary>
			/// Three-way lazy read. If the stage is initialized, the cached value is returned. If
			/// it is uninitialized, the stage is marked initializing, the default comes from
			/// Resource.GetAcceptableOverdistance on the wrapped resource, and the result is
			/// cached. Any other stage means a re-entrant read, which is reported as an error.
			/// </summary>
			internal global::javax.measure.Quantity acceptableOverdistance()
			{
				global::javax.measure.Quantity result;
				if (acceptableOverdistanceBuildStage == StageInitialized)
				{
					result = acceptableOverdistanceValue;
				}
				else if (acceptableOverdistanceBuildStage == StageUninitialized)
				{
					// The stage is set before the default is computed so that a nested read of the
					// same attribute during GetAcceptableOverdistance lands in the error branch
					// instead of recursing without end.
					acceptableOverdistanceBuildStage = StageInitializing;
					// requireNonNull throws NullPointerException with the attribute name as its
					// message if the computed default is null. If that happens, or if
					// GetAcceptableOverdistance throws, the stage stays at initializing, so a
					// later read reports a cycle.
					result = (acceptableOverdistanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull(Resource.GetAcceptableOverdistance(resource), "acceptableOverdistance"));
					// The stage is marked initialized only after the value is stored. Example:
					// first call with stage 0 sets 255, caches the computed Quantity, sets 1; a
					// second call takes the first branch and returns the same cached object.
					acceptableOverdistanceBuildStage = StageInitialized;
				}
				else
				{
					// Reached only with stage 255. For example, if the default of this attribute
					// depended on another attribute whose default read this one, the inner read
					// would arrive here and raise IllegalStateException.
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			/// <summary>
			/// The setter stores the value and marks it initialized, so a later getter returns it
			/// and never calls the default computation. A value set after a read replaces the
			/// cached one. Unlike the computed path, no null check is applied here.
			/// </summary>
			internal void acceptableOverdistance(global::javax.measure.Quantity acceptableOverdistance)
			{
				acceptableOverdistanceValue = acceptableOverdistance;
				acceptableOverdistanceBuildStage = StageInitialized;
			}

			internal global::java.time.Duration acceptableOvertime()
			{
				global::java.time.Duration result;
				if (acceptableOvertimeBuildStage == StageInitialized)
				{
					result = acceptableOvertimeValue;
				}
				else if (acceptableOvertimeBuildStage == StageUninitialized)
				{
					acceptableOvertimeBuildStage = StageInitializing;
					// Same guard as above for a Duration default; a null from
					// GetAcceptableOvertime raises NullPointerException naming acceptableOvertime.
					result = (acceptableOvertimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull(Resource.GetAcceptableOvertime(resource), "acceptableOvertime"));
					acceptableOvertimeBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void acceptableOvertime(global::java.time.Duration acceptableOvertime)
			{
				acceptableOvertimeValue = acceptableOvertime;
				acceptableOvertimeBuildStage = StageInitialized;
			}

			/// <summary>
			/// Primitive attributes such as averageSpeed use the same stage logic but skip
			/// requireNonNull, since a double cannot be null.
			/// </summary>
			internal double averageSpeed()
			{
				double result;
				if (averageSpeedBuildStage == StageInitialized)
				{
					result = averageSpeedValue;
				}
				else if (averageSpeedBuildStage == StageUninitialized)
				{
					averageSpeedBuildStage = StageInitializing;
					// The default comes straight from GetAverageSpeed on the wrapped resource; any
					// double, including zero or negative, is cached as returned.
					result = (averageSpeedValue = Resource.GetAverageSpeed(resource));
					averageSpeedBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void averageSpeed(double averageSpeed)
			{
				averageSpeedValue = averageSpeed;
				averageSpeedBuildStage = StageInitialized;
			}

			internal double connectionTimeEfficiencyFactor()
			{
				double result;
				if (connectionTimeEfficiencyFactorBuildStage == StageInitialized)
				{
					result = connectionTimeEfficiencyFactorValue;
				}
				else if (connectionTimeEfficiencyFactorBuildStage == StageUninitialized)
				{
					connectionTimeEfficiencyFactorBuildStage = StageInitializing;
					result = (connectionTimeEfficiencyFactorValue = Resource.GetConnectionTimeEfficiencyFactor(resource));
					connectionTimeEfficiencyFactorBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void connectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor)
			{
				connectionTimeEfficiencyFactorValue = connectionTimeEfficiencyFactor;
				connectionTimeEfficiencyFactorBuildStage = StageInitialized;
			}

			/// <summary>
			/// The List default is cached by reference, so every later read returns that same List
			/// object.
			/// </summary>
			internal global::java.util.List constraints()
			{
				global::java.util.List result;
				if (constraintsBuildStage == StageInitialized)
				{
					result = constraintsValue;
				}
				else if (constraintsBuildStage == StageUninitialized)
				{
					constraintsBuildStage = StageInitializing;
					result = (constraintsValue = (global::java.util.List)global::java.util.Objects.requireNonNull(Resource.GetConstraints(resource), "constraints"));
					constraintsBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			/// <summary>
			/// An explicitly set List is stored as given; the getter then returns it unchanged.
			/// </summary>
			internal void constraints(global::java.util.List constraints)
			{
				constraintsValue = constraints;
				constraintsBuildStage = StageInitialized;
			}

			internal double fixCost()
			{
				double result;
				if (fixCostBuildStage == StageInitialized)
				{
					result = fixCostValue;
				}
				else if (fixCostBuildStage == StageUninitialized)
				{
					fixCostBuildStage = StageInitializing;
					result = (fixCostValue = Resource.GetFixCost(resource));
					fixCostBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void fixCost(double fixCost)
			{
				fixCostValue = fixCost;
				fixCostBuildStage = StageInitialized;
			}

			internal double hourCost()
			{
				double result;
				if (hourCostBuildStage == StageInitialized)
				{
					result = hourCostValue;
				}
				else if (hourCostBuildStage == StageUninitialized)
				{
					hourCostBuildStage = StageInitializing;
					result = (hourCostValue = Resource.GetHourCost(resource));
					hourCostBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void hourCost(double hourCost)
			{
				hourCostValue = hourCost;
				hourCostBuildStage = StageInitialized;
			}

			/// <summary>
			/// Boolean attributes cache false just as they cache true, because the stage byte, not
			/// the value, records whether the attribute is known.
			/// </summary>
			internal bool isReductionTimeIncludedInTotalWorkingTime()
			{
				bool result;
				if (isReductionTimeIncludedInTotalWorkingTimeBuildStage == StageInitialized)
				{
					result = isReductionTimeIncludedInTotalWorkingTimeValue;
				}
				else if (isReductionTimeIncludedInTotalWorkingTimeBuildStage == StageUninitialized)
				{
					isReductionTimeIncludedInTotalWorkingTimeBuildStage = StageInitializing;
					result = (isReductionTimeIncludedInTotalWorkingTimeValue = Resource.GetReductionTimeIncludedInTotalWorkingTime(resource));
					isReductionTimeIncludedInTotalWorkingTimeBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void isReductionTimeIncludedInTotalWorkingTime(bool isReductionTimeIncludedInTotalWorkingTime)
			{
				isReductionTimeIncludedInTotalWorkingTimeValue = isReductionTimeIncludedInTotalWorkingTime;
				isReductionTimeIncludedInTotalWorkingTimeBuildStage = StageInitialized;
			}

			internal bool isReductionTimeOnlyUsedForDriving()
			{
				bool result;
				if (isReductionTimeOnlyUsedForDrivingBuildStage == StageInitialized)
				{
					result = isReductionTimeOnlyUsedForDrivingValue;
				}
				else if (isReductionTimeOnlyUsedForDrivingBuildStage == StageUninitialized)
				{
					isReductionTimeOnlyUsedForDrivingBuildStage = StageInitializing;
					result = (isReductionTimeOnlyUsedForDrivingValue = Resource.GetReductionTimeOnlyUsedForDriving(resource));
					isReductionTimeOnlyUsedForDrivingBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void isReductionTimeOnlyUsedForDriving(bool isReductionTimeOnlyUsedForDriving)
			{
				isReductionTimeOnlyUsedForDrivingValue = isReductionTimeOnlyUsedForDriving;
				isReductionTimeOnlyUsedForDrivingBuildStage = StageInitialized;
			}

			internal double kilometerCost()
			{
				double result;
				if (kilometerCostBuildStage == StageInitialized)
				{
					result = kilometerCostValue;
				}
				else if (kilometerCostBuildStage == StageUninitialized)
				{
					kilometerCostBuildStage = StageInitializing;
					result = (kilometerCostValue = Resource.GetKilometerCost(resource));
					kilometerCostBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void kilometerCost(double kilometerCost)
			{
				kilometerCostValue = kilometerCost;
				kilometerCostBuildStage = StageInitialized;
			}

			internal double overallVisitDurationEfficiency()
			{
				double result;
				if (overallVisitDurationEfficiencyBuildStage == StageInitialized)
				{
					result = overallVisitDurationEfficiencyValue;
				}
				else if (overallVisitDurationEfficiencyBuildStage == StageUninitialized)
				{
					overallVisitDurationEfficiencyBuildStage = StageInitializing;
					result = (overallVisitDurationEfficiencyValue = Resource.GetOverallVisitDurationEfficiency(resource));
					overallVisitDurationEfficiencyBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void overallVisitDurationEfficiency(double overallVisitDurationEfficiency)
			{
				overallVisitDurationEfficiencyValue = overallVisitDurationEfficiency;
				overallVisitDurationEfficiencyBuildStage = StageInitialized;
			}

			/// <summary>
			/// Same lazy pattern; the default comes from GetPostFlexTimeOnlyOnOvertime on the
			/// wrapped resource.
			/// </summary>
			internal bool postFlexTimeOnlyOnOvertime()
			{
				bool result;
				if (postFlexTimeOnlyOnOvertimeBuildStage == StageInitialized)
				{
					result = postFlexTimeOnlyOnOvertimeValue;
				}
				else if (postFlexTimeOnlyOnOvertimeBuildStage == StageUninitialized)
				{
					postFlexTimeOnlyOnOvertimeBuildStage = StageInitializing;
					result = (postFlexTimeOnlyOnOvertimeValue = Resource.GetPostFlexTimeOnlyOnOvertime(resource));
					postFlexTimeOnlyOnOvertimeBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void postFlexTimeOnlyOnOvertime(bool postFlexTimeOnlyOnOvertime)
			{
				postFlexTimeOnlyOnOvertimeValue = postFlexTimeOnlyOnOvertime;
				postFlexTimeOnlyOnOvertimeBuildStage = StageInitialized;
			}

			/// <summary>
			/// A null from GetPreWorkDrivingTime fails at requireNonNull and leaves the stage at
			/// initializing.
			/// </summary>
			internal global::java.time.Duration preWorkDrivingTime()
			{
				global::java.time.Duration result;
				if (preWorkDrivingTimeBuildStage == StageInitialized)
				{
					result = preWorkDrivingTimeValue;
				}
				else if (preWorkDrivingTimeBuildStage == StageUninitialized)
				{
					preWorkDrivingTimeBuildStage = StageInitializing;
					result = (preWorkDrivingTimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull(Resource.GetPreWorkDrivingTime(resource), "preWorkDrivingTime"));
					preWorkDrivingTimeBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void preWorkDrivingTime(global::java.time.Duration preWorkDrivingTime)
			{
				preWorkDrivingTimeValue = preWorkDrivingTime;
				preWorkDrivingTimeBuildStage = StageInitialized;
			}

			internal double productionHourCost()
			{
				double result;
				if (productionHourCostBuildStage == StageInitialized)
				{
					result = productionHourCostValue;
				}
				else if (productionHourCostBuildStage == StageUninitialized)
				{
					productionHourCostBuildStage = StageInitializing;
					result = (productionHourCostValue = Resource.GetProductionHourCost(resource));
					productionHourCostBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void productionHourCost(double productionHourCost)
			{
				productionHourCostValue = productionHourCost;
				productionHourCostBuildStage = StageInitialized;
			}

			internal double skillEfficiencyFactor()
			{
				double result;
				if (skillEfficiencyFactorBuildStage == StageInitialized)
				{
					result = skillEfficiencyFactorValue;
				}
				else if (skillEfficiencyFactorBuildStage == StageUninitialized)
				{
					skillEfficiencyFactorBuildStage = StageInitializing;
					result = (skillEfficiencyFactorValue = Resource.GetSkillEfficiencyFactor(resource));
					skillEfficiencyFactorBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void skillEfficiencyFactor(double skillEfficiencyFactor)
			{
				skillEfficiencyFactorValue = skillEfficiencyFactor;
				skillEfficiencyFactorBuildStage = StageInitialized;
			}

			/// <summary>
			/// Quantity attribute with a null-checked default, mirroring acceptableOverdistance.
			/// </summary>
			internal global::javax.measure.Quantity strictOverdistance()
			{
				global::javax.measure.Quantity result;
				if (strictOverdistanceBuildStage == StageInitialized)
				{
					result = strictOverdistanceValue;
				}
				else if (strictOverdistanceBuildStage == StageUninitialized)
				{
					strictOverdistanceBuildStage = StageInitializing;
					result = (strictOverdistanceValue = (global::javax.measure.Quantity)global::java.util.Objects.requireNonNull(Resource.GetStrictOverdistance(resource), "strictOverdistance"));
					strictOverdistanceBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void strictOverdistance(global::javax.measure.Quantity strictOverdistance)
			{
				strictOverdistanceValue = strictOverdistance;
				strictOverdistanceBuildStage = StageInitialized;
			}

			/// <summary>
			/// Duration attribute with a null-checked default, mirroring acceptableOvertime.
			/// </summary>
			internal global::java.time.Duration strictOvertime()
			{
				global::java.time.Duration result;
				if (strictOvertimeBuildStage == StageInitialized)
				{
					result = strictOvertimeValue;
				}
				else if (strictOvertimeBuildStage == StageUninitialized)
				{
					strictOvertimeBuildStage = StageInitializing;
					result = (strictOvertimeValue = (global::java.time.Duration)global::java.util.Objects.requireNonNull(Resource.GetStrictOvertime(resource), "strictOvertime"));
					strictOvertimeBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			internal void strictOvertime(global::java.time.Duration strictOvertime)
			{
				strictOvertimeValue = strictOvertime;
				strictOvertimeBuildStage = StageInitialized;
			}

			/// <summary>
			/// The working-hours map has only this reader in the class, so its value always comes
			/// from GetWorkingHoursMap on the wrapped resource and is cached after the first
			/// successful read.
			/// </summary>
			internal global::com.google.common.collect.ImmutableMap workingHoursMap()
			{
				global::com.google.common.collect.ImmutableMap result;
				if (workingHoursMapBuildStage == StageInitialized)
				{
					result = workingHoursMapValue;
				}
				else if (workingHoursMapBuildStage == StageUninitialized)
				{
					workingHoursMapBuildStage = StageInitializing;
					// A null map from GetWorkingHoursMap triggers NullPointerException naming
					// workingHoursMap.
					result = (workingHoursMapValue = (global::com.google.common.collect.ImmutableMap)global::java.util.Objects.requireNonNull(Resource.GetWorkingHoursMap(resource), "workingHoursMap"));
					workingHoursMapBuildStage = StageInitialized;
				}
				else
				{
					string message = formatInitCycleMessage();
					throw new global::java.lang.IllegalStateException(message);
				}
				return result;
			}

			/// <summary>
			/// Binds the shim to the Resource whose defaults it computes. Every stage is set to
			/// uninitialized, so the first read of each attribute computes its default unless a
			/// setter runs before it.
			/// </summary>
			internal InitShim(Resource resource)
			{
				// The default computations receive this reference on every Get call, so the
				// Resource must be usable for those reads from the point it is passed in here.
				this.resource = resource;
				postFlexTimeOnlyOnOvertimeBuildStage = StageUninitialized;
				kilometerCostBuildStage = StageUninitialized;
				hourCostBuildStage = StageUninitialized;
				productionHourCostBuildStage = StageUninitialized;
				fixCostBuildStage = StageUninitialized;
				preWorkDrivingTimeBuildStage = StageUninitialized;
				isReductionTimeIncludedInTotalWorkingTimeBuildStage = StageUninitialized;
				isReductionTimeOnlyUsedForDrivingBuildStage = StageUninitialized;
				skillEfficiencyFactorBuildStage = StageUninitialized;
				acceptableOvertimeBuildStage = StageUninitialized;
				strictOvertimeBuildStage = StageUninitialized;
				acceptableOverdistanceBuildStage = StageUninitialized;
				strictOverdistanceBuildStage = StageUninitialized;
				averageSpeedBuildStage = StageUninitialized;
				constraintsBuildStage = StageUninitialized;
				connectionTimeEfficiencyFactorBuildStage = StageUninitialized;
				workingHoursMapBuildStage = StageUninitialized;
				overallVisitDurationEfficiencyBuildStage = StageUninitialized;
			}
		}
	}
}

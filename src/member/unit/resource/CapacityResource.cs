/*
 * Holds the configuration of a resource with per-dimension capacities, on top of the state kept in
 * its base class. It covers load arrays, overnight stay-out rules, route start and end time
 * reductions, first and last node driving limits, efficiency factors, an optional depot and
 * resource-level constraints. Most members are setters that validate and store a value, and
 * getters that wrap a possibly unset value in java.util.Optional, which stays empty while the
 * backing field is null. The capacity and initial-load setters call each other, so setting one
 * fills a default for the other. The stay-out flag setters and the deprecated combined setter
 * share the stayOutPolicyActive field, and hashing and equality are driven by the element id.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using Serializable = java.io.Serializable;

namespace com.draravan.jopt.member.unit.resource
{
	
	/// <summary>
	/// Concrete resource type that adds the fields below to the base capacity resource and exposes
	/// them through the listed interfaces. It is marked serializable both for .NET
	/// (System.Serializable) and for Java (the Serializable interface).
	/// </summary>
	[Implements(new string[] {
		"com.draravan.jopt.member.unit.resource.IResource"
	})]
	[System.Serializable]
	[SourceFile(null)]
	public class CapacityResource : AbstractBasicCapacityResource, IResource, IOptimizationElement, Serializable.__Interface, IBasicResource, java.lang.Comparable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void InitializeType()
		{
		}
		
		// Created in the static constructor and named after this class; only
		// setAverageCO2EmissionFactor writes to it, to report a rejected value.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static org.apache.logging.log4j.Logger logger;
		
		// Java serialization version stamp; changing it stops previously serialized Java forms of
		// this class from loading.
		private const long serialVersionUID = (long) - 8456120240817294990L;
		
		// Starts at -1, and setStaysOut stores any value here without a check.
		internal int totalStaysOut;
		
		internal int staysOutInRow;
		
		// Starts at 1, and setStaysOut only replaces it with a positive number, so the setters
		// here never bring it below 1.
		internal int minRecoverHours;
		
		// Legacy combined switch read by both isStayOutPolicyReturn*Active getters; each
		// assignment in this class sets it to false.
		private bool stayOutPolicyActive;
		
		private bool stayOutPolicyReturnDistanceActive;
		
		private bool stayOutPolicyReturnTimeActive;
		
		// Distance threshold in metres and time threshold in seconds, both defaulting to
		// double.MaxValue; they are stored independently of the activation flags.
		private double stayOutPolicyMinDistanceMeter;
		
		private double stayOutPolicyMinTimeSeconds;
		
		// Marked NonSerialized; it is set together with the start date only by
		// setStayOutCycleDefinition.
		[NonSerialized]
		private java.time.Duration overnightStayCycleOptional;
		
		[NonSerialized]
		private java.time.LocalDate overnightStayCycleStartOptional;
		
		// Null means no route-start reduction; the Optional getters for this duration and for both
		// of its flags return empty while it is null.
		private java.time.Duration maxRouteStartReductionTime;
		
		private bool isReductionTimeIncludedInTotalWorkingTime;
		
		// Defaults to true and is replaced only when setMaxRouteStartReductionTime accepts a
		// duration.
		private bool isOnlyUsedForDriving;
		
		private java.time.Duration maxRouteStartReductionTimePillar;
		
		private bool isOnlyUsedForDrivingPillar;
		
		private java.time.Duration maxPillarEndOverTime;
		
		// Null until set; unlike the other durations it is stored without a negative check.
		private java.time.Duration nonPenalizedDrivingHomeOnOwnTimeDuration;
		
		private double connectionTimeEfficiencyFactor;
		
		// Created in each public constructor so addConstraint can append without a null check;
		// getConstraints hands out this same list.
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/resource/IResourceLevelConstraint;>;")]
		private global::java.util.List constraints;
		
		[Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		private global::javax.measure.Quantity maxDriveDistanceFirstNode;
		
		[Signature("Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		private global::javax.measure.Quantity maxDriveDistanceLastNode;
		
		private java.time.Duration maxDriveTimeFirstNode;
		
		private java.time.Duration maxDriveTimeLastNode;
		
		private com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot;
		
		private double overallVisitDurationEfficiencyFactor;
		
		private double averageCo2emissionfactor;
		
		private bool postTimeReductionTimeOnlyOnOvertime;
		
		// Arrays indexed by load dimension and null until set. Capacity and initial load are
		// filled in together by their setters, while the two degradation arrays are set
		// independently.
		private double[] initialLoad;
		
		private double[] capacity;
		
		private double[] minDegratedCapacity;
		
		private double[] capacityDegPerStop;
		
		// Applies the same defaults as the other public constructors: stay limits -1 and recover
		// hours 1. Stay-out thresholds start at double.MaxValue, both efficiency factors at 1.0
		// and the CO2 factor at 0.377. Constraints start as a new empty list, the driving-only
		// flags as true, and everything else as false or null. Any new field default has to be
		// repeated in each of these constructors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;Lcom/draravan/jopt/config/types/Position;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;)V")]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None})]
		public CapacityResource(string resourceId, com.draravan.jopt.config.types.Position pos, java.time.Duration maxTime, global::javax.measure.Quantity maxDistance, global::java.util.List workingHours) : base(resourceId, pos, maxTime, maxDistance, workingHours)
		{
			this.totalStaysOut = - 1;
			this.staysOutInRow = - 1;
			this.minRecoverHours = 1;
			this.stayOutPolicyActive = false;
			this.stayOutPolicyReturnDistanceActive = false;
			this.stayOutPolicyReturnTimeActive = false;
			this.stayOutPolicyMinDistanceMeter = (double) double.MaxValue;
			this.stayOutPolicyMinTimeSeconds = (double) double.MaxValue;
			this.overnightStayCycleOptional = null;
			this.overnightStayCycleStartOptional = null;
			this.maxRouteStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.maxRouteStartReductionTimePillar = null;
			this.isOnlyUsedForDrivingPillar = true;
			this.maxPillarEndOverTime = null;
			this.nonPenalizedDrivingHomeOnOwnTimeDuration = null;
			this.connectionTimeEfficiencyFactor = (double) 1f;
			this.constraints = new java.util.ArrayList();
			this.depot = null;
			this.overallVisitDurationEfficiencyFactor = (double) 1f;
			this.averageCo2emissionfactor = (double) 0.377;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.initialLoad = null;
			this.capacity = null;
			this.minDegratedCapacity = null;
			this.capacityDegPerStop = null;
		}
		
		// Same defaults as above; only the base call differs, taking latitude and longitude
		// instead of a Position.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;DDLjava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;)V")]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None})]
		public CapacityResource(string resourceId, double latitude, double longitude, java.time.Duration maxTime, global::javax.measure.Quantity maxDistance, global::java.util.List workingHours) : base(resourceId, latitude, longitude, maxTime, maxDistance, workingHours)
		{
			this.totalStaysOut = - 1;
			this.staysOutInRow = - 1;
			this.minRecoverHours = 1;
			this.stayOutPolicyActive = false;
			this.stayOutPolicyReturnDistanceActive = false;
			this.stayOutPolicyReturnTimeActive = false;
			this.stayOutPolicyMinDistanceMeter = (double) double.MaxValue;
			this.stayOutPolicyMinTimeSeconds = (double) double.MaxValue;
			this.overnightStayCycleOptional = null;
			this.overnightStayCycleStartOptional = null;
			this.maxRouteStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.maxRouteStartReductionTimePillar = null;
			this.isOnlyUsedForDrivingPillar = true;
			this.maxPillarEndOverTime = null;
			this.nonPenalizedDrivingHomeOnOwnTimeDuration = null;
			this.connectionTimeEfficiencyFactor = (double) 1f;
			this.constraints = new java.util.ArrayList();
			this.depot = null;
			this.overallVisitDurationEfficiencyFactor = (double) 1f;
			this.averageCo2emissionfactor = (double) 0.377;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.initialLoad = null;
			this.capacity = null;
			this.minDegratedCapacity = null;
			this.capacityDegPerStop = null;
		}
		
		// Parameterless form with the same field defaults; id, position and limits are left to the
		// base class.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CapacityResource() : base()
		{
			this.totalStaysOut = - 1;
			this.staysOutInRow = - 1;
			this.minRecoverHours = 1;
			this.stayOutPolicyActive = false;
			this.stayOutPolicyReturnDistanceActive = false;
			this.stayOutPolicyReturnTimeActive = false;
			this.stayOutPolicyMinDistanceMeter = (double) double.MaxValue;
			this.stayOutPolicyMinTimeSeconds = (double) double.MaxValue;
			this.overnightStayCycleOptional = null;
			this.overnightStayCycleStartOptional = null;
			this.maxRouteStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.maxRouteStartReductionTimePillar = null;
			this.isOnlyUsedForDrivingPillar = true;
			this.maxPillarEndOverTime = null;
			this.nonPenalizedDrivingHomeOnOwnTimeDuration = null;
			this.connectionTimeEfficiencyFactor = (double) 1f;
			this.constraints = new java.util.ArrayList();
			this.depot = null;
			this.overallVisitDurationEfficiencyFactor = (double) 1f;
			this.averageCo2emissionfactor = (double) 0.377;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.initialLoad = null;
			this.capacity = null;
			this.minDegratedCapacity = null;
			this.capacityDegPerStop = null;
		}
		
		// Returns a new array one slot longer that holds the old values, leaving the input
		// untouched. The extra last slot is 0.0 until the caller writes it, e.g. [4, 2] becomes
		// [4, 2, 0].
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		private static double[] extendArraySize(double[] array)
		{
			double[] tempArr = (double[]) array.Clone();
			array = new double[array.Length + 1];
			global::System.Array.Copy((global::System.Array) tempArr, 0, (global::System.Array) array, 0, tempArr.Length);
			return array;
		}
		
		// Strict comparison, so a load of exactly 0.0 is allowed.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isNegative(double v)
		{
			if ((double) v < 0)
			{
				return true;
			}
			return false;
		}
		
		// Stores a non-empty array as passed, without copying; an empty array is ignored, and a
		// null one fails on the Length read. When no initial load exists yet, it derives one of
		// zeros with the same length, e.g. capacity [10, 5] gives initial load [0, 0].
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setCapacity(double[] capacity)
		{
			if (((int) capacity.Length) > 0)
			{
				this.capacity = capacity;
			}
			if (this.initialLoad == null || ((int) this.initialLoad.Length) == 0)
			{
				if (((int) capacity.Length) > 0)
				{
					// Reuses the parameter variable for a fresh zero array while this.capacity
					// keeps the caller's array, so the two fields end up as separate arrays.
					java.util.Arrays.fill(capacity = new double[((int) capacity.Length)], (double) 0f);
					// setInitialLoad will not call back into this method, because this.capacity is
					// now non-empty; that ends the mutual calls.
					this.setInitialLoad(capacity);
				}
			}
		}
		
		// An empty array is ignored and the previous value kept; there is no sign check and no
		// length check against capacity.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setCapacityDegradationPerStop(double[] capacityDegPerStop)
		{
			if (((int) capacityDegPerStop.Length) > 0)
			{
				this.capacityDegPerStop = capacityDegPerStop;
			}
		}
		
		// Null is ignored. Any negative entry throws IllegalStateException before anything is
		// stored, so a rejected call leaves the old load in place. A non-empty array is stored as
		// passed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setInitialLoad(double[] initialLoad)
		{
			if (initialLoad == null)
			{
				return;
			}
			if (java.util.Arrays.stream(initialLoad).anyMatch((global::java.util.function.DoublePredicate) (new CapacityResource.NegativePredicate())))
			{
				string msg = new java.lang.StringBuilder("Initial load cannot be smaller than zero. Initial load: ").append(java.util.Arrays.toString(initialLoad)).toString();
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalStateException(msg);
			}
			if (((int) initialLoad.Length) > 0)
			{
				this.initialLoad = initialLoad;
			}
			// With no capacity yet, the load array itself becomes the capacity, e.g.
			// setInitialLoad([3, 1]) on a fresh instance leaves both fields pointing at the same
			// array. setCapacity then sees a non-empty initial load and stops.
			if (this.capacity == null || ((int) this.capacity.Length) == 0)
			{
				if (((int) initialLoad.Length) > 0)
				{
					this.setCapacity(initialLoad);
				}
			}
		}
		
		// Stores the duration unchecked; null clears it, which also makes both related Optional
		// getters return empty.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setMaxFreePostWorkDrivingTerminationTime(java.time.Duration nonPenalizedDrivingHomeOnOwnTimeDuration)
		{
			this.nonPenalizedDrivingHomeOnOwnTimeDuration = nonPenalizedDrivingHomeOnOwnTimeDuration;
		}
		
		// An empty array is ignored and the previous value kept.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setMinimalDegratedCapacity(double[] minDegratedCapacity)
		{
			if (((int) minDegratedCapacity.Length) > 0)
			{
				this.minDegratedCapacity = minDegratedCapacity;
			}
		}
		
		// Clears the legacy switch and sets only the distance flag; the time flag is left as it
		// is.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setStayOutPolicyReturnDistanceActive(bool stayOutPolicyReturnDistanceActive)
		{
			int stayOutPolicyReturnDistanceActive_ = stayOutPolicyReturnDistanceActive ? 1 : 0;
			this.stayOutPolicyActive = false;
			this.stayOutPolicyReturnDistanceActive = stayOutPolicyReturnDistanceActive_ != 0;
		}
		
		// Clears the legacy switch and sets only the time flag; the distance flag is left as it
		// is.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setStayOutPolicyReturnTimeActive(bool stayOutPolicyReturnTimeActive)
		{
			int stayOutPolicyReturnTimeActive_ = stayOutPolicyReturnTimeActive ? 1 : 0;
			this.stayOutPolicyActive = false;
			this.stayOutPolicyReturnTimeActive = stayOutPolicyReturnTimeActive_ != 0;
		}
		
		// Runs once before the type is first used, and creates the log4j logger for this class
		// after the base class call.
		static CapacityResource()
		{
			AbstractBasicCapacityResource.Reserved();
			logger = global::org.apache.logging.log4j.LogManager.getLogger(ikvm.@internal.ClassLiteral<CapacityResource>.Value);
		}
		
		// Deprecated form taking plain numbers for max hours and distance, passed straight to the
		// base; the field defaults match the other constructors.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/lang/String;DDDDLjava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;)V")]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None})]
		[Obsolete]
		[java.lang.Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
		public CapacityResource(string resourceId, double latitude, double longitude, double maxHours, double maxDistance, global::java.util.List workingHours) : base(resourceId, latitude, longitude, maxHours, maxDistance, workingHours)
		{
			this.totalStaysOut = - 1;
			this.staysOutInRow = - 1;
			this.minRecoverHours = 1;
			this.stayOutPolicyActive = false;
			this.stayOutPolicyReturnDistanceActive = false;
			this.stayOutPolicyReturnTimeActive = false;
			this.stayOutPolicyMinDistanceMeter = (double) double.MaxValue;
			this.stayOutPolicyMinTimeSeconds = (double) double.MaxValue;
			this.overnightStayCycleOptional = null;
			this.overnightStayCycleStartOptional = null;
			this.maxRouteStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.maxRouteStartReductionTimePillar = null;
			this.isOnlyUsedForDrivingPillar = true;
			this.maxPillarEndOverTime = null;
			this.nonPenalizedDrivingHomeOnOwnTimeDuration = null;
			this.connectionTimeEfficiencyFactor = (double) 1f;
			this.constraints = new java.util.ArrayList();
			this.depot = null;
			this.overallVisitDurationEfficiencyFactor = (double) 1f;
			this.averageCo2emissionfactor = (double) 0.377;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.initialLoad = null;
			this.capacity = null;
			this.minDegratedCapacity = null;
			this.capacityDegPerStop = null;
		}
		
		// Uses the hash of the id string. With no id, it falls back to the hash of the decimal
		// string of latitude + longitude, e.g. 48.0 and 9.0 give the hash of "57.0". Different
		// coordinates with the same sum therefore share a hash.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			if (this.getId() != null)
			{
				return global::java.lang.String.instancehelper_hashCode(this.getId());
			}
			return global::java.lang.String.instancehelper_hashCode(global::java.lang.Double.toString(this.getLatitude() + this.getLongitude()));
		}
		
		// Equal only to an object of exactly the same runtime type, so a subclass instance counts
		// as different, whose id is non-null and matches this id. Coordinates and all other fields
		// play no part. If the other id is set but this one is null, the result is also false.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public override bool equals(object obj)
		{
			CapacityResource _this = this;
			if (obj == null)
			{
				return false;
			}
			if (_this.GetType() != obj.GetType())
			{
				return false;
			}
			if (((IOptimizationElement) obj).getId() == null)
			{
				return false;
			}
			return global::java.lang.String.instancehelper_equals(((IOptimizationElement) obj).getId(), (object) this.getId());
		}
		
		// Same as the other deprecated constructor, but receives the working hours as an array.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None, 
    Modifiers.None})]
		[Obsolete]
		[java.lang.Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
		public CapacityResource(string resourceId, double latitude, double longitude, double maxHours, double maxDistance, com.draravan.jopt.member.unit.hours.WorkingHours[] workingHours) : base(resourceId, latitude, longitude, maxHours, maxDistance, workingHours)
		{
			this.totalStaysOut = - 1;
			this.staysOutInRow = - 1;
			this.minRecoverHours = 1;
			this.stayOutPolicyActive = false;
			this.stayOutPolicyReturnDistanceActive = false;
			this.stayOutPolicyReturnTimeActive = false;
			this.stayOutPolicyMinDistanceMeter = (double) double.MaxValue;
			this.stayOutPolicyMinTimeSeconds = (double) double.MaxValue;
			this.overnightStayCycleOptional = null;
			this.overnightStayCycleStartOptional = null;
			this.maxRouteStartReductionTime = null;
			this.isReductionTimeIncludedInTotalWorkingTime = false;
			this.isOnlyUsedForDriving = true;
			this.maxRouteStartReductionTimePillar = null;
			this.isOnlyUsedForDrivingPillar = true;
			this.maxPillarEndOverTime = null;
			this.nonPenalizedDrivingHomeOnOwnTimeDuration = null;
			this.connectionTimeEfficiencyFactor = (double) 1f;
			this.constraints = new java.util.ArrayList();
			this.depot = null;
			this.overallVisitDurationEfficiencyFactor = (double) 1f;
			this.averageCo2emissionfactor = (double) 0.377;
			this.postTimeReductionTimeOnlyOnOvertime = false;
			this.initialLoad = null;
			this.capacity = null;
			this.minDegratedCapacity = null;
			this.capacityDegPerStop = null;
		}
		
		// Rejects null and negative durations by returning false without changing the stored
		// value; zero is accepted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual bool setMaxPillarAfterHoursTime(java.time.Duration maxPillarEndOverTime)
		{
			if (maxPillarEndOverTime == null || maxPillarEndOverTime.isNegative())
			{
				return false;
			}
			this.maxPillarEndOverTime = maxPillarEndOverTime;
			return true;
		}
		
		// Reports the stored duration in whole milliseconds, e.g. 90 minutes as 5400000; empty
		// when unset.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getMaxPillarAfterHoursTime()
		{
			if (this.maxPillarEndOverTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Long.valueOf(this.maxPillarEndOverTime.toMillis()));
		}
		
		// The flag can be set at any time, but isReductionTimeIncludedInWorkingTime reports it
		// only once a route-start reduction time is stored.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setReductionTimeIsIncludedInWorkingTime(bool isIncludedInTotalWorkingTime)
		{
			int isIncludedInTotalWorkingTime_ = isIncludedInTotalWorkingTime ? 1 : 0;
			this.isReductionTimeIncludedInTotalWorkingTime = isIncludedInTotalWorkingTime_ != 0;
		}
		
		// A null or negative duration returns false and leaves both the duration and the
		// driving-only flag unchanged; otherwise both are replaced together.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None})]
		public virtual bool setMaxRouteStartReductionTime(java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving)
		{
			int isOnlyUsedForDriving_ = isOnlyUsedForDriving ? 1 : 0;
			if (maxRouteStartReductionTime == null || maxRouteStartReductionTime.isNegative())
			{
				return false;
			}
			this.maxRouteStartReductionTime = maxRouteStartReductionTime;
			this.isOnlyUsedForDriving = isOnlyUsedForDriving_ != 0;
			return true;
		}
		
		// Same rules as setMaxRouteStartReductionTime, applied to the separate pillar pair of
		// fields.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None})]
		public virtual bool setMaxRouteStartReductionTimePillar(java.time.Duration maxRouteStartReductionTime, bool isOnlyUsedForDriving)
		{
			int isOnlyUsedForDriving_ = isOnlyUsedForDriving ? 1 : 0;
			if (maxRouteStartReductionTime == null || maxRouteStartReductionTime.isNegative())
			{
				return false;
			}
			this.maxRouteStartReductionTimePillar = maxRouteStartReductionTime;
			this.isOnlyUsedForDrivingPillar = isOnlyUsedForDriving_ != 0;
			return true;
		}
		
		// Empty while no reduction time is stored, even if the flag was changed; the flag itself
		// defaults to true.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isReductionTimeOnlyUsedForDriving()
		{
			if (this.maxRouteStartReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Boolean.valueOf(this.isOnlyUsedForDriving));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isReductionTimeIncludedInWorkingTime()
		{
			if (this.maxRouteStartReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Boolean.valueOf(this.isReductionTimeIncludedInTotalWorkingTime));
		}
		
		// Converts through Duration.toMillis, which drops any sub-millisecond part.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getMaxRouteStartReductionTimeMillis()
		{
			if (this.maxRouteStartReductionTime == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Long.valueOf(this.maxRouteStartReductionTime.toMillis()));
		}
		
		// Pillar counterparts of the getters above, keyed on maxRouteStartReductionTimePillar
		// being non-null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isReductionTimeOnlyUsedForDrivingPillar()
		{
			if (this.maxRouteStartReductionTimePillar == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Boolean.valueOf(this.isOnlyUsedForDrivingPillar));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getMaxRouteStartReductionTimeMillisPillar()
		{
			if (this.maxRouteStartReductionTimePillar == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Long.valueOf(this.maxRouteStartReductionTimePillar.toMillis()));
		}
		
		// Sets the overtime-only flag first, then delegates to the single-argument setter. A null
		// duration is stored as well, making both getters empty while the flag keeps its new
		// value.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None})]
		public virtual void setMaxFreePostWorkDrivingTerminationTime(java.time.Duration postTimeReductionTime, bool onlyApplyOnOvertime)
		{
			int onlyApplyOnOvertime_ = onlyApplyOnOvertime ? 1 : 0;
			this.postTimeReductionTimeOnlyOnOvertime = onlyApplyOnOvertime_ != 0;
			this.setMaxFreePostWorkDrivingTerminationTime(postTimeReductionTime);
		}
		
		// Empty unless a free post-work driving duration is stored.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Boolean;>;")]
		public virtual global::java.util.Optional isOnlyApplyFreePostWorkDrivingOnOvertime()
		{
			if (this.nonPenalizedDrivingHomeOnOwnTimeDuration == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Boolean.valueOf(this.postTimeReductionTimeOnlyOnOvertime));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual global::java.util.Optional getMaxFreePostWorkDrivingTerminationTimeMillis()
		{
			if (this.nonPenalizedDrivingHomeOnOwnTimeDuration == null)
			{
				return global::java.util.Optional.empty();
			}
			return global::java.util.Optional.of((object) global::java.lang.Long.valueOf(this.nonPenalizedDrivingHomeOnOwnTimeDuration.toMillis()));
		}
		
		// Deprecated single-value form with the same null and negative rejection as
		// setMaxRouteStartReductionTime. It leaves isOnlyUsedForDriving at its current value,
		// which is true unless changed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[java.lang.Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual bool setMaxFlexPreWorkingHoursDrvingTime(java.time.Duration preWorkTime)
		{
			if (preWorkTime == null || preWorkTime.isNegative())
			{
				return false;
			}
			this.maxRouteStartReductionTime = preWorkTime;
			return true;
		}
		
		// Both stay limits are stored unchecked, while recovery hours change only when positive.
		// For example, setStaysOut(10, 3, 0) on a fresh instance keeps recovery hours at 1.
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None, 
    Modifiers.None})]
		public virtual void setStaysOut(int totalStaysOut, int staysOutInRow, int minRecoverHours)
		{
			this.totalStaysOut = totalStaysOut;
			this.staysOutInRow = staysOutInRow;
			if (minRecoverHours > 0)
			{
				this.minRecoverHours = minRecoverHours;
			}
		}
		
		// Accepts a cycle only when both parts are non-null and the cycle spans at least 172800
		// seconds (two days). Otherwise the call is silently ignored and any earlier cycle stays,
		// so a 24-hour cycle is dropped.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None})]
		public virtual void setStayOutCycleDefinition(java.time.Duration cycle, java.time.LocalDate cycleStart)
		{
			if (cycle != null && cycleStart != null && cycle.getSeconds() >= 172800L)
			{
				this.overnightStayCycleOptional = cycle;
				this.overnightStayCycleStartOptional = cycleStart;
			}
		}
		
		public virtual int getMaxTotalStaysOut()
		{
			return this.totalStaysOut;
		}
		
		public virtual int getMaxStaysOutInRow()
		{
			return this.staysOutInRow;
		}
		
		public virtual int getMinRecoverHours()
		{
			return this.minRecoverHours;
		}
		
		// Empty until setStayOutCycleDefinition has accepted a cycle.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public virtual global::java.util.Optional getStayOutCycle()
		{
			if (this.overnightStayCycleOptional != null)
			{
				return global::java.util.Optional.of((object) this.overnightStayCycleOptional);
			}
			return global::java.util.Optional.empty();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/time/LocalDate;>;")]
		public virtual global::java.util.Optional getStayOutCycleStart()
		{
			if (this.overnightStayCycleStartOptional != null)
			{
				return global::java.util.Optional.of((object) this.overnightStayCycleStartOptional);
			}
			return global::java.util.Optional.empty();
		}
		
		// Forwards to both per-criterion setters, each of which clears stayOutPolicyActive, so the
		// value ends up only in the time and distance flags.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		[Obsolete]
		[java.lang.Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
		public virtual void setStayOutPolicyActive(bool stayOutPolicyActive)
		{
			int stayOutPolicyActive_ = stayOutPolicyActive ? 1 : 0;
			this.setStayOutPolicyReturnTimeActive(stayOutPolicyActive_ != 0);
			this.setStayOutPolicyReturnDistanceActive(stayOutPolicyActive_ != 0);
		}
		
		// True when either the legacy switch or the time flag is set.
		public virtual bool isStayOutPolicyReturnTimeActive()
		{
			if (!this.stayOutPolicyActive && !this.stayOutPolicyReturnTimeActive)
			{
				return false;
			}
			return true;
		}
		
		// True when either the legacy switch or the distance flag is set.
		public virtual bool isStayOutPolicyReturnDistanceActive()
		{
			if (!this.stayOutPolicyActive && !this.stayOutPolicyReturnDistanceActive)
			{
				return false;
			}
			return true;
		}
		
		// Stores both thresholds as given into the metre and second fields, with no range check
		// and no change to the activation flags.
		[Obsolete]
		[java.lang.Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None})]
		public virtual void setStayOutPolicy(double minDistanceMeter, double minTimeSeconds)
		{
			this.stayOutPolicyMinDistanceMeter = (double) (double) minDistanceMeter;
			this.stayOutPolicyMinTimeSeconds = (double) (double) minTimeSeconds;
		}
		
		// Converts the distance to metres through the units library, e.g. 2 km becomes 2000.0, and
		// keeps only the whole seconds of the duration, e.g. 90.5 s becomes 90. The activation
		// flags are not touched.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/time/Duration;)V")]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None})]
		public virtual void setStayOutPolicy(global::javax.measure.Quantity minDistanceForStayOut, java.time.Duration minTimeForStayOut)
		{
			this.stayOutPolicyMinTimeSeconds = (double) (double) minTimeForStayOut.getSeconds();
			this.stayOutPolicyMinDistanceMeter = (double) minDistanceForStayOut.to(global::tec.units.ri.unit.Units.METRE).getValue().doubleValue();
		}
		
		// Besides storing the threshold it clears the legacy switch; a null argument fails at
		// getSeconds.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setStayOutPolicyReturnTime(java.time.Duration minTimeForStayOut)
		{
			this.stayOutPolicyActive = false;
			this.stayOutPolicyMinTimeSeconds = (double) (double) minTimeForStayOut.getSeconds();
		}
		
		// Converts the stored seconds with Java's double-to-long rule, which truncates fractions;
		// the default double.MaxValue saturates to the largest long, giving a maximal Duration.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.time.Duration getStayOutPolicyReturnTime()
		{
			return java.time.Duration.ofSeconds(ByteCodeHelper.d2l(this.stayOutPolicyMinTimeSeconds));
		}
		
		// Only the threshold changes; the flags and the legacy switch stay as they are.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setStayOutPolicyReturnDistance(global::javax.measure.Quantity minDistanceForStayOut)
		{
			this.stayOutPolicyMinDistanceMeter = (double) minDistanceForStayOut.to(global::tec.units.ri.unit.Units.METRE).getValue().doubleValue();
		}
		
		// Rebuilds a metre quantity from the stored double, so the unit given to the setter is not
		// kept.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public virtual global::javax.measure.Quantity getStayOutPolicyReturnDistance()
		{
			return global::tec.units.ri.quantity.Quantities.getQuantity((global::java.lang.Number) global::java.lang.Double.valueOf(this.stayOutPolicyMinDistanceMeter), global::tec.units.ri.unit.Units.METRE);
		}
		
		// Raw values in metres and seconds, or double.MaxValue when never set.
		public virtual double getStayOutPolicyMinDistance()
		{
			return this.stayOutPolicyMinDistanceMeter;
		}
		
		public virtual double getStayOutPolicyMinTime()
		{
			return this.stayOutPolicyMinTimeSeconds;
		}
		
		public virtual double getConnectionTimeEfficiencyFactor()
		{
			return this.connectionTimeEfficiencyFactor;
		}
		
		// A negative factor throws IllegalStateException and keeps the old factor; zero is
		// accepted here, unlike in setOverallVisitDurationEfficiencyFactor.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setConnectionTimeEfficiencyFactor(double connectionTimeEfficiencyFactor)
		{
			if ((double) connectionTimeEfficiencyFactor < 0)
			{
				string msg = "Efficiency factor for connections need to be positive.";
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new java.lang.IllegalStateException(msg);
			}
			this.connectionTimeEfficiencyFactor = (double) (double) connectionTimeEfficiencyFactor;
		}
		
		// Deprecated way to build capacity one dimension at a time: a null array starts with one
		// element, otherwise the array grows by one. For example, addCapacity(5) then
		// addCapacity(3) gives [5, 3]. Unlike setCapacity, it derives no initial load.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[java.lang.Deprecated(new object[] { (byte) 64, "Ljava/lang/Deprecated;" })]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void addCapacity(double capacity)
		{
			if (this.capacity == null)
			{
				this.capacity = new double[] {(double) capacity};
				return;
			}
			this.capacity = CapacityResource.extendArraySize(this.capacity);
			this.capacity[this.capacity.Length - 1] = (double) capacity;
		}
		
		// Returns the stored array itself, so writes by the caller change this resource's
		// capacity.
		public virtual double[] getCapacity()
		{
			return this.capacity;
		}
		
		// Applies the three setters in order, and each ignores an empty array, so a caller can
		// pass empty arrays for the parts to keep. Capacity goes first so its zero initial load is
		// derived when none exists.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None, 
    Modifiers.None, 
    Modifiers.None})]
		public virtual void setCapacity(double[] capacity, double[] minDegratedCapacity, double[] capacityDegPerStop)
		{
			this.setCapacity(capacity);
			this.setMinimalDegratedCapacity(minDegratedCapacity);
			this.setCapacityDegradationPerStop(capacityDegPerStop);
		}
		
		public virtual double[] getMinimalDegratedCapacity()
		{
			return this.minDegratedCapacity;
		}
		
		public virtual double[] getCapacityDegradationPerStop()
		{
			return this.capacityDegPerStop;
		}
		
		public virtual double[] getInitialLoad()
		{
			return this.initialLoad;
		}
		
		// Null constraints are skipped; duplicates are kept because the list does no checking.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void addConstraint(com.draravan.jopt.member.unit.condition.resource.IResourceLevelConstraint constraint)
		{
			if (constraint == null)
			{
				return;
			}
			this.constraints.add((object) constraint);
		}
		
		// Returns the live list, not a copy.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/condition/resource/IResourceLevelConstraint;>;")]
		public virtual global::java.util.List getConstraints()
		{
			return this.constraints;
		}
		
		// Null clears the limit; this getter and the other three first/last node getters wrap
		// their values with Optional.ofNullable.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public virtual void setMaxDrivingDistanceFirstNode(global::javax.measure.Quantity maxDistance)
		{
			this.maxDriveDistanceFirstNode = maxDistance;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		public virtual global::java.util.Optional getMaxDrivingDistanceFirstNode()
		{
			return global::java.util.Optional.ofNullable((object) this.maxDriveDistanceFirstNode);
		}
		
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public virtual void setMaxDrivingDistanceLastNode(global::javax.measure.Quantity maxDistance)
		{
			this.maxDriveDistanceLastNode = maxDistance;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		public virtual global::java.util.Optional getMaxDrivingDistanceLastNode()
		{
			return global::java.util.Optional.ofNullable((object) this.maxDriveDistanceLastNode);
		}
		
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setMaxDrivingTimeFirstNode(java.time.Duration maxTime)
		{
			this.maxDriveTimeFirstNode = maxTime;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public virtual global::java.util.Optional getMaxDrivingTimeFirstNode()
		{
			return global::java.util.Optional.ofNullable((object) this.maxDriveTimeFirstNode);
		}
		
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setMaxDrivingTimeLastNode(java.time.Duration maxTime)
		{
			this.maxDriveTimeLastNode = maxTime;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/time/Duration;>;")]
		public virtual global::java.util.Optional getMaxDrivingTimeLastNode()
		{
			return global::java.util.Optional.ofNullable((object) this.maxDriveTimeLastNode);
		}
		
		// Null clears the depot, after which getResourceDepot returns an empty Optional.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setResourceDepot(com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot)
		{
			this.depot = depot;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;")]
		public virtual global::java.util.Optional getResourceDepot()
		{
			return global::java.util.Optional.ofNullable((object) this.depot);
		}
		
		public virtual double getOverallVisitDurationEfficiencyFactor()
		{
			return this.overallVisitDurationEfficiencyFactor;
		}
		
		// Only strictly positive factors are stored and reported with true; zero or negative input
		// leaves the old factor and returns false.
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual bool setOverallVisitDurationEfficiencyFactor(double factor)
		{
			if ((double) factor > 0)
			{
				this.overallVisitDurationEfficiencyFactor = (double) (double) factor;
				return true;
			}
			return false;
		}
		
		// Non-positive input does not throw: it logs a warning and resets to the default 0.377,
		// discarding any earlier valid value. For example, 0.5 followed by -1 leaves 0.377.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] {
            Modifiers.None})]
		public virtual void setAverageCO2EmissionFactor(double emissionFactor)
		{
			if ((double) emissionFactor <= 0)
			{
				CapacityResource.logger.warn("Warning: Avg. emission factor needs to be positive. Using default value of 0.377 [kg*CO2/km].");
				this.averageCo2emissionfactor = (double) 0.377;
				return;
			}
			this.averageCo2emissionfactor = (double) (double) emissionFactor;
		}
		
		public virtual double getAverageCO2EmissionFactor()
		{
			return this.averageCo2emissionfactor;
		}
		
		// Wraps this instance in the Serializable struct, so it can be passed where that interface
		// type is expected.
		[HideFromJava]
		public static implicit operator Serializable(CapacityResource value)
		{
			Serializable serializable;
			serializable.__n419d09ce27d40ccf8a2fb2a7 = value;
			return serializable;
		}
		
		// Routes the .NET IComparable call to the Java-style compareTo this class inherits.
		int System.IComparable.CompareTo(object obj)
		{
			return this.compareTo((object) obj);
		}
		
		// Deserialization constructor that passes everything to the base and assigns none of the
		// defaults the public constructors set.
		[HideFromJava]
		protected CapacityResource(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		// DoublePredicate that flags values below zero; setInitialLoad runs it over the load array
		// with anyMatch.
		[SpecialName]
		private sealed class NegativePredicate : System.Object, global::java.util.function.DoublePredicate
		{
			public bool test(double d)
			{
				return CapacityResource.isNegative(d);
			}
			
			internal NegativePredicate() : base()
			{
			}
			
			/// <summary>
			/// The combinators forward to the shared implementations of the DoublePredicate
			/// interface.
			/// </summary>
			[SpecialName]
			public global::java.util.function.DoublePredicate and(global::java.util.function.DoublePredicate other)
			{
				return global::java.util.function.DoublePredicate.__n25bf7eae7cd432260432898c(this, other);
			}
			
			[SpecialName]
			public global::java.util.function.DoublePredicate negate()
			{
				return global::java.util.function.DoublePredicate.__nb80c15481f5b7b3aabb3d495(this);
			}
			
			[SpecialName]
			public global::java.util.function.DoublePredicate or(global::java.util.function.DoublePredicate other)
			{
				return global::java.util.function.DoublePredicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}
	}
}

/*
 * Holds the shared data and rules of a resource that works within a maximum time and distance: its
 * start and destination position, cost rates, speed, overtime and overdistance limits, flex time
 * and qualifications. Setters that take durations or typed quantities convert them into the plain
 * numbers kept in fields (hours, kilometres, metres per second, seconds, metres), and the matching
 * getters rebuild typed values from those fields. Qualifications are merged per class in one map.
 * Duty hours given as arrays are checked to be working hours before they are stored. Equality,
 * hashing, ordering and the text form all rest on the id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.type;
using com.draravan.jopt.member.unit.condition.typewithexpertise;
using com.draravan.jopt.member.unit.hours;
using java.io;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using javax.measure;
using org.apache.logging.log4j;
using tec.units.ri.quantity;
using tec.units.ri.unit;
using Double = java.lang.Double;
using Long = java.lang.Long;
using TypeWithExpertise = com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertise;
using TypeWithExpertiseQualification = com.draravan.jopt.member.unit.condition.typewithexpertise.TypeWithExpertiseQualification;
using WorkingHours = com.draravan.jopt.member.unit.hours.WorkingHours;
using TypeQualification = com.draravan.jopt.member.unit.condition.type.TypeQualification;

namespace com.draravan.jopt.member.unit.resource
{
	[Implements(new string[] {"com.draravan.jopt.member.unit.resource.IBasicResource"})]
	[Serializable]
	[SourceFile(null)]

	public abstract class AbstractBasicCapacityResource : AbstractOptimizationElement, IBasicResource
	{
		private const long serialVersionUID = 8426361329137554566L;

		// Global working time limit in hours. setMaxWorkingTime stores seconds divided by 3600 and
		// getMaxWorkingTime multiplies back, so 90 minutes is kept as 1.5.
		private double maxGlobalHours;

		// Global distance limit in kilometres, the unit that setMaxWorkingDistance converts into
		// and getMaxWorkingDistance reports.
		private double maxGlobalDistanceKilometer;

		// Average speed in metres per second. 22 is also the value both speed setters fall back to
		// when given zero or less.
		private double avgSpeed = (double)22d;

		// The cost rates start at 0 fixed, 1 per hour, 0 production per hour and 1 per kilometre
		// until a setter changes them.
		private double fixCost = 0f;

		private double perHourCost = 1f;

		private double perHourProductionCost = 0f;

		private double perKilometerCost = 1f;

		private bool emptyAtEndOfRoute;

		private double skillEfficiencyFactor = 1f;

		// Holds at most one qualification per class key, which lets addQualification merge types
		// into an existing entry. getQualifications returns this same map instance.
		[Signature("Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		private Map qualifications = new HashMap();

		// Starts at latitude 0, longitude 0. The destination latitude and longitude setters
		// replace the whole Position with one that differs in a single coordinate.
		private Position destinationPosition = Position.builder().latitude(0f).longitude(0f).build();

		private bool alternateDestination = false;

		// Starts at -1 and is set and read only through the obsolete destination matrix id
		// accessors.
		private int distMatrixId = -1;

		internal bool hasPotentialOutFirstWorkingHours = false;

		internal bool hasPotentialOutAtLastWorkingHours = false;

		// The overtime and overdistance limits start at -1, the value resetAcceptableOvertime
		// restores. Their Duration and Quantity setters store 0 or more, so -1 remains only until
		// such a setter stores a value.
		private double acceptableOvertimeSeconds = -1d;

		// Strict overtime limit in whole seconds, filled by setStrictOvertimeLimit under the same
		// range rules as the acceptable overtime.
		private double strictOvertimeLimit = -1d;

		// Overdistance limits in metres. The Quantity setters convert any length unit to metres
		// before storing.
		private double maxAcceptableOverdistanceMeter = -1d;
		private double maxStrictOverdistanceLimitMeter = -1d;

		// Stays null until setFlexTime accepts a value, and getFlexTimeMillis returns an empty
		// Optional while it is null.
		private Duration idleTimeReductionTime = null;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger logger;

		static AbstractBasicCapacityResource()
		{
			// One logger for the class, used here only to warn about rejected or suspicious setter
			// input.
			logger = LogManager.getLogger(ClassLiteral<AbstractBasicCapacityResource>.Value);
		}

		// Called from the static constructor of a subclass; the call runs this class's static
		// constructor (the logger) first.
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal static void Reserved()
		{
		}

		// Sets nothing beyond the field initializers. Position, limits and duty hours stay as they
		// are until setters are called.
		protected internal AbstractBasicCapacityResource()
		{

		}

		// Builds a new CapacityResource with targetId and copies only position, maximum working
		// time, maximum distance and duty hours from src. Costs, speed, qualifications,
		// destination and overtime settings are not taken from src. An equal id throws
		// IllegalStateException before anything is built.
		public static IResource copyWithNewId(IResource src, string targetId)
		{
			if (java.lang.String.instancehelper_equals(targetId, src.getId()))
			{
				string text = "Source and target id needs to be different.";
				throw new IllegalStateException(text);
			}
			CapacityResource capacityResource;
			(capacityResource = new CapacityResource()).setId(targetId);
			capacityResource.setPosition(Position.builder().latitude(src.getLatitude()).longitude(src.getLongitude()).build());
			// Hours are turned back into whole seconds with truncation toward zero. For example,
			// 8.5 hours gives 30600 seconds, and any fraction of a second is dropped.
			capacityResource.setMaxWorkingTime(Duration.ofSeconds(ByteCodeHelper.d2l(src.getMaxHours() * 3600d)));
			capacityResource.setMaxDistance(src.getMaxDistance());
			capacityResource.setDutyHours(src.getDutyHours());
			return capacityResource;
		}

		// Orders resources by comparing their id strings lexicographically, so "R10" sorts before
		// "R2".
		public virtual int compareTo(IBasicResource o)
		{
			return java.lang.String.instancehelper_compareTo(getId(), o.getId());
		}

		public virtual double getAvgSpeed()
		{
			return avgSpeed;
		}

		public virtual Position getDestinationPosition()
		{
			return destinationPosition;
		}

		public virtual double getMaxDistance()
		{
			return maxGlobalDistanceKilometer;
		}

		public virtual double getMaxHours()
		{
			return maxGlobalHours;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
		private static bool isNotWorkingHours(IDutyHours dutyHours)
		{
			// Returns true for any duty hours that are not an IWorkingHours.
			// NonWorkingHoursPredicate uses this to find entries that must be rejected.
			if (!(dutyHours is IWorkingHours))
			{
				return true;
			}
			return false;
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
		private static void addTypeIfMissing(TypeQualification qualification, string type)
		{
			// Checking contains first keeps the type list free of repeats when types are merged
			// into an existing qualification.
			if (!qualification.getTypes().contains(type))
			{
				qualification.addType(type);
			}
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
		private static void addExpertiseIfMissing(TypeWithExpertiseQualification qualification, TypeWithExpertise expertise)
		{
			// Presence is decided by contains on the qualification's list. When the expertise is
			// absent, its type, level and min flag are added as a new entry.
			if (!qualification.getTypes().contains(expertise))
			{
				qualification.addType(expertise.getType(), expertise.getLevel(), expertise.isMin());
			}
		}

		[Modifiers(Modifiers.Synthetic | Modifiers.Private | Modifiers.Static)]
		private static void addExpertise(TypeWithExpertiseQualification qualification, TypeWithExpertise expertise)
		{
			// Adds without a presence check. It is used when filling a fresh copy, so repeats in
			// the source list are carried over.
			qualification.addType(expertise.getType(), expertise.getLevel(), expertise.isMin());
		}

		public virtual void setDestinationPosition(Position destinationPosition)
		{
			this.destinationPosition = destinationPosition;
		}

		// Takes kilometres directly, with no conversion or check.
		[Obsolete]
		public virtual void setMaxDistance(double maxDistance)
		{
			maxGlobalDistanceKilometer = maxDistance;
		}

		// Takes hours directly. Unlike setMaxWorkingTime, it logs nothing for zero or negative
		// values.
		[Obsolete]
		public virtual void setMaxHours(double maxHours)
		{
			maxGlobalHours = maxHours;
		}

		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public virtual void setMaxWorkingDistance(Quantity maxDistance)
		{
			// Converts any length unit to kilometres before storing, so 2500 metres is kept as
			// 2.5.
			maxGlobalDistanceKilometer = maxDistance.to(MetricPrefix.KILO(Units.METRE)).getValue().doubleValue();
		}

		public virtual void setMaxWorkingTime(Duration maxTime)
		{
			// A zero or negative duration only logs a warning. The value is still stored below.
			if (maxTime.getSeconds() <= 0L)
			{
				logger.warn(
					"Warning: Global maximum working time of a resource shouldn't be initialized with zero.");
			}
			// getSeconds drops any nanosecond part, so a duration of 90.7 seconds is stored as 90
			// / 3600 = 0.025 hours.
			maxGlobalHours = (double)maxTime.getSeconds() / 3600d;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;)V")]
		private void setResourceDutyHours(List workingHoursList)
		{
			// Throws IllegalStateException if any entry is not an IWorkingHours. An empty list
			// passes and is stored through setDutyHours.
			if (workingHoursList.stream().anyMatch(new NonWorkingHoursPredicate()))
			{
				string text = "Resource only accepts working hours";
				throw new IllegalStateException(text);
			}
			setDutyHours(workingHoursList);
		}

		public override bool equals(object obj)
		{
			// Equality needs the exact same runtime type and a non-null id on the other object. An
			// instance without an id therefore equals nothing, not even itself.
			AbstractBasicCapacityResource abstractBasicCapacityResource = this;
			if (obj == null)
			{
				return false;
			}
			if (abstractBasicCapacityResource.GetType() != obj.GetType())
			{
				return false;
			}
			if (((IOptimizationElement)obj).getId() == null)
			{
				return false;
			}
			return java.lang.String.instancehelper_equals(((IOptimizationElement)obj).getId(), getId());
		}




		public override int hashCode()
		{
			// Uses the id's hash when an id is set. Otherwise it hashes the text of latitude plus
			// longitude, so positions (1, 2) and (2, 1) both hash "3.0".
			if (getId() != null)
			{
				return java.lang.String.instancehelper_hashCode(getId());
			}
			return java.lang.String.instancehelper_hashCode(Double.toString(getLatitude() + getLongitude()));
		}


		public virtual void setDestinationLatitude(double destinationLatitude)
		{
			// Replaces the Position through withLatitude, keeping the current longitude.
			setDestinationPosition(getDestinationPosition().withLatitude(destinationLatitude));
		}

		public virtual double getDestinationLatitude()
		{
			return getDestinationPosition().latitude();
		}

		public virtual void setDestinationLongitude(double destinationLongitude)
		{
			setDestinationPosition(getDestinationPosition().withLongitude(destinationLongitude));
		}

		public virtual double getDestinationLongitude()
		{
			return getDestinationPosition().longitude();
		}

		public virtual void setAlternateDestination(bool hasAlternateDestination)
		{
			alternateDestination = hasAlternateDestination;
		}

		public virtual bool hasAlternateDestination()
		{
			return alternateDestination;
		}



		public virtual Duration getMaxWorkingTime()
		{
			// Rebuilds the duration from hours with truncation, so 1.5 hours gives 5400 seconds.
			return Duration.ofSeconds(ByteCodeHelper.d2l(3600d * getMaxHours()));
		}

		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public virtual Quantity getMaxWorkingDistance()
		{
			// Reports the stored kilometres as a kilometre quantity, without converting them.
			return Quantities.getQuantity(Double.valueOf(getMaxDistance()), MetricPrefix.KILO(Units.METRE));
		}

		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Speed;>;)V")]
		public virtual void setAvgSpeed(Quantity avgSpeed)
		{
			// The speed is converted to metres per second before the check, so 72 km/h becomes 20.
			// A result of zero or less falls back to 22 and logs a warning.
			double num = avgSpeed.to(Units.METRE_PER_SECOND).getValue().doubleValue();
			double num2 = num;
			if (num <= 0f)
			{
				logger.warn("Warning: Avg. Speed needs to bigger than zero. Using default value of 22 m/s.");
				this.avgSpeed = (double)22d;
				return;
			}
			this.avgSpeed = num2;
		}

		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Speed;>;")]
		public virtual Quantity getAverageSpeed()
		{
			return Quantities.getQuantity(Double.valueOf(getAvgSpeed()), Units.METRE_PER_SECOND);
		}

		[Obsolete]
		public virtual void setAvgSpeed(double avgSpeed)
		{
			// Takes metres per second directly, with the same fallback to 22 for zero or less.
			if (avgSpeed <= 0f)
			{
				logger.warn("Warning: Avg. Speed needs to bigger than zero. Using default value of 22 m/s.");
				this.avgSpeed = (double)22d;
				return;
			}
			this.avgSpeed = avgSpeed;
		}

		// Sets three rates at once and leaves the per-hour production cost as it was.
		public virtual void setCost(double fixCost, double perHourCost, double perKilometerCost)
		{
			this.fixCost = fixCost;
			this.perHourCost = perHourCost;
			this.perKilometerCost = perKilometerCost;
		}

		public virtual void setFixCost(double fixCost)
		{
			this.fixCost = fixCost;
		}

		public virtual double getFixCost()
		{
			return fixCost;
		}

		public virtual void setPerHourCost(double perHourCost)
		{
			this.perHourCost = perHourCost;
		}

		public virtual double getPerHourCost()
		{
			return perHourCost;
		}

		public virtual void setPerHourProductionCost(double perHourProductionCost)
		{
			this.perHourProductionCost = perHourProductionCost;
		}

		public virtual double getPerHourProductionCost()
		{
			return perHourProductionCost;
		}

		public virtual void setPerKilometerCost(double perKilometerCost)
		{
			this.perKilometerCost = perKilometerCost;
		}

		public virtual double getPerKilometerCost()
		{
			return perKilometerCost;
		}

		// This kind of resource always reports a real geographic location.
		public override bool hasRealGeoLocation()
		{
			return true;
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		public virtual int compareTo(object obj)
		{
			// Casts to IBasicResource and compares by id. An argument of any other type fails the
			// cast.
			return compareTo((IBasicResource)obj);
		}

		public virtual bool isEmptyAtEndOfRoute()
		{
			return emptyAtEndOfRoute;
		}

		// Qualifications are keyed by their class. Types (with or without expertise) are merged
		// into a qualification of the same class already held; otherwise a copy of the given one
		// is stored, so later changes by the caller do not reach this resource.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addQualification(IQualification qualification)
		{
			// A null qualification is ignored and the map is left unchanged.
			if (qualification == null)
			{
				return;
			}
			if (qualification is TypeQualification typeQualification)
			{
				java.lang.Class key = ClassLiteral<TypeQualification>.Value;
				TypeQualification existing = (TypeQualification)qualifications.get(key);
				if (existing != null)
				{
					((java.lang.Iterable)typeQualification.getTypes()).forEach(new TypeQualificationAdder(existing));
				}
				else
				{
					TypeQualification copy = new TypeQualification();
					((java.lang.Iterable)typeQualification.getTypes()).forEach(new StringTypeAdder(copy));
					qualifications.put(key, copy);
				}
				return;
			}
			if (qualification is TypeWithExpertiseQualification expertiseQualification)
			{
				java.lang.Class key = ClassLiteral<TypeWithExpertiseQualification>.Value;
				TypeWithExpertiseQualification existing = (TypeWithExpertiseQualification)qualifications.get(key);
				if (existing != null)
				{
					((java.lang.Iterable)expertiseQualification.getTypes()).forEach(new ExpertiseIfMissingAdder(existing));
				}
				else
				{
					TypeWithExpertiseQualification copy = new TypeWithExpertiseQualification();
					((java.lang.Iterable)expertiseQualification.getTypes()).forEach(new ExpertiseAdder(copy));
					qualifications.put(key, copy);
				}
				return;
			}
			// Any other qualification is stored as the given instance, not a copy. It replaces any
			// earlier entry of the same runtime class.
			qualifications.put(java.lang.Object.instancehelper_getClass(qualification), qualification);
		}

		[Signature("()Ljava/util/Map<Ljava/lang/Class<+Lcom/draravan/jopt/member/unit/condition/IQualification;>;Lcom/draravan/jopt/member/unit/condition/IQualification;>;")]
		public virtual Map getQualifications()
		{
			return qualifications;
		}

		[Obsolete]
		public virtual double getSkillEfficiencyFactor()
		{
			return skillEfficiencyFactor;
		}

		[Obsolete]
		public virtual void setSkillEfficiencyFactor(double skillEfficiencyFactor)
		{
			this.skillEfficiencyFactor = skillEfficiencyFactor;
		}

		public override string toString()
		{
			// The text form is the id alone.
			return getId();
		}

		public override IOptimizationElement.OptimizationElementFlavour getFlavour()
		{
			return IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue;
		}

		[Obsolete]
		public virtual void setAcceptableOvertimeSeconds(double seconds)
		{
			// Stores the seconds as given, with no range check, after logging the deprecation
			// warning.
			logger.warn("Warning: Deprecated method setAcceptableOvertimeSeconds().");
			acceptableOvertimeSeconds = seconds;
		}

		public virtual void setAcceptableOvertime(Duration acceptableOvertime)
		{
			// Exactly -1 second is stored as 0, and zero or more is stored as whole seconds.
			// Anything below -1 only logs a warning and keeps the previous value, so -5 seconds
			// changes nothing.
			if (acceptableOvertime.getSeconds() >= -1L)
			{
				if (acceptableOvertime.getSeconds() < 0L)
				{
					acceptableOvertimeSeconds = 0f;
					return;
				}
				acceptableOvertimeSeconds = (double)acceptableOvertime.getSeconds();
				return;
			}
			logger.warn("Warning: Acceptable overtime needs to be bigger or equal to zero.");
		}

		public virtual void resetAcceptableOvertime()
		{
			acceptableOvertimeSeconds = -1d;
		}

		public virtual double getAcceptableOvertimeSeconds()
		{
			return acceptableOvertimeSeconds;
		}

		public virtual void setStrictOvertimeLimit(Duration strictOvertimeLimit)
		{
			// Follows the same rules as setAcceptableOvertime: -1 second becomes 0, and anything
			// below -1 leaves the field as it was.
			if (strictOvertimeLimit.getSeconds() >= -1L)
			{
				if (strictOvertimeLimit.getSeconds() < 0L)
				{
					this.strictOvertimeLimit = 0f;
					return;
				}
				this.strictOvertimeLimit = (double)strictOvertimeLimit.getSeconds();
				return;
			}
			logger.warn("Warning: Acceptable overtime needs to be bigger or equal to zero.");
		}

		public virtual double getStrictOvertimeLimitSeconds()
		{
			return strictOvertimeLimit;
		}

		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public virtual void setAcceptableOverdistance(Quantity maxDistance)
		{
			// The distance is converted to metres first. Results from -1 up to just under 0 become
			// 0, and anything below -1 only logs a warning. For example, 0.5 km stores 500, while
			// -3 m changes nothing.
			double num = maxDistance.to(Units.METRE).getValue().doubleValue();
			double num2 = num;
			if (num >= -1d)
			{
				if (num2 < 0f)
				{
					maxAcceptableOverdistanceMeter = 0f;
					return;
				}
				maxAcceptableOverdistanceMeter = num2;
				return;
			}
			logger.warn("Warning: Acceptable overdistance needs to be bigger or equal to zero.");
		}

		public virtual double getAcceptableOverdistanceMeter()
		{
			return maxAcceptableOverdistanceMeter;
		}

		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public virtual void setStrictOverdistanceLimit(Quantity maxDistance)
		{
			// Applies the same range rules as setAcceptableOverdistance to the strict overdistance
			// limit.
			double num = maxDistance.to(Units.METRE).getValue().doubleValue();
			double num2 = num;
			if (num >= -1d)
			{
				if (num2 < 0f)
				{
					maxStrictOverdistanceLimitMeter = 0f;
					return;
				}
				maxStrictOverdistanceLimitMeter = num2;
				return;
			}
			logger.warn("Warning: Acceptable overdistance needs to be bigger or equal to zero.");
		}

		public virtual double getStrictOverdistanceLimitMeter()
		{
			return maxStrictOverdistanceLimitMeter;
		}

		public virtual bool setFlexTime(Duration idleTimeReductionTime)
		{
			// Null and negative durations are refused and return false, leaving any earlier flex
			// time in place. Zero is accepted.
			if (idleTimeReductionTime == null || idleTimeReductionTime.isNegative())
			{
				return false;
			}
			this.idleTimeReductionTime = idleTimeReductionTime;
			return true;
		}

		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getFlexTimeMillis()
		{
			if (idleTimeReductionTime == null)
			{
				return Optional.empty();
			}
			// The value comes from Duration.toMillis, so 90 seconds gives 90000.
			return Optional.of(Long.valueOf(idleTimeReductionTime.toMillis()));
		}

		[Obsolete]
		public virtual string getResourceId()
		{
			return getId();
		}

		[Obsolete]
		public virtual void setResourceId(string id)
		{
			setId(id);
		}

		[Obsolete]
		public virtual void setDestinationDistMatrixId(int distMatrixId)
		{
			this.distMatrixId = distMatrixId;
		}

		[Obsolete]
		public virtual int getDestinationDistMatrixId()
		{
			return distMatrixId;
		}

		[Obsolete]
		public virtual void setWorkingHours(WorkingHours[] workingHours)
		{
			// Copies the array into a list so that setResourceDutyHours can check each entry
			// before storing.
			ArrayList arrayList = new ArrayList();
			WorkingHours[] array = workingHours;
			int num = array.Length;
			for (int i = 0; i < num; i++)
			{
				WorkingHours e = array[i];
				arrayList.add(e);
			}
			setResourceDutyHours((List)arrayList);
		}

		[Obsolete]
		public AbstractBasicCapacityResource(string resourceId, double latitude, double longitude, double maxHours, double maxDistance, WorkingHours[] workingHours)
		{
			
            // Uses the obsolete hour and kilometre setters, and passes the array through
            // setResourceDutyHours, so a non-working entry throws IllegalStateException.
            setId(resourceId);
			setPosition(Position.builder().latitude(latitude).longitude(longitude).build());
			setMaxHours(maxHours);
			setMaxDistance(maxDistance);
			ArrayList arrayList = new ArrayList();
			WorkingHours[] array = workingHours;
			int num = array.Length;
			for (int i = 0; i < num; i++)
			{
				WorkingHours e = array[i];
				arrayList.add(e);
			}
			setResourceDutyHours((List)arrayList);
		}

		[Obsolete]
		[Signature("(Ljava/lang/String;DDDDLjava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;)V")]
		protected internal AbstractBasicCapacityResource(string resourceId, double latitude, double longitude, double maxHours, double maxDistance, List workingHours)
		{
			setId(resourceId);
			setPosition(Position.builder().latitude(latitude).longitude(longitude).build());
			setMaxHours(maxHours);
			setMaxDistance(maxDistance);
			// Unlike the array constructor, this constructor stores the list without the
			// working-hours check.
			setDutyHours(workingHours);
		}

		[Signature("(Ljava/lang/String;DDLjava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;)V")]
		protected internal AbstractBasicCapacityResource(string resourceId, double latitude, double longitude, Duration maxTime, Quantity maxDistance, List workingHours)
		{
			
            setId(resourceId);
			setPosition(Position.builder().latitude(latitude).longitude(longitude).build());
			// The Duration and Quantity are converted to hours and kilometres by the public
			// setters, so a zero duration logs the same warning.
			setMaxWorkingTime(maxTime);
			setMaxWorkingDistance(maxDistance);
			setDutyHours(workingHours);
		}

		[Signature("(Ljava/lang/String;Lcom/draravan/jopt/config/types/Position;Ljava/time/Duration;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IWorkingHours;>;)V")]
		protected internal AbstractBasicCapacityResource(string resourceId, Position pos, Duration maxTime, Quantity maxDistance, List workingHours)
		{
			
			setId(resourceId);
			// Takes a ready Position instead of separate coordinates and otherwise matches the
			// constructor above.
			setPosition(pos);
			setMaxWorkingTime(maxTime);
			setMaxWorkingDistance(maxDistance);
			setDutyHours(workingHours);
		}

		// Passes the serialization data to the base constructor and does nothing more.
		[HideFromJava]
		protected AbstractBasicCapacityResource(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		int IComparable.CompareTo(object obj)
		{
			// Lets .NET comparisons use the same id order as compareTo.
			return compareTo(obj);
		}

		// Predicate used with anyMatch to find non-working entries. and, negate and or use the
		// interface's default behaviour.
		private sealed class NonWorkingHoursPredicate : Predicate
		{
			internal NonWorkingHoursPredicate()
			{
			}

			public bool test(object dutyHours)
			{
				return AbstractBasicCapacityResource.isNotWorkingHours((IDutyHours)dutyHours);
			}

			public Predicate and(Predicate predicate)
			{
				return Predicate.__DefaultMethods.and(this, predicate);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Consumer that merges each string type into an existing qualification, skipping types it
		// already has.
		private sealed class TypeQualificationAdder : Consumer
		{
			private readonly TypeQualification qualification;

			internal TypeQualificationAdder(TypeQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object type)
			{
				AbstractBasicCapacityResource.addTypeIfMissing(qualification, (string)type);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__DefaultMethods.andThen(this, consumer);
			}
		}

		// Consumer that fills a fresh TypeQualification with every type, repeats included.
		private sealed class StringTypeAdder : Consumer
		{
			private readonly TypeQualification qualification;

			internal StringTypeAdder(TypeQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object type)
			{
				qualification.addType((string)type);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__DefaultMethods.andThen(this, consumer);
			}
		}

		// Consumer that merges each expertise entry into an existing qualification only when
		// contains does not find it.
		private sealed class ExpertiseIfMissingAdder : Consumer
		{
			private readonly TypeWithExpertiseQualification qualification;

			internal ExpertiseIfMissingAdder(TypeWithExpertiseQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object expertise)
			{
				AbstractBasicCapacityResource.addExpertiseIfMissing(qualification, (TypeWithExpertise)expertise);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__DefaultMethods.andThen(this, consumer);
			}
		}

		// Consumer that fills a fresh TypeWithExpertiseQualification with every entry, with no
		// presence check.
		private sealed class ExpertiseAdder : Consumer
		{
			private readonly TypeWithExpertiseQualification qualification;

			internal ExpertiseAdder(TypeWithExpertiseQualification qualification)
			{
				this.qualification = qualification;
			}

			public void accept(object expertise)
			{
				AbstractBasicCapacityResource.addExpertise(qualification, (TypeWithExpertise)expertise);
			}

			public Consumer andThen(Consumer consumer)
			{
				return Consumer.__DefaultMethods.andThen(this, consumer);
			}
		}
	}
}

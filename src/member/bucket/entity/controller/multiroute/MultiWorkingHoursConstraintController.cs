/*
 * Tracks working-hours penalty costs for an entity in two independent forms: a map from each
 * penalty to its cost, and a running total. putConstraint2CostItem changes only the map, and
 * addWorkingHourConstraintCost changes only the total, so keeping them consistent is up to the
 * caller. copy gives the new instance its own map with the same entries and the same total.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using IKVM.Attributes;
using ikvm.@internal;

namespace com.draravan.jopt.member.bucket.entity.controller.multiroute
{
	[Implements(new string[]{"com.draravan.jopt.member.bucket.entity.controller.multiroute.IMultiWorkingHoursConstraintController"}), Serializable, SourceFile(null)]
	public class MultiWorkingHoursConstraintController : java.lang.Object, IMultiWorkingHoursConstraintController, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = -9012419392994408764L;

		[Signature("Ljava/util/Map<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/IWorkingHoursPenalty;Ljava/lang/Double;>;")]
		private java.util.Map constraint2CostMap;

		private double workingHourConstraintCost;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MultiWorkingHoursConstraintController()
		{
            // The arguments are initial capacity 16, load factor 0.9 and a concurrency level of 1.
            // As a ConcurrentHashMap, it rejects null keys and null values.
            constraint2CostMap = new java.util.concurrent.ConcurrentHashMap(16, 0.9f, 1);
            workingHourConstraintCost = 0;
		}

		[Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/IWorkingHoursPenalty;Ljava/lang/Double;>;")]
		public virtual java.util.Map getConstraint2CostItemMap()
		{
			return constraint2CostMap;
		}

		public virtual double getWorkingHourConstraintCost()
		{
			return workingHourConstraintCost;
		}

		[Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/condition/workinghour/MirrorSync/IWorkingHoursPenalty;Ljava/lang/Double;>;)V")]
		public virtual void setConstraint2CostItemMap(java.util.Map map)
		{
			// The given map is stored as is and shared with the caller. It need not be a
			// concurrent map.
			constraint2CostMap = map;
		}

		public virtual void setWorkingHourConstraintCost(double cost)
		{
			workingHourConstraintCost = cost;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putConstraint2CostItem(IWorkingHoursPenalty con, double cost)
		{
			// A penalty that is already present has its cost replaced, not added to. Example:
			// putting 3.0 and then 4.0 for the same penalty leaves 4.0. A null penalty throws
			// NullPointerException from the concurrent map.
			constraint2CostMap.put(con, java.lang.Double.valueOf(cost));
		}

		public virtual void addWorkingHourConstraintCost(double addCost)
		{
			// Example: a total of 5.0 with addCost 2.5 becomes 7.5. A negative amount lowers the
			// total.
			workingHourConstraintCost = workingHourConstraintCost + addCost;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IMultiWorkingHoursConstraintController copy()
		{
			MultiWorkingHoursConstraintController value;
            value = new MultiWorkingHoursConstraintController();
            // The ConcurrentHashMap copy constructor copies the entries but not the keys
            // themselves. It throws on a null map, and on null keys or values in a map set through
            // the setter.
            value.setConstraint2CostItemMap(new java.util.concurrent.ConcurrentHashMap(getConstraint2CostItemMap()));
            value.setWorkingHourConstraintCost(getWorkingHourConstraintCost());
			return value;
		}

		[HideFromJava, System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected MultiWorkingHoursConstraintController(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}

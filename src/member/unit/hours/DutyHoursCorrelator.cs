/*
 * Measures how many milliseconds two duty-hour windows overlap. setCorrelationInput stores both
 * hours and caches four comparison points, optionally widening the base window by offsets.
 * getOverlap then reads only those cached points, so it must follow a setCorrelationInput call and
 * reflects the windows as they were at that call. The private delta helpers subtract pairs of
 * cached points, and their signs select the overlap case.
 */
using ikvm.@internal;
using java.io;
using java.lang;
using System.Runtime.Serialization;
using System.Security;

namespace com.draravan.jopt.member.unit.hours
{
	[global::System.Serializable]
	public class DutyHoursCorrelator : Object, IDutyHourCorrelator, Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = -202157101466178293L;

		private IDutyHours baseHours;

		private IDutyHours compareHours;

		private long startBase;

		private long endBase;

		private long startCompare;

		private long endCompare;

		public DutyHoursCorrelator()
		{
		}

		public virtual IDutyHours getBaseHours()
		{
			return baseHours;
		}

		public virtual IDutyHours getCompareHours()
		{
			return compareHours;
		}

		private long getDeltaEndMinusEnd()
		{
			return getEndBase() - getEndCompare();
		}

		private long getDeltaEndMinusStart()
		{
			return getEndBase() - getStartCompare();
		}

		private long getDeltaStartMinusEnd()
		{
			return getStartBase() - getEndCompare();
		}

		private long getDeltaStartMinusStart()
		{
			return getStartBase() - getStartCompare();
		}

		private long getEndBase()
		{
			return endBase;
		}

		private long getEndCompare()
		{
			return endCompare;
		}

		private long getStartBase()
		{
			return startBase;
		}

		private long getStartCompare()
		{
			return startCompare;
		}

		/// <summary>
		/// The start offset is subtracted and the end offset added, so positive offsets widen the
		/// base on both sides: base 100–200 with offsets 10 and 20 becomes 90–220.
		/// </summary>
		private void setComparisonPoints(long startBaseMillisOffset, long endBaseMillisOffset)
		{
			startBase = getBaseHours().getTimeWindow().getHoursBeginInMillis() - startBaseMillisOffset;
			endBase = getBaseHours().getTimeWindow().getHoursEndInMillis() + endBaseMillisOffset;
			startCompare = getCompareHours().getTimeWindow().getHoursBeginInMillis();
			endCompare = getCompareHours().getTimeWindow().getHoursEndInMillis();
		}

		/// <summary>
		/// The hours must be stored before setComparisonPoints, which reads them back through the
		/// getters.
		/// </summary>
		public virtual void setCorrelationInput(IDutyHours baseHours, IDutyHours compareHours, long startBaseMillisOffset, long endBaseMillisOffset)
		{
			this.baseHours = baseHours;
			this.compareHours = compareHours;
			setComparisonPoints(startBaseMillisOffset, endBaseMillisOffset);
		}

		public virtual void setCorrelationInput(IDutyHours baseHours, IDutyHours compareHours)
		{
			setCorrelationInput(baseHours, compareHours, 0L, 0L);
		}

		/// <summary>
		/// The first two checks reject windows that do not meet: the base ends before compare
		/// starts, or starts after compare ends. Windows that only touch pass through and yield 0
		/// from a later case.
		/// </summary>
		public virtual long getOverlap()
		{
			if (getDeltaEndMinusStart() < 0L)
			{
				return 0L;
			}
			if (getDeltaStartMinusEnd() > 0L)
			{
				return 0L;
			}
			// Base starts at or after compare and ends at or after it: overlap is compare end
			// minus base start, e.g. base 150–300, compare 100–200 gives 50.
			if (getDeltaStartMinusStart() >= 0L && getDeltaEndMinusEnd() >= 0L)
			{
				return -getDeltaStartMinusEnd();
			}
			// Base starts and ends no later than compare: base end minus compare start, e.g. base
			// 50–150, compare 100–200 gives 50.
			if (getDeltaStartMinusStart() <= 0L && getDeltaEndMinusEnd() <= 0L)
			{
				return getDeltaEndMinusStart();
			}
			// Base lies inside compare, so the whole base length overlaps.
			if (getDeltaStartMinusStart() >= 0L && getDeltaEndMinusEnd() <= 0L)
			{
				return getEndBase() - getStartBase();
			}
			// Compare lies inside base, so the whole compare length overlaps.
			if (getDeltaStartMinusStart() <= 0L && getDeltaEndMinusEnd() >= 0L)
			{
				return getEndCompare() - getStartCompare();
			}
			return 0L;
		}

		public static implicit operator Serializable(DutyHoursCorrelator correlator)
		{
			return Serializable.Cast(correlator);
		}

		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			GetObjectData(info, context);
		}

		protected DutyHoursCorrelator(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}

/*
 * Base for duty-hour types: each instance wraps one TimeWindow plus a preferred-hour flag, and
 * subclasses add the flavour and a copy. Constructors accept millis, instants, zoned date-times,
 * another window or legacy calendar types; the legacy forms without a zone use the system default
 * zone and log a warning afterwards. Ordering delegates to the window's own compareTo and is
 * reached through the typed overload, the object overload and IComparable alike. Serialization
 * hooks forward to the runtime's Serialization helpers.
 */
using ikvm.@internal;
using java.io;
using java.lang;
using java.time;
using java.util;
using org.apache.logging.log4j;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;

namespace com.draravan.jopt.member.unit.hours
{
	[global::System.Serializable]
	public abstract class AbstractDutyHours : Object, IDutyHours, Serializable.__Interface, Comparable, ISerializable
	{
		/// <summary>
		/// Assigned in the static constructor, which runs before any instance constructor, so
		/// throwLoggerWarning can always use it.
		/// </summary>
		private static Logger logger;

		private const string WARNING_TIME_ZONE_SYSTEM = "Warning: Using time-zone of current system: ";

		private const long serialVersionUID = -7338800510802881858L;

		/// <summary>
		/// The only time state; compareTo and toString both read it.
		/// </summary>
		private TimeWindow myWindow;

		private bool isPreferredHour;

		public abstract IDutyHours.DutyHoursFlavour getFlavour();

		public abstract IDutyHours copy();

		protected internal static void InitializeHours()
		{
		}

		public virtual void setIsPrefferedHour(bool isPreffered)
		{
			isPreferredHour = isPreffered;
		}

		public AbstractDutyHours(long hoursBeginMillis, long hoursEndMillis, ZoneId zoneId)
		{
			isPreferredHour = false;
			myWindow = new TimeWindow(hoursBeginMillis, hoursEndMillis, zoneId);
		}

		public AbstractDutyHours(Instant hoursBegin, Instant hoursEnd, ZoneId zoneId)
		{
			isPreferredHour = false;
			myWindow = new TimeWindow(hoursBegin, hoursEnd, zoneId);
		}

		/// <summary>
		/// The sign comes straight from TimeWindow.compareTo; o must not be null.
		/// </summary>
		public virtual int compareTo(IDutyHours o)
		{
			return getTimeWindow().compareTo(o.getTimeWindow());
		}

		public virtual TimeWindow getTimeWindow()
		{
			return myWindow;
		}

		private static void throwLoggerWarning()
		{
			logger.warn(new StringBuilder(WARNING_TIME_ZONE_SYSTEM).append((object)ZoneId.systemDefault()).toString());
		}

		static AbstractDutyHours()
		{
			logger = LogManager.getLogger(ClassLiteral<AbstractDutyHours>.Value);
		}

		/// <summary>
		/// Builds a new window from the given one's begin, end and zone instead of keeping the
		/// passed object.
		/// </summary>
		public AbstractDutyHours(TimeWindow window)
			: this(window.getBegin(), window.getEnd(), window.getZoneId())
		{
		}

		public AbstractDutyHours(ZonedDateTime hoursBegin, ZonedDateTime hoursEnd)
		{
			isPreferredHour = false;
			myWindow = new TimeWindow(hoursBegin, hoursEnd);
		}

		public override string toString()
		{
			return getTimeWindow().toString();
		}

		public virtual bool isPrefferedHour()
		{
			return isPreferredHour;
		}

		[global::System.Obsolete]
		public AbstractDutyHours(GregorianCalendar hoursBegin, GregorianCalendar hoursEnd)
			: this(hoursBegin.getTimeInMillis(), hoursEnd.getTimeInMillis(), hoursBegin.getTimeZone().toZoneId())
		{
		}

		/// <summary>
		/// Both local times are read in the system default zone at construction time, so the same
		/// input can give different instants on machines in different zones.
		/// </summary>
		[global::System.Obsolete]
		public AbstractDutyHours(LocalDateTime hoursBegin, LocalDateTime hoursEnd)
			: this(hoursBegin.atZone(ZoneId.systemDefault()).toInstant(), hoursEnd.atZone(ZoneId.systemDefault()).toInstant(), ZoneId.systemDefault())
		{
			throwLoggerWarning();
		}

		[global::System.Obsolete]
		public AbstractDutyHours(Instant hoursBegin, Instant hoursEnd)
			: this(hoursBegin.toEpochMilli(), hoursEnd.toEpochMilli(), ZoneId.systemDefault())
		{
			throwLoggerWarning();
		}

		/// <summary>
		/// Millis without a zone fall back to the system default zone; the warning is logged once
		/// the window exists.
		/// </summary>
		[global::System.Obsolete]
		public AbstractDutyHours(long hoursBeginMillis, long hoursEndMillis)
			: this(hoursBeginMillis, hoursEndMillis, ZoneId.systemDefault())
		{
			throwLoggerWarning();
		}

		/// <summary>
		/// Casts to IDutyHours, so comparing with any other type throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int compareTo(object obj)
		{
			return compareTo((IDutyHours)obj);
		}

		public static implicit operator Serializable(AbstractDutyHours hours)
		{
			return Serializable.Cast(hours);
		}

		/// <summary>
		/// Lets .NET sorting use the same order as Java comparison.
		/// </summary>
		int global::System.IComparable.CompareTo(object other)
		{
			return compareTo(other);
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

		/// <summary>
		/// Deserialization fills the fields from the stream; none of the normal constructors run.
		/// </summary>
		protected AbstractDutyHours(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}

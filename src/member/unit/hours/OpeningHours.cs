/*
 * Models opening hours as an access time window that carries service windows, each stored as a
 * pair of millisecond offsets measured from the access window's edges. Constructors pass the time
 * range to AbstractDutyHours and then reset the solo flag and the offset list. Constructors given
 * service windows convert them through AccessWindowMapper and toServiceHoursOffset. The boolean
 * constructor may instead mark the hours as solo access. copy and takeOverProperties carry both
 * fields over to a new instance, which is handed out through the IOpeningHours and IDutyHours copy
 * paths.
 */
using com.draravan.jopt.framework.exception.caught;
using com.google.common.collect;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.commons.lang3.tuple;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.hours
{
	[Serializable]
	[SourceFile(null)]
	[Implements(new string[]
	{
		"com.draravan.jopt.member.unit.hours.IOpeningHours"
	})]
	public partial class OpeningHours : AbstractDutyHours, IOpeningHours, IDutyHours, Serializable.__Interface, System.IComparable
	{
		// Has an empty body, but calling it makes the runtime run the static constructor first, so
		// it can be used to force type setup.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void Initialize()
		{
		}

		[HideFromJava]
		static OpeningHours()
		{
			// Runs once, before the type is first used, so the shared hour setup in
			// AbstractDutyHours is done before any instance exists.
			AbstractDutyHours.InitializeHours();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		public OpeningHours(TimeWindow window) : base(window.getBegin(), window.getEnd(), window.getZoneId())
		{
			// Each constructor sets these two fields itself, so a new instance is never solo and
			// starts with an empty offset list.
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		public OpeningHours(Instant hoursBegin, Instant hoursEnd, ZoneId zoneId) : base(hoursBegin, hoursEnd, zoneId)
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodParameters(new Modifiers[] { 0 })]
		public virtual void setIsSoloAccessHour(bool isSoloAccessHour)
		{
			int num = isSoloAccessHour ? 1 : 0;
			soloAccessFlag = (num != 0);
		}

		[MethodParameters(new Modifiers[] { 0 })]
		[Signature("(Ljava/util/List<Lorg/apache/commons/lang3/tuple/Pair<Ljava/lang/Long;Ljava/lang/Long;>;>;)V")]
		public virtual void setServiceHoursOffsets(List offsets)
		{
			// Stores the caller's list as given. A later change the caller makes to that list
			// shows up here too.
			serviceHoursOffsets = offsets;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		[Signature("(Lcom/draravan/jopt/member/unit/hours/TimeWindow;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/TimeWindow;>;)V")]
		public OpeningHours(TimeWindow access, List services) : base(access)
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
			// The fields are reset first and this call then replaces the empty list. Any invalid
			// service window throws out of the constructor.
			applyServiceHours(access, services);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		private void applyAsSoloAccessHours(ZonedDateTime accessHoursBegin, ZonedDateTime accessHoursEnd)
		{
			// For solo hours the pair holds the whole access duration first and zero second. For
			// example, 08:00 to 10:00 gives (7200000, 0).
			long num = accessHoursEnd.toInstant().toEpochMilli() - accessHoursBegin.toInstant().toEpochMilli();
			setServiceHoursOffsets(Collections.singletonList(Pair.of(Long.valueOf(num), Long.valueOf(0L))));
			setIsSoloAccessHour(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		[Signature("(Lcom/draravan/jopt/member/unit/hours/TimeWindow;Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/TimeWindow;>;)V")]
		private void applyServiceHours(TimeWindow access, List servicesOrg)
		{
			// The services pass through TimeWindow.validateOverlapAndSort, and each resulting
			// window is mapped to its offset pair in that order. An exception from
			// toServiceHoursOffset stops the stream and propagates to the caller.
			List offsets = (List)TimeWindow.validateOverlapAndSort(servicesOrg).stream().map(new OpeningHours.AccessWindowMapper(access)).collect(Collectors.toList());
			setServiceHoursOffsets(offsets);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IOpeningHours copy()
		{
			// The new instance takes only the begin, end and zone of the time window;
			// takeOverProperties then supplies the offsets and the solo flag.
			OpeningHours b = new OpeningHours(getTimeWindow().getBegin(), getTimeWindow().getEnd(), getTimeWindow().getZoneId());

			takeOverProperties(this, b);
			return b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static Pair toServiceHoursOffset(TimeWindow b, TimeWindow timeWindow)
		{
			// The three checks require the service window to lie inside the access window, with
			// equal edges allowed, and to share its zone. Otherwise construction fails with
			// InvalidElementCreationException.
			if (b.getBegin().isAfter(timeWindow.getBegin()))
			{
				string message = "AccessHours begin cannot be after serviceHours begin";

				throw new InvalidElementCreationException(message);
			}
			if (b.getEnd().isBefore(timeWindow.getEnd()))
			{
				string message2 = "AccessHours end cannot be before serviceHours end";

				throw new InvalidElementCreationException(message2);
			}
			if (!b.getZoneId().equals((object)timeWindow.getZoneId()))
			{
				string message3 = "AccessHours and ServiceHours need to share a time zone.";

				throw new InvalidElementCreationException(message3);
			}
			// The first offset runs from access begin to service begin, and the second runs from
			// service end to access end. For example, access 08:00 to 18:00 with service 09:00 to
			// 17:00 gives (3600000, 3600000).
			long num = timeWindow.getBegin().toEpochMilli() - b.getBegin().toEpochMilli();
			long num2 = b.getEnd().toEpochMilli() - timeWindow.getEnd().toEpochMilli();
			return Pair.of(Long.valueOf(num), Long.valueOf(num2));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		public static IOpeningHours takeOverProperties(IOpeningHours src, IOpeningHours target)
		{
			((OpeningHours)target).setServiceHoursOffsets(src.getServiceHoursOffsets());
			((OpeningHours)target).setIsSoloAccessHour(src.isSoloAccessHour());
			return target;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public OpeningHours(GregorianCalendar hoursBegin, GregorianCalendar hoursEnd) : base(hoursBegin, hoursEnd)
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public OpeningHours(LocalDateTime hoursBegin, LocalDateTime hoursEnd) : base(hoursBegin, hoursEnd)
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		public OpeningHours(ZonedDateTime hoursBegin, ZonedDateTime hoursEnd) : base(hoursBegin, hoursEnd)
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		public OpeningHours(TimeWindow access, TimeWindow service) : this(access, java.util.Collections.singletonList(service))
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		public OpeningHours(ZonedDateTime accessHoursBegin, ZonedDateTime accessHoursEnd, bool isSoloAccessHour) : base(accessHoursBegin, accessHoursEnd)
		{
			int num = isSoloAccessHour ? 1 : 0;
			// The flag is reset to false even when true is requested. applyAsSoloAccessHours then
			// sets it and replaces the offsets.
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
			bool flag = num != 0;
			if (flag)
			{
				// Uses the same begin and end that went to the base constructor, so the stored
				// duration matches the access window.
				applyAsSoloAccessHours(accessHoursBegin, accessHoursEnd);
			}
		}

		[Signature("()Ljava/util/List<Lorg/apache/commons/lang3/tuple/Pair<Ljava/lang/Long;Ljava/lang/Long;>;>;")]
		public virtual List getServiceHoursOffsets()
		{
			return serviceHoursOffsets;
		}

		public virtual bool isSoloAccessHour()
		{
			return soloAccessFlag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public OpeningHours(Instant hoursBegin, Instant hoursEnd) : base(hoursBegin, hoursEnd)
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[Signature("(Lcom/google/common/collect/Range<Ljava/time/Instant;>;)V")]
		[MethodParameters(new Modifiers[] { 0 })]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public OpeningHours(com.google.common.collect.Range interval) : base((Instant)interval.lowerEndpoint(), (Instant)interval.upperEndpoint())
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public OpeningHours(long hoursBeginMillis, long hoursEndMillis) : base(hoursBeginMillis, hoursEndMillis)
		{
			soloAccessFlag = false;
			serviceHoursOffsets = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override IDutyHours.DutyHoursFlavour getFlavour()
		{
			// Always reports the opening-hours flavour, whatever flag or offsets the instance
			// holds.
			return IDutyHours.DutyHoursFlavour.OphFlavour;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IDutyHours CopyAsDutyHours()
		{
			// Lets callers that hold an IDutyHours get the same copy that the IOpeningHours copy
			// returns.
			return copy();
		}

		IDutyHours IDutyHours.copy()
		{
			return CopyAsDutyHours();
		}

		int System.IComparable.CompareTo(object value)
		{
			// Routes the .NET IComparable call to the inherited compareTo, so both sorting APIs
			// order instances the same way.
			return compareTo(value);
		}

		[HideFromJava]
		protected OpeningHours(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		[SpecialName]
		private sealed partial class AccessWindowMapper : Function
		{
			internal AccessWindowMapper(TimeWindow a)
			{
				// Keeps the access window so that every service window passed to apply is measured
				// against the same window.
				accessWindow = a;
			}

			public object apply(object value)
			{
				// Each stream element must be a TimeWindow, or the cast throws
				// InvalidCastException before any validation runs.
				return OpeningHours.toServiceHoursOffset(accessWindow, (TimeWindow)value);
			}

			[SpecialName]
			public Function compose(Function value)
			{
				// compose and andThen use the default Function behaviour, so chained mappers wrap
				// apply unchanged.
				return Function.__DefaultMethods.compose(this, value);
			}

			[SpecialName]
			public Function andThen(Function value)
			{
				return Function.__DefaultMethods.andThen(this, value);
			}
		}
	}
}

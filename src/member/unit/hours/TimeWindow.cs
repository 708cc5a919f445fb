/*
 * Represents a time span as begin and end epoch milliseconds plus an optional zone, with
 * conversions to Instant, ZonedDateTime, Duration and a Guava closed-open Range. Only the
 * ZonedDateTime constructor validates its input: both zones must match, begin must not be after
 * end, and begin must be after the epoch. The millisecond and Instant constructors and the setters
 * accept any values. Ordering by begin is offered through compareTo and through the shared START
 * comparator, and validateOverlapAndSort uses that comparator to sort a copy of a list and reject
 * it if any neighbouring windows overlap. The zone is marked non-serialized; when it is null,
 * getZoneId and toString fall back to the system default zone.
 */
namespace com.draravan.jopt.member.unit.hours
{
    [global::System.Serializable]
    [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Object;Ljava/io/Serializable;Ljava/lang/Comparable<Lcom/draravan/jopt/member/unit/hours/TimeWindow;>;")]
    [global::IKVM.Attributes.ImplementsAttribute(new string[] {"java.io.Serializable"
    , "java.lang.Comparable"
    })]
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class TimeWindow : global::java.lang.Object, global::java.io.Serializable.__Interface, global::java.lang.Comparable, global::System.Runtime.Serialization.ISerializable
    {
        // Holds the single BeginComparator created in the static constructor. It orders by begin
        // only, so two windows with equal begins compare as equal whatever their ends are.
        [global::IKVM.Attributes.SignatureAttribute("Ljava/util/Comparator<Lcom/draravan/jopt/member/unit/hours/TimeWindow;>;")]
        internal static global::java.util.Comparator StartComparator;

        // The Java serialization version id. Changing it stops previously serialized windows from
        // being read back.
        private const long serialVersionUID = -2955729945367674746L;

        [global::System.NonSerialized]
        private global::java.time.ZoneId zoneId;

        // Begin time in milliseconds since the epoch, included in getRange.
        private long hoursBeginInMillis;

        // End time in milliseconds since the epoch, excluded from getRange.
        private long hoursEndInMillis;

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void InitializeStatics() {
        }

        public virtual long getHoursBeginInMillis()
        {
            return this.hoursBeginInMillis;
        }

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        public virtual void setHoursBeginInMillis(long hoursBeginInMillis)
        {
            this.hoursBeginInMillis = hoursBeginInMillis;
        }

        public virtual long getHoursEndInMillis()
        {
            return this.hoursEndInMillis;
        }

        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        public virtual void setHoursEndInMillis(long hoursEndInMillis)
        {
            this.hoursEndInMillis = hoursEndInMillis;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.time.Instant getEnd()
        {
            return global::java.time.Instant.ofEpochMilli(this.getHoursEndInMillis());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.time.Instant getBegin()
        {
            return global::java.time.Instant.ofEpochMilli(this.getHoursBeginInMillis());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.time.ZonedDateTime getZonedEnd()
        {
            // Uses getZoneId rather than the field, so a window with no zone is shown in the
            // system default zone.
            return this.getEnd().atZone(this.getZoneId());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.time.ZonedDateTime getZonedBegin()
        {
            return this.getBegin().atZone(this.getZoneId());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.time.ZoneId getZoneId()
        {
            // With a null zone the result depends on the machine's default, so the same window can
            // show different local times on different hosts.
            if ((object)this.zoneId == null)
            {
                return global::java.time.ZoneId.systemDefault();
            }

            return this.zoneId;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("()Lcom/google/common/collect/Range<Ljava/time/Instant;>;")]
        public virtual global::com.google.common.collect.Range getRange()
        {
            // Begin is included and end is excluded. For begin 1000 and end 2000, 1000 is in the
            // range but 2000 is not. Equal begin and end yield an empty range, and Guava throws if
            // begin is after end.
            return global::com.google.common.collect.Range.closedOpen(this.getBegin(), this.getEnd());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual long getStart2EndDurationMillis()
        {
            // A plain difference: begin 1000 and end 3601000 give 3600000, which is one hour. The
            // result is negative if begin was set after end.
            return this.getHoursEndInMillis() - this.getHoursBeginInMillis();
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        public virtual bool hasSameStartAndEnd(global::com.draravan.jopt.member.unit.hours.TimeWindow o)
        {
            // Compares only the two millisecond values and ignores zones, so the same instants
            // held with different zones count as the same start and end.
            if (this.getHoursBeginInMillis() == o.getHoursBeginInMillis() && this.getHoursEndInMillis() == o.getHoursEndInMillis())
            {
                return true;
            }

            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        public virtual bool isFitting(global::java.time.Duration duration)
        {
            // Equality counts as fitting, so a 60-minute window fits a 60-minute duration but not
            // a 61-minute one.
            if (this.getDuration().toMillis() >= duration.toMillis())
            {
                return true;
            }

            return false;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
        public static bool hasOverlap(global::com.draravan.jopt.member.unit.hours.TimeWindow w1,
                                      global::com.draravan.jopt.member.unit.hours.TimeWindow w2)
        {
            // The window that begins earlier becomes first; when both begin at the same time, w1
            // is chosen.
            global::com.draravan.jopt.member.unit.hours.TimeWindow first = w2.getHoursBeginInMillis() < w1.getHoursBeginInMillis() ? w2 : w1;
            // Compares references, so if w1 and w2 are the same object, second is that same object
            // too.
            global::com.draravan.jopt.member.unit.hours.TimeWindow second = (object)first == (object)w1 ? w2 : w1;
            // Because second begins no earlier than first, it is enough to check whether first
            // ends strictly after second begins. For example, 10:00–11:00 and 11:00–12:00 only
            // touch and return false, while 10:00–11:30 and 11:00–12:00 return true.
            return first.getEnd().isAfter(second.getBegin());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
        public TimeWindow(long hoursBeginMillis,
                          long hoursEndMillis,
                          global::java.time.ZoneId zoneId)
        {
            // This constructor runs no validation, so callers must ensure begin ≤ end themselves
            // if they need it.
            this.zoneId = zoneId;
            this.hoursBeginInMillis = hoursBeginMillis;
            this.hoursEndInMillis = hoursEndMillis;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
        public TimeWindow(global::java.time.Instant hoursBegin,
                          global::java.time.Instant hoursEnd,
                          global::java.time.ZoneId zoneId)
            : this(hoursBegin.toEpochMilli(), hoursEnd.toEpochMilli(), zoneId)
        {
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
        public TimeWindow(global::java.time.ZonedDateTime hoursBegin,
                          global::java.time.ZonedDateTime hoursEnd)
            : this(hoursBegin.toInstant(), hoursEnd.toInstant(), hoursBegin.getZone())
        {
            TimeWindow.validateZone(hoursBegin.getZone(), hoursEnd.getZone());
            TimeWindow.validateStartEnd(this);
            TimeWindow.validateMinDate(this);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Bridge | global::IKVM.Attributes.Modifiers.Synthetic)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual int compareTo(object obj)
        {
            // Bridges the untyped compareTo to the typed one; an argument that is not a TimeWindow
            // fails the cast.
            return this.compareTo((global::com.draravan.jopt.member.unit.hours.TimeWindow)obj);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        public virtual int compareTo(global::com.draravan.jopt.member.unit.hours.TimeWindow o)
        {
            // Orders by begin only, with end and zone ignored. If this begins at 1000 and o begins
            // at 500, the result is 1, so this sorts after o.
            if (o.getHoursBeginInMillis() < this.getHoursBeginInMillis())
            {
                return 1;
            }

            if (o.getHoursBeginInMillis() > this.getHoursBeginInMillis())
            {
                return -1;
            }

            if (o.getHoursBeginInMillis() == this.getHoursBeginInMillis())
            {
                return 0;
            }

            return 0;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.SignatureAttribute("(Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/TimeWindow;>;)Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/TimeWindow;>;")]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        public static global::java.util.List validateOverlapAndSort(global::java.util.List windows)
        {
            // Sorts a copy, so the caller's list keeps its original order.
            global::java.util.ArrayList sorted = new global::java.util.ArrayList((global::java.util.Collection)windows);
            global::java.util.Collections.sort(sorted, global::com.draravan.jopt.member.unit.hours.TimeWindow.StartComparator);
            // Checks each adjacent pair (i, i+1). Adjacent checks are enough after sorting: if
            // window i overlaps a later window j, it ends after j begins, and j begins no earlier
            // than i+1, so window i also overlaps window i+1. Lists of zero or one element give an
            // empty range and pass.
            if (global::java.util.stream.IntStream.range(0, sorted.size() - 1).anyMatch(new global::com.draravan.jopt.member.unit.hours.TimeWindow.OverlapPredicate(sorted)))
            {
                // Touching windows pass this check. Two windows with the same begin and positive
                // length count as overlapping and are rejected.
                throw new global::com.draravan.jopt.framework.exception.caught.InvalidElementCreationException("Found overlapping hours.");
            }

            return sorted;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
        public static string getAsString(global::com.draravan.jopt.member.unit.hours.TimeWindow hours,
                                         global::java.time.ZoneId zoneId)
        {
            // Applies the same fallback as getZoneId, which is why toString can pass the raw field
            // here.
            if ((object)zoneId == null)
            {
                zoneId = global::java.time.ZoneId.systemDefault();
            }

            // Both ends are converted to local date-time in the chosen zone. The text takes the
            // form "dd.MM.yyyy HH:mm:ss - dd.MM.yyyy HH:mm:ss (zone)" with a 24-hour clock, for
            // example with zone "UTC".
            global::java.time.LocalDateTime start = global::java.time.Instant.ofEpochMilli(hours.getHoursBeginInMillis()).atZone(zoneId).toLocalDateTime();
            global::java.time.LocalDateTime end = global::java.time.Instant.ofEpochMilli(hours.getHoursEndInMillis()).atZone(zoneId).toLocalDateTime();
            global::java.time.format.DateTimeFormatter formatter = global::java.time.format.DateTimeFormatter.ofPattern("dd.MM.yyyy HH:mm:ss");
            return new global::java.lang.StringBuilder().append(start.format(formatter)).append(" - ").append(end.format(formatter)).append(" (").append(zoneId.toString()).append(")").toString();
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string toString()
        {
            return global::com.draravan.jopt.member.unit.hours.TimeWindow.getAsString(this, this.zoneId);
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public virtual global::java.time.Duration getDuration()
        {
            // Built from the same millisecond fields, so it agrees with
            // getStart2EndDurationMillis, including being negative when begin is after end.
            return global::java.time.Duration.between((global::java.time.temporal.Temporal)this.getBegin(), (global::java.time.temporal.Temporal)this.getEnd());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static int compareBegin(global::com.draravan.jopt.member.unit.hours.TimeWindow first,
                                        global::com.draravan.jopt.member.unit.hours.TimeWindow second)
        {
            // Long.compare returns the sign directly, which avoids the overflow that subtracting
            // two large longs could cause.
            return global::java.lang.Long.compare(first.getHoursBeginInMillis(), second.getHoursBeginInMillis());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
        private static bool overlapsNext(global::java.util.List windows,
                                         int index)
        {
            global::com.draravan.jopt.member.unit.hours.TimeWindow w1 = (global::com.draravan.jopt.member.unit.hours.TimeWindow)windows.get(index);
            global::com.draravan.jopt.member.unit.hours.TimeWindow w2 = (global::com.draravan.jopt.member.unit.hours.TimeWindow)windows.get(index + 1);
            // Requires index + 1 < size; the IntStream range in validateOverlapAndSort guarantees
            // this. Equal end and next begin are not an overlap.
            return w1.getEnd().isAfter(w2.getBegin());
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        private static void validateMinDate(global::com.draravan.jopt.member.unit.hours.TimeWindow hour)
        {
            // Only begin is checked despite the message. Since validateStartEnd runs first, end ≥
            // begin > 0 follows. A begin of exactly 0, the epoch itself, is rejected.
            if (hour.getHoursBeginInMillis() <= 0)
            {
                throw new global::com.draravan.jopt.framework.exception.caught.InvalidElementCreationException("Hours need to start/end AFTER 1/1/1970");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0})]
        private static void validateStartEnd(global::com.draravan.jopt.member.unit.hours.TimeWindow hour)
        {
            // Equal begin and end pass, so zero-length windows are allowed.
            if (hour.getHoursBeginInMillis() > hour.getHoursEndInMillis())
            {
                throw new global::com.draravan.jopt.framework.exception.caught.InvalidElementCreationException("Hours start need to be before end.");
            }
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[] {(global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0})]
        private static void validateZone(global::java.time.ZoneId zoneOne,
                                         global::java.time.ZoneId zoneTwo)
        {
            // Uses ZoneId equality, which compares zone identities, so a fixed offset and a region
            // zone that currently share that offset still count as different.
            if (!zoneOne.equals((object)zoneTwo))
            {
                throw new global::com.draravan.jopt.framework.exception.caught.InvalidElementCreationException("Hours start and Hours end needs to be in the same time zone");
            }
        }

        static TimeWindow()
        {
            // Creates the shared comparator once; START returns this same instance on every call.
            StartComparator = new global::com.draravan.jopt.member.unit.hours.TimeWindow.BeginComparator();
        }

        int global::System.IComparable.CompareTo(object other)
        {
            // Routes .NET IComparable calls through the bridge to the begin-only ordering.
            return this.compareTo(other);
        }

        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info,
                                             global::System.Runtime.Serialization.StreamingContext context)
        {
            // Serialization is handed to the IKVM Java-style serialization helpers. The
            // deserializing constructor below reads through the same path.
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }

        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info,
                                                                               global::System.Runtime.Serialization.StreamingContext context)
        {
            this.GetObjectData(info, context);
        }

        [global::IKVM.Attributes.HideFromJavaAttribute]
        protected TimeWindow(global::System.Runtime.Serialization.SerializationInfo info,
                             global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }

        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
        public static global::java.util.Comparator START
        {
            [global::IKVM.Attributes.HideFromJavaAttribute]
            get
            {
                return global::com.draravan.jopt.member.unit.hours.TimeWindow.StartComparator;
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class OverlapPredicate : global::java.util.function.IntPredicate
        {
            private readonly global::java.util.List windows;

            internal OverlapPredicate(global::java.util.List windows)
            {
                this.windows = windows;
            }

            public bool test(int index)
            {
                return global::com.draravan.jopt.member.unit.hours.TimeWindow.overlapsNext(this.windows, index);
            }

            public global::java.util.function.IntPredicate @and(global::java.util.function.IntPredicate other)
            {
                return global::java.util.function.IntPredicate.__DefaultMethods.@and(this, other);
            }

            public global::java.util.function.IntPredicate negate()
            {
                return global::java.util.function.IntPredicate.__DefaultMethods.negate(this);
            }

            public global::java.util.function.IntPredicate @or(global::java.util.function.IntPredicate other)
            {
                return global::java.util.function.IntPredicate.__DefaultMethods.@or(this, other);
            }
        }

        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class BeginComparator : global::java.util.Comparator
        {
            internal BeginComparator()
            {
            }

            public int compare(object first,
                               object second)
            {
                return global::com.draravan.jopt.member.unit.hours.TimeWindow.compareBegin((global::com.draravan.jopt.member.unit.hours.TimeWindow)first, (global::com.draravan.jopt.member.unit.hours.TimeWindow)second);
            }

            public global::java.util.Comparator thenComparing(global::java.util.Comparator other)
            {
                return global::java.util.Comparator.__DefaultMethods.thenComparing(this, other);
            }

            public bool equals(object other)
            {
                return global::java.lang.Object.instancehelper_equals(this, other);
            }

            public global::java.util.Comparator reversed()
            {
                return global::java.util.Comparator.__DefaultMethods.reversed(this);
            }

            public global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor,
                                                              global::java.util.Comparator keyComparator)
            {
                return global::java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
            }

            public global::java.util.Comparator thenComparing(global::java.util.function.Function keyExtractor)
            {
                return global::java.util.Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
            }

            public global::java.util.Comparator thenComparingInt(global::java.util.function.ToIntFunction keyExtractor)
            {
                return global::java.util.Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
            }

            public global::java.util.Comparator thenComparingLong(global::java.util.function.ToLongFunction keyExtractor)
            {
                return global::java.util.Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
            }

            public global::java.util.Comparator thenComparingDouble(global::java.util.function.ToDoubleFunction keyExtractor)
            {
                return global::java.util.Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
            }
        }
    }
}

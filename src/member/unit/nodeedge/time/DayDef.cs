/*
 * Builds four kinds of DateDef rule, each comparing stored integers with parts of a LocalDateTime:
 * day of month, day of week, month and day, or year, month and day. The static of overloads create
 * them, turning java.time enums into numbers with getValue (Monday is 1, January is 1) and calling
 * an internal constructor that forwards to the private one. Each rule's equals and hashCode use
 * only its own fields and its exact type, so rules of different kinds never compare equal even
 * when they hold the same numbers. No value is range-checked, so a number no date has, such as day
 * 32, gives a rule that never holds.
 */
using System.Runtime.CompilerServices;
using com.fasterxml.jackson.annotation;
using java.time;
using java.lang;
using java.util;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
    /// <summary>
    /// Holds only factories and nested rule types; the nested types, not DayDef itself, implement
    /// DateDef.
    /// </summary>
    [SourceFile(null)]
    public class DayDef : java.lang.Object
    {
        // Cannot be instantiated
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DayDef()
        {
        }

        /// <summary>
        /// The day is stored as given and compared with getDayOfMonth; for example of(31) holds on
        /// the 31st of January or March but never in February or April, and of(0) never holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[]
        {
            0
        })]
        public static DayDef.Day of(int day)
        {
            return new DayDef.Day(day, null);
        }

        /// <summary>
        /// getValue yields 1 for Monday through 7 for Sunday, the same numbering WeekDay.isOn reads
        /// from the time; a null day throws here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[]
        {
            0
        })]
        public static DayDef.WeekDay of(DayOfWeek day)
        {
            return new DayDef.WeekDay(day.getValue(), null);
        }

        /// <summary>
        /// Recurs every year; for example of(Month.FEBRUARY, 29) gives month 2, day 29, which holds
        /// only in leap years.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[]
        {
            0,
            0
        })]
        public static DayDef.DayMonth of(Month month, int day)
        {
            return new DayDef.DayMonth(month.getValue(), day, null);
        }

        /// <summary>
        /// Holds on at most one calendar day, at any time of day within it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [MethodParameters(new Modifiers[]
        {
            0,
            0,
            0
        })]
        public static DayDef.DayMonthYear of(int year, Month month, int day)
        {
            return new DayDef.DayMonthYear(year, month.getValue(), day, null);
        }

        /// <summary>
        /// This and the next three methods forward to the matching of overload and return its
        /// result typed as object; each NameSig gives that overload's name and signature.
        /// </summary>
        [HideFromJava]
        [NameSig("of", "(I)Lcom.draravan.jopt.member.unit.nodeedge.time.DayDef$Day;")]
        public static object OfDayOfMonth(int day)
        {
            return (object)DayDef.of(day);
        }

        [HideFromJava]
        [NameSig("of", "(Ljava.time.DayOfWeek;)Lcom.draravan.jopt.member.unit.nodeedge.time.DayDef$WeekDay;")]
        public static object OfWeekDay(DayOfWeek day)
        {
            return (object)DayDef.of(day);
        }

        [HideFromJava]
        [NameSig("of", "(Ljava.time.Month;I)Lcom.draravan.jopt.member.unit.nodeedge.time.DayDef$DayMonth;")]
        public static object OfMonthDay(Month month, int day)
        {
            return (object)DayDef.of(month, day);
        }

        [HideFromJava]
        [NameSig("of", "(ILjava.time.Month;I)Lcom.draravan.jopt.member.unit.nodeedge.time.DayDef$DayMonthYear;")]
        public static object OfYearMonthDay(int year, Month month, int day)
        {
            return (object)DayDef.of(year, month, day);
        }

        /// <summary>
        /// Matches by day of month alone, ignoring month, year and time of day.
        /// </summary>
        [SourceFile(null)]
        public sealed class Day : java.lang.Object, DateDef
        {
            /// <summary>
            /// Day of month as passed to of, from 1 to 31 when valid but never checked.
            /// </summary>
            [Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
            [JsonProperty(new object[]
            {
            (byte) 64,
          "Lcom/fasterxml/jackson/annotation/JsonProperty;"
            })]
            protected internal int day;

            /// <summary>
            /// Reached only through the internal constructor below, which of calls.
            /// </summary>
            [MethodParameters(new Modifiers[]
                {
            0
                })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private Day(int day)
            {
                this.day = day;
            }

            [MethodParameters(new Modifiers[]
            {
        0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool isOn(LocalDateTime time)
            {
                // Example: day 15 against the 15th at 23:59 gives true, since hours and minutes
                // are never read.
                return this.day == time.getDayOfMonth();
            }

            [MethodParameters(new Modifiers[]
            {
            0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool equals(object o)
            {
                DayDef.Day day = this;
                if ((object)this == o)
                    return true;
                // Exact type check, so Day with 3 never equals WeekDay with 3.
                if (o == null || (object)day.GetType() != (object)o.GetType())
                    return false;
                DayDef.Day other = (DayDef.Day)o;
                return this.day == other.day;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int hashCode()
            {
                // Hash of the boxed day, consistent with equals: equal Days give equal hashes.
                return Objects.hash(new object[1]
                {
              (object) Integer.valueOf(this.day)
                });
            }

            /// <summary>
            /// The extra parameter is unused and of always passes null; it gives of a non-private
            /// way into the private constructor.
            /// </summary>
            [Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal Day(int day, DayDef.Day unused)
              : this(day)
            {
            }
        }

        /// <summary>
        /// Matches one month and day in any year.
        /// </summary>
        [SourceFile(null)]
        public sealed class DayMonth : java.lang.Object, DateDef
        {
            /// <summary>
            /// Month number 1 to 12 from Month.getValue.
            /// </summary>
            [Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
            [JsonProperty(new object[]
            {
               (byte) 64,
               "Lcom/fasterxml/jackson/annotation/JsonProperty;"
            })]
            protected internal int month;
            [JsonProperty(new object[]
            {
               (byte) 64,
               "Lcom/fasterxml/jackson/annotation/JsonProperty;"
            })]
            [Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
            protected internal int day;

            /// <summary>
            /// Same forwarding pattern as Day: of passes null for the unused parameter.
            /// </summary>
            [Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DayMonth(int month, int day, DayDef.DayMonth unused)
              : this(month, day)
            {
            }

            [MethodParameters(new Modifiers[]
            {
               0,
               0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private DayMonth(int month, int day)
            {
                this.month = month;
                this.day = day;
            }

            [MethodParameters(new Modifiers[]
            {
               0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool isOn(LocalDateTime time)
            {
                // Both parts must match; for example month 3, day 10 against the 10th of April
                // fails on the month before the day is compared.
                return this.month == time.getMonthValue() && this.day == time.getDayOfMonth();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[]
            {
               0
            })]
            public sealed override bool equals(object o)
            {
                DayDef.DayMonth dayMonth = this;
                if ((object)this == o)
                    return true;
                if (o == null || (object)dayMonth.GetType() != (object)o.GetType())
                    return false;
                DayDef.DayMonth other = (DayDef.DayMonth)o;
                // Equal only when both month and day match.
                if (this.month == other.month)
                    return this.day == other.day;
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int hashCode()
            {
                // Hash of month then day; swapping them generally changes the hash, as the pair is
                // ordered.
                return Objects.hash(new object[2]
                {
              (object) Integer.valueOf(this.month),
              (object) Integer.valueOf(this.day)
                });
            }
        }

        /// <summary>
        /// Matches a single calendar date, with the year as given to of.
        /// </summary>
        [SourceFile(null)]
        public sealed class DayMonthYear : java.lang.Object, DateDef
        {
            /// <summary>
            /// Year compared directly with getYear.
            /// </summary>
            [Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
            [JsonProperty(new object[]
            {
               (byte) 64,
               "Lcom/fasterxml/jackson/annotation/JsonProperty;"
            })]
            protected internal int year;
            [JsonProperty(new object[]
            {
               (byte) 64,
               "Lcom/fasterxml/jackson/annotation/JsonProperty;"
            })]
            [Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
            protected internal int month;
            [Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
            [JsonProperty(new object[]
            {
               (byte) 64,
               "Lcom/fasterxml/jackson/annotation/JsonProperty;"
            })]
            protected internal int day;

            [Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal DayMonthYear(int year, int month, int day, DayDef.DayMonthYear unused)
              : this(year, month, day)
            {
            }

            [MethodParameters(new Modifiers[]
            {
               0,
               0,
               0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private DayMonthYear(int year, int month, int day)
            {
                this.year = year;
                this.month = month;
                this.day = day;
            }

            [MethodParameters(new Modifiers[]
            {
               0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool isOn(LocalDateTime time)
            {
                // Month, then day, then year must all match; the && stops at the first mismatch
                // and the time of day is ignored.
                return this.month == time.getMonthValue() && this.day == time.getDayOfMonth() && this.year == time.getYear();
            }

            [MethodParameters(new Modifiers[]
            {
               0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool equals(object o)
            {
                DayDef.DayMonthYear dayMonthYear = this;
                if ((object)this == o)
                    return true;
                if (o == null || (object)dayMonthYear.GetType() != (object)o.GetType())
                    return false;
                DayDef.DayMonthYear other = (DayDef.DayMonthYear)o;
                // Equal only when year, month and day all match.
                if (this.year == other.year && this.month == other.month)
                    return this.day == other.day;
                return false;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int hashCode()
            {
                // Hash over year, month and day in that order, consistent with equals.
                return Objects.hash(new object[3]
                {
              (object) Integer.valueOf(this.year),
              (object) Integer.valueOf(this.month),
              (object) Integer.valueOf(this.day)
                });
            }
        }

        /// <summary>
        /// Matches one day of the week, every week.
        /// </summary>
        [SourceFile(null)]
        public sealed class WeekDay : java.lang.Object, DateDef
        {
            /// <summary>
            /// Weekday number 1 for Monday to 7 for Sunday, as produced by DayOfWeek.getValue.
            /// </summary>
            [Modifiers(IKVM.Attributes.Modifiers.Protected | IKVM.Attributes.Modifiers.Final)]
            [JsonProperty(new object[]
            {
                         (byte) 64,
                         "Lcom/fasterxml/jackson/annotation/JsonProperty;"
            })]
            protected internal int day;

            /// <summary>
            /// Same forwarding pattern as Day: of passes null for the unused parameter.
            /// </summary>
            [Modifiers(IKVM.Attributes.Modifiers.Synthetic)]
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal WeekDay(int day, DayDef.WeekDay unused)
              : this(day)
            {
            }

            [MethodParameters(new Modifiers[]
            {
                         0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            private WeekDay(int day)
            {
                this.day = day;
            }

            /// <summary>
            /// Example: day 7 holds on every Sunday, because getDayOfWeek().getValue() returns 7
            /// for Sunday.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [MethodParameters(new Modifiers[]
            {
                0
            })]
            public bool isOn(LocalDateTime time) => this.day == time.getDayOfWeek().getValue();

            [MethodParameters(new Modifiers[]
            {
                0
            })]
            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override bool equals(object o)
            {
                DayDef.WeekDay weekDay = this;
                if ((object)this == o)
                    return true;
                // Exact type check, so a WeekDay never equals a Day holding the same number.
                if (o == null || (object)weekDay.GetType() != (object)o.GetType())
                    return false;
                DayDef.WeekDay other = (DayDef.WeekDay)o;
                return this.day == other.day;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public sealed override int hashCode()
            {
                // Hash of the boxed weekday number, consistent with equals.
                return Objects.hash(new object[1]
                {
                         (object) Integer.valueOf(this.day)
                });
            }
        }
    }
}

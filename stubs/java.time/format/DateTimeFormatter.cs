// Stand-in for java.time.format.DateTimeFormatter (Java class library): formatting and parsing
// of the java.time stand-ins, either by one of the ISO constants or by an ofPattern pattern with
// Java's pattern letters (y u M L d D H h K k m s S n N A a E e c Q q G V z O X x Z, quoted
// literals, [optional] sections), English text (the JVM default locale here), and the default
// SMART resolving (a day past the month's end becomes its last day).
using System;
using System.Collections.Generic;
using System.Text;
using java.time.temporal;

namespace java.time.format
{
    public sealed class DateTimeFormatter : java.lang.Object
    {
        internal enum IsoKind
        {
            None,
            LocalDate,
            LocalTime,
            LocalDateTime,
            OffsetDateTime,
            ZonedDateTime,
            DateTime,
            Instant
        }

        public static readonly DateTimeFormatter ISO_LOCAL_DATE = new DateTimeFormatter(IsoKind.LocalDate, "ISO_LOCAL_DATE");
        public static readonly DateTimeFormatter ISO_LOCAL_TIME = new DateTimeFormatter(IsoKind.LocalTime, "ISO_LOCAL_TIME");
        public static readonly DateTimeFormatter ISO_LOCAL_DATE_TIME = new DateTimeFormatter(IsoKind.LocalDateTime, "ISO_LOCAL_DATE_TIME");
        public static readonly DateTimeFormatter ISO_OFFSET_DATE_TIME = new DateTimeFormatter(IsoKind.OffsetDateTime, "ISO_OFFSET_DATE_TIME");
        public static readonly DateTimeFormatter ISO_ZONED_DATE_TIME = new DateTimeFormatter(IsoKind.ZonedDateTime, "ISO_ZONED_DATE_TIME");
        public static readonly DateTimeFormatter ISO_DATE_TIME = new DateTimeFormatter(IsoKind.DateTime, "ISO_DATE_TIME");
        public static readonly DateTimeFormatter ISO_INSTANT = new DateTimeFormatter(IsoKind.Instant, "ISO_INSTANT");

        private readonly IsoKind iso;
        private readonly string description;
        private readonly FormatElement[] elements;
        private readonly ZoneId zone;

        private DateTimeFormatter(IsoKind iso, string description)
        {
            this.iso = iso;
            this.description = description;
        }

        private DateTimeFormatter(IsoKind iso, string description, FormatElement[] elements, ZoneId zone)
        {
            this.iso = iso;
            this.description = description;
            this.elements = elements;
            this.zone = zone;
        }

        public static DateTimeFormatter ofPattern(string pattern)
        {
            if (pattern == null)
            {
                throw new java.lang.NullPointerException("pattern");
            }
            int pos = 0;
            FormatElement[] elements = PatternCompiler.Compile(pattern, ref pos, false);
            return new DateTimeFormatter(IsoKind.None, pattern, elements, null);
        }

        public string format(TemporalAccessor temporal)
        {
            if (temporal == null)
            {
                throw new java.lang.NullPointerException("temporal");
            }
            if (zone != null)
            {
                if (temporal is Instant i)
                {
                    temporal = ZonedDateTime.ofInstant(i, zone);
                }
                else if (temporal is ZonedDateTime z)
                {
                    temporal = z.withZoneSameInstant(zone);
                }
            }
            FieldSource source = FieldSource.Of(temporal);
            StringBuilder sb = new StringBuilder(32);
            switch (iso)
            {
                case IsoKind.None:
                    foreach (FormatElement e in elements)
                    {
                        e.Format(source, sb);
                    }
                    break;
                case IsoKind.LocalDate:
                    sb.Append(source.RequireDate("Year").toString());
                    break;
                case IsoKind.LocalTime:
                    // The time goes through LocalTime.toString, which in Java drops zero seconds
                    // ("10:15") and shows fractions in groups of three digits. Java's
                    // ISO_LOCAL_TIME always prints seconds ("10:15:00") and strips trailing
                    // fraction zeros. The same holds for the date-time kinds below.
                    sb.Append(source.RequireTime("HourOfDay").toString());
                    break;
                case IsoKind.LocalDateTime:
                    sb.Append(source.RequireDate("Year").toString()).Append('T').Append(source.RequireTime("HourOfDay").toString());
                    break;
                case IsoKind.OffsetDateTime:
                case IsoKind.ZonedDateTime:
                case IsoKind.DateTime:
                    sb.Append(source.RequireDate("Year").toString()).Append('T').Append(source.RequireTime("HourOfDay").toString());
                    if (source.Offset == null && iso != IsoKind.DateTime)
                    {
                        throw new UnsupportedTemporalTypeException("Unsupported field: OffsetSeconds");
                    }
                    if (source.Offset != null)
                    {
                        sb.Append(source.Offset.getId());
                        if (iso != IsoKind.OffsetDateTime && source.Zone != null && !(source.Zone is ZoneOffset))
                        {
                            sb.Append('[').Append(source.Zone.getId()).Append(']');
                        }
                    }
                    break;
                case IsoKind.Instant:
                    if (source.Instant == null)
                    {
                        throw new UnsupportedTemporalTypeException("Unsupported field: InstantSeconds");
                    }
                    sb.Append(source.Instant.toString());
                    break;
            }
            return sb.ToString();
        }

        // The parsed fields of the whole text (Java's parse returns such an accessor).
        public TemporalAccessor parse(java.lang.CharSequence text)
        {
            // Resolving waits for the later ToLocalDate-style call, so an error such as a
            // day-of-week conflict is thrown there. Java's parse resolves at once and throws
            // DateTimeParseException.
            return ParseFields(CalendarMathText(text));
        }

        private static string CalendarMathText(java.lang.CharSequence text)
        {
            if (text.IsNull)
            {
                throw new java.lang.NullPointerException("text");
            }
            object o = text.ToObject();
            return o as string ?? o.ToString();
        }

        internal Parsed ParseFields(string text)
        {
            if (text == null)
            {
                throw new java.lang.NullPointerException("text");
            }
            Parsed parsed = new Parsed(text, zone);
            switch (iso)
            {
                case IsoKind.None:
                {
                    int pos = 0;
                    foreach (FormatElement e in elements)
                    {
                        int next = e.Parse(text, pos, parsed);
                        if (next < 0)
                        {
                            int at = ~next;
                            throw new DateTimeParseException("Text '" + text + "' could not be parsed at index " + at, text, at);
                        }
                        pos = next;
                    }
                    if (pos != text.Length)
                    {
                        throw new DateTimeParseException("Text '" + text + "' could not be parsed, unparsed text found at index " + pos, text, pos);
                    }
                    break;
                }
                case IsoKind.LocalDate:
                    parsed.SetDate(LocalDate.parse(text));
                    break;
                case IsoKind.LocalTime:
                    parsed.SetTime(LocalTime.parse(text));
                    break;
                case IsoKind.LocalDateTime:
                    LocalDateTime ldt = LocalDateTime.parse(text);
                    parsed.SetDate(ldt.toLocalDate());
                    parsed.SetTime(ldt.toLocalTime());
                    break;
                case IsoKind.Instant:
                    ZonedDateTime utc = Instant.parse(text).atZone(ZoneOffset.UTC);
                    parsed.SetDate(utc.toLocalDate());
                    parsed.SetTime(utc.toLocalTime());
                    parsed.Offset = ZoneOffset.UTC;
                    break;
                default:
                    // Java's ISO_DATE_TIME also takes a text without an offset, such as
                    // "2011-12-03T10:15:30". Here all three kinds depend on ZonedDateTime.parse.
                    ZonedDateTime zdt = ZonedDateTime.parse(text);
                    parsed.SetDate(zdt.toLocalDate());
                    parsed.SetTime(zdt.toLocalTime());
                    parsed.Offset = zdt.getOffset();
                    parsed.Zone = zdt.getZone();
                    break;
            }
            return parsed;
        }

        public override string toString()
        {
            return description;
        }
    }

    // The values a temporal offers to a formatter.
    internal sealed class FieldSource
    {
        internal LocalDate Date;
        internal LocalTime Time;
        internal ZoneOffset Offset;
        internal ZoneId Zone;
        internal Instant Instant;

        internal static FieldSource Of(TemporalAccessor temporal)
        {
            FieldSource s = new FieldSource();
            switch (temporal)
            {
                case LocalDate d:
                    s.Date = d;
                    break;
                case LocalTime t:
                    s.Time = t;
                    break;
                case LocalDateTime ldt:
                    s.Date = ldt.toLocalDate();
                    s.Time = ldt.toLocalTime();
                    break;
                case ZonedDateTime z:
                    s.Date = z.toLocalDate();
                    s.Time = z.toLocalTime();
                    s.Offset = z.getOffset();
                    s.Zone = z.getZone();
                    s.Instant = z.toInstant();
                    break;
                case Instant i:
                    s.Instant = i;
                    break;
                case ZoneOffset o:
                    s.Offset = o;
                    s.Zone = o;
                    break;
                case Parsed p:
                    s.Date = p.Date;
                    s.Time = p.Time;
                    s.Offset = p.Offset;
                    s.Zone = p.Zone ?? p.Offset;
                    break;
                default:
                    // Any other accessor is refused here, while Java formats any TemporalAccessor
                    // that supports the fields the pattern asks for.
                    throw new DateTimeException("Unable to format " + temporal);
            }
            return s;
        }

        internal LocalDate RequireDate(string field)
        {
            if (Date == null)
            {
                throw new UnsupportedTemporalTypeException("Unsupported field: " + field);
            }
            return Date;
        }

        internal LocalTime RequireTime(string field)
        {
            if (Time == null)
            {
                throw new UnsupportedTemporalTypeException("Unsupported field: " + field);
            }
            return Time;
        }
    }

    // Fields collected while parsing, resolved to the requested type afterwards.
    internal sealed class Parsed : java.lang.Object, TemporalAccessor
    {
        private readonly string text;
        internal readonly Dictionary<char, long> Fields = new Dictionary<char, long>();
        internal ZoneOffset Offset;
        internal ZoneId Zone;
        internal LocalDate Date;
        internal LocalTime Time;
        private bool resolved;

        internal Parsed(string text, ZoneId overrideZone)
        {
            this.text = text;
            this.Zone = overrideZone;
        }

        internal void SetDate(LocalDate date)
        {
            Date = date;
            resolved = false;
        }

        internal void SetTime(LocalTime time)
        {
            Time = time;
            resolved = false;
        }

        // Stores a field value; a second, different value for the same field is a conflict.
        internal bool Put(char field, long value)
        {
            if (Fields.TryGetValue(field, out long old) && old != value)
            {
                return false;
            }
            Fields[field] = value;
            return true;
        }

        private DateTimeParseException Error(string what, Exception cause)
        {
            string msg = "Text '" + text + "' could not be parsed: " + what;
            return cause == null ? new DateTimeParseException(msg, text, 0) : new DateTimeParseException(msg, text, 0, cause);
        }

        private void Resolve()
        {
            if (resolved)
            {
                return;
            }
            resolved = true;
            try
            {
                if (Date == null)
                {
                    long? year = null;
                    if (Fields.TryGetValue('u', out long u))
                    {
                        year = u;
                    }
                    else if (Fields.TryGetValue('y', out long yoe))
                    {
                        year = Fields.TryGetValue('G', out long era) && era == 0 ? 1 - yoe : yoe;
                    }
                    if (year.HasValue)
                    {
                        LocalDate.CheckYear(year.Value);
                        int y = (int)year.Value;
                        if (Fields.TryGetValue('M', out long month) && Fields.TryGetValue('d', out long day))
                        {
                            if (month < 1 || month > 12)
                            {
                                throw new DateTimeException("Invalid value for MonthOfYear (valid values 1 - 12): " + month);
                            }
                            if (day < 1 || day > 31)
                            {
                                throw new DateTimeException("Invalid value for DayOfMonth (valid values 1 - 28/31): " + day);
                            }
                            int max = CalendarMath.MonthLength((int)month, CalendarMath.IsLeap(y));
                            Date = LocalDate.of(y, (int)month, (int)Math.Min(day, max));
                        }
                        else if (Fields.TryGetValue('D', out long doy))
                        {
                            Date = LocalDate.ofYearDay(y, (int)doy);
                        }
                    }
                    if (Date != null && Fields.TryGetValue('E', out long dow) && Date.getDayOfWeek().getValue() != dow)
                    {
                        throw new DateTimeException("Conflict found: Field DayOfWeek " + Date.getDayOfWeek().getValue() + " differs from DayOfWeek " + dow + " derived from " + Date);
                    }
                }
                if (Time == null)
                {
                    long? hour = null;
                    if (Fields.TryGetValue('H', out long h))
                    {
                        hour = h;
                    }
                    else if (Fields.TryGetValue('k', out long k))
                    {
                        hour = k == 24 ? 0 : k;
                    }
                    else if (Fields.TryGetValue('h', out long ch) || Fields.TryGetValue('K', out ch))
                    {
                        long hourOfAmPm = ch == 12 && !Fields.ContainsKey('K') ? 0 : ch;
                        // A clock hour without 'a' counts as AM here. Java's SMART resolver leaves
                        // it unresolved, so a LocalTime query fails.
                        hour = hourOfAmPm + (Fields.TryGetValue('a', out long ampm) ? ampm * 12 : 0);
                    }
                    if (hour.HasValue)
                    {
                        Fields.TryGetValue('m', out long minute);
                        Fields.TryGetValue('s', out long second);
                        Fields.TryGetValue('n', out long nano);
                        Time = LocalTime.of((int)hour.Value, (int)minute, (int)second, (int)nano);
                    }
                    else if (Fields.TryGetValue('N', out long nod))
                    {
                        Time = LocalTime.ofNanoOfDay(nod);
                    }
                    else if (Fields.TryGetValue('A', out long mod))
                    {
                        Time = LocalTime.ofNanoOfDay(mod * 1_000_000);
                    }
                }
            }
            catch (DateTimeParseException)
            {
                throw;
            }
            catch (DateTimeException e)
            {
                throw Error(e.getMessage(), e);
            }
        }

        private DateTimeParseException Unable(string type)
        {
            return Error("Unable to obtain " + type + " from TemporalAccessor: " + toString(), null);
        }

        internal LocalDate ToLocalDate(string source)
        {
            Resolve();
            return Date ?? throw Unable("LocalDate");
        }

        internal LocalTime ToLocalTime(string source)
        {
            Resolve();
            return Time ?? throw Unable("LocalTime");
        }

        internal LocalDateTime ToLocalDateTime(string source)
        {
            Resolve();
            if (Date == null || Time == null)
            {
                throw Unable("LocalDateTime");
            }
            return LocalDateTime.of(Date, Time);
        }

        // With an offset the instant is kept (and moved into the zone); otherwise the local
        // date-time is placed in the zone.
        internal ZonedDateTime ToZonedDateTime(string source)
        {
            Resolve();
            ZoneId z = Zone ?? Offset;
            if (Date == null || Time == null || z == null)
            {
                throw Unable("ZonedDateTime");
            }
            LocalDateTime ldt = LocalDateTime.of(Date, Time);
            try
            {
                if (Offset != null)
                {
                    return ZonedDateTime.ofInstant(ldt.toInstant(Offset), z);
                }
                return ZonedDateTime.of(ldt, z);
            }
            catch (DateTimeException e)
            {
                throw Error(e.getMessage(), e);
            }
        }

        public override string toString()
        {
            // Keys are pattern letters, as in {M=3}, so messages built from this differ from
            // Java's, which name the field and the chronology: {MonthOfYear=3},ISO.
            StringBuilder sb = new StringBuilder("{");
            bool first = true;
            foreach (KeyValuePair<char, long> kv in Fields)
            {
                if (!first)
                {
                    sb.Append(", ");
                }
                first = false;
                sb.Append(kv.Key).Append('=').Append(kv.Value);
            }
            sb.Append('}');
            if (Offset != null || Zone != null)
            {
                sb.Append(',').Append((object)Zone ?? Offset);
            }
            if (Date != null || Time != null)
            {
                sb.Append(" resolved to ").Append(Date != null && Time != null ? Date + "T" + Time : (object)Date ?? Time);
            }
            return sb.ToString();
        }
    }
}

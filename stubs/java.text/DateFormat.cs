// Stand-in for java.text.Format, java.text.DateFormat and java.text.SimpleDateFormat (Java class
// library): formatting of java.util.Date values by a SimpleDateFormat pattern in the format's
// time zone (java.util.TimeZone.getDefault() unless set; rules through java.time), with SimpleDateFormat's letter
// semantics ("yy" two-digit year, "SSS" milliseconds, "z"/"Z"/"X" zones, English text), and a
// lenient parse back to a Date.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using java.time;

namespace java.text
{
    [Serializable]
    public abstract class Format : java.lang.Object, java.io.Serializable.__Interface, java.lang.Cloneable.__Interface
    {
        public virtual object parseObject(string source)
        {
            throw new java.lang.UnsupportedOperationException("parseObject");
        }

        public override object clone()
        {
            return MemberwiseClone();
        }
    }

    [Serializable]
    public abstract class DateFormat : Format
    {
        private bool lenient = true;
        private java.util.TimeZone timeZone;

        // The zone dates are shown in: TimeZone.getDefault() unless set.
        public virtual java.util.TimeZone getTimeZone()
        {
            // The default zone is read at first use, so a TimeZone.setDefault after construction
            // still applies here, whereas Java's SimpleDateFormat fixes the default zone when it
            // is constructed.
            return timeZone ??= java.util.TimeZone.getDefault();
        }

        internal ZoneId Zone
        {
            get
            {
                try
                {
                    return getTimeZone().toZoneId();
                }
                catch (DateTimeException)
                {
                    return ZoneId.systemDefault();
                }
            }
        }

        public string format(java.util.Date date)
        {
            return FormatDate(date);
        }

        internal abstract string FormatDate(java.util.Date date);

        public abstract java.util.Date parse(string source);

        public override object parseObject(string source)
        {
            return parse(source);
        }

        public virtual bool isLenient()
        {
            return lenient;
        }
    }

    [Serializable]
    public class SimpleDateFormat : DateFormat
    {
        private static readonly string[] Months =
        {
            "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"
        };

        private static readonly string[] Days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

        // Literal text (letter '\0') or a pattern letter with its count.
        private readonly List<KeyValuePair<char, object>> items = new List<KeyValuePair<char, object>>();
        private readonly string pattern;

        public SimpleDateFormat() : this("M/d/yy, h:mm a")
        {
        }

        public SimpleDateFormat(string pattern)
        {
            if (pattern == null)
            {
                throw new java.lang.NullPointerException();
            }
            this.pattern = pattern;
            Compile(pattern);
        }

        private void Compile(string p)
        {
            int i = 0;
            while (i < p.Length)
            {
                char c = p[i];
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    if ("GyYMLwWDdFEuaHkKhmsSzZX".IndexOf(c) < 0)
                    {
                        throw new java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
                    }
                    int start = i;
                    while (i < p.Length && p[i] == c)
                    {
                        i++;
                    }
                    int count = i - start;
                    if (c == 'X' && count > 3)
                    {
                        throw new java.lang.IllegalArgumentException("invalid ISO 8601 format: length=" + count);
                    }
                    items.Add(new KeyValuePair<char, object>(c, count));
                }
                else if (c == '\'')
                {
                    i++;
                    StringBuilder lit = new StringBuilder();
                    if (i < p.Length && p[i] == '\'')
                    {
                        lit.Append('\'');
                        i++;
                    }
                    else
                    {
                        while (true)
                        {
                            if (i >= p.Length)
                            {
                                throw new java.lang.IllegalArgumentException("Unterminated quote");
                            }
                            if (p[i] == '\'')
                            {
                                if (i + 1 < p.Length && p[i + 1] == '\'')
                                {
                                    lit.Append('\'');
                                    i += 2;
                                    continue;
                                }
                                i++;
                                break;
                            }
                            lit.Append(p[i++]);
                        }
                    }
                    items.Add(new KeyValuePair<char, object>('\0', lit.ToString()));
                }
                else
                {
                    items.Add(new KeyValuePair<char, object>('\0', c.ToString()));
                    i++;
                }
            }
        }

        internal override string FormatDate(java.util.Date date)
        {
            if (date == null)
            {
                throw new java.lang.NullPointerException();
            }
            // Dates before 15 October 1582 are shown in the proleptic Gregorian calendar here,
            // whereas SimpleDateFormat's default GregorianCalendar switches to the Julian
            // calendar.
            ZonedDateTime t = Instant.ofEpochMilli(date.getTime()).atZone(Zone);
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<char, object> item in items)
            {
                if (item.Key == '\0')
                {
                    sb.Append((string)item.Value);
                }
                else
                {
                    FormatField(sb, item.Key, (int)item.Value, t);
                }
            }
            return sb.ToString();
        }

        private static void Number(StringBuilder sb, long value, int count)
        {
            if (value < 0)
            {
                sb.Append('-');
                value = -value;
            }
            string digits = value.ToString(CultureInfo.InvariantCulture);
            for (int i = digits.Length; i < count; i++)
            {
                sb.Append('0');
            }
            sb.Append(digits);
        }

        private static void FormatField(StringBuilder sb, char c, int count, ZonedDateTime t)
        {
            int year = t.getYear();
            int yearOfEra = year >= 1 ? year : 1 - year;
            switch (c)
            {
                case 'G':
                    sb.Append(year >= 1 ? "AD" : "BC");
                    break;
                case 'y':
                case 'Y':
                {
                    int y = c == 'Y' ? WeekYear(t.toLocalDate()) : yearOfEra;
                    if (count == 2)
                    {
                        Number(sb, y % 100, 2);
                    }
                    else
                    {
                        Number(sb, y, count);
                    }
                    break;
                }
                case 'M':
                case 'L':
                    if (count >= 4)
                    {
                        sb.Append(Months[t.getMonthValue() - 1]);
                    }
                    else if (count == 3)
                    {
                        sb.Append(Months[t.getMonthValue() - 1], 0, 3);
                    }
                    else
                    {
                        Number(sb, t.getMonthValue(), count);
                    }
                    break;
                case 'w':
                    Number(sb, WeekOfYear(t.toLocalDate()), count);
                    break;
                case 'W':
                {
                    LocalDate d = t.toLocalDate();
                    int firstDow = d.withDayOfMonth(1).getDayOfWeek().getValue() % 7;
                    Number(sb, (d.getDayOfMonth() - 1 + firstDow) / 7 + 1, count);
                    break;
                }
                case 'D':
                    Number(sb, t.getDayOfYear(), count);
                    break;
                case 'd':
                    Number(sb, t.getDayOfMonth(), count);
                    break;
                case 'F':
                    Number(sb, (t.getDayOfMonth() - 1) / 7 + 1, count);
                    break;
                case 'E':
                    sb.Append(count >= 4 ? Days[t.getDayOfWeek().getValue() - 1] : Days[t.getDayOfWeek().getValue() - 1].Substring(0, 3));
                    break;
                case 'u':
                    Number(sb, t.getDayOfWeek().getValue(), count);
                    break;
                case 'a':
                    sb.Append(t.getHour() < 12 ? "AM" : "PM");
                    break;
                case 'H':
                    Number(sb, t.getHour(), count);
                    break;
                case 'k':
                    Number(sb, t.getHour() == 0 ? 24 : t.getHour(), count);
                    break;
                case 'K':
                    Number(sb, t.getHour() % 12, count);
                    break;
                case 'h':
                    Number(sb, t.getHour() % 12 == 0 ? 12 : t.getHour() % 12, count);
                    break;
                case 'm':
                    Number(sb, t.getMinute(), count);
                    break;
                case 's':
                    Number(sb, t.getSecond(), count);
                    break;
                case 'S':
                    Number(sb, t.getNano() / 1_000_000, count);
                    break;
                case 'z':
                    sb.Append(ZoneText(t, count >= 4));
                    break;
                case 'Z':
                    Offset(sb, t.getOffset().getTotalSeconds(), false, true);
                    break;
                case 'X':
                {
                    int total = t.getOffset().getTotalSeconds();
                    if (total == 0)
                    {
                        sb.Append('Z');
                    }
                    else if (count == 1)
                    {
                        sb.Append(total < 0 ? '-' : '+');
                        Number(sb, Math.Abs(total) / 3600, 2);
                    }
                    else
                    {
                        Offset(sb, total, count == 3, true);
                    }
                    break;
                }
            }
        }

        private static void Offset(StringBuilder sb, int total, bool colon, bool minutes)
        {
            sb.Append(total < 0 ? '-' : '+');
            int abs = Math.Abs(total);
            Number(sb, abs / 3600, 2);
            if (colon)
            {
                sb.Append(':');
            }
            if (minutes)
            {
                Number(sb, abs / 60 % 60, 2);
            }
        }

        // The general time-zone text: the zone's abbreviation where the id is an offset or UTC,
        // otherwise "GMT+hh:mm" (the tz database abbreviations are not available through .NET).
        private static string ZoneText(ZonedDateTime t, bool full)
        {
            string id = t.getZone().getId();
            int total = t.getOffset().getTotalSeconds();
            if (total == 0 && (id == "UTC" || id == "Etc/UTC" || id == "Z" || id == "Etc/UCT" || id == "UCT"))
            {
                return full ? "Coordinated Universal Time" : "UTC";
            }
            if (total == 0 && (id == "GMT" || id == "Etc/GMT"))
            {
                return full ? "Greenwich Mean Time" : "GMT";
            }
            StringBuilder sb = new StringBuilder("GMT");
            Offset(sb, total, true, true);
            return sb.ToString();
        }

        // Week rules of the default (US) locale: weeks start on Sunday, week 1 holds January 1.
        private static int WeekOfYear(LocalDate d)
        {
            LocalDate jan1 = LocalDate.of(d.getYear(), 1, 1);
            int offset = jan1.getDayOfWeek().getValue() % 7;
            int week = (d.getDayOfYear() - 1 + offset) / 7 + 1;
            LocalDate nextJan1 = LocalDate.of(d.getYear() + 1, 1, 1);
            int nextOffset = nextJan1.getDayOfWeek().getValue() % 7;
            if (nextOffset != 0 && d.toEpochDay() >= nextJan1.toEpochDay() - nextOffset)
            {
                return 1;
            }
            return week;
        }

        private static int WeekYear(LocalDate d)
        {
            if (d.getMonthValue() == 12 && WeekOfYear(d) == 1)
            {
                return d.getYear() + 1;
            }
            return d.getYear();
        }

        // Lenient parse of the numeric fields, month and day names and AM/PM; out-of-range values
        // roll over as Java's lenient calendar does.
        public override java.util.Date parse(string source)
        {
            if (source == null)
            {
                throw new java.lang.NullPointerException();
            }
            int pos = 0;
            long year = 1970, month = 1, day = 1, hour = 0, minute = 0, second = 0, millis = 0;
            int? pm = null;
            bool hour12 = false;
            int? offsetSeconds = null;
            for (int n = 0; n < items.Count; n++)
            {
                KeyValuePair<char, object> item = items[n];
                if (item.Key == '\0')
                {
                    string lit = (string)item.Value;
                    if (string.CompareOrdinal(source, pos, lit, 0, lit.Length) != 0 || pos + lit.Length > source.Length)
                    {
                        throw new ParseException("Unparseable date: \"" + source + "\"", pos);
                    }
                    pos += lit.Length;
                    continue;
                }
                char c = item.Key;
                int count = (int)item.Value;
                bool nextIsNumber = n + 1 < items.Count && items[n + 1].Key != '\0' && "yMdHhKkmsSDu".IndexOf(items[n + 1].Key) >= 0;
                if ((c == 'M' || c == 'L') && count >= 3 || c == 'E' || c == 'a' || c == 'G')
                {
                    string[] names = c == 'E' ? Days : c == 'a' ? new[] { "AM", "PM" } : c == 'G' ? new[] { "BC", "AD" } : Months;
                    int found = -1, len = 0;
                    for (int i = 0; i < names.Length; i++)
                    {
                        foreach (string cand in new[] { names[i], names[i].Substring(0, Math.Min(3, names[i].Length)) })
                        {
                            if (cand.Length > len && pos + cand.Length <= source.Length && string.Compare(source, pos, cand, 0, cand.Length, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                found = i;
                                len = cand.Length;
                            }
                        }
                    }
                    if (found < 0)
                    {
                        throw new ParseException("Unparseable date: \"" + source + "\"", pos);
                    }
                    pos += len;
                    // A matched era is consumed but never applied, so "BC" leaves the parsed year
                    // as it is, whereas Java's SimpleDateFormat sets the BC era.
                    if (c == 'M' || c == 'L')
                    {
                        month = found + 1;
                    }
                    else if (c == 'a')
                    {
                        pm = found;
                    }
                    continue;
                }
                if (c == 'z' || c == 'Z' || c == 'X')
                {
                    // Only "Z", "GMT" or "UTC" and numeric offsets are accepted, so zone names
                    // such as "PST" throw ParseException here, whereas Java's SimpleDateFormat
                    // accepts them for 'z'.
                    offsetSeconds = ParseZone(source, ref pos);
                    continue;
                }
                bool negative = false;
                if (pos < source.Length && source[pos] == '-' && (c == 'y'))
                {
                    negative = true;
                    pos++;
                }
                int start = pos;
                int max = nextIsNumber ? count : int.MaxValue;
                long value = 0;
                while (pos < source.Length && char.IsAsciiDigit(source[pos]) && pos - start < Math.Max(max, 1) && pos - start < 18)
                {
                    value = value * 10 + (source[pos] - '0');
                    pos++;
                }
                if (pos == start)
                {
                    throw new ParseException("Unparseable date: \"" + source + "\"", pos);
                }
                if (negative)
                {
                    value = -value;
                }
                switch (c)
                {
                    case 'y':
                    case 'Y':
                        // Two-digit years fall within 80 years before and 20 years after now.
                        if (count <= 2 && pos - start == 2)
                        {
                            // The window is computed on the year alone: with now 2025, "45" gives
                            // 2045 and "46" gives 1946. Java instead measures from the exact
                            // instant 80 years ago, so a year on either edge of the window can
                            // resolve differently there.
                            int now = DateTime.Now.Year;
                            long candidate = now / 100 * 100 + value;
                            if (candidate > now + 20)
                            {
                                candidate -= 100;
                            }
                            else if (candidate <= now - 80)
                            {
                                candidate += 100;
                            }
                            value = candidate;
                        }
                        year = value;
                        break;
                    case 'M':
                    case 'L':
                        month = value;
                        break;
                    case 'd':
                        day = value;
                        break;
                    case 'D':
                        month = 1;
                        day = value;
                        break;
                    case 'H':
                        hour = value;
                        break;
                    case 'k':
                        hour = value == 24 ? 0 : value;
                        break;
                    case 'h':
                        hour = value == 12 ? 0 : value;
                        hour12 = true;
                        break;
                    case 'K':
                        hour = value;
                        hour12 = true;
                        break;
                    case 'm':
                        minute = value;
                        break;
                    case 's':
                        second = value;
                        break;
                    case 'S':
                        millis = value;
                        break;
                }
            }
            if (hour12 && pm == 1)
            {
                hour += 12;
            }
            if (!isLenient() && (month < 1 || month > 12 || day < 1 || day > 31 || hour > 23 || minute > 59 || second > 59))
            {
                throw new ParseException("Unparseable date: \"" + source + "\"", 0);
            }
            LocalDateTime local = LocalDate.of((int)year, 1, 1).plusMonths(month - 1).plusDays(day - 1).atStartOfDay()
                .plusHours(hour).plusMinutes(minute).plusSeconds(second).plusNanos(millis * 1_000_000);
            long epochMillis = offsetSeconds.HasValue
                ? local.toInstant(ZoneOffset.ofTotalSeconds(offsetSeconds.Value)).toEpochMilli()
                : local.atZone(Zone).toInstant().toEpochMilli();
            return new java.util.Date(epochMillis);
        }

        private static int ParseZone(string s, ref int pos)
        {
            int start = pos;
            if (pos < s.Length && s[pos] == 'Z')
            {
                pos++;
                return 0;
            }
            if (string.CompareOrdinal(s, pos, "GMT", 0, 3) == 0 || string.CompareOrdinal(s, pos, "UTC", 0, 3) == 0)
            {
                pos += 3;
                if (pos >= s.Length || (s[pos] != '+' && s[pos] != '-'))
                {
                    return 0;
                }
            }
            if (pos >= s.Length || (s[pos] != '+' && s[pos] != '-'))
            {
                throw new ParseException("Unparseable date: \"" + s + "\"", start);
            }
            int sign = s[pos] == '-' ? -1 : 1;
            pos++;
            int digitsStart = pos;
            int h = 0, m = 0;
            while (pos < s.Length && char.IsAsciiDigit(s[pos]) && pos - digitsStart < 2)
            {
                h = h * 10 + (s[pos++] - '0');
            }
            if (pos < s.Length && s[pos] == ':')
            {
                pos++;
            }
            int mStart = pos;
            while (pos < s.Length && char.IsAsciiDigit(s[pos]) && pos - mStart < 2)
            {
                m = m * 10 + (s[pos++] - '0');
            }
            if (pos == digitsStart)
            {
                throw new ParseException("Unparseable date: \"" + s + "\"", start);
            }
            return sign * (h * 3600 + m * 60);
        }

        public override bool equals(object obj)
        {
            return obj is SimpleDateFormat o && o.pattern == pattern;
        }

        public override int hashCode()
        {
            return java.lang.String.instancehelper_hashCode(pattern);
        }
    }
}

// Stand-in helper for java.time.format.DateTimeFormatter.ofPattern (Java class library): turns a
// Java date-time pattern into printer-parser elements with Java's letter semantics and count rules
// (for example "dd" two-digit day, "yy" two-digit year based on 2000, "yyyy" at least four digits,
// "MMM" short month text, "SSS" fraction digits, "XXX" offset "+01:00" or "Z").
using System;
using System.Collections.Generic;
using System.Text;
using java.time.temporal;

namespace java.time.format
{
    internal abstract class FormatElement
    {
        internal abstract void Format(FieldSource source, StringBuilder sb);

        // The new position, or ~position of the failure.
        internal abstract int Parse(string text, int pos, Parsed parsed);

        // Digits a fixed-width number always takes, or -1.
        internal virtual int FixedDigits
        {
            get { return -1; }
        }
    }

    internal static class PatternCompiler
    {
        internal static readonly string[] MonthsLong =
        {
            "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December"
        };

        internal static readonly string[] DaysLong = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

        internal static FormatElement[] Compile(string pattern, ref int pos, bool inOptional)
        {
            List<FormatElement> list = new List<FormatElement>();
            while (pos < pattern.Length)
            {
                char c = pattern[pos];
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))
                {
                    int start = pos;
                    while (pos < pattern.Length && pattern[pos] == c)
                    {
                        pos++;
                    }
                    list.Add(Letter(c, pos - start));
                }
                else if (c == '\'')
                {
                    int start = ++pos;
                    StringBuilder lit = new StringBuilder();
                    while (true)
                    {
                        if (pos >= pattern.Length)
                        {
                            throw new java.lang.IllegalArgumentException("Pattern ends with an incomplete string literal: " + pattern);
                        }
                        if (pattern[pos] == '\'')
                        {
                            if (pos + 1 < pattern.Length && pattern[pos + 1] == '\'')
                            {
                                lit.Append('\'');
                                pos += 2;
                                continue;
                            }
                            pos++;
                            break;
                        }
                        lit.Append(pattern[pos++]);
                    }
                    list.Add(new LiteralElement(pos - start == 1 ? "'" : lit.ToString()));
                }
                else if (c == '[')
                {
                    pos++;
                    list.Add(new OptionalElement(Compile(pattern, ref pos, true)));
                }
                else if (c == ']')
                {
                    if (!inOptional)
                    {
                        throw new java.lang.IllegalArgumentException("Pattern invalid as it contains ] without previous [");
                    }
                    pos++;
                    return Link(list);
                }
                else if (c == '{' || c == '}' || c == '#')
                {
                    throw new java.lang.IllegalArgumentException("Pattern includes reserved character: '" + c + "'");
                }
                else
                {
                    list.Add(new LiteralElement(c.ToString()));
                    pos++;
                }
            }
            return Link(list);
        }

        // A variable-width number directly followed by fixed-width numbers leaves their digits.
        private static FormatElement[] Link(List<FormatElement> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i] is NumberElement n && n.FixedDigits < 0)
                {
                    int reserve = 0;
                    for (int j = i + 1; j < list.Count && list[j].FixedDigits > 0; j++)
                    {
                        reserve += list[j].FixedDigits;
                    }
                    n.Reserve = reserve;
                }
            }
            return list.ToArray();
        }

        private static void Max(char c, int count, int max)
        {
            if (count > max)
            {
                throw new java.lang.IllegalArgumentException("Too many pattern letters: " + c);
            }
        }

        private static FormatElement Letter(char c, int count)
        {
            switch (c)
            {
                case 'y':
                case 'u':
                    if (count == 2)
                    {
                        return new ReducedYearElement(c);
                    }
                    return new NumberElement(c, count, 19, count >= 4);
                case 'M':
                case 'L':
                    Max(c, count, 5);
                    if (count <= 2)
                    {
                        return new NumberElement('M', count, 2, false);
                    }
                    return new TextElement('M', count, MonthNames(count));
                case 'd':
                case 'H':
                case 'h':
                case 'K':
                case 'k':
                case 'm':
                case 's':
                    Max(c, count, 2);
                    return new NumberElement(c, count, 2, false);
                case 'D':
                    Max(c, count, 3);
                    return new NumberElement(c, count, 3, false);
                case 'Q':
                case 'q':
                    Max(c, count, 5);
                    if (count <= 2)
                    {
                        return new NumberElement('Q', count, 2, false);
                    }
                    return new TextElement('Q', count, count == 3 ? new[] { "Q1", "Q2", "Q3", "Q4" }
                        : count == 4 ? new[] { "1st quarter", "2nd quarter", "3rd quarter", "4th quarter" } : new[] { "1", "2", "3", "4" });
                case 'E':
                    Max(c, count, 5);
                    return new TextElement('E', count, DayNames(count));
                case 'e':
                case 'c':
                    Max(c, count, 5);
                    // Java rejects the pattern "cc", while here it becomes a number like "ee".
                    if (count <= 2)
                    {
                        return new NumberElement('e', count, 2, false);
                    }
                    return new TextElement('E', count, DayNames(count));
                case 'a':
                    Max(c, count, 1);
                    return new TextElement('a', count, new[] { "AM", "PM" });
                case 'G':
                    Max(c, count, 5);
                    return new TextElement('G', count, count <= 3 ? new[] { "BC", "AD" } : count == 4 ? new[] { "Before Christ", "Anno Domini" } : new[] { "B", "A" });
                case 'S':
                    Max(c, count, 9);
                    return new FractionElement(count);
                case 'n':
                case 'N':
                case 'A':
                    return new NumberElement(c, count, 19, false);
                case 'V':
                    if (count != 2)
                    {
                        throw new java.lang.IllegalArgumentException("Pattern letter count must be 2: " + c);
                    }
                    return new ZoneIdElement(false);
                case 'z':
                case 'v':
                    Max(c, count, 4);
                    return new ZoneIdElement(true);
                case 'O':
                    if (count != 1 && count != 4)
                    {
                        throw new java.lang.IllegalArgumentException("Pattern letter count must be 1 or 4: " + c);
                    }
                    return new OffsetElement(c, count);
                case 'X':
                case 'x':
                case 'Z':
                    Max(c, count, 5);
                    return new OffsetElement(c, count);
                default:
                    // Y, w, W, F and the pad letter p end up here, although Java's ofPattern
                    // accepts them.
                    throw new java.lang.IllegalArgumentException("Unknown pattern letter: " + c);
            }
        }

        private static string[] MonthNames(int count)
        {
            string[] names = new string[12];
            for (int i = 0; i < 12; i++)
            {
                names[i] = count == 3 ? MonthsLong[i].Substring(0, 3) : count == 4 ? MonthsLong[i] : MonthsLong[i].Substring(0, 1);
            }
            return names;
        }

        private static string[] DayNames(int count)
        {
            string[] names = new string[7];
            for (int i = 0; i < 7; i++)
            {
                names[i] = count <= 3 ? DaysLong[i].Substring(0, 3) : count == 4 ? DaysLong[i] : DaysLong[i].Substring(0, 1);
            }
            return names;
        }

        // The value of a field letter from the temporal's date, time or offset.
        internal static long Value(char letterField, FieldSource s)
        {
            switch (letterField)
            {
                case 'u':
                    return s.RequireDate("Year").getYear();
                case 'y':
                {
                    int year = s.RequireDate("YearOfEra").getYear();
                    return year >= 1 ? year : 1 - year;
                }
                case 'G':
                    return s.RequireDate("Era").getYear() >= 1 ? 1 : 0;
                case 'M':
                    return s.RequireDate("MonthOfYear").getMonthValue();
                case 'Q':
                    return (s.RequireDate("QuarterOfYear").getMonthValue() - 1) / 3 + 1;
                case 'd':
                    return s.RequireDate("DayOfMonth").getDayOfMonth();
                case 'D':
                    return s.RequireDate("DayOfYear").getDayOfYear();
                case 'E':
                    return s.RequireDate("DayOfWeek").getDayOfWeek().getValue();
                case 'e':
                    // Localized day-of-week with the week starting on Sunday (the default locale's).
                    return s.RequireDate("DayOfWeek").getDayOfWeek().getValue() % 7 + 1;
                case 'H':
                    return s.RequireTime("HourOfDay").getHour();
                case 'k':
                {
                    int h = s.RequireTime("ClockHourOfDay").getHour();
                    return h == 0 ? 24 : h;
                }
                case 'K':
                    return s.RequireTime("HourOfAmPm").getHour() % 12;
                case 'h':
                {
                    int h = s.RequireTime("ClockHourOfAmPm").getHour() % 12;
                    return h == 0 ? 12 : h;
                }
                case 'a':
                    return s.RequireTime("AmPmOfDay").getHour() / 12;
                case 'm':
                    return s.RequireTime("MinuteOfHour").getMinute();
                case 's':
                    return s.RequireTime("SecondOfMinute").getSecond();
                case 'n':
                    return s.RequireTime("NanoOfSecond").getNano();
                case 'N':
                    return s.RequireTime("NanoOfDay").toNanoOfDay();
                case 'A':
                    return s.RequireTime("MilliOfDay").toNanoOfDay() / 1_000_000;
                default:
                    throw new UnsupportedTemporalTypeException("Unsupported field: " + letterField);
            }
        }

        internal static bool Store(Parsed parsed, char letterField, long value)
        {
            switch (letterField)
            {
                case 'M':
                    if (value < 1 || value > 12)
                    {
                        return false;
                    }
                    break;
                case 'Q':
                    // The quarter is only checked against the month later; keep it apart.
                    return parsed.Put('Q', value);
                case 'e':
                    return parsed.Put('E', (value + 5) % 7 + 1);
                case 'd':
                    if (value < 1 || value > 31)
                    {
                        return false;
                    }
                    break;
                case 'H':
                    if (value > 23)
                    {
                        return false;
                    }
                    break;
                case 'h':
                case 'k':
                    if (value < 1 || value > (letterField == 'h' ? 12 : 24))
                    {
                        return false;
                    }
                    break;
                case 'K':
                    if (value > 11)
                    {
                        return false;
                    }
                    break;
                case 'm':
                case 's':
                    if (value > 59)
                    {
                        return false;
                    }
                    break;
            }
            return parsed.Put(letterField, value);
        }
    }

    internal sealed class LiteralElement : FormatElement
    {
        private readonly string text;

        internal LiteralElement(string text)
        {
            this.text = text;
        }

        internal override void Format(FieldSource source, StringBuilder sb)
        {
            sb.Append(text);
        }

        internal override int Parse(string input, int pos, Parsed parsed)
        {
            return string.CompareOrdinal(input, pos, text, 0, text.Length) == 0 && pos + text.Length <= input.Length ? pos + text.Length : ~pos;
        }
    }

    internal sealed class OptionalElement : FormatElement
    {
        private readonly FormatElement[] elements;

        internal OptionalElement(FormatElement[] elements)
        {
            this.elements = elements;
        }

        // Printed only when every field inside is available.
        internal override void Format(FieldSource source, StringBuilder sb)
        {
            StringBuilder inner = new StringBuilder();
            try
            {
                foreach (FormatElement e in elements)
                {
                    e.Format(source, inner);
                }
            }
            catch (DateTimeException)
            {
                return;
            }
            sb.Append(inner);
        }

        internal override int Parse(string text, int pos, Parsed parsed)
        {
            int p = pos;
            foreach (FormatElement e in elements)
            {
                p = e.Parse(text, p, parsed);
                if (p < 0)
                {
                    // Fields that the inner elements already stored stay in parsed after a
                    // failure. Java discards everything a failed optional section parsed.
                    return pos;
                }
            }
            return p;
        }
    }

    internal sealed class NumberElement : FormatElement
    {
        private readonly char letterField;
        private readonly int minWidth;
        private readonly int maxWidth;
        private readonly bool exceedsPad;
        internal int Reserve;

        internal NumberElement(char letterField, int minWidth, int maxWidth, bool exceedsPad)
        {
            this.letterField = letterField;
            this.minWidth = minWidth;
            this.maxWidth = maxWidth;
            this.exceedsPad = exceedsPad;
        }

        internal override int FixedDigits
        {
            get { return minWidth == maxWidth || (minWidth >= 2 && !exceedsPad && letterField != 'y' && letterField != 'u' && letterField != 'n' && letterField != 'N' && letterField != 'A') ? minWidth : -1; }
        }

        internal override void Format(FieldSource source, StringBuilder sb)
        {
            long value = PatternCompiler.Value(letterField, source);
            string digits = Math.Abs(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (value < 0)
            {
                sb.Append('-');
            }
            else if (exceedsPad && digits.Length > minWidth)
            {
                sb.Append('+');
            }
            for (int i = digits.Length; i < minWidth; i++)
            {
                sb.Append('0');
            }
            sb.Append(digits);
        }

        internal override int Parse(string text, int pos, Parsed parsed)
        {
            int start = pos;
            bool negative = false;
            // yyyy and uuuu accept "10000" and "+2020" alike. Java's strict parsing requires the
            // '+' once more than four digits are read, and rejects it otherwise.
            if ((letterField == 'y' || letterField == 'u') && pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
            {
                negative = text[pos] == '-';
                pos++;
            }
            int fixedDigits = FixedDigits;
            int max = fixedDigits > 0 ? fixedDigits : maxWidth;
            int available = 0;
            while (pos + available < text.Length && char.IsAsciiDigit(text[pos + available]) && available < max)
            {
                available++;
            }
            int take = fixedDigits > 0 ? available : Math.Max(Math.Min(available, available - Reserve), minWidth);
            if (take < minWidth || take > available || take == 0)
            {
                return ~start;
            }
            long value = 0;
            for (int i = 0; i < take; i++)
            {
                value = value * 10 + (text[pos + i] - '0');
            }
            if (negative)
            {
                value = -value;
            }
            return PatternCompiler.Store(parsed, letterField, value) ? pos + take : ~start;
        }
    }

    // "yy": the last two digits, parsed into 2000..2099.
    internal sealed class ReducedYearElement : FormatElement
    {
        private readonly char letterField;

        internal ReducedYearElement(char letterField)
        {
            this.letterField = letterField;
        }

        internal override int FixedDigits
        {
            get { return 2; }
        }

        internal override void Format(FieldSource source, StringBuilder sb)
        {
            long value = PatternCompiler.Value(letterField, source);
            // FloorMod turns year -5 into "95", while Java prints the last two digits of the
            // absolute value, "05".
            CalendarMath.AppendPadded(sb, CalendarMath.FloorMod(value, 100), 2);
        }

        internal override int Parse(string text, int pos, Parsed parsed)
        {
            if (pos + 2 > text.Length || !char.IsAsciiDigit(text[pos]) || !char.IsAsciiDigit(text[pos + 1]))
            {
                return ~pos;
            }
            long value = 2000 + (text[pos] - '0') * 10 + (text[pos + 1] - '0');
            return parsed.Put(letterField, value) ? pos + 2 : ~pos;
        }
    }

    internal sealed class TextElement : FormatElement
    {
        private readonly char letterField;
        private readonly string[] names;

        internal TextElement(char letterField, int count, string[] names)
        {
            this.letterField = letterField;
            this.names = names;
        }

        // Index into names: months and quarters from 1, days from Monday = 1, am/pm and era from 0.
        private int Offset
        {
            get { return letterField == 'a' || letterField == 'G' ? 0 : 1; }
        }

        internal override void Format(FieldSource source, StringBuilder sb)
        {
            sb.Append(names[PatternCompiler.Value(letterField, source) - Offset]);
        }

        internal override int Parse(string text, int pos, Parsed parsed)
        {
            int best = -1;
            for (int i = 0; i < names.Length; i++)
            {
                string n = names[i];
                if (pos + n.Length <= text.Length && string.CompareOrdinal(text, pos, n, 0, n.Length) == 0 && (best < 0 || n.Length > names[best].Length))
                {
                    best = i;
                }
            }
            if (best < 0)
            {
                return ~pos;
            }
            return parsed.Put(letterField, best + Offset) ? pos + names[best].Length : ~pos;
        }
    }

    // "S".."SSSSSSSSS": the leading digits of the nano-of-second, truncated.
    internal sealed class FractionElement : FormatElement
    {
        private readonly int digits;

        internal FractionElement(int digits)
        {
            this.digits = digits;
        }

        internal override int FixedDigits
        {
            get { return digits; }
        }

        internal override void Format(FieldSource source, StringBuilder sb)
        {
            long nano = source.RequireTime("NanoOfSecond").getNano();
            string nine = nano.ToString("D9", System.Globalization.CultureInfo.InvariantCulture);
            sb.Append(nine, 0, digits);
        }

        internal override int Parse(string text, int pos, Parsed parsed)
        {
            if (pos + digits > text.Length)
            {
                return ~pos;
            }
            long value = 0;
            for (int i = 0; i < 9; i++)
            {
                int d = 0;
                if (i < digits)
                {
                    char c = text[pos + i];
                    if (!char.IsAsciiDigit(c))
                    {
                        return ~pos;
                    }
                    d = c - '0';
                }
                value = value * 10 + d;
            }
            return parsed.Put('n', value) ? pos + digits : ~pos;
        }
    }

    // "VV" zone id; "z"/"v" print the id as well (region names are not localized here).
    internal sealed class ZoneIdElement : FormatElement
    {
        private readonly bool name;

        internal ZoneIdElement(bool name)
        {
            this.name = name;
        }

        internal override void Format(FieldSource source, StringBuilder sb)
        {
            ZoneId zone = source.Zone ?? source.Offset;
            if (zone == null)
            {
                throw new DateTimeException("Unable to extract ZoneId from temporal " + source.Date + (source.Time != null ? "T" + source.Time : ""));
            }
            sb.Append(zone.getId());
        }

        internal override int Parse(string text, int pos, Parsed parsed)
        {
            int end = pos;
            while (end < text.Length && (char.IsAsciiLetterOrDigit(text[end]) || "~/._+-:".IndexOf(text[end]) >= 0))
            {
                end++;
            }
            for (int e = end; e > pos; e--)
            {
                try
                {
                    parsed.Zone = ZoneId.of(text.Substring(pos, e - pos));
                    return e;
                }
                catch (DateTimeException)
                {
                    if (name)
                    {
                        break;
                    }
                }
            }
            return ~pos;
        }
    }

    // Offsets: X (Z for zero) and x by count "+01"/"+0130", "+0100", "+01:00", "+0100[ss]",
    // "+01:00[:ss]"; Z: "+0100", "GMT+01:00", "+01:00"/"Z"; O: "GMT+1", "GMT+01:00".
    internal sealed class OffsetElement : FormatElement
    {
        private readonly char letter;
        private readonly int count;

        internal OffsetElement(char letter, int count)
        {
            this.letter = letter;
            this.count = count;
        }

        internal override void Format(FieldSource source, StringBuilder sb)
        {
            ZoneOffset offset = source.Offset;
            if (offset == null)
            {
                throw new UnsupportedTemporalTypeException("Unsupported field: OffsetSeconds");
            }
            int total = offset.getTotalSeconds();
            int abs = Math.Abs(total);
            int h = abs / 3600, m = abs / 60 % 60, s = abs % 60;
            char sign = total < 0 ? '-' : '+';
            bool localized = letter == 'O' || (letter == 'Z' && count == 4);
            if (localized)
            {
                sb.Append("GMT");
                if (total == 0)
                {
                    return;
                }
                sb.Append(sign);
                if (letter == 'O' && count == 1)
                {
                    sb.Append(h);
                    if (m != 0 || s != 0)
                    {
                        sb.Append(':');
                        CalendarMath.AppendPadded(sb, m, 2);
                    }
                }
                else
                {
                    CalendarMath.AppendPadded(sb, h, 2);
                    sb.Append(':');
                    CalendarMath.AppendPadded(sb, m, 2);
                }
                if (s != 0)
                {
                    sb.Append(':');
                    CalendarMath.AppendPadded(sb, s, 2);
                }
                return;
            }
            bool zForZero = letter == 'X' || (letter == 'Z' && count == 5);
            if (total == 0 && zForZero)
            {
                sb.Append('Z');
                return;
            }
            int style = letter == 'Z' ? (count <= 3 ? 2 : 5) : count;
            sb.Append(sign);
            CalendarMath.AppendPadded(sb, h, 2);
            switch (style)
            {
                case 1:
                    if (m != 0)
                    {
                        CalendarMath.AppendPadded(sb, m, 2);
                    }
                    break;
                case 2:
                    CalendarMath.AppendPadded(sb, m, 2);
                    break;
                case 3:
                    sb.Append(':');
                    CalendarMath.AppendPadded(sb, m, 2);
                    break;
                case 4:
                    CalendarMath.AppendPadded(sb, m, 2);
                    if (s != 0)
                    {
                        CalendarMath.AppendPadded(sb, s, 2);
                    }
                    break;
                default:
                    sb.Append(':');
                    CalendarMath.AppendPadded(sb, m, 2);
                    if (s != 0)
                    {
                        sb.Append(':');
                        CalendarMath.AppendPadded(sb, s, 2);
                    }
                    break;
            }
        }

        internal override int Parse(string text, int pos, Parsed parsed)
        {
            int p = pos;
            if (letter == 'O' || (letter == 'Z' && count == 4))
            {
                if (string.CompareOrdinal(text, p, "GMT", 0, 3) != 0)
                {
                    return ~pos;
                }
                p += 3;
                if (p >= text.Length || (text[p] != '+' && text[p] != '-'))
                {
                    return parsed.Offset == null || parsed.Offset.getTotalSeconds() == 0 ? Set(parsed, 0, p, pos) : ~pos;
                }
            }
            else if (p < text.Length && text[p] == 'Z')
            {
                // 'Z' for zero is accepted for every letter that is not localized. Java's x
                // accepts only its digit form, such as "+00" or "+0000".
                return Set(parsed, 0, p + 1, pos);
            }
            if (p >= text.Length || (text[p] != '+' && text[p] != '-'))
            {
                return ~pos;
            }
            int sign = text[p] == '-' ? -1 : 1;
            p++;
            int[] parts = new int[3];
            for (int i = 0; i < 3; i++)
            {
                if (i > 0 && p < text.Length && text[p] == ':')
                {
                    p++;
                }
                int digits = 0;
                int v = 0;
                while (p < text.Length && char.IsAsciiDigit(text[p]) && digits < 2)
                {
                    v = v * 10 + (text[p] - '0');
                    p++;
                    digits++;
                }
                if (digits == 0)
                {
                    if (i == 0)
                    {
                        return ~pos;
                    }
                    if (text[p - 1] == ':')
                    {
                        p--;
                    }
                    break;
                }
                parts[i] = v;
            }
            if (parts[0] > 18 || parts[1] > 59 || parts[2] > 59)
            {
                return ~pos;
            }
            return Set(parsed, sign * (parts[0] * 3600 + parts[1] * 60 + parts[2]), p, pos);
        }

        private static int Set(Parsed parsed, int seconds, int next, int start)
        {
            ZoneOffset offset = ZoneOffset.ofTotalSeconds(seconds);
            if (parsed.Offset != null && !parsed.Offset.equals(offset))
            {
                return ~start;
            }
            parsed.Offset = offset;
            return next;
        }
    }
}

// Stand-in helper for the java.time stand-ins (Java class library): parsing of the ISO-8601
// forms Java's ISO formatters accept: ISO_LOCAL_DATE "2020-05-01" (years beyond four digits
// signed), ISO_LOCAL_TIME "10:15[:30[.fraction]]", ISO_LOCAL_DATE_TIME, ISO_INSTANT (seconds
// required, offset Z or +hh:mm[:ss]) and ISO_ZONED_DATE_TIME (offset then an optional [zone]).
using System;
using java.time.format;

namespace java.time
{
    internal static class IsoParser
    {
        private static DateTimeParseException Fail(string text, int index)
        {
            return new DateTimeParseException("Text '" + text + "' could not be parsed at index " + index, text, index);
        }

        private static int Digits(string text, ref int pos, int min, int max)
        {
            int start = pos;
            long value = 0;
            while (pos < text.Length && pos - start < max && char.IsAsciiDigit(text[pos]))
            {
                value = value * 10 + (text[pos] - '0');
                pos++;
            }
            if (pos - start < min)
            {
                throw Fail(text, start);
            }
            return (int)value;
        }

        private static void Expect(string text, ref int pos, char c)
        {
            if (pos >= text.Length || text[pos] != c)
            {
                throw Fail(text, pos);
            }
            pos++;
        }

        private static void CheckEnd(string text, int pos)
        {
            if (pos != text.Length)
            {
                throw new DateTimeParseException("Text '" + text + "' could not be parsed, unparsed text found at index " + pos, text, pos);
            }
        }

        private static T Resolve<T>(string text, Func<T> build)
        {
            try
            {
                return build();
            }
            catch (DateTimeParseException)
            {
                throw;
            }
            catch (DateTimeException e)
            {
                throw new DateTimeParseException("Text '" + text + "' could not be parsed: " + e.getMessage(), text, 0, e);
            }
        }

        internal static void ReadDate(string text, ref int pos, out int year, out int month, out int day)
        {
            int start = pos;
            bool negative = false;
            bool signed = false;
            if (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
            {
                negative = text[pos] == '-';
                signed = true;
                pos++;
            }
            int digitsStart = pos;
            long y = 0;
            while (pos < text.Length && char.IsAsciiDigit(text[pos]) && pos - digitsStart < 10)
            {
                y = y * 10 + (text[pos] - '0');
                pos++;
            }
            int count = pos - digitsStart;
            if (count < 4 || (count > 4 && !signed) || (signed && !negative && count == 4))
            {
                throw Fail(text, start);
            }
            if (y > CalendarMath.MaxYear)
            {
                throw Fail(text, start);
            }
            year = (int)(negative ? -y : y);
            Expect(text, ref pos, '-');
            month = Digits(text, ref pos, 2, 2);
            Expect(text, ref pos, '-');
            day = Digits(text, ref pos, 2, 2);
        }

        internal static void ReadTime(string text, ref int pos, bool secondsRequired, out int hour, out int minute, out int second, out int nano)
        {
            hour = Digits(text, ref pos, 2, 2);
            Expect(text, ref pos, ':');
            minute = Digits(text, ref pos, 2, 2);
            second = 0;
            nano = 0;
            if (pos < text.Length && text[pos] == ':')
            {
                pos++;
                second = Digits(text, ref pos, 2, 2);
                if (pos < text.Length && text[pos] == '.')
                {
                    pos++;
                    int start = pos;
                    int value = Digits(text, ref pos, 0, 9);
                    int count = pos - start;
                    for (int i = count; i < 9; i++)
                    {
                        value *= 10;
                    }
                    nano = value;
                }
            }
            else if (secondsRequired)
            {
                throw Fail(text, pos);
            }
        }

        // Offset as Java's appendOffsetId parses it: Z, or +hh:mm, +hh:mm:ss (and +hh).
        internal static ZoneOffset ReadOffset(string text, ref int pos)
        {
            if (pos < text.Length && (text[pos] == 'Z' || text[pos] == 'z'))
            {
                pos++;
                return ZoneOffset.UTC;
            }
            if (pos >= text.Length || (text[pos] != '+' && text[pos] != '-'))
            {
                throw Fail(text, pos);
            }
            int sign = text[pos] == '-' ? -1 : 1;
            pos++;
            int h = Digits(text, ref pos, 2, 2);
            int m = 0, s = 0;
            if (pos < text.Length && text[pos] == ':')
            {
                pos++;
                m = Digits(text, ref pos, 2, 2);
                if (pos < text.Length && text[pos] == ':')
                {
                    pos++;
                    s = Digits(text, ref pos, 2, 2);
                }
            }
            if (h > 18 || m > 59 || s > 59)
            {
                throw Fail(text, pos);
            }
            return ZoneOffset.ofTotalSeconds(sign * (h * 3600 + m * 60 + s));
        }

        internal static LocalDate ParseLocalDate(string text)
        {
            int pos = 0;
            ReadDate(Check(text), ref pos, out int y, out int mo, out int d);
            CheckEnd(text, pos);
            return Resolve(text, () => LocalDate.of(y, mo, d));
        }

        internal static LocalTime ParseLocalTime(string text)
        {
            int pos = 0;
            ReadTime(Check(text), ref pos, false, out int h, out int mi, out int s, out int n);
            CheckEnd(text, pos);
            return Resolve(text, () => LocalTime.of(h, mi, s, n));
        }

        private static LocalDateTime ReadLocalDateTime(string text, ref int pos, bool secondsRequired)
        {
            ReadDate(text, ref pos, out int y, out int mo, out int d);
            if (pos >= text.Length || (text[pos] != 'T' && text[pos] != 't'))
            {
                throw Fail(text, pos);
            }
            pos++;
            ReadTime(text, ref pos, secondsRequired, out int h, out int mi, out int s, out int n);
            if (h == 24 && mi == 0 && s == 0 && n == 0 && secondsRequired)
            {
                // ISO_INSTANT accepts end-of-day 24:00 as the next midnight.
                return Resolve(text, () => LocalDateTime.of(y, mo, d, 0, 0, 0, 0).plusDays(1));
            }
            return Resolve(text, () => LocalDateTime.of(y, mo, d, h, mi, s, n));
        }

        internal static LocalDateTime ParseLocalDateTime(string text)
        {
            int pos = 0;
            LocalDateTime result = ReadLocalDateTime(Check(text), ref pos, false);
            CheckEnd(text, pos);
            return result;
        }

        internal static Instant ParseInstant(string text)
        {
            int pos = 0;
            LocalDateTime local = ReadLocalDateTime(Check(text), ref pos, true);
            ZoneOffset offset = ReadOffset(text, ref pos);
            CheckEnd(text, pos);
            return Resolve(text, () => local.toInstant(offset));
        }

        internal static ZonedDateTime ParseZonedDateTime(string text)
        {
            int pos = 0;
            LocalDateTime local = ReadLocalDateTime(Check(text), ref pos, false);
            ZoneOffset offset = ReadOffset(text, ref pos);
            ZoneId zone = offset;
            if (pos < text.Length && text[pos] == '[')
            {
                int close = text.IndexOf(']', pos);
                if (close < 0)
                {
                    throw Fail(text, text.Length);
                }
                string id = text.Substring(pos + 1, close - pos - 1);
                int zonePos = pos + 1;
                pos = close + 1;
                try
                {
                    zone = ZoneId.of(id);
                }
                catch (DateTimeException)
                {
                    throw Fail(text, zonePos);
                }
            }
            CheckEnd(text, pos);
            // The instant the text names is kept; the zone's offset at that instant is taken.
            return Resolve(text, () => ZonedDateTime.ofInstant(local.toInstant(offset), zone));
        }

        private static string Check(string text)
        {
            if (text == null)
            {
                throw new java.lang.NullPointerException("text");
            }
            return text;
        }
    }
}

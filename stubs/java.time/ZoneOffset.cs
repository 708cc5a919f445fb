// Stand-in for java.time.ZoneOffset (Java class library): a fixed offset from UTC (-18:00 to
// +18:00) that is also a ZoneId; id "Z" for zero, otherwise "+hh:mm" or "+hh:mm:ss". Sorted as
// Java sorts offsets: larger offsets first.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using java.time.zone;

namespace java.time
{
    [Serializable]
    public sealed class ZoneOffset : ZoneId, java.time.temporal.TemporalAccessor, java.lang.Comparable
    {
        private const int MaxSeconds = 18 * 3600;
        private static readonly ConcurrentDictionary<int, ZoneOffset> Cache = new ConcurrentDictionary<int, ZoneOffset>();

        public static readonly ZoneOffset UTC = ofTotalSeconds(0);

        private readonly int totalSeconds;
        private readonly string id;

        private ZoneOffset(int totalSeconds)
        {
            this.totalSeconds = totalSeconds;
            this.id = BuildId(totalSeconds);
        }

        private static string BuildId(int totalSeconds)
        {
            if (totalSeconds == 0)
            {
                return "Z";
            }
            int abs = Math.Abs(totalSeconds);
            StringBuilder sb = new StringBuilder();
            sb.Append(totalSeconds < 0 ? '-' : '+');
            CalendarMath.AppendPadded(sb, abs / 3600, 2);
            sb.Append(':');
            CalendarMath.AppendPadded(sb, abs / 60 % 60, 2);
            if (abs % 60 != 0)
            {
                sb.Append(':');
                CalendarMath.AppendPadded(sb, abs % 60, 2);
            }
            return sb.ToString();
        }

        public static ZoneOffset ofTotalSeconds(int totalSeconds)
        {
            if (totalSeconds < -MaxSeconds || totalSeconds > MaxSeconds)
            {
                throw new DateTimeException("Zone offset not in valid range: -18:00 to +18:00");
            }
            if (totalSeconds % 900 == 0)
            {
                return Cache.GetOrAdd(totalSeconds, s => new ZoneOffset(s));
            }
            return new ZoneOffset(totalSeconds);
        }

        public static ZoneOffset ofHoursMinutesSeconds(int hours, int minutes, int seconds)
        {
            if (hours < -18 || hours > 18)
            {
                throw new DateTimeException("Zone offset hours not in valid range: value " + hours + " is not in the range -18 to 18");
            }
            bool mixed = (hours > 0 && (minutes < 0 || seconds < 0)) || (hours < 0 && (minutes > 0 || seconds > 0))
                || (minutes > 0 && seconds < 0) || (minutes < 0 && seconds > 0);
            if (mixed)
            {
                throw new DateTimeException("Zone offset hours, minutes and seconds must have the same sign");
            }
            if (minutes < -59 || minutes > 59)
            {
                throw new DateTimeException("Zone offset minutes not in valid range: value " + minutes + " is not in the range -59 to 59");
            }
            if (seconds < -59 || seconds > 59)
            {
                throw new DateTimeException("Zone offset seconds not in valid range: value " + seconds + " is not in the range -59 to 59");
            }
            return ofTotalSeconds(hours * 3600 + minutes * 60 + seconds);
        }

        // Accepts Z, +h, +hh, +hh:mm, +hhmm, +hh:mm:ss and +hhmmss (and '-').
        public static ZoneOffset of(string offsetId)
        {
            if (offsetId == null)
            {
                throw new java.lang.NullPointerException("offsetId");
            }
            if (offsetId == "Z")
            {
                return UTC;
            }
            string body = offsetId.Length > 1 ? offsetId.Substring(1) : "";
            int h, m = 0, s = 0;
            bool ok;
            switch (body.Length)
            {
                case 1:
                    ok = TwoDigits("0" + body, 0, out h);
                    break;
                case 2:
                    ok = TwoDigits(body, 0, out h);
                    break;
                case 4:
                    ok = TwoDigits(body, 0, out h) & TwoDigits(body, 2, out m);
                    break;
                case 5:
                    ok = body[2] == ':' & TwoDigits(body, 0, out h) & TwoDigits(body, 3, out m);
                    break;
                case 6:
                    ok = TwoDigits(body, 0, out h) & TwoDigits(body, 2, out m) & TwoDigits(body, 4, out s);
                    break;
                case 8:
                    ok = body[2] == ':' & body[5] == ':' & TwoDigits(body, 0, out h) & TwoDigits(body, 3, out m) & TwoDigits(body, 6, out s);
                    break;
                default:
                    ok = false;
                    h = 0;
                    break;
            }
            char sign = offsetId.Length > 0 ? offsetId[0] : ' ';
            if (!ok || (sign != '+' && sign != '-'))
            {
                throw new DateTimeException("Invalid ID for ZoneOffset, invalid format: " + offsetId);
            }
            try
            {
                return sign == '-' ? ofHoursMinutesSeconds(-h, -m, -s) : ofHoursMinutesSeconds(h, m, s);
            }
            catch (DateTimeException e)
            {
                throw new DateTimeException("Invalid ID for ZoneOffset, " + e.Message + ": " + offsetId);
            }
        }

        private static bool TwoDigits(string text, int pos, out int value)
        {
            value = 0;
            if (pos + 2 > text.Length || !char.IsAsciiDigit(text[pos]) || !char.IsAsciiDigit(text[pos + 1]))
            {
                return false;
            }
            value = (text[pos] - '0') * 10 + (text[pos + 1] - '0');
            return true;
        }

        public int getTotalSeconds()
        {
            return totalSeconds;
        }

        public override string getId()
        {
            return id;
        }

        public override ZoneRules getRules()
        {
            return ZoneRules.of(this);
        }

        public int compareTo(ZoneOffset other)
        {
            return other.totalSeconds - totalSeconds;
        }

        public int compareTo(object other)
        {
            return compareTo((ZoneOffset)other);
        }

        public override bool equals(object obj)
        {
            return obj is ZoneOffset o && o.totalSeconds == totalSeconds;
        }

        public override int hashCode()
        {
            return totalSeconds;
        }

        public override string toString()
        {
            return id;
        }
    }
}

// Stand-in helper for the java.time stand-ins (Java class library): proleptic ISO calendar
// arithmetic (epoch-day conversion, leap years, month lengths), exact long arithmetic that throws
// java.lang.ArithmeticException like Math.*Exact, and text helpers shared by the stand-ins.
using System;
using System.Text;

namespace java.time
{
    internal static class CalendarMath
    {
        internal const long NanosPerSecond = 1_000_000_000L;
        internal const long SecondsPerDay = 86_400L;
        internal const long NanosPerDay = SecondsPerDay * NanosPerSecond;
        internal const int MinYear = -999_999_999;
        internal const int MaxYear = 999_999_999;

        internal static long FloorDiv(long a, long b)
        {
            long q = a / b;
            if ((a % b != 0) && ((a < 0) != (b < 0)))
            {
                q--;
            }
            return q;
        }

        internal static long FloorMod(long a, long b)
        {
            return a - FloorDiv(a, b) * b;
        }

        internal static Int128 FloorDiv(Int128 a, Int128 b)
        {
            Int128 q = a / b;
            if ((a % b != 0) && ((a < 0) != (b < 0)))
            {
                q--;
            }
            return q;
        }

        internal static long AddExact(long a, long b)
        {
            try
            {
                return checked(a + b);
            }
            catch (OverflowException)
            {
                throw new java.lang.ArithmeticException("long overflow");
            }
        }

        internal static long MultiplyExact(long a, long b)
        {
            try
            {
                return checked(a * b);
            }
            catch (OverflowException)
            {
                throw new java.lang.ArithmeticException("long overflow");
            }
        }

        internal static long ToLongExact(Int128 v)
        {
            if (v > long.MaxValue || v < long.MinValue)
            {
                throw new java.lang.ArithmeticException("long overflow");
            }
            return (long)v;
        }

        internal static bool IsLeap(long year)
        {
            return (year & 3) == 0 && (year % 100 != 0 || year % 400 == 0);
        }

        internal static int MonthLength(int month, bool leap)
        {
            switch (month)
            {
                case 2:
                    return leap ? 29 : 28;
                case 4:
                case 6:
                case 9:
                case 11:
                    return 30;
                default:
                    return 31;
            }
        }

        // Days from 1970-01-01 to the given proleptic ISO date.
        internal static long ToEpochDay(long year, int month, int day)
        {
            long y = month <= 2 ? year - 1 : year;
            long era = (y >= 0 ? y : y - 399) / 400;
            long yoe = y - era * 400;
            long doy = (153 * (month + (month > 2 ? -3 : 9)) + 2) / 5 + day - 1;
            long doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
            return era * 146097 + doe - 719468;
        }

        internal static void FromEpochDay(long epochDay, out long year, out int month, out int day)
        {
            long z = epochDay + 719468;
            long era = (z >= 0 ? z : z - 146096) / 146097;
            long doe = z - era * 146097;
            long yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
            long y = yoe + era * 400;
            long doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
            long mp = (5 * doy + 2) / 153;
            day = (int)(doy - (153 * mp + 2) / 5 + 1);
            month = (int)(mp < 10 ? mp + 3 : mp - 9);
            year = month <= 2 ? y + 1 : y;
        }

        // ISO day of week, Monday = 1 .. Sunday = 7 (1970-01-01 was a Thursday).
        internal static int DayOfWeekOf(long epochDay)
        {
            return (int)FloorMod(epochDay + 3, 7) + 1;
        }

        internal static void AppendPadded(StringBuilder sb, long value, int width)
        {
            string s = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            for (int i = s.Length; i < width; i++)
            {
                sb.Append('0');
            }
            sb.Append(s);
        }

        // ISO year text: four digits at least, '+' before years beyond 9999, '-' before negative.
        internal static void AppendIsoYear(StringBuilder sb, long year)
        {
            if (year < 0)
            {
                sb.Append('-');
                AppendPadded(sb, -year, 4);
            }
            else
            {
                if (year > 9999)
                {
                    sb.Append('+');
                }
                AppendPadded(sb, year, 4);
            }
        }

        // Text of a java.lang.CharSequence ghost value (a .NET string or a Java char sequence).
        internal static string Text(java.lang.CharSequence text)
        {
            object o = text.ToObject();
            if (o == null)
            {
                throw new java.lang.NullPointerException("text");
            }
            return o as string ?? o.ToString();
        }
    }
}

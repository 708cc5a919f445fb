using com.fasterxml.jackson.annotation;
using java.lang;
using java.time;
using java.util;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
	/// <summary>A DateDef represents a range from a certain date to another certain date.</summary>
	public class RangeDef
	{
		private RangeDef()
		{
		}

		/// <summary>A day is a range of days of the month, valid in every month</summary>
		public sealed class Day : Object, DateDef
		{
			[JsonProperty]
			private readonly DayDef.Day from;

			[JsonProperty]
			private readonly DayDef.Day to;

			internal Day(DayDef.Day from, DayDef.Day to)
			{
				this.from = from;
				this.to = to;
			}

			public bool isOn(LocalDateTime time)
			{
				// The bounds are inclusive on both ends and compared against the day of the month
				// only, so from 5 to 10 matches the 5th through the 10th of any month.
				if (from.day <= time.getDayOfMonth() && to.day >= time.getDayOfMonth())
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override bool equals(object o)
			{
				if (this == o)
				{
					return true;
				}
				if (o == null || this.GetType() != o.GetType())
				{
					return false;
				}
				Day day = (Day) o;
				// Two ranges are equal only when both bounds are equal.
				// TimeIndexer.getIndex(DateDef) depends on this to find a bucket's position.
				if (Objects.equals(from, day.from) && Objects.equals(to, day.to))
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override int hashCode()
			{
				// This hashes the same fields that equals compares, so equal ranges give equal
				// hashes.
				return Objects.hash(from, to);
			}
		}

		/// <summary>A daymonth is a complete date without an year.</summary>
		/// <remarks>A daymonth is a complete date without an year. An example is today in september, which is valid for every year when september and the first are same day. if current day is valid, and current month is valid so is current day in the given year</remarks>
		public sealed class DayMonth : Object, DateDef
		{
			[JsonProperty]
			private readonly DayDef.DayMonth to;

			[JsonProperty]
			private readonly DayDef.DayMonth from;

			internal DayMonth(DayDef.DayMonth from, DayDef.DayMonth to)
			{
				this.from = from;
				this.to = to;
			}

			public bool isOn(LocalDateTime time)
			{
				// Month and day are compared as one date, month first. For a range from 10 March to
				// 20 May, both 5 April and 15 April match.
				int day = time.getMonthValue() * 100 + time.getDayOfMonth();
				if (from.month * 100 + from.day <= day && day <= to.month * 100 + to.day)
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override bool equals(object o)
			{
				if (this == o)
				{
					return true;
				}
				if (o == null || this.GetType() != o.GetType())
				{
					return false;
				}
				DayMonth dayMonth = (DayMonth) o;
				// The comparison order (to, then from) matches hashCode below. Both bounds must
				// still be equal.
				if (Objects.equals(to, dayMonth.to) && Objects.equals(from, dayMonth.from))
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override int hashCode()
			{
				return Objects.hash(to, from);
			}
		}

		/// <summary>A daymonthyear is a complete date, including years</summary>
		public sealed class DayMonthYear : Object, DateDef
		{
			[JsonProperty]
			private readonly DayDef.DayMonthYear from;

			[JsonProperty]
			private readonly DayDef.DayMonthYear to;

			internal DayMonthYear(DayDef.DayMonthYear from, DayDef.DayMonthYear to)
			{
				this.from = from;
				this.to = to;
			}

			public bool isOn(LocalDateTime time)
			{
				// Year, month and day are compared as one date, so a range may span months and
				// years (e.g. 20 Dec 2024 to 10 Jan 2025 holds 2 Jan 2025).
				long day = (long)time.getYear() * 10000L + time.getMonthValue() * 100 + time.getDayOfMonth();
				if ((long)from.year * 10000L + from.month * 100 + from.day <= day && day <= (long)to.year * 10000L + to.month * 100 + to.day)
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override bool equals(object o)
			{
				if (this == o)
				{
					return true;
				}
				if (o == null || this.GetType() != o.GetType())
				{
					return false;
				}
				DayMonthYear that = (DayMonthYear) o;
				if (Objects.equals(from, that.from) && Objects.equals(to, that.to))
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override int hashCode()
			{
				return Objects.hash(from, to);
			}
		}

		/// <summary>A weekday is a range of dates, whitin a given week.</summary>
		public sealed class WeekDay : Object, DateDef
		{
			[JsonProperty]
			private readonly DayDef.WeekDay from;

			[JsonProperty]
			private readonly DayDef.WeekDay to;

			internal WeekDay(DayDef.WeekDay from, DayDef.WeekDay to)
			{
				this.from = from;
				this.to = to;
			}

			public bool isOn(LocalDateTime time)
			{
				// Both weekdays are shifted by the same amount, so that from.day lands on 7 % 7 =
				// 0.
				int daysToMove = 7 - from.day;
				// For example, with from.day = 1 and to.day = 5, daysToMove is 6 and the shifted
				// end is (5 + 6) % 7 = 4.
				int targetWeekEnd = (to.day + daysToMove) % 7;
				// With those same bounds, a Wednesday (value 3) shifts to (3 + 6) % 7 = 2, which
				// is not past 4, so it matches. A Sunday (value 7) shifts to 6, so it does not
				// match.
				int targetWeekDay = (time.getDayOfWeek().getValue() + daysToMove) % 7;

				// Both operands are non-negative whenever from.day is 7 or less, so the first test
				// only matters for larger values.
				if (targetWeekDay >= 0 && targetWeekEnd >= targetWeekDay)
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override bool equals(object o)
			{
				if (this == o)
				{
					return true;
				}
				if (o == null || this.GetType() != o.GetType())
				{
					return false;
				}
				WeekDay weekDay = (WeekDay) o;
				if (Objects.equals(from, weekDay.from) && Objects.equals(to, weekDay.to))
				{
					return true;
				}
				else
				{
					return false;
				}
			}

			public override int hashCode()
			{
				return Objects.hash(from, to);
			}
		}

		/// <summary>Creates a day range for a given month.</summary>
		/// <param name="from"> from date </param>
		/// <param name="to"> end date </param>
		/// <returns> day range </returns>
		public static Day of(DayDef.Day from, DayDef.Day to)
		{
			return new Day(from, to);
		}

		/// <summary>Creates a week range in a given week.</summary>
		/// <param name="from"> from weekday </param>
		/// <param name="to"> end weekday </param>
		/// <returns> weekday range </returns>
		public static WeekDay of(DayDef.WeekDay from, DayDef.WeekDay to)
		{
			return new WeekDay(from, to);
		}

		/// <returns> A weekday range from monday to friday.</returns>
		public static WeekDay weekDays()
		{
			return new WeekDay(DayDef.of(DayOfWeek.MONDAY), DayDef.of(DayOfWeek.FRIDAY));
		}

		/// <returns> A weekday range from saturday to sunday.</returns>
		public static WeekDay weekEnd()
		{
			return new WeekDay(DayDef.of(DayOfWeek.SATURDAY), DayDef.of(DayOfWeek.SUNDAY));
		}

		/// <summary>Creates a daymonth range for a given year</summary>
		/// <param name="from"> daymonth to </param>
		/// <param name="to"> daymonth end </param>
		/// <returns> daymonth range </returns>
		public static DayMonth of(DayDef.DayMonth from, DayDef.DayMonth to)
		{
			return new DayMonth(from, to);
		}

		/// <summary>Creates a month range for a given month of every year</summary>
		/// <returns> day month range </returns>
		public static DayMonth month(Month month)
		{
			// Day 31 is used as the end for every month. Because of the inclusive bound, this
			// covers every day that month has.
			return new DayMonth(DayDef.of(month, 1), DayDef.of(month, 31));
		}

		/// <summary>Creates a year range for a given year range</summary>
		/// <param name="from"> day month year start </param>
		/// <param name="to"> day month year end </param>
		/// <returns> day month year range </returns>
		public static DayMonthYear of(DayDef.DayMonthYear from, DayDef.DayMonthYear to)
		{
			return new DayMonthYear(from, to);
		}

		/// <summary>Creates a full year range for the given year</summary>
		public static DayMonthYear year(int year)
		{
			// The range runs from 1 January to 31 December of the given year, both inclusive.
			return new DayMonthYear(DayDef.of(year, Month.JANUARY, 1), DayDef.of(year, Month.DECEMBER, 31));
		}
	}
}

/*
 * Provides two shared comparators that order duty hours by their window's begin or end time in
 * milliseconds. The static constructor creates both once, and read-only properties hand them out.
 * Each comparator casts its two arguments to IDutyHours and forwards to a private static helper
 * built on Long.compare. The remaining members forward to Comparator's default combinators, so
 * reversed and thenComparing chains work on them. The private constructor prevents instances; the
 * class holds no instance state.
 */
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.member.unit.hours
{
	public sealed class DutyHoursComparers : Object
	{
		/// <summary>
		/// Internal and not readonly; the properties return whatever is stored here.
		/// </summary>
		internal static Comparator beginComparer;

		internal static Comparator endComparer;

		/// <summary>
		/// The body is empty, but calling it touches the class, which makes the static constructor
		/// run first, so both comparators are assigned before any later use.
		/// </summary>
		public static void EnsureComparersInitialized()
		{
		}

		/// <summary>
		/// Long.compare avoids the overflow that subtracting far-apart millis could cause: begin
		/// 1000 versus 2000 gives a negative result, equal begins give 0.
		/// </summary>
		private static int CompareBeginTimes(IDutyHours first, IDutyHours second)
		{
			return Long.compare(first.getTimeWindow().getHoursBeginInMillis(), second.getTimeWindow().getHoursBeginInMillis());
		}

		/// <summary>
		/// Windows that end together compare equal here even when their begins differ.
		/// </summary>
		private static int CompareEndTimes(IDutyHours first, IDutyHours second)
		{
			return Long.compare(first.getTimeWindow().getHoursEndInMillis(), second.getTimeWindow().getHoursEndInMillis());
		}

		/// <summary>
		/// Runs once, before the first access to any static member.
		/// </summary>
		static DutyHoursComparers()
		{
			beginComparer = new BeginTimeComparison();
			endComparer = new EndTimeComparison();
		}

		private DutyHoursComparers()
		{
		}

		public static Comparator BeginTimeComparer
		{
			get
			{
				return beginComparer;
			}
		}

		public static Comparator EndTimeComparer
		{
			get
			{
				return endComparer;
			}
		}

		private sealed class BeginTimeComparison : Comparator
		{
			internal BeginTimeComparison()
			{
			}

			/// <summary>
			/// Arguments that are not IDutyHours fail the cast; null arguments fail when their
			/// window is read.
			/// </summary>
			public int compare(object first, object second)
			{
				return CompareBeginTimes((IDutyHours)first, (IDutyHours)second);
			}

			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object other)
			{
				return Object.instancehelper_equals(this, other);
			}

			/// <summary>
			/// Gives the latest begin first.
			/// </summary>
			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}

		private sealed class EndTimeComparison : Comparator
		{
			internal EndTimeComparison()
			{
			}

			/// <summary>
			/// Same contract as the begin comparison, applied to end times.
			/// </summary>
			public int compare(object first, object second)
			{
				return CompareEndTimes((IDutyHours)first, (IDutyHours)second);
			}

			/// <summary>
			/// For example BeginTimeComparer.thenComparing(EndTimeComparer) breaks ties between
			/// equal begins by end time.
			/// </summary>
			public Comparator thenComparing(Comparator other)
			{
				return Comparator.__DefaultMethods.thenComparing(this, other);
			}

			public bool equals(object other)
			{
				return Object.instancehelper_equals(this, other);
			}

			public Comparator reversed()
			{
				return Comparator.__DefaultMethods.reversed(this);
			}

			public Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
			}

			public Comparator thenComparing(Function keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
			}

			public Comparator thenComparingInt(ToIntFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
			}

			public Comparator thenComparingLong(ToLongFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
			}

			public Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
			{
				return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
			}
		}
	}
}

/*
 * Holds an immutable start and end LocalTime, serialized through Jackson property annotations; the
 * one-argument factory makes a single point in time whose end equals its start.
 */
using com.fasterxml.jackson.annotation;
using java.time;

namespace com.draravan.jopt.member.unit.nodeedge.time
{
	/// <summary>Defines the range of the valid from a given time to an optional other time</summary>
	public class TimeDef
	{
		[JsonProperty]
		private readonly LocalTime startTime;

		[JsonProperty]
		private readonly LocalTime endTime;

		public static TimeDef of(LocalTime startTime)
		{
			// Passing startTime twice gives a zero-length range, for example 08:00 to 08:00.
			return new TimeDef(startTime, startTime);
		}

		private TimeDef(LocalTime startTime, LocalTime endTime)
		{
			this.startTime = startTime;
			this.endTime = endTime;
		}

		public static TimeDef of(LocalTime startTime, LocalTime endTime)
		{
			return new TimeDef(startTime, endTime);
		}

		public virtual LocalTime getStartTime()
		{
			return startTime;
		}

		public virtual LocalTime getEndTime()
		{
			return endTime;
		}
	}
}

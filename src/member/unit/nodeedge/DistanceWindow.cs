/*
 * Stores a time definition, a distance quantity and a duration behind the IDistanceTimeSource
 * getters. The public constructor wraps one LocalTime into a TimeDef that starts and ends at that
 * time. The private constructor then checks both amounts before storing them, so an instance is
 * only built when neither check fails.
 */
using System;
using java.time;
using javax.measure;

namespace com.draravan.jopt.member.unit.nodeedge
{


	/// <summary>Class used for getTimedNodes and getTimedEdges.</summary>
	/// <remarks>Class used for getTimedNodes and getTimedEdges. Cannot be used in the other places.</remarks>
	public sealed class DistanceWindow : Object, IDistanceTimeSource
	{
		private readonly com.draravan.jopt.member.unit.nodeedge.time.TimeDef timeDef;

		private readonly Quantity distance;

		private readonly Duration duration;

		private DistanceWindow(com.draravan.jopt.member.unit.nodeedge.time.TimeDef timeDef, Quantity distance, Duration duration)
		{
			// Both checks run before any field is assigned, so a rejected input never leaves a
			// partly built window.
			if (distance.getValue().longValue() < 0L)
			{
				throw new java.lang.IllegalArgumentException("distance cannot be negative");
			}
			if (duration.toMillis() < 0L)
			{
				throw new java.lang.IllegalArgumentException("duration cannot be negative");
			}
			this.timeDef = timeDef;
			this.distance = distance;
			this.duration = duration;
		}

		public DistanceWindow(LocalTime time, Quantity distance, Duration duration) : this(com.draravan.jopt.member.unit.nodeedge.time.TimeDef.of(time), distance, duration)
		{
		}

		public com.draravan.jopt.member.unit.nodeedge.time.TimeDef GetTimeSpan()
		{
			return timeDef;
		}

		public Quantity GetDistance()
		{
			return distance;
		}

		public Duration GetDuration()
		{
			return duration;
		}
	}
}

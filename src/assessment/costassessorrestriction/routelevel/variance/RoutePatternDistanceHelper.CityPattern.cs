/*
 * Defines the three-valued CityPattern enumeration on top of java.lang.Enum, and CityLeg, the
 * value object that the pattern-distance code builds, merges and scores. CityPattern's static
 * constructor creates the three constants with ordinals 0 to 2 and caches them in the order that
 * values() hands out as a fresh copy. CityLeg carries two distances, a productive time in
 * milliseconds and a count of merged legs, plus a utilization that stays 0 until the
 * low-utilization check sets it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using cli =  global::System;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance
{
	public sealed partial class RoutePatternDistanceHelper
	{
		[Serializable]
		public sealed class CityPattern : global::java.lang.Enum
		{
			internal static RoutePatternDistanceHelper.CityPattern MultiPatternInstance;

			internal static RoutePatternDistanceHelper.CityPattern SinglePatternInstance;

			internal static RoutePatternDistanceHelper.CityPattern NoPatternInstance;

			/// <summary>
			/// Holds the constants in ordinal order; values() copies it, so callers cannot reorder
			/// or overwrite the cached array.
			/// </summary>
			private static RoutePatternDistanceHelper.CityPattern[] valuesArray;

			/// <summary>
			/// The body is empty, but calling any static member runs the static constructor first,
			/// so a call guarantees the three constants exist.
			/// </summary>
			public static void EnsureInitialized()
			{
			}

			/// <summary>
			/// The name and ordinal go to the java.lang.Enum base, which supplies name(),
			/// ordinal(), equals and comparison.
			/// </summary>
			private CityPattern(string n1, int n2):base(n1, n2)
			{
				GC.KeepAlive(this);
			}

			/// <summary>
			/// The instances are created before the array is filled, so the array never holds
			/// nulls. The ordinals 0, 1 and 2 match the __Enum values.
			/// </summary>
			static CityPattern()
			{
				RoutePatternDistanceHelper.CityPattern.MultiPatternInstance = new RoutePatternDistanceHelper.CityPattern("MULTI_PATTERN", 0);
				RoutePatternDistanceHelper.CityPattern.SinglePatternInstance = new RoutePatternDistanceHelper.CityPattern("SINGLE_PATTERN", 1);
				RoutePatternDistanceHelper.CityPattern.NoPatternInstance = new RoutePatternDistanceHelper.CityPattern("NO_PATTERN", 2);
				RoutePatternDistanceHelper.CityPattern.valuesArray = new RoutePatternDistanceHelper.CityPattern[3]
				{
					RoutePatternDistanceHelper.CityPattern.MultiPatternInstance,
					RoutePatternDistanceHelper.CityPattern.SinglePatternInstance,
					RoutePatternDistanceHelper.CityPattern.NoPatternInstance
				};
			}

			public static RoutePatternDistanceHelper.CityPattern[] values()
			{
				RoutePatternDistanceHelper.CityPattern[] array = RoutePatternDistanceHelper.CityPattern.valuesArray;
				RoutePatternDistanceHelper.CityPattern[] copy = new RoutePatternDistanceHelper.CityPattern[array.Length];
				Array.Copy(array, 0, copy, 0, array.Length);
				return copy;
			}

			/// <summary>
			/// Matches the exact constant name, such as "SINGLE_PATTERN", through
			/// java.lang.Enum.valueOf, which throws IllegalArgumentException for an unknown name.
			/// </summary>
			public static RoutePatternDistanceHelper.CityPattern valueOf(string name)
			{
				return (RoutePatternDistanceHelper.CityPattern)global::java.lang.Enum.valueOf((ikvm.@internal.ClassLiteral<global::com.draravan.jopt.assessment.costassessorrestriction.routelevel.variance.RoutePatternDistanceHelper.CityPattern>.Value), name);
			}

			public static RoutePatternDistanceHelper.CityPattern MULTI_PATTERN
			{
				get
				{
					return MultiPatternInstance;
				}
			}

			public static RoutePatternDistanceHelper.CityPattern SINGLE_PATTERN
			{
				get
				{
					return SinglePatternInstance;
				}
			}

			public static RoutePatternDistanceHelper.CityPattern NO_PATTERN
			{
				get
				{
					return NoPatternInstance;
				}
			}

			/// <summary>
			/// An integer mirror of the constants whose values equal their ordinals.
			/// </summary>
			[Serializable]
			public enum __Enum : int
			{
				MULTI_PATTERN = 0,
				SINGLE_PATTERN = 1,
				NO_PATTERN = 2
			}
		}

		/// <summary>
		/// A single stop, or a run of consecutive stops merged by combine. createCity sets the
		/// in-distance from the distance at the stop's index and the out-distance from the next
		/// index.
		/// </summary>
		internal sealed class CityLeg : global::java.lang.Object
		{
			private double inDistance;

			private double outDistance;

			/// <summary>
			/// Starts at 0 and is written only by SetUtilization, which isLowUtilization calls
			/// before toPenalty reads the value.
			/// </summary>
			private double utilization;

			/// <summary>
			/// The number of original legs folded into this one. It is 1 when created and summed by
			/// each merge.
			/// </summary>
			private int elementCount;

			internal long ProductiveTimeMillis;

			public CityLeg(double inDistance, double outDistance, long totalProductiveTime, int numElements)
			{
				this.utilization = 0.0;
				this.inDistance = inDistance;
				this.outDistance = outDistance;
				this.ProductiveTimeMillis = totalProductiveTime;
				this.elementCount = numElements;
			}

			public double GetInDistance()
			{
				return inDistance;
			}

			public double GetOutDistance()
			{
				return outDistance;
			}

			public long GetProductiveTime()
			{
				return ProductiveTimeMillis;
			}

			public int GetElementCount()
			{
				return elementCount;
			}

			public void SetUtilization(double utilization)
			{
				this.utilization = utilization;
			}

			public double GetUtilization()
			{
				return utilization;
			}

			/// <summary>
			/// Keeps this leg's in-distance and takes the other leg's out-distance, then sums the
			/// times and counts. For example, (1000, 3000, 60000 ms, 1) merged with (3000, 8000,
			/// 120000 ms, 1) gives (1000, 8000, 180000 ms, 2). The new leg's utilization is 0.
			/// </summary>
			public RoutePatternDistanceHelper.CityLeg MergeWith(RoutePatternDistanceHelper.CityLeg afterCity)
			{
				return new RoutePatternDistanceHelper.CityLeg(inDistance, afterCity.outDistance, ProductiveTimeMillis + afterCity.ProductiveTimeMillis, elementCount + afterCity.elementCount);
			}

			public override string toString()
			{
				// java.time.Duration prints in ISO-8601 form, so 180000 ms shows as PT3M.
				global::java.time.Duration duration = global::java.time.Duration.ofMillis(ProductiveTimeMillis);
				return new global::java.lang.StringBuilder("In: ").append(inDistance).append(" / Out: ").append(outDistance).append(" ProdTime: ").append((object)duration).append(" / Num: ").append(elementCount).append(" / Util.: ").append(utilization).toString();
			}
		}
	}
}

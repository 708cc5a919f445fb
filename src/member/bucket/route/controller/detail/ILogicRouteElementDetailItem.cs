/*
 * Defines a read-only record for one element visited on a route: timing figures (arrival,
 * departure, duration, idle and white-space idle time, early and late deviation), transition time
 * and distance, the chosen opening and working hours indices, load change, optional depots before
 * and after the visit, and a ScheduleStatus label. Implementations also take on the Java
 * Serializable and Cloneable contracts. ScheduleStatus is a Java-style enum built on
 * java.lang.Enum. Its static constructor creates five singletons with ordinals 0 to 4 and caches
 * them in AllValues, values() and valueOf read from that cache, and the nested __Enum repeats the
 * same numbers as a plain .NET enum.
 */
using System;

namespace com.draravan.jopt.member.bucket.route.controller.detail
{
	/// <summary>
	/// The Implements attribute records, in Java naming, the two marker interfaces that the
	/// declaration below extends through their __Interface types.
	/// </summary>
	[global::IKVM.Attributes.Implements(new string[]{"java.io.Serializable", "java.lang.Cloneable"})]
	[global::IKVM.Attributes.SourceFile((string) null)]
	public interface ILogicRouteElementDetailItem : global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface
	{
		// Returns the element this detail describes; the other accessors report figures for this
		// one visit of it.
		global::com.draravan.jopt.member.unit.IOptimizationElement getElement();

		long getArrivalTime();

		// This is an index into the opening hours chosen for the visit. The interface sets no
		// range, so check it against the list it indexes before using it.
		int getChosenOpeningHoursIndex();

		int getChosenWorkingHoursIndex();

		long getDepartureTime();

		long getDurationTime();

		long getEarlyDeviation();

		global::com.draravan.jopt.config.types.Position getEffectivePosition();

		long getIdleTime();

		long getLateDeviation();

		// Returned as a raw array. The interface does not say whether it is a copy, so treat it as
		// read-only unless the implementation is known.
		double[] getLoadChange();

		// The Signature attribute keeps the Java generic type Optional<INodeDepot>. In C# the
		// return is a raw java.util.Optional, so callers cast the result of get() to INodeDepot,
		// and should test isPresent() first because an empty Optional carries no depot.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
		global::java.util.Optional getNodeDepotAfterVisit();

		// Has the same raw Optional<INodeDepot> shape as the after-visit accessor, for the depot
		// before the visit.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;")]
		global::java.util.Optional getNodeDepotBeforeVisit();

		// Java enum constants are one instance each, so a returned status can be compared by
		// reference with ScheduleStatus.EARLY and the others.
		global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus getScheduleStatus();

		double getTransitionDistance();

		long getTransitionTime();

		string getVisitorId();

		long getWhiteSpaceIdleTime();

		bool isUnlocatedIdleTime();

		// Marked Obsolete, so callers get a warning at build time. getDepartureTime is the
		// unmarked accessor with the same long return type.
		[global::System.Obsolete]
		long getDepatureTime();

		long getOriginalTransitionTime();

		// Java enum exposed to C#. Each constant is a single instance created in the static
		// constructor, with its name and ordinal passed to java.lang.Enum. The public static
		// properties below return those instances.
		[Serializable]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem$ScheduleStatus;>;")]
		[global::IKVM.Attributes.InnerClass((string) null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.SourceFile((string) null)]
		public sealed class ScheduleStatus : global::java.lang.Enum
		{
			/// <summary>
			/// Backing field for UNKNOWN, ordinal 0. The static constructor assigns it and the
			/// UNKNOWN property returns it; the four fields below follow the same pattern.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus UnknownValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus EarlyValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus IdleValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus InTimeValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			internal static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus LateValue;

			/// <summary>
			/// Cache of all constants in ordinal order, built last in the static constructor.
			/// values() copies it rather than handing it out.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus[] AllValues;

			/// <summary>
			/// The body is empty. Calling any static member first runs the static constructor, so
			/// calling this method forces the five constants to exist.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void EnsureInitialized()
			{
			}

			/// <summary>
			/// Private, so only the static constructor creates instances. Name and ordinal go to
			/// java.lang.Enum, which supplies name(), ordinal() and compareTo from them.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.Synthetic, global::IKVM.Attributes.Modifiers.Synthetic})]
			private ScheduleStatus(string name, int ordinal)
				: base(name, ordinal)
			{
				global::System.GC.KeepAlive(this);
			}

			static ScheduleStatus()
			{
				// Ordinals must stay 0 to 4 in this order to match __Enum. For example, INTIME is
				// created with ordinal 3, and __Enum.INTIME is also 3.
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.UnknownValue = new global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus("UNKNOWN", 0);
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.EarlyValue = new global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus("EARLY", 1);
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.IdleValue = new global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus("IDLE", 2);
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.InTimeValue = new global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus("INTIME", 3);
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.LateValue = new global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus("LATE", 4);
				// Built after all five assignments so no slot is null; each array index equals the
				// constant's ordinal.
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.AllValues = new global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus[] {global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.UnknownValue, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.EarlyValue, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.IdleValue, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.InTimeValue, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.LateValue};
			}

			/// <summary>
			/// Returns a fresh five-element array on each call, so a caller that sorts or
			/// overwrites it cannot disturb the shared cache or what later callers see.
			/// </summary>
			public static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus[] values()
			{
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus[] source = global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.AllValues;
				global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus[] result = new global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus[source.Length];
				global::IKVM.Runtime.ByteCodeHelper.arraycopy_fast(source, 0, result, 0, source.Length);
				return result;
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{global::IKVM.Attributes.Modifiers.Mandated})]
			public static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus valueOf(string name)
			{
				// Looks the constant up by its exact name through java.lang.Enum.valueOf. "LATE"
				// yields LATE, while "late" or "IN_TIME" throws IllegalArgumentException, and a
				// null name throws NullPointerException.
				return (global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus>.Value, name);
			}

			/// <summary>
			/// Read-only .NET accessor for the constant. HideFromJava keeps the getter out of the
			/// Java view; the other four properties work the same way.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus UNKNOWN
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.UnknownValue;
				}

			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus EARLY
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.EarlyValue;
				}

			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus IDLE
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.IdleValue;
				}

			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus INTIME
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.InTimeValue;
				}

			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
			public static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus LATE
			{
				[global::IKVM.Attributes.HideFromJava]
				get
				{
					return global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem.ScheduleStatus.LateValue;
				}

			}

			/// <summary>
			/// Plain .NET mirror of the constants. Each value equals the ordinal of the instance
			/// with the same name, so a cast converts between them: (__Enum)IDLE.ordinal() gives
			/// __Enum.IDLE, which is 2.
			/// </summary>
			[Serializable]
			[global::IKVM.Attributes.HideFromJava]
			public enum __Enum : int
			{
				UNKNOWN = 0,
				EARLY = 1,
				IDLE = 2,
				INTIME = 3,
				LATE = 4,
			}
		}
	}
}

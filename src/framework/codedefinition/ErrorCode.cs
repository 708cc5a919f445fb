/*
 * Defines a fixed set of error codes as a Java-style enum running under IKVM. Each constant
 * carries a name, an ordinal, a numeric status code and a message, and the class implements
 * IInfoCode. The static constructor builds all 28 instances in ordinal order and then stores them
 * in allValues. values() hands that array out as a fresh copy, and valueOf searches by name
 * through java.lang.Enum. Each constant can be reached through an internal static field and
 * through a public read-only property with the enum's upper-case name, and the nested __Enum
 * mirrors the same names with their ordinals as plain integers.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.framework.codedefinition
{
	/// <summary>
	/// The Signature, Implements and Modifiers attributes present the type to Java as a public
	/// final enum that extends java.lang.Enum&lt;ErrorCode&gt; and implements IInfoCode, while
	/// Serializable marks it for .NET serialization.
	/// </summary>
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/draravan/jopt/framework/codedefinition/ErrorCode;>;Lcom/draravan/jopt/framework/codedefinition/IInfoCode;")]
	[Implements(new string[]{ "com.draravan.jopt.framework.codedefinition.IInfoCode" }), SourceFile(null), Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	public sealed class ErrorCode : java.lang.Enum, IInfoCode
	{
		// Human-readable text returned by getCodeMessage, set once in the constructor.
		private String message;
		// Numeric code returned by getCode, taken from the constructor's errorCode argument rather
		// than from the ordinal; ordinal 1, for example, carries status 50011.
		private int statusCode;
		// Set to null in the constructor and assigned nowhere else in this class, so getMyCause
		// returns null for every constant.
		private Exception cause;
		// Each constant field is marked public static final for Java callers even though the C#
		// field is internal; C# code outside the assembly reads the matching upper-case property
		// instead.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode UncaughtExceptionInOptimization;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokFinalized;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokInactive;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokWithinLockdown;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokPartialLockdown;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokLockdownMovingNoneOptimizable;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokLockdownMovingNoneOptimizableBlock;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokLate;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokNoRoutes;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokNoMatchingRoutes;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokNoRoutesWithoutHcv;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotok;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokBeforeFirstNoneOptimizablePillar;
		// This constant and the next one are the two codes that AbstractErrorCodeValidationSetting
		// treats as soft and may tolerate.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokSoftRouteOvertime;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode PillarDropNotokSoftRouteOverdistance;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptNull;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptRoutesNull;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptRoutesNullResource;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptNotEnoughWorkingTime;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptNumDutyHoursNotFittingRouteCount;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptRoutesHaveNullElement;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptCorrectionFailed;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityCorruptMultipleAnchors;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode EntityWohMixedZoneIds;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode ResourcesWithIncorrectDutyHoursOrder;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode BadStayOutRoutes;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode RoutesWithMismatchDutyHours;
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		internal static ErrorCode BadResourcesWithMixedTimeZones;
		// Holds every constant at the index equal to its ordinal; values() returns a copy, so
		// callers cannot alter this shared array.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static ErrorCode[] allValues;

		// The body is empty, but because the class has an explicit static constructor, calling
		// this static method runs that constructor first if it has not run yet, so every constant
		// exists afterwards.
		[MethodImpl(MethodImplOptions.NoInlining), SpecialName]
		public static void InitializeStatics()
		{
		}

		// Private, so instances come only from the static constructor; the name and ordinal are
		// passed to java.lang.Enum, which valueOf and ordinal() rely on.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private ErrorCode(String name, int ordinal, int errorCode, String message) : base(name, ordinal)
		{
			this.message = message;
			this.statusCode = errorCode;
			this.cause = null;
			// GC.KeepAlive keeps this instance reachable up to this point in the constructor.
			GC.KeepAlive(this);
		}

		// All constants must be created before allValues is built, because the array initializer
		// reads the fields. Creating them as ordinals 0 through 27 keeps each ordinal equal to its
		// index in allValues.
		static ErrorCode()
		{
			// Example: UNCAUGHT_EXCEPTION_IN_OPTIMIZATION gets ordinal 0 and status 1000, so
			// ordinal() returns 0 and getCode() returns 1000.
			UncaughtExceptionInOptimization = new ErrorCode("UNCAUGHT_EXCEPTION_IN_OPTIMIZATION", 0, 1000, "Uncaught exception in Optimization");
			PillarDropNotokFinalized = new ErrorCode("PILLAR_DROP_NOTOK_FINALIZED", 1, 50011, "Pillar cannot be dropped in finalized routes.");
			// Status codes are chosen per constant and are not derived from the ordinal: ordinal 2
			// carries 500111, while ordinal 1 carries 50011.
			PillarDropNotokInactive = new ErrorCode("PILLAR_DROP_NOTOK_INACTIVE", 2, 500111, "Pillar cannot be dropped in inactive routes.");
			PillarDropNotokWithinLockdown = new ErrorCode("PILLAR_DROP_NOTOK_WITHIN_LOCKDOWN", 3, 50012, "Pillar cannot be dropped in lockdown time.");
			PillarDropNotokPartialLockdown = new ErrorCode("PILLAR_DROP_NOTOK_PARTIAL_LOCKDOWN", 4, 500121, "Pillar cannot be dropped partially in lockdown time.");
			PillarDropNotokLockdownMovingNoneOptimizable = new ErrorCode("PILLAR_DROP_NOTOK_LOCKDOWN_MOVING_NONE_OPTIMIZABLE", 5, 500122, "Pillar cannot be dropped in lockdown as it is moving locked items.");
			PillarDropNotokLockdownMovingNoneOptimizableBlock = new ErrorCode("PILLAR_DROP_NOTOK_LOCKDOWN_MOVING_NONE_OPTIMIZABLE_BLOCK", 6, 500123, "Pillar cannot be dropped in lockdown as it is moving blocking pillar.");
			PillarDropNotokLate = new ErrorCode("PILLAR_DROP_NOTOK_LATE", 7, 50013, "Pillar cannot be dropped in late position.");
			PillarDropNotokNoRoutes = new ErrorCode("PILLAR_DROP_NOTOK_NOROUTES", 8, 50014, "Pillar cannot be dropped in empty solutions.");
			PillarDropNotokNoMatchingRoutes = new ErrorCode("PILLAR_DROP_NOTOK_NO_MATCHINGROUTES", 9, 50015, "Pillar cannot be dropped, as no route are matching.");
			PillarDropNotokNoRoutesWithoutHcv = new ErrorCode("PILLAR_DROP_NOTOK_NOROUTES_WITHOUT_HCV", 10, 50016, "Pillar cannot be dropped in any route without hard constraint violation.");
			// Its status 5001 has four digits, unlike the five- and six-digit pillar-drop codes
			// around it; nothing in this class sorts or compares status codes.
			PillarDropNotok = new ErrorCode("PILLAR_DROP_NOTOK", 11, 5001, "Unknown error. Pillar was not dropped.");
			PillarDropNotokBeforeFirstNoneOptimizablePillar = new ErrorCode("PILLAR_DROP_NOTOK_BEFORE_FIRST_NONE_OPTIMIZABLE_PILLAR", 12, 50017, "New pillar position is before first non-optimizable already present pillar.");
			PillarDropNotokSoftRouteOvertime = new ErrorCode("PILLAR_DROP_NOTOK_SOFT_ROUTEOVERTIME", 13, 50018, "Pillar cannot be dropped because of direct or reschedule route overtime (soft).");
			PillarDropNotokSoftRouteOverdistance = new ErrorCode("PILLAR_DROP_NOTOK_SOFT_ROUTEOVERDISTANCE", 14, 50020, "Pillar cannot be dropped because of direct or reschedule route overdistance (soft).");
			EntityCorruptNull = new ErrorCode("ENTITY_CORRUPT_NULL", 15, 1000, "Entity is null");
			EntityCorruptRoutesNull = new ErrorCode("ENTITY_CORRUPT_ROUTESNULL", 16, 1001, "All or some Entity routes are null.");
			EntityCorruptRoutesNullResource = new ErrorCode("ENTITY_CORRUPT_ROUTESNULLRESOURCE", 17, 1002, "Routes with null resources found.");
			// getCodeMessage returns this text exactly as given, including its trailing "Quotient:
			// ".
			EntityCorruptNotEnoughWorkingTime = new ErrorCode("ENTITY_CORRUPT_NOTENOUGHTWORKINGTIME", 18, 1003, "The quotient of necessary visit duration to available working hours is too low => Quotient: ");
			EntityCorruptNumDutyHoursNotFittingRouteCount = new ErrorCode("ENTITY_CORRUPT_NUM_DUTYHOURS_NOT_FITTING_ROUTECOUNT", 19, 1004, "The number of dutyHours of a resource does not fit to the number of routes. ");
			EntityCorruptRoutesHaveNullElement = new ErrorCode("ENTITY_CORRUPT_ROUTES_HAVE_NULL_ELEMENT", 20, 1005, "Routes with null element found.");
			EntityCorruptCorrectionFailed = new ErrorCode("ENTITY_CORRUPT_CORRECTION_FAILED", 21, 1005, "Routes with null element found.");
			EntityCorruptMultipleAnchors = new ErrorCode("ENTITY_CORRUPT_MULTIPLE_ANCHORS", 22, 1006, "Entity is using same anchor in different routes, or termination/start anchor is found as start/termination anchor.");
			// The Java name is spelled ENTIY_WOH_MIXED_ZONEIDS, and valueOf needs that exact
			// spelling to find this constant.
			EntityWohMixedZoneIds = new ErrorCode("ENTIY_WOH_MIXED_ZONEIDS", 23, 5100, "One or multiple resources have workingHours with different ZoneIds.");
			ResourcesWithIncorrectDutyHoursOrder = new ErrorCode("RESOURSES_WITH_INCORRECT_DUTY_HOURS_ORDER", 24, 5106, "Resources with incorrect duty hours order");
			BadStayOutRoutes = new ErrorCode("BAD_STAY_OUT_ROUTES", 25, 5107, "Bad stay out routes");
			RoutesWithMismatchDutyHours = new ErrorCode("ROUTES_WITH_MISMATCH_DUTY_HOURS", 26, 5108, "Routes with mismatch duty hours");
			// Last constant, at ordinal 27, which closes the range that allValues must cover.
			BadResourcesWithMixedTimeZones = new ErrorCode("BAD_RESOURCES_WITH_MIXED_TIME_ZONES", 27, 5109, "Bad resources with mixed time zones");
			// The length of 28 matches ordinals 0 to 27 above; a constant left out of this array
			// would be missing from values(), and one placed out of order would break the match
			// between index and ordinal.
			allValues = new ErrorCode[28] { UncaughtExceptionInOptimization, PillarDropNotokFinalized, PillarDropNotokInactive, PillarDropNotokWithinLockdown, PillarDropNotokPartialLockdown, PillarDropNotokLockdownMovingNoneOptimizable, PillarDropNotokLockdownMovingNoneOptimizableBlock, PillarDropNotokLate, PillarDropNotokNoRoutes, PillarDropNotokNoMatchingRoutes, PillarDropNotokNoRoutesWithoutHcv, PillarDropNotok, PillarDropNotokBeforeFirstNoneOptimizablePillar, PillarDropNotokSoftRouteOvertime, PillarDropNotokSoftRouteOverdistance, EntityCorruptNull, EntityCorruptRoutesNull, EntityCorruptRoutesNullResource, EntityCorruptNotEnoughWorkingTime, EntityCorruptNumDutyHoursNotFittingRouteCount, EntityCorruptRoutesHaveNullElement, EntityCorruptCorrectionFailed, EntityCorruptMultipleAnchors, EntityWohMixedZoneIds, ResourcesWithIncorrectDutyHoursOrder, BadStayOutRoutes, RoutesWithMismatchDutyHours, BadResourcesWithMixedTimeZones };
		}

		// Returns the message passed to the constructor, unchanged.
		public String getCodeMessage()
		{
			return message;
		}

		// Returns the status code, not the ordinal; for PillarDropNotokSoftRouteOvertime that is
		// 50018, while its ordinal is 13.
		public int getCode()
		{
			return statusCode;
		}

		public Exception getMyCause()
		{
			return cause;
		}

		// Copies allValues with Array.Copy, so each call gets a new 28-element array in ordinal
		// order, and writes to it never reach the shared array.
		public static ErrorCode[] values()
		{
			ErrorCode[] obj = allValues;
			ErrorCode[] copy = new ErrorCode[obj.Length];
			Array.Copy(obj, copy, obj.Length);
			return copy;
		}

		[MethodImpl(MethodImplOptions.NoInlining), MethodParameters(new Modifiers[] { Modifiers.Mandated })]
		public static ErrorCode valueOf(String name)
		{
			// Delegates to java.lang.Enum.valueOf with the ErrorCode class literal. The lookup
			// uses the upper-case Java names such as PILLAR_DROP_NOTOK_LATE, not the C# field
			// names. An unknown name makes it throw IllegalArgumentException, and a null name
			// throws NullPointerException.
			return (ErrorCode)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ErrorCode>.Value, name);
		}

		// Each public upper-case property returns the internal field for the same constant;
		// HideFromJava keeps the getter out of Java's view, where the field already appears as
		// public static final.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode UNCAUGHT_EXCEPTION_IN_OPTIMIZATION
		{
			[HideFromJava]
			get
			{
				return UncaughtExceptionInOptimization;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_FINALIZED
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokFinalized;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_INACTIVE
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokInactive;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_WITHIN_LOCKDOWN
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokWithinLockdown;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_PARTIAL_LOCKDOWN
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokPartialLockdown;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_LOCKDOWN_MOVING_NONE_OPTIMIZABLE
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokLockdownMovingNoneOptimizable;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_LOCKDOWN_MOVING_NONE_OPTIMIZABLE_BLOCK
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokLockdownMovingNoneOptimizableBlock;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_LATE
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokLate;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_NOROUTES
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokNoRoutes;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_NO_MATCHINGROUTES
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokNoMatchingRoutes;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_NOROUTES_WITHOUT_HCV
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokNoRoutesWithoutHcv;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK
		{
			[HideFromJava]
			get
			{
				return PillarDropNotok;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_BEFORE_FIRST_NONE_OPTIMIZABLE_PILLAR
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokBeforeFirstNoneOptimizablePillar;
			}
		}

		// Returns the same instance that the validator's overtime predicates compare against with
		// equals.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_SOFT_ROUTEOVERTIME
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokSoftRouteOvertime;
			}
		}

		// Returns the same instance that the validator's overdistance predicates compare against
		// with equals.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode PILLAR_DROP_NOTOK_SOFT_ROUTEOVERDISTANCE
		{
			[HideFromJava]
			get
			{
				return PillarDropNotokSoftRouteOverdistance;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_NULL
		{
			[HideFromJava]
			get
			{
				return EntityCorruptNull;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_ROUTESNULL
		{
			[HideFromJava]
			get
			{
				return EntityCorruptRoutesNull;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_ROUTESNULLRESOURCE
		{
			[HideFromJava]
			get
			{
				return EntityCorruptRoutesNullResource;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_NOTENOUGHTWORKINGTIME
		{
			[HideFromJava]
			get
			{
				return EntityCorruptNotEnoughWorkingTime;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_NUM_DUTYHOURS_NOT_FITTING_ROUTECOUNT
		{
			[HideFromJava]
			get
			{
				return EntityCorruptNumDutyHoursNotFittingRouteCount;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_ROUTES_HAVE_NULL_ELEMENT
		{
			[HideFromJava]
			get
			{
				return EntityCorruptRoutesHaveNullElement;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_CORRECTION_FAILED
		{
			[HideFromJava]
			get
			{
				return EntityCorruptCorrectionFailed;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTITY_CORRUPT_MULTIPLE_ANCHORS
		{
			[HideFromJava]
			get
			{
				return EntityCorruptMultipleAnchors;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ENTIY_WOH_MIXED_ZONEIDS
		{
			[HideFromJava]
			get
			{
				return EntityWohMixedZoneIds;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode RESOURSES_WITH_INCORRECT_DUTY_HOURS_ORDER
		{
			[HideFromJava]
			get
			{
				return ResourcesWithIncorrectDutyHoursOrder;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode BAD_STAY_OUT_ROUTES
		{
			[HideFromJava]
			get
			{
				return BadStayOutRoutes;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode ROUTES_WITH_MISMATCH_DUTY_HOURS
		{
			[HideFromJava]
			get
			{
				return RoutesWithMismatchDutyHours;
			}
		}

		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
		public static ErrorCode BAD_RESOURCES_WITH_MIXED_TIME_ZONES
		{
			[HideFromJava]
			get
			{
				return BadResourcesWithMixedTimeZones;
			}
		}

		// __Enum repeats each constant's name with its ordinal as the integer value and is hidden
		// from Java; its values must follow the ordinals set in the static constructor, not the
		// status codes.
		[Serializable]
		[HideFromJava]
		public enum __Enum : int
		{
			/// <summary>
			/// Ordinal 0 matches UncaughtExceptionInOptimization; its status code 1000 is stored
			/// only in the ErrorCode instance.
			/// </summary>
			UNCAUGHT_EXCEPTION_IN_OPTIMIZATION = 0,
			PILLAR_DROP_NOTOK_FINALIZED = 1,
			PILLAR_DROP_NOTOK_INACTIVE = 2,
			PILLAR_DROP_NOTOK_WITHIN_LOCKDOWN = 3,
			PILLAR_DROP_NOTOK_PARTIAL_LOCKDOWN = 4,
			PILLAR_DROP_NOTOK_LOCKDOWN_MOVING_NONE_OPTIMIZABLE = 5,
			PILLAR_DROP_NOTOK_LOCKDOWN_MOVING_NONE_OPTIMIZABLE_BLOCK = 6,
			PILLAR_DROP_NOTOK_LATE = 7,
			PILLAR_DROP_NOTOK_NOROUTES = 8,
			PILLAR_DROP_NOTOK_NO_MATCHINGROUTES = 9,
			PILLAR_DROP_NOTOK_NOROUTES_WITHOUT_HCV = 10,
			PILLAR_DROP_NOTOK = 11,
			PILLAR_DROP_NOTOK_BEFORE_FIRST_NONE_OPTIMIZABLE_PILLAR = 12,
			/// <summary>
			/// 13 and 14 are the ordinals of the two soft codes.
			/// </summary>
			PILLAR_DROP_NOTOK_SOFT_ROUTEOVERTIME = 13,
			PILLAR_DROP_NOTOK_SOFT_ROUTEOVERDISTANCE = 14,
			ENTITY_CORRUPT_NULL = 15,
			ENTITY_CORRUPT_ROUTESNULL = 16,
			ENTITY_CORRUPT_ROUTESNULLRESOURCE = 17,
			ENTITY_CORRUPT_NOTENOUGHTWORKINGTIME = 18,
			ENTITY_CORRUPT_NUM_DUTYHOURS_NOT_FITTING_ROUTECOUNT = 19,
			ENTITY_CORRUPT_ROUTES_HAVE_NULL_ELEMENT = 20,
			ENTITY_CORRUPT_CORRECTION_FAILED = 21,
			ENTITY_CORRUPT_MULTIPLE_ANCHORS = 22,
			ENTIY_WOH_MIXED_ZONEIDS = 23,
			RESOURSES_WITH_INCORRECT_DUTY_HOURS_ORDER = 24,
			BAD_STAY_OUT_ROUTES = 25,
			ROUTES_WITH_MISMATCH_DUTY_HOURS = 26,
			/// <summary>
			/// 27 is the last ordinal and matches the final element of allValues.
			/// </summary>
			BAD_RESOURCES_WITH_MIXED_TIME_ZONES = 27,
		}
	}
}

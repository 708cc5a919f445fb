/*
 * Defines a fixed set of thirty warning constants in the style of a Java enum. Each instance
 * extends java.lang.Enum with a name and an ordinal, and adds a numeric status code and a message
 * text. The instances are built once as static fields and exposed through static properties. They
 * are also collected in allValues in ordinal order: values() copies that array, and
 * valueOf(string) finds a constant by its name string. getCode and getCodeMessage serve the
 * IInfoCode contract, and the nested __Enum repeats the same names as a plain C# enum.
 */
using System;
using System.Collections.Generic;
using java.lang;
using java.util;

namespace com.draravan.jopt.framework.codedefinition
{
	/// <summary>
	/// Sealed and given only a private constructor, so the static fields below are the only
	/// instances that can ever exist, and a reference comparison is enough to identify a warning.
	/// </summary>
	[Serializable]
	public sealed class WarningCode : java.lang.Enum, IInfoCode
	{

		/// <summary>
		/// Human-readable text returned by getCodeMessage and shown by toString; set once in the
		/// constructor.
		/// </summary>
		private string message;

		/// <summary>
		/// Numeric code received as errorCode, independent of the ordinal: CHECK_INVALID_NODE has
		/// ordinal 2 but code 4, and the codes are not contiguous (1, 2, 4, 5, 600, ..., 9999).
		/// </summary>
		private int statusCode;

		/// <summary>
		/// Each static property returns its matching static field, and its name equals the name
		/// string given to the base constructor; valueOf matches on that string, not on the
		/// property.
		/// </summary>
		static public WarningCode CHECK_DUPLICATE_NODES
		{
			get
			{
				return DuplicateNodesWarning;
			}
		}

		static public WarningCode CHECK_DUPLICATE_RES
		{
			get
			{
				return DuplicateResourcesWarning;
			}
		}

		static public WarningCode CHECK_INVALID_NODE
		{
			get
			{
				return InvalidNodeWarning;
			}
		}

		static public WarningCode CHECK_UNASSIGNED_RELATION_MEMBER
		{
			get
			{
				return UnassignedRelationMemberWarning;
			}
		}

		static public WarningCode P_GUARD_PROPERTY_CHECKER_MISSSPELELD_PROPERTY
		{
			get
			{
				return MisspelledPropertyWarning;
			}
		}

		static public WarningCode P_GUARD_PROPERTY_CHECKER_MISSSPELELD_CODE_VALUE
		{
			get
			{
				return MisspelledCodeValueWarning;
			}
		}

		static public WarningCode P_GUARD_PROPERTY_CHECKER_OUT_OF_RANGE_CODE_VALUE
		{
			get
			{
				return OutOfRangeCodeValueWarning;
			}
		}

		static public WarningCode P_GUARD_PROPERTY_CHECKER_RELATION_CODE_VALUE
		{
			get
			{
				return InvalidRelationCodeWarning;
			}
		}

		static public WarningCode AUTOFILTER_USER_EXECUTION_SCEDULE_INVALID
		{
			get
			{
				return AutofilterExecutionScheduleWarning;
			}
		}

		static public WarningCode LICENSE_EXPIRING_WARNING
		{
			get
			{
				return LicenseExpiringSoonWarning;
			}
		}

		static public WarningCode MATRIX_IS_DEPRECATED
		{
			get
			{
				return MatrixDeprecatedWarning;
			}
		}

		static public WarningCode P_GUARD_PROPERTY_CHECKER_DEPRECATED
		{
			get
			{
				return DeprecatedPropertyWarning;
			}
		}

		static public WarningCode ENTIY_NOT_CHECKED
		{
			get
			{
				return SolutionNotCheckedWarning;
			}
		}

		static public WarningCode ENTIY_WOH_OPH_Q_UNHEALTHY
		{
			get
			{
				return WorkingHoursQuotientWarning;
			}
		}

		static public WarningCode ENTIY_CORRUPT_DUTYHOURS_ORDER
		{
			get
			{
				return DutyHoursOrderWarning;
			}
		}

		static public WarningCode ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_ORDER
		{
			get
			{
				return RouteDutyHoursOrderWarning;
			}
		}

		static public WarningCode ENTITY_NUM_DUTYHOURS_NOT_FITTING_ROUTECOUNT
		{
			get
			{
				return DutyHoursRouteCountWarning;
			}
		}

		static public WarningCode ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_GAPED_INDEX
		{
			get
			{
				return DutyHoursGapIndexWarning;
			}
		}

		static public WarningCode ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_ID_WRONG
		{
			get
			{
				return DutyHoursRouteIdWarning;
			}
		}

		static public WarningCode ENTIY_CAPACITY_NOT_CHECKED
		{
			get
			{
				return CapacityNotCheckedWarning;
			}
		}

		static public WarningCode ENTIY_PERFORMANCE_MODE
		{
			get
			{
				return PerformanceModeWarning;
			}
		}

		static public WarningCode ENTIY_CORRUPT_ONS_CONNECTION
		{
			get
			{
				return CorruptOnsConnectionWarning;
			}
		}

		static public WarningCode ROUTE_HAS_NOT_UNIQUE_ELEMENTS
		{
			get
			{
				return RouteNotUniqueWarning;
			}
		}

		static public WarningCode CAN_NOT_VISIT_NODE
		{
			get
			{
				return CannotVisitNodeWarning;
			}
		}

		static public WarningCode CAPACITY_WARNING
		{
			get
			{
				return CapacityProblemWarning;
			}
		}

		static public WarningCode NEGATIVE_INTERSECTION_WITH_OPENING_HOURS
		{
			get
			{
				return NegativeOpeningHoursWarning;
			}
		}

		static public WarningCode ADDITIONAL_ELEMENT_ALREADY_PRESENT
		{
			get
			{
				return ElementAlreadyPresentWarning;
			}
		}

		static public WarningCode ENTITY_NROKEN_RELATION
		{
			get
			{
				return BrokenRelationWarning;
			}
		}

		static public WarningCode ENTIY_MULTI_USAGE_OF_SAME_WORKINGHOURS_OBJECT
		{
			get
			{
				return SharedWorkingHoursWarning;
			}
		}

		static public WarningCode ENTIY_ZERO_POSITION_GEO_ELEMENTS
		{
			get
			{
				return ZeroGeoPositionWarning;
			}
		}

		/// <summary>
		/// Constructor arguments are name, ordinal, status code and message. Ordinals run from 0 to
		/// 29 in declaration order and must agree with the position in allValues and the order of
		/// __Enum.
		/// </summary>
		static internal WarningCode DuplicateNodesWarning = new WarningCode("CHECK_DUPLICATE_NODES", 0, 1, "Duplicate node were found");

		static internal WarningCode DuplicateResourcesWarning = new WarningCode("CHECK_DUPLICATE_RES", 1, 2, "Duplicate resources were found");

		static internal WarningCode InvalidNodeWarning = new WarningCode("CHECK_INVALID_NODE", 2, 4, "A node is unassigned, because it occurred in a misconfigured relation/constraint.");

		static internal WarningCode UnassignedRelationMemberWarning = new WarningCode("CHECK_UNASSIGNED_RELATION_MEMBER", 3, 5, "The relation has an unassigned node.");

		/// <summary>
		/// The property-checker group uses codes 600 to 605, and 605 is declared further down at
		/// ordinal 11.
		/// </summary>
		static internal WarningCode MisspelledPropertyWarning = new WarningCode("P_GUARD_PROPERTY_CHECKER_MISSSPELELD_PROPERTY", 4, 600, "Property was misspelled");

		static internal WarningCode MisspelledCodeValueWarning = new WarningCode("P_GUARD_PROPERTY_CHECKER_MISSSPELELD_CODE_VALUE", 5, 601, "Property value was misspelled");

		static internal WarningCode OutOfRangeCodeValueWarning = new WarningCode("P_GUARD_PROPERTY_CHECKER_OUT_OF_RANGE_CODE_VALUE", 6, 602, "Property value was out of range");

		static internal WarningCode InvalidRelationCodeWarning = new WarningCode("P_GUARD_PROPERTY_CHECKER_RELATION_CODE_VALUE", 7, 603, "Relation code was invalid");

		static internal WarningCode AutofilterExecutionScheduleWarning = new WarningCode("AUTOFILTER_USER_EXECUTION_SCEDULE_INVALID", 8, 604, "Autolfiler exectuion map invalid.");

		static internal WarningCode LicenseExpiringSoonWarning = new WarningCode("LICENSE_EXPIRING_WARNING", 9, 9999, "Your license is expiring soon.");

		static internal WarningCode MatrixDeprecatedWarning = new WarningCode("MATRIX_IS_DEPRECATED", 10, 8, "Matrix usage for Time and Distance is deprecated. Use NodeConnector instead.");

		static internal WarningCode DeprecatedPropertyWarning = new WarningCode("P_GUARD_PROPERTY_CHECKER_DEPRECATED", 11, 605, "The property is deprecated.");

		static internal WarningCode SolutionNotCheckedWarning = new WarningCode("ENTIY_NOT_CHECKED", 12, 4999, "The solution is not validated before starting the optimization.");

		/// <summary>
		/// Several messages from here on end in ': '. getCodeMessage returns them unchanged, so any
		/// value after the colon must be appended by whoever composes the final text.
		/// </summary>
		static internal WarningCode WorkingHoursQuotientWarning = new WarningCode("ENTIY_WOH_OPH_Q_UNHEALTHY", 13, 5000, "The provided workinghours are not sufficient to solve the problem. Quotient: ");

		static internal WarningCode DutyHoursOrderWarning = new WarningCode("ENTIY_CORRUPT_DUTYHOURS_ORDER", 14, 5001, "The order of the duty hours is not correct. Bad resources: ");

		static internal WarningCode RouteDutyHoursOrderWarning = new WarningCode("ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_ORDER", 15, 5002, "The order of the routes is not matching to the duty hours. Bad resources: ");

		static internal WarningCode DutyHoursRouteCountWarning = new WarningCode("ENTITY_NUM_DUTYHOURS_NOT_FITTING_ROUTECOUNT", 16, 50021, "The order of the routes is not matching to the duty hours. Bad resources: ");

		static internal WarningCode DutyHoursGapIndexWarning = new WarningCode("ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_GAPED_INDEX", 17, 5003, "The indexing of the dutyhours of the route is wrong. Bad resources: ");

		static internal WarningCode DutyHoursRouteIdWarning = new WarningCode("ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_ID_WRONG", 18, 5004, "The indexing of the dutyhours of the route ids is wrong. Bad resources: ");

		static internal WarningCode CapacityNotCheckedWarning = new WarningCode("ENTIY_CAPACITY_NOT_CHECKED", 19, 5100, "The solution is not valid regarding WorkingHours vs. total duration but the check was disabled as termination criteria.");

		static internal WarningCode PerformanceModeWarning = new WarningCode("ENTIY_PERFORMANCE_MODE", 20, 5101, "Using performance mode.");

		static internal WarningCode CorruptOnsConnectionWarning = new WarningCode("ENTIY_CORRUPT_ONS_CONNECTION", 21, 5200, "One or multiple stayOuts are not valid.");

		static internal WarningCode RouteNotUniqueWarning = new WarningCode("ROUTE_HAS_NOT_UNIQUE_ELEMENTS", 22, 5201, "Route has non unique elements");

		static internal WarningCode CannotVisitNodeWarning = new WarningCode("CAN_NOT_VISIT_NODE", 23, 5202, "No resources available on node open hours dates");

		static internal WarningCode CapacityProblemWarning = new WarningCode("CAPACITY_WARNING", 24, 5203, "Resource got capacity problem");

		static internal WarningCode NegativeOpeningHoursWarning = new WarningCode("NEGATIVE_INTERSECTION_WITH_OPENING_HOURS", 25, 5204, "Resource got not intersection with opening hours of the node");

		static internal WarningCode ElementAlreadyPresentWarning = new WarningCode("ADDITIONAL_ELEMENT_ALREADY_PRESENT", 26, 5557, "The element is already present in the solution.");

		static internal WarningCode BrokenRelationWarning = new WarningCode("ENTITY_NROKEN_RELATION", 27, 5558, "The entity has one or multiple broken node2node relations.");

		static internal WarningCode SharedWorkingHoursWarning = new WarningCode("ENTIY_MULTI_USAGE_OF_SAME_WORKINGHOURS_OBJECT", 28, 5559, "One or more resources share the same WokringHours Object. Please create an independent List of independent workingHours object for each resource.");

		static internal WarningCode ZeroGeoPositionWarning = new WarningCode("ENTIY_ZERO_POSITION_GEO_ELEMENTS", 29, 55591, "Positions of Geo elements were intialized with zero.");

		/// <summary>
		/// Static field initializers run in textual order, so this array must stay below every
		/// instance field; placed above them, it would be filled with nulls. Its order follows the
		/// ordinals and is what values() hands out.
		/// </summary>
		private static WarningCode[] allValues = new WarningCode[] { DuplicateNodesWarning, DuplicateResourcesWarning, InvalidNodeWarning, UnassignedRelationMemberWarning, MisspelledPropertyWarning, MisspelledCodeValueWarning, OutOfRangeCodeValueWarning, InvalidRelationCodeWarning, AutofilterExecutionScheduleWarning, LicenseExpiringSoonWarning, MatrixDeprecatedWarning, DeprecatedPropertyWarning, SolutionNotCheckedWarning, WorkingHoursQuotientWarning, DutyHoursOrderWarning, RouteDutyHoursOrderWarning, DutyHoursRouteCountWarning, DutyHoursGapIndexWarning, DutyHoursRouteIdWarning, CapacityNotCheckedWarning, PerformanceModeWarning, CorruptOnsConnectionWarning, RouteNotUniqueWarning, CannotVisitNodeWarning, CapacityProblemWarning, NegativeOpeningHoursWarning, ElementAlreadyPresentWarning, BrokenRelationWarning, SharedWorkingHoursWarning, ZeroGeoPositionWarning };

		public static void EnsureInitialized() { }

		/// <summary>
		/// Private, so no instances beyond the static fields can be created. Name and ordinal go to
		/// java.lang.Enum, which supplies name(), ordinal(), and comparison by ordinal.
		/// </summary>
		private WarningCode(string name, int ordinal, int errorCode, string message)
		: base(name, ordinal)
		{
			this.message = message;
			// The errorCode parameter is kept as statusCode, which getCode returns.
			this.statusCode = errorCode;
		}

		/// <summary>
		/// Returns the stored message exactly as given, with no detail or formatting added.
		/// </summary>
		public string getCodeMessage()
		{
			return this.message;
		}

		/// <summary>
		/// Returns the status code, not the ordinal; the position in the set comes from ordinal()
		/// on the base.
		/// </summary>
		public int getCode()
		{
			return this.statusCode;
		}

		/// <summary>
		/// Formats the status code and message: DuplicateNodesWarning gives "WarningEvent(1,
		/// Duplicate node were found)". Integer.valueOf boxes the int for the %s placeholder, and
		/// sealed keeps this format fixed.
		/// </summary>
		public sealed override string toString()
		{
			return java.lang.String.format("WarningEvent(%s, %s)", new object[]
			{
				Integer.valueOf(this.statusCode),
				this.message
			});
		}

		/// <summary>
		/// Returns a fresh copy on every call, so a caller that writes into the returned array
		/// cannot alter allValues or what later calls return.
		/// </summary>
		public static WarningCode[] values()
		{
			WarningCode[] copy = new WarningCode[allValues.Length];
			System.Array.Copy(allValues, 0, copy, 0, allValues.Length);
			return copy;
		}

		/// <summary>
		/// Finds the constant whose constructor name string equals name exactly. For example,
		/// "CAPACITY_WARNING" yields CapacityProblemWarning; the C# property names play no part in
		/// the lookup.
		/// </summary>
		public static WarningCode valueOf(string name)
		{
			return (WarningCode)(object)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<WarningCode>.Value, name);
		}

		/// <summary>
		/// Plain C# enum listing the same thirty names in ordinal order, so
		/// (int)__Enum.CAPACITY_WARNING is 24, the ordinal of CapacityProblemWarning. A new warning
		/// needs an entry here at the same position.
		/// </summary>
		[Serializable]
		public enum __Enum
		{
			CHECK_DUPLICATE_NODES,
			CHECK_DUPLICATE_RES,
			CHECK_INVALID_NODE,
			CHECK_UNASSIGNED_RELATION_MEMBER,
			P_GUARD_PROPERTY_CHECKER_MISSSPELELD_PROPERTY,
			P_GUARD_PROPERTY_CHECKER_MISSSPELELD_CODE_VALUE,
			P_GUARD_PROPERTY_CHECKER_OUT_OF_RANGE_CODE_VALUE,
			P_GUARD_PROPERTY_CHECKER_RELATION_CODE_VALUE,
			AUTOFILTER_USER_EXECUTION_SCEDULE_INVALID,
			LICENSE_EXPIRING_WARNING,
			MATRIX_IS_DEPRECATED,
			P_GUARD_PROPERTY_CHECKER_DEPRECATED,
			ENTIY_NOT_CHECKED,
			ENTIY_WOH_OPH_Q_UNHEALTHY,
			ENTIY_CORRUPT_DUTYHOURS_ORDER,
			ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_ORDER,
			ENTITY_NUM_DUTYHOURS_NOT_FITTING_ROUTECOUNT,
			ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_GAPED_INDEX,
			ENTIY_CORRUPT_DUTYHOURS_OF_ROUTES_ID_WRONG,
			ENTIY_CAPACITY_NOT_CHECKED,
			ENTIY_PERFORMANCE_MODE,
			ENTIY_CORRUPT_ONS_CONNECTION,
			ROUTE_HAS_NOT_UNIQUE_ELEMENTS,
			CAN_NOT_VISIT_NODE,
			CAPACITY_WARNING,
			NEGATIVE_INTERSECTION_WITH_OPENING_HOURS,
			ADDITIONAL_ELEMENT_ALREADY_PRESENT,
			ENTITY_NROKEN_RELATION,
			ENTIY_MULTI_USAGE_OF_SAME_WORKINGHOURS_OBJECT,
			ENTIY_ZERO_POSITION_GEO_ELEMENTS
		}
	}
}

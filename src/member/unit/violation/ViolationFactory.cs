/*
 * Holds the catalog of known constraint violations for the optimizer. Integer codes and shared tag
 * strings are declared as constants. One Violation instance per kind is built once in static
 * fields from those tags and codes. Read-only static properties then hand out these shared
 * instances. Because every read of a property returns the same object, callers that need to attach
 * a description or actors should work on the result of copy() rather than on the shared template.
 */
using System;

using com.draravan.jopt.member.bucket;
using com.draravan.jopt.member;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;

namespace com.draravan.jopt.member.unit.violation
{
	public class ViolationFactory : java.lang.Object
	{
        // Base Violation Tags
        public const string CONSTRAINTVIOLATIONTAG = "CONSTRAINTVIOLATION";
        /// <summary>
        /// Used as the attribute for every time-window violation below (double booking, late,
        /// early, missed service hours, end anchor), so those differ only in sub-attribute and
        /// code.
        /// </summary>
        public const string TIMECONSTRAINTCONSTRAINTVIOLATIONTAG = "TIMECONSTRAINT";
        /// <summary>
        /// Used as the sub-attribute for the max-time, max-distance, return-trip and color-usage
        /// instances, so for those kinds the attribute text is what tells them apart.
        /// </summary>
        public const string EXCEEDEDTAG = "EXCEEDED";

        /// <summary>
        /// Codes are passed to the Violation constructor and come back from getCode. Every value
        /// declared in this class is distinct, so a code identifies one kind. Some instances below
        /// pass the literals 1 to 8 directly; these equal the matching constants here.
        /// </summary>
        public const int CONSTRAINTVIOLATION_MAXTIME_EXCEEDED = 1;
        /// <summary>
        /// Variants of a base kind use longer numbers that start with the base code's digits, for
        /// example 11101 and 1111 next to 1, and 2111 next to 2.
        /// </summary>
        public const int CONSTRAINTVIOLATION_MAXTIME_EXCEEDED_WITH_END_ANCHOR = 11101;
        public const int CONSTRAINTVIOLATION_MAXTIME_RADIUS_EXCEEDED = 1111;
        public const int CONSTRAINTVIOLATION_MAXDISTANCE_EXCEEDED = 2;
        public const int CONSTRAINTVIOLATION_MAXDISTANCE_RADIUS_EXCEEDED = 2111;
        public const int CONSTRAINTVIOLATION_NODETYPE_RESOURCE_NOT_ALLOWED = 3;
        public const int CONSTRAINTVIOLATION_TIMECONSTRAINT_POTENTIAL_DOUBLEBOOKING = 4;
        public const int CONSTRAINTVIOLATION_TIMECONSTRAINT_LATE = 5;
        public const int CONSTRAINTVIOLATION_TIMECONSTRAINT_EARLY = 6;
        /// <summary>
        /// Capacity kinds follow the same digit prefix pattern: 7 for overload, and 71 and 72 for
        /// underload and transport overtime.
        /// </summary>
        public const int CONSTRAINTVIOLATION_CAPACITY_OVERLOAD = 7;
        public const int CONSTRAINTVIOLATION_CAPACITY_UNDERLOAD = 71;
        public const int CONSTRAINTVIOLATION_CAPACITY_TRANSPORT_OVERTIME = 72;

        /// <summary>
        /// Relationship codes start from 8, 9 and 10, with variants 91, 109, 10101 and 10102 built
        /// on those prefixes.
        /// </summary>
        public const int CONSTRAINTVIOLATION_RELATIONSHIP_WRONG_ORDER = 8;
        public const int CONSTRAINTVIOLATION_RELATIONSHIP_DIFFERENT_RESOURCE = 9;
        public const int CONSTRAINTVIOLATION_RELATIONSHIP_DIFFERENT_RESOURCE_ROUTE = 91;
        public const int CONSTRAINTVIOLATION_RELATIONSHIP_SAME_RESOURCE = 10;
        public const int CONSTRAINTVIOLATION_RELATIONSHIP_SAME_ROUTE = 109;
        public const int CONSTRAINTVIOLATION_RELATIONSHIP_WOH_GAP = 10101;
        public const int CONSTRAINTVIOLATION_RELATIONSHIP_OVERLAP = 10102;
        public const int HC_CONSTRAINTVIOLATION_TIMECONSTRAINT_LATE = 50;
        public const int HC_CONSTRAINTVIOLATION_TIMECONSTRAINT_LATE_RESPONSIBLE = 51;
        public const int HC_CONSTRAINTVIOLATION_RESOURCE_NOT_ALLOWED = 52;
        public const int HC_CONSTRAINTVIOLATION_NODETYPE_RESOURCE_NOT_ALLOWED = 30;
        
        /// <summary>
        /// The codes from 100 upward have no single-digit base kind.
        /// </summary>
        public const int CONSTRAINTVIOLATION_MAXTIME_EXCEEDED_DUE_TO_RETURN = 100;
        public const int CONSTRAINTVIOLATION_MAXDISTANCE_EXCEEDED_DUE_TO_RETURN = 101;
        public const int CONSTRAINTVIOLATION_COLOR_CAPACITY_USAGE = 102;
        public const int CONSTRAINTVIOLATION_TIMECONSTRAINT_ENDANCHOR = 103;
        public const int CONSTRAINTVIOLATION_MISSED_SERVICEHOURS = 200;
        public const int CONSTRAINTVIOLATION_NOT_FIRST_NODE = 202;
        public const int CONSTRAINTVIOLATION_NOT_LAST_NODE = 203;

        /*** ========================================================= ***/
        /*** ====================  Violation Types ==================== ***/
        /*** ========================================================= ***/

        internal static IViolation MaxTimeExceeded = new Violation(CONSTRAINTVIOLATIONTAG, "MAXTIME", EXCEEDEDTAG, 1);

        /// <summary>
        /// Same category and sub-attribute as the plain max-time kind; only the attribute text and
        /// the code 11101 separate them.
        /// </summary>
        internal static IViolation MaxTimeWithEndAnchorExceeded = new Violation(CONSTRAINTVIOLATIONTAG, "MAXTIME_WITH_END_ANCHOR", EXCEEDEDTAG, CONSTRAINTVIOLATION_MAXTIME_EXCEEDED_WITH_END_ANCHOR);

        /// <summary>
        /// The radius form of max time, coded 1111 as a variant of code 1.
        /// </summary>
        internal static IViolation MaxTimeRadiusExceeded = new Violation(CONSTRAINTVIOLATIONTAG, "MAXTIMERADIUS", EXCEEDEDTAG, CONSTRAINTVIOLATION_MAXTIME_RADIUS_EXCEEDED);

        internal static IViolation MaxDistanceExceeded = new Violation(CONSTRAINTVIOLATIONTAG, "MAXDISTANCE", EXCEEDEDTAG, 2);

        /// <summary>
        /// The radius form of max distance, coded 2111 as a variant of code 2.
        /// </summary>
        internal static IViolation MaxDistanceRadiusExceeded = new Violation(CONSTRAINTVIOLATIONTAG, "MAXDISTANCERADIUS", EXCEEDEDTAG, CONSTRAINTVIOLATION_MAXDISTANCE_RADIUS_EXCEEDED);

        /// <summary>
        /// The three NODETYPE kinds share category and attribute and differ only in sub-attribute
        /// and code (3, 202, 203).
        /// </summary>
        internal static IViolation NodeTypeResourceNotAllowed = new Violation(CONSTRAINTVIOLATIONTAG, "NODETYPE", "RESOURCE_NOT_ALLOWED", 3);

        internal static IViolation NotFirstNode = new Violation(CONSTRAINTVIOLATIONTAG, "NODETYPE", "NOT_FIRST_NODE", CONSTRAINTVIOLATION_NOT_FIRST_NODE);

        internal static IViolation NotLastNode = new Violation(CONSTRAINTVIOLATIONTAG, "NODETYPE", "NOT_LAST_NODE", CONSTRAINTVIOLATION_NOT_LAST_NODE);

        /// <summary>
        /// This sub-attribute contains a space, so in toString output it appears as "POTENTIAL
        /// DOUBLEBOOKING" between the slashes.
        /// </summary>
        internal static IViolation TimeConstraintPotentialDoubleBooking = new Violation(CONSTRAINTVIOLATIONTAG, TIMECONSTRAINTCONSTRAINTVIOLATIONTAG, "POTENTIAL DOUBLEBOOKING", 4);

        internal static IViolation TimeConstraintLate = new Violation(CONSTRAINTVIOLATIONTAG, TIMECONSTRAINTCONSTRAINTVIOLATIONTAG, "LATE", 5);

        /// <summary>
        /// Shares the TIMECONSTRAINT attribute with late and early but uses code 200 rather than a
        /// single-digit code.
        /// </summary>
        internal static IViolation MissedServiceHours = new Violation(CONSTRAINTVIOLATIONTAG, TIMECONSTRAINTCONSTRAINTVIOLATIONTAG, "MISSED_SERVICEHOURS", CONSTRAINTVIOLATION_MISSED_SERVICEHOURS);

        internal static IViolation TimeConstraintAfterEndAnchor = new Violation(CONSTRAINTVIOLATIONTAG, TIMECONSTRAINTCONSTRAINTVIOLATIONTAG, "ENDANCHOR", CONSTRAINTVIOLATION_TIMECONSTRAINT_ENDANCHOR);

        internal static IViolation TimeConstraintEarly = new Violation(CONSTRAINTVIOLATIONTAG, TIMECONSTRAINTCONSTRAINTVIOLATIONTAG, "EARLY", 6);

        /// <summary>
        /// The three CAPACITY kinds differ only in sub-attribute: OVERLOAD with code 7, UNDERLOAD
        /// with 71 and OVERTIME with 72.
        /// </summary>
        internal static IViolation CapacityOverload = new Violation(CONSTRAINTVIOLATIONTAG, "CAPACITY", "OVERLOAD", 7);

        internal static IViolation CapacityUnderload = new Violation(CONSTRAINTVIOLATIONTAG, "CAPACITY", "UNDERLOAD", CONSTRAINTVIOLATION_CAPACITY_UNDERLOAD);

        internal static IViolation CapacityTransportOvertime = new Violation(CONSTRAINTVIOLATIONTAG, "CAPACITY", "OVERTIME", CONSTRAINTVIOLATION_CAPACITY_TRANSPORT_OVERTIME);

        /// <summary>
        /// The one sub-attribute covering both wrong order and horizon problems, so code 8 alone
        /// does not say which of the two happened.
        /// </summary>
        internal static IViolation RelationshipWrongOrder = new Violation(CONSTRAINTVIOLATIONTAG, "RELATIONSHIP", "WRONG_ORDER_OR_HORIZON_VIOLATION", 8);

        /// <summary>
        /// The six RELATIONSHIP kinds share category and attribute; each sub-attribute ends in
        /// "_VIOLATION" and pairs with one code from 8 to 10102.
        /// </summary>
        internal static IViolation RelationshipDifferentResource = new Violation(CONSTRAINTVIOLATIONTAG, "RELATIONSHIP", "RELATIONSHIP_DIFFERENT_RESOURCE_VIOLATION", 9);

        internal static IViolation RelationshipDifferentResourceRoute = new Violation(CONSTRAINTVIOLATIONTAG, "RELATIONSHIP", "RELATIONSHIP_DIFFERENT_RESOURCE_ROUTE_VIOLATION", CONSTRAINTVIOLATION_RELATIONSHIP_DIFFERENT_RESOURCE_ROUTE);

        internal static IViolation RelationshipSameResource = new Violation(CONSTRAINTVIOLATIONTAG, "RELATIONSHIP", "RELATIONSHIP_SAME_RESOURCE_VIOLATION", CONSTRAINTVIOLATION_RELATIONSHIP_SAME_RESOURCE);

        internal static IViolation RelationshipSameRoute = new Violation(CONSTRAINTVIOLATIONTAG, "RELATIONSHIP", "RELATIONSHIP_SAME_ROUTE_VIOLATION", CONSTRAINTVIOLATION_RELATIONSHIP_SAME_ROUTE);

        internal static IViolation RelationshipWohGap = new Violation(CONSTRAINTVIOLATIONTAG, "RELATIONSHIP", "RELATIONSHIP_WOH_GAP_VIOLATION", CONSTRAINTVIOLATION_RELATIONSHIP_WOH_GAP);

        internal static IViolation RelationshipOverlap = new Violation(CONSTRAINTVIOLATIONTAG, "RELATIONSHIP", "RELATIONSHIP_OVERLAP_VIOLATION", CONSTRAINTVIOLATION_RELATIONSHIP_OVERLAP);

        /// <summary>
        /// The attribute contains spaces. A toString result therefore reads like "[
        /// CONSTRAINTVIOLATION/MAXTIME DUE TO RETURN/EXCEEDED/... ]".
        /// </summary>
        internal static IViolation MaxTimeExceededDueToReturn = new Violation(CONSTRAINTVIOLATIONTAG, "MAXTIME DUE TO RETURN", EXCEEDEDTAG, CONSTRAINTVIOLATION_MAXTIME_EXCEEDED_DUE_TO_RETURN);

        internal static IViolation MaxDistanceExceededDueToReturn = new Violation(CONSTRAINTVIOLATIONTAG, "MAXDISTANCE DUE TO RETURN", EXCEEDEDTAG, CONSTRAINTVIOLATION_MAXDISTANCE_EXCEEDED_DUE_TO_RETURN);

        /// <summary>
        /// Uses the EXCEEDED sub-attribute like the max-time kinds but carries its own code, 102.
        /// </summary>
        internal static IViolation ColorCapacityUsage = new Violation(CONSTRAINTVIOLATIONTAG, "OVERUSAGE OF COLOR CODED NODES", EXCEEDEDTAG, CONSTRAINTVIOLATION_COLOR_CAPACITY_USAGE);

        /// <summary>
        /// Has an empty body; calling it has no effect.
        /// </summary>
        public static void NoOperation()
        {
        }

        /// <summary>
        /// Private so the class cannot be instantiated; it is reached only through its static
        /// members.
        /// </summary>
        private ViolationFactory()
        {
        }

        /// <summary>
        /// Returns the shared instance with code 1. Every read yields the same object, so a setter
        /// called on it changes what every other reader sees.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MAXTIME_EXCEEDED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MaxTimeExceeded;
            }
        }

        /// <summary>
        /// The property name reads WITHEND while the field reads WithEnd; both refer to the code
        /// 11101 instance.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MAXTIME_EXCEEDED_WITHEND_ANCHOR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MaxTimeWithEndAnchorExceeded;
            }
        }

        /// <summary>
        /// Returns the 1111 radius instance, which is separate from the plain code 1 instance.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MAXTIME_RADIUS_EXCEEDED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MaxTimeRadiusExceeded;
            }
        }

        /// <summary>
        /// Returns the shared code 2 instance; the radius and due-to-return distance variants are
        /// separate objects.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MAXDISTANCE_EXCEEDED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MaxDistanceExceeded;
            }
        }

        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MAXDISTANCE_RADIUS_EXCEEDED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MaxDistanceRadiusExceeded;
            }
        }

        /// <summary>
        /// Returns the code 3 instance. Like the other NODETYPE properties, it shares its attribute
        /// text with the first-node and last-node kinds.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_NODETYPE_RESOURCE_NOT_ALLOWED
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.NodeTypeResourceNotAllowed;
            }
        }

        /// <summary>
        /// Returns the code 202 instance with sub-attribute NOT_FIRST_NODE.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_NOT_FIRST_NODE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.NotFirstNode;
            }
        }

        /// <summary>
        /// Returns the code 203 instance with sub-attribute NOT_LAST_NODE.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_NOT_LAST_NODE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.NotLastNode;
            }
        }

        /// <summary>
        /// Returns the code 4 instance, whose sub-attribute contains a space.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_TIMECONSTRAINT_POTENTIAL_DOUBLEBOOKING
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.TimeConstraintPotentialDoubleBooking;
            }
        }

        /// <summary>
        /// Returns the code 5 instance; early is a separate object coded 6.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_TIMECONSTRAINT_LATE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.TimeConstraintLate;
            }
        }

        /// <summary>
        /// Returns the code 200 instance under the TIMECONSTRAINT attribute.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MISSED_SERVICEHOURS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MissedServiceHours;
            }
        }

        /// <summary>
        /// The name says AFTERENDANCHOR while the sub-attribute is ENDANCHOR; the code is 103.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_TIMECONSTRAINT_AFTERENDANCHOR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.TimeConstraintAfterEndAnchor;
            }
        }

        public static IViolation VIOLATION_CONSTRAINTVIOLATION_TIMECONSTRAINT_EARLY
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.TimeConstraintEarly;
            }
        }

        /// <summary>
        /// Returns the code 7 instance; underload and transport overtime are separate objects.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_CAPACITY_OVERLOAD
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.CapacityOverload;
            }
        }

        public static IViolation VIOLATION_CONSTRAINTVIOLATION_CAPACITY_UNDERLOAD
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.CapacityUnderload;
            }
        }

        /// <summary>
        /// Returns the code 72 instance, whose sub-attribute is OVERTIME.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_CAPACITY_TRANSPORT_OVERTIME
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.CapacityTransportOvertime;
            }
        }

        /// <summary>
        /// Returns the code 8 instance, which covers both wrong order and horizon problems under
        /// one sub-attribute.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_RELATIONSHIP_WRONG_ORDER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipWrongOrder;
            }
        }

        /// <summary>
        /// The plain different-resource instance is code 9; the route form below is a separate
        /// object coded 91.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_RELATIONSHIP_DIFFERENT_RESOURCE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipDifferentResource;
            }
        }

        public static IViolation VIOLATION_CONSTRAINTVIOLATION_RELATIONSHIP_DIFFERENT_RESOURCE_ROUTE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipDifferentResourceRoute;
            }
        }

        /// <summary>
        /// Same-resource is code 10 and same-route is code 109, each a separate instance.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_RELATIONSHIP_SAME_RESOURCE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipSameResource;
            }
        }

        public static IViolation VIOLATION_CONSTRAINTVIOLATION_RELATIONSHIP_SAME_ROUTE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipSameRoute;
            }
        }

        /// <summary>
        /// Returns the code 10101 instance.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_RELATIONSHIP_WOH_GAP
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipWohGap;
            }
        }

        /// <summary>
        /// Returns the code 10102 instance.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_RELATIONSHIP_OVERLAP
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipOverlap;
            }
        }

        /// <summary>
        /// Returns the code 100 instance, distinct from the plain max-time instance with code 1
        /// despite the shared EXCEEDED sub-attribute.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MAXTIME_EXCEEDED_DUE_TO_RETURN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MaxTimeExceededDueToReturn;
            }
        }

        /// <summary>
        /// Returns the code 101 instance, distinct from the plain max-distance instance with code
        /// 2.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_MAXDISTANCE_EXCEEDED_DUE_TO_RETURN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.MaxDistanceExceededDueToReturn;
            }
        }

        /// <summary>
        /// Returns the code 102 instance, whose attribute text contains spaces.
        /// </summary>
        public static IViolation VIOLATION_CONSTRAINTVIOLATION_COLOR_CAPACITY_USAGE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return global::com.draravan.jopt.member.unit.violation.ViolationFactory.ColorCapacityUsage;
            }
        }
	}
}

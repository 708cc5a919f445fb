/*
 * Declares the contract for a candidate point where a node could be inserted into a route. It
 * covers arrival and departure times, joined and original cost, the visiting resource and its
 * working-hour index, violation summaries before and after injection, and detail items for the
 * injected and following elements. It also holds the route and in-route indexes and a validity
 * flag with a Disqualifier. Default methods build Instants and a closed time range from the
 * deprecated millisecond getters. Disqualifier is a Java-style enum with three fixed constants.
 */
namespace com.draravan.jopt.framework.firstentitycreation.reassign
{
    using System;

    public interface IReassignPoint : java.io.Serializable.__Interface
    {
        /// <summary>
        /// Although deprecated, the millisecond arrival and departure getters still back the
        /// default Instant getters, so implementations relying on the defaults must keep them
        /// accurate.
        /// </summary>
        java.time.Instant getArrivalTime();

        [Obsolete]
        long getArrivalTimeMillis();

        java.time.Instant getDepartureTime();

        [Obsolete]
        long getDepatureTimeMillis();

        double getJoinedCost();

        void setJoinedCost(double joinedCost);

        void invokeInjectedNodeDetails(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem curInjectedNodeDetails);

        double getOriginalJoinedCost();

        void setOriginalJoinedCost(double orgCost);

        com.draravan.jopt.member.unit.resource.IResource getCurrentVisitingResource();

        void setCurrentVisitingResource(com.draravan.jopt.member.unit.resource.IResource visitingResource);

        com.google.common.collect.Range getTimeRange();

        [Obsolete]
        long getDurationTimeMillis();

        [Obsolete]
        com.draravan.jopt.member.unit.node.INode getInjectedNode();

        [Obsolete]
        long getIdleTimeMillis();

        [Obsolete]
        double getTransitionDistanceMeter();

        [Obsolete]
        long getTransitionTimeMillis();

        void setCurrentVisitingResourceWorkingHourIndex(int visitingResourceWOHindex);

        int getCurrentVisitingResourceWorkingHourIndex();

        void setViolationSummaryAfterInjection(com.draravan.jopt.member.unit.violation.IViolationMetrics violationSummary);

        com.draravan.jopt.member.unit.violation.IViolationMetrics getViolationSummaryAfterInjection();

        void setWouldBeFirstItem(bool isFirstElement);

        void setWouldBeLastItem(bool isLastElement);

        bool getWouldBeLastItem();

        bool getWouldBeFirstItem();

        void invokeSubseqeuntNodeDetailsOld(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem elementDetails);

        void invokeSubsequentNodeDetailsNew(com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem elementDetails);

        com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem getInjectedNodeDetailItem();

        com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem getSubsequentNodeDetailItemBeforeInjection();

        com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem getSubsequentNodeDetailItemAfterInjection();

        void setViolationSummaryBeforeInjection(com.draravan.jopt.member.unit.violation.IViolationMetrics violationSummary);

        com.draravan.jopt.member.unit.violation.IViolationMetrics getViolationSummaryBeforeInjection();

        void setIsValid(bool isValid);

        void setDisqualifier(IReassignPoint.Disqualifier disqualifier);

        IReassignPoint.Disqualifier getDisqualifier();

        bool isValid();

        void setRouteIndex(int routeIndex);

        int getRouteIndex();

        void setElemetInterRouteIndex(int elementInterRouteIndex);

        int getElemetInterRouteIndex();

        void setInjectedNodeViolations(java.util.List nodeViolations);

        java.util.List getInjectedNodeViolations();

        /// <summary>
        /// The interface's default methods (IKVM form): the times come from the point's own
        /// millisecond getters, and the time range spans arrival to departure.
        /// </summary>
        public static class __DefaultMethods
        {
            /// <summary>
            /// Reads the millisecond getter as milliseconds since the Unix epoch through
            /// Instant.ofEpochMilli; a value of 1500 becomes the instant 1.5 seconds after it.
            /// </summary>
            public static java.time.Instant getArrivalTime(IReassignPoint point)
            {
                return java.time.Instant.ofEpochMilli(point.getArrivalTimeMillis());
            }

            public static java.time.Instant getDepartureTime(IReassignPoint point)
            {
                return java.time.Instant.ofEpochMilli(point.getDepatureTimeMillis());
            }

            /// <summary>
            /// Builds a Guava closed range that includes both ends; for millisecond values 1000 and
            /// 4000 it holds every instant from the first through the second. Range.closed throws
            /// IllegalArgumentException when departure is before arrival.
            /// </summary>
            public static com.google.common.collect.Range getTimeRange(IReassignPoint point)
            {
                return com.google.common.collect.Range.closed(point.getArrivalTime(), point.getDepartureTime());
            }
        }

        [Serializable]
        public sealed class Disqualifier : java.lang.Enum
        {
            /// <summary>
            /// Backing fields for the three constants, assigned once by the static constructor and
            /// exposed through the upper-case properties.
            /// </summary>
            internal static IReassignPoint.Disqualifier InjectionPickerValue;

            internal static IReassignPoint.Disqualifier LockdownValue;

            internal static IReassignPoint.Disqualifier NotDisqualifiedValue;

            /// <summary>
            /// Holds the constants in ordinal order; values() hands out copies rather than this
            /// array.
            /// </summary>
            private static IReassignPoint.Disqualifier[] allValues;

            /// <summary>
            /// Has an empty body, but calling it makes the static constructor run first if it has
            /// not yet run, which creates the constants.
            /// </summary>
            public static void InitializeStatics()
            {
            }

            private Disqualifier(string name, int ordinal) : base(name, ordinal)
            {
                global::System.GC.KeepAlive(this);
            }

            public static IReassignPoint.Disqualifier INJECTION_PICKER
            {
                get
                {
                    return InjectionPickerValue;
                }
            }

            public static IReassignPoint.Disqualifier LOCKDOWN
            {
                get
                {
                    return LockdownValue;
                }
            }

            public static IReassignPoint.Disqualifier NOT_DISQUALIFIED
            {
                get
                {
                    return NotDisqualifiedValue;
                }
            }

            static Disqualifier()
            {
                InjectionPickerValue = new IReassignPoint.Disqualifier("INJECTION_PICKER", 0);
                LockdownValue = new IReassignPoint.Disqualifier("LOCKDOWN", 1);
                NotDisqualifiedValue = new IReassignPoint.Disqualifier("NOT_DISQUALIFIED", 2);
                allValues = new IReassignPoint.Disqualifier[] { InjectionPickerValue, LockdownValue, NotDisqualifiedValue };
            }

            /// <summary>
            /// Returns a new array on each call, ordered INJECTION_PICKER, LOCKDOWN,
            /// NOT_DISQUALIFIED, so a caller that changes it cannot affect later calls.
            /// </summary>
            public static IReassignPoint.Disqualifier[] values()
            {
                IReassignPoint.Disqualifier[] copy = new IReassignPoint.Disqualifier[allValues.Length];
                global::System.Array.Copy(allValues, copy, allValues.Length);
                return copy;
            }

            /// <summary>
            /// Finds the constant by its exact, case-sensitive name through java.lang.Enum.valueOf,
            /// which throws IllegalArgumentException for an unknown name; "LOCKDOWN" yields the
            /// constant with ordinal 1.
            /// </summary>
            public static IReassignPoint.Disqualifier valueOf(string name)
            {
                return (IReassignPoint.Disqualifier)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<IReassignPoint.Disqualifier>.Value, name);
            }

            /// <summary>
            /// Plain .NET enum whose numbers match the ordinals given in the static constructor, so
            /// a constant's ordinal maps straight onto it.
            /// </summary>
            [Serializable]
            public enum __Enum
            {
                INJECTION_PICKER = 0,
                LOCKDOWN = 1,
                NOT_DISQUALIFIED = 2,
            }
        }
    }
}

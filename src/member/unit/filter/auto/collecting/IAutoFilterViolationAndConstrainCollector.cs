/*
 * Declares a serializable tally of auto-filter checks tied to a connected node. For each kind of
 * check (max route distance, working hours exceeded, capacity overload, after end anchor, double
 * booking, early, late, resource mismatch, condition and relation mismatch) it keeps separate
 * counters for violations and non-violations, each with an increment and a getter. It also holds
 * auto-filter node constraints, which are filled from a property provider or a user list, and it
 * can be renewed or reset.
 */
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.unit.node;
using java.io;
using java.util;
using System;

namespace com.draravan.jopt.member.unit.filter.auto.collecting
{
    public interface IAutoFilterViolationAndConstrainCollector : Serializable.__Interface
    {
        void increaseMaxRouteDistanceExceededNoViolation();
        void increaseMaxRouteDistanceExceededViolation();
        /// <summary>
        /// Only the max-route-distance violation counter and both working-hours counters have an
        /// int overload. Every other counter has only the no-argument increment.
        /// </summary>
        void increaseMaxRouteDistanceExceededViolation(int value);
        void increaseWHENoViolation();
        void increaseWHEViolation();
        void increaseWHEViolation(int value);
        void increaseCapacityOverloadNoViolation();
        void increaseCapacityOverloadViolation();
        void increaseAfterEndAnchorNoViolations();
        void increaseAfterEndAnchorViolations();
        void increaseDoubleBookingNoViolation();
        void increaseDoubleBookingViolation();
        void increaseEarlyNoViolation();
        void increaseEarlyViolation();
        void increaseLateNoViolation();
        void increaseLateViolation();
        bool needsLocalFiltering();
        void increaseResourceMismatchNoViolation();
        void increaseResourceMismatchViolation();
        void increaseConditionNoViolation();
        void increaseConditionViolation();
        List getAutoFilterNodeConstraints();
        /// <summary>
        /// Constraints come from a property provider here, or from a user-supplied list through
        /// invokeAutoFilterConstraintsFromUser.
        /// </summary>
        void invokeAutoFilterConstraintsFromPropProvider(IPropertyProvider propProvider);
        void renew();
        void reset();
        INode getConnectedNode();
        int getNumConditionViolations();
        int getNumEarlyViolations();
        int getNumLateViolations();
        int getNumDoubleBookingViolations();
        int getNumResourceMismatchViolations();
        void increaseRelationMismatchViolation();
        int getNumConditionNoViolations();
        int getNumEarlyNoViolations();
        int getNumLateNoViolations();
        int getNumDoubleBookingNoViolations();
        int getNumResourceMismatchNoViolations();
        int getNumRelationMismatchViolations();
        void increaseRelationMismatchNoViolation();
        int getNumRelationMismatchNoViolations();
        void invokeAutoFilterConstraintsFromUser(List nodeAutoFilterConstraintList);
        int getNumWorkingHoursExceededViolations();
        int getNumWorkingHoursExceededNoViolations();
        int getNumMaxRouteDistanceExceededViolations();
        int getNumMaxRouteDistanceExceededNoViolations();
        int getNumAfterEndAnchorViolations();
        int getNumAfterEndAnchorNoViolations();
        void increaseWHENoViolation(int value);
        int getNumCapacityOverloadViolations();
        int getNumCapacityOverloadNoViolations();
    }
}

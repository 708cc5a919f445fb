/*
 * Declares a serializable auto-filter rule for nodes. It yields a filter reason for a node,
 * exposes thresholds for the current and last run, says whether average filtering is allowed, and
 * checks whether a node on a route for an entity is in constraint state.
 */
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.filter.auto.reason;
using com.draravan.jopt.member.unit.node;
using java.io;
using System;

namespace com.draravan.jopt.member.unit.filter.auto.filternodeconstraint
{
    public interface IAutoFilterNodeConstraint : Serializable.__Interface
    {
        INodeFilterReason getFilterReason(INode element);
        double getThreshold();
        double getThresholdLastRun();
        bool isAverageFilteringAllowed();
        bool isInConstraintState(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider);
    }
}

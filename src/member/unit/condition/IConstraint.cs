/*
 * Declares a serializable constraint that can be marked hard or soft. It can be assessed for an
 * entity, route and node to produce a restriction result, or simply checked for satisfaction.
 */
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.node;
using java.io;
using System;

namespace com.draravan.jopt.member.unit.condition
{
    public interface IConstraint : Serializable.__Interface
    {
        IEntityRestrictionResult assessConstraint(IEntity en, ILogicEntityRoute route, INode node, ICostAdjuster iEntityCostAdjuster, IEntityCostAssessor ca, IPropertyProvider iPropertyProvider, bool resultRequested);
        void setIsHard(bool isHard);
        bool isHard();
        /// <summary>
        /// Checks satisfaction using only the cost assessor, node and route, without the entity,
        /// adjuster and property provider that assessConstraint needs.
        /// </summary>
        bool isSatisfied(IEntityCostAssessor ca, INode node, ILogicEntityRoute route);
        string getTitle();
        bool hasMembers();
    }
}

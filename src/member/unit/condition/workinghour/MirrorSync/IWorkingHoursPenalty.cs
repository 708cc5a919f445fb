/*
 * Declares a working-hours penalty that can be active or inactive and hard or soft. It is assessed
 * for one entity on a trigger route, or across a list of routes. It also keeps a cost per route
 * that can be read, set or added to.
 */
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.hours;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.condition.workinghour.MirrorSync
{
    public interface IWorkingHoursPenalty
    {
        bool IsActive();
        IEntityRestrictionResult AssessEntityConstraint(IEntity en, ILogicEntityRoute triggerRoute, ICostAdjuster iEntityCostAdjuster, IPropertyProvider iPropertyProvider, bool resultRequested);
        bool MatchesOwnerHours(string ownerId, IWorkingHours hours);
        Optional FindPenaltyValue();
        Optional FindEntityPenalty(IEntity en);
        bool IsHard();
        string GetDescription();
        /// <summary>
        /// Route costs use boxed java.lang.Double, so they are objects rather than primitive
        /// doubles.
        /// </summary>
        Double GetRouteCost(ILogicEntityRoute route);
        void SetRouteCost(ILogicEntityRoute route, Double cost);
        void AddRouteCost(ILogicEntityRoute route, Double addCost);
        /// <summary>
        /// Takes the same inputs as AssessEntityConstraint plus the list of routes to assess
        /// across.
        /// </summary>
        IEntityRestrictionResult AssessEntityAcrossRoutes(IEntity en, ILogicEntityRoute triggerRoute, List routes, ICostAdjuster costAdjuster, IPropertyProvider propertyProvider, bool resultRequested);
    }
}

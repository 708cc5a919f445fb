/*
 * Declares the operations for locking down and finalizing route entities. Each one takes the
 * entity list together with either a target route or a route index. Three of the four also take a
 * cost assessor, and lockdown times arrive wrapped in java.util.Optional.
 */
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.Lockdown;
using com.draravan.jopt.member.unit.node;
using java.util;

namespace com.draravan.jopt.member.unit.Lockdown
{
    public interface ILockdownHandler
    {
        void LockdownEntities(List entities, ILogicEntityRoute targetRoute, IEntityCostAssessor ca, Optional lockdownTime, Optional prevLockdownTime, bool asLockdown);
        void FinalizeElements(List entities, ILogicEntityRoute targetRoute, List finalizeElements, List finalizePillars, Optional lockdownTime, Optional prevLockdownTime);
        /// <summary>
        /// Identifies the route by an int index instead of an ILogicEntityRoute, and reports its
        /// outcome as a bool.
        /// </summary>
        bool TryFinalizeRoute(List entities, int finalizeRouteIndex, IEntityCostAssessor ca, Optional curLockStopMillisOpt);
        /// <summary>
        /// Takes the master entity as an extra first argument, and only one Optional time; its last
        /// argument is a bool rather than an Optional.
        /// </summary>
        void LockdownSlaveEntities(IEntity masterEntity, List entities, ILogicEntityRoute targetRoute, IEntityCostAssessor ca, Optional lockdownTime, bool prevLockdownTime);
    }
}

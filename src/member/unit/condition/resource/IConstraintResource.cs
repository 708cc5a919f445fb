/*
 * Extends IConstraint with a set of resource ids, each carrying an int priority. Priorities can be
 * read per id, as a maximum, or as a whole map.
 */
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.resource;
using java.io;
using java.util;
using System;

namespace com.draravan.jopt.member.unit.condition.resource
{
    public interface IConstraintResource : IConstraint, Serializable.__Interface
    {
        bool addResource(string resId, int priority);
        /// <summary>
        /// Ids and priorities are passed as two separate lists rather than a map.
        /// </summary>
        bool addResources(List ressIds, List priorities);
        void removeResource(string resId);
        List getResourceIds();
        int getPriority(string resId);
        int getMaxPriority();
        Map getResPriorityMap();
    }
}

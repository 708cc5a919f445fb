/*
 * Declares a working-hours-level constraint that holds a list of zone codes. It matches a
 * zone-code qualification against master codes, either as a plain yes/no check or with penalizing
 * through a cost adjuster on a route.
 */
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.workinghour;
using com.draravan.jopt.member.unit.condition.workinghour.zone;
using com.draravan.jopt.member.unit.node;
using java.io;
using java.util;
using System;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone
{
    public interface IZoneCodeConstraint : IWorkingHoursLevelConstraint, IConstraint, Serializable.__Interface
    {
        /// <summary>
        /// Codes can be added one at a time here, or given as a whole list through setCodes.
        /// </summary>
        void addZoneCode(IZoneCode code);
        List getZoneCodes();
        void setCodes(List codes);
        bool matchZoneCodes(IZoneCodeQualification qualification, List masterCodes);
        /// <summary>
        /// Takes the same qualification and master codes as matchZoneCodes, plus the route,
        /// adjuster, property provider and resultRequested flag, and returns an Optional instead of
        /// a bool.
        /// </summary>
        Optional matchCodesAndPenalize(IZoneCodeQualification qualification, List masterCodes, ILogicEntityRoute route, ICostAdjuster cad, IPropertyProvider propertyProvider, bool resultRequested);
        Optional getNodeZoneQualification(INode node);
    }
}

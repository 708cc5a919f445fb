/*
 * A serializable qualification holding one primary zone code, which can be set and read, plus
 * extra codes that are added one at a time and read back as a list.
 */
using com.draravan.jopt.member.unit.condition;
using com.draravan.jopt.member.unit.condition.workinghour.zone;
using java.io;
using java.util;
using System;

namespace com.draravan.jopt.member.unit.condition.workinghour.zone
{
    public interface IZoneCodeQualification : IQualification, Serializable.__Interface
    {
        IZoneCode getCode();
        void setCode(IZoneCode code);
        void addExtraCode(IZoneCode extraCode);
        List getExtaCodes();
    }
}

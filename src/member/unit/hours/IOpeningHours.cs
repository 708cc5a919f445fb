/*
 * Opening hours are duty hours that are also serializable and Comparable, and they add a list of
 * service-hour offsets and a solo-access flag.
 */
using com.draravan.jopt.member.unit.hours;
using java.io;
using java.lang;
using java.util;
using System;

namespace com.draravan.jopt.member.unit.hours
{
    public interface IOpeningHours : IDutyHours, Serializable.__Interface, Comparable
    {
        List getServiceHoursOffsets();
        bool isSoloAccessHour();
    }
}

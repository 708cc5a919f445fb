/*
 * A serializable correlator that takes base and compare duty hours, optionally with start and end
 * millisecond offsets on the base, and reports their overlap as a long.
 */
using java.io;
using System;

namespace com.draravan.jopt.member.unit.hours
{
    public interface IDutyHourCorrelator : Serializable.__Interface
    {
        long getOverlap();
        void setCorrelationInput(IDutyHours baseHours, IDutyHours compareHours);
        void setCorrelationInput(IDutyHours baseHours, IDutyHours compareHours, long startBaseMillisOffset, long endBaseMillisOffset);
    }
}

using com.draravan.jopt.member.unit.nodeedge.time;
using java.time;
using Xunit;

namespace TourOptimizer.Tests
{
    // The date ranges that time-dependent connections are selected by (member/unit/nodeedge/time).
    public class TimeRangeTests
    {
        [Fact]
        public void WeekDaysAndWeekEndCoverTheirOwnDays()
        {
            // 1 March 2027 is a Monday, so the 3rd is a Wednesday and the 7th a Sunday.
            LocalDateTime wednesday = LocalDateTime.of(2027, 3, 3, 10, 0);
            LocalDateTime sunday = LocalDateTime.of(2027, 3, 7, 10, 0);

            Assert.True(RangeDef.weekDays().isOn(wednesday));
            Assert.False(RangeDef.weekDays().isOn(sunday));
            Assert.True(RangeDef.weekEnd().isOn(sunday));
            Assert.False(RangeDef.weekEnd().isOn(wednesday));
        }

        [Fact]
        public void RangesAcrossMonthsAndYearsMatchTheDaysBetween()
        {
            RangeDef.DayMonth spring = RangeDef.of(DayDef.of(Month.MARCH, 10), DayDef.of(Month.MAY, 20));
            Assert.True(spring.isOn(LocalDateTime.of(2027, 4, 5, 12, 0)));
            // 25 May falls after the range's last day of 20 May.
            Assert.False(spring.isOn(LocalDateTime.of(2027, 5, 25, 12, 0)));

            // A range across the turn of the year; 11 February is one day past its end.
            RangeDef.DayMonthYear turn = RangeDef.of(DayDef.of(2026, Month.NOVEMBER, 15), DayDef.of(2027, Month.FEBRUARY, 10));
            Assert.True(turn.isOn(LocalDateTime.of(2026, 12, 24, 12, 0)));
            Assert.True(turn.isOn(LocalDateTime.of(2027, 1, 5, 12, 0)));
            Assert.False(turn.isOn(LocalDateTime.of(2027, 2, 11, 12, 0)));
        }
    }
}

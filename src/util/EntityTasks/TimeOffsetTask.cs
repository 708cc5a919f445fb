/*
 * Records a time offset for one resource id and working-hours index, plus a flag for whether it
 * adds to the existing offset. All fields are readonly and set once by the constructor.
 */
using java.lang;
using java.time;

namespace com.draravan.jopt.util.EntityTasks
{
    public sealed class TimeOffsetTask : ModeBase
    {
        private readonly long offsetMillis;
        private readonly string resId;
        private readonly int workingHoursIndex;
        private readonly bool addToExistingOffset;

        public long GetOffsetMillis()
        {
            return offsetMillis;
        }

        public string GetResId()
        {
            return resId;
        }

        public int GetWorkingHoursIndex()
        {
            return workingHoursIndex;
        }

        public bool IsAddingToExistingOffset()
        {
            return addToExistingOffset;
        }

        public TimeOffsetTask(string resId, int workingHoursIndex, Duration newOffset, bool addtoExistingOffset)
        {
            // The Duration is reduced to milliseconds, so 1.5 seconds becomes 1500.
            // Duration.toMillis throws ArithmeticException if the value does not fit in a long.
            offsetMillis = newOffset.toMillis();
            this.resId = resId;
            this.workingHoursIndex = workingHoursIndex;
            addToExistingOffset = addtoExistingOffset;
        }

        public sealed override int GetIterations()
        {
            return 5;
        }

        public sealed override string GetLabel()
        {
            // Only the millisecond count appears in the label, for example "New offset: 1500"; the
            // resource, index and flag are left out.
            return new StringBuilder("New offset: ").append(offsetMillis).toString();
        }
    }
}

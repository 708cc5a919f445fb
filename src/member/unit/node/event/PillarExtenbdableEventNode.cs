/*
 * Pillar node whose opening window can move: shiftStartMillis and extendEndMillis change the first
 * duty-hours time window and recompute the visit duration to match it, while
 * hasRouteDependentVisitDuration is fixed to false.
 */
#nullable enable
using java.io;
using com.draravan.jopt.member.unit.hours;

namespace com.draravan.jopt.member.unit.node.@event
{
    [System.Serializable]
    public class PillarExtenbdableEventNode : PillarEventNode, IPillarExtendableNode, IPillarNode, INode, IOptimizationElement, Serializable.__Interface
    {
		// Called before instances are created (e.g. by ConvertConfig); the call runs this class's
		// static initialisation first, as the IKVM class initialisation hooks do.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void InitializeExtendableStatics()
		{
		}

        private const long serialVersionUID = -4500346258855327941L;

        public PillarExtenbdableEventNode(string? nodeId, IOpeningHours openingHour)
            : base(nodeId, openingHour)
        {
        }

        /// <summary>
        /// Moves the start of the first window by shiftMillis and sets the visit to the base visit
        /// duration minus the shift. For example, a base of 7,200,000 ms and a shift of 1,800,000
        /// ms give 5,400,000 ms. Each call derives the visit from the base value, while the start
        /// moves from its current value.
        /// </summary>
        public virtual void shiftStartMillis(long shiftMillis)
        {
            ((IDutyHours)((AbstractNode)this).getDutyHours().get(0)).getTimeWindow().setHoursBeginInMillis(((IDutyHours)((AbstractNode)this).getDutyHours().get(0)).getTimeWindow().getHoursBeginInMillis() + shiftMillis);
            this.setVisitDurationMillis(this.getBaseVisitDurationMillis() - shiftMillis);
        }

        /// <summary>
        /// The visit is computed from the current start before the new end is stored; for example,
        /// a 08:00 start and an 11:00 newEnd give 10,800,000 ms.
        /// </summary>
        public virtual void extendEndMillis(long newEnd)
        {
            ((IDutyHours)((AbstractNode)this).getDutyHours().get(0)).getTimeWindow().getHoursBeginInMillis();
            this.setVisitDurationMillis(newEnd - ((IDutyHours)((AbstractNode)this).getDutyHours().get(0)).getTimeWindow().getHoursBeginInMillis());
            ((IDutyHours)((AbstractNode)this).getDutyHours().get(0)).getTimeWindow().setHoursEndInMillis(newEnd);
        }

        public override bool hasRouteDependentVisitDuration()
        {
            return false;
        }
    }
}

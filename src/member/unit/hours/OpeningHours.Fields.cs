using java.util;

namespace com.draravan.jopt.member.unit.hours
{
	// The fields of OpeningHours that its constructors, setters and getters use.
	public partial class OpeningHours
	{
		// True for a solo access hour: the offsets hold the single pair (access length, 0), so the
		// window has no service time and a visit in it is charged the start offset as missed
		// service hours (EntityNodeCostRestriction).
		private bool soloAccessFlag;

		// Pairs of (begin offset, end offset) in milliseconds, measured inward from the access
		// window's edges, one per service window.
		[IKVM.Attributes.Signature("Ljava/util/List<Lorg/apache/commons/lang3/tuple/Pair<Ljava/lang/Long;Ljava/lang/Long;>;>;")]
		private List serviceHoursOffsets;

		private sealed partial class AccessWindowMapper
		{
			// The access window every service window is measured against.
			private readonly TimeWindow accessWindow;
		}
	}
}

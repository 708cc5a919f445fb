namespace com.draravan.jopt.member.unit.pnd.load.flexload {

	public partial class MixedFlexLoad {
		// A flexible load: its direction comes from isRequest; it has no priority of its own.
		public MixedFlexLoad(string loadId, int initialLoadValue, bool isRequest, bool isFuzzyVisit)
			: base(loadId, initialLoadValue, isRequest, isFuzzyVisit) {
		}
	}

	public partial class RequestFlexLoad {
		// Always a request; the flag is the fuzzy-visit flag.
		public RequestFlexLoad(string loadId, int initialLoadValue, bool isFuzzyVisit)
			: base(loadId, initialLoadValue, true, isFuzzyVisit) {
		}
	}

	public partial class SupplyFlexLoad {
		// Always a supply; the flag is the fuzzy-visit flag.
		public SupplyFlexLoad(string loadId, int initialLoadValue, bool isFuzzyVisit)
			: base(loadId, initialLoadValue, false, isFuzzyVisit) {
		}
	}
}

/*
 * Models a supply flexible load whose value never rises above 1. The value-taking constructor caps
 * larger values at 1, and merge and visited collapse their sums to 1 when positive and 0
 * otherwise. isRequest is false, so visited always adds the accepted amount, and isTimed reports
 * true. Every derived instance is built through the two-argument constructor, which passes false
 * for both flags to MixedFlexLoad, and then receives this instance's search index.
 */
namespace com.draravan.jopt.member.unit.pnd.load.flexload {

	[global::IKVM.Attributes.SourceFileAttribute("TimedSapplyFlexLoad.kt")]
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "TimedSupplyFlexLoad"})]
	public class TimedSupplyFlexLoad : global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad {
		// Returned by typeName to identify this subtype.
		public const string TYPE_NAME = "TimedSupplyFlexLoad";

		// Builds through MixedFlexLoad with both flags false, then caps the value.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public TimedSupplyFlexLoad(string loadId, int initialLoadValue) : base(loadId, initialLoadValue, false, false) {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.TimedSupplyFlexLoad timedSapplyFlexLoad = this;
			// Values above 1 are replaced by 1 after the base is built. For example, 5 becomes 1,
			// while 1, 0 and negative values are left as given.
			bool num = (double)initialLoadValue > 1.0;
			if (num) {
				bool num2 = false;
				((global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad)timedSapplyFlexLoad).setLoad(1.0f, num2);
			}
		}

		// Fixing this to false makes the sign in visited always positive.
		public override bool isRequest() {
			return false;
		}

		// The id-only form starts at value 0, so the cap in the other constructor is not needed.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public TimedSupplyFlexLoad(string loadId) : base(loadId, 0, true, false) {
		}

		// Any positive sum yields 1 and anything else yields 0. For example, 1 + 0 gives 1, 0 + 0
		// gives 0, and 1 + -3 gives 0. The Optional is always present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/load/ILoad;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override global::java.util.Optional/*<com.draravan.jopt.member.unit.pnd.load.ILoad>*/ merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo) {
			// A float is used so that d2i turns the result into exactly 0 or 1.
			float num = 0.0f;
			if ((double)this.getLoadValue() + itemTwo.getLoadValue() > 0.0)
				num = 1.0f;
			global::com.draravan.jopt.member.unit.pnd.load.flexload.TimedSupplyFlexLoad timedSupplyFlexLoad = new TimedSupplyFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i((double)num));
			timedSupplyFlexLoad.setSearchIndex(this.getSearchIndex());
			return global::java.util.Optional.of((object)timedSupplyFlexLoad);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime) {
			// num is always 1 here because isRequest is false, so the accepted amount is added.
			int num = 1;
			if (this.isRequest())
				num = (int)-1;
			// The sum is reduced to a 0/1 marker. For example, 0 + 0.3 = 0.3 is positive and gives
			// 1, while 0 + 0 gives 0.
			float num2 = 0.0f;
			if ((double)this.getLoadValue() + (double)((long)num * acceptedLoadValue) > 0.0)
				num2 = 1.0f;
			global::com.draravan.jopt.member.unit.pnd.load.flexload.TimedSupplyFlexLoad timedSupplyFlexLoad = new TimedSupplyFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i((double)num2));
			((global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad)timedSupplyFlexLoad).setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)timedSupplyFlexLoad;
		}

		// Lets callers treat this load as time-bound.
		public override bool isTimed() {
			return true;
		}

		// Reports the subtype name used to distinguish this load from its siblings.
		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "TimedSupplyFlexLoad", "example", "TimedSupplyFlexLoad"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public override string typeName() {
			return TimedSupplyFlexLoad.TYPE_NAME;
		}

		// The copy goes through the two-argument constructor. Any value above 1 is capped again,
		// and both flags passed to the base are false whatever this instance holds.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad copy() {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.TimedSupplyFlexLoad timedSupplyFlexLoad = new TimedSupplyFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()));
			timedSupplyFlexLoad.setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)timedSupplyFlexLoad;
		}
	}
}

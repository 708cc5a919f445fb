/*
 * Specializes the flexible load so it always acts as a request. Because isRequest is fixed to
 * true, visited always subtracts the accepted amount. merge, visited and copy rebuild a
 * RequestFlexLoad through its three-argument constructor and then copy the search index. This
 * keeps the request role, the id and the fuzzy-visit flag through every derivation, and the value
 * is truncated to an int by Java's double-to-int rules.
 */
namespace com.draravan.jopt.member.unit.pnd.load.flexload {

	[global::IKVM.Attributes.SourceFileAttribute("RequestFlexLoad.kt")]
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "MixedFlexLoad"})]
	public partial class RequestFlexLoad : global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad {
		// Returned by typeName to identify this subtype.
		public const string TYPE_NAME = "RequestFlexLoad";

		// Fixing this to true makes the sign in visited always negative, whatever flag the base
		// holds.
		public override bool isRequest() {
			return true;
		}

		// Delegates with the fuzzy-visit flag set to false.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public RequestFlexLoad(string loadId, int intialLoadValue) : this(loadId, intialLoadValue, false) {
		}

		// Goes through MixedFlexLoad's id-only constructor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public RequestFlexLoad(string loadId) : base(loadId) {
		}

		// Sums both values and truncates toward zero. The other load's id and flags are ignored,
		// and the result is always a present Optional holding a RequestFlexLoad.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/load/ILoad;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override global::java.util.Optional/*<com.draravan.jopt.member.unit.pnd.load.ILoad>*/ merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo) {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.RequestFlexLoad requestFlexLoad = new RequestFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue() + itemTwo.getLoadValue()), this.isFuzzyVisit());
			// Keeps the merged load at this load's search index.
			requestFlexLoad.setSearchIndex(this.getSearchIndex());
			return global::java.util.Optional.of((object)requestFlexLoad);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime) {
			// isRequest is always true here, so num becomes -1 and the accepted amount is
			// subtracted. For example, 10 minus 4 gives 6. This step applies no lower bound, so 3
			// minus 5 gives -2.
			int num = 1;
			if (this.isRequest())
				num = (int)-1;
			global::com.draravan.jopt.member.unit.pnd.load.flexload.RequestFlexLoad requestFlexLoad = new RequestFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i((double)this.getLoadValue() + (double)((long)num * acceptedLoadValue)), this.isFuzzyVisit());
			((global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad)requestFlexLoad).setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)requestFlexLoad;
		}

		// Reports the subtype name used to distinguish this load from its siblings.
		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "RequestFlexLoad", "example", "RequestFlexLoad"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public override string typeName() {
			return RequestFlexLoad.TYPE_NAME;
		}

		// Copies id, value and fuzzy-visit flag into a new RequestFlexLoad. The value is
		// truncated, so 7.6 becomes 7, and the search index is then copied across.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad copy() {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.RequestFlexLoad requestFlexLoad = new RequestFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()), this.isFuzzyVisit());
			requestFlexLoad.setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)requestFlexLoad;
		}
	}
}

/*
 * Specializes the flexible load so it always acts as a supply. Because isRequest is fixed to
 * false, visited always adds the accepted amount. merge, visited and copy rebuild a SupplyFlexLoad
 * through its three-argument constructor and then copy the search index. This keeps the supply
 * role, id and fuzzy-visit flag, while the value is truncated to an int by Java's double-to-int
 * rules.
 */
namespace com.draravan.jopt.member.unit.pnd.load.flexload {

	[global::IKVM.Attributes.SourceFileAttribute("SupplyFlexLoad.kt")]
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "MixedFlexLoad"})]
	public partial class SupplyFlexLoad : global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad {
		// Returned by typeName to identify this subtype.
		public const string TYPE_NAME = "SupplyFlexLoad";

		// Fixing this to false makes the sign in visited always positive, whatever flag the base
		// holds.
		public override bool isRequest() {
			return false;
		}

		// Delegates with the fuzzy-visit flag set to false.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public SupplyFlexLoad(string loadId, int intialLoadValue) : this(loadId, intialLoadValue, false) {
		}

		// Goes through MixedFlexLoad's id-only constructor.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public SupplyFlexLoad(string loadId) : base(loadId) {
		}

		// Sums both values and truncates toward zero, so 4.2 + 1.5 becomes 5. The other load's id
		// and flags are not kept, and the Optional is always present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/load/ILoad;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override global::java.util.Optional/*<com.draravan.jopt.member.unit.pnd.load.ILoad>*/ merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo) {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.SupplyFlexLoad supplyFlexLoad = new SupplyFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue() + itemTwo.getLoadValue()), this.isFuzzyVisit());
			// The merged load takes this load's search index.
			supplyFlexLoad.setSearchIndex(this.getSearchIndex());
			return global::java.util.Optional.of((object)supplyFlexLoad);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime) {
			// isRequest is always false here, so num stays 1 and the accepted amount is added. For
			// example, 6 plus 2.5 gives 8.5, which truncates to 8.
			int num = 1;
			if (this.isRequest())
				num = (int)-1;
			global::com.draravan.jopt.member.unit.pnd.load.flexload.SupplyFlexLoad supplyFlexLoad = new SupplyFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i((double)this.getLoadValue() + (double)((long)num * acceptedLoadValue)), this.isFuzzyVisit());
			((global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad)supplyFlexLoad).setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)supplyFlexLoad;
		}

		// Reports the subtype name used to distinguish this load from its siblings.
		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "SupplyFlexLoad", "example", "SupplyFlexLoad"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public override string typeName() {
			return SupplyFlexLoad.TYPE_NAME;
		}

		// Copies id, value and fuzzy-visit flag into a new SupplyFlexLoad, truncating the value,
		// and then copies the search index.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad copy() {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.SupplyFlexLoad supplyFlexLoad = new SupplyFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()), this.isFuzzyVisit());
			supplyFlexLoad.setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)supplyFlexLoad;
		}
	}
}

/*
 * Represents a flexible load whose request or supply role comes from its isRequest flag. Its
 * methods return new instances and leave this one unchanged. merge adds another load's value,
 * visited applies an accepted amount with a sign taken from isRequest, and copy duplicates. Each
 * result keeps this instance's id, request and fuzzy-visit flags and search index. The resulting
 * value is truncated to an int using Java's double-to-int rules: toward zero, with out-of-range
 * values clamped to int bounds and NaN becoming 0. The capacity passed to getAdjustedLoadValue
 * does not change its result, and isFlexible reports true.
 */
namespace com.draravan.jopt.member.unit.pnd.load.flexload {

	[global::IKVM.Attributes.SourceFileAttribute("MixedFlexLoad.kt")]
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "MixedFlexLoad"})]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"com.draravan.jopt.member.unit.pnd.load.ILoad"})]
	public partial class MixedFlexLoad : global::com.draravan.jopt.member.unit.pnd.load.AbstractLoad, global::com.draravan.jopt.member.unit.pnd.load.ILoad, global::com.draravan.jopt.member.unit.pnd.IPNDItem {
		// Returned by typeName, and equal to the JsonTypeName value on the class.
		public const string TYPE_NAME = "MixedFlexLoad";

		// Builds an instance from the id alone; the remaining base arguments are the fixed values
		// 0, false and false.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public MixedFlexLoad(string loadId) : base(loadId, 0, false, false) {
		}

		// Adds the other load's value to this one and truncates toward zero, so 2.5 + 1.8 = 4.3
		// becomes 4. Only the other load's value is used; its id, flags and search index are
		// dropped. The Optional is always present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/load/ILoad;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override global::java.util.Optional/*<com.draravan.jopt.member.unit.pnd.load.ILoad>*/ merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo) {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad mixedFlexLoad = new MixedFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue() + itemTwo.getLoadValue()), this.isRequest(), this.isFuzzyVisit());
			// Carries the search index over so the merged load keeps this load's position.
			mixedFlexLoad.setSearchIndex(this.getSearchIndex());
			return global::java.util.Optional.of((object)mixedFlexLoad);
		}

		// The result depends only on this load's value and acceptedLoadValue; cap and
		// resourceArrivalTime do not affect it.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime) {
			// Requests subtract the accepted amount and supplies add it. For example, a request
			// holding 5 that accepts 3 becomes 2, and a supply holding 5 that accepts 3 becomes 8.
			int num = 1;
			if (this.isRequest())
				num = (int)-1;
			global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad mixedFlexLoad = new MixedFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i((double)this.getLoadValue() + (double)((long)num * acceptedLoadValue)), this.isRequest(), this.isFuzzyVisit());
			((global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad)mixedFlexLoad).setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)mixedFlexLoad;
		}

		// Returns the load's own value whatever the capacity holds.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override double getAdjustedLoadValue(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity simpleLoadCapacity) {
			return this.getLoadValue();
		}

		// Delegates to Dimensions.DescribeLoad with an empty suffix.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString() {
			return global::com.draravan.jopt.member.unit.pnd.util.Dimensions.DescribeLoad((global::com.draravan.jopt.member.unit.pnd.load.ILoad)(object)this, (string)"");
		}

		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "MixedFlexLoad", "example", "MixedFlexLoad"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public override string typeName() {
			return MixedFlexLoad.TYPE_NAME;
		}

		// Marks every MixedFlexLoad, and every subclass that does not override this, as flexible.
		public override bool isFlexible() {
			return true;
		}

		// Produces an equal load through the four-argument constructor. A fractional value is
		// truncated on the way, so 3.9 becomes 3.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad copy() {
			global::com.draravan.jopt.member.unit.pnd.load.flexload.MixedFlexLoad mixedFlexLoad = new MixedFlexLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()), this.isRequest(), this.isFuzzyVisit());
			mixedFlexLoad.setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)mixedFlexLoad;
		}
	}
}

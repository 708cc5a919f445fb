/*
 * Represents a plain load with a priority, whose request or supply role comes from its isRequest
 * flag. merge, visited and copy each build a new SimpleLoad through the five-argument constructor
 * and then set this load's search index. Each result carries the id, priority, request flag and
 * fuzzy-visit flag. Values are truncated to int by Java's double-to-int rules, and
 * getAdjustedLoadValue returns the stored value whatever capacity is passed.
 */
namespace com.draravan.jopt.member.unit.pnd.load.simple {

	[global::IKVM.Attributes.SourceFileAttribute("SimpleLoad.kt")]
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "SimpleLoad"})]
	public partial class SimpleLoad : global::com.draravan.jopt.member.unit.pnd.load.AbstractLoad {
		// Returned by typeName and equal to the JsonTypeName value.
		public const string TYPE_NAME = "SimpleLoad";

		// Adds the other load's value and truncates, so 3.4 + 2.9 = 6.3 becomes 6. Priority and
		// flags come from this load only, and the Optional is always present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/load/ILoad;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override global::java.util.Optional/*<com.draravan.jopt.member.unit.pnd.load.ILoad>*/ merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo) {
			global::com.draravan.jopt.member.unit.pnd.load.simple.SimpleLoad simpleLoad = new SimpleLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue() + itemTwo.getLoadValue()), this.getPriority(), this.isRequest(), this.isFuzzyVisit());
			// The merged load keeps this load's search index.
			simpleLoad.setSearchIndex(this.getSearchIndex());
			return global::java.util.Optional.of((object)simpleLoad);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime) {
			// Requests subtract the accepted amount and supplies add it. For example, a request of
			// 8 that accepts 3 becomes 5, and a supply of 8 that accepts 3 becomes 11. cap and
			// resourceArrivalTime do not change the result.
			int num = 1;
			if (this.isRequest())
				num = (int)-1;
			global::com.draravan.jopt.member.unit.pnd.load.simple.SimpleLoad simpleLoad = new SimpleLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i((double)this.getLoadValue() + (double)((long)num * acceptedLoadValue)), this.getPriority(), this.isRequest(), this.isFuzzyVisit());
			((global::com.draravan.jopt.member.unit.pnd.IPNDItem)simpleLoad).setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)simpleLoad;
		}

		// Returns the stored value, so capacity state has no effect.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override double getAdjustedLoadValue(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity simpleLoadCapacity) {
			return this.getLoadValue();
		}

		// Reports the name that identifies this load type.
		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "SimpleLoad", "example", "SimpleLoad"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public override string typeName() {
			return SimpleLoad.TYPE_NAME;
		}

		// Delegates to Dimensions.DescribeLoad with an empty suffix.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString() {
			return global::com.draravan.jopt.member.unit.pnd.util.Dimensions.DescribeLoad((global::com.draravan.jopt.member.unit.pnd.load.ILoad)(object)((global::com.draravan.jopt.member.unit.pnd.load.simple.SimpleLoad)this), (string)"");
		}

		// Duplicates id, value, priority and both flags, truncating the value, and then copies the
		// search index.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad copy() {
			global::com.draravan.jopt.member.unit.pnd.load.simple.SimpleLoad simpleLoad = new SimpleLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()), this.getPriority(), this.isRequest(), this.isFuzzyVisit());
			simpleLoad.setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)simpleLoad;
		}
	}
}

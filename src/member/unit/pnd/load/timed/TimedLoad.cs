/*
 * Represents a time-bound load that carries a priority and a maximum transport time in
 * milliseconds. merge, visited and copy build new TimedLoad instances through the six-argument
 * constructor, passing the id, priority, max time and both flags, and then copy the search index.
 * The value is truncated to an int by Java's double-to-int rules. isTimed reports true,
 * getAdjustedLoadValue returns the stored value, and toString adds the max time in minutes to the
 * standard description.
 */
namespace com.draravan.jopt.member.unit.pnd.load.timed {

	[global::IKVM.Attributes.SourceFileAttribute("TimedLoad.kt")]
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "TimedLoad"})]
	[global::IKVM.Attributes.ImplementsAttribute(new string[]{"com.draravan.jopt.member.unit.pnd.load.timed.ITimedLoad"})]
	public partial class TimedLoad : global::com.draravan.jopt.member.unit.pnd.load.AbstractLoad, global::com.draravan.jopt.member.unit.pnd.load.timed.ITimedLoad, global::com.draravan.jopt.member.unit.pnd.load.ILoad, global::com.draravan.jopt.member.unit.pnd.IPNDItem {
		// Returned by typeName and equal to the JsonTypeName value.
		public const string TYPE_NAME = "TimedLoad";
		// Maximum transport time in milliseconds, passed on to every load derived from this one.
		private long maxTransportTimeMillis;

		// Read by merge, visited, copy and toString.
		public virtual long getMaxTransportTimeMillis() {
			return this.maxTransportTimeMillis;
		}

		// Sums both values and truncates, so 2.7 + 1.1 becomes 3. Priority, max time and flags
		// come from this load only, and the Optional is always present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/load/ILoad;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override global::java.util.Optional/*<com.draravan.jopt.member.unit.pnd.load.ILoad>*/ merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo) {
			global::com.draravan.jopt.member.unit.pnd.load.timed.TimedLoad timedLoad = new TimedLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue() + itemTwo.getLoadValue()), this.getPriority(), this.getMaxTransportTimeMillis(), this.isRequest(), this.isFuzzyVisit());
			// The merged load keeps this load's search index.
			timedLoad.setSearchIndex(this.getSearchIndex());
			return global::java.util.Optional.of((object)timedLoad);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime) {
			// Requests subtract the accepted amount and supplies add it. For example, a supply of
			// 4 that accepts 2.5 gives 6.5, which truncates to 6. cap and resourceArrivalTime do
			// not change the result.
			int num = 1;
			if (this.isRequest())
				num = (int)-1;
			global::com.draravan.jopt.member.unit.pnd.load.timed.TimedLoad timedLoad = new TimedLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i((double)this.getLoadValue() + (double)((long)num * acceptedLoadValue)), this.getPriority(), this.getMaxTransportTimeMillis(), this.isRequest(), this.isFuzzyVisit());
			((global::com.draravan.jopt.member.unit.pnd.load.timed.TimedLoad)timedLoad).setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)timedLoad;
		}

		// Marks this load as time-bound for callers that branch on isTimed.
		public override bool isTimed() {
			return true;
		}

		// Returns the stored value whatever the capacity holds.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override double getAdjustedLoadValue(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity simpleLoadCapacity) {
			return this.getLoadValue();
		}

		// Reports the name that identifies this load type.
		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "TimedLoad", "example", "TimedLoad"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public override string typeName() {
			return TimedLoad.TYPE_NAME;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString() {
			// Converts milliseconds to minutes rounded to two decimals. For example, 90000 ms
			// gives 1.5, and 100000 ms gives round(166.67) = 167, so 1.67. Math.round returns a
			// long, which is then divided by 100.0.
			double num = (double)(global::java.lang.Math.round((double)this.getMaxTransportTimeMillis() / 1000.0 / 60.0 * 100.0) / 100.0);
			// Appends a suffix such as " / MaxTime: 1.67 [min]" to the shared description.
			return global::com.draravan.jopt.member.unit.pnd.util.Dimensions.DescribeLoad((global::com.draravan.jopt.member.unit.pnd.load.ILoad)(object)((global::com.draravan.jopt.member.unit.pnd.load.timed.TimedLoad)this), new global::java.lang.StringBuilder().append(" / MaxTime: ").append(num).append(" [min]").ToString());
		}

		// Duplicates id, value, priority, max time and both flags, truncating the value, and then
		// copies the search index.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad copy() {
			global::com.draravan.jopt.member.unit.pnd.load.timed.TimedLoad timedLoad = new TimedLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()), this.getPriority(), this.getMaxTransportTimeMillis(), this.isRequest(), this.isFuzzyVisit());
			timedLoad.setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)timedLoad;
		}
	}
}

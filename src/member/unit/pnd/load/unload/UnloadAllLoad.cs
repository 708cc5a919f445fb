/*
 * Represents a load whose effective amount is whatever the capacity currently holds.
 * getAdjustedLoadValue reads the capacity's current load instead of the stored value. visited
 * returns an instance whose value ignores the accepted amount. Both constructors build the base
 * from the id and a load value followed by the fixed values 1, true and false. merge sums stored
 * values like the other load types, copy duplicates, and toString reports only the id and type
 * name.
 */
namespace com.draravan.jopt.member.unit.pnd.load.unload {

	[global::IKVM.Attributes.SourceFileAttribute("UnloadAllLoad.kt")]
	[global::com.fasterxml.jackson.annotation.JsonTypeNameAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "UnloadAllLoad"})]
	public class UnloadAllLoad : global::com.draravan.jopt.member.unit.pnd.load.AbstractLoad {
		// Returned by typeName and used in toString output.
		public const string TYPE_NAME = "UnloadAllLoad";

		// Jackson uses this constructor to build the object from the loadId, loadValue, priority,
		// isRequest and isFuzzyVisit properties. The base receives loadId and loadValue followed
		// by the fixed values 1, true and false rather than the remaining arguments.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;"})]
		public UnloadAllLoad([global::com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadId"})] string loadId, [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadValue"})] int loadValue, [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority"})] int priority, [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isRequest"})] bool isRequest, [global::com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isFuzzyVisit"})] bool isFuzzyVisit) : base(loadId, loadValue, 1, true, false) {
		}

		// Starts at value 0 with the same fixed base values 1, true and false.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public UnloadAllLoad([global::com.fasterxml.jackson.annotation.JsonProperty(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadId"})] string loadId) : base(loadId, 0, 1, true, false) {
		}

		// Adds the stored values and truncates, so 2 + 3.6 becomes 5. The id and flags come from
		// this load, and the Optional is always present.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.SignatureAttribute("(Lcom/draravan/jopt/member/unit/pnd/load/ILoad;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/load/ILoad;>;")]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override global::java.util.Optional/*<com.draravan.jopt.member.unit.pnd.load.ILoad>*/ merge(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo) {
			global::com.draravan.jopt.member.unit.pnd.load.unload.UnloadAllLoad unloadAllLoad = new UnloadAllLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue() + itemTwo.getLoadValue()), this.getPriority(), this.isRequest(), this.isFuzzyVisit());
			// The merged load keeps this load's search index.
			unloadAllLoad.setSearchIndex(this.getSearchIndex());
			return global::java.util.Optional.of((object)unloadAllLoad);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad visited(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity cap, double acceptedLoadValue, long resourceArrivalTime) {
			// Rebuilds the load with its own value, so acceptedLoadValue, cap and
			// resourceArrivalTime do not change it. For example, a value of 0 stays 0 after
			// accepting 5.
			global::com.draravan.jopt.member.unit.pnd.load.unload.UnloadAllLoad unloadAllLoad = new UnloadAllLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()), this.getPriority(), this.isRequest(), this.isFuzzyVisit());
			((global::com.draravan.jopt.member.unit.pnd.IPNDItem)unloadAllLoad).setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)unloadAllLoad;
		}

		// The amount this load stands for is the capacity's current load, so it changes as the
		// vehicle fills or empties.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParametersAttribute(new global::IKVM.Attributes.Modifiers[]{ (global::IKVM.Attributes.Modifiers)0 })]
		public override double getAdjustedLoadValue(global::com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity simpleLoadCapacity) {
			// For example, a capacity currently holding 12 makes this return 12, whatever value
			// this load stores.
			return simpleLoadCapacity.getCurrentLoad();
		}

		// Reports the name that identifies this load type.
		[global::IKVM.Attributes.DynamicAnnotationAttribute(new object[]{(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "UnloadAllLoad", "example", "UnloadAllLoad"})]
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName"})]
		public override string typeName() {
			return UnloadAllLoad.TYPE_NAME;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString() {
			// Builds only the id and type parts, giving for example " Id: X / Type: UnloadAllLoad
			// /". Both parts are read through IPNDItem, so the type name comes from the typeName
			// override.
			global::com.draravan.jopt.member.unit.pnd.load.unload.UnloadAllLoad unloadAllLoad = this;
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			stringBuilder.append(new global::java.lang.StringBuilder().append(" Id: ").append(((global::com.draravan.jopt.member.unit.pnd.IPNDItem)unloadAllLoad).getId()).append(" /").ToString());
			stringBuilder.append(new global::java.lang.StringBuilder().append(" Type: ").append(((global::com.draravan.jopt.member.unit.pnd.IPNDItem)unloadAllLoad).typeName()).append(" /").ToString());
			return stringBuilder.ToString();
		}

		// Duplicates id, value, priority and both flags through the five-argument constructor,
		// truncating the value. That constructor passes the fixed values 1, true and false to the
		// base, and the search index is then copied.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override global::com.draravan.jopt.member.unit.pnd.load.ILoad copy() {
			global::com.draravan.jopt.member.unit.pnd.load.unload.UnloadAllLoad unloadAllLoad = new UnloadAllLoad(this.getId(), global::IKVM.Runtime.ByteCodeHelper.d2i(this.getLoadValue()), this.getPriority(), this.isRequest(), this.isFuzzyVisit());
			unloadAllLoad.setSearchIndex(this.getSearchIndex());
			return (global::com.draravan.jopt.member.unit.pnd.load.ILoad)unloadAllLoad;
		}
	}
}

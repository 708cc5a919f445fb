namespace com.draravan.jopt.member.unit.pnd.load.simple {

	public partial class SimpleLoad {
		// A value of 0 or more, a priority of 1 or more, and whether it is picked up (request)
		// or delivered (supply); a fuzzy visit may take or give only part of the value.
		[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;"})]
		public SimpleLoad(
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadId"})] string loadId,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadValue"})] int loadValue,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority"})] int priority,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isRequest"})] bool isRequest,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isFuzzyVisit"})] bool isFuzzyVisit)
			: base(loadId, loadValue, priority, isRequest, isFuzzyVisit) {
		}
	}
}

namespace com.draravan.jopt.member.unit.pnd.load.timed {

	public partial class TimedLoad {
		// As a simple load, plus the longest time in milliseconds the load may stay on board
		// between pickup and delivery.
		[global::com.fasterxml.jackson.annotation.JsonCreatorAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;"})]
		public TimedLoad(
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadId"})] string loadId,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadValue"})] int loadValue,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "priority"})] int priority,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maxTransportTimeMillis"})] long maxTransportTimeMillis,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isRequest"})] bool isRequest,
			[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[]{(byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "isFuzzyVisit"})] bool isFuzzyVisit)
			: base(loadId, loadValue, priority, isRequest, isFuzzyVisit) {
			// The value is stored as given, with no range check here. Jackson builds a TimedLoad
			// through this constructor and binds JSON keys to the JsonProperty names above, so
			// renaming one changes which key fills that argument.
			this.maxTransportTimeMillis = maxTransportTimeMillis;
		}
	}
}

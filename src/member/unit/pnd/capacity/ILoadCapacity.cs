/*
 * Describes a load capacity that reports its current load and maximal individual capacity. Two
 * capacities can be merged into an Optional result. A visit with a load, a resource depot, a
 * matched left capacity, a route and an arrival time yields a VisitLoadCapacityExchangeHelper. The
 * pickup time is set in milliseconds as a long and read back as an Optional of Long.
 */
#pragma warning disable 109
namespace com.draravan.jopt.member.unit.pnd.capacity
{
	/// <summary>
	/// EXISTING_PROPERTY means Jackson reads typeName to choose SimpleLoadCapacity or
	/// DegradingLoadCapacity but does not add the property on writing; the value comes from the
	/// typeName method inherited from IPNDItem.
	/// </summary>
	[global::IKVM.Attributes.SourceFile("src/main/java/com/draravan/jopt/member/unit/pnd/capacity/ILoadCapacity.java")]
	[global::com.fasterxml.jackson.annotation.JsonTypeInfo(use = global::com.fasterxml.jackson.annotation.JsonTypeInfo.Id.NAME, include = global::com.fasterxml.jackson.annotation.JsonTypeInfo.As.EXISTING_PROPERTY, property = "typeName")]
	[global::com.fasterxml.jackson.annotation.JsonSubTypes(new object[]{null, new object[]{new object[]{typeof(global::com.draravan.jopt.member.unit.pnd.capacity.simple.SimpleLoadCapacity), "SimpleLoadCapacity"}, new object[]{typeof(global::com.draravan.jopt.member.unit.pnd.capacity.degrading.DegradingLoadCapacity), "DegradingLoadCapacity"}}})]
	[global::IKVM.Attributes.DynamicAnnotation(new object[]{null, typeof(global::io.swagger.v3.oas.annotations.media.Schema), new object[]{"description", "The LoadCapacity type", "discriminatorProperty", "typeName", "discriminatorMapping", new object[]{null, new object[]{new object[]{"value", "SimpleLoadCapacity", "schema", typeof(global::com.draravan.jopt.member.unit.pnd.capacity.simple.SimpleLoadCapacity)}, new object[]{"value", "DegradingLoadCapacity", "schema", typeof(global::com.draravan.jopt.member.unit.pnd.capacity.degrading.DegradingLoadCapacity)}}}}})]
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.unit.pnd.IPNDItem"})]
	public interface ILoadCapacity : global::com.draravan.jopt.member.unit.pnd.IPNDItem
	{
		double getCurrentLoad();

		double getMaximalIndividualLoadCapacity();

		// Returns an Optional, so a merge of two capacities can come back empty and callers must
		// check before using the result.
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/pnd/capacity/ILoadCapacity;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/pnd/capacity/ILoadCapacity;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		global::java.util.Optional merge(com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity itemTwo);

		// Produces a VisitLoadCapacityExchangeHelper rather than returning an updated capacity, so
		// the visit's outcome is carried by that helper object.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0, (global::IKVM.Attributes.Modifiers) 0})]
		com.draravan.jopt.member.unit.pnd.loadexchange.VisitLoadCapacityExchangeHelper visit(com.draravan.jopt.member.unit.pnd.load.ILoad load, com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot orgResourceDepot, double totalMatchedLeftCapacity, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, long resourceArrivalTime);

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{(global::IKVM.Attributes.Modifiers) 0})]
		void setLoadPickupTime(long loadPickupTimeMillis);

		// The setter takes a raw long, but this getter returns an Optional of Long, so a capacity
		// can report no pickup time.
		[global::IKVM.Attributes.Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		global::java.util.Optional getLoadPickupTime();
	}
}
#pragma warning restore 109

/*
 * SimpleNodeDepot is a node depot that Jackson can build from JSON holding only a depot id. It
 * reports a fixed type name, makes empty copies that keep just the id, and has a one-line text
 * form that lists its items.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.pnd.depot.node.simple
{
	[global::com.fasterxml.jackson.annotation.JsonTypeName(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeName;", "value", "SimpleNodeDepot" })]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
	public class SimpleNodeDepot : NodeLoadDepot
	{
		// Same text as the JsonTypeName value and the schema default on typeName; keep all three
		// equal so the serialized type tag and the reported type agree.
		public const string TYPE_NAME = "SimpleNodeDepot";

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::com.fasterxml.jackson.annotation.JsonCreator(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonCreator;" })]
		public SimpleNodeDepot([global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "depotId" })] string depotId)
			: base(depotId)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override INodeDepot createEmptyCopy()
		{
			// Only the depot id carries over; the new depot holds none of this depot's items.
			return new SimpleNodeDepot(getDepotId());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			SimpleNodeDepot depot = this;
			StringBuilder builder;
			(builder = new StringBuilder()).append(new StringBuilder("Id: ").append(((INodeDepot)depot).getDepotId()).toString());
			builder.append(new StringBuilder(" / Type: ").append(((INodeDepot)depot).typeName()).toString());
			List items = ((INodeDepot)depot).getItems();
			builder.append(String.instancehelper_concat(" / Loads: ", String.valueOf((object)items)));
			return builder.toString();
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "typeName" })]
		[DynamicAnnotation(new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;", "description", "The typeName of the object", "name", "typeName", "required", true, "defaultValue", "SimpleNodeDepot", "example", "SimpleNodeDepot" })]
		public override string typeName()
		{
			return TYPE_NAME;
		}
	}
}

/*
 * Declares the four values a compact connection record must supply: start and end element ids, a
 * distance and a time. The Jackson annotations bind this abstract type to
 * ReducedNodeEdgeConnectorItem for both reading and writing, ignore unknown JSON properties and
 * omit properties whose value is the default. The schema annotations mark all four values as
 * required and document distance and time as strings. NodeEdgeConnectorItem.getShiftedCopy reads
 * distance and time from such a record as the amounts to add to a cloned connection.
 */
using System;
using System.Runtime.CompilerServices;

namespace com.draravan.jopt.member.unit.nodeedge.reduced
{
	[global::IKVM.Attributes.NonNestedInnerClass("io.swagger.v3.oas.annotations.media.Schema$RequiredMode")]
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonInclude;",
		"value",
		new object[]
		{
			(byte)101,
			"Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
			"NON_DEFAULT"
		}
	})]
	[global::com.fasterxml.jackson.databind.annotation.JsonDeserializeAttribute(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/databind/annotation/JsonDeserialize;",
		"as",
		new object[]
		{
			(byte)99,
			"Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;"
		}
	})]
	[global::com.fasterxml.jackson.databind.annotation.JsonSerializeAttribute(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/databind/annotation/JsonSerialize;",
		"as",
		new object[]
		{
			(byte)99,
			"Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;"
		}
	})]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[]
	{
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
		"ignoreUnknown",
		true
	})]
	public abstract class AbstractReducedNodeEdgeConnectorItem : global::java.lang.Object
	{
		// Id of the element the connection ends at; required in the documented schema.
		[global::IKVM.Attributes.DynamicAnnotation(new object[]
		{
			(byte)64,
			"Lio/swagger/v3/oas/annotations/media/Schema;",
			"name",
			"toElementId",
			"description",
			"The toElementId defines the element where the connections ends.",
			"requiredMode",
			new object[]
			{
				(byte)101,
				"Lio/swagger/v3/oas/annotations/media/Schema$RequiredMode;",
				"REQUIRED"
			},
			"example",
			"MyToElementId"
		})]
		public abstract string toElementId();

		// Id of the element the connection starts at; also required.
		[global::IKVM.Attributes.DynamicAnnotation(new object[]
		{
			(byte)64,
			"Lio/swagger/v3/oas/annotations/media/Schema;",
			"name",
			"fromElementId",
			"description",
			"The fromElementId defines the element where the connections starts.",
			"requiredMode",
			new object[]
			{
				(byte)101,
				"Lio/swagger/v3/oas/annotations/media/Schema$RequiredMode;",
				"REQUIRED"
			},
			"example",
			"MyStartElementId"
		})]
		public abstract string fromElementId();

		// A length quantity documented as a string holding value and unit, as in the 100.0 km
		// example; getShiftedCopy converts it to metres before use.
		[global::IKVM.Attributes.Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		[global::IKVM.Attributes.DynamicAnnotation(new object[]
		{
			(byte)64,
			"Lio/swagger/v3/oas/annotations/media/Schema;",
			"name",
			"distance",
			"description",
			"The distance of the hook connection.",
			"implementation",
			new object[]
			{
				(byte)99,
				"Ljava/lang/String;"
			},
			"example",
			"100.0 km",
			"requiredMode",
			new object[]
			{
				(byte)101,
				"Lio/swagger/v3/oas/annotations/media/Schema$RequiredMode;",
				"REQUIRED"
			}
		})]
		public abstract global::javax.measure.Quantity distance();

		// The string shape makes Jackson write the duration as text rather than a number; the
		// PT30M example is an ISO-8601 duration of thirty minutes, which getShiftedCopy reads as
		// 1800000 milliseconds.
		[global::IKVM.Attributes.DynamicAnnotation(new object[]
		{
			(byte)64,
			"Lio/swagger/v3/oas/annotations/media/Schema;",
			"name",
			"time",
			"description",
			"The time needed to pass the hook connection.",
			"implementation",
			new object[]
			{
				(byte)99,
				"Ljava/lang/String;"
			},
			"example",
			"PT30M",
			"requiredMode",
			new object[]
			{
				(byte)101,
				"Lio/swagger/v3/oas/annotations/media/Schema$RequiredMode;",
				"REQUIRED"
			}
		})]
		[global::com.fasterxml.jackson.annotation.JsonFormatAttribute(new object[]
		{
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonFormat;",
			"shape",
			new object[]
			{
				(byte)101,
				"Lcom/fasterxml/jackson/annotation/JsonFormat$Shape;",
				"STRING"
			}
		})]
		public abstract global::java.time.Duration time();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractReducedNodeEdgeConnectorItem()
		{
		}
	}
}

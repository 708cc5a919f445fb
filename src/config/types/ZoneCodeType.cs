using System;
using java.lang;
using com.fasterxml.jackson.annotation;
namespace com.draravan.jopt.config.types
{
	// Jackson reads the subtype id from the "typeName" property that the object itself writes
	// (EXISTING_PROPERTY), so it does not add its own id field. Every subtype's typeName() must
	// therefore return exactly the name registered below, or a serialized value will not read back.
	[JsonTypeInfo(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
		"use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NAME" },
		"include", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+As, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "EXISTING_PROPERTY" },
		"property", "typeName" })]
	[JsonSubTypes(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;",
		"value", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ZoneNumber, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "ZoneNumber" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/UKPostCode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "UKPostCode" } } })]
	[IKVM.Attributes.DynamicAnnotationAttribute(new object[] {
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;",
		"description", "The ZoneCodetype that can contain different ZoneCodes",
		"discriminatorProperty", "typeName",
		"discriminatorMapping", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "ZoneNumber", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ZoneNumber, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "UKPostCode", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/UKPostCode, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } } } })]
	public interface ZoneCodeType
	{
		// The result must be one of "ZoneNumber", "UKPostCode" and must be constant for each
		// class, because it doubles as the Jackson type id.
		string typeName();

		// Every implementation is a java.lang.Object, whose equals and hashCode satisfy these.
		bool equals(object obj);

		int hashCode();
	}
}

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
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/BindingResourceConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "BindingResourceConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ExcludingResourceConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "ExcludingResourceConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/TypeConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "TypeConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/TypeWithExpertiseConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "TypeWithExpertiseConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ZoneNumberConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "ZoneNumberConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/UKPostCodeConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "UKPostCodeConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/NodeColorMultiRouteConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "NodeColorMultiRouteConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/AbsoluteNodeColorMultiRouteConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "AbsoluteNodeColorMultiRouteConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ConnectedConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "ConnectedConstraint" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ResourceLocationConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "ResourceLocationConstraint" } } })]
	[IKVM.Attributes.DynamicAnnotationAttribute(new object[] {
		(byte)64, "Lio/swagger/v3/oas/annotations/media/Schema;",
		"description", "The Constrainttype that can contain different Constraints",
		"discriminatorProperty", "typeName",
		"discriminatorMapping", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "BindingResourceConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/BindingResourceConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "ExcludingResourceConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ExcludingResourceConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "TypeConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/TypeConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "TypeWithExpertiseConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/TypeWithExpertiseConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "ZoneNumberConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ZoneNumberConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "UKPostCodeConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/UKPostCodeConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "NodeColorMultiRouteConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/NodeColorMultiRouteConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "AbsoluteNodeColorMultiRouteConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/AbsoluteNodeColorMultiRouteConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "ConnectedConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ConnectedConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } },
			new object[] { (byte)64, "Lio/swagger/v3/oas/annotations/media/DiscriminatorMapping;", "value", "ResourceLocationConstraint", "schema", new object[] { (byte)99, "Lcom/draravan/jopt/config/types/ResourceLocationConstraint, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" } } } })]
	public interface ConstraintType
	{
		// The result must be one of "BindingResourceConstraint", "ExcludingResourceConstraint", "TypeConstraint", "TypeWithExpertiseConstraint", "ZoneNumberConstraint", "UKPostCodeConstraint", "NodeColorMultiRouteConstraint", "AbsoluteNodeColorMultiRouteConstraint", "ConnectedConstraint", "ResourceLocationConstraint" and must be constant for each
		// class, because it doubles as the Jackson type id.
		string typeName();

		// Every implementation is a java.lang.Object, whose equals and hashCode satisfy these.
		bool equals(object obj);

		// An implementation that overrides equals must override this too, so that equal
		// constraints return equal codes; otherwise hash-based collections such as
		// java.util.HashSet miss entries that equals would match. The code must not change while
		// the object sits in such a collection.
		int hashCode();
	}
}

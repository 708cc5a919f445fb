/*
 * Declares the single Route check that takes an optimization and returns a CheckResult. It also
 * registers the Jackson subtypes that can be read back as dispatchers.
 */
using System;
using com.draravan.jopt.framework.body;
using com.fasterxml.jackson.annotation;

namespace com.draravan.jopt.framework.Licensing
{
	// Jackson writes the subtype name into a property literally called "Module:", colon included,
	// and uses it to pick the class on reading. "Gollum" maps to DueDateLicense, "Aragorn" to
	// NumElementsLimitModule, "Gandalf" to BuildVersionLimitationModule and "Gloin" to
	// FeaturePillarLicense. Renaming a key stops JSON that holds the old name from resolving. An
	// implementation missing from this list cannot be deserialized through this interface.
	[JsonTypeInfo(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo;",
		"use", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NAME" },
		"include", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonTypeInfo+As, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "PROPERTY" },
		"property", "Module:" })]
	[JsonSubTypes(new object[] {
		(byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes;",
		"value", new object[] {
			(byte)91,
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/framework/Licensing/DueDate/DueDateLicense, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Gollum" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/framework/Results/Limitation/NumElementsLimitModule, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Aragorn" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/framework/Licensing/Versioned/BuildVersionLimitationModule, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Gandalf" },
			new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonSubTypes$Type;", "value", new object[] { (byte)99, "Lcom/draravan/jopt/framework/Licensing/Pillars/FeaturePillarLicense, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;" }, "name", "Gloin" } } })]
	public interface IDispatcher
	{
		// Implementations receive the optimization to check and report their outcome as a
		// CheckResult.
		CheckResult Route(IOptimization opti);
	}
}

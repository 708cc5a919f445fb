/*
 * Rejects any build version below a fixed minimum, with Version supplied by subclasses such as
 * BuildVersionLimitationModule. Route returns status 4 when no optimization is given, status 4
 * with a message when the version is too low, and status 1 otherwise.
 */
using System;

namespace com.draravan.jopt.framework.Licensing.Versioned
{
	/// <summary>
	/// Each value is written as a two-element JSON array of its class name and its content, so the
	/// subclass can be recreated when read back.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[global::com.fasterxml.jackson.annotation.JsonTypeInfo(new object[]
		{
			(byte)64, 
			"Lcom/fasterxml/jackson/annotation/JsonTypeInfo;", 
			"use", 
			new object[]
				{
					(byte)101, 
					"Lcom/fasterxml/jackson/annotation/JsonTypeInfo+Id, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
					"CLASS"
				}, 
			"include", 
			new object[]
				{
					(byte)101, 
					"Lcom/fasterxml/jackson/annotation/JsonTypeInfo+As, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", 
					"WRAPPER_ARRAY"
				}
		})]
	public abstract class VersionLimitation : global::java.lang.Object, global::com.draravan.jopt.framework.Licensing.IDispatcher
	{
		// Inclusive lower bound: version 1596358 fails with status 4, while 1596359 and above pass
		// with status 1.
		private const long MinimumVersion = 1596359L;
		
		public abstract long Version();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VersionLimitation()
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
			{
				global::IKVM.Attributes.Modifiers.None
			})]
		public global::com.draravan.jopt.framework.Licensing.CheckResult Route(global::com.draravan.jopt.framework.body.IOptimization opti)
		{
			if (opti == null)
			{
				return new global::com.draravan.jopt.framework.Licensing.CheckResult(global::java.util.Optional.empty(), 4);
			}
			if (this.Version() < global::com.draravan.jopt.framework.Licensing.Versioned.VersionLimitation.MinimumVersion)
			{
				// Unlike the expiry failure, no second detail value is attached here, so the
				// second Optional is empty.
				return new global::com.draravan.jopt.framework.Licensing.CheckResult(global::java.util.Optional.of((object)"bHR2cyBrc2VpaWlZciBoIHN5IHJ0bmYgdm91b2VvLiBkYW9uaSBy"), global::java.util.Optional.empty(), 4);
			}
			return new global::com.draravan.jopt.framework.Licensing.CheckResult(global::java.util.Optional.empty(), 1);
		}
	}
}

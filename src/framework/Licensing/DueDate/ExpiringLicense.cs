/*
 * Checks a license against a calendar expiry date that a subclass supplies. Route compares today's
 * date in the system default time zone with ExpiryDate. It returns a CheckResult with status 4
 * when no optimization is given or the date has passed. It returns status 2, with a message and an
 * encoded copy of the date, when expiry is under thirty days away, and status 1 otherwise. Route
 * does not read IssueDate.
 */
using System;

namespace com.draravan.jopt.framework.Licensing.DueDate
{
	/// <summary>
	/// Each value is written as a two-element JSON array holding its class name and its content, so
	/// a reader can recreate the right subclass.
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
	public abstract class ExpiringLicense : global::java.lang.Object, global::com.draravan.jopt.framework.Licensing.IDispatcher
	{
		// Warning window in whole days: a remaining count of 0 through 29 gives the status-2
		// result, while exactly 30 passes with status 1.
		private const int ExpiryWarningDays = 30;
		
		public abstract global::java.time.LocalDate ExpiryDate();
		
		public abstract global::java.time.LocalDate IssueDate();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExpiringLicense()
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
			global::java.time.LocalDate localDate = global::java.time.ZonedDateTime.now().toLocalDate();
			long num;
			// DAYS.between counts from today to the expiry date, so the result is negative once
			// the date has passed. Expiry yesterday gives -1 and status 4; expiry today gives 0
			// and falls through to the warning branch.
			if ((num = global::java.time.temporal.ChronoUnit.DAYS.between((global::java.time.temporal.Temporal)localDate, (global::java.time.temporal.Temporal)this.ExpiryDate())) < 0L)
			{
				return new global::com.draravan.jopt.framework.Licensing.CheckResult(global::java.util.Optional.of((object)"aSBlZTpkY2VpIExvIHJlcHN4bm4="), global::java.util.Optional.of((object)global::com.draravan.jopt.framework.Licensing.KeyGenerator.ShuffleEncode(this.ExpiryDate().toString())), 4);
			}
			if (num < ExpiryWarningDays)
			{
				return new global::com.draravan.jopt.framework.Licensing.CheckResult(global::java.util.Optional.of((object)"THNlY3Q6aSBvaSBlICBuZW95bGlzZXJwYyB4cw=="), global::java.util.Optional.of((object)global::com.draravan.jopt.framework.Licensing.KeyGenerator.ShuffleEncode(this.ExpiryDate().toString())), 2);
			}
			return new global::com.draravan.jopt.framework.Licensing.CheckResult(global::java.util.Optional.empty(), 1);
		}
	}
}

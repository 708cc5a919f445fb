/*
 * Defines a fixed set of twenty status codes as a Java-style enum built on java.lang.Enum. Each
 * code pairs a name and ordinal with its own numeric code and message text. The static constructor
 * builds every instance once, in ordinal order, then stores them in a private array that values()
 * hands out as a copy. valueOf finds an instance by its upper-case name, upper-case static
 * properties expose the same instances to C# callers, and the nested __Enum lists the names in
 * ordinal order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.draravan.jopt.framework.codedefinition;

using ikvm.@internal;
using java.lang;

namespace com.draravan.jopt.framework.codedefinition
{
	/// <summary>
	/// Meets the IInfoCode contract through getCode and getCodeMessage. The class is sealed and its
	/// constructor is private, so the only instances are the twenty made in the static constructor,
	/// and reference equality between codes is enough.
	/// </summary>
	[Implements(new string[] { "com.draravan.jopt.framework.codedefinition.IInfoCode" })]
	[Signature("Ljava/lang/Enum<Lcom/draravan/jopt/framework/codedefinition/StatusCode;>;Lcom/draravan/jopt/framework/codedefinition/IInfoCode;")]
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
	[Serializable]
	[SourceFile(null)]
	public sealed class StatusCode : java.lang.Enum, IInfoCode
	{
		
		// Each of these static fields is assigned exactly once, in the static constructor. Because
		// they are internal, code outside the assembly reaches them through the matching
		// upper-case properties further down.
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode LicenseCheckValid;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode LicenseCheckInvalid;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationInitialized;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationAlgoInitialized;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationAlgoStarting;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationAlgoPreparing;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationAlgoRepdone;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationAutofilterUnassignedNodes;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationUsingProvidedSolution;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode AutofilterUserSchedule;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode AutofilterExecute;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode AutofilterProtectionRemoved;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode AutofilterAllNodesProtected;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode EntityCorrectionAttemptSucess;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode ExternalStatusEvent;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode SingleassessLicenseSkip;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode OptimizationVersion;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode LicenceLimit;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode AdditionalElement;
		
		[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		internal static StatusCode StatusInfo;
		
		// Message text returned by getCodeMessage. A few messages, such as those for the
		// OptimizationAlgo codes, end in " => ".
		private string message;
		
		// Numeric code returned by getCode. It is chosen per instance and is separate from the
		// ordinal: OptimizationAlgoPreparing has ordinal 5 but code 51, while
		// OptimizationAlgoRepdone has ordinal 6 and code 6.
		private int statusCodeNumber;
		
		// Every instance in ordinal order. values() is the only reader, and it never returns this
		// array itself.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
		private static StatusCode[] allCodes;
		
		// Calling this empty static method forces the static constructor to run first, as C# does
		// for any static member access on a class with an explicit static constructor. NoInlining
		// keeps the call in place, so every field is set once it returns.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EnsureInitialized()
		{
		}
		
		public string getCodeMessage()
		{
			return this.message;
		}
		
		// Returns the assigned number rather than the ordinal. The twenty numbers set in the
		// static constructor are all distinct, but they are neither consecutive nor sorted by
		// ordinal.
		public int getCode()
		{
			return this.statusCodeNumber;
		}
		
		// Passes name and ordinal to java.lang.Enum, which uses them for name(), ordinal(),
		// comparison and valueOf, then stores the code and message. Being private, it only runs
		// from the static constructor below.
		[MethodImpl(MethodImplOptions.NoInlining)]
		private StatusCode(string name, int ordinal, int statusCode, string message) : base(name, ordinal)
		{
			this.statusCodeNumber = statusCode;
			this.message = message;
		}
		
		static StatusCode()
		{
			// The ordinals run 0 to 19 in the order of these calls and must match the positions in
			// allCodes and in __Enum. When adding a code, give it the next ordinal and append it
			// in all three places.
			StatusCode.LicenseCheckValid = new StatusCode("LICENSE_CHECK_VALID", 0, 1, "License is valid");
			StatusCode.LicenseCheckInvalid = new StatusCode("LICENSE_CHECK_INVALID", 1, 2, "License is not valid");
			StatusCode.OptimizationInitialized = new StatusCode("OPTIMIZATION_INITIALIZED", 2, 3, "The otimization was initialized and is starting now.");
			StatusCode.OptimizationAlgoInitialized = new StatusCode("OPTIMIZATION_ALGO_INITIALIZED", 3, 4, "Optimization algorithm was initialized => ");
			StatusCode.OptimizationAlgoStarting = new StatusCode("OPTIMIZATION_ALGO_STARTING", 4, 5, "Optimization algorithm is starting => ");
			StatusCode.OptimizationAlgoPreparing = new StatusCode("OPTIMIZATION_ALGO_PREPARING", 5, 51, "Optimization algorithm is preparing => ");
			StatusCode.OptimizationAlgoRepdone = new StatusCode("OPTIMIZATION_ALGO_REPDONE", 6, 6, "Optimization algorithm is done => ");
			StatusCode.OptimizationAutofilterUnassignedNodes = new StatusCode("OPTIMIZATION_AUTOFILTER_UNASSIGNED_NODES", 7, 7, "AutoFilter unassigned Nodes");
			StatusCode.OptimizationUsingProvidedSolution = new StatusCode("OPTIMIZATION_USING_PROVIDED_SOLUTION", 8, 8, "Using a provided solution as starting point for the optimization.");
			StatusCode.AutofilterUserSchedule = new StatusCode("AUTOFILTER_USER_SCHEDULE", 9, 9, "AutoFilter tries using user provided execution list.");
			StatusCode.AutofilterExecute = new StatusCode("AUTOFILTER_EXECUTE", 10, 10, "AutoFilter executed.");
			StatusCode.AutofilterProtectionRemoved = new StatusCode("AUTOFILTER_PROTECTION_REMOVED", 11, 1654, "AutoFilter protection removed.");
			StatusCode.AutofilterAllNodesProtected = new StatusCode("AUTOFILTER_ALL_NODES_PROTECTED", 12, 1655, "All node to be filtered out are protected.");
			StatusCode.EntityCorrectionAttemptSucess = new StatusCode("ENTITY_CORRECTION_ATTEMPT_SUCESS", 13, 1000, "Correction of the entity was successful.");
			StatusCode.ExternalStatusEvent = new StatusCode("EXTERNAL_STATUS_EVENT", 14, 789632145, "");
			StatusCode.SingleassessLicenseSkip = new StatusCode("SINGLEASSESS_LICENSE_SKIP", 15, 95123, "Single assessment scheme in use. Skipping license check.");
			StatusCode.OptimizationVersion = new StatusCode("OPTIMIZATION_VERSION", 16, 95125, "JOpt version.");
			StatusCode.LicenceLimit = new StatusCode("LICENCE_LIMIT", 17, 95124, "Using free mode of optimizer.");
			StatusCode.AdditionalElement = new StatusCode("ADDITIONAL_ELEMENT", 18, 5556, "Adding additional elements to be reassigned to optimization.");
			StatusCode.StatusInfo = new StatusCode("STATUS_INFO", 19, 21, "Info.");
			// Built only after all twenty fields are assigned, since building it earlier would
			// store nulls for the codes not yet created.
			StatusCode.allCodes = new StatusCode[]
			{
				StatusCode.LicenseCheckValid,
				StatusCode.LicenseCheckInvalid,
				StatusCode.OptimizationInitialized,
				StatusCode.OptimizationAlgoInitialized,
				StatusCode.OptimizationAlgoStarting,
				StatusCode.OptimizationAlgoPreparing,
				StatusCode.OptimizationAlgoRepdone,
				StatusCode.OptimizationAutofilterUnassignedNodes,
				StatusCode.OptimizationUsingProvidedSolution,
				StatusCode.AutofilterUserSchedule,
				StatusCode.AutofilterExecute,
				StatusCode.AutofilterProtectionRemoved,
				StatusCode.AutofilterAllNodesProtected,
				StatusCode.EntityCorrectionAttemptSucess,
				StatusCode.ExternalStatusEvent,
				StatusCode.SingleassessLicenseSkip,
				StatusCode.OptimizationVersion,
				StatusCode.LicenceLimit,
				StatusCode.AdditionalElement,
				StatusCode.StatusInfo
			};
		}
		
		// Returns a fresh copy of all twenty codes in ordinal order. A caller that reorders or
		// overwrites entries in the result leaves allCodes and later calls unchanged.
		public static StatusCode[] values()
		{
			StatusCode[] copy = new StatusCode[StatusCode.allCodes.Length];
			Array.Copy(StatusCode.allCodes, copy, copy.Length);
			return copy;
		}
		
		// Delegates to java.lang.Enum.valueOf, which matches the name strings given to the
		// constructor. So "LICENSE_CHECK_VALID" finds LicenseCheckValid, but "LicenseCheckValid"
		// does not, and an unknown name throws instead of returning null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static StatusCode valueOf(string name)
		{
			return (StatusCode)java.lang.Enum.valueOf(ClassLiteral<StatusCode>.Value, name);
		}
		
		// Each upper-case property returns the instance held in the matching internal field, so
		// both spellings always give the same object. HideFromJava keeps these getters out of the
		// Java-side view of the type.
		[HideFromJava]
		public static StatusCode LICENSE_CHECK_VALID
		{
			[HideFromJava]
			get
			{
				return StatusCode.LicenseCheckValid;
			}
		}
		
		[HideFromJava]
		public static StatusCode LICENSE_CHECK_INVALID
		{
			[HideFromJava]
			get
			{
				return StatusCode.LicenseCheckInvalid;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_INITIALIZED
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationInitialized;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_ALGO_INITIALIZED
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationAlgoInitialized;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_ALGO_STARTING
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationAlgoStarting;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_ALGO_PREPARING
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationAlgoPreparing;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_ALGO_REPDONE
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationAlgoRepdone;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_AUTOFILTER_UNASSIGNED_NODES
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationAutofilterUnassignedNodes;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_USING_PROVIDED_SOLUTION
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationUsingProvidedSolution;
			}
		}
		
		[HideFromJava]
		public static StatusCode AUTOFILTER_USER_SCHEDULE
		{
			[HideFromJava]
			get
			{
				return StatusCode.AutofilterUserSchedule;
			}
		}
		
		[HideFromJava]
		public static StatusCode AUTOFILTER_EXECUTE
		{
			[HideFromJava]
			get
			{
				return StatusCode.AutofilterExecute;
			}
		}
		
		[HideFromJava]
		public static StatusCode AUTOFILTER_PROTECTION_REMOVED
		{
			[HideFromJava]
			get
			{
				return StatusCode.AutofilterProtectionRemoved;
			}
		}
		
		[HideFromJava]
		public static StatusCode AUTOFILTER_ALL_NODES_PROTECTED
		{
			[HideFromJava]
			get
			{
				return StatusCode.AutofilterAllNodesProtected;
			}
		}
		
		[HideFromJava]
		public static StatusCode ENTITY_CORRECTION_ATTEMPT_SUCESS
		{
			[HideFromJava]
			get
			{
				return StatusCode.EntityCorrectionAttemptSucess;
			}
		}
		
		[HideFromJava]
		public static StatusCode EXTERNAL_STATUS_EVENT
		{
			[HideFromJava]
			get
			{
				return StatusCode.ExternalStatusEvent;
			}
		}
		
		[HideFromJava]
		public static StatusCode SINGLEASSESS_LICENSE_SKIP
		{
			[HideFromJava]
			get
			{
				return StatusCode.SingleassessLicenseSkip;
			}
		}
		
		[HideFromJava]
		public static StatusCode OPTIMIZATION_VERSION
		{
			[HideFromJava]
			get
			{
				return StatusCode.OptimizationVersion;
			}
		}
		
		[HideFromJava]
		public static StatusCode LICENCE_LIMIT
		{
			[HideFromJava]
			get
			{
				return StatusCode.LicenceLimit;
			}
		}
		
		[HideFromJava]
		public static StatusCode ADDITIONAL_ELEMENT
		{
			[HideFromJava]
			get
			{
				return StatusCode.AdditionalElement;
			}
		}
		
		[HideFromJava]
		public static StatusCode STATUS_INFO
		{
			[HideFromJava]
			get
			{
				return StatusCode.StatusInfo;
			}
		}
		
		// The members follow the same order as the ordinals, so each member's implicit value, from
		// 0 to 19, equals the ordinal of the StatusCode with the same name.
		[HideFromJava]
		[Serializable]
		public enum __Enum
		{
			
			LICENSE_CHECK_VALID,
			
			LICENSE_CHECK_INVALID,
			
			OPTIMIZATION_INITIALIZED,
			
			OPTIMIZATION_ALGO_INITIALIZED,
			
			OPTIMIZATION_ALGO_STARTING,
			
			OPTIMIZATION_ALGO_PREPARING,
			
			OPTIMIZATION_ALGO_REPDONE,
			
			OPTIMIZATION_AUTOFILTER_UNASSIGNED_NODES,
			
			OPTIMIZATION_USING_PROVIDED_SOLUTION,
			
			AUTOFILTER_USER_SCHEDULE,
			
			AUTOFILTER_EXECUTE,
			
			AUTOFILTER_PROTECTION_REMOVED,
			
			AUTOFILTER_ALL_NODES_PROTECTED,
			
			ENTITY_CORRECTION_ATTEMPT_SUCESS,
			
			EXTERNAL_STATUS_EVENT,
			
			SINGLEASSESS_LICENSE_SKIP,
			
			OPTIMIZATION_VERSION,
			
			LICENCE_LIMIT,
			
			ADDITIONAL_ELEMENT,
			
			STATUS_INFO
		}
	}
}

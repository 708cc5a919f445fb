/*
 * Carries one status report, a StatusCode plus free description text, and exposes it through both
 * IStatusEvent and IInfoEvent.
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
	[Implements(new string[] { "com.draravan.jopt.framework.codedefinition.IStatusEvent" })]
	[SourceFile(null)]
	public class StatusEvent : java.lang.Object, IStatusEvent, IInfoEvent
	{
		
		private StatusCode code;
		
		private string description;
		
		public StatusEvent(StatusCode code, string description)
		{
			this.code = code;
			this.description = description;
		}
		
		public virtual StatusCode getCode()
		{
			return this.code;
		}
		
		public virtual string getDescription()
		{
			return this.description;
		}
		
		// With code OptimizationVersion and description "x", this produces
		// "StatusEvent(OPTIMIZATION_VERSION, x)", because %s uses the enum's name. A null field
		// prints as null.
		public override string toString()
		{
			return java.lang.String.format("StatusEvent(%s, %s)", new object[]
			{
				this.code,
				this.description
			});
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IInfoCode GetInfoCode()
		{
			return this.getCode();
		}
		
		// Calls reaching getCode through IInfoEvent are routed via GetInfoCode to the typed
		// getCode, so both interfaces return the same code object.
		IInfoCode IInfoEvent.getCode()
		{
			return this.GetInfoCode();
		}
	}
}

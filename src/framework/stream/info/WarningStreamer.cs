/*
 * Wraps a warning code and description in a WarningEvent and hands it to the base stream(object).
 * With an optimization attached, it ends up on the warning subject; otherwise it is printed.
 */
using System;
using System.ComponentModel;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using IKVM.Attributes;

namespace com.draravan.jopt.framework.stream.info
{
	[Implements(new[] { "com.draravan.jopt.framework.stream.info.IWarningStreamer" })]
	public class WarningStreamer : CanStreamToOptimization, IWarningStreamer
	{
		public WarningStreamer()
		{
		}

		protected internal virtual void stream(IOptimization opti, IWarningEvent @event)
		{
			opti.getOptimizationEvents().warning.onNext((Object)@event);
		}

		public virtual void stream(WarningCode warningCode, string description)
		{
			stream((Object)new WarningEvent(warningCode, description));
		}

		// The base class calls this; a non-IWarningEvent object makes the cast throw
		// InvalidCastException.
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		protected internal override void stream(IOptimization optimization, object obj)
		{
			stream(optimization, (IWarningEvent)obj);
		}
	}
}

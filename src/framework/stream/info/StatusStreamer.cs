/*
 * Wraps a status code and description in a StatusEvent and sends it through the base
 * stream(object). With an optimization set, the object overload casts the event back and publishes
 * it on the optimization's status subject.
 */
using System;
using System.ComponentModel;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using IKVM.Attributes;

namespace com.draravan.jopt.framework.stream.info
{
	[Implements(new[] { "com.draravan.jopt.framework.stream.info.IStatusStreamer" })]
	public class StatusStreamer : CanStreamToOptimization, IStatusStreamer
	{
		public StatusStreamer()
		{
		}

		protected internal virtual void stream(IOptimization opti, IStatusEvent @event)
		{
			opti.getOptimizationEvents().status.onNext((Object) @event);
		}

		public virtual void stream(StatusCode statusCode, string description)
		{
			stream((Object) new StatusEvent(statusCode, description));
		}

		// The cast throws InvalidCastException for anything that is not an IStatusEvent.
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		protected internal override void stream(IOptimization optimization, object obj)
		{
			stream(optimization, (IStatusEvent) obj);
		}
	}
}

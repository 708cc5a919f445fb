/*
 * Turns error codes with their causes into ErrorEvent objects and passes them to the base
 * stream(object). That method either publishes them on the optimization's error subject or prints
 * them. The base class reaches the typed overload through the object overload.
 */
using System;
using System.ComponentModel;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using IKVM.Attributes;
using java.lang;
using Object = System.Object;

namespace com.draravan.jopt.framework.stream.info
{
	[Implements(new[] { "com.draravan.jopt.framework.stream.info.IErrorStreamer" })]
	public class ErrorStreamer : CanStreamToOptimization, IErrorStreamer
	{
		public ErrorStreamer()
		{
		}

		protected internal virtual void stream(IOptimization opti, IErrorEvent @event)
		{
			opti.getOptimizationEvents().error.onNext((Object) @event);
		}

		public virtual void stream(ErrorCode errorCode, System.Exception cause)
		{
			stream((Object) new ErrorEvent(errorCode, cause));
		}

		// The message is wrapped in a RuntimeException and reported under
		// ErrorCode.UncaughtExceptionInOptimization.
		[Obsolete]
		[Deprecated(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		public virtual void stream(int errorCodeInt, string message)
		{
			RuntimeException ex = new RuntimeException(message);
			stream((Object) new ErrorEvent(ErrorCode.UncaughtExceptionInOptimization, ex));
		}

		// Called by the base class; the C# cast throws InvalidCastException if the object is not
		// an IErrorEvent.
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Modifiers(Modifiers.Protected | Modifiers.Bridge | Modifiers.Synthetic)]
		protected internal override void stream(IOptimization optimization, object obj)
		{
			stream(optimization, (IErrorEvent) obj);
		}
	}
}

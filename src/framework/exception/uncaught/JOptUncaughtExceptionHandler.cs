/*
 * Handles exceptions that escaped a thread. It logs them, streams them under
 * ErrorCode.UncaughtExceptionInOptimization when an error streamer is set, and then hands them to
 * an optional inner handler. Before that hand-off, it copies its own streamer and any attached
 * optimization onto the inner handler. The streamer and optimization must be supplied beforehand
 * through setErrorStreamer and attachOptimization. Each call locks on the handler instance, so
 * concurrent failures are processed one at a time.
 */
using System;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.codedefinition;
using com.draravan.jopt.framework.stream.info;
using java.lang;
using java.util;
using org.apache.logging.log4j;

namespace com.draravan.jopt.framework.exception.uncaught
{
	public class JOptUncaughtExceptionHandler : java.lang.Object, IJOptUncaughtExceptionHandler, Thread.UncaughtExceptionHandler
	{

		private IErrorStreamer errorStreamer;

		/// <summary>
		/// May be null; when it is null, handling stops after logging and streaming.
		/// </summary>
		private readonly IJOptUncaughtExceptionHandler innerHandler;

		/// <summary>
		/// Starts empty. attachOptimization replaces it with Optional.of, which rejects null, so
		/// only a real optimization is ever forwarded.
		/// </summary>
		private Optional optionalOpti;

		private static readonly Logger errorlogger = LogManager.getLogger(ikvm.@internal.ClassLiteral<JOptUncaughtExceptionHandler>.Value);

		public static void EnsureInitialized() { }

		public JOptUncaughtExceptionHandler()
			: this(null)
		{
		}

		public JOptUncaughtExceptionHandler(IJOptUncaughtExceptionHandler innerHandler)
		{
			this.errorStreamer = null;
			this.optionalOpti = Optional.empty();
			this.innerHandler = innerHandler;
		}

		public virtual void attachOptimization(IOptimization opti)
		{
			this.optionalOpti = Optional.of(opti);
		}

		public virtual Optional getAttachedOptimization()
		{
			return this.optionalOpti;
		}

		public virtual void setErrorStreamer(IErrorStreamer errorStreamer)
		{
			this.errorStreamer = errorStreamer;
		}

		public virtual IErrorStreamer getErrorStreamer()
		{
			return this.errorStreamer;
		}

		public virtual void uncaughtException(Thread t, System.Exception e)
		{
			JOptUncaughtExceptionHandler a;
			System.Threading.Monitor.Enter((a = this));
			// g records whether the monitor was already released inside the try. The finally block
			// releases it only when something threw first, and never releases it twice.
			bool g = false;
			try
			{
				string b = java.lang.String.format("Uncaught exception in (%s): %s.", new object[]
				{
					t.getName(),
					Throwable.instancehelper_getMessage(e)
				});
				errorlogger.error(b, e);
				// Streaming happens before delegation, so the error reaches this handler's
				// streamer even if the inner handler later throws.
				if (this.errorStreamer != null)
				{
					ErrorCode c = ErrorCode.UncaughtExceptionInOptimization;
					this.errorStreamer.stream(c, e);
				}
				if (this.innerHandler != null)
				{
					errorlogger.debug("Sending error to slave uncaught exception handler.");
					// The streamer is copied only when present, so an inner handler keeps its own
					// earlier streamer if this one has none.
					if (this.errorStreamer != null)
					{
						errorlogger.debug("Attaching errorstreamer to slave uncaught exception handler.");
						this.innerHandler.setErrorStreamer(this.errorStreamer);
					}
					if (this.optionalOpti.isPresent())
					{
						errorlogger.debug("Attaching optimization object to slave uncaught exception handler.");
						IOptimization d = (IOptimization)this.optionalOpti.get();
						this.innerHandler.attachOptimization(d);
					}
					// Called last, after the streamer and optimization are attached, so the inner
					// handler sees them during its own handling.
					this.innerHandler.uncaughtException(t, e);
				}
				System.Threading.Monitor.Exit(a);
				g = true;
			}
			finally
			{
				if (!g)
				{
					System.Threading.Monitor.Exit(a);
				}
			}
		}
	}
}

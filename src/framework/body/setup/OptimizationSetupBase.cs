/*
 * Holds the parts an optimization setup provides: property provider, entity arranger, four kinds
 * of streamer, the optimization itself and an uncaught exception handler. Subclasses fill these in
 * create. The optimization getter throws when nothing is set, and each streamer getter first binds
 * its streamer to the current optimization. As a result, a streamer obtained through the setup
 * points at the optimization set most recently.
 */
#pragma warning disable 108, 109

#region Imports

using com.draravan.jopt.framework.exception.uncaught;
using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.stream.info;
using com.draravan.jopt.framework.stream.info.autofilter;
using System;
using System.Runtime.CompilerServices;
using IllegalStateException = java.lang.IllegalStateException;

#endregion

namespace com.draravan.jopt.framework.body.setup
{

	public abstract class OptimizationSetupBase : Object, IOptimizationSetup
	{

		private IPropertyProvider propertyProvider;

		private IEntityArranger arranger;

		private IErrorStreamer errorStreamer;

		private IWarningStreamer warningStreamer;

		private IStatusStreamer statusStreamer;

		private IAutoFilterStreamer autoFilterStreamer;

		private IOptimization optimization;

		/// <summary>
		/// Created fresh by both constructors and replaced by either setter below.
		/// </summary>
		private IJOptUncaughtExceptionHandler uncaughtExceptionHandler;

		public abstract void create();

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IOptimization getOptimization()
		{
			// Null is a failure state here: a caller that reaches this before setOptimization gets
			// an IllegalStateException rather than null.
			if (optimization == null)
			{
				string message = "Optimization can not be null.";
				throw new IllegalStateException(message);
			}
			return optimization;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setOptimization(IOptimization optimization)
		{
			this.optimization = optimization;
		}

		/// <summary>
		/// Leaves the optimization null, so setOptimization must run before create or any streamer
		/// getter.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptimizationSetupBase()
		{
			uncaughtExceptionHandler = new JOptUncaughtExceptionHandler();
			setOptimization(null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OptimizationSetupBase(IOptimization optimization)
		{
			uncaughtExceptionHandler = new JOptUncaughtExceptionHandler();
			setOptimization(optimization);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPropertyProvider(IPropertyProvider propertyProvider)
		{
			// Property provider and entity arranger reject null with IllegalStateException, while
			// the streamer setters accept null.
			if (propertyProvider == null)
			{
				string message = "PropertyProvider can not be null.";
				throw new IllegalStateException(message);
			}
			this.propertyProvider = propertyProvider;
		}

		/// <summary>
		/// Returns null until setPropertyProvider has been called.
		/// </summary>
		public virtual IPropertyProvider getPropertyProvider()
		{
			return propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setEntityArranger(IEntityArranger arranger)
		{
			if (arranger == null)
			{
				string message = "EntityArranger can not be null.";
				throw new IllegalStateException(message);
			}
			this.arranger = arranger;
		}

		public virtual IEntityArranger getEntityArranger()
		{
			return arranger;
		}

		public virtual void setErrorStreamer(IErrorStreamer errorStreamer)
		{
			this.errorStreamer = errorStreamer;
		}

		public virtual void setWarningStreamer(IWarningStreamer warningStreamer)
		{
			this.warningStreamer = warningStreamer;
		}

		public virtual void setStatusStreamer(IStatusStreamer statusStreamer)
		{
			this.statusStreamer = statusStreamer;
		}

		public virtual void setAutoFilterStreamer(IAutoFilterStreamer autoFilterStreamer)
		{
			this.autoFilterStreamer = autoFilterStreamer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IErrorStreamer getErrorStreamer()
		{
			// Binding on every read keeps the streamer tied to whichever optimization is current;
			// it also means the call fails if the streamer was never set or the optimization is
			// null.
			errorStreamer.setOptimization(getOptimization());
			return errorStreamer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IWarningStreamer getWarningStreamer()
		{
			warningStreamer.setOptimization(getOptimization());
			return warningStreamer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IStatusStreamer getStatusStreamer()
		{
			statusStreamer.setOptimization(getOptimization());
			return statusStreamer;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IAutoFilterStreamer getAutoFilterStreamer()
		{
			autoFilterStreamer.setOptimization(getOptimization());
			return autoFilterStreamer;
		}

		public virtual IJOptUncaughtExceptionHandler getUncaughtExceptionHandler()
		{
			return uncaughtExceptionHandler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setSlaveUncaughtExceptionHandler(IJOptUncaughtExceptionHandler uncaughtExceptionHandler)
		{
			// Does not store the given handler directly but wraps it in a new
			// JOptUncaughtExceptionHandler.
			this.uncaughtExceptionHandler = new JOptUncaughtExceptionHandler(uncaughtExceptionHandler);
		}

		[Obsolete]
		public virtual void setUncaughtExceptionHandler(IJOptUncaughtExceptionHandler uncaughtExceptionHandler)
		{
			// Replaces the handler as given, without wrapping.
			this.uncaughtExceptionHandler = uncaughtExceptionHandler;
		}
	}

}

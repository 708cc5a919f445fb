/*
 * Fills a setup with its default parts: a linear entity arranger, a property catalog, and error,
 * status, warning and auto-filter streamers, each bound to the optimization and wired into the
 * property provider.
 */
#pragma warning disable 108, 109

using System.Runtime.CompilerServices;

#region Imports

using com.draravan.jopt.framework.firstentitycreation;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.framework.stream.info;
using com.draravan.jopt.framework.stream.info.autofilter;

#endregion

namespace com.draravan.jopt.framework.body.setup
{

	public class DefaultOptimizationSetup : OptimizationSetupBase
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DefaultOptimizationSetup()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DefaultOptimizationSetup(IOptimization opti) : base(opti)
		{
		}

		/// <summary>
		/// Requires the optimization to be set first, since getOptimization throws
		/// IllegalStateException when it is null; the parameterless constructor leaves it unset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void create()
		{
			setEntityArranger(new LinearEntityArranger());
			setPropertyProvider(new PropertyCatalog());
			setErrorStreamer(new ErrorStreamer());
			getErrorStreamer().setOptimization(getOptimization());
			setStatusStreamer(new StatusStreamer());
			getStatusStreamer().setOptimization(getOptimization());
			setWarningStreamer(new WarningStreamer());
			getWarningStreamer().setOptimization(getOptimization());
			setAutoFilterStreamer(new AutoFilterStreamer());
			getAutoFilterStreamer().setOptimization(getOptimization());
			getPropertyProvider().setErrorStreamer(getErrorStreamer());
			getPropertyProvider().setStatusStreamer(getStatusStreamer());
			getPropertyProvider().setWarningStreamer(getWarningStreamer());
			getPropertyProvider().setAutoFilterStreamer(getAutoFilterStreamer());
			// The uncaught exception handler is given the error streamer and attached to the
			// optimization only if it has no error streamer yet, so a handler already wired keeps
			// its own.
			if (getUncaughtExceptionHandler().getErrorStreamer() == null)
			{
				getUncaughtExceptionHandler().setErrorStreamer(getErrorStreamer());
				getUncaughtExceptionHandler().attachOptimization(getOptimization());
			}
		}
	}

}

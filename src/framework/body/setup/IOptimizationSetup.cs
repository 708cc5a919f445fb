using System;

namespace com.draravan.jopt.framework.body.setup
{
	
	using IErrorStreamer = com.draravan.jopt.framework.stream.info.IErrorStreamer;
	using IWarningStreamer = com.draravan.jopt.framework.stream.info.IWarningStreamer;
	using IStatusStreamer = com.draravan.jopt.framework.stream.info.IStatusStreamer;
	using IAutoFilterStreamer = com.draravan.jopt.framework.stream.info.autofilter.IAutoFilterStreamer;
	using IEntityArranger = com.draravan.jopt.framework.firstentitycreation.IEntityArranger;
	using IJOptUncaughtExceptionHandler = com.draravan.jopt.framework.exception.uncaught.IJOptUncaughtExceptionHandler;
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	
	/// <summary>
	/// Configures one optimization run: the first-solution arranger, the property provider, the
	/// error, warning, status and auto-filter streamers and the uncaught-exception handlers all
	/// hang off this setup.
	/// </summary>
	public interface IOptimizationSetup
	{
	
		/// <summary>
		/// Returns the arranger that create() uses to build the initial entities.
		/// </summary>
		IEntityArranger getEntityArranger();
		
		/// <summary>
		/// Creates the entities as initial solution of the optimization problem.
		/// </summary>
		void create();
		
		/// <summary>
		/// Links the setup to the optimization it configures.
		/// </summary>
		void  setOptimization(IOptimization optimization);
		
		/// <summary>
		/// The property provider holds the validated user properties consulted while entities are
		/// built.
		/// </summary>
		void  setPropertyProvider(IPropertyProvider propertyProvider);
		
		IPropertyProvider getPropertyProvider();
		
		/// <summary>
		/// Handler for exceptions no caller catches; its setter is marked obsolete, so this mostly
		/// returns what the setup provides itself.
		/// </summary>
		IJOptUncaughtExceptionHandler getUncaughtExceptionHandler();
		
		IOptimization getOptimization();
		
		void  setEntityArranger(IEntityArranger arranger);
		
		/// <summary>
		/// Sets an error-handler to receive error-messages from -e.g. the RAPOT-engine. If not set a
		/// default-handler is set which prints all messages on standard-error-out.
		/// </summary>
		/// <param name="errorStreamer">the error-handler to receive error-message out of the engine</param>
		void  setErrorStreamer(IErrorStreamer errorStreamer);
		
		/// <summary>
		/// Sets an messages-handler to receive warnings from -e.g. the RAPOT-engine. If not set a
		/// default-handler is set which prints all messages on standard-err-out.
		/// </summary>
		/// <param name="warningStreamer">the warning-handler to receive warnings out of the engine</param>
		void  setWarningStreamer(IWarningStreamer warningStreamer);
		
		/// <summary>
		/// Sets an messages-handler to receive status-informations from -e.g. the RAPOT-engine. If not
		/// set a default-handler is set which prints all messages on standard-out.
		/// </summary>
		/// <param name="statusStreamer">the status-handler to receive status-information out of the engine</param>
		void  setStatusStreamer(IStatusStreamer statusStreamer);
		
		/// <summary>
		/// Each getter returns the streamer set above, or the default console handler when none was
		/// set.
		/// </summary>
		IErrorStreamer getErrorStreamer();
		IWarningStreamer getWarningStreamer();
		IStatusStreamer getStatusStreamer();
		
		/// <param name="uncaughtExceptionHandler">
		/// the uncaughtExceptionHandler to set </param>
		[Obsolete]
		void  setUncaughtExceptionHandler(IJOptUncaughtExceptionHandler uncaughtExceptionHandler);
		
		/// <summary>
		/// Auto-filter events go to their own streamer, separate from the error, warning and status
		/// streamers.
		/// </summary>
		IAutoFilterStreamer getAutoFilterStreamer();

		void  setAutoFilterStreamer(IAutoFilterStreamer autoFilterStreamer);

		/// <summary>
		/// A handler for slave threads, kept apart from the one returned by
		/// getUncaughtExceptionHandler.
		/// </summary>
		void  setSlaveUncaughtExceptionHandler(IJOptUncaughtExceptionHandler uncaughtExceptionHandler);

	}
}

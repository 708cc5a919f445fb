using System;
using com.draravan.jopt.config.convert;
using com.draravan.jopt.config.serialize;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.framework.body.scheme;
using com.draravan.jopt.framework.exception.caught;
using com.draravan.jopt.framework.outcomewrapper;
using com.draravan.jopt.util.EntityTasks;
using java.io;
using java.util;

namespace com.draravan.jopt.util.Runners
{
	/// <summary>
	/// Loads optimizations from JSON streams, and runs, schemes and clones them.
	/// </summary>
	public interface IOptimizationLoader
	{
		/// <exception cref="IOException">
		///             something goes wrong </exception>
		/// <exception cref="ConvertException">
		///             something goes wrong by converting values </exception>
		/// <exception cref="SerializationException">
		///             something goes wrong by the serialization </exception>
		/// <exception cref="InterruptedException">
		///             Thrown when a thread is waiting, sleeping, or otherwise occupied, and the
		///             thread is interrupted, either before or during the activity. </exception>
		/// <exception cref="ExecutionException">
		///             Exception thrown when attempting to retrieve the result of a
		///             task that aborted by throwing an exception. </exception>
		/// <exception cref="InvalidLicenceException">
		///             Infalid licence </exception>
		IOptimizationResult RunOptimization(FileInputStream jsonFile, List tasks);

		/// <summary>
		/// Only for loading an persisted optimization object. </summary>
		/// <exception cref="IOException"> </exception>
		/// <exception cref="ConvertException"> </exception>
		/// <exception cref="SerializationException"> </exception>
		IOptimization LoadOptimization(FileInputStream jsonFile);

		/// <summary>
		/// Builds a scheme for an optimization that is already loaded.
		/// </summary>
		IOptimizationScheme CreateScheme(IOptimization opti);

		/// <summary>
		/// Returns a separate optimization built from the given one.
		/// </summary>
		IOptimization CreateWorkingCopy(IOptimization orgOpti);
	}
}

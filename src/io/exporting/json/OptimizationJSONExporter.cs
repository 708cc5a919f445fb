using System;

namespace com.draravan.jopt.io.exporting.json
{

	using ExportTarget = com.draravan.jopt.config.convert.ExportTarget;
	using ConvertException = com.draravan.jopt.config.convert.ConvertException;
	using SerializationException = com.draravan.jopt.config.serialize.SerializationException;
	using LogManager = org.apache.logging.log4j.LogManager;
	using Logger = org.apache.logging.log4j.Logger;
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using BZip2JsonOptimizationIO = com.draravan.jopt.io.BZip2JsonOptimizationIO;
	using IOException = java.io.IOException;
	using OutputStream = java.io.OutputStream;


	/// <summary>
	/// Exports an optimization as compressed JSON.
	/// </summary>
	[Serializable]
	public class OptimizationJSONExporter : java.lang.Object, com.draravan.jopt.io.exporting.IOptimizationExporter, com.draravan.jopt.io.exporting.IExporter, java.io.Serializable.__Interface
	{

		/// <summary>
		/// Used for serialization. </summary>
		private const long serialVersionUID = 3363263122637876758L;

		/// <summary>
		/// Error logger. </summary>
		private static readonly Logger errorlogger = LogManager.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(com.draravan.jopt.io.exporting.json.OptimizationJSONExporter).TypeHandle));

		/// <summary>
		/// {@inheritDoc}
		/// <para>
		/// <strong>Attention:</strong> Optimization export matching current JSON serialization
		/// settings. Change those if you want to export all input data for consistency reasons in future versions,
		/// but be aware of the document size. </para>
		/// </summary>
		public virtual bool export(IOptimization opti, OutputStream fos)
		{
			// Details are not attached by default.
			return export(opti, fos, false);
		}

		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		public virtual bool export(IOptimization opti, OutputStream fos, bool attachDetails)
		{
			// A new compressing IO is created for every export.
			BZip2JsonOptimizationIO toIo = new BZip2JsonOptimizationIO();
			try
			{
				// The compressed write already closes fos, so the flush and close that follow act
				// on a stream that is already closed.
				toIo.write(fos, ExportTarget.of(opti), attachDetails);
				fos.flush();
				fos.close();
			}
			catch (ConvertException e)
			{
				// Conversion, serialization and IO failures are logged and turned into false;
				// other exceptions pass through to the caller.
				errorlogger.error(e);
				return false;
			}
			catch (SerializationException e)
			{
				errorlogger.error(e);
				return false;
			}
			catch (IOException e)
			{
				errorlogger.error(e);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Interfaced export without typed parammeters.
		/// 
		/// @since 7.2.1
		/// </summary>
		public virtual bool export(object obj, java.io.OutputStream os)
		{
			// An object that is not an IOptimization causes a cast exception.
			return export((IOptimization) obj, os);
		}
	}
}

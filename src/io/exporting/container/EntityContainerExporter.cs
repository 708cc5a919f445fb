using System;

namespace com.draravan.jopt.io.exporting.container
{
	using IEntityContainer = com.draravan.jopt.io.shared.IEntityContainer;
	using LogManager = org.apache.logging.log4j.LogManager;
	using Logger = org.apache.logging.log4j.Logger;
	using IllegalStateException = java.lang.IllegalStateException;
	using Exception = java.lang.Exception;
	using ObjectOutputStream = java.io.ObjectOutputStream;
	using OutputStream = java.io.OutputStream;

	/// <summary>
	/// Exports an entity container as serialized object.
	/// </summary>
	[Obsolete]
	[Serializable]
	public class EntityContainerExporter : java.lang.Object, com.draravan.jopt.io.exporting.IEntityExporter, com.draravan.jopt.io.exporting.IExporter, java.io.Serializable.__Interface
	{

		/// <summary>
		/// Used for serialization. </summary>
		private const long serialVersionUID = -7506106762324174760L;

		/// <summary>
		/// Error logger. </summary>
		private static readonly Logger errorlogger = LogManager.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(com.draravan.jopt.io.exporting.container.EntityContainerExporter).TypeHandle));

		/// <summary>
		/// {@inheritDoc}
		/// </summary>
		/// <exception cref="IllegalStateException"> If the operation fails. </exception>
		public virtual bool export(IEntityContainer enc, OutputStream fileOutputStream)
		{
			// Null or invalid containers throw IllegalStateException instead of returning false.
			return writeFile(enc, fileOutputStream);
		}

		/// <summary>
		/// Write an entity container to an output stream.
		/// 
		/// <para>
		/// The Entity Container has to be fully constructed before, so consistency
		/// checks can be done at this point.
		/// 
		/// </para>
		/// </summary>
		/// <param name="enc">
		///            The object to be written. </param>
		/// <param name="fos">
		///            The stream to write to. </param>
		/// <returns> Success of export. </returns>
		private bool writeFile(IEntityContainer enc, OutputStream fos)
		{
			if (enc == null)
			{
				throw new IllegalStateException("The entity container can not be null.");
			}

			// Validation runs before any bytes are written, so a rejected container leaves the
			// stream untouched.
			if (!enc.validate())
			{
				throw new IllegalStateException("The entity container did not pass validation. Did you provide all information?");
			}

			try
			{
				// Creating the ObjectOutputStream already writes the stream header, so failures
				// from here on are logged and reported as false.
				ObjectOutputStream pojoOut = new ObjectOutputStream(fos);
				try
				{
					pojoOut.writeObject(enc);
				}
				finally
				{
					// Closes the stream passed in as well, even when writing fails.
					pojoOut.close();
				}
			}
			catch (Exception e)
			{
				// Any Java exception while writing is only logged, and the method returns false.
				errorlogger.error(e);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The title is ignored by this exporter.
		/// </summary>
		public virtual void setTitle(string exportTitle)
		{
		}

		/// <summary>
		/// Interfaced export without typed parammeters.
		/// 
		/// @since 7.2.1
		/// </summary>
		public virtual bool export(object obj, java.io.OutputStream os)
		{
			// An object that is not an IEntityContainer causes a cast exception.
			return export((IEntityContainer) obj, os);
		}
	}
}

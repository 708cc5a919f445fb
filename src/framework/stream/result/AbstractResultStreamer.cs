using System;

namespace com.draravan.jopt.framework.stream.result
{
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using IEntityContainer = com.draravan.jopt.io.shared.IEntityContainer;
	using EntityContainer = com.draravan.jopt.io.shared.EntityContainer;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using IOptimizationAlgorithm = com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm;
	using ObjectOutputStream = java.io.ObjectOutputStream;
	using PrintStream = java.io.PrintStream;
	using IOException = java.io.IOException;
	using IllegalArgumentException = java.lang.IllegalArgumentException;
	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using List = java.util.List;

	/// <summary>
	/// Base class for result streamers. Serialization to entityContainer also added in the derived abstract class so it is reusable.
	/// </summary>
	public abstract class AbstractResultStreamer : java.lang.Object, com.draravan.jopt.framework.stream.result.IResultStreamer
	{

		private IOptimization opti;

		/// <summary>
		/// Stream to stdout. Will be automatically used if no other output is chosen. </summary>
		private List printStreamer = new ArrayList();

		/// <summary>
		/// Reference to the algorithm which calls this result streamer. </summary>
		private IOptimizationAlgorithm algo;

		/// <summary>
		/// Will be appended to result stream. Sample usage: optimization start time, CPU info, ... </summary>
		private string debugString = "";

		/// <summary>
		/// Stream to output as serialized object. Only use if to serialize entityContainer to file for later outputStream to output (e.g. html).
		/// </summary>
		private List objectStreamer = new ArrayList();

		/// <summary>
		/// Directly streams to Optimization. Usefull to attach your own listener. </summary>
		/// <param name="winner"> Winning entity </param>
		public abstract void stream2Optimization(com.draravan.jopt.member.bucket.entity.IEntity winner);

		/// <summary>
		/// Transforms the result into a string (e.g. for outputStream to stdout) </summary>
		/// <param name="winner"> Winning entity </param>
		/// <returns> String representing the result </returns>
		public abstract string getAsResultString(com.draravan.jopt.member.bucket.entity.IEntity winner);

		/// <param name="printStream"> OutputStream to stream to </param>
		public virtual void addPrintStream(PrintStream printStream)
		{
			// Duplicates are not checked, so adding the same stream twice prints the result twice.
			printStreamer.add(printStream);
		}

		/// <returns> Returns a list of all registered outputStreams </returns>
		public virtual List getObjectOutputStreams()
		{
			// The live list is returned, so changes by the caller affect later calls to stream.
			return objectStreamer;
		}

		/// <returns> Bound Optimization object or <code>null</code> if none is bound. </returns>
		public virtual IOptimization getOptimization()
		{
			return opti;
		}

		/// <returns> Returns a list of all registered printStreams </returns>
		public virtual List getPrintStreamer()
		{
			return printStreamer;
		}

		/// <param name="algo"> Reference to the algorithm which calls this result streamer </param>
		public AbstractResultStreamer(IOptimizationAlgorithm algo)
		{
			// A null algorithm is refused here, so getOptimizationAlgorithm never returns null.
			if (algo == null)
			{
				throw new IllegalArgumentException("IOptimizationAlgorithm can not be null");
			}
			this.algo = algo;
		}

		/// <returns> Returns the algorithm instance which calls this result streamer. </returns>
		public virtual IOptimizationAlgorithm getOptimizationAlgorithm()
		{
			return algo;
		}

		/// <summary>
		/// Main method of this streamer. Controls streams. </summary>
		/// <param name="winner"> Winning entity </param>
		public virtual void stream(IEntity winner)
		{
			// With no optimization bound and no print stream registered, stdout is added so the
			// result still goes somewhere; once added it stays in the list for later calls.
			if (getOptimization() == null && getPrintStreamer().isEmpty())
			{
				addPrintStream(java.lang.System.@out);
			}

			// Runs before the print and object streams, so listeners get the result first, even
			// when no stream is registered.
			stream2Optimization(winner);

			/* Stream to printStreamer */
			if (!getPrintStreamer().isEmpty())
			{
				Iterator iterator = getPrintStreamer().iterator();
				while (iterator.hasNext())
				{
					PrintStream ps = (PrintStream) iterator.next();
					// The result string is rebuilt for every print stream, and the debug string is
					// appended as it stands, an empty string by default.
					ps.println(getAsResultString(winner) + debugString);
				}
			}

			if (!getObjectOutputStreams().isEmpty())
			{
				// Without a bound optimization the bare winner is written; with one it is wrapped
				// in an entity container holding the optimization.
				object entityToBeStreamed = winner;
				if (getOptimization() != null)
				{
					IEntityContainer ec = new EntityContainer();
					ec.setEntity(winner);
					ec.invokeOptimization(getOptimization());

					entityToBeStreamed = ec;
				}

				Iterator iterator = getObjectOutputStreams().iterator();
				while (iterator.hasNext())
				{
					ObjectOutputStream os = (ObjectOutputStream) iterator.next();
					try
					{
						// A write failure on one stream is swallowed, so the other streams still
						// get the object and the caller never sees it.
						os.writeObject(entityToBeStreamed);
					}
					catch (IOException)
					{
					}
				}
			}
		}

		public virtual void setOptimization(IOptimization opti)
		{
			this.opti = opti;
		}

		public virtual void addObjectOutputStream(ObjectOutputStream oos)
		{
			objectStreamer.add(oos);
		}

		public virtual void addDebugData(string debugString)
		{
			// Replaces any earlier debug string rather than adding to it.
			this.debugString = debugString;
		}
	}

}

/*
 * Base for streamers that send each event either to an attached optimization or to a list of print
 * streams. The public stream(object) chooses the target. If there is neither an optimization nor a
 * print stream, standard output is registered first. With an optimization set, the abstract typed
 * overload receives the event; otherwise each print stream prints String.valueOf(t). After either
 * branch, every registered print stream gets a line break.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using java.util.function;

namespace com.draravan.jopt.framework.stream.info
{

	[Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;Lcom/draravan/jopt/framework/stream/info/ICanStreamToOptimization<TT;>;")]
	public abstract class CanStreamToOptimization : Object, ICanStreamToOptimization
	{
        /// <summary>
        /// The list is handed out directly by getPrintStreamer, so streams a caller adds to it take
        /// part in later stream calls.
        /// </summary>
        [Signature("Ljava/util/List<Ljava/io/PrintStream;>;")]
        private List printStreams;

	   private IOptimization opti;

		/// <summary>
		/// Subclasses implement this to forward the event to the optimization; t arrives unchanged
		/// from stream(object).
		/// </summary>
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;TT;)V")]
		protected internal abstract void stream(IOptimization opti, object t);
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void addPrintStream(PrintStream printStream)
		{
			printStreams.add(printStream);
		}

		public IOptimization getOptimization()
		{
			return opti;
		}

		[Signature("()Ljava/util/List<Ljava/io/PrintStream;>;")]
		public List getPrintStreamer()
		{
			return printStreams;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
        public CanStreamToOptimization()
		{
			printStreams = new ArrayList();
			opti = null;
		}

	   public void setOptimization(IOptimization opti)
		{
			this.opti = opti;
		}
		[Signature("(TT;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void stream(object t)
		{
			// Standard output is added only when both targets are missing, and it stays in the
			// list afterwards.
			if (getOptimization() == null && getPrintStreamer().isEmpty())
			{
				addPrintStream(java.lang.System.@out);
			}
			if (getOptimization() != null)
			{
				// The optimization receives the event itself; without one, the print streams do.
				stream(getOptimization(), t);
			}
			else
			{
				Iterator it = getPrintStreamer().iterator();
				while (it.hasNext())
				{
					((PrintStream)it.next()).print(String.valueOf(t));
				}
			}
			((Iterable)getPrintStreamer()).forEach(new NewLineConsumer());
		}

		/// <summary>
		/// Runs over all print streams after either branch, so streams still receive a line break
		/// when the event went to the optimization.
		/// </summary>
		private sealed class NewLineConsumer : Consumer
		{
			internal NewLineConsumer()
			{
			}

			public void accept(object printStream)
			{
				((PrintStream)printStream).println();
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

	}

}

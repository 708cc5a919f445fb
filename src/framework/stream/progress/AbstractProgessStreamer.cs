/*
 * Base for progress reports about a winner entity. It holds the required algorithm, the current
 * progress, a repetition counter starting at 1, debug text starting empty, an optional
 * optimization and a list of print streams. stream(winner) first registers standard output if
 * there is neither an optimization nor a print stream. It then calls the subclass's
 * stream2Optimization and prints getAsProgressString once per print stream. With an optimization
 * set and no print streams, nothing is printed.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.revision.algorithm;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using Exception = System.Exception;

namespace com.draravan.jopt.framework.stream.progress
{
    
	public abstract class AbstractProgessStreamer : Object, IProgressStreamer
	{
        
	    private IOptimization opti;

        [Signature("Ljava/util/List<Ljava/io/PrintStream;>;")]
        private List printStreamer;

	    private IOptimizationAlgorithm algo;

	    private double progress;

	    private string debugString;

	    private int repetion;

        public abstract string getAsProgressString(IEntity winner);

        public abstract void stream2Optimization(IEntity winner);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void addPrintStream(PrintStream printStream)
        {
            this.printStreamer.add(printStream);
        }

        public virtual IOptimization getOptimization()
        {
            return this.opti;
        }

        [Signature("()Ljava/util/List<Ljava/io/PrintStream;>;")]
        public virtual List getPrintStreamer()
        {
            return this.printStreamer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AbstractProgessStreamer(IOptimizationAlgorithm algo) 
	   {
		  this.printStreamer = new ArrayList();
		  this.debugString = "";
		  this.repetion = 1;
		  // A null algorithm makes construction throw IllegalArgumentException, so every instance
		  // has a non-null algorithm.
		  if (algo == null)
		  {
			 string text = "IOptimizationAlgorithm can not be null";
			 Exception ex = new IllegalArgumentException(text);
			 throw ex;
		  }
		  this.algo = algo;
		}
		
		public virtual void setCurrentProgress(double progress)
		{
			this.progress = progress;
		}

		public virtual double getCurrentProgress()
		{
			return this.progress;
		}

		public virtual void setCurrentRepetion(int repetion)
		{
			this.repetion = repetion;
		}

		public virtual int getCurrentRepetion()
		{
			return this.repetion;
		}

		public virtual IOptimizationAlgorithm getOptimizationAlgorithm()
		{
			return this.algo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void stream(IEntity winner)
		{
			// Standard output, once added, remains registered for later calls, even after
			// setOptimization.
			if (this.getOptimization() == null && this.getPrintStreamer().isEmpty())
			{
				this.addPrintStream(java.lang.System.@out);
			}
			this.stream2Optimization(winner);
			// getAsProgressString is evaluated separately for each print stream, so any side
			// effects it has repeat once per stream.
			if (!this.getPrintStreamer().isEmpty())
			{
                Iterator iterator = this.getPrintStreamer().iterator();
                while (iterator.hasNext())
				{
					((PrintStream)iterator.next()).println(this.getAsProgressString(winner));
				}
			}
		}
		
	   public virtual void setOptimization(IOptimization opti)
		{
			this.opti = opti;
		}
		
		public virtual void setDebugData(string debugString)
		{
			this.debugString = debugString;
		}

		public virtual string getDebugData()
		{
			return this.debugString;
		}

	}
}

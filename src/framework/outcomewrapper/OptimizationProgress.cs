/*
 * Holds a progress report for a running optimization: the base outcome over the current entity,
 * plus a caller id, a progress value and text, and the run's ident and stage. Ident and stage are
 * read from the optimization once, at construction. The entity-based figures from the base class
 * are still read live whenever they are called.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.framework.outcomewrapper
{
	[Implements(new string[] {
		"com.draravan.jopt.framework.outcomewrapper.IOptimizationProgress"
	})]
	[Serializable]
	[SourceFile(null)]
	public class OptimizationProgress : AbstractOptimizationOutcome, IOptimizationProgress, IOptimizationOutcome, java.io.Serializable.__Interface
	{
		// Stream version stamp for this class's serialized form, distinct from the base class's.
		private const long serialVersionUID = 6440888847171390981L;

		private string callerId;

		private double currentProgress;

		private int optimizationStage;

		private string progressString;

		private string optimizationIdent;

		// The base constructor runs first and throws on a null optimization, so the reads from
		// optimization below cannot hit a null. Its job-violation distribution has also already
		// run by then.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		public OptimizationProgress(com.draravan.jopt.member.bucket.entity.IEntity resultEntity, com.draravan.jopt.framework.body.IOptimization optimization, string callerId, double currentProgress, string progressString)
		  : base(resultEntity, optimization)
		{
			this.currentProgress = 0;
			optimizationStage = 0;
			optimizationIdent = optimization.getOptimizationRunIdent();
			optimizationStage = optimization.getOptimizationStage();
			this.callerId = callerId;
			this.currentProgress = currentProgress;
			this.progressString = progressString;
		}

		public virtual string getCallerId()
		{
			return callerId;
		}

		public virtual string getOptimizatioIdent()
		{
			return optimizationIdent;
		}

		public virtual double getProgress()
		{
			return currentProgress;
		}

		public virtual int getOptimizationStage()
		{
			return optimizationStage;
		}

		public virtual string getProgressString()
		{
			return progressString;
		}

		// No fields are set here; the base deserializing constructor restores them all, including
		// this class's.
		[HideFromJava]
		protected OptimizationProgress(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		  : base(info, context)
		{
		}
	}
}

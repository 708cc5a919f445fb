namespace com.draravan.jopt.revision.algorithm.poststepmanagment.OperatorScoring
{
	/// <summary>
	/// The progress events come from the optimization's `progress` subject, so the optimization must
	/// already have its events available when this is constructed.
	/// </summary>
	public sealed class EntityCostTracker : OperatorPerformanceTracker
	{
		static EntityCostTracker()
		{
			OperatorPerformanceTracker.ResetStatics();
		}

		public static void InitializeTypes()
		{
		}

		private EntityCostTracker(
			com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca,
			com.draravan.jopt.framework.body.IOptimization opti,
			OperatorProbabilityTunerPropertyItem props)
			: base(ca, opti, opti.getOptimizationEvents().progress, props)
		{
		}

		/// <summary>
		/// Delegates with null properties; the base constructor must accept a null property item.
		/// </summary>
		private EntityCostTracker(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca,
			com.draravan.jopt.framework.body.IOptimization opti)
			: this(ca, opti, null)
		{
		}
	}
}

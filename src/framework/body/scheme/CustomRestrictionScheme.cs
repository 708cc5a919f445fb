/*
 * Optimization scheme whose post-creation hook builds a late-arrival node-level restriction from
 * the optimization's property provider and attaches it to the scheme.
 */
using com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom;

namespace com.draravan.jopt.framework.body.scheme
{
	public sealed class CustomRestrictionScheme : DefaultOptimizationScheme
	{
		private CustomRestrictionScheme(IOptimization optimization)
			: base(optimization)
		{
		}

		public sealed override void postCreate()
		{
			LateArrivalRestriction custom = new LateArrivalRestriction(getOptimization().getPropertyProvider());
			attachCustomNodeLevelRestriction(custom);
		}
	}
}

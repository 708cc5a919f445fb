/*
 * Base class for custom route-level restrictions. It creates an EntityCostAdjuster and stores a
 * property provider, defaulting to a new PropertyCatalog when given null, and leaves
 * invokeRestriction to subclasses. Both objects are exposed through getters so subclasses can use
 * them when computing their costs.
 */
using System;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.route;
using System.Runtime.CompilerServices;
using java.util;
using IKVM.Attributes;

namespace com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom
{
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.routelevel.custom.ICustomRouteLevelRestriction"})]
	public abstract class AbstractCustomRouteLevelRestriction : Object, ICustomRouteLevelRestriction, IEntityCostAssessorRouteRestriction, IEntityCostAssessorRestriction
	{
		// Internal, so subclasses in the same assembly can keep their last result here; this class
		// never sets it.
		internal IEntityRestrictionResult restrictionResult;

		internal ICostAdjuster costAdjuster;

		private IPropertyProvider propertyProvider;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		private void invokeProperties(IPropertyProvider propertyProvider)
		{
			// A null provider is replaced by a new PropertyCatalog, so getPropertyProvider never
			// returns null after construction.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		[Signature("(Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;Lcom/draravan/jopt/assessment/costassessor/IEntityCostAssessor;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		[HideFromJava]
		public abstract IEntityRestrictionResult invokeRestriction(Optional prevRouteOpt, ILogicEntityRoute route, IEntityCostAssessor ca, bool resultRequested);

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public AbstractCustomRouteLevelRestriction(IPropertyProvider propertyProvider)
		{
			// The cost adjuster is created before the provider is stored, and this class never
			// replaces it.
			this.costAdjuster = new EntityCostAdjuster();
			this.invokeProperties(propertyProvider);
		}

		public virtual IPropertyProvider getPropertyProvider()
		{
			return this.propertyProvider;
		}

		public virtual ICostAdjuster getCostAdjuster()
		{
			return this.costAdjuster;
		}

		[MethodParameters(new object[]{0})]
		public virtual void updateRoute(ILogicEntityRoute route)
		{
		}
	}
}

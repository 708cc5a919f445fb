using System;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom
{
	/// <summary>
	/// Base for custom node-level restrictions: it sets up a cost adjuster and a property provider
	/// that is never null, and leaves the restriction logic to subclasses.
	/// </summary>
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.nodelevel.custom.ICustomNodeLevelRestriction"})]
	public abstract class AbstractCustomNodeLevelRestriction : java.lang.Object, ICustomNodeLevelRestriction, IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
		internal IEntityRestrictionResult restrictionResult;

		internal ICostAdjuster costAdjuster;

		private IPropertyProvider propertyProvider;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		private void invokeProperties(IPropertyProvider propertyProvider)
		{
			// A null provider falls back to a fresh PropertyCatalog.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		// Subclasses decide the restriction for one node of a route. This base class never calls
		// it itself.
		[HideFromJava]
		public abstract IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested);

		// Each restriction gets its own EntityCostAdjuster. A null provider is accepted and
		// replaced, so getPropertyProvider never returns null after construction.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public AbstractCustomNodeLevelRestriction(IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new EntityCostAdjuster();
			this.invokeProperties(propertyProvider);
		}

		public virtual IPropertyProvider getPropertyProvider()
		{
			return this.propertyProvider;
		}

		// Returns the adjuster made in the constructor, unless code in the same assembly has
		// reassigned the internal field.
		public virtual ICostAdjuster getCostAdjuster()
		{
			return this.costAdjuster;
		}
	}
}

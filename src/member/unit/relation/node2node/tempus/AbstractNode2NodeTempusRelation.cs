using System;

namespace com.draravan.jopt.member.unit.relation.node2node.tempus
{
	using AbstracNode2NodeRelation = com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using ILogicRouteElementDetailItem = com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem;
	using IEntityRestrictionResult = com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult;
	using IPropertyProvider = com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider;
	using ICostAdjuster = com.draravan.jopt.assessment.costadjustment.ICostAdjuster;

	/// <summary>
	/// An abstract implementation of {@link INode2NodeTempusRelation} that covers
	/// the import on the impact of the work start settings for both: master and related node.
	/// </summary>
	[Serializable]
	public abstract class AbstractNode2NodeTempusRelation : AbstracNode2NodeRelation, INode2NodeTempusRelation
	{
		// Serialization constructor: the fields of the whole class hierarchy are restored by the
		// base class.
		protected AbstractNode2NodeTempusRelation()
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		protected AbstractNode2NodeTempusRelation(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		private const long serialVersionUID = -537854074821864959L;


		/// <summary>
		/// Both sides default to being taken at their working start, so a relation that never calls
		/// setTimeComparisonJuncture compares the working start of both nodes.
		/// </summary>
		private bool masterNodeWorkingStart = true;

		private bool relatedNodeWorkingStart = true;


		/// <summary>
		/// The check relation function which uses different input combinations its
		/// checking by (at least) model-level how costly it is, that an optimization element would be
		/// within its route in a state forbidden by this privation type.
		/// 
		/// It should return a {@link IEntityRestrictionResult} that indicates such
		/// states and associate the nodes to the result if the check fails.
		/// 
		/// </summary>
		/// <param name="processedEntity">
		///            The processed entity containing all main stuff needed to perform the check. <br>
		///            <b>* Required model-level restriction parameter.</b> </param>
		/// <param name="propertyProvider">
		///            The property provider which piggy backs local properties and is applied by values given
		///            within the job base properties. <br>
		///            <b>* Required model-level adjustment parameter.</b> </param>
		/// <param name="generalAdjustment">
		///            The optimizer model-level adjustment parameters which is applied by values given within the
		///            job base properties. <br>
		///            <b>* Required model-level adjustment parameter.</b> </param>
		/// <param name="detailItem">
		///            The detail item for the <tt>processedElement</tt>, if given,
		///            scope limited by the next set by the next given <tt>neightbours</tt> parameter. <br>
		///            <b>* Optional model-level restriction parameter.</b> </param>
		/// <param name="neighbours">
		///            Related neighbour nodes of the <tt>processedElement</tt>, where non can be resolved by
		///            caller by using the given <tt>detailItem</tt> parameter, hence it will be resolved from the
		///            entity itself. <b>* Optional model-level restriction parameter.</b> </param>
		/// <param name="processedElementHasPillarStatueWithinDetailItem">
		///            Should be true iff the currently processed element has a <tt>Pillar</tt>
		///            statue within the given logic route detail item. <br>
		///            With <b>job level</b> evaluation this property should be true,
		///            for concatenated access to an entities contents use
		///            {@link ILogicEntityRoute#getRouteOptimizableElements},
		///            {@link ILogicEntityRoute#getRouteNoneOptimizableElements()} and
		///            {@link ILogicEntityRoute#getRoutePillars()} due to this.
		///            With <b>single route processing</b> use the related methods
		///            within said route.<br>
		///            <b>* Optional model-level restriction parameter.</b>
		/// </param>
		/// <returns> The entity restriction result of the check process </returns>
		public abstract override IEntityRestrictionResult checkRelation(IEntity processedEntity, IPropertyProvider propertyProvider, ICostAdjuster generalAdjustment, ILogicRouteElementDetailItem detailItem, java.util.List neighbours, bool processedElementHasPillarStatueWithinDetailItem);


		/// <summary>
		/// Informs callers about whether the constraint must be evaluated on the whole job level, that
		/// is all logic routes at once, or can be evaluated one by one processing entities with filters
		/// as needed.
		/// </summary>
		/// <returns> Whether this relation type must be evaluated on the whole job level </returns>
		public abstract override bool needsFullJobLevelEvaluation();


		/// <summary>
		/// Sets both sides in one call, so one side cannot be changed alone. The first argument is
		/// for the master node and the second for the related node. For example, (true, false)
		/// keeps the master at its working start but not the related node.
		/// </summary>
		public virtual void setTimeComparisonJuncture(bool isMasterNodeWorkingStart, bool isRelatedNodeWorkingStart)
		{
			// The round trip through 1 and 0 leaves the value unchanged: true becomes 1, and 1 !=
			// 0 gives true again.
			int b = isMasterNodeWorkingStart ? 1 : 0;
			int c = isRelatedNodeWorkingStart ? 1 : 0;
			this.masterNodeWorkingStart = b != 0;
			this.relatedNodeWorkingStart = c != 0;
		}


		public virtual bool isMasterNodeWorkingStart()
		{
			return masterNodeWorkingStart;
		}

		public virtual bool isRelatedNodeWorkingStart()
		{
			return relatedNodeWorkingStart;
		}
	}
}

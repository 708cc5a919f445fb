/*
 * Checks a pairwise rule about whether a master node and its related node must share, or must not
 * share, a visitor and a route. One of the setters picks the mode by writing all four flags at
 * once. Later, checkRelation compares those flags with the visitor ids and chosen working-hours
 * indices of the master and the first related route detail. When the mode is broken, a private
 * helper books a hard cost, raises the entity's violation counters and, for event or geo nodes
 * under global auto filtering, marks the nodes; otherwise a zero cost item is stored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace com.draravan.jopt.member.unit.relation.node2node.visitor
{
	[global::IKVM.Attributes.SourceFile(null)]
	[Serializable]
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.relation.node2node.visitor.INode2NodeVisitorRelation" })]
	public class RelativeVisitor2RelatedNodeRelation : AbstracNode2NodeRelation, INode2NodeVisitorRelation, INode2NodeRelation, INodeRelation, java.io.Serializable.__Interface
	{
		private const long serialVersionUID = -8610377595405494131L;

		// Each mode setter writes all four requirement flags together. checkRelation tests them in
		// a fixed order and stops at the first broken one, so several flags set at once still
		// yield at most one penalty.
		private bool needsForcedSameVisitor;

		private bool needsForcedSameRoute;

		private bool needsForcedDifferentVisitor;

		private bool needsForcedDifferentRoute;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RelativeVisitor2RelatedNodeRelation()
		{
			// A new relation starts in the forced-different-visitor mode, so a master and related
			// item on the same visitor are penalised until another mode is chosen.
			needsForcedSameVisitor = false;
			needsForcedSameRoute = false;
			needsForcedDifferentVisitor = true;
			needsForcedDifferentRoute = false;
		}

		public virtual void setIsForcedDifferentVisitor()
		{
			needsForcedDifferentVisitor = true;
			needsForcedDifferentRoute = false;
			needsForcedSameVisitor = false;
			needsForcedSameRoute = false;
		}

		// Requires only a shared visitor; the routes may differ.
		public virtual void setIsForcedSameVisitor()
		{
			needsForcedDifferentVisitor = false;
			needsForcedDifferentRoute = false;
			needsForcedSameVisitor = true;
			needsForcedSameRoute = false;
		}

		public virtual bool isForcedSameVisitor()
		{
			return needsForcedSameVisitor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		private double getCostCaseDifferentVisitorButSameRequired(com.draravan.jopt.assessment.costadjustment.ICostAdjuster cad, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			// The penalty is the fixed factor times the relationship weight, passed to the cost
			// adjuster with 1 as the second argument. For example, a weight of 1.5 gives
			// 6666.666666666667 * 1.5 = 10000 before adjustment.
			return cad.getAdjustedCost((6666.666666666667 * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships()), 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		private double getCostCaseSameVisitorButDifferentRequired(com.draravan.jopt.assessment.costadjustment.ICostAdjuster cad, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			// Uses the same formula as the helper above, so each violation case carries the same
			// base penalty.
			return cad.getAdjustedCost((6666.666666666667 * propertyProvider.getPropertyProviderHelper().getjOptWeightRelationships()), 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		private void invokeViolatingCasesForVisitors(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem masterDetails, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem relatedDetails, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, double cost)
		{
			// Both the job-constraint count and the relationship-violation count grow by exactly
			// one per violating call.
			en.getEntityCostAndViolationController().setNumJobConstraintViolations(en.getEntityCostAndViolationController().getNumJobConstraintViolations() + 1);
			en.getEntityCostAndViolationController().setNumViolationsRelationships(en.getEntityCostAndViolationController().getNumViolationsRelationships() + 1);
			// The cost is stored as a hard cost item keyed by this relation, and the same amount
			// is added to the entity's running relationship cost.
			en.getRelationshipController().putRelation2CostItem(this, com.draravan.jopt.member.bucket.entity.controller.relationship.CostItem.FromHardCost((double)cost));
			en.getRelationshipController().addRelationShipCost((double)cost);
			// Nodes are marked only when the master element has the event-node or geo-node
			// flavour, which is what makes the casts to INode below valid.
			if (masterDetails.getElement().getFlavour() == com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue || masterDetails.getElement().getFlavour() == com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoNodeFlavourValue)
			{
				if (propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
				{
					((com.draravan.jopt.member.unit.node.INode)masterDetails.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchViolation();
					// The related node is marked only when this relation filters related nodes and
					// a related detail was supplied.
					if (isFilterRelatedNodes() && relatedDetails != null)
					{
						((com.draravan.jopt.member.unit.node.INode)relatedDetails.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchViolation();
					}
				}
			}
		}

		// In this combined mode, a different visitor trips the first case in checkRelation. A
		// shared visitor on the same working-hours index trips the fourth case.
		public virtual void setIsForcedSameVisitorForcedDifferentRoute()
		{
			needsForcedDifferentVisitor = false;
			needsForcedDifferentRoute = true;
			needsForcedSameVisitor = true;
			needsForcedSameRoute = false;
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		public virtual void setIsForcedDifferentRoute(bool isForcedDifferentVisitor)
		{
			// Passing true also sets the different-visitor flag, so a shared visitor is caught by
			// the third case before routes are compared. Passing false lets different visitors
			// pass, because the different-route case also needs a shared visitor.
			int num = (isForcedDifferentVisitor ? 1 : 0);
			needsForcedDifferentVisitor = num != 0;
			needsForcedDifferentRoute = true;
			needsForcedSameVisitor = false;
			needsForcedSameRoute = false;
		}

		// Forcing the same route also forces the same visitor, so different visitors are caught by
		// the first case and the route check runs only for a shared visitor.
		public virtual void setIsForcedSameRoute()
		{
			needsForcedDifferentVisitor = false;
			needsForcedDifferentRoute = false;
			needsForcedSameVisitor = true;
			needsForcedSameRoute = true;
		}

		public virtual bool isForcedDifferentVisitor()
		{
			return needsForcedDifferentVisitor;
		}

		public virtual bool isForcedSameRoute()
		{
			return needsForcedSameRoute;
		}

		public virtual bool isForcedDifferentRoute()
		{
			return needsForcedDifferentRoute;
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/framework/inputplausibility/properties/IPropertyProvider;Lcom/draravan/jopt/assessment/costadjustment/ICostAdjuster;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;Z)Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;")]
		public override com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult checkRelation(com.draravan.jopt.member.bucket.entity.IEntity en, com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider, com.draravan.jopt.assessment.costadjustment.ICostAdjuster cad, com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem masterDetails, java.util.List relatedDetailss, bool resultRequested)
		{
			// num mirrors resultRequested. Violation objects are built and attached only when it
			// is 1, while costs and counters are updated either way.
			int num = (resultRequested ? 1 : 0);
			// num2 becomes 1 once a case has fired, and every later case requires it to be 0, so
			// at most one violation is booked per call.
			int num2 = 0;
			java.util.ArrayList arrayList = new java.util.ArrayList();
			// Only the first related detail is compared, whereas the violation actors below come
			// from getRelatedNodes.
			com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem logicRouteElementDetailItem = (com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)relatedDetailss.get(0);
			string value = logicRouteElementDetailItem.getVisitorId();
			// num3 is 1 when the related item is on a different visitor than the master.
			int num3 = ((!masterDetails.getVisitorId().Equals(value)) ? 1 : 0);
			// Routes are compared by index: the related item's chosen working-hours index against
			// the master's chosen working-hours index. Unequal indices count as a different route.
			int num4 = ((logicRouteElementDetailItem.getChosenWorkingHoursIndex() != masterDetails.getChosenWorkingHoursIndex()) ? 1 : 0);
			// Case one: the visitors differ, but the same visitor is required.
			if (num3 != 0 && needsForcedSameVisitor)
			{
				num2 = 1;
				double cost = getCostCaseDifferentVisitorButSameRequired(cad, propertyProvider);
				invokeViolatingCasesForVisitors(en, masterDetails, logicRouteElementDetailItem, propertyProvider, cost);
				if (num != 0)
				{
					// The factory's violation is copied, and the copy receives the master node
					// first, followed by the related nodes, as its actors.
					com.draravan.jopt.member.unit.violation.IViolation obj = com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipDifferentResource.copy();
					java.util.ArrayList arrayList2 = new java.util.ArrayList(2);
					arrayList2.add((object)getMasterNode());
					arrayList2.addAll(getRelatedNodes());
					obj.setViolationActors(arrayList2);
					arrayList.add((object)obj);
				}
			}
			// Case two: the visitor is shared and the same route is required, but the
			// working-hours indices differ.
			if (num2 == 0 && num3 == 0 && needsForcedSameRoute && num4 != 0)
			{
				num2 = 1;
				double cost = getCostCaseDifferentVisitorButSameRequired(cad, propertyProvider);
				invokeViolatingCasesForVisitors(en, masterDetails, logicRouteElementDetailItem, propertyProvider, cost);
				if (num != 0)
				{
					com.draravan.jopt.member.unit.violation.IViolation obj2 = com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipDifferentResourceRoute.copy();
					java.util.ArrayList arrayList3 = new java.util.ArrayList(2);
					arrayList3.add((object)getMasterNode());
					arrayList3.addAll(getRelatedNodes());
					obj2.setViolationActors(arrayList3);
					arrayList.add((object)obj2);
				}
			}
			// Case three: the visitor is shared although a different visitor is required; routes
			// are not looked at here.
			if (num2 == 0 && num3 == 0 && needsForcedDifferentVisitor)
			{
				num2 = 1;
				double cost = getCostCaseSameVisitorButDifferentRequired(cad, propertyProvider);
				invokeViolatingCasesForVisitors(en, masterDetails, logicRouteElementDetailItem, propertyProvider, cost);
				if (num != 0)
				{
					com.draravan.jopt.member.unit.violation.IViolation obj3 = com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipSameResource.copy();
					java.util.ArrayList arrayList4 = new java.util.ArrayList(2);
					arrayList4.add((object)getMasterNode());
					arrayList4.addAll(getRelatedNodes());
					obj3.setViolationActors(arrayList4);
					arrayList.add((object)obj3);
				}
			}
			// Case four: the visitor and the working-hours index are both shared, although a
			// different route is required.
			if (num2 == 0 && needsForcedDifferentRoute && num4 == 0 && num3 == 0)
			{
				num2 = 1;
				double cost = getCostCaseSameVisitorButDifferentRequired(cad, propertyProvider);
				invokeViolatingCasesForVisitors(en, masterDetails, logicRouteElementDetailItem, propertyProvider, cost);
				if (num != 0)
				{
					com.draravan.jopt.member.unit.violation.IViolation obj4 = com.draravan.jopt.member.unit.violation.ViolationFactory.RelationshipSameRoute.copy();
					java.util.ArrayList arrayList5 = new java.util.ArrayList(2);
					arrayList5.add((object)getMasterNode());
					arrayList5.addAll(getRelatedNodes());
					obj4.setViolationActors(arrayList5);
					arrayList.add((object)obj4);
				}
			}
			// With no violation found, the nodes' no-violation mismatch counters are raised
			// instead, under the same auto-filter and related-node conditions as in the violation
			// helper.
			if (num2 == 0 && propertyProvider.getPropertyProviderHelper().isGlobalAutoFilterNecessary())
			{
				((com.draravan.jopt.member.unit.node.INode)masterDetails.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
				if (isFilterRelatedNodes() && logicRouteElementDetailItem != null)
				{
					((com.draravan.jopt.member.unit.node.INode)logicRouteElementDetailItem.getElement()).getAutoFilterViolationCollector().increaseRelationMismatchNoViolation();
				}
			}
			// A passing check still stores a zero cost item for this relation, so the relationship
			// controller holds an entry for every checked relation.
			if (num2 == 0)
			{
				en.getRelationshipController().putRelation2CostItem(this, com.draravan.jopt.member.bucket.entity.controller.relationship.CostItem.CreateZero());
			}
			// A result object is always returned. It carries the collected violations only when a
			// result was requested, and is otherwise returned without any added.
			com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult obj5 = new com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			if (num != 0)
			{
				obj5.addViolations(arrayList);
			}
			return obj5;
		}

		// Always true for this relation type.
		public override bool needsFullJobLevelEvaluation()
		{
			return true;
		}

		// Converts the relation to the java.io.Serializable struct by storing the instance in its
		// single field.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator java.io.Serializable(RelativeVisitor2RelatedNodeRelation A_0)
		{
			java.io.Serializable result = default(java.io.Serializable);
			result.__n419d09ce27d40ccf8a2fb2a7 = A_0;
			return result;
		}

		// Serialization constructor that hands the stored data to the base class and sets no flags
		// of its own.
		[global::IKVM.Attributes.HideFromJava]
		protected RelativeVisitor2RelatedNodeRelation(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}

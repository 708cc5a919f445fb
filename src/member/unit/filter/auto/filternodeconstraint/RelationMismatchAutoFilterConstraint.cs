/*
 * Rates and prices relationship mismatches between nodes for automatic node filtering. getQuotient
 * uses the collector's relation-mismatch counts, with thresholds 0.8 and 0.4. getAttachedCost
 * looks up the cost item of each of the node's node-to-node relations in the entity's relationship
 * controller and returns the largest positive hard cost. Four small nested classes do the lookup,
 * the null filter, the positive filter and the value extraction. They implement java.util.function
 * interfaces and are chained in one stream pipeline.
 */
#nullable enable
namespace com.draravan.jopt.member.unit.filter.auto.filternodeconstraint
{
	using System;
	using com.draravan.jopt.framework.inputplausibility.properties;
	using CostItem = com.draravan.jopt.member.bucket.entity.controller.relationship.CostItem;
	using IAutoFilterViolationAndConstrainCollector = com.draravan.jopt.member.unit.filter.auto.collecting.IAutoFilterViolationAndConstrainCollector;
	using ILogicEntityRoute = com.draravan.jopt.member.bucket.route.ILogicEntityRoute;
	using IEntity = com.draravan.jopt.member.bucket.entity.IEntity;
	using Collectors = java.util.stream.Collectors;
	using INode = com.draravan.jopt.member.unit.node.INode;
	using SerializationInfo = System.Runtime.Serialization.SerializationInfo;
	using StreamingContext = System.Runtime.Serialization.StreamingContext;

	[Serializable]
	public class RelationMismatchAutoFilterConstraint : AbstractAutoFilterConstraint
	{

	  private const long serialVersionUID = -6004180417302426439L;

	  public const string MYREASON = "RELATION_MISMATCH";

	  public RelationMismatchAutoFilterConstraint() : base()
	  {
	  }


	  /// <summary>
	  /// Looks up the cost item for one relation in the controller's relation-to-cost map. A
	  /// relation without an entry yields null, and NonNullCostItemPredicate removes it later.
	  /// </summary>
	  private static CostItem getRelationCost(com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController relationshipController, com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation iNode2NodeRelation)
	  {
		return (CostItem)relationshipController.getRelation2CostItemMap().get(iNode2NodeRelation);
	  }

	  /// <summary>
	  /// Only a strictly positive hard cost counts; zero or negative values are treated as no cost.
	  /// </summary>
	  private static bool hasCosts(CostItem relationCost)
	  {
		if (relationCost.GetHardCost() > 0)
		{
		  return true;
		}
		return false;
	  }

	  public override string getTitle()
	  {
		return MYREASON;
	  }

	  /// <summary>
	  /// Share of relation checks that were violated: 1 violation and 4 non-violations give 0.2. No
	  /// violations return 0 and avoid dividing zero by zero.
	  /// </summary>
	  public override double getQuotient(IAutoFilterViolationAndConstrainCollector collector)
	  {
		double violation = collector.getNumRelationMismatchViolations();
		if (violation == 0)
		{
		  return 0;
		}

		double allConstraints = collector.getNumRelationMismatchNoViolations();
		double result = violation / (violation + allConstraints);
		return result;

	  }

	  public override double getThreshold()
	  {
		return 0.8;
	  }

	  public override double getThresholdLastRun()
	  {
		return 0.4;
	  }

	  public override double getAttachedCost(INode node, ILogicEntityRoute curRoute, IEntity en, IPropertyProvider provider)
	  {
		if (en != null)
		{
		  // When the entity records no relationship violations, the node's relations are not
		  // inspected at all.
		  if (en.getEntityCostAndViolationController().getNumViolationsRelationships() == 0)
		  {
			return 0;
		  }

		  com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController relationshipController = en.getRelationshipController();
		  // Example: three relations whose cost items are missing, have hard cost 0 and have hard
		  // cost 5 leave only the 5, so 5 is returned. If nothing survives the filters, orElse(0)
		  // gives 0. The collected list is streamed again unchanged.
		  double maxRelationCost = ((java.util.List)((java.util.Collection)node.getNode2NodeRelations()).stream().map(new RelationToCostItemMapper(relationshipController)).filter(new NonNullCostItemPredicate()).filter(new PositiveCostItemPredicate()).collect(Collectors.toList())).stream().mapToDouble(new CostItemValueSelector()).max().orElse(0);

		  return maxRelationCost;
		}

		return 0;
	  }

	  protected RelationMismatchAutoFilterConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
	  {
	  }

	  /// <summary>
	  /// Adapts getRelationCost to java.util.function.Function so the stream can map relations to
	  /// cost items using the captured controller. compose and andThen only forward to the
	  /// interface's default implementations.
	  /// </summary>
	  private sealed class RelationToCostItemMapper : java.util.function.Function
	  {
		private readonly com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController relationshipController;

		internal RelationToCostItemMapper(com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController relationshipController)
		{
		  this.relationshipController = relationshipController;
		}

		public object apply(object relation)
		{
		  return getRelationCost(relationshipController, (com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)relation);
		}

		public java.util.function.Function compose(java.util.function.Function before)
		{
		  return java.util.function.Function.__DefaultMethods.compose(this, before);
		}

		public java.util.function.Function andThen(java.util.function.Function after)
		{
		  return java.util.function.Function.__DefaultMethods.andThen(this, after);
		}
	  }

	  /// <summary>
	  /// Drops relations whose cost lookup returned null, so the later steps never read the hard
	  /// cost of a null item.
	  /// </summary>
	  private sealed class NonNullCostItemPredicate : java.util.function.Predicate
	  {
		internal NonNullCostItemPredicate()
		{
		}

		public bool test(object relationCost)
		{
		  return java.util.Objects.nonNull((CostItem)relationCost);
		}

		public java.util.function.Predicate @and(java.util.function.Predicate other)
		{
		  return java.util.function.Predicate.__DefaultMethods.@and(this, other);
		}

		public java.util.function.Predicate negate()
		{
		  return java.util.function.Predicate.__DefaultMethods.negate(this);
		}

		public java.util.function.Predicate @or(java.util.function.Predicate other)
		{
		  return java.util.function.Predicate.__DefaultMethods.@or(this, other);
		}
	  }

	  /// <summary>
	  /// Keeps the cost items that hasCosts accepts. It must run after the null filter because it
	  /// calls GetHardCost on each item.
	  /// </summary>
	  private sealed class PositiveCostItemPredicate : java.util.function.Predicate
	  {
		internal PositiveCostItemPredicate()
		{
		}

		public bool test(object relationCost)
		{
		  return hasCosts((CostItem)relationCost);
		}

		public java.util.function.Predicate @and(java.util.function.Predicate other)
		{
		  return java.util.function.Predicate.__DefaultMethods.@and(this, other);
		}

		public java.util.function.Predicate negate()
		{
		  return java.util.function.Predicate.__DefaultMethods.negate(this);
		}

		public java.util.function.Predicate @or(java.util.function.Predicate other)
		{
		  return java.util.function.Predicate.__DefaultMethods.@or(this, other);
		}
	  }

	  /// <summary>
	  /// Supplies the hard cost of each remaining item as the value that max() compares.
	  /// </summary>
	  private sealed class CostItemValueSelector : java.util.function.ToDoubleFunction
	  {
		internal CostItemValueSelector()
		{
		}

		public double applyAsDouble(object relationCost)
		{
		  return ((CostItem)relationCost).GetHardCost();
		}
	  }
	}
}

/*
 * Declares a serializable, copyable store for relationship results on an entity: a double
 * relationship cost, a map from IOptimizationElement to ILogicRouteElementDetailItem, a second map
 * of the same types named as persistent, and a map from INode2NodeRelation to
 * RelationshipCostItem. Detail items enter one at a time or as a whole map and can be read back
 * per element as an Optional. copy and partialCopy both return IRelationshipController.
 */
using System;

namespace com.draravan.jopt.member.bucket.entity.controller.relationship
{
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[] { "java.io.Serializable" })]
	public interface IRelationshipController : global::java.io.Serializable.__Interface
	{
		// Takes only the detail item, with no element key, so if it fills the element-keyed detail
		// map, the key has to be taken from the item itself.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addRelationShipDetails(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem details);
		
		double getRelationShipCost();
		
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		global::java.util.Map getRelationShipDetailMap();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;)V")]
		void setRelationShipDetailMap(global::java.util.Map map);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void addRelationShipCost(double addCost);
		
		// The Signature attribute types this map as Map<INode2NodeRelation, RelationshipCostItem>,
		// so costs can be kept per node-to-node relation beside the single total from
		// getRelationShipCost; the interface does not say that the total equals the sum of these
		// items.
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;Lcom/draravan/jopt/member/bucket/entity/controller/relationship/RelationshipCostItem;>;")]
		global::java.util.Map getRelation2CostItemMap();
		
		// Looks up one element's detail item; the Optional result lets an element without details
		// be reported as empty.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;)Ljava/util/Optional<Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		global::java.util.Optional getRelationShipDetails(global::com.draravan.jopt.member.unit.IOptimizationElement el);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0, (global::IKVM.Attributes.Modifiers)0 })]
		void putRelation2CostItem(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation rel, global::com.draravan.jopt.member.bucket.entity.controller.relationship.CostItem cost);
		
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;Lcom/draravan/jopt/member/bucket/entity/controller/relationship/RelationshipCostItem;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setRelation2CostItemMap(global::java.util.Map map);
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		void setRelationShipCost(double cost);
		
		global::com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController copy();
		
		// This map and the detail map share key and value types and are both raw java.util.Map, so
		// passing one where the other belongs still compiles.
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		global::java.util.Map getPersistendRelationShipDetailMap();
		
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[] { (global::IKVM.Attributes.Modifiers)0 })]
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;)V")]
		void setPersistentRelationShipDetailMap(global::java.util.Map map);
		
		// Takes no argument, unlike IEntity.partialCopy, which takes a route list; which maps it
		// carries over is left to the implementation.
		global::com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController partialCopy();
	}
}

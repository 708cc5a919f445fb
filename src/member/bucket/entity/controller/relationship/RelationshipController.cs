/*
 * Keeps, for one owner, a running relationship cost, a map from node-to-node relations to CostItem
 * values, and two maps of detail items keyed by optimization element: a working map and a
 * persistent map. addRelationShipDetails writes each item into both maps. getRelationShipDetails
 * reads the working map first and falls back to the persistent one. The working-map accessors and
 * these two methods synchronize on the instance, while the cost map and the cost total are used
 * without locking. copy and partialCopy build a new controller that holds fresh ConcurrentHashMap
 * copies of all three maps and the same total, but shares the entries themselves.
 */
namespace com.draravan.jopt.member.bucket.entity.controller.relationship
{
	using System.Runtime.CompilerServices;

	using IKVM.Attributes;
	using ikvm.@internal;

	using com.draravan.jopt.member.bucket.route.controller.detail;
	using com.draravan.jopt.member.unit;
	using com.draravan.jopt.member.unit.relation.node2node;

	using Serializable = java.io.Serializable;

	using ConcurrentHashMap = java.util.concurrent.ConcurrentHashMap;

	[IKVM.Attributes.Implements(new string[] {"com.draravan.jopt.member.bucket.entity.controller.relationship.IRelationshipController"})]
	[System.Serializable]
	public class RelationshipController : java.lang.Object, IRelationshipController, Serializable.__Interface, System.Runtime.Serialization.ISerializable
	{

		private const long serialVersionUID = 6916271604652223849L;


		// Holds one cost entry per relation. putRelation2CostItem overwrites any earlier entry for
		// the same relation.
		[IKVM.Attributes.Signature("Ljava/util/Map<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;Lcom/draravan/jopt/memb" + "er/bucket/entity/controller/relationship/a;>;")]
		private java.util.Map relation2CostMap; // Map<INode2NodeRelation, RelationshipCostItem>
		// Running total that changes only through setRelationShipCost and addRelationShipCost.
		// Putting cost items into relation2CostMap does not update it.
		private double relationShipCost; // double
		// Both detail maps are serialized, like the cost map and the total cost.
		[IKVM.Attributes.Signature("Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bu" + "cket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		private java.util.Map node2DetailsMap; // Map<IOptimizationElement, ILogicRouteElementDetailItem>

		// The fallback source for getRelationShipDetails, so it can answer for an element even
		// after the working map has been replaced through setRelationShipDetailMap.
		[IKVM.Attributes.Signature("Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bu" + "cket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		private java.util.Map node2DetailsPersistendMap; // Map<IOptimizationElement, ILogicRouteElementDetailItem>


		// Returns the live map rather than a copy, so callers that change it change this
		// controller.
		[IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member" + "/bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		public virtual java.util.Map getPersistendRelationShipDetailMap()
		{
			return node2DetailsPersistendMap;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public RelationshipController() : base()
		{
			// The arguments are initial capacity 16, load factor 0.9 and concurrency level 1.
			relation2CostMap = new ConcurrentHashMap(16, 0.9f, 1);
			relationShipCost = 0;
			// These calls go through the virtual setters, so an overriding subclass setter runs
			// during construction.
			setRelationShipDetailMap(new ConcurrentHashMap(16, 0.9f, 1));
			setPersistentRelationShipDetailMap(new ConcurrentHashMap(16, 0.9f, 1));
		}

		[IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;Lcom/draravan/jop" + "t/member/bucket/entity/controller/relationship/a;>;")]
		public virtual java.util.Map getRelation2CostItemMap()
		{
			return this.relation2CostMap;
		}

		[IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/relation/node2node/INode2NodeRelation;Lcom/draravan/jop" + "t/member/bucket/entity/controller/relationship/a;>;)V")]
		public virtual void setRelation2CostItemMap(java.util.Map map)
		{
			// Stores the caller's map by reference.
			this.relation2CostMap = map;
		}


		public virtual double getRelationShipCost()
		{
			return this.relationShipCost;
		}

		public virtual void setRelationShipCost(double cost)
		{
			this.relationShipCost = cost;
		}

		[MethodImpl(MethodImplOptions.Synchronized), IKVM.Attributes.Signature("()Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/" + "bucket/route/controller/detail/ILogicRouteElementDetailItem;>;")]
		public virtual java.util.Map getRelationShipDetailMap()
		{
			return this.node2DetailsMap;
		}

		[IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bu" + "cket/route/controller/detail/ILogicRouteElementDetailItem;>;)V")]
		public virtual void setPersistentRelationShipDetailMap(java.util.Map map)
		{
			node2DetailsPersistendMap = map;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void putRelation2CostItem(INode2NodeRelation rel, CostItem costitem)
		{
			this.relation2CostMap.put(rel, costitem);
		}


		[MethodImpl(MethodImplOptions.Synchronized), IKVM.Attributes.Signature("(Ljava/util/Map<Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/bu" + "cket/route/controller/detail/ILogicRouteElementDetailItem;>;)V")]
		public virtual void setRelationShipDetailMap(java.util.Map map)
		{
			node2DetailsMap = map;
		}

		// Adds to the total with no lock and no range check, so a negative argument lowers the
		// total.
		public virtual void addRelationShipCost(double addCost)
		{
			this.relationShipCost += addCost;
		}

		// Both puts happen under the instance lock, so a synchronized reader does not see an item
		// in one map and not the other. A later item for the same element replaces the earlier one
		// in both maps.
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void addRelationShipDetails(ILogicRouteElementDetailItem details)
		{
			this.node2DetailsMap.put(details.getElement(), details);
			this.node2DetailsPersistendMap.put(details.getElement(), details);
		}

		[IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;)Ljava/util/Optional<Lcom/draravan" + "/jopt/member/bucket/route/controller/detail/ILogicRouteElementDetailItem;>" + ";"), MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual java.util.Optional getRelationShipDetails(IOptimizationElement el)
		{
			// The working map is checked first, so its entry wins when both maps hold the element.
			ILogicRouteElementDetailItem detail = (ILogicRouteElementDetailItem) node2DetailsMap.get(el);
			if (detail == null)
			{
				detail = (ILogicRouteElementDetailItem) this.node2DetailsPersistendMap.get(el);
			}
			// Returns an empty Optional when neither map has the element.
			return java.util.Optional.ofNullable(detail);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IRelationshipController partialCopy()
		{
			ConcurrentHashMap newDetails = new ConcurrentHashMap(16, 0.9f, 1);
			// Locks on the same monitor as the synchronized methods, so no synchronized method of
			// this instance can run or swap the working map during the putAll.
			lock (this)
			{
				newDetails.putAll(this.getRelationShipDetailMap());
			}
			IRelationshipController tct = new RelationshipController();
			tct.setRelationShipDetailMap(newDetails);
			// If the persistent map is null, the copy's persistent map is seeded from the working
			// map instead. A non-null persistent map is always required afterwards by
			// addRelationShipDetails.
			if (this.getPersistendRelationShipDetailMap() != null)
			{
				tct.setPersistentRelationShipDetailMap(new ConcurrentHashMap(this.getPersistendRelationShipDetailMap()));
			}
			else
			{
				tct.setPersistentRelationShipDetailMap(new ConcurrentHashMap(this.getRelationShipDetailMap()));
			}
			// A shallow copy: the cost items are shared, which works because CostItem has no
			// setters.
			tct.setRelation2CostItemMap(new ConcurrentHashMap(this.getRelation2CostItemMap()));
			tct.setRelationShipCost(this.getRelationShipCost());
			return tct;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IRelationshipController copy()
		{
			IRelationshipController res = new RelationshipController();
			// Unlike partialCopy, this copy of the working map is taken without holding the
			// instance lock.
			res.setRelationShipDetailMap(new ConcurrentHashMap(getRelationShipDetailMap()));
			if (getPersistendRelationShipDetailMap() != null)
			{
				res.setPersistentRelationShipDetailMap(new ConcurrentHashMap(getPersistendRelationShipDetailMap()));
			}
			else
			{
				res.setPersistentRelationShipDetailMap(new ConcurrentHashMap(getRelationShipDetailMap()));
			}
			res.setRelation2CostItemMap(new ConcurrentHashMap(getRelation2CostItemMap()));
			res.setRelationShipCost(getRelationShipCost());
			return res;
		}

		[HideFromJava, System.Security.SecurityCritical]
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			// Delegates field writing to the Serialization helper. The matching protected
			// constructor below reads the fields back.
			Serialization.writeObject(this, a);
		}

		// The explicit interface member forwards to the protected virtual method, so subclasses
		// can override how data is written.
		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			this.GetObjectData(a, b);
		}

		[HideFromJava]
		protected RelationshipController(System.Runtime.Serialization.SerializationInfo a, System.Runtime.Serialization.StreamingContext b)
		{
			Serialization.readObject(this, a);
		}
	}


	/// <summary>
	/// An immutable pair of hard and soft cost. For example, new CostItem(5, 2.5) has a hard cost
	/// of 5 and a total of 7.5.
	/// </summary>
	public sealed class CostItem : java.lang.Object
	{

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double relationShipHardItemCost;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private double relationShipSoftItemCost;

		public double GetTotalCost()
		{
			// The total is the sum of the two parts, computed on each call.
			return relationShipHardItemCost + relationShipSoftItemCost;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static CostItem CreateZero()
		{
			// Both parts are 0, so GetTotalCost returns 0.
			return new CostItem(0, 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CostItem(double relationShipHardItemCost, double relationShipSoftItemCost) : base()
		{
			this.relationShipHardItemCost = relationShipHardItemCost;
			this.relationShipSoftItemCost = relationShipSoftItemCost;
		}

		public double GetHardCost()
		{
			return this.relationShipHardItemCost;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static CostItem FromHardCost(double hardCost)
		{
			return new CostItem(hardCost, 0);
		}
	}
}

/*
 * CapacityResourceDepot is an abstract depot of load capacities that turns raw load values into
 * matched units with per-load factors and keeps a running total of matched load beside a fixed,
 * non-negative maximum. It also keeps a search array for indexed lookup. invokeSearchArray places
 * each capacity at the position of its id in a given load-id array and stamps that position on the
 * capacity. addAndUpdate later rebuilds the array from those stamped positions. All three factor
 * maps fall back to a default of 1 for ids they lack. Subclasses supply the type name, the visit
 * step and createWith.
 */
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using org.apache.commons.lang3;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.pnd.depot.node;
using com.draravan.jopt.member.unit.pnd.loadexchange;

namespace com.draravan.jopt.member.unit.pnd.depot.resource
{
	[global::com.fasterxml.jackson.annotation.JsonInclude(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonInclude;", "value", new object[] { (byte)101, "Lcom/fasterxml/jackson/annotation/JsonInclude+Include, jopt/core-7/5/1-SNAPSHOT-with-dep-pg-legacy, Version=0/0/0/0, Culture=neutral, PublicKeyToken=null;", "NON_DEFAULT" } })]
	[global::com.fasterxml.jackson.annotation.JsonIgnoreProperties(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;", "ignoreUnknown", true })]
	public abstract class CapacityResourceDepot : com.draravan.jopt.member.unit.pnd.depot.ItemDepot, IResourceDepot
	{
		// These three defaults are returned whenever a load id has no entry in the matching map.
		private const int DEFAULT_EMPTY_END_OF_ROUTE_FACTOR = 1;
		private const double DEFAULT_CAPACITY_UNIT_FACTOR = 1.0;
		private const int DEFAULT_PER_KILOMETER_COST_FACTOR = 1;
		// Starts at 0 and changes only through addToCurrentTotalMatchLoad.
		private double currentTotalMatchLoad;
		private java.util.Map capacityUnitMap;
		private java.util.Map emptyEndOfRouteFactorMap;
		private java.util.Map perKilometerCostFactorMap;
		// Stays null until invokeSearchArray, or addAndUpdate with a positive size, builds it;
		// slot i holds the capacity whose search index is i, and unfilled slots stay null.
		private com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity[] searchArray;
		private double maximalTotalCapacity;

		public abstract string typeName();

		public abstract LoadExchangeContext visit(INodeDepot nodeDepot, ILogicEntityRoute route, long timeStamp);

		public abstract IResourceDepot createWith(List loadCapacities);

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "capacityUnitMap" })]
		public virtual java.util.Map getCapacityUnitMap()
		{
			return capacityUnitMap;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "emptyAtEndOfRouteFactorMap" })]
		public virtual java.util.Map getEmptyAtEndOfRouteFactorMap()
		{
			return emptyEndOfRouteFactorMap;
		}

		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "getPerKilometerCostFactorMap" })]
		public virtual java.util.Map getPerKilometerCostFactorMap()
		{
			return perKilometerCostFactorMap;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void insertAtLoadIdIndex(string[] loadIds, com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCapacity)
		{
			// For loadIds {"A","B","C"} and a capacity with id "B", indexOf gives 1, so the
			// capacity goes in slot 1 and gets search index 1. If an id repeats, the first match
			// wins. An id missing from loadIds gives -1, and the array store then throws an
			// out-of-range exception.
			int index = ArrayUtils.indexOf((object[])loadIds, (object)loadCapacity.getId());
			searchArray[index] = loadCapacity;
			// Stamping the index lets insertAtSearchIndex put the capacity back later without the
			// load-id array.
			loadCapacity.setSearchIndex(index);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void insertAtSearchIndex(com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCapacity)
		{
			// Uses the stamped index as it is; an index at or beyond the current array length
			// makes this store throw.
			searchArray[loadCapacity.getSearchIndex()] = loadCapacity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Optional mergeItem(com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity itemOne, com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity itemTwo)
		{
			// Only two non-null capacities with equal ids are merged; any other pair gives an
			// empty Optional.
			if (itemOne != null && itemTwo != null && String.instancehelper_equals(itemOne.getId(), (object)itemTwo.getId()))
			{
				return itemOne.merge(itemTwo);
			}
			return java.util.Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CapacityResourceDepot(string depotId, double maximalTotalCapacity)
			: base(depotId)
		{
			// The maps start empty, so every factor lookup returns its default until add or
			// setCapacityUnitMap fills them.
			currentTotalMatchLoad = 0.0;
			capacityUnitMap = new HashMap();
			emptyEndOfRouteFactorMap = new HashMap();
			perKilometerCostFactorMap = new HashMap();
			// Zero is accepted; a negative value throws before the field is set.
			if (maximalTotalCapacity < 0.0)
			{
				string message = "MaximalTotalCapacity is negative.";
				throw new IllegalStateException(message);
			}
			this.maximalTotalCapacity = maximalTotalCapacity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void invokeSearchArray(string[] loadIds)
		{
			// The array length equals the number of load ids. Ids with no matching item leave
			// their slots null.
			searchArray = new com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity[loadIds.Length];
			((Collection)getItems()).stream().forEach((java.util.function.Consumer)(object)new SearchArrayFiller(this, loadIds));
		}

		public virtual int getSearchArraySize()
		{
			// Reports 0 before the array has been built.
			if (searchArray == null)
			{
				return 0;
			}
			return searchArray.Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void addAndUpdate(List loadCapacities, int arraySize)
		{
			// With a non-positive size the method returns at once: the capacities are not added
			// and the array is unchanged.
			if (arraySize <= 0)
			{
				return;
			}
			((com.draravan.jopt.member.unit.pnd.depot.ItemDepot)this).add(loadCapacities);
			searchArray = new com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity[arraySize];
			((Collection)getItems()).stream().forEach((java.util.function.Consumer)(object)new SearchIndexRestorer(this));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual java.util.Optional getLoadCapacityBySearchIndex(int index)
		{
			// Indices past the end give an empty Optional; a null slot also gives an empty
			// Optional through ofNullable.
			if (searchArray == null || index > searchArray.Length - 1)
			{
				return java.util.Optional.empty();
			}
			return java.util.Optional.ofNullable((object)searchArray[index]);
		}

		public virtual double getCurrentTotalMatchedLoad()
		{
			return currentTotalMatchLoad;
		}

		public virtual void addToCurrentTotalMatchLoad(double addMatchLoad)
		{
			// Adds without checking the result against maximalTotalCapacity.
			currentTotalMatchLoad += addMatchLoad;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double calculateMatchLoad(string itemId, double loadValue)
		{
			// The matched load is loadValue times the id's factor. With factor 2.5, a load of 4
			// gives 10; an unknown id uses 1.0, so 4 stays 4. Map values must be Double or the
			// cast throws.
			double factor = ((Double)(object)getCapacityUnitMap().getOrDefault((object)itemId, (object)Double.valueOf(DEFAULT_CAPACITY_UNIT_FACTOR))).doubleValue();
			return loadValue * factor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double inverseCalculateMatchLoad(string itemId, double matchedloadValue)
		{
			// Undoes calculateMatchLoad: 10 / 2.5 gives 4 again. Factors stored through add are
			// always greater than 0; a map passed to setCapacityUnitMap is stored without that
			// check.
			double factor = ((Double)(object)getCapacityUnitMap().getOrDefault((object)itemId, (object)Double.valueOf(DEFAULT_CAPACITY_UNIT_FACTOR))).doubleValue();
			return matchedloadValue / factor;
		}

		// Serialized under the name maximalUnitMatchedCapacity.
		[global::com.fasterxml.jackson.annotation.JsonProperty(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maximalUnitMatchedCapacity" })]
		public virtual double getMaximalTotalCapacity()
		{
			return maximalTotalCapacity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void add(string loadId, double capacityFactor)
		{
			// A null or empty id is refused before anything is stored.
			if (loadId == null || String.instancehelper_isEmpty(loadId))
			{
				string message = "Load id is empty or null.";
				throw new IllegalStateException(message);
			}
			// The factor must be strictly positive; a repeated id replaces the earlier factor.
			if (capacityFactor <= 0.0)
			{
				string message = "LoadValue is negative or zero.";
				throw new IllegalStateException(message);
			}
			capacityUnitMap.put((object)loadId, (object)Double.valueOf(capacityFactor));
		}

		public virtual void setCapacityUnitMap(java.util.Map capacityUnitMap)
		{
			// Replaces the whole map reference without validating its entries.
			this.capacityUnitMap = capacityUnitMap;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getEmtpyAtEndOfRouteFactor(string loadId)
		{
			// Returns 1 for an absent id; stored values must be Integer or the cast throws.
			return ((Integer)(object)getEmptyAtEndOfRouteFactorMap().getOrDefault((object)loadId, (object)Integer.valueOf(DEFAULT_EMPTY_END_OF_ROUTE_FACTOR))).intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getPerKilometerCostFactor(string loadId)
		{
			// Returns 1 for an absent id; stored values must be Integer or the cast throws.
			return ((Integer)(object)getPerKilometerCostFactorMap().getOrDefault((object)loadId, (object)Integer.valueOf(DEFAULT_PER_KILOMETER_COST_FACTOR))).intValue();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool remove(com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity ilc)
		{
			// Delegates to the base item removal, so the search array keeps its slot for the
			// removed capacity until it is rebuilt.
			return ((com.draravan.jopt.member.unit.pnd.depot.ItemDepot)this).remove((IPNDItem)(object)ilc);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override java.util.Optional mergeItem(IPNDItem ipndi1, IPNDItem ipndi2)
		{
			// The base merge entry point casts both items to capacities and then applies the
			// same-id rule. Non-capacity items make the cast throw; nulls pass the cast and give
			// an empty Optional.
			return mergeItem((com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)(object)ipndi1, (com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)(object)ipndi2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool add(com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity ilc)
		{
			return ((com.draravan.jopt.member.unit.pnd.depot.ItemDepot)this).add((IPNDItem)(object)ilc);
		}

		// Consumer used by invokeSearchArray; it places each item by its position in the captured
		// load-id array.
		private sealed class SearchArrayFiller : java.util.function.Consumer
		{
			private readonly CapacityResourceDepot depot;
			private readonly string[] loadIds;

			internal SearchArrayFiller(CapacityResourceDepot depot, string[] loadIds)
			{
				this.depot = depot;
				this.loadIds = loadIds;
			}

			public void accept(object item)
			{
				depot.insertAtLoadIdIndex(loadIds, (com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)item);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Consumer used by addAndUpdate; it places each item by the search index it already
		// carries.
		private sealed class SearchIndexRestorer : java.util.function.Consumer
		{
			private readonly CapacityResourceDepot depot;

			internal SearchIndexRestorer(CapacityResourceDepot depot)
			{
				this.depot = depot;
			}

			public void accept(object item)
			{
				depot.insertAtSearchIndex((com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity)item);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
	}
}

/*
 * Specializes the item depot to loads and tracks whether any flexible or timed load has been
 * added. The IPNDItem overrides of mergeItem and postAdd cast to ILoad and forward to the load
 * versions, so an item that is not a load fails with a cast exception. Copies come from the
 * subclass's createEmptyCopy and are filled through add, so the same merge and flag rules apply to
 * them. replaceWithCopy swaps one stored load for a copy of it at the same position.
 */
namespace com.draravan.jopt.member.unit.pnd.depot.node
{
	[global::com.fasterxml.jackson.annotation.JsonIncludeAttribute(new object[] {
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonInclude;",
		"value",
		new object[] {
			(byte)101,
			"Lcom/fasterxml/jackson/annotation/JsonInclude$Include;",
			"NON_DEFAULT" }})]
	[global::com.fasterxml.jackson.annotation.JsonIgnorePropertiesAttribute(new object[] {
		(byte)64,
		"Lcom/fasterxml/jackson/annotation/JsonIgnoreProperties;",
		"ignoreUnknown",
		true})]
	public abstract class NodeLoadDepot : global::com.draravan.jopt.member.unit.pnd.depot.ItemDepot, INodeDepot
	{
		// Set by postAdd once a flexible load arrives. postAdd never clears it; only
		// setHasFlexLoad can.
		private bool hasFlexibleLoads;
		
		private bool hasTimedLoads;
		
		public abstract global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot createEmptyCopy();
		
		public abstract string typeName();
		
		public virtual bool hasFlexLoad()
		{
			return hasFlexibleLoads;
		}
		
		// A load's search index is the position of its id in loadIds, or -1 when the id is absent.
		// For example, ids [a, b, c] give load b the index 1.
		private static void SetSearchIndex(string[] loadIds, global::com.draravan.jopt.member.unit.pnd.load.ILoad load)
		{
			int index = global::org.apache.commons.lang3.ArrayUtils.indexOf(
										(object[])loadIds, (object)load.getId());
			load.setSearchIndex(index);
		}
		
		private static bool HasLoadId(string loadId, global::com.draravan.jopt.member.unit.pnd.load.ILoad load)
		{
			return global::java.lang.String.instancehelper_equals(load.getId(), (object)loadId);
		}
		
		// Merges only when both loads are non-null and have equal ids, by calling
		// itemOne.merge(itemTwo). ItemDepot.add passes the incoming load as itemOne.
		public virtual global::java.util.Optional mergeItem(global::com.draravan.jopt.member.unit.pnd.load.ILoad itemOne, global::com.draravan.jopt.member.unit.pnd.load.ILoad itemTwo)
		{
			return itemOne != null && itemTwo != null && global::java.lang.String.instancehelper_equals(itemOne.getId(), (object)itemTwo.getId()) ? itemOne.merge(itemTwo) : global::java.util.Optional.empty();
		}
		
		public virtual void postAdd(global::com.draravan.jopt.member.unit.pnd.load.ILoad item)
		{
			if (item.isFlexible() && !hasFlexibleLoads)
			{
				hasFlexibleLoads = true;
			}
			if (item.isTimed() && !hasTimedLoads)
			{
				hasTimedLoads = true;
			}
		}
		
		public NodeLoadDepot(string depotId) : base(depotId)
		{
			this.hasFlexibleLoads = false;
			this.hasTimedLoads = false;
		}
		
		public virtual void setHasFlexLoad(bool hasFlexLoad)
		{
			hasFlexibleLoads = hasFlexLoad;
		}
		
		public virtual bool hasTimedLoad()
		{
			return hasTimedLoads;
		}
		
		public virtual void setHasTimedLoads(bool hasTimedLoads)
		{
			this.hasTimedLoads = hasTimedLoads;
		}
		
		// Builds a fresh depot of the same kind and adds the loads through the merging add, so
		// loads with the same id in the list collapse into one.
		public virtual global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot createWith(global::java.util.List loads)
		{
			global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot depot;
			(depot = createEmptyCopy()).add(loads);
			return depot;
		}
		
		public virtual void invokeSearchArray(string[] loadIds)
		{
			((global::java.util.Collection)getItems()).stream().forEach(new SetSearchIndexConsumer(loadIds));
		}
		
		private sealed class SetSearchIndexConsumer : global::java.util.function.Consumer
		{				
			public void accept(object item)
			{
				global::com.draravan.jopt.member.unit.pnd.depot.node.NodeLoadDepot.SetSearchIndex(_loadIds, (global::com.draravan.jopt.member.unit.pnd.load.ILoad)item);
			}
			
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer a)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, a);
			}
			
			internal SetSearchIndexConsumer(string[] loadIds)
			{
				this._loadIds = loadIds;
			}

		    internal readonly string[] _loadIds;
		}
		
		// Returns a new depot holding the same load objects in a new list. Removing or replacing
		// items in one list does not affect the other, but the load objects themselves are shared.
		// The timed flag is rebuilt by postAdd during setItems, while the flex flag is copied over
		// explicitly afterwards.
		public virtual global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot partialCopy()
		{
			global::com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot recover;
			(recover = createEmptyCopy()).setItems(new global::java.util.ArrayList((global::java.util.Collection)getItems()));
			recover.setHasFlexLoad(hasFlexLoad());
			return recover;
		}
		
		// Returns empty if no load has loadId, and throws IllegalStateException if more than one
		// does. Otherwise the single load is replaced in place by its copy, and the copy is
		// returned.
		public virtual global::java.util.Optional replaceWithCopy(string loadId)
		{
			global::java.util.List loads;
			if ((loads = (global::java.util.List)
					((global::java.util.Collection)getItems()).stream().filter(new LoadIdPredicate(loadId)).collect(global::java.util.stream.Collectors.toList())).isEmpty())
			{
				return global::java.util.Optional.empty();
			}
			if (loads.size() > 1)
			{
				string loadSize = "Found duplicate load id";
				throw new global::java.lang.IllegalStateException(loadSize);
			}
			global::com.draravan.jopt.member.unit.pnd.load.ILoad item;
			global::com.draravan.jopt.member.unit.pnd.load.ILoad itemCopy = (item = (global::com.draravan.jopt.member.unit.pnd.load.ILoad)loads.get(0)).copy();
			replace(item, itemCopy);
			return global::java.util.Optional.of((object) itemCopy);
		}
		
		private sealed class LoadIdPredicate : global::java.util.function.Predicate
		{				
			public bool test(object item)
			{
				return global::com.draravan.jopt.member.unit.pnd.depot.node.NodeLoadDepot.HasLoadId(_loadId, (global::com.draravan.jopt.member.unit.pnd.load.ILoad)item);
			}
			
			public global::java.util.function.Predicate and(global::java.util.function.Predicate b)
			{
				return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, b);
			}
			
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}
			
			public global::java.util.function.Predicate or(global::java.util.function.Predicate b)
			{
				return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, b);
			}
			
			internal LoadIdPredicate(string loadId)
			{
				this._loadId = loadId;
			}

            internal readonly string _loadId;
		}
		
		public override void postAdd(global::com.draravan.jopt.member.unit.pnd.IPNDItem ipndi)
		{
                this.postAdd((global::com.draravan.jopt.member.unit.pnd.load.ILoad)ipndi);
		}
		
		public virtual bool remove(global::com.draravan.jopt.member.unit.pnd.load.ILoad il)
		{
			return ((global::com.draravan.jopt.member.unit.pnd.depot.ItemDepot)this).remove((global::com.draravan.jopt.member.unit.pnd.IPNDItem)il);
		}
		
		public override global::java.util.Optional mergeItem(global::com.draravan.jopt.member.unit.pnd.IPNDItem ipndi1, global::com.draravan.jopt.member.unit.pnd.IPNDItem ipndi2)
		{
			return 
					this.mergeItem((global::com.draravan.jopt.member.unit.pnd.load.ILoad)ipndi1, (global::com.draravan.jopt.member.unit.pnd.load.ILoad)ipndi2);
		}
		
		// Typed entry point to ItemDepot.add, with the same null, merge and postAdd behaviour.
		public virtual bool add(global::com.draravan.jopt.member.unit.pnd.load.ILoad il)
		{
			return ((global::com.draravan.jopt.member.unit.pnd.depot.ItemDepot)this).add((global::com.draravan.jopt.member.unit.pnd.IPNDItem)il);
		}
	}
}

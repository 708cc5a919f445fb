/*
 * Keeps a list of items that are unique by id, merging an added item into the one already stored
 * under the same id. Adding uses getItem's linear id search. If no match is found the item is
 * appended; otherwise the subclass's mergeItem is asked for a combined item. The subclass's
 * postAdd is called after each accepted add. The bulk methods route every element through the same
 * add, so duplicates within their input are merged as well.
 */
namespace com.draravan.jopt.member.unit.pnd.depot
{
	public abstract class ItemDepot : global::java.lang.Object
	{
		public virtual global::java.util.List getItems()
		{
			return items;
		}
		
		private string depotId;
		
		private global::java.util.List items;
		
		public abstract global::java.util.Optional mergeItem(global::com.draravan.jopt.member.unit.pnd.IPNDItem itemOne, global::com.draravan.jopt.member.unit.pnd.IPNDItem itemTwo);
		
		public abstract void postAdd(global::com.draravan.jopt.member.unit.pnd.IPNDItem item);
		
		/// <summary>
		/// Returns false for null, or when the merge comes back empty, leaving the list unchanged
		/// in both cases. A merged item is removed and re-appended, so it moves to the end of the
		/// list, and postAdd receives the incoming item rather than the merged one.
		/// </summary>
		public virtual bool add(global::com.draravan.jopt.member.unit.pnd.IPNDItem item)
		{
			bool result = false;
			if (item == null)
			{
				return result;
			}
			global::com.draravan.jopt.member.unit.pnd.IPNDItem itemOne;
			if ((itemOne = getItem(item.getId())) == null)
			{
				getItems().add(item);
				postAdd(item);
				return true;
			}
			global::java.util.Optional itemTwo;
			if ((itemTwo = mergeItem(item, itemOne)).isPresent())
			{
				getItems().remove((object)itemOne);
				itemOne = (global::com.draravan.jopt.member.unit.pnd.IPNDItem)itemTwo.get();
				getItems().add(itemOne);
				postAdd(item);
				return true;
			}
			return result;
		}
		
		/// <summary>
		/// Linear scan that returns the first item whose id equals serachId, or null when none
		/// matches. add keeps ids unique, so the first match is the only one.
		/// </summary>
		private global::com.draravan.jopt.member.unit.pnd.IPNDItem getItem(string serachId)
		{
			global::java.util.Optional optItem;
			if ((optItem = ((global::java.util.Collection)items).stream().filter(new IdMatchPredicate(serachId)).findFirst()).isPresent())
			{
				return (global::com.draravan.jopt.member.unit.pnd.IPNDItem)optItem.get();
			}
			return null;
		}
		
		private sealed class IdMatchPredicate : global::java.util.function.Predicate
		{				
			public bool test(object item)
			{
				return global::com.draravan.jopt.member.unit.pnd.depot.ItemDepot.HasId(_serachId, (global::com.draravan.jopt.member.unit.pnd.IPNDItem)item);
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
			
			internal IdMatchPredicate(string serachId)
			{
				this._serachId = serachId;
			}

            internal readonly string _serachId;
		}

        private static bool HasId(string id, global::com.draravan.jopt.member.unit.pnd.IPNDItem item)
        {
            return global::java.lang.String.instancehelper_equals(item.getId(), (object)id);
        }
		
		public ItemDepot(string depotId)
		{
			this.items = new global::java.util.ArrayList();
			this.depotId = depotId;
		}
		
		[global::com.fasterxml.jackson.annotation.JsonPropertyAttribute(new object[] {
			(byte)64,
			"Lcom/fasterxml/jackson/annotation/JsonProperty;",
			"value",
			"depotId"})]
		public virtual string getDepotId()
		{
			return depotId;
		}
		
		/// <summary>
		/// Adds each element through add without clearing the current list, so existing items stay
		/// and items with the same id are merged.
		/// </summary>
		public virtual void setItems(global::java.util.List items)
		{
			((global::java.lang.Iterable)items).forEach(new AddItemConsumer(this));
		}
		
		private sealed class AddItemConsumer : global::java.util.function.Consumer
		{				
			public void accept(object item)
			{
				_thiz.add((global::com.draravan.jopt.member.unit.pnd.IPNDItem)item);
			}
			
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer a)
			{
				return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, a);
			}
			
			internal AddItemConsumer(global::com.draravan.jopt.member.unit.pnd.depot.ItemDepot depot)
			{
			    this._thiz = depot;
			}

		    internal readonly global::com.draravan.jopt.member.unit.pnd.depot.ItemDepot _thiz;
		}
		
		public virtual void add(global::java.util.List items)
		{
			((global::java.lang.Iterable)items).forEach(new AddItemConsumer(this));
		}
		
		public virtual bool remove(global::com.draravan.jopt.member.unit.pnd.IPNDItem item)
		{
			return item == null ? false : getItems().remove((object)item);
		}
		
		/// <summary>
		/// Returns false for nulls or when both arguments are the same reference, and also when
		/// orgItem is not in the list. Otherwise newItem is inserted at orgItem's index and orgItem
		/// is then removed, so newItem takes its position.
		/// </summary>
		public virtual bool replace(global::com.draravan.jopt.member.unit.pnd.IPNDItem orgItem, global::com.draravan.jopt.member.unit.pnd.IPNDItem newItem)
		{
			if (orgItem == null || newItem == null)
			{
				return false;
			}
			if ((object)orgItem == (object)newItem)
			{
				return false;
			}
			int index;
			bool tag = false;
			if ((index = getItems().indexOf(orgItem)) >= 0)
			{
				getItems().add(index, newItem);
				getItems().remove((object)orgItem);
				tag = true;
			}
			return tag;
		}
		
		/// <summary>
		/// Wraps getItem's null result in an empty Optional.
		/// </summary>
		public virtual global::java.util.Optional get(string key)
		{
			return global::java.util.Optional.ofNullable(getItem(key));
		}
	}
}

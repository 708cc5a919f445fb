/*
 * Base for load capacities. It stores an id, a maximal capacity and a current load, validates them
 * once in the constructor, and also holds two mutable values, a search index and a pickup time.
 * Subclasses supply typeName, merge and visit, and read the getters here when they build merged or
 * visited copies. The id, current-load and maximal-capacity getters are exposed to Jackson under
 * the names in their JsonProperty attributes.
 */
using System.Runtime.CompilerServices;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.pnd.load;
using com.draravan.jopt.member.unit.pnd.loadexchange;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using java.util;

namespace com.draravan.jopt.member.unit.pnd.capacity
{
	[SourceFile("AbstractLoadCapacity.java")]
	[Implements(new string[] { "com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity" })]
	public abstract class AbstractLoadCapacity : java.lang.Object, ILoadCapacity, IPNDItem
	{
		private string id;

		private double maximalIndividualLoadCapacity;

		private double currentLoad;

		// Starts at -1 until setSearchIndex is called; DegradingLoadCapacity.visit copies it onto
		// the capacity it returns.
		private int searchIndex;

		// 0 means unset; getLoadPickupTime reports an empty Optional for it.
		private long loadPickupTimeMillis;

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract string typeName();

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract Optional merge(ILoadCapacity p0);

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract VisitLoadCapacityExchangeHelper visit(ILoad p0, IResourceDepot p1, double p2, ILogicEntityRoute p3, long p4);

		// The counts arrive as int and are stored as double. The checks run in order: empty or
		// null id, then a negative maximum, then a current load above the maximum. For example,
		// maximum 10 with current load 12 throws IllegalStateException. A current load equal to
		// the maximum is accepted, and only the upper bound of the current load is checked.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { Modifiers.None, Modifiers.None, Modifiers.None })]
		public AbstractLoadCapacity(string loadCapacityId, int maximalIndividualLoadCapacity, int currentLoad)
		{
			this.maximalIndividualLoadCapacity = 0f;
			this.currentLoad = 0f;
			searchIndex = -1;
			loadPickupTimeMillis = 0L;
			if (loadCapacityId == null || java.lang.String.instancehelper_isEmpty(loadCapacityId))
			{
				string message = "LoadCapacity id is empty, or null.";
				throw new java.lang.IllegalStateException(message);
			}
			if (maximalIndividualLoadCapacity < 0)
			{
				string message2 = "MaximalIndividualLoadCapacity is negative.";
				throw new java.lang.IllegalStateException(message2);
			}
			if (currentLoad > maximalIndividualLoadCapacity)
			{
				string message3 = "MaximalIndividualLoadCapacity cannot be smaller than current load.";
				throw new java.lang.IllegalStateException(message3);
			}
			id = loadCapacityId;
			this.maximalIndividualLoadCapacity = maximalIndividualLoadCapacity;
			this.currentLoad = currentLoad;
		}

		// Stores the value as given; a value of 0 or less later reads back as empty.
		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public virtual void setLoadPickupTime(long loadPickupTimeMillis)
		{
			this.loadPickupTimeMillis = loadPickupTimeMillis;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljava/lang/Long;>;")]
		public virtual Optional getLoadPickupTime()
		{
			// Only a strictly positive time counts as set, so the default 0 and negative values
			// both return Optional.empty; a set value is boxed as java.lang.Long.
			if (loadPickupTimeMillis > 0)
			{
				return Optional.of((object)java.lang.Long.valueOf(loadPickupTimeMillis));
			}
			return Optional.empty();
		}

		[MethodParameters(new Modifiers[] { Modifiers.None })]
		public virtual void setSearchIndex(int searchIndex)
		{
			this.searchIndex = searchIndex;
		}

		public virtual int getSearchIndex()
		{
			return searchIndex;
		}

		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "loadCapacityId" })]
		public virtual string getId()
		{
			return id;
		}

		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "currentLoad" })]
		public virtual double getCurrentLoad()
		{
			return currentLoad;
		}

		[JsonPropertyAttribute(new object[] { (byte)64, "Lcom/fasterxml/jackson/annotation/JsonProperty;", "value", "maximalIndividualLoadCapacity" })]
		public virtual double getMaximalIndividualLoadCapacity()
		{
			return maximalIndividualLoadCapacity;
		}
	}
}

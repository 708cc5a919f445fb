/*
 * Keeps a map from resource id to a positive priority together with the highest priority in it,
 * for subclasses that judge the resource a route is visiting. addResource and removeResource
 * change the map and update maxPriority with it, while isSatisfied, assessConstraint and getTitle
 * are left abstract for subclasses to build on the map and that maximum. The hard flag is a plain
 * stored boolean that starts false. Serialization writes and restores the fields through the
 * runtime's Java-style helpers.
 */
#pragma warning disable 1591

namespace com.draravan.jopt.member.unit.condition.resource
{
	[global::System.Serializable]
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Implements(new string[]{"com.draravan.jopt.member.unit.condition.resource.IConstraintResource"})]
	public abstract class AbstractResourceConstraint : global::java.lang.Object, global::com.draravan.jopt.member.unit.condition.resource.IConstraintResource, global::com.draravan.jopt.member.unit.condition.IConstraint, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		
		// Java-style serialization version for this class's stored fields.
		private const long serialVersionUID = (long)5559197051691188914L;
		
		// Returned live by getResPriorityMap, so writes made through that reference bypass
		// addResource's checks and do not update maxPriority.
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;")]
		private global::java.util.Map resPriorityMap;
		
		private bool hard;
		
		// Highest stored priority, 0 while nothing has been added; subclasses measure a resource's
		// distance from it.
		private int maxPriority;
		
		// Subclasses decide pass or fail for the route's current resource using the map.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public abstract bool isSatisfied(global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route);
		
		// Subclasses charge costs or report violations for the current resource.
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public abstract global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult assessConstraint(global::com.draravan.jopt.member.bucket.entity.IEntity iEntity, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route, global::com.draravan.jopt.member.unit.node.INode node, global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster iEntityCostAdjuster, global::com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider iPropertyProvider, bool resultRequested);
		
		[global::IKVM.Attributes.HideFromJava(global::IKVM.Attributes.HideFromJavaFlags.Reflection | global::IKVM.Attributes.HideFromJavaFlags.StackWalk | global::IKVM.Attributes.HideFromJavaFlags.StackTrace)]
		public abstract string getTitle();
		
		// Returns false and changes nothing for a null or empty id or a priority of 0 or less. A
		// repeated id overwrites its old priority. Here maxPriority only rises: with A=5, adding
		// B=7 lifts it to 7, while adding C=3 leaves it at 5.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual bool addResource(string resId, int priority)
		{
			if (resId == null)
			{
				return false;
			}
			if (global::java.lang.String.instancehelper_isEmpty(resId))
			{
				return false;
			}
			if (priority <= 0)
			{
				return false;
			}
			global::java.util.Map map = this.getResPriorityMap();
			map.put(resId, global::java.lang.Integer.valueOf(priority));
			int currentMax = this.getMaxPriority();
			if (currentMax < priority)
			{
				this.setMaxPriority(priority);
			}
			return true;
		}
		
		// Hands out the live map, not a copy.
		[global::IKVM.Attributes.Signature("()Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;")]
		public virtual global::java.util.Map getResPriorityMap()
		{
			return (global::java.util.Map)this.resPriorityMap;
		}
		
		public virtual int getMaxPriority()
		{
			return this.maxPriority;
		}
		
		// Sets the cached maximum directly without checking it against the map.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void setMaxPriority(int maxPriority)
		{
			this.maxPriority = maxPriority;
		}
		
		// Starts with an empty map, maxPriority 0 and not hard; the HashMap capacity of 5 is only
		// an initial size and grows as entries are added.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AbstractResourceConstraint() : base()
		{
			this.resPriorityMap = (global::java.util.Map)new global::java.util.HashMap(5);
			this.hard = false;
			this.maxPriority = 0;
		}
		
		public virtual bool isHard()
		{
			return this.hard;
		}
		
		// Stores the given value as it is; both true and false are accepted.
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void setIsHard(bool isHard)
		{
			int i;
			i = isHard ? (int)1 : (int)0;
			this.hard = i != 0;
		}
		
		// Passes the pairs at equal indices to addResource. Returns false without adding anything
		// if either list is null or empty or the sizes differ. Otherwise every pair is tried even
		// after a rejection, so a partial add can happen: ids [A, B] with priorities [3, 0] store
		// A=3, reject B and return false.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;Ljava/util/List<Ljava/lang/Integer;>;)Z")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers), default(global::IKVM.Attributes.Modifiers)})]
		public virtual bool addResources(global::java.util.List ressIds, global::java.util.List priorities)
		{
			if (ressIds == null || priorities == null)
			{
				return false;
			}
			if (ressIds.isEmpty() || priorities.isEmpty())
			{
				return false;
			}
			if (ressIds.size() != priorities.size())
			{
				return false;
			}
			bool allAdded;
			allAdded = true;
			for (int i = 0; i < ressIds.size(); i++)
			{
				string resId;
				resId = (string)ressIds.get(i);
				int prio;
				prio = ((global::java.lang.Integer)priorities.get(i)).intValue();
				if (!this.addResource(resId, prio))
				{
					allAdded = false;
				}
			}
			return allAdded;
		}
		
		// Null is ignored. An id that is not stored reads as priority 0, so the rescan below runs
		// for it only when maxPriority is also 0. Removing an entry below the maximum leaves
		// maxPriority unchanged.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void removeResource(string resId)
		{
			if (resId == null)
			{
				return;
			}
			int delPriority;
			delPriority = ((global::java.lang.Integer)this.getResPriorityMap().getOrDefault(resId, global::java.lang.Integer.valueOf(0))).intValue();
			this.getResPriorityMap().remove(resId);
			// The maximum is rescanned after the removal, so the removed entry no longer counts.
			// For example, with A=5 and B=3, removing A gives maxPriority 3.
			if (this.getMaxPriority() == delPriority)
			{
				// The rescan starts from 0, so removing the last entry leaves maxPriority at 0.
				this.setMaxPriority(0);
				global::java.util.Iterator it;
				it = this.getResPriorityMap().keySet().iterator();
				while (it.hasNext())
				{
					string s;
					s = (string)it.next();
					int i;
					i = this.getMaxPriority();
					if (i < ((global::java.lang.Integer)this.getResPriorityMap().get(s)).intValue())
					{
						this.setMaxPriority(((global::java.lang.Integer)this.getResPriorityMap().get(s)).intValue());
					}
				}
			}
		}
		
		// Copies the keys into a new list, so editing the list leaves the map alone; the order
		// follows HashMap iteration and is not fixed.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
		public virtual global::java.util.List getResourceIds()
		{
			return new global::java.util.ArrayList((global::java.util.Collection)this.getResPriorityMap().keySet());
		}
		
		// Unknown ids give -1, which cannot match a stored value because addResource accepts only
		// priorities above 0.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual int getPriority(string resId)
		{
			return ((global::java.lang.Integer)this.getResPriorityMap().getOrDefault(resId, global::java.lang.Integer.valueOf(-1))).intValue();
		}
		
		// True once at least one resource is stored.
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool hasMembers()
		{
			if (this.getResPriorityMap().isEmpty())
			{
				return false;
			}
			return true;
		}
		
		// Installs the given map as it is; maxPriority is not recomputed from its contents.
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/Integer;>;)V")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]{default(global::IKVM.Attributes.Modifiers)})]
		public virtual void setResPriorityMap(global::java.util.Map resPriorityMap)
		{
			this.resPriorityMap = (global::java.util.Map)resPriorityMap;
		}
		
		// Implicit conversion so instances can be used as java.io.Serializable.
		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.member.unit.condition.resource.AbstractResourceConstraint value)
		{
			return global::java.io.Serializable.Cast(value);
		}
		
		// Writes the map, the flag and the maximum through the runtime's writeObject helper;
		// subclasses inherit this.
		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		// Explicit ISerializable method forwarding to the protected virtual.
		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
		{
			this.GetObjectData(p0, p1);
		}
		
		// Restores the fields from info through the runtime's readObject helper; subclass
		// deserialization constructors chain to this.
		[global::IKVM.Attributes.HideFromJava]
		protected AbstractResourceConstraint(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base()
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
	}
}

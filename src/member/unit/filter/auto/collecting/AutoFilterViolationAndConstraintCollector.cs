/*
 * Keeps per-node tallies of how often each of ten auto-filter categories was seen violated or not
 * violated, and holds the list of auto-filter constraints that apply to the node. The constructor
 * binds the collector to a non-null node and zeroes every counter. The constraint list is then
 * supplied either directly by a caller or built from property-provider switches. Because the
 * provider path keeps a non-empty list that is already present, a user list set first wins over
 * the provider settings. Constraint classes read the counter pairs to compute quotients such as
 * violations / (violations + noViolations). reset zeroes only the counters, while renew also
 * empties the list and marks local filtering as needed.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.filter.auto.filternodeconstraint;
using com.draravan.jopt.member.unit.node;
using ikvm.io;
using ikvm.lang;
using ikvm.@internal;
using java.io;
using java.lang;
using java.util;

namespace com.draravan.jopt.member.unit.filter.auto.collecting
{
	[Implements(new string[] { "com.draravan.jopt.member.unit.filter.auto.collecting.IAutoFilterViolationAndConstrainCollector" })]
	[SourceFile(null)]
	[Serializable]
	public class AutoFilterViolationAndConstraintCollector : java.lang.Object, IAutoFilterViolationAndConstrainCollector, java.io.Serializable.__Interface, ISerializable
	{
		private const long serialVersionUID = 8670768968922844938L;

		// The owning node, assigned once in the constructor and never null after it; toString
		// reads its id.
		private INode myNode;

		// Counters come in pairs, a Violations and a NoViolations count per category, and
		// constraint quotients divide by their sum. They are plain ints changed only by the
		// increase methods, reset and renew.
		private int numConditionViolations;

		private int numEarlyViolations;

		private int numLateViolations;

		private int numDBViolations;

		private int numResourceMismatchViolations;

		private int numRelationMismatchViolations;

		private int numAfterEndAnchorViolations;

		private int numConditionNoViolations;

		private int numEarlyNoViolations;

		private int numLateNoViolations;

		private int numDBNoViolations;

		private int numResourceMismatchNoViolations;

		private int numRelationMismatchNoViolations;

		private int numAfterEndAnchorNoViolations;

		private int numRDEViolations;

		private int numRDENoViolations;

		private int numWHEViolations;

		private int numWHENoViolations;

		private int numCapacityOverloadViolations;

		private int numCapacityOverloadNoViolations;

		// Stays null until one of the invoke methods or renew assigns it.
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/filternodeconstraint/IAutoFilterNodeConstraint" +
				";>;")]
		private List nodeAutoFilterConstraintList;

		// Starts false and is set true only by a non-empty user list, by the provider path finding
		// a non-empty list already present, or by renew; no shown method sets it back to false.
		private bool localAutoFilterNecessary;

		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/filternodeconstraint/IAutoFilterNodeConstraint;>;")]
		public virtual List getAutoFilterNodeConstraints()
		{
			// Returns the stored reference itself, so callers share and can change it; before any
			// invoke method or renew it is null.
			return nodeAutoFilterConstraintList;
		}
				
		// Zeroes all twenty counters but leaves the constraint list and localAutoFilterNecessary
		// as they are; renew relies on this and then resets those two itself.
		public virtual void reset()
		{
			numConditionViolations = 0;
			numEarlyViolations = 0;
			numLateViolations = 0;
			numDBViolations = 0;
			numResourceMismatchViolations = 0;
			numRelationMismatchViolations = 0;
			numAfterEndAnchorViolations = 0;
			numConditionNoViolations = 0;
			numEarlyNoViolations = 0;
			numLateNoViolations = 0;
			numDBNoViolations = 0;
			numResourceMismatchNoViolations = 0;
			numRelationMismatchNoViolations = 0;
			numAfterEndAnchorNoViolations = 0;
			numWHEViolations = 0;
			numWHENoViolations = 0;
			numRDEViolations = 0;
			numRDENoViolations = 0;
			numCapacityOverloadViolations = 0;
			numCapacityOverloadNoViolations = 0;
		}

		/// <summary>
		///   <para>Constructors:</para>
		/// </summary>
		/// <param name="connectedNode"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public AutoFilterViolationAndConstraintCollector(INode connectedNode)
		{
			// Counters are zeroed before the null check below, so even a failing construction has
			// no partial node assignment.
			numConditionViolations = 0;
			numEarlyViolations = 0;
			numLateViolations = 0;
			numDBViolations = 0;
			numResourceMismatchViolations = 0;
			numRelationMismatchViolations = 0;
			numAfterEndAnchorViolations = 0;
			numConditionNoViolations = 0;
			numEarlyNoViolations = 0;
			numLateNoViolations = 0;
			numDBNoViolations = 0;
			numResourceMismatchNoViolations = 0;
			numRelationMismatchNoViolations = 0;
			numAfterEndAnchorNoViolations = 0;
			numRDEViolations = 0;
			numRDENoViolations = 0;
			numWHEViolations = 0;
			numWHENoViolations = 0;
			numCapacityOverloadViolations = 0;
			numCapacityOverloadNoViolations = 0;
			localAutoFilterNecessary = false;
			// A null node is rejected with IllegalStateException, which guarantees that toString
			// can call myNode.getId().
			if (connectedNode == null)
			{
				string msg = "The connected Node can not be null.";
				throw new IllegalStateException(msg);
			}
			myNode = connectedNode;
		}

		/// <summary>
		///   <para>setter,getter methods:</para>
		/// </summary>
		/// <param name="nodeAutoFilterConstraintList"></param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[]
		{
			0
		})]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/filternodeconstraint/IAutoFilterNodeConstraint" +
				";>;)V")]
		public virtual void invokeAutoFilterConstraintsFromUser(List nodeAutoFilterConstraintList)
		{
			// A null list is ignored, so any earlier list and flag stay in place.
			if ((object)nodeAutoFilterConstraintList == null)
			{
				return;
			}
			// An empty list is still stored below but does not set the flag; a flag that is
			// already true is not cleared.
			if (!nodeAutoFilterConstraintList.isEmpty())
			{
				localAutoFilterNecessary = true;
			}
			// Stores the caller's list object itself, so later changes the caller makes to it show
			// up here.
			this.nodeAutoFilterConstraintList = nodeAutoFilterConstraintList;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void invokeAutoFilterConstraintsFromPropProvider(IPropertyProvider propProvider)
		{
			// A null provider leaves all state unchanged.
			if (propProvider == null)
			{
				return;
			}
			// A non-empty list already present, for example from
			// invokeAutoFilterConstraintsFromUser, takes precedence: the provider switches are not
			// read and local filtering is marked necessary. A list that this method builds itself
			// does not set that flag.
			if ((object)nodeAutoFilterConstraintList != null && !nodeAutoFilterConstraintList.isEmpty())
			{
				localAutoFilterNecessary = true;
				return;
			}
			// Replaces a null or empty list with a fresh one before the switches are evaluated.
			nodeAutoFilterConstraintList = new ArrayList();
			PropertyProviderHelper helper = propProvider.getPropertyProviderHelper();
			PropertyProviderHelper _ = helper;
			// Because && binds tighter than ||, each of the ten checks adds its constraint when
			// the global auto filter is on, or when both the category's selective switch and the
			// general selective switch are on. Example: global off, selective on and only the Late
			// switch on gives a list holding just LateAutoFilterConstraint. With the global switch
			// on, all ten are added in this order.
			if (helper.isUseAutoFilter() || _.isUseSelectiveAutoFilterCondition() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new RequiredSkillAutoFilterConstraint());
			}
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterDB() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new DoubleBookingAutoFilterConstraint());
			}
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterLate() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new LateAutoFilterConstraint());
			}
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterEarly() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new EarlyAutoFilterConstraint());
			}
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterCO() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new CapacityOverloadAutoFilterConstraint());
			}
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterResMis() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new ResourceMismatchAutoFilterConstraint());
			}
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterRelation() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new RelationMismatchAutoFilterConstraint());
			}
			// The RD switch controls the maximal-distance constraint.
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterRD() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new MaximalDistanceExceededAutoFilterConstraint());
			}
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterWHE() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new WorkingHoursExceededAutoFilterConstraint());
			}
			// The AA switch controls the after-end constraint.
			if (_.isUseAutoFilter() || _.isUseSelectiveAutoFilterAA() && _.isUseSelectiveAutoFilter())
			{
				nodeAutoFilterConstraintList.add(new AfterEndPillarAutoFilterConstraint());
			}
		}

		// Reports the flag only; a list built from the provider switches does not make this true.
		public virtual bool needsLocalFiltering()
		{
			return localAutoFilterNecessary;
		}

		public virtual INode getConnectedNode()
		{
			return myNode;
		}

		/// <summary>
		///   <para>operational methods:</para>
		/// </summary>
		public virtual void increaseConditionViolation()
		{
			// Each increase method adds exactly one to its counter.
			numConditionViolations++;
		}

		public virtual int getNumConditionViolations()
		{
			return numConditionViolations;
		}

		public virtual void increaseConditionNoViolation()
		{
			numConditionNoViolations++;
		}

		public virtual int getNumConditionNoViolations()
		{
			return numConditionNoViolations;
		}

		public virtual void increaseEarlyViolation()
		{
			numEarlyViolations++;
		}

		public virtual int getNumEarlyViolations()
		{
			return numEarlyViolations;
		}

		public virtual void increaseCapacityOverloadViolation()
		{
			numCapacityOverloadViolations++;
		}

		public virtual int getNumCapacityOverloadViolations()
		{
			return numCapacityOverloadViolations;
		}

		public virtual void increaseCapacityOverloadNoViolation()
		{
			numCapacityOverloadNoViolations++;
		}

		public virtual int getNumCapacityOverloadNoViolations()
		{
			return numCapacityOverloadNoViolations;
		}

		public virtual void increaseEarlyNoViolation()
		{
			numEarlyNoViolations++;
		}

		public virtual int getNumEarlyNoViolations()
		{
			return numEarlyNoViolations;
		}

		public virtual void increaseLateViolation()
		{
			numLateViolations++;
		}

		public virtual int getNumLateViolations()
		{
			return numLateViolations;
		}

		public virtual void increaseLateNoViolation()
		{
			numLateNoViolations++;
		}

		public virtual int getNumLateNoViolations()
		{
			return numLateNoViolations;
		}

		public virtual void increaseDoubleBookingViolation()
		{
			numDBViolations++;
		}

		public virtual int getNumDoubleBookingViolations()
		{
			return numDBViolations;
		}

		public virtual void increaseDoubleBookingNoViolation()
		{
			numDBNoViolations++;
		}

		public virtual int getNumDoubleBookingNoViolations()
		{
			return numDBNoViolations;
		}

		public virtual void increaseResourceMismatchViolation()
		{
			numResourceMismatchViolations++;
		}

		public virtual int getNumResourceMismatchViolations()
		{
			return numResourceMismatchViolations;
		}

		public virtual void increaseResourceMismatchNoViolation()
		{
			numResourceMismatchNoViolations++;
		}

		public virtual int getNumResourceMismatchNoViolations()
		{
			return numResourceMismatchNoViolations;
		}

		public virtual void increaseRelationMismatchViolation()
		{
			numRelationMismatchViolations++;
		}

		public virtual int getNumRelationMismatchViolations()
		{
			return numRelationMismatchViolations;
		}

		public virtual void increaseRelationMismatchNoViolation()
		{
			numRelationMismatchNoViolations++;
		}

		public virtual int getNumRelationMismatchNoViolations()
		{
			return numRelationMismatchNoViolations;
		}

		public virtual int getNumWorkingHoursExceededViolations()
		{
			return numWHEViolations;
		}

		public virtual void increaseWHEViolation()
		{
			numWHEViolations++;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void increaseWHEViolation(int value)
		{
			// Adds the given amount with no range check, so a negative value lowers the count.
			numWHEViolations += value;
		}

		public virtual int getNumWorkingHoursExceededNoViolations()
		{
			return numWHENoViolations;
		}

		public virtual void increaseWHENoViolation()
		{
			numWHENoViolations++;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void increaseWHENoViolation(int value)
		{
			// Same unchecked addition as the violation overload, applied to the no-violation
			// count.
			numWHENoViolations += value;
		}

		public virtual int getNumMaxRouteDistanceExceededViolations()
		{
			return numRDEViolations;
		}

		public virtual void increaseMaxRouteDistanceExceededViolation()
		{
			numRDEViolations++;
		}

		[MethodParameters(new Modifiers[]
		{
			0
		})]
		public virtual void increaseMaxRouteDistanceExceededViolation(int value)
		{
			// Adds the given amount with no range check.
			numRDEViolations += value;
		}

		public virtual int getNumMaxRouteDistanceExceededNoViolations()
		{
			return numRDENoViolations;
		}

		public virtual void increaseMaxRouteDistanceExceededNoViolation()
		{
			numRDENoViolations++;
		}

		public virtual int getNumAfterEndAnchorViolations()
		{
			return numAfterEndAnchorViolations;
		}

		public virtual void increaseAfterEndAnchorViolations()
		{
			numAfterEndAnchorViolations++;
		}

		public virtual int getNumAfterEndAnchorNoViolations()
		{
			return numAfterEndAnchorNoViolations;
		}

		public virtual void increaseAfterEndAnchorNoViolations()
		{
			numAfterEndAnchorNoViolations++;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void renew()
		{
			// After renew the list is empty while needsLocalFiltering returns true. A later
			// invokeAutoFilterConstraintsFromPropProvider call rebuilds the list because it is
			// empty.
			reset();
			localAutoFilterNecessary = true;
			nodeAutoFilterConstraintList = new ArrayList();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Builds a header with the node id followed by one line per category in the form
			// "numXViolations: v NoViolations: w". For example, 3 early violations and 5
			// non-violations give "numEarlyViolations: 3 NoViolations: 5".
			string str = new StringBuilder("Node + ").append(myNode.getId()).append(" Violation Collector\n").toString();
			string str2 = " NoViolations: ";
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumConditionViolations: ").append(numConditionViolations).append(str2).append(numConditionNoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumEarlyViolations: ").append(numEarlyViolations).append(str2).append(numEarlyNoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumLateViolations: ").append(numLateViolations).append(str2).append(numLateNoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumDBViolations: ").append(numDBViolations).append(" NoViolations: ").append(numDBNoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumWHEViolations: ").append(numWHEViolations).append(str2).append(numWHENoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumResourceMismatchViolations: ").append(numResourceMismatchViolations).append(str2).append(numResourceMismatchNoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumMaxRouteDistanceExceededViolations: ").append(numRDEViolations).append(str2).append(numRDENoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumAfterEndAnchorViolations: ").append(numAfterEndAnchorViolations).append(str2).append(numAfterEndAnchorNoViolations).toString();
			str = new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumCapacityOverloadViolations: ").append(numCapacityOverloadViolations).append(str2).append(numCapacityOverloadNoViolations).toString();
			return new StringBuilder(java.lang.String.valueOf((object)str)).append("\nnumRelationMismatchViolations: ").append(numRelationMismatchViolations).append(str2).append(numRelationMismatchNoViolations).toString();
		}

		[SecurityCritical]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Hands the whole object to IKVM's Serialization.writeObject for .NET serialization.
			Serialization.writeObject(this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			// Routes the explicit interface call to the overridable protected method, so
			// subclasses can change serialization.
			GetObjectData(p0, p1);
		}

		[HideFromJava]
		protected AutoFilterViolationAndConstraintCollector(SerializationInfo _, StreamingContext context)
		{
			// Deserialization restores fields through IKVM's readObject; the public constructor's
			// null check and zeroing do not run on this path.
			Serialization.readObject(this, _);
		}
	}
}

/*
 * Records the result of trying to place one node into a route. It holds the joined cost before and
 * after the placement, the resource and working-hour index that would visit the node, violation
 * summaries before and after, and detail items for the injected node and for the node that follows
 * it. It also keeps route and position indices, a validity flag and a disqualifier. Callers fill
 * it through the setters and `invoke…` methods and read it back through the getters. The obsolete
 * time and distance getters and `toString` read through the injected node's detail item, so that
 * item must be set before they are called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using com.draravan.jopt.member.bucket.route.controller.detail;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.member.unit.violation;
using StringBuilder = java.lang.StringBuilder;

namespace com.draravan.jopt.framework.firstentitycreation.reassign
{
	[Implements(new string[] {"com.draravan.jopt.framework.firstentitycreation.reassign.IReassignPoint", "java.io.Serializable"})]
	[Serializable]
	[SourceFile(null)]
	public class ReassignPoint : global::java.lang.Object, IReassignPoint, global::java.io.Serializable.__Interface, ISerializable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReassignPoint() : base()
		{
			// Defaults are zero costs, not first or last, no subsequent-node items, valid, both
			// indices zero and the not-disqualified value. The visiting resource, the injected
			// detail item, the violation list and both violation summaries stay null until their
			// setters run.
			cost = 0.0D;
			orgCost = 0.0D;
			isFirstElement = false;
			isLastElement = false;
			myDetailItemSubsequentNodeBeforeInjection = null;
			myDetailItemSubsequentNodeAfterInjection = null;
			valid = true;
			routeIndex = 0;
			elementInterRouteIndex = 0;
			disqualifier = IReassignPoint.Disqualifier.NotDisqualifiedValue;
		}
		
		public virtual IResource getCurrentVisitingResource()
		{
			return visitingResource;
		}
		
		public virtual int getCurrentVisitingResourceWorkingHourIndex()
		{
			return visitingResourceWOHindex;
		}
		
		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual INode getInjectedNode()
		{
			// Reads the node through the stored detail item. If `invokeInjectedNodeDetails` has
			// not been called, the call on null throws. The cast assumes the item's element is an
			// `INode`.
			return (INode)getInjectedNodeDetailItem().getElement();
		}
		
		public virtual ILogicRouteElementDetailItem getInjectedNodeDetailItem()
		{
			return myInjectedNodeDetailItem;
		}
		
		public virtual double getJoinedCost()
		{
			return cost;
		}
		
		public virtual double getOriginalJoinedCost()
		{
			return orgCost;
		}
		
		public virtual IViolationMetrics getViolationSummaryAfterInjection()
		{
			return violationSummary;
		}
		
		public virtual bool isValid()
		{
			return valid;
		}
		
		// Stores the detail item that every delegating getter below and `toString` read from.
		public virtual void invokeInjectedNodeDetails(ILogicRouteElementDetailItem curInjectedNodeDetails)
		{
			myInjectedNodeDetailItem = curInjectedNodeDetails;
		}
		
		// Pairs with `invokeSubsequentNodeDetailsNew`. This slot keeps the following node's item
		// as it was before the injection, and the other keeps it after. Both start as null.
		public virtual void invokeSubseqeuntNodeDetailsOld(ILogicRouteElementDetailItem elementDetails)
		{
			myDetailItemSubsequentNodeBeforeInjection = elementDetails;
		}
		
		public virtual void invokeSubsequentNodeDetailsNew(ILogicRouteElementDetailItem elementDetails)
		{
			myDetailItemSubsequentNodeAfterInjection = elementDetails;
		}
		
		public virtual ILogicRouteElementDetailItem getSubsequentNodeDetailItemBeforeInjection()
		{
			return myDetailItemSubsequentNodeBeforeInjection;
		}
		
		public virtual ILogicRouteElementDetailItem getSubsequentNodeDetailItemAfterInjection()
		{
			return myDetailItemSubsequentNodeAfterInjection;
		}
		
		// The cost after injection. `setOriginalJoinedCost` holds the cost before, and `toString`
		// prints after minus before.
		public virtual void setJoinedCost(double cost)
		{
			this.cost = cost;
		}
		
		public virtual void setOriginalJoinedCost(double orgCost)
		{
			this.orgCost = orgCost;
		}
		
		public virtual void setCurrentVisitingResource(IResource visitingResource)
		{
			this.visitingResource = visitingResource;
		}
		
		// The index selects an entry in the visiting resource's duty-hours list, as `toString`
		// uses it.
		public virtual void setCurrentVisitingResourceWorkingHourIndex(int visitingResourceWOHindex)
		{
			this.visitingResourceWOHindex = visitingResourceWOHindex;
		}
		
		public virtual void setViolationSummaryAfterInjection(IViolationMetrics violationSummary)
		{
			this.violationSummary = violationSummary;
		}
		
		public virtual void setViolationSummaryBeforeInjection(IViolationMetrics violationSummary)
		{
			violationSummaryBefore = violationSummary;
		}
		
		public virtual IViolationMetrics getViolationSummaryBeforeInjection()
		{
			return violationSummaryBefore;
		}
		
		public virtual void setRouteIndex(int routeIndex)
		{
			this.routeIndex = routeIndex;
		}
		
		public virtual int getRouteIndex()
		{
			return routeIndex;
		}
		
		public virtual void setElemetInterRouteIndex(int elementInterRouteIndex)
		{
			this.elementInterRouteIndex = elementInterRouteIndex;
		}
		
		public virtual int getElemetInterRouteIndex()
		{
			return elementInterRouteIndex;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			// Needs the injected detail item, the visiting resource and the after-injection
			// violation summary set, or a null access throws. Example: an original cost of 10.0
			// and a joined cost of 14.5 print a delta of 4.5.
			string str = "\n=========== INJECTION POINT ===============\n";
			str = str + new StringBuilder().append(" Injected Element    : ").append(((IOptimizationElement)getInjectedNode()).getId()).toString();
			str = str + new StringBuilder().append("\n isValid             : ").append(isValid()).toString();
			str = str + new StringBuilder().append("\n Joined cost (before): ").append(getOriginalJoinedCost()).toString();
			str = str + new StringBuilder().append("\n Joined cost  (after): ").append(getJoinedCost()).toString();
			str = str + new StringBuilder().append("\n Delta cost          : ").append(getJoinedCost() - getOriginalJoinedCost()).toString();
			str = str + new StringBuilder().append("\n Visiting Resource   : ").append(((IOptimizationElement)getCurrentVisitingResource()).getId()).toString();
			// Looks up the resource's duty hours at the stored working-hour index. An index
			// outside that list fails here.
			str = str + new StringBuilder().append("\n Working hours       : ").append((object)((IOptimizationElement)getCurrentVisitingResource()).getDutyHours().get(getCurrentVisitingResourceWorkingHourIndex())).toString();
			// Uses the opening-hours index chosen in the injected detail item to pick an entry
			// from the injected node's duty hours.
			str = str + new StringBuilder().append("\n Opening hours: ").append((object)((IOptimizationElement)getInjectedNode()).getDutyHours().get(getInjectedNodeDetailItem().getChosenOpeningHoursIndex())).append("\n\n").toString();
			str = str + new StringBuilder().append("---------------------------------------------\n").toString();
			str = str + new StringBuilder().append(global::java.lang.Object.instancehelper_toString((object)getInjectedNodeDetailItem())).toString();
			str = str + new StringBuilder().append("\n---------------------------------------------").toString();
			str = str + new StringBuilder().append("\n ViolationSumary     :  ").append(global::java.lang.Object.instancehelper_toString((object)getViolationSummaryAfterInjection())).toString();
			return str + new StringBuilder().append("\n===========================================").toString();
		}
		
		public virtual void setWouldBeFirstItem(bool isFirstElement)
		{
			// Only stores the flag, through an int round trip that keeps its value.
			int num = isFirstElement ? 1 : 0;
			this.isFirstElement = num != 0;
		}
		
		public virtual void setWouldBeLastItem(bool isLastElement)
		{
			int num = isLastElement ? 1 : 0;
			this.isLastElement = num != 0;
		}
		
		public virtual bool getWouldBeFirstItem()
		{
			return isFirstElement;
		}
		
		public virtual bool getWouldBeLastItem()
		{
			return isLastElement;
		}
		
		public virtual void setIsValid(bool isValid)
		{
			int num = isValid ? 1 : 0;
			valid = num != 0;
		}
		
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;)V")]
		public virtual void setInjectedNodeViolations(global::java.util.List nodeViolations)
		{
			myInjectedNodeViolations = nodeViolations;
		}
		
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		public virtual global::java.util.List getInjectedNodeViolations()
		{
			return myInjectedNodeViolations;
		}
		
		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getArrivalTimeMillis()
		{
			// This and the other obsolete time and distance getters keep no state of their own.
			// Each forwards to the injected detail item and throws the same way as
			// `getInjectedNode` when that item is unset.
			return getInjectedNodeDetailItem().getArrivalTime();
		}
		
		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getDepatureTimeMillis()
		{
			return getInjectedNodeDetailItem().getDepartureTime();
		}
		
		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getDurationTimeMillis()
		{
			return getInjectedNodeDetailItem().getDurationTime();
		}
		
		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getIdleTimeMillis()
		{
			return getInjectedNodeDetailItem().getIdleTime();
		}
		
		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getTransitionDistanceMeter()
		{
			return getInjectedNodeDetailItem().getTransitionDistance();
		}
		
		[Obsolete]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getTransitionTimeMillis()
		{
			return getInjectedNodeDetailItem().getTransitionTime();
		}
		
		public virtual void setDisqualifier(IReassignPoint.Disqualifier disqualifier)
		{
			this.disqualifier = disqualifier;
		}
		
		public virtual IReassignPoint.Disqualifier getDisqualifier()
		{
			return disqualifier;
		}
		
		[HideFromJava]
		public virtual global::java.time.Instant getArrivalTime()
		{
			// These three getters delegate to the interface's default implementations, passing
			// this instance.
			return IReassignPoint.__DefaultMethods.getArrivalTime(this);
		}
		
		[HideFromJava]
		public virtual global::java.time.Instant getDepartureTime()
		{
			return IReassignPoint.__DefaultMethods.getDepartureTime(this);
		}
		
		[HideFromJava]
		public virtual global::com.google.common.collect.Range getTimeRange()
		{
			return IReassignPoint.__DefaultMethods.getTimeRange(this);
		}
		
		[HideFromJava]
		[System.Security.SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes the object's state through the IKVM serialization helper. The protected
			// constructor below reads it back the same way.
			global::ikvm.@internal.Serialization.writeObject(this, info);
		}
		
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			this.GetObjectData(info, context);
		}
		
		[HideFromJava]
		protected ReassignPoint(SerializationInfo info, StreamingContext context)
		{
			global::ikvm.@internal.Serialization.readObject(this, info);
		}
		
		// Identifies the serialized form, so changing it breaks reading data that was serialized
		// earlier.
		private const long serialVersionUID = -373416793233386591L;
		
		private double cost;
		
		private double orgCost;
		
		private IResource visitingResource;
		
		private ILogicRouteElementDetailItem myInjectedNodeDetailItem;
		
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/violation/IViolation;>;")]
		private global::java.util.List myInjectedNodeViolations;
		
		// Index into `visitingResource`'s duty hours. It is meaningful only together with that
		// resource.
		private int visitingResourceWOHindex;
		
		private IViolationMetrics violationSummary;
		
		private IViolationMetrics violationSummaryBefore;
		
		private bool isFirstElement;
		
		private bool isLastElement;
		
		private ILogicRouteElementDetailItem myDetailItemSubsequentNodeBeforeInjection;
		
		private ILogicRouteElementDetailItem myDetailItemSubsequentNodeAfterInjection;
		
		// Starts as true in the constructor and changes only through `setIsValid`.
		private bool valid;
		
		private int routeIndex;
		
		private int elementInterRouteIndex;
		
		// Starts as `NotDisqualifiedValue` and changes only through `setDisqualifier`.
		private IReassignPoint.Disqualifier disqualifier;
	}
}

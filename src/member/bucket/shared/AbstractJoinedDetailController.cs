/*
 * Keeps the running totals of a walk along a route: clock time, idle, white-space idle and induced
 * idle time, transit time, distance, termination transit distance and time, and flex and post-flex
 * time use. It also holds the current load and capacity arrays, the depot and the node unassigner.
 * Each time and distance total has a set method that replaces it and an add method that adds to
 * it, so a caller can reset a value and then accumulate it step by step. Subclasses supply copy,
 * reset and the productive-time figure. The state is written and read back through the
 * serialization hooks at the end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.member.unit.pnd.depot.resource;
using com.draravan.jopt.member.unit.unassign;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

#pragma warning disable 1591

namespace com.draravan.jopt.member.bucket.shared
{
	[Implements(new string[] {
		"com.draravan.jopt.member.bucket.shared.IJoinedDetailController"
	})]
	[Serializable]
	[SourceFile(null)]
	public abstract class AbstractJoinedDetailController : global::java.lang.Object, global::com.draravan.jopt.member.bucket.shared.IJoinedDetailController, global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface, ISerializable
	{
		// Absolute clock time at the current point. It starts at 0, addCurAbsoluteClockTime moves
		// it and setCurAbsoluteClockTime replaces it.
		private long currentTime;
		private long idleTime;
		private long whitSpaceIdleTime;
		private long inducedIdleTime;
		private double distance;
		private long transitTime;
		private double terminationDistance;
		private long terminationTime;
		// The constructor does not set this, so getCurVisitorLoad returns null until
		// setCurVisitorLoad is called. The array reference is stored as given, so the caller's
		// later changes to that array show here.
		private double[] curLoad;
		// Like curLoad, this is null until setCurVisitorCapacity is called, and the getter and
		// setter share the caller's array.
		private double[] curCapcity;
		// Null until setUnassignNodeManager is called, because the constructor leaves it unset.
		private INodeUnassigner unassignNodeManager;
		// May go below zero through set or add. The getters without arguments hide that by
		// reporting 0.
		private long flexTimeUse;
		private long postFlexTimeUse;
		private IResourceDepot curDepot;
		// getDistances hands out this same list rather than a copy.
		private global::java.util.List distances;
		private const long serialVersionUID = -5832243403156956632L;

		// Returns flexTimeUse, but clamps a negative value to 0 unless doReturnNegativeValues is
		// true. With flexTimeUse at -30, false gives 0 and true gives -30; a value of 0 or more
		// passes through either way.
		public virtual long getCurFlexTimeUsage(bool doReturnNegativeValues)
		{
			// v mirrors the flag as 1 or 0, and only v == 0 turns the clamp on.
			int v;
			if (doReturnNegativeValues)
			{
				v = 1;
			}
			else
			{
				v = 0;
			}
			if (v == 0 && flexTimeUse < (long)0)
			{

				return (long)0;
			}
			return flexTimeUse;
		}

		// Applies the same clamp as getCurFlexTimeUsage(bool), here to postFlexTimeUse.
		public virtual long getCurPostFlexTimeUsage(bool doReturnNegativeValues)
		{
			int v;
			if (doReturnNegativeValues)
			{
				v = 1;
			}
			else
			{
				v = 0;
			}
			if (v == 0 && postFlexTimeUse < (long)0)
			{

				return (long)0;
			}
			return postFlexTimeUse;
		}

		[HideFromJava]
		public abstract long getCurProductiveTime();

		// The base class has no copy logic of its own, so each subclass decides which of the
		// totals above it carries over.
		[HideFromJava]
		public abstract com.draravan.jopt.member.bucket.shared.IJoinedDetailController copy();

		[HideFromJava]
		public abstract void reset();

		// Starts every time and distance total at zero and the depot as absent. The load, capacity
		// and unassigner fields stay null.
		[LineNumberTable(new byte[] {
			160, 224
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractJoinedDetailController() : base()
		{
			currentTime = (long)0;
			idleTime = (long)0;
			whitSpaceIdleTime = (long)0;
			inducedIdleTime = (long)0;
			distance = (double)0f;
			transitTime = (long)0;
			terminationDistance = (double)0f;
			terminationTime = (long)0;
			flexTimeUse = (long)0;
			postFlexTimeUse = (long)0;
			curDepot = (IResourceDepot)null;
			// The capacity of 40 only sizes the backing array; the list starts empty.
			distances = (global::java.util.List) new global::java.util.ArrayList(40);
		}

		// Moves the clock by addTime. A negative value moves it back, since nothing checks the
		// sign.
		[LineNumberTable(new byte[] {
			161, 71, 101, 200, 184
		})]
		public virtual void addCurAbsoluteClockTime(long addTime)
		{
			currentTime = currentTime + addTime;
		}

		[LineNumberTable(new byte[] {
			161, 83, 102, 71
		})]
		public virtual void setCurAbsoluteClockTime(long currentTime)
		{
			this.currentTime = currentTime;
		}

		[LineNumberTable(new byte[] {
			161, 94, 101, 71
		})]
		public virtual long getCurAbsoluteClockTime()
		{
			return currentTime;
		}

		[LineNumberTable(new byte[] {
			161, 106, 101, 200, 184
		})]
		public virtual void addCurIdleTime(long idleTime)
		{
			this.idleTime = this.idleTime + idleTime;
		}

		[LineNumberTable(new byte[] {
			161, 118, 102, 71
		})]
		public virtual void setCurIdleTime(long idleTime)
		{
			this.idleTime = idleTime;
		}

		[LineNumberTable(new byte[] {
			161, 129, 101, 71
		})]
		public virtual long getCurIdleTime()
		{
			return idleTime;
		}

		// The getter for this total is spelled getCurWhitSpaceIdleTime, unlike the add and set
		// methods.
		[LineNumberTable(new byte[] {
			161, 141, 101, 200, 184
		})]
		public virtual void addCurWhiteSpaceIdleTime(long whitSpaceIdleTime)
		{
			this.whitSpaceIdleTime = this.whitSpaceIdleTime + whitSpaceIdleTime;
		}

		[LineNumberTable(new byte[] {
			161, 153, 102, 71
		})]
		public virtual void setCurWhiteSpaceIdleTime(long whitSpaceIdleTime)
		{
			this.whitSpaceIdleTime = whitSpaceIdleTime;
		}

		[LineNumberTable(new byte[] {
			161, 164, 101, 71
		})]
		public virtual long getCurWhitSpaceIdleTime()
		{
			return whitSpaceIdleTime;
		}

		[LineNumberTable(new byte[] {
			161, 176, 101, 200, 184
		})]
		public virtual void addCurInducedIdleTime(long inducedIdleTime)
		{
			this.inducedIdleTime = this.inducedIdleTime + inducedIdleTime;
		}

		[LineNumberTable(new byte[] {
			161, 188, 102, 71
		})]
		public virtual void setCurInducedIdleTime(long inducedIdleTime)
		{
			this.inducedIdleTime = inducedIdleTime;
		}

		[LineNumberTable(new byte[] {
			161, 199, 101, 71
		})]
		public virtual long getCurInducedIdleTime()
		{
			return inducedIdleTime;
		}

		[LineNumberTable(new byte[] {
			161, 211, 101, 200, 184
		})]
		public virtual void addCurTransitTime(long transitTime)
		{
			this.transitTime = this.transitTime + transitTime;
		}

		[LineNumberTable(new byte[] {
			161, 223, 102, 71
		})]
		public virtual void setCurTransitTime(long transitTime)
		{
			this.transitTime = transitTime;
		}

		[LineNumberTable(new byte[] {
			161, 234, 101, 71
		})]
		public virtual long getCurTransitTime()
		{
			return transitTime;
		}

		// Stores the value as given, negative values included; the clamp is applied only when
		// reading.
		[LineNumberTable(new byte[] {
			162, 20, 101, 71
		})]
		public virtual void setCurFlexTimeUsage(long flexTimeUse)
		{
			this.flexTimeUse = flexTimeUse;
		}

		[LineNumberTable(new byte[] {
			162, 32, 200, 71
		})]
		public virtual void addCurFlexTimeUsage(long flexTimeUse)
		{
			this.flexTimeUse += flexTimeUse;
		}

		// Reads with the clamp on, so callers of this overload never see a value below 0.
		[LineNumberTable(new byte[] {
			162, 44, 101, 71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getCurFlexTimeUsage()
		{
			return getCurFlexTimeUsage(false);
		}

		[LineNumberTable(new byte[] {
			162, 55, 101, 71
		})]
		public virtual void setCurPostFlexTimeUsage(long postFlexTimeUse)
		{
			this.postFlexTimeUse = postFlexTimeUse;
		}

		[LineNumberTable(new byte[] {
			162, 67, 200, 104
		})]
		public virtual void addCurPostFlexTimeUsage(long postflexTimeUse)
		{
			this.postFlexTimeUse += postflexTimeUse;
		}

		// Reads with the clamp on, so a negative postFlexTimeUse is reported as 0.
		[LineNumberTable(new byte[] {
			162, 79, 101, 71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual long getCurPostFlexTimeUsage()
		{
			return getCurPostFlexTimeUsage(false);
		}

		// Changes only the running distance total; the distances list is left as it is.
		[LineNumberTable(new byte[] {
			162, 90, 104, 109
		})]
		public virtual void addCurDistance(double newDistance)
		{
			distance = (double)(distance + (double)newDistance);
		}

		// Boxes the value as a Java Double and appends it to the list that getDistances returns.
		[LineNumberTable(new byte[] {
			162, 102, 112, 100, 117
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void add2Distances(double newDistance)
		{
			distances.add(global::java.lang.Double.valueOf(newDistance));
		}

		[LineNumberTable(new byte[] {
			162, 114, 103, 109
		})]
		public virtual global::java.util.List getDistances()
		{
			return distances;
		}

		[LineNumberTable(new byte[] {
			162, 125, 104, 111
		})]
		public virtual void setCurDistance(double distance)
		{
			this.distance = (double)(distance);
		}

		[LineNumberTable(new byte[] {
			162, 136, 103, 109
		})]
		public virtual double getCurDistance()
		{
			return distance;
		}

		// The termination distance and time are totals kept apart from distance and transitTime,
		// so setting or adding one never changes the others.
		[LineNumberTable(new byte[] {
			162, 148, 104, 105
		})]
		public virtual void setTerminationTransitDistance(double transitDistance)
		{
			terminationDistance = (double)(transitDistance);
		}

		[LineNumberTable(new byte[] {
			162, 160, 104, 71
		})]
		public virtual void setTerminationTransitTime(long transitTime)
		{
			terminationTime = transitTime;
		}

		[LineNumberTable(new byte[] {
			162, 172, 103, 105
		})]
		public virtual double getTerminationTransitDistance()
		{
			return terminationDistance;
		}

		[LineNumberTable(new byte[] {
			162, 183, 101, 71
		})]
		public virtual long getTerminationTransitTime()
		{
			return terminationTime;
		}

		[LineNumberTable(new byte[] {
			162, 195, 104, 105
		})]
		public virtual void addTerminationTransitDistance(double transitDistance)
		{
			terminationDistance = (double)(terminationDistance + (double)transitDistance);
		}

		[LineNumberTable(new byte[] {
			162, 207, 101, 200, 184
		})]
		public virtual void addTerminationTransitTime(long transitTime)
		{
			terminationTime = terminationTime + transitTime;
		}

		// Returns the stored array itself, or null if none was set.
		[LineNumberTable(new byte[] {
			162, 218, 103, 111
		})]
		public virtual double[] getCurVisitorLoad()
		{
			return curLoad;
		}

		[LineNumberTable(new byte[] {
			162, 230, 104, 111
		})]
		public virtual void setCurVisitorLoad(double[] curLoad)
		{
			this.curLoad = curLoad;
		}

		[LineNumberTable(new byte[] {
			162, 241, 103, 111
		})]
		public virtual double[] getCurVisitorCapacity()
		{
			return curCapcity;
		}

		[LineNumberTable(new byte[] {
			162, 253, 104, 111
		})]
		public virtual void setCurVisitorCapacity(double[] curCapcity)
		{
			this.curCapcity = curCapcity;
		}

		// Wraps curDepot in an Optional. With no depot, as after construction or after
		// setCurResourceDepot(null), callers get an empty Optional rather than null.
		[LineNumberTable(new byte[] {
			163, 0, 106, 125
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.Optional getCurResourceDepot()
		{
			return global::java.util.Optional.ofNullable(curDepot);
		}

		[LineNumberTable(new byte[] {
			163, 12, 104, 60
		})]
		public virtual void setCurResourceDepot(IResourceDepot depot)
		{
			curDepot = depot;
		}

		[LineNumberTable(new byte[] {
			163, 24, 105, 40
		})]
		public virtual void setUnassignNodeManager(INodeUnassigner unassignNodeManager)
		{
			this.unassignNodeManager = unassignNodeManager;
		}

		[LineNumberTable(new byte[] {
			163, 36, 104, 105
		})]
		public virtual INodeUnassigner getUnassignNodeManager()
		{
			return unassignNodeManager;
		}

		// Lets the controller be passed where the Java Serializable type is expected by wrapping
		// the same object reference; no copy is made.
		[HideFromJava]
		public static implicit operator global::java.io.Serializable(AbstractJoinedDetailController variable)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = (java.lang.Object)variable;
			return result;
		}

		// Wraps the same reference for use where the Java Cloneable type is expected.
		[HideFromJava]
		public static implicit operator global::java.lang.Cloneable(AbstractJoinedDetailController variable)
		{
			global::java.lang.Cloneable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = (java.lang.Object)variable;
			return result;
		}

		// Hands the whole object to the runtime's Java-style serializer. Subclasses can override
		// this to change what is written.
		[System.Security.SecurityCritical /*has explicit interface impl*/]
		[HideFromJava]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject(this, info);
		}

		// The explicit interface entry point forwards to the virtual method, so a subclass
		// override is what runs.
		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// Deserialization constructor. It restores the fields from info through the same
		// serializer and does not run the default constructor, so the zero defaults set there are
		// not applied first.
		[HideFromJava]
		protected AbstractJoinedDetailController(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject(this, info);
		}
	}
}

/*
 * Holds the shared state of an element that takes part in an optimization: an id and a location id
 * that can each be set once, a geographic position, an optional constraint alias and extra text, a
 * sorted list of duty hours that must share one time zone, and a map of node connections keyed by
 * target element. Setting duty hours validates the list, copies it, sorts it, and then hands the
 * element to its preferred-hours controller. Equality and hashing go by id, so connection maps
 * find a target element by its id. Connection writes are synchronized and the map is a concurrent
 * one, so lookups can run alongside writes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.config.types;
using com.draravan.jopt.member.unit.hours;
using com.draravan.jopt.member.unit.nodeedge;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

#pragma warning disable 1591

namespace com.draravan.jopt.member.unit
{
	[Implements(new string[] {
		"com.draravan.jopt.member.unit.IOptimizationElement"
	})]
	[Serializable]
	[SourceFile(null)]
	public abstract class AbstractOptimizationElement : global::java.lang.Object, global::com.draravan.jopt.member.unit.IOptimizationElement, global::java.io.Serializable.__Interface, ISerializable
	{
		// Once setId has run, the id can only change through forceSetId.
		private bool idIsLocked;
		// Once setLocationId has run, no later call changes locationId, and nothing here unlocks
		// it.
		private bool locationIdIsLocked;
		private string id;
		// Starts as an empty Optional. setConstraintAliasId replaces it and turns null into empty.
		private global::java.util.Optional constraintAliasIdOpt;
		private string locationId;
		private string extraInfo;
		// The default constructor sets it to latitude 0 and longitude 0, and setPosition rejects
		// null.
		private Position position;
		// Protected internal, so subclasses can assign it directly and skip the empty and
		// time-zone checks that setDutyHours performs.
		protected internal global::java.util.List dutyHours;
		private global::com.draravan.jopt.member.unit.node.controller.IPreferredHoursInteractionController prefferedHoursInteractionController;
		// Keyed by target element, so lookups depend on the id-based equals and hashCode below.
		private global::java.util.Map myNodeConnections;
		private int matrixId;
		private const long serialVersionUID = 7269440256911028439L;
		// Tests one duty-hours entry against the first entry of the list given at construction,
		// through isInSameZone. The and, negate and or methods defer to the shared Predicate
		// defaults.
		private sealed class SameZonePredicate : global::java.util.function.Predicate
		{
			private readonly global::java.util.List dutyHours;

			internal SameZonePredicate(global::java.util.List dutyHours)
			{
				this.dutyHours = dutyHours;
			}

			public bool test(object obj0)
			{
				return global::com.draravan.jopt.member.unit.AbstractOptimizationElement.isInSameZone(dutyHours, (global::com.draravan.jopt.member.unit.hours.IDutyHours)obj0);
			}

			public global::java.util.function.Predicate and(global::java.util.function.Predicate obj0)
			{
				return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, obj0);
			}

			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			public global::java.util.function.Predicate or(global::java.util.function.Predicate obj0)
			{
				return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, obj0);
			}
		}

		[Modifiers(Modifiers.Abstract | Modifiers.Public)]
		[HideFromJava]
		public abstract global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour getFlavour();

		// Returns the live list, so a caller's changes alter this element's duty hours without
		// being checked or re-sorted.
		public virtual global::java.util.List getDutyHours()
		{
			return dutyHours;
		}

		[Modifiers(Modifiers.Abstract | Modifiers.Public)]
		[HideFromJava]
		public abstract bool hasRealGeoLocation();

		public virtual string getId()
		{
			return id;
		}

		// Reads from the current position, so with the default position this returns 0.
		[LineNumberTable(new byte[] {
			160, 73, 116, 114, 114, 103, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getLatitude()
		{
			return getPosition().latitude();
		}

		public virtual Position getPosition()
		{
			return position;
		}

		// Compares the zone id of hours with the zone id of the first entry of dutyHours using
		// equals. On an empty list get(0) throws, which is why setDutyHours checks for emptiness
		// before it streams.
		[Modifiers(Modifiers.Private | Modifiers.Static)]
		[LineNumberTable(new byte[] {
			160, 143, 99, 158
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool isInSameZone(global::java.util.List dutyHours, global::com.draravan.jopt.member.unit.hours.IDutyHours hours)
		{
			return hours.getTimeWindow().getZoneId().equals((global::java.lang.Object)((global::com.draravan.jopt.member.unit.hours.IDutyHours)dutyHours.get(0)).getTimeWindow().getZoneId());
		}

		// Throwing IllegalStateException on null keeps getLatitude and getLongitude from
		// dereferencing null after any set.
		[LineNumberTable(new byte[] {
			160, 123, 107, 119, 132, 104, 130, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPosition(Position position)
		{
			if (position == null)
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException("Position can not be set as null!");
			}
			this.position = position;
		}

		// Leaves both ids unlocked, the alias empty, the position at (0, 0), the duty-hours list
		// empty and a fresh preferred-hours controller in place. The id, location id and extra
		// info stay null.
		[LineNumberTable(new byte[] {
			160, 171, 104, 70, 110, 143, 110, 119, 164, 104, 200
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal AbstractOptimizationElement() : base()
		{
			idIsLocked = false;
			locationIdIsLocked = false;
			constraintAliasIdOpt = global::java.util.Optional.empty();
			position = Position.builder().latitude((float)0f).longitude((float)0f).build();
			dutyHours = (global::java.util.List) new global::java.util.ArrayList();
			// Initial capacity 128, load factor 0.9 and concurrency level 1.
			myNodeConnections = (global::java.util.Map) new global::java.util.concurrent.ConcurrentHashMap(128, 0.9f, 1);
			prefferedHoursInteractionController = (global::com.draravan.jopt.member.unit.node.controller.IPreferredHoursInteractionController) new global::com.draravan.jopt.member.unit.node.controller.PreferredHoursInteractionController();
		}

		// The first call wins: setId("A") followed by setId("B") leaves "A". A first call with
		// null also locks, which leaves the id null until forceSetId is called.
		[LineNumberTable(new byte[] {
			160, 223, 104, 111, 138
		})]
		public virtual void setId(string id)
		{
			if (!idIsLocked)
			{
				this.id = id;
				idIsLocked = true;
			}
		}

		// Replaces the id whatever the lock says and leaves it locked, so later setId calls are
		// still ignored.
		[LineNumberTable(new byte[] {
			160, 238, 99, 39, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void forceSetId(string id)
		{
			this.id = id;
			idIsLocked = true;
		}

		// Follows the same first-call-wins rule as setId, but the location id has no forcing
		// counterpart.
		[LineNumberTable(new byte[] {
			161, 3, 110, 114, 11
		})]
		public virtual void setLocationId(string locationId)
		{
			if (!locationIdIsLocked)
			{
				this.locationId = locationId;
				locationIdIsLocked = true;
			}
		}

		public virtual global::java.util.Optional getConstraintAliasId()
		{
			return constraintAliasIdOpt;
		}

		// Null gives an empty Optional, but an empty string is kept as a present value, unlike in
		// getExtraInfo.
		[LineNumberTable(new byte[] {
			161, 31, 99, 167, 105
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setConstraintAliasId(string constraintAliasId)
		{
			constraintAliasIdOpt = global::java.util.Optional.ofNullable(constraintAliasId);
		}

		[LineNumberTable(new byte[] {
			161, 44, 117, 63
		})]
		public virtual void setExtraInfo(string extraInfo)
		{
			this.extraInfo = extraInfo;
		}

		// Null and the empty string both give an empty Optional, so setExtraInfo("") reads back as
		// no extra info.
		[LineNumberTable(new byte[] {
			161, 57, 105, 122, 110, 103, 103, 104, 144, 103, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.Optional getExtraInfo()
		{
			if (extraInfo != null && !global::java.lang.String.instancehelper_isEmpty(extraInfo))
			{
				return global::java.util.Optional.of(extraInfo);
			}

			return global::java.util.Optional.empty();
		}

		// Falls back to the id when the location id is null or empty. With locationId "" and id
		// "N1" it returns "N1"; if both are null it returns null.
		[LineNumberTable(new byte[] {
			161, 71, 110, 104, 144, 108
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getLocationId()
		{
			var result = (locationId == null || global::java.lang.String.instancehelper_isEmpty(locationId)) ? getId() : locationId;
			return result;
		}

		// Builds the new position from the current one with only the latitude changed, then stores
		// it through setPosition so the null check applies to what withLatitude returns.
		[LineNumberTable(new byte[] {
			161, 102, 116, 123, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLatitude(double latitude)
		{
			setPosition(getPosition().withLatitude(latitude));
		}

		// Works like setLatitude but changes only the longitude.
		[LineNumberTable(new byte[] {
			161, 119, 116, 124, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setLongitude(double longitude)
		{
			setPosition(getPosition().withLongitude(longitude));
		}

		[LineNumberTable(new byte[] {
			161, 136, 116, 108, 109
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual double getLongitude()
		{
			return getPosition().longitude();
		}

		// The order of steps matters. The empty check guards the get(0) inside the zone check. The
		// list is then copied, so the caller's list is neither sorted nor tied to this element.
		// The copy is sorted with beginComparer, and only after that is the preferred-hours
		// controller initialised with this element. A list holding entries from two zones throws,
		// and the current list is left unchanged.
		[LineNumberTable(new byte[] {
			161, 157, 107, 117, 103, 182, 131, 103, 105, 114, 
			182, 131, 103, 105, 185, 113, 156, 122, 133, 155, 
			113, 130, 133, 170, 113, 132, 101, 119, 205, 132, 
			106, 106, 125, 168, 110, 104
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setDutyHours(global::java.util.List dutyHours)
		{
			if (dutyHours.isEmpty())
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException("DutyHours can not be empty!");
			}
			if (!((global::java.util.Collection)dutyHours).stream().allMatch((global::java.util.function.Predicate)new SameZonePredicate(dutyHours)))
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException("All DutyHours in an optimization element need to be in the same time zone!");
			}
			this.dutyHours = (global::java.util.List) new global::java.util.ArrayList((global::java.util.Collection)dutyHours);
			global::java.util.Collections.sort(getDutyHours(), global::com.draravan.jopt.member.unit.hours.DutyHoursComparers.beginComparer);
			prefferedHoursInteractionController.init(this);
		}

		public virtual global::com.draravan.jopt.member.unit.node.controller.IPreferredHoursInteractionController getPreferredHoursInteractionController()
		{
			return prefferedHoursInteractionController;
		}

		// Returns the id alone, which is null if no id was set.
		[LineNumberTable(new byte[] {
			161, 195, 108, 171, 70, 110
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			return getId();
		}

		// Hashes the id. When the id is null it hashes the latitude's string form instead, so two
		// elements without an id at latitude 0 share a hash. Equal elements have equal non-null
		// ids, so their hashes also match.
		[LineNumberTable(new byte[] {
			161, 204, 106, 111, 117, 111, 119, 116, 114, 103, 
			113, 117, 111, 132
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int hashCode()
		{
			return (getId() == null) ? global::java.lang.String.instancehelper_hashCode(global::java.lang.Double.toString(getLatitude())) : global::java.lang.String.instancehelper_hashCode(getId());
		}

		// Any IOptimizationElement can be equal to this one, not only subclasses of this class. An
		// element without an id equals only itself by reference.
		[LineNumberTable(new byte[] {
			161, 218, 108, 42, 98, 111, 119, 137
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool equals(object obj)
		{
			if (obj == this)
			{
				return true;
			}
			if (!(obj is global::com.draravan.jopt.member.unit.IOptimizationElement))
			{
				return false;
			}
			var sameElement = (global::com.draravan.jopt.member.unit.IOptimizationElement)obj;
			// Two elements with an ID are equal exactly when their IDs are equal. The flavour and the
			// position are not compared.
			return getId() != null && global::java.lang.String.instancehelper_equals(getId(), (object)sameElement.getId());
		}

		// Looks up the connection by target element and returns null when none is stored for it.
		[LineNumberTable(new byte[] {
			161, 235, 108, 158, 130, 26, 71, 135, 41, 74, 
			147, 73, 105, 104, 101
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual INodeConnectorItem getNodeConnection(IOptimizationElement toElement)
		{
			return (INodeConnectorItem)myNodeConnections.get(toElement);
		}

		// Returns a new list of the current connections, so callers may change it without touching
		// the map.
		[LineNumberTable(new byte[] {
			161, 245, 103, 105, 114, 111, 119, 140
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual global::java.util.List getNodeConnections()
		{
			global::java.util.ArrayList.__n3f1040d18b54b1c2cd1e4b5e();
			return (global::java.util.List) new global::java.util.ArrayList(myNodeConnections.values());
		}

		// Accepts only items whose from element is this very object, checked by reference, and
		// stores each under its to element. A second item for the same target replaces the first.
		[LineNumberTable(new byte[] {
			162, 7, 181, 111, 104, 134
		})]
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void putNodeConnectionFromElement(INodeConnectorItem conncetorItem)
		{
			if ((object)conncetorItem.getFromOptimizationElement() != (object)this)
			{
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.lang.IllegalStateException("Cannot add NodeConnection to element for different from element");
			}
			myNodeConnections.put(conncetorItem.getToOptimizationElement(), conncetorItem);
		}

		// Stores the item under the given key with no check that it starts at this element or ends
		// at toElement.
		[LineNumberTable(new byte[] {
			162, 31, 179, 115
		})]
		[Obsolete]
		[Modifiers(Modifiers.Synchronized | Modifiers.Public)]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void putNodeConnection(IOptimizationElement toElement, INodeConnectorItem conncetorItem)
		{
			myNodeConnections.put(toElement, conncetorItem);
		}

		// Removing a target that has no stored connection leaves the map unchanged.
		[LineNumberTable(new byte[] {
			162, 45, 179, 102
		})]
		[Modifiers(Modifiers.Public | Modifiers.Synchronized)]
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void removeNodeConnection(IOptimizationElement toElement)
		{
			myNodeConnections.remove(toElement);
		}

		// Returns the map's live key view, not a copy. The lock covers only fetching it, and
		// removing a key from the view removes that connection.
		[LineNumberTable(new byte[] {
			162, 55, 179, 111, 166, 125
		})]
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual global::java.util.Set getNodeConnectionKeySet()
		{
			return myNodeConnections.keySet();
		}

		// Stores the value as given; it stays 0 if never set.
		[LineNumberTable(new byte[] {
			162, 86, 104, 101
		})]
		[Modifiers(Modifiers.Public)]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[Obsolete]
		public virtual void setDistMatrixId(int matrixId)
		{
			this.matrixId = matrixId;
		}

		[Modifiers(Modifiers.Public)]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[Obsolete]
		[LineNumberTable(new byte[] {
			162, 97, 104, 100
		})]
		public virtual int getDistMatrixId()
		{
			return matrixId;
		}

		// Wraps the same reference for use where the Java Serializable type is expected; no copy
		// is made.
		[HideFromJava]
		public static implicit operator global::java.io.Serializable(AbstractOptimizationElement variable)
		{
			global::java.io.Serializable result;
			result.__n419d09ce27d40ccf8a2fb2a7 = (global::java.lang.Object)variable;
			return result;
		}

		// Writes the whole object through the runtime's Java-style serializer. Subclasses can
		// override this.
		[HideFromJava]
		[Modifiers(Modifiers.Protected)]
		[System.Security.SecurityCritical /*has explicit interface impl*/]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			Serialization.writeObject((object)this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// Deserialization constructor. It restores the fields from info and does not run the
		// default constructor's initialisation.
		[HideFromJava]
		[Modifiers(Modifiers.Protected)]
		protected AbstractOptimizationElement(SerializationInfo info, StreamingContext context)
		{
			Serialization.readObject((object)this, info);
		}
	}
}

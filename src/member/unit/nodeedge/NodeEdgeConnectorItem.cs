/*
 * Holds one directed connection between two optimization elements: a base distance in metres, a
 * base time in milliseconds and an optional time-dependent value source. Callers read the plain
 * values, the time scaled by a resource's efficiency factor, or values looked up for an instant;
 * the instant-based reads fall back to the stored values when no source is set or it yields
 * nothing. Setting the driving time or either endpoint runs a check that forces a connection from
 * an element to itself down to zero distance and time with no source. getShiftedCopy clones the
 * item and adds a delta to its values, and .NET serialization is routed through Java object
 * serialization.
 */
using System;

namespace com.draravan.jopt.member.unit.nodeedge
{
	[global::IKVM.Attributes.Implements(new string[] { "com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem" })]
	[global::IKVM.Attributes.SourceFile((string)null)]
	[global::System.Serializable]
	public class NodeEdgeConnectorItem : global::java.lang.Object, global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem, global::java.io.Serializable.__Interface, global::java.lang.Cloneable.__Interface, global::System.Runtime.Serialization.ISerializable
	{
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::org.apache.logging.log4j.Logger errorlogger;

		// Part of the Java serialized form; changing it makes previously serialized items fail to
		// deserialize.
		private const long serialVersionUID = -1252718144830245380L;

		private global::com.draravan.jopt.member.unit.IOptimizationElement fromOptimizationElement;

		private global::com.draravan.jopt.member.unit.IOptimizationElement toOptimizationElement;

		[global::System.NonSerialized]
		private global::com.draravan.jopt.member.unit.nodeedge.ITimeValueSource connectionByTimeStore;

		// Base distance, always held in metres whatever unit setDistance receives.
		private double distanceMeter;

		// Base time in milliseconds before any resource efficiency factor is applied.
		private long timeMillis;

		private bool createdOnTheFly;

		private bool autoCalculateTime;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void EnsureInitialized()
		{
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NodeEdgeConnectorItem()
		{
			this.distanceMeter = 0.0;
			this.timeMillis = 0L;
			this.createdOnTheFly = false;
			this.autoCalculateTime = false;
		}

		public virtual long getBaseTimeMillis()
		{
			return this.timeMillis;
		}

		public virtual double getDistanceMeter()
		{
			return this.distanceMeter;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;DJ)Ljava/util/Optional<Lcom/d" +
			"na/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0,
			0,
			0
		})]
		private static global::java.util.Optional getShiftedCopy(global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem baseClone, double deltaMetre, long deltaMillis)
		{
			// Both values shift relative to the clone's current base values; for example 1000 m
			// and 60000 ms shifted by 500 m and 30000 ms give 1500 m and 90000 ms.
			baseClone.setDistance(global::tec.units.ri.quantity.Quantities.getQuantity((global::java.lang.Number)global::java.lang.Double.valueOf(baseClone.getDistanceMeter() + deltaMetre), global::tec.units.ri.unit.Units.METRE));
			// Going through setDrivingTime runs the zero-connection check on the clone, so a clone
			// whose start and end are the same element is reset to zero distance and time if
			// either shifted value is positive.
			baseClone.setDrivingTime(global::java.time.Duration.ofMillis(baseClone.getBaseTimeMillis() + deltaMillis));
			return global::java.util.Optional.of((object)baseClone);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual long getTimeMillis(global::com.draravan.jopt.member.unit.resource.IResource visitor)
		{
			// Converted to double so fractional factors can scale the time.
			double num = (double)visitor.getConnectionTimeEfficiencyFactor();
			// The scaled time is truncated toward zero to whole milliseconds: 600000 ms with a
			// factor of 1.5 gives 900000, with 0.5 gives 300000.
			return global::IKVM.Runtime.ByteCodeHelper.d2l((double)this.timeMillis * num);
		}

		public virtual global::com.draravan.jopt.member.unit.IOptimizationElement getToOptimizationElement()
		{
			return this.toOptimizationElement;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private global::java.time.ZoneId getZoneIdOfFirstDutyHourOfFromElement()
		{
			// Uses the zone of the start element's first duty hour, so an item with a time source
			// needs a start element with at least one duty hour entry.
			return ((global::com.draravan.jopt.member.unit.hours.IDutyHours)this.fromOptimizationElement.getDutyHours().get(0)).getTimeWindow().getZoneId();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void setAsZeroConnectionIfNeccessary()
		{
			// Endpoints are compared by reference, not by equals, and nothing is reset unless at
			// least one stored value is positive.
			if (this.fromOptimizationElement != null && (object)this.fromOptimizationElement == (object)this.getToOptimizationElement() && (this.getDistanceMeter() > 0.0 || (double)this.getBaseTimeMillis() > 0.0))
			{
				// Dropping the source makes the instant-based getters report zero for this
				// self-connection as well.
				this.setConnectionByTimeStore(null);
				// Zero kilometres is stored as zero metres by setDistance. Distance is set before
				// time so that when setDrivingTime re-enters this check both values are already
				// zero and the nested call changes nothing.
				this.setDistance(global::tec.units.ri.quantity.Quantities.getQuantity((global::java.lang.Number)global::java.lang.Double.valueOf(0.0), global::tec.units.ri.unit.MetricPrefix.KILO(global::tec.units.ri.unit.Units.METRE)));
				this.setDrivingTime(global::java.time.Duration.ofMillis(0L));
			}
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual void setConnectionByTimeStore(global::com.draravan.jopt.member.unit.nodeedge.ITimeValueSource connectionByTimeStore)
		{
			this.connectionByTimeStore = connectionByTimeStore;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		[global::IKVM.Attributes.Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public virtual void setDistance(global::javax.measure.Quantity distance)
		{
			// Any length unit is accepted; for example 2.5 km is stored as 2500.0.
			this.distanceMeter = distance.to(global::tec.units.ri.unit.Units.METRE).getValue().doubleValue();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual void setDrivingTime(global::java.time.Duration duration)
		{
			// Only whole milliseconds of the duration are kept; finer precision is dropped.
			this.timeMillis = duration.toMillis();
			// setDistance does not run this check, so a distance set later on a self-connection
			// stays until the time or an endpoint is set again.
			this.setAsZeroConnectionIfNeccessary();
		}

		static NodeEdgeConnectorItem()
		{
			// Logger is keyed by this class.
			global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem.errorlogger = global::org.apache.logging.log4j.LogManager.getLogger(global::ikvm.@internal.ClassLiteral<global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem>.Value);
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual void doAutoCalculateTime(bool isDoAutoCalculateTime)
		{
			this.autoCalculateTime = isDoAutoCalculateTime;
		}

		public virtual bool isDoAutoCalculateTime()
		{
			return this.autoCalculateTime;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual double getDistanceMeter(global::java.time.Instant time)
		{
			// Without a time source the stored base distance is returned unchanged.
			bool flag = this.connectionByTimeStore == null;
			if (flag)
			{
				return this.getDistanceMeter();
			}
			// The instant becomes a local date-time in the start element's zone before the lookup;
			// an empty result falls back to the base distance. The fallback argument is evaluated
			// even when the source has a value.
			return this.connectionByTimeStore.GetDistanceAt(global::java.time.LocalDateTime.ofInstant(time, this.getZoneIdOfFirstDutyHourOfFromElement())).orElse(this.getDistanceMeter());
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0,
			0
		})]
		public virtual long getTimeMillis(global::com.draravan.jopt.member.unit.resource.IResource visitor, global::java.time.Instant time)
		{
			bool flag = this.connectionByTimeStore == null;
			if (flag)
			{
				return this.getTimeMillis(visitor);
			}
			// A value found in the source is returned unscaled; only the fallback applies the
			// visitor's efficiency factor. The fallback is computed first, so visitor must be
			// usable even when the source has a value.
			return this.connectionByTimeStore.GetTimeAt(global::java.time.LocalDateTime.ofInstant(time, this.getZoneIdOfFirstDutyHourOfFromElement())).orElse(this.getTimeMillis(visitor));
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual long getBaseTimeMillis(global::java.time.Instant time)
		{
			bool flag = this.connectionByTimeStore == null;
			if (flag)
			{
				return this.getBaseTimeMillis();
			}
			// Same lookup as the resource-based overload, but the fallback is the unscaled base
			// time, so both overloads return the same number whenever the source has a value.
			return this.connectionByTimeStore.GetTimeAt(global::java.time.LocalDateTime.ofInstant(time, this.getZoneIdOfFirstDutyHourOfFromElement())).orElse(this.getBaseTimeMillis());
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::System.Obsolete]
		public virtual void setDistanceMeter(double distanceMeter)
		{
			// Stores the raw metre value directly, with no unit conversion and no zero-connection
			// check.
			this.distanceMeter = distanceMeter;
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		[global::java.lang.DeprecatedAttribute(new object[] { (byte)64, "Ljava/lang/Deprecated;" })]
		[global::System.Obsolete]
		public virtual void setTimeMillis(long timeMillis)
		{
			// Stores the value without the zero-connection check that setDrivingTime runs.
			this.timeMillis = timeMillis;
		}

		public virtual global::com.draravan.jopt.member.unit.nodeedge.ITimeValueSource getConnectionByTimeStore()
		{
			return this.connectionByTimeStore;
		}

		public virtual global::com.draravan.jopt.member.unit.IOptimizationElement getFromOptimizationElement()
		{
			return this.fromOptimizationElement;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual void setFromOptimizationElement(global::com.draravan.jopt.member.unit.IOptimizationElement fromOptimizationElement)
		{
			this.fromOptimizationElement = fromOptimizationElement;
			// Running the check on each endpoint change zeroes the values as soon as both
			// endpoints are the same element, whichever endpoint is set last.
			this.setAsZeroConnectionIfNeccessary();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual void setToOptimizationElement(global::com.draravan.jopt.member.unit.IOptimizationElement toOptimizationElement)
		{
			this.toOptimizationElement = toOptimizationElement;
			// Setting the end to the same instance as the start triggers the reset here.
			this.setAsZeroConnectionIfNeccessary();
		}

		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual void setIsCreatedOnTheFly(bool isCreatedOnTheFly)
		{
			this.createdOnTheFly = isCreatedOnTheFly;
		}

		public virtual bool isCreatedOnTheFly()
		{
			return this.createdOnTheFly;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string toString()
		{
			string text = "";
			string text2 = "";
			// The location id is shown only when it differs from the element id; both endpoints
			// must be non-null here.
			bool flag = !this.fromOptimizationElement.getId().Equals(this.fromOptimizationElement.getLocationId());
			if (flag)
			{
				text = new global::java.lang.StringBuilder("(locationId: ").append(this.fromOptimizationElement.getLocationId()).append(") ").toString();
			}
			bool flag2 = !this.toOptimizationElement.getId().Equals(this.toOptimizationElement.getLocationId());
			if (flag2)
			{
				text2 = new global::java.lang.StringBuilder("(locationId: ").append(this.toOptimizationElement.getLocationId()).append(") ").toString();
			}
			// Example: start "A" with location "L1" and end "B" whose id equals its location give
			// "A(locationId: L1)  => B", with two spaces before the arrow.
			return new global::java.lang.StringBuilder(global::java.lang.String.valueOf((object)this.fromOptimizationElement.getId())).append(text).append(" => ").append(this.toOptimizationElement.getId()).append(text2).toString();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/nodeedge/reduced/ReducedNodeEdgeConnectorItem;)Ljava/uti" +
			"l/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual global::java.util.Optional getShiftedCopy(global::com.draravan.jopt.member.unit.nodeedge.reduced.ReducedNodeEdgeConnectorItem deltaItem)
		{
			global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem noCheck = null;
			try
			{
				// Object.clone copies field by field, so the clone shares the same endpoint
				// elements and time source as this item.
				noCheck = (global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)this.clone();
				// The delta distance is converted to metres and the delta time to milliseconds
				// before shifting.
				return global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem.getShiftedCopy(noCheck, deltaItem.distance().to(global::tec.units.ri.unit.Units.METRE).getValue().doubleValue(), deltaItem.time().toMillis());
			}
			catch (global::java.lang.CloneNotSupportedException ex)
			{
				// Logs the exception's cause as the message along with the exception itself.
				global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem.errorlogger.error((object)ex.getCause(), ex);
				// noCheck is still null when clone throws, so this returns an empty Optional.
				return global::java.util.Optional.ofNullable((object)noCheck);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;)Ljava/util/Optional<Lcom/draravan/j" +
			"opt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[global::IKVM.Attributes.MethodParameters(new global::IKVM.Attributes.Modifiers[]
		{
			0
		})]
		public virtual global::java.util.Optional getShiftedCopy(global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem deltaItem)
		{
			global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem noCheck = null;
			try
			{
				noCheck = (global::com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem)this.clone();
				// The delta item's base values are used, not its instant-based or resource-scaled
				// ones.
				return global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem.getShiftedCopy(noCheck, deltaItem.getDistanceMeter(), deltaItem.getBaseTimeMillis());
			}
			catch (global::java.lang.CloneNotSupportedException ex)
			{
				global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem.errorlogger.error((object)ex.getCause(), ex);
				return global::java.util.Optional.ofNullable((object)noCheck);
			}
		}

		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.io.Serializable(global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem value)
		{
			global::java.io.Serializable serializable = default(global::java.io.Serializable);
			// Wraps this item in a Serializable value so it can be passed where that type is
			// expected.
			serializable.__n419d09ce27d40ccf8a2fb2a7 = value;
			return serializable;
		}

		[global::IKVM.Attributes.HideFromJava]
		public static implicit operator global::java.lang.Cloneable(global::com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnectorItem value)
		{
			global::java.lang.Cloneable cloneable = default(global::java.lang.Cloneable);
			// Same wrapping for the Cloneable type.
			cloneable.__n419d09ce27d40ccf8a2fb2a7 = value;
			return cloneable;
		}

		[global::System.Security.SecurityCritical]
		[global::IKVM.Attributes.HideFromJava]
		protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// .NET serialization writes the item through Java object serialization, so
			// serialVersionUID and the non-serialized time source apply here too.
			global::ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			this.GetObjectData(info, context);
		}

		[global::IKVM.Attributes.HideFromJava]
		protected NodeEdgeConnectorItem(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Restores the fields through Java object deserialization, the counterpart of
			// GetObjectData.
			global::ikvm.@internal.Serialization.readObject((object)this, info);
		}
	}
}

/*
 * Finds, creates, caches and removes the connections (distance and driving time) between pairs of
 * optimization elements, and supplies flat-earth, haversine and bearing formulas for geographic
 * distances. A lookup for a pair whose elements both have real geo locations tries four sources in
 * order: a separated test provider, the from element's own cache, an external provider and the
 * shared node connector table. When none of these yields an item, or when either element lacks a
 * real geo location, a new item is built through the backup connector, stored in the table and
 * registered at the from element. Removal and refactoring keep two stores in step: the table, with
 * element ids as row and column keys, and each element's own connection key set. The small nested
 * classes adapt the private static helpers to java.util.function Consumer and Predicate for
 * forEach, filter and removeIf calls, and the methods that change the table run under the instance
 * lock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.nodeedge.backupconnector;
using com.draravan.jopt.member.unit.nodeedge.externalprovider;
using com.draravan.jopt.member.unit.nodeedge.externalprovider.separatedprovider;
using com.draravan.jopt.member.unit.nodeedge.reduced;
using com.draravan.jopt.member.unit.resource;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using java.util.function;
using javax.measure;
using Math = java.lang.Math;
using Double = System.Double;

namespace com.draravan.jopt.member.unit.nodeedge
{
	[Serializable]
	[SourceFile(null)]
	public class NodeEdgeConnector : AbstractNodeEdgeConnector
	{
		/// <summary>
		/// Pair of a distance in meters and a bearing in degrees, returned by
		/// distancePlacePlaceFlatEarthPolar.
		/// </summary>
		[SourceFile(null)]
		public class PolarResult : java.lang.Object
		{
			internal double distanceMeter;

			/// <summary>
			/// Holds a value in [0, 360) when it comes from angleFromCoordinate.
			/// </summary>
			internal double angleDegrees;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new Modifiers[] { 0, 0 })]
			public PolarResult(double radius, double angle)
			{
				distanceMeter = radius;
				angleDegrees = angle;
			}

			/// <summary>
			/// The setters are private, so callers outside this class can only set the values
			/// through the constructor.
			/// </summary>
			[Modifiers(Modifiers.Public | Modifiers.Final)]
			public double Distance
			{
				[HideFromJava]
				get => distanceMeter;
				[HideFromJava]
				private set => distanceMeter = value;
			}

			[Modifiers(Modifiers.Public | Modifiers.Final)]
			public double Angle
			{
				[HideFromJava]
				get => angleDegrees;
				[HideFromJava]
				private set => angleDegrees = value;
			}
		}

		/// <summary>
		/// Consumer over the elements connected to removeElement that tells each of them to drop
		/// its connection to removeElement; used by the overload of removeConnectionFromElements
		/// that takes no protected ids.
		/// </summary>
		[SpecialName]
		private sealed class RemoveConnectionConsumer : Consumer
		{
			private readonly IOptimizationElement removeElement;

			internal RemoveConnectionConsumer(IOptimizationElement removeElement)
			{
				this.removeElement = removeElement;
			}

			public void accept(object element)
			{
				removeConnectionFromOther(removeElement, (IOptimizationElement)element);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Does the same thing as RemoveConnectionConsumer, but for the protected-ids overload.
		/// Every connected element drops its link, whether protected or not, before the own key set
		/// is filtered.
		/// </summary>
		[SpecialName]
		private sealed class RemoveReverseConnectionConsumer : Consumer
		{
			private readonly IOptimizationElement removeElement;

			internal RemoveReverseConnectionConsumer(IOptimizationElement removeElement)
			{
				this.removeElement = removeElement;
			}

			public void accept(object element)
			{
				removeReverseConnection(removeElement, (IOptimizationElement)element);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Predicate for removeIf on removeElement's key set. It returns true, which drops the key,
		/// only when neither removeElement's id nor the key element's id is in protectedIds.
		/// </summary>
		[SpecialName]
		private sealed class UnprotectedIdPredicate : Predicate
		{
			private readonly java.util.Set protectedIds;

			private readonly string removeElementId;

			internal UnprotectedIdPredicate(java.util.Set protectedIds, string removeElementId)
			{
				this.protectedIds = protectedIds;
				this.removeElementId = removeElementId;
			}

			public bool test(object element)
			{
				return isUnprotected(protectedIds, removeElementId, (IOptimizationElement)element);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Used by refactorNodeConnectorConnection to move the to end of the copied column items
		/// onto the replacement element.
		/// </summary>
		[SpecialName]
		private sealed class SetToElementConsumer : Consumer
		{
			private readonly IOptimizationElement newElement;

			internal SetToElementConsumer(IOptimizationElement newElement)
			{
				this.newElement = newElement;
			}

			public void accept(object item)
			{
				setToElement(newElement, (INodeConnectorItem)item);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Counterpart of SetToElementConsumer that moves the from end of the copied row items.
		/// </summary>
		[SpecialName]
		private sealed class SetFromElementConsumer : Consumer
		{
			private readonly IOptimizationElement newElement;

			internal SetFromElementConsumer(IOptimizationElement newElement)
			{
				this.newElement = newElement;
			}

			public void accept(object item)
			{
				setFromElement(newElement, (INodeConnectorItem)item);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Passes each copied column entry to cleanColumnEntry, which may remove the matching cell
		/// from the live table.
		/// </summary>
		[SpecialName]
		private sealed class ColumnEntryCleaner : Consumer
		{
			private readonly NodeEdgeConnector connector;

			private readonly java.util.Set protectedIds;

			internal ColumnEntryCleaner(NodeEdgeConnector connector, java.util.Set protectedIds)
			{
				this.connector = connector;
				this.protectedIds = protectedIds;
			}

			public void accept(object entry)
			{
				connector.cleanColumnEntry(protectedIds, (java.util.Map.Entry)entry);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Row-entry counterpart of ColumnEntryCleaner, which delegates to cleanRowEntry.
		/// </summary>
		[SpecialName]
		private sealed class RowEntryCleaner : Consumer
		{
			private readonly NodeEdgeConnector connector;

			private readonly java.util.Set protectedIds;

			internal RowEntryCleaner(NodeEdgeConnector connector, java.util.Set protectedIds)
			{
				this.connector = connector;
				this.protectedIds = protectedIds;
			}

			public void accept(object entry)
			{
				connector.cleanRowEntry(protectedIds, (java.util.Map.Entry)entry);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Keeps items whose from and to location ids equal those of the requested pair; used to
		/// pick a match from the separated test provider's list.
		/// </summary>
		[SpecialName]
		private sealed class MatchingConnectionPredicate : Predicate
		{
			private readonly IOptimizationElement fromElement;

			private readonly IOptimizationElement toElement;

			internal MatchingConnectionPredicate(IOptimizationElement fromElement, IOptimizationElement toElement)
			{
				this.fromElement = fromElement;
				this.toElement = toElement;
			}

			public bool test(object item)
			{
				return isMatchingConnection(fromElement, toElement, (INodeConnectorItem)item);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Registers each item from the external provider at its own from element, including items
		/// for pairs other than the one requested.
		/// </summary>
		[SpecialName]
		private sealed class RegisterFromElementConsumer : Consumer
		{
			internal RegisterFromElementConsumer()
			{
			}

			public void accept(object item)
			{
				registerFromElement((INodeConnectorItem)item);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		/// <summary>
		/// Location-id endpoint match used to pick the requested item from the external provider's
		/// list.
		/// </summary>
		[SpecialName]
		private sealed class MatchingEndpointsPredicate : Predicate
		{
			private readonly IOptimizationElement fromElement;

			private readonly IOptimizationElement toElement;

			internal MatchingEndpointsPredicate(IOptimizationElement fromElement, IOptimizationElement toElement)
			{
				this.fromElement = fromElement;
				this.toElement = toElement;
			}

			public bool test(object item)
			{
				return isMatchingEndpoints(fromElement, toElement, (INodeConnectorItem)item);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		/// <summary>
		/// Version id for Java serialization; changing it makes earlier serialized instances fail
		/// to deserialize.
		/// </summary>
		private const long serialVersionUID = 4613833215423377546L;

		/// <summary>
		/// Mean earth radius in meters; only distancePlacePlaceHaversine uses it.
		/// </summary>
		private const double EARTH_RADIUS_METER = 6371000.0;

		/// <summary>
		/// Starts with no backup connector; one is installed lazily by the first lookup or creation
		/// that needs it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeEdgeConnector()
		{
		}

		/// <summary>
		/// Hands the given backup connector to the base class, so the lazy default is skipped while
		/// that connector is non-null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		public NodeEdgeConnector(IBackupElementConnector backUpConnector)
			: base(backUpConnector)
		{
		}

		/// <summary>
		/// Deserialization constructor; the base class restores the state.
		/// </summary>
		[HideFromJava]
		protected NodeEdgeConnector(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Flat-earth approximation with inputs in degrees, longitude first. Degree differences are
		/// scaled by 111120 meters per degree, and the longitude difference is shrunk by the cosine
		/// of the first latitude. Example: (0,0) to (1,0) gives 111120 m, while at latitude 60 the
		/// cosine is 0.5, so one degree of longitude gives 55560 m.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0 })]
		public static double distancePlacePlaceFlatEarth(double lon1, double lat1, double lon2, double lat2)
		{
			double deltaLat = lat1 - lat2;
			double deltaLon = lon1 - lon2;
			double cosLat = Math.cos(lat1 * Math.PI / 180.0);
			double distance = 111120.0 * Math.sqrt(deltaLat * deltaLat + deltaLon * cosLat * deltaLon * cosLat);
			return distance;
		}

		/// <summary>
		/// Same distance as distancePlacePlaceFlatEarth, paired with the bearing from the first
		/// point to the second.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0 })]
		public static NodeEdgeConnector.PolarResult distancePlacePlaceFlatEarthPolar(double lon1, double lat1, double lon2, double lat2)
		{
			double deltaLat = lat1 - lat2;
			double deltaLon = lon1 - lon2;
			double cosLat = Math.cos(lat1 * Math.PI / 180.0);
			double distance = 111120.0 * Math.sqrt(deltaLat * deltaLat + deltaLon * cosLat * deltaLon * cosLat);
			double angle = angleFromCoordinate(lon1, lat1, lon2, lat2);
			return new NodeEdgeConnector.PolarResult(distance, angle);
		}

		/// <summary>
		/// Stores one item in the table under the instance lock;
		/// createConnectionWithBackUpConnector calls it for each new item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[MethodParameters(new Modifiers[] { 0 })]
		private void addItem(INodeConnectorItem item)
		{
			putNodeConnection(item);
		}

		/// <summary>
		/// Bearing from point 1 to point 2 in degrees, clockwise from north. atan2 returns
		/// -180..180, and adding 360 before the modulo maps this into [0, 360). Example: (0,0) to
		/// (0,1) gives y = 0 and x = sin(1°) &gt; 0, hence 0; (0,0) to (1,0) gives x = 0 and y &gt;
		/// 0, hence 90; a raw -90 becomes 270.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0 })]
		public static double angleFromCoordinate(double long1, double lat1, double long2, double lat2)
		{
			double y = Math.cos(lat1 * (Math.PI / 180.0)) * ((Math.PI / 180.0) * (long2 - long1));
			double x = Math.cos(lat1 * (Math.PI / 180.0)) * Math.sin(lat2 * (Math.PI / 180.0)) - Math.sin(lat1 * (Math.PI / 180.0)) * Math.cos(lat2 * (Math.PI / 180.0)) * Math.cos((Math.PI / 180.0) * (long2 - long1));
			double radians = Math.atan2(y, x);
			double degrees = Math.toDegrees(radians);
			return (degrees + 360.0) % 360.0;
		}

		/// <summary>
		/// Refreshes the driving time of an existing item through the backup connector and returns
		/// whether it did so. It does nothing and returns false for a null item, for an item that
		/// is neither created on the fly nor flagged for auto calculation, and when the backup
		/// connector does not recalculate element-to-element durations. If no backup connector is
		/// set, a default flat-earth average-speed one is installed first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0 })]
		private bool autoCalculateMissingValuesWithBackUpConnector(INodeConnectorItem item, IOptimizationElement fromElement, IOptimizationElement toElement, IResource visitor)
		{
			bool result;
			if (getBackupElementConnector() == null)
			{
				setBackupElementConnector(new DefaultFlatEarthAverageSpeedBackupElementConnector(true));
			}
			if (item != null)
			{
				if (item.isCreatedOnTheFly() || item.isDoAutoCalculateTime())
				{
					if (getBackupElementConnector().isRecalculateElement2ElementDuration())
					{
						// Elements that are not INode count as optimizable.
						int fromOptimizable = 1;
						int toOptimizable = 1;
						if (fromElement is INode)
						{
							fromOptimizable = (((INode)fromElement).isOptimizable() ? 1 : 0);
						}
						if (toElement is INode)
						{
							toOptimizable = (((INode)toElement).isOptimizable() ? 1 : 0);
						}
						Duration element2ElementDuration;
						// Both branches set the same duration. Only when an endpoint is a
						// non-optimizable node are the on-the-fly and auto-calculate flags
						// cleared, so later calls skip this item at the check above.
						if (fromOptimizable != 0 && toOptimizable != 0)
						{
							element2ElementDuration = getBackupElementConnector().getElement2ElementDuration(fromElement.getLocationId(), toElement.getLocationId(), item.getDistanceMeter(), visitor);
							item.setDrivingTime(element2ElementDuration);
							result = true;
						}
						else
						{
							element2ElementDuration = getBackupElementConnector().getElement2ElementDuration(fromElement.getLocationId(), toElement.getLocationId(), item.getDistanceMeter(), visitor);
							item.setDrivingTime(element2ElementDuration);
							item.setIsCreatedOnTheFly(false);
							item.doAutoCalculateTime(false);
							result = true;
						}
					}
					else
					{
						result = false;
					}
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Builds a new item for the pair, adds it to the table, registers it at the from element
		/// and returns it. The distance is set only when both elements have real geo locations and
		/// differ in location id; otherwise the item keeps its initial distance. The duration is
		/// computed from item.getDistanceMeter() in every case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		private INodeConnectorItem createConnectionWithBackUpConnector(IOptimizationElement fromElement, IOptimizationElement toElement, IResource visitor)
		{
			if (getBackupElementConnector() == null)
			{
				setBackupElementConnector(new DefaultFlatEarthAverageSpeedBackupElementConnector(true));
			}
			int hasGeoLocations = ((!fromElement.hasRealGeoLocation() || !toElement.hasRealGeoLocation()) ? 0 : 1);
			NodeEdgeConnectorItem nodeEdgeConnectorItem = new NodeEdgeConnectorItem();
			((INodeConnectorItem)nodeEdgeConnectorItem).setFromOptimizationElement(fromElement);
			((INodeConnectorItem)nodeEdgeConnectorItem).setToOptimizationElement(toElement);
			// Compares location ids, not element ids, so two elements at one location get no
			// computed distance.
			int sameLocation = (java.lang.String.instancehelper_equals(fromElement.getLocationId(), toElement.getLocationId()) ? 1 : 0);
			if (hasGeoLocations != 0 && sameLocation == 0)
			{
				double y;
				double x;
				// For a geo resource with an alternate destination, the distance is measured to
				// that destination rather than to the resource's own position.
				if (toElement.getFlavour() == IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue)
				{
					if (((IBasicResource)toElement).hasAlternateDestination())
					{
						y = ((IBasicResource)toElement).getDestinationLatitude();
						x = ((IBasicResource)toElement).getDestinationLongitude();
					}
					else
					{
						y = toElement.getLatitude();
						x = toElement.getLongitude();
					}
				}
				else
				{
					y = toElement.getLatitude();
					x = toElement.getLongitude();
				}
				// The backup connector takes longitude before latitude, so x carries the longitude
				// and y the latitude.
				Quantity element2ElementDistance = getBackupElementConnector().getElement2ElementDistance(fromElement.getLocationId(), fromElement.getLongitude(), fromElement.getLatitude(), toElement.getLocationId(), x, y, visitor);
				((INodeConnectorItem)nodeEdgeConnectorItem).setDistance(element2ElementDistance);
			}
			((INodeConnectorItem)nodeEdgeConnectorItem).setIsCreatedOnTheFly(true);
			// The item is stored and registered before its duration is set; the duration call
			// below reads the distance set above.
			addItem(nodeEdgeConnectorItem);
			fromElement.putNodeConnectionFromElement(nodeEdgeConnectorItem);
			Duration element2ElementDuration = getBackupElementConnector().getElement2ElementDuration(fromElement.getLocationId(), toElement.getLocationId(), ((INodeConnectorItem)nodeEdgeConnectorItem).getDistanceMeter(), visitor);
			((INodeConnectorItem)nodeEdgeConnectorItem).setDrivingTime(element2ElementDuration);
			((INodeConnectorItem)nodeEdgeConnectorItem).doAutoCalculateTime(false);
			return nodeEdgeConnectorItem;
		}

		/// <summary>
		/// Asks the external provider for connections of the pair. Every returned item is
		/// registered at its from element and added to the table, even items for other pairs, so
		/// one call can fill the caches for several pairs. Only an item matching both location ids
		/// is returned, and the result is empty when there is no provider, the list is empty or
		/// nothing matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		private java.util.Optional getConnectionFromExternalProvider(IOptimizationElement fromElement, IOptimizationElement toElement, IResource visitor)
		{
			java.util.Optional provider;
			if (!(provider = getExternalConnectionProvider()).isPresent())
			{
				return java.util.Optional.empty();
			}
			INodeConnectorItem iNodeConnectorItem = null;
			java.util.List connections;
			if (!(connections = ((IExternalConnectionProvider)provider.get()).getConnection(fromElement, toElement, visitor)).isEmpty())
			{
				((java.lang.Iterable)connections).forEach(new RegisterFromElementConsumer());
				java.util.Optional match;
				// findAny does not promise which item is chosen when several match.
				if ((match = ((java.util.Collection)connections).stream().filter(new MatchingEndpointsPredicate(fromElement, toElement)).findAny()).isPresent())
				{
					iNodeConnectorItem = (INodeConnectorItem)match.get();
				}
				// Runs after the search and stores every provider item, matching or not.
				putNodeConnections(connections);
			}
			return java.util.Optional.ofNullable((object)iNodeConnectorItem);
		}

		/// <summary>
		/// Looks in the from element's own cache, keyed by the to element; the result is empty when
		/// the cache has nothing for it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		private java.util.Optional getConnectionFromFromElement(IOptimizationElement fromElement, IOptimizationElement toElement, IResource visitor)
		{
			return java.util.Optional.ofNullable((object)fromElement.getNodeConnection(toElement));
		}

		/// <summary>
		/// Looks up the shared table using the location ids of both elements.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		private java.util.Optional getConnectionFromNodeConnector(IOptimizationElement fromElement, IOptimizationElement toElement, IResource visitor)
		{
			return java.util.Optional.ofNullable((object)getNodeConnection(fromElement.getLocationId(), toElement.getLocationId()));
		}

		/// <summary>
		/// Queries the separated test provider and returns only a matching item. Unlike the
		/// external-provider path, nothing is registered or stored here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/IOptimizationElement;Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		private java.util.Optional getConnectionFromSeparatedTestConnectionProvider(IOptimizationElement fromElement, IOptimizationElement toElement, IResource visitor)
		{
			java.util.Optional separatedTestConnectionProvider = getSeparatedTestConnectionProvider();
			INodeConnectorItem iNodeConnectorItem = null;
			if (separatedTestConnectionProvider.isPresent())
			{
				java.util.Optional match;
				if ((match = ((java.util.Collection)((IExternalConnectionProvider)(ISeparatedTestConnectionProvider)separatedTestConnectionProvider.get()).getConnection(fromElement, toElement, visitor)).stream().filter(new MatchingConnectionPredicate(fromElement, toElement)).findAny()).isPresent())
				{
					iNodeConnectorItem = (INodeConnectorItem)match.get();
				}
			}
			return java.util.Optional.ofNullable((object)iNodeConnectorItem);
		}

		/// <summary>
		/// Resolves the item for a pair: the first present source wins, and a found item is passed
		/// to autoCalculateMissingValuesWithBackUpConnector, whose boolean result is ignored here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		public override INodeConnectorItem getNodeConnection(IOptimizationElement fromElement, IOptimizationElement toElement, IResource visitor)
		{
			java.util.Optional connection = java.util.Optional.empty();
			// If either element lacks a real geo location, no source is consulted and each call
			// creates a new item.
			if (fromElement.hasRealGeoLocation() && toElement.hasRealGeoLocation())
			{
				if (!(connection = getConnectionFromSeparatedTestConnectionProvider(fromElement, toElement, visitor)).isPresent())
				{
					connection = getConnectionFromFromElement(fromElement, toElement, visitor);
				}
				if (!connection.isPresent())
				{
					connection = getConnectionFromExternalProvider(fromElement, toElement, visitor);
				}
				if (!connection.isPresent())
				{
					connection = getConnectionFromNodeConnector(fromElement, toElement, visitor);
				}
			}
			INodeConnectorItem iNodeConnectorItem;
			if (!connection.isPresent())
			{
				iNodeConnectorItem = createConnectionWithBackUpConnector(fromElement, toElement, visitor);
			}
			else
			{
				iNodeConnectorItem = (INodeConnectorItem)connection.get();
				autoCalculateMissingValuesWithBackUpConnector(iNodeConnectorItem, fromElement, toElement, visitor);
			}
			return iNodeConnectorItem;
		}

		/// <summary>
		/// Drops other's connection to removeElement; the caller clears removeElement's own key set
		/// afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void removeConnectionFromOther(IOptimizationElement removeElement, IOptimizationElement other)
		{
			other.removeNodeConnection(removeElement);
		}

		/// <summary>
		/// Same action as removeConnectionFromOther; it backs the protected-ids overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void removeReverseConnection(IOptimizationElement removeElement, IOptimizationElement other)
		{
			other.removeNodeConnection(removeElement);
		}

		/// <summary>
		/// Example: with protectedIds {B}, removing A keeps key B (false) and drops key C (true);
		/// removing B keeps every key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isUnprotected(java.util.Set protectedIds, string removeElementId, IOptimizationElement element)
		{
			string text = element.getId();
			if (!protectedIds.contains(removeElementId) && !protectedIds.contains(text))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Moves the to end of item onto newElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void setToElement(IOptimizationElement newElement, INodeConnectorItem item)
		{
			item.setToOptimizationElement(newElement);
		}

		/// <summary>
		/// Moves the from end of item onto newElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void setFromElement(IOptimizationElement newElement, INodeConnectorItem item)
		{
			item.setFromOptimizationElement(newElement);
		}

		/// <summary>
		/// Removes the table cell addressed by the item's from and to ids unless either id is
		/// protected. The ids come from the item's elements, not from the entry key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void cleanColumnEntry(java.util.Set protectedIds, java.util.Map.Entry entry)
		{
			if (entry != null && (INodeConnectorItem)entry.getValue() is INodeConnectorItem iNodeConnectorItem)
			{
				string value = iNodeConnectorItem.getFromOptimizationElement().getId();
				string value2 = iNodeConnectorItem.getToOptimizationElement().getId();
				if ((!protectedIds.contains(value) && !protectedIds.contains(value2)) ? true : false)
				{
					getNodeConnectorTable().remove(value, value2);
				}
			}
		}

		/// <summary>
		/// Applies the same rule as cleanColumnEntry to row entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Synthetic)]
		private void cleanRowEntry(java.util.Set protectedIds, java.util.Map.Entry entry)
		{
			if (entry != null && (INodeConnectorItem)entry.getValue() is INodeConnectorItem iNodeConnectorItem)
			{
				string value = iNodeConnectorItem.getFromOptimizationElement().getId();
				string value2 = iNodeConnectorItem.getToOptimizationElement().getId();
				if ((!protectedIds.contains(value) && !protectedIds.contains(value2)) ? true : false)
				{
					getNodeConnectorTable().remove(value, value2);
				}
			}
		}

		/// <summary>
		/// Both location ids must match. Element ids are not compared, so an item for another
		/// element at the same locations also matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isMatchingConnection(IOptimizationElement fromElement, IOptimizationElement toElement, INodeConnectorItem item)
		{
			if (java.lang.String.instancehelper_equals(item.getFromOptimizationElement().getLocationId(), fromElement.getLocationId()) && java.lang.String.instancehelper_equals(item.getToOptimizationElement().getLocationId(), toElement.getLocationId()))
			{
				return true;
			}
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void registerFromElement(INodeConnectorItem item)
		{
			item.getFromOptimizationElement().putNodeConnectionFromElement(item);
		}

		/// <summary>
		/// Uses the same test as isMatchingConnection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isMatchingEndpoints(IOptimizationElement fromElement, IOptimizationElement toElement, INodeConnectorItem item)
		{
			if (java.lang.String.instancehelper_equals(item.getFromOptimizationElement().getLocationId(), fromElement.getLocationId()) && java.lang.String.instancehelper_equals(item.getToOptimizationElement().getLocationId(), toElement.getLocationId()))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Removes every connection of removeElement from the elements on the other side, from its
		/// own key set and from the table row and column under its id. It returns false only for
		/// null input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[MethodParameters(new Modifiers[] { 0 })]
		public override bool removeConnection(IOptimizationElement removeElement)
		{
			if (removeElement == null)
			{
				return false;
			}
			string id = removeElement.getId();
			// Updates the elements first and then the table; afterwards neither store holds links
			// of removeElement.
			removeConnectionFromElements(removeElement);
			removeConnectionFromNodeConnector(id);
			return true;
		}

		/// <summary>
		/// Each connected element drops its link, then the key set is cleared; the clear comes
		/// after forEach so the set is not changed while being iterated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		public override void removeConnectionFromElements(IOptimizationElement removeElement)
		{
			((java.lang.Iterable)removeElement.getNodeConnectionKeySet()).forEach(new RemoveConnectionConsumer(removeElement));
			removeElement.getNodeConnectionKeySet().clear();
		}

		/// <summary>
		/// Works like the one-argument overload, but the own key set keeps any entry whose id, or
		/// removeElement's id, is in protectedIds. If removeElement itself is protected, all its
		/// keys stay, while the other elements drop their links in every case.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/Set<Ljava/lang/String;>;)V")]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		public virtual void removeConnectionFromElements(IOptimizationElement removeElement, java.util.Set protectedIds)
		{
			((java.lang.Iterable)removeElement.getNodeConnectionKeySet()).forEach(new RemoveReverseConnectionConsumer(removeElement));
			string id = removeElement.getId();
			((java.util.Collection)removeElement.getNodeConnectionKeySet()).removeIf(new UnprotectedIdPredicate(protectedIds, id));
		}

		/// <summary>
		/// Clears the column map and then the row map that the table returns for the id; cleanUp
		/// relies on this to drop the cells of each removed id.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[MethodParameters(new Modifiers[] { 0 })]
		private void removeConnectionFromNodeConnector(string removeElementId)
		{
			getNodeConnectorTable().column(removeElementId).clear();
			getNodeConnectorTable().row(removeElementId).clear();
		}

		/// <summary>
		/// Removes only the unprotected cells of the id's row and column. The loops run over
		/// HashMap copies because each cleaner removes cells from the table while the loop is still
		/// running.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[Signature("(Ljava/lang/String;Ljava/util/Set<Ljava/lang/String;>;)V")]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		private void removeConnectionFromNodeConnector(string removeElementId, java.util.Set protectedIds)
		{
			java.util.Map column = getNodeConnectorTable().column(removeElementId);
			java.util.Map row = getNodeConnectorTable().row(removeElementId);
			java.util.HashMap columnCopy = new java.util.HashMap(column);
			java.util.HashMap rowCopy = new java.util.HashMap(row);
			if (!((java.util.Map)columnCopy).isEmpty())
			{
				((java.lang.Iterable)((java.util.Map)columnCopy).entrySet()).forEach(new ColumnEntryCleaner(this, protectedIds));
			}
			if (!((java.util.Map)rowCopy).isEmpty())
			{
				((java.lang.Iterable)((java.util.Map)rowCopy).entrySet()).forEach(new RowEntryCleaner(this, protectedIds));
			}
		}

		/// <summary>
		/// Converts degrees to radians; 180 gives π.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0 })]
		private static Double toRad(Double value)
		{
			return (Double)(value * Math.PI / 180.0);
		}

		/// <summary>
		/// Moves all connections of oldElement onto newElement. Column values (old element as to
		/// end) and row values (old element as from end) are copied into lists, then re-pointed so
		/// that column items get newElement as their to element and row items as their from
		/// element. With reAddConnections false, the items are only re-pointed and stay out of the
		/// table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		public override void refactorNodeConnectorConnection(IOptimizationElement oldElement, IOptimizationElement newElement, bool reAddConnections)
		{
			int reAdd = (reAddConnections ? 1 : 0);
			java.util.Map column = getNodeConnectorTable().column(oldElement.getId());
			java.util.Map row = getNodeConnectorTable().row(oldElement.getId());
			java.util.ArrayList items = new java.util.ArrayList(column.values());
			java.util.ArrayList items2 = new java.util.ArrayList(row.values());
			// Has to come after the copies above, since this call empties the row and column and
			// unlinks oldElement everywhere.
			removeConnection(oldElement);
			((java.lang.Iterable)items).forEach(new SetToElementConsumer(newElement));
			((java.lang.Iterable)items2).forEach(new SetFromElementConsumer(newElement));
			if (reAdd != 0)
			{
				putNodeConnections(items);
				putNodeConnections(items2);
			}
		}

		/// <summary>
		/// Works like removeConnection(removeElement), but with a non-empty protected set only
		/// unprotected links and cells are removed. An absent Optional or an empty set takes the
		/// full-removal path, and the method returns false only for null input.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[Signature("(Lcom/draravan/jopt/member/unit/IOptimizationElement;Ljava/util/Optional<Ljava/util/Set<Ljava/lang/String;>;>;)Z")]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		public override bool removeConnection(IOptimizationElement removeElement, java.util.Optional protectedIdsOpt)
		{
			if (removeElement == null)
			{
				return false;
			}
			string id = removeElement.getId();
			java.util.Set protectedIds = new java.util.HashSet();
			if (protectedIdsOpt.isPresent())
			{
				protectedIds = (java.util.Set)protectedIdsOpt.get();
			}
			// The same emptiness check picks the path for both the elements and the table, so the
			// two stay consistent.
			if (protectedIds.isEmpty())
			{
				removeConnectionFromElements(removeElement);
			}
			else
			{
				removeConnectionFromElements(removeElement, protectedIds);
			}
			if (protectedIds.isEmpty())
			{
				removeConnectionFromNodeConnector(id);
			}
			else
			{
				removeConnectionFromNodeConnector(id, protectedIds);
			}
			return true;
		}

		/// <summary>
		/// Drops every table id missing from presentIdemIds and returns the dropped ids;
		/// presentItems is used only to clean element key sets. Example: row keys {A, B}, column
		/// keys {B, C} and present ids [A, B] give allKeys [A, B, C] in insertion order and
		/// removedIds [C]. C's row and column are then cleared, present elements forget any link to
		/// C, and {C} is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Ljava/util/List<Ljava/lang/String;>;)Ljava/util/Set<Ljava/lang/String;>;")]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		public override java.util.Set cleanUp(java.util.List presentItems, java.util.List presentIdemIds)
		{
			java.util.Set rowKeys = getNodeConnectorTable().rowKeySet();
			java.util.Set columnKeys = getNodeConnectorTable().columnKeySet();
			java.util.LinkedHashSet allKeys = new java.util.LinkedHashSet((java.util.Collection)rowKeys);
			((java.util.Set)allKeys).addAll((java.util.Collection)columnKeys);
			java.util.LinkedHashSet removedIds = new java.util.LinkedHashSet((java.util.Collection)allKeys);
			((java.util.Set)removedIds).removeAll((java.util.Collection)presentIdemIds);
			// Removes the dropped ids from the row key set directly; the loop below also clears
			// their rows and columns.
			rowKeys.removeAll((java.util.Collection)removedIds);
			java.util.Iterator iterator = ((java.util.Set)removedIds).iterator();
			while (iterator.hasNext())
			{
				string removeElementId = (string)iterator.next();
				removeConnectionFromNodeConnector(removeElementId);
			}
			iterator = ((java.util.Collection)presentItems).iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement optimizationElement = (IOptimizationElement)iterator.next();
				// Matches are collected first and removed after the inner loop, so the key set is
				// not changed while it is iterated.
				java.util.ArrayList toRemove = new java.util.ArrayList();
				java.util.Iterator keyIterator = optimizationElement.getNodeConnectionKeySet().iterator();
				while (keyIterator.hasNext())
				{
					IOptimizationElement optimizationElement2 = (IOptimizationElement)keyIterator.next();
					if (((java.util.Set)removedIds).contains((object)optimizationElement2.getId()))
					{
						((java.util.List)toRemove).add((object)optimizationElement2);
					}
				}
				optimizationElement.getNodeConnectionKeySet().removeAll((java.util.Collection)toRemove);
			}
			// Returns a separate copy of the dropped ids.
			return new java.util.LinkedHashSet((java.util.Collection)removedIds);
		}

		/// <summary>
		/// Route-aware lookup that resolves the pair with the route's current visiting resource. If
		/// the route has a connection hook for the to element whose from id equals fromElement's
		/// id, the item's shifted copy for that hook is returned. The plain item comes back when
		/// there is no hook, the from id differs or no shifted copy is produced.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0 })]
		public override INodeConnectorItem getNodeConnection(IOptimizationElement fromElement, IOptimizationElement toElement, ILogicEntityRoute contextRoute)
		{
			INodeConnectorItem nodeConnection = getNodeConnection(fromElement, toElement, contextRoute.getCurrentVisitingResource());
			java.util.Optional hook;
			if ((hook = contextRoute.getConnectionHook(toElement.getId())).isPresent())
			{
				ReducedNodeEdgeConnectorItem reducedNodeEdgeConnectorItem;
				if (java.lang.String.instancehelper_equals((reducedNodeEdgeConnectorItem = (ReducedNodeEdgeConnectorItem)hook.get()).fromElementId(), fromElement.getId()))
				{
					java.util.Optional shiftedCopy;
					if ((shiftedCopy = nodeConnection.getShiftedCopy(reducedNodeEdgeConnectorItem)).isPresent())
					{
						return (INodeConnectorItem)shiftedCopy.get();
					}
				}
			}
			return nodeConnection;
		}

		/// <summary>
		/// Stores a list of items in the table under the instance lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;)V")]
		[MethodParameters(new Modifiers[] { 0 })]
		private void addItems(java.util.List items)
		{
			putNodeConnections(items);
		}

		/// <summary>
		/// Great-circle distance in meters by the haversine formula, with inputs in degrees and
		/// longitude first. Example: (0,0) to (0,1) gives deltaLat ≈ 0.017453 rad, haversine ≈
		/// 7.615e-5 and a central angle ≈ 0.017453 rad, so about 111195 m, close to the flat-earth
		/// 111120 m.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0, 0, 0 })]
		public static double distancePlacePlaceHaversine(double lon1, double lat1, double lon2, double lat2)
		{
			double deltaLat = (double)toRad((Double)(lat2 - lat1));
			double deltaLon = (double)toRad((Double)(lon2 - lon1));
			double haversine = Math.sin(deltaLat / 2.0) * Math.sin(deltaLat / 2.0) + Math.cos(toRad((Double)lat1)) * Math.cos(toRad((Double)lat2)) * Math.sin(deltaLon / 2.0) * Math.sin(deltaLon / 2.0);
			// 2·atan2(√h, √(1−h)) is the central angle in radians; multiplying it by the radius
			// gives the arc length.
			double centralAngle = 2.0 * Math.atan2(Math.sqrt(haversine), Math.sqrt(1.0 - haversine));
			return centralAngle * EARTH_RADIUS_METER;
		}

		/// <summary>
		/// Reads each element's own longitude and latitude; unlike
		/// createConnectionWithBackUpConnector, it never uses an alternate destination.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { 0, 0 })]
		public static double distancePlacePlaceFlatEarth(IOptimizationElement e1, IOptimizationElement e2)
		{
			return distancePlacePlaceFlatEarth(e1.getLongitude(), e1.getLatitude(), e2.getLongitude(), e2.getLatitude());
		}
	}
}

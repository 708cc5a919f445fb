/*
 * Declares the contract shared by every optimization element: identity, geo position and location
 * alias, duty hours, optional alias and extra-info strings, a distance-matrix id, and connections
 * to other elements keyed by the target element. The nested OptimizationElementFlavour is a
 * Java-style enum whose four singleton instances are created once in its static constructor. Code
 * such as NodeEdgeConnectorBuilder reads an element's flavour to decide how to treat it and
 * compares flavours by reference. Connections are added one item at a time, looked up or removed
 * by target element, and listed either as items or as the set of their targets.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ikvm.@internal;
using ikvm.lang;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;

namespace com.draravan.jopt.member.unit
{
	/// <summary>
	/// Interface to define the functionalities of a optimization element
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	[Implements(new string[] { "java.io.Serializable" })]
	public interface IOptimizationElement : java.io.Serializable.__Interface
	{
		// Tells which of the four OptimizationElementFlavour kinds the element is. Callers branch
		// on it; for example, only GEO_RESOURCE_FLAVOUR elements are cast to a resource type to
		// check for an alternate destination.
		com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour getFlavour();

		string getId();

		/// <summary>
		/// Geo location - latitude of the element
		/// </summary>
		/// <returns>latitude for the element</returns>
		double getLatitude();

		/// <summary>
		/// The alias of the location of the element
		/// </summary>
		/// <returns>with this string a element can be associated with a location id</returns>
		string getLocationId();

		/// <summary>
		/// Geo location - longitude of the element
		/// </summary>
		/// <returns>longitude for the element</returns>
		double getLongitude();

		com.draravan.jopt.config.types.Position getPosition();

		// Read side of setDutyHours. The generic signature returns List<IDutyHours>, while the
		// setter accepts a list of any IDutyHours subtype.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
		java.util.List getDutyHours();

		/// <summary>
		/// Returns true if the node has geo location
		/// </summary>
		/// <returns>if geo location -180 to 180 for latitude and longitude is set true will be returned</returns>
		bool hasRealGeoLocation();

		/// <summary>
		/// Sets the location ID for this {@code OptimizationElement}. To ensure the location ID has the correct format,
		/// an adapter decorator class of this interface should be used.
		/// </summary>
		/// <param name="locationId"></param>
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setLocationId(string locationId);

		com.draravan.jopt.member.unit.node.controller.IPreferredHoursInteractionController getPreferredHoursInteractionController();

		// Adds a connection whose target is taken from the item itself, unlike the obsolete
		// putNodeConnection, which receives the target as a separate argument.
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void putNodeConnectionFromElement(com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem conncetorItem);

		// Stores an alias string that getConstraintAliasId returns wrapped in an Optional, so
		// readers must handle the case where none was set.
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setConstraintAliasId(string ignorablePostFixId);

		// Counterpart of getExtraInfo, which likewise returns an Optional.
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setExtraInfo(string extraInfo);

		// Returns the connection items as a list of INodeConnectorItem; getNodeConnectionKeySet
		// returns their target elements as a set instead.
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/nodeedge/INodeConnectorItem;>;")]
		java.util.List getNodeConnections();

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		java.util.Optional getConstraintAliasId();

		[Signature("()Ljava/util/Optional<Ljava/lang/String;>;")]
		java.util.Optional getExtraInfo();

		[Signature("(Ljava/util/List<+Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;)V")]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setDutyHours(java.util.List dutyHours);

		// A set of target elements, the same keys that getNodeConnection and removeNodeConnection
		// accept.
		[Signature("()Ljava/util/Set<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		java.util.Set getNodeConnectionKeySet();

		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setId(string id);

		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void forceSetId(string id);

		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setLatitude(double latitude);

		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setLongitude(double longitude);

		// Looks up the connection to one target element; the element acts as the key.
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem getNodeConnection(IOptimizationElement toElement);

		[Obsolete]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None, global::IKVM.Attributes.Modifiers.None })]
		void putNodeConnection(IOptimizationElement toElement, com.draravan.jopt.member.unit.nodeedge.INodeConnectorItem conncetorItem);

		// This id is the row and column index that NodeEdgeConnectorBuilder uses in its distance
		// and time matrices. A negative value makes those lookups return 0.
		[Obsolete]
		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setDistMatrixId(int matrixId);

		[Obsolete]
		int getDistMatrixId();

		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void removeNodeConnection(IOptimizationElement toElement);

		[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.None })]
		void setPosition(com.draravan.jopt.config.types.Position position);

		/// <summary>
		/// Types that define the different implementations of the OptimizationElement
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/draravan/jopt/member/unit/IOptimizationElement$OptimizationElementFlavour;>;")]
		[global::IKVM.Attributes.SourceFile(null)]
		public sealed class OptimizationElementFlavour : java.lang.Enum
		{
			/// <summary>
			/// Plain .NET mirror of the flavours. Its numeric values equal the ordinals passed to
			/// the instances in the static constructor, so the two must change together when a
			/// flavour is added.
			/// </summary>
			[global::System.Serializable]
			[HideFromJava]
			public enum __Enum
			{
				GEO_NODE_FLAVOUR = 0,
				GEO_RESOURCE_FLAVOUR = 1,
				EVENT_NODE_FLAVOUR = 2,
				PILLAR_FLAVOUR = 3
			}

			/// <summary>
			/// Backing singletons, assigned once in the static constructor. Being internal, outside
			/// code reaches them through the upper-case properties below.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour GeoNodeFlavourValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour GeoResourceFlavourValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour EventNodeFlavourValue;

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			internal static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour PillarFlavourValue;

			/// <summary>
			/// All instances in ordinal order. It is kept private so values() can hand out copies
			/// without exposing it.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
			private static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour[] allFlavours;

			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void RegisterFlavours()
			{
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.Synthetic, global::IKVM.Attributes.Modifiers.Synthetic })]
			private OptimizationElementFlavour(string b, int c)
				: base((string)b, (int)c)
			{
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Runs once before the type is first used. It creates the instances with ordinals 0 to
			/// 3 and then fills allFlavours in the same order, so array index equals ordinal.
			/// </summary>
			static OptimizationElementFlavour()
			{
				// The string passed here becomes the constant's name(), which valueOf matches
				// exactly.
				GeoNodeFlavourValue = new com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour("GEO_NODE_FLAVOUR", 0);
				GeoResourceFlavourValue = new com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour("GEO_RESOURCE_FLAVOUR", 1);
				EventNodeFlavourValue = new com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour("EVENT_NODE_FLAVOUR", 2);
				PillarFlavourValue = new com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour("PILLAR_FLAVOUR", 3);
				allFlavours = new com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour[] { GeoNodeFlavourValue, GeoResourceFlavourValue, EventNodeFlavourValue, PillarFlavourValue };
			}

			/// <summary>
			/// Returns a new array on each call, copied from allFlavours, so a caller that writes
			/// into it cannot change what later calls see.
			/// </summary>
			public static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour[] values()
			{
				com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour[] source = com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.allFlavours;
				int length = source.Length;
				com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour[] result = new com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour[length];
				ByteCodeHelper.arraycopy_fast(source, 0, result, 0, length);
				return result;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[MethodParameters(new global::IKVM.Attributes.Modifiers[] { global::IKVM.Attributes.Modifiers.Mandated })]
			public static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour valueOf(string name)
			{
				// Matches an exact constant name, such as "PILLAR_FLAVOUR", through
				// java.lang.Enum.valueOf. That call throws IllegalArgumentException for an unknown
				// name and NullPointerException for null.
				return (com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour)(object)java.lang.Enum.valueOf(ClassLiteral<com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour>.Value, name);
			}

			/// <summary>
			/// These four properties return the same instances as the internal fields, so
			/// GEO_NODE_FLAVOUR and GeoNodeFlavourValue are the same reference. HideFromJava keeps
			/// the getters out of the Java view.
			/// </summary>
			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour GEO_NODE_FLAVOUR
			{
				[HideFromJava]
				get { return com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoNodeFlavourValue; }
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour GEO_RESOURCE_FLAVOUR
			{
				[HideFromJava]
				get { return com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoResourceFlavourValue; }
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour EVENT_NODE_FLAVOUR
			{
				[HideFromJava]
				get { return com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue; }
			}

			[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Enum)]
			public static com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour PILLAR_FLAVOUR
			{
				[HideFromJava]
				get { return com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.PillarFlavourValue; }
			}
		}
	}
}

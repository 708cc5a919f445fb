/*
 * Holds the length, width and optional height of a piece of cargo, converting each given length
 * Quantity to millimetres and keeping it as a double. The getters rebuild millimetre Quantities
 * from those doubles. The class also carries static helpers that describe loads, load capacities
 * and depots as text. SearchEntityDepots collects the ids of every load held in an entity's node
 * depots and passes that one array to each resource depot and then to each node depot through
 * invokeSearchArray. Its stream pipelines are chained from small private Predicate, Function and
 * Consumer classes, each forwarding to one static helper: a type test, a cast, an Optional unwrap,
 * an item list or an id lookup. The constructor that is called decides whether a height exists,
 * and getHeight reports it only in that case.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using javax.measure;

namespace com.draravan.jopt.member.unit.pnd.util
{
	/// <summary>
	/// Cargo size with a required length and width and an optional height, all held in millimetres.
	/// An instance is valid only once a public constructor's positive-size check has passed.
	/// </summary>
	public class Dimensions : Object, ICargoDimensions
	{
		/// <summary>
		/// True only when the three-argument constructor built the object. getHeight reads this
		/// flag, not the height value, to decide whether a height exists.
		/// </summary>
		[Modifiers(Modifiers.Final)]
		internal bool hasHeight;

		/// <summary>
		/// Length in millimetres, converted from the caller's unit at construction. The public
		/// constructors throw unless it is greater than zero.
		/// </summary>
		private double length;

		/// <summary>
		/// Height in millimetres. The two-argument constructor leaves it at the default 0.0, so
		/// read it only when hasHeight is true.
		/// </summary>
		private double height;

		/// <summary>
		/// Width in millimetres, held to the same conversion and positive-value rule as length.
		/// </summary>
		private double width;

		/// <summary>
		/// Makes three passes over en.getAllEntityElements(). The first pass keeps nodes, takes
		/// each node's depot Optional, skips empty ones, flattens every depot's items and maps each
		/// item to its load id in a Set, so repeated ids collapse. If that set is empty, the method
		/// returns before any depot is searched. Otherwise every resource depot, and then every
		/// node depot, gets the same id array. Example: node A holds loads x and y and node B holds
		/// y, so the array is [x, y] in set iteration order, and each depot receives that
		/// two-element array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SearchEntityDepots(com.draravan.jopt.member.bucket.entity.IEntity en)
		{
			java.util.Set set = (java.util.Set)((java.util.Collection)en.getAllEntityElements()).stream().filter((java.util.function.Predicate)new NodeElementTest()).map((java.util.function.Function)new ElementToNodeMapper()).map((java.util.function.Function)new NodeToDepotMapper()).filter((java.util.function.Predicate)new PresentCheck()).map((java.util.function.Function)new OptionalToNodeDepotMapper()).map((java.util.function.Function)new DepotToItemsMapper()).flatMap((java.util.function.Function)new ItemsToStreamMapper()).map((java.util.function.Function)new LoadToIdMapper())
				.collect(java.util.stream.Collectors.toSet());
			// This array is sized exactly to the set, so toArray fills it and returns this same
			// instance and does not allocate a new one.
			string[] array = new string[set.size()];
			string[] array2;
			string[] array3;
			// When no node depot holds a load, the method stops here, so resource depots are not
			// searched either.
			if ((array2 = (string[])set.toArray(array)).Length == 0)
			{
				return;
			}
			// The second pass collects the resource depots. It keeps only IResource elements and
			// unwraps their depot Optionals once the present filter has dropped the empty ones.
			java.util.List list = (java.util.List)((java.util.Collection)en.getAllEntityElements()).stream().filter((java.util.function.Predicate)new ResourceElementPredicate()).map((java.util.function.Function)new ElementToResource()).map((java.util.function.Function)new ResourceToDepot())
				.filter((java.util.function.Predicate)new PresentFilter())
				.map((java.util.function.Function)new OptionalToResourceDepot())
				.collect(java.util.stream.Collectors.toList());
			// Each searcher receives this same array reference, and nothing in this method copies
			// it between depots.
			array3 = array2;
			((java.util.Collection)list).stream().forEach((java.util.function.Consumer)new ResourceDepotSearcher(array3));
			// The node depots are gathered again here because the first pass flattened them into
			// load ids. This list keeps the depot objects that invokeSearchArray needs.
			java.util.List list2 = (java.util.List)((java.util.Collection)en.getAllEntityElements()).stream().filter((java.util.function.Predicate)new NodeElementCheck()).map((java.util.function.Function)new ElementToNodeCast()).map((java.util.function.Function)new NodeToDepot()).filter((java.util.function.Predicate)new PresentPredicate()).map((java.util.function.Function)new OptionalToNodeDepot()).collect(java.util.stream.Collectors.toList());
			array3 = array2;
			((java.util.Collection)list2).stream().forEach((java.util.function.Consumer)new NodeDepotSearcher(array3));
		}

		/// <summary>
		/// Builds one line of slash-separated fields: id, type, load value, request flag, fuzzy
		/// flag and priority. Priority has no trailing " /". extraData is appended directly after
		/// the priority value with no separator. For example, id L1, type Pickup, value 5, true,
		/// false and priority 2 give " Id: L1 / Type: Pickup / Desired Load Exchange: 5 /
		/// IsRequest: true / IsFuzzy: false / Priority: 2".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DescribeLoad(com.draravan.jopt.member.unit.pnd.load.ILoad load, string extraData)
		{
			java.lang.StringBuilder stringBuilder;
			(stringBuilder = new java.lang.StringBuilder()).append(new java.lang.StringBuilder(" Id: ").append(load.getId()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" Type: ").append(load.typeName()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" Desired Load Exchange: ").append(load.getLoadValue()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" IsRequest: ").append(load.isRequest()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" IsFuzzy: ").append(load.isFuzzyVisit()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" Priority: ").append(load.getPriority()).toString());
			// An empty extraData adds nothing, so the one-argument overload, which passes "", ends
			// at the priority value.
			if (!java.lang.String.instancehelper_isEmpty(extraData))
			{
				stringBuilder.append(extraData);
			}
			return stringBuilder.toString();
		}

		/// <summary>
		/// Type test that the first pass of SearchEntityDepots uses to keep only INode elements
		/// before they are cast.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsNode(IOptimizationElement element)
		{
			return element is com.draravan.jopt.member.unit.node.INode;
		}

		/// <summary>
		/// Hands the shared id array to one node depot. What the search does with the ids is
		/// decided by the depot's invokeSearchArray.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SearchNodeDepot(string[] loadIds, com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot depot)
		{
			depot.invokeSearchArray(loadIds);
		}

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SearchResourceDepot(string[] loadIds, com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot)
		{
			depot.invokeSearchArray(loadIds);
		}

		/// <summary>
		/// Unchecked cast to INode. It would throw for other element types, so the pipelines call
		/// it only after IsNode has filtered the stream.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.member.unit.node.INode AsNode(IOptimizationElement element)
		{
			return (com.draravan.jopt.member.unit.node.INode)(object)element;
		}

		/// <summary>
		/// Returns the depot's item list. The flatMap step then streams this list, and each element
		/// is later cast to ILoad.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static java.util.List GetNodeDepotItems(com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot depot)
		{
			return depot.getItems();
		}

		/// <summary>
		/// Type test that lets the resource pass keep only IResource elements.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsResource(IOptimizationElement element)
		{
			return element is com.draravan.jopt.member.unit.resource.IResource;
		}

		/// <summary>
		/// The id returned here is what fills the set. Loads with equal ids collapse into one array
		/// entry.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetLoadId(com.draravan.jopt.member.unit.pnd.load.ILoad load)
		{
			return load.getId();
		}

		/// <summary>
		/// Unchecked cast to IResource, reached only after IsResource has accepted the element.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.member.unit.resource.IResource AsResource(IOptimizationElement element)
		{
			return (com.draravan.jopt.member.unit.resource.IResource)(object)element;
		}

		/// <summary>
		/// Same test as IsNode. It is used by the third pass, which collects the node depots
		/// themselves.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsNodeElement(IOptimizationElement element)
		{
			return element is com.draravan.jopt.member.unit.node.INode;
		}

		/// <summary>
		/// Same cast as AsNode, used by the third pass once IsNodeElement has accepted the element.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static com.draravan.jopt.member.unit.node.INode AsNodeElement(IOptimizationElement element)
		{
			return (com.draravan.jopt.member.unit.node.INode)(object)element;
		}

		/// <summary>
		/// The parameterless constructor skips the size check and leaves all sizes at zero with
		/// hasHeight false. Being private, it can be called only from inside this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Dimensions()
		{
		}

		/// <summary>
		/// Runs the same node, depot, items and id pipeline as the first pass of
		/// SearchEntityDepots. It returns the distinct load ids, which may be an empty array, and
		/// searches no depot.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string[] CollectNodeLoadIds(com.draravan.jopt.member.bucket.entity.IEntity en)
		{
			java.util.Set set = (java.util.Set)((java.util.Collection)en.getAllEntityElements()).stream().filter((java.util.function.Predicate)new NodeElementPredicate()).map((java.util.function.Function)new ElementToNode())
				.map((java.util.function.Function)new NodeToDepot())
				.filter((java.util.function.Predicate)new PresentPredicate())
				.map((java.util.function.Function)new OptionalToNodeDepot())
				.map((java.util.function.Function)new DepotToItems())
				.flatMap((java.util.function.Function)new ItemsToStream())
				.map((java.util.function.Function)new LoadToId())
				.collect(java.util.stream.Collectors.toSet());
			string[] array = new string[set.size()];
			return (string[])set.toArray(array);
		}

		/// <summary>
		/// Filter step that keeps only INode elements. The and, negate and or combinators forward
		/// to the Predicate interface's shared static helpers, and the other predicate classes
		/// below do the same.
		/// </summary>
		[SpecialName]
		private sealed class NodeElementPredicate : java.util.function.Predicate
		{
			internal NodeElementPredicate()
			{
			}

			public bool test(object element)
			{
				return Dimensions.IsNode((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Map step that casts each element that passed the node filter to INode.
		/// </summary>
		[SpecialName]
		private sealed class ElementToNode : java.util.function.Function
		{
			internal ElementToNode()
			{
			}

			public object apply(object element)
			{
				return Dimensions.AsNode((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Map step from a node to its depot Optional. The Optional can be empty, so the stream
		/// still holds Optionals after this step.
		/// </summary>
		[SpecialName]
		private sealed class NodeToDepot : java.util.function.Function
		{
			internal NodeToDepot()
			{
			}

			public object apply(object node)
			{
				return ((com.draravan.jopt.member.unit.node.INode)node).getNodeDepot();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Keeps only non-empty Optionals. It must come before OptionalToNodeDepot, whose get()
		/// would throw NoSuchElementException on an empty one.
		/// </summary>
		[SpecialName]
		private sealed class PresentPredicate : java.util.function.Predicate
		{
			internal PresentPredicate()
			{
			}

			public bool test(object optional)
			{
				return ((java.util.Optional)optional).isPresent();
			}

			[SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Unwraps each Optional, which is present by this point, and casts its content to
		/// INodeDepot.
		/// </summary>
		[SpecialName]
		private sealed class OptionalToNodeDepot : java.util.function.Function
		{
			internal OptionalToNodeDepot()
			{
			}

			public object apply(object optional)
			{
				return (com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)((java.util.Optional)optional).get();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Map step from a node depot to its item list through GetNodeDepotItems.
		/// </summary>
		[SpecialName]
		private sealed class DepotToItems : java.util.function.Function
		{
			internal DepotToItems()
			{
			}

			public object apply(object depot)
			{
				return Dimensions.GetNodeDepotItems((com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)depot);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Used with flatMap, so the items of every depot are merged into one stream of loads. A
		/// depot with no items adds nothing.
		/// </summary>
		[SpecialName]
		private sealed class ItemsToStream : java.util.function.Function
		{
			internal ItemsToStream()
			{
			}

			public object apply(object items)
			{
				return ((java.util.Collection)(java.util.List)items).stream();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Maps each load to its id string, which is the last step before collecting into a Set.
		/// </summary>
		[SpecialName]
		private sealed class LoadToId : java.util.function.Function
		{
			internal LoadToId()
			{
			}

			public object apply(object load)
			{
				return Dimensions.GetLoadId((com.draravan.jopt.member.unit.pnd.load.ILoad)load);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Node filter for the first pass of SearchEntityDepots. It behaves the same as
		/// NodeElementPredicate.
		/// </summary>
		[SpecialName]
		private sealed class NodeElementTest : java.util.function.Predicate
		{
			internal NodeElementTest()
			{
			}

			public bool test(object element)
			{
				return Dimensions.IsNode((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Cast step for the first pass of SearchEntityDepots, behaving the same as ElementToNode.
		/// </summary>
		[SpecialName]
		private sealed class ElementToNodeMapper : java.util.function.Function
		{
			internal ElementToNodeMapper()
			{
			}

			public object apply(object element)
			{
				return Dimensions.AsNode((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Maps a node to its depot Optional in the first pass of SearchEntityDepots.
		/// </summary>
		[SpecialName]
		private sealed class NodeToDepotMapper : java.util.function.Function
		{
			internal NodeToDepotMapper()
			{
			}

			public object apply(object node)
			{
				return ((com.draravan.jopt.member.unit.node.INode)node).getNodeDepot();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Present-check for the first pass of SearchEntityDepots. It protects the get() in
		/// OptionalToNodeDepotMapper.
		/// </summary>
		[SpecialName]
		private sealed class PresentCheck : java.util.function.Predicate
		{
			internal PresentCheck()
			{
			}

			public bool test(object optional)
			{
				return ((java.util.Optional)optional).isPresent();
			}

			[SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Unwraps the node depot Optional in the first pass of SearchEntityDepots.
		/// </summary>
		[SpecialName]
		private sealed class OptionalToNodeDepotMapper : java.util.function.Function
		{
			internal OptionalToNodeDepotMapper()
			{
			}

			public object apply(object optional)
			{
				return (com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)((java.util.Optional)optional).get();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Depot-to-items step in the first pass of SearchEntityDepots.
		/// </summary>
		[SpecialName]
		private sealed class DepotToItemsMapper : java.util.function.Function
		{
			internal DepotToItemsMapper()
			{
			}

			public object apply(object depot)
			{
				return Dimensions.GetNodeDepotItems((com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)depot);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// flatMap step in the first pass of SearchEntityDepots that merges the item lists of all
		/// depots.
		/// </summary>
		[SpecialName]
		private sealed class ItemsToStreamMapper : java.util.function.Function
		{
			internal ItemsToStreamMapper()
			{
			}

			public object apply(object items)
			{
				return ((java.util.Collection)(java.util.List)items).stream();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Load-to-id step that feeds the Set in SearchEntityDepots.
		/// </summary>
		[SpecialName]
		private sealed class LoadToIdMapper : java.util.function.Function
		{
			internal LoadToIdMapper()
			{
			}

			public object apply(object load)
			{
				return Dimensions.GetLoadId((com.draravan.jopt.member.unit.pnd.load.ILoad)load);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Keeps only IResource elements for the resource depot pass.
		/// </summary>
		[SpecialName]
		private sealed class ResourceElementPredicate : java.util.function.Predicate
		{
			internal ResourceElementPredicate()
			{
			}

			public bool test(object element)
			{
				return Dimensions.IsResource((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Casts an element that the resource filter accepted to IResource.
		/// </summary>
		[SpecialName]
		private sealed class ElementToResource : java.util.function.Function
		{
			internal ElementToResource()
			{
			}

			public object apply(object element)
			{
				return com.draravan.jopt.member.unit.pnd.util.Dimensions.AsResource((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Maps a resource to its depot Optional, which may be empty.
		/// </summary>
		[SpecialName]
		private sealed class ResourceToDepot : java.util.function.Function
		{
			internal ResourceToDepot()
			{
			}

			public object apply(object resource)
			{
				return ((com.draravan.jopt.member.unit.resource.IResource)resource).getResourceDepot();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Drops empty resource depot Optionals so that OptionalToResourceDepot's get() never sees
		/// one.
		/// </summary>
		[SpecialName]
		private sealed class PresentFilter : java.util.function.Predicate
		{
			internal PresentFilter()
			{
			}

			public bool test(object optional)
			{
				return ((java.util.Optional)optional).isPresent();
			}

			[SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Unwraps the present Optional and casts its content to IResourceDepot.
		/// </summary>
		[SpecialName]
		private sealed class OptionalToResourceDepot : java.util.function.Function
		{
			internal OptionalToResourceDepot()
			{
			}

			public object apply(object optional)
			{
				return (com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)((java.util.Optional)optional).get();
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Consumer that keeps the id array given at construction and passes that same array to
		/// every resource depot it accepts.
		/// </summary>
		[SpecialName]
		private sealed class ResourceDepotSearcher : java.util.function.Consumer
		{
			/// <summary>
			/// Set once in the constructor and read on each accept call. The searcher never changes
			/// it.
			/// </summary>
			private readonly string[] loadIds;

			internal ResourceDepotSearcher(string[] loadIds)
			{
				this.loadIds = loadIds;
			}

			public void accept(object depot)
			{
				com.draravan.jopt.member.unit.pnd.util.Dimensions.SearchResourceDepot(loadIds, (com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)depot);
			}

			[SpecialName]
			public java.util.function.Consumer andThen(java.util.function.Consumer other)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Node filter for the third pass, which collects node depots to be searched.
		/// </summary>
		[SpecialName]
		private sealed class NodeElementCheck : java.util.function.Predicate
		{
			internal NodeElementCheck()
			{
			}

			public bool test(object element)
			{
				return com.draravan.jopt.member.unit.pnd.util.Dimensions.IsNodeElement((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Predicate @and(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n25bf7eae7cd432260432898c(this, other);
			}

			[SpecialName]
			public java.util.function.Predicate negate()
			{
				return java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495(this);
			}

			[SpecialName]
			public java.util.function.Predicate @or(java.util.function.Predicate other)
			{
				return java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff(this, other);
			}
		}

		/// <summary>
		/// Cast step for the third pass.
		/// </summary>
		[SpecialName]
		private sealed class ElementToNodeCast : java.util.function.Function
		{
			internal ElementToNodeCast()
			{
			}

			public object apply(object element)
			{
				return com.draravan.jopt.member.unit.pnd.util.Dimensions.AsNodeElement((IOptimizationElement)element);
			}

			[SpecialName]
			public java.util.function.Function compose(java.util.function.Function other)
			{
				return java.util.function.Function.__n67dba47f1395bfb0dcac5b18(this, other);
			}

			[SpecialName]
			public java.util.function.Function andThen(java.util.function.Function other)
			{
				return java.util.function.Function.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Consumer that passes its stored id array to every node depot it accepts.
		/// </summary>
		[SpecialName]
		private sealed class NodeDepotSearcher : java.util.function.Consumer
		{
			private readonly string[] loadIds;

			internal NodeDepotSearcher(string[] loadIds)
			{
				this.loadIds = loadIds;
			}

			public void accept(object depot)
			{
				com.draravan.jopt.member.unit.pnd.util.Dimensions.SearchNodeDepot(loadIds, (com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)depot);
			}

			[SpecialName]
			public java.util.function.Consumer andThen(java.util.function.Consumer other)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Behaves the same as ResourceDepotSearcher. It serves SearchResourceDepots.
		/// </summary>
		[SpecialName]
		private sealed class ResourceDepotsSearcher : java.util.function.Consumer
		{
			private readonly string[] loadIds;

			internal ResourceDepotsSearcher(string[] loadIds)
			{
				this.loadIds = loadIds;
			}

			public void accept(object depot)
			{
				com.draravan.jopt.member.unit.pnd.util.Dimensions.SearchResourceDepot(loadIds, (com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot)depot);
			}

			[SpecialName]
			public java.util.function.Consumer andThen(java.util.function.Consumer other)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Behaves the same as NodeDepotSearcher. It serves SearchNodeDepots.
		/// </summary>
		[SpecialName]
		private sealed class NodeDepotsSearcher : java.util.function.Consumer
		{
			private readonly string[] loadIds;

			internal NodeDepotsSearcher(string[] loadIds)
			{
				this.loadIds = loadIds;
			}

			public void accept(object depot)
			{
				com.draravan.jopt.member.unit.pnd.util.Dimensions.SearchNodeDepot(loadIds, (com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot)depot);
			}

			[SpecialName]
			public java.util.function.Consumer andThen(java.util.function.Consumer other)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, other);
			}
		}

		/// <summary>
		/// Copies the set into an exactly sized array. The element order follows the set's
		/// iteration order, and an empty set yields an empty array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/Set<Ljava/lang/String;>;)[Ljava/lang/String;")]
		private static string[] ToLoadIdArray(java.util.Set loadIds)
		{
			string[] array = new string[loadIds.size()];
			return (string[])loadIds.toArray(array);
		}

		/// <summary>
		/// Passes loadIds to each resource depot in allDepots, in the list's order. An empty list
		/// searches nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("([Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/depot/resource/IResourceDepot;>;)V")]
		private static void SearchResourceDepots(string[] loadIds, java.util.List allDepots)
		{
			((java.util.Collection)allDepots).stream().forEach((java.util.function.Consumer)new ResourceDepotsSearcher(loadIds));
		}

		/// <summary>
		/// Passes loadIds to each node depot in allDepots, in the list's order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("([Ljava/lang/String;Ljava/util/List<Lcom/draravan/jopt/member/unit/pnd/depot/node/INodeDepot;>;)V")]
		private static void SearchNodeDepots(string[] loadIds, java.util.List allDepots)
		{
			((java.util.Collection)allDepots).stream().forEach((java.util.function.Consumer)new NodeDepotsSearcher(loadIds));
		}

		/// <summary>
		/// Passes an empty extraData, so the text ends at the priority value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DescribeLoad(com.draravan.jopt.member.unit.pnd.load.ILoad load)
		{
			return Dimensions.DescribeLoad(load, "");
		}

		/// <summary>
		/// Keeps only the id and type fields of DescribeLoad, including the trailing " /" after the
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DescribeLoadBrief(com.draravan.jopt.member.unit.pnd.load.ILoad load)
		{
			java.lang.StringBuilder stringBuilder;
			(stringBuilder = new java.lang.StringBuilder()).append(new java.lang.StringBuilder(" Id: ").append(load.getId()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" Type: ").append(load.typeName()).append(" /").toString());
			return stringBuilder.toString();
		}

		/// <summary>
		/// Same field layout as DescribeLoad, with the current load and the largest load one unit
		/// may take.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DescribeLoadCapacity(com.draravan.jopt.member.unit.pnd.capacity.ILoadCapacity loadCap)
		{
			java.lang.StringBuilder stringBuilder;
			(stringBuilder = new java.lang.StringBuilder()).append(new java.lang.StringBuilder(" Id: ").append(loadCap.getId()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" Type: ").append(loadCap.typeName()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" Load: ").append(loadCap.getCurrentLoad()).append(" /").toString());
			stringBuilder.append(new java.lang.StringBuilder(" maxCapacity: ").append(loadCap.getMaximalIndividualLoadCapacity()).append(" /").toString());
			return stringBuilder.toString();
		}

		/// <summary>
		/// Writes a header of id, type, total capacity and used capacity, then one block per item.
		/// Each block is "\n(i) LoadCapacity: \n" followed by the item's text, and a newline
		/// separates blocks but does not follow the last one. With items a and b the tail is "\n(0)
		/// LoadCapacity: \na\n\n(1) LoadCapacity: \nb". An empty list leaves just the header.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DescribeResourceDepot(com.draravan.jopt.member.unit.pnd.depot.resource.IResourceDepot depot)
		{
			java.lang.StringBuilder stringBuilder;
			(stringBuilder = new java.lang.StringBuilder()).append(new java.lang.StringBuilder("Id: ").append(depot.getDepotId()).toString());
			// The type segment ends with a space and the next segment starts with " / ", so two
			// spaces come before that slash.
			stringBuilder.append(new java.lang.StringBuilder(" / Type: ").append(depot.typeName()).append(" ").toString());
			stringBuilder.append(new java.lang.StringBuilder(" / MaxTotalCapacity: ").append(depot.getMaximalTotalCapacity()).toString());
			stringBuilder.append(new java.lang.StringBuilder(" / UsedCapacity: ").append(depot.getCurrentTotalMatchedLoad()).toString());
			java.util.List items;
			// The list is read once and kept in items. The size checks in the loop then work on
			// this same list reference.
			if (!((items = depot.getItems()).isEmpty()))
			{
				for (int i = 0; i < items.size(); i++)
				{
					stringBuilder.append(new java.lang.StringBuilder("\n(").append(i).append(") LoadCapacity: \n").append(items.get(i))
						.toString());
					// The separator newline is skipped on the last index, so the text has no
					// trailing newline.
					if (i < items.size() - 1)
					{
						stringBuilder.append("\n");
					}
				}
			}
			return stringBuilder.toString();
		}

		/// <summary>
		/// Writes the id, the type and the item list in one line. The list is rendered by
		/// String.valueOf, so its own toString decides the format, and a null list prints as
		/// "null".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DescribeNodeDepot(com.draravan.jopt.member.unit.pnd.depot.node.INodeDepot depot)
		{
			java.lang.StringBuilder stringBuilder;
			(stringBuilder = new java.lang.StringBuilder()).append(new java.lang.StringBuilder("Id: ").append(depot.getDepotId()).toString());
			stringBuilder.append(new java.lang.StringBuilder(" / Type: ").append(depot.typeName()).toString());
			java.util.List list = depot.getItems();
			stringBuilder.append(java.lang.String.instancehelper_concat(" / Loads: ", java.lang.String.valueOf((object)list)));
			return stringBuilder.toString();
		}

		/// <summary>
		/// Each value is converted to millimetres before the check, so the check covers the value
		/// in every input unit. For example, 1.2 metres is stored as 1200.0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public Dimensions(Quantity length, Quantity width, Quantity height)
		{
			this.length = (double)length.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			this.width = (double)width.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			this.height = (double)height.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			// The zero bounds are float literals widened to double. A zero or negative size in any
			// of the three dimensions throws IllegalStateException, and the object is never
			// returned.
			if (this.length <= 0f || this.width <= 0f || this.height <= 0f)
			{
				string message = "All Dimenesion must be greater than zero.";
				throw new java.lang.IllegalStateException(message);
			}
			// Reached only after the check has passed, so a Dimensions with hasHeight true always
			// has a positive height.
			hasHeight = true;
		}

		/// <summary>
		/// Two-dimensional form. Height stays 0.0 and hasHeight is false, so getHeight returns an
		/// empty Optional.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;)V")]
		public Dimensions(Quantity length, Quantity width)
		{
			this.length = (double)length.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			this.width = (double)width.to(tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)).getValue().doubleValue();
			// Only length and width are checked here, because no height is given.
			if (this.length <= 0f || this.width <= 0f)
			{
				string message = "All Dimenesion must be greater than zero.";
				throw new java.lang.IllegalStateException(message);
			}
			hasHeight = false;
		}

		/// <summary>
		/// Builds a new Quantity in millimetres on each call, whatever unit the caller passed in. A
		/// length given as 0.5 metres comes back as 500 millimetres.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public virtual Quantity getLength()
		{
			return tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(length), tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE));
		}

		/// <summary>
		/// Like getLength: a new millimetre Quantity built from the stored width.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;")]
		public virtual Quantity getWidth()
		{
			return tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(width), tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE));
		}

		/// <summary>
		/// Returns a present Optional only for objects built with a height. Two-dimensional
		/// instances give Optional.empty() rather than a zero height.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/Optional<Ljavax/measure/Quantity<Ljavax/measure/quantity/Length;>;>;")]
		public virtual java.util.Optional getHeight()
		{
			if (hasHeight)
			{
				return java.util.Optional.of(tec.units.ri.quantity.Quantities.getQuantity(java.lang.Double.valueOf(height), tec.units.ri.unit.MetricPrefix.MILLI(tec.units.ri.unit.Units.METRE)));
			}
			return java.util.Optional.empty();
		}
	}
}

/*
 * Splits a node's visit into several shorter visits. Each becomes a copy of the node with its own
 * id and duration, and the copies are tied together by one multi-day relation. SplitNode asks
 * SplitDurations for a list of piece lengths. It then copies the source node once per piece
 * through CopyWithDuration, which uses a map from resource id to resource built by
 * CollectResources. NodeListCollector gathers the copies. CreateMultiDayRelation makes the first
 * copy the master and links every copy to the relation. The default id scheme and default values
 * are static fields set once in the static constructor.
 */
using System;
using System.Runtime.CompilerServices;

using com.draravan.jopt.assessment;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.relation.node2nodes.multiday;
using com.draravan.jopt.member.unit.resource;
using com.draravan.jopt.util.RouteCopy;

using IKVM.Attributes;
using IKVM.Runtime;

using java.lang;
using java.time;
using java.util;


using java.util.function;
using java.util.stream;
using com.draravan.jopt.config.convert;

namespace com.draravan.jopt.util.Durations
{
	public sealed partial class DurationSplitter : System.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public static void NoOp()
		{
		}

		/// <summary>
		/// Builds a copy's id from the source id, a hyphen and the index, so source id 42 with
		/// index 3 gives "42-3"; NodeIdFormatter sends NodeIdGenerator calls here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static string FormatNodeId(INode node, Integer index)
		{
			return new StringBuilder(java.lang.String.valueOf((object)((IOptimizationElement)node).getId())).append("-").append((object)index).toString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/unit/node/INode;Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/resource/IResource;>;Ljava/lang/String;Ljava/lang/Long;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		private static Optional CopyWithDuration(INode srcNode, Map map, string newId, Long newDuration)
		{
			Optional optional;
			// Copies the node through RouteCopier.CopyNode with the resource map; when no copy
			// comes back the result is empty and SplitNode leaves that piece out.
			if ((optional = RouteCopier.CopyNode(srcNode, map)).isPresent())
			{
				((IOptimizationElement)(srcNode = (INode)(object)optional.@get())).forceSetId(newId);
				srcNode.setVisitDurationMillis(newDuration.longValue());
				return Optional.of((object)srcNode);
			}
			return Optional.empty();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void LinkRelatedNode(Node2NodesMultiDayRelation relation, INode node)
		{
			// Called once for each node of a split, master included, so every copy holds the
			// shared relation.
			node.addNode2NodeRelation(relation);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool IsNonPositive(Long duration)
		{
			// Zero counts as non-positive, so a zero-length remainder piece is dropped along with
			// any negative one.
			return duration.longValue() <= 0L;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Ljava/lang/Long;>;DLjava/lang/Long;JJ)Ljava/util/List<Ljava/lang/Long;>;")]
		private static List SplitDurations(List durations, double ratio, Long allDurationMillis, long desiredCutDuration, long minCurDuration)
		{
			// Ends the recursion: once the cut length has been halved below the minimum, the whole
			// leftover becomes one last piece, appended without the filter below. E.g. a 37.5 min
			// leftover with a 7.5 min cut and a 15 min minimum ends as one 37.5 min piece.
			if (desiredCutDuration < minCurDuration)
			{
				durations.@add((object)allDurationMillis);
				return durations;
			}
			// The share is the ratio's fraction of the duration, truncated to whole milliseconds,
			// so a ratio of 0.5 gives half and 0.4 gives two fifths. A ratio of 0 gives no share.
			long shareMillis = ByteCodeHelper.d2l(allDurationMillis.longValue() * ratio);
			// The int cast drops the fraction, giving the number of full cut-length pieces in the
			// share: a 150 min share with 60 min cuts gives 2 full cuts and a 30 min remainder.
			int fullCuts = (int)(shareMillis / desiredCutDuration);
			long remainder = shareMillis - desiredCutDuration * fullCuts;
			// Runs fullCuts + 1 times, with full-length pieces first and the remainder last. The
			// remainder is zero when the share is an exact multiple, e.g. 120 min with 60 min
			// cuts; removeIf then drops it, scanning the whole list including earlier levels.
			for (int cut = 0; cut < fullCuts + 1; cut++)
			{
				long piece = cut < fullCuts ? desiredCutDuration : remainder;
				durations.@add((object)Long.valueOf(piece));
			}
			((Collection)durations).removeIf(new NonPositiveFilter());
			// The rest is what is left of the duration after the share, so the pieces add up to the
			// visit. With ratio 0.5 a 300 min visit gives a 150 min share and a 150 min rest.
			long restMillis = allDurationMillis.longValue() - shareMillis;
			// Each level halves the cut length, so pieces shrink toward the minimum. Trace for 300
			// min, ratio 0.5, cut 60, minimum 15: 60, 60, 30, then 30, 30, 15, then 15, 15, 7.5,
			// then a final 37.5, summing to 300 min.
			SplitDurations(durations, ratio, Long.valueOf(restMillis), desiredCutDuration / 2L, minCurDuration);
			return durations;
		}

		private static double DefaultRatio;

		private static Duration DefaultMaxDuration;

		/// <summary>
		/// Default id scheme for copies, set to a NodeIdFormatter in the static constructor, so ids
		/// take the form source id, hyphen, index.
		/// </summary>
		[Signature("Ljava/util/function/BiFunction<Lcom/draravan/jopt/member/unit/node/INode;Ljava/lang/Integer;Ljava/lang/String;>;")]
		private static BiFunction NodeIdGenerator;

		/// <summary>
		/// Private constructor: the class is used only through its static members.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DurationSplitter()
		{
		}

		[Signature("(Lcom/draravan/jopt/member/unit/node/INode;Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/resource/IResource;>;Ljava/time/Duration;Ljava/time/Duration;)Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List SplitNode(INode srcNode, Map map, Duration maxIndividualDuration, Duration minIndividualDuration)
		{
			// Uses the default id scheme and a ratio of 0.5, so each level puts half of what
			// remains into cut-length pieces.
			return SplitNode(srcNode, map, NodeIdGenerator, maxIndividualDuration, minIndividualDuration, 0.5);
		}

		/// <summary>
		/// Splits the visit of srcNode into copies whose durations come from SplitDurations
		/// (cut at maxIndividualDuration, halved per level down to minIndividualDuration). The
		/// copies are named by idGenerator and tied together by one multi-day relation.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List SplitNode(INode srcNode, Map map, BiFunction idGenerator, Duration maxIndividualDuration, Duration minIndividualDuration, double ratio)
		{
			// Durations come from the node's base visit duration. The maximum is the first cut
			// length and the minimum is the stop bound, both converted to milliseconds.
			List durations = SplitDurations(new ArrayList(), ratio, Long.valueOf(srcNode.getBaseVisitDurationMillis()), maxIndividualDuration.toMillis(), minIndividualDuration.toMillis());
			List nodes = new ArrayList();
			for (int index = 0; index < durations.size(); index++)
			{
				// The index is the piece's position in the duration list, so a failed copy leaves
				// a gap in the ids and later copies keep their own index.
				string newId = (string)idGenerator.apply(srcNode, Integer.valueOf(index));
				// Successful copies are added to nodes in duration order through
				// NodeListCollector, so the first entry is the copy of the first piece.
				CopyWithDuration(srcNode, map, newId, (Long)durations.@get(index)).ifPresent((Consumer)(object)new NodeListCollector(nodes));
			}
			// CreateMultiDayRelation throws on an empty list, so a split where every copy failed
			// returns an empty list and no relation.
			if (!nodes.isEmpty())
			{
				// The returned relation is not kept here; the copies reach it through their own
				// node-to-node relations.
				CreateMultiDayRelation(nodes);
			}
			return nodes;
		}

		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;)Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Map CollectResources(IOptimization opti)
		{
			// Maps each resource of the optimization's entity arranger by its id; Collectors.toMap
			// throws IllegalStateException when two resources share an id.
			return new CheckedMap((Map)(object)((Collection)opti.getOptimizationSetup().getEntityArranger().getResourcesSet()).stream().collect(Collectors.toMap((Function)(object)new ResourceIdMapper(), Function.identity())));
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;)Ljava/util/Map<Ljava/lang/String;Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static Map CollectResources(List ress)
		{
			// Builds the same id-to-resource map as the overload above, from a given list.
			return new CheckedMap((Map)(object)((Collection)ress).stream().collect(Collectors.toMap((Function)(object)new ResourceIdMapper(), Function.identity())));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;)Lcom/draravan/jopt/member/unit/relation/node2nodes/multiday/Node2NodesMultiDayRelation;")]
		private static Node2NodesMultiDayRelation CreateMultiDayRelation(List nodes)
		{
			if (nodes == null || nodes.isEmpty())
			{
				string e = "nodes can not be null or empty";
				java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new IllegalStateException(e);
			}
			Node2NodesMultiDayRelation d;
			(d = new Node2NodesMultiDayRelation()).setMasterNode((INode)nodes.@get(0));
			d.setRelatedNodes(nodes.subList(1, nodes.size()));
			((Iterable)nodes).forEach((Consumer)(object)new RelatedNodeLinker(d));
			return d;
		}

		static DurationSplitter()
		{
			DefaultRatio = 0.5;
			DefaultMaxDuration = Duration.ofMinutes(60L);
			NodeIdGenerator = (BiFunction)(object)new NodeIdFormatter();
		}

		/// <summary>
		/// Appends each node passed to it to the list given at construction; SplitNode uses it to
		/// collect copies out of Optional.ifPresent.
		/// </summary>
		[SpecialName]
		private sealed class NodeListCollector : Consumer
		{
			private readonly List nodes;

			internal NodeListCollector(List nodes)
			{
				this.nodes = nodes;
			}

			public void accept(object node)
			{
				this.nodes.@add((object)(INode)node);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
			}
		}

		/// <summary>
		/// Behaves like NodeListCollector: appends each accepted node to its list.
		/// </summary>
		[SpecialName]
		private sealed class NodeListAppender : Consumer
		{
			private readonly List nodes;

			internal NodeListAppender(List nodes)
			{
				this.nodes = nodes;
			}

			public void accept(object node)
			{
				this.nodes.@add((object)(INode)node);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
			}
		}

		/// <summary>
		/// Key extractor for CollectResources that returns a resource's id.
		/// </summary>
		[SpecialName]
		private sealed class ResourceIdMapper : Function
		{
			internal ResourceIdMapper()
			{
			}

			public object apply(object resource)
			{
				return ((IOptimizationElement)(IResource)resource).getId();
			}

			[SpecialName]
			public Function compose(Function before)
			{
				return Function.__n67dba47f1395bfb0dcac5b18((Function)this, before);
			}

			[SpecialName]
			public Function andThen(Function after)
			{
				return Function.__n371e0bbe69d3da72c8a9571a((Function)this, after);
			}
		}

		/// <summary>
		/// Predicate used with removeIf in SplitDurations; it matches pieces of zero length or
		/// less.
		/// </summary>
		[SpecialName]
		private sealed class NonPositiveFilter : Predicate
		{
			internal NonPositiveFilter()
			{
			}

			public bool test(object duration)
			{
				return IsNonPositive((Long)duration);
			}

			[SpecialName]
			public Predicate and(Predicate other)
			{
				return Predicate.__n25bf7eae7cd432260432898c((Predicate)this, other);
			}

			[SpecialName]
			public Predicate negate()
			{
				return Predicate.__nb80c15481f5b7b3aabb3d495((Predicate)this);
			}

			[SpecialName]
			public Predicate or(Predicate other)
			{
				return Predicate.__n5ac97d0c1e6e613eb5ff74ff((Predicate)this, other);
			}
		}

		/// <summary>
		/// Consumer bound to one relation; CreateMultiDayRelation applies it to every node of the
		/// split.
		/// </summary>
		[SpecialName]
		private sealed class RelatedNodeLinker : Consumer
		{
			private readonly Node2NodesMultiDayRelation relation;

			internal RelatedNodeLinker(Node2NodesMultiDayRelation relation)
			{
				this.relation = relation;
			}

			public void accept(object node)
			{
				DurationSplitter.LinkRelatedNode(this.relation, (INode)node);
			}

			[SpecialName]
			public Consumer andThen(Consumer after)
			{
				return Consumer.__n371e0bbe69d3da72c8a9571a((Consumer)this, after);
			}
		}

		/// <summary>
		/// BiFunction behind NodeIdGenerator that passes a node and index on to FormatNodeId.
		/// </summary>
		[SpecialName]
		private sealed class NodeIdFormatter : BiFunction
		{
			internal NodeIdFormatter()
			{
			}

			public object apply(object node, object index)
			{
				return FormatNodeId((INode)node, (Integer)index);
			}

			[SpecialName]
			public BiFunction andThen(Function after)
			{
				return BiFunction.__n371e0bbe69d3da72c8a9571a((BiFunction)this, after);
			}
		}
	}
}

/*
 * Unassigns optimization elements from the routes of a list of entities and keeps the elements it
 * has removed so far. unassignNodes first drops pillar-extendable elements and widens the request
 * with nodes reached through node-to-node relations, following strong coupling only. It then flags
 * and detaches the nodes, appends their subsequent slave nodes, records everything in
 * myUnassignedNodes and strips it from every route, returning one filter reason per node found
 * through relations. extractConnectedNodes walks relations recursively, and all calls in one
 * search share a single Set, which is also what stops the walk. The nested Predicate, Function and
 * Consumer classes each wrap one static helper so the stream pipelines can call it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;
using org.apache.logging.log4j;
using com.draravan.jopt.framework.body;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.filter.auto.reason;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.node.@event;
using com.draravan.jopt.member.unit.relation.node2node;
namespace com.draravan.jopt.member.unit.unassign
{
	[System.Serializable]
	[Implements(new string[] { "com.draravan.jopt.member.unit.unassign.INodeUnassigner" })]
	[SourceFile(null)]
	public partial class NodeUnassigner : Object, INodeUnassigner, Serializable.__Interface, ISerializable
	{
		// The element list this instance holds: it grows in addUnassignedNodes, shrinks through
		// the remove and clean methods, and is copied by getUnassignedNodes and copy. Elements
		// already held are not added again, but repeats inside one incoming list are.
		[Signature("Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private List myUnassignedNodes;

		// Used as both the reason code and the reason text of every DefaultFilterReason that
		// createFilterReason builds.
		public const string RELATION_FILTER_REASON = "RELATIONSHIP_REMOVAL";

		public const string NON_INJECTABLE_REASON = "NODE_NON_INJECTABLE";

		// Named after the runtime class and used only for the debug messages in unassignNodes.
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Logger logger;

		private const long serialVersionUID = 3306421025370709236L;

		// Starts with an empty unassigned list and a class-named logger, the same state the
		// parameterless constructor sets up.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		public NodeUnassigner(IOptimization opti)

		{
			myUnassignedNodes = new ArrayList();
			logger = LogManager.getLogger(Object.instancehelper_getClass((object)this));
		}

		// copy() uses this constructor before filling the new instance.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NodeUnassigner()

		{
			myUnassignedNodes = new ArrayList();
			logger = LogManager.getLogger(Object.instancehelper_getClass((object)this));
		}

		[Signature("(Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		public virtual void addUnassignedNodes(List unassignedNodes)
		{
			if (myUnassignedNodes != null)
			{
				// Working on a copy keeps the caller's list unchanged by removeAll. Example: with
				// [A, B] held and [B, C] passed, newNodes becomes [C] and the held list becomes
				// [A, B, C]. Passing [C, C] adds C twice, because only elements already held are
				// removed.
				List newNodes = new ArrayList((Collection)(object)unassignedNodes);
				newNodes.removeAll((Collection)(object)myUnassignedNodes);
				myUnassignedNodes.addAll((Collection)(object)newNodes);
			}
		}

		// Returns the given elements plus the subsequent slave nodes of every node among them,
		// without duplicates.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		private static List createCorrectSubsequentNodes(List unassignedNodes)
		{
			List myUnassignedEventNodes;
			// Only nodes are kept before the slave-node test, because hasSubsequentSlaveNodes
			// casts to INode. When no node has slave nodes, the caller's own list object comes
			// back unchanged.
			if ((myUnassignedEventNodes = (List)(object)((Collection)(object)unassignedNodes).stream().filter((Predicate)(object)new IsNodePredicate()).filter((Predicate)(object)new HasSubsequentSlaveNodesPredicate()).collect(Collectors.toList()))
						.isEmpty())
			{
				return unassignedNodes;
			}
			((Collection)(object)myUnassignedEventNodes).stream().forEach((Consumer)(object)new AddSubsequentSlaveNodesConsumer(unassignedNodes));
			// distinct drops slave nodes that were already present or are shared between nodes,
			// and keeps first-seen order. Example: [A, S] where A's slave node is S grows to [A,
			// S, S] and is returned as [A, S].
			return (List)(object)((Collection)(object)unassignedNodes).stream().distinct().collect(Collectors.toList());
		}

		// Depth-first search that gathers every node reachable from currentNode into
		// alreadyExtractedNodes and returns that same set. The respectOnlyStrongCoupling flag
		// decides per relation mode whether a relation is followed (see collectRelatedNodes).
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0, (Modifiers)0 })]
		[Signature("(Lcom/draravan/jopt/member/unit/node/INode;Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/INode;>;Z)Ljava/util/Set<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		public static Set extractConnectedNodes(INode currentNode, Set alreadyExtractedNodes, bool respectOnlyStrongCoupling)
		{
			int num = (respectOnlyStrongCoupling ? 1 : 0);
			List node2NodeRelations;
			// A node without relations adds nothing and ends this branch of the recursion.
			if ((node2NodeRelations = currentNode.getNode2NodeRelations()).isEmpty())
			{
				return alreadyExtractedNodes;
			}
			// Each relation that touches currentNode yields a list of nodes on its other side that
			// are not yet in the set, or an empty list. The lists are flattened, nulls removed and
			// repeats dropped.
			List extractedNodes = (List)(object)((Collection)(object)node2NodeRelations).stream().filter((Predicate)(object)new RelatesToNodePredicate(currentNode))
						.map((Function)(object)new CollectRelatedNodesFunction(num != 0, currentNode, alreadyExtractedNodes))
						.flatMap((Function)(object)new ListToStreamFunction())
						.filter((Predicate)(object)new NonNullNodePredicate())
						.distinct()
						.collect(Collectors.toList());
			// The new nodes go into the shared set before recursing, so deeper calls see them as
			// visited and do not walk back into them. This is what ends the search on cyclic
			// relations.
			alreadyExtractedNodes.addAll((Collection)(object)extractedNodes);
			// Nothing new was found, so there is nothing to expand further.
			if (extractedNodes.isEmpty())
			{
				return alreadyExtractedNodes;
			}
			// Each new node is expanded recursively with the same set. Every recursive call
			// returns that shared set, so the set is already filled by the time this addAll runs.
			// Example with A as master and B as related, both strong: from A the set is {B}; from
			// B, master A is not yet in the set, giving {B, A}; from A again, B is already
			// present, so the walk stops. The start node ends up in its own result.
			alreadyExtractedNodes.addAll((Collection)(object)((Collection)(object)extractedNodes).stream().map((Function)(object)new ExpandConnectedNodesFunction(alreadyExtractedNodes, num != 0))
						.flatMap((Function)(object)new SetToStreamFunction())
						.distinct()
						.collect(Collectors.toList()));
			return alreadyExtractedNodes;
		}

		// The nodes connected through relations to the given elements (only nodes have
		// relations; other elements are skipped), each once and without the given ones
		// themselves.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;Z)Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;")]
		public static List extractConnectedNodes(List elements, bool respectOnlyStrongCoupling)
		{
			// Only INode instances are kept and then cast. The same class literal is used for both
			// steps, so the cast cannot fail.
			List nodes = (List)(object)((Collection)(object)elements).stream().filter((Predicate)(object)new ClassInstancePredicate(ikvm.@internal.ClassLiteral<INode>.Value))
						.map((Function)(object)new CastToNodeFunction(ikvm.@internal.ClassLiteral<INode>.Value))
						.collect(Collectors.toList());
			// Each node is searched with a fresh set, so visited state is not shared between the
			// inputs. The results are merged, the input nodes themselves are filtered out (a
			// search puts its start node into its own set, see above), and repeats are dropped.
			return (List)(object)((Collection)(object)nodes).stream().map((Function)(object)new ConnectedNodesFromNewSetFunction(respectOnlyStrongCoupling))
						.flatMap((Function)(object)new SetToStreamFunction())
						.filter((Predicate)(object)new NotInListPredicate(nodes))
						.distinct()
						.collect(Collectors.toList());
		}

		// Returns a new ArrayList, so callers can change the returned list without touching the
		// held one. The elements themselves are the same objects.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		public virtual List getUnassignedNodes()
		{
			return new ArrayList((Collection)(object)myUnassignedNodes);
		}

		// Casts without a check. Its only caller in the shown code runs IsNodePredicate first.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool hasSubsequentSlaveNodes(IOptimizationElement element)
		{
			if (((INode)(object)element).getSubsequentSlaveNodes().isEmpty())
			{
				return false;
			}
			return true;
		}

		// Appends the node's subsequent slave nodes to target. The cast to INode relies on the
		// same node filter as hasSubsequentSlaveNodes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static void addSubsequentSlaveNodes(List target, IOptimizationElement element)
		{
			target.addAll((Collection)(object)((INode)(object)element).getSubsequentSlaveNodes());
		}

		// True when currentNode is the relation's master (compared by reference) or is contained
		// in its related nodes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool relatesToNode(INode currentNode, INode2NodeRelation relation)
		{
			if ((object)((INodeRelation)relation).getMasterNode() != (object)currentNode && !relation.getRelatedNodes().contains((object)currentNode))
			{
				return false;
			}
			return true;
		}

		// Returns the nodes on the other side of the relation as seen from currentNode, or an
		// empty list when the relation is not followed or its nodes were already gathered.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static List collectRelatedNodes(bool respectOnlyStrongCoupling, INode currentNode, Set alreadyExtractedNodes, INode2NodeRelation relation)
		{
			int num = (respectOnlyStrongCoupling ? 1 : 0);

			List relatedNodes = new ArrayList();
			int num2 = 1;
			// When respectOnlyStrongCoupling is false, every relation is followed. When it is
			// true, the mode decides: StrongMode follows, WeakMode does not, WeakToMaterMode
			// follows only when currentNode is the master, and WeakToRelatedMode follows only when
			// it is not. Any other mode keeps the initial value 1 and is followed.
			if ((num != 0))
			{
				AbstracNode2NodeRelation.RelationMode relationMode;
				if ((relationMode = ((INodeRelation)relation).getRelationMode()).equals((object)AbstracNode2NodeRelation.RelationMode.StrongMode))
				{
					num2 = 1;
				}
				if (relationMode.equals((object)AbstracNode2NodeRelation.RelationMode.WeakMode))
				{
					num2 = 0;
				}
				if (relationMode.equals((object)AbstracNode2NodeRelation.RelationMode.WeakToMaterMode))
				{
					if ((object)((INodeRelation)relation).getMasterNode() == (object)currentNode)
					{
						num2 = 1;
					}
					else
					{
						num2 = 0;
					}
				}
				if (relationMode.equals((object)AbstracNode2NodeRelation.RelationMode.WeakToRelatedMode))
				{
					if ((object)((INodeRelation)relation).getMasterNode() == (object)currentNode)
					{
						num2 = 0;
					}
					else
					{
						num2 = 1;
					}
				}
			}
			// From the master side, all related nodes are added, but only when none of them is
			// already in the set. From a related side, only the master is added, and only if it is
			// not yet present. The other related nodes are then reached when the master itself is
			// expanded.
			if (num2 != 0 && (object)((INodeRelation)relation).getMasterNode() == (object)currentNode)
			{
				if (Collections.disjoint((Collection)(object)alreadyExtractedNodes, (Collection)(object)relation.getRelatedNodes()))
				{
					((List)relatedNodes).addAll((Collection)(object)relation.getRelatedNodes());
				}
			}
			else if (num2 != 0 && !alreadyExtractedNodes.contains((object)((INodeRelation)relation).getMasterNode()))
			{
				((List)relatedNodes).add((object)((INodeRelation)relation).getMasterNode());
			}
			return relatedNodes;
		}

		// Recursion step used from extractConnectedNodes. It passes the shared set on and returns
		// that same set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static Set expandConnectedNodes(Set alreadyExtractedNodes, bool respectOnlyStrongCoupling, INode relatedNode)
		{
			int num = (respectOnlyStrongCoupling ? 1 : 0);

			return extractConnectedNodes(relatedNode, alreadyExtractedNodes, num != 0);
		}

		// Case-insensitive id comparison, so an id of "abc" matches an element whose id is "ABC".
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool idMatchesIgnoreCase(string id, IOptimizationElement e)
		{
			return String.instancehelper_equalsIgnoreCase(e.getId(), id);
		}

		// Same comparison as idMatchesIgnoreCase, used where only the first match is wanted.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool firstIdMatchesIgnoreCase(string id, IOptimizationElement e)
		{
			return String.instancehelper_equalsIgnoreCase(e.getId(), id);
		}

		// Each call starts a new LinkedHashSet, so the result keeps the order in which nodes were
		// discovered.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static Set extractConnectedNodesFromNewSet(bool respectOnlyStrongCoupling, INode node)
		{
			int num = (respectOnlyStrongCoupling ? 1 : 0);
			return extractConnectedNodes(node, (Set)new LinkedHashSet(), num != 0);
		}

		// Membership is checked with List.contains, which compares by equals.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isNotInList(List alsoUnassigned, INode relatedNode)
		{
			if (alsoUnassigned.contains((object)relatedNode))
			{
				return false;
			}
			return true;
		}

		// Elements that implement IPillarExtendableNode make this return false, which removes them
		// from the request at the start of unassignNodes.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isNotPillarExtendable(IOptimizationElement first)
		{
			if ((object)first is IPillarExtendableNode)
			{
				return false;
			}
			return true;
		}

		// Used only to build the debug message that lists connected nodes.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static string getNodeId(INode node)
		{
			return ((IOptimizationElement)node).getId();
		}

		// Builds the reason reported for a node that was unassigned because of a relation. The
		// quotient is set to 1.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static INodeFilterReason createFilterReason(INode node)
		{
			DefaultFilterReason myNodeFilterReason;
			((INodeFilterReason)(myNodeFilterReason = new DefaultFilterReason(RELATION_FILTER_REASON, node, RELATION_FILTER_REASON))).setQuotient(1f);
			return myNodeFilterReason;
		}

		// Type test that lets the slave-node step skip elements that are not nodes.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
		private static bool isNode(IOptimizationElement e)
		{
			return (object)e is INode;
		}

		// Removes the given elements from every route of every entity and marks changed routes and
		// their entities as unassessed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)V")]
		[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0 })]
		public static void removeFromEntities(List entities, List unassignedNodes)
		{
			// With nothing to remove, the method returns before any route or entity flag is
			// touched.
			if (unassignedNodes.isEmpty())
			{
				return;
			}
			for (Iterator iterator2 = entities.iterator(); iterator2.hasNext();)
			{
				IEntity entity;
				for (Iterator iterator3 = (entity = (IEntity)(object)iterator2.next()).getRoutes().iterator(); iterator3.hasNext();)
				{
					ILogicEntityRoute route;
					// Routes that do not contain any of the elements, counting subsequent nodes,
					// are left as they are. Matching routes are changed and flagged together with
					// their entity.
					if (!Collections.disjoint((Collection)(object)(route = (ILogicEntityRoute)(object)iterator3.next()).getRouteOptimizableElementsIncludingSubsequentNodes(), (Collection)(object)unassignedNodes))
					{
						route.removeAllFromOptimizableElementsInlcudingSubsequentNodes(unassignedNodes);
						entity.setIsUnassessed(true);
						route.setIsUnassessed(true);
					}
					// Pillars are checked separately and removed from the list that
					// getRoutePillars returns.
					if (route.hasRoutePillars() && !Collections.disjoint((Collection)(object)route.getRoutePillars(), (Collection)(object)unassignedNodes))
					{
						route.getRoutePillars().removeAll((Collection)(object)unassignedNodes);
						entity.setIsUnassessed(true);
						route.setIsUnassessed(true);
					}
					// A route start that is being unassigned is moved to the route's current
					// visiting resource. The identity check skips the case where the start already
					// is that resource.
					if ((object)route.getRouteStart() != (object)route.getCurrentVisitingResource() && unassignedNodes.contains((object)route.getRouteStart()))
					{
						route.setRouteStart(route.getCurrentVisitingResource());
					}
					// Same rule for the route termination.
					if ((object)route.getRouteTermination() != (object)route.getCurrentVisitingResource() && unassignedNodes.contains((object)route.getRouteTermination()))
					{
						route.setRouteTermination(route.getCurrentVisitingResource());
					}
				}
			}
		}

		// The new instance gets its own list, holding the same element objects.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual INodeUnassigner copy()
		{
			NodeUnassigner nodeUnassigner;
			((INodeUnassigner)(nodeUnassigner = new NodeUnassigner())).addUnassignedNodes(getUnassignedNodes());
			return nodeUnassigner;
		}

		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Ljava/util/List<Lcom/draravan/jopt/member/unit/filter/auto/reason/INodeFilterReason;>;")]
		[MethodParameters(new Modifiers[] { (Modifiers)0, (Modifiers)0 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List unassignNodes(List entities, List unassignedNodesOrg)
		{
			// Both arguments are checked before any node or route is changed. A null argument
			// throws IllegalStateException.
			if (entities == null)
			{
				string message = "Entities can not be null.";
				throw new IllegalStateException(message);
			}
			if (unassignedNodesOrg == null)
			{
				string message2 = "Node to be unassigned can not be null.";
				throw new IllegalStateException(message2);
			}
			// Pillar-extendable elements are removed and repeats dropped first. The reduced list
			// replaces the argument, so everything below works only on it. The connected-node
			// search passes true, which means weak relations are followed only in the directions
			// allowed by collectRelatedNodes.
			List nodeList = extractConnectedNodes(unassignedNodesOrg = (List)(object)((Collection)(object)unassignedNodesOrg).stream().filter((Predicate)(object)new NotPillarExtendablePredicate())
					.distinct()
					.collect(Collectors.toList()), true);
			// Stays empty when no connected nodes are found, so the caller then receives an empty
			// reason list.
			List nodeFilterReasonList = new ArrayList();
			if (!nodeList.isEmpty())
			{
				logger.debug(new StringBuilder("Found connected nodes: ").append((object)((Collection)(object)nodeList).stream()
						.map((Function)(object)new NodeIdFunction())
						.collect(Collectors.toList())).toString());
				// One reason is created per node found through relations. The elements originally
				// requested get none.
				nodeFilterReasonList = (List)(object)((Collection)(object)nodeList).stream().map((Function)(object)new CreateFilterReasonFunction())
						.collect(Collectors.toList());
				// Requested elements come first, followed by the connected nodes that were not
				// already requested.
				unassignedNodesOrg = (List)(object)Stream.concat(((Collection)(object)unassignedNodesOrg).stream(), ((Collection)(object)nodeList).stream()).distinct()
						.collect(Collectors.toList());
			}
			else
			{
				// nodeList is reused here only to hold ids for the debug log. It is not read after
				// this branch.
				nodeList = (List)(object)((Collection)(object)unassignedNodesOrg).stream().map((Function)(object)new ElementIdFunction())
						.collect(Collectors.toList());
				logger.debug(String.instancehelper_concat("No connected nodes are found for: ", String.valueOf((object)nodeList)));
				logger.debug(new StringBuilder("Num: ").append(nodeList.size()).toString());
			}
			// Every node in the merged list gets its resource constraints detached and is flagged
			// unassigned. This happens after the connected-node search above, which reads
			// getNode2NodeRelations.
			Iterator iterator = unassignedNodesOrg.iterator();
			while (iterator.hasNext())
			{
				IOptimizationElement node;
				if ((object)(node = (IOptimizationElement)(object)iterator.next()) is INode)
				{
					((INode)(object)node).detachResourceConstraints();
					((INode)(object)node).setUnassigned(true);
				}
			}
			// Node relations are detached in a second pass, after all nodes have been flagged.
			Iterator iterator4 = unassignedNodesOrg.iterator();
			while (iterator4.hasNext())
			{
				IOptimizationElement node2;
				if ((object)(node2 = (IOptimizationElement)(object)iterator4.next()) is INode)
				{
					((INode)(object)node2).detachNodeRelations();
				}
			}
			// Slave nodes are added only after both passes, so they are recorded and removed from
			// routes but are not flagged or detached here.
			unassignedNodesOrg = createCorrectSubsequentNodes(unassignedNodesOrg);
			// The elements are recorded first and then taken out of the entities' routes.
			addUnassignedNodes(unassignedNodesOrg);
			removeFromEntities(entities, unassignedNodesOrg);
			return nodeFilterReasonList;
		}

		// Removes every occurrence of each given element. Returns true if the held list changed.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<+Lcom/draravan/jopt/member/unit/IOptimizationElement;>;)Z")]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		public virtual bool removeUnassignedNodes(List unassignedNodes)
		{
			return myUnassignedNodes.removeAll((Collection)(object)unassignedNodes);
		}

		// Returns all held elements whose id matches case-insensitively, or an empty list if none
		// does.
		[Signature("(Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual List getUnassignedNodesById(string id)
		{
			return (List)(object)((Collection)(object)myUnassignedNodes).stream().filter((Predicate)(object)new IdMatchesIgnoreCasePredicate(id))
						.collect(Collectors.toList());
		}

		// Returns the first match in list order, or an empty Optional when no element matches.
		[Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		public virtual Optional getUnassignedFirstNodeById(string id)
		{
			return ((Collection)(object)myUnassignedNodes).stream().filter((Predicate)(object)new FirstIdMatchesIgnoreCasePredicate(id)).findFirst();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getUnassignedNodesCount()
		{
			return myUnassignedNodes.size();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void cleanUnassignedNodeList()
		{
			myUnassignedNodes.clear();
		}

		// Removes only the first occurrence, compared by equals. Returns false when the element is
		// not held.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new Modifiers[] { (Modifiers)0 })]
		public virtual bool removeUnassignedNode(IOptimizationElement unassignedNode)
		{
			return myUnassignedNodes.remove((object)unassignedNode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasUnassignedNodes()
		{
			if (myUnassignedNodes.isEmpty())
			{
				return false;
			}
			return true;
		}

		// .NET serialization hook that hands the object to IKVM's serialization writer.
		[HideFromJava]
		[SecurityCritical]
		protected virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.writeObject((object)this, info);
		}

		void ISerializable.GetObjectData(SerializationInfo p0, StreamingContext p1)
		{
			GetObjectData(p0, p1);
		}

		// Deserialization constructor that restores the fields through IKVM's serialization
		// reader.
		[HideFromJava]
		protected NodeUnassigner(SerializationInfo info, StreamingContext context)
		{
			ikvm.@internal.Serialization.readObject((object)this, info);
		}

		// Keeps elements that are instances of the given class. extractConnectedNodes passes
		// INode.
		private sealed class ClassInstancePredicate : Predicate
		{
			private readonly Class type;

			internal ClassInstancePredicate(Class type)
			{
				this.type = type;
			}

			public bool test(object element)
			{
				return type.isInstance((object)(IOptimizationElement)element);
			}

			/// <summary>
			/// and, negate and or forward to the interface's default implementations, as in every
			/// nested predicate here.
			/// </summary>
			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Casts an element to the stored class and then to INode. It is used only after
		// ClassInstancePredicate with the same class.
		private sealed class CastToNodeFunction : Function
		{
			private readonly Class type;

			internal CastToNodeFunction(Class type)
			{
				this.type = type;
			}

			public object apply(object element)
			{
				return (INode)(object)type.cast((object)(IOptimizationElement)element);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Starts a separate search with a fresh set for each node passed in.
		private sealed class ConnectedNodesFromNewSetFunction : Function
		{
			private readonly bool respectOnlyStrongCoupling;

			internal ConnectedNodesFromNewSetFunction(bool respectOnlyStrongCoupling)
			{
				this.respectOnlyStrongCoupling = respectOnlyStrongCoupling;
			}

			public object apply(object node)
			{
				return NodeUnassigner.extractConnectedNodesFromNewSet(respectOnlyStrongCoupling, (INode)node);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Lets flatMap turn each result set into a stream.
		private sealed class SetToStreamFunction : Function
		{
			internal SetToStreamFunction()
			{
			}

			public object apply(object set)
			{
				return ((Collection)(Set)set).stream();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Removes the original input nodes from the merged search results.
		private sealed class NotInListPredicate : Predicate
		{
			private readonly List list;

			internal NotInListPredicate(List list)
			{
				this.list = list;
			}

			public bool test(object node)
			{
				return NodeUnassigner.isNotInList(list, (INode)node);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Used at the start of unassignNodes to drop pillar-extendable elements.
		private sealed class NotPillarExtendablePredicate : Predicate
		{
			internal NotPillarExtendablePredicate()
			{
			}

			public bool test(object element)
			{
				return NodeUnassigner.isNotPillarExtendable((IOptimizationElement)element);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Maps a node to its id for the debug log.
		private sealed class NodeIdFunction : Function
		{
			internal NodeIdFunction()
			{
			}

			public object apply(object node)
			{
				return NodeUnassigner.getNodeId((INode)node);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Produces one relation filter reason per connected node.
		private sealed class CreateFilterReasonFunction : Function
		{
			internal CreateFilterReasonFunction()
			{
			}

			public object apply(object node)
			{
				return NodeUnassigner.createFilterReason((INode)node);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Maps elements to ids for the "no connected nodes" log message.
		private sealed class ElementIdFunction : Function
		{
			internal ElementIdFunction()
			{
			}

			public object apply(object element)
			{
				return ((IOptimizationElement)element).getId();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// First filter in createCorrectSubsequentNodes. It makes the INode casts in the slave-node
		// helpers hold.
		private sealed class IsNodePredicate : Predicate
		{
			internal IsNodePredicate()
			{
			}

			public bool test(object element)
			{
				return NodeUnassigner.isNode((IOptimizationElement)element);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Keeps only nodes that have subsequent slave nodes.
		private sealed class HasSubsequentSlaveNodesPredicate : Predicate
		{
			internal HasSubsequentSlaveNodesPredicate()
			{
			}

			public bool test(object element)
			{
				return NodeUnassigner.hasSubsequentSlaveNodes((IOptimizationElement)element);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Holds the list that slave nodes are appended to, which is the caller's list in
		// createCorrectSubsequentNodes.
		private sealed class AddSubsequentSlaveNodesConsumer : Consumer
		{
			private readonly List target;

			internal AddSubsequentSlaveNodesConsumer(List target)
			{
				this.target = target;
			}

			public void accept(object element)
			{
				NodeUnassigner.addSubsequentSlaveNodes(target, (IOptimizationElement)element);
			}

			public Consumer andThen(Consumer after)
			{
				return Consumer.__DefaultMethods.andThen(this, after);
			}
		}

		// Keeps only the relations in which the current node takes part.
		private sealed class RelatesToNodePredicate : Predicate
		{
			private readonly INode currentNode;

			internal RelatesToNodePredicate(INode currentNode)
			{
				this.currentNode = currentNode;
			}

			public bool test(object relation)
			{
				return NodeUnassigner.relatesToNode(currentNode, (INode2NodeRelation)relation);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Carries the search state (mode flag, current node, shared set) into collectRelatedNodes
		// for each relation.
		private sealed class CollectRelatedNodesFunction : Function
		{
			private readonly bool respectOnlyStrongCoupling;

			private readonly INode currentNode;

			private readonly Set alreadyExtractedNodes;

			internal CollectRelatedNodesFunction(bool respectOnlyStrongCoupling, INode currentNode, Set alreadyExtractedNodes)
			{
				this.respectOnlyStrongCoupling = respectOnlyStrongCoupling;
				this.currentNode = currentNode;
				this.alreadyExtractedNodes = alreadyExtractedNodes;
			}

			public object apply(object relation)
			{
				return NodeUnassigner.collectRelatedNodes(respectOnlyStrongCoupling, currentNode, alreadyExtractedNodes, (INode2NodeRelation)relation);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Flattens the per-relation lists into a single stream.
		private sealed class ListToStreamFunction : Function
		{
			internal ListToStreamFunction()
			{
			}

			public object apply(object list)
			{
				return ((Collection)(List)list).stream();
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Drops null entries from the flattened relation results.
		private sealed class NonNullNodePredicate : Predicate
		{
			internal NonNullNodePredicate()
			{
			}

			public bool test(object node)
			{
				return Objects.nonNull((object)(INode)node);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Holds the shared set so that every recursive expansion writes into the same set.
		private sealed class ExpandConnectedNodesFunction : Function
		{
			private readonly Set alreadyExtractedNodes;

			private readonly bool respectOnlyStrongCoupling;

			internal ExpandConnectedNodesFunction(Set alreadyExtractedNodes, bool respectOnlyStrongCoupling)
			{
				this.alreadyExtractedNodes = alreadyExtractedNodes;
				this.respectOnlyStrongCoupling = respectOnlyStrongCoupling;
			}

			public object apply(object node)
			{
				return NodeUnassigner.expandConnectedNodes(alreadyExtractedNodes, respectOnlyStrongCoupling, (INode)node);
			}

			public Function compose(Function before)
			{
				return Function.__DefaultMethods.compose(this, before);
			}

			public Function andThen(Function after)
			{
				return Function.__DefaultMethods.andThen(this, after);
			}
		}

		// Filter used by getUnassignedNodesById.
		private sealed class IdMatchesIgnoreCasePredicate : Predicate
		{
			private readonly string id;

			internal IdMatchesIgnoreCasePredicate(string id)
			{
				this.id = id;
			}

			public bool test(object element)
			{
				return NodeUnassigner.idMatchesIgnoreCase(id, (IOptimizationElement)element);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}

		// Filter used by getUnassignedFirstNodeById together with findFirst.
		private sealed class FirstIdMatchesIgnoreCasePredicate : Predicate
		{
			private readonly string id;

			internal FirstIdMatchesIgnoreCasePredicate(string id)
			{
				this.id = id;
			}

			public bool test(object element)
			{
				return NodeUnassigner.firstIdMatchesIgnoreCase(id, (IOptimizationElement)element);
			}

			public Predicate and(Predicate other)
			{
				return Predicate.__DefaultMethods.and(this, other);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate other)
			{
				return Predicate.__DefaultMethods.or(this, other);
			}
		}
	}
}

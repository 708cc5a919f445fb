/*
 * Re-checks the node-to-node relations around an entity's route elements and gathers violations
 * and invalid nodes into a fresh result on each call. invokeRestriction takes a snapshot of the
 * entity's relationship detail items. From those whose node has relations it takes the masters of
 * their relations, and CollectAllNextLevels then keeps adding the masters of relations that list
 * the previous level's nodes as related nodes. Every item found is registered with the entity
 * again. Each relation mastered by a geo, event or pillar node has its stored cost removed and is
 * checked anew, and relations with an unassigned master are detached at the end. The nested
 * classes wrap the helper methods as java.util.function objects for the stream calls.
 */
using System;

namespace com.draravan.jopt.assessment.costassessorrestriction.joblevel.a
{
	/// <summary>
	/// Implements both restriction interfaces. invokeRestriction is the only public method that
	/// does work, and getRestrictionResult returns null until it has run once.
	/// </summary>
	public class EntityJobRestriction : global::java.lang.Object, global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.IEntityCostAssessorJobRestriction, global::com.draravan.jopt.assessment.costassessorrestriction.IEntityCostAssessorRestriction
	{
		/// <summary>
		/// Builds a new cost adjuster for this instance and keeps the given provider, or a new
		/// PropertyCatalog when it is null, so propertyProvider is never null after construction.
		/// </summary>
		public EntityJobRestriction(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			// The adjuster is created once per instance and handed to every checkRelation call
			// this instance makes.
			this.costAdjuster = new global::com.draravan.jopt.assessment.costadjustment.EntityCostAdjuster();
			if (propertyProvider == null)
			{
				this.propertyProvider = new global::com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}
		/// <summary>
		/// Hands an item back to the entity's relationship controller. invokeRestriction does this
		/// for every affected item before any relation on them is checked.
		/// </summary>
		private static void AddRelationshipDetails(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem)
		{
			entity.getRelationshipController().addRelationShipDetails(detailItem);
		}
		/// <summary>
		/// Resolves the detail item for a node in two steps: first the entity's own relationship
		/// details, then the lookup on AbstracNode2NodeRelation. A null result means neither source
		/// knows the node, and every caller removes such nulls with a non-null filter.
		/// </summary>
		private static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem FindDetailItem(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.member.unit.node.INode masterNode)
		{
			global::java.util.Optional optional;
			// The controller's entry wins whenever it exists, even if the fallback lookup would
			// also find one.
			if ((optional = entity.getRelationshipController().getRelationShipDetails(masterNode)).isPresent())
			{
				return (global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)optional.get();
			}
			global::java.util.Optional optional2;
			// Reached only when the controller has no entry for this node.
			if ((optional2 = global::com.draravan.jopt.member.unit.relation.node2node.AbstracNode2NodeRelation.getDetailsOfElement(entity, masterNode)).isPresent())
			{
				return (global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)optional2.get();
			}
			return null;
		}
		/// <summary>
		/// Computes one level of the walk. For every item in masterNodes it takes the masters of
		/// the relations that list the item's element among their related nodes, merges them into
		/// one set, drops nodes already seen and resolves the rest to detail items.
		/// </summary>
		private static global::java.util.List GetNextLevelDetails(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::java.util.List masterNodes, global::java.util.List alreadyDoneNodesDetails)
		{
			// An empty level yields a new empty list, and alreadyDoneNodesDetails is not read.
			if (masterNodes.isEmpty())
			{
				return new global::java.util.ArrayList();
			}
			// The exclusion set holds elements, not detail items, so the removeAll below compares
			// nodes with nodes.
			global::java.util.Set set = (global::java.util.Set)((global::java.util.Collection)alreadyDoneNodesDetails).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.ItemToElement()).collect(global::java.util.stream.Collectors.toSet());
			// Example: the current level holds the item for node b, and relation R with master m
			// lists b among its related nodes, so m enters set2. If m belongs to an earlier level
			// or to the current one, removeAll drops it again.
			global::java.util.Set set2;
			(set2 = (global::java.util.Set)((global::java.util.Collection)masterNodes).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.ItemToRelatedElements()).flatMap(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.SetStreamMapper()).collect(global::java.util.stream.Collectors.toSet())).removeAll(set);
			// Nodes for which FindDetailItem finds nothing are dropped. Because the nodes come
			// from a set, each node yields at most one item in this level, and the list's order
			// follows the set's iteration order.
			return (global::java.util.List)((global::java.util.Collection)set2).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NodeToRelationItem(en)).filter(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NonNullItemFilter()).collect(global::java.util.stream.Collectors.toList());
		}
		/// <summary>
		/// Walks level after level and appends each non-empty level to allNextLevelsNodes, which is
		/// the real output. Every path returns a new empty list, so callers ignore the return
		/// value.
		/// </summary>
		private global::java.util.List CollectAllNextLevels(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::java.util.List masterNodes, global::java.util.List previousNodes, global::java.util.List allNextLevelsNodes)
		{
			// An empty start level stops at once and leaves both accumulator lists unchanged.
			if (masterNodes.isEmpty())
			{
				return new global::java.util.ArrayList();
			}
			// The next level is made of the nodes related to the current masters. The elements
			// of every level visited so far, the current masters included, are excluded. They
			// accumulate in previousNodes, which the first call passes as an empty list.
			previousNodes.addAll(masterNodes);
			// The exclusion list passed here already contains the current level, so a master that
			// is itself in this level is not produced again as its own next level.
			global::java.util.List nextLevel = global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.GetNextLevelDetails(en, masterNodes, previousNodes);
			// The walk ends at the first level that resolves to no detail item at all.
			if (nextLevel.isEmpty())
			{
				return new global::java.util.ArrayList();
			}
			// Levels are appended in the order they are found, so allNextLevelsNodes holds level
			// 1, then level 2, and so on.
			allNextLevelsNodes.addAll(nextLevel);
			// The new level becomes the masters, and the growing exclusion list is passed on.
			// For example, with levels L0 -> L1 -> L2, computing L2 excludes the elements of L0
			// and L1.
			return this.CollectAllNextLevels(en, nextLevel, previousNodes, allNextLevelsNodes);
		}
		/// <summary>
		/// Only items whose element has the geo node, event node or pillar flavour are processed.
		/// For these the element is cast to INode and each of its relations goes through
		/// ProcessRelation. Items of any other flavour get no cost change and no check.
		/// </summary>
		private void ProcessRelationsOfItem(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool resultRequested, global::java.util.List relationsToDetach, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem relationDetailItem)
		{
			// The flavour is compared by reference with each of the three constants in turn.
			if ((object)relationDetailItem.getElement().getFlavour() == (object)global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.GeoNodeFlavourValue || (object)relationDetailItem.getElement().getFlavour() == (object)global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.EventNodeFlavourValue || (object)relationDetailItem.getElement().getFlavour() == (object)global::com.draravan.jopt.member.unit.IOptimizationElement.OptimizationElementFlavour.PillarFlavourValue)
			{
				((global::java.util.Collection)((global::com.draravan.jopt.member.unit.node.INode)relationDetailItem.getElement()).getNode2NodeRelations()).stream().forEach(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RelationUpdateConsumer(this, relationDetailItem, en, resultRequested, relationsToDetach));
			}
		}
		/// <summary>
		/// Used as a stream filter. The item's element must be an INode, or the cast throws.
		/// </summary>
		private static bool HasRelations(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem masterNodeContent)
		{
			return ((global::com.draravan.jopt.member.unit.node.INode)masterNodeContent.getElement()).hasRelations();
		}
		/// <summary>
		/// Handles one relation of an item, but only when the item's element is that relation's
		/// master, compared by reference. Relations in which the element is only a related node are
		/// left alone here.
		/// </summary>
		private void ProcessRelation(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem, global::com.draravan.jopt.member.bucket.entity.IEntity en, bool resultRequested, global::java.util.List relationsToDetach, global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation node2nodeRelation)
		{
			if ((object)node2nodeRelation.getMasterNode() == (object)detailItem.getElement())
			{
				// Looks up the cost stored for this relation in the entity's relation-to-cost map,
				// using a zero CostItem when none is stored, so a relation with no stored cost
				// subtracts 0.
				double cost = (double)((global::com.draravan.jopt.member.bucket.entity.controller.relationship.CostItem)en.getRelationshipController().getRelation2CostItemMap().getOrDefault(node2nodeRelation, global::com.draravan.jopt.member.bucket.entity.controller.relationship.CostItem.CreateZero())).GetTotalCost();
				// The stored cost is taken off the entity's relationship cost before the relation
				// is checked again. This also happens when the master turns out to be unassigned.
				en.getRelationshipController().addRelationShipCost(-cost);
				if (!node2nodeRelation.getMasterNode().isUnassigned())
				{
					// checkRelation receives the entity, this instance's cost adjuster and
					// provider, and the caller's resultRequested flag. Its violations and invalid
					// nodes are then merged into this call's restrictionResult.
					global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult relationResult = node2nodeRelation.checkRelation(en, this.costAdjuster, this.propertyProvider, resultRequested);
					this.restrictionResult.addViolations(relationResult.getViolations());
					((global::java.lang.Iterable)relationResult.getInvalidNodes()).forEach(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.InvalidNodeRecorder(this));
					return;
				}
				// An unassigned master only raises a warning through the provider's warning
				// streamer. The relation is queued rather than detached here, because the caller
				// is still streaming this node's relation collection.
				this.propertyProvider.getWarningStreamer().stream(global::com.draravan.jopt.framework.codedefinition.WarningCode.UnassignedRelationMemberWarning, "MasterNode of relation was unassigned.");
				relationsToDetach.add(node2nodeRelation);
			}
		}
		/// <summary>
		/// Returns the master of node2node once for each related-node entry that is the item's
		/// element, compared by reference. For master m with related nodes [x, y], element y gives
		/// [m] and element z gives an empty list.
		/// </summary>
		private static global::java.util.List GetMasterNodesWhereRelated(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem, global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation node2node)
		{
			return (global::java.util.List)((global::java.util.Collection)node2node.getRelatedNodes()).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NodeToMasterNodeMapper(detailItem, node2node)).filter(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NonNullNodePredicate()).collect(global::java.util.stream.Collectors.toList());
		}
		/// <summary>
		/// Maps one related node to the relation's master if it is the very element of
		/// masterNodeCont, and to null otherwise. The filter that follows removes the nulls.
		/// </summary>
		private static global::com.draravan.jopt.member.unit.node.INode MasterNodeIfRelated(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem masterNodeCont, global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation node2node, global::com.draravan.jopt.member.unit.node.INode mixedNode)
		{
			if ((object)mixedNode != (object)masterNodeCont.getElement())
			{
				return null;
			}
			return node2node.getMasterNode();
		}
		/// <summary>
		/// Adds to the restrictionResult of the call in progress. It is reached through
		/// InvalidNodeRecorder while checkRelation results are merged.
		/// </summary>
		private void AddInvalidNode(global::com.draravan.jopt.member.unit.node.INode n)
		{
			this.restrictionResult.addInvalidNode(n);
		}
		/// <summary>
		/// Removes the relation from every related node and then from the master node, skipping
		/// either side that is null. invokeRestriction runs this only after all relations have been
		/// processed.
		/// </summary>
		private static void DetachRelation(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation outgoingRelation)
		{
			// The related-node collection is compared with null by reference before it is
			// iterated.
			if ((object)outgoingRelation.getRelatedNodes() != null)
			{
				((global::java.lang.Iterable)outgoingRelation.getRelatedNodes()).forEach(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RelationNodeDetacher(outgoingRelation));
			}
			if (outgoingRelation.getMasterNode() != null)
			{
				outgoingRelation.getMasterNode().removeNode2NodeRelations(outgoingRelation);
			}
		}
		/// <summary>
		/// Called once per related node by RelationNodeDetacher.
		/// </summary>
		private static void RemoveRelationFromNode(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation node2node, global::com.draravan.jopt.member.unit.node.INode node)
		{
			node.removeNode2NodeRelations(node2node);
		}
		/// <summary>
		/// Same lookup as FindDetailItem. Used when the node is a master found from an item's
		/// relations.
		/// </summary>
		private static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem MasterDetailItemOf(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.unit.node.INode masterNode)
		{
			return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.FindDetailItem(en, masterNode);
		}
		/// <summary>
		/// Maps changed items to the detail items of the masters of their relations. The masters
		/// are merged into one set, so a master shared by several items yields one item, and nodes
		/// without a detail item are dropped.
		/// </summary>
		private static global::java.util.List GetMasterDetails(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::java.util.List mixedMasterRelatedNodes)
		{
			// An empty input returns a new empty list without any lookup.
			if (mixedMasterRelatedNodes.isEmpty())
			{
				return new global::java.util.ArrayList();
			}
			global::java.util.Set set = (global::java.util.Set)((global::java.util.Collection)mixedMasterRelatedNodes).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.ItemToMasterNodesMapper()).flatMap(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.SetStreamMapper()).collect(global::java.util.stream.Collectors.toSet());
			return (global::java.util.List)((global::java.util.Collection)set).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NodeToDetailItemMapper(en)).filter(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NonNullItemFilter()).collect(global::java.util.stream.Collectors.toList());
		}
		/// <summary>
		/// Collects the master of every relation attached to the item's node, excluding null
		/// masters. The node itself is included wherever it is the master of one of its own
		/// relations.
		/// </summary>
		private static global::java.util.Set GetMasterNodes(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem)
		{
			return (global::java.util.Set)((global::java.util.Collection)((global::com.draravan.jopt.member.unit.node.INode)detailItem.getElement()).getNode2NodeRelations()).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RelationToMasterNode()).filter(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NonNullNodePredicate()).collect(global::java.util.stream.Collectors.toSet());
		}
		/// <summary>
		/// Same lookup as FindDetailItem. Used for nodes produced by GetNextLevelDetails.
		/// </summary>
		private static global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem RelatedDetailItemOf(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.unit.node.INode masterNode)
		{
			return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.FindDetailItem(en, masterNode);
		}
		/// <summary>
		/// Gathers, over all relations of the item's node, the masters of those relations that list
		/// the node as a related node. A relation in which the node is only the master contributes
		/// nothing, unless the node also appears among that relation's related nodes.
		/// </summary>
		private static global::java.util.Set GetMastersOfRelatedItem(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem)
		{
			return (global::java.util.Set)((global::java.util.Collection)((global::com.draravan.jopt.member.unit.node.INode)detailItem.getElement()).getNode2NodeRelations()).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RelationToRelatedNodes(detailItem)).flatMap(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.ListToStreamFunction()).collect(global::java.util.stream.Collectors.toSet());
		}
		/// <summary>
		/// Applies the same null rule as the constructor: null is replaced by a new
		/// PropertyCatalog.
		/// </summary>
		private void SetPropertyProvider(global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider)
		{
			if (propertyProvider == null)
			{
				this.propertyProvider = new global::com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}
		/// <summary>
		/// Returns the provider set at construction, which is never null.
		/// </summary>
		private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider GetPropertyProvider()
		{
			return this.propertyProvider;
		}
		/// <summary>
		/// Returns the adjuster created in the constructor.
		/// </summary>
		private global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster GetCostAdjuster()
		{
			return this.costAdjuster;
		}
		/// <summary>
		/// Synchronized on this instance, so two calls on the same restriction cannot interleave
		/// while they replace and fill the restrictionResult field.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult invokeRestriction(global::com.draravan.jopt.member.bucket.entity.IEntity en, bool resultRequested)
		{
			// A new result on every call. getRestrictionResult returns this one from now on, and
			// the previous one stays with whoever received it.
			this.restrictionResult = new global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.EntityRestrictionResult();
			// The relationship detail map is read once and copied, so the later
			// AddRelationshipDetails calls do not change the items this call walks.
			global::java.util.Map relationShipDetailMap = en.getRelationshipController().getRelationShipDetailMap();
			// ConcurrentHashMap with initial capacity 16, load factor 0.9 and concurrency level 1.
			// It rejects null keys and values, so the entity's map must hold none, or putAll
			// throws.
			global::java.util.concurrent.ConcurrentHashMap map = new global::java.util.concurrent.ConcurrentHashMap(16, 0.9f, 1);
			// The synchronized method already holds this monitor, so this lock re-enters it and
			// does not block.
			lock (this)
			{
				((global::java.util.Map)map).putAll(relationShipDetailMap);
			}
			// The values are copied again into a list, and the stream below reads that list.
			global::java.util.Collection values = ((global::java.util.Map)map).values();
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			lock (this)
			{
				((global::java.util.List)arrayList).addAll(values);
			}
			// Keeps the items whose node has relations, in a CopyOnWriteArrayList. Every item's
			// element must be an INode, or HasRelations throws.
			global::java.util.List list = (global::java.util.List)((global::java.util.Collection)arrayList).stream().filter(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.HasRelationsPredicate()).collect(global::java.util.stream.Collectors.toCollection(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.CopyOnWriteListSupplier()));
			// Level 0 of the walk: the masters of all relations on those items, merged into one
			// set so a shared master appears once, each resolved to a detail item with unresolved
			// nodes dropped. For example, items for a and b whose relations are mastered by m and
			// by a give the set {m, a} and at most two items.
			global::java.util.List relatedDetails = (!list.isEmpty()) ? ((global::java.util.List)((global::java.util.Collection)(global::java.util.Set)((global::java.util.Collection)list).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.ItemToMasterNodes()).flatMap(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.SetToStreamFunction()).collect(global::java.util.stream.Collectors.toSet())).stream().map(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NodeToDetailItemFunction(en)).filter(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.NonNullDetailItemPredicate()).collect(global::java.util.stream.Collectors.toList())) : new global::java.util.ArrayList();
			// Every further level is collected into this list, starting from level 0 with an empty
			// exclusion list. The return value is always empty and is discarded.
			global::java.util.ArrayList allNextLevelsNodes = new global::java.util.ArrayList();
			this.CollectAllNextLevels(en, relatedDetails, new global::java.util.ArrayList(), allNextLevelsNodes);
			// The affected items are level 0 followed by all further levels, and each is
			// registered with the entity's relationship controller before any relation is
			// processed.
			global::java.util.ArrayList affectedDetails;
			((global::java.util.List)(affectedDetails = new global::java.util.ArrayList(relatedDetails))).addAll(allNextLevelsNodes);
			((global::java.util.Collection)affectedDetails).stream().forEach(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RelationshipDetailAdder(en));
			// Relations whose master is unassigned are gathered during processing and detached
			// only after every affected item has been handled.
			global::java.util.ArrayList relationsToDetach = new global::java.util.ArrayList();
			((global::java.util.Collection)affectedDetails).stream().forEach(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.ElementRelationProcessor(this, en, resultRequested, relationsToDetach));
			((global::java.util.Collection)relationsToDetach).stream().forEach(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RelationRemover());
			// The same object stays reachable through getRestrictionResult until the next call.
			return this.restrictionResult;
		}
		/// <summary>
		/// Keeps the items whose node has relations in a new CopyOnWriteArrayList. This is the same
		/// filter invokeRestriction applies to its snapshot.
		/// </summary>
		private static global::java.util.List FilterElementsWithRelations(global::java.util.Collection affectedElements)
		{
			return (global::java.util.List)affectedElements.stream().filter(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.ElementHasRelationsFilter()).collect(global::java.util.stream.Collectors.toCollection(new global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.CopyOnWriteListFactory()));
		}
		/// <summary>
		/// Builds an affected list the way invokeRestriction does, starting from the masters of the
		/// given changed items. Those masters' detail items come first, followed by every further
		/// level of the walk.
		/// </summary>
		private global::java.util.List CollectAffectedDetails(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::java.util.List changers)
		{
			// The parameter is reassigned, so from here on changers holds master detail items, not
			// the caller's items.
			changers = global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.GetMasterDetails(en, changers);
			global::java.util.ArrayList allNextLevelsNodes = new global::java.util.ArrayList();
			this.CollectAllNextLevels(en, changers, new global::java.util.ArrayList(), allNextLevelsNodes);
			global::java.util.ArrayList result;
			((global::java.util.List)(result = new global::java.util.ArrayList(changers))).addAll(allNextLevelsNodes);
			return result;
		}
		/// <summary>
		/// Does nothing. The entity is only read and changed during invokeRestriction.
		/// </summary>
		public virtual void updateEntity(global::com.draravan.jopt.member.bucket.entity.IEntity en)
		{
		}
		/// <summary>
		/// Returns the result of the latest invokeRestriction call, or null if there has been none.
		/// </summary>
		public virtual global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult getRestrictionResult()
		{
			return this.restrictionResult;
		}
		/// <summary>
		/// Shared by every checkRelation call. It is set only in the constructor.
		/// </summary>
		private global::com.draravan.jopt.assessment.costadjustment.ICostAdjuster costAdjuster;
		/// <summary>
		/// Never null after construction. It supplies the warning streamer and is passed to
		/// checkRelation.
		/// </summary>
		private global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider propertyProvider;
		/// <summary>
		/// Replaced at the start of each invokeRestriction call and filled by ProcessRelation and
		/// AddInvalidNode during that call.
		/// </summary>
		private global::com.draravan.jopt.assessment.costassessorrestriction.restrictionresult.IEntityRestrictionResult restrictionResult;
		/// <summary>
		/// Stream filter that keeps detail items whose node has relations. The and, negate and or
		/// methods delegate to the interface's default implementations.
		/// </summary>
		private sealed class HasRelationsPredicate : global::java.util.function.Predicate
		{
			internal HasRelationsPredicate()
			{
			}
			public bool test(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.HasRelations((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
		/// <summary>
		/// Supplies the CopyOnWriteArrayList into which invokeRestriction collects the filtered
		/// items.
		/// </summary>
		private sealed class CopyOnWriteListSupplier : global::java.util.function.Supplier
		{
			internal CopyOnWriteListSupplier()
			{
			}
			public object get()
			{
				return new global::java.util.concurrent.CopyOnWriteArrayList();
			}
		}
		/// <summary>
		/// Maps a detail item to the set of masters of its node's relations, for the level-0 step
		/// of invokeRestriction.
		/// </summary>
		private sealed class ItemToMasterNodes : global::java.util.function.Function
		{
			internal ItemToMasterNodes()
			{
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.GetMasterNodes((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Turns each master set into a stream so that flatMap merges all sets into one.
		/// </summary>
		private sealed class SetToStreamFunction : global::java.util.function.Function
		{
			internal SetToStreamFunction()
			{
			}
			public object apply(object value)
			{
				return ((global::java.util.Collection)(global::java.util.Set)value).stream();
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Resolves a master node to its detail item for the captured entity, returning null when
		/// none is found.
		/// </summary>
		private sealed class NodeToDetailItemFunction : global::java.util.function.Function
		{
			internal NodeToDetailItemFunction(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.MasterDetailItemOf(this.entity, (global::com.draravan.jopt.member.unit.node.INode)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
		}
		/// <summary>
		/// Drops the null items left by NodeToDetailItemFunction.
		/// </summary>
		private sealed class NonNullDetailItemPredicate : global::java.util.function.Predicate
		{
			internal NonNullDetailItemPredicate()
			{
			}
			public bool test(object value)
			{
				return global::java.util.Objects.nonNull((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
		/// <summary>
		/// Registers each affected item with the captured entity.
		/// </summary>
		private sealed class RelationshipDetailAdder : global::java.util.function.Consumer
		{
			internal RelationshipDetailAdder(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}
			public void accept(object value)
			{
				global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.AddRelationshipDetails(this.entity, (global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
		}
		/// <summary>
		/// Carries the call's entity, flag and detach list into ProcessRelationsOfItem for each
		/// affected item. The list is the same object that invokeRestriction later detaches from.
		/// </summary>
		private sealed class ElementRelationProcessor : global::java.util.function.Consumer
		{
			internal ElementRelationProcessor(global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction owner, global::com.draravan.jopt.member.bucket.entity.IEntity entity, bool resultRequested, global::java.util.List relationsToDetach)
			{
				this.owner = owner;
				this.entity = entity;
				this.resultRequested = resultRequested;
				this.relationsToDetach = relationsToDetach;
			}
			public void accept(object value)
			{
				this.owner.ProcessRelationsOfItem(this.entity, this.resultRequested, this.relationsToDetach, (global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction owner;
			private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
			private readonly bool resultRequested;
			private readonly global::java.util.List relationsToDetach;
		}
		/// <summary>
		/// Detaches each queued relation once all processing is done.
		/// </summary>
		private sealed class RelationRemover : global::java.util.function.Consumer
		{
			internal RelationRemover()
			{
			}
			public void accept(object value)
			{
				global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.DetachRelation((global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
			}
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Same test as HasRelationsPredicate, used by FilterElementsWithRelations.
		/// </summary>
		private sealed class ElementHasRelationsFilter : global::java.util.function.Predicate
		{
			internal ElementHasRelationsFilter()
			{
			}
			public bool test(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.HasRelations((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
		/// <summary>
		/// Supplies the CopyOnWriteArrayList that FilterElementsWithRelations collects into.
		/// </summary>
		private sealed class CopyOnWriteListFactory : global::java.util.function.Supplier
		{
			internal CopyOnWriteListFactory()
			{
			}
			public object get()
			{
				return new global::java.util.concurrent.CopyOnWriteArrayList();
			}
		}
		/// <summary>
		/// Master-node mapping used by GetMasterDetails.
		/// </summary>
		private sealed class ItemToMasterNodesMapper : global::java.util.function.Function
		{
			internal ItemToMasterNodesMapper()
			{
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.GetMasterNodes((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Flattens the node sets in GetMasterDetails and GetNextLevelDetails.
		/// </summary>
		private sealed class SetStreamMapper : global::java.util.function.Function
		{
			internal SetStreamMapper()
			{
			}
			public object apply(object value)
			{
				return ((global::java.util.Collection)(global::java.util.Set)value).stream();
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Detail-item lookup used by GetMasterDetails, returning null for unknown nodes.
		/// </summary>
		private sealed class NodeToDetailItemMapper : global::java.util.function.Function
		{
			internal NodeToDetailItemMapper(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.MasterDetailItemOf(this.entity, (global::com.draravan.jopt.member.unit.node.INode)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
		}
		/// <summary>
		/// Drops null items in GetMasterDetails and GetNextLevelDetails.
		/// </summary>
		private sealed class NonNullItemFilter : global::java.util.function.Predicate
		{
			internal NonNullItemFilter()
			{
			}
			public bool test(object value)
			{
				return global::java.util.Objects.nonNull((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
		/// <summary>
		/// Maps an item to its element, so the exclusion set in GetNextLevelDetails holds nodes.
		/// </summary>
		private sealed class ItemToElement : global::java.util.function.Function
		{
			internal ItemToElement()
			{
			}
			public object apply(object value)
			{
				return ((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value).getElement();
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Maps an item of the current level to the masters of the relations that list its node.
		/// </summary>
		private sealed class ItemToRelatedElements : global::java.util.function.Function
		{
			internal ItemToRelatedElements()
			{
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.GetMastersOfRelatedItem((global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Resolves a next-level node to its detail item for the captured entity.
		/// </summary>
		private sealed class NodeToRelationItem : global::java.util.function.Function
		{
			internal NodeToRelationItem(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RelatedDetailItemOf(this.entity, (global::com.draravan.jopt.member.unit.node.INode)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
		}
		/// <summary>
		/// Holds one item's context so that ProcessRelation can run for each relation of that
		/// item's node.
		/// </summary>
		private sealed class RelationUpdateConsumer : global::java.util.function.Consumer
		{
			internal RelationUpdateConsumer(global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction owner, global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem, global::com.draravan.jopt.member.bucket.entity.IEntity entity, bool resultRequested, global::java.util.List relationsToDetach)
			{
				this.owner = owner;
				this.detailItem = detailItem;
				this.entity = entity;
				this.resultRequested = resultRequested;
				this.relationsToDetach = relationsToDetach;
			}
			public void accept(object value)
			{
				this.owner.ProcessRelation(this.detailItem, this.entity, this.resultRequested, this.relationsToDetach, (global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
			}
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction owner;
			private readonly global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem;
			private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;
			private readonly bool resultRequested;
			private readonly global::java.util.List relationsToDetach;
		}
		/// <summary>
		/// Removes its captured relation from each related node it is given.
		/// </summary>
		private sealed class RelationNodeDetacher : global::java.util.function.Consumer
		{
			internal RelationNodeDetacher(global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation)
			{
				this.relation = relation;
			}
			public void accept(object value)
			{
				global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.RemoveRelationFromNode(this.relation, (global::com.draravan.jopt.member.unit.node.INode)value);
			}
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation;
		}
		/// <summary>
		/// Maps a relation to its master. A null master is removed afterwards by
		/// NonNullNodePredicate.
		/// </summary>
		private sealed class RelationToMasterNode : global::java.util.function.Function
		{
			internal RelationToMasterNode()
			{
			}
			public object apply(object value)
			{
				return ((global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value).getMasterNode();
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Drops null nodes coming from relation masters and from MasterNodeIfRelated.
		/// </summary>
		private sealed class NonNullNodePredicate : global::java.util.function.Predicate
		{
			internal NonNullNodePredicate()
			{
			}
			public bool test(object value)
			{
				return global::java.util.Objects.nonNull((global::com.draravan.jopt.member.unit.node.INode)value);
			}
			public global::java.util.function.Predicate and(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.and(this, other);
			}
			public global::java.util.function.Predicate negate()
			{
				return global::java.util.function.Predicate.__DefaultMethods.negate(this);
			}
			public global::java.util.function.Predicate or(global::java.util.function.Predicate other)
			{
				return global::java.util.function.Predicate.__DefaultMethods.or(this, other);
			}
		}
		/// <summary>
		/// For one relation, yields a list holding its master once for each time the captured
		/// item's element appears among the related nodes.
		/// </summary>
		private sealed class RelationToRelatedNodes : global::java.util.function.Function
		{
			internal RelationToRelatedNodes(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem)
			{
				this.detailItem = detailItem;
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.GetMasterNodesWhereRelated(this.detailItem, (global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem;
		}
		/// <summary>
		/// Flattens those lists so the masters end up in one set.
		/// </summary>
		private sealed class ListToStreamFunction : global::java.util.function.Function
		{
			internal ListToStreamFunction()
			{
			}
			public object apply(object value)
			{
				return ((global::java.util.Collection)(global::java.util.List)value).stream();
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
		}
		/// <summary>
		/// Feeds each invalid node from a relation check into the current result.
		/// </summary>
		private sealed class InvalidNodeRecorder : global::java.util.function.Consumer
		{
			internal InvalidNodeRecorder(global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction owner)
			{
				this.owner = owner;
			}
			public void accept(object value)
			{
				this.owner.AddInvalidNode((global::com.draravan.jopt.member.unit.node.INode)value);
			}
			public global::java.util.function.Consumer andThen(global::java.util.function.Consumer after)
			{
				return global::java.util.function.Consumer.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction owner;
		}
		/// <summary>
		/// Applies MasterNodeIfRelated to each related node of the captured relation.
		/// </summary>
		private sealed class NodeToMasterNodeMapper : global::java.util.function.Function
		{
			internal NodeToMasterNodeMapper(global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem, global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation)
			{
				this.detailItem = detailItem;
				this.relation = relation;
			}
			public object apply(object value)
			{
				return global::com.draravan.jopt.assessment.costassessorrestriction.joblevel.a.EntityJobRestriction.MasterNodeIfRelated(this.detailItem, this.relation, (global::com.draravan.jopt.member.unit.node.INode)value);
			}
			public global::java.util.function.Function compose(global::java.util.function.Function before)
			{
				return global::java.util.function.Function.__DefaultMethods.compose(this, before);
			}
			public global::java.util.function.Function andThen(global::java.util.function.Function after)
			{
				return global::java.util.function.Function.__DefaultMethods.andThen(this, after);
			}
			private readonly global::com.draravan.jopt.member.bucket.route.controller.detail.ILogicRouteElementDetailItem detailItem;
			private readonly global::com.draravan.jopt.member.unit.relation.node2node.INode2NodeRelation relation;
		}
	}
}

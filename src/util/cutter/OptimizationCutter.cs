/*
 * Cuts and joins route plans. The keep/remove methods build a new entity that holds copies of only
 * the selected routes, renumbered from zero. Routes are chosen by the id of the resource they
 * visit, by route id, or by the nodes a route holds. The overloads that take an optimization read
 * its work entity, replace it with the cut entity, and pass the new entity's elements and their
 * ids to the node connector. glue merges the routes of several entities into one sorted entity,
 * can fold routes whose resources share a constraint alias onto one resource, and returns the
 * plausibility validator's result. The nested sealed classes are the Function and Predicate
 * objects used by the stream pipelines, and each one forwards to a single static helper or
 * accessor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using java.util.function;
using java.util.stream;


namespace com.draravan.jopt.util.cutter
{
	public partial class OptimizationCutter : java.lang.Object
	{
		/// <summary>
		/// Merges one group of routes onto a single shared resource. A list of two or more routes
		/// is copied and sorted by duty hours, and the first route's resource then decides the
		/// outcome. Without a constraint alias, the sorted copy comes back unchanged. With an
		/// alias, that resource takes the alias as its id and every later route is moved onto it.
		/// Only the first route's alias is checked, not the alias of each route.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;)Ljava/util/Lis" +
		           "t<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
		private static List glueSameAliasRoutes(List rs)
		{
			bool trivial;
			bool noAlias;
			ArrayList arrayList;
			// An empty or single-route list has nothing to merge, so the caller's own list
			// instance is returned, not a sorted copy.
			if (rs.isEmpty())
			{
				trivial = true;
			}
			else
			{
				trivial = rs.size() == 1;
			}
			if (!trivial)
			{
				// Sorting a new ArrayList leaves the caller's list order untouched. Afterwards,
				// index 0 holds the route that comes first in DutyHoursOrder, and its resource
				// becomes the shared one.
				Collections.sort((List) (arrayList = new ArrayList((Collection) rs)),
					com.draravan.jopt.member.bucket.route.RouteComparators.DutyHoursOrder);
				Optional constraintAliasId =
					((com.draravan.jopt.member.unit.IOptimizationElement) ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)
						arrayList.get(0)).getCurrentVisitingResource()).getConstraintAliasId();
				if (!constraintAliasId.isPresent())
				{
					noAlias = true;
				}
				else
				{
					noAlias = false;
				}
				if (noAlias)
				{
					return arrayList;
				}
				else
				{
					string aliasId =
						((string) constraintAliasId.get());

					// From here on, this one resource object is shared by every route in the
					// group. When called from glue, the group was keyed by this same alias, so the
					// resource's id now matches the group key.
					com.draravan.jopt.member.unit.resource.IResource resource =
						((com.draravan.jopt.member.unit.resource.IResource) ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute)
							arrayList.get(0)).getCurrentVisitingResource());
					((com.draravan.jopt.member.unit.IOptimizationElement) resource).forceSetId(aliasId);
					// Starts at 1 because index 0 already owns the shared resource. For a sorted
					// group A, B, C, the resource's duty hours gain B's and C's route duty hours.
					// B and C then get the resource as their visiting resource, with positions 1
					// and 2.
					for (int i = 1; i < arrayList.size(); i++)
					{
						com.draravan.jopt.member.bucket.route.ILogicEntityRoute route =
							((com.draravan.jopt.member.bucket.route.ILogicEntityRoute) arrayList.get(i));
						((com.draravan.jopt.member.unit.IOptimizationElement) resource).getDutyHours().add(
							route.getRouteDutyHours());
						route.setCurrentVisitingResource(resource, i);
						// Start and termination are set to the same shared resource as the
						// visiting one, so each moved route begins and ends there.
						route.setRouteStart(resource);
						route.setRouteTermination(resource);
					}
				}
				// The caller receives the duty-hours-sorted copy, not its original ordering.
				return arrayList;
			}
			else
			{
				return rs;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/String;>;Z)V"
		)]
		private static void keepRemoveRoutes(com.draravan.jopt.framework.body.IOptimization opti, List resourceIds,
			bool isKeep)
		{
			bool keep = isKeep
				? true
				: false;
			com.draravan.jopt.member.bucket.entity.IEntity workEntity;
			// A missing work entity means there is no solution to cut, so the call throws before
			// the optimization is changed.
			if ((workEntity = opti.getWorkEntity()) == null)
			{
				string s = "Opti needs to have a valid solution";
				throw new IllegalStateException(s);
			}
			else
			{
				// The cut entity, built from copied routes, replaces the work entity before the
				// node connector is updated.
				com.draravan.jopt.member.bucket.entity.IEntity workEntity1 = keepRemoveRoutes(workEntity, resourceIds, keep);
				opti.setWorkEntity(workEntity1);
				// The parameter now holds the new entity's elements, not the resource ids passed
				// in. cleanUp receives those elements together with their ids, mapped in the same
				// order, so the two lists line up index by index.
				resourceIds = workEntity1.getAllEntityElements();
				opti.getNodeConnector().cleanUp(resourceIds,
					(List) ((Collection) resourceIds).stream().map(new OptimizationCutter.ElementIdMapper()).collect(
						Collectors.toList()));
				return;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/String;>;Z)Lco" +
		           "m/draravan/jopt/member/bucket/entity/IEntity;")]
		private static com.draravan.jopt.member.bucket.entity.IEntity keepRemoveRoutes(
			com.draravan.jopt.member.bucket.entity.IEntity en, List resourceIds, bool isKeep)
		{
			bool keep = isKeep
				? true
				: false;
			// In keep mode, only routes whose visiting resource id is listed survive; in remove
			// mode, exactly those routes are dropped. An empty id list therefore keeps nothing in
			// keep mode and removes nothing in remove mode.
			List routes = (List) ((Collection) en.getRoutes()).stream().filter(new OptimizationCutter.KeepByResourceIdFilter(keep,
				resourceIds)).collect(Collectors.toList());
			com.draravan.jopt.member.bucket.entity.Entity entity = new com.draravan.jopt.member.bucket.entity.Entity();
			// Renumbering below is applied to the objects returned by copy(), not to the routes
			// the filter read from the input entity.
			routes = (List) ((Collection) routes).stream().map(new OptimizationCutter.RouteCopier()).collect(Collectors.toList());
			int index = 0;
			// Route ids become each route's position in the filtered list. Keeping the routes that
			// had ids 1 and 3 out of 0 to 4 gives them ids 0 and 1, so ids from before a cut do
			// not carry over.
			for (; index < routes.size(); index++)
			{
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute iLogicEntityRoute;

				iLogicEntityRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) routes.get(index);
				iLogicEntityRoute.setRouteId(index);
				((com.draravan.jopt.member.bucket.entity.IEntity) entity).addRoute(iLogicEntityRoute);
			}

			return (com.draravan.jopt.member.bucket.entity.IEntity) entity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/Integer;>;Z)" +
		           "V")]
		private static void keepRemoveRoutesWithId(com.draravan.jopt.framework.body.IOptimization opti, List routeIds,
			bool isKeep)
		{
			// Same flow as the resource-id overload: it throws without a work entity, swaps in the
			// cut entity, then hands that entity's elements and their ids to the node connector.
			bool keep = isKeep
				? true
				: false;
			com.draravan.jopt.member.bucket.entity.IEntity workEntity;
			if ((workEntity = opti.getWorkEntity()) == null)
			{
				string s = "Opti needs to have a valid solution";
				throw new IllegalStateException(s);
			}
			else
			{
				com.draravan.jopt.member.bucket.entity.IEntity workEntity1 = keepRemoveRoutesWithId(workEntity,
					routeIds, keep);
				opti.setWorkEntity(workEntity1);
				// routeIds is reused here for the new entity's elements, replacing the integer
				// route ids passed in.
				routeIds = workEntity1.getAllEntityElements();
				opti.getNodeConnector().cleanUp(routeIds,
					(List) ((Collection) routeIds).stream().map(new OptimizationCutter.ElementIdMapper()).collect(
						Collectors.toList()));
				return;
			}
		}

		/// <summary>
		/// Selects routes by their current route id, then copies and renumbers them from zero
		/// exactly like the resource-id variant. The ids given must therefore follow the numbering
		/// of the entity passed in, which any earlier cut will have reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/Integer;>;Z)L" +
		           "com/draravan/jopt/member/bucket/entity/IEntity;")]
		private static com.draravan.jopt.member.bucket.entity.IEntity keepRemoveRoutesWithId(
			com.draravan.jopt.member.bucket.entity.IEntity en, List routeIds, bool isKeep)
		{
			bool keep = isKeep
				? true
				: false;
			// Keep mode retains only the listed route ids and remove mode drops them; ids that no
			// route has are simply never matched.
			List routes = (List) ((Collection) en.getRoutes()).stream().filter(new OptimizationCutter.KeepByRouteIdFilter(keep,
				routeIds)).collect(Collectors.toList());
			com.draravan.jopt.member.bucket.entity.Entity entity =
				new com.draravan.jopt.member.bucket.entity.Entity();
			routes = (List) ((Collection) routes).stream().map(new OptimizationCutter.RouteCopier()).collect(Collectors.toList());
			int index = 0;
			for (; index < routes.size(); index++)
			{
				com.draravan.jopt.member.bucket.route.ILogicEntityRoute iLogicEntityRoute;

				iLogicEntityRoute = (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) routes.get(index);
				iLogicEntityRoute.setRouteId(index);
				((com.draravan.jopt.member.bucket.entity.IEntity) entity).addRoute(iLogicEntityRoute);
			}

			return (com.draravan.jopt.member.bucket.entity.IEntity) entity;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/String;>;Z)" +
		           "V")]
		private static void keepRemoveRoutesWithNodeHint(com.draravan.jopt.framework.body.IOptimization opti,
			List nodeHintIds, bool isKeep)
		{
			// Runs the node-hint cut on the work entity, with the same exception on a missing work
			// entity and the same connector update as the other optimization overloads.
			bool keep = isKeep
				? true
				: false;
			com.draravan.jopt.member.bucket.entity.IEntity workEntity;
			if ((workEntity = opti.getWorkEntity()) == null)
			{
				string s = "Opti needs to have a valid solution";
				throw new IllegalStateException(s);
			}
			else
			{
				com.draravan.jopt.member.bucket.entity.IEntity workEntity1 = keepRemoveRoutesWithNodeHint(
					workEntity, nodeHintIds, keep);
				opti.setWorkEntity(workEntity1);
				nodeHintIds = workEntity1.getAllEntityElements();
				opti.getNodeConnector().cleanUp(nodeHintIds,
					(List) ((Collection) nodeHintIds).stream().map(new OptimizationCutter.ElementIdMapper()).collect(
						Collectors.toList()));
				return;
			}
		}

		/// <summary>
		/// Keeps (or removes) the routes that visit one of the hinted nodes: each node id names the
		/// first route holding it, and those routes' resources select the routes to cut.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/String;>;Z)L" +
		           "com/draravan/jopt/member/bucket/entity/IEntity;")]
		private static com.draravan.jopt.member.bucket.entity.IEntity keepRemoveRoutesWithNodeHint(
			com.draravan.jopt.member.bucket.entity.IEntity en, List nodeHintIds, bool isKeep)
		{
			// Each hint id is looked up in the input entity. Ids that match no route give an empty
			// Optional and are dropped, and distinct collapses hints whose routes share a
			// resource. If no hint matches at all, the list is empty, so keep mode removes every
			// route and remove mode removes none.
			List resourceIds = (List) ((Collection) nodeHintIds).stream().map(new OptimizationCutter.FirstMatchingRouteLookup(en))
				.filter(new OptimizationCutter.PresentOptionalFilter()).map(new OptimizationCutter.OptionalRouteUnwrapper())
				.map(new OptimizationCutter.RouteResourceIdMapper()).distinct().collect(Collectors.toList());
			// The cut works by resource id. If hint N lies in route 2, and route 2's resource also
			// serves route 4, then routes 2 and 4 are both kept or both removed.
			return keepRemoveRoutes(en, resourceIds, isKeep);
		}

		/// <summary>
		/// Returns true for routes that stay: in keep mode when the route id is listed, in remove
		/// mode when it is not. The id is boxed to Integer so that List.contains can match it by
		/// equals against the boxed integers in the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool filterByRouteId(bool isKeep, List routeIds, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			bool keep = isKeep
				? true
				: false;
			if (keep)
			{
				return routeIds.contains((object) new java.lang.Integer(route.getRouteId()));
			}
			else if (routeIds.contains((object) new java.lang.Integer(route.getRouteId())))
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Id of the resource the route currently visits; this is how node-hint routes become
		/// resource ids for the cut.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string resourceIdOf(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return ((com.draravan.jopt.member.unit.IOptimizationElement) route.getCurrentVisitingResource()).getId();
		}

		/// <summary>
		/// Grouping key for glue: the resource's constraint alias when present, otherwise its id.
		/// For example, routes on resources R1 and R2 that both carry alias X get the key X and
		/// fall into one group.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string aliasOrResourceIdOf(com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			return (string) ((com.draravan.jopt.member.unit.IOptimizationElement)
				route.getCurrentVisitingResource()).getConstraintAliasId().orElse(((
					com.draravan.jopt.member.unit.IOptimizationElement) route.getCurrentVisitingResource()).getId());
		}

		/// <summary>
		/// Unwraps one groupingBy entry and glues its route list. The map key itself is not used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List glueGroup(Map.Entry group)
		{
			return glueSameAliasRoutes((List) group.getValue());
		}

		/// <summary>
		/// Same keep/remove rule as filterByRouteId, applied to the id of the visiting resource and
		/// compared with List.contains, which uses equals on the strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool filterByResourceId(bool isKeep, List resourceIds, com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
		{
			bool keep = isKeep
				? true
				: false;
			if (keep)
			{
				return resourceIds.contains(
					((com.draravan.jopt.member.unit.IOptimizationElement) route.getCurrentVisitingResource()).getId());
			}
			else
			{
				if (resourceIds.contains(
					((com.draravan.jopt.member.unit.IOptimizationElement) route.getCurrentVisitingResource()).getId()))
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// Builds a fresh cost assessor from the supplied property provider, node-edge connector
		/// and unassigner, then calls assess on the entity with the flag set to true. Nothing is
		/// returned to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void singleDebugAssess(com.draravan.jopt.member.bucket.entity.IEntity en,
			com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider pp,
			com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector nedc,
			com.draravan.jopt.member.unit.unassign.INodeUnassigner un)
		{
			com.draravan.jopt.assessment.costassessor.IEntityCostAssessor costAssessor =
				(com.draravan.jopt.assessment.costassessor.IEntityCostAssessor)
				new com.draravan.jopt.assessment.costassessor.EntityCostAssessor(pp, nedc, un);
			costAssessor.assess(en, true);
		}

		/// <summary>
		/// Private constructor; every member is static, so the class is only used through its
		/// static methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private OptimizationCutter()
		{
		}

		/// <summary>
		/// The public methods from here on fix the keep flag and delegate. The optimization
		/// overloads replace the work entity, while the entity overloads return the new entity
		/// instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/String;>;)V"
		)]
		public static void keepRoutesWithNodeHint(com.draravan.jopt.framework.body.IOptimization opti, List nodeHintIds)
		{
			keepRemoveRoutesWithNodeHint(opti, nodeHintIds, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/String;>;)V"
		)]
		public static void removeRoutesWithNodeHint(com.draravan.jopt.framework.body.IOptimization opti,
			List nodeHintIds)
		{
			keepRemoveRoutesWithNodeHint(opti, nodeHintIds, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/String;>;)V"
		)]
		public static void keepRoutes(com.draravan.jopt.framework.body.IOptimization opti, List resourceIds)
		{
			keepRemoveRoutes(opti, resourceIds, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/String;>;)V"
		)]
		public static void removeRoutes(com.draravan.jopt.framework.body.IOptimization opti, List resourceIds)
		{
			keepRemoveRoutes(opti, resourceIds, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/String;>;)L" +
		           "com/draravan/jopt/member/bucket/entity/IEntity;")]
		public static com.draravan.jopt.member.bucket.entity.IEntity keepRoutes(com.draravan.jopt.member.bucket.entity.IEntity en,
			List resourceIds)
		{
			return keepRemoveRoutes(en, resourceIds, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/String;>;)L" +
		           "com/draravan/jopt/member/bucket/entity/IEntity;")]
		public static com.draravan.jopt.member.bucket.entity.IEntity removeRoutes(com.draravan.jopt.member.bucket.entity.IEntity en,
			List resourceIds)
		{
			return keepRemoveRoutes(en, resourceIds, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Ljava/lang/Integer;>;)" +
		           "Lcom/draravan/jopt/member/bucket/entity/IEntity;")]
		public static com.draravan.jopt.member.bucket.entity.IEntity keepRoutesWithIds(
			com.draravan.jopt.member.bucket.entity.IEntity en, List routeIds)
		{
			return keepRemoveRoutesWithId(en, routeIds, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Lcom/draravan/jopt/framework/body/IOptimization;Ljava/util/List<Ljava/lang/Integer;>;)" +
		           "V")]
		public static void keepRoutesWithIds(com.draravan.jopt.framework.body.IOptimization opti, List routeIds)
		{
			keepRemoveRoutesWithId(opti, routeIds, true);
		}

		/// <summary>
		/// Flattens every entity's routes into one list and sorts it by constraint id, then by duty
		/// hours. It can optionally merge alias groups, then wraps the routes in a new entity. That
		/// entity goes to the plausibility validator with a new property catalog, and the Optional
		/// the validator returns is the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Z)Ljava/util/Optional" +
		           "<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
		public static Optional glue(List ens, bool tryCombineAliasResources)
		{
			bool combine = tryCombineAliasResources
				? true
				: false;
			// The parameter is reused for the flat route list. Routes are taken as getRoutes
			// returns them, with no copy() call, unlike the cut methods.
			ens = (List) ((Collection)
				((Collection) ens).stream().map(new OptimizationCutter.RoutesOfEntityMapper()).flatMap(new OptimizationCutter.ListToStreamMapper())
				.collect(Collectors.toList()));
			Comparator comparator = com.draravan.jopt.member.bucket.route.RouteComparators.ConstraintIdOrder.thenComparing(
				com.draravan.jopt.member.bucket.route.RouteComparators.DutyHoursOrder);
			// ConstraintIdOrder is the primary key, and DutyHoursOrder only breaks ties between
			// routes with equal constraint ids.
			Collections.sort(ens, comparator);
			// groupingBy collects into a map whose iteration order is not the sorted order. After
			// merging, the groups follow the map's order, and only routes inside one group stay
			// sorted, by duty hours.
			if (combine)
			{
				ens = (List) ((Collection)
					((Collection) ((Map)
						((Collection) ens).stream().collect(Collectors.groupingBy(new OptimizationCutter.RouteAliasOrIdKeyMapper())))
						.entrySet()).stream().map(new OptimizationCutter.GroupToGluedRoutesMapper()).flatMap(new OptimizationCutter.ListToStreamMapper())
					.collect(Collectors.toList()));
			}

			com.draravan.jopt.member.bucket.entity.Entity entity =
				new com.draravan.jopt.member.bucket.entity.Entity();
			// Routes are added in list order. Unlike the cut methods, no route ids are reassigned
			// here.
			for (int j = 0; j < ens.size(); j++)
			{
				((com.draravan.jopt.member.bucket.entity.IEntity) entity).addRoute(
					(com.draravan.jopt.member.bucket.route.ILogicEntityRoute) ens.get(j));
			}

			com.draravan.jopt.member.bucket.entity.IEntity gluedEntity = (com.draravan.jopt.member.bucket.entity.IEntity) entity;
			return com.draravan.jopt.framework.inputplausibility.PlausibilityValidator.ValidateEntityPlausibility(gluedEntity,
				(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)
				new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog());
		}

		/// <summary>
		/// Convenience overload that assesses using a new default property catalog, node-edge
		/// connector and node unassigner.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void singleDebugAssess(com.draravan.jopt.member.bucket.entity.IEntity en)
		{
			singleDebugAssess(en,
				(com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider)
				new com.draravan.jopt.framework.inputplausibility.properties.PropertyCatalog(),
				(com.draravan.jopt.member.unit.nodeedge.INodeEdgeConnector)
				new com.draravan.jopt.member.unit.nodeedge.NodeEdgeConnector(),
				(com.draravan.jopt.member.unit.unassign.INodeUnassigner)
				new com.draravan.jopt.member.unit.unassign.NodeUnassigner());
		}

		/// <summary>
		/// Maps an entity to its route list. In glue it is paired with ListToStreamMapper inside
		/// flatMap to flatten the routes of many entities into one stream.
		/// </summary>
		sealed class RoutesOfEntityMapper : Function
		{
			internal RoutesOfEntityMapper()
			{
			}

			public object apply(object l)
			{
				return ((com.draravan.jopt.member.bucket.entity.IEntity) l).getRoutes();
			}

			public Function compose(Function l)
			{
				return Function.__DefaultMethods.compose(this, l);
			}

			public Function andThen(Function l)
			{
				return Function.__DefaultMethods.andThen(this, l);
			}
		}

		/// <summary>
		/// Turns a list into its stream for flatMap. It is used both for entity route lists and for
		/// the glued group lists.
		/// </summary>
		sealed class ListToStreamMapper : Function
		{
			internal ListToStreamMapper()
			{
			}

			public object apply(object o)
			{
				return ((Collection) (List) o).stream();
			}

			public Function compose(Function o)
			{
				return Function.__DefaultMethods.compose(this, o);
			}

			public Function andThen(Function o)
			{
				return Function.__DefaultMethods.andThen(this, o);
			}
		}

		/// <summary>
		/// Key function for groupingBy in glue, delegating to aliasOrResourceIdOf.
		/// </summary>
		sealed class RouteAliasOrIdKeyMapper : Function
		{
			internal RouteAliasOrIdKeyMapper()
			{
			}

			public object apply(object o)
			{
				return OptimizationCutter.aliasOrResourceIdOf((com.draravan.jopt.member.bucket.route.ILogicEntityRoute) o);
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

		/// <summary>
		/// Maps one grouping entry to its glued route list, which ListToStreamMapper then flattens.
		/// </summary>
		sealed class GroupToGluedRoutesMapper : Function
		{
			internal GroupToGluedRoutesMapper()
			{
			}

			public object apply(object es)
			{
				return OptimizationCutter.glueGroup((Map.Entry) es);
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

		/// <summary>
		/// Maps an optimization element to its id, producing the id list passed to cleanUp
		/// alongside the elements themselves.
		/// </summary>
		sealed class ElementIdMapper : Function
		{
			internal ElementIdMapper()
			{
			}

			public object apply(object element)
			{
				return ((com.draravan.jopt.member.unit.IOptimizationElement) element).getId();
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

		/// <summary>
		/// Stream filter for the resource-id cut; it holds the keep flag and id list given at
		/// construction and applies filterByResourceId to each route.
		/// </summary>
		sealed class KeepByResourceIdFilter : Predicate
		{
			private readonly bool isKeep;
			private readonly List resourceIds;

			internal KeepByResourceIdFilter(bool isKeep, List resourceIds)
			{
				this.isKeep = isKeep;
				this.resourceIds = resourceIds;
			}

			public bool test(object route)
			{
				return OptimizationCutter.filterByResourceId(isKeep, resourceIds, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) route);
			}

			public Predicate and(Predicate o)
			{
				return Predicate.__DefaultMethods.and(this, o);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate o)
			{
				return Predicate.__DefaultMethods.or(this, o);
			}
		}

		/// <summary>
		/// Replaces each kept route with the result of its copy(), which runs before renumbering.
		/// </summary>
		sealed class RouteCopier : Function
		{
			internal RouteCopier()
			{
			}

			public object apply(object route)
			{
				return ((com.draravan.jopt.member.bucket.route.ILogicEntityRoute) route).copy();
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

		/// <summary>
		/// Route-id counterpart of KeepByResourceIdFilter, delegating to filterByRouteId with the
		/// captured flag and list.
		/// </summary>
		sealed class KeepByRouteIdFilter : Predicate
		{
			private readonly bool isKeep;
			private readonly List routeIds;

			internal KeepByRouteIdFilter(bool isKeep, List routeIds)
			{
				this.isKeep = isKeep;
				this.routeIds = routeIds;
			}

			public bool test(object route)
			{
				return OptimizationCutter.filterByRouteId(isKeep, routeIds, (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) route);
			}

			public Predicate and(Predicate o)
			{
				return Predicate.__DefaultMethods.and(this, o);
			}

			public Predicate negate()
			{
				return Predicate.__DefaultMethods.negate(this);
			}

			public Predicate or(Predicate o)
			{
				return Predicate.__DefaultMethods.or(this, o);
			}
		}

		/// <summary>
		/// Looks up, in the captured entity, the first route matching a node hint id, and returns
		/// the Optional from getFirstMatchingRoute unchanged.
		/// </summary>
		sealed class FirstMatchingRouteLookup : Function
		{
			private readonly com.draravan.jopt.member.bucket.entity.IEntity entity;

			internal FirstMatchingRouteLookup(com.draravan.jopt.member.bucket.entity.IEntity entity)
			{
				this.entity = entity;
			}

			public object apply(object id)
			{
				return entity.getFirstMatchingRoute((string) id);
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

		/// <summary>
		/// Drops empty Optionals so that the unwrapper after it in the pipeline only ever sees
		/// present values.
		/// </summary>
		sealed class PresentOptionalFilter : Predicate
		{
			internal PresentOptionalFilter()
			{
			}

			public bool test(object optional)
			{
				return ((Optional) optional).isPresent();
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

		/// <summary>
		/// Calls get on the Optional, which throws on an empty one, so it relies on
		/// PresentOptionalFilter running earlier in the same pipeline.
		/// </summary>
		sealed class OptionalRouteUnwrapper : Function
		{
			internal OptionalRouteUnwrapper()
			{
			}

			public object apply(object optional)
			{
				return (com.draravan.jopt.member.bucket.route.ILogicEntityRoute) ((Optional) optional).get();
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

		/// <summary>
		/// Maps a route to the id of its visiting resource via resourceIdOf.
		/// </summary>
		sealed class RouteResourceIdMapper : Function
		{
			internal RouteResourceIdMapper()
			{
			}

			public object apply(object o)
			{
				return OptimizationCutter.resourceIdOf((com.draravan.jopt.member.bucket.route.ILogicEntityRoute) o);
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
	}
}

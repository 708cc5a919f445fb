/*
 * Checks an entity's routes, the resources that visit them, those resources' duty hours and the
 * pillar nodes on the routes, and reports what fails, mostly as newly built lists of resources,
 * routes or elements. Most resource checks follow one path: routes are mapped to their visiting
 * resources, these are deduplicated, each resource is expanded back into its own routes through
 * GetRoutesForResource, a predicate tests that group, and the group's first route gives the
 * resource back. The nested classes implement java.util.function interfaces and forward to private
 * static helpers. Most checks expect a non-null route list and non-null visiting resources, which
 * ValidateEntity tests in order: entity, routes, resources. An instance built with a group count
 * merges resource/element pairs round-robin into that many groups.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com
{
	namespace draravan
	{
		namespace jopt
		{
			namespace util
			{
				namespace Routing
				{
					/// <summary>
					/// Has a private no-argument constructor and a public int constructor. The
					/// static checks need no instance, while DistributePairs is an instance method
					/// that reads groupCount. The nested predicates, functions and consumers are
					/// created new in each stream pipeline and hold only the values passed to their
					/// constructors, so no state carries over between calls of the static methods.
					/// </summary>
					[SourceFile(null)]
					public class EntityRouteUtil : java.lang.Object
					{
						/// <summary>
						/// Set once by the int constructor. DistributePairs uses it twice: as the
						/// number of leading pairs that become groups, and as the divisor that
						/// picks a group for each remaining pair, so the same value fixes both how
						/// many groups there are and how the rest is spread.
						/// </summary>
						[Modifiers(Modifiers.Private | Modifiers.Final)]
						private int groupCount;

						/// <summary>
						/// The per-resource groupings in this class all come through here, via
						/// CollectResourceRoutes, CollectVisitRoutes, CollectShiftRoutes and
						/// CollectSlotRoutes. So a group lists the resource's routes in the
						/// entity's route order, and position i in a group means the resource's
						/// i-th route. Because IsVisitedBy compares by reference, a null matchRes
						/// selects the routes that have no visiting resource, and a resource that
						/// is equal to a route's resource but a separate object selects none of
						/// them.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/member/unit/resource/IResource;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
						[MethodParameters(new Modifiers[] {0, 0})]
						public static global::java.util.List GetRoutesForResource(global::com.draravan.jopt.member.bucket.entity.IEntity en, global::com.draravan.jopt.member.unit.resource.IResource matchRes)
						{
							// Keeps entity order, and the result holds only routes whose visiting
							// resource is matchRes itself.
							return (global::java.util.List) (object)((global::java.util.Collection) en.getRoutes()).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.VisitingResourceFilter(matchRes)).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Example: two routes visited by the same resource whose duty entries
						/// begin at 09:00 and then at 08:00 report that resource once. With one
						/// route in total the same resource is not reported, because of the early
						/// return below, even though its duty order is just as wrong. The output
						/// keeps the order in which resources first appear on the routes.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetMultiRouteResources(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							// getRoutes() is dereferenced here, so a null route list throws;
							// HasNullRoute tests for that case.
							if (testEntity.getRoutes().size() <= 1)
							{
								// With zero or one route no resource can span several routes, so
								// nothing is reported.
								return new global::java.util.ArrayList();
							}
							// Resources are deduplicated before the test, so each resource is
							// reported once. The test applied is the duty-order check, not a count
							// of routes.
							return (global::java.util.List) (object)((global::java.util.Collection) (global::java.util.List) (object)((global::java.util.Collection) testEntity.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList())).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.SharedResourceFilter()).distinct().collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// A resource is reported as soon as one of its routes sits at a position
						/// that differs from its route id, even when its other routes match. The
						/// output order follows the first mismatching position of each resource,
						/// since IntStream.range is ordered and distinct keeps the first
						/// occurrence. A route without a visiting resource contributes a null
						/// entry.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetResourcesByRouteIndex(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							// Read once so that both index-based helpers work on this one list
							// reference; RouteIdMismatchFilter and RouteResourceSelector each
							// receive it.
							global::java.util.List routes = testEntity.getRoutes();
							// routes was already read above. The list is read again here only to
							// test whether it is empty.
							if (testEntity.getRoutes().isEmpty())
							{
								// With an empty list, range(0, 0) would also give an empty result,
								// so this return only spares building the stream.
								return new global::java.util.ArrayList();
							}
							// Reports the visiting resource of every route whose route id differs
							// from its position in the list. For example, the route at position 2
							// with id 3 is reported. distinct() removes a resource that is
							// reported more than once.
							return (global::java.util.List) (object)global::java.util.stream.IntStream.range(0, routes.size()).filter((global::java.util.function.IntPredicate) (object) new EntityRouteUtil.RouteIdMismatchFilter(routes)).mapToObj((global::java.util.function.IntFunction) (object) new EntityRouteUtil.RouteResourceSelector(routes)).distinct().collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Example: a resource with duty entries [d0, d1] whose two routes carry
						/// working-hours indexes 0 and 2 fails at position 1 and is reported once.
						/// Because each resource was read from one of the routes, its group holds
						/// at least that route as long as getCurrentVisitingResource returns the
						/// same object again, which keeps routes.get(0) in the helpers in range.
						/// Output order follows the first appearance of each resource on the
						/// routes.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetSplitRouteResources(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							// A null route list throws on this call.
							if (testEntity.getRoutes().isEmpty())
							{
								return new global::java.util.ArrayList();
							}
							// For each distinct resource, its routes must line up so that the
							// route at position i has working-hours index i, for every duty entry
							// of the resource.
							return (global::java.util.List) (object)((global::java.util.Collection) (global::java.util.List) (object)((global::java.util.Collection) testEntity.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList())).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.ResourceRouteCollector(testEntity)).filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.IndexMismatchFilter()).map((global::java.util.function.Function) (object) new EntityRouteUtil.FirstResourceSelector()).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Uses the same group-and-test path as GetSplitRouteResources, with
						/// HasDutyConflict as the test and LeadingResourceSelector to map back.
						/// HasDutyConflict loops over duty entries, not routes: a resource with 3
						/// entries and 2 routes is reported through the null comparison at index 2,
						/// while with 2 entries and 3 routes the third route is not looked at, so
						/// extra routes alone do not report a resource here.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetBlockedRouteResources(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							// With a single route the resource is not tested at all, so a duty
							// mismatch on a lone route goes unreported.
							if (testEntity.getRoutes().size() <= 1)
							{
								return new global::java.util.ArrayList();
							}
							// Reports a resource when some duty entry at position i is not the
							// same object as the duty hours of its i-th route.
							return (global::java.util.List) (object)((global::java.util.Collection) (global::java.util.List) (object)((global::java.util.Collection) testEntity.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList())).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.VisitRouteCollector(testEntity)).filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.DutyConflictFilter()).map((global::java.util.function.Function) (object) new EntityRouteUtil.LeadingResourceSelector()).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// First step of ValidateEntity. Only the reference is tested; no member of
						/// the entity is read, so it is safe to call before any other check.
						/// </summary>
						[MethodParameters(new Modifiers[] {0})]
						public static bool IsEntityNull(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							if (testEntity == null)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// An empty route list gives false. The entity itself must not be null,
						/// because getRoutes() is called on it directly; IsEntityNull covers that
						/// case first in ValidateEntity.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[MethodParameters(new Modifiers[] {0})]
						public static bool HasNullRoute(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							global::java.util.List routes;
							// A null route list counts as a null route.
							if ((object) (routes = testEntity.getRoutes()) == null)
							{
								return true;
							}
							// anyMatch stops at the first null route it meets, so later routes are
							// not visited once one is found.
							return ((global::java.util.Collection) routes).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.NullRouteFilter());
						}

						/// <summary>
						/// Unlike HasNullRoute, the element list itself is not checked for null, so
						/// a null list throws instead of returning true. An empty list gives false.
						/// The entity must not be null.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[MethodParameters(new Modifiers[] {0})]
						public static bool HasNullElement(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							return ((global::java.util.Collection) testEntity.getAllEntityElements()).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.NullElementFilter());
						}

						/// <summary>
						/// Example: a resource with 3 duty entries that visits 2 of the entity's
						/// routes is reported; one with 2 entries and 2 routes is not. There is no
						/// early return on an empty route list, because the stream then yields no
						/// resources and the result is empty anyway. A route without a visiting
						/// resource makes getDutyHours() throw in HasDutyCountMismatch.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetMismatchedDutyResources(global::com.draravan.jopt.member.bucket.entity.IEntity en)
						{
							// Reports a resource whose number of duty entries differs from the
							// number of routes it visits in this entity.
							return (global::java.util.List) (object)((global::java.util.Collection) (global::java.util.List) (object)((global::java.util.Collection) en.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList())).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.ShiftRouteCollector(en)).filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.DutyCountMismatchFilter()).map((global::java.util.function.Function) (object) new EntityRouteUtil.FirstRouteResourceSelector()).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Returns whole route groups, one list of routes per resource, rather than
						/// the resources, for each resource whose chain fails HasInvalidBoundary.
						/// Example: routes R0 and R1 of one resource, where R0 ends at node A but
						/// R1 starts at a separate node B, with no overridden ends and none of
						/// IsUnlinked's excuses applying, give the group [R0, R1] in the result.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetRouteChains(global::com.draravan.jopt.member.bucket.entity.IEntity en)
						{
							// Each inner list is a new list built by GetRoutesForResource, so
							// removing items from it leaves the entity's route list as it is; the
							// route objects inside are the entity's own.
							return (global::java.util.List) (object)((global::java.util.Collection) (global::java.util.List) (object)((global::java.util.Collection) en.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList())).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.SlotRouteCollector(en)).filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.InvalidBoundaryFilter()).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Example: routes R0 and R1 both start at pillar P, which overwrites the
						/// route start. R0 adds P to seenPillars and is not reported; R1 finds P
						/// there and is reported. A route is added at most once, because it goes
						/// into the result only after both conflict flags are settled. An entity
						/// with no routes gives an empty list.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetOverwritingRoutes(global::com.draravan.jopt.member.bucket.entity.IEntity en)
						{
							// Routes are visited in list order, so which of two routes that share
							// a pillar gets reported depends on that order. seenPillars is a list,
							// so each contains() call scans all the pillars seen so far.
							global::java.util.ArrayList overwritingRoutes = new global::java.util.ArrayList();
							// Shared by start and termination pillars across all routes, so a
							// pillar that overwrites the start of one route and the termination of
							// a later route also counts as reused.
							global::java.util.ArrayList seenPillars = new global::java.util.ArrayList();
							// getRoutes() is called again on every pass, for both size and get, so
							// the entity's route list has to stay unchanged while this loop runs.
							for (int index = 0; index < en.getRoutes().size(); index++)
							{
								// A null route throws on getRouteStart() below; HasNullRoute tests
								// for that case.
								global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object)en.getRoutes().get(index);
								// 0 or 1 flags; they become 1 only when the element is of a pillar
								// type that answers the overwrite question and answers it with
								// true.
								int startOverwrites = 0;
								int terminationOverwrites = 0;
								global::com.draravan.jopt.member.unit.IOptimizationElement start = route.getRouteStart();
								global::com.draravan.jopt.member.unit.IOptimizationElement termination = route.getRouteTermination();
								// Only an IPillarTimeWindowGeoNode start can count as overwriting
								// the route start. Other element types are never counted.
								if (start is global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode && ((global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode) start).isOverwritingRouteStart())
								{
									startOverwrites = 1;
								}
								// Any IPillarNode termination can count as overwriting the route
								// termination.
								if (termination is global::com.draravan.jopt.member.unit.node.IPillarNode && ((global::com.draravan.jopt.member.unit.node.IPillarNode) termination).isOverwritingRouteTermination())
								{
									terminationOverwrites = 1;
								}
								// Any rule below that sets either flag to 1 puts the route into
								// the result; no later rule sets a flag back to 0.
								int startConflict = 0;
								int terminationConflict = 0;
								// A pillar that overwrites a start on more than one route is a
								// conflict from its second use onward. The first route that uses
								// it is not reported.
								if (startOverwrites != 0)
								{
									// contains compares with equals, and the pillar is added even
									// when it is already present, so the list can hold repeats
									// without changing the outcome.
									startConflict = ((global::java.util.List) seenPillars).contains((object) start) ? 1 : 0;
									((global::java.util.List) seenPillars).add((object) start);
								}
								// The termination is tracked only when the start did not
								// overwrite, so a route is checked against seenPillars at most
								// once.
								if (terminationOverwrites != 0 && startOverwrites == 0)
								{
									terminationConflict = ((global::java.util.List) seenPillars).contains((object) termination) ? 1 : 0;
									((global::java.util.List) seenPillars).add((object) termination);
								}
								// A termination pillar that overwrites starts but not terminations
								// marks the route as conflicting. The cast to IPillarNode assumes
								// the geo-node type also implements IPillarNode.
								if (termination is global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode && ((global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode) termination).isOverwritingRouteStart() && !((global::com.draravan.jopt.member.unit.node.IPillarNode) termination).isOverwritingRouteTermination())
								{
									startConflict = 1;
								}
								// A start pillar that overwrites terminations but not starts is
								// the mirror case. It is likewise reported whatever seenPillars
								// holds.
								if (start is global::com.draravan.jopt.member.unit.node.IPillarNode && ((global::com.draravan.jopt.member.unit.node.IPillarNode) start).isOverwritingRouteTermination() && start is global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode && !((global::com.draravan.jopt.member.unit.node.geo.IPillarTimeWindowGeoNode) start).isOverwritingRouteStart())
								{
									terminationConflict = 1;
								}
								// One flag is enough; the route is added once whichever rule
								// fired.
								if (startConflict != 0 || terminationConflict != 0)
								{
									((global::java.util.List) overwritingRoutes).add((object) route);
								}
							}
							// A new list in route order, holding the same route objects the entity
							// holds.
							return overwritingRoutes;
						}

						/// <summary>
						/// Example: a resource whose duty entries lie in zones Z1, Z1 and Z2 is
						/// reported, and so is a resource without duty hours; one whose entries all
						/// lie in Z1 is not. Each resource is tested once, because resources are
						/// deduplicated first, and the output keeps the order in which resources
						/// first appear on the routes.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetMixedZoneResources(global::com.draravan.jopt.member.bucket.entity.IEntity en)
						{
							return (global::java.util.List) (object)((global::java.util.Collection) (global::java.util.List) (object)((global::java.util.Collection) en.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList())).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.MixedZoneFilter()).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Example: duty entries [a, b, a, c, a] across the distinct resources give
						/// distinct [a, b, c]; removing one of each leaves [a, a], so an entry
						/// present n times appears n - 1 times in the result. A resource visiting
						/// several routes contributes its entries once, but two separate resources
						/// holding the same entry both contribute it and so produce a repeat.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetDuplicateDutyHours(global::com.draravan.jopt.member.bucket.entity.IEntity en)
						{
							global::java.util.List allDutyHours;
							// allDutyHours keeps every duty entry of every distinct resource,
							// repeats included. The distinct copy removes repeats with equals().
							// The two sizes differ only when some entry occurs more than once.
							global::java.util.List distinctDutyHours = (global::java.util.List) (object)((global::java.util.Collection) (allDutyHours = (global::java.util.List) (object)((global::java.util.Collection) (global::java.util.List) (object)((global::java.util.Collection) en.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList())).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.ResourceDutyHoursMapper()).flatMap((global::java.util.function.Function) (object) new EntityRouteUtil.ListStreamMapper()).collect(global::java.util.stream.Collectors.toList()))).stream().distinct().collect(global::java.util.stream.Collectors.toList());
							// Equal sizes mean no entry repeats, so the copy-and-remove step is
							// skipped and an empty list is returned.
							if (allDutyHours.size() != distinctDutyHours.size())
							{
								// The argument passed to remove below is typed object, so
								// List.remove(Object) runs and drops the first equal entry, not an
								// entry at an index.
								global::java.util.ArrayList duplicates = new global::java.util.ArrayList((global::java.util.Collection) allDutyHours);
								// Removing one occurrence of each distinct entry leaves only the repeats.
								for (int index = 0; index < distinctDutyHours.size(); index++)
								{
									((global::java.util.List) duplicates).remove(distinctDutyHours.get(index));
								}
								// Repeats come back in the order they remain in the copy, which
								// follows resource order and then each resource's duty order.
								return duplicates;
							}
							return new global::java.util.ArrayList();
						}

						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public static global::java.util.List GetOriginGeoElements(global::com.draravan.jopt.member.bucket.entity.IEntity en)
						{
							// Keeps elements that claim a real geo location but sit at 0,0.
							return (global::java.util.List) (object)((global::java.util.Collection) en.getAllEntityElements()).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.RealGeoElementFilter()).filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.OriginElementFilter()).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// removeAll drops every master element that equals one of compareEn's
						/// elements, including repeated ones; elements found only in compareEn play
						/// no part. Example: master [a, b, c, b] and compare [b] give [a, c]. Both
						/// entities must be non-null and return non-null lists.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Lcom/draravan/jopt/member/bucket/entity/IEntity;)Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;")]
						[MethodParameters(new Modifiers[] {0, 0})]
						public static global::java.util.List GetExclusiveElements(global::com.draravan.jopt.member.bucket.entity.IEntity master, global::com.draravan.jopt.member.bucket.entity.IEntity compareEn)
						{
							// Both lists come straight from the entities; only masterElements is
							// changed below.
							global::java.util.List masterElements = master.getAllEntityElements();
							global::java.util.List compareElements = compareEn.getAllEntityElements();
							// removeAll changes the list returned by master, and that same list is
							// returned. Whether the entity sees this change depends on whether
							// getAllEntityElements returns its own list.
							masterElements.removeAll((global::java.util.Collection) compareElements);
							return masterElements;
						}

						/// <summary>
						/// Backs MissingResourceRouteFilter and UnvisitedRouteFilter. A null route
						/// throws here, which is why HasNullRoute runs before it in ValidateEntity.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasNoVisitingResource(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
						{
							if (route.getCurrentVisitingResource() == null)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Backs RealGeoElementFilter in GetOriginGeoElements; a null element
						/// throws here.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasRealGeoLocation(global::com.draravan.jopt.member.unit.IOptimizationElement element)
						{
							return element.hasRealGeoLocation();
						}

						/// <summary>
						/// One term of the sum in GetTotalDutyMillis. Example: if a window's
						/// start-to-end duration is 8.5 h, this gives 30,600,000. The duty entry
						/// and its time window must not be null.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static long GetDutyDurationMillis(global::com.draravan.jopt.member.unit.hours.IDutyHours dutyHours)
						{
							return dutyHours.getTimeWindow().getStart2EndDurationMillis();
						}

						/// <summary>
						/// Boxed to Long so it can pass through a Function stage in GetUtilization,
						/// where LongValueUnboxer unboxes it again. Example: duty windows of 8 h
						/// and 4 h give 43,200,000 ms. A null duty list throws.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::java.lang.Long GetTotalDutyMillis(global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							// Adds each duty window from start to end. A resource with no duty
							// hours gives 0.
							return global::java.lang.Long.valueOf(((global::java.util.Collection) ((global::com.draravan.jopt.member.unit.IOptimizationElement) resource).getDutyHours()).stream().mapToLong((global::java.util.function.ToLongFunction) (object) new EntityRouteUtil.DutyWindowDurationMapper()).sum());
						}

						/// <summary>
						/// Backs VisitingResourceFilter, which holds resource fixed and tests each
						/// route in GetRoutesForResource.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsVisitedBy(global::com.draravan.jopt.member.unit.resource.IResource resource, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
						{
							// The match is by reference, not by equals().
							if ((object) route.getCurrentVisitingResource() == (object) resource)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Negates CycleValidator.Validate so that a Predicate keeps the resources
						/// that fail; ValidatorFilter wraps it. Validate may stream errors through
						/// the validator's provider while this test runs, so calling it has effects
						/// beyond the returned flag.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool FailsCycleValidation(global::com.draravan.jopt.util.Routing.EntityRouteUtil.CycleValidator validator, global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							if (validator.Validate(resource))
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Used by MillisToSecondsMapper and the classes with the same apply, on
						/// per-node visit durations. Example: 90,500 ms gives 90 s and 999 ms gives
						/// 0. A null millis throws on longValue().
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::java.lang.Integer ToSeconds(global::java.lang.Long millis)
						{
							// Integer division drops any part of a second, and the int cast wraps
							// when the result is above int.MaxValue.
							return global::java.lang.Integer.valueOf((int) (millis.longValue() / 1000L));
						}

						/// <summary>
						/// Backs ResourceIdFilter in GetRoutesByResourceId.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasResourceId(string resourceId, global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
						{
							// string.Equals accepts null on either side. The route's visiting
							// resource itself must not be null.
							if (string.Equals(((global::com.draravan.jopt.member.unit.IOptimizationElement) route.getCurrentVisitingResource()).getId(), resourceId))
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Backs OutsideZoneFilter in HasMixedZoneDutyHours. ZoneId.equals compares
						/// zone ids, so a region zone and a fixed offset that currently share the
						/// same offset still count as different zones. The window's zone must not
						/// be null.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsOutsideZone(global::java.time.ZoneId zone, global::com.draravan.jopt.member.unit.hours.IDutyHours dutyHours)
						{
							if (dutyHours.getTimeWindow().getZoneId().equals((object) zone))
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Backs RouteIdMismatchFilter. Example: routes with ids [0, 1, 3] fail at
						/// index 2 only, while ids [1, 2, 3] fail at every index, so a list
						/// numbered from 1 reports each of its resources.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasRouteIdMismatch(global::java.util.List routes, int index)
						{
							// Route ids are expected to equal list positions starting at 0.
							if (((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(index)).getRouteId() != index)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Backs ElementContainmentFilter. containsAll uses equals and ignores
						/// counts, so master elements [a, a] are covered by an entity holding one
						/// a, and an empty elements list is covered by any entity.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool DoesNotContainAll(global::java.util.List elements, global::com.draravan.jopt.member.bucket.entity.IEntity entity)
						{
							if (entity.getAllEntityElements().containsAll((global::java.util.Collection) elements))
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Backs DutyHoursDifferenceFilter. index comes from a range over the duty
						/// list, so the duty side is read in range. Example: duties [d0, d1, d2]
						/// with routes carrying [d0, dx] differ at index 1 and again at index 2,
						/// where the route side is null.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasDutyHoursDifference(global::java.util.List dutyHoursList, global::java.util.List routes, int index)
						{
							// A null duty entry here compares equal to a route whose duty hours
							// are null, or to a missing route past the end of the list.
							global::com.draravan.jopt.member.unit.hours.IDutyHours dutyHours = (global::com.draravan.jopt.member.unit.hours.IDutyHours) (object) dutyHoursList.get(index);
							global::com.draravan.jopt.member.unit.hours.IDutyHours routeDutyHours = null;
							// Past the end of the route list the comparison is against null, so
							// any extra duty entry counts as a difference.
							if (index < routes.size())
							{
								routeDutyHours = ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(index)).getRouteDutyHours();
							}
							// The comparison is by reference, so an equal but separate duty-hours
							// object still counts as a difference.
							if ((object) dutyHours != (object) routeDutyHours)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Backs PillarDeduplicator and PillarTracker. Both are given the unique
						/// set as seen, so that set ends up holding each pillar once, in first-seen
						/// order when it is a LinkedHashSet, and duplicates gets each repeated
						/// pillar once. Set membership follows the pillars' equals and hashCode.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static void TrackPillar(global::java.util.Set seen, global::java.util.Set duplicates, global::com.draravan.jopt.member.unit.node.IPillarNode pillar)
						{
							// Set.add returns false for a pillar already seen, and that marks it
							// as a duplicate.
							if (!seen.add((object) pillar))
							{
								duplicates.add((object) pillar);
							}
						}

						/// <summary>
						/// Backs ResourceRouteCollector in GetSplitRouteResources.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::java.util.List CollectResourceRoutes(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetRoutesForResource(entity, resource);
						}

						/// <summary>
						/// Backs EmptyPillarRouteFilter in DeduplicateRoutePillars. Example:
						/// pillars [P, Q, P, R] give unique [P, Q, R]; that list differs from the
						/// route's, so the route's list becomes [P, Q, R] and true is returned. An
						/// empty pillar list returns false before any set is built.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool DeduplicatePillars(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
						{
							// Returns true only when pillars were removed. The route is then
							// marked unassessed, so it is looked at again.
							if (route.getRoutePillars().isEmpty())
							{
								return false;
							}
							global::java.util.List pillars = route.getRoutePillars();
							global::java.util.LinkedHashSet duplicates = new global::java.util.LinkedHashSet();
							// unique is passed as the seen set, so it keeps the first occurrence
							// of each pillar in encounter order and becomes the new pillar list.
							global::java.util.LinkedHashSet unique = new global::java.util.LinkedHashSet();
							((global::java.util.Collection) pillars).stream().forEach((global::java.util.function.Consumer) (object) new EntityRouteUtil.PillarDeduplicator(unique, duplicates));
							global::java.util.ArrayList uniquePillars;
							int changedFlag;
							// Comparing lists by order and content detects whether any pillar was
							// dropped.
							if (((global::java.util.List) (uniquePillars = new global::java.util.ArrayList((global::java.util.Collection) unique))).equals((object) route.getRoutePillars()))
							{
								changedFlag = 0;
							}
							else
							{
								changedFlag = 1;
							}
							int changed = changedFlag;
							if (changedFlag != 0)
							{
								// The route's own list is changed in place, so other holders of
								// that list see the change.
								route.getRoutePillars().clear();
								route.getRoutePillars().addAll((global::java.util.Collection) uniquePillars);
								// The flag is set only when the pillar list was actually
								// rewritten.
								route.setIsUnassessed(true);
							}
							return changed != 0;
						}

						/// <summary>
						/// Backs OriginElementFilter. getPosition must not return null. Because
						/// RealGeoElementFilter runs first in GetOriginGeoElements, only elements
						/// with a real geo location reach this check.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsAtOrigin(global::com.draravan.jopt.member.unit.IOptimizationElement element)
						{
							global::com.draravan.jopt.config.types.Position position = element.getPosition();
							global::com.draravan.jopt.config.types.Position current = position;
							// Only an exact 0,0 position counts as the origin. Elements at any
							// other position are not reported.
							if (position.latitude() == 0.0f && current.longitude() == 0.0f)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Backs SharedResourceFilter in GetMultiRouteResources. The duty list
						/// itself must not be null. Example: begins at 08:00, 10:00 and 09:00 fail
						/// at the pair starting at index 1, and the stream stops there.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasInvalidDutyOrder(global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							global::java.util.List dutyHours;
							// A null entry counts as an order failure on its own, which avoids
							// dereferencing it in the pairwise check.
							if (((global::java.util.Collection) (dutyHours = ((global::com.draravan.jopt.member.unit.IOptimizationElement) resource).getDutyHours())).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.NullDutyHoursFilter()))
							{
								return true;
							}
							// The range stops at size - 1, so the last index pairs with index + 1
							// and there is no overflow. An empty or single-entry list yields no
							// pairs and passes.
							return global::java.util.stream.IntStream.range(0, dutyHours.size() - 1).anyMatch((global::java.util.function.IntPredicate) (object) new EntityRouteUtil.DutyOrderChangeFilter(dutyHours));
						}

						/// <summary>
						/// Backs ForeignZoneFilter in HasForeignZone; the zone test is the same as
						/// in IsOutsideZone and IsNotInZone.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsForeignZone(global::java.time.ZoneId zone, global::com.draravan.jopt.member.unit.hours.IDutyHours dutyHours)
						{
							if (dutyHours.getTimeWindow().getZoneId().equals((object) zone))
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Backs RouteResourceSelector in GetResourcesByRouteIndex. A route without
						/// a visiting resource yields null, and distinct keeps a single such null.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::com.draravan.jopt.member.unit.resource.IResource GetVisitingResourceAt(global::java.util.List routes, int index)
						{
							return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(index)).getCurrentVisitingResource();
						}

						/// <summary>
						/// Backs DuplicatePillarTracker in HasDuplicatePillars, with the same
						/// add-or-mark rule as TrackPillar.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static void TrackDuplicatePillar(global::java.util.Set seen, global::java.util.Set duplicates, global::com.draravan.jopt.member.unit.node.IPillarNode pillar)
						{
							if (!seen.add((object) pillar))
							{
								duplicates.add((object) pillar);
							}
						}

						/// <summary>
						/// Backs VisitRouteCollector in GetBlockedRouteResources.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::java.util.List CollectVisitRoutes(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetRoutesForResource(entity, resource);
						}

						/// <summary>
						/// Backs UniquePillarRouteChecker. Example: pillars [P, Q, P] give true,
						/// [P, Q] give false and an empty list gives false. seen is a HashSet, so
						/// the result depends on the pillars' equals and hashCode.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasDuplicatePillars(global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute route)
						{
							int found = 0;
							if (!route.getRoutePillars().isEmpty())
							{
								// Here seen is a plain HashSet, since only the presence of
								// duplicates matters and the order of first occurrences is not
								// used.
								global::java.util.LinkedHashSet duplicates = new global::java.util.LinkedHashSet();
								// A pillar added a second time goes into duplicates, and any
								// duplicate means the route has repeated pillars.
								global::java.util.HashSet seen = new global::java.util.HashSet();
								((global::java.util.Collection) route.getRoutePillars()).stream().forEach((global::java.util.function.Consumer) (object) new EntityRouteUtil.DuplicatePillarTracker(seen, duplicates));
								if (!((global::java.util.Set) duplicates).isEmpty())
								{
									found = 1;
								}
							}
							return found != 0;
						}

						/// <summary>
						/// Backs ResourceTypeFilter. The test is on the runtime type, and a null
						/// element gives false.
						/// </summary>
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsResource(global::com.draravan.jopt.member.unit.IOptimizationElement element)
						{
							return element is global::com.draravan.jopt.member.unit.resource.IResource;
						}

						/// <summary>
						/// Backs MixedZoneFilter in GetMixedZoneResources. getDutyHours() is called
						/// up to four times, so it has to return the same list on each call for the
						/// reference zone to come from the list that is tested.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasMixedZones(global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							// A resource with null or empty duty hours is treated as mixed, so it
							// is reported.
							if (((global::com.draravan.jopt.member.unit.IOptimizationElement) resource).getDutyHours() == null || ((global::com.draravan.jopt.member.unit.IOptimizationElement) resource).getDutyHours().isEmpty())
							{
								return true;
							}
							// The zone of the first duty entry is the reference, and any entry in
							// another zone marks the resource.
							global::java.time.ZoneId zone = ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (object) ((global::com.draravan.jopt.member.unit.IOptimizationElement) resource).getDutyHours().get(0)).getTimeWindow().getZoneId();
							// Entry 0 is compared with its own zone and passes, so only the other
							// entries can make this true.
							return ((global::java.util.Collection) ((global::com.draravan.jopt.member.unit.IOptimizationElement) resource).getDutyHours()).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.NotInZoneFilter(zone));
						}

						/// <summary>
						/// Backs NotInZoneFilter in HasMixedZones.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsNotInZone(global::java.time.ZoneId zone, global::com.draravan.jopt.member.unit.hours.IDutyHours dutyHours)
						{
							if (dutyHours.getTimeWindow().getZoneId().equals((object) zone))
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Keeps, in input order, the entities for which
						/// HasRouteWithDuplicatePillars is true. Used by CheckEntityPillars; the
						/// entities' routes are not changed.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
						[MethodParameters(new Modifiers[] {0})]
						private static global::java.util.List GetEntitiesWithDuplicatePillars(global::java.util.List inputEns)
						{
							return (global::java.util.List) (object)((global::java.util.Collection) inputEns).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.UniquePillarEntityFilter()).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Backs DutyOrderChangeFilter; index must be at most size - 2. Example: an
						/// entry for 08:00 to 12:00 followed by one for 07:00 to 13:00 fails on the
						/// earlier begin, and 08:00 to 12:00 followed by 09:00 to 11:00 fails on
						/// the earlier end.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsDutyOrderChanged(global::java.util.List dutyHours, int index)
						{
							// Compares a duty entry with the entry after it. Moving to an earlier
							// begin or to an earlier end counts as out of order. Equal values are
							// allowed.
							int beginEarlier = ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (object) dutyHours.get(index + 1)).getTimeWindow().getHoursBeginInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (object) dutyHours.get(index)).getTimeWindow().getHoursBeginInMillis() < 0L ? 1 : 0;
							int endEarlier = ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (object) dutyHours.get(index + 1)).getTimeWindow().getHoursEndInMillis() - ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (object) dutyHours.get(index)).getTimeWindow().getHoursEndInMillis() < 0L ? 1 : 0;
							if (beginEarlier == 0 && endEarlier == 0)
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Backs ShiftRouteCollector in GetMismatchedDutyResources.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::java.util.List CollectShiftRoutes(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetRoutesForResource(entity, resource);
						}

						/// <summary>
						/// Backs VisitingIndexFilter in HasIndexMismatch. Example: working-hours
						/// indexes [0, 2] fail at index 1.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasWorkingHoursIndexMismatch(global::java.util.List routes, int index)
						{
							// The working-hours index of the route at position i must be i.
							if (((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(index)).getCurrentVisitingResourceWorkingHoursIndex() != index)
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Backs SlotRouteCollector in GetRouteChains.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::java.util.List CollectSlotRoutes(global::com.draravan.jopt.member.bucket.entity.IEntity entity, global::com.draravan.jopt.member.unit.resource.IResource resource)
						{
							return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetRoutesForResource(entity, resource);
						}

						/// <summary>
						/// Example: 3 duty entries and 2 routes check indexes 0 and 1; the third
						/// duty entry has no route to compare with and does not count. With no duty
						/// entries the range is empty and the group passes.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasIndexMismatch(global::java.util.List routes)
						{
							// All routes in the list belong to one resource, so the first route
							// stands for it. The list must not be empty.
							global::java.util.List dutyHours = ((global::com.draravan.jopt.member.unit.IOptimizationElement) ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource()).getDutyHours();
							// The range follows the resource's duty count, limited to the route
							// count, so routes.get(index) stays in range.
							return global::java.util.stream.IntStream.range(0, global::java.lang.Math.min(dutyHours.size(), routes.size())).anyMatch((global::java.util.function.IntPredicate) (object) new EntityRouteUtil.VisitingIndexFilter(routes));
						}

						/// <summary>
						/// Backs UnlinkedRouteFilter in HasInvalidBoundary; index must be at most
						/// size - 2 so that index + 1 names a route. Example: R0 ends at node A and
						/// R1 starts at a separate node with equal content, so the pair is unlinked
						/// unless one of the excuses below applies.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool IsUnlinked(global::java.util.List routes, int index)
						{
							// Two neighbouring routes count as linked only when the current
							// route's termination is the same object as the next route's start.
							// Equality by value is not enough.
							global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute current = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(index);
							global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute next = (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(index + 1);
							// Reference comparison: two separate nodes with equal content do not
							// link.
							bool unlinked = !((object) current.getRouteTermination() == (object) next.getRouteStart());
							// The index parameter is reused here as a flag and no longer holds a
							// position.
							index = unlinked ? 1 : 0;
							int result = unlinked ? 1 : 0;
							// Three excuses follow, checked one after another; each can only clear
							// result, never set it, so any one of them is enough.
							if (index != 0)
							{
								// A gap is excused when the current route has an overridden
								// termination and the next route starts at its own visiting
								// resource.
								if (current.hasOverriddenRouteTermination() && (object) next.getRouteStart() == (object) next.getCurrentVisitingResource())
								{
									result = 0;
								}
								// A gap is excused when both sides are overridden.
								if (current.hasOverriddenRouteTermination() && next.hasOverriddenRouteStart())
								{
									result = 0;
								}
								// A gap is excused when the current route ends at its own visiting
								// resource and the next route's start is overridden.
								if ((object) current.getRouteTermination() == (object) current.getCurrentVisitingResource() && next.hasOverriddenRouteStart())
								{
									result = 0;
								}
							}
							return result != 0;
						}

						/// <summary>
						/// Backs FirstResourceSelector in GetSplitRouteResources. The group is
						/// non-empty there, and its routes share this resource by reference.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::com.draravan.jopt.member.unit.resource.IResource GetFirstResource(global::java.util.List routes)
						{
							return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource();
						}

						/// <summary>
						/// Backs DutyConflictFilter in GetBlockedRouteResources; the first route
						/// stands for the resource. Example: duties [d0, d1] with routes carrying
						/// [d0, d1] pass, while routes carrying [d1, d0] differ already at index 0.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasDutyConflict(global::java.util.List routes)
						{
							// Reads the first route's resource, so the group must hold at least
							// one route.
							global::java.util.List dutyHours = ((global::com.draravan.jopt.member.unit.IOptimizationElement) ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource()).getDutyHours();
							return global::java.util.stream.IntStream.range(0, dutyHours.size()).anyMatch((global::java.util.function.IntPredicate) (object) new EntityRouteUtil.DutyHoursDifferenceFilter(dutyHours, routes));
						}

						/// <summary>
						/// Backs LeadingResourceSelector in GetBlockedRouteResources.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::com.draravan.jopt.member.unit.resource.IResource GetLeadingResource(global::java.util.List routes)
						{
							return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource();
						}

						/// <summary>
						/// Backs DutyCountMismatchFilter in GetMismatchedDutyResources; the group
						/// must hold at least one route.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasDutyCountMismatch(global::java.util.List routes)
						{
							// The duty entry count of the resource must equal the number of its
							// routes.
							if (((global::com.draravan.jopt.member.unit.IOptimizationElement) ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource()).getDutyHours().size() != routes.size())
							{
								return true;
							}
							return false;
						}

						/// <summary>
						/// Backs FirstRouteResourceSelector in GetMismatchedDutyResources.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static global::com.draravan.jopt.member.unit.resource.IResource GetFirstRouteResource(global::java.util.List routes)
						{
							return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource();
						}

						/// <summary>
						/// Backs InvalidBoundaryFilter in GetRouteChains. Example: R0 starts at the
						/// resource and ends at node A, R1 starts at that same A and ends at the
						/// resource; no pair is unlinked and both ends close, so the group passes.
						/// A single route that starts and ends at its resource passes too.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasInvalidBoundary(global::java.util.List routes)
						{
							// Each neighbouring pair is checked, routes.size() - 1 checks in all.
							// A single route has no pairs, so only its start and end are tested.
							int unlinked = global::java.util.stream.IntStream.range(0, routes.size() - 1).anyMatch((global::java.util.function.IntPredicate) (object) new EntityRouteUtil.UnlinkedRouteFilter(routes)) ? 1 : 0;
							// The first route must start at the resource's own element, compared
							// by reference, unless its start is overridden.
							int startMismatch = !((object) ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getRouteStart() == (object) ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource()) ? 1 : 0;
							// The last route must end at the same resource, taken from the first
							// route, unless its termination is overridden.
							int endMismatch = !((object) ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(routes.size() - 1)).getRouteTermination() == (object) ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).getCurrentVisitingResource()) ? 1 : 0;
							// An overridden start on the first route excuses only a mismatching
							// start; it does not affect the link checks.
							if (startMismatch != 0 && ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(0)).hasOverriddenRouteStart())
							{
								startMismatch = 0;
							}
							// Likewise an overridden termination on the last route excuses only
							// the end mismatch.
							if (endMismatch != 0 && ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) (object) routes.get(routes.size() - 1)).hasOverriddenRouteTermination())
							{
								endMismatch = 0;
							}
							// Any one of the three failures reports the group.
							if (unlinked == 0 && startMismatch == 0 && endMismatch == 0)
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Backs UniquePillarRouteFilter and UniquePillarEntityFilter. A null route
						/// list throws and an empty one gives false.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Synthetic)]
						private static bool HasRouteWithDuplicatePillars(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
						{
							return ((global::java.util.Collection) entity.getRoutes()).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.UniquePillarRouteChecker());
						}

						/// <summary>
						/// Leaves groupCount at 0. Being private, it is not reachable from outside;
						/// outside code uses the static members without an instance and the int
						/// constructor for DistributePairs.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						private EntityRouteUtil()
						{
						}

						/// <summary>
						/// How much of the entity's working time its visits take: the base visit
						/// durations of all its nodes over the duty hours of the resources of its
						/// routes (see GetUtilization). Above 1 the visits alone do not fit.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						public static double GetWorkingHoursQuotient(global::com.draravan.jopt.member.bucket.entity.IEntity en)
						{
							// Resources are deduplicated with equals, so a resource visiting
							// several routes counts its duty time once.
							global::java.util.List ress = (global::java.util.List) (object)((global::java.util.Collection) en.getRoutes()).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.RouteResourceMapper()).distinct().collect(global::java.util.stream.Collectors.toList());
							// Nodes are picked by runtime type, so elements that are not INode add
							// no visit time.
							global::java.util.ArrayList nodes = new global::java.util.ArrayList();
							global::java.util.Iterator it = en.getAllEntityElements().iterator();
							while (it.hasNext())
							{
								object element = it.next();
								// A null element fails the is test and is skipped rather than
								// throwing.
								if (element is global::com.draravan.jopt.member.unit.node.INode)
								{
									nodes.add(element);
								}
							}
							// Zero offsets make the result plain visit seconds over working
							// seconds.
							return GetUtilization(nodes, ress, global::java.time.Duration.ZERO, global::java.time.Duration.ZERO);
						}

						/// <summary>
						/// Example: two resources with 8 h of duty each give 57,600 working
						/// seconds; three nodes of 30 min each give 5,400 visit seconds, and the
						/// result is 0.09375. Visit time is cut to whole seconds per node, working
						/// time only after summing, so three visits of 1,500 ms count as 3 s while
						/// three duty windows of 1,500 ms on the resources count as 4 s.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/INode;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;Ljava/time/Duration;Ljava/time/Duration;)D")]
						[MethodParameters(new Modifiers[] {0, 0, 0, 0})]
						private static double GetUtilization(global::java.util.List nodes, global::java.util.List ress, global::java.time.Duration visitOffset, global::java.time.Duration workingOffset)
						{
							// Working time is the sum of all duty windows across the resources. It
							// is turned into whole seconds, dropping any part of a second, and the
							// offset is added.
							long workingSeconds = ((global::java.util.Collection) ress).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.ResourceDutyTotalMapper()).mapToLong((global::java.util.function.ToLongFunction) (object) new EntityRouteUtil.LongValueUnboxer()).sum() / 1000L + workingOffset.getSeconds();
							// Each node's visit is cut to whole seconds before summing. The int
							// cast in ToSeconds limits a single visit to about 24.8 days.
							long visitSeconds = ((global::java.util.Collection) nodes).stream().map((global::java.util.function.Function) (object) new EntityRouteUtil.NodeVisitDurationMapper()).map((global::java.util.function.Function) (object) new EntityRouteUtil.MillisToSecondsMapper()).mapToLong((global::java.util.function.ToLongFunction) (object) new EntityRouteUtil.IntegerToLongMapper()).sum() + visitOffset.getSeconds();
							// No working time with some visit time gives the largest double, so
							// such a case ranks above any real ratio.
							if (workingSeconds == 0L && visitSeconds > 0L)
							{
								return double.MaxValue;
							}
							if (workingSeconds == 0L && visitSeconds == 0L)
							{
								// The float literal widens to the double 0.0, so an entity with
								// neither duty nor visit time reports no load.
								return 0.0f;
							}
							// For example, 7200 s of visits over 28800 s of work gives 0.25.
							if (workingSeconds > 0L)
							{
								return (double) visitSeconds / (double) workingSeconds;
							}
							// This is reached only when workingSeconds is negative, which can
							// happen through a negative offset.
							return double.MaxValue;
						}

						/// <summary>
						/// Throws IllegalStateException whose message names the first check that
						/// failed, and returns normally when all three pass. The third check calls
						/// getRoutes() again, so it reads the list as the entity returns it at that
						/// moment.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[MethodParameters(new Modifiers[] {0})]
						private static void ValidateEntity(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							// The checks run in order, so each later check can assume the earlier
							// ones passed. Checking the entity first keeps getRoutes from running
							// on null.
							if (global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsEntityNull(testEntity))
							{
								string message = "Entity cannot be null";
								java.lang.Throwable.__n350b49d78442d68bfb57f494();
								throw new global::java.lang.IllegalStateException(message);
							}
							if (global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasNullRoute(testEntity))
							{
								string message = "At least one entity route is null";
								java.lang.Throwable.__n350b49d78442d68bfb57f494();
								throw new global::java.lang.IllegalStateException(message);
							}
							// A route without a visiting resource is rejected here, because the
							// grouping helpers dereference that resource.
							if (((global::java.util.Collection) testEntity.getRoutes()).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.MissingResourceRouteFilter()))
							{
								string message = "At least one entity routes has a null resource attached";
								java.lang.Throwable.__n350b49d78442d68bfb57f494();
								throw new global::java.lang.IllegalStateException(message);
							}
						}

						/// <summary>
						/// Same test as the last step of ValidateEntity, returned as a flag instead
						/// of an exception. A null route throws in HasNoVisitingResource, so
						/// HasNullRoute belongs before it.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[MethodParameters(new Modifiers[] {0})]
						private static bool HasUnvisitedRoute(global::com.draravan.jopt.member.bucket.entity.IEntity testEntity)
						{
							return ((global::java.util.Collection) testEntity.getRoutes()).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.UnvisitedRouteFilter());
						}

						/// <summary>
						/// Keeps route order. A null matchResId selects routes whose resource id is
						/// null, and a route with no visiting resource throws in HasResourceId.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/lang/String;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/route/ILogicEntityRoute;>;")]
						[MethodParameters(new Modifiers[] {0, 0})]
						public static global::java.util.List GetRoutesByResourceId(global::com.draravan.jopt.member.bucket.entity.IEntity en, string matchResId)
						{
							// The id match is exact and case-sensitive.
							return (global::java.util.List) (object)((global::java.util.Collection) en.getRoutes()).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.ResourceIdFilter(matchResId)).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// Example: zones [Z1, Z1] give false and [Z1, Z2] give true; the zone of
						/// entry 0 is the reference, and a null entry throws.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;)Z")]
						[MethodParameters(new Modifiers[] {0})]
						private static bool HasMixedZoneDutyHours(global::java.util.List dutyHours)
						{
							// A null or empty list counts as mixed, as in HasMixedZones.
							if ((object) dutyHours == null || dutyHours.isEmpty())
							{
								return true;
							}
							global::java.time.ZoneId zone = ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (object) dutyHours.get(0)).getTimeWindow().getZoneId();
							return ((global::java.util.Collection) dutyHours).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.OutsideZoneFilter(zone));
						}

						/// <summary>
						/// Unlike HasMixedZoneDutyHours, an empty deputyHours gives false, since
						/// anyMatch on an empty stream is false. Example: leadingHours in Z1 with
						/// deputyHours in zones [Z1, Z2] gives true.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/hours/IDutyHours;>;Lcom/draravan/jopt/member/unit/hours/IDutyHours;)Z")]
						[MethodParameters(new Modifiers[] {0, 0})]
						private static bool HasForeignZone(global::java.util.List deputyHours, global::com.draravan.jopt.member.unit.hours.IDutyHours leadingHours)
						{
							// A null list counts as foreign. The reference zone comes from
							// leadingHours, which must not be null.
							if ((object) deputyHours == null)
							{
								return true;
							}
							global::java.time.ZoneId zone = leadingHours.getTimeWindow().getZoneId();
							return ((global::java.util.Collection) deputyHours).stream().anyMatch((global::java.util.function.Predicate) (object) new EntityRouteUtil.ForeignZoneFilter(zone));
						}

						/// <summary>
						/// Checks the algorithm's working list of entities and returns whether any
						/// entity has a route with repeated pillars. Routes are only read here,
						/// unlike in DeduplicateRoutePillars, which rewrites them.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[MethodParameters(new Modifiers[] {0, 0, 0})]
						private static bool CheckAlgorithmPillars(global::com.draravan.jopt.revision.algorithm.IOptimizationAlgorithm optAlgo, string orig, bool terminate)
						{
							int terminateFlag = terminate ? 1 : 0;
							// getEntityWorkingList() must return a non-null list; an empty one
							// gives false.
							global::java.util.List entities = optAlgo.getEntityWorkingList();
							int shouldTerminate = terminateFlag;
							// An entity with any route that repeats a pillar counts. When
							// terminate is set, the whole process exits with status 0 at once.
							if (!((global::java.util.List) (object) ((global::java.util.Collection) entities).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.UniquePillarRouteFilter()).collect(global::java.util.stream.Collectors.toList())).isEmpty())
							{
								if (shouldTerminate != 0)
								{
									// The process ends here, so the return below is not reached in
									// that case.
									global::java.lang.System.exit(0);
								}
								return true;
							}
							return false;
						}

						/// <summary>
						/// Returns true when GetEntitiesWithDuplicatePillars finds at least one
						/// entity in testEns; the entities are not changed.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;Z)Z")]
						[MethodParameters(new Modifiers[] {0, 0, 0})]
						private static bool CheckEntityPillars(global::java.util.List testEns, bool orig)
						{
							int terminateFlag = orig ? 1 : 0;
							// Same as CheckAlgorithmPillars but over a given list. Here orig
							// decides whether to exit the process.
							if (!global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetEntitiesWithDuplicatePillars(testEns).isEmpty())
							{
								if (terminateFlag != 0)
								{
									global::java.lang.System.exit(0);
								}
								return true;
							}
							return false;
						}

						/// <summary>
						/// Example: an entity with routes holding pillars [P, P] and [Q] rewrites
						/// the first to [P], marks that route and the entity unassessed, and
						/// returns true. Collecting to a list makes the filter run on every route,
						/// since filter does not stop early, so every route with repeats is
						/// rewritten in one call.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[MethodParameters(new Modifiers[] {0})]
						private static bool DeduplicateRoutePillars(global::com.draravan.jopt.member.bucket.entity.IEntity curEn)
						{
							global::java.util.List changedRoutes;
							// Every route is passed through the filter, and the filter changes
							// routes that hold duplicate pillars. The entity is marked unassessed
							// when at least one route changed.
							if (!(changedRoutes = (global::java.util.List) (object) ((global::java.util.Collection) curEn.getRoutes()).stream().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.EmptyPillarRouteFilter()).collect(global::java.util.stream.Collectors.toList())).isEmpty())
							{
								// Set before the return, so the entity is marked whenever true is
								// returned.
								curEn.setIsUnassessed(true);
							}
							if (changedRoutes.isEmpty())
							{
								return false;
							}
							return true;
						}

						/// <summary>
						/// Example: [P, Q, P, R] gives [P, Q, R]. The input list is only read, and
						/// the result is a new ArrayList in first-seen order.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;)Ljava/util/List<Lcom/draravan/jopt/member/unit/node/IPillarNode;>;")]
						[MethodParameters(new Modifiers[] {0})]
						private static global::java.util.List GetUniquePillars(global::java.util.List pillars)
						{
							global::java.util.LinkedHashSet duplicates = new global::java.util.LinkedHashSet();
							global::java.util.LinkedHashSet unique = new global::java.util.LinkedHashSet();
							((global::java.util.Collection) pillars).stream().forEach((global::java.util.function.Consumer) (object) new EntityRouteUtil.PillarTracker(unique, duplicates));
							return new global::java.util.ArrayList((global::java.util.Collection) unique);
						}

						/// <summary>
						/// Example: master elements [a, b]; entities holding [a, b, c], [a] and [b,
						/// a] leave only the one holding [a]. Input order is kept, and an entity
						/// listed twice is tested once.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;)Ljava/util/List<Lcom/draravan/jopt/member/bucket/entity/IEntity;>;")]
						[MethodParameters(new Modifiers[] {0, 0})]
						private static global::java.util.List GetEntitiesMissingElements(global::com.draravan.jopt.member.bucket.entity.IEntity master, global::java.util.List allEns)
						{
							// Read once and shared by the filter for every entity tested.
							global::java.util.List masterElements = master.getAllEntityElements();
							// Entities are deduplicated first. An entity is kept when its elements
							// lack at least one of the master's elements.
							return (global::java.util.List) (object)((global::java.util.Collection) allEns).stream().distinct().filter((global::java.util.function.Predicate) (object) new EntityRouteUtil.ElementContainmentFilter(masterElements)).collect(global::java.util.stream.Collectors.toList());
						}

						/// <summary>
						/// The count is stored as given; DistributePairs uses it as a list size and
						/// as a divisor.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[MethodParameters(new Modifiers[] {0})]
						public EntityRouteUtil(int maxNum)
						{
							// maxNum is the number of groups the pairs are distributed over.
							groupCount = maxNum;
						}

						/// <summary>
						/// Example: 8 pairs and groupCount 3 keep pairs 0 to 2 as groups; the rest,
						/// pairs 3 to 7 at positions 0 to 4, go to groups 0, 1, 2, 0, 1, so group 0
						/// gains the lists of pairs 3 and 6. The left and right lists of the first
						/// groupCount pairs are extended in place and must be modifiable; the later
						/// pairs are only read.
						/// </summary>
						[MethodImpl(MethodImplOptions.NoInlining)]
						[Signature("(Ljava/util/List<Lorg/apache/commons/lang3/tuple/Pair<Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;>;)Ljava/util/List<Lorg/apache/commons/lang3/tuple/Pair<Ljava/util/List<Lcom/draravan/jopt/member/unit/resource/IResource;>;Ljava/util/List<Lcom/draravan/jopt/member/unit/IOptimizationElement;>;>;>;")]
						[MethodParameters(new Modifiers[] {0})]
						public virtual global::java.util.List DistributePairs(global::java.util.List pairs)
						{
							// With no more pairs than groups, the input list itself is returned
							// unchanged.
							if (pairs.size() <= groupCount)
							{
								// The same object as passed in, so the caller gets its own list
								// back.
								return pairs;
							}
							// The first groupCount pairs become the groups. subList is a view, so
							// groups and the rest stay backed by the caller's list.
							global::java.util.List groups = pairs.subList(0, groupCount);
							// The parameter now refers to a view of the rest, and position counts
							// from 0 within that view.
							pairs = pairs.subList(groupCount, pairs.size());
							for (int index = 0; index < pairs.size(); index++)
							{
								int position = index;
								int divisor = groupCount;
								int remainder;
								// Remainder by -1 is always zero, and this branch gives that
								// result without doing the division.
								if (divisor == -1)
								{
									remainder = 0;
								}
								else
								{
									// The remaining pairs are dealt round-robin. With 6 groups,
									// the rest positions 0 to 5 go to groups 0 to 5 and position 6
									// goes to group 0.
									remainder = position % divisor;
								}
								int groupIndex = remainder;
								global::org.apache.commons.lang3.tuple.Pair pair = (global::org.apache.commons.lang3.tuple.Pair) (object) pairs.get(index);
								// Both sides of a pair are cast to List and extended with addAll,
								// so each side must be a List.
								global::org.apache.commons.lang3.tuple.Pair group;
								((global::java.util.List) (group = (global::org.apache.commons.lang3.tuple.Pair) (object) groups.get(groupIndex)).getLeft()).addAll((global::java.util.Collection) pair.getLeft());
								((global::java.util.List) group.getRight()).addAll((global::java.util.Collection) pair.getRight());
							}
							// Returns the view, not a copy; as with any subList view, a later
							// structural change to the caller's list makes it unusable.
							return groups;
						}

						/// <summary>
						/// Validates one resource at a time through Validate and holds whether to
						/// report and where to send errors. ValidatorFilter hands it to
						/// FailsCycleValidation, which negates the result.
						/// </summary>
						[SpecialName]
						[InnerClass(null, 0)]
						[EnclosingMethod(null, "a", "(Lcom.draravan.jopt.member.bucket.entity.IEntity;Ljava.util.Optional;)Z")]
						[SourceFile(null)]
						internal sealed class CycleValidator : java.lang.Object
						{
							/// <summary>
							/// Read in Validate only before streaming the missing-cycle and
							/// begin-order errors.
							/// </summary>
							[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Synthetic)]
							private bool reportErrors;

							/// <summary>
							/// Validate calls get() on it whenever it streams an error, and
							/// Optional.get() on an empty Optional throws NoSuchElementException,
							/// so an empty provider only works while no error is streamed.
							/// </summary>
							[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Synthetic)]
							private global::java.util.Optional propertyProvider;

							/// <summary>
							/// report is first turned into a 0 or 1 flag and then back into a bool,
							/// so the stored value equals report.
							/// </summary>
							[MethodImpl(MethodImplOptions.NoInlining)]
							internal CycleValidator(bool report, global::java.util.Optional provider)
							{
								int flag = report ? 1 : 0;
								reportErrors = flag != 0;
								this.propertyProvider = provider;
							}

							/// <summary>
							/// From the second entry on, a cycle that starts on or after the
							/// leader's cycle end makes that entry the new leader; otherwise its
							/// cycle must lie within the leader's, starting no earlier and ending
							/// no later. Example, with each entry's dates inside its own cycle:
							/// leader cycle 1st to 8th; an entry with cycle 8th to 15th becomes
							/// leader; a next entry with cycle 10th to 17th overlaps 8th to 15th
							/// without lying inside it and fails, while 9th to 12th would pass and
							/// leave the leader as is.
							/// </summary>
							[MethodImpl(MethodImplOptions.NoInlining)]
							[MethodParameters(new Modifiers[] {0})]
							internal bool Validate(global::com.draravan.jopt.member.unit.resource.IResource r)
							{
								// Checks a resource's duty hours in list order and stops at the
								// first failure, returning false. A resource with no duty hours
								// passes.
								global::java.util.List dutyHours = ((global::com.draravan.jopt.member.unit.IOptimizationElement) r).getDutyHours();
								// Set at index 0 before any later entry reads it, so the else
								// branch below sees a non-null leader.
								global::com.draravan.jopt.member.unit.hours.IWorkingHours cycleLeader = null;
								// A null duty list throws on size(); an empty one skips the loop
								// and passes.
								for (int index = 0; index < dutyHours.size(); index++)
								{
									// entry and hours are the same object; later steps cast it to
									// IDutyHours to reach its time window, so each entry must
									// implement both interfaces.
									global::com.draravan.jopt.member.unit.hours.IWorkingHours entry = (global::com.draravan.jopt.member.unit.hours.IWorkingHours) (object) dutyHours.get(index);
									global::com.draravan.jopt.member.unit.hours.IWorkingHours hours = entry;
									// Both the cycle length and the cycle start must be present.
									// The later steps call get() on both Optionals without
									// checking them again.
									if (!entry.getLocalStayOutCycle().isPresent() || !hours.getLocalStayOutCycleStart().isPresent())
									{
										if (reportErrors)
										{
											((global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider) (object) this.propertyProvider.get()).getErrorStreamer().stream(global::com.draravan.jopt.framework.codedefinition.ErrorCode.ResourcesWithIncorrectDutyHoursOrder, (global::java.lang.Throwable) new global::java.lang.Throwable("not defined cycle lenght or start"));
										}
										return false;
									}
									// previous is index - 1, and the "previous >= 0" guard skips
									// the comparison only for the first entry. So the first
									// comparison is between entries 0 and 1 (index 1).
									int previous = index - 1;
									int previousIndex = previous;
									// This flags an entry whose begin lies before the begin of the
									// entry before it.
									if (previous >= 0 && ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (global::com.draravan.jopt.member.unit.hours.IWorkingHours) (object) dutyHours.get(previousIndex)).getTimeWindow().getBegin().isAfter(((global::com.draravan.jopt.member.unit.hours.IDutyHours) hours).getTimeWindow().getBegin()))
									{
										if (reportErrors)
										{
											((global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider) (object) this.propertyProvider.get()).getErrorStreamer().stream(global::com.draravan.jopt.framework.codedefinition.ErrorCode.RoutesWithMismatchDutyHours, (global::java.lang.Throwable) new global::java.lang.Throwable("duty hours order is wrong"));
										}
										return false;
									}
									// This flags an entry that begins before the previous entry
									// ends. An end exactly equal to the next begin is allowed,
									// because isAfter is strict. This path streams its error
									// whether or not reportErrors is set, so propertyProvider must
									// hold a value here.
									if (previousIndex >= 0 && ((global::com.draravan.jopt.member.unit.hours.IDutyHours) (global::com.draravan.jopt.member.unit.hours.IWorkingHours) (object) dutyHours.get(previousIndex)).getTimeWindow().getEnd().isAfter(((global::com.draravan.jopt.member.unit.hours.IDutyHours) hours).getTimeWindow().getBegin()))
									{
										((global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider) (object) this.propertyProvider.get()).getErrorStreamer().stream(global::com.draravan.jopt.framework.codedefinition.ErrorCode.RoutesWithMismatchDutyHours, (global::java.lang.Throwable) new global::java.lang.Throwable("duty hours overlap"));
										return false;
									}
									// The first entry becomes the cycle leader. Each later entry
									// is compared with the current leader's cycle.
									if (index == 0)
									{
										cycleLeader = hours;
									}
									else
									{
										// The entry's own cycle runs from its start date to start
										// plus the whole days of its length. For example, a start
										// of the 3rd with a 7-day length ends on the 10th. Parts
										// of a day in the Duration are dropped by toDays().
										global::java.time.LocalDate cycleStart = (global::java.time.LocalDate) (object) hours.getLocalStayOutCycleStart().get();
										// Example: a cycle length of 36 hours counts as 1 day.
										long cycleDays = ((global::java.time.Duration) (object) hours.getLocalStayOutCycle().get()).toDays();
										global::java.time.LocalDate cycleEnd = cycleStart.plusDays(cycleDays);
										// Begin and end are turned into local dates in the time
										// window's own zone, so the day an instant falls on
										// depends on that zone.
										global::java.time.LocalDate beginDate = global::java.time.LocalDateTime.ofInstant(((global::com.draravan.jopt.member.unit.hours.IDutyHours) hours).getTimeWindow().getBegin(), ((global::com.draravan.jopt.member.unit.hours.IDutyHours) hours).getTimeWindow().getZoneId()).toLocalDate();
										// The end instant is turned into a date the same way, so
										// an end at exactly local midnight falls on the next date.
										global::java.time.LocalDate endDate = global::java.time.LocalDateTime.ofInstant(((global::com.draravan.jopt.member.unit.hours.IDutyHours) hours).getTimeWindow().getEnd(), ((global::com.draravan.jopt.member.unit.hours.IDutyHours) hours).getTimeWindow().getZoneId()).toLocalDate();
										// An entry whose dates leave its own cycle fails, and so
										// does an entry that touches either border on its own.
										// Touching either border is allowed.
										if (beginDate.isBefore((global::java.time.chrono.ChronoLocalDate) cycleStart) || endDate.isAfter((global::java.time.chrono.ChronoLocalDate) cycleEnd))
										{
											((global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider) (object) this.propertyProvider.get()).getErrorStreamer().stream(global::com.draravan.jopt.framework.codedefinition.ErrorCode.RoutesWithMismatchDutyHours, (global::java.lang.Throwable) new global::java.lang.Throwable("duty hours not inside its cycle"));
											return false;
										}
										// The leader's own cycle length, cut to whole days like
										// the entry's.
										long leaderDays = ((global::java.time.Duration) (object) cycleLeader.getLocalStayOutCycle().get()).toDays();
										// beginDate and endDate are reused here. From this point
										// they hold the leader's cycle start and end, not the
										// entry's dates.
										global::java.time.LocalDate leaderEnd = (beginDate = (global::java.time.LocalDate) (object) cycleLeader.getLocalStayOutCycleStart().get()).plusDays(leaderDays);
										endDate = leaderEnd;
										// If the leader's cycle ends before, or exactly on, the
										// entry's cycle start, the cycles follow one another and
										// this entry becomes the new leader.
										if (leaderEnd.isBefore((global::java.time.chrono.ChronoLocalDate) cycleStart) || endDate.isEqual((global::java.time.chrono.ChronoLocalDate) cycleStart))
										{
											// The leader moves forward, so later entries are
											// compared with this entry's cycle.
											cycleLeader = hours;
										}
										else if ((!beginDate.equals((object) cycleStart) && !beginDate.isBefore((global::java.time.chrono.ChronoLocalDate) cycleStart) || !endDate.isAfter((global::java.time.chrono.ChronoLocalDate) cycleEnd) && !endDate.equals((object) cycleEnd) ? 0 : 1) == 0)
										{
											((global::com.draravan.jopt.framework.inputplausibility.properties.IPropertyProvider) (object) this.propertyProvider.get()).getErrorStreamer().stream(global::com.draravan.jopt.framework.codedefinition.ErrorCode.RoutesWithMismatchDutyHours, (global::java.lang.Throwable) new global::java.lang.Throwable("duty hours out of cycle borders"));
											return false;
										}
									}
								}
								// Reached when every entry passes, and at once for an empty duty
								// list.
								return true;
							}
						}

						#region Nested type: ResourceDutyTotalMapper

						/// <summary>
						/// Function stage in GetUtilization that maps each resource to its total
						/// duty time in milliseconds through GetTotalDutyMillis; LongValueUnboxer
						/// unboxes the Long next.
						/// </summary>
						[SpecialName]
						private sealed class ResourceDutyTotalMapper : java.util.function.Function
						{
							internal ResourceDutyTotalMapper()
							{
							}

							/// <summary>
							/// The value must be an IResource; any other type fails the cast.
							/// </summary>
							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetTotalDutyMillis((global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							/// <summary>
							/// compose and andThen pass this instance and other to static members
							/// of Function; each nested class's own logic sits in its apply, test
							/// or accept alone.
							/// </summary>
							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: LongValueUnboxer

						/// <summary>
						/// ToLongFunction in GetUtilization that unboxes the Long from
						/// ResourceDutyTotalMapper so the stream can sum it; a null value fails on
						/// longValue().
						/// </summary>
						[SpecialName]
						private sealed class LongValueUnboxer : java.util.function.ToLongFunction
						{
							internal LongValueUnboxer()
							{
							}

							public long applyAsLong(object value)
							{
								return ((global::java.lang.Long) value).longValue();
							}
						}

						#endregion

						#region Nested type: NodeVisitDurationMapper

						/// <summary>
						/// Function in GetUtilization that reads a node's base visit duration in
						/// milliseconds and boxes it for MillisToSecondsMapper.
						/// </summary>
						[SpecialName]
						private sealed class NodeVisitDurationMapper : java.util.function.Function
						{
							internal NodeVisitDurationMapper()
							{
							}

							public object apply(object value)
							{
								// The value must be an INode; GetWorkingHoursQuotient only passes
								// elements that passed that type test.
								return global::java.lang.Long.valueOf(((global::com.draravan.jopt.member.unit.node.INode) value).getBaseVisitDurationMillis());
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: MillisToSecondsMapper

						/// <summary>
						/// Function in GetUtilization that cuts each boxed millisecond value to
						/// whole seconds with ToSeconds before summing.
						/// </summary>
						[SpecialName]
						private sealed class MillisToSecondsMapper : java.util.function.Function
						{
							internal MillisToSecondsMapper()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.ToSeconds((global::java.lang.Long) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: IntegerToLongMapper

						/// <summary>
						/// ToLongFunction in GetUtilization that widens each Integer second count
						/// to long, so the sum over many nodes is done in long even though each
						/// term fits in an int.
						/// </summary>
						[SpecialName]
						private sealed class IntegerToLongMapper : java.util.function.ToLongFunction
						{
							internal IntegerToLongMapper()
							{
							}

							public long applyAsLong(object value)
							{
								return ((global::java.lang.Integer) value).longValue();
							}
						}

						#endregion

						#region Nested type: ElementClassFilter

						/// <summary>
						/// Predicate that tests an element against the Class held in type;
						/// Class.isInstance returns false for null.
						/// </summary>
						[SpecialName]
						private sealed class ElementClassFilter : java.util.function.Predicate
						{
							/// <summary>
							/// Fixed at construction. The test follows the runtime class, so
							/// subtypes of type pass as well.
							/// </summary>
							private readonly global::java.lang.Class type;

							internal ElementClassFilter(global::java.lang.Class type)
							{
								this.type = type;
							}

							public bool test(object value)
							{
								// The cast to IOptimizationElement runs first, so a value of
								// another type fails before isInstance is reached.
								return type.isInstance((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ElementToResourceCaster

						/// <summary>
						/// Function that casts an element to type and then to IResource. Class.cast
						/// throws ClassCastException for a non-instance and lets null through, so a
						/// type test before it keeps it from throwing.
						/// </summary>
						[SpecialName]
						private sealed class ElementToResourceCaster : java.util.function.Function
						{
							private readonly global::java.lang.Class type;

							internal ElementToResourceCaster(global::java.lang.Class type)
							{
								this.type = type;
							}

							public object apply(object value)
							{
								return (global::com.draravan.jopt.member.unit.resource.IResource) (object) type.cast((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ElementClassMatcher

						/// <summary>
						/// Same instance test as ElementClassFilter.
						/// </summary>
						[SpecialName]
						private sealed class ElementClassMatcher : java.util.function.Predicate
						{
							private readonly global::java.lang.Class type;

							internal ElementClassMatcher(global::java.lang.Class type)
							{
								this.type = type;
							}

							public bool test(object value)
							{
								return type.isInstance((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ElementToNodeCaster

						/// <summary>
						/// Function that casts an element to type and then to INode, with the same
						/// cast rules as ElementToResourceCaster.
						/// </summary>
						[SpecialName]
						private sealed class ElementToNodeCaster : java.util.function.Function
						{
							private readonly global::java.lang.Class type;

							internal ElementToNodeCaster(global::java.lang.Class type)
							{
								this.type = type;
							}

							public object apply(object value)
							{
								return (global::com.draravan.jopt.member.unit.node.INode) (object) type.cast((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ResourceDutyMillisMapper

						/// <summary>
						/// Same mapping as ResourceDutyTotalMapper: a resource to its total duty
						/// milliseconds.
						/// </summary>
						[SpecialName]
						private sealed class ResourceDutyMillisMapper : java.util.function.Function
						{
							internal ResourceDutyMillisMapper()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetTotalDutyMillis((global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: LongValueExtractor

						/// <summary>
						/// Same unboxing as LongValueUnboxer.
						/// </summary>
						[SpecialName]
						private sealed class LongValueExtractor : java.util.function.ToLongFunction
						{
							internal LongValueExtractor()
							{
							}

							public long applyAsLong(object value)
							{
								return ((global::java.lang.Long) value).longValue();
							}
						}

						#endregion

						#region Nested type: NodeBaseVisitMapper

						/// <summary>
						/// Same mapping as NodeVisitDurationMapper.
						/// </summary>
						[SpecialName]
						private sealed class NodeBaseVisitMapper : java.util.function.Function
						{
							internal NodeBaseVisitMapper()
							{
							}

							public object apply(object value)
							{
								return global::java.lang.Long.valueOf(((global::com.draravan.jopt.member.unit.node.INode) value).getBaseVisitDurationMillis());
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: LongToSecondsMapper

						/// <summary>
						/// Same conversion as MillisToSecondsMapper.
						/// </summary>
						[SpecialName]
						private sealed class LongToSecondsMapper : java.util.function.Function
						{
							internal LongToSecondsMapper()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.ToSeconds((global::java.lang.Long) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: IntegerValueExtractor

						/// <summary>
						/// Same widening as IntegerToLongMapper.
						/// </summary>
						[SpecialName]
						private sealed class IntegerValueExtractor : java.util.function.ToLongFunction
						{
							internal IntegerValueExtractor()
							{
							}

							public long applyAsLong(object value)
							{
								return ((global::java.lang.Integer) value).longValue();
							}
						}

						#endregion

						#region Nested type: ElementClassChecker

						/// <summary>
						/// Same instance test as ElementClassFilter.
						/// </summary>
						[SpecialName]
						private sealed class ElementClassChecker : java.util.function.Predicate
						{
							private readonly global::java.lang.Class type;

							internal ElementClassChecker(global::java.lang.Class type)
							{
								this.type = type;
							}

							public bool test(object value)
							{
								return type.isInstance((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ElementResourceCaster

						/// <summary>
						/// Same casts as ElementToResourceCaster.
						/// </summary>
						[SpecialName]
						private sealed class ElementResourceCaster : java.util.function.Function
						{
							private readonly global::java.lang.Class type;

							internal ElementResourceCaster(global::java.lang.Class type)
							{
								this.type = type;
							}

							public object apply(object value)
							{
								return (global::com.draravan.jopt.member.unit.resource.IResource) (object) type.cast((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ElementClassTester

						/// <summary>
						/// Same instance test as ElementClassFilter.
						/// </summary>
						[SpecialName]
						private sealed class ElementClassTester : java.util.function.Predicate
						{
							private readonly global::java.lang.Class type;

							internal ElementClassTester(global::java.lang.Class type)
							{
								this.type = type;
							}

							public bool test(object value)
							{
								return type.isInstance((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ElementNodeCaster

						/// <summary>
						/// Same casts as ElementToNodeCaster.
						/// </summary>
						[SpecialName]
						private sealed class ElementNodeCaster : java.util.function.Function
						{
							private readonly global::java.lang.Class type;

							internal ElementNodeCaster(global::java.lang.Class type)
							{
								this.type = type;
							}

							public object apply(object value)
							{
								return (global::com.draravan.jopt.member.unit.node.INode) (object) type.cast((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ResourceMillisMapper

						/// <summary>
						/// Same mapping as ResourceDutyTotalMapper.
						/// </summary>
						[SpecialName]
						private sealed class ResourceMillisMapper : java.util.function.Function
						{
							internal ResourceMillisMapper()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetTotalDutyMillis((global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: LongValueReader

						/// <summary>
						/// Same unboxing as LongValueUnboxer.
						/// </summary>
						[SpecialName]
						private sealed class LongValueReader : java.util.function.ToLongFunction
						{
							internal LongValueReader()
							{
							}

							public long applyAsLong(object value)
							{
								return ((global::java.lang.Long) value).longValue();
							}
						}

						#endregion

						#region Nested type: NodeDurationMapper

						/// <summary>
						/// Same mapping as NodeVisitDurationMapper.
						/// </summary>
						[SpecialName]
						private sealed class NodeDurationMapper : java.util.function.Function
						{
							internal NodeDurationMapper()
							{
							}

							public object apply(object value)
							{
								return global::java.lang.Long.valueOf(((global::com.draravan.jopt.member.unit.node.INode) value).getBaseVisitDurationMillis());
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: SecondsConverter

						/// <summary>
						/// Same conversion as MillisToSecondsMapper.
						/// </summary>
						[SpecialName]
						private sealed class SecondsConverter : java.util.function.Function
						{
							internal SecondsConverter()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.ToSeconds((global::java.lang.Long) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: IntegerLongReader

						/// <summary>
						/// Same widening as IntegerToLongMapper.
						/// </summary>
						[SpecialName]
						private sealed class IntegerLongReader : java.util.function.ToLongFunction
						{
							internal IntegerLongReader()
							{
							}

							public long applyAsLong(object value)
							{
								return ((global::java.lang.Integer) value).longValue();
							}
						}

						#endregion

						#region Nested type: RouteResourceMapper

						/// <summary>
						/// First stage of most resource checks. The distinct that follows compares
						/// resources with equals, while GetRoutesForResource later matches routes
						/// by reference, so when two routes hold equal but separate resource
						/// objects, only the routes of the object that distinct kept form its
						/// group.
						/// </summary>
						[SpecialName]
						private sealed class RouteResourceMapper : java.util.function.Function
						{
							internal RouteResourceMapper()
							{
							}

							public object apply(object value)
							{
								// A null route throws here; a route without a visiting resource
								// yields null.
								return ((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value).getCurrentVisitingResource();
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: SharedResourceFilter

						/// <summary>
						/// Predicate in GetMultiRouteResources that keeps resources for which
						/// HasInvalidDutyOrder is true.
						/// </summary>
						[SpecialName]
						private sealed class SharedResourceFilter : java.util.function.Predicate
						{
							internal SharedResourceFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasInvalidDutyOrder((global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: RouteIdMismatchFilter

						/// <summary>
						/// IntPredicate in GetResourcesByRouteIndex that keeps positions whose
						/// route id differs from the position.
						/// </summary>
						[SpecialName]
						private sealed class RouteIdMismatchFilter : java.util.function.IntPredicate
						{
							/// <summary>
							/// The same list object RouteResourceSelector receives, so a kept
							/// position names the same route in both.
							/// </summary>
							private readonly global::java.util.List routes;

							internal RouteIdMismatchFilter(global::java.util.List routes)
							{
								this.routes = routes;
							}

							public bool test(int index)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasRouteIdMismatch(routes, index);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @and(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n25bf7eae7cd432260432898c((global::java.util.function.IntPredicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate negate()
							{
								return global::java.util.function.IntPredicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.IntPredicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @or(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.IntPredicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: RouteResourceSelector

						/// <summary>
						/// IntFunction that turns a kept position back into that route's visiting
						/// resource.
						/// </summary>
						[SpecialName]
						private sealed class RouteResourceSelector : java.util.function.IntFunction
						{
							private readonly global::java.util.List routes;

							internal RouteResourceSelector(global::java.util.List routes)
							{
								this.routes = routes;
							}

							public object apply(int index)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetVisitingResourceAt(routes, index);
							}
						}

						#endregion

						#region Nested type: ResourceRouteCollector

						/// <summary>
						/// Function in GetSplitRouteResources that expands a resource into its
						/// routes in the held entity.
						/// </summary>
						[SpecialName]
						private sealed class ResourceRouteCollector : java.util.function.Function
						{
							/// <summary>
							/// The entity whose routes are searched; it stays fixed for the whole
							/// pipeline.
							/// </summary>
							private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;

							internal ResourceRouteCollector(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
							{
								this.entity = entity;
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.CollectResourceRoutes(entity, (global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: IndexMismatchFilter

						/// <summary>
						/// Predicate in GetSplitRouteResources that keeps route groups failing
						/// HasIndexMismatch.
						/// </summary>
						[SpecialName]
						private sealed class IndexMismatchFilter : java.util.function.Predicate
						{
							internal IndexMismatchFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasIndexMismatch((global::java.util.List) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: FirstResourceSelector

						/// <summary>
						/// Function that maps a kept group back to its resource through the group's
						/// first route.
						/// </summary>
						[SpecialName]
						private sealed class FirstResourceSelector : java.util.function.Function
						{
							internal FirstResourceSelector()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetFirstResource((global::java.util.List) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: VisitRouteCollector

						/// <summary>
						/// Function in GetBlockedRouteResources that expands a resource into its
						/// routes in the held entity.
						/// </summary>
						[SpecialName]
						private sealed class VisitRouteCollector : java.util.function.Function
						{
							private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;

							internal VisitRouteCollector(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
							{
								this.entity = entity;
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.CollectVisitRoutes(entity, (global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: DutyConflictFilter

						/// <summary>
						/// Predicate in GetBlockedRouteResources that keeps groups whose duty
						/// entries do not match their routes' duty hours position by position.
						/// </summary>
						[SpecialName]
						private sealed class DutyConflictFilter : java.util.function.Predicate
						{
							internal DutyConflictFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasDutyConflict((global::java.util.List) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: LeadingResourceSelector

						/// <summary>
						/// Function in GetBlockedRouteResources that maps a kept group back to its
						/// resource.
						/// </summary>
						[SpecialName]
						private sealed class LeadingResourceSelector : java.util.function.Function
						{
							internal LeadingResourceSelector()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetLeadingResource((global::java.util.List) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: MissingResourceRouteFilter

						/// <summary>
						/// Predicate for the last check in ValidateEntity; true for a route with no
						/// visiting resource.
						/// </summary>
						[SpecialName]
						private sealed class MissingResourceRouteFilter : java.util.function.Predicate
						{
							internal MissingResourceRouteFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasNoVisitingResource((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: NullRouteFilter

						/// <summary>
						/// Predicate in HasNullRoute; Objects.isNull is true only for a null
						/// reference.
						/// </summary>
						[SpecialName]
						private sealed class NullRouteFilter : java.util.function.Predicate
						{
							internal NullRouteFilter()
							{
							}

							public bool test(object value)
							{
								return global::java.util.Objects.isNull((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: NullElementFilter

						/// <summary>
						/// Predicate in HasNullElement, with the same null test as NullRouteFilter.
						/// </summary>
						[SpecialName]
						private sealed class NullElementFilter : java.util.function.Predicate
						{
							internal NullElementFilter()
							{
							}

							public bool test(object value)
							{
								return global::java.util.Objects.isNull((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: UnvisitedRouteFilter

						/// <summary>
						/// Predicate in HasUnvisitedRoute, with the same test as
						/// MissingResourceRouteFilter.
						/// </summary>
						[SpecialName]
						private sealed class UnvisitedRouteFilter : java.util.function.Predicate
						{
							internal UnvisitedRouteFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasNoVisitingResource((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ShiftRouteCollector

						/// <summary>
						/// Function in GetMismatchedDutyResources that expands a resource into its
						/// routes in the held entity.
						/// </summary>
						[SpecialName]
						private sealed class ShiftRouteCollector : java.util.function.Function
						{
							private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;

							internal ShiftRouteCollector(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
							{
								this.entity = entity;
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.CollectShiftRoutes(entity, (global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: DutyCountMismatchFilter

						/// <summary>
						/// Predicate in GetMismatchedDutyResources that keeps groups whose
						/// resource's duty count differs from the group size.
						/// </summary>
						[SpecialName]
						private sealed class DutyCountMismatchFilter : java.util.function.Predicate
						{
							internal DutyCountMismatchFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasDutyCountMismatch((global::java.util.List) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: FirstRouteResourceSelector

						/// <summary>
						/// Function in GetMismatchedDutyResources that maps a kept group back to
						/// its resource.
						/// </summary>
						[SpecialName]
						private sealed class FirstRouteResourceSelector : java.util.function.Function
						{
							internal FirstRouteResourceSelector()
							{
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetFirstRouteResource((global::java.util.List) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: SlotRouteCollector

						/// <summary>
						/// Function in GetRouteChains that expands a resource into its routes; a
						/// group that fails becomes an item of the result as it is.
						/// </summary>
						[SpecialName]
						private sealed class SlotRouteCollector : java.util.function.Function
						{
							private readonly global::com.draravan.jopt.member.bucket.entity.IEntity entity;

							internal SlotRouteCollector(global::com.draravan.jopt.member.bucket.entity.IEntity entity)
							{
								this.entity = entity;
							}

							public object apply(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.CollectSlotRoutes(entity, (global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: InvalidBoundaryFilter

						/// <summary>
						/// Predicate in GetRouteChains that keeps groups whose chain fails
						/// HasInvalidBoundary.
						/// </summary>
						[SpecialName]
						private sealed class InvalidBoundaryFilter : java.util.function.Predicate
						{
							internal InvalidBoundaryFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasInvalidBoundary((global::java.util.List) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: VisitingResourceFilter

						/// <summary>
						/// Predicate in GetRoutesForResource that keeps routes visited by the held
						/// resource.
						/// </summary>
						[SpecialName]
						private sealed class VisitingResourceFilter : java.util.function.Predicate
						{
							/// <summary>
							/// Compared by reference in IsVisitedBy; null is allowed here and
							/// selects routes without a visiting resource.
							/// </summary>
							private readonly global::com.draravan.jopt.member.unit.resource.IResource resource;

							internal VisitingResourceFilter(global::com.draravan.jopt.member.unit.resource.IResource resource)
							{
								this.resource = resource;
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsVisitedBy(resource, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ResourceIdFilter

						/// <summary>
						/// Predicate in GetRoutesByResourceId that keeps routes whose resource id
						/// equals resourceId.
						/// </summary>
						[SpecialName]
						private sealed class ResourceIdFilter : java.util.function.Predicate
						{
							private readonly string resourceId;

							internal ResourceIdFilter(string resourceId)
							{
								this.resourceId = resourceId;
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasResourceId(resourceId, (global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: MixedZoneFilter

						/// <summary>
						/// Predicate in GetMixedZoneResources that keeps resources for which
						/// HasMixedZones is true.
						/// </summary>
						[SpecialName]
						private sealed class MixedZoneFilter : java.util.function.Predicate
						{
							internal MixedZoneFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasMixedZones((global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ResourceDutyHoursMapper

						/// <summary>
						/// Function in GetDuplicateDutyHours that returns a resource's own duty
						/// list; ListStreamMapper then streams it for flatMap.
						/// </summary>
						[SpecialName]
						private sealed class ResourceDutyHoursMapper : java.util.function.Function
						{
							internal ResourceDutyHoursMapper()
							{
							}

							public object apply(object value)
							{
								return ((global::com.draravan.jopt.member.unit.IOptimizationElement) (global::com.draravan.jopt.member.unit.resource.IResource) value).getDutyHours();
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ListStreamMapper

						/// <summary>
						/// Function used by flatMap that turns each duty list into a stream; a null
						/// list throws here.
						/// </summary>
						[SpecialName]
						private sealed class ListStreamMapper : java.util.function.Function
						{
							internal ListStreamMapper()
							{
							}

							public object apply(object value)
							{
								return ((global::java.util.Collection) (global::java.util.List) value).stream();
							}

							[SpecialName]
							public global::java.util.function.Function compose(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n67dba47f1395bfb0dcac5b18((global::java.util.function.Function) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Function andThen(global::java.util.function.Function other)
							{
								return global::java.util.function.Function.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Function) (object) this, other);
							}
						}

						#endregion

						#region Nested type: RealGeoElementFilter

						/// <summary>
						/// First filter in GetOriginGeoElements; a null element throws here.
						/// </summary>
						[SpecialName]
						private sealed class RealGeoElementFilter : java.util.function.Predicate
						{
							internal RealGeoElementFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasRealGeoLocation((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: OriginElementFilter

						/// <summary>
						/// Second filter in GetOriginGeoElements, so it sees only elements that
						/// passed RealGeoElementFilter.
						/// </summary>
						[SpecialName]
						private sealed class OriginElementFilter : java.util.function.Predicate
						{
							internal OriginElementFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsAtOrigin((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: OutsideZoneFilter

						/// <summary>
						/// Predicate in HasMixedZoneDutyHours; zone is the zone of the list's first
						/// entry.
						/// </summary>
						[SpecialName]
						private sealed class OutsideZoneFilter : java.util.function.Predicate
						{
							private readonly global::java.time.ZoneId zone;

							internal OutsideZoneFilter(global::java.time.ZoneId zone)
							{
								this.zone = zone;
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsOutsideZone(zone, (global::com.draravan.jopt.member.unit.hours.IDutyHours) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ForeignZoneFilter

						/// <summary>
						/// Predicate in HasForeignZone; zone comes from leadingHours.
						/// </summary>
						[SpecialName]
						private sealed class ForeignZoneFilter : java.util.function.Predicate
						{
							private readonly global::java.time.ZoneId zone;

							internal ForeignZoneFilter(global::java.time.ZoneId zone)
							{
								this.zone = zone;
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsForeignZone(zone, (global::com.draravan.jopt.member.unit.hours.IDutyHours) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: UniquePillarRouteFilter

						/// <summary>
						/// Predicate in CheckAlgorithmPillars over entities; true when the entity
						/// has a route with repeated pillars.
						/// </summary>
						[SpecialName]
						private sealed class UniquePillarRouteFilter : java.util.function.Predicate
						{
							internal UniquePillarRouteFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasRouteWithDuplicatePillars((global::com.draravan.jopt.member.bucket.entity.IEntity) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: UniquePillarEntityFilter

						/// <summary>
						/// Predicate in GetEntitiesWithDuplicatePillars with the same test as
						/// UniquePillarRouteFilter.
						/// </summary>
						[SpecialName]
						private sealed class UniquePillarEntityFilter : java.util.function.Predicate
						{
							internal UniquePillarEntityFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasRouteWithDuplicatePillars((global::com.draravan.jopt.member.bucket.entity.IEntity) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: EmptyPillarRouteFilter

						/// <summary>
						/// Predicate in DeduplicateRoutePillars whose test changes the route:
						/// DeduplicatePillars rewrites the route's pillar list and returns whether
						/// it did.
						/// </summary>
						[SpecialName]
						private sealed class EmptyPillarRouteFilter : java.util.function.Predicate
						{
							internal EmptyPillarRouteFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.DeduplicatePillars((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: PillarTracker

						/// <summary>
						/// Consumer in GetUniquePillars that records each pillar into seen or
						/// duplicates.
						/// </summary>
						[SpecialName]
						private sealed class PillarTracker : java.util.function.Consumer
						{
							/// <summary>
							/// Receives the unique set from GetUniquePillars, so what it holds
							/// becomes that method's result.
							/// </summary>
							private readonly global::java.util.Set seen;

							private readonly global::java.util.Set duplicates;

							internal PillarTracker(global::java.util.Set seen, global::java.util.Set duplicates)
							{
								this.seen = seen;
								this.duplicates = duplicates;
							}

							public void accept(object value)
							{
								global::com.draravan.jopt.util.Routing.EntityRouteUtil.TrackPillar(seen, duplicates, (global::com.draravan.jopt.member.unit.node.IPillarNode) value);
							}

							[SpecialName]
							public global::java.util.function.Consumer andThen(global::java.util.function.Consumer other)
							{
								return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ElementContainmentFilter

						/// <summary>
						/// Predicate in GetEntitiesMissingElements that keeps entities lacking at
						/// least one of the master's elements.
						/// </summary>
						[SpecialName]
						private sealed class ElementContainmentFilter : java.util.function.Predicate
						{
							private readonly global::java.util.List elements;

							internal ElementContainmentFilter(global::java.util.List elements)
							{
								this.elements = elements;
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.DoesNotContainAll(elements, (global::com.draravan.jopt.member.bucket.entity.IEntity) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ResourceTypeFilter

						/// <summary>
						/// Predicate that keeps elements that are resources by runtime type.
						/// </summary>
						[SpecialName]
						private sealed class ResourceTypeFilter : java.util.function.Predicate
						{
							internal ResourceTypeFilter()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsResource((global::com.draravan.jopt.member.unit.IOptimizationElement) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: ValidatorFilter

						/// <summary>
						/// Predicate that keeps resources failing the held CycleValidator.
						/// </summary>
						[SpecialName]
						private sealed class ValidatorFilter : java.util.function.Predicate
						{
							private readonly global::com.draravan.jopt.util.Routing.EntityRouteUtil.CycleValidator validator;

							internal ValidatorFilter(global::com.draravan.jopt.util.Routing.EntityRouteUtil.CycleValidator validator)
							{
								this.validator = validator;
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.FailsCycleValidation(validator, (global::com.draravan.jopt.member.unit.resource.IResource) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: DutyWindowDurationMapper

						/// <summary>
						/// ToLongFunction in GetTotalDutyMillis that gives one duty window's length
						/// in milliseconds.
						/// </summary>
						[SpecialName]
						private sealed class DutyWindowDurationMapper : java.util.function.ToLongFunction
						{
							internal DutyWindowDurationMapper()
							{
							}

							public long applyAsLong(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.GetDutyDurationMillis((global::com.draravan.jopt.member.unit.hours.IDutyHours) value);
							}
						}

						#endregion

						#region Nested type: NullDutyHoursFilter

						/// <summary>
						/// Predicate in HasInvalidDutyOrder that finds a null duty entry before any
						/// entry is dereferenced.
						/// </summary>
						[SpecialName]
						private sealed class NullDutyHoursFilter : java.util.function.Predicate
						{
							internal NullDutyHoursFilter()
							{
							}

							public bool test(object value)
							{
								return global::java.util.Objects.isNull((global::com.draravan.jopt.member.unit.hours.IDutyHours) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: DutyOrderChangeFilter

						/// <summary>
						/// IntPredicate in HasInvalidDutyOrder that compares entry index with entry
						/// index + 1.
						/// </summary>
						[SpecialName]
						private sealed class DutyOrderChangeFilter : java.util.function.IntPredicate
						{
							private readonly global::java.util.List dutyHours;

							internal DutyOrderChangeFilter(global::java.util.List dutyHours)
							{
								this.dutyHours = dutyHours;
							}

							public bool test(int index)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsDutyOrderChanged(dutyHours, index);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @and(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n25bf7eae7cd432260432898c((global::java.util.function.IntPredicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate negate()
							{
								return global::java.util.function.IntPredicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.IntPredicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @or(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.IntPredicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: VisitingIndexFilter

						/// <summary>
						/// IntPredicate in HasIndexMismatch that compares a route's working-hours
						/// index with its position.
						/// </summary>
						[SpecialName]
						private sealed class VisitingIndexFilter : java.util.function.IntPredicate
						{
							private readonly global::java.util.List routes;

							internal VisitingIndexFilter(global::java.util.List routes)
							{
								this.routes = routes;
							}

							public bool test(int index)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasWorkingHoursIndexMismatch(routes, index);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @and(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n25bf7eae7cd432260432898c((global::java.util.function.IntPredicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate negate()
							{
								return global::java.util.function.IntPredicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.IntPredicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @or(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.IntPredicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: DutyHoursDifferenceFilter

						/// <summary>
						/// IntPredicate in HasDutyConflict that compares the duty entry and the
						/// route's duty hours at one position.
						/// </summary>
						[SpecialName]
						private sealed class DutyHoursDifferenceFilter : java.util.function.IntPredicate
						{
							private readonly global::java.util.List dutyHours;

							private readonly global::java.util.List routes;

							internal DutyHoursDifferenceFilter(global::java.util.List dutyHours, global::java.util.List routes)
							{
								this.dutyHours = dutyHours;
								this.routes = routes;
							}

							public bool test(int index)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasDutyHoursDifference(dutyHours, routes, index);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @and(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n25bf7eae7cd432260432898c((global::java.util.function.IntPredicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate negate()
							{
								return global::java.util.function.IntPredicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.IntPredicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @or(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.IntPredicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: UnlinkedRouteFilter

						/// <summary>
						/// IntPredicate in HasInvalidBoundary that tests whether route index and
						/// route index + 1 fail to link.
						/// </summary>
						[SpecialName]
						private sealed class UnlinkedRouteFilter : java.util.function.IntPredicate
						{
							private readonly global::java.util.List routes;

							internal UnlinkedRouteFilter(global::java.util.List routes)
							{
								this.routes = routes;
							}

							public bool test(int index)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsUnlinked(routes, index);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @and(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n25bf7eae7cd432260432898c((global::java.util.function.IntPredicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate negate()
							{
								return global::java.util.function.IntPredicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.IntPredicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.IntPredicate @or(global::java.util.function.IntPredicate other)
							{
								return global::java.util.function.IntPredicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.IntPredicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: NotInZoneFilter

						/// <summary>
						/// Predicate in HasMixedZones; zone is the zone of the resource's first
						/// duty entry.
						/// </summary>
						[SpecialName]
						private sealed class NotInZoneFilter : java.util.function.Predicate
						{
							private readonly global::java.time.ZoneId zone;

							internal NotInZoneFilter(global::java.time.ZoneId zone)
							{
								this.zone = zone;
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.IsNotInZone(zone, (global::com.draravan.jopt.member.unit.hours.IDutyHours) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: UniquePillarRouteChecker

						/// <summary>
						/// Predicate in HasRouteWithDuplicatePillars that tests one route for
						/// repeated pillars.
						/// </summary>
						[SpecialName]
						private sealed class UniquePillarRouteChecker : java.util.function.Predicate
						{
							internal UniquePillarRouteChecker()
							{
							}

							public bool test(object value)
							{
								return global::com.draravan.jopt.util.Routing.EntityRouteUtil.HasDuplicatePillars((global::com.draravan.jopt.member.bucket.route.ILogicEntityRoute) value);
							}

							[SpecialName]
							public global::java.util.function.Predicate @and(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n25bf7eae7cd432260432898c((global::java.util.function.Predicate) (object) this, other);
							}

							[SpecialName]
							public global::java.util.function.Predicate negate()
							{
								return global::java.util.function.Predicate.__nb80c15481f5b7b3aabb3d495((global::java.util.function.Predicate) (object) this);
							}

							[SpecialName]
							public global::java.util.function.Predicate @or(global::java.util.function.Predicate other)
							{
								return global::java.util.function.Predicate.__n5ac97d0c1e6e613eb5ff74ff((global::java.util.function.Predicate) (object) this, other);
							}
						}

						#endregion

						#region Nested type: PillarDeduplicator

						/// <summary>
						/// Consumer in DeduplicatePillars that records each pillar into the unique
						/// set or the duplicates set.
						/// </summary>
						[SpecialName]
						private sealed class PillarDeduplicator : java.util.function.Consumer
						{
							private readonly global::java.util.Set seen;

							private readonly global::java.util.Set duplicates;

							internal PillarDeduplicator(global::java.util.Set seen, global::java.util.Set duplicates)
							{
								this.seen = seen;
								this.duplicates = duplicates;
							}

							public void accept(object value)
							{
								global::com.draravan.jopt.util.Routing.EntityRouteUtil.TrackPillar(seen, duplicates, (global::com.draravan.jopt.member.unit.node.IPillarNode) value);
							}

							[SpecialName]
							public global::java.util.function.Consumer andThen(global::java.util.function.Consumer other)
							{
								return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer) (object) this, other);
							}
						}

						#endregion

						#region Nested type: DuplicatePillarTracker

						/// <summary>
						/// Consumer in HasDuplicatePillars that records pillars through
						/// TrackDuplicatePillar; only the duplicates set is read afterwards.
						/// </summary>
						[SpecialName]
						private sealed class DuplicatePillarTracker : java.util.function.Consumer
						{
							private readonly global::java.util.Set seen;

							private readonly global::java.util.Set duplicates;

							internal DuplicatePillarTracker(global::java.util.Set seen, global::java.util.Set duplicates)
							{
								this.seen = seen;
								this.duplicates = duplicates;
							}

							public void accept(object value)
							{
								global::com.draravan.jopt.util.Routing.EntityRouteUtil.TrackDuplicatePillar(seen, duplicates, (global::com.draravan.jopt.member.unit.node.IPillarNode) value);
							}

							[SpecialName]
							public global::java.util.function.Consumer andThen(global::java.util.function.Consumer other)
							{
								return global::java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a((global::java.util.function.Consumer) (object) this, other);
							}
						}

						#endregion
					}
				}
			}
		}
	}
}

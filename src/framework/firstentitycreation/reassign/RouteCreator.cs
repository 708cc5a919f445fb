/*
 * Adds one new route to an entity for each duty-hours entry of a resource, and reassesses the
 * entity after each route is added. If the entity already holds the resource, no route is added
 * and a warning is streamed instead.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.resource;

namespace com.draravan.jopt.framework.firstentitycreation.reassign
{
	[SourceFile(null)]
	public sealed class RouteCreator : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteCreator() : base()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void AddResourceRoutes(IEntity en, IResource e, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca)
		{
			// A null entity or one with zero routes is rejected with an `IllegalStateException`
			// before any route is added.
			if (en == null || en.getRouteCount() == 0)
			{
				string text = "Provided solution cannot be null or empty.";
				throw new global::java.lang.IllegalStateException(text);
			}
			if (!en.hasResource(((com.draravan.jopt.member.unit.IOptimizationElement)e).getId()))
			{
				// `i` is taken once, before the loop, so the ids continue from the starting route
				// count. Example: 3 existing routes and 2 duty-hour entries give `i` = 2 and route
				// ids 3 and 4.
				int i = en.getRouteCount() - 1;
				int num = 0;
				while (num < ((com.draravan.jopt.member.unit.IOptimizationElement)e).getDutyHours().size())
				{
					AddRoute(en, e, ca, num, i + 1 + num);
					num++;
				}
			}
			else
			{
				// The warning text is the code's message, then " Duplicate res ignored: ", then
				// the resource id.
				ca.getPropertyProvider().getWarningStreamer().stream(com.draravan.jopt.framework.codedefinition.WarningCode.ElementAlreadyPresentWarning, new global::java.lang.StringBuilder(new global::java.lang.StringBuilder().append(com.draravan.jopt.framework.codedefinition.WarningCode.ElementAlreadyPresentWarning.getCodeMessage()).append(" Duplicate res ignored: ")
					.toString())
					.append(((com.draravan.jopt.member.unit.IOptimizationElement)e).getId())
					.toString());
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void AddRoute(IEntity en, IResource res, com.draravan.jopt.assessment.costassessor.IEntityCostAssessor ca, int dutyHourIndex, int routeId)
		{
			// The route starts and ends at the resource, and the resource visits with the given
			// duty-hour index.
			LogicEntityRoute logicEntityRoute = new LogicEntityRoute();
			((ILogicEntityRoute)logicEntityRoute).setRouteId(routeId);
			((ILogicEntityRoute)logicEntityRoute).setRouteStart(res);
			((ILogicEntityRoute)logicEntityRoute).setRouteTermination(res);
			((ILogicEntityRoute)logicEntityRoute).setCurrentVisitingResource(res, dutyHourIndex);
			en.addRoute((ILogicEntityRoute)logicEntityRoute);
			// Flags the last route in the entity's list and then the whole entity as unassessed
			// before calling `assess`.
			int i = en.getRoutes().size() - 1;
			((ILogicEntityRoute)(object)en.getRoutes().get(i)).setIsUnassessed(true);
			en.setIsUnassessed(true);
			ca.assess(en, false);
		}

	}
}

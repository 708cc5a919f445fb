/*
 * Route filter that passes a route only when its cost-and-violation controller reports no
 * route-distance violations; every other violation count is ignored, so a route that is late at a
 * time window still passes.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using com.draravan.jopt.member.bucket.route;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

#pragma warning disable 109

namespace com.draravan.jopt.revision.algorithm.greedy.Filter.Route2
{
	[SourceFile(null)]
	public sealed class RouteDistanceFilter : global::java.lang.Object, IRouteFilter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RouteDistanceFilter()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Accepts(ILogicEntityRoute route)
		{
			if (route.getRouteCostAndViolationController().getNumViolationsRouteDistance() <= 0)
			{
				return true;
			}
			return false;
		}
	}
}

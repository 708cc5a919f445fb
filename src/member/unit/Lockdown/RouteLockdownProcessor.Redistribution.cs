using com.draravan.jopt.member.bucket.route;
using java.util;

namespace com.draravan.jopt.member.unit.Lockdown
{
	public partial class RouteLockdownProcessor
	{
		/// <summary>
		/// True when route, one of the master's routes other than masterRoute, holds any of the
		/// elements found only on the slave: an optimizable or non-optimizable element (in either
		/// of its element lists) or a pillar.
		/// </summary>
		private static bool ContainsRedistributedElements(ILogicEntityRoute masterRoute, List optElements, List noneOptElements, List pillars, ILogicEntityRoute route)
		{
			if ((object)route == masterRoute)
			{
				return false;
			}
			List routeElements = new ArrayList((Collection)route.getRouteOptimizableElements());
			routeElements.addAll((Collection)route.getRouteNoneOptimizableElements());
			if (routeElements.stream().anyMatch(new ElementListFilter(optElements)) || routeElements.stream().anyMatch(new ElementListFilter(noneOptElements)))
			{
				return true;
			}
			return route.getRoutePillars().stream().anyMatch(new PillarListFilter(pillars));
		}
	}
}

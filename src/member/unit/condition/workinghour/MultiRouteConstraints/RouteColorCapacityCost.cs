using com.draravan.jopt.member.bucket.route;
using java.util.function;

namespace com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints
{
	// The route's colour-capacity cost, which the multi-route colour constraints read and book
	// through MirroredWorkingHourCondition.
	internal sealed class RouteColorCapacityCostGetter : java.lang.Object, ToDoubleFunction
	{
		/// <summary>
		/// The argument must be an ILogicEntityRoute, else the cast fails; the setter below writes
		/// the same cost this getter reads.
		/// </summary>
		public double applyAsDouble(object route)
		{
			return ((ILogicEntityRoute)route).getRouteCostAndViolationController().getCostColorCapacityUsage();
		}
	}

	internal sealed class RouteColorCapacityCostSetter : java.lang.Object, ObjDoubleConsumer
	{
		public void accept(object route, double cost)
		{
			((ILogicEntityRoute)route).getRouteCostAndViolationController().setCostColorCapacityUsage(cost);
		}
	}
}

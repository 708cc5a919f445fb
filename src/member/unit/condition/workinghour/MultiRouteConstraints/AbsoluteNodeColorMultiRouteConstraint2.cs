using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.color;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.node;
using com.draravan.jopt.member.unit.violation;
using java.util;

namespace com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints
{
	/// <summary>
	/// Absolute colour counts over the routes of mirrored working hours: for each colour, the
	/// number of its nodes on all linked routes together must lie between the colour's minimum
	/// and maximum (NodeColorUsage). Each node too many or too few is a soft violation; the cost
	/// is split over the routes by their share of that colour's nodes (evenly when none is there).
	/// </summary>
	public class AbsoluteNodeColorMultiRouteConstraint2 : MirroredWorkingHourCondition
	{
		// Colour code to usage bounds; a second item for a colour replaces the first.
		private readonly Map colorItems = new HashMap();

		public AbsoluteNodeColorMultiRouteConstraint2() : base(new RouteColorCapacityCostGetter(), new RouteColorCapacityCostSetter())
		{
		}

		public virtual void RegisterColorItem(NodeColorUsage item)
		{
			colorItems.put(java.lang.Integer.valueOf(item.GetNodeColorCode()), item);
		}

		public virtual Map GetColorItems()
		{
			return colorItems;
		}

		public override bool IsApplicable()
		{
			return !colorItems.isEmpty();
		}

		public override string GetDescription()
		{
			return "AbsoluteNodeColorMultiRouteConstraint";
		}

		public override bool IsHard()
		{
			return false;
		}

		public override IEntityRestrictionResult AssessEntityAcrossRoutes(IEntity en, ILogicEntityRoute triggerRoute, List routes, ICostAdjuster costAdjuster, IPropertyProvider propertyProvider, bool resultRequested)
		{
			double[] routeCosts = new double[routes.size()];
			ArrayList violations = new ArrayList();
			Iterator items = colorItems.values().iterator();
			while (items.hasNext())
			{
				NodeColorUsage item = (NodeColorUsage)items.next();
				int[] routeCounts = new int[routes.size()];
				int total = 0;
				for (int i = 0; i < routes.size(); i++)
				{
					routeCounts[i] = CountColorNodes((ILogicEntityRoute)routes.get(i), item.GetNodeColorCode());
					total += routeCounts[i];
				}
				int delta = 0;
				string kind = null;
				if (total > item.GetMaxAbsoluteUsage())
				{
					delta = total - item.GetMaxAbsoluteUsage();
					kind = " (Multi route) Too many nodes of ";
				}
				else if (total < item.GetMinAbsoluteUsage())
				{
					delta = item.GetMinAbsoluteUsage() - total;
					kind = " (Multi route) Too few nodes of ";
				}
				if (delta == 0)
				{
					continue;
				}
				double cost = costAdjuster.getAdjustedCost(triggerRoute, delta * 500.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightColorCapacity(), 1);
				for (int i = 0; i < routes.size(); i++)
				{
					routeCosts[i] += total > 0 ? cost * routeCounts[i] / total : cost / routes.size();
				}
				if (resultRequested)
				{
					IViolation violation = ViolationFactory.ColorCapacityUsage.copy();
					violation.setValue(new java.lang.StringBuilder(kind).append(item.toString()).append(" :  Used: ").append(total).append(", Min: ").append(item.GetMinAbsoluteUsage()).append(", Max: ").append(item.GetMaxAbsoluteUsage()).toString(), java.lang.String.valueOf(delta));
					violations.add(violation);
				}
			}
			return ApplyCostAndViolations(this, en, triggerRoute, routes, MultiRouteCosts.ToCostAndViolations(routeCosts, violations), resultRequested);
		}

		// Nodes of the route (optimizable, fixed and pillars) carrying the colour.
		private static int CountColorNodes(ILogicEntityRoute route, int colorCode)
		{
			int count = 0;
			List[] groups = { route.getRouteOptimizableElements(), route.getRouteNoneOptimizableElements(), route.getRoutePillars() };
			foreach (List group in groups)
			{
				Iterator it = group.iterator();
				while (it.hasNext())
				{
					object element = it.next();
					INodeColor color;
					if (element is INode && (color = ((INode)element).getNodeColor()) != null && color.getNodeColorCode() == colorCode)
					{
						count++;
					}
				}
			}
			return count;
		}
	}
}

using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.color;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.violation;
using java.util;

namespace com.draravan.jopt.member.unit.condition.workinghour.MultiRouteConstraints
{
	/// <summary>
	/// The colour capacity of working hours shared by several resources' routes (the mirrored
	/// working hours): for each colour, the productive time of its nodes on all linked routes
	/// together may take at most the colour's share (NodeColorLimit.GetMaxJoinableUsage) of the
	/// linked routes' maximal working hours. Overuse is a soft violation; its cost is the overused
	/// hours weighted like the single-route colour capacity, split over the routes by their share
	/// of that colour's time.
	/// </summary>
	public class NodeColorMultiRouteConstraint2 : MirroredWorkingHourCondition
	{
		// Colour code to limit; a second limit for a colour replaces the first.
		private readonly Map colorItems = new HashMap();

		public NodeColorMultiRouteConstraint2() : base(new RouteColorCapacityCostGetter(), new RouteColorCapacityCostSetter())
		{
		}

		public virtual void AddColorItem(NodeColorLimit item)
		{
			colorItems.put(java.lang.Integer.valueOf(item.GetColorCode()), item);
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
			return "NodeColorMultiRouteConstraint";
		}

		public override bool IsHard()
		{
			return false;
		}

		public override IEntityRestrictionResult AssessEntityAcrossRoutes(IEntity en, ILogicEntityRoute triggerRoute, List routes, ICostAdjuster costAdjuster, IPropertyProvider propertyProvider, bool resultRequested)
		{
			double compareHours = 0.0;
			Iterator it = routes.iterator();
			while (it.hasNext())
			{
				compareHours += ((ILogicEntityRoute)it.next()).getMaxWorkingHours();
			}
			double[] routeCosts = new double[routes.size()];
			ArrayList violations = new ArrayList();
			Iterator limits = colorItems.values().iterator();
			while (limits.hasNext())
			{
				NodeColorLimit limit = (NodeColorLimit)limits.next();
				long[] routeMillis = new long[routes.size()];
				long totalMillis = 0L;
				for (int i = 0; i < routes.size(); i++)
				{
					routeMillis[i] = ((ILogicEntityRoute)routes.get(i)).getJoinedDetailController().getProductiveTimeByColorCode(limit.GetColorCode());
					totalMillis += routeMillis[i];
				}
				if (totalMillis <= 0L)
				{
					continue;
				}
				double productiveHours = totalMillis / 1000.0 / 3600.0;
				// Without working hours to compare with, the usage counts as 100%.
				double usage = compareHours > 0.0 ? productiveHours / compareHours : 1.0;
				double overusage = usage - limit.GetMaxJoinableUsage();
				if (overusage <= 0.0)
				{
					continue;
				}
				double overusedHours = compareHours > 0.0 ? overusage * compareHours : productiveHours;
				double cost = costAdjuster.getAdjustedCost(triggerRoute, overusedHours * 500.0 * propertyProvider.getPropertyProviderHelper().getjOptWeightColorCapacity() * propertyProvider.getPropertyProviderHelper().getjOptWeightWorkingTime(), 1);
				for (int i = 0; i < routes.size(); i++)
				{
					routeCosts[i] += cost * routeMillis[i] / totalMillis;
				}
				if (resultRequested)
				{
					IViolation violation = ViolationFactory.ColorCapacityUsage.copy();
					violation.setValue(new java.lang.StringBuilder(" (Multi route) Exceeded threshold for ").append(limit.toString()).append(" :  Used: ").append(usage * 100.0).append(" [%], Limit: ").append(limit.GetMaxJoinableUsage() * 100.0).append(" [%] ").toString(), java.lang.String.valueOf(overusedHours * 60.0));
					violations.add(violation);
				}
			}
			return ApplyCostAndViolations(this, en, triggerRoute, routes, MultiRouteCosts.ToCostAndViolations(routeCosts, violations), resultRequested);
		}
	}
}

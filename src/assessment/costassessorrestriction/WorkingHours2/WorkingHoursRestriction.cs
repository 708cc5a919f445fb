using System.Runtime.CompilerServices;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit.condition.workinghour.MirrorSync;
using com.draravan.jopt.member.unit.hours;
using IKVM.Attributes;

namespace com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2
{
	/// <summary>
	/// Entity-level restriction for the multi-route penalties of working hours
	/// (IWorkingHours.getMultiConstraints). Each active penalty found on the routes' duty hours is
	/// assessed once per entity; the penalty books its cost in the entity's
	/// MultiWorkingHoursConstraintController (MirroredWorkingHourCondition.ApplyCostAndViolations)
	/// and returns its violations.
	/// </summary>
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.WorkingHours2.IEntityLevelRestriction"})]
	[SourceFile(null)]
	public class WorkingHoursRestriction : java.lang.Object, IEntityLevelRestriction, IEntityCostAssessorRestriction
	{
		private IPropertyProvider propertyProvider;

		private ICostAdjuster costAdjuster;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public WorkingHoursRestriction(IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new EntityCostAdjuster();
			// A null provider falls back to a fresh PropertyCatalog, like the other restrictions.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		public virtual IPropertyProvider getPropertyProvider()
		{
			return this.propertyProvider;
		}

		public virtual ICostAdjuster getCostAdjuster()
		{
			return this.costAdjuster;
		}

		[Signature("(Lcom/draravan/jopt/member/bucket/entity/IEntity;Z)Ljava/util/List<Lcom/draravan/jopt/assessment/costassessorrestriction/restrictionresult/IEntityRestrictionResult;>;")]
		[MethodParameters(new object[]{0, 0})]
		public virtual java.util.List InvokeRestrictions(IEntity en, bool resultRequested)
		{
			java.util.ArrayList results = new java.util.ArrayList();
			// Penalty -> trigger route, in the order the penalties are first met on the routes. A
			// penalty shared by several routes (mirrored working hours) is assessed only once; its
			// trigger is the first unassessed route that carries it, else the first route.
			java.util.LinkedHashMap penalty2TriggerRoute = new java.util.LinkedHashMap();
			java.util.Iterator routeIterator = en.getRoutes().iterator();
			while (routeIterator.hasNext())
			{
				ILogicEntityRoute route = (ILogicEntityRoute)routeIterator.next();
				IDutyHours dutyHours = route.getRouteDutyHours();
				if (!(dutyHours is IWorkingHours))
				{
					continue;
				}
				java.util.Iterator penaltyIterator = ((IWorkingHours)dutyHours).getMultiConstraints().iterator();
				while (penaltyIterator.hasNext())
				{
					IWorkingHoursPenalty penalty = (IWorkingHoursPenalty)penaltyIterator.next();
					if (penalty == null || !penalty.IsActive())
					{
						continue;
					}
					ILogicEntityRoute trigger = (ILogicEntityRoute)penalty2TriggerRoute.get(penalty);
					if (trigger == null || (!trigger.isUnassessed() && route.isUnassessed()))
					{
						penalty2TriggerRoute.put(penalty, route);
					}
				}
			}
			java.util.Iterator entryIterator = penalty2TriggerRoute.entrySet().iterator();
			while (entryIterator.hasNext())
			{
				java.util.Map.Entry entry = (java.util.Map.Entry)entryIterator.next();
				IWorkingHoursPenalty penalty = (IWorkingHoursPenalty)entry.getKey();
				// The penalty books its cost in the entity's multi working hours controller; a
				// null result means it found no linked routes on this entity.
				IEntityRestrictionResult result = penalty.AssessEntityConstraint(en, (ILogicEntityRoute)entry.getValue(), this.costAdjuster, this.propertyProvider, resultRequested);
				if (result != null)
				{
					results.add(result);
				}
			}
			return results;
		}

		/// <summary>
		/// Nothing is cached between calls: the penalties are collected from the routes on every
		/// invocation, and each penalty re-syncs its own route registries from the entity.
		/// </summary>
		public virtual void Refresh()
		{
		}
	}
}

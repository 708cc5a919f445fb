/*
 * Checks one node of a route against the visiting resource's radius limits for a first or last
 * stop, and passes the actual check to ResourceLocationConstraint.assessMaxRadius.
 * invokeRestriction uses the holder's first/last flags and which elements have real geo locations
 * to decide which role the node plays and which element to measure from. It then reads the
 * matching distance and driving-time limits from the current visiting resource, and returns null
 * when no limit applies.
 */
using System;
using IKVM.Attributes;
using com.draravan.jopt.assessment.costadjustment;
using com.draravan.jopt.assessment.costassessor;
using com.draravan.jopt.assessment.costassessorrestriction.restrictionresult;
using com.draravan.jopt.framework.inputplausibility.properties;
using com.draravan.jopt.member.bucket.entity;
using com.draravan.jopt.member.bucket.route;
using com.draravan.jopt.member.unit;
using com.draravan.jopt.member.unit.condition.resource;
using com.draravan.jopt.member.unit.node;
using java.time;
using System.Runtime.CompilerServices;
using java.util;
using javax.measure;
using tec.units.ri.unit;

namespace com.draravan.jopt.assessment.costassessorrestriction.nodelevel
{
	[Implements(new string[]{"com.draravan.jopt.assessment.costassessorrestriction.nodelevel.IEntityCostAssesorNodeRestriction"})]
	public class NodeResourceRadiusRestriction : Object, IEntityCostAssesorNodeRestriction, IEntityCostAssessorRestriction
	{
		// Created once in the constructor and passed to each radius assessment this instance
		// makes.
		private ICostAdjuster costAdjuster;

		private IPropertyProvider propertyProvider;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		public NodeResourceRadiusRestriction(IPropertyProvider propertyProvider)
		{
			this.costAdjuster = new EntityCostAdjuster();
			// A null provider falls back to a new PropertyCatalog, so the field is never null
			// after construction.
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0})]
		private void setPropertyProvider(IPropertyProvider propertyProvider)
		{
			if (propertyProvider == null)
			{
				this.propertyProvider = new PropertyCatalog();
				return;
			}
			this.propertyProvider = propertyProvider;
		}

		private IPropertyProvider getPropertyProvider()
		{
			return this.propertyProvider;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[MethodParameters(new object[]{0, 0, 0, 0, 0, 0, 0, 0})]
		public virtual IEntityRestrictionResult invokeRestriction(IEntity en, ILogicEntityRoute route, INode node, IOptimizationElement lastGeoLocationElement, IOptimizationElement prevElement, EvaluatedNodeDataHolder holder, IEntityCostAssessor ca, bool resultRequested)
		{
			bool isFirstNode = holder.isFirstNode();
			bool isLastNode = holder.isLastNode();
			bool useLastGeoLocation = false;
			// A first node without a real geo location gives no point to measure from, so no check
			// is made and null is returned.
			if (isFirstNode && !((IOptimizationElement)node).hasRealGeoLocation())
			{
				return null;
			}
			// A located middle node is promoted to first node when the last located element is the
			// route start itself (same reference) and the element directly before it has no
			// location, because it is the first real position the route reaches.
			if (!isFirstNode && !isLastNode && ((IOptimizationElement)node).hasRealGeoLocation() && (object)lastGeoLocationElement == (object)route.getRouteStart() && !prevElement.hasRealGeoLocation())
			{
				isFirstNode = true;
			}
			// An unlocated last node is measured from the last element that had a geo location.
			if (isLastNode && !((IOptimizationElement)node).hasRealGeoLocation())
			{
				useLastGeoLocation = true;
			}
			Optional maxDistance = Optional.empty();
			Optional maxDrivingTime = Optional.empty();
			bool checkFirstNode = false;
			// The last node reads the resource's last-node limits; the first-node branch
			// below runs only when both limits are still empty.
			if (isLastNode)
			{
				maxDistance = route.getCurrentVisitingResource().getMaxDrivingDistanceLastNode();
				maxDrivingTime = route.getCurrentVisitingResource().getMaxDrivingTimeLastNode();
			}
			// When a node is both first and last and last-node limits exist, those limits win,
			// checkFirstNode stays false and the last-node path is taken.
			if (isFirstNode && !maxDistance.isPresent() && !maxDrivingTime.isPresent())
			{
				maxDistance = route.getCurrentVisitingResource().getMaxDrivingDistanceFirstNode();
				maxDrivingTime = route.getCurrentVisitingResource().getMaxDrivingTimeFirstNode();
				checkFirstNode = true;
			}
			if (!maxDistance.isPresent() && !maxDrivingTime.isPresent())
			{
				return null;
			}
			// -1 marks a limit that is not set. For example, a 2.5 km limit becomes 2.5, and a
			// 30-minute driving time becomes 1,800,000 ms.
			double maxRadiusViaKm = -1.0;
			long maxRadiusViaDrivingTime = -1L;
			if (maxDistance.isPresent())
			{
				maxRadiusViaKm = ((Quantity)maxDistance.get()).to(Units.KILOMETRE).getValue().doubleValue();
			}
			if (maxDrivingTime.isPresent())
			{
				maxRadiusViaDrivingTime = ((Duration)maxDrivingTime.get()).toMillis();
			}
			string resStartRadiusBase;
			string resStartTimeBase;
			IOptimizationElement optStartOrStop;
			IOptimizationElement optRouteTermination;
			// The first-node check measures from the route start to the node. The last-node check
			// measures from the node, or its last located predecessor, to the route termination.
			if (checkFirstNode)
			{
				resStartRadiusBase = " Resource Distance Radius (First Node) exceeded [km]: ";
				resStartTimeBase = " Resource Driving Time Radius (First Node) exceeded [min]: ";
				optStartOrStop = (IOptimizationElement)route.getRouteStart();
				optRouteTermination = (IOptimizationElement)node;
			}
			else
			{
				resStartRadiusBase = " Resource Distance Radius (Last Node) exceeded [km]: ";
				resStartTimeBase = " Resource Driving Time Radius (Last Node) exceeded [min]: ";
				if (useLastGeoLocation)
				{
					optStartOrStop = lastGeoLocationElement;
				}
				else
				{
					optStartOrStop = (IOptimizationElement)node;
				}
				optRouteTermination = (IOptimizationElement)route.getRouteTermination();
			}
			return ResourceLocationConstraint.assessMaxRadius(route, optRouteTermination, optStartOrStop, maxRadiusViaKm, resStartRadiusBase, maxRadiusViaDrivingTime, resStartTimeBase, this.costAdjuster, ca, this.propertyProvider, resultRequested);
		}
	}
}
